/*
 * Reads, navigates, inserts, updates and deletes AccesoriosCupon rows keyed by the pair
 * A5tbCountry and A777AccCupCodigo, through numbered cursors and statements on pr_default, and
 * does key lookup and loading for nested level 74 grid rows whose key adds A781AccCupMarcaCodigo.
 * btn_enter and btn_delete compare the current key (A fields) with the key last loaded (Z fields)
 * to choose insert, update, delete or an error. Insert1C66, Update1C66 and delete each chain
 * validation, a concurrency check, rule hooks, the SQL statement and the grid level, and stop at
 * the first step that sets AnyError. RcdFound66 and RcdFound74 are flags that lookups set and
 * callers read right after, and Gx_mode is switched temporarily and then restored around nested
 * steps.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class accesorioscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void GetKey1C66( )
      {
         // Only checks whether a row with this country and code exists; nothing is loaded. Status
         // 101 is treated as no row, so RcdFound66 ends as 1 or 0.
         pr_default.execute(6, new Object[] {A5tbCountry, A777AccCupCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound66 = 1;
         }
         else
         {
            RcdFound66 = 0;
         }
         pr_default.close(6);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T001C5 */
         pr_default.execute(3, new Object[] {A5tbCountry, A777AccCupCodigo});
         // A row counts as found only if the cursor returned one and its country equals
         // A5tbCountry. When it is found, the non-key columns and their null indicators (the n
         // fields) are copied into the A fields and pushed to the client.
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T001C5_A5tbCountry[0], A5tbCountry) == 0 ) )
         {
            // Runs before any A field is overwritten from the cursor buffers.
            ZM1C66( 6) ;
            RcdFound66 = 1;
            A777AccCupCodigo = T001C5_A777AccCupCodigo[0];
            AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
            A778AccCupNombre = T001C5_A778AccCupNombre[0];
            n778AccCupNombre = T001C5_n778AccCupNombre[0];
            AssignAttri("", false, "A778AccCupNombre", A778AccCupNombre);
            A783AccCupEstado = T001C5_A783AccCupEstado[0];
            n783AccCupEstado = T001C5_n783AccCupEstado[0];
            // The state is sent to the client as a one-digit string with no decimals.
            AssignAttri("", false, "A783AccCupEstado", StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0));
            // The loaded key is kept in the Z fields so btn_enter and btn_delete can detect a key
            // edited after loading.
            Z5tbCountry = A5tbCountry;
            Z777AccCupCodigo = A777AccCupCodigo;
            // Load1C66 runs in display mode whatever the current mode, and the caller's mode is
            // restored afterwards.
            sMode66 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1C66( ) ;
            // If loading reports an error, the record is handled as not found and its non-key
            // fields are reset.
            if ( AnyError == 1 )
            {
               RcdFound66 = 0;
               InitializeNonKey1C66( ) ;
            }
            Gx_mode = sMode66;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No matching row: non-key fields are cleared, and standaloneModal also runs in
            // display mode with the previous mode restored after.
            RcdFound66 = 0;
            InitializeNonKey1C66( ) ;
            sMode66 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode66;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both paths.
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         GetKey1C66( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Reset first so every path that finds no later row reports RcdFound66 = 0.
         RcdFound66 = 0;
         /* Using cursor T001C9 */
         pr_default.execute(7, new Object[] {A777AccCupCodigo, A5tbCountry});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose code sorts before the current one within the same country. Only a
            // row whose code sorts strictly after the current one is taken, so with codes A, B, C
            // and current B the loop stops at B, which fails the strict test and leaves RcdFound66
            // at 0.
            while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T001C9_A777AccCupCodigo[0], A777AccCupCodigo) < 0 ) && ( StringUtil.StrCmp(T001C9_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T001C9_A777AccCupCodigo[0], A777AccCupCodigo) > 0 ) && ( StringUtil.StrCmp(T001C9_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               // Only the code moves; the rest of the record is not loaded here.
               A777AccCupCodigo = T001C9_A777AccCupCodigo[0];
               AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
               RcdFound66 = 1;
            }
         }
         pr_default.close(7);
      }

      protected void move_previous( )
      {
         // Mirror of move_next: reset first, then look for a code that sorts strictly before the
         // current one in the same country.
         RcdFound66 = 0;
         /* Using cursor T001C10 */
         pr_default.execute(8, new Object[] {A777AccCupCodigo, A5tbCountry});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Skips rows whose code sorts after the current one. A first remaining row equal to
            // the current code is not accepted by the strict test below.
            while ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T001C10_A777AccCupCodigo[0], A777AccCupCodigo) > 0 ) && ( StringUtil.StrCmp(T001C10_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T001C10_A777AccCupCodigo[0], A777AccCupCodigo) < 0 ) && ( StringUtil.StrCmp(T001C10_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               A777AccCupCodigo = T001C10_A777AccCupCodigo[0];
               AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
               RcdFound66 = 1;
            }
         }
         pr_default.close(8);
      }

      protected void btn_enter( )
      {
         // GetKey1C66 runs first so RcdFound66 reflects whether the key now typed exists.
         nKeyPressed = 1;
         GetKey1C66( ) ;
         // In insert mode an insert is always attempted, and focus is cleared if it fails.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtAccCupCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1C66( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound66 == 1 )
            {
               // The row exists but the key differs from the loaded one, for example loaded
               // ("UY","C1") while the user typed "C2" and "C2" exists. The code is reset to the
               // loaded "C1" and the user must fetch the record before updating.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A777AccCupCodigo, Z777AccCupCodigo) != 0 ) )
               {
                  A777AccCupCodigo = Z777AccCupCodigo;
                  AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  /* Delete record */
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtAccCupCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1C66( ) ;
                  GX_FocusControl = edtAccCupCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row with the typed key, and the key changed since loading, so it is treated as
               // a new record.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A777AccCupCodigo, Z777AccCupCodigo) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtAccCupCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1C66( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the row is gone. In update mode this is reported as a
                  // deleted record; in any other mode it is inserted.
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
                     GX_FocusControl = edtAccCupCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1C66( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path. nUserReturn becomes 1 only when no error occurred in insert, update
         // or delete mode.
         AfterTrn( ) ;
         if ( IsIns() || IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Deletion requires the current key to equal the loaded key. Otherwise the code is
         // restored from Z and the user is told to fetch the record first.
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A777AccCupCodigo, Z777AccCupCodigo) != 0 ) )
         {
            A777AccCupCodigo = Z777AccCupCodigo;
            AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtAccCupCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Skipped when inserting. Cursor 2 rereads the stored row: status 103 means it is locked,
      /// and status 101 or a name or state different from the Z snapshot means someone else changed
      /// or removed it. Each changed column is logged with its old and current value. Cursor 2
      /// stays open and is closed in EndLevel1C66.
      /// </summary>
      protected void CheckOptimisticConcurrency1C66( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001C4 */
            pr_default.execute(2, new Object[] {A5tbCountry, A777AccCupCodigo});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AccesoriosCupon"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z778AccCupNombre, T001C4_A778AccCupNombre[0]) != 0 ) || ( Z783AccCupEstado != T001C4_A783AccCupEstado[0] ) )
            {
               if ( StringUtil.StrCmp(Z778AccCupNombre, T001C4_A778AccCupNombre[0]) != 0 )
               {
                  GXUtil.WriteLog("accesorioscupon:[seudo value changed for attri]"+"AccCupNombre");
                  GXUtil.WriteLogRaw("Old: ",Z778AccCupNombre);
                  GXUtil.WriteLogRaw("Current: ",T001C4_A778AccCupNombre[0]);
               }
               if ( Z783AccCupEstado != T001C4_A783AccCupEstado[0] )
               {
                  GXUtil.WriteLog("accesorioscupon:[seudo value changed for attri]"+"AccCupEstado");
                  GXUtil.WriteLogRaw("Old: ",Z783AccCupEstado);
                  GXUtil.WriteLogRaw("Current: ",T001C4_A783AccCupEstado[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AccesoriosCupon"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert1C66( )
      {
         BeforeValidate1C66( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C66( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1C66(0) refreshes the Z snapshot from the current values before the checks that
            // follow.
            ZM1C66( 0) ;
            CheckOptimisticConcurrency1C66( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C66( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1C66( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameter order is code, then null flag and value for the name and for the
                     // state, then country last.
                     pr_default.execute(9, new Object[] {A777AccCupCodigo, n778AccCupNombre, A778AccCupNombre, n783AccCupEstado, A783AccCupEstado, A5tbCountry});
                     pr_default.close(9);
                     // Marks cached AccesoriosCupon data as updated after the write.
                     pr_default.SmartCacheProvider.SetUpdated("AccesoriosCupon");
                     // Status 1 after the insert is treated as a duplicate primary key.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Grid rows are processed only after the parent row was inserted
                           // without error.
                           ProcessLevel1C66( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsIns() || IsUpd() || IsDlt() )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            else
            {
               // When the concurrency check failed, the stored row is reloaded into the form.
               Load1C66( ) ;
            }
            EndLevel1C66( ) ;
         }
         // Runs even when validation stopped the pipeline early.
         CloseExtendedTableCursors1C66( ) ;
      }

      protected void Update1C66( )
      {
         BeforeValidate1C66( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C66( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C66( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C66( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1C66( ) ;
                  if ( AnyError == 0 )
                  {
                     // The non-key columns come first and the two key columns last, as the WHERE
                     // values.
                     pr_default.execute(10, new Object[] {n778AccCupNombre, A778AccCupNombre, n783AccCupEstado, A783AccCupEstado, A5tbCountry, A777AccCupCodigo});
                     pr_default.close(10);
                     pr_default.SmartCacheProvider.SetUpdated("AccesoriosCupon");
                     // Status 103 means the row is locked.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AccesoriosCupon"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1C66( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1C66( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsIns() || IsUpd() || IsDlt() )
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
            EndLevel1C66( ) ;
         }
         CloseExtendedTableCursors1C66( ) ;
      }

      protected void DeferredUpdate1C66( )
      {
      }

      protected void delete( )
      {
         BeforeValidate1C66( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C66( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1C66( ) ;
            AfterConfirm1C66( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1C66( ) ;
               if ( AnyError == 0 )
               {
                  // Every child level 74 row of this key is loaded and deleted before the parent
                  // row is removed by statement 11.
                  ScanStart1C74( ) ;
                  while ( RcdFound74 != 0 )
                  {
                     getByPrimaryKey1C74( ) ;
                     Delete1C74( ) ;
                     ScanNext1C74( ) ;
                  }
                  ScanEnd1C74( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(11, new Object[] {A5tbCountry, A777AccCupCodigo});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("AccesoriosCupon");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns() || IsUpd() || IsDlt() )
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
         // EndLevel1C66 runs in delete mode even when an error occurred earlier, and the previous
         // mode is restored after it.
         sMode66 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1C66( ) ;
         Gx_mode = sMode66;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1C66( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // If cursor 12 finds any row for this key, deletion is refused with a message naming
            // Accesorios.
            pr_default.execute(12, new Object[] {A5tbCountry, A777AccCupCodigo});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Accesorios"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      protected void ProcessNestedLevel1C74( )
      {
         nGXsfl_73_idx = 0;
         // Walks every posted grid row from index 0 to nRC_GXsfl_73 minus 1.
         while ( nGXsfl_73_idx < nRC_GXsfl_73 )
         {
            ReadRow1C74( ) ;
            // Rows that neither exist in the database nor were modified are skipped.
            if ( ( nRcdExists_74 != 0 ) || ( nIsMod_74 != 0 ) )
            {
               standaloneNotModal1C74( ) ;
               GetKey1C74( ) ;
               // A new row that is not marked deleted is inserted. A row marked deleted that is
               // new is neither inserted nor deleted.
               if ( ( nRcdExists_74 == 0 ) && ( nRcdDeleted_74 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1C74( ) ;
               }
               else
               {
                  // RcdFound74 comes from GetKey1C74. An existing row marked deleted is deleted,
                  // and any other existing row is updated.
                  if ( RcdFound74 != 0 )
                  {
                     if ( ( nRcdDeleted_74 != 0 ) && ( nRcdExists_74 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1C74( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_74 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1C74( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded earlier but no longer exists in the database. The error
                     // is attached to that row's control, named with the row suffix, for example
                     // ACCCUPMARCACODIGO_0001 when sGXsfl_73_idx is "0001".
                     if ( nRcdDeleted_74 == 0 )
                     {
                        GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_73_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynAccCupMarcaCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current values, old values and the row flags are written back under per-row names so
            // the next post carries them. The enabled states are written only for modified rows.
            ChangePostValue( dynAccCupMarcaCodigo_Internalname, StringUtil.RTrim( A781AccCupMarcaCodigo)) ;
            ChangePostValue( cmbAccCupDetMarcaEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A788AccCupDetMarcaEstado), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z781AccCupMarcaCodigo_"+sGXsfl_73_idx, StringUtil.RTrim( Z781AccCupMarcaCodigo)) ;
            ChangePostValue( "ZT_Z788AccCupDetMarcaEstado_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z788AccCupDetMarcaEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_74_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_74_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_74_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", ""))) ;
            if ( nIsMod_74 != 0 )
            {
               ChangePostValue( "ACCCUPMARCACODIGO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ACCCUPDETMARCAESTADO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAccCupDetMarcaEstado.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the per-row flags so values from the last row do not carry over.
         InitAll1C74( ) ;
         nRcdExists_74 = 0;
         nIsMod_74 = 0;
         nRcdDeleted_74 = 0;
      }

      protected void ProcessLevel1C66( )
      {
         /* Save parent mode. */
         sMode66 = Gx_mode;
         ProcessNestedLevel1C74( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode66;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void EndLevel1C66( )
      {
         if ( ! IsIns() )
         {
            // Closes cursor 2, which CheckOptimisticConcurrency1C66 opened when not inserting.
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1C66( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1C0( ) ;
            }
            // trnEnded is set only when no error occurred. On error the redirect target is cleared
            // and nUserReturn is reset to 0.
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart1C66( )
      {
         /* Using cursor T001C15 */
         pr_default.execute(13, new Object[] {A5tbCountry});
         RcdFound66 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound66 = 1;
            A777AccCupCodigo = T001C15_A777AccCupCodigo[0];
            AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
         }
      }

      protected void ScanNext1C66( )
      {
         pr_default.readNext(13);
         RcdFound66 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound66 = 1;
            A777AccCupCodigo = T001C15_A777AccCupCodigo[0];
            AssignAttri("", false, "A777AccCupCodigo", A777AccCupCodigo);
         }
      }

      protected void ScanEnd1C66( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// Empty rule hook, called in order inside Insert1C66, Update1C66 and delete.
      /// </summary>
      protected void AfterConfirm1C66( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1C66( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1C66( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1C66( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1C66( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1C66( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes1C66( )
      {
         // Each editable control is disabled and its Enabled property is pushed to the client.
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtAccCupCodigo_Enabled = 0;
         AssignProp("", false, edtAccCupCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCupCodigo_Enabled), 5, 0), true);
         edtAccCupNombre_Enabled = 0;
         AssignProp("", false, edtAccCupNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCupNombre_Enabled), 5, 0), true);
         cmbAccCupEstado.Enabled = 0;
         AssignProp("", false, cmbAccCupEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAccCupEstado.Enabled), 5, 0), true);
      }

      protected void ZM1C74( short GX_JID )
      {
         // With 8 or 0 the state snapshot comes from cursor buffer T001C3 for existing rows, or
         // from the current value when inserting. With -8 all four key and value fields are copied
         // from A to Z.
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z788AccCupDetMarcaEstado = T001C3_A788AccCupDetMarcaEstado[0];
            }
            else
            {
               Z788AccCupDetMarcaEstado = A788AccCupDetMarcaEstado;
            }
         }
         if ( GX_JID == -8 )
         {
            Z5tbCountry = A5tbCountry;
            Z777AccCupCodigo = A777AccCupCodigo;
            Z781AccCupMarcaCodigo = A781AccCupMarcaCodigo;
            Z788AccCupDetMarcaEstado = A788AccCupDetMarcaEstado;
         }
      }

      protected void standaloneNotModal1C74( )
      {
         GXAACCCUPMARCACODIGO_html1C74( ) ;
      }

      protected void standaloneModal1C74( )
      {
         // The brand code is part of the row key, so it is editable only in insert mode. The
         // property is not pushed while the grid is refreshing.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dynAccCupMarcaCodigo.Enabled = 0;
            AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0), !bGXsfl_73_Refreshing);
         }
         else
         {
            dynAccCupMarcaCodigo.Enabled = 1;
            AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0), !bGXsfl_73_Refreshing);
         }
      }

      protected void Load1C74( )
      {
         /* Using cursor T001C16 */
         pr_default.execute(14, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound74 = 1;
            A788AccCupDetMarcaEstado = T001C16_A788AccCupDetMarcaEstado[0];
            n788AccCupDetMarcaEstado = T001C16_n788AccCupDetMarcaEstado[0];
            ZM1C74( -8) ;
         }
         pr_default.close(14);
         OnLoadActions1C74( ) ;
      }

      protected void OnLoadActions1C74( )
      {
      }

      protected void CheckExtendedTable1C74( )
      {
         // Clears the row dirty flag and applies the mode-dependent enablement of the brand code.
         nIsDirty_74 = 0;
         Gx_BScreen = 1;
         standaloneModal1C74( ) ;
      }

      protected void CloseExtendedTableCursors1C74( )
      {
      }

      protected void enableDisable1C74( )
      {
      }

      protected void GetKey1C74( )
      {
         // Existence check for one grid row by country, code and brand code. It sets RcdFound74 to
         // 1 or 0 and loads nothing.
         pr_default.execute(15, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound74 = 1;
         }
         else
         {
            RcdFound74 = 0;
         }
         pr_default.close(15);
      }
   }

}
