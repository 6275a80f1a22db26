/*
 * Holds the row buffers, null flags and working variables of the CarAdvisor procedure, plus the
 * subroutines that send one delivery line and look up what that send needs. S121 first calls S131,
 * which builds the endpoint from the stored host, base URL and execute path, posts the JSON
 * already held in AV67jscarjson and reduces the reply to a state of 0 or 2; S121 then writes that
 * state and reply onto the detail row keyed by country, folio and VIN. S141, S151 and S161 each
 * run one pr_default cursor on values the caller sets first, and each leaves a flag or a number in
 * a shared field. S171 normalises AV108texto in place. No routine here takes parameters, so inputs
 * such as AV10tbCountry must be set before a call and results read from fields after it; cleanup
 * closes cursors and, when this procedure runs as the main program, its connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pcaradvisorinfo : GXProcedure {
      /// <summary>
      /// The A-fields hold column values of the row a cursor currently stands on. Each one is
      /// copied from element 0 of the matching P00 buffer before use, and the number in the name
      /// ties it to one column across every cursor that reads or writes that column.
      /// </summary>
      private string A18Acta_TGT_FGNR ;
      private string A21MarcaCodigo ;
      private string A27AgenteLocalId ;
      private short A29ParCodigo ;
      private string A344Acta_TGT_FABFAB ;
      private string A346Acta_TGT_MODELL ;
      private string A347Acta_TGT_MODBEZ ;
      private string A34TipoAccCod ;
      private int A353Acta_TGT_HDL ;
      private string A354Acta_TGT_AGENT ;
      private int A357Acta_CEDT_HDL ;
      private string A35TipoAccObjCod ;
      private string A36UsrCod ;
      private long A374Acta_Folio ;
      private DateTime A375Acta_Fecha ;
      private short A382Acta_AceptaNotificaciones ;
      private string A392Acta_RC13_IdCliente ;
      private string A394Acta_RC13_Nombres ;
      private string A395Acta_RC13_Apellidos ;
      private string A396Acta_RC13_Direccion ;
      private string A399Acta_RC13_ComunaNombre ;
      private string A400Acta_RC13_Tratamiento ;
      private string A403Acta_RC13_Celular ;
      private string A404Acta_RC13_Telefono ;
      private string A405Acta_RC13_Correo ;
      private string A44TipoAccObjUsuEst ;
      private string A5tbCountry ;
      private string A668TVCodigo ;
      private string A669Acta_TGT_FZGART ;
      private DateTime A687Acta_FechaReg ;
      private DateTime A717Acta_ServerFecha ;
      private string A743MarcasCarAdvisor_id ;
      private string A744MarcasCarAdvisor_reporte ;
      private string A746ParWSCarAdRuta ;
      private short A747ParWSCarAdDias ;
      private string A748ParWSCarAdArchivo ;
      private string A749ParWSCarAdHost ;
      private string A750ParWSCarAdBaseUrl ;
      private short A751ParWSCarAdSecure ;
      private int A752ParWSCarAdPort ;
      private string A754ParWSCarAdVia ;
      private short A755ParWSCarID ;
      private string A756ParWSCarExecute ;
      private string A757ParWSCarAdToken ;
      private short A797Acta_Cupones_Reclamado ;
      private string A798ParWSCarAdUser ;
      private string A799ParWSCarAdPassword ;
      private string A801CarDet_vin ;
      private string A802CarDet_modelcode ;
      private string A803CarDet_brand ;
      private string A804CarDet_modelvariant ;
      private string A805CarDet_deliveryDate ;
      private string A806CarDet_registrationDate ;
      private string A807CarDet_countryD ;
      private string A808CarDet_dealerNr ;
      private string A809CarDet_kdbId ;
      private string A810CarDet_vkId ;
      private string A811CarDet_employeeFirstName ;
      private string A812CarDet_employeeLastName ;
      private string A813CarDet_dealerReportNr ;
      private string A814CarDet_customerId ;
      private string A815CarDet_gaId ;
      private string A816CarDet_salutation ;
      private string A817CarDet_academicTitle ;
      private string A818CarDet_firstName ;
      private string A819CarDet_lastName ;
      private string A820CarDet_countryC ;
      private string A821CarDet_zip ;
      private string A822CarDet_city ;
      private string A823CarDet_street ;
      private string A824CarDet_phone ;
      private string A825CarDet_phoneCompany ;
      private string A826CarDet_phoneMobile ;
      private string A827CarDet_nameAffix ;
      private string A828CarDet_email ;
      private string A829CarDet_type ;
      private string A830CarDet_invoiceDate ;
      private string A831CarDet_crossOrderType ;
      private bool A832CarDet_annualService ;
      private bool A833CarDet_iacs ;
      private string A834CarDet_customerEventId ;
      /// <summary>
      /// S171 uses this pair of strings. The character at position p of AV104original is replaced
      /// by the character at the same position of AV105ascii, so the two strings must stay the same
      /// length and stay aligned.
      /// </summary>
      private bool A835CarDet_eMobility ;
      private short A838CarEstado ;
      private long A839CarFolio ;
      private string A840CarFileName ;
      /// <summary>
      /// S171 cleans this text in place. The caller puts the raw text here and reads the cleaned
      /// text from the same field after the call.
      /// </summary>
      private DateTime A841CarFechaUpload ;
      private string A842CarHoraUpload ;
      private DateTime A843CarFechaSend ;
      private string A844CarHoraSend ;
      private string A864CarDet_AGENT ;
      private short A865CarDet_Estado ;
      private short A866MarcasCarAdvisor_Dias ;
      /// <summary>
      /// S151 reads this type. Only SALE selects the sales report number; any other value selects
      /// the service number.
      /// </summary>
      private string A868CarJsonEnviado ;
      private string A869CarJsonRespuesta ;
      private short A870MarcasCarAdvisor_DiasAviso ;
      private string A876MarcasCarAdvisor_Homologa ;
      private short A895ParWSCarAdTime ;
      private string A902CarDet_Envio ;
      private string A903CarDet_Respuesta ;
      private string A907KVPSSales ;
      private string A908KVPSService ;
      private bool A913CarDet_cupraspecialist ;
      private bool A915CarDet_Connected ;
      /// <summary>
      /// The AV-fields are working variables shared by the subroutines below. Because the
      /// subroutines take no parameters, a caller sets the inputs in these fields before a call and
      /// reads the results from them afterwards.
      /// </summary>
      private GeneXus.Mail.GXMailRecipient AV100mailRecipient ;
      /// <summary>
      /// Holds the reply of the last post, or the HTTP error description when the post failed. S121
      /// stores it in the detail row's response column.
      /// </summary>
      private short AV101tipo ;
      /// <summary>
      /// Holds the outcome of the last post: 0 when it was accepted, 2 when it was refused or not
      /// reached. S121 writes this value as the detail line's state.
      /// </summary>
      private string AV102ErrorE ;
      /// <summary>
      /// Folio of the load being sent. Together with AV98CarDet_vin and AV10tbCountry it picks the
      /// detail row that S121 updates, and it appears in the failure mail built by S131.
      /// </summary>
      private string AV103MensajeE ;
      /// <summary>
      /// Brand code that the caller sets for S151. With the agent code and branch id it forms the
      /// key of the KVPS lookup.
      /// </summary>
      private string AV104original ;
      private string AV105ascii ;
      private string AV107Acta_RC13_Correo ;
      private string AV108texto ;
      private string AV109Acta_RC13_Apellidos ;
      private string AV10tbCountry ;
      private string AV110Acta_RC13_Nombres ;
      private string AV111Acta_RC13_Direccion ;
      private string AV112Acta_RC13_ComunaNombre ;
      private string AV113Acta_RC13_Celular ;
      private string AV114Acta_RC13_Telefono ;
      private string AV115CarDet_type ;
      private short AV117puede ;
      private string AV118MarcasCarAdvisor_Homologa ;
      private string AV119TipoAccObjCod ;
      private DateTime AV11Acta_Fecha ;
      private string AV120delivery ;
      private short AV121ParWsCarAdTime ;
      private string AV122registration ;
      private SdtJsCO AV124jsCo ;
      private SdtJsCO_dataItem AV125jsCoItem ;
      private string AV126Acta_TGT_FGNR ;
      private string AV127CarDet_Respuesta ;
      private short AV128CarDet_Estado ;
      private long AV129CarFolio ;
      private string AV130MarcaCodigo ;
      private bool AV133CarDet_cupraspecialist ;
      private string AV134Op ;
      private short AV141GXLvl103 ;
      private short AV148GXLvl674 ;
      private string AV20TvCodigo ;
      private string AV21MarcasCarAdvisor_id ;
      private short AV22parcodigo ;
      private string AV23ParWSCarAdRuta ;
      private short AV24ParWSCarAdDias ;
      private string AV25ParWSCarAdArchivo ;
      private SdtJsCar AV36jsCar ;
      private SdtJsCar_itemsItem AV37jsCarItem ;
      private DateTime AV38fecha ;
      private IGxSession AV40WebSession ;
      private short AV48Existe ;
      private string AV50Modo ;
      private string AV51usrcod ;
      private long AV52folio ;
      private long AV54FolioUsado ;
      private GeneXus.Data.ADO.GxDataStore AV55DBconn ;
      private string AV56server ;
      /// <summary>
      /// S131 creates a new client on every call, so headers and credentials from an earlier post
      /// are never carried into the next one.
      /// </summary>
      private GeneXus.Http.Client.GxHttpClient AV57HttpClient ;
      private string AV58ParWSCarAdHost ;
      private string AV59ParWSCarAdBaseUrl ;
      /// <summary>
      /// Connection settings read by S131. A secure flag of 1 selects https and any other value
      /// selects http. The token is used only for CO, and the user and password only for other
      /// countries.
      /// </summary>
      private short AV60ParWSCarAdSecure ;
      private int AV61ParWSCarAdPort ;
      private string AV62ParWSCarAdToken ;
      private string AV63ParWSCarExecute ;
      private string AV65response ;
      private string AV66REALM ;
      /// <summary>
      /// Body of the post. It must be filled before S121 or S131 runs, because S131 sends it
      /// without changes.
      /// </summary>
      private string AV67jscarjson ;
      private SdtJsCarResp AV68jsCarResp ;
      /// <summary>
      /// Mail code passed to penviocorreostgt. S131 sets it to 11 before mailing a failed send.
      /// </summary>
      private short AV69codigoCorreo ;
      private string AV70ParWSCarAdVia ;
      private string AV71ParWSCarAdUser ;
      private string AV72ParWSCarAdPassword ;
      private string AV75HTMLText ;
      private GeneXus.Mail.GXMailMessage AV76mailMsg ;
      private GXBaseCollection<SdtJsCarOK_JsCarOKItem> AV81jsCarOK ;
      private short AV82error ;
      /// <summary>
      /// Running log for the caller. S131 appends one line per post, and nothing in these routines
      /// clears it, so it grows across a batch.
      /// </summary>
      private string AV83mensaje ;
      private string AV84CarDet_customerEventId ;
      /// <summary>
      /// Rebuilt from scratch on each S131 call, starting from the scheme, so a token added for one
      /// CO post is not carried into the next URL.
      /// </summary>
      private string AV85url ;
      private string AV86nombre ;
      private string AV87sql ;
      private string AV89AgenteLocalId ;
      private string AV8Filename ;
      /// <summary>
      /// AV90CODIGOAGENTE, AV89AgenteLocalId and AV130MarcaCodigo are set by the caller and form
      /// the key of the KVPS cursor in S151.
      /// </summary>
      private int AV90CODIGOAGENTE ;
      /// <summary>
      /// S151 writes this value. It is empty when no KVPS row matches, and otherwise holds the
      /// trimmed sales or service number.
      /// </summary>
      private string AV91dealerReportNr ;
      private short AV92local ;
      private string AV93pFilename ;
      private string AV94Correo ;
      private string AV95CarDet_invoiceDate ;
      /// <summary>
      /// Year-month filter that the caller sets for S161, used together with the customer id.
      /// </summary>
      private string AV96AnoMes ;
      private string AV97CarDet_customerId ;
      private string AV98CarDet_vin ;
      /// <summary>
      /// Set by S161: 1 when the customer already has a row for AV96AnoMes, otherwise 0.
      /// </summary>
      private short AV99existeMes ;
      private int AV9j ;
      private DateTime Gx_date ;
      private string Gx_emsg ;
      private string Gx_msg ;
      private string Gx_time ;
      /// <summary>
      /// Output buffers of cursor P002011. After each fetch, element 0 holds the current row's
      /// column, and the matching n-arrays record whether that column was null. The other P00
      /// arrays follow the same pattern, with one set per cursor.
      /// </summary>
      private string[] P002011_A34TipoAccCod ;
      private string[] P002011_A35TipoAccObjCod ;
      private string[] P002011_A36UsrCod ;
      private string[] P002011_A44TipoAccObjUsuEst ;
      private string[] P002011_A5tbCountry ;
      private bool[] P002011_n36UsrCod ;
      private bool[] P002011_n44TipoAccObjUsuEst ;
      private bool[] P002011_n5tbCountry ;
      private string[] P002012_A36UsrCod ;
      private string[] P002012_A5tbCountry ;
      private long[] P002012_A839CarFolio ;
      private DateTime[] P002012_A843CarFechaSend ;
      private string[] P002012_A844CarHoraSend ;
      private bool[] P002012_n36UsrCod ;
      private bool[] P002012_n5tbCountry ;
      private bool[] P002012_n843CarFechaSend ;
      private bool[] P002012_n844CarHoraSend ;
      private string[] P002014_A36UsrCod ;
      private string[] P002014_A5tbCountry ;
      private string[] P002014_A801CarDet_vin ;
      private string[] P002014_A802CarDet_modelcode ;
      private string[] P002014_A803CarDet_brand ;
      private string[] P002014_A804CarDet_modelvariant ;
      private string[] P002014_A805CarDet_deliveryDate ;
      private string[] P002014_A806CarDet_registrationDate ;
      private string[] P002014_A807CarDet_countryD ;
      private string[] P002014_A809CarDet_kdbId ;
      private string[] P002014_A810CarDet_vkId ;
      private string[] P002014_A811CarDet_employeeFirstName ;
      private string[] P002014_A812CarDet_employeeLastName ;
      private string[] P002014_A813CarDet_dealerReportNr ;
      private string[] P002014_A814CarDet_customerId ;
      private string[] P002014_A815CarDet_gaId ;
      private string[] P002014_A816CarDet_salutation ;
      private string[] P002014_A817CarDet_academicTitle ;
      private string[] P002014_A818CarDet_firstName ;
      private string[] P002014_A819CarDet_lastName ;
      private string[] P002014_A820CarDet_countryC ;
      private string[] P002014_A821CarDet_zip ;
      private string[] P002014_A822CarDet_city ;
      private string[] P002014_A823CarDet_street ;
      private string[] P002014_A824CarDet_phone ;
      private string[] P002014_A825CarDet_phoneCompany ;
      private string[] P002014_A826CarDet_phoneMobile ;
      private string[] P002014_A827CarDet_nameAffix ;
      private string[] P002014_A828CarDet_email ;
      private string[] P002014_A829CarDet_type ;
      private string[] P002014_A830CarDet_invoiceDate ;
      private string[] P002014_A831CarDet_crossOrderType ;
      private bool[] P002014_A832CarDet_annualService ;
      private bool[] P002014_A833CarDet_iacs ;
      private string[] P002014_A834CarDet_customerEventId ;
      private bool[] P002014_A835CarDet_eMobility ;
      private long[] P002014_A839CarFolio ;
      private string[] P002014_A864CarDet_AGENT ;
      private short[] P002014_A865CarDet_Estado ;
      private string[] P002014_A902CarDet_Envio ;
      private string[] P002014_A903CarDet_Respuesta ;
      private bool[] P002014_A913CarDet_cupraspecialist ;
      private bool[] P002014_A915CarDet_Connected ;
      private bool[] P002014_n36UsrCod ;
      private bool[] P002014_n5tbCountry ;
      private bool[] P002014_n802CarDet_modelcode ;
      private bool[] P002014_n803CarDet_brand ;
      private bool[] P002014_n804CarDet_modelvariant ;
      private bool[] P002014_n805CarDet_deliveryDate ;
      private bool[] P002014_n806CarDet_registrationDate ;
      private bool[] P002014_n807CarDet_countryD ;
      private bool[] P002014_n809CarDet_kdbId ;
      private bool[] P002014_n810CarDet_vkId ;
      private bool[] P002014_n811CarDet_employeeFirstName ;
      private bool[] P002014_n812CarDet_employeeLastName ;
      private bool[] P002014_n813CarDet_dealerReportNr ;
      private bool[] P002014_n814CarDet_customerId ;
      private bool[] P002014_n815CarDet_gaId ;
      private bool[] P002014_n816CarDet_salutation ;
      private bool[] P002014_n817CarDet_academicTitle ;
      private bool[] P002014_n818CarDet_firstName ;
      private bool[] P002014_n819CarDet_lastName ;
      private bool[] P002014_n820CarDet_countryC ;
      private bool[] P002014_n821CarDet_zip ;
      private bool[] P002014_n822CarDet_city ;
      private bool[] P002014_n823CarDet_street ;
      private bool[] P002014_n824CarDet_phone ;
      private bool[] P002014_n825CarDet_phoneCompany ;
      private bool[] P002014_n826CarDet_phoneMobile ;
      private bool[] P002014_n827CarDet_nameAffix ;
      private bool[] P002014_n828CarDet_email ;
      private bool[] P002014_n829CarDet_type ;
      private bool[] P002014_n830CarDet_invoiceDate ;
      private bool[] P002014_n831CarDet_crossOrderType ;
      private bool[] P002014_n832CarDet_annualService ;
      private bool[] P002014_n833CarDet_iacs ;
      private bool[] P002014_n834CarDet_customerEventId ;
      private bool[] P002014_n835CarDet_eMobility ;
      private bool[] P002014_n864CarDet_AGENT ;
      private bool[] P002014_n865CarDet_Estado ;
      private bool[] P002014_n902CarDet_Envio ;
      private bool[] P002014_n903CarDet_Respuesta ;
      private bool[] P002014_n913CarDet_cupraspecialist ;
      private bool[] P002014_n915CarDet_Connected ;
      private string[] P002016_A5tbCountry ;
      private string[] P002016_A743MarcasCarAdvisor_id ;
      private string[] P002016_A744MarcasCarAdvisor_reporte ;
      private short[] P002016_A866MarcasCarAdvisor_Dias ;
      private short[] P002016_A870MarcasCarAdvisor_DiasAviso ;
      private string[] P002016_A876MarcasCarAdvisor_Homologa ;
      private bool[] P002016_n5tbCountry ;
      private bool[] P002016_n744MarcasCarAdvisor_reporte ;
      private bool[] P002016_n866MarcasCarAdvisor_Dias ;
      private bool[] P002016_n870MarcasCarAdvisor_DiasAviso ;
      private bool[] P002016_n876MarcasCarAdvisor_Homologa ;
      private string[] P002017_A18Acta_TGT_FGNR ;
      private string[] P002017_A344Acta_TGT_FABFAB ;
      private string[] P002017_A346Acta_TGT_MODELL ;
      private string[] P002017_A347Acta_TGT_MODBEZ ;
      private int[] P002017_A353Acta_TGT_HDL ;
      private string[] P002017_A354Acta_TGT_AGENT ;
      private int[] P002017_A357Acta_CEDT_HDL ;
      private long[] P002017_A374Acta_Folio ;
      private DateTime[] P002017_A375Acta_Fecha ;
      private short[] P002017_A382Acta_AceptaNotificaciones ;
      private string[] P002017_A392Acta_RC13_IdCliente ;
      private string[] P002017_A394Acta_RC13_Nombres ;
      private string[] P002017_A395Acta_RC13_Apellidos ;
      private string[] P002017_A396Acta_RC13_Direccion ;
      private string[] P002017_A399Acta_RC13_ComunaNombre ;
      private string[] P002017_A400Acta_RC13_Tratamiento ;
      private string[] P002017_A403Acta_RC13_Celular ;
      private string[] P002017_A404Acta_RC13_Telefono ;
      private string[] P002017_A405Acta_RC13_Correo ;
      private string[] P002017_A5tbCountry ;
      private string[] P002017_A669Acta_TGT_FZGART ;
      private DateTime[] P002017_A687Acta_FechaReg ;
      private DateTime[] P002017_A717Acta_ServerFecha ;
      private short[] P002017_A797Acta_Cupones_Reclamado ;
      private bool[] P002017_n344Acta_TGT_FABFAB ;
      private bool[] P002017_n346Acta_TGT_MODELL ;
      private bool[] P002017_n347Acta_TGT_MODBEZ ;
      private bool[] P002017_n353Acta_TGT_HDL ;
      private bool[] P002017_n354Acta_TGT_AGENT ;
      private bool[] P002017_n357Acta_CEDT_HDL ;
      private bool[] P002017_n374Acta_Folio ;
      private bool[] P002017_n375Acta_Fecha ;
      private bool[] P002017_n382Acta_AceptaNotificaciones ;
      private bool[] P002017_n392Acta_RC13_IdCliente ;
      private bool[] P002017_n394Acta_RC13_Nombres ;
      private bool[] P002017_n395Acta_RC13_Apellidos ;
      private bool[] P002017_n396Acta_RC13_Direccion ;
      private bool[] P002017_n399Acta_RC13_ComunaNombre ;
      private bool[] P002017_n400Acta_RC13_Tratamiento ;
      private bool[] P002017_n403Acta_RC13_Celular ;
      private bool[] P002017_n404Acta_RC13_Telefono ;
      private bool[] P002017_n405Acta_RC13_Correo ;
      private bool[] P002017_n5tbCountry ;
      private bool[] P002017_n669Acta_TGT_FZGART ;
      private bool[] P002017_n687Acta_FechaReg ;
      private bool[] P002017_n717Acta_ServerFecha ;
      private bool[] P002017_n797Acta_Cupones_Reclamado ;
      private string[] P002021_A34TipoAccCod ;
      private string[] P002021_A35TipoAccObjCod ;
      private string[] P002021_A36UsrCod ;
      private string[] P002021_A44TipoAccObjUsuEst ;
      private string[] P002021_A5tbCountry ;
      private bool[] P002021_n36UsrCod ;
      private bool[] P002021_n44TipoAccObjUsuEst ;
      private bool[] P002021_n5tbCountry ;
      private string[] P002022_A36UsrCod ;
      private string[] P002022_A5tbCountry ;
      private string[] P002022_A801CarDet_vin ;
      private string[] P002022_A802CarDet_modelcode ;
      private string[] P002022_A803CarDet_brand ;
      private string[] P002022_A804CarDet_modelvariant ;
      private string[] P002022_A805CarDet_deliveryDate ;
      private string[] P002022_A806CarDet_registrationDate ;
      private string[] P002022_A807CarDet_countryD ;
      private string[] P002022_A809CarDet_kdbId ;
      private string[] P002022_A810CarDet_vkId ;
      private string[] P002022_A811CarDet_employeeFirstName ;
      private string[] P002022_A812CarDet_employeeLastName ;
      private string[] P002022_A813CarDet_dealerReportNr ;
      private string[] P002022_A814CarDet_customerId ;
      private string[] P002022_A815CarDet_gaId ;
      private string[] P002022_A816CarDet_salutation ;
      private string[] P002022_A817CarDet_academicTitle ;
      private string[] P002022_A818CarDet_firstName ;
      private string[] P002022_A819CarDet_lastName ;
      private string[] P002022_A820CarDet_countryC ;
      private string[] P002022_A821CarDet_zip ;
      private string[] P002022_A822CarDet_city ;
      private string[] P002022_A823CarDet_street ;
      private string[] P002022_A824CarDet_phone ;
      private string[] P002022_A825CarDet_phoneCompany ;
      private string[] P002022_A826CarDet_phoneMobile ;
      private string[] P002022_A827CarDet_nameAffix ;
      private string[] P002022_A828CarDet_email ;
      private string[] P002022_A829CarDet_type ;
      private string[] P002022_A830CarDet_invoiceDate ;
      private string[] P002022_A831CarDet_crossOrderType ;
      private bool[] P002022_A832CarDet_annualService ;
      private bool[] P002022_A833CarDet_iacs ;
      private string[] P002022_A834CarDet_customerEventId ;
      private bool[] P002022_A835CarDet_eMobility ;
      private long[] P002022_A839CarFolio ;
      private string[] P002022_A864CarDet_AGENT ;
      private short[] P002022_A865CarDet_Estado ;
      private bool[] P002022_A913CarDet_cupraspecialist ;
      private bool[] P002022_A915CarDet_Connected ;
      private bool[] P002022_n36UsrCod ;
      private bool[] P002022_n5tbCountry ;
      private bool[] P002022_n802CarDet_modelcode ;
      private bool[] P002022_n803CarDet_brand ;
      private bool[] P002022_n804CarDet_modelvariant ;
      private bool[] P002022_n805CarDet_deliveryDate ;
      private bool[] P002022_n806CarDet_registrationDate ;
      private bool[] P002022_n807CarDet_countryD ;
      private bool[] P002022_n809CarDet_kdbId ;
      private bool[] P002022_n810CarDet_vkId ;
      private bool[] P002022_n811CarDet_employeeFirstName ;
      private bool[] P002022_n812CarDet_employeeLastName ;
      private bool[] P002022_n813CarDet_dealerReportNr ;
      private bool[] P002022_n814CarDet_customerId ;
      private bool[] P002022_n815CarDet_gaId ;
      private bool[] P002022_n816CarDet_salutation ;
      private bool[] P002022_n817CarDet_academicTitle ;
      private bool[] P002022_n818CarDet_firstName ;
      private bool[] P002022_n819CarDet_lastName ;
      private bool[] P002022_n820CarDet_countryC ;
      private bool[] P002022_n821CarDet_zip ;
      private bool[] P002022_n822CarDet_city ;
      private bool[] P002022_n823CarDet_street ;
      private bool[] P002022_n824CarDet_phone ;
      private bool[] P002022_n825CarDet_phoneCompany ;
      private bool[] P002022_n826CarDet_phoneMobile ;
      private bool[] P002022_n827CarDet_nameAffix ;
      private bool[] P002022_n828CarDet_email ;
      private bool[] P002022_n829CarDet_type ;
      private bool[] P002022_n830CarDet_invoiceDate ;
      private bool[] P002022_n831CarDet_crossOrderType ;
      private bool[] P002022_n832CarDet_annualService ;
      private bool[] P002022_n833CarDet_iacs ;
      private bool[] P002022_n834CarDet_customerEventId ;
      private bool[] P002022_n835CarDet_eMobility ;
      private bool[] P002022_n864CarDet_AGENT ;
      private bool[] P002022_n865CarDet_Estado ;
      private bool[] P002022_n913CarDet_cupraspecialist ;
      private bool[] P002022_n915CarDet_Connected ;
      private string[] P002023_A5tbCountry ;
      private string[] P002023_A801CarDet_vin ;
      private long[] P002023_A839CarFolio ;
      private string[] P002023_A903CarDet_Respuesta ;
      private bool[] P002023_n5tbCountry ;
      private bool[] P002023_n903CarDet_Respuesta ;
      private string[] P002024_A5tbCountry ;
      private long[] P002024_A839CarFolio ;
      private string[] P002024_A869CarJsonRespuesta ;
      private bool[] P002024_n5tbCountry ;
      private bool[] P002024_n869CarJsonRespuesta ;
      private string[] P002026_A5tbCountry ;
      private long[] P002026_A839CarFolio ;
      private string[] P002026_A868CarJsonEnviado ;
      private string[] P002026_A869CarJsonRespuesta ;
      private bool[] P002026_n5tbCountry ;
      private bool[] P002026_n868CarJsonEnviado ;
      private bool[] P002026_n869CarJsonRespuesta ;
      private string[] P002028_A5tbCountry ;
      private long[] P002028_A839CarFolio ;
      private string[] P002028_A869CarJsonRespuesta ;
      private bool[] P002028_n5tbCountry ;
      private bool[] P002028_n869CarJsonRespuesta ;
      private short[] P00202_A29ParCodigo ;
      private string[] P00202_A5tbCountry ;
      private string[] P00202_A746ParWSCarAdRuta ;
      private string[] P00202_A748ParWSCarAdArchivo ;
      private string[] P00202_A749ParWSCarAdHost ;
      private string[] P00202_A750ParWSCarAdBaseUrl ;
      private short[] P00202_A751ParWSCarAdSecure ;
      private int[] P00202_A752ParWSCarAdPort ;
      private string[] P00202_A754ParWSCarAdVia ;
      private short[] P00202_A755ParWSCarID ;
      private string[] P00202_A756ParWSCarExecute ;
      private string[] P00202_A757ParWSCarAdToken ;
      private string[] P00202_A798ParWSCarAdUser ;
      private string[] P00202_A799ParWSCarAdPassword ;
      private short[] P00202_A895ParWSCarAdTime ;
      private bool[] P00202_n5tbCountry ;
      private bool[] P00202_n746ParWSCarAdRuta ;
      private bool[] P00202_n748ParWSCarAdArchivo ;
      private bool[] P00202_n749ParWSCarAdHost ;
      private bool[] P00202_n750ParWSCarAdBaseUrl ;
      private bool[] P00202_n751ParWSCarAdSecure ;
      private bool[] P00202_n752ParWSCarAdPort ;
      private bool[] P00202_n754ParWSCarAdVia ;
      private bool[] P00202_n756ParWSCarExecute ;
      private bool[] P00202_n757ParWSCarAdToken ;
      private bool[] P00202_n798ParWSCarAdUser ;
      private bool[] P00202_n799ParWSCarAdPassword ;
      private bool[] P00202_n895ParWSCarAdTime ;
      private string[] P002030_A5tbCountry ;
      private long[] P002030_A839CarFolio ;
      private string[] P002030_A868CarJsonEnviado ;
      private string[] P002030_A869CarJsonRespuesta ;
      private bool[] P002030_n5tbCountry ;
      private bool[] P002030_n868CarJsonEnviado ;
      private bool[] P002030_n869CarJsonRespuesta ;
      private string[] P002032_A5tbCountry ;
      private long[] P002032_A839CarFolio ;
      private string[] P002032_A869CarJsonRespuesta ;
      private bool[] P002032_n5tbCountry ;
      private bool[] P002032_n869CarJsonRespuesta ;
      private string[] P002034_A5tbCountry ;
      private long[] P002034_A839CarFolio ;
      private string[] P002034_A868CarJsonEnviado ;
      private string[] P002034_A869CarJsonRespuesta ;
      private bool[] P002034_n5tbCountry ;
      private bool[] P002034_n868CarJsonEnviado ;
      private bool[] P002034_n869CarJsonRespuesta ;
      /// <summary>
      /// Buffers of the read cursor in S121. Only the key columns are copied out of them, because
      /// the update cursor takes those columns as its key.
      /// </summary>
      private string[] P002036_A5tbCountry ;
      private string[] P002036_A801CarDet_vin ;
      private long[] P002036_A839CarFolio ;
      private short[] P002036_A865CarDet_Estado ;
      private string[] P002036_A903CarDet_Respuesta ;
      private bool[] P002036_n5tbCountry ;
      private bool[] P002036_n865CarDet_Estado ;
      private bool[] P002036_n903CarDet_Respuesta ;
      private string[] P002038_A5tbCountry ;
      private string[] P002038_A801CarDet_vin ;
      private long[] P002038_A839CarFolio ;
      private short[] P002038_A865CarDet_Estado ;
      private string[] P002038_A903CarDet_Respuesta ;
      private bool[] P002038_n5tbCountry ;
      private bool[] P002038_n865CarDet_Estado ;
      private bool[] P002038_n903CarDet_Respuesta ;
      private short[] P00203_A29ParCodigo ;
      private string[] P00203_A5tbCountry ;
      private string[] P00203_A746ParWSCarAdRuta ;
      private short[] P00203_A747ParWSCarAdDias ;
      private string[] P00203_A748ParWSCarAdArchivo ;
      private short[] P00203_A755ParWSCarID ;
      private bool[] P00203_n5tbCountry ;
      private bool[] P00203_n746ParWSCarAdRuta ;
      private bool[] P00203_n747ParWSCarAdDias ;
      private bool[] P00203_n748ParWSCarAdArchivo ;
      private string[] P002040_A5tbCountry ;
      private string[] P002040_A801CarDet_vin ;
      private long[] P002040_A839CarFolio ;
      private short[] P002040_A865CarDet_Estado ;
      private string[] P002040_A903CarDet_Respuesta ;
      private bool[] P002040_n5tbCountry ;
      private bool[] P002040_n865CarDet_Estado ;
      private bool[] P002040_n903CarDet_Respuesta ;
      private string[] P002042_A5tbCountry ;
      private string[] P002042_A801CarDet_vin ;
      private long[] P002042_A839CarFolio ;
      private short[] P002042_A865CarDet_Estado ;
      private string[] P002042_A903CarDet_Respuesta ;
      private bool[] P002042_n5tbCountry ;
      private bool[] P002042_n865CarDet_Estado ;
      private bool[] P002042_n903CarDet_Respuesta ;
      private string[] P002044_A5tbCountry ;
      private string[] P002044_A801CarDet_vin ;
      private long[] P002044_A839CarFolio ;
      private short[] P002044_A865CarDet_Estado ;
      private string[] P002044_A903CarDet_Respuesta ;
      private bool[] P002044_n5tbCountry ;
      private bool[] P002044_n865CarDet_Estado ;
      private bool[] P002044_n903CarDet_Respuesta ;
      private string[] P002046_A5tbCountry ;
      private string[] P002046_A801CarDet_vin ;
      private long[] P002046_A839CarFolio ;
      private short[] P002046_A865CarDet_Estado ;
      private string[] P002046_A903CarDet_Respuesta ;
      private bool[] P002046_n5tbCountry ;
      private bool[] P002046_n865CarDet_Estado ;
      private bool[] P002046_n903CarDet_Respuesta ;
      /// <summary>
      /// Buffers of the sale-type cursor run by S141. S141 needs only whether a row exists, and it
      /// copies TVCodigo out of the row.
      /// </summary>
      private string[] P002048_A5tbCountry ;
      private string[] P002048_A668TVCodigo ;
      private short[] P002048_A674TVEstado ;
      private bool[] P002048_A740CarAdvisor ;
      private bool[] P002048_n5tbCountry ;
      private bool[] P002048_n674TVEstado ;
      private bool[] P002048_n740CarAdvisor ;
      /// <summary>
      /// Buffers of the KVPS cursor run by S151. Of these, only the sales and service numbers are
      /// read.
      /// </summary>
      private string[] P002049_A21MarcaCodigo ;
      private int[] P002049_A26CODIGOAGENTE ;
      private string[] P002049_A27AgenteLocalId ;
      private string[] P002049_A5tbCountry ;
      private string[] P002049_A907KVPSSales ;
      private string[] P002049_A908KVPSService ;
      private bool[] P002049_n5tbCountry ;
      private bool[] P002049_n907KVPSSales ;
      private bool[] P002049_n908KVPSService ;
      /// <summary>
      /// Buffers of the cursor run by S161. The routine copies none of them, because finding a
      /// first row is already the answer.
      /// </summary>
      private string[] P002050_A5tbCountry ;
      private string[] P002050_A801CarDet_vin ;
      private string[] P002050_A805CarDet_deliveryDate ;
      private string[] P002050_A814CarDet_customerId ;
      private long[] P002050_A839CarFolio ;
      private bool[] P002050_n5tbCountry ;
      private bool[] P002050_n805CarDet_deliveryDate ;
      private bool[] P002050_n814CarDet_customerId ;
      private string[] P00206_A5tbCountry ;
      private string[] P00206_A743MarcasCarAdvisor_id ;
      private string[] P00206_A744MarcasCarAdvisor_reporte ;
      private short[] P00206_A866MarcasCarAdvisor_Dias ;
      private string[] P00206_A876MarcasCarAdvisor_Homologa ;
      private bool[] P00206_n5tbCountry ;
      private bool[] P00206_n744MarcasCarAdvisor_reporte ;
      private bool[] P00206_n866MarcasCarAdvisor_Dias ;
      private bool[] P00206_n876MarcasCarAdvisor_Homologa ;
      private string[] P00207_A18Acta_TGT_FGNR ;
      private string[] P00207_A344Acta_TGT_FABFAB ;
      private string[] P00207_A346Acta_TGT_MODELL ;
      private string[] P00207_A347Acta_TGT_MODBEZ ;
      private int[] P00207_A353Acta_TGT_HDL ;
      private string[] P00207_A354Acta_TGT_AGENT ;
      private long[] P00207_A374Acta_Folio ;
      private DateTime[] P00207_A375Acta_Fecha ;
      private short[] P00207_A382Acta_AceptaNotificaciones ;
      private string[] P00207_A392Acta_RC13_IdCliente ;
      private string[] P00207_A394Acta_RC13_Nombres ;
      private string[] P00207_A395Acta_RC13_Apellidos ;
      private string[] P00207_A396Acta_RC13_Direccion ;
      private string[] P00207_A399Acta_RC13_ComunaNombre ;
      private string[] P00207_A400Acta_RC13_Tratamiento ;
      private string[] P00207_A403Acta_RC13_Celular ;
      private string[] P00207_A404Acta_RC13_Telefono ;
      private string[] P00207_A405Acta_RC13_Correo ;
      private string[] P00207_A5tbCountry ;
      private string[] P00207_A669Acta_TGT_FZGART ;
      private DateTime[] P00207_A687Acta_FechaReg ;
      private DateTime[] P00207_A717Acta_ServerFecha ;
      private short[] P00207_A797Acta_Cupones_Reclamado ;
      private bool[] P00207_n344Acta_TGT_FABFAB ;
      private bool[] P00207_n346Acta_TGT_MODELL ;
      private bool[] P00207_n347Acta_TGT_MODBEZ ;
      private bool[] P00207_n353Acta_TGT_HDL ;
      private bool[] P00207_n354Acta_TGT_AGENT ;
      private bool[] P00207_n374Acta_Folio ;
      private bool[] P00207_n375Acta_Fecha ;
      private bool[] P00207_n382Acta_AceptaNotificaciones ;
      private bool[] P00207_n392Acta_RC13_IdCliente ;
      private bool[] P00207_n394Acta_RC13_Nombres ;
      private bool[] P00207_n395Acta_RC13_Apellidos ;
      private bool[] P00207_n396Acta_RC13_Direccion ;
      private bool[] P00207_n399Acta_RC13_ComunaNombre ;
      private bool[] P00207_n400Acta_RC13_Tratamiento ;
      private bool[] P00207_n403Acta_RC13_Celular ;
      private bool[] P00207_n404Acta_RC13_Telefono ;
      private bool[] P00207_n405Acta_RC13_Correo ;
      private bool[] P00207_n5tbCountry ;
      private bool[] P00207_n669Acta_TGT_FZGART ;
      private bool[] P00207_n687Acta_FechaReg ;
      private bool[] P00207_n717Acta_ServerFecha ;
      private bool[] P00207_n797Acta_Cupones_Reclamado ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private string W5tbCountry ;
      private string aP6_mensaje ;
      private string cmdBuffer ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private string lV96AnoMes ;
      /// <summary>
      /// Null indicators for the A-fields with the same number. False means the value is set, and
      /// the update cursors receive each flag directly before its value.
      /// </summary>
      private bool n344Acta_TGT_FABFAB ;
      private bool n346Acta_TGT_MODELL ;
      private bool n347Acta_TGT_MODBEZ ;
      private bool n353Acta_TGT_HDL ;
      private bool n354Acta_TGT_AGENT ;
      private bool n357Acta_CEDT_HDL ;
      private bool n36UsrCod ;
      private bool n374Acta_Folio ;
      private bool n375Acta_Fecha ;
      private bool n382Acta_AceptaNotificaciones ;
      private bool n392Acta_RC13_IdCliente ;
      private bool n394Acta_RC13_Nombres ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n396Acta_RC13_Direccion ;
      private bool n399Acta_RC13_ComunaNombre ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n403Acta_RC13_Celular ;
      private bool n404Acta_RC13_Telefono ;
      private bool n405Acta_RC13_Correo ;
      private bool n44TipoAccObjUsuEst ;
      private bool n5tbCountry ;
      private bool n669Acta_TGT_FZGART ;
      private bool n687Acta_FechaReg ;
      private bool n717Acta_ServerFecha ;
      private bool n744MarcasCarAdvisor_reporte ;
      private bool n746ParWSCarAdRuta ;
      private bool n747ParWSCarAdDias ;
      private bool n748ParWSCarAdArchivo ;
      private bool n749ParWSCarAdHost ;
      private bool n750ParWSCarAdBaseUrl ;
      private bool n751ParWSCarAdSecure ;
      private bool n752ParWSCarAdPort ;
      private bool n754ParWSCarAdVia ;
      private bool n756ParWSCarExecute ;
      private bool n757ParWSCarAdToken ;
      private bool n797Acta_Cupones_Reclamado ;
      private bool n798ParWSCarAdUser ;
      private bool n799ParWSCarAdPassword ;
      private bool n802CarDet_modelcode ;
      private bool n803CarDet_brand ;
      private bool n804CarDet_modelvariant ;
      private bool n805CarDet_deliveryDate ;
      private bool n806CarDet_registrationDate ;
      private bool n807CarDet_countryD ;
      private bool n808CarDet_dealerNr ;
      private bool n809CarDet_kdbId ;
      private bool n810CarDet_vkId ;
      private bool n811CarDet_employeeFirstName ;
      private bool n812CarDet_employeeLastName ;
      private bool n813CarDet_dealerReportNr ;
      private bool n814CarDet_customerId ;
      private bool n815CarDet_gaId ;
      private bool n816CarDet_salutation ;
      private bool n817CarDet_academicTitle ;
      private bool n818CarDet_firstName ;
      private bool n819CarDet_lastName ;
      private bool n820CarDet_countryC ;
      private bool n821CarDet_zip ;
      private bool n822CarDet_city ;
      private bool n823CarDet_street ;
      private bool n824CarDet_phone ;
      private bool n825CarDet_phoneCompany ;
      private bool n826CarDet_phoneMobile ;
      private bool n827CarDet_nameAffix ;
      private bool n828CarDet_email ;
      private bool n829CarDet_type ;
      private bool n830CarDet_invoiceDate ;
      private bool n831CarDet_crossOrderType ;
      private bool n832CarDet_annualService ;
      private bool n833CarDet_iacs ;
      private bool n834CarDet_customerEventId ;
      private bool n835CarDet_eMobility ;
      private bool n838CarEstado ;
      private bool n841CarFechaUpload ;
      private bool n842CarHoraUpload ;
      private bool n843CarFechaSend ;
      private bool n844CarHoraSend ;
      private bool n864CarDet_AGENT ;
      private bool n865CarDet_Estado ;
      private bool n866MarcasCarAdvisor_Dias ;
      private bool n868CarJsonEnviado ;
      private bool n869CarJsonRespuesta ;
      private bool n870MarcasCarAdvisor_DiasAviso ;
      private bool n876MarcasCarAdvisor_Homologa ;
      private bool n895ParWSCarAdTime ;
      private bool n902CarDet_Envio ;
      private bool n903CarDet_Respuesta ;
      private bool n913CarDet_cupraspecialist ;
      private bool n915CarDet_Connected ;
      /// <summary>
      /// Cursor providers. execute(n, values) opens cursor n with those values, getStatus(n)
      /// returns 101 when there is no further row, and close(n) releases the cursor. The routines
      /// in this part use only pr_default.
      /// </summary>
      private GeneXus.Data.NTier.DataStoreProvider pr_default ;
      private GeneXus.Data.NTier.DataStoreProvider pr_finanzas ;
      private GeneXus.Data.NTier.DataStoreProvider pr_sytavia ;
      /// <summary>
      /// Each subroutine sets this to false on entry.
      /// </summary>
      private bool returnInSub ;

      /// <summary>
      /// Sends the delivery just stored (AU1) and writes the outcome on its detail line, the one of
      /// AV129CarFolio and AV98CarDet_vin.
      /// </summary>
      protected void S121( )
      {
         /* 'ENVIAR_UNO' Routine */
         returnInSub = false;
         // The post runs first so that AV128CarDet_Estado and AV127CarDet_Respuesta hold this
         // send's outcome before the row is written. Without it, the outcome of the previous line
         // would be stored on this one.
         S131 ();
         /* Using cursor P002036 */
         pr_default.execute(34, new Object[] {AV10tbCountry, AV129CarFolio, AV98CarDet_vin});
         // Status 101 here means country, folio and VIN matched no row. In that case nothing is
         // written, although the post has already been made and any failure has already been
         // mailed.
         while ( (pr_default.getStatus(34) != 101) )
         {
            // The key columns are copied from the fetched row because the update cursor below
            // takes them as the key of the row it changes.
            A801CarDet_vin = P002036_A801CarDet_vin[0];
            A839CarFolio = P002036_A839CarFolio[0];
            A5tbCountry = P002036_A5tbCountry[0];
            // Setting the null flag to false stores the state as a real value rather than null.
            // For example, a refused post writes state 2 together with the reply that refused it.
            A865CarDet_Estado = AV128CarDet_Estado;
            n865CarDet_Estado = false;
            A903CarDet_Respuesta = AV127CarDet_Respuesta;
            n903CarDet_Respuesta = false;
            /* Using cursor P002037 */
            pr_default.execute(35, new Object[] {n865CarDet_Estado, A865CarDet_Estado, n903CarDet_Respuesta, A903CarDet_Respuesta, A5tbCountry, A839CarFolio, A801CarDet_vin});
            // The update cursor runs once for the fetched row and is closed straight away, which
            // leaves it ready for the next line's send.
            pr_default.close(35);
            // Marks the detail table as changed so that cached reads of it are refreshed after
            // this update.
            pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
            // Only the first matching row is updated. A second row with the same folio and VIN
            // would keep its earlier state and reply.
            break;
         }
         // The read cursor is closed whether or not a row matched, so execute(34) can be reused
         // when the next line is sent.
         pr_default.close(34);
      }

      /// <summary>
      /// Posts AV67jscarjson to CarAdvisor (CO: with the token; else as JSON with the service user)
      /// and leaves the line's new state in AV128CarDet_Estado (0 sent, 2 refused or not reached) and
      /// the answer in AV127CarDet_Respuesta; a refusal is mailed with code 11.
      /// </summary>
      protected void S131( )
      {
         /* 'ENVIAR_WS_LINEA' Routine */
         returnInSub = false;
         AV57HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         // A secure flag of 1 gives https. Any other value, including 0 or an unset flag, gives
         // http.
         AV85url = ( AV60ParWSCarAdSecure == 1 ) ? "https://" : "http://";
         AV85url = StringUtil.Trim( AV85url) + StringUtil.Trim( AV58ParWSCarAdHost) + StringUtil.Trim( AV59ParWSCarAdBaseUrl) + StringUtil.Trim( AV63ParWSCarExecute);
         // For CO the token goes into the query string, and neither a content-type header nor
         // credentials are added. Every other country gets the JSON content type and the service
         // user and password.
         if ( StringUtil.StrCmp(AV10tbCountry, "CO") == 0 )
         {
            AV85url = AV85url + "?token=" + StringUtil.Trim( AV62ParWSCarAdToken);
         }
         else
         {
            AV57HttpClient.AddHeader("Content-type", "application/json");
            AV57HttpClient.AddAuthentication(0, "", StringUtil.Trim( AV71ParWSCarAdUser), StringUtil.Trim( AV72ParWSCarAdPassword));
         }
         // The JSON text becomes the request body unchanged. An empty AV67jscarjson is still
         // posted as an empty body.
         AV57HttpClient.AddString(AV67jscarjson);
         AV57HttpClient.Execute("POST", AV85url);
         // The reply text is read before the error check, and it is replaced by the error
         // description when the transport failed.
         AV127CarDet_Respuesta = AV57HttpClient.ToString();
         // A non-zero ErrCode means the call did not complete. The line is then marked 2 whatever
         // the country.
         if ( AV57HttpClient.ErrCode != 0 )
         {
            AV128CarDet_Estado = 2;
            AV127CarDet_Respuesta = AV57HttpClient.ErrDescription;
         }
         else if ( StringUtil.StrCmp(AV10tbCountry, "CO") == 0 )
         {
            // For CO a send counts as accepted only when the reply contains "exit":true written
            // with no spaces. A reply such as "exit": true, or an empty reply, gives 2.
            AV128CarDet_Estado = (short)(( StringUtil.StringSearch( AV127CarDet_Respuesta, "\"exit\":true", 1) > 0 ) ? 0 : 2);
         }
         else
         {
            // For other countries any reply containing error at any position gives 2, and every
            // other reply, including an empty one, gives 0. For example, {"status":"ok"} gives 0.
            AV128CarDet_Estado = (short)(( StringUtil.StringSearch( AV127CarDet_Respuesta, "error", 1) > 0 ) ? 2 : 0);
         }
         // Any state other than 0 mails the country, folio, VIN and reply under code 11.
         // penviocorreostgt receives AV76mailMsg and the text by reference.
         if ( AV128CarDet_Estado != 0 )
         {
            AV69codigoCorreo = 11;
            // Example: country CL, folio 123 and VIN V1 give Pais :CL<br>Folio :123<br>VIN :V1<br>
            // followed by the reply. Str with length 10 and no decimals, followed by Trim, prints
            // the folio without padding.
            AV75HTMLText = "Pais :" + StringUtil.Trim( AV10tbCountry) + "<br>" + "Folio :" + StringUtil.Trim( StringUtil.Str( (decimal)(AV129CarFolio), 10, 0)) + "<br>" + "VIN :" + StringUtil.Trim( AV98CarDet_vin) + "<br>" + AV127CarDet_Respuesta;
            new penviocorreostgt(context ).execute(  AV10tbCountry,  AV69codigoCorreo, ref  AV76mailMsg, ref  AV75HTMLText) ;
         }
         // One line is appended per post. For example, after three sends with the second refused,
         // the log reads Enviado, Error, Revisar Correo, Enviado on three lines in send order.
         AV83mensaje = AV83mensaje + (( AV128CarDet_Estado == 0 ) ? "Enviado " : "Error, Revisar Correo ") + StringUtil.NewLine( );
      }

      /// <summary>
      /// Whether the sale type AV20TvCodigo of the country is known (AV48Existe 1), and so sent.
      /// </summary>
      protected void S141( )
      {
         /* 'TIPOVENTA' Routine */
         returnInSub = false;
         // The flag is reset first so that an earlier lookup's result cannot remain when no row
         // matches this time.
         AV48Existe = 0;
         /* Using cursor P002048 */
         pr_default.execute(46, new Object[] {AV10tbCountry, AV20TvCodigo});
         // The first row found for the country and sale type sets 1 and ends the loop, so a second
         // row is never read.
         while ( (pr_default.getStatus(46) != 101) )
         {
            A668TVCodigo = P002048_A668TVCodigo[0];
            AV48Existe = 1;
            break;
         }
         pr_default.close(46);
      }

      /// <summary>
      /// The dealer's report number for the brand at the branch (KVPS): its sales number for a
      /// SALE, else its service number.
      /// </summary>
      protected void S151( )
      {
         /* 'DEALERREPORTNR' Routine */
         returnInSub = false;
         // The number is cleared first, so a branch without a KVPS row yields an empty report
         // number rather than the previous line's number.
         AV91dealerReportNr = "";
         /* Using cursor P002049 */
         pr_default.execute(47, new Object[] {AV10tbCountry, AV90CODIGOAGENTE, AV89AgenteLocalId, AV130MarcaCodigo});
         // The lookup key is country, agent code, local branch id and brand, and the caller must
         // set all four beforehand.
         while ( (pr_default.getStatus(47) != 101) )
         {
            A907KVPSSales = P002049_A907KVPSSales[0];
            A908KVPSService = P002049_A908KVPSService[0];
            // Only the text SALE selects the sales number; every other type, empty included,
            // selects the service number. For example, with sales 123 and service 456, type SALE
            // gives 123 and type SERVICE gives 456.
            AV91dealerReportNr = StringUtil.Trim( ( StringUtil.StrCmp(AV115CarDet_type, "SALE") == 0 ) ? A907KVPSSales : A908KVPSService);
            // Only the first matching KVPS row is used. If several rows match, the cursor's order
            // decides which number wins.
            break;
         }
         pr_default.close(47);
      }

      /// <summary>
      /// Whether the customer AV97CarDet_customerId already has a delivery sent in the year-month
      /// AV96AnoMes (AV99existeMes 1).
      /// </summary>
      protected void S161( )
      {
         /* 'EXISTEMES' Routine */
         returnInSub = false;
         // The flag is reset first so that a customer without a row that month gets 0 rather than
         // the previous customer's result.
         AV99existeMes = 0;
         /* Using cursor P002050 */
         pr_default.execute(48, new Object[] {AV10tbCountry, AV97CarDet_customerId, AV96AnoMes});
         // Country, customer id and AV96AnoMes form the filter, and finding the first row is
         // enough to set 1.
         while ( (pr_default.getStatus(48) != 101) )
         {
            AV99existeMes = 1;
            break;
         }
         pr_default.close(48);
      }

      /// <summary>
      /// AV108texto trimmed, with accented letters replaced by plain ones.
      /// </summary>
      protected void S171( )
      {
         /* 'LIMPIATEXTO' Routine */
         returnInSub = false;
         // Trimming comes before the replacement, so leading and trailing spaces are removed
         // whatever letters the text contains.
         AV108texto = StringUtil.Trim( AV108texto);
         // Both strings have 61 characters, aligned one to one. Ñ and ñ become N and n, Ç becomes
         // C, ß becomes B, Æ and æ each become a single letter a, and ý and ÿ become y.
         AV104original = "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑñÒÓÔÕÖØÙÚÛÜÝßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýÿ";
         AV105ascii = "AAAAAAACEEEEIIIIDNnOOOOOOUUUUYBaaaaaaaceeeeiiiionoooooouuuuyy";
         // Each position is replaced throughout the whole text in turn. Because every replacement
         // is a plain letter, a later step never changes an earlier result; for example, Ñandú
         // becomes Nandu.
         for ( int p = 1 ; p <= StringUtil.Len( AV104original) ; p++ )
         {
            // Substring positions start at 1, which matches the loop running from 1 to the length.
            // Characters absent from AV104original pass through unchanged.
            AV108texto = StringUtil.StringReplace( AV108texto, StringUtil.Substring( AV104original, p, 1), StringUtil.Substring( AV105ascii, p, 1));
         }
      }

      /// <summary>
      /// Ends the procedure. When it was called from another program, the connections are left open
      /// for that caller.
      /// </summary>
      public override void cleanup( )
      {
         // The cursors are closed before the connections, so no open cursor is left on a
         // connection that is about to close.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Exits after cleanup whether or not this procedure is the main program.
         ExitApp();
      }
   }
}
