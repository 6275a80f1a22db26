/*
 * Saves ERPUsuario records keyed by A5tbCountry and A36UsrCod. Insert0F22, Update0F22 and delete
 * each run the rule hooks, an optimistic concurrency check, a database cursor, the nested grid
 * level and EndLevel0F22, and they skip later stages once AnyError becomes nonzero.
 * CheckOptimisticConcurrency0F22 reads the stored row through cursor 2 and reports a lock or a
 * change; that cursor stays open until EndLevel0F22 closes it. ProcessNestedLevel0F48 applies the
 * child rows of grid 81 and sets Gx_mode for each row, so ProcessLevel0F22 saves and restores the
 * parent mode around it. EndLevel0F22 then writes an audit entry through pauditoria for each
 * audited field that changed.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.HtmlControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System.Web.Services;
using GeneXus.WebControls;
using System.Web;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class erpusuario : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Delete button handler. It deletes only when the key on screen still matches the Z key
      /// values; otherwise the user has to fetch the record first.
      /// </summary>
      protected void btn_delete( )
      {
         // If either key field differs from its Z copy, the form shows a key other than the one
         // last loaded. The key is reset to the Z values, the "get before delete" message is
         // attached to the TBCOUNTRY control, and focus returns there.
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A36UsrCod, Z36UsrCod) != 0 ) )
         {
            A5tbCountry = Z5tbCountry;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A36UsrCod = Z36UsrCod;
            n36UsrCod = false;
            AssignAttri("", false, "A36UsrCod", A36UsrCod);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // delete() reports its own failures through AnyError and the message list. AfterTrn
            // runs whether or not the delete succeeded, and focus moves to the user code field.
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtUsrCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Compares the stored row with the Z values to detect a concurrent change. Nothing is
      /// checked in insert mode. On a conflict it adds a message and sets AnyError to 1. Cursor 2
      /// is left open here, and EndLevel0F22 closes it under the same !IsIns() condition.
      /// </summary>
      protected void CheckOptimisticConcurrency0F22( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000F4 */
            pr_default.execute(2, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
            // Status 103 from cursor 2 is reported as a locked record, and no field comparison is
            // made in that case.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuario"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result of the first five comparisons into the second
               // condition, so together the two tests cover all ten fields. Status 101, meaning
               // the row was not found, also counts as changed.
               Gx_longc = false;
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z59UsrName, T000F4_A59UsrName[0]) != 0 ) || ( StringUtil.StrCmp(Z61UsrEMail, T000F4_A61UsrEMail[0]) != 0 ) || ( Z60UsrEst != T000F4_A60UsrEst[0] ) || ( StringUtil.StrCmp(Z67UsrXPss, T000F4_A67UsrXPss[0]) != 0 ) || ( StringUtil.StrCmp(Z68UsrxClave, T000F4_A68UsrxClave[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Dates are compared after ResetTime, so only the day counts. A Z value of 10:00
               // and a stored value of 15:30 on the same day pass, but any difference in the day
               // is a conflict.
               if ( (Gx_longc||( StringUtil.StrCmp(Z62UsrPerfil, T000F4_A62UsrPerfil[0]) != 0 ) || ( StringUtil.StrCmp(Z501UsrFono, T000F4_A501UsrFono[0]) != 0 ) || ( StringUtil.StrCmp(Z500UsrUserCoreCodigo, T000F4_A500UsrUserCoreCodigo[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z66UsrFechaUltAcceso ) != DateTimeUtil.ResetTime( T000F4_A66UsrFechaUltAcceso[0] ) ) || ( DateTimeUtil.ResetTime ( Z496UsrFechaActAcceso ) != DateTimeUtil.ResetTime( T000F4_A496UsrFechaActAcceso[0] ) )) )
               {
                  // Each differing field is logged by name, followed by its old and current
                  // values; the same pattern repeats for every field below.
                  if ( StringUtil.StrCmp(Z59UsrName, T000F4_A59UsrName[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrName");
                     GXUtil.WriteLogRaw("Old: ",Z59UsrName);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A59UsrName[0]);
                  }
                  if ( StringUtil.StrCmp(Z61UsrEMail, T000F4_A61UsrEMail[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrEMail");
                     GXUtil.WriteLogRaw("Old: ",Z61UsrEMail);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A61UsrEMail[0]);
                  }
                  if ( Z60UsrEst != T000F4_A60UsrEst[0] )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrEst");
                     GXUtil.WriteLogRaw("Old: ",Z60UsrEst);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A60UsrEst[0]);
                  }
                  // For UsrXPss and UsrxClave only the field name is logged. Their values are
                  // never written to the log.
                  if ( StringUtil.StrCmp(Z67UsrXPss, T000F4_A67UsrXPss[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrXPss");
                  }
                  if ( StringUtil.StrCmp(Z68UsrxClave, T000F4_A68UsrxClave[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrxClave");
                  }
                  if ( StringUtil.StrCmp(Z62UsrPerfil, T000F4_A62UsrPerfil[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrPerfil");
                     GXUtil.WriteLogRaw("Old: ",Z62UsrPerfil);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A62UsrPerfil[0]);
                  }
                  if ( StringUtil.StrCmp(Z501UsrFono, T000F4_A501UsrFono[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrFono");
                     GXUtil.WriteLogRaw("Old: ",Z501UsrFono);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A501UsrFono[0]);
                  }
                  if ( StringUtil.StrCmp(Z500UsrUserCoreCodigo, T000F4_A500UsrUserCoreCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrUserCoreCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z500UsrUserCoreCodigo);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A500UsrUserCoreCodigo[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z66UsrFechaUltAcceso ) != DateTimeUtil.ResetTime( T000F4_A66UsrFechaUltAcceso[0] ) )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrFechaUltAcceso");
                     GXUtil.WriteLogRaw("Old: ",Z66UsrFechaUltAcceso);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A66UsrFechaUltAcceso[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z496UsrFechaActAcceso ) != DateTimeUtil.ResetTime( T000F4_A496UsrFechaActAcceso[0] ) )
                  {
                     GXUtil.WriteLog("erpusuario:[seudo value changed for attri]"+"UsrFechaActAcceso");
                     GXUtil.WriteLogRaw("Old: ",Z496UsrFechaActAcceso);
                     GXUtil.WriteLogRaw("Current: ",T000F4_A496UsrFechaActAcceso[0]);
                  }
                  // After all differing fields are logged, a single "was changed" message is
                  // raised for the whole record, and the method returns.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPUsuario"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert path. Each stage runs only while AnyError is still 0, and ZM0F22(0) sits between
      /// the extended table check and the concurrency check. If the concurrency check fails,
      /// Load0F22 reloads the record. EndLevel0F22 runs whenever validation passed.
      /// CloseExtendedTableCursors0F22 runs on every path, including errors.
      /// </summary>
      protected void Insert0F22( )
      {
         BeforeValidate0F22( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F22( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0F22( 0) ;
            CheckOptimisticConcurrency0F22( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F22( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0F22( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F22 */
                     pr_default.execute(10, new Object[] {n36UsrCod, A36UsrCod, n59UsrName, A59UsrName, n61UsrEMail, A61UsrEMail, n60UsrEst, A60UsrEst, n67UsrXPss, A67UsrXPss, n68UsrxClave, A68UsrxClave, n62UsrPerfil, A62UsrPerfil, n501UsrFono, A501UsrFono, n500UsrUserCoreCodigo, A500UsrUserCoreCodigo, n66UsrFechaUltAcceso, A66UsrFechaUltAcceso, n496UsrFechaActAcceso, A496UsrFechaActAcceso, A5tbCountry});
                     // Cursor 10 received each nullable field as a null flag followed by its
                     // value, with A5tbCountry last and no flag. The ERPUsuario cache is marked as
                     // updated right after the close and before the status is checked, so a failed
                     // insert also marks it.
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("ERPUsuario");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        /* End of After( insert) rules */
                        if ( AnyError == 0 )
                        {
                           // Child grid rows are saved only after the parent row is inserted
                           // without error, so parent rows always exist before their children.
                           ProcessLevel0F22( ) ;
                           if ( AnyError == 0 )
                           {
                              // The success text and code are kept in endTrnMsgTxt and
                              // endTrnMsgCod for the end of the transaction.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption0F0( ) ;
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
            else
            {
               Load0F22( ) ;
            }
            EndLevel0F22( ) ;
         }
         CloseExtendedTableCursors0F22( ) ;
      }

      /// <summary>
      /// Update path. It is staged like Insert0F22, but it has no ZM0F22 call and does not reload
      /// when the concurrency check fails. EndLevel0F22 still runs whenever validation passed.
      /// </summary>
      protected void Update0F22( )
      {
         BeforeValidate0F22( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F22( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F22( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F22( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0F22( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F23 */
                     pr_default.execute(11, new Object[] {n59UsrName, A59UsrName, n61UsrEMail, A61UsrEMail, n60UsrEst, A60UsrEst, n67UsrXPss, A67UsrXPss, n68UsrxClave, A68UsrxClave, n62UsrPerfil, A62UsrPerfil, n501UsrFono, A501UsrFono, n500UsrUserCoreCodigo, A500UsrUserCoreCodigo, n66UsrFechaUltAcceso, A66UsrFechaUltAcceso, n496UsrFechaActAcceso, A496UsrFechaActAcceso, A5tbCountry, n36UsrCod, A36UsrCod});
                     // Cursor 11 took the non-key fields first and the three key values last. The
                     // key itself is not among the values being written. Status 103 is reported as
                     // a locked record.
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("ERPUsuario");
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuario"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // This hook is empty. It is called even after a lock error, and the AnyError
                     // test that follows decides whether the nested level is processed.
                     DeferredUpdate0F22( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0F22( ) ;
                           if ( AnyError == 0 )
                           {
                              // nUserReturn is set to 1 only in update or delete mode, and only
                              // after both the parent and the child rows were saved without error.
                              if ( ( IsUpd() || IsDlt( ) ) && ( AnyError == 0 ) )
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
            EndLevel0F22( ) ;
         }
         CloseExtendedTableCursors0F22( ) ;
      }

      /// <summary>
      /// Empty hook, called from Update0F22 right after the update cursor.
      /// </summary>
      protected void DeferredUpdate0F22( )
      {
      }

      /// <summary>
      /// Delete path. The concurrency check runs first, then the reference checks, then the rule
      /// hooks. After that every child row is deleted, and the parent row is deleted last.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0F22( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F22( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0F22 reports referencing records through AnyError. AfterConfirm0F22
            // is still called when a reference was found, but BeforeDelete0F22 and all deletion
            // wait for AnyError to be 0.
            OnDeleteControls0F22( ) ;
            AfterConfirm0F22( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0F22( ) ;
               if ( AnyError == 0 )
               {
                  // Each child row of level 48 is read by key and deleted. The loop stops when
                  // ScanNext0F48 leaves RcdFound48 at 0, and ScanEnd0F48 then closes the scan.
                  ScanStart0F48( ) ;
                  while ( RcdFound48 != 0 )
                  {
                     getByPrimaryKey0F48( ) ;
                     Delete0F48( ) ;
                     ScanNext0F48( ) ;
                  }
                  ScanEnd0F48( ) ;
                  // If deleting any child failed, the parent row is kept.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F24 */
                     pr_default.execute(12, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
                     // Cursor 12 removed the parent row by its key, and the ERPUsuario cache is
                     // marked as updated.
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("ERPUsuario");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
                        if ( AnyError == 0 )
                        {
                           if ( ( IsUpd() || IsDlt( ) ) && ( AnyError == 0 ) )
                           {
                              context.nUserReturn = 1;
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
         }
         // Gx_mode is forced to "DLT" only while EndLevel0F22 runs, so the audit calls there
         // receive DLT as their mode argument. The previous mode is restored afterwards and sent
         // to the client again.
         sMode22 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0F22( ) ;
         Gx_mode = sMode22;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refuses deletion when other records refer to this user. Two cursors are queried with the
      /// same key, and any status other than 101 means at least one referencing row exists. Both
      /// checks run whenever standaloneModal leaves AnyError at 0, so both messages can appear
      /// together.
      /// </summary>
      protected void OnDeleteControls0F22( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000F25 */
            pr_default.execute(13, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Carga Car Advisor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor T000F26 */
            pr_default.execute(14, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"ERPUsuarioTipo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
         }
      }

      /// <summary>
      /// Applies every row of grid 81. The loop does not advance nGXsfl_81_idx itself, so
      /// ReadRow0F48 has to move it forward or the loop never ends. A row that neither exists nor
      /// was modified is skipped, but its post values are still rewritten.
      /// </summary>
      protected void ProcessNestedLevel0F48( )
      {
         nGXsfl_81_idx = 0;
         while ( nGXsfl_81_idx < nRC_GXsfl_81 )
         {
            ReadRow0F48( ) ;
            if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
            {
               standaloneNotModal0F48( ) ;
               GetKey0F48( ) ;
               // Decision per row. A new, undeleted row is inserted. A found row that is both
               // existing and deleted is deleted. A found existing row is updated. For example,
               // with exists=0, deleted=1 and found=0, no branch acts, so a row added and then
               // removed again is simply dropped.
               if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0F48( ) ;
               }
               else
               {
                  if ( RcdFound48 != 0 )
                  {
                     if ( ( nRcdDeleted_48 != 0 ) && ( nRcdExists_48 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0F48( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_48 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0F48( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was expected in the database but is no longer there. Unless it was
                     // also marked deleted, the "record deleted" message is attached to that row's
                     // USRFABFAB control, named with the sGXsfl_81_idx suffix.
                     if ( nRcdDeleted_48 == 0 )
                     {
                        GXCCtl = "USRFABFAB_" + sGXsfl_81_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynUsrFabFab_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each row's current, Z and O values and its three flags are posted back under names
            // suffixed with the row index, for the next round trip. The flags are written through
            // NToC as four-digit integers with no decimals.
            ChangePostValue( dynUsrFabFab_Internalname, StringUtil.RTrim( A705UsrFabFab)) ;
            ChangePostValue( "ZT_"+"Z705UsrFabFab_"+sGXsfl_81_idx, StringUtil.RTrim( Z705UsrFabFab)) ;
            ChangePostValue( "T705UsrFabFab_"+sGXsfl_81_idx, StringUtil.RTrim( O705UsrFabFab)) ;
            ChangePostValue( "nRcdDeleted_48_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_48_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_48_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", ""))) ;
            // The Enabled state of the row control is posted only for modified rows.
            if ( nIsMod_48 != 0 )
            {
               ChangePostValue( "USRFABFAB_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynUsrFabFab.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the loop, the level 48 state is reinitialised and the three row flags are reset
         // to 0, so values from the last row do not carry into later processing.
         InitAll0F48( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_48 = 0;
         nIsMod_48 = 0;
         nRcdDeleted_48 = 0;
      }

      /// <summary>
      /// The nested level sets Gx_mode to INS, UPD or DLT for each row. Saving it in sMode22 and
      /// restoring it afterwards makes sure EndLevel0F22 and the parent steps see the parent mode,
      /// not the mode of the last child.
      /// </summary>
      protected void ProcessLevel0F22( )
      {
         /* Save parent mode. */
         sMode22 = Gx_mode;
         ProcessNestedLevel0F48( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode22;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 2 under the same !IsIns() condition that opened it in
      /// CheckOptimisticConcurrency0F22. It then runs the completion hook and ConfirmValues0F0, and
      /// audits the changed fields, but only while AnyError is 0.
      /// </summary>
      protected void EndLevel0F22( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0F22( ) ;
         }
         if ( AnyError == 0 )
         {
            /* After confirm the sons */
            if ( AnyError == 0 )
            {
               ConfirmValues0F0( ) ;
            }
            // Each audited field is compared with its O copy. When they differ, pauditoria
            // receives the country, "Usuario", the table name, the field name, the old value, the
            // new value, Gx_mode, a label, the trimmed AV15pUsrCod, the user code and the table
            // name again. Only UsrCod, UsrName, UsrEMail, UsrEst, UsrPerfil and UsrFono are
            // audited.
            if ( StringUtil.StrCmp(A36UsrCod, O36UsrCod) != 0 )
            {
               // pauditoria takes every argument by ref, so literal strings go through GXt_char
               // temporaries, and shared variables may be changed by the call. The AssignAttri
               // calls afterwards send the resulting values back to the client.
               GXt_char1 = "Usuario";
               GXt_char2 = "ERPUsuario";
               GXt_char3 = "UsrCod";
               GXt_char4 = O36UsrCod;
               GXt_char5 = "Codigo";
               GXt_char6 = StringUtil.Trim( AV15pUsrCod);
               GXt_char7 = "ERPUsuario";
               new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A36UsrCod, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A36UsrCod, ref  GXt_char7) ;
               AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
               AssignAttri("", false, "A36UsrCod", A36UsrCod);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A36UsrCod", A36UsrCod);
            }
            if ( StringUtil.StrCmp(A59UsrName, O59UsrName) != 0 )
            {
               GXt_char7 = "Usuario";
               GXt_char6 = "ERPUsuario";
               GXt_char5 = "UsrName";
               GXt_char4 = O59UsrName;
               GXt_char3 = "Nombre";
               GXt_char2 = StringUtil.Trim( AV15pUsrCod);
               GXt_char1 = "ERPUsuario";
               new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A59UsrName, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A36UsrCod, ref  GXt_char1) ;
               AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
               AssignAttri("", false, "A59UsrName", A59UsrName);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A36UsrCod", A36UsrCod);
               // The null flag is recomputed after the call. A value that is blank after RTrim,
               // for example "   " becoming "", sets n59UsrName to true. The same rule is applied
               // to UsrEMail, UsrPerfil and UsrFono below.
               n59UsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A59UsrName)) ? true : false);
            }
            if ( StringUtil.StrCmp(A61UsrEMail, O61UsrEMail) != 0 )
            {
               GXt_char7 = "Usuario";
               GXt_char6 = "ERPUsuario";
               GXt_char5 = "UsrEMail";
               GXt_char4 = O61UsrEMail;
               GXt_char3 = "Correo";
               GXt_char2 = StringUtil.Trim( AV15pUsrCod);
               GXt_char1 = "ERPUsuario";
               new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A61UsrEMail, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A36UsrCod, ref  GXt_char1) ;
               AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
               AssignAttri("", false, "A61UsrEMail", A61UsrEMail);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A36UsrCod", A36UsrCod);
               n61UsrEMail = (String.IsNullOrEmpty(StringUtil.RTrim( A61UsrEMail)) ? true : false);
            }
            // UsrEst is numeric, so its old and new values are turned into text with
            // StringUtil.Str before auditing. This branch sends no AssignAttri afterwards.
            if ( A60UsrEst != O60UsrEst )
            {
               GXt_char7 = "Usuario";
               GXt_char6 = "ERPUsuario";
               GXt_char5 = "UsrEst";
               GXt_char4 = StringUtil.Str( (decimal)(O60UsrEst), 0, 0);
               GXt_char3 = StringUtil.Str( (decimal)(A60UsrEst), 1, 0);
               GXt_char2 = "Estado";
               GXt_char1 = StringUtil.Trim( AV15pUsrCod);
               GXt_char8 = "ERPUsuario";
               new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  Gx_mode, ref  GXt_char2, ref  GXt_char1, ref  A36UsrCod, ref  GXt_char8) ;
            }
            if ( StringUtil.StrCmp(A62UsrPerfil, O62UsrPerfil) != 0 )
            {
               GXt_char8 = "Usuario";
               GXt_char7 = "ERPUsuario";
               GXt_char6 = "UsrPerfil";
               GXt_char5 = O62UsrPerfil;
               GXt_char4 = "Perfil";
               GXt_char3 = StringUtil.Trim( AV15pUsrCod);
               GXt_char2 = "ERPUsuario";
               new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A62UsrPerfil, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A36UsrCod, ref  GXt_char2) ;
               AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
               AssignAttri("", false, "A62UsrPerfil", A62UsrPerfil);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A36UsrCod", A36UsrCod);
               n62UsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A62UsrPerfil)) ? true : false);
            }
            if ( StringUtil.StrCmp(A501UsrFono, O501UsrFono) != 0 )
            {
               GXt_char8 = "Usuario";
               GXt_char7 = "ERPUsuario";
               GXt_char6 = "UsrFono";
               GXt_char5 = O501UsrFono;
               GXt_char4 = "Telefono";
               GXt_char3 = StringUtil.Trim( AV15pUsrCod);
               GXt_char2 = "ERPUsuario";
               new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A501UsrFono, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A36UsrCod, ref  GXt_char2) ;
               AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
               AssignAttri("", false, "A501UsrFono", A501UsrFono);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A36UsrCod", A36UsrCod);
               n501UsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A501UsrFono)) ? true : false);
            }
            // trnEnded is set only on the error-free path.
            trnEnded = 1;
         }
         else
         {
         }
         // IsModified is cleared in every case. On an error, wjLoc and nUserReturn are also
         // cleared, which drops any return request set earlier, such as the nUserReturn of 1 set
         // by Update0F22 or delete.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Walks all rows of cursor 15, loading one key at a time into A5tbCountry and A36UsrCod.
      /// RcdFound22 tells the caller whether a row was loaded. Callers call ScanStart0F22, then
      /// ScanNext0F22 while RcdFound22 is 1, then ScanEnd0F22.
      /// </summary>
      public void ScanStart0F22( )
      {
         /* Scan By routine */
         /* Using cursor T000F17 */
         pr_default.execute(15);
         // Status 101 means there is no row. RcdFound22 then stays 0, and the key fields keep
         // their previous values.
         RcdFound22 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound22 = 1;
            A5tbCountry = T000F17_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A36UsrCod = T000F17_A36UsrCod[0];
            n36UsrCod = T000F17_n36UsrCod[0];
            AssignAttri("", false, "A36UsrCod", A36UsrCod);
         }
      }

      protected void ScanNext0F22( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         // Same handling as in ScanStart0F22: once the cursor has no more rows, RcdFound22 drops
         // to 0 and ends the caller's loop.
         RcdFound22 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound22 = 1;
            A5tbCountry = T000F17_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A36UsrCod = T000F17_A36UsrCod[0];
            n36UsrCod = T000F17_n36UsrCod[0];
            AssignAttri("", false, "A36UsrCod", A36UsrCod);
         }
      }

      protected void ScanEnd0F22( )
      {
         // Closes cursor 15. It must follow a scan, or the cursor stays open.
         pr_default.close(15);
      }

      /// <summary>
      /// Rule hooks with no rules. Each is called at a fixed stage of the insert, update and delete
      /// paths. Because they are empty, they never change AnyError.
      /// </summary>
      protected void AfterConfirm0F22( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0F22( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0F22( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0F22( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0F22( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Called first in every insert, update and delete path, before any check or cursor runs.
      /// </summary>
      protected void BeforeValidate0F22( )
      {
         /* Before Validate Rules */
      }

   }

}
