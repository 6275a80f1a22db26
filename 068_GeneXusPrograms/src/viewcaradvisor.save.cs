/*
 * Inserts, updates and deletes one car-detail record, keyed by country, folio and VIN, through
 * numbered cursors on pr_default. Each write runs the rule hooks, a concurrency check and the
 * cursor call, then EndLevel1H84, which writes an audit entry for each tracked field whose value
 * differs from its old copy. All steps share the AnyError flag: a phase runs only while it is 0,
 * and a failure sets it to 1 and adds a message to GX_msglist. The scan methods walk the VINs
 * stored under one country and folio. DisableAttributes1H84 makes every form field read-only on
 * the client.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
   public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts the current record. The steps are validate, extended-table checks, ZM1H84(0),
      /// concurrency check, confirm hook, before-insert hook, then cursor 7. A later step runs only
      /// while AnyError is still 0. CloseExtendedTableCursors1H84 runs at the end on every path,
      /// including failures, so cursors opened by the checks are released.
      /// </summary>
      protected void Insert1H84( )
      {
         BeforeValidate1H84( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H84( ) ;
         }
         if ( AnyError == 0 )
         {
            // Called with 0 before the concurrency check. Its effect is defined in the rest of the
            // class.
            ZM1H84( 0) ;
            CheckOptimisticConcurrency1H84( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H84( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1H84( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each column goes in as a null flag followed by its value, so the order here
                     // must match the parameter order of cursor 7. The VIN comes first and has no
                     // null flag. Country and folio come last.
                     pr_default.execute(7, new Object[] {A801CarDet_vin, n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n915CarDet_Connected, A915CarDet_Connected, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n864CarDet_AGENT, A864CarDet_AGENT, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n832CarDet_annualService, A832CarDet_annualService, n833CarDet_iacs, A833CarDet_iacs, n834CarDet_customerEventId, A834CarDet_customerEventId, n835CarDet_eMobility, A835CarDet_eMobility, n865CarDet_Estado, A865CarDet_Estado, A5tbCountry, A839CarFolio});
                     pr_default.close(7);
                     // Marks the table as changed for the smart cache. This runs before the status
                     // check, so it also happens when the insert reports a duplicate.
                     pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
                     // Status 1 from cursor 7 is reported to the user as a duplicate primary key.
                     // The insert then counts as failed.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // The double negation means IsIns() || IsUpd() || IsDlt(). nUserReturn is
                        // set to 1 only when the write succeeded and the form is in one of those
                        // modes. EndLevel1H84 puts it back to 0 if an error comes up later.
                        if ( ( AnyError == 0 ) && ( ! ( ! IsIns() && ! IsUpd() && ! IsDlt() ) ) )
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
                     // Reached when the before-insert hook leaves AnyError set. The user gets a
                     // generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when the concurrency check or the confirm hook fails. In that case the
               // record is loaded again instead of being written.
               Load1H84( ) ;
            }
            // Runs after a successful write and after a failed concurrency or confirm step. It is
            // skipped only when validation or the extended-table checks failed.
            EndLevel1H84( ) ;
         }
         CloseExtendedTableCursors1H84( ) ;
      }

      /// <summary>
      /// Updates the current record. It follows the same order of checks as Insert1H84 but does not
      /// call ZM1H84. CloseExtendedTableCursors1H84 always runs at the end.
      /// </summary>
      protected void Update1H84( )
      {
         BeforeValidate1H84( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H84( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H84( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H84( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1H84( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameters are the same as for the insert, except that the VIN moves
                     // from first place to last, after country and folio. Cursor 8 must receive
                     // them in exactly this order.
                     pr_default.execute(8, new Object[] {n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n915CarDet_Connected, A915CarDet_Connected, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n864CarDet_AGENT, A864CarDet_AGENT, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n832CarDet_annualService, A832CarDet_annualService, n833CarDet_iacs, A833CarDet_iacs, n834CarDet_customerEventId, A834CarDet_customerEventId, n835CarDet_eMobility, A835CarDet_eMobility, n865CarDet_Estado, A865CarDet_Estado, A5tbCountry, A839CarFolio, A801CarDet_vin});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
                     // Status 103 from cursor 8 is reported as a locked record and sets AnyError.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargaCarAdvisorDetalle"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Called whatever the lock outcome was. Its body is currently empty.
                     DeferredUpdate1H84( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( ( AnyError == 0 ) && ( ! ( ! IsIns() && ! IsUpd() && ! IsDlt() ) ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                     else
                     {
                        // A lock failure also lands here, so the user sees the generic
                        // unexpected-error message as well as the lock message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1H84( ) ;
         }
         CloseExtendedTableCursors1H84( ) ;
      }

      /// <summary>
      /// Hook for writes that run after the main update. It is empty, so it has no effect.
      /// </summary>
      protected void DeferredUpdate1H84( )
      {
      }

      /// <summary>
      /// Deletes the current record. Unlike insert and update, it skips the extended-table checks.
      /// It runs OnDeleteControls1H84 and the confirm hook before cursor 9 removes the row
      /// identified by country, folio and VIN.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1H84( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H84( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1H84( ) ;
            AfterConfirm1H84( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1H84( ) ;
               if ( AnyError == 0 )
               {
                  // Only the three key fields are passed. Their order (country, folio, VIN) must
                  // match cursor 9.
                  pr_default.execute(9, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
                  pr_default.close(9);
                  pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
                  if ( AnyError == 0 )
                  {
                     if ( ( AnyError == 0 ) && ( ! ( ! IsIns() && ! IsUpd() && ! IsDlt() ) ) )
                     {
                        if ( AnyError == 0 )
                        {
                           context.nUserReturn = 1;
                        }
                     }
                  }
                  else
                  {
                     // Reached when AnyError is set at this point, which here would come from the
                     // before-delete stage. The user gets the generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is set to "DLT" for the call to EndLevel1H84 and put back afterwards. This
         // means the audit rows record the mode as DLT and IsIns() is false, so cursor 0 gets
         // closed. The new mode is pushed to the client both before and after the call.
         sMode84 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1H84( ) ;
         Gx_mode = sMode84;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete-time controls. Here it only re-runs standaloneModal.
      /// </summary>
      protected void OnDeleteControls1H84( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finishes one write. It closes cursor 0 unless the form is in insert mode, runs the
      /// before-complete hook, then compares each tracked field with its O-prefixed old value and
      /// calls pauditoria for every difference. trnEnded is set only when no error occurred.
      /// IsModified is always cleared, and on error the redirect target and nUserReturn are reset.
      /// </summary>
      protected void EndLevel1H84( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1H84( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1H0( ) ;
            }
            // Auditing is driven by string comparison of the new value with the old one, so a
            // change in trailing spaces can also count as a difference. Gx_mode is passed so that
            // each audit row records the current mode.
            if ( StringUtil.StrCmp(A808CarDet_dealerNr, O808CarDet_dealerNr) != 0 )
            {
               // The GXt_char temporaries exist because pauditoria takes every argument by ref,
               // and literals cannot be passed by ref. The label passed for this field is
               // "Agente".
               GXt_char1 = "CarAdvisor";
               GXt_char2 = "CargaCarAdvisorDetalle";
               GXt_char3 = "CarDet_dealerNr";
               GXt_char4 = O808CarDet_dealerNr;
               GXt_char5 = "Agente";
               GXt_char6 = StringUtil.Trim( AV9usrCod);
               // The audit key is the folio, formatted as a 10-wide integer and trimmed, then "-",
               // then the trimmed VIN. For example, folio 42 and VIN "WVZ1" give "42-WVZ1".
               GXt_char7 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0)) + "-" + StringUtil.Trim( A801CarDet_vin);
               GXt_char8 = "ViewCarAdvisor";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A808CarDet_dealerNr, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8) ;
               // pauditoria receives A808CarDet_dealerNr by ref, so the null flag is recomputed
               // afterwards. It is true when the value is empty after right-trimming.
               n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
            }
            if ( StringUtil.StrCmp(A864CarDet_AGENT, O864CarDet_AGENT) != 0 )
            {
               // The same temporaries are reused here in reverse order. Only the argument
               // positions in the call matter, not the variable names. The label passed for this
               // field is "Sucursal".
               GXt_char8 = "CarAdvisor";
               GXt_char7 = "CargaCarAdvisorDetalle";
               GXt_char6 = "CarDet_AGENT";
               GXt_char5 = O864CarDet_AGENT;
               GXt_char4 = "Sucursal";
               GXt_char3 = StringUtil.Trim( AV9usrCod);
               GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0)) + "-" + StringUtil.Trim( A801CarDet_vin);
               GXt_char1 = "ViewCarAdvisor";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A864CarDet_AGENT, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
               n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
            }
            // Audits a change to the event id in the same way, with the label "Event Id". Its null
            // flag is then rebuilt from the value returned through ref.
            if ( StringUtil.StrCmp(A834CarDet_customerEventId, O834CarDet_customerEventId) != 0 )
            {
               GXt_char8 = "CarAdvisor";
               GXt_char7 = "CargaCarAdvisorDetalle";
               GXt_char6 = "CarDet_customerEventId";
               GXt_char5 = O834CarDet_customerEventId;
               GXt_char4 = "Event Id";
               GXt_char3 = StringUtil.Trim( AV9usrCod);
               GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0)) + "-" + StringUtil.Trim( A801CarDet_vin);
               GXt_char1 = "ViewCarAdvisor";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A834CarDet_customerEventId, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
               n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
            }
            // The status is numeric, so it is compared directly. Both the old and the new value
            // are turned into strings before the call. This is the one audit that needs an extra
            // temporary, GXt_char9, because neither value can be passed by ref as a number.
            if ( A865CarDet_Estado != O865CarDet_Estado )
            {
               GXt_char8 = "CarAdvisor";
               GXt_char7 = "CargaCarAdvisorDetalle";
               GXt_char6 = "CarDet_Estado";
               GXt_char5 = StringUtil.Str( (decimal)(O865CarDet_Estado), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0);
               GXt_char3 = "Estado";
               GXt_char2 = StringUtil.Trim( AV9usrCod);
               GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0)) + "-" + StringUtil.Trim( A801CarDet_vin);
               GXt_char9 = "ViewCarAdvisor";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1, ref  GXt_char9) ;
            }
            // Set only when no error occurred in this method or in earlier steps.
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On any error the redirect target is cleared and nUserReturn is set back to 0. This
            // undoes the success flag set by the insert, update and delete paths.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 10 for the country and folio fields and reads its first row. RcdFound84
      /// becomes 1 and the row's VIN is copied into A801CarDet_vin, which is also sent to the
      /// client. Status 101 means there are no rows, and RcdFound84 then stays 0. Callers should
      /// continue with ScanNext1H84 and finish with ScanEnd1H84, which closes the cursor.
      /// </summary>
      public void ScanStart1H84( )
      {
         /* Using cursor T001H12 */
         pr_default.execute(10, new Object[] {A5tbCountry, A839CarFolio});
         RcdFound84 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound84 = 1;
            A801CarDet_vin = T001H12_A801CarDet_vin[0];
            AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
         }
      }

      /// <summary>
      /// Advances cursor 10 to the next row. RcdFound84 uses the same rule as in ScanStart1H84:
      /// status 101 ends the scan with RcdFound84 = 0, and A801CarDet_vin keeps the last VIN that
      /// was read.
      /// </summary>
      protected void ScanNext1H84( )
      {
         pr_default.readNext(10);
         RcdFound84 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound84 = 1;
            A801CarDet_vin = T001H12_A801CarDet_vin[0];
            AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
         }
      }

      /// <summary>
      /// Closes cursor 10. Call it after the scan is finished, whether or not rows were found.
      /// </summary>
      protected void ScanEnd1H84( )
      {
         pr_default.close(10);
      }

      /// <summary>
      /// The hooks below are empty rule slots. The write methods check AnyError right after each
      /// one, so a rule added here that sets AnyError stops the write at that point.
      /// </summary>
      protected void AfterConfirm1H84( )
      {
         /* Before Confirm Rules */
      }

      protected void BeforeInsert1H84( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1H84( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1H84( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1H84( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1H84( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets Enabled to 0 on every form field, including checkboxes and the status combo. Each
      /// value is sent to the client as trimmed text with AssignProp, so the whole record is shown
      /// read-only.
      /// </summary>
      protected void DisableAttributes1H84( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtCarFolio_Enabled = 0;
         AssignProp("", false, edtCarFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarFolio_Enabled), 5, 0), true);
         edtCarDet_vin_Enabled = 0;
         AssignProp("", false, edtCarDet_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vin_Enabled), 5, 0), true);
         edtCarDet_modelcode_Enabled = 0;
         AssignProp("", false, edtCarDet_modelcode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelcode_Enabled), 5, 0), true);
         edtCarDet_brand_Enabled = 0;
         AssignProp("", false, edtCarDet_brand_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_brand_Enabled), 5, 0), true);
         edtCarDet_modelvariant_Enabled = 0;
         AssignProp("", false, edtCarDet_modelvariant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0), true);
         edtCarDet_deliveryDate_Enabled = 0;
         AssignProp("", false, edtCarDet_deliveryDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0), true);
         chkCarDet_Connected.Enabled = 0;
         AssignProp("", false, chkCarDet_Connected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_Connected.Enabled), 5, 0), true);
         edtCarDet_registrationDate_Enabled = 0;
         AssignProp("", false, edtCarDet_registrationDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0), true);
         edtCarDet_countryD_Enabled = 0;
         AssignProp("", false, edtCarDet_countryD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryD_Enabled), 5, 0), true);
         edtCarDet_dealerNr_Enabled = 0;
         AssignProp("", false, edtCarDet_dealerNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0), true);
         edtCarDet_AGENT_Enabled = 0;
         AssignProp("", false, edtCarDet_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_AGENT_Enabled), 5, 0), true);
         edtCarDet_kdbId_Enabled = 0;
         AssignProp("", false, edtCarDet_kdbId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_kdbId_Enabled), 5, 0), true);
         edtCarDet_vkId_Enabled = 0;
         AssignProp("", false, edtCarDet_vkId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vkId_Enabled), 5, 0), true);
         edtCarDet_employeeFirstName_Enabled = 0;
         AssignProp("", false, edtCarDet_employeeFirstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0), true);
         edtCarDet_employeeLastName_Enabled = 0;
         AssignProp("", false, edtCarDet_employeeLastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0), true);
         chkCarDet_cupraspecialist.Enabled = 0;
         AssignProp("", false, chkCarDet_cupraspecialist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0), true);
         edtCarDet_dealerReportNr_Enabled = 0;
         AssignProp("", false, edtCarDet_dealerReportNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0), true);
         edtCarDet_customerId_Enabled = 0;
         AssignProp("", false, edtCarDet_customerId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_customerId_Enabled), 5, 0), true);
         edtCarDet_gaId_Enabled = 0;
         AssignProp("", false, edtCarDet_gaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_gaId_Enabled), 5, 0), true);
         edtCarDet_salutation_Enabled = 0;
         AssignProp("", false, edtCarDet_salutation_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_salutation_Enabled), 5, 0), true);
         edtCarDet_academicTitle_Enabled = 0;
         AssignProp("", false, edtCarDet_academicTitle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0), true);
         edtCarDet_firstName_Enabled = 0;
         AssignProp("", false, edtCarDet_firstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_firstName_Enabled), 5, 0), true);
         edtCarDet_lastName_Enabled = 0;
         AssignProp("", false, edtCarDet_lastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_lastName_Enabled), 5, 0), true);
         edtCarDet_countryC_Enabled = 0;
         AssignProp("", false, edtCarDet_countryC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryC_Enabled), 5, 0), true);
         edtCarDet_zip_Enabled = 0;
         AssignProp("", false, edtCarDet_zip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_zip_Enabled), 5, 0), true);
         edtCarDet_city_Enabled = 0;
         AssignProp("", false, edtCarDet_city_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_city_Enabled), 5, 0), true);
         edtCarDet_street_Enabled = 0;
         AssignProp("", false, edtCarDet_street_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_street_Enabled), 5, 0), true);
         edtCarDet_phone_Enabled = 0;
         AssignProp("", false, edtCarDet_phone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phone_Enabled), 5, 0), true);
         edtCarDet_phoneCompany_Enabled = 0;
         AssignProp("", false, edtCarDet_phoneCompany_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0), true);
         edtCarDet_phoneMobile_Enabled = 0;
         AssignProp("", false, edtCarDet_phoneMobile_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0), true);
         edtCarDet_nameAffix_Enabled = 0;
         AssignProp("", false, edtCarDet_nameAffix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0), true);
         edtCarDet_email_Enabled = 0;
         AssignProp("", false, edtCarDet_email_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_email_Enabled), 5, 0), true);
         edtCarDet_type_Enabled = 0;
         AssignProp("", false, edtCarDet_type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_type_Enabled), 5, 0), true);
         edtCarDet_invoiceDate_Enabled = 0;
         AssignProp("", false, edtCarDet_invoiceDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0), true);
         edtCarDet_crossOrderType_Enabled = 0;
         AssignProp("", false, edtCarDet_crossOrderType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0), true);
         chkCarDet_annualService.Enabled = 0;
         AssignProp("", false, chkCarDet_annualService_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_annualService.Enabled), 5, 0), true);
         chkCarDet_iacs.Enabled = 0;
         AssignProp("", false, chkCarDet_iacs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_iacs.Enabled), 5, 0), true);
         edtCarDet_customerEventId_Enabled = 0;
         AssignProp("", false, edtCarDet_customerEventId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_customerEventId_Enabled), 5, 0), true);
         chkCarDet_eMobility.Enabled = 0;
         AssignProp("", false, chkCarDet_eMobility_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_eMobility.Enabled), 5, 0), true);
         cmbCarDet_Estado.Enabled = 0;
         AssignProp("", false, cmbCarDet_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCarDet_Estado.Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1H84( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty. EndLevel1H84 calls it before auditing, so it currently has no effect on the result.
      /// </summary>
      protected void ConfirmValues1H0( )
      {
      }

      /// <summary>
      /// Writes the page's HTML headers from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }
   }
}
