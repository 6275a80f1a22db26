/*
 * Records when a commission's handover was done, sends that event to a web service as a JSON POST,
 * and sets the handover record to state "W" only when the service answers exactly "OK".
 * ExecutePrivate runs the steps in a fixed order: it stamps the date on the ActaEntrega rows,
 * resolves the brand code, builds the request, and loads the connection settings and mail
 * recipients. It then either stops because settings are missing, or posts the request and handles
 * the reply. Every path except the OK reply sends a mail through penviocorreosws_ixvalio and logs
 * an event through pcreaevento. The nested pwsaak__default class defines the seven SQL cursors
 * that pr_default runs by index, and the result buffers are filled in the same order that
 * initialize passes them.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Platform;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System.Net;
using System.Web;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that records the customer handover date for a commission and reports it as a JSON
	/// POST to the IxvaLio web service. It reads the handover record, brand and country parameters,
	/// then notifies the configured mail recipients and logs events when settings are missing or
	/// the call does not return OK. Only on an OK reply is the record's state set to "W".
	/// </summary>
	public class pwsaak : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and marks IsMain, so cleanup closes that
		/// context's connections at the end.
		/// </summary>
		public pwsaak( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pwsaak( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields, resets buffers through initialize, and runs the procedure
		/// synchronously. aP7_mensaje receives the accumulated status text, which is empty only if
		/// no step appended anything.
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
			this.AV51mensaje = "" ;
			initialize();
			ExecutePrivate();
			aP7_mensaje=this.AV51mensaje;
		}

		/// <summary>
		/// Returns the status text directly instead of through an out parameter. The aP7_mensaje
		/// field here is only a throwaway target for the out argument.
		/// </summary>
		public string executeUdp( string aP0_TbCountry ,
								  string aP1_Acta_TGT_FZGKOMM ,
								  string aP2_Acta_TGT_MJGI ,
								  string aP3_Acta_TGT_FABFAB ,
								  int aP4_Acta_TGT_HDL ,
								  string aP5_Acta_PlacaPatente ,
								  string aP6_usrCod )
		{
			execute(aP0_TbCountry, aP1_Acta_TGT_FZGKOMM, aP2_Acta_TGT_MJGI, aP3_Acta_TGT_FABFAB, aP4_Acta_TGT_HDL, aP5_Acta_PlacaPatente, aP6_usrCod, out aP7_mensaje);
			return AV51mensaje ;
		}

		/// <summary>
		/// Sets the same inputs as execute, but hands initialization and the run to SubmitImpl from
		/// the GXProcedure base instead of calling initialize and ExecutePrivate itself.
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
			SubmitImpl();
			aP7_mensaje=this.AV51mensaje;
		}

		/// <summary>
		/// Step order matters: the date taken from ActaEntrega feeds the JSON, and the settings
		/// loop must run before the missing-settings check. The HTTP call happens only after both.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Holds the last Acta_TGT_FGNR read. It is the key for every pcreaevento call except
			// the per-row OK events, and it stays empty when no ActaEntrega row matches.
			AV49acta_tgt_fgnr = "" ;
			/* Using cursor P001T2 */
			pr_default.execute(0, new Object[] {AV35TbCountry, AV13Acta_TGT_FZGKOMM});
			// Cursor 0 selects ActaEntrega rows for the country and commission WITH (UPDLOCK).
			// Each pass handles one row and calls readNext(0), and the loop ends when getStatus(0)
			// returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A5tbCountry = P001T2_A5tbCountry[0] ;
				n5tbCountry = P001T2_n5tbCountry[0] ;
				A345Acta_TGT_FZGKOMM = P001T2_A345Acta_TGT_FZGKOMM[0] ;
				n345Acta_TGT_FZGKOMM = P001T2_n345Acta_TGT_FZGKOMM[0] ;
				A18Acta_TGT_FGNR = P001T2_A18Acta_TGT_FGNR[0] ;
				A888Acta_TGT_FZGJAHR = P001T2_A888Acta_TGT_FZGJAHR[0] ;
				n888Acta_TGT_FZGJAHR = P001T2_n888Acta_TGT_FZGJAHR[0] ;
				A375Acta_Fecha = P001T2_A375Acta_Fecha[0] ;
				n375Acta_Fecha = P001T2_n375Acta_Fecha[0] ;
				A717Acta_ServerFecha = P001T2_A717Acta_ServerFecha[0] ;
				n717Acta_ServerFecha = P001T2_n717Acta_ServerFecha[0] ;
				AV49acta_tgt_fgnr = A18Acta_TGT_FGNR ;
				AV52FZGJAHR = A888Acta_TGT_FZGJAHR ;
				// A blank stored year falls back to the caller's Acta_TGT_MJGI argument, so
				// CommissionYear always comes from one of the two.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52FZGJAHR)) )
				{
					AV52FZGJAHR = AV15Acta_TGT_MJGI;
				}
				// For CO the date is Acta_Fecha as stored, with no fallback. Other countries use
				// Acta_ServerFecha and fill it with today's date when it is unset.
				if ( StringUtil.StrCmp(AV35TbCountry, "CO") == 0 )
				{
					AV19fecha = A375Acta_Fecha;
				}
				else
				{
					// Cursor 1 writes Acta_ServerFecha back through a CASE that keeps the current
					// column value when the parameter is passed as null. Clearing
					// n717Acta_ServerFecha below is what makes today's date actually get stored.
					AV19fecha = A717Acta_ServerFecha;
					if ( DateTime.MinValue == AV19fecha )
					{
						AV19fecha = Gx_date;
						A717Acta_ServerFecha = Gx_date;
						n717Acta_ServerFecha = false;
					}
				}
				/* Using cursor P001T3 */
				pr_default.execute(1, new Object[] {n717Acta_ServerFecha, A717Acta_ServerFecha, A18Acta_TGT_FGNR});
				// The update cursor is closed right away and the ActaEntrega cache is marked
				// stale, so later reads in this context see the new date.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The date is split into parts after the loop, so with several matching rows the last
			// row's date wins. If no row matched, AV19fecha is still DateTime.MinValue from
			// initialize.
			AV38year = (short)(DateTimeUtil.Year( AV19fecha));
			AV24month = (short)(DateTimeUtil.Month( AV19fecha));
			AV17day = (short)(DateTimeUtil.Day( AV19fecha));
			// Builds a year-month-day text: the year is trimmed with no padding, and month and day
			// are left-padded to two digits. For example, month 3 and day 5 become "03" and "05".
			// From DateTime.MinValue the result is "1-01-01".
			AV20fechaN = StringUtil.Trim( StringUtil.Str( (decimal)(AV38year), 4, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV24month), 2, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17day), 2, 0)), 2, "0");
			/* Using cursor P001T4 */
			pr_default.execute(2, new Object[] {AV35TbCountry, AV12Acta_TGT_FABFAB});
			// Cursor 2 looks up the Marca row whose MarcaCodigo equals the caller's
			// Acta_TGT_FABFAB for this country.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A21MarcaCodigo = P001T4_A21MarcaCodigo[0] ;
				A5tbCountry = P001T4_A5tbCountry[0] ;
				n5tbCountry = P001T4_n5tbCountry[0] ;
				A890MarcaCodigoIxvaLio = P001T4_A890MarcaCodigoIxvaLio[0] ;
				n890MarcaCodigoIxvaLio = P001T4_n890MarcaCodigoIxvaLio[0] ;
				AV53MarcaCodigoIxvaLio = A890MarcaCodigoIxvaLio ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53MarcaCodigoIxvaLio)) )
				{
					// When no IxvaLio brand code is stored, the first character of MarcaCodigo is
					// used. StringUtil.Substring starts at position 1 here.
					AV53MarcaCodigoIxvaLio = StringUtil.Substring( A21MarcaCodigo, 1, 1);
				}
				// Only the first matching brand row is used. If no row matches, AV53MarcaCodigoIxvaLio
				// stays empty and an empty Brand is sent.
				break;
			}
			// AV51mensaje is cleared here, so every message the caller receives is built from this
			// point on.
			pr_default.close(2);
			AV51mensaje = "" ;
			// The same date text goes into both CurrentDate and CustomerHandoverDate. DealerNumber
			// is Acta_TGT_HDL formatted with Str(…, 6, 0) and trimmed, so 42 is sent as "42".
			AV32Request = "{"+(StringUtil.NewLine())+"\"CurrentDate\":\""+AV20fechaN+"\","+(StringUtil.NewLine())+"\"CommissionNumber\":\""+StringUtil.Trim( AV13Acta_TGT_FZGKOMM)+"\","+(StringUtil.NewLine())+"\"CommissionYear\":\""+StringUtil.Trim( AV52FZGJAHR)+"\","+(StringUtil.NewLine())+"\"Brand\":\""+StringUtil.Trim( AV53MarcaCodigoIxvaLio)+"\","+(StringUtil.NewLine())+"\"DealerNumber\":\""+StringUtil.Trim( StringUtil.Str( (decimal)(AV14Acta_TGT_HDL), 6, 0))+"\","+(StringUtil.NewLine())+"\"CustomerHandoverDate\":\""+AV20fechaN+"\","+(StringUtil.NewLine());
			// The plate field is added only for CO and only when a non-blank plate was passed. For
			// other countries the plate argument is ignored.
			if ( ( StringUtil.StrCmp(AV35TbCountry, "CO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Acta_PlacaPatente)) )
			{
				AV32Request = AV32Request+"\"VehicleLicensePlateNumber\":\""+StringUtil.Trim( AV11Acta_PlacaPatente)+"\","+(StringUtil.NewLine());
			}
			// Every field up to this point ends with a comma, so the optional plate line needs no
			// special handling. ShouldInsertIntoNWTFUEB is written last with no trailing comma,
			// which keeps the object well formed.
			AV32Request = AV32Request+"\"User\": \"IXVALIOApp\","+(StringUtil.NewLine());
			AV32Request = AV32Request+"\"Person\": \"IXVALIOApp\","+(StringUtil.NewLine());
			AV32Request = AV32Request+"\"ShouldInsertIntoNWTFUEB\": \"true\""+(StringUtil.NewLine());
			AV32Request = AV32Request+"}";
			// The message starts with no recipients. They are then added from the parameter row
			// and from CorreoWsIxvalio before any send.
			AV41mailmsg.Clear();
			/* Using cursor P001T5 */
			pr_default.execute(3, new Object[] {AV35TbCountry});
			// Cursor 3 reads Parametros for the country ordered by ParCodigo. Only the first row
			// is used because of the break. With no row, every connection setting stays blank and
			// the missing-settings branch below runs.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A29ParCodigo = P001T5_A29ParCodigo[0] ;
				A5tbCountry = P001T5_A5tbCountry[0] ;
				n5tbCountry = P001T5_n5tbCountry[0] ;
				A722ParWSIxvaLioUsuario = P001T5_A722ParWSIxvaLioUsuario[0] ;
				n722ParWSIxvaLioUsuario = P001T5_n722ParWSIxvaLioUsuario[0] ;
				A723ParWSIxvaLioClave = P001T5_A723ParWSIxvaLioClave[0] ;
				n723ParWSIxvaLioClave = P001T5_n723ParWSIxvaLioClave[0] ;
				A724ParWSIxvaLioKey = P001T5_A724ParWSIxvaLioKey[0] ;
				n724ParWSIxvaLioKey = P001T5_n724ParWSIxvaLioKey[0] ;
				A729ParWSIxvaLioHost = P001T5_A729ParWSIxvaLioHost[0] ;
				n729ParWSIxvaLioHost = P001T5_n729ParWSIxvaLioHost[0] ;
				A730ParWSIxvaLioBaseUrl = P001T5_A730ParWSIxvaLioBaseUrl[0] ;
				n730ParWSIxvaLioBaseUrl = P001T5_n730ParWSIxvaLioBaseUrl[0] ;
				A731ParWSIxvaLioExecute = P001T5_A731ParWSIxvaLioExecute[0] ;
				n731ParWSIxvaLioExecute = P001T5_n731ParWSIxvaLioExecute[0] ;
				A732ParWSIxvalioSecure = P001T5_A732ParWSIxvalioSecure[0] ;
				n732ParWSIxvalioSecure = P001T5_n732ParWSIxvalioSecure[0] ;
				A726ParWSIxvaLioCorreoIT1 = P001T5_A726ParWSIxvaLioCorreoIT1[0] ;
				n726ParWSIxvaLioCorreoIT1 = P001T5_n726ParWSIxvaLioCorreoIT1[0] ;
				A727ParWSIxvaLioCorreoIT2 = P001T5_A727ParWSIxvaLioCorreoIT2[0] ;
				n727ParWSIxvaLioCorreoIT2 = P001T5_n727ParWSIxvaLioCorreoIT2[0] ;
				A728ParWSIxvaLioCorreoIT3 = P001T5_A728ParWSIxvaLioCorreoIT3[0] ;
				n728ParWSIxvaLioCorreoIT3 = P001T5_n728ParWSIxvaLioCorreoIT3[0] ;
				// The realm is always empty and is passed as-is to AddAuthentication.
				AV31REALM = "";
				AV36User = StringUtil.Trim( A722ParWSIxvaLioUsuario);
				AV27Password = StringUtil.Trim( A723ParWSIxvaLioClave);
				AV26ParWSIxvalioKey = StringUtil.Trim( A724ParWSIxvaLioKey);
				AV10ParWSIxvalioHost = StringUtil.Trim( A729ParWSIxvaLioHost);
				AV8ParWSIxvalioBaseUrl = StringUtil.Trim( A730ParWSIxvaLioBaseUrl);
				AV9ParWSIxvalioExecute = StringUtil.Trim( A731ParWSIxvaLioExecute);
				// The secure flag is copied untrimmed as a short and later assigned to
				// HttpClient.Secure.
				AV39ParWSIxvalioSecure = A732ParWSIxvalioSecure;
				// Each of the three IT addresses is optional. The first goes to To, the second to
				// CC and the third to BCC, and a blank address is skipped.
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
				break;
			}
			pr_default.close(3);
			/* Using cursor P001T6 */
			pr_default.execute(4, new Object[] {AV35TbCountry, AV12Acta_TGT_FABFAB});
			// Cursor 4 reads every CorreoWsIxvalio row for the country and brand, with no break.
			// Each row adds its MarcaCCorreo to the list named by the trimmed MarcaCTipo.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A857MarcaCWsIxvalio = P001T6_A857MarcaCWsIxvalio[0] ;
				n857MarcaCWsIxvalio = P001T6_n857MarcaCWsIxvalio[0] ;
				A21MarcaCodigo = P001T6_A21MarcaCodigo[0] ;
				A5tbCountry = P001T6_A5tbCountry[0] ;
				n5tbCountry = P001T6_n5tbCountry[0] ;
				A572MarcaCTipo = P001T6_A572MarcaCTipo[0] ;
				n572MarcaCTipo = P001T6_n572MarcaCTipo[0] ;
				A571MarcaCCorreo = P001T6_A571MarcaCCorreo[0] ;
				// Only the exact trimmed values "TO", "CC" and "BCC" are acted on. Rows with any
				// other type, or a blank type, add no recipient.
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
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// All six settings must be non-blank after right-trimming: user, password, key, host,
			// base URL and execute path. The secure flag is not checked, and the request is never
			// sent when any of the six is missing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36User)) || String.IsNullOrEmpty(StringUtil.RTrim( AV27Password)) || String.IsNullOrEmpty(StringUtil.RTrim( AV26ParWSIxvalioKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10ParWSIxvalioHost)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ParWSIxvalioBaseUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9ParWSIxvalioExecute)) )
			{
				AV51mensaje += "faltan Parametros, revise el mantenedor de Parametros";
				AV40codigoCorreo = 10;
				AV41mailmsg.HTMLText = "<br>Faltan parametros WS IxvaLio<br>";
				// Mail code 10 is also used on the two failure paths below. The JSON request text
				// is passed so the mail can include what would have been sent.
				new GeneXus.Programs.penviocorreosws_ixvalio(context ).execute(  AV35TbCountry,  AV40codigoCorreo,  AV32Request, ref  AV41mailmsg, out  AV42cError, out  AV43error) ;
				GXt_char1 = "Sin Parametros";
				// The event is keyed by the last FGNR read from ActaEntrega, or by an empty string
				// if there was none. The mail results AV42cError and AV43error are not checked on
				// this path.
				new GeneXus.Programs.pcreaevento(context ).execute(  ref AV49acta_tgt_fgnr,  ref AV50usrCod,  ref GXt_char1) ;
				cleanup();
				if (true) return;
			}
			// AV30post is assembled here but not read later. The request itself is built from
			// Host, BaseURL and the execute path passed to Execute.
			AV30post = StringUtil.Trim( AV10ParWSIxvalioHost)+StringUtil.Trim( AV8ParWSIxvalioBaseUrl)+StringUtil.Trim( AV9ParWSIxvalioExecute) ;
			// The API key, encoding and JSON content type are sent as headers, and the user and
			// password go through AddAuthentication.
			AV22HttpClient.AddHeader("X-Api-Key", AV26ParWSIxvalioKey);
			AV22HttpClient.AddHeader("encoding", "UTF-8");
			AV22HttpClient.AddHeader("Content-Type", "application/json");
			AV22HttpClient.AddAuthentication(0, AV31REALM, AV36User, AV27Password);
			AV22HttpClient.Host = AV10ParWSIxvalioHost;
			AV22HttpClient.BaseURL = AV8ParWSIxvalioBaseUrl;
			AV22HttpClient.Secure = AV39ParWSIxvalioSecure;
			AV22HttpClient.Timeout = 60;
			AV22HttpClient.AddString(AV32Request);
			// This sets the process-wide ServicePointManager protocols to allow TLS 1.0, 1.1 and
			// 1.2. The change affects every later outbound connection in the process, not only
			// this client.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			// The body set by AddString is the JSON built above. The execute path is both part of
			// the required settings and the target of the POST.
			AV22HttpClient.Execute("POST", AV9ParWSIxvalioExecute);
			// A non-zero ErrCode means the call itself failed, so no response body is examined.
			// The ActaEntrega state is left unchanged on this path.
			if ( AV22HttpClient.ErrCode != 0 )
			{
				GXt_char1 = "Error WS IxvaLio "+AV22HttpClient.ErrDescription;
				new GeneXus.Programs.pcreaevento(context ).execute(  ref AV49acta_tgt_fgnr,  ref AV50usrCod,  ref GXt_char1) ;
				AV33response = AV22HttpClient.ErrDescription;
				// Stores the error text in the web session under "response", the same key the
				// success path writes the reply body to.
				AV45WEBSESSION.Set("response", AV33response);
				GXt_char1 = "Error WS IxvaLio "+AV33response;
				new GeneXus.Programs.pcreaevento(context ).execute(  ref AV49acta_tgt_fgnr,  ref AV50usrCod,  ref GXt_char1) ;
				AV51mensaje = AV51mensaje+"Error al consumir Web Service Austria "+AV33response;
				AV40codigoCorreo = 10;
				// The mail result decides which follow-up event is logged: an empty AV43error logs
				// "Correo Enviado", otherwise the error text is logged.
				new GeneXus.Programs.penviocorreosws_ixvalio(context ).execute(  AV35TbCountry,  AV40codigoCorreo,  AV32Request, ref  AV41mailmsg, out  AV42cError, out  AV43error) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43error)) )
				{
					GXt_char1 = "Correo Enviado";
					new GeneXus.Programs.pcreaevento(context ).execute(  ref AV49acta_tgt_fgnr,  ref AV50usrCod,  ref GXt_char1) ;
				}
				else
				{
					GXt_char2 = "Error enviando correo, "+AV43error;
					new GeneXus.Programs.pcreaevento(context ).execute(  ref AV49acta_tgt_fgnr,  ref AV50usrCod,  ref GXt_char2) ;
				}
			}
			else
			{
				// The reply body is read as a string and also kept in the session under "response"
				// whether or not it is "OK".
				AV33response = AV22HttpClient.ToString();
				AV45WEBSESSION.Set("response", AV33response);
				// Only a body equal to "OK" after trimming counts as success. Any other reply,
				// including an empty one, goes to the mail-and-event branch.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV33response), "OK") == 0 )
				{
					/* Using cursor P001T7 */
					pr_default.execute(5, new Object[] {AV35TbCountry, AV13Acta_TGT_FZGKOMM});
					// Cursor 5 re-reads the same ActaEntrega rows WITH (UPDLOCK). Every row for
					// the country and commission is set to state "W", not just the first.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A5tbCountry = P001T7_A5tbCountry[0] ;
						n5tbCountry = P001T7_n5tbCountry[0] ;
						A345Acta_TGT_FZGKOMM = P001T7_A345Acta_TGT_FZGKOMM[0] ;
						n345Acta_TGT_FZGKOMM = P001T7_n345Acta_TGT_FZGKOMM[0] ;
						A378Acta_Estado = P001T7_A378Acta_Estado[0] ;
						n378Acta_Estado = P001T7_n378Acta_Estado[0] ;
						A18Acta_TGT_FGNR = P001T7_A18Acta_TGT_FGNR[0] ;
						// Clearing the null flag makes the CASE in cursor 6 write "W" instead of
						// keeping the old state.
						A378Acta_Estado = "W";
						n378Acta_Estado = false;
						// The text is appended once per updated row, so two matching rows put it
						// in the message twice.
						AV51mensaje += "Cambia estado a WebServices";
						GXt_char2 = "WebService Ixvalio OK";
						// Here the event uses the current row's own Acta_TGT_FGNR rather than
						// AV49acta_tgt_fgnr.
						new GeneXus.Programs.pcreaevento(context ).execute(  ref A18Acta_TGT_FGNR,  ref AV50usrCod,  ref GXt_char2) ;
						/* Using cursor P001T8 */
						pr_default.execute(6, new Object[] {n378Acta_Estado, A378Acta_Estado, A18Acta_TGT_FGNR});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
						pr_default.readNext(5);
					}
					pr_default.close(5);
				}
				else
				{
					// Unlike the transport-error path, the mail errors are copied into the
					// caller's message here before the reply text.
					AV40codigoCorreo = 10;
					new GeneXus.Programs.penviocorreosws_ixvalio(context ).execute(  AV35TbCountry,  AV40codigoCorreo,  AV32Request, ref  AV41mailmsg, out  AV42cError, out  AV43error) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42cError)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43error)) )
					{
						AV51mensaje = AV51mensaje+AV42cError+"-"+AV43error;
					}
					AV51mensaje = AV51mensaje+"Error al consultar Web Service Austria "+AV33response;
					GXt_char2 = "Error WebService IxvaLio";
					new GeneXus.Programs.pcreaevento(context ).execute(  ref AV49acta_tgt_fgnr,  ref AV50usrCod,  ref GXt_char2) ;
				}
			}
			// Shared exit for the HTTP paths. The missing-settings path calls cleanup itself
			// before returning.
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this procedure owns its
		/// context (IsMain).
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
		/// Resets every field and buffer before a run so that nothing from a previous call carries
		/// over. This matters because the blank checks on settings and brand depend on empty
		/// defaults.
		/// </summary>
		public override void initialize( )
		{
			AV51mensaje = "" ;
			AV49acta_tgt_fgnr = "" ;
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
			A375Acta_Fecha = DateTime.MinValue;
			A717Acta_ServerFecha = DateTime.MinValue;
			AV52FZGJAHR = "" ;
			AV19fecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV20fechaN = "" ;
			P001T4_A21MarcaCodigo = new string[] {""} ;
			P001T4_A5tbCountry = new string[] {""} ;
			P001T4_n5tbCountry = new bool[] {false} ;
			P001T4_A890MarcaCodigoIxvaLio = new string[] {""} ;
			P001T4_n890MarcaCodigoIxvaLio = new bool[] {false} ;
			A21MarcaCodigo = "";
			A890MarcaCodigoIxvaLio = "";
			AV53MarcaCodigoIxvaLio = "" ;
			AV32Request = "" ;
			// A new message and recipient list on each run. Recipients are only ever added during
			// ExecutePrivate.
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
			AV31REALM = "" ;
			AV36User = "" ;
			AV27Password = "" ;
			AV26ParWSIxvalioKey = "" ;
			AV10ParWSIxvalioHost = "" ;
			AV8ParWSIxvalioBaseUrl = "" ;
			AV9ParWSIxvalioExecute = "" ;
			// A single recipient object is reused for every address; its Address and Name are
			// overwritten before each Add.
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
			AV42cError = "" ;
			AV43error = "" ;
			AV30post = "" ;
			// One HTTP client per run, built on this procedure's context, so headers added in
			// ExecutePrivate start from a fresh client.
			AV22HttpClient = new GxHttpClient( context);
			AV33response = "" ;
			// The session comes from the context, so the "response" value written later is visible
			// to whatever shares that session.
			AV45WEBSESSION = context.GetSession();
			GXt_char1 = "" ;
			P001T7_A5tbCountry = new string[] {""} ;
			P001T7_n5tbCountry = new bool[] {false} ;
			P001T7_A345Acta_TGT_FZGKOMM = new string[] {""} ;
			P001T7_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			P001T7_A378Acta_Estado = new string[] {""} ;
			P001T7_n378Acta_Estado = new bool[] {false} ;
			P001T7_A18Acta_TGT_FGNR = new string[] {""} ;
			A378Acta_Estado = "";
			GXt_char2 = "" ;
			// The outer array is indexed by cursor number 0 to 6, matching the def order in
			// pwsaak__default. Each inner array lists the buffers in the exact buf index order
			// that getResults writes, and the update cursors 1 and 6 take no buffers.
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
			// Gx_date is today's date from the context. It is the fallback for an unset
			// Acta_ServerFecha outside CO.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// The year, month and day parts of AV19fecha, used only to build AV20fechaN.
		/// </summary>
		private short AV38year ;
		private short AV24month ;
		private short AV17day ;
		private short A29ParCodigo ;
		private short A732ParWSIxvalioSecure ;
		private short AV39ParWSIxvalioSecure ;
		private short AV40codigoCorreo ;
		/// <summary>
		/// Dealer number sent as DealerNumber, formatted to at most 6 digits before trimming.
		/// </summary>
		private int AV14Acta_TGT_HDL ;
		private string AV35TbCountry ;
		private string AV13Acta_TGT_FZGKOMM ;
		private string AV15Acta_TGT_MJGI ;
		private string AV12Acta_TGT_FABFAB ;
		private string AV11Acta_PlacaPatente ;
		private string AV50usrCod ;
		/// <summary>
		/// Status text returned to the caller. Each branch appends to it, so it can hold several
		/// messages joined together.
		/// </summary>
		private string AV51mensaje ;
		private string AV49acta_tgt_fgnr ;
		private string A5tbCountry ;
		private string A345Acta_TGT_FZGKOMM ;
		private string A18Acta_TGT_FGNR ;
		private string A888Acta_TGT_FZGJAHR ;
		/// <summary>
		/// Commission year sent in the JSON: the stored Acta_TGT_FZGJAHR, or Acta_TGT_MJGI when
		/// that is blank.
		/// </summary>
		private string AV52FZGJAHR ;
		private string AV20fechaN ;
		private string A21MarcaCodigo ;
		private string A890MarcaCodigoIxvaLio ;
		/// <summary>
		/// Brand value sent in the JSON. It stays empty if no Marca row matches.
		/// </summary>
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
		private string GXt_char1 ;
		private string A378Acta_Estado ;
		private string GXt_char2 ;
		private DateTime A375Acta_Fecha ;
		private DateTime A717Acta_ServerFecha ;
		/// <summary>
		/// Date sent in the request. Its source depends on the country, as set in the first cursor
		/// loop.
		/// </summary>
		private DateTime AV19fecha ;
		private DateTime Gx_date ;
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
		/// Carries the headers, authentication and body for the single POST made per run.
		/// </summary>
		private GxHttpClient AV22HttpClient ;
		private IGxSession AV45WEBSESSION ;
		private GXMailMessage AV41mailmsg ;
		private GXMailRecipient AV44mailRecipient ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the cursors defined by pwsaak__default by index, using the buffers registered in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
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
		private string aP7_mensaje ;
	}

	/// <summary>
	/// Holds the SQL and result mapping for the procedure. The cursor index used in
	/// pr_default.execute is the position in the array that getCursors returns.
	/// </summary>
	public class pwsaak__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Order matters: 0, 2, 3, 4 and 5 are row-reading cursors and 1 and 6 are updates,
		/// matching how ExecutePrivate calls them.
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
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the parameter lists and SQL are built only on the first call.
			if ( def == null )
			{
				Object[] prmP001T2;
				prmP001T2 = new Object[] {
				new ParDef("@AV35TbCountry",GXType.NChar,2,0) ,
				new ParDef("@AV13Acta_TGT_FZGKOMM",GXType.NChar,15,0)
				};
				Object[] prmP001T3;
				prmP001T3 = new Object[] {
				new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NChar,15,0)
				};
				Object[] prmP001T4;
				prmP001T4 = new Object[] {
				new ParDef("@AV35TbCountry",GXType.NChar,2,0) ,
				new ParDef("@AV12Acta_TGT_FABFAB",GXType.NChar,15,0)
				};
				Object[] prmP001T5;
				prmP001T5 = new Object[] {
				new ParDef("@AV35TbCountry",GXType.NChar,2,0)
				};
				Object[] prmP001T6;
				prmP001T6 = new Object[] {
				new ParDef("@AV35TbCountry",GXType.NChar,2,0) ,
				new ParDef("@AV12Acta_TGT_FABFAB",GXType.NChar,15,0)
				};
				Object[] prmP001T7;
				prmP001T7 = new Object[] {
				new ParDef("@AV35TbCountry",GXType.NChar,2,0) ,
				new ParDef("@AV13Acta_TGT_FZGKOMM",GXType.NChar,15,0)
				};
				Object[] prmP001T8;
				prmP001T8 = new Object[] {
				new ParDef("@Acta_Estado",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NChar,15,0)
				};
				 // The two UPDATEs use CASE so that a parameter passed as null leaves the column
				 // unchanged. Both match rows by Acta_TGT_FGNR only.
				 def = new CursorDef[] {
					 new CursorDef("P001T2", "SELECT T1.[tbCountry], T1.[Acta_TGT_FZGKOMM], T1.[Acta_TGT_FGNR], T1.[Acta_TGT_FZGJAHR], T1.[Acta_Fecha], T1.[Acta_ServerFecha] FROM [ActaEntrega] T1 WITH (UPDLOCK) WHERE (T1.[tbCountry] = @AV35TbCountry) AND (T1.[Acta_TGT_FZGKOMM] = @AV13Acta_TGT_FZGKOMM) ORDER BY T1.[tbCountry], T1.[Acta_TGT_FZGKOMM]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001T2,1, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001T3", "UPDATE [ActaEntrega] SET [Acta_ServerFecha]= CASE WHEN @Acta_ServerFecha IS NOT NULL THEN @Acta_ServerFecha WHEN @Acta_ServerFecha IS NULL THEN [Acta_ServerFecha] ELSE @Acta_ServerFecha END  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001T3)
					 ,new CursorDef("P001T4", "SELECT [MarcaCodigo], [tbCountry], [MarcaCodigoIxvaLio] FROM [Marca] WITH (NOLOCK) WHERE ([tbCountry] = @AV35TbCountry) AND ([MarcaCodigo] = @AV12Acta_TGT_FABFAB) ORDER BY [tbCountry], [MarcaCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001T4,1, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001T5", "SELECT [ParCodigo], [tbCountry], [ParWSIxvaLioUsuario], [ParWSIxvaLioClave], [ParWSIxvaLioKey], [ParWSIxvaLioHost], [ParWSIxvaLioBaseUrl], [ParWSIxvaLioExecute], [ParWSIxvalioSecure], [ParWSIxvaLioCorreoIT1], [ParWSIxvaLioCorreoIT2], [ParWSIxvaLioCorreoIT3] FROM [Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV35TbCountry ORDER BY [tbCountry] , [ParCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001T5,1, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001T6", "SELECT [MarcaCWsIxvalio], [MarcaCodigo], [tbCountry], [MarcaCTipo], [MarcaCCorreo] FROM [CorreoWsIxvalio] WITH (NOLOCK) WHERE ([tbCountry] = @AV35TbCountry) AND ([MarcaCodigo] = @AV12Acta_TGT_FABFAB) ORDER BY [tbCountry], [MarcaCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001T6,100, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001T7", "SELECT [tbCountry], [Acta_TGT_FZGKOMM], [Acta_Estado], [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (UPDLOCK) WHERE ([tbCountry] = @AV35TbCountry) AND ([Acta_TGT_FZGKOMM] = @AV13Acta_TGT_FZGKOMM) ORDER BY [tbCountry], [Acta_TGT_FZGKOMM]",true, GxErrorMask.GX_NOMASK, false, this,prmP001T7,1, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001T8", "UPDATE [ActaEntrega] SET [Acta_Estado]= CASE WHEN @Acta_Estado IS NOT NULL THEN @Acta_Estado WHEN @Acta_Estado IS NULL THEN [Acta_Estado] ELSE @Acta_Estado END  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001T8)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for that cursor. The field lengths
		/// given to getString set how much text is read, for example 2 for tbCountry and 15 for the
		/// commission columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 has six columns; buffers 0 to 10 alternate values and null flags,
					// except Acta_TGT_FGNR, which has no null flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 15);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 15);
						((string[]) buf[5])[0] = rslt.getString(4, 4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((DateTime[]) buf[7])[0] = rslt.getDateTime(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((DateTime[]) buf[9])[0] = rslt.getDateTime(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						break;
					// Cursor 2 fills only four buffers: MarcaCodigo, country, MarcaCodigoIxvaLio
					// and its null flag. This matches the four arrays registered for it.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 8);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
					// Cursor 3 maps twelve columns into buffers 0 to 21. ParCodigo and the country
					// have no null flags, and the execute path is read with length 100 while the
					// other texts use 50.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 50);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 50);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 50);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 50);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getString(8, 100);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((short[]) buf[14])[0] = rslt.getShort(9);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getString(10, 50);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((string[]) buf[18])[0] = rslt.getString(11, 50);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((string[]) buf[20])[0] = rslt.getString(12, 50);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						break;
					// Cursor 4 fills seven buffers. MarcaCCorreo, read with length 100, has no
					// null flag.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 15);
						((string[]) buf[3])[0] = rslt.getString(3, 2);
						((string[]) buf[4])[0] = rslt.getString(4, 10);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 100);
						break;
					// Cursor 5 reads the state with length 2, which is the width the cursor 6
					// update parameter also uses.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 15);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 2);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 15);
						break;
			}
		}

	}

}
