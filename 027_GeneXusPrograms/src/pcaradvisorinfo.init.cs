/*
 * Prepares a pcaradvisorinfo procedure instance before it runs by putting every field into a known
 * starting state: text becomes an empty string, numbers zero, dates DateTime.MinValue, and objects
 * fresh instances. The many P0020… arrays are one-element fetch buffers, most paired with an
 * n-prefixed bool flag. They are handed in groups to the pr_default data-store provider, which
 * fills them as rows are read. Structured JSON objects, a mail message and recipient, an HTTP
 * client and the web session are also created here. The current time and date are captured last,
 * after all three providers exist.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Resources;
using GeneXus.Mail;
using System.Web.Security;
using System.Xml.Serialization;

using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class pcaradvisorinfo : GXProcedure {
      /// <summary>
      /// Overrides the GXProcedure hook that builds the instance's state. It has to run before any
      /// cursor on pr_default is opened, since the provider only exists once this method builds it
      /// from the buffers allocated first. A second call would replace every buffer, object and
      /// provider with new ones, discarding whatever values were held before.
      /// </summary>
      public override void initialize( )
      {
         // Text working variables start as empty strings rather than null, so any concatenation,
         // trim or comparison made on them meets a defined value from the start.
         AV83mensaje = "";
         // A new GxDataStore object is assigned to AV55DBconn. Nothing in this method opens it or
         // links it to the three DataStoreProvider instances created near the end.
         AV55DBconn = new GeneXus.Data.ADO.GxDataStore();
         AV56server = "";
         AV94Correo = "";
         AV134Op = "";
         AV87sql = "";
         // cmdBuffer is reset with the other text fields; this method does not otherwise use it.
         cmdBuffer = "";
         // Buffers for the first group registered with pr_default. The two leading short columns
         // have no null flag. Each later column is followed by an n-prefixed bool array, the
         // GeneXus null indicator, which lets a database null be told apart from an empty string
         // or zero once a row is fetched.
         P00202_A755ParWSCarID = new short[1] ;
         P00202_A29ParCodigo = new short[1] ;
         P00202_A5tbCountry = new string[] {""} ;
         P00202_n5tbCountry = new bool[] {false} ;
         // Each string buffer is created as {""} rather than new string[1], so its single slot
         // holds an empty string instead of null before the first fetch writes into it.
         P00202_A746ParWSCarAdRuta = new string[] {""} ;
         P00202_n746ParWSCarAdRuta = new bool[] {false} ;
         P00202_A748ParWSCarAdArchivo = new string[] {""} ;
         P00202_n748ParWSCarAdArchivo = new bool[] {false} ;
         P00202_A749ParWSCarAdHost = new string[] {""} ;
         P00202_n749ParWSCarAdHost = new bool[] {false} ;
         P00202_A750ParWSCarAdBaseUrl = new string[] {""} ;
         P00202_n750ParWSCarAdBaseUrl = new bool[] {false} ;
         // Numeric buffers such as new short[1] and new int[1] need no explicit fill, because C#
         // already sets their slot to 0. Only the string and DateTime arrays need an initializer
         // to avoid null or to pin a value.
         P00202_A751ParWSCarAdSecure = new short[1] ;
         P00202_n751ParWSCarAdSecure = new bool[] {false} ;
         P00202_A752ParWSCarAdPort = new int[1] ;
         P00202_n752ParWSCarAdPort = new bool[] {false} ;
         P00202_A754ParWSCarAdVia = new string[] {""} ;
         P00202_n754ParWSCarAdVia = new bool[] {false} ;
         P00202_A756ParWSCarExecute = new string[] {""} ;
         P00202_n756ParWSCarExecute = new bool[] {false} ;
         // The token, user and password columns are treated like every other text column here:
         // each gets an empty one-slot buffer and a false null flag until a fetch replaces them.
         P00202_A757ParWSCarAdToken = new string[] {""} ;
         P00202_n757ParWSCarAdToken = new bool[] {false} ;
         P00202_A798ParWSCarAdUser = new string[] {""} ;
         P00202_n798ParWSCarAdUser = new bool[] {false} ;
         P00202_A799ParWSCarAdPassword = new string[] {""} ;
         P00202_n799ParWSCarAdPassword = new bool[] {false} ;
         P00202_A895ParWSCarAdTime = new short[1] ;
         P00202_n895ParWSCarAdTime = new bool[] {false} ;
         // The A-prefixed scalars are single-value fields named after the columns, kept apart from
         // the arrays above. Resetting them to empty strings means none of them is null.
         A5tbCountry = "";
         A746ParWSCarAdRuta = "";
         A748ParWSCarAdArchivo = "";
         A749ParWSCarAdHost = "";
         A750ParWSCarAdBaseUrl = "";
         A754ParWSCarAdVia = "";
         A756ParWSCarExecute = "";
         A757ParWSCarAdToken = "";
         A798ParWSCarAdUser = "";
         A799ParWSCarAdPassword = "";
         // The AV-prefixed fields carry the same column suffixes as the A-prefixed ones but are
         // separate variables. Each is reset on its own, and clearing one does not clear the
         // other.
         AV23ParWSCarAdRuta = "";
         AV25ParWSCarAdArchivo = "";
         AV58ParWSCarAdHost = "";
         AV59ParWSCarAdBaseUrl = "";
         AV70ParWSCarAdVia = "";
         AV63ParWSCarExecute = "";
         AV62ParWSCarAdToken = "";
         AV71ParWSCarAdUser = "";
         AV72ParWSCarAdPassword = "";
         // Buffers for the second pr_default group. It repeats the identifier, code, country,
         // route and file columns of the first group but adds a short ParWSCarAdDias column with
         // its own flag. It has no host, URL, port or credential columns.
         P00203_A755ParWSCarID = new short[1] ;
         P00203_A29ParCodigo = new short[1] ;
         P00203_A5tbCountry = new string[] {""} ;
         P00203_n5tbCountry = new bool[] {false} ;
         P00203_A746ParWSCarAdRuta = new string[] {""} ;
         P00203_n746ParWSCarAdRuta = new bool[] {false} ;
         P00203_A747ParWSCarAdDias = new short[1] ;
         P00203_n747ParWSCarAdDias = new bool[] {false} ;
         P00203_A748ParWSCarAdArchivo = new string[] {""} ;
         P00203_n748ParWSCarAdArchivo = new bool[] {false} ;
         // DateTime.MinValue serves as the empty date. Gx_date holds it only briefly: the end of
         // this method replaces it with today's date taken from the context.
         AV11Acta_Fecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         // Buffers for the group of MarcasCarAdvisor columns. A743MarcasCarAdvisor_id is the only
         // column in the group without a null flag, while the reporte, Homologa and short Dias
         // columns each have one.
         P00206_A5tbCountry = new string[] {""} ;
         P00206_n5tbCountry = new bool[] {false} ;
         P00206_A744MarcasCarAdvisor_reporte = new string[] {""} ;
         P00206_n744MarcasCarAdvisor_reporte = new bool[] {false} ;
         P00206_A876MarcasCarAdvisor_Homologa = new string[] {""} ;
         P00206_n876MarcasCarAdvisor_Homologa = new bool[] {false} ;
         P00206_A743MarcasCarAdvisor_id = new string[] {""} ;
         P00206_A866MarcasCarAdvisor_Dias = new short[1] ;
         P00206_n866MarcasCarAdvisor_Dias = new bool[] {false} ;
         A744MarcasCarAdvisor_reporte = "";
         A876MarcasCarAdvisor_Homologa = "";
         A743MarcasCarAdvisor_id = "";
         // W5tbCountry is reset alongside the MarcasCarAdvisor fields; apart from this reset, the
         // method gives it no role.
         W5tbCountry = "";
         AV118MarcasCarAdvisor_Homologa = "";
         AV21MarcasCarAdvisor_id = "";
         AV38fecha = DateTime.MinValue;
         // The cast to DateTime has no effect on DateTime.MinValue; the field simply starts at the
         // empty date, like A687Acta_FechaReg and A375Acta_Fecha further down.
         A717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         A344Acta_TGT_FABFAB = "";
         // Buffers for the Acta group. Its inner array in the provider list has 45 entries, 23
         // value arrays and 22 flags: A18Acta_TGT_FGNR is the one column without a flag. The group
         // mixes string, int, short, long and DateTime columns.
         P00207_A18Acta_TGT_FGNR = new string[] {""} ;
         P00207_A346Acta_TGT_MODELL = new string[] {""} ;
         P00207_n346Acta_TGT_MODELL = new bool[] {false} ;
         P00207_A347Acta_TGT_MODBEZ = new string[] {""} ;
         P00207_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         P00207_A353Acta_TGT_HDL = new int[1] ;
         P00207_n353Acta_TGT_HDL = new bool[] {false} ;
         P00207_A354Acta_TGT_AGENT = new string[] {""} ;
         P00207_n354Acta_TGT_AGENT = new bool[] {false} ;
         P00207_A392Acta_RC13_IdCliente = new string[] {""} ;
         P00207_n392Acta_RC13_IdCliente = new bool[] {false} ;
         P00207_A400Acta_RC13_Tratamiento = new string[] {""} ;
         P00207_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P00207_A382Acta_AceptaNotificaciones = new short[1] ;
         P00207_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         P00207_A797Acta_Cupones_Reclamado = new short[1] ;
         P00207_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         // Acta_Folio is read into a long buffer and Acta_HDL into an int buffer. A maintainer
         // changing a column type must change both the array type here and the matching scalar
         // field, or the provider will be given an array of the wrong element type.
         P00207_A374Acta_Folio = new long[1] ;
         P00207_n374Acta_Folio = new bool[] {false} ;
         P00207_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P00207_n717Acta_ServerFecha = new bool[] {false} ;
         P00207_A344Acta_TGT_FABFAB = new string[] {""} ;
         P00207_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P00207_A5tbCountry = new string[] {""} ;
         P00207_n5tbCountry = new bool[] {false} ;
         P00207_A405Acta_RC13_Correo = new string[] {""} ;
         P00207_n405Acta_RC13_Correo = new bool[] {false} ;
         P00207_A669Acta_TGT_FZGART = new string[] {""} ;
         P00207_n669Acta_TGT_FZGART = new bool[] {false} ;
         P00207_A395Acta_RC13_Apellidos = new string[] {""} ;
         P00207_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P00207_A394Acta_RC13_Nombres = new string[] {""} ;
         P00207_n394Acta_RC13_Nombres = new bool[] {false} ;
         P00207_A396Acta_RC13_Direccion = new string[] {""} ;
         P00207_n396Acta_RC13_Direccion = new bool[] {false} ;
         P00207_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         P00207_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         P00207_A403Acta_RC13_Celular = new string[] {""} ;
         P00207_n403Acta_RC13_Celular = new bool[] {false} ;
         P00207_A404Acta_RC13_Telefono = new string[] {""} ;
         P00207_n404Acta_RC13_Telefono = new bool[] {false} ;
         P00207_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         P00207_n687Acta_FechaReg = new bool[] {false} ;
         P00207_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P00207_n375Acta_Fecha = new bool[] {false} ;
         // Scalar counterparts of the Acta buffers, reset to empty strings. The two DateTime
         // members among them are set to DateTime.MinValue a few lines below.
         A18Acta_TGT_FGNR = "";
         A346Acta_TGT_MODELL = "";
         A347Acta_TGT_MODBEZ = "";
         A354Acta_TGT_AGENT = "";
         A392Acta_RC13_IdCliente = "";
         A400Acta_RC13_Tratamiento = "";
         A405Acta_RC13_Correo = "";
         A669Acta_TGT_FZGART = "";
         A395Acta_RC13_Apellidos = "";
         A394Acta_RC13_Nombres = "";
         A396Acta_RC13_Direccion = "";
         A399Acta_RC13_ComunaNombre = "";
         A403Acta_RC13_Celular = "";
         A404Acta_RC13_Telefono = "";
         A687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         A375Acta_Fecha = (DateTime)(DateTime.MinValue);
         // Working copies of customer contact text start empty, the same as their A-prefixed
         // columns.
         AV108texto = "";
         AV107Acta_RC13_Correo = "";
         AV20TvCodigo = "";
         AV96AnoMes = "";
         AV97CarDet_customerId = "";
         Gx_msg = "";
         AV98CarDet_vin = "";
         // The structured-data objects are constructed with the procedure's context instead of
         // being left null. This lets their members be assigned directly, and each item object is
         // a separate instance from its parent container.
         AV36jsCar = new SdtJsCar(context);
         AV124jsCo = new SdtJsCO(context);
         AV37jsCarItem = new SdtJsCar_itemsItem(context);
         AV125jsCoItem = new SdtJsCO_dataItem(context);
         // Gx_time is a string field. It is cleared here and then filled at the end of the method
         // with the text returned by context.localUtil.Time().
         Gx_time = "";
         AV120delivery = "";
         AV122registration = "";
         AV89AgenteLocalId = "";
         AV130MarcaCodigo = "";
         AV115CarDet_type = "";
         AV91dealerReportNr = "";
         AV109Acta_RC13_Apellidos = "";
         AV110Acta_RC13_Nombres = "";
         AV111Acta_RC13_Direccion = "";
         AV112Acta_RC13_ComunaNombre = "";
         AV113Acta_RC13_Celular = "";
         AV114Acta_RC13_Telefono = "";
         AV95CarDet_invoiceDate = "";
         AV84CarDet_customerEventId = "";
         // Upload bookkeeping fields. The filename, user code and upload time are text, and the
         // upload date uses DateTime.MinValue as its empty value.
         A840CarFileName = "";
         A36UsrCod = "";
         A841CarFechaUpload = DateTime.MinValue;
         A842CarHoraUpload = "";
         // Gx_emsg starts empty, so an empty value means no error text has been recorded since
         // initialization.
         Gx_emsg = "";
         // CarDet scalar fields are all text here, including the delivery, registration and
         // invoice dates. Date handling therefore works on strings, not DateTime values.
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
         // AV67jscarjson holds JSON text as a plain string, separate from the structured objects
         // built above.
         AV67jscarjson = "";
         AV119TipoAccObjCod = "";
         // Buffers for a group over the TipoAcc columns. Only TipoAccObjUsuEst, UsrCod and
         // tbCountry get a flag; TipoAccObjCod and TipoAccCod are read without one.
         P002011_A44TipoAccObjUsuEst = new string[] {""} ;
         P002011_n44TipoAccObjUsuEst = new bool[] {false} ;
         P002011_A35TipoAccObjCod = new string[] {""} ;
         P002011_A36UsrCod = new string[] {""} ;
         P002011_n36UsrCod = new bool[] {false} ;
         P002011_A5tbCountry = new string[] {""} ;
         P002011_n5tbCountry = new bool[] {false} ;
         P002011_A34TipoAccCod = new string[] {""} ;
         A44TipoAccObjUsuEst = "";
         A35TipoAccObjCod = "";
         A34TipoAccCod = "";
         A844CarHoraSend = "";
         // Buffers for a group over the send columns. CarHoraSend is text and CarFechaSend a
         // DateTime, so send time and send date are stored in different types. CarFolio is a long
         // without a flag.
         P002012_A844CarHoraSend = new string[] {""} ;
         P002012_n844CarHoraSend = new bool[] {false} ;
         P002012_A839CarFolio = new long[1] ;
         P002012_A36UsrCod = new string[] {""} ;
         P002012_n36UsrCod = new bool[] {false} ;
         P002012_A5tbCountry = new string[] {""} ;
         P002012_n5tbCountry = new bool[] {false} ;
         P002012_A843CarFechaSend = new DateTime[] {DateTime.MinValue} ;
         P002012_n843CarFechaSend = new bool[] {false} ;
         A843CarFechaSend = DateTime.MinValue;
         // Buffers for the widest CarDet group. Besides the customer and vehicle columns it
         // carries CarDet_Envio and CarDet_Respuesta, which the similar group further down lacks.
         // The order of its columns also differs from that group: here CarDet_type follows
         // modelvariant.
         P002014_A865CarDet_Estado = new short[1] ;
         P002014_n865CarDet_Estado = new bool[] {false} ;
         P002014_A839CarFolio = new long[1] ;
         P002014_A36UsrCod = new string[] {""} ;
         P002014_n36UsrCod = new bool[] {false} ;
         P002014_A5tbCountry = new string[] {""} ;
         P002014_n5tbCountry = new bool[] {false} ;
         P002014_A801CarDet_vin = new string[] {""} ;
         P002014_A802CarDet_modelcode = new string[] {""} ;
         P002014_n802CarDet_modelcode = new bool[] {false} ;
         P002014_A803CarDet_brand = new string[] {""} ;
         P002014_n803CarDet_brand = new bool[] {false} ;
         P002014_A804CarDet_modelvariant = new string[] {""} ;
         P002014_n804CarDet_modelvariant = new bool[] {false} ;
         P002014_A829CarDet_type = new string[] {""} ;
         P002014_n829CarDet_type = new bool[] {false} ;
         P002014_A805CarDet_deliveryDate = new string[] {""} ;
         P002014_n805CarDet_deliveryDate = new bool[] {false} ;
         P002014_A806CarDet_registrationDate = new string[] {""} ;
         P002014_n806CarDet_registrationDate = new bool[] {false} ;
         // Boolean columns such as CarDet_Connected use bool arrays both for the value and for its
         // flag, and both start false. Only the A or n in the name tells the value apart from the
         // null indicator, so they are easy to swap by mistake.
         P002014_A915CarDet_Connected = new bool[] {false} ;
         P002014_n915CarDet_Connected = new bool[] {false} ;
         P002014_A807CarDet_countryD = new string[] {""} ;
         P002014_n807CarDet_countryD = new bool[] {false} ;
         P002014_A864CarDet_AGENT = new string[] {""} ;
         P002014_n864CarDet_AGENT = new bool[] {false} ;
         P002014_A809CarDet_kdbId = new string[] {""} ;
         P002014_n809CarDet_kdbId = new bool[] {false} ;
         P002014_A810CarDet_vkId = new string[] {""} ;
         P002014_n810CarDet_vkId = new bool[] {false} ;
         P002014_A811CarDet_employeeFirstName = new string[] {""} ;
         P002014_n811CarDet_employeeFirstName = new bool[] {false} ;
         P002014_A812CarDet_employeeLastName = new string[] {""} ;
         P002014_n812CarDet_employeeLastName = new bool[] {false} ;
         P002014_A913CarDet_cupraspecialist = new bool[] {false} ;
         P002014_n913CarDet_cupraspecialist = new bool[] {false} ;
         P002014_A813CarDet_dealerReportNr = new string[] {""} ;
         P002014_n813CarDet_dealerReportNr = new bool[] {false} ;
         P002014_A814CarDet_customerId = new string[] {""} ;
         P002014_n814CarDet_customerId = new bool[] {false} ;
         P002014_A815CarDet_gaId = new string[] {""} ;
         P002014_n815CarDet_gaId = new bool[] {false} ;
         P002014_A816CarDet_salutation = new string[] {""} ;
         P002014_n816CarDet_salutation = new bool[] {false} ;
         P002014_A817CarDet_academicTitle = new string[] {""} ;
         P002014_n817CarDet_academicTitle = new bool[] {false} ;
         P002014_A818CarDet_firstName = new string[] {""} ;
         P002014_n818CarDet_firstName = new bool[] {false} ;
         P002014_A819CarDet_lastName = new string[] {""} ;
         P002014_n819CarDet_lastName = new bool[] {false} ;
         P002014_A820CarDet_countryC = new string[] {""} ;
         P002014_n820CarDet_countryC = new bool[] {false} ;
         P002014_A821CarDet_zip = new string[] {""} ;
         P002014_n821CarDet_zip = new bool[] {false} ;
         P002014_A822CarDet_city = new string[] {""} ;
         P002014_n822CarDet_city = new bool[] {false} ;
         P002014_A823CarDet_street = new string[] {""} ;
         P002014_n823CarDet_street = new bool[] {false} ;
         P002014_A824CarDet_phone = new string[] {""} ;
         P002014_n824CarDet_phone = new bool[] {false} ;
         P002014_A825CarDet_phoneCompany = new string[] {""} ;
         P002014_n825CarDet_phoneCompany = new bool[] {false} ;
         P002014_A826CarDet_phoneMobile = new string[] {""} ;
         P002014_n826CarDet_phoneMobile = new bool[] {false} ;
         P002014_A827CarDet_nameAffix = new string[] {""} ;
         P002014_n827CarDet_nameAffix = new bool[] {false} ;
         P002014_A828CarDet_email = new string[] {""} ;
         P002014_n828CarDet_email = new bool[] {false} ;
         P002014_A830CarDet_invoiceDate = new string[] {""} ;
         P002014_n830CarDet_invoiceDate = new bool[] {false} ;
         P002014_A831CarDet_crossOrderType = new string[] {""} ;
         P002014_n831CarDet_crossOrderType = new bool[] {false} ;
         P002014_A832CarDet_annualService = new bool[] {false} ;
         P002014_n832CarDet_annualService = new bool[] {false} ;
         P002014_A833CarDet_iacs = new bool[] {false} ;
         P002014_n833CarDet_iacs = new bool[] {false} ;
         P002014_A834CarDet_customerEventId = new string[] {""} ;
         P002014_n834CarDet_customerEventId = new bool[] {false} ;
         P002014_A835CarDet_eMobility = new bool[] {false} ;
         P002014_n835CarDet_eMobility = new bool[] {false} ;
         P002014_A902CarDet_Envio = new string[] {""} ;
         P002014_n902CarDet_Envio = new bool[] {false} ;
         P002014_A903CarDet_Respuesta = new string[] {""} ;
         P002014_n903CarDet_Respuesta = new bool[] {false} ;
         // A903CarDet_Respuesta is the scalar for the response column that appears in several of
         // the groups below.
         A903CarDet_Respuesta = "";
         // A GXMailMessage and a GXMailRecipient are created once during initialization, so they
         // exist before any of the procedure's mail steps set their contents.
         AV76mailMsg = new GeneXus.Mail.GXMailMessage();
         // Although a numeric field already defaults to 0, AV128CarDet_Estado is set to 0
         // explicitly, which marks zero as its intended starting state.
         AV128CarDet_Estado = 0;
         AV127CarDet_Respuesta = "";
         // This MarcasCarAdvisor group repeats the earlier one and adds a short DiasAviso column
         // with its own flag.
         P002016_A5tbCountry = new string[] {""} ;
         P002016_n5tbCountry = new bool[] {false} ;
         P002016_A744MarcasCarAdvisor_reporte = new string[] {""} ;
         P002016_n744MarcasCarAdvisor_reporte = new bool[] {false} ;
         P002016_A876MarcasCarAdvisor_Homologa = new string[] {""} ;
         P002016_n876MarcasCarAdvisor_Homologa = new bool[] {false} ;
         P002016_A743MarcasCarAdvisor_id = new string[] {""} ;
         P002016_A866MarcasCarAdvisor_Dias = new short[1] ;
         P002016_n866MarcasCarAdvisor_Dias = new bool[] {false} ;
         P002016_A870MarcasCarAdvisor_DiasAviso = new short[1] ;
         P002016_n870MarcasCarAdvisor_DiasAviso = new bool[] {false} ;
         AV86nombre = "";
         AV8Filename = "";
         // The second Acta group matches the first and adds the int Acta_CEDT_HDL with a flag. Its
         // inner array therefore has 47 entries: 24 value arrays and 23 flags.
         P002017_A18Acta_TGT_FGNR = new string[] {""} ;
         P002017_A346Acta_TGT_MODELL = new string[] {""} ;
         P002017_n346Acta_TGT_MODELL = new bool[] {false} ;
         P002017_A347Acta_TGT_MODBEZ = new string[] {""} ;
         P002017_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         P002017_A353Acta_TGT_HDL = new int[1] ;
         P002017_n353Acta_TGT_HDL = new bool[] {false} ;
         P002017_A354Acta_TGT_AGENT = new string[] {""} ;
         P002017_n354Acta_TGT_AGENT = new bool[] {false} ;
         P002017_A392Acta_RC13_IdCliente = new string[] {""} ;
         P002017_n392Acta_RC13_IdCliente = new bool[] {false} ;
         P002017_A400Acta_RC13_Tratamiento = new string[] {""} ;
         P002017_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P002017_A382Acta_AceptaNotificaciones = new short[1] ;
         P002017_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         P002017_A797Acta_Cupones_Reclamado = new short[1] ;
         P002017_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         P002017_A374Acta_Folio = new long[1] ;
         P002017_n374Acta_Folio = new bool[] {false} ;
         P002017_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P002017_n717Acta_ServerFecha = new bool[] {false} ;
         P002017_A344Acta_TGT_FABFAB = new string[] {""} ;
         P002017_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P002017_A5tbCountry = new string[] {""} ;
         P002017_n5tbCountry = new bool[] {false} ;
         P002017_A405Acta_RC13_Correo = new string[] {""} ;
         P002017_n405Acta_RC13_Correo = new bool[] {false} ;
         P002017_A669Acta_TGT_FZGART = new string[] {""} ;
         P002017_n669Acta_TGT_FZGART = new bool[] {false} ;
         P002017_A395Acta_RC13_Apellidos = new string[] {""} ;
         P002017_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P002017_A394Acta_RC13_Nombres = new string[] {""} ;
         P002017_n394Acta_RC13_Nombres = new bool[] {false} ;
         P002017_A396Acta_RC13_Direccion = new string[] {""} ;
         P002017_n396Acta_RC13_Direccion = new bool[] {false} ;
         P002017_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         P002017_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         P002017_A403Acta_RC13_Celular = new string[] {""} ;
         P002017_n403Acta_RC13_Celular = new bool[] {false} ;
         P002017_A404Acta_RC13_Telefono = new string[] {""} ;
         P002017_n404Acta_RC13_Telefono = new bool[] {false} ;
         P002017_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         P002017_n687Acta_FechaReg = new bool[] {false} ;
         P002017_A357Acta_CEDT_HDL = new int[1] ;
         P002017_n357Acta_CEDT_HDL = new bool[] {false} ;
         P002017_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P002017_n375Acta_Fecha = new bool[] {false} ;
         // The HTML body text and the mail recipient start empty and new, separate from the
         // message object created earlier.
         AV75HTMLText = "";
         AV100mailRecipient = new GeneXus.Mail.GXMailRecipient();
         // The session comes from the procedure's context at initialization time. It belongs to
         // whatever request that context represents when this method runs.
         AV40WebSession = context.GetSession();
         AV102ErrorE = "";
         AV103MensajeE = "";
         // This TipoAcc group has the same shape as the earlier one but its own arrays, so reading
         // one group does not overwrite values fetched by the other.
         P002021_A44TipoAccObjUsuEst = new string[] {""} ;
         P002021_n44TipoAccObjUsuEst = new bool[] {false} ;
         P002021_A35TipoAccObjCod = new string[] {""} ;
         P002021_A36UsrCod = new string[] {""} ;
         P002021_n36UsrCod = new bool[] {false} ;
         P002021_A5tbCountry = new string[] {""} ;
         P002021_n5tbCountry = new bool[] {false} ;
         P002021_A34TipoAccCod = new string[] {""} ;
         // This CarDet group omits Envio and Respuesta and places CarDet_type after CarDet_email.
         // Its inner array is still matched by position, so the order in the provider list has to
         // be kept exactly as written.
         P002022_A865CarDet_Estado = new short[1] ;
         P002022_n865CarDet_Estado = new bool[] {false} ;
         P002022_A839CarFolio = new long[1] ;
         P002022_A36UsrCod = new string[] {""} ;
         P002022_n36UsrCod = new bool[] {false} ;
         P002022_A5tbCountry = new string[] {""} ;
         P002022_n5tbCountry = new bool[] {false} ;
         P002022_A801CarDet_vin = new string[] {""} ;
         P002022_A802CarDet_modelcode = new string[] {""} ;
         P002022_n802CarDet_modelcode = new bool[] {false} ;
         P002022_A803CarDet_brand = new string[] {""} ;
         P002022_n803CarDet_brand = new bool[] {false} ;
         P002022_A804CarDet_modelvariant = new string[] {""} ;
         P002022_n804CarDet_modelvariant = new bool[] {false} ;
         P002022_A805CarDet_deliveryDate = new string[] {""} ;
         P002022_n805CarDet_deliveryDate = new bool[] {false} ;
         P002022_A806CarDet_registrationDate = new string[] {""} ;
         P002022_n806CarDet_registrationDate = new bool[] {false} ;
         P002022_A915CarDet_Connected = new bool[] {false} ;
         P002022_n915CarDet_Connected = new bool[] {false} ;
         P002022_A807CarDet_countryD = new string[] {""} ;
         P002022_n807CarDet_countryD = new bool[] {false} ;
         P002022_A864CarDet_AGENT = new string[] {""} ;
         P002022_n864CarDet_AGENT = new bool[] {false} ;
         P002022_A809CarDet_kdbId = new string[] {""} ;
         P002022_n809CarDet_kdbId = new bool[] {false} ;
         P002022_A810CarDet_vkId = new string[] {""} ;
         P002022_n810CarDet_vkId = new bool[] {false} ;
         P002022_A811CarDet_employeeFirstName = new string[] {""} ;
         P002022_n811CarDet_employeeFirstName = new bool[] {false} ;
         P002022_A812CarDet_employeeLastName = new string[] {""} ;
         P002022_n812CarDet_employeeLastName = new bool[] {false} ;
         P002022_A913CarDet_cupraspecialist = new bool[] {false} ;
         P002022_n913CarDet_cupraspecialist = new bool[] {false} ;
         P002022_A813CarDet_dealerReportNr = new string[] {""} ;
         P002022_n813CarDet_dealerReportNr = new bool[] {false} ;
         P002022_A814CarDet_customerId = new string[] {""} ;
         P002022_n814CarDet_customerId = new bool[] {false} ;
         P002022_A815CarDet_gaId = new string[] {""} ;
         P002022_n815CarDet_gaId = new bool[] {false} ;
         P002022_A816CarDet_salutation = new string[] {""} ;
         P002022_n816CarDet_salutation = new bool[] {false} ;
         P002022_A817CarDet_academicTitle = new string[] {""} ;
         P002022_n817CarDet_academicTitle = new bool[] {false} ;
         P002022_A818CarDet_firstName = new string[] {""} ;
         P002022_n818CarDet_firstName = new bool[] {false} ;
         P002022_A819CarDet_lastName = new string[] {""} ;
         P002022_n819CarDet_lastName = new bool[] {false} ;
         P002022_A820CarDet_countryC = new string[] {""} ;
         P002022_n820CarDet_countryC = new bool[] {false} ;
         P002022_A821CarDet_zip = new string[] {""} ;
         P002022_n821CarDet_zip = new bool[] {false} ;
         P002022_A822CarDet_city = new string[] {""} ;
         P002022_n822CarDet_city = new bool[] {false} ;
         P002022_A823CarDet_street = new string[] {""} ;
         P002022_n823CarDet_street = new bool[] {false} ;
         P002022_A824CarDet_phone = new string[] {""} ;
         P002022_n824CarDet_phone = new bool[] {false} ;
         P002022_A825CarDet_phoneCompany = new string[] {""} ;
         P002022_n825CarDet_phoneCompany = new bool[] {false} ;
         P002022_A826CarDet_phoneMobile = new string[] {""} ;
         P002022_n826CarDet_phoneMobile = new bool[] {false} ;
         P002022_A827CarDet_nameAffix = new string[] {""} ;
         P002022_n827CarDet_nameAffix = new bool[] {false} ;
         P002022_A828CarDet_email = new string[] {""} ;
         P002022_n828CarDet_email = new bool[] {false} ;
         P002022_A829CarDet_type = new string[] {""} ;
         P002022_n829CarDet_type = new bool[] {false} ;
         P002022_A830CarDet_invoiceDate = new string[] {""} ;
         P002022_n830CarDet_invoiceDate = new bool[] {false} ;
         P002022_A831CarDet_crossOrderType = new string[] {""} ;
         P002022_n831CarDet_crossOrderType = new bool[] {false} ;
         P002022_A832CarDet_annualService = new bool[] {false} ;
         P002022_n832CarDet_annualService = new bool[] {false} ;
         P002022_A833CarDet_iacs = new bool[] {false} ;
         P002022_n833CarDet_iacs = new bool[] {false} ;
         P002022_A834CarDet_customerEventId = new string[] {""} ;
         P002022_n834CarDet_customerEventId = new bool[] {false} ;
         P002022_A835CarDet_eMobility = new bool[] {false} ;
         P002022_n835CarDet_eMobility = new bool[] {false} ;
         // A small group that carries the response text together with the folio, country and VIN
         // columns, where only the response and country have flags.
         P002023_A903CarDet_Respuesta = new string[] {""} ;
         P002023_n903CarDet_Respuesta = new bool[] {false} ;
         P002023_A839CarFolio = new long[1] ;
         P002023_A5tbCountry = new string[] {""} ;
         P002023_n5tbCountry = new bool[] {false} ;
         P002023_A801CarDet_vin = new string[] {""} ;
         // The response and URL text start empty. The HTTP client is built with the procedure's
         // context, the same way the structured objects are.
         AV65response = "";
         AV85url = "";
         AV57HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         // From here, each group pairs CarFolio and tbCountry with stored JSON text. The groups
         // P002024, P002028 and P002032 read only CarJsonRespuesta, while P002026, P002030 and
         // P002034 read both CarJsonEnviado and CarJsonRespuesta.
         P002024_A839CarFolio = new long[1] ;
         P002024_A5tbCountry = new string[] {""} ;
         P002024_n5tbCountry = new bool[] {false} ;
         P002024_A869CarJsonRespuesta = new string[] {""} ;
         P002024_n869CarJsonRespuesta = new bool[] {false} ;
         A869CarJsonRespuesta = "";
         P002026_A839CarFolio = new long[1] ;
         P002026_A5tbCountry = new string[] {""} ;
         P002026_n5tbCountry = new bool[] {false} ;
         P002026_A868CarJsonEnviado = new string[] {""} ;
         P002026_n868CarJsonEnviado = new bool[] {false} ;
         P002026_A869CarJsonRespuesta = new string[] {""} ;
         P002026_n869CarJsonRespuesta = new bool[] {false} ;
         A868CarJsonEnviado = "";
         P002028_A839CarFolio = new long[1] ;
         P002028_A5tbCountry = new string[] {""} ;
         P002028_n5tbCountry = new bool[] {false} ;
         P002028_A869CarJsonRespuesta = new string[] {""} ;
         P002028_n869CarJsonRespuesta = new bool[] {false} ;
         // AV66REALM starts empty like the other text settings.
         AV66REALM = "";
         AV68jsCarResp = new SdtJsCarResp(context);
         // The typed collection is created with the item type name "JsCarOKItem" and the namespace
         // "ActaEntrega_WEB", the names the GeneXus collection type takes for its items. It starts
         // with no items.
         AV81jsCarOK = new GXBaseCollection<SdtJsCarOK_JsCarOKItem>( context, "JsCarOKItem", "ActaEntrega_WEB");
         P002030_A839CarFolio = new long[1] ;
         P002030_A5tbCountry = new string[] {""} ;
         P002030_n5tbCountry = new bool[] {false} ;
         P002030_A868CarJsonEnviado = new string[] {""} ;
         P002030_n868CarJsonEnviado = new bool[] {false} ;
         P002030_A869CarJsonRespuesta = new string[] {""} ;
         P002030_n869CarJsonRespuesta = new bool[] {false} ;
         P002032_A839CarFolio = new long[1] ;
         P002032_A5tbCountry = new string[] {""} ;
         P002032_n5tbCountry = new bool[] {false} ;
         P002032_A869CarJsonRespuesta = new string[] {""} ;
         P002032_n869CarJsonRespuesta = new bool[] {false} ;
         P002034_A839CarFolio = new long[1] ;
         P002034_A5tbCountry = new string[] {""} ;
         P002034_n5tbCountry = new bool[] {false} ;
         P002034_A868CarJsonEnviado = new string[] {""} ;
         P002034_n868CarJsonEnviado = new bool[] {false} ;
         P002034_A869CarJsonRespuesta = new string[] {""} ;
         P002034_n869CarJsonRespuesta = new bool[] {false} ;
         AV126Acta_TGT_FGNR = "";
         // Six groups from P002036 to P002046 share one shape: VIN, folio, country, a short
         // CarDet_Estado and the response text. Each group has its own arrays, so a fetch through
         // one group leaves the values held by the other five untouched.
         P002036_A801CarDet_vin = new string[] {""} ;
         P002036_A839CarFolio = new long[1] ;
         P002036_A5tbCountry = new string[] {""} ;
         P002036_n5tbCountry = new bool[] {false} ;
         P002036_A865CarDet_Estado = new short[1] ;
         P002036_n865CarDet_Estado = new bool[] {false} ;
         P002036_A903CarDet_Respuesta = new string[] {""} ;
         P002036_n903CarDet_Respuesta = new bool[] {false} ;
         P002038_A801CarDet_vin = new string[] {""} ;
         P002038_A839CarFolio = new long[1] ;
         P002038_A5tbCountry = new string[] {""} ;
         P002038_n5tbCountry = new bool[] {false} ;
         P002038_A865CarDet_Estado = new short[1] ;
         P002038_n865CarDet_Estado = new bool[] {false} ;
         P002038_A903CarDet_Respuesta = new string[] {""} ;
         P002038_n903CarDet_Respuesta = new bool[] {false} ;
         P002040_A801CarDet_vin = new string[] {""} ;
         P002040_A839CarFolio = new long[1] ;
         P002040_A5tbCountry = new string[] {""} ;
         P002040_n5tbCountry = new bool[] {false} ;
         P002040_A865CarDet_Estado = new short[1] ;
         P002040_n865CarDet_Estado = new bool[] {false} ;
         P002040_A903CarDet_Respuesta = new string[] {""} ;
         P002040_n903CarDet_Respuesta = new bool[] {false} ;
         P002042_A801CarDet_vin = new string[] {""} ;
         P002042_A839CarFolio = new long[1] ;
         P002042_A5tbCountry = new string[] {""} ;
         P002042_n5tbCountry = new bool[] {false} ;
         P002042_A865CarDet_Estado = new short[1] ;
         P002042_n865CarDet_Estado = new bool[] {false} ;
         P002042_A903CarDet_Respuesta = new string[] {""} ;
         P002042_n903CarDet_Respuesta = new bool[] {false} ;
         P002044_A801CarDet_vin = new string[] {""} ;
         P002044_A839CarFolio = new long[1] ;
         P002044_A5tbCountry = new string[] {""} ;
         P002044_n5tbCountry = new bool[] {false} ;
         P002044_A865CarDet_Estado = new short[1] ;
         P002044_n865CarDet_Estado = new bool[] {false} ;
         P002044_A903CarDet_Respuesta = new string[] {""} ;
         P002044_n903CarDet_Respuesta = new bool[] {false} ;
         P002046_A801CarDet_vin = new string[] {""} ;
         P002046_A839CarFolio = new long[1] ;
         P002046_A5tbCountry = new string[] {""} ;
         P002046_n5tbCountry = new bool[] {false} ;
         P002046_A865CarDet_Estado = new short[1] ;
         P002046_n865CarDet_Estado = new bool[] {false} ;
         P002046_A903CarDet_Respuesta = new string[] {""} ;
         P002046_n903CarDet_Respuesta = new bool[] {false} ;
         // Buffers for a group with TVCodigo, the bool CarAdvisor and the short TVEstado. TVCodigo
         // has no flag, and only CarAdvisor, TVEstado and tbCountry do.
         P002048_A668TVCodigo = new string[] {""} ;
         P002048_A740CarAdvisor = new bool[] {false} ;
         P002048_n740CarAdvisor = new bool[] {false} ;
         P002048_A674TVEstado = new short[1] ;
         P002048_n674TVEstado = new bool[] {false} ;
         P002048_A5tbCountry = new string[] {""} ;
         P002048_n5tbCountry = new bool[] {false} ;
         A668TVCodigo = "";
         // Buffers for the brand and agent group. MarcaCodigo, AgenteLocalId and the int
         // CODIGOAGENTE have no flags, while the two KVPS text columns do.
         P002049_A21MarcaCodigo = new string[] {""} ;
         P002049_A27AgenteLocalId = new string[] {""} ;
         P002049_A26CODIGOAGENTE = new int[1] ;
         P002049_A5tbCountry = new string[] {""} ;
         P002049_n5tbCountry = new bool[] {false} ;
         P002049_A907KVPSSales = new string[] {""} ;
         P002049_n907KVPSSales = new bool[] {false} ;
         P002049_A908KVPSService = new string[] {""} ;
         P002049_n908KVPSService = new bool[] {false} ;
         A21MarcaCodigo = "";
         A27AgenteLocalId = "";
         A907KVPSSales = "";
         A908KVPSService = "";
         // lV96AnoMes is a separate field from AV96AnoMes and is reset to an empty string
         // independently of it.
         lV96AnoMes = "";
         // The last pr_default group reads customer id, delivery date, VIN and folio. It occupies
         // the final slot of the provider list.
         P002050_A5tbCountry = new string[] {""} ;
         P002050_n5tbCountry = new bool[] {false} ;
         P002050_A814CarDet_customerId = new string[] {""} ;
         P002050_n814CarDet_customerId = new bool[] {false} ;
         P002050_A805CarDet_deliveryDate = new string[] {""} ;
         P002050_n805CarDet_deliveryDate = new bool[] {false} ;
         P002050_A801CarDet_vin = new string[] {""} ;
         P002050_A839CarFolio = new long[1] ;
         // The two conversion text fields start empty.
         AV104original = "";
         AV105ascii = "";
         // pr_finanzas and pr_sytavia are given an empty Object[][], so no fetch buffers are bound
         // to them in this method, unlike pr_default.
         pr_finanzas = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pcaradvisorinfo__finanzas(),new Object[][]{});
         pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pcaradvisorinfo__sytavia(),new Object[][]{});
         // pr_default receives 49 inner arrays, one per slot, and each group lands at its suffix
         // minus two. For example, P00202 sits at slot 0, P00206 at 4, P002014 at 12 and P002050
         // at 48. The empty Object[] entries fill the slots that have no output buffers, such as 2
         // and 3, so every later group keeps its position. Removing or reordering an entry would
         // shift all groups after it into the wrong slots.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new pcaradvisorinfo__default(),
            new Object[][] {
                new Object[] {
               P00202_A755ParWSCarID, P00202_A29ParCodigo, P00202_A5tbCountry, P00202_A746ParWSCarAdRuta, P00202_n746ParWSCarAdRuta, P00202_A748ParWSCarAdArchivo, P00202_n748ParWSCarAdArchivo, P00202_A749ParWSCarAdHost, P00202_n749ParWSCarAdHost, P00202_A750ParWSCarAdBaseUrl,
               P00202_n750ParWSCarAdBaseUrl, P00202_A751ParWSCarAdSecure, P00202_n751ParWSCarAdSecure, P00202_A752ParWSCarAdPort, P00202_n752ParWSCarAdPort, P00202_A754ParWSCarAdVia, P00202_n754ParWSCarAdVia, P00202_A756ParWSCarExecute, P00202_n756ParWSCarExecute, P00202_A757ParWSCarAdToken,
               P00202_n757ParWSCarAdToken, P00202_A798ParWSCarAdUser, P00202_n798ParWSCarAdUser, P00202_A799ParWSCarAdPassword, P00202_n799ParWSCarAdPassword, P00202_A895ParWSCarAdTime, P00202_n895ParWSCarAdTime
               }
               , new Object[] {
               P00203_A755ParWSCarID, P00203_A29ParCodigo, P00203_A5tbCountry, P00203_A746ParWSCarAdRuta, P00203_n746ParWSCarAdRuta, P00203_A747ParWSCarAdDias, P00203_n747ParWSCarAdDias, P00203_A748ParWSCarAdArchivo, P00203_n748ParWSCarAdArchivo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00206_A5tbCountry, P00206_A744MarcasCarAdvisor_reporte, P00206_n744MarcasCarAdvisor_reporte, P00206_A876MarcasCarAdvisor_Homologa, P00206_n876MarcasCarAdvisor_Homologa, P00206_A743MarcasCarAdvisor_id, P00206_A866MarcasCarAdvisor_Dias, P00206_n866MarcasCarAdvisor_Dias
               }
               , new Object[] {
               P00207_A18Acta_TGT_FGNR, P00207_A346Acta_TGT_MODELL, P00207_n346Acta_TGT_MODELL, P00207_A347Acta_TGT_MODBEZ, P00207_n347Acta_TGT_MODBEZ, P00207_A353Acta_TGT_HDL, P00207_n353Acta_TGT_HDL, P00207_A354Acta_TGT_AGENT, P00207_n354Acta_TGT_AGENT, P00207_A392Acta_RC13_IdCliente,
               P00207_n392Acta_RC13_IdCliente, P00207_A400Acta_RC13_Tratamiento, P00207_n400Acta_RC13_Tratamiento, P00207_A382Acta_AceptaNotificaciones, P00207_n382Acta_AceptaNotificaciones, P00207_A797Acta_Cupones_Reclamado, P00207_n797Acta_Cupones_Reclamado, P00207_A374Acta_Folio, P00207_n374Acta_Folio, P00207_A717Acta_ServerFecha,
               P00207_n717Acta_ServerFecha, P00207_A344Acta_TGT_FABFAB, P00207_n344Acta_TGT_FABFAB, P00207_A5tbCountry, P00207_n5tbCountry, P00207_A405Acta_RC13_Correo, P00207_n405Acta_RC13_Correo, P00207_A669Acta_TGT_FZGART, P00207_n669Acta_TGT_FZGART, P00207_A395Acta_RC13_Apellidos,
               P00207_n395Acta_RC13_Apellidos, P00207_A394Acta_RC13_Nombres, P00207_n394Acta_RC13_Nombres, P00207_A396Acta_RC13_Direccion, P00207_n396Acta_RC13_Direccion, P00207_A399Acta_RC13_ComunaNombre, P00207_n399Acta_RC13_ComunaNombre, P00207_A403Acta_RC13_Celular, P00207_n403Acta_RC13_Celular, P00207_A404Acta_RC13_Telefono,
               P00207_n404Acta_RC13_Telefono, P00207_A687Acta_FechaReg, P00207_n687Acta_FechaReg, P00207_A375Acta_Fecha, P00207_n375Acta_Fecha
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002011_A44TipoAccObjUsuEst, P002011_n44TipoAccObjUsuEst, P002011_A35TipoAccObjCod, P002011_A36UsrCod, P002011_A5tbCountry, P002011_A34TipoAccCod
               }
               , new Object[] {
               P002012_A844CarHoraSend, P002012_n844CarHoraSend, P002012_A839CarFolio, P002012_A36UsrCod, P002012_n36UsrCod, P002012_A5tbCountry, P002012_A843CarFechaSend, P002012_n843CarFechaSend
               }
               , new Object[] {
               }
               , new Object[] {
               P002014_A865CarDet_Estado, P002014_n865CarDet_Estado, P002014_A839CarFolio, P002014_A36UsrCod, P002014_n36UsrCod, P002014_A5tbCountry, P002014_A801CarDet_vin, P002014_A802CarDet_modelcode, P002014_n802CarDet_modelcode,
               P002014_A803CarDet_brand, P002014_n803CarDet_brand, P002014_A804CarDet_modelvariant, P002014_n804CarDet_modelvariant, P002014_A829CarDet_type, P002014_n829CarDet_type, P002014_A805CarDet_deliveryDate, P002014_n805CarDet_deliveryDate, P002014_A806CarDet_registrationDate, P002014_n806CarDet_registrationDate,
               P002014_A915CarDet_Connected, P002014_n915CarDet_Connected, P002014_A807CarDet_countryD, P002014_n807CarDet_countryD, P002014_A864CarDet_AGENT, P002014_n864CarDet_AGENT, P002014_A809CarDet_kdbId, P002014_n809CarDet_kdbId, P002014_A810CarDet_vkId, P002014_n810CarDet_vkId,
               P002014_A811CarDet_employeeFirstName, P002014_n811CarDet_employeeFirstName, P002014_A812CarDet_employeeLastName, P002014_n812CarDet_employeeLastName, P002014_A913CarDet_cupraspecialist, P002014_n913CarDet_cupraspecialist, P002014_A813CarDet_dealerReportNr, P002014_n813CarDet_dealerReportNr, P002014_A814CarDet_customerId, P002014_n814CarDet_customerId,
               P002014_A815CarDet_gaId, P002014_n815CarDet_gaId, P002014_A816CarDet_salutation, P002014_n816CarDet_salutation, P002014_A817CarDet_academicTitle, P002014_n817CarDet_academicTitle, P002014_A818CarDet_firstName, P002014_n818CarDet_firstName, P002014_A819CarDet_lastName, P002014_n819CarDet_lastName,
               P002014_A820CarDet_countryC, P002014_n820CarDet_countryC, P002014_A821CarDet_zip, P002014_n821CarDet_zip, P002014_A822CarDet_city, P002014_n822CarDet_city, P002014_A823CarDet_street, P002014_n823CarDet_street, P002014_A824CarDet_phone, P002014_n824CarDet_phone,
               P002014_A825CarDet_phoneCompany, P002014_n825CarDet_phoneCompany, P002014_A826CarDet_phoneMobile, P002014_n826CarDet_phoneMobile, P002014_A827CarDet_nameAffix, P002014_n827CarDet_nameAffix, P002014_A828CarDet_email, P002014_n828CarDet_email, P002014_A830CarDet_invoiceDate, P002014_n830CarDet_invoiceDate,
               P002014_A831CarDet_crossOrderType, P002014_n831CarDet_crossOrderType, P002014_A832CarDet_annualService, P002014_n832CarDet_annualService, P002014_A833CarDet_iacs, P002014_n833CarDet_iacs, P002014_A834CarDet_customerEventId, P002014_n834CarDet_customerEventId, P002014_A835CarDet_eMobility, P002014_n835CarDet_eMobility,
               P002014_A902CarDet_Envio, P002014_n902CarDet_Envio, P002014_A903CarDet_Respuesta, P002014_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002016_A5tbCountry, P002016_A744MarcasCarAdvisor_reporte, P002016_n744MarcasCarAdvisor_reporte, P002016_A876MarcasCarAdvisor_Homologa, P002016_n876MarcasCarAdvisor_Homologa, P002016_A743MarcasCarAdvisor_id, P002016_A866MarcasCarAdvisor_Dias, P002016_n866MarcasCarAdvisor_Dias, P002016_A870MarcasCarAdvisor_DiasAviso, P002016_n870MarcasCarAdvisor_DiasAviso
               }
               , new Object[] {
               P002017_A18Acta_TGT_FGNR, P002017_A346Acta_TGT_MODELL, P002017_n346Acta_TGT_MODELL, P002017_A347Acta_TGT_MODBEZ, P002017_n347Acta_TGT_MODBEZ, P002017_A353Acta_TGT_HDL, P002017_n353Acta_TGT_HDL, P002017_A354Acta_TGT_AGENT, P002017_n354Acta_TGT_AGENT, P002017_A392Acta_RC13_IdCliente,
               P002017_n392Acta_RC13_IdCliente, P002017_A400Acta_RC13_Tratamiento, P002017_n400Acta_RC13_Tratamiento, P002017_A382Acta_AceptaNotificaciones, P002017_n382Acta_AceptaNotificaciones, P002017_A797Acta_Cupones_Reclamado, P002017_n797Acta_Cupones_Reclamado, P002017_A374Acta_Folio, P002017_n374Acta_Folio, P002017_A717Acta_ServerFecha,
               P002017_n717Acta_ServerFecha, P002017_A344Acta_TGT_FABFAB, P002017_n344Acta_TGT_FABFAB, P002017_A5tbCountry, P002017_n5tbCountry, P002017_A405Acta_RC13_Correo, P002017_n405Acta_RC13_Correo, P002017_A669Acta_TGT_FZGART, P002017_n669Acta_TGT_FZGART, P002017_A395Acta_RC13_Apellidos,
               P002017_n395Acta_RC13_Apellidos, P002017_A394Acta_RC13_Nombres, P002017_n394Acta_RC13_Nombres, P002017_A396Acta_RC13_Direccion, P002017_n396Acta_RC13_Direccion, P002017_A399Acta_RC13_ComunaNombre, P002017_n399Acta_RC13_ComunaNombre, P002017_A403Acta_RC13_Celular, P002017_n403Acta_RC13_Celular, P002017_A404Acta_RC13_Telefono,
               P002017_n404Acta_RC13_Telefono, P002017_A687Acta_FechaReg, P002017_n687Acta_FechaReg, P002017_A357Acta_CEDT_HDL, P002017_n357Acta_CEDT_HDL, P002017_A375Acta_Fecha, P002017_n375Acta_Fecha
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002021_A44TipoAccObjUsuEst, P002021_n44TipoAccObjUsuEst, P002021_A35TipoAccObjCod, P002021_A36UsrCod, P002021_A5tbCountry, P002021_A34TipoAccCod
               }
               , new Object[] {
               P002022_A865CarDet_Estado, P002022_n865CarDet_Estado, P002022_A839CarFolio, P002022_A36UsrCod, P002022_n36UsrCod, P002022_A5tbCountry, P002022_A801CarDet_vin, P002022_A802CarDet_modelcode, P002022_n802CarDet_modelcode,
               P002022_A803CarDet_brand, P002022_n803CarDet_brand, P002022_A804CarDet_modelvariant, P002022_n804CarDet_modelvariant, P002022_A805CarDet_deliveryDate, P002022_n805CarDet_deliveryDate, P002022_A806CarDet_registrationDate, P002022_n806CarDet_registrationDate, P002022_A915CarDet_Connected, P002022_n915CarDet_Connected,
               P002022_A807CarDet_countryD, P002022_n807CarDet_countryD, P002022_A864CarDet_AGENT, P002022_n864CarDet_AGENT, P002022_A809CarDet_kdbId, P002022_n809CarDet_kdbId, P002022_A810CarDet_vkId, P002022_n810CarDet_vkId, P002022_A811CarDet_employeeFirstName, P002022_n811CarDet_employeeFirstName,
               P002022_A812CarDet_employeeLastName, P002022_n812CarDet_employeeLastName, P002022_A913CarDet_cupraspecialist, P002022_n913CarDet_cupraspecialist, P002022_A813CarDet_dealerReportNr, P002022_n813CarDet_dealerReportNr, P002022_A814CarDet_customerId, P002022_n814CarDet_customerId, P002022_A815CarDet_gaId, P002022_n815CarDet_gaId,
               P002022_A816CarDet_salutation, P002022_n816CarDet_salutation, P002022_A817CarDet_academicTitle, P002022_n817CarDet_academicTitle, P002022_A818CarDet_firstName, P002022_n818CarDet_firstName, P002022_A819CarDet_lastName, P002022_n819CarDet_lastName, P002022_A820CarDet_countryC, P002022_n820CarDet_countryC,
               P002022_A821CarDet_zip, P002022_n821CarDet_zip, P002022_A822CarDet_city, P002022_n822CarDet_city, P002022_A823CarDet_street, P002022_n823CarDet_street, P002022_A824CarDet_phone, P002022_n824CarDet_phone, P002022_A825CarDet_phoneCompany, P002022_n825CarDet_phoneCompany,
               P002022_A826CarDet_phoneMobile, P002022_n826CarDet_phoneMobile, P002022_A827CarDet_nameAffix, P002022_n827CarDet_nameAffix, P002022_A828CarDet_email, P002022_n828CarDet_email, P002022_A829CarDet_type, P002022_n829CarDet_type, P002022_A830CarDet_invoiceDate, P002022_n830CarDet_invoiceDate,
               P002022_A831CarDet_crossOrderType, P002022_n831CarDet_crossOrderType, P002022_A832CarDet_annualService, P002022_n832CarDet_annualService, P002022_A833CarDet_iacs, P002022_n833CarDet_iacs, P002022_A834CarDet_customerEventId, P002022_n834CarDet_customerEventId, P002022_A835CarDet_eMobility, P002022_n835CarDet_eMobility
               }
               , new Object[] {
               P002023_A903CarDet_Respuesta, P002023_n903CarDet_Respuesta, P002023_A839CarFolio, P002023_A5tbCountry, P002023_A801CarDet_vin
               }
               , new Object[] {
               P002024_A839CarFolio, P002024_A5tbCountry, P002024_A869CarJsonRespuesta, P002024_n869CarJsonRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002026_A839CarFolio, P002026_A5tbCountry, P002026_A868CarJsonEnviado, P002026_n868CarJsonEnviado, P002026_A869CarJsonRespuesta, P002026_n869CarJsonRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002028_A839CarFolio, P002028_A5tbCountry, P002028_A869CarJsonRespuesta, P002028_n869CarJsonRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002030_A839CarFolio, P002030_A5tbCountry, P002030_A868CarJsonEnviado, P002030_n868CarJsonEnviado, P002030_A869CarJsonRespuesta, P002030_n869CarJsonRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002032_A839CarFolio, P002032_A5tbCountry, P002032_A869CarJsonRespuesta, P002032_n869CarJsonRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002034_A839CarFolio, P002034_A5tbCountry, P002034_A868CarJsonEnviado, P002034_n868CarJsonEnviado, P002034_A869CarJsonRespuesta, P002034_n869CarJsonRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002036_A801CarDet_vin, P002036_A839CarFolio, P002036_A5tbCountry, P002036_A865CarDet_Estado, P002036_n865CarDet_Estado, P002036_A903CarDet_Respuesta, P002036_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002038_A801CarDet_vin, P002038_A839CarFolio, P002038_A5tbCountry, P002038_A865CarDet_Estado, P002038_n865CarDet_Estado, P002038_A903CarDet_Respuesta, P002038_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002040_A801CarDet_vin, P002040_A839CarFolio, P002040_A5tbCountry, P002040_A865CarDet_Estado, P002040_n865CarDet_Estado, P002040_A903CarDet_Respuesta, P002040_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002042_A801CarDet_vin, P002042_A839CarFolio, P002042_A5tbCountry, P002042_A865CarDet_Estado, P002042_n865CarDet_Estado, P002042_A903CarDet_Respuesta, P002042_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002044_A801CarDet_vin, P002044_A839CarFolio, P002044_A5tbCountry, P002044_A865CarDet_Estado, P002044_n865CarDet_Estado, P002044_A903CarDet_Respuesta, P002044_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002046_A801CarDet_vin, P002046_A839CarFolio, P002046_A5tbCountry, P002046_A865CarDet_Estado, P002046_n865CarDet_Estado, P002046_A903CarDet_Respuesta, P002046_n903CarDet_Respuesta
               }
               , new Object[] {
               }
               , new Object[] {
               P002048_A668TVCodigo, P002048_A740CarAdvisor, P002048_n740CarAdvisor, P002048_A674TVEstado, P002048_n674TVEstado, P002048_A5tbCountry
               }
               , new Object[] {
               P002049_A21MarcaCodigo, P002049_A27AgenteLocalId, P002049_A26CODIGOAGENTE, P002049_A5tbCountry, P002049_A907KVPSSales, P002049_n907KVPSSales, P002049_A908KVPSService, P002049_n908KVPSService
               }
               , new Object[] {
               P002050_A5tbCountry, P002050_A814CarDet_customerId, P002050_n814CarDet_customerId, P002050_A805CarDet_deliveryDate, P002050_n805CarDet_deliveryDate, P002050_A801CarDet_vin, P002050_A839CarFolio
               }
            }
         );
         // Time and date are read only after the providers are built, so they reflect the end of
         // initialization.
         Gx_time = context.localUtil.Time( );
         // DateTimeUtil.Today takes the context, so the date comes from it; this replaces the
         // DateTime.MinValue set earlier.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Both values are read again here, and these final reads are the ones Gx_time and Gx_date
         // hold when initialize returns.
         Gx_date = DateTimeUtil.Today( context);
      }
   }
}
