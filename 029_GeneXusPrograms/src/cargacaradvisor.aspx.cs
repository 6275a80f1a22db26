/*
 * Validates and round-trips the rows of the detail grid numbered 101 for a header record, and sets
 * header defaults and button states. CONFIRM_1F84 walks every posted grid row and picks insert,
 * update or delete from the row's existence, modification and deletion flags. It then runs the
 * matching validation and writes each row's current values, saved Z values, flags and enabled
 * states back into the posted data. ZM1F83 fills the header's Z fields from the cursor buffers or
 * from the current A fields, depending on the JID passed. standaloneNotModal clears Gx_BScreen,
 * which standaloneModal then reads when applying the insert default for A5tbCountry and enabling
 * the delete and enter buttons by Gx_mode. The methods share Gx_mode, AnyError, IsConfirmed and
 * the A/O/Z copies of the header total A894CarSuma.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class cargacaradvisor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs a confirm pass over the grid without writing rows itself: each row is classified,
      /// validated in its mode, and echoed back, with AnyError left at 1 if any row failed.
      /// </summary>
      protected void CONFIRM_1F84( )
      {
         s894CarSuma = O894CarSuma;
         n894CarSuma = false;
         // Pushes A894CarSuma to the client formatted as an integer of up to 6 digits with no
         // decimals; the same push follows every later change of O894CarSuma.
         AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         // Row indexes run from 0 to nRC_GXsfl_101 minus 1; with a row count of 0 the loop body
         // never runs and only the restore after the loop takes effect.
         nGXsfl_101_idx = 0;
         while ( nGXsfl_101_idx < nRC_GXsfl_101 )
         {
            // The flags tested next are read only after this call, so it must come first for each
            // index.
            ReadRow1F84( ) ;
            // A row with neither nRcdExists_84 nor nIsMod_84 set skips all key lookup and
            // validation, but its values are still echoed back below.
            if ( ( nRcdExists_84 != 0 ) || ( nIsMod_84 != 0 ) )
            {
               // RcdFound84, tested in both branches below, is read only after this key lookup.
               GetKey1F84( ) ;
               // A row that is neither marked existing nor marked deleted is treated as new.
               if ( ( nRcdExists_84 == 0 ) && ( nRcdDeleted_84 == 0 ) )
               {
                  // A new row whose key is not found becomes an insert; if the key is found, the
                  // else branch reports a duplicate key instead.
                  if ( RcdFound84 == 0 )
                  {
                     // The mode is set before BeforeValidate1F84 so that validation runs under the
                     // insert mode.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1F84( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Confirm record */
                        CheckExtendedTable1F84( ) ;
                        // Cursors opened by the extended checks are closed right away, whether or
                        // not those checks set AnyError.
                        CloseExtendedTableCursors1F84( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is raised only when both the pre-validation and the
                           // extended checks leave AnyError at 0.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // O894CarSuma takes the current total once BeforeValidate1F84 has passed,
                        // even if the extended checks then set AnyError.
                        O894CarSuma = A894CarSuma;
                        n894CarSuma = false;
                        AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
                     }
                  }
                  else
                  {
                     // The error is tied to this row's VIN cell: the control name is "CARDET_VIN_"
                     // plus the row suffix, so a suffix of 0003 gives "CARDET_VIN_0003".
                     GXCCtl = "CARDET_VIN_" + sGXsfl_101_idx;
                     // The GXM_noupdate message is added under the DuplicatePrimaryKey category;
                     // setting AnyError and moving focus to the VIN editor follow.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCarDet_vin_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Rows that are marked existing or deleted are handled by whether the key lookup
                  // actually found a record.
                  if ( RcdFound84 != 0 )
                  {
                     // A found row marked deleted takes the delete path, which takes priority over
                     // the modified flag.
                     if ( nRcdDeleted_84 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The record is fetched again by primary key and loaded before validation,
                        // so the delete checks work on the loaded values rather than only on the
                        // posted ones.
                        getByPrimaryKey1F84( ) ;
                        Load1F84( ) ;
                        BeforeValidate1F84( ) ;
                        if ( AnyError == 0 )
                        {
                           // Delete uses OnDeleteControls1F84 in place of the extended table
                           // checks, and IsConfirmed is not set on this path.
                           OnDeleteControls1F84( ) ;
                           O894CarSuma = A894CarSuma;
                           n894CarSuma = false;
                           AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
                        }
                     }
                     else
                     {
                        // A found row that is not deleted is validated as an update only if it was
                        // modified; an unmodified existing row passes with no checks.
                        if ( nIsMod_84 != 0 )
                        {
                           // Same order as the insert path: mode first, then pre-validation,
                           // extended checks, cursor close, and the conditional IsConfirmed.
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1F84( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Confirm record */
                              CheckExtendedTable1F84( ) ;
                              CloseExtendedTableCursors1F84( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O894CarSuma = A894CarSuma;
                              n894CarSuma = false;
                              AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
                           }
                        }
                     }
                  }
                  else
                  {
                     // The key was not found for a row marked existing or modified; if that row is
                     // not marked deleted it is reported as a deleted record, while a deleted row
                     // whose record is already gone is silently accepted.
                     if ( nRcdDeleted_84 == 0 )
                     {
                        GXCCtl = "CARDET_VIN_" + sGXsfl_101_idx;
                        // The GXM_recdeleted message is tied to the same per-row VIN control name
                        // as the duplicate key error.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCarDet_vin_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Every row, whatever its flags or errors, gets its current values written back under
            // the editors' internal names.
            ChangePostValue( edtCarDet_vin_Internalname, A801CarDet_vin) ;
            ChangePostValue( edtCarDet_modelcode_Internalname, A802CarDet_modelcode) ;
            ChangePostValue( edtCarDet_brand_Internalname, A803CarDet_brand) ;
            ChangePostValue( edtCarDet_modelvariant_Internalname, A804CarDet_modelvariant) ;
            ChangePostValue( edtCarDet_deliveryDate_Internalname, A805CarDet_deliveryDate) ;
            ChangePostValue( edtCarDet_registrationDate_Internalname, A806CarDet_registrationDate) ;
            ChangePostValue( edtCarDet_countryD_Internalname, A807CarDet_countryD) ;
            ChangePostValue( edtCarDet_dealerNr_Internalname, A808CarDet_dealerNr) ;
            ChangePostValue( edtCarDet_AGENT_Internalname, A864CarDet_AGENT) ;
            ChangePostValue( edtCarDet_kdbId_Internalname, A809CarDet_kdbId) ;
            ChangePostValue( edtCarDet_vkId_Internalname, A810CarDet_vkId) ;
            ChangePostValue( edtCarDet_employeeFirstName_Internalname, A811CarDet_employeeFirstName) ;
            ChangePostValue( edtCarDet_employeeLastName_Internalname, A812CarDet_employeeLastName) ;
            // Boolean columns are written through BoolToStr, so checkbox cells receive the
            // library's text form of true or false.
            ChangePostValue( chkCarDet_cupraspecialist_Internalname, StringUtil.BoolToStr( A913CarDet_cupraspecialist)) ;
            ChangePostValue( edtCarDet_dealerReportNr_Internalname, A813CarDet_dealerReportNr) ;
            ChangePostValue( edtCarDet_customerId_Internalname, A814CarDet_customerId) ;
            ChangePostValue( edtCarDet_gaId_Internalname, A815CarDet_gaId) ;
            ChangePostValue( edtCarDet_salutation_Internalname, A816CarDet_salutation) ;
            ChangePostValue( edtCarDet_academicTitle_Internalname, A817CarDet_academicTitle) ;
            ChangePostValue( edtCarDet_firstName_Internalname, A818CarDet_firstName) ;
            ChangePostValue( edtCarDet_lastName_Internalname, A819CarDet_lastName) ;
            ChangePostValue( edtCarDet_countryC_Internalname, A820CarDet_countryC) ;
            ChangePostValue( edtCarDet_zip_Internalname, A821CarDet_zip) ;
            ChangePostValue( edtCarDet_city_Internalname, A822CarDet_city) ;
            ChangePostValue( edtCarDet_street_Internalname, A823CarDet_street) ;
            ChangePostValue( edtCarDet_phone_Internalname, A824CarDet_phone) ;
            ChangePostValue( edtCarDet_phoneCompany_Internalname, A825CarDet_phoneCompany) ;
            ChangePostValue( edtCarDet_phoneMobile_Internalname, A826CarDet_phoneMobile) ;
            ChangePostValue( edtCarDet_nameAffix_Internalname, A827CarDet_nameAffix) ;
            ChangePostValue( edtCarDet_email_Internalname, A828CarDet_email) ;
            ChangePostValue( edtCarDet_type_Internalname, A829CarDet_type) ;
            ChangePostValue( edtCarDet_invoiceDate_Internalname, A830CarDet_invoiceDate) ;
            ChangePostValue( edtCarDet_crossOrderType_Internalname, A831CarDet_crossOrderType) ;
            ChangePostValue( chkCarDet_annualService_Internalname, StringUtil.BoolToStr( A832CarDet_annualService)) ;
            ChangePostValue( chkCarDet_iacs_Internalname, StringUtil.BoolToStr( A833CarDet_iacs)) ;
            ChangePostValue( edtCarDet_customerEventId_Internalname, A834CarDet_customerEventId) ;
            ChangePostValue( chkCarDet_eMobility_Internalname, StringUtil.BoolToStr( A835CarDet_eMobility)) ;
            // The Estado combo value is written as a one-digit number with no decimals,
            // left-trimmed.
            ChangePostValue( cmbCarDet_Estado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A865CarDet_Estado), 1, 0, ".", ""))) ;
            ChangePostValue( edtCarDet_Envio_Internalname, A902CarDet_Envio) ;
            ChangePostValue( edtCarDet_Respuesta_Internalname, A903CarDet_Respuesta) ;
            ChangePostValue( chkCarDet_Connected_Internalname, StringUtil.BoolToStr( A915CarDet_Connected)) ;
            // The Z copies are written under "ZT_" names with the row suffix appended, e.g.
            // "ZT_Z801CarDet_vin_" plus the suffix, keeping one comparison value per field per row
            // in the posted data.
            ChangePostValue( "ZT_Z801CarDet_vin_"+sGXsfl_101_idx, Z801CarDet_vin) ;
            ChangePostValue( "ZT_Z865CarDet_Estado_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z865CarDet_Estado), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z835CarDet_eMobility_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z835CarDet_eMobility)) ;
            ChangePostValue( "ZT_Z833CarDet_iacs_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z833CarDet_iacs)) ;
            ChangePostValue( "ZT_Z832CarDet_annualService_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z832CarDet_annualService)) ;
            ChangePostValue( "ZT_Z802CarDet_modelcode_"+sGXsfl_101_idx, Z802CarDet_modelcode) ;
            ChangePostValue( "ZT_Z803CarDet_brand_"+sGXsfl_101_idx, Z803CarDet_brand) ;
            ChangePostValue( "ZT_Z804CarDet_modelvariant_"+sGXsfl_101_idx, Z804CarDet_modelvariant) ;
            ChangePostValue( "ZT_Z805CarDet_deliveryDate_"+sGXsfl_101_idx, Z805CarDet_deliveryDate) ;
            ChangePostValue( "ZT_Z806CarDet_registrationDate_"+sGXsfl_101_idx, Z806CarDet_registrationDate) ;
            ChangePostValue( "ZT_Z807CarDet_countryD_"+sGXsfl_101_idx, Z807CarDet_countryD) ;
            ChangePostValue( "ZT_Z808CarDet_dealerNr_"+sGXsfl_101_idx, Z808CarDet_dealerNr) ;
            ChangePostValue( "ZT_Z864CarDet_AGENT_"+sGXsfl_101_idx, Z864CarDet_AGENT) ;
            ChangePostValue( "ZT_Z809CarDet_kdbId_"+sGXsfl_101_idx, Z809CarDet_kdbId) ;
            ChangePostValue( "ZT_Z810CarDet_vkId_"+sGXsfl_101_idx, Z810CarDet_vkId) ;
            ChangePostValue( "ZT_Z811CarDet_employeeFirstName_"+sGXsfl_101_idx, Z811CarDet_employeeFirstName) ;
            ChangePostValue( "ZT_Z812CarDet_employeeLastName_"+sGXsfl_101_idx, Z812CarDet_employeeLastName) ;
            ChangePostValue( "ZT_Z913CarDet_cupraspecialist_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z913CarDet_cupraspecialist)) ;
            ChangePostValue( "ZT_Z813CarDet_dealerReportNr_"+sGXsfl_101_idx, Z813CarDet_dealerReportNr) ;
            ChangePostValue( "ZT_Z814CarDet_customerId_"+sGXsfl_101_idx, Z814CarDet_customerId) ;
            ChangePostValue( "ZT_Z815CarDet_gaId_"+sGXsfl_101_idx, Z815CarDet_gaId) ;
            ChangePostValue( "ZT_Z816CarDet_salutation_"+sGXsfl_101_idx, Z816CarDet_salutation) ;
            ChangePostValue( "ZT_Z817CarDet_academicTitle_"+sGXsfl_101_idx, Z817CarDet_academicTitle) ;
            ChangePostValue( "ZT_Z818CarDet_firstName_"+sGXsfl_101_idx, Z818CarDet_firstName) ;
            ChangePostValue( "ZT_Z819CarDet_lastName_"+sGXsfl_101_idx, Z819CarDet_lastName) ;
            ChangePostValue( "ZT_Z820CarDet_countryC_"+sGXsfl_101_idx, Z820CarDet_countryC) ;
            ChangePostValue( "ZT_Z821CarDet_zip_"+sGXsfl_101_idx, Z821CarDet_zip) ;
            ChangePostValue( "ZT_Z822CarDet_city_"+sGXsfl_101_idx, Z822CarDet_city) ;
            ChangePostValue( "ZT_Z823CarDet_street_"+sGXsfl_101_idx, Z823CarDet_street) ;
            ChangePostValue( "ZT_Z824CarDet_phone_"+sGXsfl_101_idx, Z824CarDet_phone) ;
            ChangePostValue( "ZT_Z825CarDet_phoneCompany_"+sGXsfl_101_idx, Z825CarDet_phoneCompany) ;
            ChangePostValue( "ZT_Z826CarDet_phoneMobile_"+sGXsfl_101_idx, Z826CarDet_phoneMobile) ;
            ChangePostValue( "ZT_Z827CarDet_nameAffix_"+sGXsfl_101_idx, Z827CarDet_nameAffix) ;
            ChangePostValue( "ZT_Z828CarDet_email_"+sGXsfl_101_idx, Z828CarDet_email) ;
            ChangePostValue( "ZT_Z829CarDet_type_"+sGXsfl_101_idx, Z829CarDet_type) ;
            ChangePostValue( "ZT_Z830CarDet_invoiceDate_"+sGXsfl_101_idx, Z830CarDet_invoiceDate) ;
            ChangePostValue( "ZT_Z831CarDet_crossOrderType_"+sGXsfl_101_idx, Z831CarDet_crossOrderType) ;
            ChangePostValue( "ZT_Z834CarDet_customerEventId_"+sGXsfl_101_idx, Z834CarDet_customerEventId) ;
            ChangePostValue( "ZT_Z902CarDet_Envio_"+sGXsfl_101_idx, Z902CarDet_Envio) ;
            ChangePostValue( "ZT_Z903CarDet_Respuesta_"+sGXsfl_101_idx, Z903CarDet_Respuesta) ;
            ChangePostValue( "ZT_Z915CarDet_Connected_"+sGXsfl_101_idx, StringUtil.BoolToStr( Z915CarDet_Connected)) ;
            // The three row flags are written with a width of 4, so the next pass can read each
            // row's deleted, existing and modified state again.
            ChangePostValue( "nRcdDeleted_84_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_84), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_84_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_84), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_84_"+sGXsfl_101_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_84), 4, 0, ",", ""))) ;
            // Enabled states are written only for modified rows; every value is a number of up to
            // 5 digits under the upper-case column name, the row suffix and "Enabled".
            if ( nIsMod_84 != 0 )
            {
               ChangePostValue( "CARDET_VIN_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_vin_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_MODELCODE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_modelcode_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_BRAND_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_brand_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_MODELVARIANT_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_DELIVERYDATE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_REGISTRATIONDATE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_COUNTRYD_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_countryD_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_DEALERNR_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_AGENT_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_AGENT_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_KDBID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_kdbId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_VKID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_vkId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_EMPLOYEEFIRSTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_EMPLOYEELASTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0, ".", ""))) ;
               // Checkbox and combo controls expose Enabled as a property of the control object,
               // unlike the edit fields, which use separate _Enabled fields.
               ChangePostValue( "CARDET_CUPRASPECIALIST_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_DEALERREPORTNR_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_CUSTOMERID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_customerId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_GAID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_gaId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_SALUTATION_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_salutation_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_ACADEMICTITLE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_FIRSTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_firstName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_LASTNAME_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_lastName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_COUNTRYC_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_countryC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_ZIP_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_zip_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_CITY_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_city_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_STREET_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_street_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_PHONE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phone_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_PHONECOMPANY_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_PHONEMOBILE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_NAMEAFFIX_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_EMAIL_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_email_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_TYPE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_type_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_INVOICEDATE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_CROSSORDERTYPE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_ANNUALSERVICE_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_annualService.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_IACS_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_iacs.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_CUSTOMEREVENTID_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_customerEventId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_EMOBILITY_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_eMobility.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_ESTADO_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCarDet_Estado.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_ENVIO_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_Envio_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_RESPUESTA_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_Respuesta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CARDET_CONNECTED_"+sGXsfl_101_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_Connected.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Restores the total saved at the start, undoing the per-row assignments made inside the
         // loop.
         O894CarSuma = s894CarSuma;
         n894CarSuma = false;
         AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
      }

      /// <summary>
      /// Has an empty body, so calling it changes no state.
      /// </summary>
      protected void ResetCaption1F0( )
      {
      }

      /// <summary>
      /// Copies header values into their Z fields; JID 9 or 0 fills the modifiable subset, JID -9
      /// fills the full set, and any other JID changes nothing.
      /// </summary>
      protected void ZM1F83( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the Z values come from the first element of the T001F5 result
            // buffers; in insert mode there is no fetched row, so they come from the current A
            // fields.
            if ( ! IsIns( ) )
            {
               // Only index 0 of each buffer is read, one header row per call.
               Z840CarFileName = T001F5_A840CarFileName[0] ;
               Z841CarFechaUpload = T001F5_A841CarFechaUpload[0] ;
               Z842CarHoraUpload = T001F5_A842CarHoraUpload[0] ;
               Z843CarFechaSend = T001F5_A843CarFechaSend[0] ;
               Z844CarHoraSend = T001F5_A844CarHoraSend[0] ;
               Z838CarEstado = T001F5_A838CarEstado[0] ;
               Z36UsrCod = T001F5_A36UsrCod[0] ;
            }
            else
            {
               Z840CarFileName = A840CarFileName ;
               Z841CarFechaUpload = A841CarFechaUpload ;
               Z842CarHoraUpload = A842CarHoraUpload ;
               Z843CarFechaSend = A843CarFechaSend ;
               Z844CarHoraSend = A844CarHoraSend ;
               Z838CarEstado = A838CarEstado ;
               Z36UsrCod = A36UsrCod ;
            }
         }
         // JID -9 also covers the folio, both JSON fields, the country, and the total A894CarSuma,
         // all taken from the A fields whatever the mode.
         if ( GX_JID == -9 )
         {
            Z839CarFolio = A839CarFolio ;
            Z840CarFileName = A840CarFileName ;
            Z841CarFechaUpload = A841CarFechaUpload ;
            Z842CarHoraUpload = A842CarHoraUpload ;
            Z843CarFechaSend = A843CarFechaSend ;
            Z844CarHoraSend = A844CarHoraSend ;
            Z838CarEstado = A838CarEstado ;
            Z868CarJsonEnviado = A868CarJsonEnviado ;
            Z869CarJsonRespuesta = A869CarJsonRespuesta ;
            Z5tbCountry = A5tbCountry ;
            Z36UsrCod = A36UsrCod ;
            Z894CarSuma = A894CarSuma ;
         }
      }

      /// <summary>
      /// Gx_BScreen is set to 0 here, and standaloneModal applies its country default only while
      /// Gx_BScreen is 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      protected void standaloneModal( )
      {
         // The default applies only on insert, only while Gx_BScreen is 0, and only when the
         // country is empty after a right trim, so a value of spaces alone also gets the default.
         if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A5tbCountry), "") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            // The new value is pushed to the client right after the assignment so the screen shows
            // the default.
            A5tbCountry = "CL" ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
         }
         // In insert mode there is no stored header to delete, so the delete button gets Enabled
         // 0; in every other mode it gets 1.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         // The enter button is disabled only in display mode and enabled in all other modes,
         // including delete.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
      }

   }

}
