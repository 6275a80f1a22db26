/*
 * Posts delivery records to an external HTTP service as JSON and records the outcome.
 * ExecutePrivate loads service settings from ParametrosWS. It then walks the ActaEntrega rows for
 * the country and folio that are still flagged Acta_Cupones_Reclamado = 2. Each row whose sale
 * type exists in TipoVenta becomes a one-item SdtJsCOStr payload. Only Op "E" or "W" sends it
 * through S121, which records the attempt in CargaCarAdvisorDetalle; a confirmed send flips the
 * flag to 1. The S1xx routines exchange data with the loop only through instance fields, and
 * pcaradvisorco__default holds SQL whose cursor order must match initialize and getResults.
 */
using GeneXus.Mail;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Web.Services;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose working state lives entirely in instance fields. The helper routines
   /// S111 to S151 take no parameters; they read and write these same fields. As a result, two
   /// concurrent calls on one instance would overwrite each other's values.
   /// </summary>
   public class pcaradvisorco : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores itself.
      /// IsMain is set to true, so cleanup later closes the connections this instance opened.
      /// </summary>
      public pcaradvisorco( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsFinanzas = context.GetDataStore("Finanzas");
         this.dsSytaVia = context.GetDataStore("SytaVia");
         this.dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor used when another program calls this one with its own context. IsMain is
      /// false, so cleanup does not close connections that belong to the caller.
      /// </summary>
      public pcaradvisorco( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsFinanzas = context.GetDataStore("Finanzas");
         this.dsSytaVia = context.GetDataStore("SytaVia");
         this.dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point: copies the inputs into fields and clears both outputs before running. The
      /// outputs come from the last row processed: the JSON of the last payload built, and the HTML
      /// summary of the last send. Both stay empty when no row qualifies.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           long aP1_acta_Folio ,
                           short aP2_local ,
                           string aP3_usrcod ,
                           string aP4_Op ,
                           out string aP5_jscarjson ,
                           out string aP6_HTMLText )
      {
         this.AV80tbCountry = aP0_tbCountry;
         this.AV97acta_Folio = aP1_acta_Folio;
         this.AV47local = aP2_local;
         this.AV86usrcod = aP3_usrcod;
         this.AV102Op = aP4_Op;
         this.AV44jscarjson = "" ;
         this.AV39HTMLText = "" ;
         // initialize must run before ExecutePrivate, because it allocates the result buffers and
         // creates pr_default, which every cursor call goes through.
         initialize();
         ExecutePrivate();
         aP5_jscarjson=this.AV44jscarjson;
         aP6_HTMLText=this.AV39HTMLText;
      }

      /// <summary>
      /// Same as execute, but the HTML summary is also the return value. The HTML out argument is
      /// parked in the aP6_HTMLText field.
      /// </summary>
      public string executeUdp( string aP0_tbCountry ,
                                long aP1_acta_Folio ,
                                short aP2_local ,
                                string aP3_usrcod ,
                                string aP4_Op ,
                                out string aP5_jscarjson )
      {
         execute(aP0_tbCountry, aP1_acta_Folio, aP2_local, aP3_usrcod, aP4_Op, out aP5_jscarjson, out aP6_HTMLText);
         return AV39HTMLText ;
      }

      /// <summary>
      /// Sets the same fields as execute, but hands control to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly. The out values are copied from the
      /// fields as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 long aP1_acta_Folio ,
                                 short aP2_local ,
                                 string aP3_usrcod ,
                                 string aP4_Op ,
                                 out string aP5_jscarjson ,
                                 out string aP6_HTMLText )
      {
         this.AV80tbCountry = aP0_tbCountry;
         this.AV97acta_Folio = aP1_acta_Folio;
         this.AV47local = aP2_local;
         this.AV86usrcod = aP3_usrcod;
         this.AV102Op = aP4_Op;
         this.AV44jscarjson = "" ;
         this.AV39HTMLText = "" ;
         SubmitImpl();
         aP5_jscarjson=this.AV44jscarjson;
         aP6_HTMLText=this.AV39HTMLText;
      }

      protected override void ExecutePrivate( )
      {
         AV26Correo = "";
         // Fixed keys for the first settings lookup: ParCodigo 1 and ParWSCarID 2, together with
         // the country, pick one ParametrosWS row.
         AV57parcodigo = 1;
         AV98ParWSCarID = 2;
         /* Using cursor P003H2 */
         pr_default.execute(0, new Object[] {AV80tbCountry, AV57parcodigo, AV98ParWSCarID});
         // Status 101 marks the end of the result set. The unconditional break keeps only the
         // first row. With no matching row, every setting keeps its initialize value: empty
         // strings and zero numbers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch lands in index 0 of the P003H2 buffers. Copying those values into the A
            // fields keeps them usable after the cursor is closed.
            A755ParWSCarID = P003H2_A755ParWSCarID[0];
            A29ParCodigo = P003H2_A29ParCodigo[0];
            A5tbCountry = P003H2_A5tbCountry[0];
            n5tbCountry = P003H2_n5tbCountry[0];
            A746ParWSCarAdRuta = P003H2_A746ParWSCarAdRuta[0];
            n746ParWSCarAdRuta = P003H2_n746ParWSCarAdRuta[0];
            A748ParWSCarAdArchivo = P003H2_A748ParWSCarAdArchivo[0];
            n748ParWSCarAdArchivo = P003H2_n748ParWSCarAdArchivo[0];
            A749ParWSCarAdHost = P003H2_A749ParWSCarAdHost[0];
            n749ParWSCarAdHost = P003H2_n749ParWSCarAdHost[0];
            A750ParWSCarAdBaseUrl = P003H2_A750ParWSCarAdBaseUrl[0];
            n750ParWSCarAdBaseUrl = P003H2_n750ParWSCarAdBaseUrl[0];
            A751ParWSCarAdSecure = P003H2_A751ParWSCarAdSecure[0];
            n751ParWSCarAdSecure = P003H2_n751ParWSCarAdSecure[0];
            A752ParWSCarAdPort = P003H2_A752ParWSCarAdPort[0];
            n752ParWSCarAdPort = P003H2_n752ParWSCarAdPort[0];
            A754ParWSCarAdVia = P003H2_A754ParWSCarAdVia[0];
            n754ParWSCarAdVia = P003H2_n754ParWSCarAdVia[0];
            A756ParWSCarExecute = P003H2_A756ParWSCarExecute[0];
            n756ParWSCarExecute = P003H2_n756ParWSCarExecute[0];
            A757ParWSCarAdToken = P003H2_A757ParWSCarAdToken[0];
            n757ParWSCarAdToken = P003H2_n757ParWSCarAdToken[0];
            A798ParWSCarAdUser = P003H2_A798ParWSCarAdUser[0];
            n798ParWSCarAdUser = P003H2_n798ParWSCarAdUser[0];
            A799ParWSCarAdPassword = P003H2_A799ParWSCarAdPassword[0];
            n799ParWSCarAdPassword = P003H2_n799ParWSCarAdPassword[0];
            A895ParWSCarAdTime = P003H2_A895ParWSCarAdTime[0];
            n895ParWSCarAdTime = P003H2_n895ParWSCarAdTime[0];
            // Settings are trimmed here once, so the URL and token built in S121 and the payload
            // carry no trailing blanks.
            AV64ParWSCarAdRuta = StringUtil.Trim( A746ParWSCarAdRuta);
            AV58ParWSCarAdArchivo = StringUtil.Trim( A748ParWSCarAdArchivo);
            AV61ParWSCarAdHost = StringUtil.Trim( A749ParWSCarAdHost);
            AV59ParWSCarAdBaseUrl = StringUtil.Trim( A750ParWSCarAdBaseUrl);
            // Secure is kept as a number; S121 chooses https only when it equals 1, and uses http
            // for any other value, including 0 when no row was found.
            AV65ParWSCarAdSecure = A751ParWSCarAdSecure;
            AV63ParWSCarAdPort = A752ParWSCarAdPort;
            AV69ParWSCarAdVia = StringUtil.Trim( A754ParWSCarAdVia);
            AV70ParWSCarExecute = StringUtil.Trim( A756ParWSCarExecute);
            AV67ParWSCarAdToken = StringUtil.Trim( A757ParWSCarAdToken);
            AV68ParWSCarAdUser = StringUtil.Trim( A798ParWSCarAdUser);
            AV62ParWSCarAdPassword = StringUtil.Trim( A799ParWSCarAdPassword);
            AV66ParWsCarAdTime = A895ParWSCarAdTime;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         AV52mensaje = "";
         /* Using cursor P003H3 */
         pr_default.execute(1, new Object[] {AV80tbCountry, AV57parcodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A755ParWSCarID = P003H3_A755ParWSCarID[0];
            A29ParCodigo = P003H3_A29ParCodigo[0];
            A5tbCountry = P003H3_A5tbCountry[0];
            n5tbCountry = P003H3_n5tbCountry[0];
            A746ParWSCarAdRuta = P003H3_A746ParWSCarAdRuta[0];
            n746ParWSCarAdRuta = P003H3_n746ParWSCarAdRuta[0];
            A747ParWSCarAdDias = P003H3_A747ParWSCarAdDias[0];
            n747ParWSCarAdDias = P003H3_n747ParWSCarAdDias[0];
            A748ParWSCarAdArchivo = P003H3_A748ParWSCarAdArchivo[0];
            n748ParWSCarAdArchivo = P003H3_n748ParWSCarAdArchivo[0];
            AV64ParWSCarAdRuta = StringUtil.Trim( A746ParWSCarAdRuta);
            AV60ParWSCarAdDias = A747ParWSCarAdDias;
            AV58ParWSCarAdArchivo = StringUtil.Trim( A748ParWSCarAdArchivo);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // Must come before execute(2): the SQL text for cursor 2 is built by conditional_P003H4
         // from these values. Of them, only AV47local changes the text. The others reach that
         // method as parameters and appear in the same order as getDynamicStatement's casts.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV47local ,
                                              A797Acta_Cupones_Reclamado ,
                                              AV80tbCountry ,
                                              AV97acta_Folio ,
                                              A5tbCountry ,
                                              A374Acta_Folio } ,
                                              new int[]{
                                              2, 2, 10, 4, 10, 4, 10
                                              }
         });
         /* Using cursor P003H4 */
         pr_default.execute(2, new Object[] {AV80tbCountry, AV97acta_Folio});
         // Unlike the settings lookups, this loop processes every row returned. It advances with
         // readNext(2) at the bottom until status 101.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A5tbCountry = P003H4_A5tbCountry[0];
            n5tbCountry = P003H4_n5tbCountry[0];
            A374Acta_Folio = P003H4_A374Acta_Folio[0];
            n374Acta_Folio = P003H4_n374Acta_Folio[0];
            // Because of the cursor filter this reads as 2. It stays 2 unless a confirmed send
            // changes it, and it is the value the write-back at the end of the iteration stores.
            A797Acta_Cupones_Reclamado = P003H4_A797Acta_Cupones_Reclamado[0];
            n797Acta_Cupones_Reclamado = P003H4_n797Acta_Cupones_Reclamado[0];
            A344Acta_TGT_FABFAB = P003H4_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P003H4_n344Acta_TGT_FABFAB[0];
            A405Acta_RC13_Correo = P003H4_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = P003H4_n405Acta_RC13_Correo[0];
            A669Acta_TGT_FZGART = P003H4_A669Acta_TGT_FZGART[0];
            n669Acta_TGT_FZGART = P003H4_n669Acta_TGT_FZGART[0];
            A18Acta_TGT_FGNR = P003H4_A18Acta_TGT_FGNR[0];
            A346Acta_TGT_MODELL = P003H4_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = P003H4_n346Acta_TGT_MODELL[0];
            A347Acta_TGT_MODBEZ = P003H4_A347Acta_TGT_MODBEZ[0];
            n347Acta_TGT_MODBEZ = P003H4_n347Acta_TGT_MODBEZ[0];
            A717Acta_ServerFecha = P003H4_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P003H4_n717Acta_ServerFecha[0];
            A353Acta_TGT_HDL = P003H4_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P003H4_n353Acta_TGT_HDL[0];
            A354Acta_TGT_AGENT = P003H4_A354Acta_TGT_AGENT[0];
            n354Acta_TGT_AGENT = P003H4_n354Acta_TGT_AGENT[0];
            A395Acta_RC13_Apellidos = P003H4_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P003H4_n395Acta_RC13_Apellidos[0];
            A394Acta_RC13_Nombres = P003H4_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P003H4_n394Acta_RC13_Nombres[0];
            A396Acta_RC13_Direccion = P003H4_A396Acta_RC13_Direccion[0];
            n396Acta_RC13_Direccion = P003H4_n396Acta_RC13_Direccion[0];
            A399Acta_RC13_ComunaNombre = P003H4_A399Acta_RC13_ComunaNombre[0];
            n399Acta_RC13_ComunaNombre = P003H4_n399Acta_RC13_ComunaNombre[0];
            A403Acta_RC13_Celular = P003H4_A403Acta_RC13_Celular[0];
            n403Acta_RC13_Celular = P003H4_n403Acta_RC13_Celular[0];
            A404Acta_RC13_Telefono = P003H4_A404Acta_RC13_Telefono[0];
            n404Acta_RC13_Telefono = P003H4_n404Acta_RC13_Telefono[0];
            A400Acta_RC13_Tratamiento = P003H4_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = P003H4_n400Acta_RC13_Tratamiento[0];
            A687Acta_FechaReg = P003H4_A687Acta_FechaReg[0];
            n687Acta_FechaReg = P003H4_n687Acta_FechaReg[0];
            // S111 reads the maker code from AV51MarcasCarAdvisor_id and leaves the brand value
            // for the payload in AV50MarcasCarAdvisor_Homologa.
            AV51MarcasCarAdvisor_id = A344Acta_TGT_FABFAB;
            S111( ) ;
            // AV81texto is the in/out slot for S151: load it, call S151, then copy out the
            // trimmed, accent-free result. The same three steps repeat for each name and address
            // field below.
            AV81texto = A405Acta_RC13_Correo;
            S151( ) ;
            AV12Acta_RC13_Correo = AV81texto;
            // S131 sets AV33Existe to 1 only when TipoVenta has a row for this country and sale
            // type code. Any other row skips payload building entirely.
            AV84TvCodigo = A669Acta_TGT_FZGART;
            S131( ) ;
            if ( AV33Existe == 1 )
            {
               context.StatusMessage( "Folio Acta"+StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0));
               // New payload objects are created for each row, so each JSON string holds exactly
               // one data item, built from the current row only.
               AV88jsCo = new SdtJsCOStr(context);
               AV88jsCo.gxTpr_Token = StringUtil.Trim( AV67ParWSCarAdToken);
               AV89jsCoItem = new SdtJsCOStr_dataItem(context);
               // S121 reads the VIN from AV90Acta_TGT_FGNR rather than from the row field, both
               // for the HTML summary and for the detail insert.
               AV90Acta_TGT_FGNR = A18Acta_TGT_FGNR;
               AV89jsCoItem.gxTpr_Vin = StringUtil.Trim( A18Acta_TGT_FGNR);
               AV89jsCoItem.gxTpr_Modelcode = StringUtil.Trim( A346Acta_TGT_MODELL);
               AV89jsCoItem.gxTpr_Brand = StringUtil.Trim( AV50MarcasCarAdvisor_Homologa);
               AV89jsCoItem.gxTpr_Modelvariant = StringUtil.Trim( A347Acta_TGT_MODBEZ);
               // Delivery date as year-month-day, with month and day left-padded to two digits and
               // the year not padded. For month 3 and day 9 the tail is "-03-09".
               AV89jsCoItem.gxTpr_Deliverydate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A717Acta_ServerFecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A717Acta_ServerFecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A717Acta_ServerFecha)), 10, 0)), 2, "0");
               // These four values are the KvPs key that S141 looks up, and AV22CarDet_type
               // decides which column S141 keeps. All of them must be set before the call.
               AV24CODIGOAGENTE = A353Acta_TGT_HDL;
               AV16AgenteLocalId = A354Acta_TGT_AGENT;
               AV94MarcaCodigo = A344Acta_TGT_FABFAB;
               AV22CarDet_type = "SALE";
               S141( ) ;
               // The dealer number is the integer HDL code rendered with Str(..., 6, 0) and then
               // trimmed, so 123 becomes "123".
               AV89jsCoItem.gxTpr_Dealernr = StringUtil.Trim( StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0));
               AV89jsCoItem.gxTpr_Agentid = StringUtil.Trim( A354Acta_TGT_AGENT);
               // Payload fields with no source in ActaEntrega are sent as empty strings.
               AV89jsCoItem.gxTpr_Kdbid = "";
               AV89jsCoItem.gxTpr_Employeefirstname = "";
               AV89jsCoItem.gxTpr_Employeelastname = "";
               AV89jsCoItem.gxTpr_Gaid = "";
               AV81texto = A395Acta_RC13_Apellidos;
               S151( ) ;
               AV9Acta_RC13_Apellidos = AV81texto;
               AV81texto = A394Acta_RC13_Nombres;
               S151( ) ;
               AV14Acta_RC13_Nombres = AV81texto;
               AV81texto = A396Acta_RC13_Direccion;
               S151( ) ;
               AV13Acta_RC13_Direccion = AV81texto;
               AV81texto = A399Acta_RC13_ComunaNombre;
               S151( ) ;
               AV11Acta_RC13_ComunaNombre = AV81texto;
               // Removes dashes, parentheses and spaces, then passes the result through Val and
               // Str so only the numeric value remains. "(09) 123-45" becomes "0912345" and then
               // "912345", so leading zeros are dropped.
               AV10Acta_RC13_Celular = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( A403Acta_RC13_Celular, "-", ""), "(", ""), ")", ""), " ", "");
               AV10Acta_RC13_Celular = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV10Acta_RC13_Celular, "."), 10, 0));
               AV15Acta_RC13_Telefono = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( A404Acta_RC13_Telefono, "-", ""), "(", ""), ")", ""), " ", "");
               AV15Acta_RC13_Telefono = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV15Acta_RC13_Telefono, "."), 10, 0));
               AV89jsCoItem.gxTpr_Salutation = StringUtil.Trim( A400Acta_RC13_Tratamiento);
               AV89jsCoItem.gxTpr_Academictitle = "";
               // A blank first or last name is sent as "..", so neither payload field is ever an
               // empty string.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Acta_RC13_Nombres)) )
               {
                  AV89jsCoItem.gxTpr_Firstname = "..";
               }
               else
               {
                  AV89jsCoItem.gxTpr_Firstname = StringUtil.Trim( AV14Acta_RC13_Nombres);
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Acta_RC13_Apellidos)) )
               {
                  AV89jsCoItem.gxTpr_Lastname = "..";
               }
               else
               {
                  AV89jsCoItem.gxTpr_Lastname = StringUtil.Trim( AV9Acta_RC13_Apellidos);
               }
               AV89jsCoItem.gxTpr_Zip = "";
               AV89jsCoItem.gxTpr_City = StringUtil.Trim( AV11Acta_RC13_ComunaNombre);
               AV89jsCoItem.gxTpr_Street = StringUtil.Trim( AV13Acta_RC13_Direccion);
               // The cleaned mobile number is used for both phone fields when it is not blank;
               // only otherwise does the landline fill them.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Acta_RC13_Celular)) )
               {
                  AV89jsCoItem.gxTpr_Phone = AV10Acta_RC13_Celular;
               }
               else
               {
                  AV89jsCoItem.gxTpr_Phone = AV15Acta_RC13_Telefono;
               }
               AV89jsCoItem.gxTpr_Phonecompany = "";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Acta_RC13_Celular)) )
               {
                  AV89jsCoItem.gxTpr_Phonemobile = AV10Acta_RC13_Celular;
               }
               else
               {
                  AV89jsCoItem.gxTpr_Phonemobile = AV15Acta_RC13_Telefono;
               }
               AV89jsCoItem.gxTpr_Email = StringUtil.Trim( AV12Acta_RC13_Correo);
               // A registration date equal to DateTime.MinValue counts as missing. The invoice
               // date then falls back to today's date from Gx_date, formatted like the delivery
               // date.
               if ( DateTime.MinValue == A687Acta_FechaReg )
               {
                  AV35fecha = Gx_date;
                  AV21CarDet_invoiceDate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35fecha)), 10, 0)), 2, "0");
               }
               else
               {
                  // Takes the year from characters 7-10 of a 99/99/9999 formatting, and month and
                  // day from characters 4-5 and 1-2 of DToC's output. The result is year-month-day
                  // when the context formats dates day first.
                  AV21CarDet_invoiceDate = StringUtil.Substring( context.localUtil.Format( A687Acta_FechaReg, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( A687Acta_FechaReg, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( A687Acta_FechaReg, 2, "/"), 1, 2), 2, "0");
               }
               AV89jsCoItem.gxTpr_Type = "SALE";
               AV89jsCoItem.gxTpr_Invoicedate = AV21CarDet_invoiceDate;
               // These three flags are always sent as the string "FALSE". S121 also stores the
               // matching CarDet columns as false.
               AV89jsCoItem.gxTpr_Annualservice = "FALSE";
               AV89jsCoItem.gxTpr_Iacs = "FALSE";
               AV89jsCoItem.gxTpr_Emobility = "FALSE";
               // Maker code "SC" sends Cupraspecialist as TRUE and "S" sends Connected as TRUE.
               // Any other code leaves both as FALSE.
               if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "SC") == 0 )
               {
                  AV89jsCoItem.gxTpr_Cupraspecialist = "TRUE";
               }
               else
               {
                  AV89jsCoItem.gxTpr_Cupraspecialist = "FALSE";
               }
               if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "S") == 0 )
               {
                  AV89jsCoItem.gxTpr_Connected = "TRUE";
               }
               else
               {
                  AV89jsCoItem.gxTpr_Connected = "FALSE";
               }
               AV88jsCo.gxTpr_Data.Add(AV89jsCoItem, 0);
               Gx_msg = "Crea CarAdvisor (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV38FolioUsado), 10, 0)) + ")";
               // Op "L" skips this event; every other Op value logs it against the VIN and the
               // user code.
               if ( StringUtil.StrCmp(AV102Op, "L") != 0 )
               {
                  new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV86usrcod,  Gx_msg) ;
               }
               AV23CarDet_vin = A18Acta_TGT_FGNR;
               AV93CarFolio = AV38FolioUsado;
               AV44jscarjson = ((GxUserType)(AV88jsCo)).ToJSonString(false, true);
               // If ToJSonString yields {"Token":"t","data":[{"vin":"v"}]}, the first replace
               // gives {"Token":"t"},{"vin":"v"}]} and the second gives
               // {"Token":"t"},{"vin":"v"}]. The leading "[" then completes
               // [{"Token":"t"},{"vin":"v"}]: an array whose first element holds only the token.
               // The rewrite relies on the exact spelling of the data key and on it following
               // another member.
               AV44jscarjson = "[" + StringUtil.StringReplace( StringUtil.StringReplace( AV44jscarjson, ",\"data\":[", "},"), "}]}", "}]");
               // Only "E" and "W" send. Any other Op builds the JSON and returns it through the
               // out argument without contacting the service.
               if ( ( StringUtil.StrCmp(AV102Op, "E") == 0 ) || ( StringUtil.StrCmp(AV102Op, "W") == 0 ) )
               {
                  S121( ) ;
                  // Only a confirmed success (AV101nro = 1) flips the flag and logs a second
                  // event. Otherwise the flag keeps its fetched value, so the row still passes
                  // cursor 2's filter on a later call for the same folio.
                  if ( AV101nro == 1 )
                  {
                     A797Acta_Cupones_Reclamado = 1;
                     // Clearing the null flag makes the update below write 1 rather than NULL.
                     n797Acta_Cupones_Reclamado = false;
                     Gx_msg = "Aviso CarAdvisor";
                     new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV86usrcod,  Gx_msg) ;
                  }
               }
            }
            else
            {
               // A row whose sale type is not in TipoVenta only produces this status message. It
               // still goes through the write-back below with its flag unchanged.
               context.StatusMessage( A344Acta_TGT_FABFAB+" Tipo de Venta "+A669Acta_TGT_FZGART);
            }
            /* Using cursor P003H5 */
            pr_default.execute(3, new Object[] {n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, A18Acta_TGT_FGNR});
            // The UPDATE that just ran (cursor 3) runs for every fetched row. It matches
            // ActaEntrega by VIN alone, so every row with this VIN receives the value. When
            // nothing was sent, it writes back the value that was read.
            pr_default.close(3);
            // Marks ActaEntrega as changed in the smart cache, so cached reads of that table are
            // not reused after this update.
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
            pr_default.readNext(2);
         }
         // cleanup runs at the end of ExecutePrivate itself, before execute copies out the
         // results. This is harmless because the results live in fields.
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Resolves the brand value for the payload by looking up MarcasCarAdvisor by country, with
      /// MarcasCarAdvisor_reporte equal to the acta's maker code. Every matching row is visited, so
      /// the last one wins. No match leaves an empty string.
      /// </summary>
      protected void S111( )
      {
         AV50MarcasCarAdvisor_Homologa = "";
         /* Using cursor P003H6 */
         pr_default.execute(4, new Object[] {AV80tbCountry, AV51MarcasCarAdvisor_id});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A5tbCountry = P003H6_A5tbCountry[0];
            n5tbCountry = P003H6_n5tbCountry[0];
            A744MarcasCarAdvisor_reporte = P003H6_A744MarcasCarAdvisor_reporte[0];
            n744MarcasCarAdvisor_reporte = P003H6_n744MarcasCarAdvisor_reporte[0];
            A743MarcasCarAdvisor_id = P003H6_A743MarcasCarAdvisor_id[0];
            A866MarcasCarAdvisor_Dias = P003H6_A866MarcasCarAdvisor_Dias[0];
            n866MarcasCarAdvisor_Dias = P003H6_n866MarcasCarAdvisor_Dias[0];
            A876MarcasCarAdvisor_Homologa = P003H6_A876MarcasCarAdvisor_Homologa[0];
            n876MarcasCarAdvisor_Homologa = P003H6_n876MarcasCarAdvisor_Homologa[0];
            // A blank Homologa falls back to the first character of MarcasCarAdvisor_id; otherwise
            // Homologa is used as stored.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A876MarcasCarAdvisor_Homologa)) )
            {
               AV50MarcasCarAdvisor_Homologa = StringUtil.Substring( A743MarcasCarAdvisor_id, 1, 1);
            }
            else
            {
               AV50MarcasCarAdvisor_Homologa = A876MarcasCarAdvisor_Homologa;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Posts the current payload and records the attempt. In the sending branch, AV101nro is
      /// reset to 0 and then set to 2 on a transport error, 3 when the service answers without
      /// Exit, or 1 on success. ExecutePrivate reads the value right after this returns.
      /// </summary>
      protected void S121( )
      {
         // When the payload is exactly "{}", no request is sent and no detail row is inserted;
         // only a status message is shown.
         if ( StringUtil.StrCmp(AV44jscarjson, "{}") == 0 )
         {
            AV52mensaje = "NO Tienes Permisos de Enviar para otro Usuario";
            context.StatusMessage( AV52mensaje);
         }
         else
         {
            AV77response = "";
            if ( AV65ParWSCarAdSecure == 1 )
            {
               AV85url = "https://";
            }
            else
            {
               AV85url = "http://";
            }
            AV85url = StringUtil.Trim( AV85url) + StringUtil.Trim( AV61ParWSCarAdHost) + StringUtil.Trim( AV59ParWSCarAdBaseUrl) + StringUtil.Trim( AV70ParWSCarExecute);
            // In .NET Framework this ServicePointManager setting is process-wide, so it applies to
            // every later request in the process, not only this one.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // The JSON text becomes the request body, sent as application/json with a POST to the
            // URL built above.
            AV40HttpClient.AddString(AV44jscarjson);
            AV40HttpClient.AddHeader("Content-Type", "application/json");
            AV40HttpClient.Execute("POST", AV85url);
            // The HTML summary is rebuilt from scratch on each send, so it only describes the most
            // recent request.
            AV39HTMLText = "URL :" + StringUtil.Trim( AV85url) + "<br>";
            AV39HTMLText = AV39HTMLText + "Pais :" + StringUtil.Trim( AV80tbCountry) + "<br>";
            AV39HTMLText = AV39HTMLText + "Folio :" + StringUtil.Trim( StringUtil.Str( (decimal)(AV97acta_Folio), 10, 0)) + "<br>";
            AV39HTMLText = AV39HTMLText + "VIN :" + StringUtil.Trim( AV90Acta_TGT_FGNR) + "<br>";
            AV48mailMsg.Clear();
            // The client's ToString gives the response text; AV77response collects it with a
            // trailing newline.
            AV77response = AV77response + ((Object)AV40HttpClient).ToString() + StringUtil.NewLine( );
            AV101nro = 0;
            // A nonzero ErrCode means the request itself failed. The error description is appended
            // to the summary and the outcome code becomes 2.
            if ( AV40HttpClient.ErrCode != 0 )
            {
               AV77response = AV77response + "Error: " + AV40HttpClient.ErrDescription + "<br>";
               AV39HTMLText += AV77response;
               AV101nro = 2;
            }
            else
            {
               // A response that parses with Exit true counts as success. Its Mensaje is shown
               // after "OK: ".
               AV99jsCORespOk.FromJSonString(((Object)AV40HttpClient).ToString(), null);
               if ( AV99jsCORespOk.gxTpr_Exit )
               {
                  AV39HTMLText = AV39HTMLText + "OK: " + StringUtil.Trim( AV99jsCORespOk.gxTpr_Mensaje);
                  AV101nro = 1;
               }
               else
               {
                  // Any other response is parsed into the JsCORespItem collection and shown in
                  // full after "Error: ".
                  AV100jsCOResp.FromJSonString(AV77response, null);
                  AV39HTMLText = AV39HTMLText + "Error: " + AV77response;
                  AV101nro = 3;
               }
            }
            // Builds the detail row for CargaCarAdvisorDetalle: country, a CarFolio of 2000, the
            // VIN, the outcome code in CarDet_Estado, the sent JSON and the raw response. Each
            // null flag is set false so the value is written instead of NULL.
            A5tbCountry = AV80tbCountry;
            n5tbCountry = false;
            A839CarFolio = 2000;
            A801CarDet_vin = AV90Acta_TGT_FGNR;
            A865CarDet_Estado = AV101nro;
            n865CarDet_Estado = false;
            A902CarDet_Envio = AV44jscarjson;
            n902CarDet_Envio = false;
            A903CarDet_Respuesta = ((Object)AV40HttpClient).ToString();
            n903CarDet_Respuesta = false;
            A832CarDet_annualService = false;
            n832CarDet_annualService = false;
            A833CarDet_iacs = false;
            n833CarDet_iacs = false;
            A835CarDet_eMobility = false;
            n835CarDet_eMobility = false;
            /* Using cursor P003H7 */
            pr_default.execute(5, new Object[] {n5tbCountry, A5tbCountry, A839CarFolio, A801CarDet_vin, n832CarDet_annualService, A832CarDet_annualService, n833CarDet_iacs, A833CarDet_iacs, n835CarDet_eMobility, A835CarDet_eMobility, n865CarDet_Estado, A865CarDet_Estado, n902CarDet_Envio, A902CarDet_Envio, n903CarDet_Respuesta, A903CarDet_Respuesta});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle") ;
            // A status of 1 from the insert cursor sets context.Gx_err to 1 with the GXM_noupdate
            // message. Any other status clears both.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Sets AV33Existe to 1 when at least one TipoVenta row matches the country and AV84TvCodigo,
      /// and to 0 otherwise. The fetched CarAdvisor and TVEstado values do not affect the result.
      /// </summary>
      protected void S131( )
      {
         AV33Existe = 0;
         /* Using cursor P003H8 */
         pr_default.execute(6, new Object[] {AV80tbCountry, AV84TvCodigo});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A668TVCodigo = P003H8_A668TVCodigo[0];
            A740CarAdvisor = P003H8_A740CarAdvisor[0];
            n740CarAdvisor = P003H8_n740CarAdvisor[0];
            A674TVEstado = P003H8_A674TVEstado[0];
            n674TVEstado = P003H8_n674TVEstado[0];
            A5tbCountry = P003H8_A5tbCountry[0];
            n5tbCountry = P003H8_n5tbCountry[0];
            AV33Existe = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Looks up the KvPs row keyed by country, agent code, local agent id and maker code, keeping
      /// only the first row. No match leaves AV28dealerReportNr empty.
      /// </summary>
      protected void S141( )
      {
         AV28dealerReportNr = "";
         /* Using cursor P003H9 */
         pr_default.execute(7, new Object[] {AV80tbCountry, AV24CODIGOAGENTE, AV16AgenteLocalId, AV94MarcaCodigo});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A21MarcaCodigo = P003H9_A21MarcaCodigo[0];
            A27AgenteLocalId = P003H9_A27AgenteLocalId[0];
            A26CODIGOAGENTE = P003H9_A26CODIGOAGENTE[0];
            A5tbCountry = P003H9_A5tbCountry[0];
            n5tbCountry = P003H9_n5tbCountry[0];
            A907KVPSSales = P003H9_A907KVPSSales[0];
            n907KVPSSales = P003H9_n907KVPSSales[0];
            A908KVPSService = P003H9_A908KVPSService[0];
            n908KVPSService = P003H9_n908KVPSService[0];
            // "SALE" keeps the trimmed KVPSSales value; any other type keeps KVPSService instead.
            if ( StringUtil.StrCmp(AV22CarDet_type, "SALE") == 0 )
            {
               AV28dealerReportNr = StringUtil.Trim( A907KVPSSales);
            }
            else
            {
               AV28dealerReportNr = StringUtil.Trim( A908KVPSService);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Trims AV81texto and replaces accented Latin letters with plain letters, working in place
      /// on that field.
      /// </summary>
      protected void S151( )
      {
         AV81texto = StringUtil.Trim( AV81texto);
         // The two strings are parallel: the character at position p of AV56original is replaced
         // by the character at position p of AV18ascii. Both must keep the same length and order,
         // 61 characters each. For example, ñ maps to n, so "niño" becomes "nino".
         AV56original = "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑñÒÓÔÕÖØÙÚÛÜÝßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýÿ";
         AV18ascii = "AAAAAAACEEEEIIIIDNnOOOOOOUUUUYBaaaaaaaceeeeiiiionoooooouuuuyy";
         AV46largo = (short)(StringUtil.Len( AV56original));
         AV95p = 1;
         while ( AV95p <= AV46largo )
         {
            // StringSearch checks whether the letter occurs at all; StringReplace then swaps every
            // occurrence at once. No replacement letter appears in AV56original, so a later pass
            // never changes an earlier one's output.
            if ( StringUtil.StringSearch( AV81texto, StringUtil.Substring( AV56original, AV95p, 1), 1) > 0 )
            {
               AV81texto = StringUtil.StringReplace( AV81texto, StringUtil.Substring( AV56original, AV95p, 1), StringUtil.Substring( AV18ascii, AV95p, 1));
            }
            AV95p = (short)(AV95p+1);
         }
      }

      /// <summary>
      /// Closes all cursors. It closes connections only for a standalone instance, leaving a
      /// caller's shared context open.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every field and allocates the one-element result buffers before building
      /// pr_default. The DataStoreProvider keeps these array references, and getResults writes each
      /// row into index 0. Replacing a buffer array afterwards would disconnect it from its cursor.
      /// </summary>
      public override void initialize( )
      {
         AV44jscarjson = "";
         AV39HTMLText = "";
         AV26Correo = "";
         P003H2_A755ParWSCarID = new short[1] ;
         P003H2_A29ParCodigo = new short[1] ;
         P003H2_A5tbCountry = new string[] {""} ;
         P003H2_n5tbCountry = new bool[] {false} ;
         P003H2_A746ParWSCarAdRuta = new string[] {""} ;
         P003H2_n746ParWSCarAdRuta = new bool[] {false} ;
         P003H2_A748ParWSCarAdArchivo = new string[] {""} ;
         P003H2_n748ParWSCarAdArchivo = new bool[] {false} ;
         P003H2_A749ParWSCarAdHost = new string[] {""} ;
         P003H2_n749ParWSCarAdHost = new bool[] {false} ;
         P003H2_A750ParWSCarAdBaseUrl = new string[] {""} ;
         P003H2_n750ParWSCarAdBaseUrl = new bool[] {false} ;
         P003H2_A751ParWSCarAdSecure = new short[1] ;
         P003H2_n751ParWSCarAdSecure = new bool[] {false} ;
         P003H2_A752ParWSCarAdPort = new int[1] ;
         P003H2_n752ParWSCarAdPort = new bool[] {false} ;
         P003H2_A754ParWSCarAdVia = new string[] {""} ;
         P003H2_n754ParWSCarAdVia = new bool[] {false} ;
         P003H2_A756ParWSCarExecute = new string[] {""} ;
         P003H2_n756ParWSCarExecute = new bool[] {false} ;
         P003H2_A757ParWSCarAdToken = new string[] {""} ;
         P003H2_n757ParWSCarAdToken = new bool[] {false} ;
         P003H2_A798ParWSCarAdUser = new string[] {""} ;
         P003H2_n798ParWSCarAdUser = new bool[] {false} ;
         P003H2_A799ParWSCarAdPassword = new string[] {""} ;
         P003H2_n799ParWSCarAdPassword = new bool[] {false} ;
         P003H2_A895ParWSCarAdTime = new short[1] ;
         P003H2_n895ParWSCarAdTime = new bool[] {false} ;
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
         AV64ParWSCarAdRuta = "";
         AV58ParWSCarAdArchivo = "";
         AV61ParWSCarAdHost = "";
         AV59ParWSCarAdBaseUrl = "";
         AV69ParWSCarAdVia = "";
         AV70ParWSCarExecute = "";
         AV67ParWSCarAdToken = "";
         AV68ParWSCarAdUser = "";
         AV62ParWSCarAdPassword = "";
         AV52mensaje = "";
         P003H3_A755ParWSCarID = new short[1] ;
         P003H3_A29ParCodigo = new short[1] ;
         P003H3_A5tbCountry = new string[] {""} ;
         P003H3_n5tbCountry = new bool[] {false} ;
         P003H3_A746ParWSCarAdRuta = new string[] {""} ;
         P003H3_n746ParWSCarAdRuta = new bool[] {false} ;
         P003H3_A747ParWSCarAdDias = new short[1] ;
         P003H3_n747ParWSCarAdDias = new bool[] {false} ;
         P003H3_A748ParWSCarAdArchivo = new string[] {""} ;
         P003H3_n748ParWSCarAdArchivo = new bool[] {false} ;
         P003H4_A5tbCountry = new string[] {""} ;
         P003H4_n5tbCountry = new bool[] {false} ;
         P003H4_A374Acta_Folio = new long[1] ;
         P003H4_n374Acta_Folio = new bool[] {false} ;
         P003H4_A797Acta_Cupones_Reclamado = new short[1] ;
         P003H4_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         P003H4_A344Acta_TGT_FABFAB = new string[] {""} ;
         P003H4_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P003H4_A405Acta_RC13_Correo = new string[] {""} ;
         P003H4_n405Acta_RC13_Correo = new bool[] {false} ;
         P003H4_A669Acta_TGT_FZGART = new string[] {""} ;
         P003H4_n669Acta_TGT_FZGART = new bool[] {false} ;
         P003H4_A18Acta_TGT_FGNR = new string[] {""} ;
         P003H4_A346Acta_TGT_MODELL = new string[] {""} ;
         P003H4_n346Acta_TGT_MODELL = new bool[] {false} ;
         P003H4_A347Acta_TGT_MODBEZ = new string[] {""} ;
         P003H4_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         P003H4_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P003H4_n717Acta_ServerFecha = new bool[] {false} ;
         P003H4_A353Acta_TGT_HDL = new int[1] ;
         P003H4_n353Acta_TGT_HDL = new bool[] {false} ;
         P003H4_A354Acta_TGT_AGENT = new string[] {""} ;
         P003H4_n354Acta_TGT_AGENT = new bool[] {false} ;
         P003H4_A395Acta_RC13_Apellidos = new string[] {""} ;
         P003H4_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P003H4_A394Acta_RC13_Nombres = new string[] {""} ;
         P003H4_n394Acta_RC13_Nombres = new bool[] {false} ;
         P003H4_A396Acta_RC13_Direccion = new string[] {""} ;
         P003H4_n396Acta_RC13_Direccion = new bool[] {false} ;
         P003H4_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         P003H4_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         P003H4_A403Acta_RC13_Celular = new string[] {""} ;
         P003H4_n403Acta_RC13_Celular = new bool[] {false} ;
         P003H4_A404Acta_RC13_Telefono = new string[] {""} ;
         P003H4_n404Acta_RC13_Telefono = new bool[] {false} ;
         P003H4_A400Acta_RC13_Tratamiento = new string[] {""} ;
         P003H4_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P003H4_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         P003H4_n687Acta_FechaReg = new bool[] {false} ;
         A344Acta_TGT_FABFAB = "";
         A405Acta_RC13_Correo = "";
         A669Acta_TGT_FZGART = "";
         A18Acta_TGT_FGNR = "";
         A346Acta_TGT_MODELL = "";
         A347Acta_TGT_MODBEZ = "";
         A717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         A354Acta_TGT_AGENT = "";
         A395Acta_RC13_Apellidos = "";
         A394Acta_RC13_Nombres = "";
         A396Acta_RC13_Direccion = "";
         A399Acta_RC13_ComunaNombre = "";
         A403Acta_RC13_Celular = "";
         A404Acta_RC13_Telefono = "";
         A400Acta_RC13_Tratamiento = "";
         A687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         AV51MarcasCarAdvisor_id = "";
         AV81texto = "";
         AV12Acta_RC13_Correo = "";
         AV84TvCodigo = "";
         AV88jsCo = new SdtJsCOStr(context);
         AV89jsCoItem = new SdtJsCOStr_dataItem(context);
         AV90Acta_TGT_FGNR = "";
         AV50MarcasCarAdvisor_Homologa = "";
         AV16AgenteLocalId = "";
         AV94MarcaCodigo = "";
         AV22CarDet_type = "";
         AV9Acta_RC13_Apellidos = "";
         AV14Acta_RC13_Nombres = "";
         AV13Acta_RC13_Direccion = "";
         AV11Acta_RC13_ComunaNombre = "";
         AV10Acta_RC13_Celular = "";
         AV15Acta_RC13_Telefono = "";
         AV35fecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV21CarDet_invoiceDate = "";
         Gx_msg = "";
         AV23CarDet_vin = "";
         P003H6_A5tbCountry = new string[] {""} ;
         P003H6_n5tbCountry = new bool[] {false} ;
         P003H6_A744MarcasCarAdvisor_reporte = new string[] {""} ;
         P003H6_n744MarcasCarAdvisor_reporte = new bool[] {false} ;
         P003H6_A743MarcasCarAdvisor_id = new string[] {""} ;
         P003H6_A866MarcasCarAdvisor_Dias = new short[1] ;
         P003H6_n866MarcasCarAdvisor_Dias = new bool[] {false} ;
         P003H6_A876MarcasCarAdvisor_Homologa = new string[] {""} ;
         P003H6_n876MarcasCarAdvisor_Homologa = new bool[] {false} ;
         A744MarcasCarAdvisor_reporte = "";
         A743MarcasCarAdvisor_id = "";
         A876MarcasCarAdvisor_Homologa = "";
         AV77response = "";
         AV85url = "";
         AV40HttpClient = new GxHttpClient( context);
         AV48mailMsg = new GeneXus.Mail.GXMailMessage();
         AV99jsCORespOk = new SdtJsCORespOK(context);
         AV100jsCOResp = new GXBaseCollection<SdtJsCOResp_JsCORespItem>( context, "JsCORespItem", "ActaEntrega_WEB");
         A801CarDet_vin = "";
         A902CarDet_Envio = "";
         A903CarDet_Respuesta = "";
         Gx_emsg = "";
         P003H8_A668TVCodigo = new string[] {""} ;
         P003H8_A740CarAdvisor = new bool[] {false} ;
         P003H8_n740CarAdvisor = new bool[] {false} ;
         P003H8_A674TVEstado = new short[1] ;
         P003H8_n674TVEstado = new bool[] {false} ;
         P003H8_A5tbCountry = new string[] {""} ;
         P003H8_n5tbCountry = new bool[] {false} ;
         A668TVCodigo = "";
         AV28dealerReportNr = "";
         P003H9_A21MarcaCodigo = new string[] {""} ;
         P003H9_A27AgenteLocalId = new string[] {""} ;
         P003H9_A26CODIGOAGENTE = new int[1] ;
         P003H9_A5tbCountry = new string[] {""} ;
         P003H9_n5tbCountry = new bool[] {false} ;
         P003H9_A907KVPSSales = new string[] {""} ;
         P003H9_n907KVPSSales = new bool[] {false} ;
         P003H9_A908KVPSService = new string[] {""} ;
         P003H9_n908KVPSService = new bool[] {false} ;
         A21MarcaCodigo = "";
         A27AgenteLocalId = "";
         A907KVPSSales = "";
         A908KVPSService = "";
         AV56original = "";
         AV18ascii = "";
         // One inner array per cursor, in cursor index order. Its entries must match the buf
         // positions used in getResults. Cursors 3 and 5 are the UPDATE and the INSERT, so their
         // arrays are empty.
         pr_default = new DataStoreProvider(context, new pcaradvisorco__default(),
            new Object[][] {
                new Object[] {
               P003H2_A755ParWSCarID, P003H2_A29ParCodigo, P003H2_A5tbCountry, P003H2_A746ParWSCarAdRuta, P003H2_n746ParWSCarAdRuta, P003H2_A748ParWSCarAdArchivo, P003H2_n748ParWSCarAdArchivo, P003H2_A749ParWSCarAdHost, P003H2_n749ParWSCarAdHost, P003H2_A750ParWSCarAdBaseUrl,
               P003H2_n750ParWSCarAdBaseUrl, P003H2_A751ParWSCarAdSecure, P003H2_n751ParWSCarAdSecure, P003H2_A752ParWSCarAdPort, P003H2_n752ParWSCarAdPort, P003H2_A754ParWSCarAdVia, P003H2_n754ParWSCarAdVia, P003H2_A756ParWSCarExecute, P003H2_n756ParWSCarExecute, P003H2_A757ParWSCarAdToken,
               P003H2_n757ParWSCarAdToken, P003H2_A798ParWSCarAdUser, P003H2_n798ParWSCarAdUser, P003H2_A799ParWSCarAdPassword, P003H2_n799ParWSCarAdPassword, P003H2_A895ParWSCarAdTime, P003H2_n895ParWSCarAdTime
               }
               , new Object[] {
               P003H3_A755ParWSCarID, P003H3_A29ParCodigo, P003H3_A5tbCountry, P003H3_A746ParWSCarAdRuta, P003H3_n746ParWSCarAdRuta, P003H3_A747ParWSCarAdDias, P003H3_n747ParWSCarAdDias, P003H3_A748ParWSCarAdArchivo, P003H3_n748ParWSCarAdArchivo
               }
               , new Object[] {
               P003H4_A5tbCountry, P003H4_n5tbCountry, P003H4_A374Acta_Folio, P003H4_n374Acta_Folio, P003H4_A797Acta_Cupones_Reclamado, P003H4_n797Acta_Cupones_Reclamado, P003H4_A344Acta_TGT_FABFAB, P003H4_n344Acta_TGT_FABFAB, P003H4_A405Acta_RC13_Correo, P003H4_n405Acta_RC13_Correo,
               P003H4_A669Acta_TGT_FZGART, P003H4_n669Acta_TGT_FZGART, P003H4_A18Acta_TGT_FGNR, P003H4_A346Acta_TGT_MODELL, P003H4_n346Acta_TGT_MODELL, P003H4_A347Acta_TGT_MODBEZ, P003H4_n347Acta_TGT_MODBEZ, P003H4_A717Acta_ServerFecha, P003H4_n717Acta_ServerFecha, P003H4_A353Acta_TGT_HDL,
               P003H4_n353Acta_TGT_HDL, P003H4_A354Acta_TGT_AGENT, P003H4_n354Acta_TGT_AGENT, P003H4_A395Acta_RC13_Apellidos, P003H4_n395Acta_RC13_Apellidos, P003H4_A394Acta_RC13_Nombres, P003H4_n394Acta_RC13_Nombres, P003H4_A396Acta_RC13_Direccion, P003H4_n396Acta_RC13_Direccion, P003H4_A399Acta_RC13_ComunaNombre,
               P003H4_n399Acta_RC13_ComunaNombre, P003H4_A403Acta_RC13_Celular, P003H4_n403Acta_RC13_Celular, P003H4_A404Acta_RC13_Telefono, P003H4_n404Acta_RC13_Telefono, P003H4_A400Acta_RC13_Tratamiento, P003H4_n400Acta_RC13_Tratamiento, P003H4_A687Acta_FechaReg, P003H4_n687Acta_FechaReg
               }
               , new Object[] {
               }
               , new Object[] {
               P003H6_A5tbCountry, P003H6_A744MarcasCarAdvisor_reporte, P003H6_n744MarcasCarAdvisor_reporte, P003H6_A743MarcasCarAdvisor_id, P003H6_A866MarcasCarAdvisor_Dias, P003H6_n866MarcasCarAdvisor_Dias, P003H6_A876MarcasCarAdvisor_Homologa, P003H6_n876MarcasCarAdvisor_Homologa
               }
               , new Object[] {
               }
               , new Object[] {
               P003H8_A668TVCodigo, P003H8_A740CarAdvisor, P003H8_n740CarAdvisor, P003H8_A674TVEstado, P003H8_n674TVEstado, P003H8_A5tbCountry
               }
               , new Object[] {
               P003H9_A21MarcaCodigo, P003H9_A27AgenteLocalId, P003H9_A26CODIGOAGENTE, P003H9_A5tbCountry, P003H9_A907KVPSSales, P003H9_n907KVPSSales, P003H9_A908KVPSService, P003H9_n908KVPSService
               }
            }
         );
         // Gx_date supplies today's date, used as the invoice date when the acta has no
         // registration date.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Nonzero adds the Acta_RemitoS_Realizado = 1 filter to cursor 2.
      /// </summary>
      private short AV47local ;
      private short AV57parcodigo ;
      private short AV98ParWSCarID ;
      private short A755ParWSCarID ;
      private short A29ParCodigo ;
      private short A751ParWSCarAdSecure ;
      private short A895ParWSCarAdTime ;
      private short AV65ParWSCarAdSecure ;
      private short AV66ParWsCarAdTime ;
      private short A747ParWSCarAdDias ;
      private short AV60ParWSCarAdDias ;
      private short A797Acta_Cupones_Reclamado ;
      /// <summary>
      /// Result of S131: 1 when the sale type was found in TipoVenta, 0 otherwise.
      /// </summary>
      private short AV33Existe ;
      /// <summary>
      /// Outcome of the last send: 1 success, 2 transport error, 3 rejected by the service. It is
      /// also stored as CarDet_Estado.
      /// </summary>
      private short AV101nro ;
      private short A866MarcasCarAdvisor_Dias ;
      private short A865CarDet_Estado ;
      private short A674TVEstado ;
      private short AV46largo ;
      private short AV95p ;
      private int A752ParWSCarAdPort ;
      private int AV63ParWSCarAdPort ;
      private int A353Acta_TGT_HDL ;
      private int AV24CODIGOAGENTE ;
      private int GX_INS84 ;
      private int A26CODIGOAGENTE ;
      private long AV97acta_Folio ;
      private long A374Acta_Folio ;
      private long AV38FolioUsado ;
      private long AV93CarFolio ;
      private long A839CarFolio ;
      private string AV80tbCountry ;
      private string AV86usrcod ;
      /// <summary>
      /// Operation code: "L" neither logs events nor sends, "E" and "W" log and send, and any other
      /// value logs without sending.
      /// </summary>
      private string AV102Op ;
      private string AV26Correo ;
      private string A5tbCountry ;
      private string A746ParWSCarAdRuta ;
      private string A748ParWSCarAdArchivo ;
      private string A749ParWSCarAdHost ;
      private string A750ParWSCarAdBaseUrl ;
      private string A754ParWSCarAdVia ;
      private string A756ParWSCarExecute ;
      private string A757ParWSCarAdToken ;
      private string A798ParWSCarAdUser ;
      private string A799ParWSCarAdPassword ;
      private string AV64ParWSCarAdRuta ;
      private string AV58ParWSCarAdArchivo ;
      private string AV61ParWSCarAdHost ;
      private string AV59ParWSCarAdBaseUrl ;
      private string AV69ParWSCarAdVia ;
      private string AV70ParWSCarExecute ;
      private string AV67ParWSCarAdToken ;
      private string AV68ParWSCarAdUser ;
      private string AV62ParWSCarAdPassword ;
      private string AV52mensaje ;
      private string A344Acta_TGT_FABFAB ;
      private string A669Acta_TGT_FZGART ;
      private string A18Acta_TGT_FGNR ;
      private string A346Acta_TGT_MODELL ;
      private string A347Acta_TGT_MODBEZ ;
      private string A354Acta_TGT_AGENT ;
      private string A395Acta_RC13_Apellidos ;
      private string A394Acta_RC13_Nombres ;
      private string A396Acta_RC13_Direccion ;
      private string A399Acta_RC13_ComunaNombre ;
      private string A403Acta_RC13_Celular ;
      private string A404Acta_RC13_Telefono ;
      private string A400Acta_RC13_Tratamiento ;
      private string AV51MarcasCarAdvisor_id ;
      /// <summary>
      /// Shared input and output slot for S151.
      /// </summary>
      private string AV81texto ;
      private string AV84TvCodigo ;
      private string AV90Acta_TGT_FGNR ;
      private string AV50MarcasCarAdvisor_Homologa ;
      private string AV16AgenteLocalId ;
      private string AV94MarcaCodigo ;
      private string AV9Acta_RC13_Apellidos ;
      private string AV14Acta_RC13_Nombres ;
      private string AV13Acta_RC13_Direccion ;
      private string AV11Acta_RC13_ComunaNombre ;
      private string AV10Acta_RC13_Celular ;
      private string AV15Acta_RC13_Telefono ;
      private string Gx_msg ;
      private string A744MarcasCarAdvisor_reporte ;
      private string A743MarcasCarAdvisor_id ;
      private string A876MarcasCarAdvisor_Homologa ;
      private string Gx_emsg ;
      private string A668TVCodigo ;
      private string AV28dealerReportNr ;
      private string A21MarcaCodigo ;
      private string A27AgenteLocalId ;
      private string A907KVPSSales ;
      private string A908KVPSService ;
      private string AV56original ;
      private string AV18ascii ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime A687Acta_FechaReg ;
      private DateTime AV35fecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null flags paired with the A fields: true means the column was NULL when read. Setting a
      /// flag false before an update or insert writes the value instead of NULL.
      /// </summary>
      private bool n5tbCountry ;
      private bool n746ParWSCarAdRuta ;
      private bool n748ParWSCarAdArchivo ;
      private bool n749ParWSCarAdHost ;
      private bool n750ParWSCarAdBaseUrl ;
      private bool n751ParWSCarAdSecure ;
      private bool n752ParWSCarAdPort ;
      private bool n754ParWSCarAdVia ;
      private bool n756ParWSCarExecute ;
      private bool n757ParWSCarAdToken ;
      private bool n798ParWSCarAdUser ;
      private bool n799ParWSCarAdPassword ;
      private bool n895ParWSCarAdTime ;
      private bool n747ParWSCarAdDias ;
      private bool n374Acta_Folio ;
      private bool n797Acta_Cupones_Reclamado ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n405Acta_RC13_Correo ;
      private bool n669Acta_TGT_FZGART ;
      private bool n346Acta_TGT_MODELL ;
      private bool n347Acta_TGT_MODBEZ ;
      private bool n717Acta_ServerFecha ;
      private bool n353Acta_TGT_HDL ;
      private bool n354Acta_TGT_AGENT ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n394Acta_RC13_Nombres ;
      private bool n396Acta_RC13_Direccion ;
      private bool n399Acta_RC13_ComunaNombre ;
      private bool n403Acta_RC13_Celular ;
      private bool n404Acta_RC13_Telefono ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n687Acta_FechaReg ;
      private bool returnInSub ;
      private bool n744MarcasCarAdvisor_reporte ;
      private bool n866MarcasCarAdvisor_Dias ;
      private bool n876MarcasCarAdvisor_Homologa ;
      private bool n865CarDet_Estado ;
      private bool n902CarDet_Envio ;
      private bool n903CarDet_Respuesta ;
      private bool A832CarDet_annualService ;
      private bool n832CarDet_annualService ;
      private bool A833CarDet_iacs ;
      private bool n833CarDet_iacs ;
      private bool A835CarDet_eMobility ;
      private bool n835CarDet_eMobility ;
      private bool A740CarAdvisor ;
      private bool n740CarAdvisor ;
      private bool n674TVEstado ;
      private bool n907KVPSSales ;
      private bool n908KVPSService ;
      /// <summary>
      /// JSON array text of the last payload built, returned through the jscarjson out argument.
      /// </summary>
      private string AV44jscarjson ;
      /// <summary>
      /// HTML summary of the last send, returned through the HTMLText out argument and by
      /// executeUdp.
      /// </summary>
      private string AV39HTMLText ;
      private string AV77response ;
      private string A405Acta_RC13_Correo ;
      private string AV12Acta_RC13_Correo ;
      private string AV22CarDet_type ;
      private string AV21CarDet_invoiceDate ;
      private string AV23CarDet_vin ;
      private string AV85url ;
      private string A801CarDet_vin ;
      private string A902CarDet_Envio ;
      private string A903CarDet_Respuesta ;
      /// <summary>
      /// Created once in initialize and used by every S121 call in the run.
      /// </summary>
      private GxHttpClient AV40HttpClient ;
      private GeneXus.Mail.GXMailMessage AV48mailMsg ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs all eight cursors by index; created in initialize with the buffer arrays it fills.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: each fetch overwrites index 0 with the current row.
      /// </summary>
      private short[] P003H2_A755ParWSCarID ;
      private short[] P003H2_A29ParCodigo ;
      private string[] P003H2_A5tbCountry ;
      private bool[] P003H2_n5tbCountry ;
      private string[] P003H2_A746ParWSCarAdRuta ;
      private bool[] P003H2_n746ParWSCarAdRuta ;
      private string[] P003H2_A748ParWSCarAdArchivo ;
      private bool[] P003H2_n748ParWSCarAdArchivo ;
      private string[] P003H2_A749ParWSCarAdHost ;
      private bool[] P003H2_n749ParWSCarAdHost ;
      private string[] P003H2_A750ParWSCarAdBaseUrl ;
      private bool[] P003H2_n750ParWSCarAdBaseUrl ;
      private short[] P003H2_A751ParWSCarAdSecure ;
      private bool[] P003H2_n751ParWSCarAdSecure ;
      private int[] P003H2_A752ParWSCarAdPort ;
      private bool[] P003H2_n752ParWSCarAdPort ;
      private string[] P003H2_A754ParWSCarAdVia ;
      private bool[] P003H2_n754ParWSCarAdVia ;
      private string[] P003H2_A756ParWSCarExecute ;
      private bool[] P003H2_n756ParWSCarExecute ;
      private string[] P003H2_A757ParWSCarAdToken ;
      private bool[] P003H2_n757ParWSCarAdToken ;
      private string[] P003H2_A798ParWSCarAdUser ;
      private bool[] P003H2_n798ParWSCarAdUser ;
      private string[] P003H2_A799ParWSCarAdPassword ;
      private bool[] P003H2_n799ParWSCarAdPassword ;
      private short[] P003H2_A895ParWSCarAdTime ;
      private bool[] P003H2_n895ParWSCarAdTime ;
      private short[] P003H3_A755ParWSCarID ;
      private short[] P003H3_A29ParCodigo ;
      private string[] P003H3_A5tbCountry ;
      private bool[] P003H3_n5tbCountry ;
      private string[] P003H3_A746ParWSCarAdRuta ;
      private bool[] P003H3_n746ParWSCarAdRuta ;
      private short[] P003H3_A747ParWSCarAdDias ;
      private bool[] P003H3_n747ParWSCarAdDias ;
      private string[] P003H3_A748ParWSCarAdArchivo ;
      private bool[] P003H3_n748ParWSCarAdArchivo ;
      private string[] P003H4_A5tbCountry ;
      private bool[] P003H4_n5tbCountry ;
      private long[] P003H4_A374Acta_Folio ;
      private bool[] P003H4_n374Acta_Folio ;
      private short[] P003H4_A797Acta_Cupones_Reclamado ;
      private bool[] P003H4_n797Acta_Cupones_Reclamado ;
      private string[] P003H4_A344Acta_TGT_FABFAB ;
      private bool[] P003H4_n344Acta_TGT_FABFAB ;
      private string[] P003H4_A405Acta_RC13_Correo ;
      private bool[] P003H4_n405Acta_RC13_Correo ;
      private string[] P003H4_A669Acta_TGT_FZGART ;
      private bool[] P003H4_n669Acta_TGT_FZGART ;
      private string[] P003H4_A18Acta_TGT_FGNR ;
      private string[] P003H4_A346Acta_TGT_MODELL ;
      private bool[] P003H4_n346Acta_TGT_MODELL ;
      private string[] P003H4_A347Acta_TGT_MODBEZ ;
      private bool[] P003H4_n347Acta_TGT_MODBEZ ;
      private DateTime[] P003H4_A717Acta_ServerFecha ;
      private bool[] P003H4_n717Acta_ServerFecha ;
      private int[] P003H4_A353Acta_TGT_HDL ;
      private bool[] P003H4_n353Acta_TGT_HDL ;
      private string[] P003H4_A354Acta_TGT_AGENT ;
      private bool[] P003H4_n354Acta_TGT_AGENT ;
      private string[] P003H4_A395Acta_RC13_Apellidos ;
      private bool[] P003H4_n395Acta_RC13_Apellidos ;
      private string[] P003H4_A394Acta_RC13_Nombres ;
      private bool[] P003H4_n394Acta_RC13_Nombres ;
      private string[] P003H4_A396Acta_RC13_Direccion ;
      private bool[] P003H4_n396Acta_RC13_Direccion ;
      private string[] P003H4_A399Acta_RC13_ComunaNombre ;
      private bool[] P003H4_n399Acta_RC13_ComunaNombre ;
      private string[] P003H4_A403Acta_RC13_Celular ;
      private bool[] P003H4_n403Acta_RC13_Celular ;
      private string[] P003H4_A404Acta_RC13_Telefono ;
      private bool[] P003H4_n404Acta_RC13_Telefono ;
      private string[] P003H4_A400Acta_RC13_Tratamiento ;
      private bool[] P003H4_n400Acta_RC13_Tratamiento ;
      private DateTime[] P003H4_A687Acta_FechaReg ;
      private bool[] P003H4_n687Acta_FechaReg ;
      private SdtJsCOStr AV88jsCo ;
      private SdtJsCOStr_dataItem AV89jsCoItem ;
      private string[] P003H6_A5tbCountry ;
      private bool[] P003H6_n5tbCountry ;
      private string[] P003H6_A744MarcasCarAdvisor_reporte ;
      private bool[] P003H6_n744MarcasCarAdvisor_reporte ;
      private string[] P003H6_A743MarcasCarAdvisor_id ;
      private short[] P003H6_A866MarcasCarAdvisor_Dias ;
      private bool[] P003H6_n866MarcasCarAdvisor_Dias ;
      private string[] P003H6_A876MarcasCarAdvisor_Homologa ;
      private bool[] P003H6_n876MarcasCarAdvisor_Homologa ;
      private SdtJsCORespOK AV99jsCORespOk ;
      private GXBaseCollection<SdtJsCOResp_JsCORespItem> AV100jsCOResp ;
      private string[] P003H8_A668TVCodigo ;
      private bool[] P003H8_A740CarAdvisor ;
      private bool[] P003H8_n740CarAdvisor ;
      private short[] P003H8_A674TVEstado ;
      private bool[] P003H8_n674TVEstado ;
      private string[] P003H8_A5tbCountry ;
      private bool[] P003H8_n5tbCountry ;
      private string[] P003H9_A21MarcaCodigo ;
      private string[] P003H9_A27AgenteLocalId ;
      private int[] P003H9_A26CODIGOAGENTE ;
      private string[] P003H9_A5tbCountry ;
      private bool[] P003H9_n5tbCountry ;
      private string[] P003H9_A907KVPSSales ;
      private bool[] P003H9_n907KVPSSales ;
      private string[] P003H9_A908KVPSService ;
      private bool[] P003H9_n908KVPSService ;
      private string aP5_jscarjson ;
      /// <summary>
      /// Receives the HTML out value when executeUdp calls execute; executeUdp returns the same
      /// text from AV39HTMLText.
      /// </summary>
      private string aP6_HTMLText ;
   }

   /// <summary>
   /// SQL and column mapping for the procedure's eight cursors. The indices 0 to 7 used by
   /// pcaradvisorco select both the getCursors entry and the def entry.
   /// </summary>
   public class pcaradvisorco__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 2's SELECT at run time. The fixed filters are country, folio and
      /// Acta_Cupones_Reclamado = 2. It returns a two-element array holding the statement text and
      /// the skipped-parameter array.
      /// </summary>
      protected Object[] conditional_P003H4( IGxContext context ,
                                             short AV47local ,
                                             short A797Acta_Cupones_Reclamado ,
                                             string AV80tbCountry ,
                                             long AV97acta_Folio ,
                                             string A5tbCountry ,
                                             long A374Acta_Folio )
      {
         System.Text.StringBuilder whereText = new System.Text.StringBuilder();
         string statement ;
         // This method never changes these entries, since the country and folio placeholders
         // appear in every variant of the statement.
         short[] skippedParms = new short[2];
         Object[] result = new Object[2];
         statement = "SELECT tbCountry, Acta_Folio, Acta_Cupones_Reclamado, Acta_TGT_FABFAB, Acta_RC13_Correo, Acta_TGT_FZGART, Acta_TGT_FGNR, Acta_TGT_MODELL, Acta_TGT_MODBEZ, Acta_ServerFecha, Acta_TGT_HDL, Acta_TGT_AGENT, Acta_RC13_Apellidos, Acta_RC13_Nombres, Acta_RC13_Direccion, Acta_RC13_ComunaNombre, Acta_RC13_Celular, Acta_RC13_Telefono, Acta_RC13_Tratamiento, Acta_FechaReg FROM ActaEntrega";
         AddWhere(whereText, "(tbCountry = :AV80tbCountry and Acta_Folio = :AV97acta_Folio)");
         // Rows set to 1 after a confirmed send drop out of this query, so a repeat call for the
         // same folio does not resend them.
         AddWhere(whereText, "(Acta_Cupones_Reclamado = 2)");
         // The same AV47local test ExecutePrivate passes through dynParam decides whether the
         // extra filter is added.
         if ( AV47local != 0 )
         {
            AddWhere(whereText, "(Acta_RemitoS_Realizado = 1)");
         }
         statement += whereText;
         statement += " ORDER BY tbCountry, Acta_Folio";
         // FOR UPDATE OF ActaEntrega asks the database to lock the selected rows while the cursor
         // is open.
         statement += " FOR UPDATE OF ActaEntrega";
         result[0] = statement;
         result[1] = skippedParms;
         return result ;
      }

      /// <summary>
      /// Only cursor 2 has a run-time statement. The dynConstraints order must match the array
      /// passed to dynParam(2, ...) in ExecutePrivate. Other cursors go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_P003H4(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Order and kind must match def: ForEachCursor for each SELECT, and UpdateCursor for the
      /// UPDATE at 3 and the INSERT at 5.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances; cursorDefinitions fills it only on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003H2;
          // Parameters bind in placeholder order, and each ParDef type and length must fit its
          // column, such as tbCountry as a 3-character NChar.
          prmP003H2 = new Object[] {
          new ParDef("AV80tbCountry",GXType.NChar,3,0) ,
          new ParDef("AV57parcodigo",GXType.Int16,4,0) ,
          new ParDef("AV98ParWSCarID",GXType.Int16,4,0)
          };
          Object[] prmP003H3;
          prmP003H3 = new Object[] {
          new ParDef("AV80tbCountry",GXType.NChar,3,0) ,
          new ParDef("AV57parcodigo",GXType.Int16,4,0)
          };
          Object[] prmP003H4;
          prmP003H4 = new Object[] {
          new ParDef("AV80tbCountry",GXType.NChar,3,0) ,
          new ParDef("AV97acta_Folio",GXType.Int64,10,0)
          };
          // Each Nullable parameter takes two values from the execute array, its null flag and
          // then the value. P003H5's two parameters therefore consume the three values
          // ExecutePrivate passes, and P003H7's nine consume sixteen.
          Object[] prmP003H5;
          prmP003H5 = new Object[] {
          new ParDef("Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("Acta_TGT_FGNR",GXType.NChar,20,0)
          };
          Object[] prmP003H6;
          prmP003H6 = new Object[] {
          new ParDef("AV80tbCountry",GXType.NChar,3,0) ,
          new ParDef("AV51MarcasCarAdvisor_id",GXType.NChar,1,0)
          };
          Object[] prmP003H7;
          prmP003H7 = new Object[] {
          new ParDef("tbCountry",GXType.NChar,3,0){Nullable=true} ,
          new ParDef("CarFolio",GXType.Int64,10,0) ,
          new ParDef("CarDet_vin",GXType.NChar,20,0) ,
          new ParDef("CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("CarDet_Envio",GXType.NVarChar,32767,0){Nullable=true} ,
          new ParDef("CarDet_Respuesta",GXType.NVarChar,32767,0){Nullable=true}
          };
          Object[] prmP003H8;
          prmP003H8 = new Object[] {
          new ParDef("AV80tbCountry",GXType.NChar,3,0) ,
          new ParDef("AV84TvCodigo",GXType.NChar,3,0)
          };
          Object[] prmP003H9;
          prmP003H9 = new Object[] {
          new ParDef("AV80tbCountry",GXType.NChar,3,0) ,
          new ParDef("AV24CODIGOAGENTE",GXType.Int32,6,0) ,
          new ParDef("AV16AgenteLocalId",GXType.NChar,20,0) ,
          new ParDef("AV94MarcaCodigo",GXType.NChar,2,0)
          };
          // Cursor 2's entry carries "scmdbuf" instead of SQL, because its text comes from
          // getDynamicStatement. Every other entry holds fixed SQL with named placeholders
          // matching its prm array.
          def= new CursorDef[] {
              new CursorDef("P003H2", "SELECT ParWSCarID, ParCodigo, tbCountry, ParWSCarAdRuta, ParWSCarAdArchivo, ParWSCarAdHost, ParWSCarAdBaseUrl, ParWSCarAdSecure, ParWSCarAdPort, ParWSCarAdVia, ParWSCarExecute, ParWSCarAdToken, ParWSCarAdUser, ParWSCarAdPassword, ParWSCarAdTime FROM ParametrosWS WHERE tbCountry = ( :AV80tbCountry) AND ParCodigo = ( :AV57parcodigo) AND ParWSCarID = ( :AV98ParWSCarID) ORDER BY tbCountry, ParCodigo, ParWSCarID  FOR UPDATE OF ParametrosWS",true, GxErrorMask.GX_NOMASK, false, this,prmP003H2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003H3", "SELECT ParWSCarID, ParCodigo, tbCountry, ParWSCarAdRuta, ParWSCarAdDias, ParWSCarAdArchivo FROM ParametrosWS WHERE tbCountry = ( :AV80tbCountry) AND ParCodigo = ( :AV57parcodigo) ORDER BY tbCountry, ParCodigo FOR UPDATE OF ParametrosWS",true, GxErrorMask.GX_NOMASK, false, this,prmP003H3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003H4", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP003H4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003H5", "UPDATE ActaEntrega SET Acta_Cupones_Reclamado=:Acta_Cupones_Reclamado  WHERE Acta_TGT_FGNR = :Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP003H5)
             ,new CursorDef("P003H6", "SELECT tbCountry, MarcasCarAdvisor_reporte, MarcasCarAdvisor_id, MarcasCarAdvisor_Dias, MarcasCarAdvisor_Homologa FROM MarcasCarAdvisor WHERE tbCountry = ( :AV80tbCountry) AND MarcasCarAdvisor_reporte = ( :AV51MarcasCarAdvisor_id) ORDER BY tbCountry, MarcasCarAdvisor_reporte ",true, GxErrorMask.GX_NOMASK, false, this,prmP003H6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003H7", "INSERT INTO CargaCarAdvisorDetalle(tbCountry, CarFolio, CarDet_vin, CarDet_annualService, CarDet_iacs, CarDet_eMobility, CarDet_Estado, CarDet_Envio, CarDet_Respuesta) VALUES(:tbCountry, :CarFolio, :CarDet_vin, :CarDet_annualService, :CarDet_iacs, :CarDet_eMobility, :CarDet_Estado, :CarDet_Envio, :CarDet_Respuesta)", GxErrorMask.GX_NOMASK,prmP003H7)
             ,new CursorDef("P003H8", "SELECT TVCodigo, CarAdvisor, TVEstado, tbCountry FROM TipoVenta WHERE tbCountry = ( :AV80tbCountry) AND TVCodigo = ( :AV84TvCodigo) ORDER BY tbCountry, TVCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP003H8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003H9", "SELECT MarcaCodigo, AgenteLocalId, CODIGOAGENTE, tbCountry, KVPSSales, KVPSService FROM KvPs WHERE tbCountry = ( :AV80tbCountry) AND CODIGOAGENTE = ( :AV24CODIGOAGENTE) AND AgenteLocalId = ( :AV16AgenteLocalId) AND MarcaCodigo = ( :AV94MarcaCodigo) ORDER BY tbCountry, CODIGOAGENTE, AgenteLocalId, MarcaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP003H9,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize, by 1-based column number.
    /// When a null flag is missing from a cursor's buffer list, that flag field keeps its initial
    /// false; tbCountry in cursors 0, 1, 4, 6 and 7 is an example.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each getString call's second argument gives that column's length. Positions 1 to 15
             // follow P003H2's SELECT list.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 200);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 200);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 200);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getString(7, 200);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((short[]) buf[11])[0] = rslt.getShort(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((int[]) buf[13])[0] = rslt.getInt(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((string[]) buf[15])[0] = rslt.getString(10, 200);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getString(11, 200);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((string[]) buf[19])[0] = rslt.getString(12, 128);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((string[]) buf[21])[0] = rslt.getString(13, 100);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((string[]) buf[23])[0] = rslt.getString(14, 100);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((short[]) buf[25])[0] = rslt.getShort(15);
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                return;
             // Cursor 1 reads only the six columns P003H3 selects, including ParWSCarAdDias, which
             // cursor 0 does not fetch.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 200);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 200);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                return;
             // Columns 1 to 20 follow the SELECT order in conditional_P003H4. Adding a column
             // there needs a matching buffer here and in initialize. Acta_TGT_FGNR at column 7 has
             // no null flag.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 2);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 200);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((string[]) buf[10])[0] = rslt.getString(6, 3);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((string[]) buf[12])[0] = rslt.getString(7, 20);
                ((string[]) buf[13])[0] = rslt.getString(8, 30);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 100);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((int[]) buf[19])[0] = rslt.getInt(11);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((string[]) buf[21])[0] = rslt.getString(12, 128);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((string[]) buf[23])[0] = rslt.getString(13, 100);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                ((string[]) buf[25])[0] = rslt.getString(14, 100);
                ((bool[]) buf[26])[0] = rslt.wasNull(14);
                ((string[]) buf[27])[0] = rslt.getString(15, 100);
                ((bool[]) buf[28])[0] = rslt.wasNull(15);
                ((string[]) buf[29])[0] = rslt.getString(16, 100);
                ((bool[]) buf[30])[0] = rslt.wasNull(16);
                ((string[]) buf[31])[0] = rslt.getString(17, 15);
                ((bool[]) buf[32])[0] = rslt.wasNull(17);
                ((string[]) buf[33])[0] = rslt.getString(18, 15);
                ((bool[]) buf[34])[0] = rslt.wasNull(18);
                ((string[]) buf[35])[0] = rslt.getString(19, 2);
                ((bool[]) buf[36])[0] = rslt.wasNull(19);
                ((DateTime[]) buf[37])[0] = rslt.getGXDateTime(20);
                ((bool[]) buf[38])[0] = rslt.wasNull(20);
                return;
             // There is no case 3 or 5, because those cursors are the UPDATE and the INSERT and
             // return no rows.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 2);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             // CarAdvisor is read with getBool and stored in its bool buffer, together with its
             // null flag.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 3);
                return;
             // The KvPs key columns come first, followed by KVPSSales and KVPSService with their
             // null flags.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 30);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 30);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
