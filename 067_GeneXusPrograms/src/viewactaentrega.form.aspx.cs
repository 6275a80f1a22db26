/*
 * Writes the start of the viewactaentrega page and the hidden fields that close its form.
 * RenderHtmlOpenForm emits, in order, the title, an optional base URL, styles, script includes and
 * raw header HTML, then the body tag and the MAINFORM form tag; in SPA requests it switches output
 * on and off around some of these pieces. SendCloseFormHiddens first calls
 * send_integrity_footer_hashes, which builds an ordered list of record values and writes its
 * encrypted hash as the "hsh" field. It then writes Z- and O-prefixed copies of record attributes,
 * state flags, two grid counters, and signed tokens for the mode and key variables. All three
 * methods read the A-, Z- and O-prefixed attributes, Gx_mode and AV variables held as fields of
 * the partial class.
 */
using System;
using System.Data.SqlTypes;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Procedure.NTier;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Management;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Opens the page in a fixed order: head content first, then CloseHtmlHeader, then the body
      /// and form tags, so anything added after CloseHtmlHeader would land in the body.
      /// </summary>
      public override void RenderHtmlOpenForm()
      {
         // In an SPA request, output is switched on just around the title and switched back off
         // after it; the same enable/disable pairing recurs around the calendar scripts and raw
         // header HTML, and around nothing else.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption );
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // The BASE tag is written only when sDynURL is non-empty, so with an empty value relative
         // URLs resolve against the page's own address, as HTML normally does.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page styles go out before the master page's styles, and CloseStyles ends the style
         // section only after both.
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.CloseStyles();
         // json2.js is added only for browser type 1 or 5 whose version string equals "7.0"
         // exactly; StrCmp is a string comparison, so a version reported as "7" would not match.
         if ( (context.GetBrowserType() == 1 || context.GetBrowserType() == 5) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            this.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 250612 ), false, true);
         }
         // Each script URL gets a "?" query suffix from the build number, and gxcfg.js from
         // GetCacheInvalidationToken instead, so a new suffix makes the browser fetch the script
         // again.
         this.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 250612 ), false, true);
         this.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 250612 ), false, true);
         this.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // These three calendar scripts, the raw header HTML and CloseHtmlHeader sit inside the
         // SPA output window opened just above, so an SPA request writes them while skipping
         // jquery.js and gxgral.js.
         this.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 250612 ), false, true);
         this.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 250612 ), false, true);
         this.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 250612 ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // FormProcess holds data attributes for the body tag; it is written at the end of that
         // tag so the closing ">" follows them.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // dir="rtl" is added only when the language property "rtl" is exactly the string "true";
         // any other value, empty included, leaves the default direction.
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Colours come first, then opacity 0, so the body is styled invisible here; with no
         // background image the string ends as
         // "background-color:X;color:Y;-moz-opacity:0;opacity:0;".
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         // The background image is appended only when Form.Background is not blank after
         // right-trimming; it goes last and has no trailing semicolon.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The style value is wrapped in single quotes, so the double quotes used elsewhere in the
         // tag do not end it.
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
			// The form posts back to viewactaentrega.aspx with three parameters, Acta_TGT_FGNR,
			// usrCod and Gx_mode, in that order; each value is right-trimmed before URL-encoding,
			// so trailing spaces from fixed-length fields never reach the link.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("viewactaentrega.aspx", new object[] {(string)UrlEncode(StringUtil.RTrim(AV7Acta_TGT_FGNR)),(string)UrlEncode(StringUtil.RTrim(AV10usrCod)),(string)UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"Acta_TGT_FGNR","usrCod","Gx_mode"}) +"\">") ;
         // These three event fields are always written empty here, whatever the request carried.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button placed first in the form means, under HTML
         // implicit-submission rules, that pressing Enter in a field does not submit the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The current JS output state is stored in toggleJsOutput before an SPA request disables
         // JS output, so the value before the change is kept in that field.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }
      /// <summary>
      /// Derives GXKey by decrypting the GX_SESSION_ID cookie with the server key, builds the value
      /// list, encrypts its hash with that key into "hsh", and logs the same values as JSON. The
      /// hashed string comes from forbiddenHiddens.ToString(), so changing which entries are added,
      /// their order or their format pictures changes the hash, and any side that recomputes it
      /// must build the same string.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The fixed "hshsalt" entry goes first and names this page, so two pages with the same
         // field values still produce different strings.
         forbiddenHiddens.Add("hshsalt", "hshViewActaEntrega");
         // Each value is formatted with a picture before hashing, so the hash covers the formatted
         // text, not the raw value; Acta_Fecha uses a four-digit-year picture.
         forbiddenHiddens.Add("Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
         // The number is cast to decimal and formatted with "ZZZZZ9", a six-position picture, so
         // values up to 999999 fit it.
         forbiddenHiddens.Add("Acta_TGT_HDL", context.localUtil.Format( (decimal)(A353Acta_TGT_HDL), "ZZZZZ9"));
         forbiddenHiddens.Add("Acta_Hora", StringUtil.RTrim( context.localUtil.Format( A376Acta_Hora, "")));
         forbiddenHiddens.Add("Acta_TGT_AGENT", StringUtil.RTrim( context.localUtil.Format( A354Acta_TGT_AGENT, "")));
         forbiddenHiddens.Add("Acta_TGT_FABFAB", StringUtil.RTrim( context.localUtil.Format( A344Acta_TGT_FABFAB, "")));
         forbiddenHiddens.Add("Acta_TGT_FZGKOMM", StringUtil.RTrim( context.localUtil.Format( A345Acta_TGT_FZGKOMM, "")));
         forbiddenHiddens.Add("Acta_TGT_MODELL", StringUtil.RTrim( context.localUtil.Format( A346Acta_TGT_MODELL, "")));
         forbiddenHiddens.Add("Acta_TGT_MODBEZ", StringUtil.RTrim( context.localUtil.Format( A347Acta_TGT_MODBEZ, "")));
         // Acta_TVDescripcion, Acta_Usuario and Gx_mode are formatted with "@!" rather than the
         // empty picture used by the other text fields, and then right-trimmed like them.
         forbiddenHiddens.Add("Acta_TVDescripcion", StringUtil.RTrim( context.localUtil.Format( A670Acta_TVDescripcion, "@!")));
         // The invoice number uses a twelve-position picture, matching the width of 12 that
         // SendCloseFormHiddens uses for the same field.
         forbiddenHiddens.Add("Acta_CEDT_NroFactura", context.localUtil.Format( (decimal)(A358Acta_CEDT_NroFactura), "ZZZZZZZZZZZ9"));
         // Acta_CEDT_FchFactura uses the two-digit-year picture "99/99/99", unlike the four-digit
         // one for Acta_Fecha, so a change to either picture changes the hash.
         forbiddenHiddens.Add("Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
         forbiddenHiddens.Add("Acta_ServerHora", StringUtil.RTrim( context.localUtil.Format( A718Acta_ServerHora, "")));
         forbiddenHiddens.Add("Acta_TGT_FZGART", StringUtil.RTrim( context.localUtil.Format( A669Acta_TGT_FZGART, "")));
         forbiddenHiddens.Add("Acta_Usuario", StringUtil.RTrim( context.localUtil.Format( A377Acta_Usuario, "@!")));
         // Gx_mode is part of the hash here and is also sent with its own signed tokens in
         // SendCloseFormHiddens.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("Acta_TGT_STAT", StringUtil.RTrim( context.localUtil.Format( A352Acta_TGT_STAT, "")));
         forbiddenHiddens.Add("Mobile_Deviceid", StringUtil.RTrim( context.localUtil.Format( A733Mobile_Deviceid, "")));
         // Only the encrypted hash is written; the list itself is not sent as a field.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The full JSON of the hashed values is written to the info log on every call.
         GXUtil.WriteLogInfo("viewactaentrega:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
      /// <summary>
      /// Calls send_integrity_footer_hashes first, so "hsh" is written before every other hidden
      /// field here; it then writes Z fields for the record attributes, O fields for a subset, and
      /// the control fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z18Acta_TGT_FGNR", StringUtil.RTrim( Z18Acta_TGT_FGNR));
         GxWebStd.gx_hidden_field( context, "Z344Acta_TGT_FABFAB", StringUtil.RTrim( Z344Acta_TGT_FABFAB));
         GxWebStd.gx_hidden_field( context, "Z345Acta_TGT_FZGKOMM", StringUtil.RTrim( Z345Acta_TGT_FZGKOMM));
         GxWebStd.gx_hidden_field( context, "Z346Acta_TGT_MODELL", StringUtil.RTrim( Z346Acta_TGT_MODELL));
         GxWebStd.gx_hidden_field( context, "Z347Acta_TGT_MODBEZ", StringUtil.RTrim( Z347Acta_TGT_MODBEZ));
         GxWebStd.gx_hidden_field( context, "Z348Acta_TGT_MJGI", StringUtil.RTrim( Z348Acta_TGT_MJGI));
         GxWebStd.gx_hidden_field( context, "Z352Acta_TGT_STAT", StringUtil.RTrim( Z352Acta_TGT_STAT));
         // Numeric fields go through NToC with a total width, zero decimals and "," as the decimal
         // separator, then LTrim strips the padding; for example 1234 at width 6 is sent as
         // "1234".
         GxWebStd.gx_hidden_field( context, "Z353Acta_TGT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z353Acta_TGT_HDL), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z354Acta_TGT_AGENT", StringUtil.RTrim( Z354Acta_TGT_AGENT));
         GxWebStd.gx_hidden_field( context, "Z357Acta_CEDT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z357Acta_CEDT_HDL), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z669Acta_TGT_FZGART", StringUtil.RTrim( Z669Acta_TGT_FZGART));
         GxWebStd.gx_hidden_field( context, "Z392Acta_RC13_IdCliente", StringUtil.RTrim( Z392Acta_RC13_IdCliente));
         GxWebStd.gx_hidden_field( context, "Z393Acta_RC13_NroCliente", StringUtil.RTrim( Z393Acta_RC13_NroCliente));
         GxWebStd.gx_hidden_field( context, "Z394Acta_RC13_Nombres", StringUtil.RTrim( Z394Acta_RC13_Nombres));
         GxWebStd.gx_hidden_field( context, "Z395Acta_RC13_Apellidos", StringUtil.RTrim( Z395Acta_RC13_Apellidos));
         GxWebStd.gx_hidden_field( context, "Z400Acta_RC13_Tratamiento", StringUtil.RTrim( Z400Acta_RC13_Tratamiento));
         GxWebStd.gx_hidden_field( context, "Z403Acta_RC13_Celular", StringUtil.RTrim( Z403Acta_RC13_Celular));
         GxWebStd.gx_hidden_field( context, "Z398Acta_RC13_ComunaId", StringUtil.RTrim( Z398Acta_RC13_ComunaId));
         GxWebStd.gx_hidden_field( context, "Z397Acta_RC13_Ciudad", StringUtil.RTrim( Z397Acta_RC13_Ciudad));
         GxWebStd.gx_hidden_field( context, "Z399Acta_RC13_ComunaNombre", StringUtil.RTrim( Z399Acta_RC13_ComunaNombre));
         GxWebStd.gx_hidden_field( context, "Z655Acta_RC13_ComunaCarlos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z655Acta_RC13_ComunaCarlos), 7, 0, ",", "")));
         // The two mail fields and Acta_Observacion are written without RTrim, so any trailing
         // spaces are kept, unlike the other text fields.
         GxWebStd.gx_hidden_field( context, "Z405Acta_RC13_Correo", Z405Acta_RC13_Correo);
         GxWebStd.gx_hidden_field( context, "Z396Acta_RC13_Direccion", StringUtil.RTrim( Z396Acta_RC13_Direccion));
         GxWebStd.gx_hidden_field( context, "Z404Acta_RC13_Telefono", StringUtil.RTrim( Z404Acta_RC13_Telefono));
         GxWebStd.gx_hidden_field( context, "Z402Acta_RC13_Vendedor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402Acta_RC13_Vendedor), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z374Acta_Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z374Acta_Folio), 10, 0, ",", "")));
         // Dates are converted with DToC using format 0 and "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z375Acta_Fecha", context.localUtil.DToC( Z375Acta_Fecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z376Acta_Hora", StringUtil.RTrim( Z376Acta_Hora));
         GxWebStd.gx_hidden_field( context, "Z377Acta_Usuario", StringUtil.RTrim( Z377Acta_Usuario));
         GxWebStd.gx_hidden_field( context, "Z378Acta_Estado", StringUtil.RTrim( Z378Acta_Estado));
         // The Acepta*, Combustible, RetiraCliente and Cupones_Reclamado fields are sent one digit
         // wide.
         GxWebStd.gx_hidden_field( context, "Z381Acta_AceptaLegal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z381Acta_AceptaLegal), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z382Acta_AceptaNotificaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z382Acta_AceptaNotificaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z678Acta_AceptaOtro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z678Acta_AceptaOtro), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z885Acta_AceptaConstancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z885Acta_AceptaConstancia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z886Acta_AceptaGarantia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z886Acta_AceptaGarantia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z383Acta_Combustible", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z383Acta_Combustible), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z388Acta_ContactoCelular", StringUtil.RTrim( Z388Acta_ContactoCelular));
         GxWebStd.gx_hidden_field( context, "Z387Acta_ContactoCorreo", Z387Acta_ContactoCorreo);
         GxWebStd.gx_hidden_field( context, "Z386Acta_ContactoNombre", StringUtil.RTrim( Z386Acta_ContactoNombre));
         GxWebStd.gx_hidden_field( context, "Z385Acta_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z385Acta_KM), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z380Acta_Observacion", Z380Acta_Observacion);
         GxWebStd.gx_hidden_field( context, "Z384Acta_PlacaPatente", StringUtil.RTrim( Z384Acta_PlacaPatente));
         GxWebStd.gx_hidden_field( context, "Z390Acta_RetiraCedula", StringUtil.RTrim( Z390Acta_RetiraCedula));
         GxWebStd.gx_hidden_field( context, "Z389Acta_RetiraCliente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z389Acta_RetiraCliente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z391Acta_RetiraNombre", StringUtil.RTrim( Z391Acta_RetiraNombre));
         GxWebStd.gx_hidden_field( context, "Z671Acta_NroFactura", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z671Acta_NroFactura), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z670Acta_TVDescripcion", StringUtil.RTrim( Z670Acta_TVDescripcion));
         GxWebStd.gx_hidden_field( context, "Z687Acta_FechaReg", context.localUtil.DToC( Z687Acta_FechaReg, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z358Acta_CEDT_NroFactura", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z358Acta_CEDT_NroFactura), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z359Acta_CEDT_FchFactura", context.localUtil.DToC( Z359Acta_CEDT_FchFactura, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z717Acta_ServerFecha", context.localUtil.DToC( Z717Acta_ServerFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z718Acta_ServerHora", StringUtil.RTrim( Z718Acta_ServerHora));
         GxWebStd.gx_hidden_field( context, "Z379Acta_Ixvalio", context.localUtil.DToC( Z379Acta_Ixvalio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z733Mobile_Deviceid", StringUtil.RTrim( Z733Mobile_Deviceid));
         GxWebStd.gx_hidden_field( context, "Z797Acta_Cupones_Reclamado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z797Acta_Cupones_Reclamado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z680Acta_GarantiaExtendida", StringUtil.RTrim( Z680Acta_GarantiaExtendida));
         GxWebStd.gx_hidden_field( context, "Z887Acta_Mantencion", StringUtil.RTrim( Z887Acta_Mantencion));
         // Z5tbCountry is the only Z field here without the Acta_ or Mobile_ prefix.
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         // The O fields cover only part of the Z list; for example Acta_TGT_FGNR, the TGT model
         // fields and Acta_Fecha have a Z field but no O field.
         GxWebStd.gx_hidden_field( context, "O374Acta_Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(O374Acta_Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O348Acta_TGT_MJGI", StringUtil.RTrim( O348Acta_TGT_MJGI));
         GxWebStd.gx_hidden_field( context, "O357Acta_CEDT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(O357Acta_CEDT_HDL), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O392Acta_RC13_IdCliente", StringUtil.RTrim( O392Acta_RC13_IdCliente));
         GxWebStd.gx_hidden_field( context, "O393Acta_RC13_NroCliente", StringUtil.RTrim( O393Acta_RC13_NroCliente));
         GxWebStd.gx_hidden_field( context, "O394Acta_RC13_Nombres", StringUtil.RTrim( O394Acta_RC13_Nombres));
         GxWebStd.gx_hidden_field( context, "O395Acta_RC13_Apellidos", StringUtil.RTrim( O395Acta_RC13_Apellidos));
         GxWebStd.gx_hidden_field( context, "O400Acta_RC13_Tratamiento", StringUtil.RTrim( O400Acta_RC13_Tratamiento));
         GxWebStd.gx_hidden_field( context, "O403Acta_RC13_Celular", StringUtil.RTrim( O403Acta_RC13_Celular));
         GxWebStd.gx_hidden_field( context, "O398Acta_RC13_ComunaId", StringUtil.RTrim( O398Acta_RC13_ComunaId));
         GxWebStd.gx_hidden_field( context, "O397Acta_RC13_Ciudad", StringUtil.RTrim( O397Acta_RC13_Ciudad));
         GxWebStd.gx_hidden_field( context, "O399Acta_RC13_ComunaNombre", StringUtil.RTrim( O399Acta_RC13_ComunaNombre));
         GxWebStd.gx_hidden_field( context, "O405Acta_RC13_Correo", O405Acta_RC13_Correo);
         GxWebStd.gx_hidden_field( context, "O396Acta_RC13_Direccion", StringUtil.RTrim( O396Acta_RC13_Direccion));
         GxWebStd.gx_hidden_field( context, "O404Acta_RC13_Telefono", StringUtil.RTrim( O404Acta_RC13_Telefono));
         GxWebStd.gx_hidden_field( context, "O402Acta_RC13_Vendedor", StringUtil.LTrim( StringUtil.NToC( (decimal)(O402Acta_RC13_Vendedor), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O378Acta_Estado", StringUtil.RTrim( O378Acta_Estado));
         GxWebStd.gx_hidden_field( context, "O381Acta_AceptaLegal", StringUtil.LTrim( StringUtil.NToC( (decimal)(O381Acta_AceptaLegal), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O382Acta_AceptaNotificaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(O382Acta_AceptaNotificaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O678Acta_AceptaOtro", StringUtil.LTrim( StringUtil.NToC( (decimal)(O678Acta_AceptaOtro), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O885Acta_AceptaConstancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(O885Acta_AceptaConstancia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O886Acta_AceptaGarantia", StringUtil.LTrim( StringUtil.NToC( (decimal)(O886Acta_AceptaGarantia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O388Acta_ContactoCelular", StringUtil.RTrim( O388Acta_ContactoCelular));
         GxWebStd.gx_hidden_field( context, "O387Acta_ContactoCorreo", O387Acta_ContactoCorreo);
         GxWebStd.gx_hidden_field( context, "O386Acta_ContactoNombre", StringUtil.RTrim( O386Acta_ContactoNombre));
         GxWebStd.gx_hidden_field( context, "O385Acta_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(O385Acta_KM), 10, 0, ",", "")));
         // Acta_Observacion is written untrimmed in its O form as well, matching its Z field.
         GxWebStd.gx_hidden_field( context, "O380Acta_Observacion", O380Acta_Observacion);
         GxWebStd.gx_hidden_field( context, "O384Acta_PlacaPatente", StringUtil.RTrim( O384Acta_PlacaPatente));
         GxWebStd.gx_hidden_field( context, "O390Acta_RetiraCedula", StringUtil.RTrim( O390Acta_RetiraCedula));
         GxWebStd.gx_hidden_field( context, "O389Acta_RetiraCliente", StringUtil.LTrim( StringUtil.NToC( (decimal)(O389Acta_RetiraCliente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O391Acta_RetiraNombre", StringUtil.RTrim( O391Acta_RetiraNombre));
         GxWebStd.gx_hidden_field( context, "O671Acta_NroFactura", StringUtil.LTrim( StringUtil.NToC( (decimal)(O671Acta_NroFactura), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O687Acta_FechaReg", context.localUtil.DToC( O687Acta_FechaReg, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O379Acta_Ixvalio", context.localUtil.DToC( O379Acta_Ixvalio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O680Acta_GarantiaExtendida", StringUtil.RTrim( O680Acta_GarantiaExtendida));
         GxWebStd.gx_hidden_field( context, "O887Acta_Mantencion", StringUtil.RTrim( O887Acta_Mantencion));
         GxWebStd.gx_hidden_field( context, "O797Acta_Cupones_Reclamado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O797Acta_Cupones_Reclamado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O383Acta_Combustible", StringUtil.LTrim( StringUtil.NToC( (decimal)(O383Acta_Combustible), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O717Acta_ServerFecha", context.localUtil.DToC( O717Acta_ServerFecha, 0, "/"));
         // IsConfirmed and IsModified are sent four digits wide.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is sent twice, as "Mode" and "vMODE", and each copy gets its own gxhash token
         // built from the value formatted with "@!".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The two nRC_GXsfl fields carry the current row indexes of grids 324 and 330, eight
         // digits wide.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_324", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_324_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_330", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_330_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The token for vACTA_TGT_FGNR uses the empty picture, while vUSRCOD uses "@!", so each
         // token must be checked against the same formatting.
         GxWebStd.gx_hidden_field( context, "vACTA_TGT_FGNR", StringUtil.RTrim( AV7Acta_TGT_FGNR));
         GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_FGNR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7Acta_TGT_FGNR, "")), context));
         // vGXBSCREEN is a single digit and, unlike the mode and key variables, has no signed
         // token.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV10usrCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
         // These fields carry current A values under plain names; ACTA_TGT_STAT and
         // MOBILE_DEVICEID are also in the hash built by send_integrity_footer_hashes.
         GxWebStd.gx_hidden_field( context, "ACTA_RC13_NROCLIENTE", StringUtil.RTrim( A393Acta_RC13_NroCliente));
         GxWebStd.gx_hidden_field( context, "ACTA_TGT_STAT", StringUtil.RTrim( A352Acta_TGT_STAT));
         GxWebStd.gx_hidden_field( context, "MOBILE_DEVICEID", StringUtil.RTrim( A733Mobile_Deviceid));
         // The image field is written as it stands, with no trimming or formatting.
         GxWebStd.gx_hidden_field( context, "ACTAANEXOIMAGEN_GXI", A40000ActaAnexoImagen_GXI);
      }
   }
}
