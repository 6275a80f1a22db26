/*
 * Drives the save and delete actions of a page that edits one CorreoValreRo record, keyed by
 * tbCountry plus CorreoVIN, and renders the start of that page's HTML. btn_enter and btn_delete
 * choose insert, update or delete from Gx_mode and RcdFound97, then Insert1O97, Update1O97 and
 * delete run the rule hooks, the optimistic concurrency check and a database cursor in a fixed
 * order. Every step tests the shared AnyError flag, so the first failure skips the rest of the
 * write. The A-prefixed fields hold the values being edited and the Z-prefixed fields hold the
 * values first read. CheckOptimisticConcurrency1O97 leaves cursor 0 open, and EndLevel1O97 closes
 * it.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Events;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class correovalrero : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Relies on GetKey1O97 setting RcdFound97 to 1 when a row with the current key exists.
      /// Insert mode always inserts. Otherwise, with a row found: a key edited away from its Z
      /// value is rolled back with a CandidateKeyNotFound error, else the row is deleted or
      /// updated. With no row found: an edited key inserts a new row, an unchanged key in UPD mode
      /// raises GXM_recdeleted, and any other mode inserts.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey1O97 must run first, because every branch below reads RcdFound97.
         GetKey1O97( ) ;
         if ( IsIns( ) )
         {
            // Focus goes to the tbCountry editor before the insert and is cleared if the insert
            // fails. The AssignAttri calls in this method push each changed value to the client.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1O97( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound97 == 1 )
            {
               // Takes this branch when the record was found but the key fields differ from the
               // loaded Z values. Example: loaded with key (AR, V1), the user types V2, so
               // CorreoVIN is put back to V1 and the save fails.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A967CorreoVIN, Z967CorreoVIN) != 0 ) )
               {
                  A5tbCountry = Z5tbCountry;
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  A967CorreoVIN = Z967CorreoVIN;
                  AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update1O97( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A967CorreoVIN, Z967CorreoVIN) != 0 ) )
               {
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1O97( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged and no row exists. In UPD mode this means the row edited
                  // earlier is gone, so the page reports GXM_recdeleted instead of creating it
                  // again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1O97( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         /* End of After Trn */
         AfterTrn( ) ;
         // Runs after every branch. A successful update or delete sets context.nUserReturn to 1.
         // EndLevel1O97 sets it back to 0 whenever AnyError is set, so a failed write leaves it at
         // 0.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = (short)(1);
            }
         }
      }

      /// <summary>
      /// Deletes without checking RcdFound97. It only refuses, with GXM_getbeforedlt, when the key
      /// fields were edited away from the values first loaded, and restores them so the form shows
      /// the record that would have been deleted.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A967CorreoVIN, Z967CorreoVIN) != 0 ) )
         {
            A5tbCountry = Z5tbCountry;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A967CorreoVIN = Z967CorreoVIN;
            AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Does nothing in insert mode. Otherwise it reads the stored row through cursor 0, passing
      /// the current key, and compares it with the Z snapshot. The cursor stays open, and
      /// EndLevel1O97 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency1O97( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001O2 */
            pr_default.execute(0, new Object[] {A5tbCountry, A967CorreoVIN});
            // A cursor status of 103 is reported here as RecordIsLocked, and no field comparison
            // runs.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CorreoValreRo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split into two conditions joined through Gx_longc. Both
               // conditions together ask whether the row is missing (status 101) or any tracked
               // column differs. Dates are compared through ResetTime, so values on the same day
               // with different times count as equal. CorreoCuerpo and CorreoArchivo64 are not
               // compared, so a change to them alone never raises RecordWasChanged.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z968CorreoDe, T001O2_A968CorreoDe[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z969CorreoEnvio ) != DateTimeUtil.ResetTime ( T001O2_A969CorreoEnvio[0] ) ) || ( DateTimeUtil.ResetTime ( Z970CorreoRecibido ) != DateTimeUtil.ResetTime ( T001O2_A970CorreoRecibido[0] ) ) || ( StringUtil.StrCmp(Z971CorreoAsunto, T001O2_A971CorreoAsunto[0]) != 0 ) || ( Z973CorreoAdjuntos != T001O2_A973CorreoAdjuntos[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z974CorreoArchivo, T001O2_A974CorreoArchivo[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z976CorreoCargaFecha ) != DateTimeUtil.ResetTime ( T001O2_A976CorreoCargaFecha[0] ) ) || ( StringUtil.StrCmp(Z977CorreoCargaHora, T001O2_A977CorreoCargaHora[0]) != 0 ) || ( Z978CorreoFolioActa != T001O2_A978CorreoFolioActa[0] ) || ( StringUtil.StrCmp(Z979CorreoEstado, T001O2_A979CorreoEstado[0]) != 0 ) )
               {
                  // Each differing column is written to the log with its old and current value.
                  // Several columns can be logged, but only one RecordWasChanged message is raised
                  // after them.
                  if ( StringUtil.StrCmp(Z968CorreoDe, T001O2_A968CorreoDe[0]) != 0 )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoDe");
                     GXUtil.WriteLogRaw("Old: ",Z968CorreoDe);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A968CorreoDe[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z969CorreoEnvio ) != DateTimeUtil.ResetTime ( T001O2_A969CorreoEnvio[0] ) )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoEnvio");
                     GXUtil.WriteLogRaw("Old: ",Z969CorreoEnvio);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A969CorreoEnvio[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z970CorreoRecibido ) != DateTimeUtil.ResetTime ( T001O2_A970CorreoRecibido[0] ) )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoRecibido");
                     GXUtil.WriteLogRaw("Old: ",Z970CorreoRecibido);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A970CorreoRecibido[0]);
                  }
                  if ( StringUtil.StrCmp(Z971CorreoAsunto, T001O2_A971CorreoAsunto[0]) != 0 )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoAsunto");
                     GXUtil.WriteLogRaw("Old: ",Z971CorreoAsunto);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A971CorreoAsunto[0]);
                  }
                  if ( Z973CorreoAdjuntos != T001O2_A973CorreoAdjuntos[0] )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoAdjuntos");
                     GXUtil.WriteLogRaw("Old: ",Z973CorreoAdjuntos);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A973CorreoAdjuntos[0]);
                  }
                  if ( StringUtil.StrCmp(Z974CorreoArchivo, T001O2_A974CorreoArchivo[0]) != 0 )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoArchivo");
                     GXUtil.WriteLogRaw("Old: ",Z974CorreoArchivo);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A974CorreoArchivo[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z976CorreoCargaFecha ) != DateTimeUtil.ResetTime ( T001O2_A976CorreoCargaFecha[0] ) )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoCargaFecha");
                     GXUtil.WriteLogRaw("Old: ",Z976CorreoCargaFecha);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A976CorreoCargaFecha[0]);
                  }
                  if ( StringUtil.StrCmp(Z977CorreoCargaHora, T001O2_A977CorreoCargaHora[0]) != 0 )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoCargaHora");
                     GXUtil.WriteLogRaw("Old: ",Z977CorreoCargaHora);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A977CorreoCargaHora[0]);
                  }
                  if ( Z978CorreoFolioActa != T001O2_A978CorreoFolioActa[0] )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoFolioActa");
                     GXUtil.WriteLogRaw("Old: ",Z978CorreoFolioActa);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A978CorreoFolioActa[0]);
                  }
                  if ( StringUtil.StrCmp(Z979CorreoEstado, T001O2_A979CorreoEstado[0]) != 0 )
                  {
                     GXUtil.WriteLog("correovalrero:[seudo value changed for attri]"+"CorreoEstado");
                     GXUtil.WriteLogRaw("Old: ",Z979CorreoEstado);
                     GXUtil.WriteLogRaw("Current: ",T001O2_A979CorreoEstado[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CorreoValreRo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs, in order: validation hook, extended-table checks, ZM1O97(0), concurrency check,
      /// AfterConfirm and BeforeInsert hooks, then the INSERT through cursor 8. Each stage runs
      /// only while AnyError is 0. CloseExtendedTableCursors1O97 runs even after a failure. In
      /// insert mode the concurrency check is a no-op, but btn_enter also calls this method in
      /// other modes, and there the check rereads the row.
      /// </summary>
      protected void Insert1O97( )
      {
         BeforeValidate1O97( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1O97( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1O97( 0) ;
            CheckOptimisticConcurrency1O97( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1O97( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1O97( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001O10 */
                     pr_default.execute(8, new Object[] {A967CorreoVIN, n968CorreoDe, A968CorreoDe, n969CorreoEnvio, A969CorreoEnvio, n970CorreoRecibido, A970CorreoRecibido, n971CorreoAsunto, A971CorreoAsunto, n972CorreoCuerpo, A972CorreoCuerpo, n973CorreoAdjuntos, A973CorreoAdjuntos, n974CorreoArchivo, A974CorreoArchivo, n975CorreoArchivo64, A975CorreoArchivo64, n976CorreoCargaFecha, A976CorreoCargaFecha, n977CorreoCargaHora, A977CorreoCargaHora, n978CorreoFolioActa, A978CorreoFolioActa, n979CorreoEstado, A979CorreoEstado, A5tbCountry});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo");
                     // Status 1 is reported as DuplicatePrimaryKey, meaning a row with this
                     // tbCountry and CorreoVIN pair is already stored.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success message text and code are kept in endTrnMsgTxt and
                           // endTrnMsgCod for later display, and ResetCaption1O0 runs only on
                           // success.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption1O0( ) ;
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
            else
            {
               // The concurrency check failed, so Load1O97 is called instead of inserting.
               Load1O97( ) ;
            }
            EndLevel1O97( ) ;
         }
         CloseExtendedTableCursors1O97( ) ;
      }

      /// <summary>
      /// Follows the same stage order as Insert1O97 but does not call ZM1O97. It writes through
      /// cursor 9, with the value pairs first and the key (tbCountry, CorreoVIN) last.
      /// </summary>
      protected void Update1O97( )
      {
         BeforeValidate1O97( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1O97( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1O97( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1O97( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1O97( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001O11 */
                     pr_default.execute(9, new Object[] {n968CorreoDe, A968CorreoDe, n969CorreoEnvio, A969CorreoEnvio, n970CorreoRecibido, A970CorreoRecibido, n971CorreoAsunto, A971CorreoAsunto, n972CorreoCuerpo, A972CorreoCuerpo, n973CorreoAdjuntos, A973CorreoAdjuntos, n974CorreoArchivo, A974CorreoArchivo, n975CorreoArchivo64, A975CorreoArchivo64, n976CorreoCargaFecha, A976CorreoCargaFecha, n977CorreoCargaHora, A977CorreoCargaHora, n978CorreoFolioActa, A978CorreoFolioActa, n979CorreoEstado, A979CorreoEstado, A5tbCountry, A967CorreoVIN});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo");
                     // A status of 103 from the update cursor is reported as RecordIsLocked.
                     // DeferredUpdate1O97 still runs afterwards, and the later AnyError test then
                     // takes the error path.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CorreoValreRo"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1O97( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = (short)(1);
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
            EndLevel1O97( ) ;
         }
         CloseExtendedTableCursors1O97( ) ;
      }

      /// <summary>
      /// Has an empty body, so calling it after the update statement has no effect.
      /// </summary>
      protected void DeferredUpdate1O97( )
      {
      }

      /// <summary>
      /// Unlike insert and update, skips the extended-table checks. It runs the concurrency check,
      /// then OnDeleteControls1O97 (which calls standaloneModal) and the AfterConfirm and
      /// BeforeDelete hooks, then deletes by key through cursor 10.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1O97( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1O97( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1O97( ) ;
            AfterConfirm1O97( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1O97( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001O12 */
                  pr_default.execute(10, new Object[] {A5tbCountry, A967CorreoVIN});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = (short)(1);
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
         // Gx_mode is forced to DLT only while EndLevel1O97 runs, then restored. This makes
         // IsIns() false there, so cursor 0 is closed. Example: if the page came in as INS,
         // EndLevel would otherwise skip that close.
         sMode97 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1O97( ) ;
         Gx_mode = sMode97;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1O97( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends one save or delete. It closes cursor 0, which the concurrency check left open outside
      /// insert mode. On success it runs the BeforeComplete hook and ConfirmValues1O0 and sets
      /// trnEnded to 1. IsModified is always reset.
      /// </summary>
      protected void EndLevel1O97( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1O97( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* After Confirm Rules */
               ConfirmValues1O0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         // On failure, clears context.wjLoc and context.nUserReturn, which undoes a return flag
         // that an earlier step set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads the first row's key into A5tbCountry and A967CorreoVIN.
      /// RcdFound97 stays 0 when the status is 101, that is when no row was returned.
      /// </summary>
      public void ScanStart1O97( )
      {
         /* Using cursor T001O13 */
         pr_default.execute(11);
         RcdFound97 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound97 = 1;
            A5tbCountry = T001O13_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A967CorreoVIN = T001O13_A967CorreoVIN[0];
            AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
         }
      }

      /// <summary>
      /// Advances cursor 11 by one row and copies its key the same way. RcdFound97 drops to 0 when
      /// the cursor is exhausted, so callers loop while it is 1.
      /// </summary>
      protected void ScanNext1O97( )
      {
         pr_default.readNext(11);
         RcdFound97 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound97 = 1;
            A5tbCountry = T001O13_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A967CorreoVIN = T001O13_A967CorreoVIN[0];
            AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
         }
      }

      /// <summary>
      /// Closes cursor 11. Callers must call it after ScanStart1O97 and ScanNext1O97, or the cursor
      /// stays open.
      /// </summary>
      protected void ScanEnd1O97( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Holds no rules. Insert, update and delete call it after a successful concurrency check and
      /// test AnyError right after. A rule added here that sets AnyError stops the write before any
      /// SQL runs.
      /// </summary>
      protected void AfterConfirm1O97( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Holds no rules. Insert1O97 checks AnyError after this call. If a rule here sets it, the
      /// insert is skipped and GXM_unexp is reported.
      /// </summary>
      protected void BeforeInsert1O97( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1O97( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1O97( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1O97( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1O97( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every field on the form read-only. Each Enabled value is set to 0 and sent to the
      /// client as text: LTrimStr with width 5 and no decimals turns 0 into "0". The CorreoCuerpo
      /// editor is the exception and takes a boolean, sent through BoolToStr.
      /// </summary>
      protected void DisableAttributes1O97( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtCorreoVIN_Enabled = 0;
         AssignProp("", false, edtCorreoVIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoVIN_Enabled), 5, 0), true);
         edtCorreoDe_Enabled = 0;
         AssignProp("", false, edtCorreoDe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoDe_Enabled), 5, 0), true);
         edtCorreoEnvio_Enabled = 0;
         AssignProp("", false, edtCorreoEnvio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoEnvio_Enabled), 5, 0), true);
         edtCorreoRecibido_Enabled = 0;
         AssignProp("", false, edtCorreoRecibido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoRecibido_Enabled), 5, 0), true);
         edtCorreoAsunto_Enabled = 0;
         AssignProp("", false, edtCorreoAsunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoAsunto_Enabled), 5, 0), true);
         edtCorreoAdjuntos_Enabled = 0;
         AssignProp("", false, edtCorreoAdjuntos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoAdjuntos_Enabled), 5, 0), true);
         edtCorreoArchivo_Enabled = 0;
         AssignProp("", false, edtCorreoArchivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoArchivo_Enabled), 5, 0), true);
         edtCorreoCargaFecha_Enabled = 0;
         AssignProp("", false, edtCorreoCargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoCargaFecha_Enabled), 5, 0), true);
         edtCorreoCargaHora_Enabled = 0;
         AssignProp("", false, edtCorreoCargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoCargaHora_Enabled), 5, 0), true);
         edtCorreoFolioActa_Enabled = 0;
         AssignProp("", false, edtCorreoFolioActa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoFolioActa_Enabled), 5, 0), true);
         cmbCorreoEstado.Enabled = 0;
         AssignProp("", false, cmbCorreoEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreoEstado.Enabled), 5, 0), true);
         Correocuerpo_Enabled = (bool)(false);
         AssignProp("", false, Correocuerpo_Internalname, "Enabled", StringUtil.BoolToStr( Correocuerpo_Enabled), true);
      }

      /// <summary>
      /// Has an empty body, as do assign_properties_default and ConfirmValues1O0 below.
      /// EndLevel1O97 calls ConfirmValues1O0 on success, so that call currently does nothing.
      /// </summary>
      protected void send_integrity_lvl_hashes1O97( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1O0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// In a SPA request, output is switched on only around the title and the later script block
      /// and switched off again, so the other head content is not written to the response.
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
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.CloseStyles();
         // json2.js is added only for browser type 1 or 5 reporting version "7.0". The script URLs
         // carry a build number or the cache invalidation token as a query string, so a new value
         // makes the browser fetch them again.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("CKEditor/ckeditor/ckeditor.js", "", false, true);
         context.AddJavascriptSource("CKEditor/CKEditorRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body starts with opacity 0, and a Form background image is added only when its
         // trimmed name is not empty.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. The URL carries AV7tbCountry, AV8CorreoVIN and
         // Gx_mode, each right-trimmed and URL-encoded, so the next request has the same key and
         // mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+" action=\""+formatLink("correovalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8CorreoVIN)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CorreoVIN","Gx_mode"}) +"\">") ;
         // The hidden _EventName, _EventGridId and _EventRowId fields start empty. The disabled
         // submit input is wrapped in a zero-height div, so it takes no space on the page.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Saves whether JavaScript output was enabled before SPA requests turn it off, so the
         // setting can be restored from toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

   }

}
