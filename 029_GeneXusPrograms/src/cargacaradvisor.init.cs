/*
 * Puts a cargacaradvisor page instance into a known starting state by giving every field of this
 * partial class its first value inside initialize. Fields that share a numbered suffix under the
 * A, Z, ZZ and i prefixes get matching empty, zero, false or DateTime.MinValue values. The form,
 * grid, row and column objects are created fresh, and UI click strings start empty. One-element
 * arrays are allocated as result buffers, grouped per query and handed by position to a
 * DataStoreProvider built with cargacaradvisor__default. The last steps set four detail-column
 * defaults and give the country field the value CL.
 */
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web;
using System;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// <para link="false">Program cargacaradvisor</para>
   /// </summary>
   public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only assigns starting values: it reads nothing from the request or the database, and its
      /// sole construction work is the web objects and the data store provider. Every string field
      /// it touches holds an empty string rather than null once it returns.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // Each Z-prefixed field starts with the same value as its A-prefixed partner of the same
         // suffix further down. For example, Z840CarFileName and A840CarFileName both become
         // empty, so no such pair differs right after this method. The one exception to the empty
         // start is Z5tbCountry, which is reassigned to CL at the very end.
         Z5tbCountry = "";
         Z840CarFileName = "";
         // Dates with no value hold DateTime.MinValue rather than null, because DateTime is a
         // value type. This is true for every scalar date field and every date buffer in this
         // method.
         Z841CarFechaUpload = DateTime.MinValue;
         Z842CarHoraUpload = "";
         Z843CarFechaSend = DateTime.MinValue;
         Z844CarHoraSend = "";
         Z36UsrCod = "";
         // The Z801 to Z903 run covers the string columns of a detail row in a fixed order, with
         // Z864CarDet_AGENT placed between Z808 and Z809. The short and boolean detail columns
         // (Estado, eMobility, iacs, annualService) are not in this run; their Z values are set
         // near the end of the method.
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
         Z902CarDet_Envio = "";
         Z903CarDet_Respuesta = "";
         // The web parameter and its backup copy start equal, both empty.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A5tbCountry starts empty here, but the method's final statement overwrites it with CL,
         // so this empty value never survives past initialize.
         A5tbCountry = "";
         A36UsrCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on each call, so nothing set on an earlier form object
         // carries over into this state.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Gx_mode is left as an empty string; initialize itself sets no mode value.
         Gx_mode = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each toolbar image button and its separator has its own Jsonclick string, all starting
         // empty. The buttons are first, previous, next, last, select, enter2, cancel2 and
         // delete2, giving sixteen fields in this run.
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // Label Jsonclick strings are interleaved with the A-prefixed header fields of the same
         // names: file name, upload and send date and time, and JSON sent and response. Each
         // statement only assigns a constant, so reordering within this block changes nothing.
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockcarfolio_Jsonclick = "";
         lblTextblockcarfilename_Jsonclick = "";
         // After this method, A840CarFileName and the other A-prefixed string header values are
         // empty. The two header dates, A841 and A843, are DateTime.MinValue.
         A840CarFileName = "";
         lblTextblockusrcod_Jsonclick = "";
         lblTextblockcarfechaupload_Jsonclick = "";
         A841CarFechaUpload = DateTime.MinValue;
         lblTextblockcarhoraupload_Jsonclick = "";
         A842CarHoraUpload = "";
         lblTextblockcarfechasend_Jsonclick = "";
         A843CarFechaSend = DateTime.MinValue;
         lblTextblockcarhorasend_Jsonclick = "";
         A844CarHoraSend = "";
         lblTextblockcarestado_Jsonclick = "";
         lblTextblockcarjsonenviado_Jsonclick = "";
         // The two JSON header values start empty here, while their Z partners are set further
         // down after the detail block. The order between them does not matter, because none of
         // these assignments reads another field.
         A868CarJsonEnviado = "";
         lblTextblockcarjsonrespuesta_Jsonclick = "";
         A869CarJsonRespuesta = "";
         lblTextblockcarsuma_Jsonclick = "";
         lblTitledetalle_Jsonclick = "";
         // The detail grid container is built from this instance's context. That is the same
         // context object later passed to the data store provider.
         Gridcargacaradvisor_detalleContainer = new GXWebGrid( context);
         // sMode84 starts empty here; sMode83 is a separate field that is set further down.
         sMode84 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType start empty, so after initialize they hold no
         // event name, grid id, row id or event type.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The end-of-transaction message text and code both start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // The A801 to A903 block mirrors the Z801 to Z903 block field for field and in the same
         // order, so each A value equals its Z partner (empty) when the method returns.
         A801CarDet_vin = "";
         A802CarDet_modelcode = "";
         A803CarDet_brand = "";
         A804CarDet_modelvariant = "";
         A805CarDet_deliveryDate = "";
         A806CarDet_registrationDate = "";
         A807CarDet_countryD = "";
         A808CarDet_dealerNr = "";
         A864CarDet_AGENT = "";
         A809CarDet_kdbId = "";
         A810CarDet_vkId = "";
         A811CarDet_employeeFirstName = "";
         A812CarDet_employeeLastName = "";
         A813CarDet_dealerReportNr = "";
         A814CarDet_customerId = "";
         A815CarDet_gaId = "";
         A816CarDet_salutation = "";
         A817CarDet_academicTitle = "";
         A818CarDet_firstName = "";
         A819CarDet_lastName = "";
         A820CarDet_countryC = "";
         A821CarDet_zip = "";
         A822CarDet_city = "";
         A823CarDet_street = "";
         A824CarDet_phone = "";
         A825CarDet_phoneCompany = "";
         A826CarDet_phoneMobile = "";
         A827CarDet_nameAffix = "";
         A828CarDet_email = "";
         A829CarDet_type = "";
         A830CarDet_invoiceDate = "";
         A831CarDet_crossOrderType = "";
         A834CarDet_customerEventId = "";
         A902CarDet_Envio = "";
         A903CarDet_Respuesta = "";
         // Z868CarJsonEnviado and Z869CarJsonRespuesta are set here, after the detail block,
         // rather than with the other Z header fields. They still end up equal to their A
         // partners, both empty.
         Z868CarJsonEnviado = "";
         Z869CarJsonRespuesta = "";
         // From here on, each query's output columns get a one-element array. The provider
         // receives a reference to each array, so whatever is stored into element 0 is read back
         // through the same field, for example T001F11_A839CarFolio[0]. Numeric buffers use new
         // T[1], whose single element is 0. String, date and bool buffers get an explicit empty,
         // MinValue or false element.
         T001F11_A839CarFolio = new long[1] ;
         T001F11_A840CarFileName = new string[] {""} ;
         T001F11_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         // Each n-prefixed bool array pairs with the column buffer just before it and starts
         // false. Not every column has one: A839CarFolio, A840CarFileName and A5tbCountry in this
         // group have no n flag, while A36UsrCod does.
         T001F11_n841CarFechaUpload = new bool[] {false} ;
         T001F11_A842CarHoraUpload = new string[] {""} ;
         T001F11_n842CarHoraUpload = new bool[] {false} ;
         T001F11_A843CarFechaSend = new DateTime[] {DateTime.MinValue} ;
         T001F11_n843CarFechaSend = new bool[] {false} ;
         T001F11_A844CarHoraSend = new string[] {""} ;
         T001F11_n844CarHoraSend = new bool[] {false} ;
         // The header state column is buffered as a short, starting at 0 through new short[1],
         // with its own n flag.
         T001F11_A838CarEstado = new short[1] ;
         T001F11_n838CarEstado = new bool[] {false} ;
         T001F11_A868CarJsonEnviado = new string[] {""} ;
         T001F11_n868CarJsonEnviado = new bool[] {false} ;
         T001F11_A869CarJsonRespuesta = new string[] {""} ;
         T001F11_n869CarJsonRespuesta = new bool[] {false} ;
         T001F11_A5tbCountry = new string[] {""} ;
         T001F11_A36UsrCod = new string[] {""} ;
         T001F11_n36UsrCod = new bool[] {false} ;
         // The T001F11 group ends with CarSuma as an int plus its n flag, giving 21 buffers. The
         // 19-buffer T001F4 and T001F5 groups hold the same columns in the same order but stop
         // before CarSuma.
         T001F11_A894CarSuma = new int[1] ;
         T001F11_n894CarSuma = new bool[] {false} ;
         // T001F6, T001F7, T001F12, T001F13, T001F31 and T001F32 each consist of a single country
         // buffer and nothing else.
         T001F6_A5tbCountry = new string[] {""} ;
         T001F7_A5tbCountry = new string[] {""} ;
         // T001F9, T001F15 and T001F23 each hold only CarSuma and its n flag.
         T001F9_A894CarSuma = new int[1] ;
         T001F9_n894CarSuma = new bool[] {false} ;
         T001F12_A5tbCountry = new string[] {""} ;
         T001F13_A5tbCountry = new string[] {""} ;
         T001F15_A894CarSuma = new int[1] ;
         T001F15_n894CarSuma = new bool[] {false} ;
         // T001F16 holds the two-part key of country plus folio. T001F17, T001F18 and T001F24 have
         // the same two-buffer shape.
         T001F16_A5tbCountry = new string[] {""} ;
         T001F16_A839CarFolio = new long[1] ;
         // T001F5 allocates the same 19 header buffers as T001F4 below, but each as a separate
         // array. A value stored into one group's buffers therefore never appears in the other's.
         T001F5_A839CarFolio = new long[1] ;
         T001F5_A840CarFileName = new string[] {""} ;
         T001F5_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         T001F5_n841CarFechaUpload = new bool[] {false} ;
         T001F5_A842CarHoraUpload = new string[] {""} ;
         T001F5_n842CarHoraUpload = new bool[] {false} ;
         T001F5_A843CarFechaSend = new DateTime[] {DateTime.MinValue} ;
         T001F5_n843CarFechaSend = new bool[] {false} ;
         T001F5_A844CarHoraSend = new string[] {""} ;
         T001F5_n844CarHoraSend = new bool[] {false} ;
         T001F5_A838CarEstado = new short[1] ;
         T001F5_n838CarEstado = new bool[] {false} ;
         T001F5_A868CarJsonEnviado = new string[] {""} ;
         T001F5_n868CarJsonEnviado = new bool[] {false} ;
         T001F5_A869CarJsonRespuesta = new string[] {""} ;
         T001F5_n869CarJsonRespuesta = new bool[] {false} ;
         T001F5_A5tbCountry = new string[] {""} ;
         T001F5_A36UsrCod = new string[] {""} ;
         T001F5_n36UsrCod = new bool[] {false} ;
         // sMode83 starts empty, independently of sMode84 above.
         sMode83 = "";
         T001F17_A5tbCountry = new string[] {""} ;
         T001F17_A839CarFolio = new long[1] ;
         T001F18_A5tbCountry = new string[] {""} ;
         T001F18_A839CarFolio = new long[1] ;
         // T001F4 is allocated after T001F5 here, yet it is passed third to the provider, ahead of
         // T001F5 at fourth. Only the order inside the provider array decides group positions, not
         // the order of these allocation lines.
         T001F4_A839CarFolio = new long[1] ;
         T001F4_A840CarFileName = new string[] {""} ;
         T001F4_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         T001F4_n841CarFechaUpload = new bool[] {false} ;
         T001F4_A842CarHoraUpload = new string[] {""} ;
         T001F4_n842CarHoraUpload = new bool[] {false} ;
         T001F4_A843CarFechaSend = new DateTime[] {DateTime.MinValue} ;
         T001F4_n843CarFechaSend = new bool[] {false} ;
         T001F4_A844CarHoraSend = new string[] {""} ;
         T001F4_n844CarHoraSend = new bool[] {false} ;
         T001F4_A838CarEstado = new short[1] ;
         T001F4_n838CarEstado = new bool[] {false} ;
         T001F4_A868CarJsonEnviado = new string[] {""} ;
         T001F4_n868CarJsonEnviado = new bool[] {false} ;
         T001F4_A869CarJsonRespuesta = new string[] {""} ;
         T001F4_n869CarJsonRespuesta = new bool[] {false} ;
         T001F4_A5tbCountry = new string[] {""} ;
         T001F4_A36UsrCod = new string[] {""} ;
         T001F4_n36UsrCod = new bool[] {false} ;
         // T001F23 takes position 18 in the provider array, right after the first run of empty
         // groups.
         T001F23_A894CarSuma = new int[1] ;
         T001F23_n894CarSuma = new bool[] {false} ;
         T001F24_A5tbCountry = new string[] {""} ;
         T001F24_A839CarFolio = new long[1] ;
         // T001F25 is the first of three wide detail groups with an identical column list; the
         // other two are T001F3 and T001F2. Each starts with country, folio and VIN, then lists
         // every other detail column with its n flag, and ends with CarDet_Connected.
         T001F25_A5tbCountry = new string[] {""} ;
         T001F25_A839CarFolio = new long[1] ;
         // Like country and folio, A801CarDet_vin has no n flag. Every column after it in this
         // group has one.
         T001F25_A801CarDet_vin = new string[] {""} ;
         T001F25_A865CarDet_Estado = new short[1] ;
         T001F25_n865CarDet_Estado = new bool[] {false} ;
         // Boolean detail columns use one bool buffer for the value and a second bool buffer for
         // the n flag, both starting false. These are eMobility, iacs, annualService,
         // cupraspecialist and Connected. When reading a row, the two arrays of each pair are easy
         // to confuse, because they share a type and an initial value.
         T001F25_A835CarDet_eMobility = new bool[] {false} ;
         T001F25_n835CarDet_eMobility = new bool[] {false} ;
         T001F25_A833CarDet_iacs = new bool[] {false} ;
         T001F25_n833CarDet_iacs = new bool[] {false} ;
         T001F25_A832CarDet_annualService = new bool[] {false} ;
         T001F25_n832CarDet_annualService = new bool[] {false} ;
         T001F25_A802CarDet_modelcode = new string[] {""} ;
         T001F25_n802CarDet_modelcode = new bool[] {false} ;
         T001F25_A803CarDet_brand = new string[] {""} ;
         T001F25_n803CarDet_brand = new bool[] {false} ;
         T001F25_A804CarDet_modelvariant = new string[] {""} ;
         T001F25_n804CarDet_modelvariant = new bool[] {false} ;
         T001F25_A805CarDet_deliveryDate = new string[] {""} ;
         T001F25_n805CarDet_deliveryDate = new bool[] {false} ;
         T001F25_A806CarDet_registrationDate = new string[] {""} ;
         T001F25_n806CarDet_registrationDate = new bool[] {false} ;
         T001F25_A807CarDet_countryD = new string[] {""} ;
         T001F25_n807CarDet_countryD = new bool[] {false} ;
         T001F25_A808CarDet_dealerNr = new string[] {""} ;
         T001F25_n808CarDet_dealerNr = new bool[] {false} ;
         T001F25_A864CarDet_AGENT = new string[] {""} ;
         T001F25_n864CarDet_AGENT = new bool[] {false} ;
         T001F25_A809CarDet_kdbId = new string[] {""} ;
         T001F25_n809CarDet_kdbId = new bool[] {false} ;
         T001F25_A810CarDet_vkId = new string[] {""} ;
         T001F25_n810CarDet_vkId = new bool[] {false} ;
         T001F25_A811CarDet_employeeFirstName = new string[] {""} ;
         T001F25_n811CarDet_employeeFirstName = new bool[] {false} ;
         T001F25_A812CarDet_employeeLastName = new string[] {""} ;
         T001F25_n812CarDet_employeeLastName = new bool[] {false} ;
         T001F25_A913CarDet_cupraspecialist = new bool[] {false} ;
         T001F25_n913CarDet_cupraspecialist = new bool[] {false} ;
         T001F25_A813CarDet_dealerReportNr = new string[] {""} ;
         T001F25_n813CarDet_dealerReportNr = new bool[] {false} ;
         T001F25_A814CarDet_customerId = new string[] {""} ;
         T001F25_n814CarDet_customerId = new bool[] {false} ;
         T001F25_A815CarDet_gaId = new string[] {""} ;
         T001F25_n815CarDet_gaId = new bool[] {false} ;
         T001F25_A816CarDet_salutation = new string[] {""} ;
         T001F25_n816CarDet_salutation = new bool[] {false} ;
         T001F25_A817CarDet_academicTitle = new string[] {""} ;
         T001F25_n817CarDet_academicTitle = new bool[] {false} ;
         T001F25_A818CarDet_firstName = new string[] {""} ;
         T001F25_n818CarDet_firstName = new bool[] {false} ;
         T001F25_A819CarDet_lastName = new string[] {""} ;
         T001F25_n819CarDet_lastName = new bool[] {false} ;
         T001F25_A820CarDet_countryC = new string[] {""} ;
         T001F25_n820CarDet_countryC = new bool[] {false} ;
         T001F25_A821CarDet_zip = new string[] {""} ;
         T001F25_n821CarDet_zip = new bool[] {false} ;
         T001F25_A822CarDet_city = new string[] {""} ;
         T001F25_n822CarDet_city = new bool[] {false} ;
         T001F25_A823CarDet_street = new string[] {""} ;
         T001F25_n823CarDet_street = new bool[] {false} ;
         T001F25_A824CarDet_phone = new string[] {""} ;
         T001F25_n824CarDet_phone = new bool[] {false} ;
         T001F25_A825CarDet_phoneCompany = new string[] {""} ;
         T001F25_n825CarDet_phoneCompany = new bool[] {false} ;
         T001F25_A826CarDet_phoneMobile = new string[] {""} ;
         T001F25_n826CarDet_phoneMobile = new bool[] {false} ;
         T001F25_A827CarDet_nameAffix = new string[] {""} ;
         T001F25_n827CarDet_nameAffix = new bool[] {false} ;
         T001F25_A828CarDet_email = new string[] {""} ;
         T001F25_n828CarDet_email = new bool[] {false} ;
         T001F25_A829CarDet_type = new string[] {""} ;
         T001F25_n829CarDet_type = new bool[] {false} ;
         T001F25_A830CarDet_invoiceDate = new string[] {""} ;
         T001F25_n830CarDet_invoiceDate = new bool[] {false} ;
         T001F25_A831CarDet_crossOrderType = new string[] {""} ;
         T001F25_n831CarDet_crossOrderType = new bool[] {false} ;
         T001F25_A834CarDet_customerEventId = new string[] {""} ;
         T001F25_n834CarDet_customerEventId = new bool[] {false} ;
         T001F25_A902CarDet_Envio = new string[] {""} ;
         T001F25_n902CarDet_Envio = new bool[] {false} ;
         T001F25_A903CarDet_Respuesta = new string[] {""} ;
         T001F25_n903CarDet_Respuesta = new bool[] {false} ;
         T001F25_A915CarDet_Connected = new bool[] {false} ;
         T001F25_n915CarDet_Connected = new bool[] {false} ;
         // T001F26 and T001F30 carry only the three-part detail key: country, folio and VIN.
         T001F26_A5tbCountry = new string[] {""} ;
         T001F26_A839CarFolio = new long[1] ;
         T001F26_A801CarDet_vin = new string[] {""} ;
         // T001F3 takes position 2 in the provider array, right after T001F2, and has exactly the
         // same buffer layout as T001F25.
         T001F3_A5tbCountry = new string[] {""} ;
         T001F3_A839CarFolio = new long[1] ;
         T001F3_A801CarDet_vin = new string[] {""} ;
         T001F3_A865CarDet_Estado = new short[1] ;
         T001F3_n865CarDet_Estado = new bool[] {false} ;
         T001F3_A835CarDet_eMobility = new bool[] {false} ;
         T001F3_n835CarDet_eMobility = new bool[] {false} ;
         T001F3_A833CarDet_iacs = new bool[] {false} ;
         T001F3_n833CarDet_iacs = new bool[] {false} ;
         T001F3_A832CarDet_annualService = new bool[] {false} ;
         T001F3_n832CarDet_annualService = new bool[] {false} ;
         T001F3_A802CarDet_modelcode = new string[] {""} ;
         T001F3_n802CarDet_modelcode = new bool[] {false} ;
         T001F3_A803CarDet_brand = new string[] {""} ;
         T001F3_n803CarDet_brand = new bool[] {false} ;
         T001F3_A804CarDet_modelvariant = new string[] {""} ;
         T001F3_n804CarDet_modelvariant = new bool[] {false} ;
         T001F3_A805CarDet_deliveryDate = new string[] {""} ;
         T001F3_n805CarDet_deliveryDate = new bool[] {false} ;
         T001F3_A806CarDet_registrationDate = new string[] {""} ;
         T001F3_n806CarDet_registrationDate = new bool[] {false} ;
         T001F3_A807CarDet_countryD = new string[] {""} ;
         T001F3_n807CarDet_countryD = new bool[] {false} ;
         T001F3_A808CarDet_dealerNr = new string[] {""} ;
         T001F3_n808CarDet_dealerNr = new bool[] {false} ;
         T001F3_A864CarDet_AGENT = new string[] {""} ;
         T001F3_n864CarDet_AGENT = new bool[] {false} ;
         T001F3_A809CarDet_kdbId = new string[] {""} ;
         T001F3_n809CarDet_kdbId = new bool[] {false} ;
         T001F3_A810CarDet_vkId = new string[] {""} ;
         T001F3_n810CarDet_vkId = new bool[] {false} ;
         T001F3_A811CarDet_employeeFirstName = new string[] {""} ;
         T001F3_n811CarDet_employeeFirstName = new bool[] {false} ;
         T001F3_A812CarDet_employeeLastName = new string[] {""} ;
         T001F3_n812CarDet_employeeLastName = new bool[] {false} ;
         T001F3_A913CarDet_cupraspecialist = new bool[] {false} ;
         T001F3_n913CarDet_cupraspecialist = new bool[] {false} ;
         T001F3_A813CarDet_dealerReportNr = new string[] {""} ;
         T001F3_n813CarDet_dealerReportNr = new bool[] {false} ;
         T001F3_A814CarDet_customerId = new string[] {""} ;
         T001F3_n814CarDet_customerId = new bool[] {false} ;
         T001F3_A815CarDet_gaId = new string[] {""} ;
         T001F3_n815CarDet_gaId = new bool[] {false} ;
         T001F3_A816CarDet_salutation = new string[] {""} ;
         T001F3_n816CarDet_salutation = new bool[] {false} ;
         T001F3_A817CarDet_academicTitle = new string[] {""} ;
         T001F3_n817CarDet_academicTitle = new bool[] {false} ;
         T001F3_A818CarDet_firstName = new string[] {""} ;
         T001F3_n818CarDet_firstName = new bool[] {false} ;
         T001F3_A819CarDet_lastName = new string[] {""} ;
         T001F3_n819CarDet_lastName = new bool[] {false} ;
         T001F3_A820CarDet_countryC = new string[] {""} ;
         T001F3_n820CarDet_countryC = new bool[] {false} ;
         T001F3_A821CarDet_zip = new string[] {""} ;
         T001F3_n821CarDet_zip = new bool[] {false} ;
         T001F3_A822CarDet_city = new string[] {""} ;
         T001F3_n822CarDet_city = new bool[] {false} ;
         T001F3_A823CarDet_street = new string[] {""} ;
         T001F3_n823CarDet_street = new bool[] {false} ;
         T001F3_A824CarDet_phone = new string[] {""} ;
         T001F3_n824CarDet_phone = new bool[] {false} ;
         T001F3_A825CarDet_phoneCompany = new string[] {""} ;
         T001F3_n825CarDet_phoneCompany = new bool[] {false} ;
         T001F3_A826CarDet_phoneMobile = new string[] {""} ;
         T001F3_n826CarDet_phoneMobile = new bool[] {false} ;
         T001F3_A827CarDet_nameAffix = new string[] {""} ;
         T001F3_n827CarDet_nameAffix = new bool[] {false} ;
         T001F3_A828CarDet_email = new string[] {""} ;
         T001F3_n828CarDet_email = new bool[] {false} ;
         T001F3_A829CarDet_type = new string[] {""} ;
         T001F3_n829CarDet_type = new bool[] {false} ;
         T001F3_A830CarDet_invoiceDate = new string[] {""} ;
         T001F3_n830CarDet_invoiceDate = new bool[] {false} ;
         T001F3_A831CarDet_crossOrderType = new string[] {""} ;
         T001F3_n831CarDet_crossOrderType = new bool[] {false} ;
         T001F3_A834CarDet_customerEventId = new string[] {""} ;
         T001F3_n834CarDet_customerEventId = new bool[] {false} ;
         T001F3_A902CarDet_Envio = new string[] {""} ;
         T001F3_n902CarDet_Envio = new bool[] {false} ;
         T001F3_A903CarDet_Respuesta = new string[] {""} ;
         T001F3_n903CarDet_Respuesta = new bool[] {false} ;
         T001F3_A915CarDet_Connected = new bool[] {false} ;
         T001F3_n915CarDet_Connected = new bool[] {false} ;
         // T001F2 is allocated last of the three wide detail groups, but it is the first group
         // passed to the provider.
         T001F2_A5tbCountry = new string[] {""} ;
         T001F2_A839CarFolio = new long[1] ;
         T001F2_A801CarDet_vin = new string[] {""} ;
         T001F2_A865CarDet_Estado = new short[1] ;
         T001F2_n865CarDet_Estado = new bool[] {false} ;
         T001F2_A835CarDet_eMobility = new bool[] {false} ;
         T001F2_n835CarDet_eMobility = new bool[] {false} ;
         T001F2_A833CarDet_iacs = new bool[] {false} ;
         T001F2_n833CarDet_iacs = new bool[] {false} ;
         T001F2_A832CarDet_annualService = new bool[] {false} ;
         T001F2_n832CarDet_annualService = new bool[] {false} ;
         T001F2_A802CarDet_modelcode = new string[] {""} ;
         T001F2_n802CarDet_modelcode = new bool[] {false} ;
         T001F2_A803CarDet_brand = new string[] {""} ;
         T001F2_n803CarDet_brand = new bool[] {false} ;
         T001F2_A804CarDet_modelvariant = new string[] {""} ;
         T001F2_n804CarDet_modelvariant = new bool[] {false} ;
         T001F2_A805CarDet_deliveryDate = new string[] {""} ;
         T001F2_n805CarDet_deliveryDate = new bool[] {false} ;
         T001F2_A806CarDet_registrationDate = new string[] {""} ;
         T001F2_n806CarDet_registrationDate = new bool[] {false} ;
         T001F2_A807CarDet_countryD = new string[] {""} ;
         T001F2_n807CarDet_countryD = new bool[] {false} ;
         T001F2_A808CarDet_dealerNr = new string[] {""} ;
         T001F2_n808CarDet_dealerNr = new bool[] {false} ;
         T001F2_A864CarDet_AGENT = new string[] {""} ;
         T001F2_n864CarDet_AGENT = new bool[] {false} ;
         T001F2_A809CarDet_kdbId = new string[] {""} ;
         T001F2_n809CarDet_kdbId = new bool[] {false} ;
         T001F2_A810CarDet_vkId = new string[] {""} ;
         T001F2_n810CarDet_vkId = new bool[] {false} ;
         T001F2_A811CarDet_employeeFirstName = new string[] {""} ;
         T001F2_n811CarDet_employeeFirstName = new bool[] {false} ;
         T001F2_A812CarDet_employeeLastName = new string[] {""} ;
         T001F2_n812CarDet_employeeLastName = new bool[] {false} ;
         T001F2_A913CarDet_cupraspecialist = new bool[] {false} ;
         T001F2_n913CarDet_cupraspecialist = new bool[] {false} ;
         T001F2_A813CarDet_dealerReportNr = new string[] {""} ;
         T001F2_n813CarDet_dealerReportNr = new bool[] {false} ;
         T001F2_A814CarDet_customerId = new string[] {""} ;
         T001F2_n814CarDet_customerId = new bool[] {false} ;
         T001F2_A815CarDet_gaId = new string[] {""} ;
         T001F2_n815CarDet_gaId = new bool[] {false} ;
         T001F2_A816CarDet_salutation = new string[] {""} ;
         T001F2_n816CarDet_salutation = new bool[] {false} ;
         T001F2_A817CarDet_academicTitle = new string[] {""} ;
         T001F2_n817CarDet_academicTitle = new bool[] {false} ;
         T001F2_A818CarDet_firstName = new string[] {""} ;
         T001F2_n818CarDet_firstName = new bool[] {false} ;
         T001F2_A819CarDet_lastName = new string[] {""} ;
         T001F2_n819CarDet_lastName = new bool[] {false} ;
         T001F2_A820CarDet_countryC = new string[] {""} ;
         T001F2_n820CarDet_countryC = new bool[] {false} ;
         T001F2_A821CarDet_zip = new string[] {""} ;
         T001F2_n821CarDet_zip = new bool[] {false} ;
         T001F2_A822CarDet_city = new string[] {""} ;
         T001F2_n822CarDet_city = new bool[] {false} ;
         T001F2_A823CarDet_street = new string[] {""} ;
         T001F2_n823CarDet_street = new bool[] {false} ;
         T001F2_A824CarDet_phone = new string[] {""} ;
         T001F2_n824CarDet_phone = new bool[] {false} ;
         T001F2_A825CarDet_phoneCompany = new string[] {""} ;
         T001F2_n825CarDet_phoneCompany = new bool[] {false} ;
         T001F2_A826CarDet_phoneMobile = new string[] {""} ;
         T001F2_n826CarDet_phoneMobile = new bool[] {false} ;
         T001F2_A827CarDet_nameAffix = new string[] {""} ;
         T001F2_n827CarDet_nameAffix = new bool[] {false} ;
         T001F2_A828CarDet_email = new string[] {""} ;
         T001F2_n828CarDet_email = new bool[] {false} ;
         T001F2_A829CarDet_type = new string[] {""} ;
         T001F2_n829CarDet_type = new bool[] {false} ;
         T001F2_A830CarDet_invoiceDate = new string[] {""} ;
         T001F2_n830CarDet_invoiceDate = new bool[] {false} ;
         T001F2_A831CarDet_crossOrderType = new string[] {""} ;
         T001F2_n831CarDet_crossOrderType = new bool[] {false} ;
         T001F2_A834CarDet_customerEventId = new string[] {""} ;
         T001F2_n834CarDet_customerEventId = new bool[] {false} ;
         T001F2_A902CarDet_Envio = new string[] {""} ;
         T001F2_n902CarDet_Envio = new bool[] {false} ;
         T001F2_A903CarDet_Respuesta = new string[] {""} ;
         T001F2_n903CarDet_Respuesta = new bool[] {false} ;
         T001F2_A915CarDet_Connected = new bool[] {false} ;
         T001F2_n915CarDet_Connected = new bool[] {false} ;
         // T001F30 sits at position 25 of the provider array, right after the second run of three
         // empty groups.
         T001F30_A5tbCountry = new string[] {""} ;
         T001F30_A839CarFolio = new long[1] ;
         T001F30_A801CarDet_vin = new string[] {""} ;
         // The detail grid row here and the column object below are single objects held in fields,
         // created fresh on each call alongside the container made earlier.
         Gridcargacaradvisor_detalleRow = new GXWebRow();
         subGridcargacaradvisor_detalle_Linesclass = "";
         ROClassString = "";
         // sDynURL, FormProcess and bodyStyle start empty; nothing else in this method assigns
         // them.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Gridcargacaradvisor_detalleColumn = new GXWebColumn();
         // T001F31 and T001F32 are the last two groups in the provider array, at positions 26 and
         // 27.
         T001F31_A5tbCountry = new string[] {""} ;
         // The ZZ fields are a third copy of nine header values: country, file name, user code,
         // upload and send date and time, and JSON sent and response. All start at the same empty
         // or MinValue defaults as their A and Z partners. Unlike Z5tbCountry, ZZ5tbCountry is not
         // changed to CL at the end, so it stays empty.
         ZZ5tbCountry = "";
         ZZ840CarFileName = "";
         ZZ36UsrCod = "";
         ZZ841CarFechaUpload = DateTime.MinValue;
         ZZ842CarHoraUpload = "";
         ZZ843CarFechaSend = DateTime.MinValue;
         ZZ844CarHoraSend = "";
         ZZ868CarJsonEnviado = "";
         ZZ869CarJsonRespuesta = "";
         T001F32_A5tbCountry = new string[] {""} ;
         // The provider receives the cargacaradvisor__default helper and 27 inner arrays, one per
         // result group. Groups are identified by position, not by name: the first holds the
         // T001F2 buffers and the last the T001F32 buffers. Positions 15 to 17 and 22 to 24 are
         // empty arrays that keep the later groups at their positions. The inner arrays copy the
         // references held in the fields at this moment, so assigning a new array to one of those
         // fields afterwards would not reach the provider. That is why every buffer is allocated
         // before this call.
         pr_default = new DataStoreProvider(context, new cargacaradvisor__default(),
            new Object[][] {
                new Object[] {
               T001F2_A5tbCountry, T001F2_A839CarFolio, T001F2_A801CarDet_vin, T001F2_A865CarDet_Estado, T001F2_n865CarDet_Estado, T001F2_A835CarDet_eMobility, T001F2_n835CarDet_eMobility, T001F2_A833CarDet_iacs, T001F2_n833CarDet_iacs, T001F2_A832CarDet_annualService,
               T001F2_n832CarDet_annualService, T001F2_A802CarDet_modelcode, T001F2_n802CarDet_modelcode, T001F2_A803CarDet_brand, T001F2_n803CarDet_brand, T001F2_A804CarDet_modelvariant, T001F2_n804CarDet_modelvariant, T001F2_A805CarDet_deliveryDate, T001F2_n805CarDet_deliveryDate, T001F2_A806CarDet_registrationDate,
               T001F2_n806CarDet_registrationDate, T001F2_A807CarDet_countryD, T001F2_n807CarDet_countryD, T001F2_A808CarDet_dealerNr, T001F2_n808CarDet_dealerNr, T001F2_A864CarDet_AGENT, T001F2_n864CarDet_AGENT, T001F2_A809CarDet_kdbId, T001F2_n809CarDet_kdbId, T001F2_A810CarDet_vkId,
               T001F2_n810CarDet_vkId, T001F2_A811CarDet_employeeFirstName, T001F2_n811CarDet_employeeFirstName, T001F2_A812CarDet_employeeLastName, T001F2_n812CarDet_employeeLastName, T001F2_A913CarDet_cupraspecialist, T001F2_n913CarDet_cupraspecialist, T001F2_A813CarDet_dealerReportNr, T001F2_n813CarDet_dealerReportNr, T001F2_A814CarDet_customerId,
               T001F2_n814CarDet_customerId, T001F2_A815CarDet_gaId, T001F2_n815CarDet_gaId, T001F2_A816CarDet_salutation, T001F2_n816CarDet_salutation, T001F2_A817CarDet_academicTitle, T001F2_n817CarDet_academicTitle, T001F2_A818CarDet_firstName, T001F2_n818CarDet_firstName, T001F2_A819CarDet_lastName,
               T001F2_n819CarDet_lastName, T001F2_A820CarDet_countryC, T001F2_n820CarDet_countryC, T001F2_A821CarDet_zip, T001F2_n821CarDet_zip, T001F2_A822CarDet_city, T001F2_n822CarDet_city, T001F2_A823CarDet_street, T001F2_n823CarDet_street, T001F2_A824CarDet_phone,
               T001F2_n824CarDet_phone, T001F2_A825CarDet_phoneCompany, T001F2_n825CarDet_phoneCompany, T001F2_A826CarDet_phoneMobile, T001F2_n826CarDet_phoneMobile, T001F2_A827CarDet_nameAffix, T001F2_n827CarDet_nameAffix, T001F2_A828CarDet_email, T001F2_n828CarDet_email, T001F2_A829CarDet_type,
               T001F2_n829CarDet_type, T001F2_A830CarDet_invoiceDate, T001F2_n830CarDet_invoiceDate, T001F2_A831CarDet_crossOrderType, T001F2_n831CarDet_crossOrderType, T001F2_A834CarDet_customerEventId, T001F2_n834CarDet_customerEventId, T001F2_A902CarDet_Envio, T001F2_n902CarDet_Envio, T001F2_A903CarDet_Respuesta,
               T001F2_n903CarDet_Respuesta, T001F2_A915CarDet_Connected, T001F2_n915CarDet_Connected
               }
               , new Object[] {
               T001F3_A5tbCountry, T001F3_A839CarFolio, T001F3_A801CarDet_vin, T001F3_A865CarDet_Estado, T001F3_n865CarDet_Estado, T001F3_A835CarDet_eMobility, T001F3_n835CarDet_eMobility, T001F3_A833CarDet_iacs, T001F3_n833CarDet_iacs, T001F3_A832CarDet_annualService,
               T001F3_n832CarDet_annualService, T001F3_A802CarDet_modelcode, T001F3_n802CarDet_modelcode, T001F3_A803CarDet_brand, T001F3_n803CarDet_brand, T001F3_A804CarDet_modelvariant, T001F3_n804CarDet_modelvariant, T001F3_A805CarDet_deliveryDate, T001F3_n805CarDet_deliveryDate, T001F3_A806CarDet_registrationDate,
               T001F3_n806CarDet_registrationDate, T001F3_A807CarDet_countryD, T001F3_n807CarDet_countryD, T001F3_A808CarDet_dealerNr, T001F3_n808CarDet_dealerNr, T001F3_A864CarDet_AGENT, T001F3_n864CarDet_AGENT, T001F3_A809CarDet_kdbId, T001F3_n809CarDet_kdbId, T001F3_A810CarDet_vkId,
               T001F3_n810CarDet_vkId, T001F3_A811CarDet_employeeFirstName, T001F3_n811CarDet_employeeFirstName, T001F3_A812CarDet_employeeLastName, T001F3_n812CarDet_employeeLastName, T001F3_A913CarDet_cupraspecialist, T001F3_n913CarDet_cupraspecialist, T001F3_A813CarDet_dealerReportNr, T001F3_n813CarDet_dealerReportNr, T001F3_A814CarDet_customerId,
               T001F3_n814CarDet_customerId, T001F3_A815CarDet_gaId, T001F3_n815CarDet_gaId, T001F3_A816CarDet_salutation, T001F3_n816CarDet_salutation, T001F3_A817CarDet_academicTitle, T001F3_n817CarDet_academicTitle, T001F3_A818CarDet_firstName, T001F3_n818CarDet_firstName, T001F3_A819CarDet_lastName,
               T001F3_n819CarDet_lastName, T001F3_A820CarDet_countryC, T001F3_n820CarDet_countryC, T001F3_A821CarDet_zip, T001F3_n821CarDet_zip, T001F3_A822CarDet_city, T001F3_n822CarDet_city, T001F3_A823CarDet_street, T001F3_n823CarDet_street, T001F3_A824CarDet_phone,
               T001F3_n824CarDet_phone, T001F3_A825CarDet_phoneCompany, T001F3_n825CarDet_phoneCompany, T001F3_A826CarDet_phoneMobile, T001F3_n826CarDet_phoneMobile, T001F3_A827CarDet_nameAffix, T001F3_n827CarDet_nameAffix, T001F3_A828CarDet_email, T001F3_n828CarDet_email, T001F3_A829CarDet_type,
               T001F3_n829CarDet_type, T001F3_A830CarDet_invoiceDate, T001F3_n830CarDet_invoiceDate, T001F3_A831CarDet_crossOrderType, T001F3_n831CarDet_crossOrderType, T001F3_A834CarDet_customerEventId, T001F3_n834CarDet_customerEventId, T001F3_A902CarDet_Envio, T001F3_n902CarDet_Envio, T001F3_A903CarDet_Respuesta,
               T001F3_n903CarDet_Respuesta, T001F3_A915CarDet_Connected, T001F3_n915CarDet_Connected
               }
               , new Object[] {
               T001F4_A839CarFolio, T001F4_A840CarFileName, T001F4_A841CarFechaUpload, T001F4_n841CarFechaUpload, T001F4_A842CarHoraUpload, T001F4_n842CarHoraUpload, T001F4_A843CarFechaSend, T001F4_n843CarFechaSend, T001F4_A844CarHoraSend, T001F4_n844CarHoraSend,
               T001F4_A838CarEstado, T001F4_n838CarEstado, T001F4_A868CarJsonEnviado, T001F4_n868CarJsonEnviado, T001F4_A869CarJsonRespuesta, T001F4_n869CarJsonRespuesta, T001F4_A5tbCountry, T001F4_A36UsrCod, T001F4_n36UsrCod
               }
               , new Object[] {
               T001F5_A839CarFolio, T001F5_A840CarFileName, T001F5_A841CarFechaUpload, T001F5_n841CarFechaUpload, T001F5_A842CarHoraUpload, T001F5_n842CarHoraUpload, T001F5_A843CarFechaSend, T001F5_n843CarFechaSend, T001F5_A844CarHoraSend, T001F5_n844CarHoraSend,
               T001F5_A838CarEstado, T001F5_n838CarEstado, T001F5_A868CarJsonEnviado, T001F5_n868CarJsonEnviado, T001F5_A869CarJsonRespuesta, T001F5_n869CarJsonRespuesta, T001F5_A5tbCountry, T001F5_A36UsrCod, T001F5_n36UsrCod
               }
               , new Object[] {
               T001F6_A5tbCountry
               }
               , new Object[] {
               T001F7_A5tbCountry
               }
               , new Object[] {
               T001F9_A894CarSuma, T001F9_n894CarSuma
               }
               , new Object[] {
               T001F11_A839CarFolio, T001F11_A840CarFileName, T001F11_A841CarFechaUpload, T001F11_n841CarFechaUpload, T001F11_A842CarHoraUpload, T001F11_n842CarHoraUpload, T001F11_A843CarFechaSend, T001F11_n843CarFechaSend, T001F11_A844CarHoraSend, T001F11_n844CarHoraSend,
               T001F11_A838CarEstado, T001F11_n838CarEstado, T001F11_A868CarJsonEnviado, T001F11_n868CarJsonEnviado, T001F11_A869CarJsonRespuesta, T001F11_n869CarJsonRespuesta, T001F11_A5tbCountry, T001F11_A36UsrCod, T001F11_n36UsrCod, T001F11_A894CarSuma,
               T001F11_n894CarSuma
               }
               , new Object[] {
               T001F12_A5tbCountry
               }
               , new Object[] {
               T001F13_A5tbCountry
               }
               , new Object[] {
               T001F15_A894CarSuma, T001F15_n894CarSuma
               }
               , new Object[] {
               T001F16_A5tbCountry, T001F16_A839CarFolio
               }
               , new Object[] {
               T001F17_A5tbCountry, T001F17_A839CarFolio
               }
               , new Object[] {
               T001F18_A5tbCountry, T001F18_A839CarFolio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001F23_A894CarSuma, T001F23_n894CarSuma
               }
               , new Object[] {
               T001F24_A5tbCountry, T001F24_A839CarFolio
               }
               , new Object[] {
               T001F25_A5tbCountry, T001F25_A839CarFolio, T001F25_A801CarDet_vin, T001F25_A865CarDet_Estado, T001F25_n865CarDet_Estado, T001F25_A835CarDet_eMobility, T001F25_n835CarDet_eMobility, T001F25_A833CarDet_iacs, T001F25_n833CarDet_iacs, T001F25_A832CarDet_annualService,
               T001F25_n832CarDet_annualService, T001F25_A802CarDet_modelcode, T001F25_n802CarDet_modelcode, T001F25_A803CarDet_brand, T001F25_n803CarDet_brand, T001F25_A804CarDet_modelvariant, T001F25_n804CarDet_modelvariant, T001F25_A805CarDet_deliveryDate, T001F25_n805CarDet_deliveryDate, T001F25_A806CarDet_registrationDate,
               T001F25_n806CarDet_registrationDate, T001F25_A807CarDet_countryD, T001F25_n807CarDet_countryD, T001F25_A808CarDet_dealerNr, T001F25_n808CarDet_dealerNr, T001F25_A864CarDet_AGENT, T001F25_n864CarDet_AGENT, T001F25_A809CarDet_kdbId, T001F25_n809CarDet_kdbId, T001F25_A810CarDet_vkId,
               T001F25_n810CarDet_vkId, T001F25_A811CarDet_employeeFirstName, T001F25_n811CarDet_employeeFirstName, T001F25_A812CarDet_employeeLastName, T001F25_n812CarDet_employeeLastName, T001F25_A913CarDet_cupraspecialist, T001F25_n913CarDet_cupraspecialist, T001F25_A813CarDet_dealerReportNr, T001F25_n813CarDet_dealerReportNr, T001F25_A814CarDet_customerId,
               T001F25_n814CarDet_customerId, T001F25_A815CarDet_gaId, T001F25_n815CarDet_gaId, T001F25_A816CarDet_salutation, T001F25_n816CarDet_salutation, T001F25_A817CarDet_academicTitle, T001F25_n817CarDet_academicTitle, T001F25_A818CarDet_firstName, T001F25_n818CarDet_firstName, T001F25_A819CarDet_lastName,
               T001F25_n819CarDet_lastName, T001F25_A820CarDet_countryC, T001F25_n820CarDet_countryC, T001F25_A821CarDet_zip, T001F25_n821CarDet_zip, T001F25_A822CarDet_city, T001F25_n822CarDet_city, T001F25_A823CarDet_street, T001F25_n823CarDet_street, T001F25_A824CarDet_phone,
               T001F25_n824CarDet_phone, T001F25_A825CarDet_phoneCompany, T001F25_n825CarDet_phoneCompany, T001F25_A826CarDet_phoneMobile, T001F25_n826CarDet_phoneMobile, T001F25_A827CarDet_nameAffix, T001F25_n827CarDet_nameAffix, T001F25_A828CarDet_email, T001F25_n828CarDet_email, T001F25_A829CarDet_type,
               T001F25_n829CarDet_type, T001F25_A830CarDet_invoiceDate, T001F25_n830CarDet_invoiceDate, T001F25_A831CarDet_crossOrderType, T001F25_n831CarDet_crossOrderType, T001F25_A834CarDet_customerEventId, T001F25_n834CarDet_customerEventId, T001F25_A902CarDet_Envio, T001F25_n902CarDet_Envio, T001F25_A903CarDet_Respuesta,
               T001F25_n903CarDet_Respuesta, T001F25_A915CarDet_Connected, T001F25_n915CarDet_Connected
               }
               , new Object[] {
               T001F26_A5tbCountry, T001F26_A839CarFolio, T001F26_A801CarDet_vin
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001F30_A5tbCountry, T001F30_A839CarFolio, T001F30_A801CarDet_vin
               }
               , new Object[] {
               T001F31_A5tbCountry
               }
               , new Object[] {
               T001F32_A5tbCountry
               }
            }
         );
         // The four non-string detail columns each have a Z, an A and an i value that share one n
         // flag. All are set here, after the provider is built. For CarDet_Estado, Z865, A865 and
         // i865 all become 0, and n865CarDet_Estado ends false.
         Z865CarDet_Estado = 0;
         n865CarDet_Estado = false;
         A865CarDet_Estado = 0;
         n865CarDet_Estado = false;
         // i865CarDet_Estado gets the same 0 as the Z and A values, so all three agree when
         // initialize returns.
         i865CarDet_Estado = 0;
         n865CarDet_Estado = false;
         // eMobility, iacs and annualService follow the same pattern with false. Each ends with
         // its Z, A and i values false and its single n flag false.
         Z835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         A835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         i835CarDet_eMobility = false;
         n835CarDet_eMobility = false;
         Z833CarDet_iacs = false;
         n833CarDet_iacs = false;
         A833CarDet_iacs = false;
         n833CarDet_iacs = false;
         i833CarDet_iacs = false;
         n833CarDet_iacs = false;
         Z832CarDet_annualService = false;
         n832CarDet_annualService = false;
         A832CarDet_annualService = false;
         n832CarDet_annualService = false;
         i832CarDet_annualService = false;
         n832CarDet_annualService = false;
         // Country is set to CL as the final step for both the Z and A fields, overriding the
         // empty strings assigned at the start; since both hold CL, the pair compares equal. No
         // country result buffer is changed, and neither is ZZ5tbCountry, so those all remain
         // empty.
         Z5tbCountry = "CL";
         A5tbCountry = "CL";
      }
   }
}
