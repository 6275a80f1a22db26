/*
 * Part of a web form class. It locks every input control of the form and writes the start of the
 * HTML page. DisableAttributes121 sets each control's enabled value to 0 and pushes that change to
 * the client through AssignProp. RenderHtmlHeaders and RenderHtmlOpenForm emit the head section,
 * the styles, the script references, the body tag and the opening of MAINFORM, whose post action
 * carries three values. On single-page-app requests, output is switched on only for selected
 * fragments and switched off again afterwards. The three remaining methods have empty bodies.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Sign;
using Artech.Exceptions;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;

/// <summary>
/// Class hdlactaentrega
/// </summary>
namespace GeneXus.Programs
{
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns every control read-only. Each step first stores 0 in the control's enabled value and
      /// then calls AssignProp with the property name "Enabled" and that value formatted by
      /// LTrimStr(value, 5, 0), so the client receives the text "0". Because the assignment comes
      /// before the AssignProp call, the value sent always matches the field just set. Adding a
      /// control here needs both lines, or the server value and the client state will differ.
      /// </summary>
      protected void DisableAttributes121( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtActa_Folio_Enabled = 0;
         AssignProp("", false, edtActa_Folio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Folio_Enabled), 5, 0), true);
         edtActa_Fecha_Enabled = 0;
         AssignProp("", false, edtActa_Fecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Fecha_Enabled), 5, 0), true);
         edtActa_TGT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_HDL_Enabled), 5, 0), true);
         edtActa_Hora_Enabled = 0;
         AssignProp("", false, edtActa_Hora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Hora_Enabled), 5, 0), true);
         edtActa_CEDT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_HDL_Enabled), 5, 0), true);
         edtActa_TGT_AGENT_Enabled = 0;
         AssignProp("", false, edtActa_TGT_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_AGENT_Enabled), 5, 0), true);
         edtActa_TGT_FGNR_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtActa_TGT_FABFAB_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FABFAB_Enabled), 5, 0), true);
         edtActa_TGT_FZGKOMM_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGKOMM_Enabled), 5, 0), true);
         edtActa_TGT_MODELL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODELL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODELL_Enabled), 5, 0), true);
         edtActa_TGT_MODBEZ_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODBEZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODBEZ_Enabled), 5, 0), true);
         edtActa_TGT_MJGI_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MJGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MJGI_Enabled), 5, 0), true);
         edtActa_TVDescripcion_Enabled = 0;
         AssignProp("", false, edtActa_TVDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TVDescripcion_Enabled), 5, 0), true);
         edtActa_KM_Enabled = 0;
         AssignProp("", false, edtActa_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_KM_Enabled), 5, 0), true);
         edtActa_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_NroFactura_Enabled), 5, 0), true);
         edtActa_PlacaPatente_Enabled = 0;
         AssignProp("", false, edtActa_PlacaPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_PlacaPatente_Enabled), 5, 0), true);
         edtActa_FechaReg_Enabled = 0;
         AssignProp("", false, edtActa_FechaReg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_FechaReg_Enabled), 5, 0), true);
         // Combo, dynamic-list and checkbox controls keep their Enabled value on the control
         // object itself, not in a separate integer field. Their lines therefore read and write
         // that object property.
         cmbActa_RC13_Tratamiento.Enabled = 0;
         AssignProp("", false, cmbActa_RC13_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_RC13_Tratamiento.Enabled), 5, 0), true);
         edtActa_RC13_Nombres_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Nombres_Enabled), 5, 0), true);
         edtActa_RC13_IdCliente_Enabled = 0;
         AssignProp("", false, edtActa_RC13_IdCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_IdCliente_Enabled), 5, 0), true);
         edtActa_RC13_Apellidos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Apellidos_Enabled), 5, 0), true);
         edtActa_RC13_Direccion_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Direccion_Enabled), 5, 0), true);
         edtActa_RC13_Correo_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Correo_Enabled), 5, 0), true);
         edtActa_RC13_Ciudad_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Ciudad_Enabled), 5, 0), true);
         // Only the enabled state of the dynamic list changes here. Its items and its selected
         // value are left as they are.
         dynActa_RC13_ComunaId.Enabled = 0;
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynActa_RC13_ComunaId.Enabled), 5, 0), true);
         edtActa_RC13_Celular_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Celular_Enabled), 5, 0), true);
         edtActa_RC13_ComunaNombre_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaNombre_Enabled), 5, 0), true);
         edtActa_RC13_Telefono_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Telefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Telefono_Enabled), 5, 0), true);
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaCarlos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaCarlos_Enabled), 5, 0), true);
         edtActa_RC13_Vendedor_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Vendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Vendedor_Enabled), 5, 0), true);
         edtActa_CEDT_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_NroFactura_Enabled), 5, 0), true);
         edtActa_CEDT_FchFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_FchFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_FchFactura_Enabled), 5, 0), true);
         edtActa_ServerFecha_Enabled = 0;
         AssignProp("", false, edtActa_ServerFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerFecha_Enabled), 5, 0), true);
         edtActa_ServerHora_Enabled = 0;
         AssignProp("", false, edtActa_ServerHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerHora_Enabled), 5, 0), true);
         // Checkbox controls follow the same pattern as the combos: the value is set on the
         // control object and then sent to the client.
         chkActa_RetiraCliente.Enabled = 0;
         AssignProp("", false, chkActa_RetiraCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_RetiraCliente.Enabled), 5, 0), true);
         edtActa_RetiraNombre_Enabled = 0;
         AssignProp("", false, edtActa_RetiraNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraNombre_Enabled), 5, 0), true);
         edtActa_RetiraCedula_Enabled = 0;
         AssignProp("", false, edtActa_RetiraCedula_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraCedula_Enabled), 5, 0), true);
         edtActa_ContactoNombre_Enabled = 0;
         AssignProp("", false, edtActa_ContactoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoNombre_Enabled), 5, 0), true);
         edtActa_ContactoCorreo_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCorreo_Enabled), 5, 0), true);
         edtActa_ContactoCelular_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCelular_Enabled), 5, 0), true);
         edtActa_GarantiaExtendida_Enabled = 0;
         AssignProp("", false, edtActa_GarantiaExtendida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_GarantiaExtendida_Enabled), 5, 0), true);
         edtActa_Mantencion_Enabled = 0;
         AssignProp("", false, edtActa_Mantencion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Mantencion_Enabled), 5, 0), true);
         chkActa_AceptaLegal.Enabled = 0;
         AssignProp("", false, chkActa_AceptaLegal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaLegal.Enabled), 5, 0), true);
         chkActa_AceptaNotificaciones.Enabled = 0;
         AssignProp("", false, chkActa_AceptaNotificaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaNotificaciones.Enabled), 5, 0), true);
         chkActa_AceptaOtro.Enabled = 0;
         AssignProp("", false, chkActa_AceptaOtro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaOtro.Enabled), 5, 0), true);
         chkActa_AceptaGarantia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaGarantia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaGarantia.Enabled), 5, 0), true);
         chkActa_AceptaConstancia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaConstancia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaConstancia.Enabled), 5, 0), true);
         edtActa_Observacion_Enabled = 0;
         AssignProp("", false, edtActa_Observacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Observacion_Enabled), 5, 0), true);
         edtActa_Usuario_Enabled = 0;
         AssignProp("", false, edtActa_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Usuario_Enabled), 5, 0), true);
         edtActa_Ixvalio_Enabled = 0;
         AssignProp("", false, edtActa_Ixvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Ixvalio_Enabled), 5, 0), true);
         // The status combo is the last control locked. After this call no control handled in this
         // method accepts input.
         cmbActa_Estado.Enabled = 0;
         AssignProp("", false, cmbActa_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_Estado.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Has an empty body, so a call produces no output and changes no state.
      /// </summary>
      protected void send_integrity_lvl_hashes121( )
      {
      }

      /// <summary>
      /// Has an empty body. Calling it leaves every control property as it was.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Has an empty body, so a call sends and checks nothing.
      /// </summary>
      protected void ConfirmValues120( )
      {
      }

      /// <summary>
      /// Writes the standard head markup from the form's Meta and Metaequiv collections. The empty
      /// strings and the false flag are passed as they stand.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page from the title down to the opening of MAINFORM and its hidden event
      /// fields. The order matters: the title comes first, then the base tag, the styles, the
      /// scripts, the raw header HTML and the header close, and finally the body and form tags.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         /* Skip the start tag output if is a SPA request */
         if ( context.isSpaRequest( ) )
         {
            // On a single-page-app request, output is on here only so that the title is written.
            // The next block turns it off again at once.
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // The BASE tag is written only when sDynURL has at least one character. An empty sDynURL
         // produces no base tag.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The page's own styles are defined first, then the master page adds its styles, and only
         // then is the style block closed. Calling CloseStyles earlier would leave the master
         // styles outside the block.
         define_styles( ) ;
         MasterPageObj.master_styles();
         CloseStyles();
         // json2.js is added only when the browser type code is 1 or 5 and the version string is
         // exactly "7.0". Any other version, such as "7.1", skips it.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
            }
         }
         // Each script URL gets a query suffix taken from the build number. When that number
         // changes the URL changes, so a cached copy is not reused. gxcfg.js uses the cache
         // invalidation token as its suffix instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         /* Skip the start tag output if is a SPA request */
         if ( context.isSpaRequest( ) )
         {
            // The calendar scripts, the raw header HTML and the header close are written even on
            // single-page-app requests, because output is on only for this stretch.
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 25060), false, true);
         // Raw header HTML from the form is inserted just before the header is closed, so it ends
         // up inside the head element.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // These attributes are not written here. They are appended to the body tag at the end of
         // that tag, just before its closing bracket.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The rtl direction attribute is added only when the language property "rtl" is exactly
         // the string "true".
         if ( (StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true")==0) )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Builds the inline body style. For example, with back and text colors X and Y it becomes
         // "background-color:X;color:Y;-moz-opacity:0;opacity:0;", so the body starts with zero
         // opacity.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         // Trailing blanks are trimmed first, so a background made only of spaces counts as empty
         // and adds no image.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // The background URL is converted through the context before it is placed inside
            // url(...). No closing semicolon follows it, and it is the last item in the style.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The post action points back to hdlactaentrega.aspx with three parameters in this order:
         // Acta_TGT_FGNR, usrCod and Gx_mode. Each value has its trailing blanks trimmed and is
         // then URL-encoded, so "AB  " is sent as "AB".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 " + " class=\"Form\" " + "data-gx-class=\"Form\" " + "novalidate " + "action=\"" + formatLink("hdlactaentrega.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(AV10usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"Acta_TGT_FGNR","usrCod","Gx_mode"}) + "\">") ;
         // Three hidden fields are written with empty values: the event name, the grid id and the
         // row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button sits inside a zero-height, hidden div. It is rendered but
         // cannot be seen or pressed.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         // The form element's Class property is assigned the value "Form".
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The current JavaScript output state is stored in toggleJsOutput before JavaScript
         // output may be turned off for single-page-app requests.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }
   }

}
