/*
 * Saves rows of the MarcasPaisModelos table, keyed by MarcaCodigo, tbCountry and GtiaModelo, for a
 * brand-and-model form. Insert, update and delete each run empty rule hooks, an optimistic
 * concurrency check against a fresh read of the stored row, and one cursor statement. EndLevel0X44
 * then closes the level and, on success, calls pauditoria for each of eight audited fields whose
 * current A-value differs from its O-value. All steps share state through fields: A-prefixed
 * current values, Z-prefixed loaded values, n-prefixed null flags, Gx_mode, and AnyError, which
 * each step checks and any failure sets to 1.
 */
using System;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Messaging;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Drawing;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Themes;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Programs.genexusdef;
using GeneXus.Programs.marcas;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
   public partial class marcasmodelos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// In insert mode this does nothing, because there is no stored row to compare with.
      /// Otherwise cursor 0 re-reads the row by its three key fields, and its result is compared
      /// with the Z-values held since the record was loaded. Cursor 0 stays open here and is closed
      /// later in EndLevel0X44.
      /// </summary>
      protected void CheckOptimisticConcurrency0X44( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000X2 */
            pr_default.execute(0, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
            // Status 103 is handled as a lock held by another session, so the row cannot be
            // checked and the save stops with RecordIsLocked.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasPaisModelos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The nine field comparisons are split across two conditions, with Gx_longc
               // carrying the result of the first five into the second. Status 101 (no row found)
               // also counts as a change, so a row deleted by someone else reports
               // RecordWasChanged.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z683GtiaVersion, T000X2_A683GtiaVersion[0]) != 0 ) || ( StringUtil.StrCmp(Z682GtiaTexto, T000X2_A682GtiaTexto[0]) != 0 ) || ( Z681GtiaAdjunto != T000X2_A681GtiaAdjunto[0] ) || ( Z800GtiaEstado != T000X2_A800GtiaEstado[0] ) || ( StringUtil.StrCmp(Z793MarcaModeloAlternativo, T000X2_A793MarcaModeloAlternativo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z874GtiaTexto2, T000X2_A874GtiaTexto2[0]) != 0 ) || ( Z873GtiaAdjunto2 != T000X2_A873GtiaAdjunto2[0] ) || ( StringUtil.StrCmp(Z909GtiaTexto3, T000X2_A909GtiaTexto3[0]) != 0 ) || ( StringUtil.StrCmp(Z768Cupones_ID, T000X2_A768Cupones_ID[0]) != 0 ) )
               {
                  // Each field that differs is logged with its old and current value. This only
                  // aids diagnosis; the outcome is the same single RecordWasChanged message below.
                  if ( StringUtil.StrCmp(Z683GtiaVersion, T000X2_A683GtiaVersion[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaVersion");
                     GXUtil.WriteLogRaw("Old: ",Z683GtiaVersion);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A683GtiaVersion[0]);
                  }
                  if ( StringUtil.StrCmp(Z682GtiaTexto, T000X2_A682GtiaTexto[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaTexto");
                     GXUtil.WriteLogRaw("Old: ",Z682GtiaTexto);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A682GtiaTexto[0]);
                  }
                  if ( Z681GtiaAdjunto != T000X2_A681GtiaAdjunto[0] )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaAdjunto");
                     GXUtil.WriteLogRaw("Old: ",Z681GtiaAdjunto);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A681GtiaAdjunto[0]);
                  }
                  if ( Z800GtiaEstado != T000X2_A800GtiaEstado[0] )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaEstado");
                     GXUtil.WriteLogRaw("Old: ",Z800GtiaEstado);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A800GtiaEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z793MarcaModeloAlternativo, T000X2_A793MarcaModeloAlternativo[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"MarcaModeloAlternativo");
                     GXUtil.WriteLogRaw("Old: ",Z793MarcaModeloAlternativo);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A793MarcaModeloAlternativo[0]);
                  }
                  if ( StringUtil.StrCmp(Z874GtiaTexto2, T000X2_A874GtiaTexto2[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaTexto2");
                     GXUtil.WriteLogRaw("Old: ",Z874GtiaTexto2);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A874GtiaTexto2[0]);
                  }
                  if ( Z873GtiaAdjunto2 != T000X2_A873GtiaAdjunto2[0] )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaAdjunto2");
                     GXUtil.WriteLogRaw("Old: ",Z873GtiaAdjunto2);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A873GtiaAdjunto2[0]);
                  }
                  if ( StringUtil.StrCmp(Z909GtiaTexto3, T000X2_A909GtiaTexto3[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"GtiaTexto3");
                     GXUtil.WriteLogRaw("Old: ",Z909GtiaTexto3);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A909GtiaTexto3[0]);
                  }
                  if ( StringUtil.StrCmp(Z768Cupones_ID, T000X2_A768Cupones_ID[0]) != 0 )
                  {
                     GXUtil.WriteLog("marcasmodelos:[seudo value changed for attri]"+"Cupones_ID");
                     GXUtil.WriteLogRaw("Old: ",Z768Cupones_ID);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A768Cupones_ID[0]);
                  }
                  // Any difference rejects the save. Because no field is merged, the user must
                  // reload and apply the change again.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MarcasPaisModelos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Insert path: validate, check the related tables, run the concurrency check (a no-op in
      /// insert mode) and the hooks, then write with cursor 10. Each step runs only while AnyError
      /// is still 0.
      /// </summary>
      protected void Insert0X44( )
      {
         BeforeValidate0X44( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X44( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0X44( 0) ;
            CheckOptimisticConcurrency0X44( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X44( ) ;
            }
            if ( AnyError == 0 )
            {
               BeforeInsert0X44( ) ;
               if ( AnyError == 0 )
               {
                  // Each nullable column is preceded by its n-flag, which marks it as null. The
                  // key fields sit among the values in the order the cursor's statement expects,
                  // so this list must be kept in step with that cursor.
                  pr_default.execute(10, new Object[] {A679GtiaModelo, n683GtiaVersion, A683GtiaVersion, n682GtiaTexto, A682GtiaTexto, n681GtiaAdjunto, A681GtiaAdjunto, n800GtiaEstado, A800GtiaEstado, n793MarcaModeloAlternativo, A793MarcaModeloAlternativo, n874GtiaTexto2, A874GtiaTexto2, n873GtiaAdjunto2, A873GtiaAdjunto2, n909GtiaTexto3, A909GtiaTexto3, A21MarcaCodigo, A5tbCountry, n768Cupones_ID, A768Cupones_ID});
                  pr_default.close(10);
                  // The table is flagged as updated for the smart cache before the status is
                  // checked, so this happens even when the insert failed.
                  pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos");
                  // Status 1 from the insert cursor is reported as a duplicate primary key,
                  // meaning a row with the same brand, country and model already exists.
                  if ( (pr_default.getStatus(10) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // The success text and code are only stored here; they are shown to the
                        // user elsewhere.
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
                        ResetCaption0X0( ) ;
                     }
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
            else
            {
               // If the concurrency check or AfterConfirm0X44 set an error, Load0X44 runs instead
               // of the insert. EndLevel0X44 still follows either way.
               Load0X44( ) ;
            }
            EndLevel0X44( ) ;
         }
         // Extended-table cursors are closed on every path, including when validation failed
         // before any write.
         CloseExtendedTableCursors0X44( ) ;
      }

      /// <summary>
      /// Update path mirrors Insert0X44. The differences are that it writes with cursor 11, reports
      /// locks instead of duplicates, and signals a return to the caller on success.
      /// </summary>
      protected void Update0X44( )
      {
         BeforeValidate0X44( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X44( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Optimistic concurrency control (Data consistency). */
            CheckOptimisticConcurrency0X44( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X44( ) ;
            }
            if ( AnyError == 0 )
            {
               BeforeUpdate0X44( ) ;
               if ( AnyError == 0 )
               {
                  // Here the three key fields come last, after the updated columns, because they
                  // identify the row to change. Reordering them would update the wrong row or
                  // none.
                  pr_default.execute(11, new Object[] {n683GtiaVersion, A683GtiaVersion, n682GtiaTexto, A682GtiaTexto, n681GtiaAdjunto, A681GtiaAdjunto, n800GtiaEstado, A800GtiaEstado, n793MarcaModeloAlternativo, A793MarcaModeloAlternativo, n874GtiaTexto2, A874GtiaTexto2, n873GtiaAdjunto2, A873GtiaAdjunto2, n909GtiaTexto3, A909GtiaTexto3, n768Cupones_ID, A768Cupones_ID, A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
                  pr_default.close(11);
                  pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos");
                  // Status 103 means another session holds a lock on the row, so the update is
                  // reported as RecordIsLocked.
                  if ( (pr_default.getStatus(11) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasPaisModelos"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // DeferredUpdate0X44 is an empty hook called after each update statement.
                  DeferredUpdate0X44( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // On a clean update, nUserReturn = 1 tells the context to return to the
                        // caller. EndLevel0X44 resets it to 0 if an error appears later.
                        if ( IsUpd() || IsDlt() )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     // The AnyError tested above includes a lock from the status check. So a lock
                     // failure adds this unexpected-error message as well as RecordIsLocked.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            EndLevel0X44( ) ;
         }
         CloseExtendedTableCursors0X44( ) ;
      }

      protected void DeferredUpdate0X44( )
      {
      }

      /// <summary>
      /// Delete path: no extended-table check is run. The concurrency check must pass before
      /// OnDeleteControls0X44 and cursor 12 run, and cursor 12 removes the row by its three key
      /// fields. Its status is not inspected afterwards.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0X44( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X44( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0X44( ) ;
            AfterConfirm0X44( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0X44( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(12, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
                  pr_default.close(12);
                  pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // On a clean delete, nUserReturn = 1 returns control to the caller, as in
                        // Update0X44.
                        if ( IsUpd() || IsDlt() )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is forced to DLT only for the duration of EndLevel0X44, so the audit entries
         // record the delete mode. The previous mode is then restored, and each change is pushed
         // to the client with AssignAttri.
         sMode44 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0X44( ) ;
         Gx_mode = sMode44;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Calls standaloneModal and then reads the related coupon, by country and Cupones_ID, into
      /// its description and state fields and their null flags. Element [0] is read without
      /// checking the cursor status.
      /// </summary>
      protected void OnDeleteControls0X44( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000X15 */
            pr_default.execute(13, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
            A769Cupones_Descripcion = T000X15_A769Cupones_Descripcion[0];
            n769Cupones_Descripcion = T000X15_n769Cupones_Descripcion[0];
            A770Cupones_Estado = T000X15_A770Cupones_Estado[0];
            n770Cupones_Estado = T000X15_n770Cupones_Estado[0];
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Closes the transaction level. Audit entries are written only when AnyError is 0, and each
      /// one compares a current A-value with its O-value. On error, any pending redirect is cleared
      /// and the return to the caller is cancelled.
      /// </summary>
      protected void EndLevel0X44( )
      {
         // Cursor 0 was opened only by the concurrency check, which does nothing in insert mode.
         // So it is closed only outside insert mode.
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0X44( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues0X0( ) ;
            }
            // pauditoria receives, in order: country, "Marcas", the table, the field, the old
            // value, the new value, Gx_mode, a display label, the trimmed user code, a record key,
            // and the form name. For MarcaCodigo " AB " and GtiaModelo "X1", the record key is
            // "AB-X1".
            if ( StringUtil.StrCmp(A679GtiaModelo, O679GtiaModelo) != 0 )
            {
               GXt_char1 = "Marcas";
               GXt_char2 = "MarcasPaisModelos";
               GXt_char3 = "GtiaModelo";
               GXt_char4 = O679GtiaModelo;
               GXt_char5 = "Codigo";
               GXt_char6 = StringUtil.Trim( AV13UsrCod);
               GXt_char7 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char8 = "MarcasModelos";
               // All arguments are passed by ref, so pauditoria may change A5tbCountry, the new
               // value or Gx_mode. That is why they are pushed to the client again just after the
               // call.
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A679GtiaModelo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            if ( StringUtil.StrCmp(A683GtiaVersion, O683GtiaVersion) != 0 )
            {
               // The GXt_char temporaries are reused in a rotating order for each audited field.
               // Only their position in the execute call decides what each one carries.
               GXt_char8 = "Marcas";
               GXt_char7 = "MarcasPaisModelos";
               GXt_char6 = "GtiaVersion";
               GXt_char5 = O683GtiaVersion;
               GXt_char4 = "Version";
               GXt_char3 = StringUtil.Trim( AV13UsrCod);
               GXt_char2 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char1 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A683GtiaVersion, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The null flag is recomputed after the audit call, in case the value changed. A
               // value that is empty after right-trimming, such as "   ", becomes a database null.
               n683GtiaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A683GtiaVersion)) ? true : false);
            }
            if ( StringUtil.StrCmp(A682GtiaTexto, O682GtiaTexto) != 0 )
            {
               GXt_char8 = "Marcas";
               GXt_char7 = "MarcasPaisModelos";
               GXt_char6 = "GtiaTexto";
               GXt_char5 = O682GtiaTexto;
               GXt_char4 = "Texto Garantia";
               GXt_char3 = StringUtil.Trim( AV13UsrCod);
               GXt_char2 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char1 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A682GtiaTexto, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A682GtiaTexto", A682GtiaTexto);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               n682GtiaTexto = (String.IsNullOrEmpty(StringUtil.RTrim( A682GtiaTexto)) ? true : false);
            }
            // Numeric fields are passed as strings built in temporaries, so nothing is pushed back
            // to the client afterwards. The old value is formatted with length 0 and the new one
            // with length 1.
            if ( A681GtiaAdjunto != O681GtiaAdjunto )
            {
               GXt_char8 = "Marcas";
               GXt_char7 = "MarcasPaisModelos";
               GXt_char6 = "GtiaAdjunto";
               GXt_char5 = StringUtil.Str( (decimal)(O681GtiaAdjunto), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0);
               GXt_char3 = "Adjunta II Gtia";
               GXt_char2 = StringUtil.Trim( AV13UsrCod);
               GXt_char1 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char9 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1, ref  GXt_char9) ;
            }
            if ( A800GtiaEstado != O800GtiaEstado )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "GtiaEstado";
               GXt_char6 = StringUtil.Str( (decimal)(O800GtiaEstado), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0);
               GXt_char4 = "Estado";
               GXt_char3 = StringUtil.Trim( AV13UsrCod);
               GXt_char2 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char1 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            }
            // Coupon changes are audited under the label "Codigo Cupon". The null flag is then
            // rebuilt the same way as for the text fields.
            if ( StringUtil.StrCmp(A768Cupones_ID, O768Cupones_ID) != 0 )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "Cupones_ID";
               GXt_char6 = O768Cupones_ID;
               GXt_char5 = "Codigo Cupon";
               GXt_char4 = StringUtil.Trim( AV13UsrCod);
               GXt_char3 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char2 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A768Cupones_ID, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               n768Cupones_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID)) ? true : false);
            }
            if ( StringUtil.StrCmp(A874GtiaTexto2, O874GtiaTexto2) != 0 )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "GtiaTexto2";
               GXt_char6 = O874GtiaTexto2;
               GXt_char5 = "Texto Mantencion";
               GXt_char4 = StringUtil.Trim( AV13UsrCod);
               GXt_char3 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char2 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A874GtiaTexto2, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A874GtiaTexto2", A874GtiaTexto2);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               n874GtiaTexto2 = (String.IsNullOrEmpty(StringUtil.RTrim( A874GtiaTexto2)) ? true : false);
            }
            // GtiaTexto3 and MarcaModeloAlternativo have no audit block here. A change to only
            // those fields writes no audit entry.
            if ( A873GtiaAdjunto2 != O873GtiaAdjunto2 )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "GtiaAdjunto2";
               GXt_char6 = StringUtil.Str( (decimal)(O873GtiaAdjunto2), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0);
               GXt_char4 = "Adjunta III Gtia";
               GXt_char3 = StringUtil.Trim( AV13UsrCod);
               GXt_char2 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A679GtiaModelo);
               GXt_char1 = "MarcasModelos";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            }
            // trnEnded is set only when BeforeComplete0X44 and the earlier steps left AnyError at
            // 0.
            trnEnded = 1;
         }
         else
         {
         }
         // IsModified is cleared on every path, whether or not the save succeeded.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 14 over the models of one brand and country and loads the first GtiaModelo.
      /// RcdFound44 is 1 while a row is available. Callers repeat ScanNext0X44 until it becomes 0,
      /// then call ScanEnd0X44 to release the cursor.
      /// </summary>
      public  void ScanStart0X44( )
      {
         /* Scan By routine */
         /* Using cursor T000X16 */
         pr_default.execute(14, new Object[] {A21MarcaCodigo, A5tbCountry});
         RcdFound44 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound44 = 1;
            A679GtiaModelo = T000X16_A679GtiaModelo[0];
            AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
         }
      }

      /// <summary>
      /// Advances cursor 14 and copies the next GtiaModelo. Status 101 marks the end and leaves
      /// A679GtiaModelo holding the previous value.
      /// </summary>
      protected void ScanNext0X44( )
      {
         /* Scan next routine */
         pr_default.readNext(14);
         RcdFound44 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound44 = 1;
            A679GtiaModelo = T000X16_A679GtiaModelo[0];
            AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
         }
      }

      /// <summary>
      /// Closes cursor 14. This must follow ScanStart0X44 even if the scan stopped early.
      /// </summary>
      protected void ScanEnd0X44( )
      {
         pr_default.close(14);
      }

      /// <summary>
      /// The rule hooks below are empty, but the save paths call them at fixed points. Rules placed
      /// in them can set AnyError to stop the operation.
      /// </summary>
      protected void AfterConfirm0X44( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0X44( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0X44( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0X44( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0X44( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0X44( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets Enabled to 0 on each editable form control. AssignProp sends each change to the
      /// client as the trimmed string "0".
      /// </summary>
      protected void DisableAttributes0X44( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtMarcaCodigo_Enabled = 0;
         AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
         edtMarcaDescripcion_Enabled = 0;
         AssignProp("", false, edtMarcaDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaDescripcion_Enabled), 5, 0), true);
         edtGtiaModelo_Enabled = 0;
         AssignProp("", false, edtGtiaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaModelo_Enabled), 5, 0), true);
         edtGtiaVersion_Enabled = 0;
         AssignProp("", false, edtGtiaVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaVersion_Enabled), 5, 0), true);
         edtMarcaModeloAlternativo_Enabled = 0;
         AssignProp("", false, edtMarcaModeloAlternativo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaModeloAlternativo_Enabled), 5, 0), true);
         cmbGtiaEstado.Enabled = 0;
         AssignProp("", false, cmbGtiaEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGtiaEstado.Enabled), 5, 0), true);
         edtGtiaTexto_Enabled = 0;
         AssignProp("", false, edtGtiaTexto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaTexto_Enabled), 5, 0), true);
         chkGtiaAdjunto.Enabled = 0;
         AssignProp("", false, chkGtiaAdjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkGtiaAdjunto.Enabled), 5, 0), true);
         edtGtiaTexto2_Enabled = 0;
         AssignProp("", false, edtGtiaTexto2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaTexto2_Enabled), 5, 0), true);
         chkGtiaAdjunto2.Enabled = 0;
         AssignProp("", false, chkGtiaAdjunto2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkGtiaAdjunto2.Enabled), 5, 0), true);
         edtGtiaTexto3_Enabled = 0;
         AssignProp("", false, edtGtiaTexto3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaTexto3_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Empty hook.
      /// </summary>
      protected void send_integrity_lvl_hashes0X44( )
      {
      }

      /// <summary>
      /// Empty hook.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty hook. EndLevel0X44 calls it when AnyError is 0.
      /// </summary>
      protected void ConfirmValues0X0( )
      {
      }

      /// <summary>
      /// Writes the page's HTML headers using the form's meta and http-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
      }
   }
}
