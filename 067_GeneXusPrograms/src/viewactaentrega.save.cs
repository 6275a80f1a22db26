/*
 * Saves an ActaEntrega record and its two nested grids for the viewactaentrega page. Insert0R1,
 * Update0R1 and delete run the same chain of checks: validation, extended-table check, optimistic
 * concurrency, confirmation and before-hooks. Each step runs only while AnyError is still 0, and
 * then a numbered pr_default cursor writes the parent row. Insert and update then call
 * ProcessLevel0R1, which walks the posted rows of grid 324 (level 3) and grid 330 (level 2) and
 * decides per row whether to insert, update or delete it. Delete instead removes every level 3 and
 * level 2 child row before the parent. Gx_mode is shared state that the nested steps overwrite, so
 * it is saved in sMode1 and restored afterwards.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Inserts the parent row. Every guard tests the shared AnyError flag, so the first step that
      /// sets it skips all later writes, while CloseExtendedTableCursors0R1 at the end still runs
      /// on every path.
      /// </summary>
      protected void Insert0R1( )
      {
         BeforeValidate0R1( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0R1( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0R1 receives 0 here, while Update0R1 does not call it before its own concurrency
            // check.
            ZM0R1( 0) ;
            CheckOptimisticConcurrency0R1( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0R1( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0R1( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 12 receives the key A18Acta_TGT_FGNR first and then, for each
                     // column, an n-prefixed null flag followed by its A-prefixed value. The
                     // parameter order must match the cursor's declared parameters, so adding a
                     // column means editing both places.
                     pr_default.execute(12, new Object[] {A18Acta_TGT_FGNR, n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n374Acta_Folio, A374Acta_Folio, n375Acta_Fecha, A375Acta_Fecha, n376Acta_Hora, A376Acta_Hora, n377Acta_Usuario, A377Acta_Usuario, n378Acta_Estado, A378Acta_Estado, n381Acta_AceptaLegal, A381Acta_AceptaLegal, n382Acta_AceptaNotificaciones, A382Acta_AceptaNotificaciones, n678Acta_AceptaOtro, A678Acta_AceptaOtro, n885Acta_AceptaConstancia, A885Acta_AceptaConstancia, n886Acta_AceptaGarantia, A886Acta_AceptaGarantia, n383Acta_Combustible, A383Acta_Combustible, n388Acta_ContactoCelular, A388Acta_ContactoCelular, n387Acta_ContactoCorreo, A387Acta_ContactoCorreo, n386Acta_ContactoNombre, A386Acta_ContactoNombre, n385Acta_KM, A385Acta_KM, n380Acta_Observacion, A380Acta_Observacion, n384Acta_PlacaPatente, A384Acta_PlacaPatente, n390Acta_RetiraCedula, A390Acta_RetiraCedula, n389Acta_RetiraCliente, A389Acta_RetiraCliente, n391Acta_RetiraNombre, A391Acta_RetiraNombre, n671Acta_NroFactura, A671Acta_NroFactura, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n687Acta_FechaReg, A687Acta_FechaReg, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, n379Acta_Ixvalio, A379Acta_Ixvalio, n733Mobile_Deviceid, A733Mobile_Deviceid, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n5tbCountry, A5tbCountry});
                     pr_default.close(12);
                     // The ActaEntrega table is marked as updated in the smart cache before the
                     // status is checked. The cache is therefore invalidated even when the insert
                     // is rejected.
                     pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
                     // A status of 1 from cursor 12 is reported as a duplicate primary key, which
                     // blocks the nested grid processing below.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child grid rows are saved only after the parent row exists, so level
                           // 3 and level 2 inserts can refer to its key.
                           ProcessLevel0R1( ) ;
                           if ( AnyError == 0 )
                           {
                              // nUserReturn is set only when the mode is insert, update or delete
                              // and no step has raised an error.
                              if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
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
                     // This branch is reached when BeforeInsert0R1 leaves AnyError set; it adds a
                     // generic unexpected-error message on top.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Load0R1 runs when the optimistic concurrency check or the steps before it in this
               // block have set AnyError, instead of writing anything.
               Load0R1( ) ;
            }
            EndLevel0R1( ) ;
         }
         CloseExtendedTableCursors0R1( ) ;
      }

      /// <summary>
      /// Updates the parent row through the same guarded chain as Insert0R1, but it uses cursor 13
      /// and fires the after-update event rule.
      /// </summary>
      protected void Update0R1( )
      {
         BeforeValidate0R1( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0R1( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0R1( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0R1( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0R1( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 13 takes the same null-flag and value pairs as cursor 12, but the
                     // key A18Acta_TGT_FGNR comes last, after all the column values.
                     pr_default.execute(13, new Object[] {n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n374Acta_Folio, A374Acta_Folio, n375Acta_Fecha, A375Acta_Fecha, n376Acta_Hora, A376Acta_Hora, n377Acta_Usuario, A377Acta_Usuario, n378Acta_Estado, A378Acta_Estado, n381Acta_AceptaLegal, A381Acta_AceptaLegal, n382Acta_AceptaNotificaciones, A382Acta_AceptaNotificaciones, n678Acta_AceptaOtro, A678Acta_AceptaOtro, n885Acta_AceptaConstancia, A885Acta_AceptaConstancia, n886Acta_AceptaGarantia, A886Acta_AceptaGarantia, n383Acta_Combustible, A383Acta_Combustible, n388Acta_ContactoCelular, A388Acta_ContactoCelular, n387Acta_ContactoCorreo, A387Acta_ContactoCorreo, n386Acta_ContactoNombre, A386Acta_ContactoNombre, n385Acta_KM, A385Acta_KM, n380Acta_Observacion, A380Acta_Observacion, n384Acta_PlacaPatente, A384Acta_PlacaPatente, n390Acta_RetiraCedula, A390Acta_RetiraCedula, n389Acta_RetiraCliente, A389Acta_RetiraCliente, n391Acta_RetiraNombre, A391Acta_RetiraNombre, n671Acta_NroFactura, A671Acta_NroFactura, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n687Acta_FechaReg, A687Acta_FechaReg, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, n379Acta_Ixvalio, A379Acta_Ixvalio, n733Mobile_Deviceid, A733Mobile_Deviceid, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n5tbCountry, A5tbCountry, A18Acta_TGT_FGNR});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
                     // Status 103 is reported as RecordIsLocked under the ActaEntrega name and
                     // sets AnyError. DeferredUpdate0R1 still runs afterwards.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntrega"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0R1 has an empty body, so calling it here has no effect on
                     // the outcome.
                     DeferredUpdate0R1( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Modifica Acta") ;
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0R1( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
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
                        // When AnyError is already set after the update, for example from the lock
                        // status above, a generic unexpected-error message is added as well.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0R1( ) ;
         }
         CloseExtendedTableCursors0R1( ) ;
      }

      /// <summary>
      /// Empty hook that Update0R1 calls between the update statement and the after-update rules.
      /// </summary>
      protected void DeferredUpdate0R1( )
      {
      }

      /// <summary>
      /// Deletes the parent record and every child row. Children are removed first: all level 3
      /// rows are scanned and deleted, then all level 2 rows, and only then does cursor 14 delete
      /// the parent by key.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0R1( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0R1( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0R1 can set AnyError, and AfterConfirm0R1 runs right after it
            // without an intermediate check. The next guard then stops the deletes.
            OnDeleteControls0R1( ) ;
            AfterConfirm0R1( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0R1( ) ;
               if ( AnyError == 0 )
               {
                  ScanStart0R3( ) ;
                  // Each scan loop runs while its RcdFound flag is nonzero. It reloads the row by
                  // primary key before deleting it and then moves on with ScanNext.
                  while ( RcdFound3 != 0 )
                  {
                     getByPrimaryKey0R3( ) ;
                     Delete0R3( ) ;
                     ScanNext0R3( ) ;
                  }
                  ScanEnd0R3( ) ;
                  ScanStart0R2( ) ;
                  while ( RcdFound2 != 0 )
                  {
                     getByPrimaryKey0R2( ) ;
                     Delete0R2( ) ;
                     ScanNext0R2( ) ;
                  }
                  ScanEnd0R2( ) ;
                  // The parent delete happens only if neither child loop raised an error. The
                  // status of cursor 14 is not examined here.
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(14, new Object[] {A18Acta_TGT_FGNR});
                     pr_default.close(14);
                     pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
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
         // EndLevel0R1 runs with Gx_mode forced to "DLT" whatever mode the caller was in, and the
         // previous mode is restored right after.
         sMode1 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0R1( ) ;
         Gx_mode = sMode1;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs the delete-time checks. Despite that, the folio rules below act only in update mode:
      /// they compare the current folio A374Acta_Folio with the previous value O374Acta_Folio.
      /// </summary>
      protected void OnDeleteControls0R1( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The folio is being cleared. For example, a previous value of 120 and a current value
            // of 0 records a "Borra Folio Acta" event without raising an error.
            if ( ( O374Acta_Folio > 0 ) && ( A374Acta_Folio == 0 ) && IsUpd( ) )
            {
               new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Borra Folio Acta") ;
            }
            // Changing the folio to any other nonzero value is rejected. From 120 to 130, or from
            // 0 to 130, sets AnyError and moves focus to the folio field; a value of 0 staying 0
            // passes.
            if ( IsUpd( ) && ( A374Acta_Folio != O374Acta_Folio ) && ( A374Acta_Folio != 0 ) )
            {
               GX_msglist.addItem("No puede modificar folio", 1, "ACTA_FOLIO");
               AnyError = 1;
               GX_FocusControl = edtActa_Folio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // The comuna dropdown for ACTA_RC13_COMUNAID is rebuilt for the record's country
            // A5tbCountry.
            GXAACTA_RC13_COMUNAID_html0R1( A5tbCountry) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 15 looks for Evento rows that reference this key. Any status other than 101
            // is treated as a referencing row existing, and the delete is refused.
            pr_default.execute(15, new Object[] {A18Acta_TGT_FGNR});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Evento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
         }
      }

      /// <summary>
      /// Applies the posted rows of grid 324 to the level 3 table. Nothing in the loop body itself
      /// advances nGXsfl_324_idx, so the loop ends only when a called method moves it up to
      /// nRC_GXsfl_324.
      /// </summary>
      protected void ProcessNestedLevel0R3( )
      {
         nGXsfl_324_idx = 0;
         while ( nGXsfl_324_idx < nRC_GXsfl_324 )
         {
            ReadRow0R3( ) ;
            // Rows that neither exist in the database nor were modified are skipped completely,
            // including the write-back of their posted values.
            if ( ( nRcdExists_3 != 0 ) || ( nIsMod_3 != 0 ) )
            {
               standaloneNotModal0R3( ) ;
               GetKey0R3( ) ;
               // A new row not marked as deleted is inserted. A new row that was added and then
               // marked deleted has nRcdExists_3 0 and nRcdDeleted_3 1, so it matches none of the
               // branches and is silently dropped.
               if ( ( nRcdExists_3 == 0 ) && ( nRcdDeleted_3 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0R3( ) ;
               }
               else
               {
                  // RcdFound3 tells whether GetKey0R3 located the row. An existing row marked
                  // deleted is removed; otherwise an existing row is updated.
                  if ( RcdFound3 != 0 )
                  {
                     if ( ( nRcdDeleted_3 != 0 ) && ( nRcdExists_3 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0R3( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_3 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0R3( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was expected to exist but was not found and was not marked deleted,
                     // so it is reported as deleted by someone else and focus goes to that row's
                     // AccCodigo cell.
                     if ( nRcdDeleted_3 == 0 )
                     {
                        GXCCtl = "ACCCODIGO_" + sGXsfl_324_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtAccCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current values are written back into the posted form under this row's
            // suffix so the next round trip sees them. Numbers are formatted with NToC to 4 digits
            // and 0 decimals, or 1 digit for the ticket flag.
            ChangePostValue(edtAccCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A20AccCodigo), 4, 0, ",", ""))) ;
            ChangePostValue(edtActa_Acc_Nombre_Internalname, StringUtil.RTrim( A41Acta_Acc_Nombre)) ;
            ChangePostValue(edtActa_Acc_Orden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A412Acta_Acc_Orden), 4, 0, ",", ""))) ;
            ChangePostValue(chkAccTicket_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A40AccTicket), 1, 0, ",", ""))) ;
            // The Z-prefixed old values and the three row flags are also posted back per row. A
            // later postback compares against them and classifies the row again.
            ChangePostValue("ZT_Z20AccCodigo_"+sGXsfl_324_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20AccCodigo), 4, 0, ",", ""))) ;
            ChangePostValue("ZT_Z41Acta_Acc_Nombre_"+sGXsfl_324_idx, StringUtil.RTrim( Z41Acta_Acc_Nombre)) ;
            ChangePostValue("ZT_Z412Acta_Acc_Orden_"+sGXsfl_324_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z412Acta_Acc_Orden), 4, 0, ",", ""))) ;
            ChangePostValue("ZT_Z40AccTicket_"+sGXsfl_324_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z40AccTicket), 1, 0, ",", ""))) ;
            ChangePostValue("nRcdDeleted_3_"+sGXsfl_324_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_3), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_3_"+sGXsfl_324_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_3), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_3_"+sGXsfl_324_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_3), 4, 0, ",", ""))) ;
            // Enabled states of the row's controls are posted back only for rows that were
            // modified.
            if ( nIsMod_3 != 0 )
            {
               ChangePostValue("ACCCODIGO_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("ACTA_ACC_NOMBRE_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActa_Acc_Nombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("ACTA_ACC_ORDEN_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActa_Acc_Orden_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("ACCTICKET_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkAccTicket.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the loop, the level 3 buffers are reinitialized and all three row flags are reset
         // to 0, so no state leaks into later processing.
         InitAll0R3( ) ;
         nRcdExists_3 = 0;
         nIsMod_3 = 0;
         nRcdDeleted_3 = 0;
      }

      /// <summary>
      /// Applies the posted rows of grid 330 to the level 2 table. It follows the same insert,
      /// update and delete decision as ProcessNestedLevel0R3, keyed on nRcdExists_2, nIsMod_2,
      /// nRcdDeleted_2 and RcdFound2.
      /// </summary>
      protected void ProcessNestedLevel0R2( )
      {
         nGXsfl_330_idx = 0;
         while ( nGXsfl_330_idx < nRC_GXsfl_330 )
         {
            ReadRow0R2( ) ;
            if ( ( nRcdExists_2 != 0 ) || ( nIsMod_2 != 0 ) )
            {
               standaloneNotModal0R2( ) ;
               GetKey0R2( ) ;
               if ( ( nRcdExists_2 == 0 ) && ( nRcdDeleted_2 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0R2( ) ;
               }
               else
               {
                  if ( RcdFound2 != 0 )
                  {
                     if ( ( nRcdDeleted_2 != 0 ) && ( nRcdExists_2 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0R2( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_2 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0R2( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_2 == 0 )
                     {
                        // A missing row that was not marked deleted is reported against that row's
                        // ACTAANEXOLINEA control, and focus moves to that control.
                        GXCCtl = "ACTAANEXOLINEA_" + sGXsfl_330_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = cmbActaAnexoLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The line number is formatted with "." as its separator argument here, while the
            // Z-prefixed copy below uses ",".
            ChangePostValue(cmbActaAnexoLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A19ActaAnexoLinea), 4, 0, ".", ""))) ;
            ChangePostValue(edtActaAnexoName_Internalname, StringUtil.RTrim( A411ActaAnexoName)) ;
            ChangePostValue(edtActaAnexoExt_Internalname, StringUtil.RTrim( A410ActaAnexoExt)) ;
            // The image value A706ActaAnexoImagen is posted back as is, and unlike the name and
            // extension no Z-prefixed old value is posted for it.
            ChangePostValue(edtActaAnexoImagen_Internalname, A706ActaAnexoImagen) ;
            ChangePostValue("ZT_Z19ActaAnexoLinea_"+sGXsfl_330_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z19ActaAnexoLinea), 4, 0, ",", ""))) ;
            ChangePostValue("ZT_Z411ActaAnexoName_"+sGXsfl_330_idx, StringUtil.RTrim( Z411ActaAnexoName)) ;
            ChangePostValue("ZT_Z410ActaAnexoExt_"+sGXsfl_330_idx, StringUtil.RTrim( Z410ActaAnexoExt)) ;
            ChangePostValue("nRcdDeleted_2_"+sGXsfl_330_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_2), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_2_"+sGXsfl_330_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_2), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_2_"+sGXsfl_330_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_2), 4, 0, ",", ""))) ;
            if ( nIsMod_2 != 0 )
            {
               ChangePostValue("ACTAANEXOLINEA_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("ACTAANEXONAME_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("ACTAANEXOEXT_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoExt_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("ACTAANEXOIMAGEN_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoImagen_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Level 2 buffers and row flags are cleared, as for level 3.
         InitAll0R2( ) ;
         nRcdExists_2 = 0;
         nIsMod_2 = 0;
         nRcdDeleted_2 = 0;
      }

      /// <summary>
      /// Saves both child grids after a parent insert or update, level 3 first and then level 2.
      /// </summary>
      protected void ProcessLevel0R1( )
      {
         /* Save parent mode. */
         sMode1 = Gx_mode;
         // Each nested pass sets Gx_mode to "INS", "UPD" or "DLT" per row, which is why the parent
         // mode is saved in sMode1 beforehand.
         ProcessNestedLevel0R3( ) ;
         ProcessNestedLevel0R2( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode1;
         // The restored parent mode is also pushed to the client through AssignAttri, so the page
         // does not keep the mode of the last child row.
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

   }

}
