/*
 * Gives each control in one row of a grid a name made of a fixed upper-case prefix plus a row
 * suffix, and adds rows to that grid. AddRow1F84 advances a row counter, turns it into a
 * four-digit suffix, renames every row control through SubsflControlProps_10184, and then calls
 * SendRow1F84. SubsflControlProps_fel_10184 writes the same fields from a second suffix. Both
 * methods assign to the same instance fields, so the names seen afterwards come from whichever
 * method ran last.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renames every control of the current row from sGXsfl_101_idx, which must already hold the
      /// row suffix. Each name is only the prefix plus that suffix, so two rows share control names
      /// if they share a suffix.
      /// </summary>
      protected void SubsflControlProps_10184( )
      {
         // With a suffix of "0001", this field becomes "CARDET_VIN_0001", and every line below
         // follows the same pattern.
         edtCarDet_vin_Internalname = "CARDET_VIN_"+sGXsfl_101_idx;
         edtCarDet_modelcode_Internalname = "CARDET_MODELCODE_"+sGXsfl_101_idx;
         edtCarDet_brand_Internalname = "CARDET_BRAND_"+sGXsfl_101_idx;
         edtCarDet_modelvariant_Internalname = "CARDET_MODELVARIANT_"+sGXsfl_101_idx;
         edtCarDet_deliveryDate_Internalname = "CARDET_DELIVERYDATE_"+sGXsfl_101_idx;
         edtCarDet_registrationDate_Internalname = "CARDET_REGISTRATIONDATE_"+sGXsfl_101_idx;
         edtCarDet_countryD_Internalname = "CARDET_COUNTRYD_"+sGXsfl_101_idx;
         edtCarDet_dealerNr_Internalname = "CARDET_DEALERNR_"+sGXsfl_101_idx;
         edtCarDet_AGENT_Internalname = "CARDET_AGENT_"+sGXsfl_101_idx;
         edtCarDet_kdbId_Internalname = "CARDET_KDBID_"+sGXsfl_101_idx;
         edtCarDet_vkId_Internalname = "CARDET_VKID_"+sGXsfl_101_idx;
         edtCarDet_employeeFirstName_Internalname = "CARDET_EMPLOYEEFIRSTNAME_"+sGXsfl_101_idx;
         edtCarDet_employeeLastName_Internalname = "CARDET_EMPLOYEELASTNAME_"+sGXsfl_101_idx;
         // Check box, combo box and edit controls are all named the same way; only the field
         // prefix (chk, cmb, edt) differs.
         chkCarDet_cupraspecialist_Internalname = "CARDET_CUPRASPECIALIST_"+sGXsfl_101_idx;
         edtCarDet_dealerReportNr_Internalname = "CARDET_DEALERREPORTNR_"+sGXsfl_101_idx;
         edtCarDet_customerId_Internalname = "CARDET_CUSTOMERID_"+sGXsfl_101_idx;
         edtCarDet_gaId_Internalname = "CARDET_GAID_"+sGXsfl_101_idx;
         edtCarDet_salutation_Internalname = "CARDET_SALUTATION_"+sGXsfl_101_idx;
         edtCarDet_academicTitle_Internalname = "CARDET_ACADEMICTITLE_"+sGXsfl_101_idx;
         edtCarDet_firstName_Internalname = "CARDET_FIRSTNAME_"+sGXsfl_101_idx;
         edtCarDet_lastName_Internalname = "CARDET_LASTNAME_"+sGXsfl_101_idx;
         edtCarDet_countryC_Internalname = "CARDET_COUNTRYC_"+sGXsfl_101_idx;
         edtCarDet_zip_Internalname = "CARDET_ZIP_"+sGXsfl_101_idx;
         edtCarDet_city_Internalname = "CARDET_CITY_"+sGXsfl_101_idx;
         edtCarDet_street_Internalname = "CARDET_STREET_"+sGXsfl_101_idx;
         edtCarDet_phone_Internalname = "CARDET_PHONE_"+sGXsfl_101_idx;
         edtCarDet_phoneCompany_Internalname = "CARDET_PHONECOMPANY_"+sGXsfl_101_idx;
         edtCarDet_phoneMobile_Internalname = "CARDET_PHONEMOBILE_"+sGXsfl_101_idx;
         edtCarDet_nameAffix_Internalname = "CARDET_NAMEAFFIX_"+sGXsfl_101_idx;
         edtCarDet_email_Internalname = "CARDET_EMAIL_"+sGXsfl_101_idx;
         edtCarDet_type_Internalname = "CARDET_TYPE_"+sGXsfl_101_idx;
         edtCarDet_invoiceDate_Internalname = "CARDET_INVOICEDATE_"+sGXsfl_101_idx;
         edtCarDet_crossOrderType_Internalname = "CARDET_CROSSORDERTYPE_"+sGXsfl_101_idx;
         chkCarDet_annualService_Internalname = "CARDET_ANNUALSERVICE_"+sGXsfl_101_idx;
         chkCarDet_iacs_Internalname = "CARDET_IACS_"+sGXsfl_101_idx;
         edtCarDet_customerEventId_Internalname = "CARDET_CUSTOMEREVENTID_"+sGXsfl_101_idx;
         chkCarDet_eMobility_Internalname = "CARDET_EMOBILITY_"+sGXsfl_101_idx;
         // The combo box follows the same prefix-plus-suffix rule as the edit fields around it.
         cmbCarDet_Estado_Internalname = "CARDET_ESTADO_"+sGXsfl_101_idx;
         edtCarDet_Envio_Internalname = "CARDET_ENVIO_"+sGXsfl_101_idx;
         edtCarDet_Respuesta_Internalname = "CARDET_RESPUESTA_"+sGXsfl_101_idx;
         chkCarDet_Connected_Internalname = "CARDET_CONNECTED_"+sGXsfl_101_idx;
      }

      /// <summary>
      /// Same assignments as SubsflControlProps_10184, with the suffix taken from
      /// sGXsfl_101_fel_idx instead of sGXsfl_101_idx. Both methods write the same fields, so
      /// calling one overwrites what the other set.
      /// </summary>
      protected void SubsflControlProps_fel_10184( )
      {
         // If sGXsfl_101_fel_idx is "0003", this field becomes "CARDET_VIN_0003", even when
         // sGXsfl_101_idx holds a different row.
         edtCarDet_vin_Internalname = "CARDET_VIN_"+sGXsfl_101_fel_idx;
         edtCarDet_modelcode_Internalname = "CARDET_MODELCODE_"+sGXsfl_101_fel_idx;
         edtCarDet_brand_Internalname = "CARDET_BRAND_"+sGXsfl_101_fel_idx;
         edtCarDet_modelvariant_Internalname = "CARDET_MODELVARIANT_"+sGXsfl_101_fel_idx;
         edtCarDet_deliveryDate_Internalname = "CARDET_DELIVERYDATE_"+sGXsfl_101_fel_idx;
         edtCarDet_registrationDate_Internalname = "CARDET_REGISTRATIONDATE_"+sGXsfl_101_fel_idx;
         edtCarDet_countryD_Internalname = "CARDET_COUNTRYD_"+sGXsfl_101_fel_idx;
         edtCarDet_dealerNr_Internalname = "CARDET_DEALERNR_"+sGXsfl_101_fel_idx;
         edtCarDet_AGENT_Internalname = "CARDET_AGENT_"+sGXsfl_101_fel_idx;
         edtCarDet_kdbId_Internalname = "CARDET_KDBID_"+sGXsfl_101_fel_idx;
         edtCarDet_vkId_Internalname = "CARDET_VKID_"+sGXsfl_101_fel_idx;
         edtCarDet_employeeFirstName_Internalname = "CARDET_EMPLOYEEFIRSTNAME_"+sGXsfl_101_fel_idx;
         edtCarDet_employeeLastName_Internalname = "CARDET_EMPLOYEELASTNAME_"+sGXsfl_101_fel_idx;
         chkCarDet_cupraspecialist_Internalname = "CARDET_CUPRASPECIALIST_"+sGXsfl_101_fel_idx;
         edtCarDet_dealerReportNr_Internalname = "CARDET_DEALERREPORTNR_"+sGXsfl_101_fel_idx;
         edtCarDet_customerId_Internalname = "CARDET_CUSTOMERID_"+sGXsfl_101_fel_idx;
         edtCarDet_gaId_Internalname = "CARDET_GAID_"+sGXsfl_101_fel_idx;
         edtCarDet_salutation_Internalname = "CARDET_SALUTATION_"+sGXsfl_101_fel_idx;
         edtCarDet_academicTitle_Internalname = "CARDET_ACADEMICTITLE_"+sGXsfl_101_fel_idx;
         edtCarDet_firstName_Internalname = "CARDET_FIRSTNAME_"+sGXsfl_101_fel_idx;
         edtCarDet_lastName_Internalname = "CARDET_LASTNAME_"+sGXsfl_101_fel_idx;
         edtCarDet_countryC_Internalname = "CARDET_COUNTRYC_"+sGXsfl_101_fel_idx;
         edtCarDet_zip_Internalname = "CARDET_ZIP_"+sGXsfl_101_fel_idx;
         edtCarDet_city_Internalname = "CARDET_CITY_"+sGXsfl_101_fel_idx;
         edtCarDet_street_Internalname = "CARDET_STREET_"+sGXsfl_101_fel_idx;
         edtCarDet_phone_Internalname = "CARDET_PHONE_"+sGXsfl_101_fel_idx;
         edtCarDet_phoneCompany_Internalname = "CARDET_PHONECOMPANY_"+sGXsfl_101_fel_idx;
         edtCarDet_phoneMobile_Internalname = "CARDET_PHONEMOBILE_"+sGXsfl_101_fel_idx;
         edtCarDet_nameAffix_Internalname = "CARDET_NAMEAFFIX_"+sGXsfl_101_fel_idx;
         edtCarDet_email_Internalname = "CARDET_EMAIL_"+sGXsfl_101_fel_idx;
         edtCarDet_type_Internalname = "CARDET_TYPE_"+sGXsfl_101_fel_idx;
         edtCarDet_invoiceDate_Internalname = "CARDET_INVOICEDATE_"+sGXsfl_101_fel_idx;
         edtCarDet_crossOrderType_Internalname = "CARDET_CROSSORDERTYPE_"+sGXsfl_101_fel_idx;
         chkCarDet_annualService_Internalname = "CARDET_ANNUALSERVICE_"+sGXsfl_101_fel_idx;
         chkCarDet_iacs_Internalname = "CARDET_IACS_"+sGXsfl_101_fel_idx;
         edtCarDet_customerEventId_Internalname = "CARDET_CUSTOMEREVENTID_"+sGXsfl_101_fel_idx;
         chkCarDet_eMobility_Internalname = "CARDET_EMOBILITY_"+sGXsfl_101_fel_idx;
         cmbCarDet_Estado_Internalname = "CARDET_ESTADO_"+sGXsfl_101_fel_idx;
         edtCarDet_Envio_Internalname = "CARDET_ENVIO_"+sGXsfl_101_fel_idx;
         edtCarDet_Respuesta_Internalname = "CARDET_RESPUESTA_"+sGXsfl_101_fel_idx;
         chkCarDet_Connected_Internalname = "CARDET_CONNECTED_"+sGXsfl_101_fel_idx;
      }

      /// <summary>
      /// Adds one row. The numeric counter and its string form are updated together here, which
      /// keeps them in step for the calls that follow.
      /// </summary>
      protected void AddRow1F84( )
      {
         // Increments before use, so a counter starting at 0 gives the first row index 1.
         nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
         // Converts the counter to text with no leading blanks, then pads it on the left with "0"
         // to four characters. For example, counter 7 gives "7" and then "0007", and counter 42
         // gives "0042".
         sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0");
         // Must run after the suffix is computed, otherwise the row controls would keep the
         // previous row's names.
         SubsflControlProps_10184( ) ;
         // By this point every row control name carries the new row's suffix.
         SendRow1F84( ) ;
      }

   }
}
