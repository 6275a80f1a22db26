/*
 * Finishes a save in the MarcasGarantias web transaction and writes the start of its page.
 * EndLevel0V42 closes cursor 0 outside insert mode and runs the completion hooks. It then compares
 * each audited attribute's current A-value with its O-prefixed counterpart and calls pauditoria
 * once per differing column, giving it the old and new values, the mode, the trimmed user code and
 * the key A21MarcaCodigo. ScanStart0V42, ScanNext0V42 and ScanEnd0V42 walk cursor 26 for the
 * country in A5tbCountry, loading A21MarcaCodigo and setting RcdFound42. DisableAttributes0V42
 * locks every edit control, RenderHtmlOpenForm writes the head, body and form tags, and
 * send_integrity_footer_hashes signs a set of hidden values with a key read from the session
 * cookie.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class marcasgarantias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes the current level after the data step; it leaves trnEnded at 1 only on the path
		/// where AnyError stays 0. It always clears IsModified, and on error also clears the
		/// pending location and user-return setting.
		/// </summary>
		protected void EndLevel0V42( )
		{
         // Cursor 0 is closed here in every mode except insert; in insert mode it is left
         // untouched.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // AnyError is tested again before each stage because BeforeComplete0V42 or
         // ConfirmValues0V0 may set it, and a set error must skip the audit calls that follow.
         if (AnyError == 0)
         {
            BeforeComplete0V42( ) ;
         }
         if (AnyError == 0)
         {
            /* After Update Rules */
            if ( AnyError == 0 )
            {
               ConfirmValues0V0( ) ;
            }
            // The first audited column, the key itself. pauditoria takes every argument by ref, so
            // the literal table, column and label names must first go into the GXt_char
            // temporaries. For example, if MarcaCodigo went from "A" to "B", one call is made with
            // old value "A" and new value "B", and A21MarcaCodigo is passed again as the record
            // key.
            if ( ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 ) )
            {
               GXt_char1 = "Marcas" ;
               GXt_char2 = "MarcasPais" ;
               GXt_char3 = "MarcaCodigo" ;
               GXt_char4 = O21MarcaCodigo ;
               GXt_char5 = "Codigo" ;
               // The user code is trimmed before it is passed, so trailing blanks in AV15usrCod do
               // not reach the audit record.
               GXt_char6 = StringUtil.Trim( AV15usrCod) ;
               GXt_char7 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
               // Because the call receives these attributes by ref, their possibly changed values
               // are pushed back to the client form. A21MarcaCodigo is pushed twice since it was
               // passed in two positions.
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            }
            // Same audit pattern for MarcaMantencion. The temporaries are refilled in reverse
            // numbering, and every slot is reassigned so nothing left by the previous call's ref
            // writes carries over.
            if ( ( StringUtil.StrCmp(A881MarcaMantencion, O881MarcaMantencion) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaMantencion" ;
               GXt_char4 = O881MarcaMantencion ;
               GXt_char3 = "Envia Mentencion" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A881MarcaMantencion, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               // The null flag is recomputed after the call because pauditoria may have rewritten
               // the value by ref. An empty or all-blank string, such as "   " trimmed to "",
               // makes n881MarcaMantencion true.
               n881MarcaMantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion)) ? 1 : 0) != 0;
            }
            // Audits MarcaCodigoIxvaLio under the label "Codigo IxvaLio" when it differs from its
            // old value. Its null flag is then refreshed the same way.
            if ( ( StringUtil.StrCmp(A890MarcaCodigoIxvaLio, O890MarcaCodigoIxvaLio) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaCodigoIxvaLio" ;
               GXt_char4 = O890MarcaCodigoIxvaLio ;
               GXt_char3 = "Codigo IxvaLio" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A890MarcaCodigoIxvaLio, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n890MarcaCodigoIxvaLio = (String.IsNullOrEmpty(StringUtil.RTrim( A890MarcaCodigoIxvaLio)) ? 1 : 0) != 0;
            }
            // Audits the first file name column, MarcaGtiaNameArchivo. Like the other file
            // columns, its null flag is recomputed after the call.
            if ( ( StringUtil.StrCmp(A882MarcaGtiaNameArchivo, O882MarcaGtiaNameArchivo) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaGtiaNameArchivo" ;
               GXt_char4 = O882MarcaGtiaNameArchivo ;
               GXt_char3 = "Nombre Archivo" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A882MarcaGtiaNameArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n882MarcaGtiaNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo)) ? 1 : 0) != 0;
            }
            // Audits MarcaGtiaExtNameArchivo with the label "Nombre Archivo 2". The shape is
            // unchanged: old value in GXt_char4, new value passed directly, key last but one.
            if ( ( StringUtil.StrCmp(A883MarcaGtiaExtNameArchivo, O883MarcaGtiaExtNameArchivo) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaGtiaExtNameArchivo" ;
               GXt_char4 = O883MarcaGtiaExtNameArchivo ;
               GXt_char3 = "Nombre Archivo 2" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A883MarcaGtiaExtNameArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n883MarcaGtiaExtNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo)) ? 1 : 0) != 0;
            }
            // Audits MarcaGtiaExt2NameArchivo with the label "Nombre Archivo 3".
            if ( ( StringUtil.StrCmp(A884MarcaGtiaExt2NameArchivo, O884MarcaGtiaExt2NameArchivo) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaGtiaExt2NameArchivo" ;
               GXt_char4 = O884MarcaGtiaExt2NameArchivo ;
               GXt_char3 = "Nombre Archivo 3" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A884MarcaGtiaExt2NameArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n884MarcaGtiaExt2NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo)) ? 1 : 0) != 0;
            }
            // Audits MarcaGtiaArchivo with the label "Gtia 1". The comparison is the same StrCmp
            // check, so any difference, even in trailing characters, triggers an audit call.
            if ( ( StringUtil.StrCmp(A675MarcaGtiaArchivo, O675MarcaGtiaArchivo) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaGtiaArchivo" ;
               GXt_char4 = O675MarcaGtiaArchivo ;
               GXt_char3 = "Gtia 1" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A675MarcaGtiaArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n675MarcaGtiaArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo)) ? 1 : 0) != 0;
            }
            // Audits MarcaGtiaExtArchivo with the label "Gtia 2".
            if ( ( StringUtil.StrCmp(A684MarcaGtiaExtArchivo, O684MarcaGtiaExtArchivo) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaGtiaExtArchivo" ;
               GXt_char4 = O684MarcaGtiaExtArchivo ;
               GXt_char3 = "Gtia 2" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A684MarcaGtiaExtArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n684MarcaGtiaExtArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo)) ? 1 : 0) != 0;
            }
            // Last audited column, MarcaGtiaExt2Archivo, labelled "Gtia 3". The unchanged columns
            // produce no call, so a save with no changes writes no audit entries.
            if ( ( StringUtil.StrCmp(A871MarcaGtiaExt2Archivo, O871MarcaGtiaExt2Archivo) != 0 ) )
            {
               GXt_char7 = "Marcas" ;
               GXt_char6 = "MarcasPais" ;
               GXt_char5 = "MarcaGtiaExt2Archivo" ;
               GXt_char4 = O871MarcaGtiaExt2Archivo ;
               GXt_char3 = "Gtia 3" ;
               GXt_char2 = StringUtil.Trim( AV15usrCod) ;
               GXt_char1 = "MarcasGarantias" ;
               new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A871MarcaGtiaExt2Archivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               n871MarcaGtiaExt2Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo)) ? 1 : 0) != 0;
            }
            // Marks the transaction as ended. This is reached only when AnyError was 0 at the
            // start of the rules block.
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error the pending location and user-return value are cleared, so the error
            // outcome carries neither of them.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 26 filtered by A5tbCountry and reads its first row. The expected order is
      /// ScanStart0V42, then ScanNext0V42 while RcdFound42 is 1, then ScanEnd0V42 to close the
      /// cursor.
      /// </summary>
      public void ScanStart0V42( )
      {
         /* Scan By Primary key */
         pr_default.execute(26, new Object[] {A5tbCountry});
         // RcdFound42 is reset before the status check. When the status is 101 it stays 0 and
         // A21MarcaCodigo keeps its previous value.
         RcdFound42 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound42 = 1;
            // Only the first element of the cursor's output buffer is read, so each fetch yields
            // one MarcaCodigo.
            A21MarcaCodigo = T000V28_A21MarcaCodigo[0];
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
         }
      }

      /// <summary>
      /// Advances cursor 26 and applies the same found/not-found rule as ScanStart0V42. It must
      /// only be called after ScanStart0V42 has opened the cursor.
      /// </summary>
      protected void ScanNext0V42( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         RcdFound42 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound42 = 1;
            A21MarcaCodigo = T000V28_A21MarcaCodigo[0];
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
         }
      }

      /// <summary>
      /// Releases cursor 26. It should follow the scan loop even when the scan stopped early.
      /// </summary>
      protected void ScanEnd0V42( )
      {
         pr_default.close(26);
      }

      /// <summary>
      /// Has no body, so calling it has no effect; any rule added here runs at the point its caller
      /// chooses.
      /// </summary>
      protected void AfterConfirm0V42( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0V42( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0V42( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0V42( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called by EndLevel0V42 only while AnyError is 0. A rule placed here can still stop the
      /// audit calls by setting AnyError.
      /// </summary>
      protected void BeforeComplete0V42( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0V42( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes the whole form read-only. For each control, the server-side Enabled value is set to
      /// 0 for rendering, and AssignProp sends the same value to the client as text. LTrimStr with
      /// length 5 and 0 decimals turns 0 into "0".
      /// </summary>
      protected void DisableAttributes0V42( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtMarcaCodigo_Enabled = 0;
         AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
         // The two combo controls keep Enabled on the control object itself rather than in a
         // separate _Enabled field, so the property is read back from the control.
         cmbMarcaMantencion.Enabled = 0;
         AssignProp("", false, cmbMarcaMantencion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMarcaMantencion.Enabled), 5, 0), true);
         edtMarcaDescripcion_Enabled = 0;
         AssignProp("", false, edtMarcaDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaDescripcion_Enabled), 5, 0), true);
         edtMarcaCodigoIxvaLio_Enabled = 0;
         AssignProp("", false, edtMarcaCodigoIxvaLio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigoIxvaLio_Enabled), 5, 0), true);
         dynCorreosCodigo.Enabled = 0;
         AssignProp("", false, dynCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCorreosCodigo.Enabled), 5, 0), true);
         edtMarcaGtiaNameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaNameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaNameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaBlob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaBlob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaBlob_Enabled), 5, 0), true);
         edtMarcaGtiaExtNameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExtNameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExtNameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaExt2NameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt2NameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt2NameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaExtBlob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExtBlob_Enabled), 5, 0), true);
         edtMarcaGtiaExt2Blob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt2Blob_Enabled), 5, 0), true);
         edtMarcaGtiaExt4NameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt4NameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt4NameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaExt5NameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt5NameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt5NameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaExt4Blob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt4Blob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt4Blob_Enabled), 5, 0), true);
         edtMarcaGtiaExt5Blob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt5Blob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt5Blob_Enabled), 5, 0), true);
         edtMarcaGtiaExt6NameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt6NameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt6NameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaExt7NameArchivo_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt7NameArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt7NameArchivo_Enabled), 5, 0), true);
         edtMarcaGtiaExt6Blob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt6Blob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt6Blob_Enabled), 5, 0), true);
         edtMarcaGtiaExt7Blob_Enabled = 0;
         AssignProp("", false, edtMarcaGtiaExt7Blob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaGtiaExt7Blob_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0V42( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Called from EndLevel0V42 before the audit checks. With an empty body it neither changes
      /// values nor sets AnyError.
      /// </summary>
      protected void ConfirmValues0V0( )
      {
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page from the title through the opening form tag. In single-page requests
      /// output is switched on only around the title and around the later scripts and header HTML,
      /// and switched off between and after them.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // A base href is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Styles come first from this form, then from the master page, and are closed before any
         // script is added.
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         // json2.js is added only for browser types 1 or 5 reporting the exact version string
         // "7.0".
         if ( (( context.GetBrowserType( ) == 1 )||( context.GetBrowserType( ) == 5 ))&&( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
         }
         // The core scripts carry the build number as a query string. gxcfg.js uses the cache
         // invalidation token instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // These scripts are added with an empty query string, so they carry no version suffix.
         context.AddJavascriptSource("shared/jqueryui/jquery-ui-1.9.1.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/jquery.pnotify.min.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/classie.js", "", false, true);
         context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // The Enter-key settings are kept in FormProcess and written at the end of the body tag.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style starts at opacity 0 after the form's back and text colours.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         // A background image is appended only when Form.Background is not blank after trimming.
         if ( StringUtil.Len( StringUtil.RTrim( Form.Background)) > 0 )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to marcasgarantias.aspx with four URL-encoded parameters. The
         // MarcaCodigo parameter comes from AV7MarcaCodigo, not from the attribute A21MarcaCodigo.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 " + " class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("marcasgarantias.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(AV7MarcaCodigo)),UrlEncode(StringUtil.RTrim(AV15usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","MarcaCodigo","usrCod","Gx_mode"}) + "\">") ;
         // Empty hidden fields for the event name, grid id and row id are written inside the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden disabled submit button is written in a zero-height div.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The current JavaScript output setting is saved before a single-page request disables
         // it.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds a hash over twelve values: a fixed salt, the mode, and ten MarcaCorreo attributes.
      /// Each value is formatted with the "@!" picture and right-trimmed first, so trailing blanks
      /// do not change the hash.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, which ties the
         // hash to the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMarcasGarantias");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia7", StringUtil.RTrim( context.localUtil.Format( A1001MarcaCorreoGtia7, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia6", StringUtil.RTrim( context.localUtil.Format( A1000MarcaCorreoGtia6, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia5", StringUtil.RTrim( context.localUtil.Format( A999MarcaCorreoGtia5, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia4", StringUtil.RTrim( context.localUtil.Format( A998MarcaCorreoGtia4, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia3", StringUtil.RTrim( context.localUtil.Format( A877MarcaCorreoGtia3, "@!")));
         forbiddenHiddens.Add("MarcaCorreoFoto", StringUtil.RTrim( context.localUtil.Format( A854MarcaCorreoFoto, "@!")));
         forbiddenHiddens.Add("MarcaCorreoCedula", StringUtil.RTrim( context.localUtil.Format( A853MarcaCorreoCedula, "@!")));
         forbiddenHiddens.Add("MarcaCorreoPDF", StringUtil.RTrim( context.localUtil.Format( A852MarcaCorreoPDF, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia2", StringUtil.RTrim( context.localUtil.Format( A851MarcaCorreoGtia2, "@!")));
         forbiddenHiddens.Add("MarcaCorreoGtia", StringUtil.RTrim( context.localUtil.Format( A850MarcaCorreoGtia, "@!")));
         // The whole property collection is turned into a string, hashed with GXKey and written as
         // the hidden field "hsh". Changing any of the added values or entries changes this hash.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // The values that went into the hash are logged as JSON together with the object name.
         GXUtil.WriteLogInfo("marcasgarantias:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
