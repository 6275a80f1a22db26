/*
 * Resets, prepares and reports changes to one parameter record that the erpparametroscar web form
 * edits, in this part of the partial class. InitAll1553 clears the key and then calls
 * InitializeNonKey1553, which sets every non-key attribute to its default, sends each value to the
 * page with AssignAttri, and copies the result into the O-prefixed fields. Those O snapshots are
 * the baseline that the XC_ methods compare against. When a field differs from its snapshot, the
 * XC_ method hands both values to pauditoria, then writes a fixed bracketed reply. define_styles,
 * include_jscripts, init_default_properties and initialize_properties set up the page's styles,
 * scripts, control names and starting control state.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class erpparametroscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in two passes over the same attributes. The first pass sets each A field to its empty
      /// or zero default and pushes it to the page. The second pass copies each A field into its O
      /// field, so any A field whose later value differs from its O field counts as changed. A
      /// third step clears the Z fields to empty or zero.
      /// </summary>
      protected void InitializeNonKey1553( )
      {
         A746ParWSCarAdRuta = "";
         n746ParWSCarAdRuta = false;
         AssignAttri("", false, "A746ParWSCarAdRuta", A746ParWSCarAdRuta);
         // The null flag is first set to false and then worked out again from the trimmed value,
         // so an empty string gives true here. The second pass below sets it back to false.
         n746ParWSCarAdRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A746ParWSCarAdRuta)) ? true : false);
         A747ParWSCarAdDias = 0;
         n747ParWSCarAdDias = false;
         AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
         // Numeric attributes use zero as their empty value. For example, A747ParWSCarAdDias = 0
         // makes 0==A747ParWSCarAdDias true, so n747ParWSCarAdDias becomes true until the second
         // pass resets it.
         n747ParWSCarAdDias = ((0==A747ParWSCarAdDias) ? true : false);
         A748ParWSCarAdArchivo = "";
         n748ParWSCarAdArchivo = false;
         AssignAttri("", false, "A748ParWSCarAdArchivo", A748ParWSCarAdArchivo);
         n748ParWSCarAdArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A748ParWSCarAdArchivo)) ? true : false);
         A749ParWSCarAdHost = "";
         n749ParWSCarAdHost = false;
         AssignAttri("", false, "A749ParWSCarAdHost", A749ParWSCarAdHost);
         n749ParWSCarAdHost = (String.IsNullOrEmpty(StringUtil.RTrim( A749ParWSCarAdHost)) ? true : false);
         A750ParWSCarAdBaseUrl = "";
         n750ParWSCarAdBaseUrl = false;
         AssignAttri("", false, "A750ParWSCarAdBaseUrl", A750ParWSCarAdBaseUrl);
         n750ParWSCarAdBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A750ParWSCarAdBaseUrl)) ? true : false);
         // Unlike the other numeric fields, the null flag for A751ParWSCarAdSecure is not worked
         // out from its value, so it stays false after being reset to 0. The value is sent to the
         // page as a one-character string.
         A751ParWSCarAdSecure = 0;
         n751ParWSCarAdSecure = false;
         AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
         A752ParWSCarAdPort = 0;
         n752ParWSCarAdPort = false;
         AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
         n752ParWSCarAdPort = ((0==A752ParWSCarAdPort) ? true : false);
         A754ParWSCarAdVia = "";
         n754ParWSCarAdVia = false;
         AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
         n754ParWSCarAdVia = (String.IsNullOrEmpty(StringUtil.RTrim( A754ParWSCarAdVia)) ? true : false);
         A756ParWSCarExecute = "";
         n756ParWSCarExecute = false;
         AssignAttri("", false, "A756ParWSCarExecute", A756ParWSCarExecute);
         n756ParWSCarExecute = (String.IsNullOrEmpty(StringUtil.RTrim( A756ParWSCarExecute)) ? true : false);
         A757ParWSCarAdToken = "";
         n757ParWSCarAdToken = false;
         AssignAttri("", false, "A757ParWSCarAdToken", A757ParWSCarAdToken);
         n757ParWSCarAdToken = (String.IsNullOrEmpty(StringUtil.RTrim( A757ParWSCarAdToken)) ? true : false);
         A798ParWSCarAdUser = "";
         n798ParWSCarAdUser = false;
         AssignAttri("", false, "A798ParWSCarAdUser", A798ParWSCarAdUser);
         n798ParWSCarAdUser = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParWSCarAdUser)) ? true : false);
         A799ParWSCarAdPassword = "";
         n799ParWSCarAdPassword = false;
         // The password value is pushed under the attribute name exactly as written here, not
         // under a name built from A799ParWSCarAdPassword.
         AssignAttri("", false, "A704KulGOEqzBoGhjznwgy", A799ParWSCarAdPassword);
         n799ParWSCarAdPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A799ParWSCarAdPassword)) ? true : false);
         A895ParWSCarAdTime = 0;
         n895ParWSCarAdTime = false;
         AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
         n895ParWSCarAdTime = ((0==A895ParWSCarAdTime) ? true : false);
         A904ParWSCarCantidad = 0;
         n904ParWSCarCantidad = false;
         AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
         n904ParWSCarCantidad = ((0==A904ParWSCarCantidad) ? true : false);
         // The two flag fields default to "N" rather than empty, and their null flags are never
         // derived from the value, so they stay false.
         A848ParCorreoVendedor = "N";
         n848ParCorreoVendedor = false;
         AssignAttri("", false, "A848ParCorreoVendedor", A848ParCorreoVendedor);
         A849ParCorreoCCS = "N";
         n849ParCorreoCCS = false;
         AssignAttri("", false, "A849ParCorreoCCS", A849ParCorreoCCS);
         // From here on, each O field snapshots the freshly reset A value, and each null flag is
         // forced to false again. After this method returns, every null flag in this method is
         // false regardless of the first-pass checks.
         O746ParWSCarAdRuta = A746ParWSCarAdRuta;
         n746ParWSCarAdRuta = false;
         AssignAttri("", false, "A746ParWSCarAdRuta", A746ParWSCarAdRuta);
         O747ParWSCarAdDias = A747ParWSCarAdDias;
         n747ParWSCarAdDias = false;
         AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
         O748ParWSCarAdArchivo = A748ParWSCarAdArchivo;
         n748ParWSCarAdArchivo = false;
         AssignAttri("", false, "A748ParWSCarAdArchivo", A748ParWSCarAdArchivo);
         O749ParWSCarAdHost = A749ParWSCarAdHost;
         n749ParWSCarAdHost = false;
         AssignAttri("", false, "A749ParWSCarAdHost", A749ParWSCarAdHost);
         O750ParWSCarAdBaseUrl = A750ParWSCarAdBaseUrl;
         n750ParWSCarAdBaseUrl = false;
         AssignAttri("", false, "A750ParWSCarAdBaseUrl", A750ParWSCarAdBaseUrl);
         O751ParWSCarAdSecure = A751ParWSCarAdSecure;
         n751ParWSCarAdSecure = false;
         AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
         O752ParWSCarAdPort = A752ParWSCarAdPort;
         n752ParWSCarAdPort = false;
         AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
         O754ParWSCarAdVia = A754ParWSCarAdVia;
         n754ParWSCarAdVia = false;
         AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
         O756ParWSCarExecute = A756ParWSCarExecute;
         n756ParWSCarExecute = false;
         AssignAttri("", false, "A756ParWSCarExecute", A756ParWSCarExecute);
         O757ParWSCarAdToken = A757ParWSCarAdToken;
         n757ParWSCarAdToken = false;
         AssignAttri("", false, "A757ParWSCarAdToken", A757ParWSCarAdToken);
         O798ParWSCarAdUser = A798ParWSCarAdUser;
         n798ParWSCarAdUser = false;
         AssignAttri("", false, "A798ParWSCarAdUser", A798ParWSCarAdUser);
         O799ParWSCarAdPassword = A799ParWSCarAdPassword;
         n799ParWSCarAdPassword = false;
         AssignAttri("", false, "A704KulGOEqzBoGhjznwgy", A799ParWSCarAdPassword);
         // The O snapshots of the two "N" flag fields are taken here. No XC_ method in this part
         // of the class reads them.
         O848ParCorreoVendedor = A848ParCorreoVendedor;
         n848ParCorreoVendedor = false;
         AssignAttri("", false, "A848ParCorreoVendedor", A848ParCorreoVendedor);
         O849ParCorreoCCS = A849ParCorreoCCS;
         n849ParCorreoCCS = false;
         AssignAttri("", false, "A849ParCorreoCCS", A849ParCorreoCCS);
         O895ParWSCarAdTime = A895ParWSCarAdTime;
         n895ParWSCarAdTime = false;
         AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
         O904ParWSCarCantidad = A904ParWSCarCantidad;
         n904ParWSCarCantidad = false;
         AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
         // The Z fields are reset to plain empty or zero values, including the two flag fields
         // whose A values are "N". Z and A can therefore differ right after initialisation.
         Z746ParWSCarAdRuta = "";
         Z747ParWSCarAdDias = 0;
         Z748ParWSCarAdArchivo = "";
         Z749ParWSCarAdHost = "";
         Z750ParWSCarAdBaseUrl = "";
         Z751ParWSCarAdSecure = 0;
         Z752ParWSCarAdPort = 0;
         Z754ParWSCarAdVia = "";
         Z756ParWSCarExecute = "";
         Z757ParWSCarAdToken = "";
         Z798ParWSCarAdUser = "";
         Z799ParWSCarAdPassword = "";
         Z848ParCorreoVendedor = "";
         Z849ParCorreoCCS = "";
         Z895ParWSCarAdTime = 0;
         Z904ParWSCarCantidad = 0;
      }

      /// <summary>
      /// Clears the key A755ParWSCarID to 0 and sends it to the page as a one-character string. It
      /// then defers to InitializeNonKey1553 for all other fields. Call this when the whole record,
      /// key included, must start fresh.
      /// </summary>
      protected void InitAll1553( )
      {
         A755ParWSCarID = 0;
         AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
         InitializeNonKey1553( ) ;
      }

      /// <summary>
      /// Applies the insert-time defaults for the two flag fields from their i-prefixed fields,
      /// overwriting the "N" set by InitializeNonKey1553. Their null flags stay false, and the page
      /// is updated with the new values.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A849ParCorreoCCS = i849ParCorreoCCS;
         n849ParCorreoCCS = false;
         AssignAttri("", false, "A849ParCorreoCCS", A849ParCorreoCCS);
         A848ParCorreoVendedor = i848ParCorreoVendedor;
         n848ParCorreoVendedor = false;
         AssignAttri("", false, "A848ParCorreoVendedor", A848ParCorreoVendedor);
      }

      /// <summary>
      /// Registers the message component's stylesheets and the theme stylesheet. The theme name
      /// comes from context.GetTheme() with ".css" appended and a cache invalidation token as its
      /// query. It then registers the form's own script sources.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("scaMessage/resources/css/jquery-ui.css", "");
         AddStyleSheetFile("scaMessage/resources/css/jquery.pnotify.default.css", "");
         AddStyleSheetFile("scaMessage/resources/css/bootstrap-alert.css", "");
         AddStyleSheetFile("scaMessage/resources/css/nifty-default.css", "");
         AddStyleSheetFile("scaMessage/resources/css/nifty-component.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Records whether output was on before the SPA-only enableOutput call, so the original
         // state can be put back once the scripts are registered.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Form.Jscriptsrc is walked with a 1-based index up to and including Count. With a count
         // of 0, the loop body never runs and no script is added. Each source is right-trimmed
         // before being registered with a fixed query string.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20258723121751", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only if it was off on entry and this is an SPA request. That
         // matches the earlier case where it was turned on, so a non-SPA request keeps whatever
         // state it had.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Registers the page scripts. messages.spa.js gets a cache invalidation token.
      /// erpparametroscar.js gets the same fixed query string as the form scripts, and the jQuery
      /// UI and message-render scripts get no query.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpparametroscar.js", "?20258723121751", false, true);
         context.AddJavascriptSource("shared/jqueryui/jquery-ui-1.9.1.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/jquery.pnotify.min.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/classie.js", "", false, true);
         context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
      }

      /// <summary>
      /// Maps each control field to the internal name the page uses for it. The upper-case strings
      /// here are the ids that the other methods address controls by, so renaming one here without
      /// the matching page element breaks that link.
      /// </summary>
      protected void init_default_properties( )
      {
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
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblock49_Internalname = "TEXTBLOCK49";
         lblTextblock59_Internalname = "TEXTBLOCK59";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblock62_Internalname = "TEXTBLOCK62";
         edtParCodigo_Internalname = "PARCODIGO";
         lblTextblock61_Internalname = "TEXTBLOCK61";
         edtParWSCarID_Internalname = "PARWSCARID";
         lblTextblock52_Internalname = "TEXTBLOCK52";
         edtParWSCarAdRuta_Internalname = "PARWSCARADRUTA";
         lblTextblock53_Internalname = "TEXTBLOCK53";
         chkParWSCarAdSecure_Internalname = "PARWSCARADSECURE";
         lblTextblock54_Internalname = "TEXTBLOCK54";
         edtParWSCarAdDias_Internalname = "PARWSCARADDIAS";
         lblTextblock55_Internalname = "TEXTBLOCK55";
         edtParWSCarAdPort_Internalname = "PARWSCARADPORT";
         lblTextblock56_Internalname = "TEXTBLOCK56";
         edtParWSCarAdArchivo_Internalname = "PARWSCARADARCHIVO";
         lblTextblock57_Internalname = "TEXTBLOCK57";
         cmbParWSCarAdVia_Internalname = "PARWSCARADVIA";
         lblTextblock58_Internalname = "TEXTBLOCK58";
         edtParWSCarAdHost_Internalname = "PARWSCARADHOST";
         lblTextblock63_Internalname = "TEXTBLOCK63";
         edtParWSCarExecute_Internalname = "PARWSCAREXECUTE";
         lblTextblock60_Internalname = "TEXTBLOCK60";
         edtParWSCarAdBaseUrl_Internalname = "PARWSCARADBASEURL";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtParWSCarAdUser_Internalname = "PARWSCARADUSER";
         lblTextblock64_Internalname = "TEXTBLOCK64";
         edtParWSCarAdToken_Internalname = "PARWSCARADTOKEN";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtParWSCarAdPassword_Internalname = "PARWSCARADPASSWORD";
         lblTextblock66_Internalname = "TEXTBLOCK66";
         edtParWSCarCantidad_Internalname = "PARWSCARCANTIDAD";
         lblTextblock65_Internalname = "TEXTBLOCK65";
         edtParWSCarAdTime_Internalname = "PARWSCARADTIME";
         tblTable_parm3_Internalname = "TABLE_PARM3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         Scamessage1_Internalname = "SCAMESSAGE1";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable3_Internalname = "TABLE3";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Fixes the theme and sets the form caption, colours and message-component texts. It then
      /// gives each toolbar image and button a visible state, and each edit control an enabled
      /// state and an empty Jsonclick. Control names must be assigned first, which is why
      /// init_default_properties runs before the property values are set.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // For SPA requests, JavaScript output is switched off while the properties are set and
         // switched back on at the end, so both calls depend on the same isSpaRequest check.
         if ( context.isSpaRequest( ) )
            disableJsOutput();
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "ERPParametros CAR";
         Scamessage1_Dialogdefaultmessagetitle = "Mensage";
         Scamessage1_Niftymessagetextcolor = (int)(0xFFFFFF);
         Scamessage1_Niftybuttonhovercolor = (int)(0xF69200);
         Scamessage1_Niftybuttoncolor = (int)(0x525052);
         Scamessage1_Niftymessagebackgroundcolor = (int)(0xB5B5B5);
         Scamessage1_Niftybuttontext = "Cerrar";
         Scamessage1_Niftydefaultmessagetitle = "Mensage";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtParWSCarAdTime_Jsonclick = "";
         edtParWSCarAdTime_Enabled = 1;
         edtParWSCarCantidad_Jsonclick = "";
         edtParWSCarCantidad_Enabled = 1;
         edtParWSCarAdPassword_Jsonclick = "";
         edtParWSCarAdPassword_Enabled = 1;
         edtParWSCarAdToken_Jsonclick = "";
         edtParWSCarAdToken_Enabled = 1;
         edtParWSCarAdUser_Jsonclick = "";
         edtParWSCarAdUser_Enabled = 1;
         edtParWSCarAdBaseUrl_Jsonclick = "";
         edtParWSCarAdBaseUrl_Enabled = 1;
         edtParWSCarExecute_Jsonclick = "";
         edtParWSCarExecute_Enabled = 1;
         edtParWSCarAdHost_Jsonclick = "";
         edtParWSCarAdHost_Enabled = 1;
         cmbParWSCarAdVia_Jsonclick = "";
         cmbParWSCarAdVia.Enabled = 1;
         edtParWSCarAdArchivo_Jsonclick = "";
         edtParWSCarAdArchivo_Enabled = 1;
         edtParWSCarAdPort_Jsonclick = "";
         edtParWSCarAdPort_Enabled = 1;
         edtParWSCarAdDias_Jsonclick = "";
         edtParWSCarAdDias_Enabled = 1;
         chkParWSCarAdSecure.Enabled = 1;
         edtParWSCarAdRuta_Jsonclick = "";
         edtParWSCarAdRuta_Enabled = 1;
         edtParWSCarID_Jsonclick = "";
         // The key A755ParWSCarID stays editable, but the code and country fields below are set to
         // Enabled = 0. They are shown read-only.
         edtParWSCarID_Enabled = 1;
         edtParCodigo_Jsonclick = "";
         edtParCodigo_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         grpGroupdata_Caption = "Parametros";
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195) ;
         // The title edit is also read-only, with its own back style and back colour.
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
            enableJsOutput();
      }

      /// <summary>
      /// Has no body, so calling it has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs when the route field may have changed. It compares the current A746ParWSCarAdRuta
      /// with its O snapshot using StrCmp, and only a nonzero result causes pauditoria to be
      /// called. Whether or not the values differ, the method then sets the HTML headers and writes
      /// the same fixed reply.
      /// </summary>
      protected void XC_7_1553( )
      {
         if ( StringUtil.StrCmp(A746ParWSCarAdRuta, O746ParWSCarAdRuta) != 0 )
         {
            // The GXt_char locals are reused as by-ref arguments because execute takes every
            // parameter by reference. Literals cannot be passed that way, so each one is placed in
            // a local first.
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdRuta";
            GXt_char6 = O746ParWSCarAdRuta;
            GXt_char5 = "Ruta";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            // Builds the record key text from A29ParCodigo and A755ParWSCarID, each trimmed,
            // joined by a hyphen. For example, A29ParCodigo = 12 and A755ParWSCarID = 3 give
            // "12-3".
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0))+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            // The old value goes in through a copy, but the current A746ParWSCarAdRuta is passed
            // directly by reference together with Gx_mode and A5tbCountry. Whatever pauditoria
            // leaves in those variables stays in the form's state.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A746ParWSCarAdRuta, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // Because the by-ref call may have changed A746ParWSCarAdRuta, its null flag is worked
            // out again from the trimmed value afterwards.
            n746ParWSCarAdRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A746ParWSCarAdRuta)) ? true : false);
         }
         // The five AddString calls concatenate into the text [[],101]. This reply is written even
         // when nothing changed and pauditoria was not called.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the numeric days field the same way as XC_7_1553, but compares with != instead of
      /// StrCmp. Both the old and new values are turned into strings before the call, so
      /// A747ParWSCarAdDias itself is never passed by reference and its null flag is not
      /// recomputed.
      /// </summary>
      protected void XC_8_1553( )
      {
         if ( A747ParWSCarAdDias != O747ParWSCarAdDias )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdDias";
            // The old value is formatted with StringUtil.Str using a length of 0, while the new
            // value on the next line uses a length of 4. Neither has leading spaces trimmed.
            GXt_char6 = StringUtil.Str( (decimal)(O747ParWSCarAdDias), 0, 0);
            GXt_char5 = StringUtil.Str( (decimal)(A747ParWSCarAdDias), 4, 0);
            GXt_char4 = "Dias Sales";
            GXt_char3 = StringUtil.Trim( AV15usrCod);
            // The key text here is built the same way as in XC_7_1553, and it is held in GXt_char2
            // because this method uses one more local, GXt_char1, for the final argument.
            GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0))+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char1 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same pattern as XC_7_1553, applied to A748ParWSCarAdArchivo with "Archivo" as the label.
      /// The current value is passed by reference, and its null flag is worked out again only when
      /// a change was found.
      /// </summary>
      protected void XC_9_1553( )
      {
         if ( StringUtil.StrCmp(A748ParWSCarAdArchivo, O748ParWSCarAdArchivo) != 0 )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdArchivo";
            GXt_char6 = O748ParWSCarAdArchivo;
            GXt_char5 = "Archivo";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0))+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A748ParWSCarAdArchivo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            n748ParWSCarAdArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A748ParWSCarAdArchivo)) ? true : false);
         }
         // Writes the same [[],101] reply as the other XC_ methods, whether or not a change was
         // passed to pauditoria.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same pattern as XC_7_1553, applied to A749ParWSCarAdHost with "Host" as the label. An
      /// unchanged host, where StrCmp returns 0, skips the call and only the reply is written.
      /// </summary>
      protected void XC_10_1553( )
      {
         if ( StringUtil.StrCmp(A749ParWSCarAdHost, O749ParWSCarAdHost) != 0 )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdHost";
            GXt_char6 = O749ParWSCarAdHost;
            GXt_char5 = "Host";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0))+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A749ParWSCarAdHost, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // The null flag for the host is worked out again only after a call, since only a call
            // can change the value passed by reference.
            n749ParWSCarAdHost = (String.IsNullOrEmpty(StringUtil.RTrim( A749ParWSCarAdHost)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same pattern as XC_7_1553, applied to A750ParWSCarAdBaseUrl with "Base URL" as the label.
      /// The base URL is compared against O750ParWSCarAdBaseUrl, which InitializeNonKey1553 sets to
      /// the reset value.
      /// </summary>
      protected void XC_11_1553( )
      {
         if ( StringUtil.StrCmp(A750ParWSCarAdBaseUrl, O750ParWSCarAdBaseUrl) != 0 )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdBaseUrl";
            GXt_char6 = O750ParWSCarAdBaseUrl;
            GXt_char5 = "Base URL";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0))+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A750ParWSCarAdBaseUrl, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // Recomputes the base URL null flag from the value pauditoria may have left behind,
            // using the same trimmed-empty test as the reset.
            n750ParWSCarAdBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A750ParWSCarAdBaseUrl)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the one-digit A751ParWSCarAdSecure field the same way as XC_8_1553. It compares
      /// numerically, sends both values as strings, and leaves the field and its null flag
      /// untouched. For example, moving from 0 to 1 makes the != check true and triggers one call.
      /// </summary>
      protected void XC_12_1553( )
      {
         if ( A751ParWSCarAdSecure != O751ParWSCarAdSecure )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdSecure";
            GXt_char6 = StringUtil.Str( (decimal)(O751ParWSCarAdSecure), 0, 0);
            // The new value is formatted with a length of 1 to match its one-digit range, while
            // the old value uses a length of 0.
            GXt_char5 = StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0);
            GXt_char4 = "Seguridad";
            GXt_char3 = StringUtil.Trim( AV15usrCod);
            GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0))+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char1 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         // Ends with the same fixed [[],101] reply, so the client gets identical output whether or
         // not the secure flag changed.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

   }

}
