/*
 * Sends the delivery record for one vehicle commission number to an external REST web service as a
 * JSON POST, then records the outcome on the database and in an event log. ExecutePrivate reads
 * the ActaEntrega rows for the country and commission number and stamps a server date on them. It
 * then looks up the brand code, builds the JSON body, and loads the web-service settings and email
 * recipients from the Parametro and figMarcaEmailGenera tables. If any setting is blank, or the
 * call fails, or the reply is not "OK", it emails the request through apenviocorreosws_ixvalio and
 * logs an event through pcreaevento. If the reply is "OK", it sets Acta_Estado to "W" on every
 * matching row. The outcome text goes back to the caller through the mensaje output, and database
 * access runs through the cursors declared in pwsaak__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object. Every public entry point copies its arguments into AV fields, and the work
   /// runs in ExecutePrivate. Results and intermediate values live in fields, so one instance
   /// should serve only one call at a time.
   /// </summary>
   public class pwsaak : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own GxContext, so this instance owns the connections
      /// and closes them in cleanup.
      /// </summary>
      public pwsaak( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         // The data stores must be loaded before the GetDataStore lookups below can return them.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         // IsMain set to true makes cleanup close the context's connections, which is right only
         // because this constructor created the context.
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor for calls from other GeneXus programs. It reuses the caller's context, so any
      /// transaction and session belong to the caller.
      /// </summary>
      public pwsaak( IGxContext context )
      {
         this.context = context;
         // IsMain set to false keeps cleanup from closing connections that the caller still uses.
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The seven inputs identify the country, the commission, the
      /// fallback commission year, the brand code, the dealer number, the licence plate and the
      /// acting user, and aP7_mensaje returns the accumulated status text. This text is empty only
      /// if no branch appended to it.
      /// </summary>
      public void execute( string aP0_TbCountry ,
                           string aP1_Acta_TGT_FZGKOMM ,
                           string aP2_Acta_TGT_MJGI ,
                           string aP3_Acta_TGT_FABFAB ,
                           int aP4_Acta_TGT_HDL ,
                           string aP5_Acta_PlacaPatente ,
                           string aP6_usrCod ,
                           out string aP7_mensaje )
      {
         this.AV35TbCountry = aP0_TbCountry;
         this.AV13Acta_TGT_FZGKOMM = aP1_Acta_TGT_FZGKOMM;
         this.AV15Acta_TGT_MJGI = aP2_Acta_TGT_MJGI;
         this.AV12Acta_TGT_FABFAB = aP3_Acta_TGT_FABFAB;
         this.AV14Acta_TGT_HDL = aP4_Acta_TGT_HDL;
         this.AV11Acta_PlacaPatente = aP5_Acta_PlacaPatente;
         this.AV50usrCod = aP6_usrCod;
         // The message is reset before the run so that text from an earlier call on the same
         // instance cannot leak into this result.
         this.AV51mensaje = "" ;
         // initialize must run before ExecutePrivate because it creates the fetch buffers, the
         // HTTP client, the mail message and pr_default, all of which ExecutePrivate uses.
         initialize();
         ExecutePrivate();
         // ExecutePrivate writes only to AV51mensaje, so the out value is copied from it after the
         // run.
         aP7_mensaje=this.AV51mensaje;
      }

      /// <summary>
      /// Same as execute but returns the message instead of using an out parameter. It is
      /// convenient where out parameters are not supported.
      /// </summary>
      public string executeUdp( string aP0_TbCountry ,
                                string aP1_Acta_TGT_FZGKOMM ,
                                string aP2_Acta_TGT_MJGI ,
                                string aP3_Acta_TGT_FABFAB ,
                                int aP4_Acta_TGT_HDL ,
                                string aP5_Acta_PlacaPatente ,
                                string aP6_usrCod )
      {
         // The private aP7_mensaje field only receives the out value. The returned AV51mensaje
         // holds the same text.
         execute(aP0_TbCountry, aP1_Acta_TGT_FZGKOMM, aP2_Acta_TGT_MJGI, aP3_Acta_TGT_FABFAB, aP4_Acta_TGT_HDL, aP5_Acta_PlacaPatente, aP6_usrCod, out aP7_mensaje);
         return AV51mensaje ;
      }

      /// <summary>
      /// Submit variant. It loads the same fields and hands control to the base class SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_TbCountry ,
                                 string aP1_Acta_TGT_FZGKOMM ,
                                 string aP2_Acta_TGT_MJGI ,
                                 string aP3_Acta_TGT_FABFAB ,
                                 int aP4_Acta_TGT_HDL ,
                                 string aP5_Acta_PlacaPatente ,
                                 string aP6_usrCod ,
                                 out string aP7_mensaje )
      {
         this.AV35TbCountry = aP0_TbCountry;
         this.AV13Acta_TGT_FZGKOMM = aP1_Acta_TGT_FZGKOMM;
         this.AV15Acta_TGT_MJGI = aP2_Acta_TGT_MJGI;
         this.AV12Acta_TGT_FABFAB = aP3_Acta_TGT_FABFAB;
         this.AV14Acta_TGT_HDL = aP4_Acta_TGT_HDL;
         this.AV11Acta_PlacaPatente = aP5_Acta_PlacaPatente;
         this.AV50usrCod = aP6_usrCod;
         this.AV51mensaje = "" ;
         // SubmitImpl is inherited from GXProcedure. aP7_mensaje receives whatever AV51mensaje
         // holds when it returns.
         SubmitImpl();
         aP7_mensaje=this.AV51mensaje;
      }

      /// <summary>
      /// Runs in a fixed order. It stamps the dates, resolves the brand, builds the request,
      /// gathers the settings and recipients, validates them, and then calls the service. Both
      /// final branches end in cleanup, so nothing after the if/else runs.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Holds the FGNR of the last ActaEntrega row read. It stays empty if no row matches, and
         // it is then passed empty to pcreaevento.
         AV49acta_tgt_fgnr = "" ;
         /* Using cursor P001T2 */
         pr_default.execute(0, new Object[] {AV35TbCountry, AV13Acta_TGT_FZGKOMM});
         // Cursor 0 (P001T2) reads every ActaEntrega row for the country and commission with
         // UPDLOCK. The loop ends when the cursor status becomes 101 after the last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The cursor fills one-element buffer arrays, and each row's values are copied out
            // into the A fields before use.
            A375Acta_Fecha = P001T2_A375Acta_Fecha[0];
            n375Acta_Fecha = P001T2_n375Acta_Fecha[0];
            A717Acta_ServerFecha = P001T2_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P001T2_n717Acta_ServerFecha[0];
            A5tbCountry = P001T2_A5tbCountry[0];
            n5tbCountry = P001T2_n5tbCountry[0];
            A345Acta_TGT_FZGKOMM = P001T2_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P001T2_n345Acta_TGT_FZGKOMM[0];
            A18Acta_TGT_FGNR = P001T2_A18Acta_TGT_FGNR[0];
            A888Acta_TGT_FZGJAHR = P001T2_A888Acta_TGT_FZGJAHR[0];
            n888Acta_TGT_FZGJAHR = P001T2_n888Acta_TGT_FZGJAHR[0];
            // Each row overwrites these values, so with several matching rows the last row read
            // supplies the FGNR, the year and the date.
            AV49acta_tgt_fgnr = A18Acta_TGT_FGNR;
            AV52FZGJAHR = A888Acta_TGT_FZGJAHR;
            // A blank Acta_TGT_FZGJAHR on the row falls back to the caller's Acta_TGT_MJGI
            // argument, so the request always carries some year value when either is filled.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52FZGJAHR)) )
            {
               AV52FZGJAHR = AV15Acta_TGT_MJGI;
            }
            // For country "CO" the reported date is the row's own Acta_Fecha. For any other
            // country it is the server date stored on the row.
            if ( StringUtil.StrCmp(AV35TbCountry, "CO") == 0 )
            {
               AV19fecha = A375Acta_Fecha;
            }
            else
            {
               AV19fecha = A717Acta_ServerFecha;
               // DateTime.MinValue is how an empty date comes back. In that case today's date is
               // used and also written into the row's ServerFecha, with the null flag cleared so
               // that the update stores a real value.
               if ( DateTime.MinValue == AV19fecha )
               {
                  AV19fecha = Gx_date;
                  A717Acta_ServerFecha = Gx_date;
                  n717Acta_ServerFecha = false;
               }
            }
            /* Using cursor P001T3 */
            pr_default.execute(1, new Object[] {n717Acta_ServerFecha, A717Acta_ServerFecha, A18Acta_TGT_FGNR});
            // Cursor 1 (P001T3) has just updated Acta_ServerFecha for this row's FGNR. If the date
            // was already set, or the country is CO, the row's existing ServerFecha is written
            // back unchanged. The update cursor is closed at once because it returns no rows.
            pr_default.close(1);
            // Marks the ActaEntrega table as changed so that the provider's smart cache does not
            // serve stale reads of it.
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
            // Advances cursor 0. Without this call the loop would process the same row forever.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // If no ActaEntrega row matched, AV19fecha keeps the DateTime.MinValue set in initialize,
         // and the date string is built from that value.
         AV38year = (short)(DateTimeUtil.Year( AV19fecha));
         AV24month = (short)(DateTimeUtil.Month( AV19fecha));
         AV17day = (short)(DateTimeUtil.Day( AV19fecha));
         // Builds a year-month-day string. The year is trimmed without padding, while month and
         // day are left-padded to two digits, so month 3 becomes "03" and day 12 stays "12".
         AV20fechaN = StringUtil.Trim( StringUtil.Str( (decimal)(AV38year), 4, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV24month), 2, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17day), 2, 0)), 2, "0");
         /* Using cursor P001T4 */
         pr_default.execute(2, new Object[] {AV35TbCountry, AV12Acta_TGT_FABFAB});
         // Cursor 2 (P001T4) looks up the Marca row for the country and the brand code passed in.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A21MarcaCodigo = P001T4_A21MarcaCodigo[0];
            A5tbCountry = P001T4_A5tbCountry[0];
            n5tbCountry = P001T4_n5tbCountry[0];
            A890MarcaCodigoIxvaLio = P001T4_A890MarcaCodigoIxvaLio[0];
            n890MarcaCodigoIxvaLio = P001T4_n890MarcaCodigoIxvaLio[0];
            AV53MarcaCodigoIxvaLio = A890MarcaCodigoIxvaLio;
            // When the row has no IxvaLio brand code, the first character of MarcaCodigo is used
            // instead, so MarcaCodigo "ABC" sends Brand "A". If no Marca row exists,
            // AV53MarcaCodigoIxvaLio stays empty.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53MarcaCodigoIxvaLio)) )
            {
               AV53MarcaCodigoIxvaLio = StringUtil.Substring( A21MarcaCodigo, 1, 1);
            }
            // Only the first matching Marca row is used.
            break;
         }
         pr_default.close(2);
         AV51mensaje = "" ;
         // The JSON body is built by plain string concatenation, one property per line. Each value
         // is trimmed and wrapped in literal double quotes.
         AV32Request = "{" + StringUtil.NewLine( ) ;
         AV32Request = AV32Request + "\"CurrentDate\":\"" + AV20fechaN + "\"," + StringUtil.NewLine( ) ;
         AV32Request = AV32Request + "\"CommissionNumber\":\"" + StringUtil.Trim( AV13Acta_TGT_FZGKOMM) + "\"," + StringUtil.NewLine( ) ;
         AV32Request = AV32Request + "\"CommissionYear\":\"" + StringUtil.Trim( AV52FZGJAHR) + "\"," + StringUtil.NewLine( ) ;
         AV32Request = AV32Request + "\"Brand\":\"" + StringUtil.Trim( AV53MarcaCodigoIxvaLio) + "\"," + StringUtil.NewLine( ) ;
         // The dealer number is formatted as an integer of up to six digits and trimmed, so 4521
         // is sent as "4521".
         AV32Request = AV32Request + "\"DealerNumber\":\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Acta_TGT_HDL), 6, 0)) + "\"," + StringUtil.NewLine( ) ;
         // CustomerHandoverDate reuses the same formatted date as CurrentDate.
         AV32Request = AV32Request + "\"CustomerHandoverDate\":\"" + AV20fechaN + "\"," + StringUtil.NewLine( ) ;
         // The licence plate property is added only for country "CO" and only when the plate
         // argument is not blank. Each property line ends with a comma because more properties
         // always follow.
         if ( (StringUtil.StrCmp(AV35TbCountry, "CO") == 0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Acta_PlacaPatente)) )
         {
            AV32Request = AV32Request + "\"VehicleLicensePlateNumber\":\"" + StringUtil.Trim( AV11Acta_PlacaPatente) + "\"," + StringUtil.NewLine( ) ;
         }
         // User and Person are fixed literal values, not the usrCod argument.
         AV32Request = AV32Request + "\"User\": \"IXVALIOApp\"," + StringUtil.NewLine( ) ;
         AV32Request = AV32Request + "\"Person\": \"IXVALIOApp\"," + StringUtil.NewLine( ) ;
         // This is the last property and has no trailing comma, so any new property must be
         // inserted before it to keep the JSON valid.
         AV32Request = AV32Request + "\"ShouldInsertIntoNWTFUEB\": \"true\"" + StringUtil.NewLine( ) ;
         AV32Request = AV32Request + "}";
         // The recipient lists are cleared so that only the addresses gathered in this run receive
         // any error email.
         AV41mailmsg.Clear();
         /* Using cursor P001T5 */
         pr_default.execute(3, new Object[] {AV35TbCountry});
         // Cursor 3 (P001T5) reads one Parametro row for the country (TOP 1, lowest ParCodigo). It
         // supplies the web-service settings and up to three IT addresses.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A29ParCodigo = P001T5_A29ParCodigo[0];
            A5tbCountry = P001T5_A5tbCountry[0];
            n5tbCountry = P001T5_n5tbCountry[0];
            A722ParWSIxvaLioUsuario = P001T5_A722ParWSIxvaLioUsuario[0];
            n722ParWSIxvaLioUsuario = P001T5_n722ParWSIxvaLioUsuario[0];
            A723ParWSIxvaLioClave = P001T5_A723ParWSIxvaLioClave[0];
            n723ParWSIxvaLioClave = P001T5_n723ParWSIxvaLioClave[0];
            A724ParWSIxvaLioKey = P001T5_A724ParWSIxvaLioKey[0];
            n724ParWSIxvaLioKey = P001T5_n724ParWSIxvaLioKey[0];
            A729ParWSIxvaLioHost = P001T5_A729ParWSIxvaLioHost[0];
            n729ParWSIxvaLioHost = P001T5_n729ParWSIxvaLioHost[0];
            A730ParWSIxvaLioBaseUrl = P001T5_A730ParWSIxvaLioBaseUrl[0];
            n730ParWSIxvaLioBaseUrl = P001T5_n730ParWSIxvaLioBaseUrl[0];
            A731ParWSIxvaLioExecute = P001T5_A731ParWSIxvaLioExecute[0];
            n731ParWSIxvaLioExecute = P001T5_n731ParWSIxvaLioExecute[0];
            A732ParWSIxvalioSecure = P001T5_A732ParWSIxvalioSecure[0];
            n732ParWSIxvalioSecure = P001T5_n732ParWSIxvalioSecure[0];
            A726ParWSIxvaLioCorreoIT1 = P001T5_A726ParWSIxvaLioCorreoIT1[0];
            n726ParWSIxvaLioCorreoIT1 = P001T5_n726ParWSIxvaLioCorreoIT1[0];
            A727ParWSIxvaLioCorreoIT2 = P001T5_A727ParWSIxvaLioCorreoIT2[0];
            n727ParWSIxvaLioCorreoIT2 = P001T5_n727ParWSIxvaLioCorreoIT2[0];
            A728ParWSIxvaLioCorreoIT3 = P001T5_A728ParWSIxvaLioCorreoIT3[0];
            n728ParWSIxvaLioCorreoIT3 = P001T5_n728ParWSIxvaLioCorreoIT3[0];
            // The realm is always empty here, and it is passed as such to AddAuthentication.
            AV31REALM = "";
            // Settings are trimmed when read. If no Parametro row exists, these fields keep the
            // empty strings set in initialize, and the validation below fails.
            AV36User = StringUtil.Trim( A722ParWSIxvaLioUsuario);
            AV27Password = StringUtil.Trim( A723ParWSIxvaLioClave);
            AV26ParWSIxvalioKey = StringUtil.Trim( A724ParWSIxvaLioKey);
            AV10ParWSIxvalioHost = StringUtil.Trim( A729ParWSIxvaLioHost);
            AV8ParWSIxvalioBaseUrl = StringUtil.Trim( A730ParWSIxvaLioBaseUrl);
            AV9ParWSIxvalioExecute = StringUtil.Trim( A731ParWSIxvaLioExecute);
            // The secure flag is copied as-is and later assigned to the HTTP client's Secure
            // property.
            AV39ParWSIxvalioSecure = A732ParWSIxvalioSecure;
            // IT address 1 goes to To, 2 to CC and 3 to BCC. Each is added only when it is
            // non-blank, and the address also serves as the display name.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A726ParWSIxvaLioCorreoIT1)) )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A726ParWSIxvaLioCorreoIT1);
               AV44mailRecipient.Name = StringUtil.Trim( A726ParWSIxvaLioCorreoIT1);
               AV41mailmsg.To.Add(AV44mailRecipient);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A727ParWSIxvaLioCorreoIT2)) )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A727ParWSIxvaLioCorreoIT2);
               AV44mailRecipient.Name = StringUtil.Trim( A727ParWSIxvaLioCorreoIT2);
               AV41mailmsg.CC.Add(AV44mailRecipient);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A728ParWSIxvaLioCorreoIT3)) )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A728ParWSIxvaLioCorreoIT3);
               AV44mailRecipient.Name = StringUtil.Trim( A728ParWSIxvaLioCorreoIT3);
               AV41mailmsg.BCC.Add(AV44mailRecipient);
            }
            // Only one parameter row is read, matching the TOP 1 in the query.
            break;
         }
         pr_default.close(3);
         /* Using cursor P001T6 */
         pr_default.execute(4, new Object[] {AV35TbCountry, AV12Acta_TGT_FABFAB});
         // Cursor 4 (P001T6) reads every mailing entry for the country and brand. Unlike the brand
         // and parameter loops, it reads all rows to the end.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A857MarcaCWsIxvalio = P001T6_A857MarcaCWsIxvalio[0];
            n857MarcaCWsIxvalio = P001T6_n857MarcaCWsIxvalio[0];
            A21MarcaCodigo = P001T6_A21MarcaCodigo[0];
            A5tbCountry = P001T6_A5tbCountry[0];
            n5tbCountry = P001T6_n5tbCountry[0];
            A572MarcaCTipo = P001T6_A572MarcaCTipo[0];
            n572MarcaCTipo = P001T6_n572MarcaCTipo[0];
            A571MarcaCCorreo = P001T6_A571MarcaCCorreo[0];
            // The trimmed MarcaCTipo decides the list: "TO", "CC" or "BCC". A row with any other
            // type, or a blank type, adds no recipient.
            if ( StringUtil.StrCmp(StringUtil.Trim( A572MarcaCTipo), "TO") == 0 )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
               AV44mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
               AV41mailmsg.To.Add(AV44mailRecipient);
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( A572MarcaCTipo), "CC") == 0 )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
               AV44mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
               AV41mailmsg.CC.Add(AV44mailRecipient);
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( A572MarcaCTipo), "BCC") == 0 )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
               AV44mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
               AV41mailmsg.BCC.Add(AV44mailRecipient);
            }
            // Advances to the next mailing entry.
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // All six settings must be non-blank before the service is called. Any single blank one,
         // including the case of a missing Parametro row, takes this branch instead.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36User)) || String.IsNullOrEmpty(StringUtil.RTrim( AV27Password)) || String.IsNullOrEmpty(StringUtil.RTrim( AV26ParWSIxvalioKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10ParWSIxvalioHost)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ParWSIxvalioBaseUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9ParWSIxvalioExecute)) )
         {
            // The message is in Spanish and reports missing parameters in the parameter
            // maintenance screen. It is the text returned to the caller.
            AV51mensaje += "faltan Parametros, revise el mantenedor de Parametros";
            // Code 10 is passed to penviocorreosws_ixvalio on every failure path in this procedure.
            AV40codigoCorreo = 10;
            // The email body states that the web-service parameters are missing.
            AV41mailmsg.HTMLText = "<br>Faltan parametros WS IxvaLio";
            AV41mailmsg.HTMLText += "<br>";
            // Sends the notification with the built request attached as text. The mail message is
            // passed by ref and the two error outputs are filled by the callee, but this branch
            // does not inspect them.
            new GeneXus.Programs.apenviocorreosws_ixvalio(context ).execute(  AV35TbCountry,  AV40codigoCorreo,  AV32Request, ref  AV41mailmsg, out  AV42cError, out  AV43error) ;
            // Logs a "Sin Parametros" event against the last ActaEntrega FGNR read, attributed to
            // the calling user.
            new GeneXus.Programs.pcreaevento(context ).execute(  AV49acta_tgt_fgnr,  AV50usrCod,  "Sin Parametros") ;
            // Ends the procedure on this branch. cleanup calls ExitApp, so control is not expected
            // to continue to the service call.
            cleanup();
         }
         else
         {
            AV30post = StringUtil.Trim( AV10ParWSIxvalioHost) + StringUtil.Trim( AV8ParWSIxvalioBaseUrl) + StringUtil.Trim( AV9ParWSIxvalioExecute);
            // The API key travels in an X-Api-Key header, and the body is declared as UTF-8 JSON.
            AV22HttpClient.AddHeader("X-Api-Key", AV26ParWSIxvalioKey);
            AV22HttpClient.AddHeader("encoding", "UTF-8");
            AV22HttpClient.AddHeader("Content-Type", "application/json");
            // Credentials come from the Parametro row, with an empty realm.
            AV22HttpClient.AddAuthentication(0, StringUtil.Trim( AV31REALM), StringUtil.Trim( AV36User), StringUtil.Trim( AV27Password));
            // Host and BaseURL are set separately, and Execute receives only the execute path, so
            // the target address is composed of all three settings.
            AV22HttpClient.Host = StringUtil.Trim( AV10ParWSIxvalioHost);
            AV22HttpClient.BaseURL = StringUtil.Trim( AV8ParWSIxvalioBaseUrl);
            AV22HttpClient.Secure = AV39ParWSIxvalioSecure;
            // Sets the client timeout to 60.
            AV22HttpClient.Timeout = 60;
            // The JSON text becomes the POST body.
            AV22HttpClient.AddString(AV32Request);
            // This assignment changes the allowed TLS versions for the whole process through
            // System.Net.ServicePointManager, not just for this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // Sends the POST request. The outcome is read afterward from ErrCode and from the
            // response text.
            AV22HttpClient.Execute("POST", AV9ParWSIxvalioExecute);
            // A non-zero ErrCode means the request itself failed, for example on connection or
            // timeout, as opposed to the service answering with something other than "OK".
            if ( AV22HttpClient.ErrCode != 0 )
            {
               new GeneXus.Programs.pcreaevento(context ).execute(  AV49acta_tgt_fgnr,  AV50usrCod,  "Error WS IxvaLio "+AV22HttpClient.ErrDescription) ;
               AV33response = AV22HttpClient.ErrDescription;
               // The response or error text is stored under the "response" key of the web session,
               // where other pages in the same session can read it.
               AV45WEBSESSION.Set("response", AV33response);
               new GeneXus.Programs.pcreaevento(context ).execute(  AV49acta_tgt_fgnr,  AV50usrCod,  "Error WS IxvaLio "+AV33response) ;
               // The error description is appended to the caller's message.
               AV51mensaje = AV51mensaje + "Error al consumir Web Service Austria " + AV33response;
               AV40codigoCorreo = 10;
               // Notifies the configured recipients by email, with the request text included.
               new GeneXus.Programs.apenviocorreosws_ixvalio(context ).execute(  AV35TbCountry,  AV40codigoCorreo,  AV32Request, ref  AV41mailmsg, out  AV42cError, out  AV43error) ;
               // Only the AV43error output decides whether a "Correo Enviado" event or a
               // send-error event is logged. AV42cError is not examined on this branch.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43error)) )
               {
                  new GeneXus.Programs.pcreaevento(context ).execute(  AV49acta_tgt_fgnr,  AV50usrCod,  "Correo Enviado") ;
               }
               else
               {
                  new GeneXus.Programs.pcreaevento(context ).execute(  AV49acta_tgt_fgnr,  AV50usrCod,  "Error enviando correo, "+AV43error) ;
               }
            }
            else
            {
               // On success the response body is read as a string from the HTTP client.
               AV33response = ((GeneXus.Http.Client.GxHttpClient)(AV22HttpClient)).ToString();
               AV45WEBSESSION.Set("response", AV33response);
               // Only a body that is exactly "OK" after trimming counts as success. Any other
               // reply, including an empty one, goes to the else branch below.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV33response), "OK") == 0 )
               {
                  /* Using cursor P001T7 */
                  pr_default.execute(5, new Object[] {AV35TbCountry, AV13Acta_TGT_FZGKOMM});
                  // Cursor 5 (P001T7) re-reads the same ActaEntrega rows with UPDLOCK, and each
                  // row is updated through cursor 6 (P001T8), keyed by FGNR.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A5tbCountry = P001T7_A5tbCountry[0];
                     n5tbCountry = P001T7_n5tbCountry[0];
                     A345Acta_TGT_FZGKOMM = P001T7_A345Acta_TGT_FZGKOMM[0];
                     n345Acta_TGT_FZGKOMM = P001T7_n345Acta_TGT_FZGKOMM[0];
                     A378Acta_Estado = P001T7_A378Acta_Estado[0];
                     n378Acta_Estado = P001T7_n378Acta_Estado[0];
                     A18Acta_TGT_FGNR = P001T7_A18Acta_TGT_FGNR[0];
                     // "W" is the state written on success. The null flag is cleared so that the
                     // update stores the value instead of NULL.
                     A378Acta_Estado = "W";
                     n378Acta_Estado = false;
                     // The text is appended once per updated row, so two matching rows produce it
                     // twice in the message.
                     AV51mensaje += "Cambia estado a WebServices";
                     // Logs the success event against each row's own FGNR, not the one kept from
                     // the first loop.
                     new GeneXus.Programs.pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV50usrCod,  "WebService Ixvalio OK") ;
                     /* Using cursor P001T8 */
                     pr_default.execute(6, new Object[] {n378Acta_Estado, A378Acta_Estado, A18Acta_TGT_FGNR});
                     // Closes update cursor 6 right after its single statement. The change is then
                     // announced to the smart cache.
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
               }
               else
               {
                  // The service answered, but not with "OK". Recipients are notified by email and
                  // the failure is reported in the message.
                  AV40codigoCorreo = 10;
                  new GeneXus.Programs.apenviocorreosws_ixvalio(context ).execute(  AV35TbCountry,  AV40codigoCorreo,  AV32Request, ref  AV41mailmsg, out  AV42cError, out  AV43error) ;
                  // Either mail error output, if not blank, is added to the message as
                  // "cError-error" ahead of the service failure text.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42cError)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43error)) )
                  {
                     AV51mensaje = AV51mensaje + AV42cError + "-"+AV43error;
                  }
                  AV51mensaje = AV51mensaje + "Error al consultar Web Service Austria " + AV33response;
                  // Logs a generic failure event against the last FGNR from the first loop.
                  new GeneXus.Programs.pcreaevento(context ).execute(  AV49acta_tgt_fgnr,  AV50usrCod,  "Error WebService IxvaLio") ;
               }
            }
            // Closes cursors and exits on both the HTTP-error and the response paths.
            cleanup();
         }
      }

      /// <summary>
      /// Releases resources at the end of ExecutePrivate. Connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp is inherited from the base procedure and ends the run, which is why both final
         // branches of ExecutePrivate call cleanup last.
         ExitApp();
      }

      /// <summary>
      /// Resets every field and builds the objects that ExecutePrivate needs. execute calls it once
      /// per run, so state from a previous run on the same instance does not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV51mensaje = "" ;
         AV49acta_tgt_fgnr = "" ;
         // Each fetch buffer is a one-element array. getResults writes the current row into index
         // 0, and ExecutePrivate reads it from there.
         P001T2_A5tbCountry = new string[] {""} ;
         P001T2_n5tbCountry = new bool[] {false} ;
         P001T2_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         P001T2_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P001T2_A18Acta_TGT_FGNR = new string[] {""} ;
         P001T2_A888Acta_TGT_FZGJAHR = new string[] {""} ;
         P001T2_n888Acta_TGT_FZGJAHR = new bool[] {false} ;
         P001T2_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P001T2_n375Acta_Fecha = new bool[] {false} ;
         P001T2_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P001T2_n717Acta_ServerFecha = new bool[] {false} ;
         A5tbCountry = "";
         A345Acta_TGT_FZGKOMM = "";
         A18Acta_TGT_FGNR = "";
         A888Acta_TGT_FZGJAHR = "";
         A375Acta_Fecha = (DateTime)(DateTime.MinValue);
         A717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         AV52FZGJAHR = "";
         AV19fecha = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV20fechaN = "";
         P001T4_A21MarcaCodigo = new string[] {""} ;
         P001T4_A5tbCountry = new string[] {""} ;
         P001T4_n5tbCountry = new bool[] {false} ;
         P001T4_A890MarcaCodigoIxvaLio = new string[] {""} ;
         P001T4_n890MarcaCodigoIxvaLio = new bool[] {false} ;
         A21MarcaCodigo = "";
         A890MarcaCodigoIxvaLio = "";
         AV53MarcaCodigoIxvaLio = "";
         AV32Request = "";
         // A new mail message and recipient are created here for each run.
         AV41mailmsg = new GeneXus.Mail.GXMailMessage();
         P001T5_A29ParCodigo = new short[1] ;
         P001T5_A5tbCountry = new string[] {""} ;
         P001T5_n5tbCountry = new bool[] {false} ;
         P001T5_A722ParWSIxvaLioUsuario = new string[] {""} ;
         P001T5_n722ParWSIxvaLioUsuario = new bool[] {false} ;
         P001T5_A723ParWSIxvaLioClave = new string[] {""} ;
         P001T5_n723ParWSIxvaLioClave = new bool[] {false} ;
         P001T5_A724ParWSIxvaLioKey = new string[] {""} ;
         P001T5_n724ParWSIxvaLioKey = new bool[] {false} ;
         P001T5_A729ParWSIxvaLioHost = new string[] {""} ;
         P001T5_n729ParWSIxvaLioHost = new bool[] {false} ;
         P001T5_A730ParWSIxvaLioBaseUrl = new string[] {""} ;
         P001T5_n730ParWSIxvaLioBaseUrl = new bool[] {false} ;
         P001T5_A731ParWSIxvaLioExecute = new string[] {""} ;
         P001T5_n731ParWSIxvaLioExecute = new bool[] {false} ;
         P001T5_A732ParWSIxvalioSecure = new short[1] ;
         P001T5_n732ParWSIxvalioSecure = new bool[] {false} ;
         P001T5_A726ParWSIxvaLioCorreoIT1 = new string[] {""} ;
         P001T5_n726ParWSIxvaLioCorreoIT1 = new bool[] {false} ;
         P001T5_A727ParWSIxvaLioCorreoIT2 = new string[] {""} ;
         P001T5_n727ParWSIxvaLioCorreoIT2 = new bool[] {false} ;
         P001T5_A728ParWSIxvaLioCorreoIT3 = new string[] {""} ;
         P001T5_n728ParWSIxvaLioCorreoIT3 = new bool[] {false} ;
         A722ParWSIxvaLioUsuario = "";
         A723ParWSIxvaLioClave = "";
         A724ParWSIxvaLioKey = "";
         A729ParWSIxvaLioHost = "";
         A730ParWSIxvaLioBaseUrl = "";
         A731ParWSIxvaLioExecute = "";
         A726ParWSIxvaLioCorreoIT1 = "";
         A727ParWSIxvaLioCorreoIT2 = "";
         A728ParWSIxvaLioCorreoIT3 = "";
         AV31REALM = "";
         AV36User = "";
         AV27Password = "";
         AV26ParWSIxvalioKey = "";
         AV10ParWSIxvalioHost = "";
         AV8ParWSIxvalioBaseUrl = "";
         AV9ParWSIxvalioExecute = "";
         AV44mailRecipient = new GeneXus.Mail.GXMailRecipient();
         P001T6_A857MarcaCWsIxvalio = new string[] {""} ;
         P001T6_n857MarcaCWsIxvalio = new bool[] {false} ;
         P001T6_A21MarcaCodigo = new string[] {""} ;
         P001T6_A5tbCountry = new string[] {""} ;
         P001T6_n5tbCountry = new bool[] {false} ;
         P001T6_A572MarcaCTipo = new string[] {""} ;
         P001T6_n572MarcaCTipo = new bool[] {false} ;
         P001T6_A571MarcaCCorreo = new string[] {""} ;
         A857MarcaCWsIxvalio = "";
         A572MarcaCTipo = "";
         A571MarcaCCorreo = "";
         AV42cError = "";
         AV43error = "";
         AV30post = "";
         // The HTTP client is bound to this context, and headers added to it accumulate for the
         // rest of the run.
         AV22HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV33response = "";
         // The session object comes from the current context, so the stored "response" value is
         // visible to that context's session.
         AV45WEBSESSION = context.GetSession();
         P001T7_A5tbCountry = new string[] {""} ;
         P001T7_n5tbCountry = new bool[] {false} ;
         P001T7_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         P001T7_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P001T7_A378Acta_Estado = new string[] {""} ;
         P001T7_n378Acta_Estado = new bool[] {false} ;
         P001T7_A18Acta_TGT_FGNR = new string[] {""} ;
         A378Acta_Estado = "";
         // The buffer groups are listed in cursor order 0 to 6 and must line up with getCursors
         // and with the buf indexes in getResults. The update cursors 1 and 6 return no columns,
         // so their groups are empty.
         pr_default = new DataStoreProvider(context, new pwsaak__default(),
            new Object[][] {
                new Object[] {
               P001T2_A5tbCountry, P001T2_n5tbCountry, P001T2_A345Acta_TGT_FZGKOMM, P001T2_n345Acta_TGT_FZGKOMM, P001T2_A18Acta_TGT_FGNR, P001T2_A888Acta_TGT_FZGJAHR, P001T2_n888Acta_TGT_FZGJAHR, P001T2_A375Acta_Fecha, P001T2_n375Acta_Fecha, P001T2_A717Acta_ServerFecha,
               P001T2_n717Acta_ServerFecha
               }
               , new Object[] {
               }
               , new Object[] {
               P001T4_A21MarcaCodigo, P001T4_A5tbCountry, P001T4_A890MarcaCodigoIxvaLio, P001T4_n890MarcaCodigoIxvaLio
               }
               , new Object[] {
               P001T5_A29ParCodigo, P001T5_A5tbCountry, P001T5_A722ParWSIxvaLioUsuario, P001T5_n722ParWSIxvaLioUsuario, P001T5_A723ParWSIxvaLioClave, P001T5_n723ParWSIxvaLioClave, P001T5_A724ParWSIxvaLioKey, P001T5_n724ParWSIxvaLioKey, P001T5_A729ParWSIxvaLioHost, P001T5_n729ParWSIxvaLioHost,
               P001T5_A730ParWSIxvaLioBaseUrl, P001T5_n730ParWSIxvaLioBaseUrl, P001T5_A731ParWSIxvaLioExecute, P001T5_n731ParWSIxvaLioExecute, P001T5_A732ParWSIxvalioSecure, P001T5_n732ParWSIxvalioSecure, P001T5_A726ParWSIxvaLioCorreoIT1, P001T5_n726ParWSIxvaLioCorreoIT1, P001T5_A727ParWSIxvaLioCorreoIT2, P001T5_n727ParWSIxvaLioCorreoIT2,
               P001T5_A728ParWSIxvaLioCorreoIT3, P001T5_n728ParWSIxvaLioCorreoIT3
               }
               , new Object[] {
               P001T6_A857MarcaCWsIxvalio, P001T6_n857MarcaCWsIxvalio, P001T6_A21MarcaCodigo, P001T6_A5tbCountry, P001T6_A572MarcaCTipo, P001T6_n572MarcaCTipo, P001T6_A571MarcaCCorreo
               }
               , new Object[] {
               P001T7_A5tbCountry, P001T7_n5tbCountry, P001T7_A345Acta_TGT_FZGKOMM, P001T7_n345Acta_TGT_FZGKOMM, P001T7_A378Acta_Estado, P001T7_n378Acta_Estado, P001T7_A18Acta_TGT_FGNR
               }
               , new Object[] {
               }
            }
         );
         // Gx_date is set to today after pr_default exists. ExecutePrivate uses it as the fallback
         // server date.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Year, month and day of AV19fecha, used to build the formatted date string.
      /// </summary>
      private short AV38year ;
      private short AV24month ;
      private short AV17day ;
      private short A29ParCodigo ;
      private short A732ParWSIxvalioSecure ;
      private short AV39ParWSIxvalioSecure ;
      /// <summary>
      /// Code passed to apenviocorreosws_ixvalio as its second argument.
      /// </summary>
      private short AV40codigoCorreo ;
      private int AV14Acta_TGT_HDL ;
      private string AV35TbCountry ;
      private string AV13Acta_TGT_FZGKOMM ;
      private string AV15Acta_TGT_MJGI ;
      private string AV12Acta_TGT_FABFAB ;
      private string AV11Acta_PlacaPatente ;
      private string AV50usrCod ;
      /// <summary>
      /// Accumulated status text. Branches append to it, and it is returned through aP7_mensaje.
      /// </summary>
      private string AV51mensaje ;
      /// <summary>
      /// FGNR of the last ActaEntrega row read by cursor 0, used as the key for the event log
      /// entries.
      /// </summary>
      private string AV49acta_tgt_fgnr ;
      private string A5tbCountry ;
      private string A345Acta_TGT_FZGKOMM ;
      private string A18Acta_TGT_FGNR ;
      private string A888Acta_TGT_FZGJAHR ;
      private string AV52FZGJAHR ;
      private string AV20fechaN ;
      private string A21MarcaCodigo ;
      private string A890MarcaCodigoIxvaLio ;
      private string AV53MarcaCodigoIxvaLio ;
      private string A722ParWSIxvaLioUsuario ;
      private string A723ParWSIxvaLioClave ;
      private string A724ParWSIxvaLioKey ;
      private string A729ParWSIxvaLioHost ;
      private string A730ParWSIxvaLioBaseUrl ;
      private string A731ParWSIxvaLioExecute ;
      private string AV31REALM ;
      private string AV36User ;
      private string AV27Password ;
      private string AV26ParWSIxvalioKey ;
      private string AV10ParWSIxvalioHost ;
      private string AV8ParWSIxvalioBaseUrl ;
      private string AV9ParWSIxvalioExecute ;
      private string A857MarcaCWsIxvalio ;
      private string A572MarcaCTipo ;
      private string AV42cError ;
      private string AV30post ;
      private string AV33response ;
      private string A378Acta_Estado ;
      private DateTime A375Acta_Fecha ;
      private DateTime A717Acta_ServerFecha ;
      /// <summary>
      /// The date reported in the request: Acta_Fecha for CO, the server date otherwise.
      /// </summary>
      private DateTime AV19fecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// The n-prefixed flags hold whether the matching column was NULL. They are passed into the
      /// update cursors so that a NULL can be written back as NULL.
      /// </summary>
      private bool n5tbCountry ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n888Acta_TGT_FZGJAHR ;
      private bool n375Acta_Fecha ;
      private bool n717Acta_ServerFecha ;
      private bool n890MarcaCodigoIxvaLio ;
      private bool n722ParWSIxvaLioUsuario ;
      private bool n723ParWSIxvaLioClave ;
      private bool n724ParWSIxvaLioKey ;
      private bool n729ParWSIxvaLioHost ;
      private bool n730ParWSIxvaLioBaseUrl ;
      private bool n731ParWSIxvaLioExecute ;
      private bool n732ParWSIxvalioSecure ;
      private bool n726ParWSIxvaLioCorreoIT1 ;
      private bool n727ParWSIxvaLioCorreoIT2 ;
      private bool n728ParWSIxvaLioCorreoIT3 ;
      private bool n857MarcaCWsIxvalio ;
      private bool n572MarcaCTipo ;
      private bool n378Acta_Estado ;
      private string AV32Request ;
      private string A726ParWSIxvaLioCorreoIT1 ;
      private string A727ParWSIxvaLioCorreoIT2 ;
      private string A728ParWSIxvaLioCorreoIT3 ;
      private string A571MarcaCCorreo ;
      private string AV43error ;
      /// <summary>
      /// Client for the single POST of this run. It carries the headers, credentials, body and
      /// result code.
      /// </summary>
      private GeneXus.Http.Client.GxHttpClient AV22HttpClient ;
      private GeneXus.Http.IGxSession AV45WEBSESSION ;
      /// <summary>
      /// Error notification message. Its To, CC and BCC lists are filled from the parameter row and
      /// from the brand mailing entries.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV41mailmsg ;
      /// <summary>
      /// One recipient object reused for every address. Its Address and Name are overwritten before
      /// each Add call.
      /// </summary>
      private GeneXus.Mail.GXMailRecipient AV44mailRecipient ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the seven cursors defined in pwsaak__default. It is created in
      /// initialize and closed through CloseCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. Each array has one element, which getResults fills with the
      /// current row.
      /// </summary>
      private string[] P001T2_A5tbCountry ;
      private bool[] P001T2_n5tbCountry ;
      private string[] P001T2_A345Acta_TGT_FZGKOMM ;
      private bool[] P001T2_n345Acta_TGT_FZGKOMM ;
      private string[] P001T2_A18Acta_TGT_FGNR ;
      private string[] P001T2_A888Acta_TGT_FZGJAHR ;
      private bool[] P001T2_n888Acta_TGT_FZGJAHR ;
      private DateTime[] P001T2_A375Acta_Fecha ;
      private bool[] P001T2_n375Acta_Fecha ;
      private DateTime[] P001T2_A717Acta_ServerFecha ;
      private bool[] P001T2_n717Acta_ServerFecha ;
      private string[] P001T4_A21MarcaCodigo ;
      private string[] P001T4_A5tbCountry ;
      private bool[] P001T4_n5tbCountry ;
      private string[] P001T4_A890MarcaCodigoIxvaLio ;
      private bool[] P001T4_n890MarcaCodigoIxvaLio ;
      private short[] P001T5_A29ParCodigo ;
      private string[] P001T5_A5tbCountry ;
      private bool[] P001T5_n5tbCountry ;
      private string[] P001T5_A722ParWSIxvaLioUsuario ;
      private bool[] P001T5_n722ParWSIxvaLioUsuario ;
      private string[] P001T5_A723ParWSIxvaLioClave ;
      private bool[] P001T5_n723ParWSIxvaLioClave ;
      private string[] P001T5_A724ParWSIxvaLioKey ;
      private bool[] P001T5_n724ParWSIxvaLioKey ;
      private string[] P001T5_A729ParWSIxvaLioHost ;
      private bool[] P001T5_n729ParWSIxvaLioHost ;
      private string[] P001T5_A730ParWSIxvaLioBaseUrl ;
      private bool[] P001T5_n730ParWSIxvaLioBaseUrl ;
      private string[] P001T5_A731ParWSIxvaLioExecute ;
      private bool[] P001T5_n731ParWSIxvaLioExecute ;
      private short[] P001T5_A732ParWSIxvalioSecure ;
      private bool[] P001T5_n732ParWSIxvalioSecure ;
      private string[] P001T5_A726ParWSIxvaLioCorreoIT1 ;
      private bool[] P001T5_n726ParWSIxvaLioCorreoIT1 ;
      private string[] P001T5_A727ParWSIxvaLioCorreoIT2 ;
      private bool[] P001T5_n727ParWSIxvaLioCorreoIT2 ;
      private string[] P001T5_A728ParWSIxvaLioCorreoIT3 ;
      private bool[] P001T5_n728ParWSIxvaLioCorreoIT3 ;
      private string[] P001T6_A857MarcaCWsIxvalio ;
      private bool[] P001T6_n857MarcaCWsIxvalio ;
      private string[] P001T6_A21MarcaCodigo ;
      private string[] P001T6_A5tbCountry ;
      private bool[] P001T6_n5tbCountry ;
      private string[] P001T6_A572MarcaCTipo ;
      private bool[] P001T6_n572MarcaCTipo ;
      private string[] P001T6_A571MarcaCCorreo ;
      private string[] P001T7_A5tbCountry ;
      private bool[] P001T7_n5tbCountry ;
      private string[] P001T7_A345Acta_TGT_FZGKOMM ;
      private bool[] P001T7_n345Acta_TGT_FZGKOMM ;
      private string[] P001T7_A378Acta_Estado ;
      private bool[] P001T7_n378Acta_Estado ;
      private string[] P001T7_A18Acta_TGT_FGNR ;
      /// <summary>
      /// Holds only the out value in executeUdp.
      /// </summary>
      private string aP7_mensaje ;
   }

   /// <summary>
   /// Declares the SQL, the parameters and the result mapping for the seven cursors that pwsaak
   /// runs through pr_default.
   /// </summary>
   public class pwsaak__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position equals the cursor number used in pr_default.execute. Positions 1 and 6 are
      /// updates, and the rest are row-returning selects.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built only on the first call. Later calls reuse the static array.
       if ( def == null )
       {
          Object[] prmP001T2;
          // Parameter lengths match the fixed-width columns: country 2, commission 9, brand code
          // 10, FGNR 9 and state 1.
          prmP001T2 = new Object[] {
          new ParDef("AV35TbCountry",GXType.NChar,2,0) ,
          new ParDef("AV13Acta_TGT_FZGKOMM",GXType.NChar,9,0)
          };
          Object[] prmP001T3;
          // The date parameter is nullable, so the update can write NULL when the null flag passed
          // with it is true.
          prmP001T3 = new Object[] {
          new ParDef("Acta_ServerFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("Acta_TGT_FGNR",GXType.NChar,9,0)
          };
          Object[] prmP001T4;
          prmP001T4 = new Object[] {
          new ParDef("AV35TbCountry",GXType.NChar,2,0) ,
          new ParDef("AV12Acta_TGT_FABFAB",GXType.NChar,10,0)
          };
          Object[] prmP001T5;
          prmP001T5 = new Object[] {
          new ParDef("AV35TbCountry",GXType.Char,2,0)
          };
          Object[] prmP001T6;
          prmP001T6 = new Object[] {
          new ParDef("AV35TbCountry",GXType.NChar,2,0) ,
          new ParDef("AV12Acta_TGT_FABFAB",GXType.NChar,10,0)
          };
          Object[] prmP001T7;
          prmP001T7 = new Object[] {
          new ParDef("AV35TbCountry",GXType.NChar,2,0) ,
          new ParDef("AV13Acta_TGT_FZGKOMM",GXType.NChar,9,0)
          };
          Object[] prmP001T8;
          prmP001T8 = new Object[] {
          new ParDef("Acta_Estado",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("Acta_TGT_FGNR",GXType.NChar,9,0)
          };
          // The order of this array must match getCursors, and the parameter arrays must match the
          // object arrays passed to each execute. The WITH (UPDLOCK) selects take update locks on
          // the rows that the following UPDATEs change.
          def= new CursorDef[] {
              new CursorDef("P001T2", "SELECT [tbCountry], [Acta_TGT_FZGKOMM], [Acta_TGT_FGNR], [Acta_TGT_FZGJAHR], [Acta_Fecha], [Acta_ServerFecha] FROM [ActaEntrega] WITH (UPDLOCK) WHERE tbCountry = @AV35TbCountry and [Acta_TGT_FZGKOMM] = @AV13Acta_TGT_FZGKOMM ORDER BY [tbCountry], [Acta_TGT_FZGKOMM] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001T3", "UPDATE [ActaEntrega] SET [Acta_ServerFecha]=@Acta_ServerFecha  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001T3)
             ,new CursorDef("P001T4", "SELECT [MarcaCodigo], [tbCountry], [MarcaCodigoIxvaLio] FROM [Marca] WHERE tbCountry = @AV35TbCountry and [MarcaCodigo] = @AV12Acta_TGT_FABFAB ORDER BY [tbCountry], [MarcaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T5", "SELECT TOP 1 [ParCodigo], [tbCountry], [ParWSIxvaLioUsuario], [ParWSIxvaLioClave], [ParWSIxvaLioKey], [ParWSIxvaLioHost], [ParWSIxvaLioBaseUrl], [ParWSIxvaLioExecute], [ParWSIxvalioSecure], [ParWSIxvaLioCorreoIT1], [ParWSIxvaLioCorreoIT2], [ParWSIxvaLioCorreoIT3] FROM [Parametro] WHERE tbCountry = @AV35TbCountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001T6", "SELECT [MarcaCWsIxvalio], [MarcaCodigo], [tbCountry], [MarcaCTipo], [MarcaCCorreo] FROM [figMarcaEmailGenera] WHERE tbCountry = @AV35TbCountry and [MarcaCodigo] = @AV12Acta_TGT_FABFAB ORDER BY [tbCountry], [MarcaCodigo], [MarcaCWsIxvalio], [MarcaCTipo], [MarcaCCorreo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001T7", "SELECT [tbCountry], [Acta_TGT_FZGKOMM], [Acta_Estado], [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (UPDLOCK) WHERE tbCountry = @AV35TbCountry and [Acta_TGT_FZGKOMM] = @AV13Acta_TGT_FZGKOMM ORDER BY [tbCountry], [Acta_TGT_FZGKOMM] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001T7,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001T8", "UPDATE [ActaEntrega] SET [Acta_Estado]=@Acta_Estado  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001T8)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a select cursor into that cursor's buffers, in the order they were
    /// registered in initialize. Strings are read at the fixed column width given, and each wasNull
    /// call follows the column it describes. The update cursors 1 and 6 return no rows and have no
    /// case here.
    /// </summary>
    public void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // P001T2: country, commission, FGNR, year (width 4), Acta_Fecha and Acta_ServerFecha,
             // with their null flags.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 9);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 9);
                ((string[]) buf[5])[0] = rslt.getString(4, 4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                return;
             // P001T4: MarcaCodigo (width 10), country and the IxvaLio brand code (width 3) with
             // its null flag.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // P001T5: the parameter row. The base URL in column 6 is read as varchar, while the
             // other text columns use fixed widths.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 100);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 80);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 20);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((short[]) buf[14])[0] = rslt.getShort(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 80);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((string[]) buf[18])[0] = rslt.getString(11, 80);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((string[]) buf[20])[0] = rslt.getString(12, 80);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                return;
             // P001T6: mailing entry fields. MarcaCTipo is read at width 3 so that "BCC" fits, and
             // the address at width 100.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((string[]) buf[3])[0] = rslt.getString(3, 2);
                ((string[]) buf[4])[0] = rslt.getString(4, 3);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 100);
                return;
             // P001T7: country, commission, the one-character Acta_Estado and FGNR, used by the
             // success update loop.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 9);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 1);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 9);
                return;
       }
    }

 }

}
