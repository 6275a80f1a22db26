/*
 * Sends one vehicle-delivery detail row to a remote web service and records the outcome on that
 * row. ExecutePrivate reads the service settings for the country from the parameter table. It then
 * locks and reads the detail row by country, folio and VIN, builds a JSON body in one of two
 * shapes (one for CL, another for every other country), and hands it to S111, which posts it,
 * reads the reply and, on failure, sends a notice through penviocorreostgt. The row is then
 * updated with the body sent, the reply, a status (0 on success, 2 otherwise) and, in WEB mode, a
 * prefixed customer event id. initialize must run before ExecutePrivate because it creates the
 * cursor buffers and the data store provider that the nested helper class fills.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry all state between ExecutePrivate and S111: call
   /// parameters (AV fields), current row values (A fields) with their null flags (n fields), and
   /// one-element cursor buffers (P003D2_ and P003D3_ arrays). Because an instance keeps this
   /// state, execute runs initialize on each call, which re-creates the buffers, payload objects,
   /// HTTP client and data store provider before any work starts.
   /// </summary>
   public class pcaradvisoruno : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs as the main program: it creates its own context and loads the
      /// data stores itself, and IsMain = true makes cleanup close the context's connections when
      /// the run ends.
      /// </summary>
      public pcaradvisoruno( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another object calls this procedure: it shares the caller's context, and IsMain
      /// = false keeps cleanup from closing connections that belong to the caller.
      /// </summary>
      public pcaradvisoruno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. Parameters are copied into fields before initialize because
      /// initialize does not touch them, while it does reset the message, buffers, HTTP client and
      /// payload objects. ExecutePrivate then does all the work, and aP5_mensaje receives the final
      /// AV28mensaje, which stays empty when no detail row matches the given country, folio and
      /// VIN.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           long aP1_CarFolio ,
                           string aP2_CarDet_vin ,
                           string aP3_usrcod ,
                           string aP4_Modo ,
                           out string aP5_mensaje )
      {
         this.AV46tbCountry = aP0_tbCountry;
         this.AV13CarFolio = aP1_CarFolio;
         this.AV12CarDet_vin = aP2_CarDet_vin;
         this.AV48usrcod = aP3_usrcod;
         this.AV29Modo = aP4_Modo;
         this.AV28mensaje = "" ;
         initialize();
         ExecutePrivate();
         aP5_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Same as execute but returns the message as the result; the out value lands in the
      /// aP5_mensaje field, and AV28mensaje holds the same text at return.
      /// </summary>
      public string executeUdp( string aP0_tbCountry ,
                                long aP1_CarFolio ,
                                string aP2_CarDet_vin ,
                                string aP3_usrcod ,
                                string aP4_Modo )
      {
         execute(aP0_tbCountry, aP1_CarFolio, aP2_CarDet_vin, aP3_usrcod, aP4_Modo, out aP5_mensaje);
         return AV28mensaje ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands control to SubmitImpl from the GXProcedure base
      /// instead of calling initialize and ExecutePrivate itself; aP5_mensaje gets whatever
      /// AV28mensaje holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 long aP1_CarFolio ,
                                 string aP2_CarDet_vin ,
                                 string aP3_usrcod ,
                                 string aP4_Modo ,
                                 out string aP5_mensaje )
      {
         AV46tbCountry = aP0_tbCountry;
         AV13CarFolio = aP1_CarFolio;
         AV12CarDet_vin = aP2_CarDet_vin;
         AV48usrcod = aP3_usrcod;
         AV29Modo = aP4_Modo;
         AV28mensaje = "" ;
         SubmitImpl();
         aP5_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// At most one detail row is processed, since both cursor loops stop after their first row.
      /// If no parameter row exists, the service settings keep the empty strings and zeros left by
      /// initialize; if no detail row exists, nothing is posted or updated and the message stays
      /// empty. Both return paths call cleanup, so cursors are closed either way.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV16DBconn = (GxDataStore)(context.GetDataStore("Default"));
         // The server name is upper-cased so the comparisons below do not depend on the letter
         // case used in the connection's DataSourceName; names made only of digits and dots
         // compare unchanged.
         AV45server = StringUtil.Upper( AV16DBconn.Connection.DataSourceName);
         AV26local = 0;
         AV15Correo = "";
         // When the Default data store points at one of the listed servers, AV26local becomes 1
         // and AV15Correo holds a fixed address; both payload builders then put that address in
         // place of the customer's stored email, so runs against those servers do not send the
         // stored customer address.
         if ( ( StringUtil.StrCmp(AV45server, "10.45.225.16") == 0 ) || ( StringUtil.StrCmp(AV45server, "172.30.39.10") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV45server), "DBSERVER01Q.EXAMPLE") == 0 ) )
         {
            AV26local = 1;
            AV15Correo = "qa.tester@dealer.example";
         }
         // Key of the settings row: cursor P003D2 filters on the requested country and this
         // ParCodigo value of 1, so only that one settings row is ever used.
         AV30parcodigo = 1;
         AV28mensaje = "";
         // Fresh payload containers for this run; a CL row goes into the items list of AV22jsCar,
         // a row for any other country into the data list of AV9jsCo.
         AV22jsCar = new SdtJsCar(context);
         AV9jsCo = new SdtJsCO(context);
         AV51Op = "";
         /* Using cursor P003D2 */
         pr_default.execute(0, new Object[] {AV46tbCountry, AV30parcodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A755ParWSCarID = P003D2_A755ParWSCarID[0] ;
            A29ParCodigo = P003D2_A29ParCodigo[0] ;
            A5tbCountry = P003D2_A5tbCountry[0] ;
            A746ParWSCarAdRuta = P003D2_A746ParWSCarAdRuta[0] ;
            n746ParWSCarAdRuta = P003D2_n746ParWSCarAdRuta[0] ;
            A748ParWSCarAdArchivo = P003D2_A748ParWSCarAdArchivo[0] ;
            n748ParWSCarAdArchivo = P003D2_n748ParWSCarAdArchivo[0] ;
            A749ParWSCarAdHost = P003D2_A749ParWSCarAdHost[0] ;
            n749ParWSCarAdHost = P003D2_n749ParWSCarAdHost[0] ;
            A750ParWSCarAdBaseUrl = P003D2_A750ParWSCarAdBaseUrl[0] ;
            n750ParWSCarAdBaseUrl = P003D2_n750ParWSCarAdBaseUrl[0] ;
            A751ParWSCarAdSecure = P003D2_A751ParWSCarAdSecure[0] ;
            n751ParWSCarAdSecure = P003D2_n751ParWSCarAdSecure[0] ;
            A752ParWSCarAdPort = P003D2_A752ParWSCarAdPort[0] ;
            n752ParWSCarAdPort = P003D2_n752ParWSCarAdPort[0] ;
            A754ParWSCarAdVia = P003D2_A754ParWSCarAdVia[0] ;
            n754ParWSCarAdVia = P003D2_n754ParWSCarAdVia[0] ;
            A756ParWSCarExecute = P003D2_A756ParWSCarExecute[0] ;
            n756ParWSCarExecute = P003D2_n756ParWSCarExecute[0] ;
            A757ParWSCarAdToken = P003D2_A757ParWSCarAdToken[0] ;
            n757ParWSCarAdToken = P003D2_n757ParWSCarAdToken[0] ;
            A798ParWSCarAdUser = P003D2_A798ParWSCarAdUser[0] ;
            n798ParWSCarAdUser = P003D2_n798ParWSCarAdUser[0] ;
            A799ParWSCarAdPassword = P003D2_A799ParWSCarAdPassword[0] ;
            n799ParWSCarAdPassword = P003D2_n799ParWSCarAdPassword[0] ;
            A895ParWSCarAdTime = P003D2_A895ParWSCarAdTime[0] ;
            n895ParWSCarAdTime = P003D2_n895ParWSCarAdTime[0] ;
            // Settings are trimmed into AV fields because S111 concatenates them straight into the
            // URL and credentials, where surrounding blanks would end up inside them. S111 uses
            // the host, base URL, execute path, token, user, password and secure flag from this
            // set.
            AV36ParWSCarAdRuta = StringUtil.Trim( A746ParWSCarAdRuta);
            AV31ParWSCarAdArchivo = StringUtil.Trim( A748ParWSCarAdArchivo);
            AV33ParWSCarAdHost = StringUtil.Trim( A749ParWSCarAdHost);
            AV32ParWSCarAdBaseUrl = StringUtil.Trim( A750ParWSCarAdBaseUrl);
            AV37ParWSCarAdSecure = A751ParWSCarAdSecure;
            AV35ParWSCarAdPort = A752ParWSCarAdPort;
            AV41ParWSCarAdVia = StringUtil.Trim( A754ParWSCarAdVia);
            AV42ParWSCarExecute = StringUtil.Trim( A756ParWSCarExecute);
            AV39ParWSCarAdToken = StringUtil.Trim( A757ParWSCarAdToken);
            AV40ParWSCarAdUser = StringUtil.Trim( A798ParWSCarAdUser);
            AV34ParWSCarAdPassword = StringUtil.Trim( A799ParWSCarAdPassword);
            AV38ParWsCarAdTime = A895ParWSCarAdTime;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The send date comes from Gx_date, and the time used beside it from Gx_time; initialize
         // captured both, so the CL timestamp reflects when initialize ran, not when the POST
         // happens.
         AV18fecha = Gx_date;
         /* Using cursor P003D3 */
         pr_default.execute(1, new Object[] {AV46tbCountry, AV13CarFolio, AV12CarDet_vin});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Each A field takes the current row value and each n field records whether that
            // column was NULL; for the updated columns, the n flags later decide whether the
            // UPDATE writes NULL or a value.
            A865CarDet_Estado = P003D3_A865CarDet_Estado[0] ;
            n865CarDet_Estado = P003D3_n865CarDet_Estado[0] ;
            A801CarDet_vin = P003D3_A801CarDet_vin[0] ;
            A839CarFolio = P003D3_A839CarFolio[0] ;
            A5tbCountry = P003D3_A5tbCountry[0] ;
            A802CarDet_modelcode = P003D3_A802CarDet_modelcode[0] ;
            n802CarDet_modelcode = P003D3_n802CarDet_modelcode[0] ;
            A803CarDet_brand = P003D3_A803CarDet_brand[0] ;
            n803CarDet_brand = P003D3_n803CarDet_brand[0] ;
            A804CarDet_modelvariant = P003D3_A804CarDet_modelvariant[0] ;
            n804CarDet_modelvariant = P003D3_n804CarDet_modelvariant[0] ;
            A805CarDet_deliveryDate = P003D3_A805CarDet_deliveryDate[0] ;
            n805CarDet_deliveryDate = P003D3_n805CarDet_deliveryDate[0] ;
            A806CarDet_registrationDate = P003D3_A806CarDet_registrationDate[0] ;
            n806CarDet_registrationDate = P003D3_n806CarDet_registrationDate[0] ;
            A915CarDet_Connected = P003D3_A915CarDet_Connected[0] ;
            n915CarDet_Connected = P003D3_n915CarDet_Connected[0] ;
            A807CarDet_countryD = P003D3_A807CarDet_countryD[0] ;
            n807CarDet_countryD = P003D3_n807CarDet_countryD[0] ;
            A864CarDet_AGENT = P003D3_A864CarDet_AGENT[0] ;
            n864CarDet_AGENT = P003D3_n864CarDet_AGENT[0] ;
            A809CarDet_kdbId = P003D3_A809CarDet_kdbId[0] ;
            n809CarDet_kdbId = P003D3_n809CarDet_kdbId[0] ;
            A810CarDet_vkId = P003D3_A810CarDet_vkId[0] ;
            n810CarDet_vkId = P003D3_n810CarDet_vkId[0] ;
            A811CarDet_employeeFirstName = P003D3_A811CarDet_employeeFirstName[0] ;
            n811CarDet_employeeFirstName = P003D3_n811CarDet_employeeFirstName[0] ;
            A812CarDet_employeeLastName = P003D3_A812CarDet_employeeLastName[0] ;
            n812CarDet_employeeLastName = P003D3_n812CarDet_employeeLastName[0] ;
            A813CarDet_dealerReportNr = P003D3_A813CarDet_dealerReportNr[0] ;
            n813CarDet_dealerReportNr = P003D3_n813CarDet_dealerReportNr[0] ;
            A814CarDet_customerId = P003D3_A814CarDet_customerId[0] ;
            n814CarDet_customerId = P003D3_n814CarDet_customerId[0] ;
            A815CarDet_gaId = P003D3_A815CarDet_gaId[0] ;
            n815CarDet_gaId = P003D3_n815CarDet_gaId[0] ;
            A816CarDet_salutation = P003D3_A816CarDet_salutation[0] ;
            n816CarDet_salutation = P003D3_n816CarDet_salutation[0] ;
            A817CarDet_academicTitle = P003D3_A817CarDet_academicTitle[0] ;
            n817CarDet_academicTitle = P003D3_n817CarDet_academicTitle[0] ;
            A818CarDet_firstName = P003D3_A818CarDet_firstName[0] ;
            n818CarDet_firstName = P003D3_n818CarDet_firstName[0] ;
            A819CarDet_lastName = P003D3_A819CarDet_lastName[0] ;
            n819CarDet_lastName = P003D3_n819CarDet_lastName[0] ;
            A820CarDet_countryC = P003D3_A820CarDet_countryC[0] ;
            n820CarDet_countryC = P003D3_n820CarDet_countryC[0] ;
            A821CarDet_zip = P003D3_A821CarDet_zip[0] ;
            n821CarDet_zip = P003D3_n821CarDet_zip[0] ;
            A822CarDet_city = P003D3_A822CarDet_city[0] ;
            n822CarDet_city = P003D3_n822CarDet_city[0] ;
            A823CarDet_street = P003D3_A823CarDet_street[0] ;
            n823CarDet_street = P003D3_n823CarDet_street[0] ;
            A824CarDet_phone = P003D3_A824CarDet_phone[0] ;
            n824CarDet_phone = P003D3_n824CarDet_phone[0] ;
            A825CarDet_phoneCompany = P003D3_A825CarDet_phoneCompany[0] ;
            n825CarDet_phoneCompany = P003D3_n825CarDet_phoneCompany[0] ;
            A826CarDet_phoneMobile = P003D3_A826CarDet_phoneMobile[0] ;
            n826CarDet_phoneMobile = P003D3_n826CarDet_phoneMobile[0] ;
            A827CarDet_nameAffix = P003D3_A827CarDet_nameAffix[0] ;
            n827CarDet_nameAffix = P003D3_n827CarDet_nameAffix[0] ;
            A828CarDet_email = P003D3_A828CarDet_email[0] ;
            n828CarDet_email = P003D3_n828CarDet_email[0] ;
            A829CarDet_type = P003D3_A829CarDet_type[0] ;
            n829CarDet_type = P003D3_n829CarDet_type[0] ;
            A830CarDet_invoiceDate = P003D3_A830CarDet_invoiceDate[0] ;
            n830CarDet_invoiceDate = P003D3_n830CarDet_invoiceDate[0] ;
            A831CarDet_crossOrderType = P003D3_A831CarDet_crossOrderType[0] ;
            n831CarDet_crossOrderType = P003D3_n831CarDet_crossOrderType[0] ;
            A832CarDet_annualService = P003D3_A832CarDet_annualService[0] ;
            n832CarDet_annualService = P003D3_n832CarDet_annualService[0] ;
            A833CarDet_iacs = P003D3_A833CarDet_iacs[0] ;
            n833CarDet_iacs = P003D3_n833CarDet_iacs[0] ;
            A834CarDet_customerEventId = P003D3_A834CarDet_customerEventId[0] ;
            n834CarDet_customerEventId = P003D3_n834CarDet_customerEventId[0] ;
            A835CarDet_eMobility = P003D3_A835CarDet_eMobility[0] ;
            n835CarDet_eMobility = P003D3_n835CarDet_eMobility[0] ;
            A808CarDet_dealerNr = P003D3_A808CarDet_dealerNr[0] ;
            n808CarDet_dealerNr = P003D3_n808CarDet_dealerNr[0] ;
            A902CarDet_Envio = P003D3_A902CarDet_Envio[0] ;
            n902CarDet_Envio = P003D3_n902CarDet_Envio[0] ;
            A903CarDet_Respuesta = P003D3_A903CarDet_Respuesta[0] ;
            n903CarDet_Respuesta = P003D3_n903CarDet_Respuesta[0] ;
            OV10CarDet_Estado = AV10CarDet_Estado;
            // CL builds the nested JsCar shape with car, dealer, customer and order sections;
            // every other country, including CO, takes the flat JsCO shape in the else branch.
            if ( StringUtil.StrCmp(AV46tbCountry, "CL") == 0 )
            {
               AV23jsCarItem = new SdtJsCar_itemsItem(context);
               // Builds the send timestamp by hand: characters 7 to 10 of the date formatted with
               // picture 99/99/9999 give the year, and characters 4 to 5 and 1 to 2 of the DToC
               // text give the next two fields, each left-padded with 0 to two digits and joined
               // by dashes; then come T, the trimmed Gx_time and a literal .000Z suffix.
               AV23jsCarItem.gxTpr_Senddate = StringUtil.Substring( context.localUtil.Format( AV18fecha, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV18fecha, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV18fecha, 2, "/"), 1, 2), 2, "0") + "T" + StringUtil.Trim( Gx_time) + ".000Z";
               AV23jsCarItem.gxTpr_Car.gxTpr_Vin = A801CarDet_vin;
               AV23jsCarItem.gxTpr_Car.gxTpr_Modelcode = A802CarDet_modelcode;
               AV23jsCarItem.gxTpr_Car.gxTpr_Brand = A803CarDet_brand;
               AV23jsCarItem.gxTpr_Car.gxTpr_Modelvariant = A804CarDet_modelvariant;
               AV23jsCarItem.gxTpr_Car.gxTpr_Deliverydate = A805CarDet_deliveryDate;
               AV23jsCarItem.gxTpr_Car.gxTpr_Registrationdate = A806CarDet_registrationDate;
               AV23jsCarItem.gxTpr_Car.gxTpr_Connected = A915CarDet_Connected;
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Country = A807CarDet_countryD;
               // In the CL shape the dealer number is filled from the AGENT column; the dealerNr
               // column is read only by the JsCO shape, where it goes to Dealernr while AGENT goes
               // to Agentid.
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Dealernr = A864CarDet_AGENT;
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Kdbid = A809CarDet_kdbId;
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Vkid = A810CarDet_vkId;
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Employeefirstname = StringUtil.Trim( A811CarDet_employeeFirstName);
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Employeelastname = StringUtil.Trim( A812CarDet_employeeLastName);
               AV23jsCarItem.gxTpr_Dealer.gxTpr_Dealerreportnr = A813CarDet_dealerReportNr;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Customerid = A814CarDet_customerId;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Gaid = A815CarDet_gaId;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Salutation = A816CarDet_salutation;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Academictitle = A817CarDet_academicTitle;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Firstname = A818CarDet_firstName;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Lastname = A819CarDet_lastName;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Country = A820CarDet_countryC;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Zip = A821CarDet_zip;
               AV23jsCarItem.gxTpr_Customer.gxTpr_City = A822CarDet_city;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Street = A823CarDet_street;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Phone = A824CarDet_phone;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Phonecompany = A825CarDet_phoneCompany;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Phonemobile = A826CarDet_phoneMobile;
               AV23jsCarItem.gxTpr_Customer.gxTpr_Nameaffix = A827CarDet_nameAffix;
               // AV26local was decided once from the server name, so every payload built in this
               // run carries either AV15Correo or the stored email, never a mix.
               if ( AV26local == 1 )
               {
                  AV23jsCarItem.gxTpr_Customer.gxTpr_Email = AV15Correo;
               }
               else
               {
                  AV23jsCarItem.gxTpr_Customer.gxTpr_Email = A828CarDet_email;
               }
               AV23jsCarItem.gxTpr_Order.gxTpr_Type = A829CarDet_type;
               AV23jsCarItem.gxTpr_Order.gxTpr_Invoicedate = A830CarDet_invoiceDate;
               AV23jsCarItem.gxTpr_Order.gxTpr_Crossordertype = A831CarDet_crossOrderType;
               AV23jsCarItem.gxTpr_Order.gxTpr_Annualservice = A832CarDet_annualService;
               AV23jsCarItem.gxTpr_Order.gxTpr_Iacs = A833CarDet_iacs;
               // WEB mode forces a CL prefix onto the customer event id. Because the prefixed
               // value is stored back by the update below, with n834 cleared so it is written
               // rather than nulled, a later WEB call finds the prefix and does not add it twice.
               // Other modes send and store the value exactly as read, including NULL.
               if ( StringUtil.StrCmp(AV29Modo, "WEB") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( A834CarDet_customerEventId, 1, 2), "CL") != 0 )
                  {
                     // A NULL or empty event id also lacks the prefix, so in WEB mode it becomes
                     // just CL and is written as a value.
                     A834CarDet_customerEventId = "CL" + A834CarDet_customerEventId;
                     n834CarDet_customerEventId = false;
                  }
                  AV23jsCarItem.gxTpr_Order.gxTpr_Customereventid = A834CarDet_customerEventId;
               }
               else
               {
                  AV23jsCarItem.gxTpr_Order.gxTpr_Customereventid = A834CarDet_customerEventId;
               }
               AV23jsCarItem.gxTpr_Order.gxTpr_Emobility = A835CarDet_eMobility;
               // Only one row reaches this point per run and AV22jsCar was created fresh in
               // ExecutePrivate, so the items list holds exactly one entry when serialized.
               AV22jsCar.gxTpr_Items.Add(AV23jsCarItem, 0);
               // A new item object replaces the one just added so that no later assignment can
               // reach the instance already held by the collection.
               AV23jsCarItem = new SdtJsCar_itemsItem(context);
               // This serialized CL body is what S111 posts through its non-CO path and what is
               // stored in CarDet_Envio.
               AV24jscarjson = AV22jsCar.ToJSonString(false, true);
            }
            else
            {
               // For this shape the token travels inside the body; for CO, S111 also appends it to
               // the URL as a query parameter.
               AV9jsCo.gxTpr_Token = AV39ParWSCarAdToken;
               AV49jsCoItem = new SdtJsCO_dataItem(context);
               AV49jsCoItem.gxTpr_Vin = A801CarDet_vin;
               AV49jsCoItem.gxTpr_Modelcode = A802CarDet_modelcode;
               AV49jsCoItem.gxTpr_Brand = A803CarDet_brand;
               AV49jsCoItem.gxTpr_Modelvariant = A804CarDet_modelvariant;
               AV49jsCoItem.gxTpr_Deliverydate = A805CarDet_deliveryDate;
               // Numeric text columns go through NumberUtil.Val with a dot as decimal separator
               // and an explicit cast. The cast truncates any fraction, and a decimal-to-integral
               // cast throws OverflowException when the value does not fit, for example a kdbId
               // above 32767 for the short, so such a row aborts the run before anything is
               // posted.
               AV49jsCoItem.gxTpr_Dealernr = (long)(NumberUtil.Val( A808CarDet_dealerNr, "."));
               AV49jsCoItem.gxTpr_Agentid = (long)(NumberUtil.Val( A864CarDet_AGENT, "."));
               AV49jsCoItem.gxTpr_Kdbid = (short)(NumberUtil.Val( A809CarDet_kdbId, "."));
               AV49jsCoItem.gxTpr_Employeefirstname = StringUtil.Trim( A811CarDet_employeeFirstName);
               AV49jsCoItem.gxTpr_Employeelastname = StringUtil.Trim( A812CarDet_employeeLastName);
               AV49jsCoItem.gxTpr_Gaid = A815CarDet_gaId;
               AV49jsCoItem.gxTpr_Salutation = A816CarDet_salutation;
               AV49jsCoItem.gxTpr_Academictitle = A817CarDet_academicTitle;
               AV49jsCoItem.gxTpr_Firstname = A818CarDet_firstName;
               AV49jsCoItem.gxTpr_Lastname = A819CarDet_lastName;
               AV49jsCoItem.gxTpr_Zip = A821CarDet_zip;
               AV49jsCoItem.gxTpr_City = A822CarDet_city;
               AV49jsCoItem.gxTpr_Street = A823CarDet_street;
               AV49jsCoItem.gxTpr_Phone = (long)(NumberUtil.Val( A824CarDet_phone, "."));
               AV49jsCoItem.gxTpr_Phonecompany = (long)(NumberUtil.Val( A825CarDet_phoneCompany, "."));
               AV49jsCoItem.gxTpr_Phonemobile = (long)(NumberUtil.Val( A826CarDet_phoneMobile, "."));
               if ( AV26local == 1 )
               {
                  AV49jsCoItem.gxTpr_Email = AV15Correo;
               }
               else
               {
                  AV49jsCoItem.gxTpr_Email = A828CarDet_email;
               }
               AV49jsCoItem.gxTpr_Type = A829CarDet_type;
               AV49jsCoItem.gxTpr_Invoicedate = A830CarDet_invoiceDate;
               AV49jsCoItem.gxTpr_Annualservice = A832CarDet_annualService;
               AV49jsCoItem.gxTpr_Iacs = A833CarDet_iacs;
               AV49jsCoItem.gxTpr_Emobility = A835CarDet_eMobility;
               // Cupraspecialist is true only when the brand is exactly SC, and Connected only
               // when it is exactly S; in this shape Connected is derived from the brand and does
               // not read the CarDet_Connected column, which only the CL shape sends.
               if ( StringUtil.StrCmp(A803CarDet_brand, "SC") == 0 )
               {
                  AV49jsCoItem.gxTpr_Cupraspecialist = true;
               }
               else
               {
                  AV49jsCoItem.gxTpr_Cupraspecialist = false;
               }
               if ( StringUtil.StrCmp(A803CarDet_brand, "S") == 0 )
               {
                  AV49jsCoItem.gxTpr_Connected = true;
               }
               else
               {
                  AV49jsCoItem.gxTpr_Connected = false;
               }
               // The body is serialized right after the add, so it already contains the token and
               // the single data item; for a CO row S111 serializes AV9jsCo again with the same
               // arguments and posts that text.
               AV9jsCo.gxTpr_Data.Add(AV49jsCoItem, 0);
               AV24jscarjson = AV9jsCo.ToJSonString(false, true);
            }
            // The body is kept in CarDet_Envio and the status preset to 2 before S111 runs; any
            // S111 path that does not explicitly report success, including the empty-structure
            // case, therefore leaves status 2 for the update.
            A902CarDet_Envio = AV24jscarjson;
            n902CarDet_Envio = false;
            AV10CarDet_Estado = 2;
            // S111 clears returnInSub on entry and none of its branches sets it, so this early
            // exit is not taken and the update below follows every call of S111.
            S111 ();
            if (returnInSub) 
            {
               pr_default.close(1);
               this.cleanup();
               return;
            }
            // Results from S111 are copied into the row fields with their null flags cleared, so
            // status and response are always written as values, an empty response becoming an
            // empty string rather than NULL.
            A865CarDet_Estado = AV10CarDet_Estado;
            n865CarDet_Estado = false;
            A903CarDet_Respuesta = AV11CarDet_Respuesta;
            n903CarDet_Respuesta = false;
            /* Using cursor P003D5 */
            pr_default.execute(2, new Object[] {n865CarDet_Estado, A865CarDet_Estado, n834CarDet_customerEventId, A834CarDet_customerEventId, n902CarDet_Envio, A902CarDet_Envio, n903CarDet_Respuesta, A903CarDet_Respuesta, A5tbCountry, A839CarFolio, A801CarDet_vin});
            pr_default.close(2);
            // Tells the smart cache provider that CargaCarAdvisorDetalle changed, so cached reads
            // of that table are not served from before this update.
            pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
            if (true) break;
         }
         pr_default.close(1);
         this.cleanup();
      }

      /// <summary>
      /// Posts the body prepared by ExecutePrivate and translates the reply into AV10CarDet_Estado
      /// (0 success, 2 failure), AV11CarDet_Respuesta (text stored on the row) and AV28mensaje
      /// (returned to the caller). CO posts the JsCO body with a token query string and judges
      /// success by a marker in the reply; every other country posts AV24jscarjson with credentials
      /// and judges by the word error in the reply. Each failure builds an HTML notice and passes
      /// it with code 11 to penviocorreostgt.
      /// </summary>
      protected void S111( )
      {
         /* 'CONSULTAR ADVISOR' Routine */
         returnInSub = false;
         // A body serialized as an empty object skips the POST entirely; the status keeps the 2
         // preset by the caller and the stored response stays empty.
         if ( StringUtil.StrCmp(AV24jscarjson, "{}") == 0 )
         {
            AV28mensaje = "Estructura vacia";
         }
         else
         {
            if ( StringUtil.StrCmp(AV46tbCountry, "CO") == 0 )
            {
               AV44response = "";
               // Any secure value other than 1, including the 0 left when no settings row was
               // found, selects http.
               if ( AV37ParWSCarAdSecure == 1 )
               {
                  AV47url = "https://";
               }
               else
               {
                  AV47url = "http://";
               }
               // Parts are joined with no separator added, so slashes between host, base URL and
               // execute path must be part of the stored values; the token is appended as read,
               // after trimming, as the token query parameter.
               AV47url = StringUtil.Trim( AV47url) + StringUtil.Trim( AV33ParWSCarAdHost) + StringUtil.Trim( AV32ParWSCarAdBaseUrl) + StringUtil.Trim( AV42ParWSCarExecute) + "?token=" + StringUtil.Trim( AV39ParWSCarAdToken);
               // ServicePointManager.SecurityProtocol is a process-wide setting, so this line
               // changes the TLS versions allowed for every later connection made through that API
               // in the process, not just this request.
               System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
               AV21HttpClient.AddString(AV9jsCo.ToJSonString(false, true));
               AV21HttpClient.Execute("POST", AV47url);
               // A newline is appended to the reply text; the success test searches this text, and
               // on failure it is also what goes into the notice and the returned message.
               AV44response = AV21HttpClient.ToString() + StringUtil.NewLine();
               // The notice starts with country, folio and VIN lines separated by br tags; the
               // folio is formatted with up to 10 digits and no decimals, then trimmed, so a folio
               // of 42 appears as 42.
               AV20HTMLText = "Pais :" + StringUtil.Trim( AV46tbCountry) + "<br>";
               AV20HTMLText = AV20HTMLText + "Folio :" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CarFolio), 10, 0)) + "<br>";
               AV20HTMLText = AV20HTMLText + "VIN :" + StringUtil.Trim( AV12CarDet_vin) + "<br>";
               // A non-zero ErrCode means the request itself failed; the reply body, whatever it
               // holds, is still stored as the row response and the status stays 2.
               if ( AV21HttpClient.ErrCode != 0 )
               {
                  AV14codigoCorreo = 11;
                  AV20HTMLText += AV21HttpClient.ErrDescription;
                  // penviocorreostgt receives AV27mailMsg and AV20HTMLText by ref and may change
                  // both; neither is read again on this path.
                  new penviocorreostgt(context ).execute( AV46tbCountry,  AV14codigoCorreo, ref  AV27mailMsg, ref  AV20HTMLText) ;
                  AV28mensaje = AV21HttpClient.ErrDescription;
                  AV10CarDet_Estado = 2;
                  AV11CarDet_Respuesta = AV21HttpClient.ToString();
               }
               else
               {
                  // Success requires the exact text "exit":true with no space after the colon; a
                  // reply formatted as "exit": true, or any reply without that text, takes the
                  // failure path and is mailed and returned as the message.
                  if ( StringUtil.StringSearch( AV44response, "\"exit\":true", 1) > 0 )
                  {
                     AV10CarDet_Estado = 0;
                     AV11CarDet_Respuesta = AV21HttpClient.ToString();
                     AV28mensaje = "Envio Satisfactoriamente";
                  }
                  else
                  {
                     AV14codigoCorreo = 11;
                     AV20HTMLText += AV44response;
                     new penviocorreostgt(context ).execute( AV46tbCountry,  AV14codigoCorreo, ref  AV27mailMsg, ref  AV20HTMLText) ;
                     AV10CarDet_Estado = 2;
                     AV11CarDet_Respuesta = AV21HttpClient.ToString();
                     AV28mensaje = AV44response;
                  }
               }
            }
            else
            {
               // Every country other than CO, including CL, uses this path, posting AV24jscarjson,
               // which holds whichever shape ExecutePrivate built for the row.
               AV43REALM = "";
               if ( AV37ParWSCarAdSecure == 1 )
               {
                  AV47url = "https://";
               }
               else
               {
                  AV47url = "http://";
               }
               // Same joining rules as the CO URL but with no query string; the credentials go
               // through headers and AddAuthentication instead.
               AV47url = StringUtil.Trim( AV47url) + StringUtil.Trim( AV33ParWSCarAdHost) + StringUtil.Trim( AV32ParWSCarAdBaseUrl) + StringUtil.Trim( AV42ParWSCarExecute);
               // Headers, credentials and body all accumulate on AV21HttpClient before the POST;
               // initialize re-creates that client on each execute call, so nothing from a
               // previous run carries over.
               AV21HttpClient.AddHeader("content-encoding", "gzip");
               AV21HttpClient.AddHeader("Content-type", "application/json");
               AV21HttpClient.AddHeader("Authorization", "Basic <BASIC_AUTH_CREDENTIALS>");
               // AddAuthentication gets an empty realm plus the trimmed user and password from the
               // settings row; when no settings row was found both are empty strings.
               AV21HttpClient.AddAuthentication(0, AV43REALM, StringUtil.Trim( AV40ParWSCarAdUser), StringUtil.Trim( AV34ParWSCarAdPassword));
               AV21HttpClient.AddString(AV24jscarjson);
               System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
               AV21HttpClient.Execute("POST", StringUtil.Trim( AV47url));
               // Fresh response holders for this call: JsCarResp is filled from a reply judged as
               // an error and JsCarOK from any other reply, and only the Errorid and Error values
               // of JsCarResp are read later.
               AV25jsCarResp = new SdtJsCarResp(context);
               AV8jsCarOK = new GXBaseCollection<SdtJsCarOK_JsCarOKItem>( context, "JsCarOKItem", "ActaEntrega_WEB");
               AV20HTMLText = "Pais :" + StringUtil.Trim( AV46tbCountry) + "<br>";
               AV20HTMLText = AV20HTMLText + "Folio :" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CarFolio), 10, 0)) + "<br>";
               AV20HTMLText = AV20HTMLText + "VIN :" + StringUtil.Trim( AV12CarDet_vin) + "<br>";
               // Failure is detected by the text error anywhere in the reply, so a reply that
               // merely contains that word in a field name or value is treated as failed. The text
               // appended to AV28mensaje in either branch is later overwritten on every path
               // below.
               if ( StringUtil.StringSearch( AV21HttpClient.ToString(), "error", 1) > 0 )
               {
                  AV17error = 1;
                  AV28mensaje = AV28mensaje + "Error, Revisar Correo " + StringUtil.NewLine();
                  AV25jsCarResp.FromJSonString(AV21HttpClient.ToString(), null);
               }
               else
               {
                  AV17error = 0;
                  AV28mensaje = AV28mensaje + "Enviado " + StringUtil.NewLine();
                  AV8jsCarOK.FromJSonString(AV21HttpClient.ToString(), null);
               }
               // ErrCode is checked after the string test and parse, so a transport failure still
               // ran them, but the outcome from here on depends on ErrCode first and AV17error
               // second.
               if ( AV21HttpClient.ErrCode == 0 )
               {
                  if ( 0 == AV17error )
                  {
                     AV10CarDet_Estado = 0;
                     AV28mensaje = "Enviado Satisfactoriamente";
                  }
                  else
                  {
                     AV14codigoCorreo = 11;
                     // A folio above zero is named in the notice; a folio of zero or below gets a
                     // generic data-error heading instead. Both set the message to the service's
                     // error id and error text on two lines.
                     if ( AV13CarFolio > 0 )
                     {
                        AV20HTMLText = AV20HTMLText + "Error al procesar el FOLIO " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CarFolio), 10, 0)) + "<br>";
                        AV20HTMLText = AV20HTMLText + AV25jsCarResp.gxTpr_Errorid + "<Br>" + AV25jsCarResp.gxTpr_Error;
                        AV20HTMLText = AV20HTMLText + "<br>" + AV21HttpClient.ToString();
                        AV28mensaje = AV25jsCarResp.gxTpr_Errorid + StringUtil.NewLine() + AV25jsCarResp.gxTpr_Error;
                     }
                     else
                     {
                        AV20HTMLText = AV20HTMLText + "Error Con Datos <br>" + AV25jsCarResp.gxTpr_Errorid + "<Br>" + AV25jsCarResp.gxTpr_Error + "<Br>13990<br>";
                        AV20HTMLText = AV20HTMLText + "<br>" + AV21HttpClient.ToString();
                        AV28mensaje = AV25jsCarResp.gxTpr_Errorid + StringUtil.NewLine() + AV25jsCarResp.gxTpr_Error;
                     }
                     // This path sends the notice through executeSubmit, whereas the CO branch
                     // calls execute.
                     new penviocorreostgt(context ).executeSubmit( AV46tbCountry,  AV14codigoCorreo, ref  AV27mailMsg, ref  AV20HTMLText) ;
                     AV10CarDet_Estado = 2;
                  }
                  // The stored response combines the final message with the raw reply; on success
                  // it is Enviado Satisfactoriamente followed by a space and the reply body.
                  AV11CarDet_Respuesta = StringUtil.Trim( AV28mensaje) + " " + AV21HttpClient.ToString();
               }
               else
               {
                  AV14codigoCorreo = 11;
                  AV20HTMLText += "Error al Procesar POST o customerEventId esta repetido<br>";
                  // ErrCode is formatted with two decimals and trimmed, so an ErrCode of 5 appears
                  // as 5.00 in both the notice and the returned message.
                  AV20HTMLText = AV20HTMLText + StringUtil.Trim( StringUtil.Str( (decimal)(AV21HttpClient.ErrCode), 10, 2)) + "<Br>" + AV21HttpClient.ErrDescription;
                  AV20HTMLText = AV20HTMLText + "<br>" + AV21HttpClient.ToString();
                  new penviocorreostgt(context ).executeSubmit( AV46tbCountry,  AV14codigoCorreo, ref  AV27mailMsg, ref  AV20HTMLText) ;
                  AV10CarDet_Estado = 2;
                  AV28mensaje = StringUtil.Trim( StringUtil.Str( (decimal)(AV21HttpClient.ErrCode), 10, 2)) + StringUtil.NewLine() + AV21HttpClient.ErrDescription;
                  AV11CarDet_Respuesta = StringUtil.Trim( AV28mensaje) + " " + AV21HttpClient.ToString();
               }
            }
         }
      }

      /// <summary>
      /// Closes the procedure's cursors, closes connections only when this instance created its own
      /// context (IsMain), then calls ExitApp; ExecutePrivate calls it on both of its return paths.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets per-run state and wires storage for the cursors: each P003D2_ and P003D3_ array
      /// holds one element that the helper's getResults overwrites for the current row, so the A
      /// fields must be copied out before the next fetch. The third cursor is the UPDATE and
      /// receives no buffers.
      /// </summary>
      public override void initialize( )
      {
         AV28mensaje = "";
         AV16DBconn = new GxDataStore();
         AV45server = "";
         AV15Correo = "";
         AV22jsCar = new SdtJsCar(context);
         AV9jsCo = new SdtJsCO(context);
         AV51Op = "";
         P003D2_A755ParWSCarID = new short[1] ;
         P003D2_A29ParCodigo = new short[1] ;
         P003D2_A5tbCountry = new string[] {""} ;
         P003D2_A746ParWSCarAdRuta = new string[] {""} ;
         P003D2_n746ParWSCarAdRuta = new bool[] {false} ;
         P003D2_A748ParWSCarAdArchivo = new string[] {""} ;
         P003D2_n748ParWSCarAdArchivo = new bool[] {false} ;
         P003D2_A749ParWSCarAdHost = new string[] {""} ;
         P003D2_n749ParWSCarAdHost = new bool[] {false} ;
         P003D2_A750ParWSCarAdBaseUrl = new string[] {""} ;
         P003D2_n750ParWSCarAdBaseUrl = new bool[] {false} ;
         P003D2_A751ParWSCarAdSecure = new short[1] ;
         P003D2_n751ParWSCarAdSecure = new bool[] {false} ;
         P003D2_A752ParWSCarAdPort = new int[1] ;
         P003D2_n752ParWSCarAdPort = new bool[] {false} ;
         P003D2_A754ParWSCarAdVia = new string[] {""} ;
         P003D2_n754ParWSCarAdVia = new bool[] {false} ;
         P003D2_A756ParWSCarExecute = new string[] {""} ;
         P003D2_n756ParWSCarExecute = new bool[] {false} ;
         P003D2_A757ParWSCarAdToken = new string[] {""} ;
         P003D2_n757ParWSCarAdToken = new bool[] {false} ;
         P003D2_A798ParWSCarAdUser = new string[] {""} ;
         P003D2_n798ParWSCarAdUser = new bool[] {false} ;
         P003D2_A799ParWSCarAdPassword = new string[] {""} ;
         P003D2_n799ParWSCarAdPassword = new bool[] {false} ;
         P003D2_A895ParWSCarAdTime = new short[1] ;
         P003D2_n895ParWSCarAdTime = new bool[] {false} ;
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
         AV36ParWSCarAdRuta = "";
         AV31ParWSCarAdArchivo = "";
         AV33ParWSCarAdHost = "";
         AV32ParWSCarAdBaseUrl = "";
         AV41ParWSCarAdVia = "";
         AV42ParWSCarExecute = "";
         AV39ParWSCarAdToken = "";
         AV40ParWSCarAdUser = "";
         AV34ParWSCarAdPassword = "";
         AV18fecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         P003D3_A865CarDet_Estado = new short[1] ;
         P003D3_n865CarDet_Estado = new bool[] {false} ;
         P003D3_A801CarDet_vin = new string[] {""} ;
         P003D3_A839CarFolio = new long[1] ;
         P003D3_A5tbCountry = new string[] {""} ;
         P003D3_A802CarDet_modelcode = new string[] {""} ;
         P003D3_n802CarDet_modelcode = new bool[] {false} ;
         P003D3_A803CarDet_brand = new string[] {""} ;
         P003D3_n803CarDet_brand = new bool[] {false} ;
         P003D3_A804CarDet_modelvariant = new string[] {""} ;
         P003D3_n804CarDet_modelvariant = new bool[] {false} ;
         P003D3_A805CarDet_deliveryDate = new string[] {""} ;
         P003D3_n805CarDet_deliveryDate = new bool[] {false} ;
         P003D3_A806CarDet_registrationDate = new string[] {""} ;
         P003D3_n806CarDet_registrationDate = new bool[] {false} ;
         P003D3_A915CarDet_Connected = new bool[] {false} ;
         P003D3_n915CarDet_Connected = new bool[] {false} ;
         P003D3_A807CarDet_countryD = new string[] {""} ;
         P003D3_n807CarDet_countryD = new bool[] {false} ;
         P003D3_A864CarDet_AGENT = new string[] {""} ;
         P003D3_n864CarDet_AGENT = new bool[] {false} ;
         P003D3_A809CarDet_kdbId = new string[] {""} ;
         P003D3_n809CarDet_kdbId = new bool[] {false} ;
         P003D3_A810CarDet_vkId = new string[] {""} ;
         P003D3_n810CarDet_vkId = new bool[] {false} ;
         P003D3_A811CarDet_employeeFirstName = new string[] {""} ;
         P003D3_n811CarDet_employeeFirstName = new bool[] {false} ;
         P003D3_A812CarDet_employeeLastName = new string[] {""} ;
         P003D3_n812CarDet_employeeLastName = new bool[] {false} ;
         P003D3_A813CarDet_dealerReportNr = new string[] {""} ;
         P003D3_n813CarDet_dealerReportNr = new bool[] {false} ;
         P003D3_A814CarDet_customerId = new string[] {""} ;
         P003D3_n814CarDet_customerId = new bool[] {false} ;
         P003D3_A815CarDet_gaId = new string[] {""} ;
         P003D3_n815CarDet_gaId = new bool[] {false} ;
         P003D3_A816CarDet_salutation = new string[] {""} ;
         P003D3_n816CarDet_salutation = new bool[] {false} ;
         P003D3_A817CarDet_academicTitle = new string[] {""} ;
         P003D3_n817CarDet_academicTitle = new bool[] {false} ;
         P003D3_A818CarDet_firstName = new string[] {""} ;
         P003D3_n818CarDet_firstName = new bool[] {false} ;
         P003D3_A819CarDet_lastName = new string[] {""} ;
         P003D3_n819CarDet_lastName = new bool[] {false} ;
         P003D3_A820CarDet_countryC = new string[] {""} ;
         P003D3_n820CarDet_countryC = new bool[] {false} ;
         P003D3_A821CarDet_zip = new string[] {""} ;
         P003D3_n821CarDet_zip = new bool[] {false} ;
         P003D3_A822CarDet_city = new string[] {""} ;
         P003D3_n822CarDet_city = new bool[] {false} ;
         P003D3_A823CarDet_street = new string[] {""} ;
         P003D3_n823CarDet_street = new bool[] {false} ;
         P003D3_A824CarDet_phone = new string[] {""} ;
         P003D3_n824CarDet_phone = new bool[] {false} ;
         P003D3_A825CarDet_phoneCompany = new string[] {""} ;
         P003D3_n825CarDet_phoneCompany = new bool[] {false} ;
         P003D3_A826CarDet_phoneMobile = new string[] {""} ;
         P003D3_n826CarDet_phoneMobile = new bool[] {false} ;
         P003D3_A827CarDet_nameAffix = new string[] {""} ;
         P003D3_n827CarDet_nameAffix = new bool[] {false} ;
         P003D3_A828CarDet_email = new string[] {""} ;
         P003D3_n828CarDet_email = new bool[] {false} ;
         P003D3_A829CarDet_type = new string[] {""} ;
         P003D3_n829CarDet_type = new bool[] {false} ;
         P003D3_A830CarDet_invoiceDate = new string[] {""} ;
         P003D3_n830CarDet_invoiceDate = new bool[] {false} ;
         P003D3_A831CarDet_crossOrderType = new string[] {""} ;
         P003D3_n831CarDet_crossOrderType = new bool[] {false} ;
         P003D3_A832CarDet_annualService = new bool[] {false} ;
         P003D3_n832CarDet_annualService = new bool[] {false} ;
         P003D3_A833CarDet_iacs = new bool[] {false} ;
         P003D3_n833CarDet_iacs = new bool[] {false} ;
         P003D3_A834CarDet_customerEventId = new string[] {""} ;
         P003D3_n834CarDet_customerEventId = new bool[] {false} ;
         P003D3_A835CarDet_eMobility = new bool[] {false} ;
         P003D3_n835CarDet_eMobility = new bool[] {false} ;
         P003D3_A808CarDet_dealerNr = new string[] {""} ;
         P003D3_n808CarDet_dealerNr = new bool[] {false} ;
         P003D3_A902CarDet_Envio = new string[] {""} ;
         P003D3_n902CarDet_Envio = new bool[] {false} ;
         P003D3_A903CarDet_Respuesta = new string[] {""} ;
         P003D3_n903CarDet_Respuesta = new bool[] {false} ;
         A801CarDet_vin = "";
         A802CarDet_modelcode = "";
         A803CarDet_brand = "";
         A804CarDet_modelvariant = "";
         A805CarDet_deliveryDate = "";
         A806CarDet_registrationDate = "";
         A807CarDet_countryD = "";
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
         A808CarDet_dealerNr = "";
         A902CarDet_Envio = "";
         A903CarDet_Respuesta = "";
         AV10CarDet_Estado = 0;
         AV23jsCarItem = new SdtJsCar_itemsItem(context);
         Gx_time = "";
         AV24jscarjson = "";
         AV49jsCoItem = new SdtJsCO_dataItem(context);
         AV11CarDet_Respuesta = "";
         AV44response = "";
         AV47url = "";
         // S111 adds headers, credentials and body to this client, so creating it here keeps each
         // run's request independent of the previous one.
         AV21HttpClient = new GxHttpClient( context);
         AV20HTMLText = "";
         AV27mailMsg = new GeneXus.Mail.GXMailMessage();
         AV43REALM = "";
         AV25jsCarResp = new SdtJsCarResp(context);
         AV8jsCarOK = new GXBaseCollection<SdtJsCarOK_JsCarOKItem>( context, "JsCarOKItem", "ActaEntrega_WEB");
         // The buffer arrays are listed in exactly the order getResults fills buf[0], buf[1] and
         // so on: twenty-seven entries for cursor 0 and eighty-one for cursor 1. Adding or moving
         // a column requires changing this list, getResults and the SELECT together.
         pr_default = new DataStoreProvider(context, new pcaradvisoruno__default(),
            new Object[][] {
                new Object[] {
               P003D2_A755ParWSCarID, P003D2_A29ParCodigo, P003D2_A5tbCountry, P003D2_A746ParWSCarAdRuta, P003D2_n746ParWSCarAdRuta, P003D2_A748ParWSCarAdArchivo, P003D2_n748ParWSCarAdArchivo, P003D2_A749ParWSCarAdHost, P003D2_n749ParWSCarAdHost, P003D2_A750ParWSCarAdBaseUrl,
               P003D2_n750ParWSCarAdBaseUrl, P003D2_A751ParWSCarAdSecure, P003D2_n751ParWSCarAdSecure, P003D2_A752ParWSCarAdPort, P003D2_n752ParWSCarAdPort, P003D2_A754ParWSCarAdVia, P003D2_n754ParWSCarAdVia, P003D2_A756ParWSCarExecute, P003D2_n756ParWSCarExecute, P003D2_A757ParWSCarAdToken,
               P003D2_n757ParWSCarAdToken, P003D2_A798ParWSCarAdUser, P003D2_n798ParWSCarAdUser, P003D2_A799ParWSCarAdPassword, P003D2_n799ParWSCarAdPassword, P003D2_A895ParWSCarAdTime, P003D2_n895ParWSCarAdTime
               }
               , new Object[] {
               P003D3_A865CarDet_Estado, P003D3_n865CarDet_Estado, P003D3_A801CarDet_vin, P003D3_A839CarFolio, P003D3_A5tbCountry, P003D3_A802CarDet_modelcode, P003D3_n802CarDet_modelcode, P003D3_A803CarDet_brand, P003D3_n803CarDet_brand, P003D3_A804CarDet_modelvariant,
               P003D3_n804CarDet_modelvariant, P003D3_A805CarDet_deliveryDate, P003D3_n805CarDet_deliveryDate, P003D3_A806CarDet_registrationDate, P003D3_n806CarDet_registrationDate, P003D3_A915CarDet_Connected, P003D3_n915CarDet_Connected, P003D3_A807CarDet_countryD, P003D3_n807CarDet_countryD, P003D3_A864CarDet_AGENT,
               P003D3_n864CarDet_AGENT, P003D3_A809CarDet_kdbId, P003D3_n809CarDet_kdbId, P003D3_A810CarDet_vkId, P003D3_n810CarDet_vkId, P003D3_A811CarDet_employeeFirstName, P003D3_n811CarDet_employeeFirstName, P003D3_A812CarDet_employeeLastName, P003D3_n812CarDet_employeeLastName, P003D3_A813CarDet_dealerReportNr,
               P003D3_n813CarDet_dealerReportNr, P003D3_A814CarDet_customerId, P003D3_n814CarDet_customerId, P003D3_A815CarDet_gaId, P003D3_n815CarDet_gaId, P003D3_A816CarDet_salutation, P003D3_n816CarDet_salutation, P003D3_A817CarDet_academicTitle, P003D3_n817CarDet_academicTitle, P003D3_A818CarDet_firstName,
               P003D3_n818CarDet_firstName, P003D3_A819CarDet_lastName, P003D3_n819CarDet_lastName, P003D3_A820CarDet_countryC, P003D3_n820CarDet_countryC, P003D3_A821CarDet_zip, P003D3_n821CarDet_zip, P003D3_A822CarDet_city, P003D3_n822CarDet_city, P003D3_A823CarDet_street,
               P003D3_n823CarDet_street, P003D3_A824CarDet_phone, P003D3_n824CarDet_phone, P003D3_A825CarDet_phoneCompany, P003D3_n825CarDet_phoneCompany, P003D3_A826CarDet_phoneMobile, P003D3_n826CarDet_phoneMobile, P003D3_A827CarDet_nameAffix, P003D3_n827CarDet_nameAffix, P003D3_A828CarDet_email,
               P003D3_n828CarDet_email, P003D3_A829CarDet_type, P003D3_n829CarDet_type, P003D3_A830CarDet_invoiceDate, P003D3_n830CarDet_invoiceDate, P003D3_A831CarDet_crossOrderType, P003D3_n831CarDet_crossOrderType, P003D3_A832CarDet_annualService, P003D3_n832CarDet_annualService, P003D3_A833CarDet_iacs,
               P003D3_n833CarDet_iacs, P003D3_A834CarDet_customerEventId, P003D3_n834CarDet_customerEventId, P003D3_A835CarDet_eMobility, P003D3_n835CarDet_eMobility, P003D3_A808CarDet_dealerNr, P003D3_n808CarDet_dealerNr, P003D3_A902CarDet_Envio, P003D3_n902CarDet_Envio, P003D3_A903CarDet_Respuesta,
               P003D3_n903CarDet_Respuesta
               }
               , new Object[] {
               }
            }
         );
         // Captures the current time and date that the CL send timestamp is built from;
         // ExecutePrivate copies Gx_date into AV18fecha.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// 1 when the Default data store's server matches one of the listed names, else 0; decides
      /// which email goes into the payload.
      /// </summary>
      private short AV26local ;
      private short AV30parcodigo ;
      private short A755ParWSCarID ;
      private short A29ParCodigo ;
      private short A751ParWSCarAdSecure ;
      private short A895ParWSCarAdTime ;
      private short AV37ParWSCarAdSecure ;
      private short AV38ParWsCarAdTime ;
      private short A865CarDet_Estado ;
      private short OV10CarDet_Estado ;
      /// <summary>
      /// Status written to CarDet_Estado: preset to 2 before S111 and set to 0 only by S111's
      /// success paths.
      /// </summary>
      private short AV10CarDet_Estado ;
      /// <summary>
      /// Code passed to penviocorreostgt; every failure path in S111 sets it to 11.
      /// </summary>
      private short AV14codigoCorreo ;
      /// <summary>
      /// 1 when the non-CO reply contains the text error, else 0; meaningful only after that check
      /// in S111.
      /// </summary>
      private short AV17error ;
      private int A752ParWSCarAdPort ;
      private int AV35ParWSCarAdPort ;
      private long AV13CarFolio ;
      private long A839CarFolio ;
      private string AV46tbCountry ;
      private string AV48usrcod ;
      private string AV29Modo ;
      /// <summary>
      /// Result text returned to the caller; empty when no detail row is found, otherwise set by
      /// S111.
      /// </summary>
      private string AV28mensaje ;
      private string AV45server ;
      private string AV15Correo ;
      private string AV51Op ;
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
      private string AV36ParWSCarAdRuta ;
      private string AV31ParWSCarAdArchivo ;
      private string AV33ParWSCarAdHost ;
      private string AV32ParWSCarAdBaseUrl ;
      private string AV41ParWSCarAdVia ;
      private string AV42ParWSCarExecute ;
      private string AV39ParWSCarAdToken ;
      private string AV40ParWSCarAdUser ;
      private string AV34ParWSCarAdPassword ;
      private string Gx_time ;
      private string AV43REALM ;
      private DateTime AV18fecha ;
      private DateTime Gx_date ;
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
      private bool n865CarDet_Estado ;
      private bool n802CarDet_modelcode ;
      private bool n803CarDet_brand ;
      private bool n804CarDet_modelvariant ;
      private bool n805CarDet_deliveryDate ;
      private bool n806CarDet_registrationDate ;
      private bool A915CarDet_Connected ;
      private bool n915CarDet_Connected ;
      private bool n807CarDet_countryD ;
      private bool n864CarDet_AGENT ;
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
      private bool A832CarDet_annualService ;
      private bool n832CarDet_annualService ;
      private bool A833CarDet_iacs ;
      private bool n833CarDet_iacs ;
      private bool n834CarDet_customerEventId ;
      private bool A835CarDet_eMobility ;
      private bool n835CarDet_eMobility ;
      private bool n808CarDet_dealerNr ;
      private bool n902CarDet_Envio ;
      private bool n903CarDet_Respuesta ;
      /// <summary>
      /// Checked after S111 to leave ExecutePrivate early; S111 resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Serialized body of the current row; stored in CarDet_Envio and posted by the non-CO path
      /// of S111.
      /// </summary>
      private string AV24jscarjson ;
      private string AV44response ;
      private string AV20HTMLText ;
      private string AV12CarDet_vin ;
      private string A801CarDet_vin ;
      private string A802CarDet_modelcode ;
      private string A803CarDet_brand ;
      private string A804CarDet_modelvariant ;
      private string A805CarDet_deliveryDate ;
      private string A806CarDet_registrationDate ;
      private string A807CarDet_countryD ;
      private string A864CarDet_AGENT ;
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
      private string A834CarDet_customerEventId ;
      private string A808CarDet_dealerNr ;
      private string A902CarDet_Envio ;
      private string A903CarDet_Respuesta ;
      /// <summary>
      /// Response text stored in CarDet_Respuesta; stays empty when S111 skips the POST.
      /// </summary>
      private string AV11CarDet_Respuesta ;
      private string AV47url ;
      private GxHttpClient AV21HttpClient ;
      private GeneXus.Mail.GXMailMessage AV27mailMsg ;
      private GxDataStore AV16DBconn ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private SdtJsCar AV22jsCar ;
      private SdtJsCO AV9jsCo ;
      /// <summary>
      /// Provider for cursor 0 (settings), cursor 1 (detail row) and cursor 2 (update), created in
      /// initialize with the helper class below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P003D2_A755ParWSCarID ;
      private short[] P003D2_A29ParCodigo ;
      private string[] P003D2_A5tbCountry ;
      private string[] P003D2_A746ParWSCarAdRuta ;
      private bool[] P003D2_n746ParWSCarAdRuta ;
      private string[] P003D2_A748ParWSCarAdArchivo ;
      private bool[] P003D2_n748ParWSCarAdArchivo ;
      private string[] P003D2_A749ParWSCarAdHost ;
      private bool[] P003D2_n749ParWSCarAdHost ;
      private string[] P003D2_A750ParWSCarAdBaseUrl ;
      private bool[] P003D2_n750ParWSCarAdBaseUrl ;
      private short[] P003D2_A751ParWSCarAdSecure ;
      private bool[] P003D2_n751ParWSCarAdSecure ;
      private int[] P003D2_A752ParWSCarAdPort ;
      private bool[] P003D2_n752ParWSCarAdPort ;
      private string[] P003D2_A754ParWSCarAdVia ;
      private bool[] P003D2_n754ParWSCarAdVia ;
      private string[] P003D2_A756ParWSCarExecute ;
      private bool[] P003D2_n756ParWSCarExecute ;
      private string[] P003D2_A757ParWSCarAdToken ;
      private bool[] P003D2_n757ParWSCarAdToken ;
      private string[] P003D2_A798ParWSCarAdUser ;
      private bool[] P003D2_n798ParWSCarAdUser ;
      private string[] P003D2_A799ParWSCarAdPassword ;
      private bool[] P003D2_n799ParWSCarAdPassword ;
      private short[] P003D2_A895ParWSCarAdTime ;
      private bool[] P003D2_n895ParWSCarAdTime ;
      private short[] P003D3_A865CarDet_Estado ;
      private bool[] P003D3_n865CarDet_Estado ;
      private string[] P003D3_A801CarDet_vin ;
      private long[] P003D3_A839CarFolio ;
      private string[] P003D3_A5tbCountry ;
      private string[] P003D3_A802CarDet_modelcode ;
      private bool[] P003D3_n802CarDet_modelcode ;
      private string[] P003D3_A803CarDet_brand ;
      private bool[] P003D3_n803CarDet_brand ;
      private string[] P003D3_A804CarDet_modelvariant ;
      private bool[] P003D3_n804CarDet_modelvariant ;
      private string[] P003D3_A805CarDet_deliveryDate ;
      private bool[] P003D3_n805CarDet_deliveryDate ;
      private string[] P003D3_A806CarDet_registrationDate ;
      private bool[] P003D3_n806CarDet_registrationDate ;
      private bool[] P003D3_A915CarDet_Connected ;
      private bool[] P003D3_n915CarDet_Connected ;
      private string[] P003D3_A807CarDet_countryD ;
      private bool[] P003D3_n807CarDet_countryD ;
      private string[] P003D3_A864CarDet_AGENT ;
      private bool[] P003D3_n864CarDet_AGENT ;
      private string[] P003D3_A809CarDet_kdbId ;
      private bool[] P003D3_n809CarDet_kdbId ;
      private string[] P003D3_A810CarDet_vkId ;
      private bool[] P003D3_n810CarDet_vkId ;
      private string[] P003D3_A811CarDet_employeeFirstName ;
      private bool[] P003D3_n811CarDet_employeeFirstName ;
      private string[] P003D3_A812CarDet_employeeLastName ;
      private bool[] P003D3_n812CarDet_employeeLastName ;
      private string[] P003D3_A813CarDet_dealerReportNr ;
      private bool[] P003D3_n813CarDet_dealerReportNr ;
      private string[] P003D3_A814CarDet_customerId ;
      private bool[] P003D3_n814CarDet_customerId ;
      private string[] P003D3_A815CarDet_gaId ;
      private bool[] P003D3_n815CarDet_gaId ;
      private string[] P003D3_A816CarDet_salutation ;
      private bool[] P003D3_n816CarDet_salutation ;
      private string[] P003D3_A817CarDet_academicTitle ;
      private bool[] P003D3_n817CarDet_academicTitle ;
      private string[] P003D3_A818CarDet_firstName ;
      private bool[] P003D3_n818CarDet_firstName ;
      private string[] P003D3_A819CarDet_lastName ;
      private bool[] P003D3_n819CarDet_lastName ;
      private string[] P003D3_A820CarDet_countryC ;
      private bool[] P003D3_n820CarDet_countryC ;
      private string[] P003D3_A821CarDet_zip ;
      private bool[] P003D3_n821CarDet_zip ;
      private string[] P003D3_A822CarDet_city ;
      private bool[] P003D3_n822CarDet_city ;
      private string[] P003D3_A823CarDet_street ;
      private bool[] P003D3_n823CarDet_street ;
      private string[] P003D3_A824CarDet_phone ;
      private bool[] P003D3_n824CarDet_phone ;
      private string[] P003D3_A825CarDet_phoneCompany ;
      private bool[] P003D3_n825CarDet_phoneCompany ;
      private string[] P003D3_A826CarDet_phoneMobile ;
      private bool[] P003D3_n826CarDet_phoneMobile ;
      private string[] P003D3_A827CarDet_nameAffix ;
      private bool[] P003D3_n827CarDet_nameAffix ;
      private string[] P003D3_A828CarDet_email ;
      private bool[] P003D3_n828CarDet_email ;
      private string[] P003D3_A829CarDet_type ;
      private bool[] P003D3_n829CarDet_type ;
      private string[] P003D3_A830CarDet_invoiceDate ;
      private bool[] P003D3_n830CarDet_invoiceDate ;
      private string[] P003D3_A831CarDet_crossOrderType ;
      private bool[] P003D3_n831CarDet_crossOrderType ;
      private bool[] P003D3_A832CarDet_annualService ;
      private bool[] P003D3_n832CarDet_annualService ;
      private bool[] P003D3_A833CarDet_iacs ;
      private bool[] P003D3_n833CarDet_iacs ;
      private string[] P003D3_A834CarDet_customerEventId ;
      private bool[] P003D3_n834CarDet_customerEventId ;
      private bool[] P003D3_A835CarDet_eMobility ;
      private bool[] P003D3_n835CarDet_eMobility ;
      private string[] P003D3_A808CarDet_dealerNr ;
      private bool[] P003D3_n808CarDet_dealerNr ;
      private string[] P003D3_A902CarDet_Envio ;
      private bool[] P003D3_n902CarDet_Envio ;
      private string[] P003D3_A903CarDet_Respuesta ;
      private bool[] P003D3_n903CarDet_Respuesta ;
      private SdtJsCar_itemsItem AV23jsCarItem ;
      private SdtJsCO_dataItem AV49jsCoItem ;
      private SdtJsCarResp AV25jsCarResp ;
      private GXBaseCollection<SdtJsCarOK_JsCarOKItem> AV8jsCarOK ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute.
      /// </summary>
      private string aP5_mensaje ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and column mapping for the three cursors; its cursor
   /// order is the index used by pr_default.execute and getStatus in pcaradvisoruno.
   /// </summary>
   public class pcaradvisoruno__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are built before the cursor list so def is set when it is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by every instance in the process.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            Object[] prmP003D2;
            // Parameter sizes follow the columns: country 15 characters, folio a 64-bit integer,
            // VIN 17 characters.
            prmP003D2 = new Object[] {
            new ParDef("AV46tbCountry",GXType.NChar,15,0) ,
            new ParDef("AV30parcodigo",GXType.Int16,4,0)
            };
            Object[] prmP003D3;
            prmP003D3 = new Object[] {
            new ParDef("AV46tbCountry",GXType.NChar,15,0) ,
            new ParDef("AV13CarFolio",GXType.Int64,8,0) ,
            new ParDef("AV12CarDet_vin",GXType.NChar,17,0)
            };
            Object[] prmP003D5;
            // Only the four updated columns are nullable; the three key parameters always carry
            // values. Envio and Respuesta are declared with a size of 2097152 characters.
            prmP003D5 = new Object[] {
            new ParDef("CarDet_Estado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("CarDet_customerEventId",GXType.NChar,15,0){Nullable=true} ,
            new ParDef("CarDet_Envio",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("CarDet_Respuesta",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("tbCountry",GXType.NChar,15,0) ,
            new ParDef("CarFolio",GXType.Int64,8,0) ,
            new ParDef("CarDet_vin",GXType.NChar,17,0)
            };
            // P003D2 reads settings with NOLOCK, which lets it read changes other sessions have
            // not committed; P003D3 reads the detail row with UPDLOCK; P003D5 writes four columns
            // of the row matching all three key columns.
            def= new CursorDef[] {
                new CursorDef("P003D2", "SELECT [ParWSCarID], [ParCodigo], [tbCountry], [ParWSCarAdRuta], [ParWSCarAdArchivo], [ParWSCarAdHost], [ParWSCarAdBaseUrl], [ParWSCarAdSecure], [ParWSCarAdPort], [ParWSCarAdVia], [ParWSCarExecute], [ParWSCarAdToken], [ParWSCarAdUser], [ParWSCarAdPassword], [ParWSCarAdTime] FROM [ParametroWSLocalCarAdvisor] WITH (NOLOCK) WHERE [tbCountry] = @AV46tbCountry and [ParCodigo] = @AV30parcodigo  ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP003D2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P003D3", "SELECT [CarDet_Estado], [CarDet_vin], [CarFolio], [tbCountry], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_Connected], [CarDet_countryD], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_dealerNr], [CarDet_Envio], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV46tbCountry AND [CarFolio] = @AV13CarFolio and [CarDet_vin] = @AV12CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK, false, this,prmP003D3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003D5", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_customerEventId]=@CarDet_customerEventId, [CarDet_Envio]=@CarDet_Envio, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP003D5)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element buffers by column ordinal; after each
      /// nullable column the next buf slot gets wasNull, which reports on the column read just
      /// before it. Cursor 0's first three columns and cursor 1's VIN, folio and country are read
      /// without a null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Settings row: getString limits follow the column widths, for example 100
               // characters for path, file, host and base URL and 2048 for the token.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((int[]) buf[13])[0] = rslt.getInt(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((string[]) buf[15])[0] = rslt.getString(10, 65535);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((string[]) buf[19])[0] = rslt.getString(12, 2048);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((string[]) buf[21])[0] = rslt.getString(13, 218);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((string[]) buf[23])[0] = rslt.getString(14, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((short[]) buf[25])[0] = rslt.getShort(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  return;
               // Detail row: 42 columns into buf 0 to 80. Envio and Respuesta are read with
               // getVarchar, without a length limit, matching their large NVarChar parameters; the
               // flag columns use getBool.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((string[]) buf[2])[0] = rslt.getString(2, 17);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 15);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(9, 10);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((bool[]) buf[15])[0] = rslt.getBool(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(11, 15);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((string[]) buf[19])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((string[]) buf[21])[0] = rslt.getString(13, 13);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((string[]) buf[23])[0] = rslt.getString(14, 11);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((string[]) buf[25])[0] = rslt.getString(15, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  ((string[]) buf[27])[0] = rslt.getString(16, 20);
                  ((bool[]) buf[28])[0] = rslt.wasNull();
                  ((string[]) buf[29])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[30])[0] = rslt.wasNull();
                  ((string[]) buf[31])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[32])[0] = rslt.wasNull();
                  ((string[]) buf[33])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[34])[0] = rslt.wasNull();
                  ((string[]) buf[35])[0] = rslt.getString(20, 15);
                  ((bool[]) buf[36])[0] = rslt.wasNull();
                  ((string[]) buf[37])[0] = rslt.getString(21, 30);
                  ((bool[]) buf[38])[0] = rslt.wasNull();
                  ((string[]) buf[39])[0] = rslt.getString(22, 30);
                  ((bool[]) buf[40])[0] = rslt.wasNull();
                  ((string[]) buf[41])[0] = rslt.getString(23, 30);
                  ((bool[]) buf[42])[0] = rslt.wasNull();
                  ((string[]) buf[43])[0] = rslt.getString(24, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull();
                  ((string[]) buf[45])[0] = rslt.getString(25, 15);
                  ((bool[]) buf[46])[0] = rslt.wasNull();
                  ((string[]) buf[47])[0] = rslt.getString(26, 40);
                  ((bool[]) buf[48])[0] = rslt.wasNull();
                  ((string[]) buf[49])[0] = rslt.getString(27, 40);
                  ((bool[]) buf[50])[0] = rslt.wasNull();
                  ((string[]) buf[51])[0] = rslt.getString(28, 20);
                  ((bool[]) buf[52])[0] = rslt.wasNull();
                  ((string[]) buf[53])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[54])[0] = rslt.wasNull();
                  ((string[]) buf[55])[0] = rslt.getString(30, 20);
                  ((bool[]) buf[56])[0] = rslt.wasNull();
                  ((string[]) buf[57])[0] = rslt.getString(31, 20);
                  ((bool[]) buf[58])[0] = rslt.wasNull();
                  ((string[]) buf[59])[0] = rslt.getString(32, 64);
                  ((bool[]) buf[60])[0] = rslt.wasNull();
                  ((string[]) buf[61])[0] = rslt.getString(33, 20);
                  ((bool[]) buf[62])[0] = rslt.wasNull();
                  ((string[]) buf[63])[0] = rslt.getString(34, 10);
                  ((bool[]) buf[64])[0] = rslt.wasNull();
                  ((string[]) buf[65])[0] = rslt.getString(35, 20);
                  ((bool[]) buf[66])[0] = rslt.wasNull();
                  ((bool[]) buf[67])[0] = rslt.getBool(36);
                  ((bool[]) buf[68])[0] = rslt.wasNull();
                  ((bool[]) buf[69])[0] = rslt.getBool(37);
                  ((bool[]) buf[70])[0] = rslt.wasNull();
                  ((string[]) buf[71])[0] = rslt.getString(38, 15);
                  ((bool[]) buf[72])[0] = rslt.wasNull();
                  ((bool[]) buf[73])[0] = rslt.getBool(39);
                  ((bool[]) buf[74])[0] = rslt.wasNull();
                  ((string[]) buf[75])[0] = rslt.getString(40, 15);
                  ((bool[]) buf[76])[0] = rslt.wasNull();
                  ((string[]) buf[77])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[78])[0] = rslt.wasNull();
                  ((string[]) buf[79])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[80])[0] = rslt.wasNull();
                  return;
         }
      }

      /// <summary>
      /// Only cursor 2 is handled here. parms arrives in the order built in ExecutePrivate: a null
      /// flag then a value for Estado, customerEventId, Envio and Respuesta, then country, folio
      /// and VIN; a true flag writes a typed SQL NULL at that position, otherwise the value is
      /// bound.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 2 :
                  // ExecutePrivate clears this flag before every update, so CarDet_Estado is
                  // always written as a value.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  // customerEventId keeps NULL in non-WEB mode when it was NULL on read, because
                  // only the WEB branch clears its flag.
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
                  }
                  // Key parameters are bound without null checks; they come from the row just read
                  // by cursor 1.
                  stmt.SetParameter(5, (string)parms[8]);
                  stmt.SetParameter(6, (long)parms[9]);
                  stmt.SetParameter(7, (string)parms[10]);
                  return;
         }
      }

    }

}
