/*
 * Resets and sets defaults for the viewcaradvisor page's vehicle record, registers its stylesheet
 * and scripts, and gives each control its internal name. Each record attribute lives in an
 * A-prefixed field with an n-prefixed flag that marks it as null, and AssignAttri sends each
 * change to the client. InitAll1H84 clears the key VIN first and then calls InitializeNonKey1H84
 * to clear everything else. That method also resets the O-prefixed and Z-prefixed copies.
 * StandaloneModalInsert then puts the i-prefixed values into four attributes. define_styles and
 * include_jscripts add the theme CSS and script sources to the response, and
 * init_default_properties maps control fields to fixed upper-case names.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class viewcaradvisor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every non-key attribute back to blank and sends each value to the client. String and
      /// most boolean attributes go through the same four steps: set the value, clear the n flag,
      /// call AssignAttri, then work the n flag out again from the value. The O-copy and Z-reset
      /// blocks at the end run after those steps, so their order decides which n flags are left set
      /// when the method returns.
      /// </summary>
      protected void InitializeNonKey1H84( )
      {
         A802CarDet_modelcode = "";
         n802CarDet_modelcode = false;
         AssignAttri("", false, "A802CarDet_modelcode", A802CarDet_modelcode);
         // Worked example: "" stays "" after RTrim, so IsNullOrEmpty is true and
         // n802CarDet_modelcode ends true, which marks the blank model code as null. A value of "
         // " would also count as null, because RTrim removes the trailing spaces before the test.
         n802CarDet_modelcode = (String.IsNullOrEmpty(StringUtil.RTrim( A802CarDet_modelcode)) ? true : false);
         A803CarDet_brand = "";
         n803CarDet_brand = false;
         AssignAttri("", false, "A803CarDet_brand", A803CarDet_brand);
         n803CarDet_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A803CarDet_brand)) ? true : false);
         A804CarDet_modelvariant = "";
         n804CarDet_modelvariant = false;
         AssignAttri("", false, "A804CarDet_modelvariant", A804CarDet_modelvariant);
         n804CarDet_modelvariant = (String.IsNullOrEmpty(StringUtil.RTrim( A804CarDet_modelvariant)) ? true : false);
         A805CarDet_deliveryDate = "";
         n805CarDet_deliveryDate = false;
         AssignAttri("", false, "A805CarDet_deliveryDate", A805CarDet_deliveryDate);
         n805CarDet_deliveryDate = (String.IsNullOrEmpty(StringUtil.RTrim( A805CarDet_deliveryDate)) ? true : false);
         A915CarDet_Connected = false;
         n915CarDet_Connected = false;
         AssignAttri("", false, "A915CarDet_Connected", A915CarDet_Connected);
         // For booleans the null test is whether the value equals false, so a cleared Connected
         // flag counts as null and n915CarDet_Connected ends true. The same rule applies to
         // cupraspecialist below.
         n915CarDet_Connected = ((false==A915CarDet_Connected) ? true : false);
         A806CarDet_registrationDate = "";
         n806CarDet_registrationDate = false;
         AssignAttri("", false, "A806CarDet_registrationDate", A806CarDet_registrationDate);
         n806CarDet_registrationDate = (String.IsNullOrEmpty(StringUtil.RTrim( A806CarDet_registrationDate)) ? true : false);
         A807CarDet_countryD = "";
         n807CarDet_countryD = false;
         AssignAttri("", false, "A807CarDet_countryD", A807CarDet_countryD);
         n807CarDet_countryD = (String.IsNullOrEmpty(StringUtil.RTrim( A807CarDet_countryD)) ? true : false);
         A808CarDet_dealerNr = "";
         n808CarDet_dealerNr = false;
         AssignAttri("", false, "A808CarDet_dealerNr", A808CarDet_dealerNr);
         n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
         A864CarDet_AGENT = "";
         n864CarDet_AGENT = false;
         AssignAttri("", false, "A864CarDet_AGENT", A864CarDet_AGENT);
         n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
         A809CarDet_kdbId = "";
         n809CarDet_kdbId = false;
         AssignAttri("", false, "A809CarDet_kdbId", A809CarDet_kdbId);
         n809CarDet_kdbId = (String.IsNullOrEmpty(StringUtil.RTrim( A809CarDet_kdbId)) ? true : false);
         A810CarDet_vkId = "";
         n810CarDet_vkId = false;
         AssignAttri("", false, "A810CarDet_vkId", A810CarDet_vkId);
         n810CarDet_vkId = (String.IsNullOrEmpty(StringUtil.RTrim( A810CarDet_vkId)) ? true : false);
         A811CarDet_employeeFirstName = "";
         n811CarDet_employeeFirstName = false;
         AssignAttri("", false, "A811CarDet_employeeFirstName", A811CarDet_employeeFirstName);
         n811CarDet_employeeFirstName = (String.IsNullOrEmpty(StringUtil.RTrim( A811CarDet_employeeFirstName)) ? true : false);
         A812CarDet_employeeLastName = "";
         n812CarDet_employeeLastName = false;
         AssignAttri("", false, "A812CarDet_employeeLastName", A812CarDet_employeeLastName);
         n812CarDet_employeeLastName = (String.IsNullOrEmpty(StringUtil.RTrim( A812CarDet_employeeLastName)) ? true : false);
         A913CarDet_cupraspecialist = false;
         n913CarDet_cupraspecialist = false;
         AssignAttri("", false, "A913CarDet_cupraspecialist", A913CarDet_cupraspecialist);
         n913CarDet_cupraspecialist = ((false==A913CarDet_cupraspecialist) ? true : false);
         A813CarDet_dealerReportNr = "";
         n813CarDet_dealerReportNr = false;
         AssignAttri("", false, "A813CarDet_dealerReportNr", A813CarDet_dealerReportNr);
         n813CarDet_dealerReportNr = (String.IsNullOrEmpty(StringUtil.RTrim( A813CarDet_dealerReportNr)) ? true : false);
         A814CarDet_customerId = "";
         n814CarDet_customerId = false;
         AssignAttri("", false, "A814CarDet_customerId", A814CarDet_customerId);
         n814CarDet_customerId = (String.IsNullOrEmpty(StringUtil.RTrim( A814CarDet_customerId)) ? true : false);
         A815CarDet_gaId = "";
         n815CarDet_gaId = false;
         AssignAttri("", false, "A815CarDet_gaId", A815CarDet_gaId);
         n815CarDet_gaId = (String.IsNullOrEmpty(StringUtil.RTrim( A815CarDet_gaId)) ? true : false);
         A816CarDet_salutation = "";
         n816CarDet_salutation = false;
         AssignAttri("", false, "A816CarDet_salutation", A816CarDet_salutation);
         n816CarDet_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A816CarDet_salutation)) ? true : false);
         A817CarDet_academicTitle = "";
         n817CarDet_academicTitle = false;
         AssignAttri("", false, "A817CarDet_academicTitle", A817CarDet_academicTitle);
         n817CarDet_academicTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A817CarDet_academicTitle)) ? true : false);
         A818CarDet_firstName = "";
         n818CarDet_firstName = false;
         AssignAttri("", false, "A818CarDet_firstName", A818CarDet_firstName);
         n818CarDet_firstName = (String.IsNullOrEmpty(StringUtil.RTrim( A818CarDet_firstName)) ? true : false);
         A819CarDet_lastName = "";
         n819CarDet_lastName = false;
         AssignAttri("", false, "A819CarDet_lastName", A819CarDet_lastName);
         n819CarDet_lastName = (String.IsNullOrEmpty(StringUtil.RTrim( A819CarDet_lastName)) ? true : false);
         A820CarDet_countryC = "";
         n820CarDet_countryC = false;
         AssignAttri("", false, "A820CarDet_countryC", A820CarDet_countryC);
         n820CarDet_countryC = (String.IsNullOrEmpty(StringUtil.RTrim( A820CarDet_countryC)) ? true : false);
         A821CarDet_zip = "";
         n821CarDet_zip = false;
         AssignAttri("", false, "A821CarDet_zip", A821CarDet_zip);
         n821CarDet_zip = (String.IsNullOrEmpty(StringUtil.RTrim( A821CarDet_zip)) ? true : false);
         A822CarDet_city = "";
         n822CarDet_city = false;
         AssignAttri("", false, "A822CarDet_city", A822CarDet_city);
         n822CarDet_city = (String.IsNullOrEmpty(StringUtil.RTrim( A822CarDet_city)) ? true : false);
         A823CarDet_street = "";
         n823CarDet_street = false;
         AssignAttri("", false, "A823CarDet_street", A823CarDet_street);
         n823CarDet_street = (String.IsNullOrEmpty(StringUtil.RTrim( A823CarDet_street)) ? true : false);
         A824CarDet_phone = "";
         n824CarDet_phone = false;
         AssignAttri("", false, "A824CarDet_phone", A824CarDet_phone);
         n824CarDet_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A824CarDet_phone)) ? true : false);
         A825CarDet_phoneCompany = "";
         n825CarDet_phoneCompany = false;
         AssignAttri("", false, "A825CarDet_phoneCompany", A825CarDet_phoneCompany);
         n825CarDet_phoneCompany = (String.IsNullOrEmpty(StringUtil.RTrim( A825CarDet_phoneCompany)) ? true : false);
         A826CarDet_phoneMobile = "";
         n826CarDet_phoneMobile = false;
         AssignAttri("", false, "A826CarDet_phoneMobile", A826CarDet_phoneMobile);
         n826CarDet_phoneMobile = (String.IsNullOrEmpty(StringUtil.RTrim( A826CarDet_phoneMobile)) ? true : false);
         A827CarDet_nameAffix = "";
         n827CarDet_nameAffix = false;
         AssignAttri("", false, "A827CarDet_nameAffix", A827CarDet_nameAffix);
         n827CarDet_nameAffix = (String.IsNullOrEmpty(StringUtil.RTrim( A827CarDet_nameAffix)) ? true : false);
         A828CarDet_email = "";
         n828CarDet_email = false;
         AssignAttri("", false, "A828CarDet_email", A828CarDet_email);
         n828CarDet_email = (String.IsNullOrEmpty(StringUtil.RTrim( A828CarDet_email)) ? true : false);
         A829CarDet_type = "";
         n829CarDet_type = false;
         AssignAttri("", false, "A829CarDet_type", A829CarDet_type);
         n829CarDet_type = (String.IsNullOrEmpty(StringUtil.RTrim( A829CarDet_type)) ? true : false);
         A830CarDet_invoiceDate = "";
         n830CarDet_invoiceDate = false;
         AssignAttri("", false, "A830CarDet_invoiceDate", A830CarDet_invoiceDate);
         n830CarDet_invoiceDate = (String.IsNullOrEmpty(StringUtil.RTrim( A830CarDet_invoiceDate)) ? true : false);
         A831CarDet_crossOrderType = "";
         n831CarDet_crossOrderType = false;
         AssignAttri("", false, "A831CarDet_crossOrderType", A831CarDet_crossOrderType);
         n831CarDet_crossOrderType = (String.IsNullOrEmpty(StringUtil.RTrim( A831CarDet_crossOrderType)) ? true : false);
         A834CarDet_customerEventId = "";
         n834CarDet_customerEventId = false;
         AssignAttri("", false, "A834CarDet_customerEventId", A834CarDet_customerEventId);
         n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
         // annualService, iacs, eMobility and Estado get no null re-check, so their n flags stay
         // false after the reset. These are the same four attributes that StandaloneModalInsert
         // later fills from its i-prefixed fields.
         A832CarDet_annualService = false;
         n832CarDet_annualService = false;
         AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
         A833CarDet_iacs = false;
         n833CarDet_iacs = false;
         AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
         A835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
         A865CarDet_Estado = 0;
         n865CarDet_Estado = false;
         // Estado is numeric, so it goes to the client as text through StringUtil.Str with length
         // 1 and no decimals. The reset value 0 is sent as "0".
         AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
         // The O-prefixed copies take the just-cleared values of dealerNr, AGENT, customerEventId
         // and Estado. Each of these steps also sets the n flag back to false. This overrides the
         // true value left by the re-check above, so n808, n864 and n834 end false even though
         // their values are empty, and each of these values is sent to the client a second time.
         O808CarDet_dealerNr = A808CarDet_dealerNr;
         n808CarDet_dealerNr = false;
         AssignAttri("", false, "A808CarDet_dealerNr", A808CarDet_dealerNr);
         O864CarDet_AGENT = A864CarDet_AGENT;
         n864CarDet_AGENT = false;
         AssignAttri("", false, "A864CarDet_AGENT", A864CarDet_AGENT);
         O834CarDet_customerEventId = A834CarDet_customerEventId;
         n834CarDet_customerEventId = false;
         AssignAttri("", false, "A834CarDet_customerEventId", A834CarDet_customerEventId);
         O865CarDet_Estado = A865CarDet_Estado;
         n865CarDet_Estado = false;
         AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
         // The Z-prefixed fields are cleared to the same blanks as the A values, with no
         // AssignAttri call, so the client is not told about these resets.
         Z802CarDet_modelcode = "";
         Z803CarDet_brand = "";
         Z804CarDet_modelvariant = "";
         Z805CarDet_deliveryDate = "";
         Z915CarDet_Connected = false;
         Z806CarDet_registrationDate = "";
         Z807CarDet_countryD = "";
         Z808CarDet_dealerNr = "";
         Z864CarDet_AGENT = "";
         Z809CarDet_kdbId = "";
         Z810CarDet_vkId = "";
         Z811CarDet_employeeFirstName = "";
         Z812CarDet_employeeLastName = "";
         Z913CarDet_cupraspecialist = false;
         Z813CarDet_dealerReportNr = "";
         Z814CarDet_customerId = "";
         Z815CarDet_gaId = "";
         Z816CarDet_salutation = "";
         Z817CarDet_academicTitle = "";
         Z818CarDet_firstName = "";
         Z819CarDet_lastName = "";
         Z820CarDet_countryC = "";
         Z821CarDet_zip = "";
         Z822CarDet_city = "";
         Z823CarDet_street = "";
         Z824CarDet_phone = "";
         Z825CarDet_phoneCompany = "";
         Z826CarDet_phoneMobile = "";
         Z827CarDet_nameAffix = "";
         Z828CarDet_email = "";
         Z829CarDet_type = "";
         Z830CarDet_invoiceDate = "";
         Z831CarDet_crossOrderType = "";
         Z832CarDet_annualService = false;
         Z833CarDet_iacs = false;
         Z834CarDet_customerEventId = "";
         Z835CarDet_eMobility = false;
         Z865CarDet_Estado = 0;
      }

      /// <summary>
      /// Clears the key VIN and sends it to the client, then hands off to InitializeNonKey1H84.
      /// After a call, both the key and all non-key attributes are blank. No n flag is touched for
      /// the key.
      /// </summary>
      protected void InitAll1H84( )
      {
         A801CarDet_vin = "";
         AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
         // Calling this after the key is cleared means the non-key reset, with its O and Z copies,
         // always runs against an empty VIN.
         InitializeNonKey1H84( ) ;
      }

      /// <summary>
      /// Applies the insert defaults: Estado, eMobility, iacs and annualService each take the value
      /// of their matching i-prefixed field, are marked not null and are sent to the client. Each
      /// assignment reads only its own i-field, so the four do not affect one another. Attributes
      /// not named here keep whatever an earlier reset left in them.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A865CarDet_Estado = i865CarDet_Estado;
         n865CarDet_Estado = false;
         // Estado again goes out as a one-character text, the same as in the reset, so the client
         // sees the same format either way.
         AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
         A835CarDet_eMobility = i835CarDet_eMobility;
         n835CarDet_eMobility = false;
         AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
         A833CarDet_iacs = i833CarDet_iacs;
         n833CarDet_iacs = false;
         AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
         A832CarDet_annualService = i832CarDet_annualService;
         n832CarDet_annualService = false;
         AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
      }

      /// <summary>
      /// Adds the theme stylesheet, named from the current theme plus ".css" and versioned with the
      /// cache-invalidation token. It then adds every script listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Saves the output state before an SPA request forces output on. The script registrations
         // below then run with output enabled, and the state found on entry is restored at the
         // end.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is read with a 1-based index up to and including Count, so an empty
         // list skips the loop entirely.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed and added with the same fixed query suffix used for the
            // page's own script. Unlike the theme file and the SPA message script, it gets no
            // cache-invalidation token.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20259101729293", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned back off only when it was off on entry and this is an SPA request.
         // That is the only case in which the code above turned it on, so other requests keep
         // their state unchanged.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the SPA message script, versioned by the cache-invalidation token, and the page's own
      /// script with the fixed suffix. The third argument here is false, while the form scripts in
      /// define_styles pass true.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("viewcaradvisor.js", "?20259101729293", false, true);
      }

      /// <summary>
      /// Binds each control field to the internal name it carries on the rendered page. Edit and
      /// checkbox fields take the attribute name in upper case, so CarDet_vin becomes CARDET_VIN.
      /// Label fields add a TEXTBLOCK prefix to that name, and the Titulo variable gets a leading
      /// V.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         tblTablemain2_Internalname = "TABLEMAIN2";
         tblTable3_Internalname = "TABLE3";
         lblTextblocktbcountry2_Internalname = "TEXTBLOCKTBCOUNTRY2";
         // Toolbar image buttons are each followed by a separator control whose name adds
         // _SEPARATOR. The digits do not always line up: BTN_ENTER3 is assigned next to
         // BTN_ENTER2_SEPARATOR2.
         imgBtn_first2_Internalname = "BTN_FIRST2";
         imgBtn_first_separator2_Internalname = "BTN_FIRST_SEPARATOR2";
         imgBtn_previous2_Internalname = "BTN_PREVIOUS2";
         imgBtn_previous_separator2_Internalname = "BTN_PREVIOUS_SEPARATOR2";
         imgBtn_next2_Internalname = "BTN_NEXT2";
         imgBtn_next_separator2_Internalname = "BTN_NEXT_SEPARATOR2";
         imgBtn_last2_Internalname = "BTN_LAST2";
         imgBtn_last_separator2_Internalname = "BTN_LAST_SEPARATOR2";
         imgBtn_select2_Internalname = "BTN_SELECT2";
         imgBtn_select_separator2_Internalname = "BTN_SELECT_SEPARATOR2";
         imgBtn_enter3_Internalname = "BTN_ENTER3";
         imgBtn_enter2_separator2_Internalname = "BTN_ENTER2_SEPARATOR2";
         imgBtn_cancel4_Internalname = "BTN_CANCEL4";
         imgBtn_cancel2_separator2_Internalname = "BTN_CANCEL2_SEPARATOR2";
         imgBtn_delete3_Internalname = "BTN_DELETE3";
         imgBtn_delete2_separator2_Internalname = "BTN_DELETE2_SEPARATOR2";
         divSectiontoolbar2_Internalname = "SECTIONTOOLBAR2";
         tblTabletoolbar2_Internalname = "TABLETOOLBAR2";
         // tbCountry and CarFolio are named like the CarDet edits, with upper-case internal names,
         // even though their field names keep lower-case prefixes.
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcarfolio_Internalname = "TEXTBLOCKCARFOLIO";
         edtCarFolio_Internalname = "CARFOLIO";
         lblTextblockcardet_vin_Internalname = "TEXTBLOCKCARDET_VIN";
         edtCarDet_vin_Internalname = "CARDET_VIN";
         lblTextblockcardet_modelcode_Internalname = "TEXTBLOCKCARDET_MODELCODE";
         edtCarDet_modelcode_Internalname = "CARDET_MODELCODE";
         lblTextblockcardet_brand_Internalname = "TEXTBLOCKCARDET_BRAND";
         edtCarDet_brand_Internalname = "CARDET_BRAND";
         lblTextblockcardet_modelvariant_Internalname = "TEXTBLOCKCARDET_MODELVARIANT";
         edtCarDet_modelvariant_Internalname = "CARDET_MODELVARIANT";
         lblTextblockcardet_deliverydate_Internalname = "TEXTBLOCKCARDET_DELIVERYDATE";
         edtCarDet_deliveryDate_Internalname = "CARDET_DELIVERYDATE";
         // The label TEXTBLOCKCARDET_REGISTRATIONDATE2 is assigned next to the Connected checkbox.
         // TEXTBLOCKCARDET_REGISTRATIONDATE is assigned next to the registration date edit.
         lblTextblockcardet_registrationdate2_Internalname = "TEXTBLOCKCARDET_REGISTRATIONDATE2";
         chkCarDet_Connected_Internalname = "CARDET_CONNECTED";
         lblTextblockcardet_registrationdate_Internalname = "TEXTBLOCKCARDET_REGISTRATIONDATE";
         edtCarDet_registrationDate_Internalname = "CARDET_REGISTRATIONDATE";
         lblTextblockcardet_countryd_Internalname = "TEXTBLOCKCARDET_COUNTRYD";
         edtCarDet_countryD_Internalname = "CARDET_COUNTRYD";
         lblTextblockcardet_dealernr_Internalname = "TEXTBLOCKCARDET_DEALERNR";
         edtCarDet_dealerNr_Internalname = "CARDET_DEALERNR";
         lblTextblockcardet_agent_Internalname = "TEXTBLOCKCARDET_AGENT";
         edtCarDet_AGENT_Internalname = "CARDET_AGENT";
         lblTextblockcardet_kdbid_Internalname = "TEXTBLOCKCARDET_KDBID";
         edtCarDet_kdbId_Internalname = "CARDET_KDBID";
         lblTextblockcardet_vkid_Internalname = "TEXTBLOCKCARDET_VKID";
         edtCarDet_vkId_Internalname = "CARDET_VKID";
         lblTextblockcardet_employeefirstname_Internalname = "TEXTBLOCKCARDET_EMPLOYEEFIRSTNAME";
         edtCarDet_employeeFirstName_Internalname = "CARDET_EMPLOYEEFIRSTNAME";
         lblTextblockcardet_employeelastname_Internalname = "TEXTBLOCKCARDET_EMPLOYEELASTNAME";
         edtCarDet_employeeLastName_Internalname = "CARDET_EMPLOYEELASTNAME";
         lblTextblockcardet_cupraspecialist_Internalname = "TEXTBLOCKCARDET_CUPRASPECIALIST";
         chkCarDet_cupraspecialist_Internalname = "CARDET_CUPRASPECIALIST";
         lblTextblockcardet_dealerreportnr_Internalname = "TEXTBLOCKCARDET_DEALERREPORTNR";
         edtCarDet_dealerReportNr_Internalname = "CARDET_DEALERREPORTNR";
         lblTextblockcardet_customerid_Internalname = "TEXTBLOCKCARDET_CUSTOMERID";
         edtCarDet_customerId_Internalname = "CARDET_CUSTOMERID";
         lblTextblockcardet_gaid_Internalname = "TEXTBLOCKCARDET_GAID";
         edtCarDet_gaId_Internalname = "CARDET_GAID";
         lblTextblockcardet_salutation_Internalname = "TEXTBLOCKCARDET_SALUTATION";
         edtCarDet_salutation_Internalname = "CARDET_SALUTATION";
         lblTextblockcardet_academictitle_Internalname = "TEXTBLOCKCARDET_ACADEMICTITLE";
         edtCarDet_academicTitle_Internalname = "CARDET_ACADEMICTITLE";
         lblTextblockcardet_firstname_Internalname = "TEXTBLOCKCARDET_FIRSTNAME";
         edtCarDet_firstName_Internalname = "CARDET_FIRSTNAME";
         lblTextblockcardet_lastname_Internalname = "TEXTBLOCKCARDET_LASTNAME";
         edtCarDet_lastName_Internalname = "CARDET_LASTNAME";
         lblTextblockcardet_countryc_Internalname = "TEXTBLOCKCARDET_COUNTRYC";
         edtCarDet_countryC_Internalname = "CARDET_COUNTRYC";
         lblTextblockcardet_zip_Internalname = "TEXTBLOCKCARDET_ZIP";
         edtCarDet_zip_Internalname = "CARDET_ZIP";
         lblTextblockcardet_city_Internalname = "TEXTBLOCKCARDET_CITY";
         edtCarDet_city_Internalname = "CARDET_CITY";
         lblTextblockcardet_street_Internalname = "TEXTBLOCKCARDET_STREET";
         edtCarDet_street_Internalname = "CARDET_STREET";
         lblTextblockcardet_phone_Internalname = "TEXTBLOCKCARDET_PHONE";
         edtCarDet_phone_Internalname = "CARDET_PHONE";
         lblTextblockcardet_phonecompany_Internalname = "TEXTBLOCKCARDET_PHONECOMPANY";
         edtCarDet_phoneCompany_Internalname = "CARDET_PHONECOMPANY";
         lblTextblockcardet_phonemobile_Internalname = "TEXTBLOCKCARDET_PHONEMOBILE";
         edtCarDet_phoneMobile_Internalname = "CARDET_PHONEMOBILE";
         lblTextblockcardet_nameaffix_Internalname = "TEXTBLOCKCARDET_NAMEAFFIX";
         edtCarDet_nameAffix_Internalname = "CARDET_NAMEAFFIX";
         lblTextblockcardet_email_Internalname = "TEXTBLOCKCARDET_EMAIL";
         edtCarDet_email_Internalname = "CARDET_EMAIL";
         lblTextblockcardet_type_Internalname = "TEXTBLOCKCARDET_TYPE";
         edtCarDet_type_Internalname = "CARDET_TYPE";
         lblTextblockcardet_invoicedate_Internalname = "TEXTBLOCKCARDET_INVOICEDATE";
         edtCarDet_invoiceDate_Internalname = "CARDET_INVOICEDATE";
         lblTextblockcardet_crossordertype_Internalname = "TEXTBLOCKCARDET_CROSSORDERTYPE";
         edtCarDet_crossOrderType_Internalname = "CARDET_CROSSORDERTYPE";
         lblTextblockcardet_annualservice_Internalname = "TEXTBLOCKCARDET_ANNUALSERVICE";
         chkCarDet_annualService_Internalname = "CARDET_ANNUALSERVICE";
         lblTextblockcardet_iacs_Internalname = "TEXTBLOCKCARDET_IACS";
         chkCarDet_iacs_Internalname = "CARDET_IACS";
         lblTextblockcardet_customereventid_Internalname = "TEXTBLOCKCARDET_CUSTOMEREVENTID";
         edtCarDet_customerEventId_Internalname = "CARDET_CUSTOMEREVENTID";
         lblTextblockcardet_emobility_Internalname = "TEXTBLOCKCARDET_EMOBILITY";
         chkCarDet_eMobility_Internalname = "CARDET_EMOBILITY";
         lblTextblockcardet_estado_Internalname = "TEXTBLOCKCARDET_ESTADO";
         // Estado is the only combo box here. Like the other attributes, its internal name is the
         // upper-case attribute name, CARDET_ESTADO.
         cmbCarDet_Estado_Internalname = "CARDET_ESTADO";
         tblTable7_Internalname = "TABLE7";
         grpGroupdata2_Internalname = "GROUPDATA2";
         // The enter, cancel and delete actions at the bottom are plain buttons held in
         // btt-prefixed fields. They are separate from the image buttons of the same actions in
         // the toolbar table above.
         bttBtn_enter4_Internalname = "BTN_ENTER4";
         bttBtn_cancel5_Internalname = "BTN_CANCEL5";
         bttBtn_delete4_Internalname = "BTN_DELETE4";
         tblTable8_Internalname = "TABLE8";
         // The form itself gets the fixed name FORM. It is the last assignment, after every table,
         // group and button inside it.
         Form.Internalname = "FORM";
      }

   }

}
