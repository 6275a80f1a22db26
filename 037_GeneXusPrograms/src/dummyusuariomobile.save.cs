/*
 * Runs the database side of the MobileUsuario record screen: inserting, updating and deleting rows
 * keyed by A37MUsrCod, and scanning those keys. Insert0O32, Update0O32 and delete run the same
 * chain of steps: validation hooks, an optimistic-concurrency check against the stored row, the
 * SQL cursor, then EndLevel0O32. The steps share state through AnyError; once any step sets it to
 * 1, the later steps are skipped. CheckOptimisticConcurrency0O32 leaves cursor 0 open, and
 * EndLevel0O32 closes it. The scan methods must run in the order ScanStart0O32, ScanNext0O32
 * repeatedly, then ScanEnd0O32.
 */
using System;
using System.Xml.XPath;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Principal;
using GeneXus.Reports;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class dummyusuariomobile : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the stored row and compares each column with its Z-prefixed value, the value as
      /// first loaded. Any difference sets AnyError to 1, so the caller does not overwrite changes
      /// someone else made in between. For example, if Z86MUsrEst is 1 and the stored MUsrEst is
      /// now 2, the MUsrEst difference is logged and "RecordWasChanged" is reported.
      /// </summary>
      protected void CheckOptimisticConcurrency0O32( )
      {
         // Insert mode has no earlier row to compare with, so the whole check is skipped and
         // cursor 0 is not opened.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000O2 */
            pr_default.execute(0, new Object[] {A37MUsrCod});
            // Status 103 is the lock status; the check stops there and compares nothing.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileUsuario"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparisons are spread over several conditions that all feed Gx_longc; the
               // last condition decides whether the row counts as changed.
               Gx_longc = false;
               // Status 101 means the row was not found, which counts as a change as well.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z88MUsrName, T000O2_A88MUsrName[0]) != 0 ) || ( Z95MUsrRut != T000O2_A95MUsrRut[0] ) || ( StringUtil.StrCmp(Z602MUsrDv, T000O2_A602MUsrDv[0]) != 0 ) || ( StringUtil.StrCmp(Z84MUsrEmail, T000O2_A84MUsrEmail[0]) != 0 ) || ( Z86MUsrEst != T000O2_A86MUsrEst[0] ) )
               {
                  Gx_longc = true;
               }
               // The DateTimeUtil.ResetTime comparisons look only at the day, so 09:00 and 17:00
               // on the same date count as equal.
               if ( ! Gx_longc && (Z594MUsrConect != T000O2_A594MUsrConect[0]) || ( StringUtil.StrCmp(Z600MUsrDispoId, T000O2_A600MUsrDispoId[0]) != 0 ) || ( StringUtil.StrCmp(Z599MUsrDipoName, T000O2_A599MUsrDipoName[0]) != 0 ) || ( StringUtil.StrCmp(Z601MUsrDispoOS, T000O2_A601MUsrDispoOS[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z595MUsrCreacion) != DateTimeUtil.ResetTime(T000O2_A595MUsrCreacion[0]) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z85MUsrUltCon != T000O2_A85MUsrUltCon[0] ) || ( StringUtil.StrCmp(Z90MUsrxPass, T000O2_A90MUsrxPass[0]) != 0 ) || ( StringUtil.StrCmp(Z91MUsrxClave, T000O2_A91MUsrxClave[0]) != 0 ) || ( StringUtil.StrCmp(Z89MUsrPerfil, T000O2_A89MUsrPerfil[0]) != 0 ) || ( StringUtil.StrCmp(Z603MUsrFono, T000O2_A603MUsrFono[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z92MUsrComa, T000O2_A92MUsrComa[0]) != 0 ) || ( Z87MUsrCambiar != T000O2_A87MUsrCambiar[0] ) || ( StringUtil.StrCmp(Z604MUsrLocal, T000O2_A604MUsrLocal[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z608MUsrVinculacion) != DateTimeUtil.ResetTime(T000O2_A608MUsrVinculacion[0]) ) || ( DateTimeUtil.ResetTime(Z598MUsrDesvinculacion) != DateTimeUtil.ResetTime(T000O2_A598MUsrDesvinculacion[0]) ) )
               {
                  Gx_longc = true;
               }
               // Logs each differing column separately, so the log shows exactly which attributes
               // another session changed.
               if ( Gx_longc || ( StringUtil.StrCmp(Z607MUsrTipo, T000O2_A607MUsrTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z5tbCountry, T000O2_A5tbCountry[0]) != 0 ) || ( Z26CODIGOAGENTE != T000O2_A26CODIGOAGENTE[0] ) || ( StringUtil.StrCmp(Z27AgenteLocalId, T000O2_A27AgenteLocalId[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z88MUsrName, T000O2_A88MUsrName[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrName");
                     GXUtil.WriteLogRaw("Old: ",Z88MUsrName);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A88MUsrName[0]);
                  }
                  if ( Z95MUsrRut != T000O2_A95MUsrRut[0] )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrRut");
                     GXUtil.WriteLogRaw("Old: ",Z95MUsrRut);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A95MUsrRut[0]);
                  }
                  if ( StringUtil.StrCmp(Z602MUsrDv, T000O2_A602MUsrDv[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrDv");
                     GXUtil.WriteLogRaw("Old: ",Z602MUsrDv);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A602MUsrDv[0]);
                  }
                  if ( StringUtil.StrCmp(Z84MUsrEmail, T000O2_A84MUsrEmail[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrEmail");
                     GXUtil.WriteLogRaw("Old: ",Z84MUsrEmail);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A84MUsrEmail[0]);
                  }
                  if ( Z86MUsrEst != T000O2_A86MUsrEst[0] )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrEst");
                     GXUtil.WriteLogRaw("Old: ",Z86MUsrEst);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A86MUsrEst[0]);
                  }
                  if ( Z594MUsrConect != T000O2_A594MUsrConect[0] )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrConect");
                     GXUtil.WriteLogRaw("Old: ",Z594MUsrConect);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A594MUsrConect[0]);
                  }
                  if ( StringUtil.StrCmp(Z600MUsrDispoId, T000O2_A600MUsrDispoId[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrDispoId");
                     GXUtil.WriteLogRaw("Old: ",Z600MUsrDispoId);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A600MUsrDispoId[0]);
                  }
                  if ( StringUtil.StrCmp(Z599MUsrDipoName, T000O2_A599MUsrDipoName[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrDipoName");
                     GXUtil.WriteLogRaw("Old: ",Z599MUsrDipoName);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A599MUsrDipoName[0]);
                  }
                  if ( StringUtil.StrCmp(Z601MUsrDispoOS, T000O2_A601MUsrDispoOS[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrDispoOS");
                     GXUtil.WriteLogRaw("Old: ",Z601MUsrDispoOS);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A601MUsrDispoOS[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z595MUsrCreacion) != DateTimeUtil.ResetTime(T000O2_A595MUsrCreacion[0]) )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrCreacion");
                     GXUtil.WriteLogRaw("Old: ",Z595MUsrCreacion);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A595MUsrCreacion[0]);
                  }
                  if ( Z85MUsrUltCon != T000O2_A85MUsrUltCon[0] )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrUltCon");
                     GXUtil.WriteLogRaw("Old: ",Z85MUsrUltCon);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A85MUsrUltCon[0]);
                  }
                  // For MUsrxPass and MUsrxClave only the attribute name is logged; their old and
                  // current values are never written.
                  if ( StringUtil.StrCmp(Z90MUsrxPass, T000O2_A90MUsrxPass[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrxPass");
                  }
                  if ( StringUtil.StrCmp(Z91MUsrxClave, T000O2_A91MUsrxClave[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrxClave");
                  }
                  if ( StringUtil.StrCmp(Z89MUsrPerfil, T000O2_A89MUsrPerfil[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrPerfil");
                     GXUtil.WriteLogRaw("Old: ",Z89MUsrPerfil);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A89MUsrPerfil[0]);
                  }
                  if ( StringUtil.StrCmp(Z603MUsrFono, T000O2_A603MUsrFono[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrFono");
                     GXUtil.WriteLogRaw("Old: ",Z603MUsrFono);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A603MUsrFono[0]);
                  }
                  if ( StringUtil.StrCmp(Z92MUsrComa, T000O2_A92MUsrComa[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrComa");
                     GXUtil.WriteLogRaw("Old: ",Z92MUsrComa);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A92MUsrComa[0]);
                  }
                  if ( Z87MUsrCambiar != T000O2_A87MUsrCambiar[0] )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrCambiar");
                     GXUtil.WriteLogRaw("Old: ",Z87MUsrCambiar);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A87MUsrCambiar[0]);
                  }
                  if ( StringUtil.StrCmp(Z604MUsrLocal, T000O2_A604MUsrLocal[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrLocal");
                     GXUtil.WriteLogRaw("Old: ",Z604MUsrLocal);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A604MUsrLocal[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z608MUsrVinculacion) != DateTimeUtil.ResetTime(T000O2_A608MUsrVinculacion[0]) )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrVinculacion");
                     GXUtil.WriteLogRaw("Old: ",Z608MUsrVinculacion);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A608MUsrVinculacion[0]);
                  }
                  if ( DateTimeUtil.ResetTime(Z598MUsrDesvinculacion) != DateTimeUtil.ResetTime(T000O2_A598MUsrDesvinculacion[0]) )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrDesvinculacion");
                     GXUtil.WriteLogRaw("Old: ",Z598MUsrDesvinculacion);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A598MUsrDesvinculacion[0]);
                  }
                  if ( StringUtil.StrCmp(Z607MUsrTipo, T000O2_A607MUsrTipo[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]MUsrTipo");
                     GXUtil.WriteLogRaw("Old: ",Z607MUsrTipo);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A607MUsrTipo[0]);
                  }
                  if ( StringUtil.StrCmp(Z5tbCountry, T000O2_A5tbCountry[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]tbCountry");
                     GXUtil.WriteLogRaw("Old: ",Z5tbCountry);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A5tbCountry[0]);
                  }
                  if ( Z26CODIGOAGENTE != T000O2_A26CODIGOAGENTE[0] )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]CODIGOAGENTE");
                     GXUtil.WriteLogRaw("Old: ",Z26CODIGOAGENTE);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A26CODIGOAGENTE[0]);
                  }
                  if ( StringUtil.StrCmp(Z27AgenteLocalId, T000O2_A27AgenteLocalId[0]) != 0 )
                  {
                     GXUtil.WriteLog("dummyusuariomobile:[seudo value changed for attri]AgenteLocalId");
                     GXUtil.WriteLogRaw("Old: ",Z27AgenteLocalId);
                     GXUtil.WriteLogRaw("Current: ",T000O2_A27AgenteLocalId[0]);
                  }
                  // Set only after every differing column has been logged, so one conflict logs
                  // every changed attribute.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MobileUsuario"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts the row in the A-prefixed fields, as long as validation, the extended-table checks
      /// and every hook leave AnyError at 0. The extended-table cursors are always closed at the
      /// end, even after a failure.
      /// </summary>
      protected void Insert0O32( )
      {
         BeforeValidate0O32( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0O32( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0O32 runs with argument 0 before the concurrency check; that call returns at once
            // in insert mode.
            ZM0O32( 0) ;
            CheckOptimisticConcurrency0O32( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0O32( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0O32( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000O14 */
                     pr_default.execute(12, new Object[] {A37MUsrCod, n88MUsrName, A88MUsrName, n95MUsrRut, A95MUsrRut, n602MUsrDv, A602MUsrDv, n84MUsrEmail, A84MUsrEmail, n86MUsrEst, A86MUsrEst, n594MUsrConect, A594MUsrConect, n600MUsrDispoId, A600MUsrDispoId, n599MUsrDipoName, A599MUsrDipoName, n601MUsrDispoOS, A601MUsrDispoOS, n595MUsrCreacion, A595MUsrCreacion, n85MUsrUltCon, A85MUsrUltCon, n90MUsrxPass, A90MUsrxPass, n91MUsrxClave, A91MUsrxClave, n89MUsrPerfil, A89MUsrPerfil, n603MUsrFono, A603MUsrFono, n92MUsrComa, A92MUsrComa, n87MUsrCambiar, A87MUsrCambiar, n604MUsrLocal, A604MUsrLocal, n608MUsrVinculacion, A608MUsrVinculacion, n598MUsrDesvinculacion, A598MUsrDesvinculacion, n607MUsrTipo, A607MUsrTipo, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
                     // The insert cursor is closed at once, and its status is read afterwards.
                     pr_default.close(12);
                     // Marks the MobileUsuario table as updated in the smart cache, so cached
                     // query results for it are no longer reused.
                     pr_default.SmartCacheProvider.SetUpdated("MobileUsuario");
                     // Status 1 after the insert is reported as a duplicate primary key, meaning a
                     // row with this A37MUsrCod already exists.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0O0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // This branch runs when BeforeInsert0O32 set AnyError; the generic
                     // unexpected-error message is added on top.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached only if the concurrency check set AnyError; Load0O32 then reloads the
               // record.
               Load0O32( ) ;
            }
            // EndLevel0O32 runs whether or not the insert succeeded, as long as validation passed.
            // It closes the level and resets IsModified.
            EndLevel0O32( ) ;
         }
         CloseExtendedTableCursors0O32( ) ;
      }

      /// <summary>
      /// Writes every non-key column of the row whose key is A37MUsrCod. It passes the same
      /// null-flag and value pairs as the insert, with the key last.
      /// </summary>
      protected void Update0O32( )
      {
         BeforeValidate0O32( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0O32( ) ;
         }
         if ( AnyError == 0 )
         {
            // Unlike insert, the check here opens cursor 0 and can reject the update with
            // RecordIsLocked or RecordWasChanged.
            CheckOptimisticConcurrency0O32( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0O32( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0O32( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000O15 */
                     pr_default.execute(13, new Object[] {n88MUsrName, A88MUsrName, n95MUsrRut, A95MUsrRut, n602MUsrDv, A602MUsrDv, n84MUsrEmail, A84MUsrEmail, n86MUsrEst, A86MUsrEst, n594MUsrConect, A594MUsrConect, n600MUsrDispoId, A600MUsrDispoId, n599MUsrDipoName, A599MUsrDipoName, n601MUsrDispoOS, A601MUsrDispoOS, n595MUsrCreacion, A595MUsrCreacion, n85MUsrUltCon, A85MUsrUltCon, n90MUsrxPass, A90MUsrxPass, n91MUsrxClave, A91MUsrxClave, n89MUsrPerfil, A89MUsrPerfil, n603MUsrFono, A603MUsrFono, n92MUsrComa, A92MUsrComa, n87MUsrCambiar, A87MUsrCambiar, n604MUsrLocal, A604MUsrLocal, n608MUsrVinculacion, A608MUsrVinculacion, n598MUsrDesvinculacion, A598MUsrDesvinculacion, n607MUsrTipo, A607MUsrTipo, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A37MUsrCod});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("MobileUsuario");
                     // The update also reports a lock if the row is locked when it is written.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileUsuario"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0O32 is empty; it runs between the update and the success
                     // check.
                     DeferredUpdate0O32( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row by its key after a successful update.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption0O0( ) ;
                        }
                     }
                     else
                     {
                        // Any error left after the update, such as the lock status, adds the
                        // generic unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0O32( ) ;
         }
         CloseExtendedTableCursors0O32( ) ;
      }

      protected void DeferredUpdate0O32( )
      {
      }

      /// <summary>
      /// Deletes the current row, unless a MobileUsuarioTipoAcceso row still refers to it. After a
      /// successful delete, the screen moves on to the next record or clears itself.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0O32( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0O32( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs the referencing-row check only when the concurrency check passed; a failure
            // stops the delete through AnyError.
            OnDeleteControls0O32( ) ;
            AfterConfirm0O32( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0O32( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000O16 */
                  pr_default.execute(14, new Object[] {A37MUsrCod});
                  // The delete cursor is closed at once, and the smart cache entry for
                  // MobileUsuario is invalidated as with insert and update.
                  pr_default.close(14);
                  pr_default.SmartCacheProvider.SetUpdated("MobileUsuario");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                     if ( AnyError == 0 )
                     {
                        // Moves on to the next record after the delete; RcdFound32 tells whether
                        // one was found.
                        move_next( ) ;
                        // If no further record exists, InitAll0O32 clears every field; otherwise
                        // that record is read in by its key.
                        if ( RcdFound32 == 0 )
                        {
                           InitAll0O32( ) ;
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                        }
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption0O0( ) ;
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
         // Gx_mode is set to "DLT" only for EndLevel0O32 and then restored. AssignAttri sends each
         // change to the client, so the screen stays in the mode it was in.
         sMode32 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0O32( ) ;
         Gx_mode = sMode32;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Makes sure no MobileUsuarioTipoAcceso row refers to A37MUsrCod, so no row referencing this
      /// record is left without its MobileUsuario row.
      /// </summary>
      protected void OnDeleteControls0O32( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000O17 */
            pr_default.execute(15, new Object[] {A37MUsrCod});
            // Any status other than 101 means at least one referencing row exists, which blocks
            // the delete.
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"MobileUsuarioTipoAcceso"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Cursor 15 is closed only if standaloneModal left AnyError at 0, since only then was
            // it opened.
            pr_default.close(15);
         }
      }

      /// <summary>
      /// Ends a transaction level for insert, update and delete, and releases what the concurrency
      /// check opened.
      /// </summary>
      protected void EndLevel0O32( )
      {
         // Closes cursor 0, which CheckOptimisticConcurrency0O32 opens outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0O32( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Save values for previous() function. */
            if ( AnyError == 0 )
            {
               // ConfirmValues0O0 runs and trnEnded is set only when there is no error.
               ConfirmValues0O0( ) ;
            }
            trnEnded = 1;
         }
         // IsModified is cleared even after an error.
         IsModified = 0;
         // On error, context.wjLoc and context.nUserReturn are cleared, so no redirect or return
         // to the caller follows.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 16 and loads the first key, if any, into A37MUsrCod. RcdFound32 is 1 when a
      /// row was read and 0 at end of data (status 101).
      /// </summary>
      public void ScanStart0O32( )
      {
         /* Using cursor T000O18 */
         pr_default.execute(16);
         // RcdFound32 is cleared before reading, so a caller never sees a flag left over from an
         // earlier scan.
         RcdFound32 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound32 = 1;
            A37MUsrCod = T000O18_A37MUsrCod[0];
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
         }
      }

      /// <summary>
      /// Reads the next row from cursor 16, which ScanStart0O32 must have opened. On status 101,
      /// RcdFound32 is 0 and A37MUsrCod keeps its last value.
      /// </summary>
      protected void ScanNext0O32( )
      {
         pr_default.readNext(16);
         RcdFound32 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound32 = 1;
            A37MUsrCod = T000O18_A37MUsrCod[0];
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
         }
      }

      /// <summary>
      /// Closes cursor 16; called once scanning is finished.
      /// </summary>
      protected void ScanEnd0O32( )
      {
         pr_default.close(16);
      }

      /// <summary>
      /// Empty hook called after confirmation in insert, update and delete; code added here can
      /// stop the operation by setting AnyError.
      /// </summary>
      protected void AfterConfirm0O32( )
      {
      }

      protected void BeforeInsert0O32( )
      {
      }

      protected void BeforeUpdate0O32( )
      {
      }

      protected void BeforeDelete0O32( )
      {
      }

      protected void BeforeComplete0O32( )
      {
      }

      /// <summary>
      /// Empty hook called first by insert, update and delete; an error set here skips all database
      /// work.
      /// </summary>
      protected void BeforeValidate0O32( )
      {
      }
   }
}
