/*
 * Runs a web form's insert, update and delete against the Datos_R14 table, one record at a time,
 * keyed by tbCountry, R14_Fab, R14_NroCom and R14_Chassis. Insert1N96, Update1N96 and delete walk
 * through the same gated steps, where each step runs only while AnyError is still 0. The write
 * itself goes through pr_default with statement index 8, 9 or 10, and every path then passes
 * through EndLevel1N96, which can record an audit entry and marks the transaction as ended. The
 * A-prefixed fields hold the current record and are shared by all methods; ScanStart1N96 and
 * ScanNext1N96 refill the key fields from cursor 11. The rest of the class disables every edit
 * control, writes the page head and the opening form tag, and emits a hash over the hidden values
 * that must not change.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds the current record: validation, extended-table checks, concurrency check and the
      /// before-insert hook run in order, and each one stops the chain by setting AnyError. The
      /// extended-table cursors are closed at the end whatever the outcome.
      /// </summary>
      protected void Insert1N96( )
      {
         BeforeValidate1N96( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N96( ) ;
         }
         if ( AnyError == 0 )
         {
            // Called with 0 here; the update path does not call it before its concurrency check.
            ZM1N96( 0) ;
            CheckOptimisticConcurrency1N96( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N96( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1N96( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameter order must match statement 8: the three key columns first, then
                     // each nullable column as its n-prefixed flag followed by its value, and
                     // tbCountry last even though it is also part of the key.
                     pr_default.execute(8, new Object[] {A933R14_Fab, A934R14_NroCom, A935R14_Chassis, n936R14_Tipo, A936R14_Tipo, n937R14_CodModelo, A937R14_CodModelo, n938R14_DescModelo, A938R14_DescModelo, n939R14_Grupo, A939R14_Grupo, n940R14_Dealer, A940R14_Dealer, n941R14_DealerName, A941R14_DealerName, n942R14_Agente, A942R14_Agente, n943R14_Titulo, A943R14_Titulo, n944R14_NNam, A944R14_NNam, n945R14_VNam, A945R14_VNam, n946R14_Ort, A946R14_Ort, n947R14_Srt, A947R14_Srt, n948R14_DuId, A948R14_DuId, n949R14_NroIco, A949R14_NroIco, n950R14_Vendedor, A950R14_Vendedor, n951R14_Usuario, A951R14_Usuario, n952R14_UsuarioFechaIngreso, A952R14_UsuarioFechaIngreso, n953R14_UsuarioHoraIngreso, A953R14_UsuarioHoraIngreso, n954R14_Fir, A954R14_Fir, n955R14_Fax, A955R14_Fax, n956R14_Han, A956R14_Han, n957R14_Pri, A957R14_Pri, n958R14_Email, A958R14_Email, n959R14_Fir2, A959R14_Fir2, n960R14_Fax2, A960R14_Fax2, n961R14_Han2, A961R14_Han2, n962R14_Pri2, A962R14_Pri2, n963R14_Email2, A963R14_Email2, n964R14_CargaFecha, A964R14_CargaFecha, n965R14_CargaHora, A965R14_CargaHora, A5tbCountry});
                     pr_default.close(8);
                     // Marks Datos_R14 as changed in the smart cache right after the write, so
                     // cached reads of the table are not reused.
                     pr_default.SmartCacheProvider.SetUpdated("Datos_R14");
                     // On statement 8, a status of 1 is reported as a duplicate primary key: a row
                     // with the same key already exists, so the insert is refused.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           // Only reached on a clean insert; the success text and code set just
                           // above are what the form reports once the transaction ends.
                           ResetCaption1N0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when the before-insert hook has set AnyError, so an
                     // unexpected-error message is added on top of whatever the hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the optimistic-concurrency check fails, the stored row is loaded again so
               // that the form shows its current values instead of the rejected ones.
               Load1N96( ) ;
            }
            EndLevel1N96( ) ;
         }
         // Runs even when validation failed early, so the cursors opened by the extended-table
         // checks are always released.
         CloseExtendedTableCursors1N96( ) ;
      }

      /// <summary>
      /// Same chain as the insert but without the ZM1N96 call, ending in statement 9; the form is
      /// flagged for return only when the update succeeds.
      /// </summary>
      protected void Update1N96( )
      {
         BeforeValidate1N96( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N96( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N96( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N96( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1N96( ) ;
                  if ( AnyError == 0 )
                  {
                     // Every non-key column is sent as a flag/value pair, and the four key values
                     // come last. Because they fill the statement's key parameters, their position
                     // at the end must be kept if columns are added.
                     pr_default.execute(9, new Object[] {n936R14_Tipo, A936R14_Tipo, n937R14_CodModelo, A937R14_CodModelo, n938R14_DescModelo, A938R14_DescModelo, n939R14_Grupo, A939R14_Grupo, n940R14_Dealer, A940R14_Dealer, n941R14_DealerName, A941R14_DealerName, n942R14_Agente, A942R14_Agente, n943R14_Titulo, A943R14_Titulo, n944R14_NNam, A944R14_NNam, n945R14_VNam, A945R14_VNam, n946R14_Ort, A946R14_Ort, n947R14_Srt, A947R14_Srt, n948R14_DuId, A948R14_DuId, n949R14_NroIco, A949R14_NroIco, n950R14_Vendedor, A950R14_Vendedor, n951R14_Usuario, A951R14_Usuario, n952R14_UsuarioFechaIngreso, A952R14_UsuarioFechaIngreso, n953R14_UsuarioHoraIngreso, A953R14_UsuarioHoraIngreso, n954R14_Fir, A954R14_Fir, n955R14_Fax, A955R14_Fax, n956R14_Han, A956R14_Han, n957R14_Pri, A957R14_Pri, n958R14_Email, A958R14_Email, n959R14_Fir2, A959R14_Fir2, n960R14_Fax2, A960R14_Fax2, n961R14_Han2, A961R14_Han2, n962R14_Pri2, A962R14_Pri2, n963R14_Email2, A963R14_Email2, n964R14_CargaFecha, A964R14_CargaFecha, n965R14_CargaHora, A965R14_CargaHora, A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("Datos_R14");
                     // Status 103 on statement 9 means the row is locked by another session; the
                     // lock message is queued and AnyError is set.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Datos_R14"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Called whether or not the lock was hit; its body is empty, so it does not
                     // change AnyError.
                     DeferredUpdate1N96( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // nUserReturn is set only in update or delete mode and only with no
                           // error, so the form returns to its caller only after a clean change.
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
                        // This branch also runs after a lock (status 103), because AnyError is
                        // already 1 then, so the user sees both the lock message and the
                        // unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1N96( ) ;
         }
         CloseExtendedTableCursors1N96( ) ;
      }

      protected void DeferredUpdate1N96( )
      {
      }

      /// <summary>
      /// Removes the current record; the extended-table checks are skipped, and the delete controls
      /// run before the after-confirm hook.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1N96( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N96( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1N96( ) ;
            AfterConfirm1N96( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1N96( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 10 takes only the key, with tbCountry first here, unlike the update,
                  // where it comes before the other three key values at the end.
                  pr_default.execute(10, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("Datos_R14");
                  // No driver status is read after the delete, so only errors set by the earlier
                  // hooks lead to the unexpected-error branch.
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
         // The caller's mode is saved and Gx_mode is forced to "DLT" for EndLevel1N96, so its
         // IsIns and IsUpd tests see delete mode. The saved mode is then restored and sent to the
         // client again.
         sMode96 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1N96( ) ;
         Gx_mode = sMode96;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal as the only control before a delete.
      /// </summary>
      protected void OnDeleteControls1N96( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finishes a level. The main cursor 0 is closed unless inserting, the before-complete hook
      /// and value confirmation run when there is no error, and in update mode the change is passed
      /// to pauditoria. trnEnded is set only on success, while IsModified is cleared in every case.
      /// </summary>
      protected void EndLevel1N96( )
      {
         // In insert mode cursor 0 is not closed here.
         if ( !IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1N96( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1N0( ) ;
            }
            if ( IsUpd( ) )
            {
               // pauditoria takes every argument by ref, so the constant texts are first copied
               // into the GXt_char temporaries, because literals cannot be passed by ref.
               GXt_char1 = "R14";
               GXt_char2 = "Datos_R14";
               GXt_char3 = "Actualizacion";
               GXt_char4 = "";
               GXt_char5 = "";
               GXt_char6 = "R14";
               // The user code is trimmed before it is handed to the audit call.
               GXt_char7 = StringUtil.Trim( AV14usrCod);
               GXt_char8 = "Datos_R14";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  Gx_mode, ref  GXt_char6, ref  GXt_char7, ref  A935R14_Chassis, ref  GXt_char8) ;
               // A5tbCountry, Gx_mode and A935R14_Chassis were passed by ref and may have been
               // changed by the call, so they are pushed to the client again.
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
            }
            trnEnded = 1;
         }
         IsModified = 0;
         // After any error, the pending redirect location and the return flag are cleared, so the
         // form stays open to show the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and reads its first row. Status 101 means no row, and RcdFound96 stays 0.
      /// Otherwise the four key fields are filled from element 0 of the T001N13 buffers and sent to
      /// the client.
      /// </summary>
      public void ScanStart1N96( )
      {
         pr_default.execute(11);
         RcdFound96 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound96 = 1;
            A5tbCountry = T001N13_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A933R14_Fab = T001N13_A933R14_Fab[0];
            AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
            A934R14_NroCom = T001N13_A934R14_NroCom[0];
            AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
            A935R14_Chassis = T001N13_A935R14_Chassis[0];
            AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
         }
      }

      /// <summary>
      /// Moves cursor 11 one row forward with the same status test and field copy as ScanStart1N96,
      /// so it must follow a ScanStart1N96 call on the open cursor.
      /// </summary>
      protected void ScanNext1N96( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound96 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound96 = 1;
            A5tbCountry = T001N13_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A933R14_Fab = T001N13_A933R14_Fab[0];
            AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
            A934R14_NroCom = T001N13_A934R14_NroCom[0];
            AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
            A935R14_Chassis = T001N13_A935R14_Chassis[0];
            AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
         }
      }

      /// <summary>
      /// Closes cursor 11; it should be called once scanning is done, because the two scan methods
      /// leave the cursor open.
      /// </summary>
      protected void ScanEnd1N96( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// The rule hooks that follow have empty bodies. Insert1N96, Update1N96 and delete call them
      /// at fixed points, and any rule added to them stops the chain by setting AnyError.
      /// </summary>
      protected void AfterConfirm1N96( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1N96( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1N96( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1N96( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1N96( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// The first step of every insert, update and delete.
      /// </summary>
      protected void BeforeValidate1N96( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes each field of the form read-only on the server and on the client. Each Enabled value
      /// is sent to the client as text through LTrimStr with length 5 and no decimals, so 0 becomes
      /// "0".
      /// </summary>
      protected void DisableAttributes1N96( )
      {
         // edtavTitulo is the only variable field here; the others are attribute fields of the
         // table.
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtR14_Fab_Enabled = 0;
         AssignProp("", false, edtR14_Fab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fab_Enabled), 5, 0), true);
         edtR14_NroCom_Enabled = 0;
         AssignProp("", false, edtR14_NroCom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_NroCom_Enabled), 5, 0), true);
         edtR14_Chassis_Enabled = 0;
         AssignProp("", false, edtR14_Chassis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Chassis_Enabled), 5, 0), true);
         edtR14_Tipo_Enabled = 0;
         AssignProp("", false, edtR14_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Tipo_Enabled), 5, 0), true);
         edtR14_Grupo_Enabled = 0;
         AssignProp("", false, edtR14_Grupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Grupo_Enabled), 5, 0), true);
         edtR14_CodModelo_Enabled = 0;
         AssignProp("", false, edtR14_CodModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CodModelo_Enabled), 5, 0), true);
         edtR14_DescModelo_Enabled = 0;
         AssignProp("", false, edtR14_DescModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_DescModelo_Enabled), 5, 0), true);
         edtR14_Dealer_Enabled = 0;
         AssignProp("", false, edtR14_Dealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Dealer_Enabled), 5, 0), true);
         edtR14_DealerName_Enabled = 0;
         AssignProp("", false, edtR14_DealerName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_DealerName_Enabled), 5, 0), true);
         edtR14_Agente_Enabled = 0;
         AssignProp("", false, edtR14_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Agente_Enabled), 5, 0), true);
         edtR14_Titulo_Enabled = 0;
         AssignProp("", false, edtR14_Titulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Titulo_Enabled), 5, 0), true);
         edtR14_NNam_Enabled = 0;
         AssignProp("", false, edtR14_NNam_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_NNam_Enabled), 5, 0), true);
         edtR14_VNam_Enabled = 0;
         AssignProp("", false, edtR14_VNam_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_VNam_Enabled), 5, 0), true);
         edtR14_Ort_Enabled = 0;
         AssignProp("", false, edtR14_Ort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Ort_Enabled), 5, 0), true);
         edtR14_Srt_Enabled = 0;
         AssignProp("", false, edtR14_Srt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Srt_Enabled), 5, 0), true);
         edtR14_DuId_Enabled = 0;
         AssignProp("", false, edtR14_DuId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_DuId_Enabled), 5, 0), true);
         edtR14_NroIco_Enabled = 0;
         AssignProp("", false, edtR14_NroIco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_NroIco_Enabled), 5, 0), true);
         edtR14_Vendedor_Enabled = 0;
         AssignProp("", false, edtR14_Vendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Vendedor_Enabled), 5, 0), true);
         edtR14_Usuario_Enabled = 0;
         AssignProp("", false, edtR14_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Usuario_Enabled), 5, 0), true);
         edtR14_UsuarioFechaIngreso_Enabled = 0;
         AssignProp("", false, edtR14_UsuarioFechaIngreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_UsuarioFechaIngreso_Enabled), 5, 0), true);
         edtR14_UsuarioHoraIngreso_Enabled = 0;
         AssignProp("", false, edtR14_UsuarioHoraIngreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_UsuarioHoraIngreso_Enabled), 5, 0), true);
         edtR14_Fir_Enabled = 0;
         AssignProp("", false, edtR14_Fir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fir_Enabled), 5, 0), true);
         edtR14_Fax_Enabled = 0;
         AssignProp("", false, edtR14_Fax_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fax_Enabled), 5, 0), true);
         edtR14_Han_Enabled = 0;
         AssignProp("", false, edtR14_Han_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Han_Enabled), 5, 0), true);
         edtR14_Pri_Enabled = 0;
         AssignProp("", false, edtR14_Pri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Pri_Enabled), 5, 0), true);
         edtR14_Email_Enabled = 0;
         AssignProp("", false, edtR14_Email_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Email_Enabled), 5, 0), true);
         edtR14_Fir2_Enabled = 0;
         AssignProp("", false, edtR14_Fir2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fir2_Enabled), 5, 0), true);
         edtR14_Fax2_Enabled = 0;
         AssignProp("", false, edtR14_Fax2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fax2_Enabled), 5, 0), true);
         edtR14_Han2_Enabled = 0;
         AssignProp("", false, edtR14_Han2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Han2_Enabled), 5, 0), true);
         edtR14_Pri2_Enabled = 0;
         AssignProp("", false, edtR14_Pri2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Pri2_Enabled), 5, 0), true);
         edtR14_Email2_Enabled = 0;
         AssignProp("", false, edtR14_Email2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Email2_Enabled), 5, 0), true);
         edtR14_CargaFecha_Enabled = 0;
         AssignProp("", false, edtR14_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CargaFecha_Enabled), 5, 0), true);
         edtR14_CargaHora_Enabled = 0;
         AssignProp("", false, edtR14_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CargaHora_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1N96( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Called from EndLevel1N96 only when no error occurred; its body is empty.
      /// </summary>
      protected void ConfirmValues1N0( )
      {
      }

      /// <summary>
      /// Writes the page headers, taking meta tags from the form.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, styles, scripts, the body tag and the opening form tag. For
      /// single-page-app requests, output is switched on only around the title, the calendar
      /// scripts and the extra header HTML, and switched off for styles and core scripts.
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
         // The base tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         // json2.js is added only for browser types 1 or 5 whose reported version is exactly
         // "7.0".
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
         }
         // Script URLs carry the build number as a query string so that browsers fetch new copies
         // after a rebuild; gxcfg.js uses the cache invalidation token instead.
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
         // The body starts fully transparent because of the opacity 0 style.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when the form's background is not blank after
         // right-trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to datos_r14.aspx with the four key variables and the mode in the
         // query string, each right-trimmed and URL-encoded, so a postback reopens the same record
         // in the same mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("datos_r14.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV10tbcountry)), UrlEncode(StringUtil.RTrim(AV7R14_Fab)), UrlEncode(StringUtil.RTrim(AV8R14_NroCom)), UrlEncode(StringUtil.RTrim(AV9R14_Chassis)), UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbcountry", "R14_Fab", "R14_NroCom", "R14_Chassis", "Gx_mode"}) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The current JavaScript output state is saved before it is switched off for
         // single-page-app requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds the hidden "hsh" field. The key is decrypted from the GX_SESSION_ID cookie with the
      /// server key, and a fixed salt, the formatted CargaFecha and CargaHora values and the mode
      /// are collected and hashed with it.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshDatos_R14");
         // The date is formatted with the "99/99/9999" picture, and the values must be formatted
         // the same way when the hash is checked on postback, or the check will not match.
         forbiddenHiddens.Add("R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
         forbiddenHiddens.Add("R14_CargaHora", StringUtil.RTrim( context.localUtil.Format( A965R14_CargaHora, "")));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The hashed values are also logged as JSON.
         GXUtil.WriteLogInfo("datos_r14:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }

}
