/*
 * Sets every field of the viewcaradvisor page class to a known starting value and builds the data
 * store provider the class reads records through. initialize first resets the key, text,
 * label-click and buffer fields to empty strings or zero. It then allocates a one-element array to
 * receive each value of each result set, and passes those same array objects to a
 * DataStoreProvider built with viewcaradvisor__default. Because the provider holds the array
 * references and not copies, a value written into one of those arrays can be read through the
 * matching T001H* field of this class. After the provider exists, the key fields and the Estado,
 * eMobility, iacs and annualService values and their n-flags are cleared again.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Resources;
   using GeneXus.Services;
   using GeneXus.SD;
   using System.Web;
   using System.Web.SessionState;

   public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before the page relies on any of these fields. Until it runs, the string fields
      /// are null and pr_default does not exist. One ordering rule holds inside: every T001H* array
      /// has to be allocated before the DataStoreProvider is constructed, because the constructor
      /// receives the array objects themselves.
      /// </summary>
      public override void initialize( )
      {
         // Every string field gets "" instead of staying null. Calling a string method on one of
         // them right after initialize therefore returns an empty result instead of throwing
         // NullReferenceException.
         sPrefix = "";
         // There is one wcpO field for each page parameter (tbCountry, CarDet_vin, usrCod and
         // Gx_mode), and each starts empty here like the other strings.
         wcpOA5tbCountry = "";
         wcpOAV7CarDet_vin = "";
         wcpOAV9usrCod = "";
         wcpOGx_mode = "";
         // The Z-prefixed copies of the record's string columns are cleared here. Z5tbCountry is
         // cleared a second time near the end, next to the CarFolio resets, after the provider has
         // been built.
         Z5tbCountry = "";
         Z801CarDet_vin = "";
         Z802CarDet_modelcode = "";
         Z803CarDet_brand = "";
         Z804CarDet_modelvariant = "";
         Z805CarDet_deliveryDate = "";
         Z806CarDet_registrationDate = "";
         Z807CarDet_countryD = "";
         Z808CarDet_dealerNr = "";
         Z864CarDet_AGENT = "";
         Z809CarDet_kdbId = "";
         Z810CarDet_vkId = "";
         Z811CarDet_employeeFirstName = "";
         Z812CarDet_employeeLastName = "";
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
         Z834CarDet_customerEventId = "";
         // Only three columns have an O-prefixed string copy reset here: dealerNr, AGENT and
         // customerEventId. The O-prefixed Estado is a short and is zeroed near the end instead.
         O808CarDet_dealerNr = "";
         O864CarDet_AGENT = "";
         O834CarDet_customerEventId = "";
         // gxfirstwebparm and its _bkp twin both start empty, so the two values are equal until
         // something assigns one of them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so no form state reaches this field from an
         // earlier object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         // AV8titulo starts empty like the other working strings. Any title text must therefore be
         // assigned after initialize.
         AV8titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // The first, previous, next, last, select, enter, cancel and delete image buttons, and
         // the separator after each one, each get an empty Jsonclick string.
         imgBtn_first2_Jsonclick = "";
         imgBtn_first_separator2_Jsonclick = "";
         imgBtn_previous2_Jsonclick = "";
         imgBtn_previous_separator2_Jsonclick = "";
         imgBtn_next2_Jsonclick = "";
         imgBtn_next_separator2_Jsonclick = "";
         imgBtn_last2_Jsonclick = "";
         imgBtn_last_separator2_Jsonclick = "";
         imgBtn_select2_Jsonclick = "";
         imgBtn_select_separator2_Jsonclick = "";
         imgBtn_enter3_Jsonclick = "";
         imgBtn_enter2_separator2_Jsonclick = "";
         imgBtn_cancel4_Jsonclick = "";
         imgBtn_cancel2_separator2_Jsonclick = "";
         imgBtn_delete3_Jsonclick = "";
         imgBtn_delete2_separator2_Jsonclick = "";
         // From here on, each label's Jsonclick string is followed by the A-prefixed value of the
         // same column, in the same column order used by the record buffers further down.
         lblTextblocktbcountry2_Jsonclick = "";
         lblTextblockcarfolio_Jsonclick = "";
         lblTextblockcardet_vin_Jsonclick = "";
         A801CarDet_vin = "";
         lblTextblockcardet_modelcode_Jsonclick = "";
         A802CarDet_modelcode = "";
         lblTextblockcardet_brand_Jsonclick = "";
         A803CarDet_brand = "";
         lblTextblockcardet_modelvariant_Jsonclick = "";
         A804CarDet_modelvariant = "";
         lblTextblockcardet_deliverydate_Jsonclick = "";
         A805CarDet_deliveryDate = "";
         // There are two labels for registrationdate, but only one A-prefixed registrationDate
         // value is reset.
         lblTextblockcardet_registrationdate2_Jsonclick = "";
         lblTextblockcardet_registrationdate_Jsonclick = "";
         A806CarDet_registrationDate = "";
         lblTextblockcardet_countryd_Jsonclick = "";
         A807CarDet_countryD = "";
         lblTextblockcardet_dealernr_Jsonclick = "";
         A808CarDet_dealerNr = "";
         lblTextblockcardet_agent_Jsonclick = "";
         A864CarDet_AGENT = "";
         lblTextblockcardet_kdbid_Jsonclick = "";
         A809CarDet_kdbId = "";
         lblTextblockcardet_vkid_Jsonclick = "";
         A810CarDet_vkId = "";
         lblTextblockcardet_employeefirstname_Jsonclick = "";
         A811CarDet_employeeFirstName = "";
         lblTextblockcardet_employeelastname_Jsonclick = "";
         A812CarDet_employeeLastName = "";
         // The cupraspecialist label has no A-prefixed string value next to it. That column is
         // held as a bool and appears as A913CarDet_cupraspecialist only in the bool[] buffers
         // below.
         lblTextblockcardet_cupraspecialist_Jsonclick = "";
         lblTextblockcardet_dealerreportnr_Jsonclick = "";
         A813CarDet_dealerReportNr = "";
         lblTextblockcardet_customerid_Jsonclick = "";
         A814CarDet_customerId = "";
         lblTextblockcardet_gaid_Jsonclick = "";
         A815CarDet_gaId = "";
         lblTextblockcardet_salutation_Jsonclick = "";
         A816CarDet_salutation = "";
         lblTextblockcardet_academictitle_Jsonclick = "";
         A817CarDet_academicTitle = "";
         lblTextblockcardet_firstname_Jsonclick = "";
         A818CarDet_firstName = "";
         lblTextblockcardet_lastname_Jsonclick = "";
         A819CarDet_lastName = "";
         lblTextblockcardet_countryc_Jsonclick = "";
         A820CarDet_countryC = "";
         lblTextblockcardet_zip_Jsonclick = "";
         A821CarDet_zip = "";
         lblTextblockcardet_city_Jsonclick = "";
         A822CarDet_city = "";
         lblTextblockcardet_street_Jsonclick = "";
         A823CarDet_street = "";
         lblTextblockcardet_phone_Jsonclick = "";
         A824CarDet_phone = "";
         lblTextblockcardet_phonecompany_Jsonclick = "";
         A825CarDet_phoneCompany = "";
         lblTextblockcardet_phonemobile_Jsonclick = "";
         A826CarDet_phoneMobile = "";
         lblTextblockcardet_nameaffix_Jsonclick = "";
         A827CarDet_nameAffix = "";
         lblTextblockcardet_email_Jsonclick = "";
         A828CarDet_email = "";
         lblTextblockcardet_type_Jsonclick = "";
         A829CarDet_type = "";
         lblTextblockcardet_invoicedate_Jsonclick = "";
         A830CarDet_invoiceDate = "";
         lblTextblockcardet_crossordertype_Jsonclick = "";
         A831CarDet_crossOrderType = "";
         // The annualservice and iacs labels also have no string value beside them. Their
         // A-prefixed bool values are set to false at the end of the method.
         lblTextblockcardet_annualservice_Jsonclick = "";
         lblTextblockcardet_iacs_Jsonclick = "";
         lblTextblockcardet_customereventid_Jsonclick = "";
         A834CarDet_customerEventId = "";
         // The emobility and estado labels are in the same situation: eMobility (bool) and Estado
         // (short) are reset after the provider has been built.
         lblTextblockcardet_emobility_Jsonclick = "";
         lblTextblockcardet_estado_Jsonclick = "";
         // The enter, cancel and delete text buttons have their own Jsonclick fields, separate
         // from the image buttons above.
         bttBtn_enter4_Jsonclick = "";
         bttBtn_cancel5_Jsonclick = "";
         bttBtn_delete4_Jsonclick = "";
         // forbiddenHiddens gets a new, empty GXProperties instance on each call instead of
         // keeping entries from before.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // sMode84 starts empty, so it holds no mode value until one is assigned.
         sMode84 = "";
         // The event name, grid id, row id and event type all start empty. Until they are set, no
         // event or grid row is selected.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both parts of the end-of-transaction message, the text and the code, start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Each T001H* buffer is a one-element array, and element 0 is the single slot that a
         // column value passes through. String columns start as {""}, nullable-flag arrays as
         // {false}, and numeric columns as new short[1] or long[1], whose element defaults to 0.
         T001H4_A5tbCountry = new String[] {""} ;
         // The T001H5 group is a full row. It starts with vin, then each optional column followed
         // by its n-prefixed bool, and ends with tbCountry and CarFolio, which have no flag.
         // T001H3 and T001H2 repeat this exact layout.
         T001H5_A801CarDet_vin = new String[] {""} ;
         T001H5_A802CarDet_modelcode = new string[] {""} ;
         T001H5_n802CarDet_modelcode = new bool[] {false} ;
         T001H5_A803CarDet_brand = new string[] {""} ;
         T001H5_n803CarDet_brand = new bool[] {false} ;
         T001H5_A804CarDet_modelvariant = new string[] {""} ;
         T001H5_n804CarDet_modelvariant = new bool[] {false} ;
         T001H5_A805CarDet_deliveryDate = new string[] {""} ;
         T001H5_n805CarDet_deliveryDate = new bool[] {false} ;
         // Boolean columns such as Connected use bool[] {false} both for the value and for its
         // n-flag, so both arrays look the same until the first read.
         T001H5_A915CarDet_Connected = new bool[] {false} ;
         T001H5_n915CarDet_Connected = new bool[] {false} ;
         T001H5_A806CarDet_registrationDate = new string[] {""} ;
         T001H5_n806CarDet_registrationDate = new bool[] {false} ;
         T001H5_A807CarDet_countryD = new string[] {""} ;
         T001H5_n807CarDet_countryD = new bool[] {false} ;
         T001H5_A808CarDet_dealerNr = new string[] {""} ;
         T001H5_n808CarDet_dealerNr = new bool[] {false} ;
         T001H5_A864CarDet_AGENT = new string[] {""} ;
         T001H5_n864CarDet_AGENT = new bool[] {false} ;
         T001H5_A809CarDet_kdbId = new string[] {""} ;
         T001H5_n809CarDet_kdbId = new bool[] {false} ;
         T001H5_A810CarDet_vkId = new string[] {""} ;
         T001H5_n810CarDet_vkId = new bool[] {false} ;
         T001H5_A811CarDet_employeeFirstName = new string[] {""} ;
         T001H5_n811CarDet_employeeFirstName = new bool[] {false} ;
         T001H5_A812CarDet_employeeLastName = new string[] {""} ;
         T001H5_n812CarDet_employeeLastName = new bool[] {false} ;
         T001H5_A913CarDet_cupraspecialist = new bool[] {false} ;
         T001H5_n913CarDet_cupraspecialist = new bool[] {false} ;
         T001H5_A813CarDet_dealerReportNr = new string[] {""} ;
         T001H5_n813CarDet_dealerReportNr = new bool[] {false} ;
         T001H5_A814CarDet_customerId = new string[] {""} ;
         T001H5_n814CarDet_customerId = new bool[] {false} ;
         T001H5_A815CarDet_gaId = new string[] {""} ;
         T001H5_n815CarDet_gaId = new bool[] {false} ;
         T001H5_A816CarDet_salutation = new string[] {""} ;
         T001H5_n816CarDet_salutation = new bool[] {false} ;
         T001H5_A817CarDet_academicTitle = new string[] {""} ;
         T001H5_n817CarDet_academicTitle = new bool[] {false} ;
         T001H5_A818CarDet_firstName = new string[] {""} ;
         T001H5_n818CarDet_firstName = new bool[] {false} ;
         T001H5_A819CarDet_lastName = new string[] {""} ;
         T001H5_n819CarDet_lastName = new bool[] {false} ;
         T001H5_A820CarDet_countryC = new string[] {""} ;
         T001H5_n820CarDet_countryC = new bool[] {false} ;
         T001H5_A821CarDet_zip = new string[] {""} ;
         T001H5_n821CarDet_zip = new bool[] {false} ;
         T001H5_A822CarDet_city = new string[] {""} ;
         T001H5_n822CarDet_city = new bool[] {false} ;
         T001H5_A823CarDet_street = new string[] {""} ;
         T001H5_n823CarDet_street = new bool[] {false} ;
         T001H5_A824CarDet_phone = new string[] {""} ;
         T001H5_n824CarDet_phone = new bool[] {false} ;
         T001H5_A825CarDet_phoneCompany = new string[] {""} ;
         T001H5_n825CarDet_phoneCompany = new bool[] {false} ;
         T001H5_A826CarDet_phoneMobile = new string[] {""} ;
         T001H5_n826CarDet_phoneMobile = new bool[] {false} ;
         T001H5_A827CarDet_nameAffix = new string[] {""} ;
         T001H5_n827CarDet_nameAffix = new bool[] {false} ;
         T001H5_A828CarDet_email = new string[] {""} ;
         T001H5_n828CarDet_email = new bool[] {false} ;
         T001H5_A829CarDet_type = new string[] {""} ;
         T001H5_n829CarDet_type = new bool[] {false} ;
         T001H5_A830CarDet_invoiceDate = new string[] {""} ;
         T001H5_n830CarDet_invoiceDate = new bool[] {false} ;
         T001H5_A831CarDet_crossOrderType = new string[] {""} ;
         T001H5_n831CarDet_crossOrderType = new bool[] {false} ;
         T001H5_A832CarDet_annualService = new bool[] {false} ;
         T001H5_n832CarDet_annualService = new bool[] {false} ;
         T001H5_A833CarDet_iacs = new bool[] {false} ;
         T001H5_n833CarDet_iacs = new bool[] {false} ;
         T001H5_A834CarDet_customerEventId = new string[] {""} ;
         T001H5_n834CarDet_customerEventId = new bool[] {false} ;
         T001H5_A835CarDet_eMobility = new bool[] {false} ;
         T001H5_n835CarDet_eMobility = new bool[] {false} ;
         // Estado is the only short column. new short[1] leaves its element at 0, which matches
         // the (short)0 given to the scalar Estado fields at the end.
         T001H5_A865CarDet_Estado = new short[1] ;
         T001H5_n865CarDet_Estado = new bool[] {false} ;
         // T001H5_A5tbCountry and T001H5_A839CarFolio close the full-row layout. They are the last
         // two entries of the T001H5 list passed to the provider.
         T001H5_A5tbCountry = new String[] {""} ;
         T001H5_A839CarFolio = new long[1] ;
         // T001H6, T001H7, T001H8 and T001H12 each hold only the three key columns tbCountry,
         // CarFolio and vin, and they are listed to the provider in that same order.
         T001H6_A5tbCountry = new String[] {""} ;
         T001H6_A839CarFolio = new long[1] ;
         T001H6_A801CarDet_vin = new String[] {""} ;
         // T001H3 mirrors T001H5 column for column, including the bool value and flag pairs for
         // Connected, cupraspecialist, annualService, iacs and eMobility.
         T001H3_A801CarDet_vin = new String[] {""} ;
         T001H3_A802CarDet_modelcode = new string[] {""} ;
         T001H3_n802CarDet_modelcode = new bool[] {false} ;
         T001H3_A803CarDet_brand = new string[] {""} ;
         T001H3_n803CarDet_brand = new bool[] {false} ;
         T001H3_A804CarDet_modelvariant = new string[] {""} ;
         T001H3_n804CarDet_modelvariant = new bool[] {false} ;
         T001H3_A805CarDet_deliveryDate = new string[] {""} ;
         T001H3_n805CarDet_deliveryDate = new bool[] {false} ;
         T001H3_A915CarDet_Connected = new bool[] {false} ;
         T001H3_n915CarDet_Connected = new bool[] {false} ;
         T001H3_A806CarDet_registrationDate = new string[] {""} ;
         T001H3_n806CarDet_registrationDate = new bool[] {false} ;
         T001H3_A807CarDet_countryD = new string[] {""} ;
         T001H3_n807CarDet_countryD = new bool[] {false} ;
         T001H3_A808CarDet_dealerNr = new string[] {""} ;
         T001H3_n808CarDet_dealerNr = new bool[] {false} ;
         T001H3_A864CarDet_AGENT = new string[] {""} ;
         T001H3_n864CarDet_AGENT = new bool[] {false} ;
         T001H3_A809CarDet_kdbId = new string[] {""} ;
         T001H3_n809CarDet_kdbId = new bool[] {false} ;
         T001H3_A810CarDet_vkId = new string[] {""} ;
         T001H3_n810CarDet_vkId = new bool[] {false} ;
         T001H3_A811CarDet_employeeFirstName = new string[] {""} ;
         T001H3_n811CarDet_employeeFirstName = new bool[] {false} ;
         T001H3_A812CarDet_employeeLastName = new string[] {""} ;
         T001H3_n812CarDet_employeeLastName = new bool[] {false} ;
         T001H3_A913CarDet_cupraspecialist = new bool[] {false} ;
         T001H3_n913CarDet_cupraspecialist = new bool[] {false} ;
         T001H3_A813CarDet_dealerReportNr = new string[] {""} ;
         T001H3_n813CarDet_dealerReportNr = new bool[] {false} ;
         T001H3_A814CarDet_customerId = new string[] {""} ;
         T001H3_n814CarDet_customerId = new bool[] {false} ;
         T001H3_A815CarDet_gaId = new string[] {""} ;
         T001H3_n815CarDet_gaId = new bool[] {false} ;
         T001H3_A816CarDet_salutation = new string[] {""} ;
         T001H3_n816CarDet_salutation = new bool[] {false} ;
         T001H3_A817CarDet_academicTitle = new string[] {""} ;
         T001H3_n817CarDet_academicTitle = new bool[] {false} ;
         T001H3_A818CarDet_firstName = new string[] {""} ;
         T001H3_n818CarDet_firstName = new bool[] {false} ;
         T001H3_A819CarDet_lastName = new string[] {""} ;
         T001H3_n819CarDet_lastName = new bool[] {false} ;
         T001H3_A820CarDet_countryC = new string[] {""} ;
         T001H3_n820CarDet_countryC = new bool[] {false} ;
         T001H3_A821CarDet_zip = new string[] {""} ;
         T001H3_n821CarDet_zip = new bool[] {false} ;
         T001H3_A822CarDet_city = new string[] {""} ;
         T001H3_n822CarDet_city = new bool[] {false} ;
         T001H3_A823CarDet_street = new string[] {""} ;
         T001H3_n823CarDet_street = new bool[] {false} ;
         T001H3_A824CarDet_phone = new string[] {""} ;
         T001H3_n824CarDet_phone = new bool[] {false} ;
         T001H3_A825CarDet_phoneCompany = new string[] {""} ;
         T001H3_n825CarDet_phoneCompany = new bool[] {false} ;
         T001H3_A826CarDet_phoneMobile = new string[] {""} ;
         T001H3_n826CarDet_phoneMobile = new bool[] {false} ;
         T001H3_A827CarDet_nameAffix = new string[] {""} ;
         T001H3_n827CarDet_nameAffix = new bool[] {false} ;
         T001H3_A828CarDet_email = new string[] {""} ;
         T001H3_n828CarDet_email = new bool[] {false} ;
         T001H3_A829CarDet_type = new string[] {""} ;
         T001H3_n829CarDet_type = new bool[] {false} ;
         T001H3_A830CarDet_invoiceDate = new string[] {""} ;
         T001H3_n830CarDet_invoiceDate = new bool[] {false} ;
         T001H3_A831CarDet_crossOrderType = new string[] {""} ;
         T001H3_n831CarDet_crossOrderType = new bool[] {false} ;
         T001H3_A832CarDet_annualService = new bool[] {false} ;
         T001H3_n832CarDet_annualService = new bool[] {false} ;
         T001H3_A833CarDet_iacs = new bool[] {false} ;
         T001H3_n833CarDet_iacs = new bool[] {false} ;
         T001H3_A834CarDet_customerEventId = new string[] {""} ;
         T001H3_n834CarDet_customerEventId = new bool[] {false} ;
         T001H3_A835CarDet_eMobility = new bool[] {false} ;
         T001H3_n835CarDet_eMobility = new bool[] {false} ;
         T001H3_A865CarDet_Estado = new short[1] ;
         T001H3_n865CarDet_Estado = new bool[] {false} ;
         T001H3_A5tbCountry = new String[] {""} ;
         T001H3_A839CarFolio = new long[1] ;
         // T001H7 and T001H8 are key-only sets built the same way as T001H6.
         T001H7_A5tbCountry = new String[] {""} ;
         T001H7_A839CarFolio = new long[1] ;
         T001H7_A801CarDet_vin = new String[] {""} ;
         T001H8_A5tbCountry = new String[] {""} ;
         T001H8_A839CarFolio = new long[1] ;
         T001H8_A801CarDet_vin = new String[] {""} ;
         // T001H2 is the third full-row set, and it is the first entry in the provider table.
         T001H2_A801CarDet_vin = new String[] {""} ;
         T001H2_A802CarDet_modelcode = new string[] {""} ;
         T001H2_n802CarDet_modelcode = new bool[] {false} ;
         T001H2_A803CarDet_brand = new string[] {""} ;
         T001H2_n803CarDet_brand = new bool[] {false} ;
         T001H2_A804CarDet_modelvariant = new string[] {""} ;
         T001H2_n804CarDet_modelvariant = new bool[] {false} ;
         T001H2_A805CarDet_deliveryDate = new string[] {""} ;
         T001H2_n805CarDet_deliveryDate = new bool[] {false} ;
         T001H2_A915CarDet_Connected = new bool[] {false} ;
         T001H2_n915CarDet_Connected = new bool[] {false} ;
         T001H2_A806CarDet_registrationDate = new string[] {""} ;
         T001H2_n806CarDet_registrationDate = new bool[] {false} ;
         T001H2_A807CarDet_countryD = new string[] {""} ;
         T001H2_n807CarDet_countryD = new bool[] {false} ;
         T001H2_A808CarDet_dealerNr = new string[] {""} ;
         T001H2_n808CarDet_dealerNr = new bool[] {false} ;
         T001H2_A864CarDet_AGENT = new string[] {""} ;
         T001H2_n864CarDet_AGENT = new bool[] {false} ;
         T001H2_A809CarDet_kdbId = new string[] {""} ;
         T001H2_n809CarDet_kdbId = new bool[] {false} ;
         T001H2_A810CarDet_vkId = new string[] {""} ;
         T001H2_n810CarDet_vkId = new bool[] {false} ;
         T001H2_A811CarDet_employeeFirstName = new string[] {""} ;
         T001H2_n811CarDet_employeeFirstName = new bool[] {false} ;
         T001H2_A812CarDet_employeeLastName = new string[] {""} ;
         T001H2_n812CarDet_employeeLastName = new bool[] {false} ;
         T001H2_A913CarDet_cupraspecialist = new bool[] {false} ;
         T001H2_n913CarDet_cupraspecialist = new bool[] {false} ;
         T001H2_A813CarDet_dealerReportNr = new string[] {""} ;
         T001H2_n813CarDet_dealerReportNr = new bool[] {false} ;
         T001H2_A814CarDet_customerId = new string[] {""} ;
         T001H2_n814CarDet_customerId = new bool[] {false} ;
         T001H2_A815CarDet_gaId = new string[] {""} ;
         T001H2_n815CarDet_gaId = new bool[] {false} ;
         T001H2_A816CarDet_salutation = new string[] {""} ;
         T001H2_n816CarDet_salutation = new bool[] {false} ;
         T001H2_A817CarDet_academicTitle = new string[] {""} ;
         T001H2_n817CarDet_academicTitle = new bool[] {false} ;
         T001H2_A818CarDet_firstName = new string[] {""} ;
         T001H2_n818CarDet_firstName = new bool[] {false} ;
         T001H2_A819CarDet_lastName = new string[] {""} ;
         T001H2_n819CarDet_lastName = new bool[] {false} ;
         T001H2_A820CarDet_countryC = new string[] {""} ;
         T001H2_n820CarDet_countryC = new bool[] {false} ;
         T001H2_A821CarDet_zip = new string[] {""} ;
         T001H2_n821CarDet_zip = new bool[] {false} ;
         T001H2_A822CarDet_city = new string[] {""} ;
         T001H2_n822CarDet_city = new bool[] {false} ;
         T001H2_A823CarDet_street = new string[] {""} ;
         T001H2_n823CarDet_street = new bool[] {false} ;
         T001H2_A824CarDet_phone = new string[] {""} ;
         T001H2_n824CarDet_phone = new bool[] {false} ;
         T001H2_A825CarDet_phoneCompany = new string[] {""} ;
         T001H2_n825CarDet_phoneCompany = new bool[] {false} ;
         T001H2_A826CarDet_phoneMobile = new string[] {""} ;
         T001H2_n826CarDet_phoneMobile = new bool[] {false} ;
         T001H2_A827CarDet_nameAffix = new string[] {""} ;
         T001H2_n827CarDet_nameAffix = new bool[] {false} ;
         T001H2_A828CarDet_email = new string[] {""} ;
         T001H2_n828CarDet_email = new bool[] {false} ;
         T001H2_A829CarDet_type = new string[] {""} ;
         T001H2_n829CarDet_type = new bool[] {false} ;
         T001H2_A830CarDet_invoiceDate = new string[] {""} ;
         T001H2_n830CarDet_invoiceDate = new bool[] {false} ;
         T001H2_A831CarDet_crossOrderType = new string[] {""} ;
         T001H2_n831CarDet_crossOrderType = new bool[] {false} ;
         T001H2_A832CarDet_annualService = new bool[] {false} ;
         T001H2_n832CarDet_annualService = new bool[] {false} ;
         T001H2_A833CarDet_iacs = new bool[] {false} ;
         T001H2_n833CarDet_iacs = new bool[] {false} ;
         T001H2_A834CarDet_customerEventId = new string[] {""} ;
         T001H2_n834CarDet_customerEventId = new bool[] {false} ;
         T001H2_A835CarDet_eMobility = new bool[] {false} ;
         T001H2_n835CarDet_eMobility = new bool[] {false} ;
         T001H2_A865CarDet_Estado = new short[1] ;
         T001H2_n865CarDet_Estado = new bool[] {false} ;
         T001H2_A5tbCountry = new String[] {""} ;
         T001H2_A839CarFolio = new long[1] ;
         // T001H12 is the last key-only set and the last non-empty entry in the provider table.
         T001H12_A5tbCountry = new String[] {""} ;
         T001H12_A839CarFolio = new long[1] ;
         T001H12_A801CarDet_vin = new String[] {""} ;
         // The dynamic URL, form-process text and body style all start empty, so no URL or style
         // is set until assigned.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // GXt_char1 through GXt_char9 are reset in descending order. Each is an independent
         // assignment to "", so the order has no effect.
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // pr_default receives the arrays assigned above by reference. Giving one of those fields
         // a new array later would leave the provider holding the old one. The outer array has
         // eleven entries: T001H2, T001H3, T001H4, T001H5, T001H6, T001H7, T001H8, three empty
         // entries, then T001H12. Each full-row entry has 79 items. vin is at index 0, the k-th
         // flagged column sits at 2k-1 with its flag at 2k (modelcode at 1 and 2, Estado at 75 and
         // 76), tbCountry is at 77 and CarFolio at 78.
         pr_default = new DataStoreProvider(context, new viewcaradvisor__default(),
            new Object[][] {
                new Object[] {
               T001H2_A801CarDet_vin, T001H2_A802CarDet_modelcode, T001H2_n802CarDet_modelcode, T001H2_A803CarDet_brand, T001H2_n803CarDet_brand, T001H2_A804CarDet_modelvariant, T001H2_n804CarDet_modelvariant, T001H2_A805CarDet_deliveryDate, T001H2_n805CarDet_deliveryDate, T001H2_A915CarDet_Connected,
               T001H2_n915CarDet_Connected, T001H2_A806CarDet_registrationDate, T001H2_n806CarDet_registrationDate, T001H2_A807CarDet_countryD, T001H2_n807CarDet_countryD, T001H2_A808CarDet_dealerNr, T001H2_n808CarDet_dealerNr, T001H2_A864CarDet_AGENT, T001H2_n864CarDet_AGENT, T001H2_A809CarDet_kdbId,
               T001H2_n809CarDet_kdbId, T001H2_A810CarDet_vkId, T001H2_n810CarDet_vkId, T001H2_A811CarDet_employeeFirstName, T001H2_n811CarDet_employeeFirstName, T001H2_A812CarDet_employeeLastName, T001H2_n812CarDet_employeeLastName, T001H2_A913CarDet_cupraspecialist, T001H2_n913CarDet_cupraspecialist, T001H2_A813CarDet_dealerReportNr,
               T001H2_n813CarDet_dealerReportNr, T001H2_A814CarDet_customerId, T001H2_n814CarDet_customerId, T001H2_A815CarDet_gaId, T001H2_n815CarDet_gaId, T001H2_A816CarDet_salutation, T001H2_n816CarDet_salutation, T001H2_A817CarDet_academicTitle, T001H2_n817CarDet_academicTitle, T001H2_A818CarDet_firstName,
               T001H2_n818CarDet_firstName, T001H2_A819CarDet_lastName, T001H2_n819CarDet_lastName, T001H2_A820CarDet_countryC, T001H2_n820CarDet_countryC, T001H2_A821CarDet_zip, T001H2_n821CarDet_zip, T001H2_A822CarDet_city, T001H2_n822CarDet_city, T001H2_A823CarDet_street,
               T001H2_n823CarDet_street, T001H2_A824CarDet_phone, T001H2_n824CarDet_phone, T001H2_A825CarDet_phoneCompany, T001H2_n825CarDet_phoneCompany, T001H2_A826CarDet_phoneMobile, T001H2_n826CarDet_phoneMobile, T001H2_A827CarDet_nameAffix, T001H2_n827CarDet_nameAffix, T001H2_A828CarDet_email,
               T001H2_n828CarDet_email, T001H2_A829CarDet_type, T001H2_n829CarDet_type, T001H2_A830CarDet_invoiceDate, T001H2_n830CarDet_invoiceDate, T001H2_A831CarDet_crossOrderType, T001H2_n831CarDet_crossOrderType, T001H2_A832CarDet_annualService, T001H2_n832CarDet_annualService, T001H2_A833CarDet_iacs,
               T001H2_n833CarDet_iacs, T001H2_A834CarDet_customerEventId, T001H2_n834CarDet_customerEventId, T001H2_A835CarDet_eMobility, T001H2_n835CarDet_eMobility, T001H2_A865CarDet_Estado, T001H2_n865CarDet_Estado, T001H2_A5tbCountry, T001H2_A839CarFolio
               }
               , new Object[] {
               T001H3_A801CarDet_vin, T001H3_A802CarDet_modelcode, T001H3_n802CarDet_modelcode, T001H3_A803CarDet_brand, T001H3_n803CarDet_brand, T001H3_A804CarDet_modelvariant, T001H3_n804CarDet_modelvariant, T001H3_A805CarDet_deliveryDate, T001H3_n805CarDet_deliveryDate, T001H3_A915CarDet_Connected,
               T001H3_n915CarDet_Connected, T001H3_A806CarDet_registrationDate, T001H3_n806CarDet_registrationDate, T001H3_A807CarDet_countryD, T001H3_n807CarDet_countryD, T001H3_A808CarDet_dealerNr, T001H3_n808CarDet_dealerNr, T001H3_A864CarDet_AGENT, T001H3_n864CarDet_AGENT, T001H3_A809CarDet_kdbId,
               T001H3_n809CarDet_kdbId, T001H3_A810CarDet_vkId, T001H3_n810CarDet_vkId, T001H3_A811CarDet_employeeFirstName, T001H3_n811CarDet_employeeFirstName, T001H3_A812CarDet_employeeLastName, T001H3_n812CarDet_employeeLastName, T001H3_A913CarDet_cupraspecialist, T001H3_n913CarDet_cupraspecialist, T001H3_A813CarDet_dealerReportNr,
               T001H3_n813CarDet_dealerReportNr, T001H3_A814CarDet_customerId, T001H3_n814CarDet_customerId, T001H3_A815CarDet_gaId, T001H3_n815CarDet_gaId, T001H3_A816CarDet_salutation, T001H3_n816CarDet_salutation, T001H3_A817CarDet_academicTitle, T001H3_n817CarDet_academicTitle, T001H3_A818CarDet_firstName,
               T001H3_n818CarDet_firstName, T001H3_A819CarDet_lastName, T001H3_n819CarDet_lastName, T001H3_A820CarDet_countryC, T001H3_n820CarDet_countryC, T001H3_A821CarDet_zip, T001H3_n821CarDet_zip, T001H3_A822CarDet_city, T001H3_n822CarDet_city, T001H3_A823CarDet_street,
               T001H3_n823CarDet_street, T001H3_A824CarDet_phone, T001H3_n824CarDet_phone, T001H3_A825CarDet_phoneCompany, T001H3_n825CarDet_phoneCompany, T001H3_A826CarDet_phoneMobile, T001H3_n826CarDet_phoneMobile, T001H3_A827CarDet_nameAffix, T001H3_n827CarDet_nameAffix, T001H3_A828CarDet_email,
               T001H3_n828CarDet_email, T001H3_A829CarDet_type, T001H3_n829CarDet_type, T001H3_A830CarDet_invoiceDate, T001H3_n830CarDet_invoiceDate, T001H3_A831CarDet_crossOrderType, T001H3_n831CarDet_crossOrderType, T001H3_A832CarDet_annualService, T001H3_n832CarDet_annualService, T001H3_A833CarDet_iacs,
               T001H3_n833CarDet_iacs, T001H3_A834CarDet_customerEventId, T001H3_n834CarDet_customerEventId, T001H3_A835CarDet_eMobility, T001H3_n835CarDet_eMobility, T001H3_A865CarDet_Estado, T001H3_n865CarDet_Estado, T001H3_A5tbCountry, T001H3_A839CarFolio
               }
               , new Object[] {
               T001H4_A5tbCountry
               }
               , new Object[] {
               T001H5_A801CarDet_vin, T001H5_A802CarDet_modelcode, T001H5_n802CarDet_modelcode, T001H5_A803CarDet_brand, T001H5_n803CarDet_brand, T001H5_A804CarDet_modelvariant, T001H5_n804CarDet_modelvariant, T001H5_A805CarDet_deliveryDate, T001H5_n805CarDet_deliveryDate, T001H5_A915CarDet_Connected,
               T001H5_n915CarDet_Connected, T001H5_A806CarDet_registrationDate, T001H5_n806CarDet_registrationDate, T001H5_A807CarDet_countryD, T001H5_n807CarDet_countryD, T001H5_A808CarDet_dealerNr, T001H5_n808CarDet_dealerNr, T001H5_A864CarDet_AGENT, T001H5_n864CarDet_AGENT, T001H5_A809CarDet_kdbId,
               T001H5_n809CarDet_kdbId, T001H5_A810CarDet_vkId, T001H5_n810CarDet_vkId, T001H5_A811CarDet_employeeFirstName, T001H5_n811CarDet_employeeFirstName, T001H5_A812CarDet_employeeLastName, T001H5_n812CarDet_employeeLastName, T001H5_A913CarDet_cupraspecialist, T001H5_n913CarDet_cupraspecialist, T001H5_A813CarDet_dealerReportNr,
               T001H5_n813CarDet_dealerReportNr, T001H5_A814CarDet_customerId, T001H5_n814CarDet_customerId, T001H5_A815CarDet_gaId, T001H5_n815CarDet_gaId, T001H5_A816CarDet_salutation, T001H5_n816CarDet_salutation, T001H5_A817CarDet_academicTitle, T001H5_n817CarDet_academicTitle, T001H5_A818CarDet_firstName,
               T001H5_n818CarDet_firstName, T001H5_A819CarDet_lastName, T001H5_n819CarDet_lastName, T001H5_A820CarDet_countryC, T001H5_n820CarDet_countryC, T001H5_A821CarDet_zip, T001H5_n821CarDet_zip, T001H5_A822CarDet_city, T001H5_n822CarDet_city, T001H5_A823CarDet_street,
               T001H5_n823CarDet_street, T001H5_A824CarDet_phone, T001H5_n824CarDet_phone, T001H5_A825CarDet_phoneCompany, T001H5_n825CarDet_phoneCompany, T001H5_A826CarDet_phoneMobile, T001H5_n826CarDet_phoneMobile, T001H5_A827CarDet_nameAffix, T001H5_n827CarDet_nameAffix, T001H5_A828CarDet_email,
               T001H5_n828CarDet_email, T001H5_A829CarDet_type, T001H5_n829CarDet_type, T001H5_A830CarDet_invoiceDate, T001H5_n830CarDet_invoiceDate, T001H5_A831CarDet_crossOrderType, T001H5_n831CarDet_crossOrderType, T001H5_A832CarDet_annualService, T001H5_n832CarDet_annualService, T001H5_A833CarDet_iacs,
               T001H5_n833CarDet_iacs, T001H5_A834CarDet_customerEventId, T001H5_n834CarDet_customerEventId, T001H5_A835CarDet_eMobility, T001H5_n835CarDet_eMobility, T001H5_A865CarDet_Estado, T001H5_n865CarDet_Estado, T001H5_A5tbCountry, T001H5_A839CarFolio
               }
               , new Object[] {
               T001H6_A5tbCountry, T001H6_A839CarFolio, T001H6_A801CarDet_vin
               }
               , new Object[] {
               T001H7_A5tbCountry, T001H7_A839CarFolio, T001H7_A801CarDet_vin
               }
               , new Object[] {
               T001H8_A5tbCountry, T001H8_A839CarFolio, T001H8_A801CarDet_vin
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001H12_A5tbCountry, T001H12_A839CarFolio, T001H12_A801CarDet_vin
               }
            }
         );
         // These resets run after the provider has been built. CarFolio and tbCountry are returned
         // to 0 and empty in both their Z- and A-prefixed forms, so the key starts blank.
         Z839CarFolio = 0;
         A839CarFolio = 0;
         Z5tbCountry = "";
         A5tbCountry = "";
         // Estado is reset in its Z, O, A and i forms, each to (short)0. n865CarDet_Estado is
         // assigned false after each of these, so it ends false.
         Z865CarDet_Estado = (short)(0);
         n865CarDet_Estado = false;
         O865CarDet_Estado = (short)(0);
         n865CarDet_Estado = false;
         A865CarDet_Estado = (short)(0);
         n865CarDet_Estado = false;
         i865CarDet_Estado = (short)(0);
         n865CarDet_Estado = false;
         // eMobility follows the same pattern as Estado, using bools: the Z, A and i values become
         // false, and n835CarDet_eMobility is set to false after each.
         Z835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         A835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         i835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         // iacs repeats the pattern: its three bool values and its n-flag all end false.
         Z833CarDet_iacs = false;
         n833CarDet_iacs = false;
         A833CarDet_iacs = false;
         n833CarDet_iacs = false;
         i833CarDet_iacs = false;
         n833CarDet_iacs = false;
         // annualService is the last column reset. After its four pairs of assignments, every
         // field touched by initialize holds an empty, zero or false starting value.
         Z832CarDet_annualService = false;
         n832CarDet_annualService = false;
         A832CarDet_annualService = false;
         n832CarDet_annualService = false;
         i832CarDet_annualService = false;
         n832CarDet_annualService = false;
      }

   }
}
