/*
 * Writes the closing part of the page for the R14 record form and resets its attribute values.
 * RenderHtmlCloseForm first calls SendCloseFormHiddens, which round-trips every Z-prefixed copy,
 * the mode and the key variables as hidden fields, then closes the form and registers scripts.
 * InitAll1N96 sets the four key attributes and then calls InitializeNonKey1N96, which blanks every
 * non-key attribute, pushes each one to the client through AssignAttri and recomputes its null
 * flag. define_styles, include_jscripts and init_default_properties set up stylesheets, script
 * sources and control internal names.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes one hidden field per value so the values come back with the next post. Strings are
      /// right-trimmed. Numbers go through NToC with a fixed width and zero decimals and are then
      /// left-trimmed, so Z940R14_Dealer = 42 is padded to width 5 as "   42" and sent as "42".
      /// Dates go through DToC with "/" as the separator.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The integrity footer hashes are emitted before any of the value fields that follow.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z933R14_Fab", StringUtil.RTrim( Z933R14_Fab));
         GxWebStd.gx_hidden_field( context, "Z934R14_NroCom", StringUtil.RTrim( Z934R14_NroCom));
         GxWebStd.gx_hidden_field( context, "Z935R14_Chassis", StringUtil.RTrim( Z935R14_Chassis));
         GxWebStd.gx_hidden_field( context, "Z936R14_Tipo", StringUtil.RTrim( Z936R14_Tipo));
         GxWebStd.gx_hidden_field( context, "Z937R14_CodModelo", StringUtil.RTrim( Z937R14_CodModelo));
         GxWebStd.gx_hidden_field( context, "Z938R14_DescModelo", StringUtil.RTrim( Z938R14_DescModelo));
         // The Grupo and Vendedor copies use width 4, while Dealer and Agente use width 5.
         GxWebStd.gx_hidden_field( context, "Z939R14_Grupo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z939R14_Grupo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z940R14_Dealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z940R14_Dealer), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z941R14_DealerName", StringUtil.RTrim( Z941R14_DealerName));
         GxWebStd.gx_hidden_field( context, "Z942R14_Agente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z942R14_Agente), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z943R14_Titulo", StringUtil.RTrim( Z943R14_Titulo));
         GxWebStd.gx_hidden_field( context, "Z944R14_NNam", StringUtil.RTrim( Z944R14_NNam));
         GxWebStd.gx_hidden_field( context, "Z945R14_VNam", StringUtil.RTrim( Z945R14_VNam));
         GxWebStd.gx_hidden_field( context, "Z946R14_Ort", StringUtil.RTrim( Z946R14_Ort));
         GxWebStd.gx_hidden_field( context, "Z947R14_Srt", StringUtil.RTrim( Z947R14_Srt));
         GxWebStd.gx_hidden_field( context, "Z948R14_DuId", StringUtil.RTrim( Z948R14_DuId));
         GxWebStd.gx_hidden_field( context, "Z949R14_NroIco", StringUtil.RTrim( Z949R14_NroIco));
         GxWebStd.gx_hidden_field( context, "Z950R14_Vendedor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z950R14_Vendedor), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z951R14_Usuario", StringUtil.RTrim( Z951R14_Usuario));
         // The two date copies, UsuarioFechaIngreso here and CargaFecha further down, use DToC
         // with format 0 and "/" rather than the numeric NToC path.
         GxWebStd.gx_hidden_field( context, "Z952R14_UsuarioFechaIngreso", context.localUtil.DToC( Z952R14_UsuarioFechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z953R14_UsuarioHoraIngreso", StringUtil.RTrim( Z953R14_UsuarioHoraIngreso));
         GxWebStd.gx_hidden_field( context, "Z954R14_Fir", StringUtil.RTrim( Z954R14_Fir));
         GxWebStd.gx_hidden_field( context, "Z955R14_Fax", StringUtil.RTrim( Z955R14_Fax));
         GxWebStd.gx_hidden_field( context, "Z956R14_Han", StringUtil.RTrim( Z956R14_Han));
         GxWebStd.gx_hidden_field( context, "Z957R14_Pri", StringUtil.RTrim( Z957R14_Pri));
         GxWebStd.gx_hidden_field( context, "Z958R14_Email", StringUtil.RTrim( Z958R14_Email));
         GxWebStd.gx_hidden_field( context, "Z959R14_Fir2", StringUtil.RTrim( Z959R14_Fir2));
         GxWebStd.gx_hidden_field( context, "Z960R14_Fax2", StringUtil.RTrim( Z960R14_Fax2));
         GxWebStd.gx_hidden_field( context, "Z961R14_Han2", StringUtil.RTrim( Z961R14_Han2));
         GxWebStd.gx_hidden_field( context, "Z962R14_Pri2", StringUtil.RTrim( Z962R14_Pri2));
         GxWebStd.gx_hidden_field( context, "Z963R14_Email2", StringUtil.RTrim( Z963R14_Email2));
         GxWebStd.gx_hidden_field( context, "Z964R14_CargaFecha", context.localUtil.DToC( Z964R14_CargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z965R14_CargaHora", StringUtil.RTrim( Z965R14_CargaHora));
         // IsConfirmed and IsModified travel as 4-wide integers, trimmed the same way as the
         // numeric attribute copies.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value is written twice, under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The country, Fab, NroCom and Chassis variables written here are the same ones
         // GetSelfLink puts into the page URL.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV10tbcountry));
         // Gx_BScreen is formatted with width 1, so only a single-digit value keeps its full form.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vR14_FAB", StringUtil.RTrim( AV7R14_Fab));
         GxWebStd.gx_hidden_field( context, "vR14_NROCOM", StringUtil.RTrim( AV8R14_NroCom));
         GxWebStd.gx_hidden_field( context, "vR14_CHASSIS", StringUtil.RTrim( AV9R14_Chassis));
         // The current date and time values are sent as "vTODAY" and "vTIME", with the date in the
         // same DToC form as the other dates.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vTIME", StringUtil.RTrim( Gx_time));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV14usrCod));
      }

      /// <summary>
      /// Closes the form in a fixed order. First come the hidden values and focus control, then the
      /// Ajax encryption key, security token, component objects, server commands and state, and
      /// only then the closing tag and the script includes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // In a SPA request, output is switched off just around the closing tag, so "</form>" is
         // not written there. It is switched back on before the script includes.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Scripts are registered after the form is closed, so they come after every hidden field
         // written above.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup and then records whether the request is an Ajax call. The result is
      /// 1 for an Ajax call and 0 otherwise, and it is both stored in gxajaxcallmode and returned.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // If Form.Class is blank after RTrim, the class falls back to "Form" and gives
         // "gx-ct-body Form-fx". A class of "Main" would instead give "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the form body between the opening and closing div written here.
         Draw( ) ;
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
      /// Always reports that the form has an Enter event, whatever its mode.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the page URL with five comma-separated, URL-encoded parameters in a fixed order:
         // country, Fab, NroCom, Chassis and mode. Each is right-trimmed first, so a country of
         // "CL  " goes out as "CL". Reordering these would change the meaning of each position in
         // the link.
         return formatLink("datos_r14.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV10tbcountry)) + "," + UrlEncode(StringUtil.RTrim(AV7R14_Fab)) + "," + UrlEncode(StringUtil.RTrim(AV8R14_NroCom)) + "," + UrlEncode(StringUtil.RTrim(AV9R14_Chassis)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      /// <summary>
      /// The program name and the description returned below are the same string.
      /// </summary>
      public override String GetPgmname( )
      {
         return "Datos_R14" ;
      }

      public override String GetPgmdesc( )
      {
         return "Datos_R14" ;
      }

      /// <summary>
      /// Resets each non-key attribute, plus AV14usrCod, to empty, zero or DateTime.MinValue. For
      /// every attribute it clears the null flag, pushes the value to the client with AssignAttri,
      /// and then recomputes the flag from the value. Because every value has just been blanked,
      /// every n-flag ends up true. The Z copies are reset last and are not pushed to the client.
      /// </summary>
      protected void InitializeNonKey1N96( )
      {
         AV14usrCod = "";
         AssignAttri("", false, "AV14usrCod", AV14usrCod);
         A936R14_Tipo = "";
         n936R14_Tipo = false;
         AssignAttri("", false, "A936R14_Tipo", A936R14_Tipo);
         // This recomputation overwrites the false set two lines earlier. An attribute whose
         // right-trimmed text is empty counts as null, so after the reset the flag is true.
         n936R14_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A936R14_Tipo)) ? true : false);
         A937R14_CodModelo = "";
         n937R14_CodModelo = false;
         AssignAttri("", false, "A937R14_CodModelo", A937R14_CodModelo);
         n937R14_CodModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A937R14_CodModelo)) ? true : false);
         A938R14_DescModelo = "";
         n938R14_DescModelo = false;
         AssignAttri("", false, "A938R14_DescModelo", A938R14_DescModelo);
         n938R14_DescModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A938R14_DescModelo)) ? true : false);
         A939R14_Grupo = 0;
         n939R14_Grupo = false;
         AssignAttri("", false, "A939R14_Grupo", StringUtil.LTrimStr( (decimal)(A939R14_Grupo), 4, 0));
         // For numeric attributes, zero counts as null, so the just-zeroed Grupo gets its null
         // flag set to true.
         n939R14_Grupo = ((0==A939R14_Grupo) ? true : false);
         A940R14_Dealer = 0;
         n940R14_Dealer = false;
         AssignAttri("", false, "A940R14_Dealer", StringUtil.LTrimStr( (decimal)(A940R14_Dealer), 5, 0));
         n940R14_Dealer = ((0==A940R14_Dealer) ? true : false);
         A941R14_DealerName = "";
         n941R14_DealerName = false;
         AssignAttri("", false, "A941R14_DealerName", A941R14_DealerName);
         n941R14_DealerName = (String.IsNullOrEmpty(StringUtil.RTrim( A941R14_DealerName)) ? true : false);
         A942R14_Agente = 0;
         n942R14_Agente = false;
         AssignAttri("", false, "A942R14_Agente", StringUtil.LTrimStr( (decimal)(A942R14_Agente), 5, 0));
         n942R14_Agente = ((0==A942R14_Agente) ? true : false);
         A943R14_Titulo = "";
         n943R14_Titulo = false;
         AssignAttri("", false, "A943R14_Titulo", A943R14_Titulo);
         n943R14_Titulo = (String.IsNullOrEmpty(StringUtil.RTrim( A943R14_Titulo)) ? true : false);
         A944R14_NNam = "";
         n944R14_NNam = false;
         AssignAttri("", false, "A944R14_NNam", A944R14_NNam);
         n944R14_NNam = (String.IsNullOrEmpty(StringUtil.RTrim( A944R14_NNam)) ? true : false);
         A945R14_VNam = "";
         n945R14_VNam = false;
         AssignAttri("", false, "A945R14_VNam", A945R14_VNam);
         n945R14_VNam = (String.IsNullOrEmpty(StringUtil.RTrim( A945R14_VNam)) ? true : false);
         A946R14_Ort = "";
         n946R14_Ort = false;
         AssignAttri("", false, "A946R14_Ort", A946R14_Ort);
         n946R14_Ort = (String.IsNullOrEmpty(StringUtil.RTrim( A946R14_Ort)) ? true : false);
         A947R14_Srt = "";
         n947R14_Srt = false;
         AssignAttri("", false, "A947R14_Srt", A947R14_Srt);
         n947R14_Srt = (String.IsNullOrEmpty(StringUtil.RTrim( A947R14_Srt)) ? true : false);
         A948R14_DuId = "";
         n948R14_DuId = false;
         AssignAttri("", false, "A948R14_DuId", A948R14_DuId);
         n948R14_DuId = (String.IsNullOrEmpty(StringUtil.RTrim( A948R14_DuId)) ? true : false);
         A949R14_NroIco = "";
         n949R14_NroIco = false;
         AssignAttri("", false, "A949R14_NroIco", A949R14_NroIco);
         n949R14_NroIco = (String.IsNullOrEmpty(StringUtil.RTrim( A949R14_NroIco)) ? true : false);
         A950R14_Vendedor = 0;
         n950R14_Vendedor = false;
         AssignAttri("", false, "A950R14_Vendedor", StringUtil.LTrimStr( (decimal)(A950R14_Vendedor), 4, 0));
         n950R14_Vendedor = ((0==A950R14_Vendedor) ? true : false);
         A951R14_Usuario = "";
         n951R14_Usuario = false;
         AssignAttri("", false, "A951R14_Usuario", A951R14_Usuario);
         n951R14_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A951R14_Usuario)) ? true : false);
         A952R14_UsuarioFechaIngreso = DateTime.MinValue;
         n952R14_UsuarioFechaIngreso = false;
         // Dates are pushed to the client in the "99/99/9999" picture. The value is
         // DateTime.MinValue here, and it counts as null in the next line.
         AssignAttri("", false, "A952R14_UsuarioFechaIngreso", context.localUtil.Format(A952R14_UsuarioFechaIngreso, "99/99/9999"));
         n952R14_UsuarioFechaIngreso = ((DateTime.MinValue==A952R14_UsuarioFechaIngreso) ? true : false);
         A953R14_UsuarioHoraIngreso = "";
         n953R14_UsuarioHoraIngreso = false;
         AssignAttri("", false, "A953R14_UsuarioHoraIngreso", A953R14_UsuarioHoraIngreso);
         n953R14_UsuarioHoraIngreso = (String.IsNullOrEmpty(StringUtil.RTrim( A953R14_UsuarioHoraIngreso)) ? true : false);
         A954R14_Fir = "";
         n954R14_Fir = false;
         AssignAttri("", false, "A954R14_Fir", A954R14_Fir);
         n954R14_Fir = (String.IsNullOrEmpty(StringUtil.RTrim( A954R14_Fir)) ? true : false);
         A955R14_Fax = "";
         n955R14_Fax = false;
         AssignAttri("", false, "A955R14_Fax", A955R14_Fax);
         n955R14_Fax = (String.IsNullOrEmpty(StringUtil.RTrim( A955R14_Fax)) ? true : false);
         A956R14_Han = "";
         n956R14_Han = false;
         AssignAttri("", false, "A956R14_Han", A956R14_Han);
         n956R14_Han = (String.IsNullOrEmpty(StringUtil.RTrim( A956R14_Han)) ? true : false);
         A957R14_Pri = "";
         n957R14_Pri = false;
         AssignAttri("", false, "A957R14_Pri", A957R14_Pri);
         n957R14_Pri = (String.IsNullOrEmpty(StringUtil.RTrim( A957R14_Pri)) ? true : false);
         A958R14_Email = "";
         n958R14_Email = false;
         AssignAttri("", false, "A958R14_Email", A958R14_Email);
         n958R14_Email = (String.IsNullOrEmpty(StringUtil.RTrim( A958R14_Email)) ? true : false);
         A959R14_Fir2 = "";
         n959R14_Fir2 = false;
         AssignAttri("", false, "A959R14_Fir2", A959R14_Fir2);
         n959R14_Fir2 = (String.IsNullOrEmpty(StringUtil.RTrim( A959R14_Fir2)) ? true : false);
         A960R14_Fax2 = "";
         n960R14_Fax2 = false;
         AssignAttri("", false, "A960R14_Fax2", A960R14_Fax2);
         n960R14_Fax2 = (String.IsNullOrEmpty(StringUtil.RTrim( A960R14_Fax2)) ? true : false);
         A961R14_Han2 = "";
         n961R14_Han2 = false;
         AssignAttri("", false, "A961R14_Han2", A961R14_Han2);
         n961R14_Han2 = (String.IsNullOrEmpty(StringUtil.RTrim( A961R14_Han2)) ? true : false);
         A962R14_Pri2 = "";
         n962R14_Pri2 = false;
         AssignAttri("", false, "A962R14_Pri2", A962R14_Pri2);
         n962R14_Pri2 = (String.IsNullOrEmpty(StringUtil.RTrim( A962R14_Pri2)) ? true : false);
         A963R14_Email2 = "";
         n963R14_Email2 = false;
         AssignAttri("", false, "A963R14_Email2", A963R14_Email2);
         n963R14_Email2 = (String.IsNullOrEmpty(StringUtil.RTrim( A963R14_Email2)) ? true : false);
         A964R14_CargaFecha = DateTime.MinValue;
         n964R14_CargaFecha = false;
         AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
         n964R14_CargaFecha = ((DateTime.MinValue==A964R14_CargaFecha) ? true : false);
         A965R14_CargaHora = "";
         n965R14_CargaHora = false;
         AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
         n965R14_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A965R14_CargaHora)) ? true : false);
         // Only the non-key Z copies are cleared here. Z5tbCountry and the Fab, NroCom and Chassis
         // copies are left as they were.
         Z936R14_Tipo = "";
         Z937R14_CodModelo = "";
         Z938R14_DescModelo = "";
         Z939R14_Grupo = 0;
         Z940R14_Dealer = 0;
         Z941R14_DealerName = "";
         Z942R14_Agente = 0;
         Z943R14_Titulo = "";
         Z944R14_NNam = "";
         Z945R14_VNam = "";
         Z946R14_Ort = "";
         Z947R14_Srt = "";
         Z948R14_DuId = "";
         Z949R14_NroIco = "";
         Z950R14_Vendedor = 0;
         Z951R14_Usuario = "";
         Z952R14_UsuarioFechaIngreso = DateTime.MinValue;
         Z953R14_UsuarioHoraIngreso = "";
         Z954R14_Fir = "";
         Z955R14_Fax = "";
         Z956R14_Han = "";
         Z957R14_Pri = "";
         Z958R14_Email = "";
         Z959R14_Fir2 = "";
         Z960R14_Fax2 = "";
         Z961R14_Han2 = "";
         Z962R14_Pri2 = "";
         Z963R14_Email2 = "";
         Z964R14_CargaFecha = DateTime.MinValue;
         Z965R14_CargaHora = "";
      }

      /// <summary>
      /// Sets up a full record: country defaults to "CL" and the other three key attributes to
      /// empty, with each pushed to the client. It then delegates the non-key reset to
      /// InitializeNonKey1N96. Keys are set first, so after the non-key reset the record has its
      /// default key and all other attributes blank.
      /// </summary>
      protected void InitAll1N96( )
      {
         A5tbCountry = "CL";
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
         A933R14_Fab = "";
         AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
         A934R14_NroCom = "";
         AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
         A935R14_Chassis = "";
         AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
         InitializeNonKey1N96( ) ;
      }

      /// <summary>
      /// For insert mode, copies the i-prefixed load date and load time into the current attributes
      /// and pushes them to the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A964R14_CargaFecha = i964R14_CargaFecha;
         // The null flag is cleared unconditionally, so these two attributes are treated as not
         // null even when the copied value is blank or MinValue.
         n964R14_CargaFecha = false;
         AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
         A965R14_CargaHora = i965R14_CargaHora;
         n965R14_CargaHora = false;
         AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme stylesheet, with a cache-invalidation token on
      /// the theme file. It then registers every script source listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Output is forced on during a SPA request so the sources can be registered. The saved
         // state lets the method restore it afterwards.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is indexed from 1 through Count inclusive. With an empty list the loop
         // does not run and no source is added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025872313859", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched off again only if it had been off on entry and the request is a SPA
         // request, leaving the caller's output state as it found it.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Registers the messages script with the current cache-invalidation token and the page's own
      /// script with a fixed query string. RenderHtmlCloseForm calls this after the closing form
      /// tag.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("datos_r14.js", "?2025872313859", false, true);
      }

      /// <summary>
      /// Assigns the internal name of each control. Every R14 edit field is paired with a
      /// "TEXTBLOCK"-prefixed label name, and each toolbar image button is paired with a
      /// "_SEPARATOR" name. Changing one of these strings changes the name under which that control
      /// is known, so it must stay in step with anything that refers to it by that string.
      /// </summary>
      protected void init_default_properties( )
      {
         // The "v" prefix on this edit field matches the "v"-prefixed hidden fields such as
         // "vMODE", unlike the attribute edit fields below, which have no prefix.
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         // The key edit fields, TBCOUNTRY, R14_FAB, R14_NROCOM and R14_CHASSIS, come first, in the
         // same order that GetSelfLink uses for its parameters.
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockr14_fab_Internalname = "TEXTBLOCKR14_FAB";
         edtR14_Fab_Internalname = "R14_FAB";
         lblTextblockr14_nrocom_Internalname = "TEXTBLOCKR14_NROCOM";
         edtR14_NroCom_Internalname = "R14_NROCOM";
         lblTextblockr14_chassis_Internalname = "TEXTBLOCKR14_CHASSIS";
         edtR14_Chassis_Internalname = "R14_CHASSIS";
         lblTextblockr14_tipo_Internalname = "TEXTBLOCKR14_TIPO";
         edtR14_Tipo_Internalname = "R14_TIPO";
         lblTextblockr14_grupo_Internalname = "TEXTBLOCKR14_GRUPO";
         edtR14_Grupo_Internalname = "R14_GRUPO";
         lblTextblockr14_codmodelo_Internalname = "TEXTBLOCKR14_CODMODELO";
         edtR14_CodModelo_Internalname = "R14_CODMODELO";
         lblTextblockr14_descmodelo_Internalname = "TEXTBLOCKR14_DESCMODELO";
         edtR14_DescModelo_Internalname = "R14_DESCMODELO";
         lblTextblockr14_dealer_Internalname = "TEXTBLOCKR14_DEALER";
         edtR14_Dealer_Internalname = "R14_DEALER";
         lblTextblockr14_dealername_Internalname = "TEXTBLOCKR14_DEALERNAME";
         edtR14_DealerName_Internalname = "R14_DEALERNAME";
         lblTextblockr14_agente_Internalname = "TEXTBLOCKR14_AGENTE";
         edtR14_Agente_Internalname = "R14_AGENTE";
         lblTextblockr14_titulo_Internalname = "TEXTBLOCKR14_TITULO";
         edtR14_Titulo_Internalname = "R14_TITULO";
         lblTextblockr14_nnam_Internalname = "TEXTBLOCKR14_NNAM";
         edtR14_NNam_Internalname = "R14_NNAM";
         lblTextblockr14_vnam_Internalname = "TEXTBLOCKR14_VNAM";
         edtR14_VNam_Internalname = "R14_VNAM";
         lblTextblockr14_ort_Internalname = "TEXTBLOCKR14_ORT";
         edtR14_Ort_Internalname = "R14_ORT";
         lblTextblockr14_srt_Internalname = "TEXTBLOCKR14_SRT";
         edtR14_Srt_Internalname = "R14_SRT";
         lblTextblockr14_duid_Internalname = "TEXTBLOCKR14_DUID";
         edtR14_DuId_Internalname = "R14_DUID";
         lblTextblockr14_nroico_Internalname = "TEXTBLOCKR14_NROICO";
         edtR14_NroIco_Internalname = "R14_NROICO";
         lblTextblockr14_vendedor_Internalname = "TEXTBLOCKR14_VENDEDOR";
         edtR14_Vendedor_Internalname = "R14_VENDEDOR";
         lblTextblockr14_usuario_Internalname = "TEXTBLOCKR14_USUARIO";
         edtR14_Usuario_Internalname = "R14_USUARIO";
         lblTextblockr14_usuariofechaingreso_Internalname = "TEXTBLOCKR14_USUARIOFECHAINGRESO";
         edtR14_UsuarioFechaIngreso_Internalname = "R14_USUARIOFECHAINGRESO";
         lblTextblockr14_usuariohoraingreso_Internalname = "TEXTBLOCKR14_USUARIOHORAINGRESO";
         edtR14_UsuarioHoraIngreso_Internalname = "R14_USUARIOHORAINGRESO";
         lblTextblockr14_fir_Internalname = "TEXTBLOCKR14_FIR";
         edtR14_Fir_Internalname = "R14_FIR";
         lblTextblockr14_fax_Internalname = "TEXTBLOCKR14_FAX";
         edtR14_Fax_Internalname = "R14_FAX";
         lblTextblockr14_han_Internalname = "TEXTBLOCKR14_HAN";
         edtR14_Han_Internalname = "R14_HAN";
         lblTextblockr14_pri_Internalname = "TEXTBLOCKR14_PRI";
         edtR14_Pri_Internalname = "R14_PRI";
         lblTextblockr14_email_Internalname = "TEXTBLOCKR14_EMAIL";
         edtR14_Email_Internalname = "R14_EMAIL";
         lblTextblockr14_fir2_Internalname = "TEXTBLOCKR14_FIR2";
         edtR14_Fir2_Internalname = "R14_FIR2";
         lblTextblockr14_fax2_Internalname = "TEXTBLOCKR14_FAX2";
         edtR14_Fax2_Internalname = "R14_FAX2";
         lblTextblockr14_han2_Internalname = "TEXTBLOCKR14_HAN2";
         edtR14_Han2_Internalname = "R14_HAN2";
         lblTextblockr14_pri2_Internalname = "TEXTBLOCKR14_PRI2";
         edtR14_Pri2_Internalname = "R14_PRI2";
         lblTextblockr14_email2_Internalname = "TEXTBLOCKR14_EMAIL2";
         edtR14_Email2_Internalname = "R14_EMAIL2";
         lblTextblockr14_cargafecha_Internalname = "TEXTBLOCKR14_CARGAFECHA";
         edtR14_CargaFecha_Internalname = "R14_CARGAFECHA";
         lblTextblockr14_cargahora_Internalname = "TEXTBLOCKR14_CARGAHORA";
         edtR14_CargaHora_Internalname = "R14_CARGAHORA";
         tblTable2_Internalname = "TABLE2";
         // These three are named with the "bttBtn" prefix instead of "imgBtn". They are the Enter,
         // Cancel and Delete buttons, separate from the toolbar's ENTER2, CANCEL2 and DELETE2
         // images.
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable3_Internalname = "TABLE3";
         // The form itself is named last, after the tables and group that sit inside it.
         Form.Internalname = "FORM";
      }
   }
}
