/*
 * Reads one row of the grid indexed by nGXsfl_101_idx back from the posted form data into the
 * class's CarDet fields. Each call advances the shared row index and builds a four-digit row
 * suffix. It then reads three groups of posted values keyed by that suffix: the Enabled state of
 * each column control, the current A-prefixed column values with their n-prefixed empty flags, and
 * the Z-prefixed values posted with them. It ends by reading the row's nRcdDeleted_84,
 * nRcdExists_84 and nIsMod_84 values. All results land in class fields shared across the partial
 * class, so the caller must use them before the next call overwrites them with the next row.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class cargacaradvisor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Read saved values.
      /// </summary>
      protected void ReadRow1F84( )
      {
         // The index is advanced before it is used, so successive calls read successive rows. A
         // caller that leaves the index at 0 gets row 1 on the first call, row 2 on the second,
         // and so on.
         nGXsfl_101_idx = (short)(nGXsfl_101_idx+1);
         // Builds the suffix appended to every posted key of this row. The index is turned into
         // text with no decimals and left-padded with "0" to four characters, so index 7 gives
         // "0007" and index 123 gives "0123".
         sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0");
         // Runs after the suffix is ready and before any value is read through the *_Internalname
         // fields below, so whatever it sets for this row is in place when those reads happen.
         SubsflControlProps_10184( ) ;
         // Each control's enabled state comes from a key made of the column name, the row suffix
         // and "Enabled", such as "CARDET_VIN_0007Enabled" for row 7. The posted text is converted
         // to a number by localUtil.CToN, with "," and "." passed as the separator characters, and
         // the result is cast to int.
         edtCarDet_vin_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_VIN_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_modelcode_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_MODELCODE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_brand_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_BRAND_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_modelvariant_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_MODELVARIANT_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_deliveryDate_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_DELIVERYDATE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_registrationDate_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_REGISTRATIONDATE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_countryD_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_COUNTRYD_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_dealerNr_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_DEALERNR_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_AGENT_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_AGENT_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_kdbId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_KDBID_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_vkId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_VKID_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_employeeFirstName_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_EMPLOYEEFIRSTNAME_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_employeeLastName_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_EMPLOYEELASTNAME_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         // Checkbox columns keep the flag on the control object's Enabled property rather than in
         // a separate edt…_Enabled field, but the key and the conversion follow the same pattern.
         chkCarDet_cupraspecialist.Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_CUPRASPECIALIST_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_dealerReportNr_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_DEALERREPORTNR_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_customerId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_CUSTOMERID_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_gaId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_GAID_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_salutation_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_SALUTATION_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_academicTitle_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_ACADEMICTITLE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_firstName_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_FIRSTNAME_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_lastName_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_LASTNAME_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_countryC_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_COUNTRYC_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_zip_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_ZIP_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_city_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_CITY_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_street_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_STREET_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_phone_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_PHONE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_phoneCompany_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_PHONECOMPANY_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_phoneMobile_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_PHONEMOBILE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_nameAffix_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_NAMEAFFIX_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_email_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_EMAIL_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_type_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_TYPE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_invoiceDate_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_INVOICEDATE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_crossOrderType_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_CROSSORDERTYPE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         chkCarDet_annualService.Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_ANNUALSERVICE_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         chkCarDet_iacs.Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_IACS_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_customerEventId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_CUSTOMEREVENTID_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         chkCarDet_eMobility.Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_EMOBILITY_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         // The Estado combo box follows the checkbox pattern, setting Enabled on the combo object
         // itself.
         cmbCarDet_Estado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_ESTADO_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_Envio_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_ENVIO_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         edtCarDet_Respuesta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_RESPUESTA_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         // This is the last Enabled read, so every column's enabled state for this row is set
         // before any column value is read.
         chkCarDet_Connected.Enabled = (int)(context.localUtil.CToN( cgiGet( "CARDET_CONNECTED_"+sGXsfl_101_idx+"Enabled"), ",", "."));
         // Column values are read through each control's internal name rather than through a
         // literal key. VIN is the only text column read here without a companion n flag.
         A801CarDet_vin = cgiGet( edtCarDet_vin_Internalname);
         A802CarDet_modelcode = cgiGet( edtCarDet_modelcode_Internalname);
         // Each n flag is cleared and then immediately set from the value just read. It becomes
         // true when RTrim leaves the value null or empty, so "   " counts as empty while " A"
         // does not.
         n802CarDet_modelcode = false;
         n802CarDet_modelcode = (String.IsNullOrEmpty(StringUtil.RTrim( A802CarDet_modelcode)) ? true : false);
         A803CarDet_brand = cgiGet( edtCarDet_brand_Internalname);
         n803CarDet_brand = false;
         n803CarDet_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A803CarDet_brand)) ? true : false);
         A804CarDet_modelvariant = cgiGet( edtCarDet_modelvariant_Internalname);
         n804CarDet_modelvariant = false;
         n804CarDet_modelvariant = (String.IsNullOrEmpty(StringUtil.RTrim( A804CarDet_modelvariant)) ? true : false);
         // Date columns such as this one are kept as raw posted text with no date conversion, and
         // their emptiness check is the same text check as for any other column.
         A805CarDet_deliveryDate = cgiGet( edtCarDet_deliveryDate_Internalname);
         n805CarDet_deliveryDate = false;
         n805CarDet_deliveryDate = (String.IsNullOrEmpty(StringUtil.RTrim( A805CarDet_deliveryDate)) ? true : false);
         A806CarDet_registrationDate = cgiGet( edtCarDet_registrationDate_Internalname);
         n806CarDet_registrationDate = false;
         n806CarDet_registrationDate = (String.IsNullOrEmpty(StringUtil.RTrim( A806CarDet_registrationDate)) ? true : false);
         A807CarDet_countryD = cgiGet( edtCarDet_countryD_Internalname);
         n807CarDet_countryD = false;
         n807CarDet_countryD = (String.IsNullOrEmpty(StringUtil.RTrim( A807CarDet_countryD)) ? true : false);
         A808CarDet_dealerNr = cgiGet( edtCarDet_dealerNr_Internalname);
         n808CarDet_dealerNr = false;
         n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
         A864CarDet_AGENT = cgiGet( edtCarDet_AGENT_Internalname);
         n864CarDet_AGENT = false;
         n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
         A809CarDet_kdbId = cgiGet( edtCarDet_kdbId_Internalname);
         n809CarDet_kdbId = false;
         n809CarDet_kdbId = (String.IsNullOrEmpty(StringUtil.RTrim( A809CarDet_kdbId)) ? true : false);
         A810CarDet_vkId = cgiGet( edtCarDet_vkId_Internalname);
         n810CarDet_vkId = false;
         n810CarDet_vkId = (String.IsNullOrEmpty(StringUtil.RTrim( A810CarDet_vkId)) ? true : false);
         A811CarDet_employeeFirstName = cgiGet( edtCarDet_employeeFirstName_Internalname);
         n811CarDet_employeeFirstName = false;
         n811CarDet_employeeFirstName = (String.IsNullOrEmpty(StringUtil.RTrim( A811CarDet_employeeFirstName)) ? true : false);
         A812CarDet_employeeLastName = cgiGet( edtCarDet_employeeLastName_Internalname);
         n812CarDet_employeeLastName = false;
         n812CarDet_employeeLastName = (String.IsNullOrEmpty(StringUtil.RTrim( A812CarDet_employeeLastName)) ? true : false);
         // Checkbox values are converted to bool with StringUtil.StrToBool instead of being kept
         // as text.
         A913CarDet_cupraspecialist = StringUtil.StrToBool( cgiGet( chkCarDet_cupraspecialist_Internalname));
         n913CarDet_cupraspecialist = false;
         // For checkboxes the n flag is true exactly when the parsed value is false, so an
         // unchecked box is flagged the same way an empty text column is.
         n913CarDet_cupraspecialist = ((false==A913CarDet_cupraspecialist) ? true : false);
         A813CarDet_dealerReportNr = cgiGet( edtCarDet_dealerReportNr_Internalname);
         n813CarDet_dealerReportNr = false;
         n813CarDet_dealerReportNr = (String.IsNullOrEmpty(StringUtil.RTrim( A813CarDet_dealerReportNr)) ? true : false);
         A814CarDet_customerId = cgiGet( edtCarDet_customerId_Internalname);
         n814CarDet_customerId = false;
         n814CarDet_customerId = (String.IsNullOrEmpty(StringUtil.RTrim( A814CarDet_customerId)) ? true : false);
         A815CarDet_gaId = cgiGet( edtCarDet_gaId_Internalname);
         n815CarDet_gaId = false;
         n815CarDet_gaId = (String.IsNullOrEmpty(StringUtil.RTrim( A815CarDet_gaId)) ? true : false);
         A816CarDet_salutation = cgiGet( edtCarDet_salutation_Internalname);
         n816CarDet_salutation = false;
         n816CarDet_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A816CarDet_salutation)) ? true : false);
         A817CarDet_academicTitle = cgiGet( edtCarDet_academicTitle_Internalname);
         n817CarDet_academicTitle = false;
         n817CarDet_academicTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A817CarDet_academicTitle)) ? true : false);
         A818CarDet_firstName = cgiGet( edtCarDet_firstName_Internalname);
         n818CarDet_firstName = false;
         n818CarDet_firstName = (String.IsNullOrEmpty(StringUtil.RTrim( A818CarDet_firstName)) ? true : false);
         A819CarDet_lastName = cgiGet( edtCarDet_lastName_Internalname);
         n819CarDet_lastName = false;
         n819CarDet_lastName = (String.IsNullOrEmpty(StringUtil.RTrim( A819CarDet_lastName)) ? true : false);
         A820CarDet_countryC = cgiGet( edtCarDet_countryC_Internalname);
         n820CarDet_countryC = false;
         n820CarDet_countryC = (String.IsNullOrEmpty(StringUtil.RTrim( A820CarDet_countryC)) ? true : false);
         // Address and contact columns repeat the read-then-flag pattern; only the field and
         // control names change.
         A821CarDet_zip = cgiGet( edtCarDet_zip_Internalname);
         n821CarDet_zip = false;
         n821CarDet_zip = (String.IsNullOrEmpty(StringUtil.RTrim( A821CarDet_zip)) ? true : false);
         A822CarDet_city = cgiGet( edtCarDet_city_Internalname);
         n822CarDet_city = false;
         n822CarDet_city = (String.IsNullOrEmpty(StringUtil.RTrim( A822CarDet_city)) ? true : false);
         A823CarDet_street = cgiGet( edtCarDet_street_Internalname);
         n823CarDet_street = false;
         n823CarDet_street = (String.IsNullOrEmpty(StringUtil.RTrim( A823CarDet_street)) ? true : false);
         A824CarDet_phone = cgiGet( edtCarDet_phone_Internalname);
         n824CarDet_phone = false;
         n824CarDet_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A824CarDet_phone)) ? true : false);
         A825CarDet_phoneCompany = cgiGet( edtCarDet_phoneCompany_Internalname);
         n825CarDet_phoneCompany = false;
         n825CarDet_phoneCompany = (String.IsNullOrEmpty(StringUtil.RTrim( A825CarDet_phoneCompany)) ? true : false);
         A826CarDet_phoneMobile = cgiGet( edtCarDet_phoneMobile_Internalname);
         n826CarDet_phoneMobile = false;
         n826CarDet_phoneMobile = (String.IsNullOrEmpty(StringUtil.RTrim( A826CarDet_phoneMobile)) ? true : false);
         A827CarDet_nameAffix = cgiGet( edtCarDet_nameAffix_Internalname);
         n827CarDet_nameAffix = false;
         n827CarDet_nameAffix = (String.IsNullOrEmpty(StringUtil.RTrim( A827CarDet_nameAffix)) ? true : false);
         A828CarDet_email = cgiGet( edtCarDet_email_Internalname);
         n828CarDet_email = false;
         n828CarDet_email = (String.IsNullOrEmpty(StringUtil.RTrim( A828CarDet_email)) ? true : false);
         A829CarDet_type = cgiGet( edtCarDet_type_Internalname);
         n829CarDet_type = false;
         n829CarDet_type = (String.IsNullOrEmpty(StringUtil.RTrim( A829CarDet_type)) ? true : false);
         // The invoice date is read as raw text, like the delivery and registration dates.
         A830CarDet_invoiceDate = cgiGet( edtCarDet_invoiceDate_Internalname);
         n830CarDet_invoiceDate = false;
         n830CarDet_invoiceDate = (String.IsNullOrEmpty(StringUtil.RTrim( A830CarDet_invoiceDate)) ? true : false);
         A831CarDet_crossOrderType = cgiGet( edtCarDet_crossOrderType_Internalname);
         n831CarDet_crossOrderType = false;
         n831CarDet_crossOrderType = (String.IsNullOrEmpty(StringUtil.RTrim( A831CarDet_crossOrderType)) ? true : false);
         // annualService, iacs and eMobility below use the same bool parse and false-means-flagged
         // rule as cupraspecialist.
         A832CarDet_annualService = StringUtil.StrToBool( cgiGet( chkCarDet_annualService_Internalname));
         n832CarDet_annualService = false;
         n832CarDet_annualService = ((false==A832CarDet_annualService) ? true : false);
         A833CarDet_iacs = StringUtil.StrToBool( cgiGet( chkCarDet_iacs_Internalname));
         n833CarDet_iacs = false;
         n833CarDet_iacs = ((false==A833CarDet_iacs) ? true : false);
         // customerEventId is a text column between two checkbox columns and uses the emptiness
         // check, not the bool rule.
         A834CarDet_customerEventId = cgiGet( edtCarDet_customerEventId_Internalname);
         n834CarDet_customerEventId = false;
         n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
         A835CarDet_eMobility = StringUtil.StrToBool( cgiGet( chkCarDet_eMobility_Internalname));
         n835CarDet_eMobility = false;
         n835CarDet_eMobility = ((false==A835CarDet_eMobility) ? true : false);
         // The combo object receives its name and its posted selection before the numeric value is
         // taken, so the control and A865CarDet_Estado reflect the same posted text.
         cmbCarDet_Estado.Name = cmbCarDet_Estado_Internalname;
         cmbCarDet_Estado.CurrentValue = cgiGet( cmbCarDet_Estado_Internalname);
         // The Estado value is parsed by NumberUtil.Val with "." as the decimal point and cast to
         // short; a posted "3" gives 3.
         A865CarDet_Estado = (short)(NumberUtil.Val( cgiGet( cmbCarDet_Estado_Internalname), "."));
         // Unlike the other columns, Estado's n flag is only cleared and never derived from the
         // value, so Estado is treated as present even when it is 0.
         n865CarDet_Estado = false;
         // Envio and Respuesta go back to the text pattern, with the n flag set when the
         // right-trimmed value is empty.
         A902CarDet_Envio = cgiGet( edtCarDet_Envio_Internalname);
         n902CarDet_Envio = false;
         n902CarDet_Envio = (String.IsNullOrEmpty(StringUtil.RTrim( A902CarDet_Envio)) ? true : false);
         A903CarDet_Respuesta = cgiGet( edtCarDet_Respuesta_Internalname);
         n903CarDet_Respuesta = false;
         n903CarDet_Respuesta = (String.IsNullOrEmpty(StringUtil.RTrim( A903CarDet_Respuesta)) ? true : false);
         // Connected follows the checkbox pattern: it is parsed to bool and flagged when false.
         A915CarDet_Connected = StringUtil.StrToBool( cgiGet( chkCarDet_Connected_Internalname));
         n915CarDet_Connected = false;
         n915CarDet_Connected = ((false==A915CarDet_Connected) ? true : false);
         // Z values come from literal keys made of the field name and the row suffix, such as
         // "Z801CarDet_vin_0007". GXCCtl is reused to hold each key in turn. This block has to
         // follow the A reads because the n flags in it are recomputed from those A values.
         GXCCtl = "Z801CarDet_vin_" + sGXsfl_101_idx;
         Z801CarDet_vin = cgiGet( GXCCtl);
         GXCCtl = "Z865CarDet_Estado_" + sGXsfl_101_idx;
         // The Z value for Estado is parsed with localUtil.CToN and the "," and "." separators,
         // whereas its A counterpart used NumberUtil.Val with ".", and the result is cast to
         // short.
         Z865CarDet_Estado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z835CarDet_eMobility_" + sGXsfl_101_idx;
         // Boolean Z values are parsed with StrToBool, like their A counterparts.
         Z835CarDet_eMobility = StringUtil.StrToBool( cgiGet( GXCCtl));
         // The n flag is recomputed from the A value read earlier, not from the Z value just read,
         // so it ends with the same result as before. If this block ran ahead of the A reads,
         // these recomputations would use whatever the A fields held before this call.
         n835CarDet_eMobility = ((false==A835CarDet_eMobility) ? true : false);
         GXCCtl = "Z833CarDet_iacs_" + sGXsfl_101_idx;
         Z833CarDet_iacs = StringUtil.StrToBool( cgiGet( GXCCtl));
         n833CarDet_iacs = ((false==A833CarDet_iacs) ? true : false);
         GXCCtl = "Z832CarDet_annualService_" + sGXsfl_101_idx;
         Z832CarDet_annualService = StringUtil.StrToBool( cgiGet( GXCCtl));
         n832CarDet_annualService = ((false==A832CarDet_annualService) ? true : false);
         GXCCtl = "Z802CarDet_modelcode_" + sGXsfl_101_idx;
         Z802CarDet_modelcode = cgiGet( GXCCtl);
         // Text Z values are stored as posted, without trimming; only the n flag check trims, and
         // it checks the A value.
         n802CarDet_modelcode = (String.IsNullOrEmpty(StringUtil.RTrim( A802CarDet_modelcode)) ? true : false);
         GXCCtl = "Z803CarDet_brand_" + sGXsfl_101_idx;
         Z803CarDet_brand = cgiGet( GXCCtl);
         n803CarDet_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A803CarDet_brand)) ? true : false);
         GXCCtl = "Z804CarDet_modelvariant_" + sGXsfl_101_idx;
         Z804CarDet_modelvariant = cgiGet( GXCCtl);
         n804CarDet_modelvariant = (String.IsNullOrEmpty(StringUtil.RTrim( A804CarDet_modelvariant)) ? true : false);
         GXCCtl = "Z805CarDet_deliveryDate_" + sGXsfl_101_idx;
         Z805CarDet_deliveryDate = cgiGet( GXCCtl);
         n805CarDet_deliveryDate = (String.IsNullOrEmpty(StringUtil.RTrim( A805CarDet_deliveryDate)) ? true : false);
         GXCCtl = "Z806CarDet_registrationDate_" + sGXsfl_101_idx;
         Z806CarDet_registrationDate = cgiGet( GXCCtl);
         n806CarDet_registrationDate = (String.IsNullOrEmpty(StringUtil.RTrim( A806CarDet_registrationDate)) ? true : false);
         GXCCtl = "Z807CarDet_countryD_" + sGXsfl_101_idx;
         Z807CarDet_countryD = cgiGet( GXCCtl);
         n807CarDet_countryD = (String.IsNullOrEmpty(StringUtil.RTrim( A807CarDet_countryD)) ? true : false);
         GXCCtl = "Z808CarDet_dealerNr_" + sGXsfl_101_idx;
         Z808CarDet_dealerNr = cgiGet( GXCCtl);
         n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
         GXCCtl = "Z864CarDet_AGENT_" + sGXsfl_101_idx;
         // The Z value for AGENT is read like the other text Z values, and its n flag again
         // follows A864CarDet_AGENT.
         Z864CarDet_AGENT = cgiGet( GXCCtl);
         n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
         GXCCtl = "Z809CarDet_kdbId_" + sGXsfl_101_idx;
         Z809CarDet_kdbId = cgiGet( GXCCtl);
         n809CarDet_kdbId = (String.IsNullOrEmpty(StringUtil.RTrim( A809CarDet_kdbId)) ? true : false);
         GXCCtl = "Z810CarDet_vkId_" + sGXsfl_101_idx;
         Z810CarDet_vkId = cgiGet( GXCCtl);
         n810CarDet_vkId = (String.IsNullOrEmpty(StringUtil.RTrim( A810CarDet_vkId)) ? true : false);
         GXCCtl = "Z811CarDet_employeeFirstName_" + sGXsfl_101_idx;
         Z811CarDet_employeeFirstName = cgiGet( GXCCtl);
         n811CarDet_employeeFirstName = (String.IsNullOrEmpty(StringUtil.RTrim( A811CarDet_employeeFirstName)) ? true : false);
         GXCCtl = "Z812CarDet_employeeLastName_" + sGXsfl_101_idx;
         Z812CarDet_employeeLastName = cgiGet( GXCCtl);
         n812CarDet_employeeLastName = (String.IsNullOrEmpty(StringUtil.RTrim( A812CarDet_employeeLastName)) ? true : false);
         GXCCtl = "Z913CarDet_cupraspecialist_" + sGXsfl_101_idx;
         // cupraspecialist's Z value is parsed to bool; the n flag that follows is still based on
         // the A value, true when that value is false.
         Z913CarDet_cupraspecialist = StringUtil.StrToBool( cgiGet( GXCCtl));
         n913CarDet_cupraspecialist = ((false==A913CarDet_cupraspecialist) ? true : false);
         GXCCtl = "Z813CarDet_dealerReportNr_" + sGXsfl_101_idx;
         Z813CarDet_dealerReportNr = cgiGet( GXCCtl);
         n813CarDet_dealerReportNr = (String.IsNullOrEmpty(StringUtil.RTrim( A813CarDet_dealerReportNr)) ? true : false);
         GXCCtl = "Z814CarDet_customerId_" + sGXsfl_101_idx;
         Z814CarDet_customerId = cgiGet( GXCCtl);
         n814CarDet_customerId = (String.IsNullOrEmpty(StringUtil.RTrim( A814CarDet_customerId)) ? true : false);
         GXCCtl = "Z815CarDet_gaId_" + sGXsfl_101_idx;
         Z815CarDet_gaId = cgiGet( GXCCtl);
         n815CarDet_gaId = (String.IsNullOrEmpty(StringUtil.RTrim( A815CarDet_gaId)) ? true : false);
         GXCCtl = "Z816CarDet_salutation_" + sGXsfl_101_idx;
         Z816CarDet_salutation = cgiGet( GXCCtl);
         n816CarDet_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A816CarDet_salutation)) ? true : false);
         GXCCtl = "Z817CarDet_academicTitle_" + sGXsfl_101_idx;
         Z817CarDet_academicTitle = cgiGet( GXCCtl);
         n817CarDet_academicTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A817CarDet_academicTitle)) ? true : false);
         GXCCtl = "Z818CarDet_firstName_" + sGXsfl_101_idx;
         Z818CarDet_firstName = cgiGet( GXCCtl);
         n818CarDet_firstName = (String.IsNullOrEmpty(StringUtil.RTrim( A818CarDet_firstName)) ? true : false);
         GXCCtl = "Z819CarDet_lastName_" + sGXsfl_101_idx;
         Z819CarDet_lastName = cgiGet( GXCCtl);
         n819CarDet_lastName = (String.IsNullOrEmpty(StringUtil.RTrim( A819CarDet_lastName)) ? true : false);
         GXCCtl = "Z820CarDet_countryC_" + sGXsfl_101_idx;
         Z820CarDet_countryC = cgiGet( GXCCtl);
         n820CarDet_countryC = (String.IsNullOrEmpty(StringUtil.RTrim( A820CarDet_countryC)) ? true : false);
         GXCCtl = "Z821CarDet_zip_" + sGXsfl_101_idx;
         Z821CarDet_zip = cgiGet( GXCCtl);
         n821CarDet_zip = (String.IsNullOrEmpty(StringUtil.RTrim( A821CarDet_zip)) ? true : false);
         GXCCtl = "Z822CarDet_city_" + sGXsfl_101_idx;
         Z822CarDet_city = cgiGet( GXCCtl);
         n822CarDet_city = (String.IsNullOrEmpty(StringUtil.RTrim( A822CarDet_city)) ? true : false);
         GXCCtl = "Z823CarDet_street_" + sGXsfl_101_idx;
         // The address Z values (zip, city, street) are read in the same order as their A values
         // above.
         Z823CarDet_street = cgiGet( GXCCtl);
         n823CarDet_street = (String.IsNullOrEmpty(StringUtil.RTrim( A823CarDet_street)) ? true : false);
         GXCCtl = "Z824CarDet_phone_" + sGXsfl_101_idx;
         Z824CarDet_phone = cgiGet( GXCCtl);
         n824CarDet_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A824CarDet_phone)) ? true : false);
         GXCCtl = "Z825CarDet_phoneCompany_" + sGXsfl_101_idx;
         Z825CarDet_phoneCompany = cgiGet( GXCCtl);
         n825CarDet_phoneCompany = (String.IsNullOrEmpty(StringUtil.RTrim( A825CarDet_phoneCompany)) ? true : false);
         GXCCtl = "Z826CarDet_phoneMobile_" + sGXsfl_101_idx;
         Z826CarDet_phoneMobile = cgiGet( GXCCtl);
         n826CarDet_phoneMobile = (String.IsNullOrEmpty(StringUtil.RTrim( A826CarDet_phoneMobile)) ? true : false);
         GXCCtl = "Z827CarDet_nameAffix_" + sGXsfl_101_idx;
         Z827CarDet_nameAffix = cgiGet( GXCCtl);
         n827CarDet_nameAffix = (String.IsNullOrEmpty(StringUtil.RTrim( A827CarDet_nameAffix)) ? true : false);
         GXCCtl = "Z828CarDet_email_" + sGXsfl_101_idx;
         Z828CarDet_email = cgiGet( GXCCtl);
         n828CarDet_email = (String.IsNullOrEmpty(StringUtil.RTrim( A828CarDet_email)) ? true : false);
         GXCCtl = "Z829CarDet_type_" + sGXsfl_101_idx;
         Z829CarDet_type = cgiGet( GXCCtl);
         n829CarDet_type = (String.IsNullOrEmpty(StringUtil.RTrim( A829CarDet_type)) ? true : false);
         GXCCtl = "Z830CarDet_invoiceDate_" + sGXsfl_101_idx;
         Z830CarDet_invoiceDate = cgiGet( GXCCtl);
         n830CarDet_invoiceDate = (String.IsNullOrEmpty(StringUtil.RTrim( A830CarDet_invoiceDate)) ? true : false);
         GXCCtl = "Z831CarDet_crossOrderType_" + sGXsfl_101_idx;
         Z831CarDet_crossOrderType = cgiGet( GXCCtl);
         n831CarDet_crossOrderType = (String.IsNullOrEmpty(StringUtil.RTrim( A831CarDet_crossOrderType)) ? true : false);
         GXCCtl = "Z834CarDet_customerEventId_" + sGXsfl_101_idx;
         // customerEventId's Z value is read after crossOrderType's, keeping the text Z values
         // together after the earlier boolean ones.
         Z834CarDet_customerEventId = cgiGet( GXCCtl);
         n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
         GXCCtl = "Z902CarDet_Envio_" + sGXsfl_101_idx;
         Z902CarDet_Envio = cgiGet( GXCCtl);
         n902CarDet_Envio = (String.IsNullOrEmpty(StringUtil.RTrim( A902CarDet_Envio)) ? true : false);
         GXCCtl = "Z903CarDet_Respuesta_" + sGXsfl_101_idx;
         Z903CarDet_Respuesta = cgiGet( GXCCtl);
         n903CarDet_Respuesta = (String.IsNullOrEmpty(StringUtil.RTrim( A903CarDet_Respuesta)) ? true : false);
         GXCCtl = "Z915CarDet_Connected_" + sGXsfl_101_idx;
         // This is the last Z value read for the row; Connected's n flag is set from
         // A915CarDet_Connected, as before.
         Z915CarDet_Connected = StringUtil.StrToBool( cgiGet( GXCCtl));
         n915CarDet_Connected = ((false==A915CarDet_Connected) ? true : false);
         // The three row-status values are read last, from keys made of the name, "_84_" and the
         // row suffix, such as "nRcdDeleted_84_0007". Each is converted with CToN and cast to
         // short.
         GXCCtl = "nRcdDeleted_84_" + sGXsfl_101_idx;
         nRcdDeleted_84 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_84_" + sGXsfl_101_idx;
         // nRcdExists_84 is read the same way, keyed by the same row suffix.
         nRcdExists_84 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_84_" + sGXsfl_101_idx;
         // nIsMod_84 is the final value read. After this line every field for the current row
         // holds posted data, until the next call advances the index.
         nIsMod_84 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

   }
}
