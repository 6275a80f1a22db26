/*
 * Saves the rows of a detail grid (grid 101) that sits under a header record, and provides cursor
 * scans and field locking for that header. ProcessNestedLevel1F84 reads each posted row and uses
 * its status flags to insert, update or delete the row. It then writes the row's values, its saved
 * Z copies and its flags back into the post data. ProcessLevel1F83 wraps that loop and saves and
 * restores Gx_mode around it, and EndLevel1F83 finishes the transaction only when AnyError is
 * still zero. The running CarSuma value is copied into s894CarSuma before the loop, and
 * O894CarSuma is restored from that copy whenever an error occurs.
 */
using GeneXus.Mail;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web;
using System.Web.Security;

namespace GeneXus.Programs {
   public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks every posted row of grid 101 and picks a database action for each row from three
      /// flags: nRcdExists_84, nIsMod_84 and nRcdDeleted_84. Errors do not stop the loop, so every
      /// row is still visited and its post values rewritten. Only after the loop do the error
      /// checks roll O894CarSuma back and clear the flags.
      /// </summary>
      protected void ProcessNestedLevel1F84( )
      {
         // Takes a snapshot of O894CarSuma before any row changes it, so the value can be put back
         // if any row fails.
         s894CarSuma = O894CarSuma;
         n894CarSuma = false;
         AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( A894CarSuma, 6, 0));
         // This method never increments nGXsfl_101_idx itself, so the loop depends on the calls
         // inside it to move the index toward nRC_GXsfl_101.
         nGXsfl_101_idx = 0;
         while ( nGXsfl_101_idx < nRC_GXsfl_101 )
         {
            ReadRow1F84( ) ;
            // A row that neither existed before nor was modified is skipped for database work, but
            // its values are still posted back further down.
            if ( ( nRcdExists_84 != 0 ) || ( nIsMod_84 != 0 ) )
            {
               standaloneNotModal1F84( ) ;
               GetKey1F84( ) ;
               // A row that is not marked as existing and not marked as deleted is new. For
               // example, nRcdExists_84 = 0, nIsMod_84 = 1 and nRcdDeleted_84 = 0 gives an insert.
               if ( ( nRcdExists_84 == 0 ) && ( nRcdDeleted_84 == 0 ) )
               {
                  // Gx_mode is overwritten for each row. ProcessLevel1F83 puts the header's mode
                  // back once the loop ends.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1F84( ) ;
               }
               else
               {
                  // RcdFound84 comes from the GetKey1F84 call above and decides whether the row's
                  // key is still present in the database.
                  if ( RcdFound84 != 0 )
                  {
                     // A delete needs both flags set. A row marked deleted that was never saved
                     // gets no action at all.
                     if ( ( nRcdDeleted_84 != 0 ) && ( nRcdExists_84 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1F84( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_84 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1F84( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The key is gone even though the row was loaded as existing and was not
                     // marked for deletion, so a record-deleted message is raised. If the row was
                     // marked deleted and its key is already gone, nothing happens.
                     if ( nRcdDeleted_84 == 0 )
                     {
                        // The control name carries the row suffix, so the message attaches to this
                        // row's VIN cell and not to the whole column.
                        GXCCtl = "CARDET_VIN_" + sGXsfl_101_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        // Setting AnyError does not break out of the loop, so the remaining rows
                        // are still processed.
                        AnyError = 1;
                        GX_FocusControl = edtCarDet_vin_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // After each processed row, the current A894CarSuma is carried into O894CarSuma, so
               // the next row starts from the updated total.
               O894CarSuma = A894CarSuma;
               n894CarSuma = false;
               AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( A894CarSuma, 6, 0));
            }
            // Every row's visible values are written back into the post data, including rows
            // skipped above, so the re-rendered grid shows the current A values.
            ChangePostValue(edtCarDet_vin_Internalname, A801CarDet_vin) ;
            ChangePostValue(edtCarDet_modelcode_Internalname, A802CarDet_modelcode) ;
            ChangePostValue(edtCarDet_brand_Internalname, A803CarDet_brand) ;
            ChangePostValue(edtCarDet_modelvariant_Internalname, A804CarDet_modelvariant) ;
            ChangePostValue(edtCarDet_deliveryDate_Internalname, A805CarDet_deliveryDate) ;
            ChangePostValue(edtCarDet_registrationDate_Internalname, A806CarDet_registrationDate) ;
            ChangePostValue(edtCarDet_countryD_Internalname, A807CarDet_countryD) ;
            ChangePostValue(edtCarDet_dealerNr_Internalname, A808CarDet_dealerNr) ;
            ChangePostValue(edtCarDet_AGENT_Internalname, A864CarDet_AGENT) ;
            ChangePostValue(edtCarDet_kdbId_Internalname, A809CarDet_kdbId) ;
            ChangePostValue(edtCarDet_vkId_Internalname, A810CarDet_vkId) ;
            ChangePostValue(edtCarDet_employeeFirstName_Internalname, A811CarDet_employeeFirstName) ;
            ChangePostValue(edtCarDet_employeeLastName_Internalname, A812CarDet_employeeLastName) ;
            // Checkbox values are posted as strings through BoolToStr, and the Estado combo value
            // as a one-digit number.
            ChangePostValue(chkCarDet_cupraspecialist_Internalname, StringUtil.BoolToStr( A913CarDet_cupraspecialist)) ;
            ChangePostValue(edtCarDet_dealerReportNr_Internalname, A813CarDet_dealerReportNr) ;
            ChangePostValue(edtCarDet_customerId_Internalname, A814CarDet_customerId) ;
            ChangePostValue(edtCarDet_gaId_Internalname, A815CarDet_gaId) ;
            ChangePostValue(edtCarDet_salutation_Internalname, A816CarDet_salutation) ;
            ChangePostValue(edtCarDet_academicTitle_Internalname, A817CarDet_academicTitle) ;
            ChangePostValue(edtCarDet_firstName_Internalname, A818CarDet_firstName) ;
            ChangePostValue(edtCarDet_lastName_Internalname, A819CarDet_lastName) ;
            ChangePostValue(edtCarDet_countryC_Internalname, A820CarDet_countryC) ;
            ChangePostValue(edtCarDet_zip_Internalname, A821CarDet_zip) ;
            ChangePostValue(edtCarDet_city_Internalname, A822CarDet_city) ;
            ChangePostValue(edtCarDet_street_Internalname, A823CarDet_street) ;
            ChangePostValue(edtCarDet_phone_Internalname, A824CarDet_phone) ;
            ChangePostValue(edtCarDet_phoneCompany_Internalname, A825CarDet_phoneCompany) ;
            ChangePostValue(edtCarDet_phoneMobile_Internalname, A826CarDet_phoneMobile) ;
            ChangePostValue(edtCarDet_nameAffix_Internalname, A827CarDet_nameAffix) ;
            ChangePostValue(edtCarDet_email_Internalname, A828CarDet_email) ;
            ChangePostValue(edtCarDet_type_Internalname, A829CarDet_type) ;
            ChangePostValue(edtCarDet_invoiceDate_Internalname, A830CarDet_invoiceDate) ;
            ChangePostValue(edtCarDet_crossOrderType_Internalname, A831CarDet_crossOrderType) ;
            ChangePostValue(chkCarDet_annualService_Internalname, StringUtil.BoolToStr( A832CarDet_annualService)) ;
            ChangePostValue(chkCarDet_iacs_Internalname, StringUtil.BoolToStr( A833CarDet_iacs)) ;
            ChangePostValue(edtCarDet_customerEventId_Internalname, A834CarDet_customerEventId) ;
            ChangePostValue(chkCarDet_eMobility_Internalname, StringUtil.BoolToStr( A835CarDet_eMobility)) ;
            ChangePostValue(cmbCarDet_Estado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A865CarDet_Estado), 1, 0, ".", ""))) ;
            ChangePostValue(edtCarDet_Envio_Internalname, A902CarDet_Envio) ;
            ChangePostValue(edtCarDet_Respuesta_Internalname, A903CarDet_Respuesta) ;
            ChangePostValue(chkCarDet_Connected_Internalname, StringUtil.BoolToStr( A915CarDet_Connected)) ;
            // The Z copies go under names with a "ZT_" prefix plus the row suffix. For example,
            // row suffix "0003" gives "ZT_Z801CarDet_vin_0003". They keep the values this row had
            // when it was loaded.
            ChangePostValue("ZT_Z801CarDet_vin_"+sGXsfl_101_idx, Z801CarDet_vin);
            ChangePostValue("ZT_Z865CarDet_Estado_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z865CarDet_Estado), 1, 0, ",", "")));
            ChangePostValue("ZT_Z835CarDet_eMobility_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z835CarDet_eMobility));
            ChangePostValue("ZT_Z833CarDet_iacs_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z833CarDet_iacs));
            ChangePostValue("ZT_Z832CarDet_annualService_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z832CarDet_annualService));
            ChangePostValue("ZT_Z802CarDet_modelcode_"+sGXsfl_101_idx, Z802CarDet_modelcode);
            ChangePostValue("ZT_Z803CarDet_brand_"+sGXsfl_101_idx, Z803CarDet_brand);
            ChangePostValue("ZT_Z804CarDet_modelvariant_"+sGXsfl_101_idx, Z804CarDet_modelvariant);
            ChangePostValue("ZT_Z805CarDet_deliveryDate_"+sGXsfl_101_idx, Z805CarDet_deliveryDate);
            ChangePostValue("ZT_Z806CarDet_registrationDate_"+sGXsfl_101_idx, Z806CarDet_registrationDate);
            ChangePostValue("ZT_Z807CarDet_countryD_"+sGXsfl_101_idx, Z807CarDet_countryD);
            ChangePostValue("ZT_Z808CarDet_dealerNr_"+sGXsfl_101_idx, Z808CarDet_dealerNr);
            ChangePostValue("ZT_Z864CarDet_AGENT_"+sGXsfl_101_idx, Z864CarDet_AGENT);
            ChangePostValue("ZT_Z809CarDet_kdbId_"+sGXsfl_101_idx, Z809CarDet_kdbId);
            ChangePostValue("ZT_Z810CarDet_vkId_"+sGXsfl_101_idx, Z810CarDet_vkId);
            ChangePostValue("ZT_Z811CarDet_employeeFirstName_"+sGXsfl_101_idx, Z811CarDet_employeeFirstName);
            ChangePostValue("ZT_Z812CarDet_employeeLastName_"+sGXsfl_101_idx, Z812CarDet_employeeLastName);
            ChangePostValue("ZT_Z913CarDet_cupraspecialist_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z913CarDet_cupraspecialist));
            ChangePostValue("ZT_Z813CarDet_dealerReportNr_"+sGXsfl_101_idx, Z813CarDet_dealerReportNr);
            ChangePostValue("ZT_Z814CarDet_customerId_"+sGXsfl_101_idx, Z814CarDet_customerId);
            ChangePostValue("ZT_Z815CarDet_gaId_"+sGXsfl_101_idx, Z815CarDet_gaId);
            ChangePostValue("ZT_Z816CarDet_salutation_"+sGXsfl_101_idx, Z816CarDet_salutation);
            ChangePostValue("ZT_Z817CarDet_academicTitle_"+sGXsfl_101_idx, Z817CarDet_academicTitle);
            ChangePostValue("ZT_Z818CarDet_firstName_"+sGXsfl_101_idx, Z818CarDet_firstName);
            ChangePostValue("ZT_Z819CarDet_lastName_"+sGXsfl_101_idx, Z819CarDet_lastName);
            ChangePostValue("ZT_Z820CarDet_countryC_"+sGXsfl_101_idx, Z820CarDet_countryC);
            ChangePostValue("ZT_Z821CarDet_zip_"+sGXsfl_101_idx, Z821CarDet_zip);
            ChangePostValue("ZT_Z822CarDet_city_"+sGXsfl_101_idx, Z822CarDet_city);
            ChangePostValue("ZT_Z823CarDet_street_"+sGXsfl_101_idx, Z823CarDet_street);
            ChangePostValue("ZT_Z824CarDet_phone_"+sGXsfl_101_idx, Z824CarDet_phone);
            ChangePostValue("ZT_Z825CarDet_phoneCompany_"+sGXsfl_101_idx, Z825CarDet_phoneCompany);
            ChangePostValue("ZT_Z826CarDet_phoneMobile_"+sGXsfl_101_idx, Z826CarDet_phoneMobile);
            ChangePostValue("ZT_Z827CarDet_nameAffix_"+sGXsfl_101_idx, Z827CarDet_nameAffix);
            ChangePostValue("ZT_Z828CarDet_email_"+sGXsfl_101_idx, Z828CarDet_email);
            ChangePostValue("ZT_Z829CarDet_type_"+sGXsfl_101_idx, Z829CarDet_type);
            ChangePostValue("ZT_Z830CarDet_invoiceDate_"+sGXsfl_101_idx, Z830CarDet_invoiceDate);
            ChangePostValue("ZT_Z831CarDet_crossOrderType_"+sGXsfl_101_idx, Z831CarDet_crossOrderType);
            ChangePostValue("ZT_Z834CarDet_customerEventId_"+sGXsfl_101_idx, Z834CarDet_customerEventId);
            ChangePostValue("ZT_Z902CarDet_Envio_"+sGXsfl_101_idx, Z902CarDet_Envio);
            ChangePostValue("ZT_Z903CarDet_Respuesta_"+sGXsfl_101_idx, Z903CarDet_Respuesta);
            ChangePostValue("ZT_Z915CarDet_Connected_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z915CarDet_Connected));
            // The three row flags are posted back four digits wide, so they stay with the row in
            // the post data.
            ChangePostValue("nRcdDeleted_84_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_84), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_84_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_84), 4, 0, ",", "")));
            ChangePostValue("nIsMod_84_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_84), 4, 0, ",", "")));
            // Enabled states are posted only for modified rows. Unmodified rows keep whatever
            // states they already had.
            if ( nIsMod_84 != 0 )
            {
               ChangePostValue("CARDET_VIN_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_vin_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_MODELCODE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_modelcode_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_BRAND_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_brand_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_MODELVARIANT_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_DELIVERYDATE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_REGISTRATIONDATE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_COUNTRYD_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_countryD_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_DEALERNR_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_AGENT_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_AGENT_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_KDBID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_kdbId_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_VKID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_vkId_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_EMPLOYEEFIRSTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_EMPLOYEELASTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0, ".", "")));
               // Checkbox and combo controls keep Enabled on the control object, while edit fields
               // use separate _Enabled fields.
               ChangePostValue("CARDET_CUPRASPECIALIST_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_DEALERREPORTNR_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_CUSTOMERID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_customerId_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_GAID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_gaId_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_SALUTATION_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_salutation_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_ACADEMICTITLE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_FIRSTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_firstName_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_LASTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_lastName_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_COUNTRYC_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_countryC_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_ZIP_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_zip_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_CITY_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_city_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_STREET_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_street_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_PHONE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phone_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_PHONECOMPANY_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_PHONEMOBILE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_NAMEAFFIX_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_EMAIL_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_email_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_TYPE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_type_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_INVOICEDATE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_CROSSORDERTYPE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_ANNUALSERVICE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_annualService.Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_IACS_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_iacs.Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_CUSTOMEREVENTID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_customerEventId_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_EMOBILITY_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_eMobility.Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_ESTADO_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCarDet_Estado.Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_ENVIO_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_Envio_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_RESPUESTA_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_Respuesta_Enabled), 5, 0, ".", "")));
               ChangePostValue("CARDET_CONNECTED_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_Connected.Enabled), 5, 0, ".", "")));
            }
         }
         // InitAll1F84 runs once after the loop, whether or not an error occurred.
         InitAll1F84( ) ;
         // Undoes the per-row updates to O894CarSuma by restoring the snapshot taken before the
         // loop.
         if ( AnyError != 0 )
         {
            O894CarSuma = s894CarSuma;
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( A894CarSuma, 6, 0));
         }
         // The shared row flags are cleared so their last values do not carry over into later
         // processing.
         nRcdExists_84 = 0;
         nIsMod_84 = 0;
         nRcdDeleted_84 = 0;
      }

      /// <summary>
      /// Runs the detail-row loop for the current header record, keeping the header's own Gx_mode
      /// intact around it.
      /// </summary>
      protected void ProcessLevel1F83( )
      {
         // The nested loop sets Gx_mode to INS, UPD or DLT per row, so the header mode is saved
         // here and restored afterwards.
         sMode83 = Gx_mode;
         ProcessNestedLevel1F84( ) ;
         // On error, O894CarSuma is restored from the snapshot again, using the same value the
         // nested loop already restored.
         if ( AnyError != 0 )
         {
            O894CarSuma = s894CarSuma;
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( A894CarSuma, 6, 0));
         }
         Gx_mode = sMode83;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes the transaction level, running BeforeComplete1F83 and ConfirmValues1F0 and setting
      /// trnEnded only while AnyError stays zero.
      /// </summary>
      protected void EndLevel1F83( )
      {
         // Cursor 2 is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1F83( ) ;
         }
         // AnyError is checked again because BeforeComplete1F83 runs between the two checks and
         // could set it.
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1F0( ) ;
            }
            // trnEnded is set only when no error was raised.
            trnEnded = 1;
         }
         // IsModified is cleared whether or not the level succeeded.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, the redirect location and user return value are cleared, so no redirect is
            // set up from this failed save.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 18 and loads its first row into A5tbCountry and A839CarFolio. Callers
      /// continue with ScanNext1F83 and finish with ScanEnd1F83.
      /// </summary>
      public void ScanStart1F83( )
      {
         pr_default.execute(18);
         RcdFound83 = 0;
         // Any status other than 101 counts as a row found, and RcdFound83 is set to 1. Otherwise
         // it stays 0 and the attributes keep their old values.
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound83 = 1;
            // Only element 0 of each result buffer is read, so each call loads one row.
            A5tbCountry = T001F24_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A839CarFolio = T001F24_A839CarFolio[0];
            AssignAttri("", false, "A839CarFolio", StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0));
         }
      }

      /// <summary>
      /// Moves cursor 18 to its next row, using the same found test and attribute loading as
      /// ScanStart1F83.
      /// </summary>
      protected void ScanNext1F83( )
      {
         pr_default.readNext(18);
         RcdFound83 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound83 = 1;
            A5tbCountry = T001F24_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A839CarFolio = T001F24_A839CarFolio[0];
            AssignAttri("", false, "A839CarFolio", StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0));
         }
      }

      /// <summary>
      /// Closes cursor 18. It should run after a ScanStart1F83 that opened it.
      /// </summary>
      protected void ScanEnd1F83( )
      {
         pr_default.close(18);
      }

      /// <summary>
      /// Empty hook. Statements added here or to the hooks below run wherever they are called.
      /// EndLevel1F83 calls BeforeComplete1F83.
      /// </summary>
      protected void AfterConfirm1F83( )
      {
      }

      protected void BeforeInsert1F83( )
      {
      }

      protected void BeforeUpdate1F83( )
      {
      }

      protected void BeforeDelete1F83( )
      {
      }

      /// <summary>
      /// Called by EndLevel1F83 only when AnyError is zero. Setting AnyError here prevents
      /// ConfirmValues1F0 from running and keeps trnEnded from being set.
      /// </summary>
      protected void BeforeComplete1F83( )
      {
      }

      protected void BeforeValidate1F83( )
      {
      }

      /// <summary>
      /// Sets the Enabled value of each header field listed here to 0 and pushes every change to
      /// the page through AssignProp. The grid columns are not touched here.
      /// </summary>
      protected void DisableAttributes1F83( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( edttbCountry_Enabled, 5, 0), true);
         edtCarFolio_Enabled = 0;
         AssignProp("", false, edtCarFolio_Internalname, "Enabled", StringUtil.LTrimStr( edtCarFolio_Enabled, 5, 0), true);
         edtCarFileName_Enabled = 0;
         AssignProp("", false, edtCarFileName_Internalname, "Enabled", StringUtil.LTrimStr( edtCarFileName_Enabled, 5, 0), true);
         edtUsrCod_Enabled = 0;
         AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( edtUsrCod_Enabled, 5, 0), true);
         edtCarFechaUpload_Enabled = 0;
         AssignProp("", false, edtCarFechaUpload_Internalname, "Enabled", StringUtil.LTrimStr( edtCarFechaUpload_Enabled, 5, 0), true);
         edtCarHoraUpload_Enabled = 0;
         AssignProp("", false, edtCarHoraUpload_Internalname, "Enabled", StringUtil.LTrimStr( edtCarHoraUpload_Enabled, 5, 0), true);
         edtCarFechaSend_Enabled = 0;
         AssignProp("", false, edtCarFechaSend_Internalname, "Enabled", StringUtil.LTrimStr( edtCarFechaSend_Enabled, 5, 0), true);
         edtCarHoraSend_Enabled = 0;
         AssignProp("", false, edtCarHoraSend_Internalname, "Enabled", StringUtil.LTrimStr( edtCarHoraSend_Enabled, 5, 0), true);
         // The Estado combo holds Enabled on its control object rather than in a separate field.
         cmbCarEstado.Enabled = 0;
         AssignProp("", false, cmbCarEstado_Internalname, "Enabled", StringUtil.LTrimStr( cmbCarEstado.Enabled, 5, 0), true);
         edtCarJsonEnviado_Enabled = 0;
         AssignProp("", false, edtCarJsonEnviado_Internalname, "Enabled", StringUtil.LTrimStr( edtCarJsonEnviado_Enabled, 5, 0), true);
         edtCarJsonRespuesta_Enabled = 0;
         AssignProp("", false, edtCarJsonRespuesta_Internalname, "Enabled", StringUtil.LTrimStr( edtCarJsonRespuesta_Enabled, 5, 0), true);
         edtCarSuma_Enabled = 0;
         AssignProp("", false, edtCarSuma_Internalname, "Enabled", StringUtil.LTrimStr( edtCarSuma_Enabled, 5, 0), true);
      }
   }
}
