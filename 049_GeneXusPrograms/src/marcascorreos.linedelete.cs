/*
 * Deletes one email line belonging to a brand and records the change, and also holds the helpers
 * that scan and render those lines in grid 132. Delete0U43 runs the validation hooks and the
 * concurrency check, executes the delete on statement 25, and then calls pauditoria once per
 * tracked column. It always ends in EndLevel0U43 with the mode forced to "DLT". ScanStart0U43,
 * ScanNext0U43 and ScanEnd0U43 walk cursor 26 in that order, while AddRow0U43 and the
 * SubsflControlProps methods give each grid row its own control names before it is sent.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.WebControls;
using GeneXus.Mime;
using GeneXus.Management;
using GeneXus.Office;
using System.Net.Mail;
using GeneXus.Data.NTier;
using GeneXus.Artech.Security;
namespace GeneXus.Programs
{
	public partial class marcascorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Every later step runs only while AnyError stays 0, so a failure in any hook or check skips
      /// the delete and the audit calls. The closing block after the checks runs in every case.
      /// </summary>
      protected void Delete0U43( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0U43( ) ;
         if ( AnyError == 0 )
         {
            // The delete is attempted only after the optimistic-concurrency check passes.
            CheckOptimisticConcurrency0U43( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0U43( ) ;
            AfterConfirm0U43( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0U43( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 25 deletes by the full key: country, brand code and email. The
                  // statement is closed straight away because the delete returns no rows.
                  pr_default.execute(25, new Object[] {A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo});
                  pr_default.close(25);
                  // Marks the MarcasCorreos table as changed in the smart cache, so cached reads
                  // of it are not served as current.
                  pr_default.SmartCacheProvider.SetUpdated("MarcasCorreos");
                  if ( AnyError == 0 )
                  {
                     // Each of the five blocks passes the table name, column name, old value, new
                     // value, mode, a label, the trimmed user code and a row key to pauditoria. A
                     // block runs when the current value differs from its O-prefixed original, and
                     // the IsDlt() test also lets it run for a deletion whose values are
                     // unchanged.
                     if ( ( StringUtil.StrCmp(A571MarcaCCorreo, O571MarcaCCorreo) != 0 ) || IsDlt( ) )
                     {
                        GXt_char9 = "MarcasCorreos";
                        GXt_char8 = "MarcasCorreos";
                        GXt_char7 = "MarcaCCorreo";
                        GXt_char6 = O571MarcaCCorreo;
                        GXt_char5 = StringUtil.Trim( A571MarcaCCorreo);
                        GXt_char4 = "Correo";
                        GXt_char3 = StringUtil.Trim( AV12UsrCod);
                        // The row key joins the trimmed brand code and email with a hyphen, so "M1
                        // " and "ventas" give "M1-ventas".
                        GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
                        GXt_char1 = "MarcasCorreos";
                        // Country and mode are passed by ref, so they are pushed back to the page
                        // through AssignAttri right after the call.
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                     }
                     if ( ( StringUtil.StrCmp(A855MarcaCReporte, O855MarcaCReporte) != 0 ) || IsDlt( ) )
                     {
                        GXt_char9 = "MarcasCorreos";
                        GXt_char8 = "MarcasCorreos";
                        GXt_char7 = "MarcaCReporte";
                        GXt_char6 = O855MarcaCReporte;
                        GXt_char5 = "Correo Reporte";
                        GXt_char4 = StringUtil.Trim( AV12UsrCod);
                        GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
                        GXt_char2 = "MarcasCorreos";
                        // In this block and the next two, the column itself is passed by ref as
                        // the new value instead of a trimmed copy.
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A855MarcaCReporte, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The null indicator is recomputed after the call: it is true when the
                        // right-trimmed value is empty, so "   " gives true.
                        n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
                     }
                     if ( ( StringUtil.StrCmp(A856MarcaCTgt, O856MarcaCTgt) != 0 ) || IsDlt( ) )
                     {
                        GXt_char9 = "MarcasCorreos";
                        GXt_char8 = "MarcasCorreos";
                        GXt_char7 = "MarcaCTgt";
                        GXt_char6 = O856MarcaCTgt;
                        GXt_char5 = "Correo Tagestab";
                        GXt_char4 = StringUtil.Trim( AV12UsrCod);
                        GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
                        GXt_char2 = "MarcasCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A856MarcaCTgt, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
                     }
                     if ( ( StringUtil.StrCmp(A857MarcaCWsIxvalio, O857MarcaCWsIxvalio) != 0 ) || IsDlt( ) )
                     {
                        GXt_char9 = "MarcasCorreos";
                        GXt_char8 = "MarcasCorreos";
                        GXt_char7 = "MarcaCWsIxvalio";
                        GXt_char6 = O857MarcaCWsIxvalio;
                        GXt_char5 = "Correo Ws IxvaLio";
                        GXt_char4 = StringUtil.Trim( AV12UsrCod);
                        GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
                        GXt_char2 = "MarcasCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A857MarcaCWsIxvalio, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? true : false);
                     }
                     if ( ( StringUtil.StrCmp(A572MarcaCTipo, O572MarcaCTipo) != 0 ) || IsDlt( ) )
                     {
                        GXt_char9 = "MarcasCorreos";
                        GXt_char8 = "MarcasCorreos";
                        GXt_char7 = "MarcaCTipo";
                        GXt_char6 = O572MarcaCTipo;
                        GXt_char5 = StringUtil.Trim( A572MarcaCTipo);
                        GXt_char4 = "Tipo Correo";
                        GXt_char3 = StringUtil.Trim( AV12UsrCod);
                        GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
                        GXt_char1 = "MarcasCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                     }
                  }
                  else
                  {
                     // AnyError was 0 just before statement 25 ran, so this branch is reached only
                     // if the execute, close or cache update set it.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The current mode is saved, set to "DLT" for EndLevel0U43, and then restored, so the
         // end-of-level work always sees a delete.
         sMode43 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0U43( ) ;
         Gx_mode = sMode43;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0U43( )
      {
         // Delete-time control handling reuses the standalone modal setup.
         standaloneModal0U43( ) ;
      }

      protected void EndLevel0U43( )
      {
         // Cursor 0 is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // On error the redirect location and user-return flag are cleared, so the page does not
         // move on after a failed operation.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 26 for all email lines of one country and brand code. Status 101 means no row
      /// was read, and RcdFound43 then stays 0.
      /// </summary>
      public void ScanStart0U43( )
      {
         pr_default.execute(26, new Object[] {A5tbCountry, A21MarcaCodigo});
         RcdFound43 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound43 = 1;
            // Only the email key column is copied from the row buffer into A571MarcaCCorreo.
            A571MarcaCCorreo = T000U28_A571MarcaCCorreo[0] ;
         }
      }

      /// <summary>
      /// Callers loop on this while RcdFound43 is 1, and it follows the same 101 end-of-data rule
      /// as ScanStart0U43.
      /// </summary>
      protected void ScanNext0U43( )
      {
         pr_default.readNext(26);
         RcdFound43 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound43 = 1;
            A571MarcaCCorreo = T000U28_A571MarcaCCorreo[0] ;
         }
      }

      protected void ScanEnd0U43( )
      {
         // Releases cursor 26 and should follow the last ScanNext0U43.
         pr_default.close(26);
      }

      /// <summary>
      /// These hooks are empty. AfterConfirm0U43, BeforeValidate0U43 and BeforeDelete0U43 are
      /// called from Delete0U43 at fixed points, so code added to them runs inside that sequence.
      /// </summary>
      protected void AfterConfirm0U43( )
      {
      }

      protected void BeforeInsert0U43( )
      {
      }

      protected void BeforeUpdate0U43( )
      {
      }

      protected void BeforeDelete0U43( )
      {
      }

      protected void BeforeComplete0U43( )
      {
      }

      protected void BeforeValidate0U43( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 on all five column controls and sends each value to the client as the
      /// text "0". The last argument is false while grid 132 is refreshing.
      /// </summary>
      protected void DisableAttributes0U43( )
      {
         edtMarcaCCorreo_Enabled = 0;
         AssignProp("", false, edtMarcaCCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCCorreo_Enabled), 5, 0), !bGXsfl_132_Refreshing);
         cmbMarcaCTipo.Enabled = 0;
         AssignProp("", false, cmbMarcaCTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMarcaCTipo.Enabled), 5, 0), !bGXsfl_132_Refreshing);
         chkMarcaCReporte.Enabled = 0;
         AssignProp("", false, chkMarcaCReporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCReporte.Enabled), 5, 0), !bGXsfl_132_Refreshing);
         chkMarcaCTgt.Enabled = 0;
         AssignProp("", false, chkMarcaCTgt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCTgt.Enabled), 5, 0), !bGXsfl_132_Refreshing);
         chkMarcaCWsIxvalio.Enabled = 0;
         AssignProp("", false, chkMarcaCWsIxvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCWsIxvalio.Enabled), 5, 0), !bGXsfl_132_Refreshing);
      }

      protected void send_integrity_lvl_hashes0U43( )
      {
      }

      protected void send_integrity_lvl_hashes0U42( )
      {
      }

      /// <summary>
      /// Each row's controls are named by appending the current row index, so index "0003" gives
      /// "MARCACCORREO_0003". These names must be set before a row is sent.
      /// </summary>
      protected void SubsflControlProps_13243( )
      {
         edtMarcaCCorreo_Internalname = "MARCACCORREO_"+sGXsfl_132_idx;
         cmbMarcaCTipo_Internalname = "MARCACTIPO_"+sGXsfl_132_idx;
         chkMarcaCReporte_Internalname = "MARCACREPORTE_"+sGXsfl_132_idx;
         chkMarcaCTgt_Internalname = "MARCACTGT_"+sGXsfl_132_idx;
         chkMarcaCWsIxvalio_Internalname = "MARCACWSAAK_"+sGXsfl_132_idx;
      }

      /// <summary>
      /// Same naming scheme, but it uses the fel index instead of the running row index.
      /// </summary>
      protected void SubsflControlProps_fel_13243( )
      {
         edtMarcaCCorreo_Internalname = "MARCACCORREO_"+sGXsfl_132_fel_idx;
         cmbMarcaCTipo_Internalname = "MARCACTIPO_"+sGXsfl_132_fel_idx;
         chkMarcaCReporte_Internalname = "MARCACREPORTE_"+sGXsfl_132_fel_idx;
         chkMarcaCTgt_Internalname = "MARCACTGT_"+sGXsfl_132_fel_idx;
         chkMarcaCWsIxvalio_Internalname = "MARCACWSAAK_"+sGXsfl_132_fel_idx;
      }

      protected void AddRow0U43( )
      {
         // The row counter goes up first, then it is formatted as four zero-padded digits, so 7
         // becomes "0007". That string becomes the suffix for the control names set before
         // SendRow0U43.
         nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
         sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
         SubsflControlProps_13243( ) ;
         SendRow0U43( ) ;
      }

   }

}
