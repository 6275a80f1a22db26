/*
 * Loads, browses and saves one record of the marcasgarantias page, keyed by A5tbCountry plus
 * A21MarcaCodigo. getByPrimaryKey runs cursor 1 for the current key and copies every column into
 * the A fields and the page controls. It also records the values it loaded in O and Z fields, then
 * calls Load0V42 with Gx_mode set to "DSP" for the duration. move_next and move_previous scan
 * cursors 9 and 10 to step A21MarcaCodigo to a neighbouring code in the same country, without
 * loading the other columns. btn_enter and btn_delete compare the current key with the Z key
 * captured at load time to choose insert, update, delete or an error message. btn_enter sets
 * context.nUserReturn only when an insert, update or delete mode ends with AnyError at 0.
 */
using System;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.HttpClient;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public partial class marcasgarantias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets RcdFound42 to 1 when the key matches a row and to 0 otherwise. Both branches restore
      /// Gx_mode to its entry value before returning, and cursor 1 is closed at the end either way.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000V3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A21MarcaCodigo});
         // A row counts as found only when the cursor status is not 101 and the country it returns
         // is exactly equal to A5tbCountry, since StrCmp gives 0 only on equality. Every other
         // outcome goes to the else branch, which clears the non-key fields.
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000V3_A5tbCountry[0], A5tbCountry) == 0 ) )
         {
            ZM0V42( 29) ;
            RcdFound42 = 1;
            // Each column is copied together with its n flag, the null indicator the cursor
            // returns for it. AssignAttri then pushes the value to the client attribute of the
            // same name, so the page shows what was read.
            A881MarcaMantencion = T000V3_A881MarcaMantencion[0];
            n881MarcaMantencion = T000V3_n881MarcaMantencion[0];
            AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
            A890MarcaCodigoIxvaLio = T000V3_A890MarcaCodigoIxvaLio[0];
            n890MarcaCodigoIxvaLio = T000V3_n890MarcaCodigoIxvaLio[0];
            AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
            A882MarcaGtiaNameArchivo = T000V3_A882MarcaGtiaNameArchivo[0];
            n882MarcaGtiaNameArchivo = T000V3_n882MarcaGtiaNameArchivo[0];
            AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
            A883MarcaGtiaExtNameArchivo = T000V3_A883MarcaGtiaExtNameArchivo[0];
            n883MarcaGtiaExtNameArchivo = T000V3_n883MarcaGtiaExtNameArchivo[0];
            AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
            A884MarcaGtiaExt2NameArchivo = T000V3_A884MarcaGtiaExt2NameArchivo[0];
            n884MarcaGtiaExt2NameArchivo = T000V3_n884MarcaGtiaExt2NameArchivo[0];
            AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
            A985MarcaGtiaExt7NameArchivo = T000V3_A985MarcaGtiaExt7NameArchivo[0];
            n985MarcaGtiaExt7NameArchivo = T000V3_n985MarcaGtiaExt7NameArchivo[0];
            AssignAttri("", false, "A985MarcaGtiaExt7NameArchivo", A985MarcaGtiaExt7NameArchivo);
            A989MarcaGtiaExt4NameArchivo = T000V3_A989MarcaGtiaExt4NameArchivo[0];
            n989MarcaGtiaExt4NameArchivo = T000V3_n989MarcaGtiaExt4NameArchivo[0];
            AssignAttri("", false, "A989MarcaGtiaExt4NameArchivo", A989MarcaGtiaExt4NameArchivo);
            A993MarcaGtiaExt5NameArchivo = T000V3_A993MarcaGtiaExt5NameArchivo[0];
            n993MarcaGtiaExt5NameArchivo = T000V3_n993MarcaGtiaExt5NameArchivo[0];
            AssignAttri("", false, "A993MarcaGtiaExt5NameArchivo", A993MarcaGtiaExt5NameArchivo);
            A997MarcaGtiaExt6NameArchivo = T000V3_A997MarcaGtiaExt6NameArchivo[0];
            n997MarcaGtiaExt6NameArchivo = T000V3_n997MarcaGtiaExt6NameArchivo[0];
            AssignAttri("", false, "A997MarcaGtiaExt6NameArchivo", A997MarcaGtiaExt6NameArchivo);
            A677MarcaGtiaExtension = T000V3_A677MarcaGtiaExtension[0];
            n677MarcaGtiaExtension = T000V3_n677MarcaGtiaExtension[0];
            // Each Extension column is also copied into the Filetype property of its matching blob
            // control. The browser then presents that control's file with the stored type. There
            // are seven such pairs: the base blob, Ext, Ext2, Ext7, Ext4, Ext5 and Ext6.
            edtMarcaGtiaBlob_Filetype = A677MarcaGtiaExtension;
            AssignProp("", false, edtMarcaGtiaBlob_Internalname, "Filetype", edtMarcaGtiaBlob_Filetype, true);
            A686MarcaGtiaExtExtension = T000V3_A686MarcaGtiaExtExtension[0];
            n686MarcaGtiaExtExtension = T000V3_n686MarcaGtiaExtExtension[0];
            edtMarcaGtiaExtBlob_Filetype = A686MarcaGtiaExtExtension;
            AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "Filetype", edtMarcaGtiaExtBlob_Filetype, true);
            A872MarcaGtiaExt2Extension = T000V3_A872MarcaGtiaExt2Extension[0];
            n872MarcaGtiaExt2Extension = T000V3_n872MarcaGtiaExt2Extension[0];
            edtMarcaGtiaExt2Blob_Filetype = A872MarcaGtiaExt2Extension;
            AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "Filetype", edtMarcaGtiaExt2Blob_Filetype, true);
            A983MarcaGtiaExt7Extension = T000V3_A983MarcaGtiaExt7Extension[0];
            n983MarcaGtiaExt7Extension = T000V3_n983MarcaGtiaExt7Extension[0];
            edtMarcaGtiaExt7Blob_Filetype = A983MarcaGtiaExt7Extension;
            AssignProp("", false, edtMarcaGtiaExt7Blob_Internalname, "Filetype", edtMarcaGtiaExt7Blob_Filetype, true);
            A987MarcaGtiaExt4Extension = T000V3_A987MarcaGtiaExt4Extension[0];
            n987MarcaGtiaExt4Extension = T000V3_n987MarcaGtiaExt4Extension[0];
            edtMarcaGtiaExt4Blob_Filetype = A987MarcaGtiaExt4Extension;
            AssignProp("", false, edtMarcaGtiaExt4Blob_Internalname, "Filetype", edtMarcaGtiaExt4Blob_Filetype, true);
            A991MarcaGtiaExt5Extension = T000V3_A991MarcaGtiaExt5Extension[0];
            n991MarcaGtiaExt5Extension = T000V3_n991MarcaGtiaExt5Extension[0];
            edtMarcaGtiaExt5Blob_Filetype = A991MarcaGtiaExt5Extension;
            AssignProp("", false, edtMarcaGtiaExt5Blob_Internalname, "Filetype", edtMarcaGtiaExt5Blob_Filetype, true);
            A995MarcaGtiaExt6Extension = T000V3_A995MarcaGtiaExt6Extension[0];
            n995MarcaGtiaExt6Extension = T000V3_n995MarcaGtiaExt6Extension[0];
            edtMarcaGtiaExt6Blob_Filetype = A995MarcaGtiaExt6Extension;
            AssignProp("", false, edtMarcaGtiaExt6Blob_Internalname, "Filetype", edtMarcaGtiaExt6Blob_Filetype, true);
            A675MarcaGtiaArchivo = T000V3_A675MarcaGtiaArchivo[0];
            n675MarcaGtiaArchivo = T000V3_n675MarcaGtiaArchivo[0];
            // The Archivo columns become the Filename of the matching blob control. Here they are
            // not sent with AssignAttri; only A675, A684 and A871 are sent to the client, further
            // down with their O copies.
            edtMarcaGtiaBlob_Filename = A675MarcaGtiaArchivo;
            A684MarcaGtiaExtArchivo = T000V3_A684MarcaGtiaExtArchivo[0];
            n684MarcaGtiaExtArchivo = T000V3_n684MarcaGtiaExtArchivo[0];
            edtMarcaGtiaExtBlob_Filename = A684MarcaGtiaExtArchivo;
            A871MarcaGtiaExt2Archivo = T000V3_A871MarcaGtiaExt2Archivo[0];
            n871MarcaGtiaExt2Archivo = T000V3_n871MarcaGtiaExt2Archivo[0];
            edtMarcaGtiaExt2Blob_Filename = A871MarcaGtiaExt2Archivo;
            A984MarcaGtiaExt7Archivo = T000V3_A984MarcaGtiaExt7Archivo[0];
            n984MarcaGtiaExt7Archivo = T000V3_n984MarcaGtiaExt7Archivo[0];
            edtMarcaGtiaExt7Blob_Filename = A984MarcaGtiaExt7Archivo;
            A988MarcaGtiaExt4Archivo = T000V3_A988MarcaGtiaExt4Archivo[0];
            n988MarcaGtiaExt4Archivo = T000V3_n988MarcaGtiaExt4Archivo[0];
            edtMarcaGtiaExt4Blob_Filename = A988MarcaGtiaExt4Archivo;
            A992MarcaGtiaExt5Archivo = T000V3_A992MarcaGtiaExt5Archivo[0];
            n992MarcaGtiaExt5Archivo = T000V3_n992MarcaGtiaExt5Archivo[0];
            edtMarcaGtiaExt5Blob_Filename = A992MarcaGtiaExt5Archivo;
            A996MarcaGtiaExt6Archivo = T000V3_A996MarcaGtiaExt6Archivo[0];
            n996MarcaGtiaExt6Archivo = T000V3_n996MarcaGtiaExt6Archivo[0];
            edtMarcaGtiaExt6Blob_Filename = A996MarcaGtiaExt6Archivo;
            // The Correo columns are copied with their null flags but are not pushed to the client
            // anywhere in this method.
            A1001MarcaCorreoGtia7 = T000V3_A1001MarcaCorreoGtia7[0];
            n1001MarcaCorreoGtia7 = T000V3_n1001MarcaCorreoGtia7[0];
            A1000MarcaCorreoGtia6 = T000V3_A1000MarcaCorreoGtia6[0];
            n1000MarcaCorreoGtia6 = T000V3_n1000MarcaCorreoGtia6[0];
            A999MarcaCorreoGtia5 = T000V3_A999MarcaCorreoGtia5[0];
            n999MarcaCorreoGtia5 = T000V3_n999MarcaCorreoGtia5[0];
            A998MarcaCorreoGtia4 = T000V3_A998MarcaCorreoGtia4[0];
            n998MarcaCorreoGtia4 = T000V3_n998MarcaCorreoGtia4[0];
            A877MarcaCorreoGtia3 = T000V3_A877MarcaCorreoGtia3[0];
            n877MarcaCorreoGtia3 = T000V3_n877MarcaCorreoGtia3[0];
            A854MarcaCorreoFoto = T000V3_A854MarcaCorreoFoto[0];
            n854MarcaCorreoFoto = T000V3_n854MarcaCorreoFoto[0];
            A853MarcaCorreoCedula = T000V3_A853MarcaCorreoCedula[0];
            n853MarcaCorreoCedula = T000V3_n853MarcaCorreoCedula[0];
            A852MarcaCorreoPDF = T000V3_A852MarcaCorreoPDF[0];
            n852MarcaCorreoPDF = T000V3_n852MarcaCorreoPDF[0];
            A851MarcaCorreoGtia2 = T000V3_A851MarcaCorreoGtia2[0];
            n851MarcaCorreoGtia2 = T000V3_n851MarcaCorreoGtia2[0];
            A850MarcaCorreoGtia = T000V3_A850MarcaCorreoGtia[0];
            n850MarcaCorreoGtia = T000V3_n850MarcaCorreoGtia[0];
            A28CorreosCodigo = T000V3_A28CorreosCodigo[0];
            n28CorreosCodigo = T000V3_n28CorreosCodigo[0];
            // A28CorreosCodigo is numeric, so it is sent as text through LTrimStr with length 4
            // and 0 decimals; for example, 12 is sent as "12".
            AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
            A21MarcaCodigo = T000V3_A21MarcaCodigo[0];
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            A676MarcaGtiaBlob = T000V3_A676MarcaGtiaBlob[0];
            n676MarcaGtiaBlob = T000V3_n676MarcaGtiaBlob[0];
            AssignAttri("", false, "A676MarcaGtiaBlob", A676MarcaGtiaBlob);
            // Each blob column holds a path. PathToRelativeUrl turns that path into the URL
            // property of the blob control, so the control links to the stored file.
            AssignProp("", false, edtMarcaGtiaBlob_Internalname, "URL", context.PathToRelativeUrl( A676MarcaGtiaBlob), true);
            A685MarcaGtiaExtBlob = T000V3_A685MarcaGtiaExtBlob[0];
            n685MarcaGtiaExtBlob = T000V3_n685MarcaGtiaExtBlob[0];
            AssignAttri("", false, "A685MarcaGtiaExtBlob", A685MarcaGtiaExtBlob);
            AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "URL", context.PathToRelativeUrl( A685MarcaGtiaExtBlob), true);
            A875MarcaGtiaExt2Blob = T000V3_A875MarcaGtiaExt2Blob[0];
            n875MarcaGtiaExt2Blob = T000V3_n875MarcaGtiaExt2Blob[0];
            AssignAttri("", false, "A875MarcaGtiaExt2Blob", A875MarcaGtiaExt2Blob);
            AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "URL", context.PathToRelativeUrl( A875MarcaGtiaExt2Blob), true);
            A982MarcaGtiaExt7Blob = T000V3_A982MarcaGtiaExt7Blob[0];
            n982MarcaGtiaExt7Blob = T000V3_n982MarcaGtiaExt7Blob[0];
            AssignAttri("", false, "A982MarcaGtiaExt7Blob", A982MarcaGtiaExt7Blob);
            AssignProp("", false, edtMarcaGtiaExt7Blob_Internalname, "URL", context.PathToRelativeUrl( A982MarcaGtiaExt7Blob), true);
            A986MarcaGtiaExt4Blob = T000V3_A986MarcaGtiaExt4Blob[0];
            n986MarcaGtiaExt4Blob = T000V3_n986MarcaGtiaExt4Blob[0];
            AssignAttri("", false, "A986MarcaGtiaExt4Blob", A986MarcaGtiaExt4Blob);
            AssignProp("", false, edtMarcaGtiaExt4Blob_Internalname, "URL", context.PathToRelativeUrl( A986MarcaGtiaExt4Blob), true);
            A990MarcaGtiaExt5Blob = T000V3_A990MarcaGtiaExt5Blob[0];
            n990MarcaGtiaExt5Blob = T000V3_n990MarcaGtiaExt5Blob[0];
            AssignAttri("", false, "A990MarcaGtiaExt5Blob", A990MarcaGtiaExt5Blob);
            AssignProp("", false, edtMarcaGtiaExt5Blob_Internalname, "URL", context.PathToRelativeUrl( A990MarcaGtiaExt5Blob), true);
            A994MarcaGtiaExt6Blob = T000V3_A994MarcaGtiaExt6Blob[0];
            n994MarcaGtiaExt6Blob = T000V3_n994MarcaGtiaExt6Blob[0];
            AssignAttri("", false, "A994MarcaGtiaExt6Blob", A994MarcaGtiaExt6Blob);
            AssignProp("", false, edtMarcaGtiaExt6Blob_Internalname, "URL", context.PathToRelativeUrl( A994MarcaGtiaExt6Blob), true);
            // The O fields keep the values just read, for nine fields: the code, the two leading
            // text fields and the first three name and file pairs. Each matching n flag is then
            // forced to false, so a null read from the row is treated as not null from here on.
            O21MarcaCodigo = A21MarcaCodigo;
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            O881MarcaMantencion = A881MarcaMantencion;
            n881MarcaMantencion = false;
            AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
            O890MarcaCodigoIxvaLio = A890MarcaCodigoIxvaLio;
            n890MarcaCodigoIxvaLio = false;
            AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
            O882MarcaGtiaNameArchivo = A882MarcaGtiaNameArchivo;
            n882MarcaGtiaNameArchivo = false;
            AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
            O675MarcaGtiaArchivo = A675MarcaGtiaArchivo;
            n675MarcaGtiaArchivo = false;
            AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
            O883MarcaGtiaExtNameArchivo = A883MarcaGtiaExtNameArchivo;
            n883MarcaGtiaExtNameArchivo = false;
            AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
            O684MarcaGtiaExtArchivo = A684MarcaGtiaExtArchivo;
            n684MarcaGtiaExtArchivo = false;
            AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
            O884MarcaGtiaExt2NameArchivo = A884MarcaGtiaExt2NameArchivo;
            n884MarcaGtiaExt2NameArchivo = false;
            AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
            O871MarcaGtiaExt2Archivo = A871MarcaGtiaExt2Archivo;
            n871MarcaGtiaExt2Archivo = false;
            AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
            // The Z fields record the key of the loaded record. btn_enter and btn_delete compare
            // A5tbCountry and A21MarcaCodigo against them to detect a key edited after loading.
            Z5tbCountry = A5tbCountry;
            Z21MarcaCodigo = A21MarcaCodigo;
            // The caller's mode is saved in sMode42 and Gx_mode is set to "DSP" while Load0V42
            // runs. The mode is restored afterwards, so callers see the mode they had before the
            // lookup.
            sMode42 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0V42( ) ;
            // If loading sets AnyError, the record is treated as not found and its non-key fields
            // are reset. The Z key and O values assigned above are left in place.
            if ( AnyError == 1 )
            {
               RcdFound42 = 0;
               InitializeNonKey0V42( ) ;
            }
            Gx_mode = sMode42;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, the non-key fields are cleared and standaloneModal runs under "DSP" mode.
            // The previous mode is then restored, as in the found branch.
            RcdFound42 = 0;
            InitializeNonKey0V42( ) ;
            sMode42 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode42;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed after both branches, so the next lookup can execute it again.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey0V42 before the lookup. getByPrimaryKey then searches with whatever A5tbCountry
      /// and A21MarcaCodigo hold at that point.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0V42( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Starts with RcdFound42 at 0, so a scan that finds nothing reports no record. Only
      /// A21MarcaCodigo changes; the other columns are not loaded here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound42 = 0;
         /* Using cursor T000V11 */
         pr_default.execute(9, new Object[] {A21MarcaCodigo, A5tbCountry});
         // A status of 101 on the first read means the scan is skipped and RcdFound42 stays 0.
         if ( (pr_default.getStatus(9) != 101) )
         {
            // Skips rows of the same country whose code sorts before the current code. The loop
            // stops at the end of the cursor, at a code not smaller than the current one, or at a
            // different country.
            while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000V11_A21MarcaCodigo[0], A21MarcaCodigo) < 0 ) && ( StringUtil.StrCmp(T000V11_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               pr_default.readNext(9);
            }
            // The row the loop stopped on is taken only if it belongs to the same country and its
            // code is strictly greater. For example, with current "B" and a first row "C", the
            // code becomes "C". A row with an equal code, another country or end of data leaves
            // RcdFound42 at 0.
            if ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000V11_A21MarcaCodigo[0], A21MarcaCodigo) > 0 ) && ( StringUtil.StrCmp(T000V11_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               A21MarcaCodigo = T000V11_A21MarcaCodigo[0];
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               RcdFound42 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Mirrors move_next with cursor 10 and the comparisons reversed. It skips same-country rows
      /// with larger codes, then takes the first strictly smaller code.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound42 = 0;
         /* Using cursor T000V12 */
         pr_default.execute(10, new Object[] {A21MarcaCodigo, A5tbCountry});
         if ( (pr_default.getStatus(10) != 101) )
         {
            while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000V12_A21MarcaCodigo[0], A21MarcaCodigo) > 0 ) && ( StringUtil.StrCmp(T000V12_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               pr_default.readNext(10);
            }
            // For example, with current "C" and a row "B" in the same country, the code becomes
            // "B" and RcdFound42 becomes 1. An equal code or a different country leaves the code
            // unchanged.
            if ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000V12_A21MarcaCodigo[0], A21MarcaCodigo) < 0 ) && ( StringUtil.StrCmp(T000V12_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               A21MarcaCodigo = T000V12_A21MarcaCodigo[0];
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               RcdFound42 = 1;
            }
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Chooses among insert, update and delete from the mode, RcdFound42, and whether the key
      /// still equals the Z key recorded by the last getByPrimaryKey. Successful insert, update and
      /// delete paths all end at the AfterTrn call after the branches.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0V42( ) ;
         // In insert mode the record is always inserted, whatever RcdFound42 holds. If Insert0V42
         // sets AnyError, focus is cleared instead of staying on the code field.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtMarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0V42( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound42 == 1 )
            {
               // A loaded record whose key no longer matches the Z key is not updated. Only
               // A21MarcaCodigo is put back from Z21MarcaCodigo while A5tbCountry keeps its edited
               // value. The GXM_getbeforeupd message is added and focus moves to the country
               // field.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) )
               {
                  A21MarcaCodigo = Z21MarcaCodigo;
                  AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete();
                  AfterTrn( ) ;
                  GX_FocusControl = edtMarcaCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0V42( ) ;
                  GX_FocusControl = edtMarcaCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No record was loaded but the key differs from the Z key, so a new key was typed
               // and it is inserted.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtMarcaCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0V42( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key equals the Z key yet no record was found. In "UPD" mode this adds
                  // GXM_recdeleted and sets AnyError; in any other mode the record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtMarcaCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0V42( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs on every path through btn_enter, including the error ones.
         AfterTrn( ) ;
         // nUserReturn becomes 1 only when the mode is insert, update or delete and no step set
         // AnyError.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Applies the same key check as btn_enter before deleting, but with the GXM_getbeforedlt
      /// message. It does not consult RcdFound42 or the mode.
      /// </summary>
      protected void btn_delete( )
      {
         // A key edited after loading blocks the delete. A21MarcaCodigo is put back from
         // Z21MarcaCodigo, AnyError is set and focus moves to the country field.
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) )
         {
            A21MarcaCodigo = Z21MarcaCodigo;
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // With the key unchanged, delete and AfterTrn run, then focus returns to the code
            // field.
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtMarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }

}
