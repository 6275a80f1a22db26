/*
 * Saves a mail-account record (server, port, user, sender, subject and similar fields) and its
 * grid of per-user lines, as part of a larger partial page class. Every step reports failure by
 * setting the shared AnyError flag, and each later step runs only while it is still 0. Insert0A15,
 * Update0A15 and delete validate the record, check that the stored row still matches the Z*
 * snapshot, run a numbered statement on pr_default and then call ProcessLevel0A15.
 * ProcessLevel0A15 walks the grid rows and inserts, updates or deletes each child row. Gx_mode
 * carries the current action and is saved in sMode15 and restored around the child work.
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
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public partial class erpcorreos : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Runs a delete from the page button, but only if the key fields still equal their Z* snapshot.
   /// If the country or code was edited after the record was read, the code is reset to the
   /// snapshot and the user must fetch the record again before deleting.
   /// </summary>
   protected void btn_delete( )
   {
      // Z* fields hold the values as last read, and A* fields hold the values now in the form.
      if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A28CorreosCodigo != Z28CorreosCodigo ) )
      {
         A28CorreosCodigo = Z28CorreosCodigo;
         // Clearing the null flag marks the restored code as a real value, not a null.
         n28CorreosCodigo = false;
         AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
         GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
         AnyError = 1;
         GX_FocusControl = edttbCountry_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      else
      {
         // AfterTrn runs right after delete, without first checking AnyError.
         delete( ) ;
         AfterTrn( ) ;
         GX_FocusControl = edtCorreosCodigo_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( AnyError == 0 )
      {
      }
   }

   /// <summary>
   /// Re-reads the stored row by country and code and compares it with the Z* snapshot, so that
   /// changes made by someone else since the read are not overwritten. Insert mode skips the check
   /// because there is no earlier read.
   /// </summary>
   protected void CheckOptimisticConcurrency0A15( )
   {
      if ( ! ( IsIns( ) ) )
      {
         pr_default.execute(2, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
         // Status 103 is reported as a locked record.
         if ( (pr_default.getStatus(2) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPCorreos"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // Gx_longc is set when any of the compared fields differs; the comparisons are spread
            // over three conditions.
            Gx_longc = false;
            // Status 101 means no row came back, which this check also treats as a changed record.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z72CorreosDescripcion, T000A4_A72CorreosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z73CorreosServidor, T000A4_A73CorreosServidor[0]) != 0 ) || ( Z78CorreosPort != T000A4_A78CorreosPort[0] ) || ( StringUtil.StrCmp(Z80CorreosUser, T000A4_A80CorreosUser[0]) != 0 ) || ( StringUtil.StrCmp(Z77CorreosPassword, T000A4_A77CorreosPassword[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( Z74CorreosAutentificacion != T000A4_A74CorreosAutentificacion[0] ) || ( Z79CorreosSecurity != T000A4_A79CorreosSecurity[0] ) || ( StringUtil.StrCmp(Z76CorreosDeName, T000A4_A76CorreosDeName[0]) != 0 ) || ( StringUtil.StrCmp(Z75CorreosDeMail, T000A4_A75CorreosDeMail[0]) != 0 ) || ( Z440CorreosEstado != T000A4_A440CorreosEstado[0] ) )
            {
               Gx_longc = true;
            }
            // The last condition adds the path and subject comparisons. If any field differs, each
            // differing field is logged and the save is refused with a record-changed message.
            if ( Gx_longc || ( StringUtil.StrCmp(Z441CorreosPath, T000A4_A441CorreosPath[0]) != 0 ) || ( StringUtil.StrCmp(Z81CorreosAsunto, T000A4_A81CorreosAsunto[0]) != 0 ) )
            {
               if ( StringUtil.StrCmp(Z72CorreosDescripcion, T000A4_A72CorreosDescripcion[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosDescripcion");
                  GXUtil.WriteLogRaw("Old: ",Z72CorreosDescripcion);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A72CorreosDescripcion[0]);
               }
               if ( StringUtil.StrCmp(Z73CorreosServidor, T000A4_A73CorreosServidor[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosServidor");
                  GXUtil.WriteLogRaw("Old: ",Z73CorreosServidor);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A73CorreosServidor[0]);
               }
               if ( Z78CorreosPort != T000A4_A78CorreosPort[0] )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosPort");
                  GXUtil.WriteLogRaw("Old: ",Z78CorreosPort);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A78CorreosPort[0]);
               }
               if ( StringUtil.StrCmp(Z80CorreosUser, T000A4_A80CorreosUser[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosUser");
                  GXUtil.WriteLogRaw("Old: ",Z80CorreosUser);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A80CorreosUser[0]);
               }
               // For the password only the field name is logged; the old and current values are
               // not written.
               if ( StringUtil.StrCmp(Z77CorreosPassword, T000A4_A77CorreosPassword[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosPassword");
               }
               if ( Z74CorreosAutentificacion != T000A4_A74CorreosAutentificacion[0] )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosAutentificacion");
                  GXUtil.WriteLogRaw("Old: ",Z74CorreosAutentificacion);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A74CorreosAutentificacion[0]);
               }
               if ( Z79CorreosSecurity != T000A4_A79CorreosSecurity[0] )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosSecurity");
                  GXUtil.WriteLogRaw("Old: ",Z79CorreosSecurity);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A79CorreosSecurity[0]);
               }
               if ( StringUtil.StrCmp(Z76CorreosDeName, T000A4_A76CorreosDeName[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosDeName");
                  GXUtil.WriteLogRaw("Old: ",Z76CorreosDeName);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A76CorreosDeName[0]);
               }
               if ( StringUtil.StrCmp(Z75CorreosDeMail, T000A4_A75CorreosDeMail[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosDeMail");
                  GXUtil.WriteLogRaw("Old: ",Z75CorreosDeMail);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A75CorreosDeMail[0]);
               }
               if ( Z440CorreosEstado != T000A4_A440CorreosEstado[0] )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosEstado");
                  GXUtil.WriteLogRaw("Old: ",Z440CorreosEstado);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A440CorreosEstado[0]);
               }
               if ( StringUtil.StrCmp(Z441CorreosPath, T000A4_A441CorreosPath[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosPath");
                  GXUtil.WriteLogRaw("Old: ",Z441CorreosPath);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A441CorreosPath[0]);
               }
               if ( StringUtil.StrCmp(Z81CorreosAsunto, T000A4_A81CorreosAsunto[0]) != 0 )
               {
                  GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosAsunto");
                  GXUtil.WriteLogRaw("Old: ",Z81CorreosAsunto);
                  GXUtil.WriteLogRaw("Current: ",T000A4_A81CorreosAsunto[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPCorreos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }
   }

   /// <summary>
   /// Adds a new record. The steps are validation, the extended table checks, the concurrency
   /// check, the confirm and before-insert hooks, the insert, and then the child grid rows.
   /// </summary>
   protected void Insert0A15( )
   {
      BeforeValidate0A15( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0A15( ) ;
      }
      if ( AnyError == 0 )
      {
         // ZM0A15 is called with 0 here, before the concurrency check.
         ZM0A15( 0) ;
         CheckOptimisticConcurrency0A15( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0A15( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert0A15( ) ;
               if ( AnyError == 0 )
               {
                  // Each nullable column is passed as a null flag followed by its value, and the
                  // country key comes last.
                  pr_default.execute(9, new Object[] {n28CorreosCodigo, A28CorreosCodigo, n72CorreosDescripcion, A72CorreosDescripcion, n73CorreosServidor, A73CorreosServidor, n78CorreosPort, A78CorreosPort, n80CorreosUser, A80CorreosUser, n77CorreosPassword, A77CorreosPassword, n74CorreosAutentificacion, A74CorreosAutentificacion, n79CorreosSecurity, A79CorreosSecurity, n76CorreosDeName, A76CorreosDeName, n75CorreosDeMail, A75CorreosDeMail, n440CorreosEstado, A440CorreosEstado, n441CorreosPath, A441CorreosPath, n81CorreosAsunto, A81CorreosAsunto, n82CorreosBody, A82CorreosBody, n83CorreosPie, A83CorreosPie, A5tbCountry});
                  pr_default.close(9);
                  // The table is marked as updated in the smart cache, so cached reads of it are
                  // not served stale.
                  pr_default.SmartCacheProvider.SetUpdated("ERPCorreos");
                  // Status 1 from the insert is reported as a duplicate primary key.
                  if ( (pr_default.getStatus(9) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // Child rows are saved only after the parent row insert succeeded, because
                        // they use its key.
                        ProcessLevel0A15( ) ;
                        if ( AnyError == 0 )
                        {
                           // The success message and code are stored here for use when the
                           // transaction ends.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0A0( ) ;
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
            // If the concurrency check failed, the record is loaded again so the form shows the
            // stored values.
            Load0A15( ) ;
         }
         EndLevel0A15( ) ;
      }
      // The extended table cursors are closed on every path, including after errors.
      CloseExtendedTableCursors0A15( ) ;
   }

   /// <summary>
   /// Updates the record with the same step order as the insert. The update statement gets the
   /// non-key columns first and the key (country, code) last, so the key is used only to find the
   /// row.
   /// </summary>
   protected void Update0A15( )
   {
      BeforeValidate0A15( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0A15( ) ;
      }
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency0A15( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0A15( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate0A15( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(10, new Object[] {n72CorreosDescripcion, A72CorreosDescripcion, n73CorreosServidor, A73CorreosServidor, n78CorreosPort, A78CorreosPort, n80CorreosUser, A80CorreosUser, n77CorreosPassword, A77CorreosPassword, n74CorreosAutentificacion, A74CorreosAutentificacion, n79CorreosSecurity, A79CorreosSecurity, n76CorreosDeName, A76CorreosDeName, n75CorreosDeMail, A75CorreosDeMail, n440CorreosEstado, A440CorreosEstado, n441CorreosPath, A441CorreosPath, n81CorreosAsunto, A81CorreosAsunto, n82CorreosBody, A82CorreosBody, n83CorreosPie, A83CorreosPie, A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("ERPCorreos");
                  // Status 103 from the update means the row is locked.
                  if ( (pr_default.getStatus(10) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPCorreos"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // DeferredUpdate0A15 has an empty body, so this call does nothing.
                  DeferredUpdate0A15( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0A15( ) ;
                        if ( AnyError == 0 )
                        {
                           // After a successful update or delete, nUserReturn is set to 1.
                           if ( IsUpd() || IsDlt() )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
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
         EndLevel0A15( ) ;
      }
      CloseExtendedTableCursors0A15( ) ;
   }

   protected void DeferredUpdate0A15( )
   {
   }

   /// <summary>
   /// Deletes the record. The check for referencing records in OnDeleteControls0A15 runs first.
   /// Then every child line found by the scan is deleted, and only then the parent row. Unlike
   /// insert and update, no extended table check runs here.
   /// </summary>
   protected void delete( )
   {
      BeforeValidate0A15( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency0A15( ) ;
      }
      if ( AnyError == 0 )
      {
         OnDeleteControls0A15( ) ;
         AfterConfirm0A15( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete0A15( ) ;
            if ( AnyError == 0 )
            {
               // The scan loop runs while RcdFound85 is non-zero, and each child row is re-read by
               // its key before it is deleted.
               ScanStart0A85( ) ;
               while ( RcdFound85 != 0 )
               {
                  getByPrimaryKey0A85( ) ;
                  Delete0A85( ) ;
                  ScanNext0A85( ) ;
               }
               ScanEnd0A85( ) ;
               if ( AnyError == 0 )
               {
                  // The parent row is deleted by country and code once all child rows are gone.
                  pr_default.execute(11, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
                  pr_default.close(11);
                  pr_default.SmartCacheProvider.SetUpdated("ERPCorreos");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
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
      }
      // EndLevel0A15 must run in DLT mode, so the caller's mode is saved in sMode15 and restored
      // afterwards. This happens even when an earlier step failed.
      sMode15 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel0A15( ) ;
      Gx_mode = sMode15;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Blocks the delete while other records still refer to this one. Statement 12 looks them up by
   /// country and code; any status other than 101 (no row) means a reference exists, and the delete
   /// is refused.
   /// </summary>
   protected void OnDeleteControls0A15( )
   {
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         pr_default.execute(12, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
         if ( (pr_default.getStatus(12) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Marcas Pais"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         // The lookup cursor is closed whether or not a reference was found.
         pr_default.close(12);
      }
   }

   /// <summary>
   /// Applies each posted grid row to the child table, for rows 0 up to nRC_GXsfl_222 - 1. Rows
   /// with neither the exists flag nor the modified flag set are skipped.
   /// </summary>
   protected void ProcessNestedLevel0A85( )
   {
      nGXsfl_222_idx = 0;
      while ( nGXsfl_222_idx < nRC_GXsfl_222 )
      {
         // ReadRow0A85 loads the row's fields and flags. It is the only call in this loop body
         // that can move nGXsfl_222_idx forward.
         ReadRow0A85( ) ;
         if ( ( nRcdExists_85 != 0 ) || ( nIsMod_85 != 0 ) )
         {
            standaloneNotModal0A85( ) ;
            GetKey0A85( ) ;
            // A row that is not stored and not marked deleted is inserted. For example, a new line
            // the user typed has nRcdExists_85 = 0 and nRcdDeleted_85 = 0, so it goes to
            // Insert0A85.
            if ( ( nRcdExists_85 == 0 ) && ( nRcdDeleted_85 == 0 ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               Insert0A85( ) ;
            }
            else
            {
               // GetKey0A85 sets RcdFound85. A stored row marked deleted is deleted, and a stored
               // row that is not marked is updated; for example, exists = 1, modified = 1, deleted
               // = 0 leads to UPD.
               if ( RcdFound85 != 0 )
               {
                  if ( ( nRcdDeleted_85 != 0 ) && ( nRcdExists_85 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Delete0A85( ) ;
                  }
                  else
                  {
                     if ( nRcdExists_85 != 0 )
                     {
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Update0A85( ) ;
                     }
                  }
               }
               else
               {
                  // The row was expected to be stored but was not found by its key, so it was
                  // removed elsewhere. The error is shown on that row's user field unless the user
                  // had also marked it deleted.
                  if ( nRcdDeleted_85 == 0 )
                  {
                     GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_222_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCorreosLineaUser_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // The current, Z (as read) and O values of the row, plus its flags, are written back
         // under row-suffixed names, so the next post from this page gets them back.
         ChangePostValue( edtCorreosLineaUser_Internalname, A845CorreosLineaUser) ;
         ChangePostValue( cmbCorreosLineaPara_Internalname, StringUtil.RTrim( A846CorreosLineaPara)) ;
         ChangePostValue( "ZT_Z845CorreosLineaUser_"+sGXsfl_222_idx, Z845CorreosLineaUser) ;
         ChangePostValue( "ZT_Z846CorreosLineaPara_"+sGXsfl_222_idx, StringUtil.RTrim( Z846CorreosLineaPara)) ;
         ChangePostValue( "T845CorreosLineaUser_"+sGXsfl_222_idx, O845CorreosLineaUser) ;
         ChangePostValue( "T846CorreosLineaPara_"+sGXsfl_222_idx, StringUtil.RTrim( O846CorreosLineaPara)) ;
         ChangePostValue( "nRcdDeleted_85_"+sGXsfl_222_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_85), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdExists_85_"+sGXsfl_222_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_85), 4, 0, ",", ""))) ;
         ChangePostValue( "nIsMod_85_"+sGXsfl_222_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_85), 4, 0, ",", ""))) ;
         // Enabled states are written back only for rows that were modified.
         if ( nIsMod_85 != 0 )
         {
            ChangePostValue( "CORREOSLINEAUSER_"+sGXsfl_222_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCorreosLineaUser_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "CORREOSLINEAPARA_"+sGXsfl_222_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0, ".", ""))) ;
         }
      }
      InitAll0A85( ) ;
      if ( AnyError != 0 )
      {
      }
      // The row flags are cleared after the loop, so later rows or calls do not get stale values.
      nRcdExists_85 = 0;
      nIsMod_85 = 0;
      nRcdDeleted_85 = 0;
   }

   /// <summary>
   /// Runs the child grid level for the parent record. The parent's Gx_mode is saved first, because
   /// ProcessNestedLevel0A85 sets it to INS, UPD or DLT for each row.
   /// </summary>
   protected void ProcessLevel0A15( )
   {
      /* Save parent mode. */
      sMode15 = Gx_mode;
      ProcessNestedLevel0A85( ) ;
      if ( AnyError != 0 )
      {
      }
      /* Restore parent mode. */
      Gx_mode = sMode15;
      // The parent mode is restored and mirrored again, even if a child row failed.
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

}
}
