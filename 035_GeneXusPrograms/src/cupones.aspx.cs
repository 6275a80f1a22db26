/*
 * Serves a web form that edits a coupon header (country, id, description, state, date range and
 * brand) together with a grid of accessory rows. The brand and accessory dropdowns share one pair
 * of code/description lists, which are filled from a numbered database cursor. Each list has two
 * consumers: a writer that emits it as JSON for a dropdown request, and an html variant that loads
 * the items into the server control. The grid's container and column properties come from
 * per-control fields that initialize_properties sets. Gx_mode drives mode-dependent defaults such
 * as the initial coupon state. A country validation checks that the entered country exists through
 * another cursor.
 */
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Serializes the accessories grid into Gridcupones_accesoriosContainer: grid-level settings
      /// first, then one column per row control in a fixed order (brand code, accessory code, name,
      /// discount, state), then the selection, hover and collapse settings. Each column carries the
      /// current row attribute as its value and the control's enabled flag. Numeric settings go
      /// through NToC and LTrim, so a Backcolorstyle of 2 at width 1 becomes "2".
      /// </summary>
      protected void StartGridControl90( )
      {
         Gridcupones_accesoriosContainer.AddObjectProperty("GridName", "Gridcupones_accesorios");
         Gridcupones_accesoriosContainer.AddObjectProperty("Header", subGridcupones_accesorios_Header);
         Gridcupones_accesoriosContainer.AddObjectProperty("Class", "Grid");
         Gridcupones_accesoriosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Backcolorstyle), 1, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Visible), 5, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Sortable), 1, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("CmpContext", "");
         Gridcupones_accesoriosContainer.AddObjectProperty("InMasterPage", "false");
         Gridcupones_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Text values are right-trimmed and then passed through ValueEncode before they reach the
         // client.
         Gridcupones_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A781AccCupMarcaCodigo)));
         Gridcupones_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddColumnProperties(Gridcupones_accesoriosColumn);
         Gridcupones_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcupones_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A777AccCupCodigo)));
         Gridcupones_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupCodigo.Enabled), 5, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddColumnProperties(Gridcupones_accesoriosColumn);
         Gridcupones_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcupones_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A778AccCupNombre)));
         Gridcupones_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupNombre_Enabled), 5, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddColumnProperties(Gridcupones_accesoriosColumn);
         Gridcupones_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The discount is written as a whole number of up to 3 digits with no decimals, so 15
         // becomes "15".
         Gridcupones_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A779AccCupDescuento), 3, 0, ".", ""))));
         Gridcupones_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupDescuento_Enabled), 5, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddColumnProperties(Gridcupones_accesoriosColumn);
         Gridcupones_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The row state is a single digit, matching the "0"/"1" items that init_web_controls adds
         // to cmbAccCupDetEstado.
         Gridcupones_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A784AccCupDetEstado), 1, 0, ".", ""))));
         Gridcupones_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAccCupDetEstado.Enabled), 5, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddColumnProperties(Gridcupones_accesoriosColumn);
         Gridcupones_accesoriosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Selectedindex), 4, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Allowselection), 1, 0, ".", "")));
         // Colour settings get a width of 9 digits.
         Gridcupones_accesoriosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Selectioncolor), 9, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Allowhovering), 1, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Hoveringcolor), 9, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Allowcollapsing), 1, 0, ".", "")));
         Gridcupones_accesoriosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcupones_accesorios_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Maps each field to the internal control name used for it on the page. The grid row
      /// controls keep a base name here; init_web_controls builds their per-row names by appending
      /// the row suffix, such as "ACCCUPCODIGO_0003".
      /// </summary>
      protected void init_default_properties( )
      {
         tblTablemain5_Internalname = "TABLEMAIN5";
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         tblTable5_Internalname = "TABLE5";
         tblTable8_Internalname = "TABLE8";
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
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcupones_id_Internalname = "TEXTBLOCKCUPONES_ID";
         edtCupones_ID_Internalname = "CUPONES_ID";
         lblTextblockcupones_descripcion_Internalname = "TEXTBLOCKCUPONES_DESCRIPCION";
         edtCupones_Descripcion_Internalname = "CUPONES_DESCRIPCION";
         lblTextblockcupones_estado_Internalname = "TEXTBLOCKCUPONES_ESTADO";
         cmbCupones_Estado_Internalname = "CUPONES_ESTADO";
         lblTextblockcupones_fechadesde_Internalname = "TEXTBLOCKCUPONES_FECHADESDE";
         edtCupones_FechaDesde_Internalname = "CUPONES_FECHADESDE";
         lblTextblockcupones_fechahasta_Internalname = "TEXTBLOCKCUPONES_FECHAHASTA";
         edtCupones_FechaHasta_Internalname = "CUPONES_FECHAHASTA";
         lblTextblockcupones_marcacodigo_Internalname = "TEXTBLOCKCUPONES_MARCACODIGO";
         dynCupones_MarcaCodigo_Internalname = "CUPONES_MARCACODIGO";
         lblTitleaccesorios_Internalname = "TITLEACCESORIOS";
         tblTable3_Internalname = "TABLE3";
         dynAccCupMarcaCodigo_Internalname = "ACCCUPMARCACODIGO";
         dynAccCupCodigo_Internalname = "ACCCUPCODIGO";
         edtAccCupNombre_Internalname = "ACCCUPNOMBRE";
         edtAccCupDescuento_Internalname = "ACCCUPDESCUENTO";
         cmbAccCupDetEstado_Internalname = "ACCCUPDETESTADO";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain4_Internalname = "TABLEMAIN4";
         tblTablemain2_Internalname = "TABLEMAIN2";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridcupones_accesorios_Internalname = "GRIDCUPONES_ACCESORIOS";
      }

      /// <summary>
      /// Sets the page defaults: theme, form caption and colours, the visibility and enabled flags
      /// of the buttons and fields, and the grid display options that StartGridControl90 later
      /// serializes.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // JavaScript output is turned off while the defaults are assigned, and turned back on at
         // the end under the same non-SPA condition, so the two calls stay paired.
         if ( ! context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         subGridcupones_accesorios_Allowcollapsing = 0;
         subGridcupones_accesorios_Allowselection = 0;
         subGridcupones_accesorios_Sortable = 0;
         subGridcupones_accesorios_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Cupones";
         cmbAccCupDetEstado_Jsonclick = "";
         edtAccCupDescuento_Jsonclick = "";
         edtAccCupNombre_Jsonclick = "";
         dynAccCupCodigo_Jsonclick = "";
         dynAccCupMarcaCodigo_Jsonclick = "";
         subGridcupones_accesorios_Class = "Grid";
         subGridcupones_accesorios_Backcolorstyle = 2;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         subGridcupones_accesorios_Visible = 1;
         cmbAccCupDetEstado.Enabled = 1;
         edtAccCupDescuento_Enabled = 1;
         // In the grid, the accessory name and the brand code are read-only, while the accessory
         // code, discount and state stay editable. The country field on the header is also
         // disabled further down.
         edtAccCupNombre_Enabled = 0;
         dynAccCupCodigo.Enabled = 1;
         dynAccCupMarcaCodigo.Enabled = 0;
         dynCupones_MarcaCodigo_Jsonclick = "";
         dynCupones_MarcaCodigo.Enabled = 1;
         edtCupones_FechaHasta_Jsonclick = "";
         edtCupones_FechaHasta_Enabled = 1;
         edtCupones_FechaDesde_Jsonclick = "";
         edtCupones_FechaDesde_Enabled = 1;
         cmbCupones_Estado_Jsonclick = "";
         cmbCupones_Estado.Enabled = 1;
         edtCupones_Descripcion_Jsonclick = "";
         edtCupones_Descripcion_Enabled = 1;
         edtCupones_ID_Jsonclick = "";
         edtCupones_ID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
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
         context.GX_msglist.DisplayMode = 1;
         if ( ! context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has an empty body, so the calls from the grid row loop and from Valid_Tbcountry do
      /// nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a dropdown request for the coupon brand list. It writes the shared lists as a JSON
      /// array of {"c":code,"d":description} objects inside an outer array, with each text escaped
      /// through EncodeJSConstant.
      /// </summary>
      protected void GXDLACUPONES_MARCACODIGO1B64( )
      {
         // When the request is not Ajax, the control headers are opened and the response is marked
         // no-store so the list is not cached.
         if ( ! context.isAjaxRequest( ) )
         {
            GxWebStd.gx_opencontrol_header( context.GX_webresponse) ;
            GxWebStd.gx_opencontrol_body( context.GX_webresponse) ;
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACUPONES_MARCACODIGO_data1B64( ) ;
         // The loop walks positions 1 through Count of the shared lists. After each entry
         // gxwrpcisep becomes a comma, so later entries are comma separated.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ","; ;
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the coupon brand dropdown control from the same data builder that the JSON writer
      /// uses.
      /// </summary>
      protected void GXACUPONES_MARCACODIGO_html1B64( )
      {
         GXDLACUPONES_MARCACODIGO_data1B64( ) ;
         gxdynajaxindex = 1;
         // Existing items are cleared except during an Ajax refresh of dynamic controls. In that
         // case the items are added on top of what the control already holds.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCupones_MarcaCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynCupones_MarcaCodigo.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Rebuilds the shared lists gxdynajaxctrlcodr and gxdynajaxctrldescr, which every dropdown
      /// builder in this class reuses. A caller must therefore read them before it calls another
      /// builder. An empty-code "Seleccione Marca" entry always sits first, followed by one
      /// right-trimmed code/description pair per brand row from cursor 29.
      /// </summary>
      protected void GXDLACUPONES_MARCACODIGO_data1B64( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("Seleccione Marca");
         /* Using cursor T001B35 */
         pr_default.execute(29);
         // The loop stops when the cursor status is 101, which this code treats as no more rows.
         // The cursor is closed afterwards so that it can be executed again.
         while ( (pr_default.getStatus(29) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001B35_A21MarcaCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001B35_A417MarcaDescripcion[0]));
            pr_default.readNext(29);
         }
         pr_default.close(29);
      }

      /// <summary>
      /// Writes the JSON list for the brand dropdown inside the accessories grid, in the same
      /// format as the coupon brand writer but backed by cursor 30.
      /// </summary>
      protected void GXDLAACCCUPMARCACODIGO1B77( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            GxWebStd.gx_opencontrol_header( context.GX_webresponse) ;
            GxWebStd.gx_opencontrol_body( context.GX_webresponse) ;
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAACCCUPMARCACODIGO_data1B77( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ","; ;
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the grid brand dropdown. Clearing is skipped during an Ajax refresh of dynamic
      /// controls, as in the coupon brand variant.
      /// </summary>
      protected void GXAACCCUPMARCACODIGO_html1B77( )
      {
         GXDLAACCCUPMARCACODIGO_data1B77( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynAccCupMarcaCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynAccCupMarcaCodigo.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Builds the shared lists for the grid brand dropdown: the "Seleccione Marca" placeholder
      /// first, then the brand codes and descriptions read from cursor 30.
      /// </summary>
      protected void GXDLAACCCUPMARCACODIGO_data1B77( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("Seleccione Marca");
         /* Using cursor T001B36 */
         pr_default.execute(30);
         while ( (pr_default.getStatus(30) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001B36_A21MarcaCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001B36_A417MarcaDescripcion[0]));
            pr_default.readNext(30);
         }
         pr_default.close(30);
      }

      /// <summary>
      /// Writes the JSON list of accessory codes for a given country and coupon brand. It uses the
      /// same array format and no-store handling as the brand writers.
      /// </summary>
      protected void GXDLAACCCUPCODIGO1B77( string A5tbCountry ,
                                            string A787Cupones_MarcaCodigo )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            GxWebStd.gx_opencontrol_header( context.GX_webresponse) ;
            GxWebStd.gx_opencontrol_body( context.GX_webresponse) ;
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAACCCUPCODIGO_data1B77( A5tbCountry, A787Cupones_MarcaCodigo) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ","; ;
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the accessory code dropdown for the given country and coupon brand, clearing it
      /// first unless this is an Ajax refresh of dynamic controls.
      /// </summary>
      protected void GXAACCCUPCODIGO_html1B77( string A5tbCountry ,
                                               string A787Cupones_MarcaCodigo )
      {
         GXDLAACCCUPCODIGO_data1B77( A5tbCountry, A787Cupones_MarcaCodigo) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynAccCupCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynAccCupCodigo.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Builds the accessory code list from cursor 31. The cursor is parameterized by the country,
      /// the brand's null flag n787Cupones_MarcaCodigo and the brand code. The placeholder reads
      /// "Seleccione", without "Marca".
      /// </summary>
      protected void GXDLAACCCUPCODIGO_data1B77( string A5tbCountry ,
                                                 string A787Cupones_MarcaCodigo )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("Seleccione");
         /* Using cursor T001B37 */
         pr_default.execute(31, new Object[] {A5tbCountry, n787Cupones_MarcaCodigo, A787Cupones_MarcaCodigo});
         // Each row adds its accessory code as both the value and the description, so the dropdown
         // shows codes rather than names.
         while ( (pr_default.getStatus(31) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001B37_A777AccCupCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001B37_A777AccCupCodigo[0]));
            pr_default.readNext(31);
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Renders new blank grid rows for an Ajax request. For every index from nGXsfl_90_idx
      /// through nRC_GXsfl_90, it runs the standalone rules, names and fills the row controls, and
      /// sends the row. It then returns the container as JSON.
      /// </summary>
      protected void gxnrGridcupones_accesorios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode is set before the loop so that IsIns is true inside init_web_controls. That
         // makes an empty coupon state default to "IN".
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_9077( ) ;
         while ( nGXsfl_90_idx <= nRC_GXsfl_90 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1B77( ) ;
            standaloneModal1B77( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1B77( ) ;
            nGXsfl_90_idx++;
            // The row suffix is the index zero-padded to four digits, so index 7 becomes "0007".
            // SubsflControlProps_9077 is called again after each change of the index.
            sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
            SubsflControlProps_9077( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridcupones_accesoriosContainer)) ;
         /* End function gxnrGridcupones_accesorios_newrow */
      }

      /// <summary>
      /// Fills the fixed combo items and assigns the control names. The header controls use plain
      /// names, while the grid row controls get the current row suffix, so row "0003" yields
      /// "ACCCUPDETESTADO_0003".
      /// </summary>
      protected void init_web_controls( )
      {
         cmbCupones_Estado.Name = "CUPONES_ESTADO";
         cmbCupones_Estado.WebTags = "";
         cmbCupones_Estado.addItem("IN", "Ingresando", 0);
         cmbCupones_Estado.addItem("AP", "Aprobado", 0);
         cmbCupones_Estado.addItem("CE", "Cerrado", 0);
         cmbCupones_Estado.addItem("AN", "Anulado", 0);
         if ( cmbCupones_Estado.ItemCount > 0 )
         {
            // The coupon state defaults to "IN" only in insert mode and only while it is empty.
            // Clearing n770Cupones_Estado marks the attribute as holding a value.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A770Cupones_Estado)) )
            {
               A770Cupones_Estado = "IN";
               n770Cupones_Estado = false;
               AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
            }
         }
         dynCupones_MarcaCodigo.Name = "CUPONES_MARCACODIGO";
         dynCupones_MarcaCodigo.WebTags = "";
         GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_90_idx;
         dynAccCupMarcaCodigo.Name = GXCCtl;
         dynAccCupMarcaCodigo.WebTags = "";
         GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
         dynAccCupCodigo.Name = GXCCtl;
         dynAccCupCodigo.WebTags = "";
         GXCCtl = "ACCCUPDETESTADO_" + sGXsfl_90_idx;
         cmbAccCupDetEstado.Name = GXCCtl;
         cmbAccCupDetEstado.WebTags = "";
         cmbAccCupDetEstado.addItem("0", "Activo", 0);
         cmbAccCupDetEstado.addItem("1", "Bloqueado", 0);
         if ( cmbAccCupDetEstado.ItemCount > 0 )
         {
            // The row state is turned into a one-digit string, passed through the combo's
            // getValidValue, and parsed back into a short with ToEven rounding. The attribute
            // therefore always ends up as a whole number.
            A784AccCupDetEstado = (short)(Math.Round(NumberUtil.Val( cmbAccCupDetEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A784AccCupDetEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n784AccCupDetEstado = false;
         }
      }

      /// <summary>
      /// Returns true only when Gx_mode is exactly "INS", using StrCmp equality.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      /// <summary>
      /// Returns true only when Gx_mode is exactly "DLT".
      /// </summary>
      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      /// <summary>
      /// Returns true only when Gx_mode is exactly "UPD".
      /// </summary>
      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      /// <summary>
      /// Returns true only when Gx_mode is exactly "DSP".
      /// </summary>
      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Validates the country for an Ajax call. It first copies the current dropdown selections
      /// into the coupon brand, row brand and accessory code attributes, and then looks the country
      /// up with cursor 32.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n787Cupones_MarcaCodigo = false;
         A787Cupones_MarcaCodigo = dynCupones_MarcaCodigo.CurrentValue;
         n787Cupones_MarcaCodigo = false;
         A781AccCupMarcaCodigo = dynAccCupMarcaCodigo.CurrentValue;
         A777AccCupCodigo = dynAccCupCodigo.CurrentValue;
         pr_default.execute(32, new Object[] {A5tbCountry});
         // Status 101 means no country row was found. The method then queues a ForeignKeyNotFound
         // message against TBCOUNTRY, sets AnyError to 1 and moves focus to the country field.
         if ( (pr_default.getStatus(32) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // The cursor is closed whether or not the country was found.
         pr_default.close(32);
         dynload_actions( ) ;
      }
   }
}
