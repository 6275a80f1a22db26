/*
 * Runs the acta query page for its partial class. webExecute hands the page to the masterhomeapp
 * master page, and ExecuteStartEvent with START0Z2 runs the start event. On a POST, START0Z2 also
 * reads back the filters and the grid's paging state. The Render methods write the head, the form
 * tag, the body and the closing hidden fields, and the filter table, grid header and rows are
 * written through the shared SendBitmap, SendEdit and SendCombo helpers. Paging state lives in
 * GRID1_nFirstRecordOnPage and GRID1_nEOF, travels as hidden fields, and is moved by the subgrid1
 * page methods. Ajax new-row and refresh callbacks enter through the two invoke methods.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The rest of the acta list (030): entry, the page cycle (START/STRUP/WS/WB), the posted
   /// filters, the filter table, the grid header and rows (each row's images post its row
   /// events), paging and the form's hidden fields.
   /// </summary>
   public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         // Objects and initial values must exist before INITWEB and any rendering, so these three
         // calls keep this order.
         createObjects();
         initialize();
         INITWEB( ) ;
         // An Ajax call gets no master page: only a full request loads masterhomeapp by name
         // through ClassLoader and gives it this page as its data area before running it.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on both paths, after the master page has finished or straight after
         // INITWEB for an Ajax call.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA0Z2 always runs first, but START0Z2 runs only for a normal request with no web error.
         // The return value tells the caller which case applied: 1 for Ajax, 0 otherwise.
         PA0Z2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0Z2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         // Master page styles are written only when the page is not wrapped; a wrapped page
         // (nGXWrapped == 1) writes its own headers from WB0Z0.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to GetSelfLink, so a post keeps the tbCountry query parameter of
         // the current URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" novalidate action=\"" + GetSelfLink( ) + "\">") ;
         // Three empty hidden fields carry an event's name, its grid and its row. Row events such
         // as those built in sendrow_1002 end in the padded row index.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // Signs the formatted title with GetSecureSignedToken and sends it as gxhash_vTITULO, so
         // a later request can be checked against the value this render used.
         GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63titulo, "")), context));
         // GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void SendCloseFormHiddens( )
      {
         // Each GXH_ field repeats a filter in the same format as its edit or combo in
         // wb_table3_13_0Z2. For example, the folio is a 10-digit integer with no decimals, dates
         // use 99/99/9999, and flags use one digit.
         GxWebStd.gx_hidden_field( context, "GXH_vACTA_FOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28Acta_Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vACTA_TGT_FGNR", StringUtil.RTrim( AV16Acta_TGT_FGNR));
         GxWebStd.gx_hidden_field( context, "GXH_vACTA_FECHA", context.localUtil.Format(AV19Acta_Fecha, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vACTA_ESTADO", StringUtil.RTrim( AV18Acta_Estado));
         GxWebStd.gx_hidden_field( context, "GXH_vSINACTA", StringUtil.Trim( StringUtil.Str( (decimal)(AV77SinActa), 1, 0)));
         GxWebStd.gx_hidden_field( context, "GXH_vMARCACODIGO", StringUtil.RTrim( AV13MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "GXH_vHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48HDL), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vHACTA_FECHA", context.localUtil.Format(AV47Hacta_Fecha, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vACTA_COMBUSTIBLE", StringUtil.Trim( StringUtil.Str( (decimal)(AV46acta_combustible), 2, 0)));
         GxWebStd.gx_hidden_field( context, "GXH_vSINAAK", StringUtil.Trim( StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0)));
         GxWebStd.gx_hidden_field( context, "GXH_vVALRERO", StringUtil.RTrim( AV83valrero));
         // Hashes go after the filter copies and before the grid state. The row count and paging
         // fields below are the ones STRUP0Z0 reads back on the next POST.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_100", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_100), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The order matters: the page's own hidden fields, focus, Ajax key, security token,
         // components, server commands and state are all written inside the form before it closes.
         // The page script is added only after the closing tag.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body class is built from the form class, falling back to "Form". An empty class
            // gives "gx-ct-body Form-fx", and a class "Main" gives "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class )+"-fx");
            context.WriteHtmlText( ">") ;
            // WE0Z2 writes the page content inside this div, and only for a non-Ajax request
            // without a web error.
            WE0Z2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events go to EVT0Z2, the same dispatcher WS0Z2 calls after START0Z2.
         EVT0Z2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event; its actions come from the named button and row image
         // events.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The link keeps the country as the tbCountry query parameter, right-trimmed and
         // URL-encoded, so "CL " becomes "tbCountry=CL".
         return formatLink("consultaactaentrega.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbCountry))}, new string[] {"tbCountry"})  ;
      }

      public override String GetPgmname( )
      {
         return "ConsultaActaEntrega" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consulta Acta Entrega" ;
      }

      protected void define_styles( )
      {
         // Adds the current theme's stylesheet with a cache-invalidation token as its query
         // string, so a new token makes browsers fetch the file again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("consultaactaentrega.js", "", false, true);
      }

      protected void WB0Z0( )
      {
         // An Ajax request disables output, so the tables below are still walked but write nothing
         // to the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // While wbLoad is false the page tables are built with wbgen true. wb_table1_2_0Z2e sets
         // wbLoad, and after that later calls, such as the one made for every grid row, pass
         // false.
         if ( ! wbLoad )
         {
            // A wrapped page has no master page to write its head and form tag, so it writes them
            // here before the first table.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_0Z2( true) ;
         }
         else
         {
            wb_table1_2_0Z2( false) ;
         }
      }

      protected void wb_table1_2_0Z2e( bool wbgen )
      {
         // Marks the main table as built, so WB0Z0 stops generating it again.
         wbLoad = true;
      }

      protected void START0Z2( )
      {
         // Resets the build flags and the per-request context fields before the start logic runs.
         // Without this, a previous pass's wbLoad would stop the tables from being built.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Consulta Acta Entrega", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP0Z0( ) ;
      }

      protected void WS0Z2( )
      {
         // Runs the start logic before dispatching events, so event handlers see the posted
         // filters that STRUP0Z0 loads.
         START0Z2( ) ;
         EVT0Z2( ) ;
      }

      protected void before_start_formulas( )
      {
         // Gx_date is fixed at today before the start event and is one of the values passed to the
         // grid refresh.
         Gx_date = DateTimeUtil.Today( context);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start event, then, on a post, the filters as posted and the grid's paging state.
      /// </summary>
      protected void STRUP0Z0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the start event E140Z2 runs and is set to 1 only after it
         // returns.
         context.wbGlbDoneStart = 0;
         E140Z2 ();
         context.wbGlbDoneStart = 1;
         // Posted values are read only for a POST, after the start event, so on a post they
         // overwrite whatever E140Z2 assigned to these filters. The country is not among them; it
         // arrives through the tbCountry link parameter.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Numeric fields are parsed with the page's separators, then rounded half-to-even at
            // 18 places before the cast. A text that parses with a fraction is therefore rounded,
            // not truncated.
            nRC_GXsfl_100 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_100"), ",", "."), 18, MidpointRounding.ToEven));
            GRID1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRID1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            AV28Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavActa_folio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AV16Acta_TGT_FGNR = cgiGet( edtavActa_tgt_fgnr_Internalname);
            // Both dates are parsed with the same CToD mode, matching the 99/99/9999 format the
            // edits and GXH_ fields use.
            AV19Acta_Fecha = context.localUtil.CToD( cgiGet( edtavActa_fecha_Internalname), 2);
            AV47Hacta_Fecha = context.localUtil.CToD( cgiGet( edtavHacta_fecha_Internalname), 2);
            AV18Acta_Estado = cgiGet( cmbavActa_estado_Internalname);
            // Combo values are parsed with NumberUtil.Val and "." as the decimal point, because
            // these combos post plain numeric codes.
            AV77SinActa = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavSinacta_Internalname), "."), 18, MidpointRounding.ToEven));
            AV13MarcaCodigo = cgiGet( cmbavMarcacodigo_Internalname);
            AV48HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavHdl_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AV46acta_combustible = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavActa_combustible_Internalname), "."), 18, MidpointRounding.ToEven));
            AV76SinIxvalio = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavSinaak_Internalname), "."), 18, MidpointRounding.ToEven));
            AV83valrero = cgiGet( cmbavValrero_Internalname);
         }
      }

      protected void wb_table3_13_0Z2( bool wbgen )
      {
         // With wbgen false no markup is written, but the end method still runs, so callers see
         // the same completion path either way.
         if ( wbgen )
         {
            sStyleString = "";
            // The filter table has four rows: country, folio, VIN and Refrescar; then date range,
            // state and Exportar Excel; then brand, HDL, type and Exportar Excel Full; then the
            // Sin Acta, Sin AAK and ValreRo combos.
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "País", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Edit widths match the value formats: country 3, folio 10, VIN 17, dates 10, HDL 6.
            GxWebStd.gx_single_line_edit( context, edtavTbcountry_Internalname, StringUtil.RTrim( AV5tbCountry), StringUtil.RTrim( AV5tbCountry), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Folio", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavActa_folio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28Acta_Folio), 10, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28Acta_Folio), 10, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "VIN", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavActa_tgt_fgnr_Internalname, StringUtil.RTrim( AV16Acta_TGT_FGNR), StringUtil.RTrim( AV16Acta_TGT_FGNR), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Each button posts a named event, here 'REFRESCAR', rather than submitting through an
            // Enter event.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Refrescar", "", 5, "Refrescar", "", "", "SpecialButtons", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'REFRESCAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Desde", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavActa_fecha_Internalname, context.localUtil.Format(AV19Acta_Fecha, "99/99/9999"), context.localUtil.Format(AV19Acta_Fecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Hasta", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavHacta_fecha_Internalname, context.localUtil.Format(AV47Hacta_Fecha, "99/99/9999"), context.localUtil.Format(AV47Hacta_Fecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Estado", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavActa_estado, cmbavActa_estado_Internalname, StringUtil.RTrim( AV18Acta_Estado), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnexcelnormal_Internalname, "", "Exportar Excel", "", 5, "Exportar Excel", "", "", "SpecialButtons", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXPORTAR EXCEL\\'."+"'", "", "", context.GetButtonType( ), "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Marca", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavMarcacodigo, cmbavMarcacodigo_Internalname, StringUtil.RTrim( AV13MarcaCodigo), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "HDL", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavHdl_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48HDL), 6, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48HDL), 6, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Tipo", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // A numeric combo shows its value as trimmed text. For example, acta_combustible 5
            // becomes "5", which must match one of the combo's item values to appear selected.
            GxWebStd.gx_combobox_ctrl1( context, cmbavActa_combustible, cmbavActa_combustible_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV46acta_combustible), 2, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Only the full export button has variable visibility, taken from bttBtnexcel_Visible;
            // the other buttons are always shown.
            GxWebStd.gx_button_ctrl( context, bttBtnexcel_Internalname, "", "Exportar Excel Full", "", 5, "Exportar Excel Full", "", "", "SpecialButtons", bttBtnexcel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXPORTAR EXCEL FULL\\'."+"'", "", "", context.GetButtonType( ), "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Sin Acta", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavSinacta, cmbavSinacta_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV77SinActa), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Sin AAK", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavSinaak, cmbavSinaak_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "ValreRo", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavValrero, cmbavValrero_Internalname, StringUtil.RTrim( AV83valrero), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ConsultaActaEntrega.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_13_0Z2e( true) ;
         }
         else
         {
            wb_table3_13_0Z2e( false) ;
         }
      }

      protected void StartGridControl100( )
      {
         // The header row is written only for a wrapped grid; otherwise the grid container alone
         // describes the grid.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
            // There is one header cell for each column that sendrow_1002 adds, 38 in the same
            // order, so a column added to or removed from one place must be changed in the other.
            context.WriteHtmlText( "<tr><th></th><th>FGNR</th><th>Folio</th><th>tbCountry</th><th>FABFAB</th><th>FZGKOMM</th><th>MODELL</th><th>MODBEZ</th><th>MJGI</th><th>Tratamiento</th><th>IdCliente</th><th>Nombres</th><th>Apellidos</th><th>Fecha</th><th>Hora</th><th>Estado</th><th>Ixvalio</th><th>Combustible</th><th>Cupones_Reclamado</th><th>CEDT_HDL</th><th>HDL TGT</th><th>PlacaPatente</th><th>ErrorRobot</th><th>Correo</th><th></th><th></th><th>Enviar a</th><th></th><th></th><th></th><th></th><th></th><th></th><th></th><th></th><th></th><th></th><th></th></tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
      }

      private void SendBitmap( string name , string image , string gxi , string link , string tooltip , int visible , string evt )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // A hidden image still gets its cell, styled display:none, so the columns stay aligned
            // with the header.
            context.WriteHtmlText( "<td style=\""+(visible==0 ? "display:none;" : "")+"\">") ;
         }
         // A stored image path is used as a relative URL. When it is empty, the gxi value is used
         // as the image source instead.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( image)) ? gxi : context.PathToRelativeUrl( image));
         // A non-empty event gives the image event type 5 and an event string. An empty one gives
         // type 0 with no event, leaving only the link, as for the display, log and attachment
         // images.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)name,(String)sImgUrl,(String)link,"","",context.GetTheme( ),(short)visible,(short)1,"",(String)tooltip,(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)(evt.Length > 0 ? 5 : 0),"",(String)(evt.Length > 0 ? "'"+""+"'"+",false,"+"'"+evt+"'" : ""),"","Image","","","","","",(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
      }

      private void SendEdit( string name , string value , int length )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         // The value is right-trimmed, and length sets both the size and the maximum length of the
         // edit.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)name,StringUtil.RTrim( value),StringUtil.RTrim( value),"","'"+""+"'"+",false,"+"''","","","","","",(short)0,"Attribute","","Attribute","","",(short)-1,(short)0,(short)0,"text","",(short)length,"chr",(short)17,"px",(short)length,(short)0,(short)0,(short)100,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
      }

      private void SendCombo( GXCombobox combo , string name , string value , short enabled = 0 )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         // Row combos are disabled unless enabled is passed. Only the Top combo in sendrow_1002
         // passes 1.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(String)name,value,(short)1,"",(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
         // The combo's current value is set after its properties are added, so the shared combo
         // object holds the value of the row just sent.
         combo.CurrentValue = value;
      }

      protected void sendrow_1002( )
      {
         // The row index is padded to four digits, so row 7 becomes "0007". This string is the
         // suffix of the row's control names and of its row events.
         sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
         SubsflControlProps_1002( ) ;
         // WB0Z0 runs for every row, but once the main table has been built it is called with
         // wbgen false and writes no markup.
         WB0Z0( ) ;
         // A row is added only while the index is within the page size. With 10 rows per page,
         // index 11 adds nothing and the index is not advanced.
         if ( ( nGXsfl_100_idx <= subGrid1_fnc_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr gxrow=\""+sGXsfl_100_idx+"\">") ;
            }
            // The first image opens a link rather than posting an event, and it is always visible.
            SendBitmap( edtavImgdisplay_Internalname, AV31ImgDisplay, AV91Imgdisplay_GXI, edtavImgdisplay_Link, "Ver", 1, "");
            SendEdit( edtActa_TGT_FGNR_Internalname, A18Acta_TGT_FGNR, 17);
            SendEdit( edtActa_Folio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A374Acta_Folio), 10, 0, ",", "")), 10);
            SendEdit( edttbCountry_Internalname, A5tbCountry, 3);
            SendEdit( edtActa_TGT_FABFAB_Internalname, A344Acta_TGT_FABFAB, 3);
            SendEdit( edtActa_TGT_FZGKOMM_Internalname, A345Acta_TGT_FZGKOMM, 20);
            SendEdit( edtActa_TGT_MODELL_Internalname, A346Acta_TGT_MODELL, 20);
            SendEdit( edtActa_TGT_MODBEZ_Internalname, A347Acta_TGT_MODBEZ, 40);
            SendEdit( edtActa_TGT_MJGI_Internalname, A348Acta_TGT_MJGI, 10);
            SendCombo( cmbActa_RC13_Tratamiento, cmbActa_RC13_Tratamiento_Internalname, StringUtil.RTrim( A400Acta_RC13_Tratamiento));
            SendEdit( edtActa_RC13_IdCliente_Internalname, A392Acta_RC13_IdCliente, 20);
            SendEdit( edtActa_RC13_Nombres_Internalname, A394Acta_RC13_Nombres, 40);
            SendEdit( edtActa_RC13_Apellidos_Internalname, A395Acta_RC13_Apellidos, 40);
            SendEdit( edtActa_Fecha_Internalname, context.localUtil.Format(A375Acta_Fecha, "99/99/9999"), 10);
            SendEdit( edtActa_Hora_Internalname, A376Acta_Hora, 8);
            SendCombo( cmbActa_Estado, cmbActa_Estado_Internalname, StringUtil.RTrim( A378Acta_Estado));
            // The Ixvalio value is shown as a date with the same 99/99/9999 format as the acta
            // date.
            SendEdit( edtActa_Ixvalio_Internalname, context.localUtil.Format(A379Acta_Ixvalio, "99/99/9999"), 10);
            SendCombo( cmbActa_Combustible, cmbActa_Combustible_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A383Acta_Combustible), 2, 0)));
            SendCombo( cmbActa_Cupones_Reclamado, cmbActa_Cupones_Reclamado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0)));
            SendEdit( edtActa_CEDT_HDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A357Acta_CEDT_HDL), 6, 0, ",", "")), 6);
            SendEdit( edtavActa_tgt_hdl_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45Acta_TGT_HDL), 6, 0, ",", "")), 6);
            SendEdit( edtActa_PlacaPatente_Internalname, A384Acta_PlacaPatente, 10);
            SendEdit( edtActa_ErrorRobot_Internalname, A656Acta_ErrorRobot, 20);
            SendEdit( edtActa_R13_Correo_Internalname, A373Acta_R13_Correo, 60);
            // Each row image posts its event with the row index appended, such as 'IMPRIMIR'.0003
            // for row 3, so the handler can tell which row was clicked.
            SendBitmap( edtavImgimprime_Internalname, AV44ImgImprime, AV95Imgimprime_GXI, "", "Imprimir", edtavImgimprime_Visible, "E\\'IMPRIMIR\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgenvio_Internalname, AV26ImgEnvio, AV97Imgenvio_GXI, "", "Enviar", edtavImgenvio_Visible, "E\\'ENVIAR\\'."+sGXsfl_100_idx);
            SendCombo( cmbavTop, cmbavTop_Internalname, StringUtil.RTrim( AV75Top), 1);
            SendBitmap( edtavImgestado_Internalname, AV33ImgEstado, AV98Imgestado_GXI, "", "Volver", edtavImgestado_Visible, "E\\'VOLVER\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgpdf_Internalname, AV20ImgPdf, AV96Imgpdf_GXI, "", "Rehacer PDF", edtavImgpdf_Visible, "E\\'REPDF\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgupdate_Internalname, AV7ImgUpdate, AV93Imgupdate_GXI, "", "Modificar", edtavImgupdate_Visible, "E\\'MODIFICAR\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgupdatehdl_Internalname, AV49ImgUpdateHDL, AV94Imgupdatehdl_GXI, "", "HDL", edtavImgupdatehdl_Visible, "E\\'HDL\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgws_ixvalio_Internalname, AV53ImgWS_IxvaLio, AV89Imgws_ixvalio_GXI, "", "Ixvalio", edtavImgws_ixvalio_Visible, "E\\'WS_IXVALIO\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgcupon_Internalname, AV64ImgCupon, AV101Imgcupon_GXI, "", edtavImgcupon_Tooltiptext, edtavImgcupon_Visible, "E\\'IMPRIMECUPON\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgmantencion_Internalname, AV65ImgMantencion, AV99Imgmantencion_GXI, "", "Mantención", edtavImgmantencion_Visible, "E\\'VERMANTENCION\\'."+sGXsfl_100_idx);
            // The R14 image is always visible; the other action images take their visibility from
            // per-row fields.
            SendBitmap( edtavImgr14_Internalname, AV79imgr14, AV103Imgr14_GXI, "", "R14", 1, "E\\'R14\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImgcar_Internalname, AV74ImgCar, AV100Imgcar_GXI, "", edtavImgcar_Tooltiptext, edtavImgcar_Visible, "E\\'CARADVISOR\\'."+sGXsfl_100_idx);
            SendBitmap( edtavImglog_Internalname, AV50ImgLog, AV90Imglog_GXI, edtavImglog_Link, "Log", edtavImglog_Visible, "");
            SendBitmap( edtavImgimagen_Internalname, AV6ImgImagen, AV92Imgimagen_GXI, edtavImgimagen_Link, "Anexos", edtavImgimagen_Visible, "");
            send_integrity_lvl_hashes0Z2( ) ;
            // The row is added only after its integrity hashes have been sent.
            Grid1Container.AddRow(Grid1Row);
            // The index advances and the control names are recomputed for the next row, so the
            // next sendrow_1002 call writes new control names.
            nGXsfl_100_idx = nGXsfl_100_idx+1;
            sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
            SubsflControlProps_1002( ) ;
         }
      }

      protected void gxnrGrid1_newrow_invoke( )
      {
         // The row count, numeric index and padded index come from the request parameters,
         // restoring the state that gxnrGrid1_newrow continues from.
         nRC_GXsfl_100 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_100"), "."));
         nGXsfl_100_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_100_idx"), "."));
         sGXsfl_100_idx = GetPar( "sGXsfl_100_idx");
         setAjaxCallMode();
         // An invalid Ajax call sets GxWebError and returns before any row is produced.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      protected void gxgrGrid1_refresh_invoke( )
      {
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The refresh receives the page size, every filter and the other values the grid load
         // uses, including Gx_date and the title, and its result is sent back as the JSON
         // response.
         gxgrGrid1_refresh( subGrid1_Rows, AV28Acta_Folio, AV16Acta_TGT_FGNR, AV19Acta_Fecha, AV18Acta_Estado, AV77SinActa, AV13MarcaCodigo, AV48HDL, AV47Hacta_Fecha, AV46acta_combustible, AV76SinIxvalio, AV83valrero, AV32usrperfil, AV5tbCountry, AV35fabfab, AV34usrCod, AV71MarcaMantencion, A21MarcaCodigo, AV72Acta_TGT_FABFAB, A881MarcaMantencion, Gx_date, A717Acta_ServerFecha, A405Acta_RC13_Correo, AV63titulo) ;
         AddString( context.getJSONResponse( )) ;
      }

      protected short subgrid1_nextpage( )
      {
         // The page advances only while GRID1_nEOF is 0. At end of data it returns 2, leaving the
         // first record and the hidden field unchanged.
         if ( GRID1_nEOF == 0 )
         {
            // With 10 rows per page, a first record of 20 becomes 30.
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         // The new position is written to the hidden field, with the footer hashes, so the next
         // POST reads it back in STRUP0Z0.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgrid1_previouspage( )
      {
         // From a first record of 20 with 10 per page, the page moves back to 10. Any position
         // below one full page returns 2 and is left unchanged.
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected short subgrid1_lastpage( )
      {
         // The last page starts at a multiple of the page size. With 10 per page, 25 records give
         // 25 - 5 = 20, and 30 records divide evenly and give 30 - 10 = 20.
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( (((int)(GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))==0) )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)(GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            // When all records fit on one page, including exactly one full page, the last page is
            // the first, starting at 0.
            GRID1_nFirstRecordOnPage = 0;
         }
         // As in the other page methods, the new position goes out as a hidden field with the
         // footer hashes, and the method always returns 0.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }
   }
}
