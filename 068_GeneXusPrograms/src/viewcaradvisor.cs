using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.Db;
using GeneXus.Web;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class viewcaradvisor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before events are processed. Every request-reading and lookup step below depends on
      /// AnyError still being 0 after the startup event and assign_properties_default, so an error
      /// raised there skips them all.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Before Start, stand alone formulas. */
         context.wbGlbDoneStart = 0;
         // The startup event E111H2 runs between wbGlbDoneStart being set to 0 and to 1, so the
         // flag reads 0 only for the duration of that call.
         E111H2 ();
         // The flag is raised before the default properties are applied, so
         // assign_properties_default always sees the start as completed.
         context.wbGlbDoneStart = 1;
         /* After start, stand alone formulas. */
         assign_properties_default( ) ;
         // When an earlier step has already set AnyError, nothing is read from the request and the
         // fields keep whatever values startup gave them.
         if ( AnyError == 0 )
         {
            // A POST is a submission of the rendered form, so the earlier state must be rebuilt
            // from hidden fields and controls. Any other method takes the else branch as a fresh
            // display.
            if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry");
               // Numeric hidden values come back as text, are converted with the locale helper
               // CToN and are then narrowed by a cast: long for the folio, short for the status
               // and the confirmation and modification markers.
               Z839CarFolio = (long)(context.localUtil.CToN( cgiGet( "Z839CarFolio"), ",", "."));
               // Z fields hold each value as it was when the page was rendered. The hash check
               // below compares Z801CarDet_vin with the posted VIN to detect a changed key.
               Z801CarDet_vin = cgiGet( "Z801CarDet_vin");
               Z802CarDet_modelcode = cgiGet( "Z802CarDet_modelcode");
               // A string null flag is true when the matching A value is empty or only trailing
               // blanks after RTrim. Here it is computed from the A field as it stands before the
               // controls are read, and it is set again when that control is read further down.
               n802CarDet_modelcode = (String.IsNullOrEmpty(StringUtil.RTrim( A802CarDet_modelcode)) ? true : false);
               Z803CarDet_brand = cgiGet( "Z803CarDet_brand");
               n803CarDet_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A803CarDet_brand)) ? true : false);
               Z804CarDet_modelvariant = cgiGet( "Z804CarDet_modelvariant");
               n804CarDet_modelvariant = (String.IsNullOrEmpty(StringUtil.RTrim( A804CarDet_modelvariant)) ? true : false);
               Z805CarDet_deliveryDate = cgiGet( "Z805CarDet_deliveryDate");
               n805CarDet_deliveryDate = (String.IsNullOrEmpty(StringUtil.RTrim( A805CarDet_deliveryDate)) ? true : false);
               // Boolean hidden values are converted with StrToBool rather than the numeric
               // helper.
               Z915CarDet_Connected = StringUtil.StrToBool( cgiGet( "Z915CarDet_Connected"));
               // For booleans the null flag is the negation of the current A value, so false is
               // flagged the same way as a missing value and only true counts as present.
               n915CarDet_Connected = ((true==A915CarDet_Connected) ? false : true);
               Z806CarDet_registrationDate = cgiGet( "Z806CarDet_registrationDate");
               n806CarDet_registrationDate = (String.IsNullOrEmpty(StringUtil.RTrim( A806CarDet_registrationDate)) ? true : false);
               Z807CarDet_countryD = cgiGet( "Z807CarDet_countryD");
               n807CarDet_countryD = (String.IsNullOrEmpty(StringUtil.RTrim( A807CarDet_countryD)) ? true : false);
               Z808CarDet_dealerNr = cgiGet( "Z808CarDet_dealerNr");
               n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
               Z864CarDet_AGENT = cgiGet( "Z864CarDet_AGENT");
               n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
               Z809CarDet_kdbId = cgiGet( "Z809CarDet_kdbId");
               n809CarDet_kdbId = (String.IsNullOrEmpty(StringUtil.RTrim( A809CarDet_kdbId)) ? true : false);
               Z810CarDet_vkId = cgiGet( "Z810CarDet_vkId");
               n810CarDet_vkId = (String.IsNullOrEmpty(StringUtil.RTrim( A810CarDet_vkId)) ? true : false);
               Z811CarDet_employeeFirstName = cgiGet( "Z811CarDet_employeeFirstName");
               n811CarDet_employeeFirstName = (String.IsNullOrEmpty(StringUtil.RTrim( A811CarDet_employeeFirstName)) ? true : false);
               Z812CarDet_employeeLastName = cgiGet( "Z812CarDet_employeeLastName");
               n812CarDet_employeeLastName = (String.IsNullOrEmpty(StringUtil.RTrim( A812CarDet_employeeLastName)) ? true : false);
               Z913CarDet_cupraspecialist = StringUtil.StrToBool( cgiGet( "Z913CarDet_cupraspecialist"));
               n913CarDet_cupraspecialist = ((true==A913CarDet_cupraspecialist) ? false : true);
               Z813CarDet_dealerReportNr = cgiGet( "Z813CarDet_dealerReportNr");
               n813CarDet_dealerReportNr = (String.IsNullOrEmpty(StringUtil.RTrim( A813CarDet_dealerReportNr)) ? true : false);
               Z814CarDet_customerId = cgiGet( "Z814CarDet_customerId");
               n814CarDet_customerId = (String.IsNullOrEmpty(StringUtil.RTrim( A814CarDet_customerId)) ? true : false);
               Z815CarDet_gaId = cgiGet( "Z815CarDet_gaId");
               n815CarDet_gaId = (String.IsNullOrEmpty(StringUtil.RTrim( A815CarDet_gaId)) ? true : false);
               Z816CarDet_salutation = cgiGet( "Z816CarDet_salutation");
               n816CarDet_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A816CarDet_salutation)) ? true : false);
               Z817CarDet_academicTitle = cgiGet( "Z817CarDet_academicTitle");
               n817CarDet_academicTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A817CarDet_academicTitle)) ? true : false);
               Z818CarDet_firstName = cgiGet( "Z818CarDet_firstName");
               n818CarDet_firstName = (String.IsNullOrEmpty(StringUtil.RTrim( A818CarDet_firstName)) ? true : false);
               Z819CarDet_lastName = cgiGet( "Z819CarDet_lastName");
               n819CarDet_lastName = (String.IsNullOrEmpty(StringUtil.RTrim( A819CarDet_lastName)) ? true : false);
               Z820CarDet_countryC = cgiGet( "Z820CarDet_countryC");
               n820CarDet_countryC = (String.IsNullOrEmpty(StringUtil.RTrim( A820CarDet_countryC)) ? true : false);
               Z821CarDet_zip = cgiGet( "Z821CarDet_zip");
               n821CarDet_zip = (String.IsNullOrEmpty(StringUtil.RTrim( A821CarDet_zip)) ? true : false);
               Z822CarDet_city = cgiGet( "Z822CarDet_city");
               n822CarDet_city = (String.IsNullOrEmpty(StringUtil.RTrim( A822CarDet_city)) ? true : false);
               Z823CarDet_street = cgiGet( "Z823CarDet_street");
               n823CarDet_street = (String.IsNullOrEmpty(StringUtil.RTrim( A823CarDet_street)) ? true : false);
               Z824CarDet_phone = cgiGet( "Z824CarDet_phone");
               n824CarDet_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A824CarDet_phone)) ? true : false);
               Z825CarDet_phoneCompany = cgiGet( "Z825CarDet_phoneCompany");
               n825CarDet_phoneCompany = (String.IsNullOrEmpty(StringUtil.RTrim( A825CarDet_phoneCompany)) ? true : false);
               Z826CarDet_phoneMobile = cgiGet( "Z826CarDet_phoneMobile");
               n826CarDet_phoneMobile = (String.IsNullOrEmpty(StringUtil.RTrim( A826CarDet_phoneMobile)) ? true : false);
               Z827CarDet_nameAffix = cgiGet( "Z827CarDet_nameAffix");
               n827CarDet_nameAffix = (String.IsNullOrEmpty(StringUtil.RTrim( A827CarDet_nameAffix)) ? true : false);
               Z828CarDet_email = cgiGet( "Z828CarDet_email");
               n828CarDet_email = (String.IsNullOrEmpty(StringUtil.RTrim( A828CarDet_email)) ? true : false);
               Z829CarDet_type = cgiGet( "Z829CarDet_type");
               n829CarDet_type = (String.IsNullOrEmpty(StringUtil.RTrim( A829CarDet_type)) ? true : false);
               Z830CarDet_invoiceDate = cgiGet( "Z830CarDet_invoiceDate");
               n830CarDet_invoiceDate = (String.IsNullOrEmpty(StringUtil.RTrim( A830CarDet_invoiceDate)) ? true : false);
               Z831CarDet_crossOrderType = cgiGet( "Z831CarDet_crossOrderType");
               n831CarDet_crossOrderType = (String.IsNullOrEmpty(StringUtil.RTrim( A831CarDet_crossOrderType)) ? true : false);
               Z832CarDet_annualService = StringUtil.StrToBool( cgiGet( "Z832CarDet_annualService"));
               n832CarDet_annualService = ((true==A832CarDet_annualService) ? false : true);
               Z833CarDet_iacs = StringUtil.StrToBool( cgiGet( "Z833CarDet_iacs"));
               n833CarDet_iacs = ((true==A833CarDet_iacs) ? false : true);
               Z834CarDet_customerEventId = cgiGet( "Z834CarDet_customerEventId");
               n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
               Z835CarDet_eMobility = StringUtil.StrToBool( cgiGet( "Z835CarDet_eMobility"));
               n835CarDet_eMobility = ((true==A835CarDet_eMobility) ? false : true);
               // The status travels as a short number in its hidden field. The A value is read
               // separately from the combo box below.
               Z865CarDet_Estado = (short)(context.localUtil.CToN( cgiGet( "Z865CarDet_Estado"), ",", "."));
               // O fields carry another copy of the originally rendered values, but only for
               // dealer number, agent, customer event id and status. Each string read is followed
               // by a fresh null flag for the matching A field.
               O808CarDet_dealerNr = cgiGet( "O808CarDet_dealerNr");
               n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
               O864CarDet_AGENT = cgiGet( "O864CarDet_AGENT");
               n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
               O834CarDet_customerEventId = cgiGet( "O834CarDet_customerEventId");
               n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
               // The original status is parsed the same way as Z865CarDet_Estado, so both hold the
               // rendered number, not the one the user picked.
               O865CarDet_Estado = (short)(context.localUtil.CToN( cgiGet( "O865CarDet_Estado"), ",", "."));
               // IsConfirmed and IsModified are round-tripped as numeric hidden fields, so the
               // confirmation and change-tracking state carries over from one postback to the
               // next.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The transaction mode is taken from the posted "Mode" field. That posted value
               // drives every later mode test, and it is also part of the hashed text built below.
               Gx_mode = cgiGet( "Mode");
               // The VIN the page was opened with, the screen counter and the user code all come
               // back from hidden variables, not from visible controls.
               AV7CarDet_vin = cgiGet( "vCARDET_VIN");
               // Gx_BScreen is parsed like the other numeric hidden values and cast to short.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV9usrCod = cgiGet( "vUSRCOD");
               // From here each A field is read from its visible control by internal name, and
               // AssignAttri records every new value in the page state returned to the client.
               AV8titulo = cgiGet( edtavTitulo_Internalname);
               AssignAttri("", false, "AV8titulo", AV8titulo);
               // The country code is upper-cased as it is read, so "es" and "ES" yield the same
               // key value on a POST.
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               // The folio is echoed back through LTrimStr with 10 integer digits and no decimals,
               // so a folio of 42 is sent as "42" without padding.
               A839CarFolio = (long)(context.localUtil.CToN( cgiGet( edtCarFolio_Internalname), ",", "."));
               AssignAttri("", false, "A839CarFolio", StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0));
               A801CarDet_vin = cgiGet( edtCarDet_vin_Internalname);
               AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
               A802CarDet_modelcode = cgiGet( edtCarDet_modelcode_Internalname);
               n802CarDet_modelcode = false;
               AssignAttri("", false, "A802CarDet_modelcode", A802CarDet_modelcode);
               A803CarDet_brand = cgiGet( edtCarDet_brand_Internalname);
               n803CarDet_brand = false;
               AssignAttri("", false, "A803CarDet_brand", A803CarDet_brand);
               A804CarDet_modelvariant = cgiGet( edtCarDet_modelvariant_Internalname);
               n804CarDet_modelvariant = false;
               AssignAttri("", false, "A804CarDet_modelvariant", A804CarDet_modelvariant);
               A805CarDet_deliveryDate = cgiGet( edtCarDet_deliveryDate_Internalname);
               n805CarDet_deliveryDate = false;
               AssignAttri("", false, "A805CarDet_deliveryDate", A805CarDet_deliveryDate);
               // For check boxes the null flag is first cleared and then recomputed from the
               // value, so an unchecked Connected box still ends up flagged null.
               A915CarDet_Connected = StringUtil.StrToBool( cgiGet( chkCarDet_Connected_Internalname));
               n915CarDet_Connected = false;
               AssignAttri("", false, "A915CarDet_Connected", A915CarDet_Connected);
               n915CarDet_Connected = ((true==A915CarDet_Connected) ? false : true);
               A806CarDet_registrationDate = cgiGet( edtCarDet_registrationDate_Internalname);
               n806CarDet_registrationDate = false;
               AssignAttri("", false, "A806CarDet_registrationDate", A806CarDet_registrationDate);
               A807CarDet_countryD = cgiGet( edtCarDet_countryD_Internalname);
               n807CarDet_countryD = false;
               AssignAttri("", false, "A807CarDet_countryD", A807CarDet_countryD);
               A808CarDet_dealerNr = cgiGet( edtCarDet_dealerNr_Internalname);
               n808CarDet_dealerNr = false;
               AssignAttri("", false, "A808CarDet_dealerNr", A808CarDet_dealerNr);
               A864CarDet_AGENT = cgiGet( edtCarDet_AGENT_Internalname);
               n864CarDet_AGENT = false;
               AssignAttri("", false, "A864CarDet_AGENT", A864CarDet_AGENT);
               A809CarDet_kdbId = cgiGet( edtCarDet_kdbId_Internalname);
               n809CarDet_kdbId = false;
               AssignAttri("", false, "A809CarDet_kdbId", A809CarDet_kdbId);
               A810CarDet_vkId = cgiGet( edtCarDet_vkId_Internalname);
               n810CarDet_vkId = false;
               AssignAttri("", false, "A810CarDet_vkId", A810CarDet_vkId);
               A811CarDet_employeeFirstName = cgiGet( edtCarDet_employeeFirstName_Internalname);
               n811CarDet_employeeFirstName = false;
               AssignAttri("", false, "A811CarDet_employeeFirstName", A811CarDet_employeeFirstName);
               A812CarDet_employeeLastName = cgiGet( edtCarDet_employeeLastName_Internalname);
               n812CarDet_employeeLastName = false;
               AssignAttri("", false, "A812CarDet_employeeLastName", A812CarDet_employeeLastName);
               A913CarDet_cupraspecialist = StringUtil.StrToBool( cgiGet( chkCarDet_cupraspecialist_Internalname));
               n913CarDet_cupraspecialist = false;
               AssignAttri("", false, "A913CarDet_cupraspecialist", A913CarDet_cupraspecialist);
               A813CarDet_dealerReportNr = cgiGet( edtCarDet_dealerReportNr_Internalname);
               n813CarDet_dealerReportNr = false;
               AssignAttri("", false, "A813CarDet_dealerReportNr", A813CarDet_dealerReportNr);
               A814CarDet_customerId = cgiGet( edtCarDet_customerId_Internalname);
               n814CarDet_customerId = false;
               AssignAttri("", false, "A814CarDet_customerId", A814CarDet_customerId);
               A815CarDet_gaId = cgiGet( edtCarDet_gaId_Internalname);
               n815CarDet_gaId = false;
               AssignAttri("", false, "A815CarDet_gaId", A815CarDet_gaId);
               A816CarDet_salutation = cgiGet( edtCarDet_salutation_Internalname);
               n816CarDet_salutation = false;
               AssignAttri("", false, "A816CarDet_salutation", A816CarDet_salutation);
               A817CarDet_academicTitle = cgiGet( edtCarDet_academicTitle_Internalname);
               n817CarDet_academicTitle = false;
               AssignAttri("", false, "A817CarDet_academicTitle", A817CarDet_academicTitle);
               A818CarDet_firstName = cgiGet( edtCarDet_firstName_Internalname);
               n818CarDet_firstName = false;
               AssignAttri("", false, "A818CarDet_firstName", A818CarDet_firstName);
               A819CarDet_lastName = cgiGet( edtCarDet_lastName_Internalname);
               n819CarDet_lastName = false;
               AssignAttri("", false, "A819CarDet_lastName", A819CarDet_lastName);
               A820CarDet_countryC = cgiGet( edtCarDet_countryC_Internalname);
               n820CarDet_countryC = false;
               AssignAttri("", false, "A820CarDet_countryC", A820CarDet_countryC);
               A821CarDet_zip = cgiGet( edtCarDet_zip_Internalname);
               n821CarDet_zip = false;
               AssignAttri("", false, "A821CarDet_zip", A821CarDet_zip);
               A822CarDet_city = cgiGet( edtCarDet_city_Internalname);
               n822CarDet_city = false;
               AssignAttri("", false, "A822CarDet_city", A822CarDet_city);
               A823CarDet_street = cgiGet( edtCarDet_street_Internalname);
               n823CarDet_street = false;
               AssignAttri("", false, "A823CarDet_street", A823CarDet_street);
               A824CarDet_phone = cgiGet( edtCarDet_phone_Internalname);
               n824CarDet_phone = false;
               AssignAttri("", false, "A824CarDet_phone", A824CarDet_phone);
               // Phone, email and customer event id recompute their null flag from the value, so a
               // blank entry in these controls is flagged null. The other text fields read here
               // are left flagged not-null even when blank.
               n824CarDet_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A824CarDet_phone)) ? true : false);
               A825CarDet_phoneCompany = cgiGet( edtCarDet_phoneCompany_Internalname);
               n825CarDet_phoneCompany = false;
               AssignAttri("", false, "A825CarDet_phoneCompany", A825CarDet_phoneCompany);
               A826CarDet_phoneMobile = cgiGet( edtCarDet_phoneMobile_Internalname);
               n826CarDet_phoneMobile = false;
               AssignAttri("", false, "A826CarDet_phoneMobile", A826CarDet_phoneMobile);
               A827CarDet_nameAffix = cgiGet( edtCarDet_nameAffix_Internalname);
               n827CarDet_nameAffix = false;
               AssignAttri("", false, "A827CarDet_nameAffix", A827CarDet_nameAffix);
               A828CarDet_email = cgiGet( edtCarDet_email_Internalname);
               n828CarDet_email = false;
               AssignAttri("", false, "A828CarDet_email", A828CarDet_email);
               n828CarDet_email = (String.IsNullOrEmpty(StringUtil.RTrim( A828CarDet_email)) ? true : false);
               A829CarDet_type = cgiGet( edtCarDet_type_Internalname);
               n829CarDet_type = false;
               AssignAttri("", false, "A829CarDet_type", A829CarDet_type);
               A830CarDet_invoiceDate = cgiGet( edtCarDet_invoiceDate_Internalname);
               n830CarDet_invoiceDate = false;
               AssignAttri("", false, "A830CarDet_invoiceDate", A830CarDet_invoiceDate);
               A831CarDet_crossOrderType = cgiGet( edtCarDet_crossOrderType_Internalname);
               n831CarDet_crossOrderType = false;
               AssignAttri("", false, "A831CarDet_crossOrderType", A831CarDet_crossOrderType);
               A832CarDet_annualService = StringUtil.StrToBool( cgiGet( chkCarDet_annualService_Internalname));
               n832CarDet_annualService = false;
               AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
               A833CarDet_iacs = StringUtil.StrToBool( cgiGet( chkCarDet_iacs_Internalname));
               n833CarDet_iacs = false;
               AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
               A834CarDet_customerEventId = cgiGet( edtCarDet_customerEventId_Internalname);
               n834CarDet_customerEventId = false;
               AssignAttri("", false, "A834CarDet_customerEventId", A834CarDet_customerEventId);
               n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
               A835CarDet_eMobility = StringUtil.StrToBool( cgiGet( chkCarDet_eMobility_Internalname));
               n835CarDet_eMobility = false;
               AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
               // The combo's CurrentValue takes the posted text, and the same text is parsed with
               // NumberUtil.Val into the status. It is echoed back with StringUtil.Str at width 1
               // and no decimals, so status 3 is sent as "3".
               cmbCarDet_Estado.CurrentValue = cgiGet( cmbCarDet_Estado_Internalname);
               // Unlike the hidden Z and O copies, the status here is parsed with NumberUtil.Val
               // and "." instead of the locale helper.
               A865CarDet_Estado = (short)(NumberUtil.Val( cgiGet( cmbCarDet_Estado_Internalname), "."));
               n865CarDet_Estado = false;
               AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
               /* Read variables values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The check below passes only when the posted hash matches the text built in
               // forbiddenHiddens under this key. The key is the session cookie value decrypted
               // with the server key.
               forbiddenHiddens = new GXProperties();
               // forbiddenHiddens collects a salt and then, in a fixed order, each value the
               // client is not meant to change. Its string form is what the hash is checked
               // against, so adding, removing or reordering entries changes the text being
               // verified.
               forbiddenHiddens.Add("hshsalt", "hshViewCarAdvisor");
               // The protected fields are read from their controls a second time. Each is added in
               // formatted, right-trimmed form, so trailing blanks do not alter the hashed text.
               A802CarDet_modelcode = cgiGet( edtCarDet_modelcode_Internalname);
               n802CarDet_modelcode = false;
               AssignAttri("", false, "A802CarDet_modelcode", A802CarDet_modelcode);
               forbiddenHiddens.Add("CarDet_modelcode", StringUtil.RTrim( context.localUtil.Format( A802CarDet_modelcode, "")));
               A803CarDet_brand = cgiGet( edtCarDet_brand_Internalname);
               n803CarDet_brand = false;
               AssignAttri("", false, "A803CarDet_brand", A803CarDet_brand);
               forbiddenHiddens.Add("CarDet_brand", StringUtil.RTrim( context.localUtil.Format( A803CarDet_brand, "")));
               A804CarDet_modelvariant = cgiGet( edtCarDet_modelvariant_Internalname);
               n804CarDet_modelvariant = false;
               AssignAttri("", false, "A804CarDet_modelvariant", A804CarDet_modelvariant);
               forbiddenHiddens.Add("CarDet_modelvariant", StringUtil.RTrim( context.localUtil.Format( A804CarDet_modelvariant, "")));
               A805CarDet_deliveryDate = cgiGet( edtCarDet_deliveryDate_Internalname);
               n805CarDet_deliveryDate = false;
               AssignAttri("", false, "A805CarDet_deliveryDate", A805CarDet_deliveryDate);
               forbiddenHiddens.Add("CarDet_deliveryDate", StringUtil.RTrim( context.localUtil.Format( A805CarDet_deliveryDate, "")));
               A806CarDet_registrationDate = cgiGet( edtCarDet_registrationDate_Internalname);
               n806CarDet_registrationDate = false;
               AssignAttri("", false, "A806CarDet_registrationDate", A806CarDet_registrationDate);
               forbiddenHiddens.Add("CarDet_registrationDate", StringUtil.RTrim( context.localUtil.Format( A806CarDet_registrationDate, "")));
               A807CarDet_countryD = cgiGet( edtCarDet_countryD_Internalname);
               n807CarDet_countryD = false;
               AssignAttri("", false, "A807CarDet_countryD", A807CarDet_countryD);
               forbiddenHiddens.Add("CarDet_countryD", StringUtil.RTrim( context.localUtil.Format( A807CarDet_countryD, "")));
               A809CarDet_kdbId = cgiGet( edtCarDet_kdbId_Internalname);
               n809CarDet_kdbId = false;
               AssignAttri("", false, "A809CarDet_kdbId", A809CarDet_kdbId);
               forbiddenHiddens.Add("CarDet_kdbId", StringUtil.RTrim( context.localUtil.Format( A809CarDet_kdbId, "")));
               A810CarDet_vkId = cgiGet( edtCarDet_vkId_Internalname);
               n810CarDet_vkId = false;
               AssignAttri("", false, "A810CarDet_vkId", A810CarDet_vkId);
               forbiddenHiddens.Add("CarDet_vkId", StringUtil.RTrim( context.localUtil.Format( A810CarDet_vkId, "")));
               A811CarDet_employeeFirstName = cgiGet( edtCarDet_employeeFirstName_Internalname);
               n811CarDet_employeeFirstName = false;
               AssignAttri("", false, "A811CarDet_employeeFirstName", A811CarDet_employeeFirstName);
               forbiddenHiddens.Add("CarDet_employeeFirstName", StringUtil.RTrim( context.localUtil.Format( A811CarDet_employeeFirstName, "")));
               A812CarDet_employeeLastName = cgiGet( edtCarDet_employeeLastName_Internalname);
               n812CarDet_employeeLastName = false;
               AssignAttri("", false, "A812CarDet_employeeLastName", A812CarDet_employeeLastName);
               forbiddenHiddens.Add("CarDet_employeeLastName", StringUtil.RTrim( context.localUtil.Format( A812CarDet_employeeLastName, "")));
               A913CarDet_cupraspecialist = StringUtil.StrToBool( cgiGet( chkCarDet_cupraspecialist_Internalname));
               n913CarDet_cupraspecialist = false;
               AssignAttri("", false, "A913CarDet_cupraspecialist", A913CarDet_cupraspecialist);
               // Booleans enter the hashed text through BoolToStr instead of Format.
               forbiddenHiddens.Add("CarDet_cupraspecialist", StringUtil.BoolToStr( A913CarDet_cupraspecialist));
               A813CarDet_dealerReportNr = cgiGet( edtCarDet_dealerReportNr_Internalname);
               n813CarDet_dealerReportNr = false;
               AssignAttri("", false, "A813CarDet_dealerReportNr", A813CarDet_dealerReportNr);
               forbiddenHiddens.Add("CarDet_dealerReportNr", StringUtil.RTrim( context.localUtil.Format( A813CarDet_dealerReportNr, "")));
               A814CarDet_customerId = cgiGet( edtCarDet_customerId_Internalname);
               n814CarDet_customerId = false;
               AssignAttri("", false, "A814CarDet_customerId", A814CarDet_customerId);
               forbiddenHiddens.Add("CarDet_customerId", StringUtil.RTrim( context.localUtil.Format( A814CarDet_customerId, "")));
               A815CarDet_gaId = cgiGet( edtCarDet_gaId_Internalname);
               n815CarDet_gaId = false;
               AssignAttri("", false, "A815CarDet_gaId", A815CarDet_gaId);
               forbiddenHiddens.Add("CarDet_gaId", StringUtil.RTrim( context.localUtil.Format( A815CarDet_gaId, "")));
               A816CarDet_salutation = cgiGet( edtCarDet_salutation_Internalname);
               n816CarDet_salutation = false;
               AssignAttri("", false, "A816CarDet_salutation", A816CarDet_salutation);
               forbiddenHiddens.Add("CarDet_salutation", StringUtil.RTrim( context.localUtil.Format( A816CarDet_salutation, "")));
               A817CarDet_academicTitle = cgiGet( edtCarDet_academicTitle_Internalname);
               n817CarDet_academicTitle = false;
               AssignAttri("", false, "A817CarDet_academicTitle", A817CarDet_academicTitle);
               forbiddenHiddens.Add("CarDet_academicTitle", StringUtil.RTrim( context.localUtil.Format( A817CarDet_academicTitle, "")));
               A818CarDet_firstName = cgiGet( edtCarDet_firstName_Internalname);
               n818CarDet_firstName = false;
               AssignAttri("", false, "A818CarDet_firstName", A818CarDet_firstName);
               forbiddenHiddens.Add("CarDet_firstName", StringUtil.RTrim( context.localUtil.Format( A818CarDet_firstName, "")));
               A819CarDet_lastName = cgiGet( edtCarDet_lastName_Internalname);
               n819CarDet_lastName = false;
               AssignAttri("", false, "A819CarDet_lastName", A819CarDet_lastName);
               forbiddenHiddens.Add("CarDet_lastName", StringUtil.RTrim( context.localUtil.Format( A819CarDet_lastName, "")));
               A820CarDet_countryC = cgiGet( edtCarDet_countryC_Internalname);
               n820CarDet_countryC = false;
               AssignAttri("", false, "A820CarDet_countryC", A820CarDet_countryC);
               forbiddenHiddens.Add("CarDet_countryC", StringUtil.RTrim( context.localUtil.Format( A820CarDet_countryC, "")));
               A821CarDet_zip = cgiGet( edtCarDet_zip_Internalname);
               n821CarDet_zip = false;
               AssignAttri("", false, "A821CarDet_zip", A821CarDet_zip);
               forbiddenHiddens.Add("CarDet_zip", StringUtil.RTrim( context.localUtil.Format( A821CarDet_zip, "")));
               A822CarDet_city = cgiGet( edtCarDet_city_Internalname);
               n822CarDet_city = false;
               AssignAttri("", false, "A822CarDet_city", A822CarDet_city);
               forbiddenHiddens.Add("CarDet_city", StringUtil.RTrim( context.localUtil.Format( A822CarDet_city, "")));
               A823CarDet_street = cgiGet( edtCarDet_street_Internalname);
               n823CarDet_street = false;
               AssignAttri("", false, "A823CarDet_street", A823CarDet_street);
               forbiddenHiddens.Add("CarDet_street", StringUtil.RTrim( context.localUtil.Format( A823CarDet_street, "")));
               A825CarDet_phoneCompany = cgiGet( edtCarDet_phoneCompany_Internalname);
               n825CarDet_phoneCompany = false;
               AssignAttri("", false, "A825CarDet_phoneCompany", A825CarDet_phoneCompany);
               forbiddenHiddens.Add("CarDet_phoneCompany", StringUtil.RTrim( context.localUtil.Format( A825CarDet_phoneCompany, "")));
               A826CarDet_phoneMobile = cgiGet( edtCarDet_phoneMobile_Internalname);
               n826CarDet_phoneMobile = false;
               AssignAttri("", false, "A826CarDet_phoneMobile", A826CarDet_phoneMobile);
               forbiddenHiddens.Add("CarDet_phoneMobile", StringUtil.RTrim( context.localUtil.Format( A826CarDet_phoneMobile, "")));
               A827CarDet_nameAffix = cgiGet( edtCarDet_nameAffix_Internalname);
               n827CarDet_nameAffix = false;
               AssignAttri("", false, "A827CarDet_nameAffix", A827CarDet_nameAffix);
               forbiddenHiddens.Add("CarDet_nameAffix", StringUtil.RTrim( context.localUtil.Format( A827CarDet_nameAffix, "")));
               A829CarDet_type = cgiGet( edtCarDet_type_Internalname);
               n829CarDet_type = false;
               AssignAttri("", false, "A829CarDet_type", A829CarDet_type);
               forbiddenHiddens.Add("CarDet_type", StringUtil.RTrim( context.localUtil.Format( A829CarDet_type, "")));
               A830CarDet_invoiceDate = cgiGet( edtCarDet_invoiceDate_Internalname);
               n830CarDet_invoiceDate = false;
               AssignAttri("", false, "A830CarDet_invoiceDate", A830CarDet_invoiceDate);
               forbiddenHiddens.Add("CarDet_invoiceDate", StringUtil.RTrim( context.localUtil.Format( A830CarDet_invoiceDate, "")));
               A831CarDet_crossOrderType = cgiGet( edtCarDet_crossOrderType_Internalname);
               n831CarDet_crossOrderType = false;
               AssignAttri("", false, "A831CarDet_crossOrderType", A831CarDet_crossOrderType);
               forbiddenHiddens.Add("CarDet_crossOrderType", StringUtil.RTrim( context.localUtil.Format( A831CarDet_crossOrderType, "")));
               A832CarDet_annualService = StringUtil.StrToBool( cgiGet( chkCarDet_annualService_Internalname));
               n832CarDet_annualService = false;
               AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
               forbiddenHiddens.Add("CarDet_annualService", StringUtil.BoolToStr( A832CarDet_annualService));
               A833CarDet_iacs = StringUtil.StrToBool( cgiGet( chkCarDet_iacs_Internalname));
               n833CarDet_iacs = false;
               AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
               forbiddenHiddens.Add("CarDet_iacs", StringUtil.BoolToStr( A833CarDet_iacs));
               A835CarDet_eMobility = StringUtil.StrToBool( cgiGet( chkCarDet_eMobility_Internalname));
               n835CarDet_eMobility = false;
               AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
               forbiddenHiddens.Add("CarDet_eMobility", StringUtil.BoolToStr( A835CarDet_eMobility));
               // The mode is part of the hashed text, so a posted Mode that differs from the one
               // the hash covers makes the check fail.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // Country, folio, VIN, Connected, dealer number, agent, phone, email, customer
               // event id and status are never added above, so changing them in the form leaves
               // the hash comparison unaffected.
               hsh = cgiGet( "hsh");
               // The hash is verified only when the posted VIN equals its rendered value or the
               // mode is "INS". In update mode with Z801CarDet_vin "ABC" and a posted VIN "XYZ"
               // the check is skipped; in insert mode it always runs.
               if ( ( ( StringUtil.StrCmp(A801CarDet_vin, Z801CarDet_vin) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the hashed values are logged as JSON, and the response is turned
                  // into a 403 with a short HTML body.
                  GXUtil.WriteLogError("viewcaradvisor:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  // GxWebError marks the request as answered with an HTTP error.
                  GxWebError = 1 ;
                  // Both the status description and the status code are set to 403.
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  // AnyError is set as well, so the failure is recorded in the same flag the rest
                  // of the page checks.
                  AnyError = 1;
                  // Returning here skips standaloneNotModal, so none of the later setup runs for a
                  // rejected request.
                  return  ;
               }
               // Only a submission that passes, or skips, the hash check reaches the non-modal
               // setup.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a fresh display the non-modal setup runs first, before the mode and key are
               // decided. On the POST path it runs last, after the form has been read.
               standaloneNotModal( ) ;
               // The first web parameter "viewer" selects a read-only view whose key comes from
               // URL parameters rather than from a posted form.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is fixed to display before the lookup, so the record is fetched for
                  // viewing.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Unlike the posted path, the country taken from the URL is not upper-cased
                  // here.
                  A5tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  // The folio parameter is parsed with NumberUtil.Val and cast to long, then
                  // echoed back with the same 10-digit formatting as on a POST.
                  A839CarFolio = (long)(NumberUtil.Val( GetPar( "CarFolio"), "."));
                  AssignAttri("", false, "A839CarFolio", StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0));
                  // The VIN parameter completes the three-part key used by the lookup that
                  // follows.
                  A801CarDet_vin = GetPar( "CarDet_vin");
                  AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
                  // getEqualNoModal runs with the three key parts just assigned.
                  getEqualNoModal( ) ;
                  // If the mode does not count as insert after the lookup, the VIN held in
                  // AV7CarDet_vin replaces the one from the URL.
                  if ( ! IsIns( ) )
                  {
                     A801CarDet_vin = AV7CarDet_vin;
                     AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
                  }
                  // Display mode is forced again after the lookup, and only then are the standard
                  // buttons disabled and the modal setup run.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Disabling the standard buttons leaves the viewer without its usual action
                  // buttons.
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the key handling borrows update mode: the VIN is taken from
                  // AV7CarDet_vin while the mode reads "UPD".
                  if ( IsDsp( ) )
                  {
                     // sMode84 keeps the current mode so it can be put back once the VIN has been
                     // set.
                     sMode84 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! IsIns( ) )
                     {
                        A801CarDet_vin = AV7CarDet_vin;
                        AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
                     }
                     // Restoring the saved mode means the request stays in display mode for
                     // everything that follows.
                     Gx_mode = sMode84;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs after the key is settled and before any record lookup.
                  standaloneModal( ) ;
                  // In every mode except insert the record has to exist, so getByPrimaryKey is
                  // called and RcdFound84 reports the outcome.
                  if ( ! ( IsIns( ) ) )
                  {
                     getByPrimaryKey( ) ;
                     // RcdFound84 equal to 1 means a matching row was found.
                     if ( RcdFound84 == 1 )
                     {
                        // In delete mode CONFIRM_1H0 runs at once instead of waiting for a
                        // submission.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_1H0( ) ;
                           // Focus moves to the enter button only when the confirmation step
                           // raised no error.
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter4_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing row outside insert mode is an error: the GXM_noinsert message
                        // is attached to the TBCOUNTRY field and AnyError is set.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        // Focus goes to the country control so the user can correct the key.
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
