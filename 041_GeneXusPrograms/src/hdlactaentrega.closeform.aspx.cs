/*
 * Writes the closing part of the HDLActaEntrega web form and supplies the small overrides the page
 * framework calls to start, draw, dispatch and name the page. RenderHtmlCloseForm drives the
 * closing sequence. It first calls SendCloseFormHiddens, which in turn calls
 * send_integrity_footer_hashes. That method normalizes the yes/no attributes and writes an
 * encrypted hash of the record's displayed values. SendCloseFormHiddens then writes the Z-prefixed
 * saved values, the mode and a few current values as hidden fields. The A-, Z- and AV-prefixed
 * values are fields shared with the rest of the partial class, and these methods read them as they
 * stand when rendering runs.
 */
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a property list of the protected attributes, each formatted with a picture, after a
      /// salt entry. It then writes the list's encrypted hash to the hidden field hsh. Each value
      /// is formatted to text before it is hashed, so changing a picture or a trim for any entry
      /// changes the string that is hashed and therefore the hash.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, which
         // ties the hash to the current session's cookie. GXKey is a field, so it keeps this value
         // after the method returns.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A fresh list on each call, so entries from an earlier render cannot leak into this
         // hash.
         forbiddenHiddens = new GXProperties();
         // The salt value is "hsh" followed by the program name that GetPgmname returns.
         forbiddenHiddens.Add("hshsalt", "hshHDLActaEntrega");
         // Numbers are hashed as text formatted with a picture, not as raw values. A ten-position
         // picture is used for the folio, and the same width is used for Acta_KM below.
         forbiddenHiddens.Add("Acta_Folio", context.localUtil.Format( (decimal)(A374Acta_Folio), "ZZZZZZZZZ9"));
         // Dates here use a four-digit-year picture. Only Acta_CEDT_FchFactura and Acta_Ixvalio
         // use the shorter one.
         forbiddenHiddens.Add("Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
         forbiddenHiddens.Add("Acta_TGT_HDL", context.localUtil.Format( (decimal)(A353Acta_TGT_HDL), "ZZZZZ9"));
         // Text values are right-trimmed after formatting, so trailing spaces in a stored value do
         // not change the hashed text.
         forbiddenHiddens.Add("Acta_Hora", StringUtil.RTrim( context.localUtil.Format( A376Acta_Hora, "")));
         forbiddenHiddens.Add("Acta_TGT_AGENT", StringUtil.RTrim( context.localUtil.Format( A354Acta_TGT_AGENT, "")));
         forbiddenHiddens.Add("Acta_TGT_FABFAB", StringUtil.RTrim( context.localUtil.Format( A344Acta_TGT_FABFAB, "")));
         forbiddenHiddens.Add("Acta_TGT_FZGKOMM", StringUtil.RTrim( context.localUtil.Format( A345Acta_TGT_FZGKOMM, "")));
         forbiddenHiddens.Add("Acta_TGT_MODELL", StringUtil.RTrim( context.localUtil.Format( A346Acta_TGT_MODELL, "")));
         forbiddenHiddens.Add("Acta_TGT_MODBEZ", StringUtil.RTrim( context.localUtil.Format( A347Acta_TGT_MODBEZ, "")));
         forbiddenHiddens.Add("Acta_TGT_MJGI", StringUtil.RTrim( context.localUtil.Format( A348Acta_TGT_MJGI, "")));
         // Acta_TVDescripcion is formatted with the @! picture, as are Acta_Usuario, Acta_Estado
         // and Gx_mode further down. The other text values use an empty picture.
         forbiddenHiddens.Add("Acta_TVDescripcion", StringUtil.RTrim( context.localUtil.Format( A670Acta_TVDescripcion, "@!")));
         forbiddenHiddens.Add("Acta_KM", context.localUtil.Format( (decimal)(A385Acta_KM), "ZZZZZZZZZ9"));
         // The invoice numbers use a twelve-position picture, which matches the length 12 used for
         // their Z fields in SendCloseFormHiddens.
         forbiddenHiddens.Add("Acta_NroFactura", context.localUtil.Format( (decimal)(A671Acta_NroFactura), "ZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("Acta_PlacaPatente", StringUtil.RTrim( context.localUtil.Format( A384Acta_PlacaPatente, "")));
         forbiddenHiddens.Add("Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
         forbiddenHiddens.Add("Acta_RC13_Tratamiento", StringUtil.RTrim( context.localUtil.Format( A400Acta_RC13_Tratamiento, "")));
         forbiddenHiddens.Add("Acta_RC13_Nombres", StringUtil.RTrim( context.localUtil.Format( A394Acta_RC13_Nombres, "")));
         forbiddenHiddens.Add("Acta_RC13_IdCliente", StringUtil.RTrim( context.localUtil.Format( A392Acta_RC13_IdCliente, "")));
         forbiddenHiddens.Add("Acta_RC13_Apellidos", StringUtil.RTrim( context.localUtil.Format( A395Acta_RC13_Apellidos, "")));
         forbiddenHiddens.Add("Acta_RC13_Direccion", StringUtil.RTrim( context.localUtil.Format( A396Acta_RC13_Direccion, "")));
         forbiddenHiddens.Add("Acta_RC13_Correo", StringUtil.RTrim( context.localUtil.Format( A405Acta_RC13_Correo, "")));
         forbiddenHiddens.Add("Acta_RC13_Celular", StringUtil.RTrim( context.localUtil.Format( A403Acta_RC13_Celular, "")));
         forbiddenHiddens.Add("Acta_RC13_Telefono", StringUtil.RTrim( context.localUtil.Format( A404Acta_RC13_Telefono, "")));
         forbiddenHiddens.Add("Acta_RC13_Vendedor", context.localUtil.Format( (decimal)(A402Acta_RC13_Vendedor), "ZZZZ9"));
         forbiddenHiddens.Add("Acta_CEDT_NroFactura", context.localUtil.Format( (decimal)(A358Acta_CEDT_NroFactura), "ZZZZZZZZZZZ9"));
         // This date and Acta_Ixvalio use a two-digit-year picture, unlike the other dates here. The
         // posted value has to format the same way to give the same hash.
         forbiddenHiddens.Add("Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
         forbiddenHiddens.Add("Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
         forbiddenHiddens.Add("Acta_ServerHora", StringUtil.RTrim( context.localUtil.Format( A718Acta_ServerHora, "")));
         // Forces the flag to 0 or 1 before it is hashed. The value is printed as one digit,
         // trimmed and compared with "1". So 1 stays 1, while 0 or 2 becomes 0. AceptaLegal,
         // AceptaNotificaciones, AceptaOtro, AceptaGarantia and AceptaConstancia follow the same
         // three steps.
         A389Acta_RetiraCliente = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A389Acta_RetiraCliente), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         // Clears the n-prefixed flag for this attribute, now that it holds a definite 0 or 1.
         n389Acta_RetiraCliente = false;
         // Passes the normalized value to AssignAttri under its attribute name, so the value sent
         // out is the one that is hashed.
         AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
         // The flag is hashed through the one-digit picture 9, after it has been normalized.
         forbiddenHiddens.Add("Acta_RetiraCliente", context.localUtil.Format( (decimal)(A389Acta_RetiraCliente), "9"));
         forbiddenHiddens.Add("Acta_RetiraNombre", StringUtil.RTrim( context.localUtil.Format( A391Acta_RetiraNombre, "")));
         forbiddenHiddens.Add("Acta_RetiraCedula", StringUtil.RTrim( context.localUtil.Format( A390Acta_RetiraCedula, "")));
         forbiddenHiddens.Add("Acta_ContactoNombre", StringUtil.RTrim( context.localUtil.Format( A386Acta_ContactoNombre, "")));
         forbiddenHiddens.Add("Acta_ContactoCorreo", StringUtil.RTrim( context.localUtil.Format( A387Acta_ContactoCorreo, "")));
         forbiddenHiddens.Add("Acta_ContactoCelular", StringUtil.RTrim( context.localUtil.Format( A388Acta_ContactoCelular, "")));
         forbiddenHiddens.Add("Acta_GarantiaExtendida", StringUtil.RTrim( context.localUtil.Format( A680Acta_GarantiaExtendida, "")));
         forbiddenHiddens.Add("Acta_Mantencion", StringUtil.RTrim( context.localUtil.Format( A887Acta_Mantencion, "")));
         // Same normalize, clear, assign and hash steps as Acta_RetiraCliente.
         A381Acta_AceptaLegal = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A381Acta_AceptaLegal), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n381Acta_AceptaLegal = false;
         AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
         forbiddenHiddens.Add("Acta_AceptaLegal", context.localUtil.Format( (decimal)(A381Acta_AceptaLegal), "9"));
         A382Acta_AceptaNotificaciones = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A382Acta_AceptaNotificaciones), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n382Acta_AceptaNotificaciones = false;
         AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
         forbiddenHiddens.Add("Acta_AceptaNotificaciones", context.localUtil.Format( (decimal)(A382Acta_AceptaNotificaciones), "9"));
         A678Acta_AceptaOtro = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A678Acta_AceptaOtro), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n678Acta_AceptaOtro = false;
         AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
         forbiddenHiddens.Add("Acta_AceptaOtro", context.localUtil.Format( (decimal)(A678Acta_AceptaOtro), "9"));
         A886Acta_AceptaGarantia = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A886Acta_AceptaGarantia), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n886Acta_AceptaGarantia = false;
         AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
         forbiddenHiddens.Add("Acta_AceptaGarantia", context.localUtil.Format( (decimal)(A886Acta_AceptaGarantia), "9"));
         A885Acta_AceptaConstancia = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A885Acta_AceptaConstancia), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n885Acta_AceptaConstancia = false;
         AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
         forbiddenHiddens.Add("Acta_AceptaConstancia", context.localUtil.Format( (decimal)(A885Acta_AceptaConstancia), "9"));
         forbiddenHiddens.Add("Acta_Observacion", StringUtil.RTrim( context.localUtil.Format( A380Acta_Observacion, "")));
         forbiddenHiddens.Add("Acta_Usuario", StringUtil.RTrim( context.localUtil.Format( A377Acta_Usuario, "@!")));
         forbiddenHiddens.Add("Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
         forbiddenHiddens.Add("Acta_Estado", StringUtil.RTrim( context.localUtil.Format( A378Acta_Estado, "@!")));
         // The current mode is part of the hashed list, so a post that comes back under a
         // different mode produces a different hash.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("Acta_TGT_STAT", StringUtil.RTrim( context.localUtil.Format( A352Acta_TGT_STAT, "")));
         forbiddenHiddens.Add("Acta_RC13_NroCliente", StringUtil.RTrim( context.localUtil.Format( A393Acta_RC13_NroCliente, "")));
         // Acta_Combustible and Acta_Cupones_Reclamado also use the one-digit picture 9, but
         // unlike the flags above they are hashed as they are, with no 0/1 normalization.
         forbiddenHiddens.Add("Acta_Combustible", context.localUtil.Format( (decimal)(A383Acta_Combustible), "9"));
         forbiddenHiddens.Add("Acta_Cupones_Reclamado", context.localUtil.Format( (decimal)(A797Acta_Cupones_Reclamado), "9"));
         // The whole list is turned into one string, hashed and encrypted with the session key,
         // and written as the hidden field hsh.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the full list as JSON at info level. It includes customer names, mail addresses
         // and phone numbers.
         GXUtil.WriteLogInfo("hdlactaentrega:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the footer's hidden fields in this order: the integrity hash, the Z-prefixed saved
      /// values, O357, the confirm and modify counters, the mode, the user code with its signed
      /// token, and a few current attribute values.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z18Acta_TGT_FGNR", StringUtil.RTrim( Z18Acta_TGT_FGNR));
         GxWebStd.gx_hidden_field( context, "Z344Acta_TGT_FABFAB", StringUtil.RTrim( Z344Acta_TGT_FABFAB));
         GxWebStd.gx_hidden_field( context, "Z345Acta_TGT_FZGKOMM", StringUtil.RTrim( Z345Acta_TGT_FZGKOMM));
         GxWebStd.gx_hidden_field( context, "Z346Acta_TGT_MODELL", StringUtil.RTrim( Z346Acta_TGT_MODELL));
         GxWebStd.gx_hidden_field( context, "Z347Acta_TGT_MODBEZ", StringUtil.RTrim( Z347Acta_TGT_MODBEZ));
         GxWebStd.gx_hidden_field( context, "Z348Acta_TGT_MJGI", StringUtil.RTrim( Z348Acta_TGT_MJGI));
         GxWebStd.gx_hidden_field( context, "Z352Acta_TGT_STAT", StringUtil.RTrim( Z352Acta_TGT_STAT));
         // Numeric fields are converted with NToC using a fixed length and zero decimals, then
         // left-trimmed. For example, 1234 at length 6 gives "1234" with no padding. Length 6 here
         // matches the ZZZZZ9 picture used for Acta_TGT_HDL in the hash.
         GxWebStd.gx_hidden_field( context, "Z353Acta_TGT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z353Acta_TGT_HDL), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z354Acta_TGT_AGENT", StringUtil.RTrim( Z354Acta_TGT_AGENT));
         GxWebStd.gx_hidden_field( context, "Z357Acta_CEDT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z357Acta_CEDT_HDL), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z392Acta_RC13_IdCliente", StringUtil.RTrim( Z392Acta_RC13_IdCliente));
         GxWebStd.gx_hidden_field( context, "Z393Acta_RC13_NroCliente", StringUtil.RTrim( Z393Acta_RC13_NroCliente));
         GxWebStd.gx_hidden_field( context, "Z394Acta_RC13_Nombres", StringUtil.RTrim( Z394Acta_RC13_Nombres));
         GxWebStd.gx_hidden_field( context, "Z395Acta_RC13_Apellidos", StringUtil.RTrim( Z395Acta_RC13_Apellidos));
         GxWebStd.gx_hidden_field( context, "Z400Acta_RC13_Tratamiento", StringUtil.RTrim( Z400Acta_RC13_Tratamiento));
         GxWebStd.gx_hidden_field( context, "Z403Acta_RC13_Celular", StringUtil.RTrim( Z403Acta_RC13_Celular));
         GxWebStd.gx_hidden_field( context, "Z398Acta_RC13_ComunaId", StringUtil.RTrim( Z398Acta_RC13_ComunaId));
         GxWebStd.gx_hidden_field( context, "Z397Acta_RC13_Ciudad", StringUtil.RTrim( Z397Acta_RC13_Ciudad));
         GxWebStd.gx_hidden_field( context, "Z399Acta_RC13_ComunaNombre", StringUtil.RTrim( Z399Acta_RC13_ComunaNombre));
         // This number uses length 7 and has no counterpart entry in the hash list.
         GxWebStd.gx_hidden_field( context, "Z655Acta_RC13_ComunaCarlos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z655Acta_RC13_ComunaCarlos), 7, 0, ",", "")));
         // The mail value is written without RTrim, like Z387Acta_ContactoCorreo and
         // Z380Acta_Observacion. Every other text field here is right-trimmed.
         GxWebStd.gx_hidden_field( context, "Z405Acta_RC13_Correo", Z405Acta_RC13_Correo);
         GxWebStd.gx_hidden_field( context, "Z396Acta_RC13_Direccion", StringUtil.RTrim( Z396Acta_RC13_Direccion));
         GxWebStd.gx_hidden_field( context, "Z404Acta_RC13_Telefono", StringUtil.RTrim( Z404Acta_RC13_Telefono));
         GxWebStd.gx_hidden_field( context, "Z402Acta_RC13_Vendedor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402Acta_RC13_Vendedor), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z374Acta_Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z374Acta_Folio), 10, 0, ",", "")));
         // Dates are written through DToC with "/" as the separator, instead of the 99/99/9999
         // picture used in the hash.
         GxWebStd.gx_hidden_field( context, "Z375Acta_Fecha", context.localUtil.DToC( Z375Acta_Fecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z376Acta_Hora", StringUtil.RTrim( Z376Acta_Hora));
         GxWebStd.gx_hidden_field( context, "Z377Acta_Usuario", StringUtil.RTrim( Z377Acta_Usuario));
         GxWebStd.gx_hidden_field( context, "Z378Acta_Estado", StringUtil.RTrim( Z378Acta_Estado));
         // The saved flags are written as they stand. Only the current A-prefixed flags were
         // normalized in send_integrity_footer_hashes.
         GxWebStd.gx_hidden_field( context, "Z381Acta_AceptaLegal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z381Acta_AceptaLegal), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z382Acta_AceptaNotificaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z382Acta_AceptaNotificaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z678Acta_AceptaOtro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z678Acta_AceptaOtro), 1, 0, ",", "")));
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
         GxWebStd.gx_hidden_field( context, "Z885Acta_AceptaConstancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z885Acta_AceptaConstancia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z886Acta_AceptaGarantia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z886Acta_AceptaGarantia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z680Acta_GarantiaExtendida", StringUtil.RTrim( Z680Acta_GarantiaExtendida));
         GxWebStd.gx_hidden_field( context, "Z887Acta_Mantencion", StringUtil.RTrim( Z887Acta_Mantencion));
         GxWebStd.gx_hidden_field( context, "Z797Acta_Cupones_Reclamado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z797Acta_Cupones_Reclamado), 1, 0, ",", "")));
         // Z5tbCountry is the only saved value here without the Acta_ prefix, and it is not in the
         // hash list.
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         // O357Acta_CEDT_HDL is written next to Z357Acta_CEDT_HDL, with the same length of 6.
         GxWebStd.gx_hidden_field( context, "O357Acta_CEDT_HDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(O357Acta_CEDT_HDL), 6, 0, ",", "")));
         // IsConfirmed and IsModified are written as whole numbers of up to four digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value is written twice, under Mode and vMODE.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vACTA_TGT_FGNR", StringUtil.RTrim( AV7Acta_TGT_FGNR));
         // Gx_BScreen is sent as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Acta_Cupones_Reclamado is sent both as its saved Z value and, here, as its current A
         // value.
         GxWebStd.gx_hidden_field( context, "ACTA_CUPONES_RECLAMADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A797Acta_Cupones_Reclamado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV10usrCod));
         // Sends a signed token of the user code, formatted with @!, next to the plain value in
         // vUSRCOD. The user code therefore has its own token and is not an entry in hsh.
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
         // Acta_TGT_STAT, Acta_RC13_NroCliente and Acta_Combustible are also in the hash list, so
         // their current values go out both as plain fields and inside hsh.
         GxWebStd.gx_hidden_field( context, "ACTA_TGT_STAT", StringUtil.RTrim( A352Acta_TGT_STAT));
         GxWebStd.gx_hidden_field( context, "ACTA_RC13_NROCLIENTE", StringUtil.RTrim( A393Acta_RC13_NroCliente));
         GxWebStd.gx_hidden_field( context, "ACTA_COMBUSTIBLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A383Acta_Combustible), 1, 0, ",", "")));
      }

      /// <summary>
      /// Writes the end of the form in a fixed order. Hidden fields, focus control, Ajax key,
      /// security token, component objects, server commands and state all come before the closing
      /// form tag, and the scripts come after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is written after the saved values, with no formatting.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // The security token is built with sPrefix.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests, output is turned off only around the closing tag. Such a request
         // still gets every hidden field and the scripts, but not the "</form>" text.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            // Output is turned back on right after the tag, so include_jscripts writes normally in
            // both cases.
            enableOutput();
         }
         // Scripts are included after the closing tag in every request.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup, then returns 1 when the request is in Ajax call mode and 0
      /// otherwise. The same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps what Draw writes in a div whose class is built from Form.Class.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // If Form.Class is empty or only spaces, "Form" is used instead. An empty class gives
         // "gx-ct-body Form-fx", and a class of Acta gives "gx-ct-body Acta-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch is handed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always reports that the page has an enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The page links to itself through formatLink on its own aspx name.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("hdlactaentrega.aspx")  ;
      }

      /// <summary>
      /// Fixed program name. The hshsalt entry in the hash list is this name with "hsh" in front.
      /// </summary>
      public override string GetPgmname( )
      {
         return "HDLActaEntrega" ;
      }

      /// <summary>
      /// Fixed description text, which differs from the program name only by the space.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "HDLActa Entrega" ;
      }
   }
}
