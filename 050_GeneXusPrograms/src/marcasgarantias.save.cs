/*
 * Saves edits to and deletes one brand record keyed by country (A5tbCountry) and brand code
 * (A21MarcaCodigo) in the MarcasPais table, for a web form. Update0V42 runs the validation and
 * concurrency hooks, copies the uploaded files' type and name into attributes, writes the scalar
 * columns with one statement, then calls DeferredUpdate0V42 to write the seven blob columns one
 * statement each. delete runs the same checks, lets OnDeleteControls0V42 refuse the delete while
 * other tables still point at the brand, and only then removes the row. Every step is gated on the
 * shared AnyError flag, and context.nUserReturn is set to 1 once a write goes through.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Security;
using System.Web.SessionState;
using System.Web.Security;
using System.ServiceModel;
using GeneXus.Services;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class marcasgarantias : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Each hook may set AnyError, and every later step checks it. EndLevel0V42 runs only when
      /// validation and the extended-table check pass, but CloseExtendedTableCursors0V42 always
      /// runs. For example, if BeforeValidate0V42 sets AnyError to 1, nothing is written,
      /// EndLevel0V42 is skipped and the cursors are still closed.
      /// </summary>
      protected void Update0V42( )
      {
         this.BeforeValidate0V42( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0V42( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs before any write, so a row changed by someone else since it was read stops the
            // update with nothing saved.
            this.CheckOptimisticConcurrency0V42( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0V42( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0V42( ) ;
                  if ( AnyError == 0 )
                  {
                     // The file type and file name of each of the seven upload controls are copied
                     // into their attributes here, just before the write. Their null flags are
                     // cleared so the columns are stored as values, and AssignAttri keeps the
                     // form's copy in step.
                     A677MarcaGtiaExtension = edtMarcaGtiaBlob_Filetype ;
                     n677MarcaGtiaExtension = false ;
                     AssignAttri("", false, "A677MarcaGtiaExtension", A677MarcaGtiaExtension);
                     A686MarcaGtiaExtExtension = edtMarcaGtiaExtBlob_Filetype ;
                     n686MarcaGtiaExtExtension = false ;
                     AssignAttri("", false, "A686MarcaGtiaExtExtension", A686MarcaGtiaExtExtension);
                     A872MarcaGtiaExt2Extension = edtMarcaGtiaExt2Blob_Filetype ;
                     n872MarcaGtiaExt2Extension = false ;
                     AssignAttri("", false, "A872MarcaGtiaExt2Extension", A872MarcaGtiaExt2Extension);
                     A983MarcaGtiaExt7Extension = edtMarcaGtiaExt7Blob_Filetype ;
                     n983MarcaGtiaExt7Extension = false ;
                     AssignAttri("", false, "A983MarcaGtiaExt7Extension", A983MarcaGtiaExt7Extension);
                     A987MarcaGtiaExt4Extension = edtMarcaGtiaExt4Blob_Filetype ;
                     n987MarcaGtiaExt4Extension = false ;
                     AssignAttri("", false, "A987MarcaGtiaExt4Extension", A987MarcaGtiaExt4Extension);
                     A991MarcaGtiaExt5Extension = edtMarcaGtiaExt5Blob_Filetype ;
                     n991MarcaGtiaExt5Extension = false ;
                     AssignAttri("", false, "A991MarcaGtiaExt5Extension", A991MarcaGtiaExt5Extension);
                     A995MarcaGtiaExt6Extension = edtMarcaGtiaExt6Blob_Filetype ;
                     n995MarcaGtiaExt6Extension = false ;
                     AssignAttri("", false, "A995MarcaGtiaExt6Extension", A995MarcaGtiaExt6Extension);
                     A675MarcaGtiaArchivo = edtMarcaGtiaBlob_Filename ;
                     n675MarcaGtiaArchivo = false ;
                     AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
                     A684MarcaGtiaExtArchivo = edtMarcaGtiaExtBlob_Filename ;
                     n684MarcaGtiaExtArchivo = false ;
                     AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
                     A871MarcaGtiaExt2Archivo = edtMarcaGtiaExt2Blob_Filename ;
                     n871MarcaGtiaExt2Archivo = false ;
                     AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
                     A984MarcaGtiaExt7Archivo = edtMarcaGtiaExt7Blob_Filename ;
                     n984MarcaGtiaExt7Archivo = false ;
                     AssignAttri("", false, "A984MarcaGtiaExt7Archivo", A984MarcaGtiaExt7Archivo);
                     A988MarcaGtiaExt4Archivo = edtMarcaGtiaExt4Blob_Filename ;
                     n988MarcaGtiaExt4Archivo = false ;
                     AssignAttri("", false, "A988MarcaGtiaExt4Archivo", A988MarcaGtiaExt4Archivo);
                     A992MarcaGtiaExt5Archivo = edtMarcaGtiaExt5Blob_Filename ;
                     n992MarcaGtiaExt5Archivo = false ;
                     AssignAttri("", false, "A992MarcaGtiaExt5Archivo", A992MarcaGtiaExt5Archivo);
                     A996MarcaGtiaExt6Archivo = edtMarcaGtiaExt6Blob_Filename ;
                     n996MarcaGtiaExt6Archivo = false ;
                     AssignAttri("", false, "A996MarcaGtiaExt6Archivo", A996MarcaGtiaExt6Archivo);
                     // Writes every non-blob column in one statement. Each n-prefixed flag comes
                     // just before its value and marks it null or not, and the row is located by
                     // the last two arguments: country, then brand code.
                     pr_default.execute(12, new Object[] {n881MarcaMantencion, A881MarcaMantencion, n890MarcaCodigoIxvaLio, A890MarcaCodigoIxvaLio, n882MarcaGtiaNameArchivo, A882MarcaGtiaNameArchivo, n883MarcaGtiaExtNameArchivo, A883MarcaGtiaExtNameArchivo, n884MarcaGtiaExt2NameArchivo, A884MarcaGtiaExt2NameArchivo, n985MarcaGtiaExt7NameArchivo, A985MarcaGtiaExt7NameArchivo, n989MarcaGtiaExt4NameArchivo, A989MarcaGtiaExt4NameArchivo, n993MarcaGtiaExt5NameArchivo, A993MarcaGtiaExt5NameArchivo, n997MarcaGtiaExt6NameArchivo, A997MarcaGtiaExt6NameArchivo, n677MarcaGtiaExtension, A677MarcaGtiaExtension, n686MarcaGtiaExtExtension, A686MarcaGtiaExtExtension, n872MarcaGtiaExt2Extension, A872MarcaGtiaExt2Extension, n983MarcaGtiaExt7Extension, A983MarcaGtiaExt7Extension, n987MarcaGtiaExt4Extension, A987MarcaGtiaExt4Extension, n991MarcaGtiaExt5Extension, A991MarcaGtiaExt5Extension, n995MarcaGtiaExt6Extension, A995MarcaGtiaExt6Extension, n675MarcaGtiaArchivo, A675MarcaGtiaArchivo, n684MarcaGtiaExtArchivo, A684MarcaGtiaExtArchivo, n871MarcaGtiaExt2Archivo, A871MarcaGtiaExt2Archivo, n984MarcaGtiaExt7Archivo, A984MarcaGtiaExt7Archivo, n988MarcaGtiaExt4Archivo, A988MarcaGtiaExt4Archivo, n992MarcaGtiaExt5Archivo, A992MarcaGtiaExt5Archivo, n996MarcaGtiaExt6Archivo, A996MarcaGtiaExt6Archivo, n1001MarcaCorreoGtia7, A1001MarcaCorreoGtia7, n1000MarcaCorreoGtia6, A1000MarcaCorreoGtia6, n999MarcaCorreoGtia5, A999MarcaCorreoGtia5, n998MarcaCorreoGtia4, A998MarcaCorreoGtia4, n877MarcaCorreoGtia3, A877MarcaCorreoGtia3, n854MarcaCorreoFoto, A854MarcaCorreoFoto, n853MarcaCorreoCedula, A853MarcaCorreoCedula, n852MarcaCorreoPDF, A852MarcaCorreoPDF, n851MarcaCorreoGtia2, A851MarcaCorreoGtia2, n850MarcaCorreoGtia, A850MarcaCorreoGtia, n28CorreosCodigo, A28CorreosCodigo, A5tbCountry, A21MarcaCodigo});
                     pr_default.close(12);
                     // Flags the MarcasPais table as changed in the data-access cache, so later
                     // reads do not reuse older results; the same call follows every write below.
                     pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
                     // Status 103 on the update statement is reported as a locked record and stops
                     // the save, but DeferredUpdate0V42 is still called and its own AnyError
                     // checks then skip the blob writes.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        base.GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"MarcasPais"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     this.DeferredUpdate0V42( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // A value of 1 in nUserReturn tells the caller that an insert, update
                           // or delete completed without errors.
                           if ( ( IsIns() || IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                     else
                     {
                        base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Runs after the write attempt whether it succeeded or not, as long as validation
            // passed.
            this.EndLevel0V42( ) ;
         }
         this.CloseExtendedTableCursors0V42( ) ;
      }

      /// <summary>
      /// Writes each of the seven blob columns with its own statement, 13 to 19, all keyed by
      /// country and brand code like the main update. Each write is skipped once AnyError is set.
      /// None of these statements sets AnyError itself, so in practice either all seven run or none
      /// do.
      /// </summary>
      protected void DeferredUpdate0V42( )
      {
         if ( AnyError == 0 )
         {
            // Sends the blob's null flag and its content. The blob columns are written here
            // instead of in statement 12 of Update0V42.
            pr_default.execute(13, new Object[] {n676MarcaGtiaBlob, A676MarcaGtiaBlob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(14, new Object[] {n685MarcaGtiaExtBlob, A685MarcaGtiaExtBlob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(14);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(15, new Object[] {n875MarcaGtiaExt2Blob, A875MarcaGtiaExt2Blob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(15);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(16, new Object[] {n982MarcaGtiaExt7Blob, A982MarcaGtiaExt7Blob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(16);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(17, new Object[] {n986MarcaGtiaExt4Blob, A986MarcaGtiaExt4Blob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(17);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(18, new Object[] {n990MarcaGtiaExt5Blob, A990MarcaGtiaExt5Blob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(18);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(19, new Object[] {n994MarcaGtiaExt6Blob, A994MarcaGtiaExt6Blob, A5tbCountry, A21MarcaCodigo});
            pr_default.close(19);
            pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
         }
      }

      /// <summary>
      /// Mirrors Update0V42 without the extended-table check. The row is removed only after the
      /// reference checks in OnDeleteControls0V42 pass.
      /// </summary>
      protected void delete( )
      {
         this.BeforeValidate0V42( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0V42( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0V42 reports every table that still references the brand, not just
            // the first one. AnyError is checked only after AfterConfirm0V42 has also run.
            this.OnDeleteControls0V42( ) ;
            this.AfterConfirm0V42( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0V42( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes the single row matched by country and brand code.
                  pr_default.execute(20, new Object[] {A5tbCountry, A21MarcaCodigo});
                  pr_default.close(20);
                  pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( IsIns() || IsUpd() || IsDlt() ) && ( AnyError == 0 ) )
                        {
                           context.nUserReturn = 1;
                        }
                     }
                  }
                  else
                  {
                     base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Switches the mode to delete only while EndLevel0V42 runs, so that step behaves as a
         // delete even if the form was in another mode, and then restores the saved mode. The mode
         // is switched even when the delete was refused.
         sMode42 = Gx_mode ;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0V42( ) ;
         Gx_mode = sMode42 ;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// After standaloneModal, the brand description is reloaded through statement 21, looked up
      /// by brand code alone. Statements 22 to 25 then search KVPS, Modelos, Correos and Marca
      /// Accesorios for rows with the same country and brand code. For example, if one Modelos row
      /// exists, statement 23 returns a status other than 101, a "cannot delete" message naming
      /// Modelos is added, and AnyError becomes 1, so delete skips statement 20.
      /// </summary>
      protected void OnDeleteControls0V42( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(21, new Object[] {A21MarcaCodigo});
            // Reads only the first element of the result buffer, so the lookup expects at most one
            // matching row.
            A417MarcaDescripcion = T000V23_A417MarcaDescripcion[0] ;
            n417MarcaDescripcion = T000V23_n417MarcaDescripcion[0] ;
            AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
            pr_default.close(21);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(22, new Object[] {A5tbCountry, A21MarcaCodigo});
            // Only status 101 lets the delete go on; any other status is treated as a referencing
            // row being found.
            if ( (pr_default.getStatus(22) != 101) )
            {
               base.GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"KVPS"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Each cursor is closed right after its status is read, so the four checks never hold
            // more than one cursor open at once.
            pr_default.close(22);
            pr_default.execute(23, new Object[] {A5tbCountry, A21MarcaCodigo});
            if ( (pr_default.getStatus(23) != 101) )
            {
               base.GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Modelos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            pr_default.execute(24, new Object[] {A5tbCountry, A21MarcaCodigo});
            if ( (pr_default.getStatus(24) != 101) )
            {
               base.GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Correos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            pr_default.execute(25, new Object[] {A5tbCountry, A21MarcaCodigo});
            if ( (pr_default.getStatus(25) != 101) )
            {
               base.GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Marca Accesorios"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
         }
      }
	}
}
