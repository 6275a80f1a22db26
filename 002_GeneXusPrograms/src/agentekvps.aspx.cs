/*
 * Drives a web form that shows an agent's country, code, name, local id and destination directory
 * above an editable grid. Each grid row holds a brand code, KVPS sales and service values and a
 * car-advisor flag. initialize_properties sets control defaults and calls init_default_properties
 * to bind each control to its internal name, while StartGridControl69 and
 * gxnrGridagentekvps_kvps_newrow describe the grid and send new rows over Ajax.
 * GXDLAMARCACODIGO_data1K88 fills shared code and description lists from cursor 23, and both
 * brand-dropdown loaders read those lists. The XC_ methods pass changed values to pauditoria,
 * Valid_Marcacodigo checks the chosen brand against cursor 24, and the Gx_mode string drives the
 * mode tests.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Razor;
   using System.Xml.Serialization;
   using System.Xml.XPath;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Reorg;
   using GeneXus.WebControls;
   using GeneXus.Search;
   public partial class agentekvps : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Describes the grid as a container object for the client: first the grid-level look, then
      /// one column descriptor per field, then the selection, hover and collapse settings.
      /// </summary>
      protected void StartGridControl69( )
      {
         Gridagentekvps_kvpsContainer.AddObjectProperty("GridName", "Gridagentekvps_kvps");
         Gridagentekvps_kvpsContainer.AddObjectProperty("Header", subGridagentekvps_kvps_Header);
         Gridagentekvps_kvpsContainer.AddObjectProperty("Class", "Grid");
         // NToC formats a number at a fixed width with no decimals, and LTrim strips the leading
         // padding, so 1 becomes "1" rather than "   1".
         Gridagentekvps_kvpsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Backcolorstyle), 1, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("CmpContext", "");
         Gridagentekvps_kvpsContainer.AddObjectProperty("InMasterPage", "false");
         // A fresh GXWebColumn is created for each column so that Value and Enabled from one
         // column never carry into the next. The columns go in the order brand, sales, service,
         // advisor flag.
         Gridagentekvps_kvpsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Text values are right-trimmed before encoding so the fixed-width padding of the fields
         // does not reach the client.
         Gridagentekvps_kvpsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A21MarcaCodigo)));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynMarcaCodigo.Enabled), 5, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddColumnProperties(Gridagentekvps_kvpsColumn);
         Gridagentekvps_kvpsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A907KVPSSales)));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtKVPSSales_Enabled), 5, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddColumnProperties(Gridagentekvps_kvpsColumn);
         Gridagentekvps_kvpsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A908KVPSService)));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtKVPSService_Enabled), 5, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddColumnProperties(Gridagentekvps_kvpsColumn);
         Gridagentekvps_kvpsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A914MarcaCarAdvisor), 1, 0, ".", ""))));
         Gridagentekvps_kvpsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCarAdvisor.Enabled), 5, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddColumnProperties(Gridagentekvps_kvpsColumn);
         Gridagentekvps_kvpsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Selectedindex), 4, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Allowselection), 1, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Selectioncolor), 9, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Allowhovering), 1, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Hoveringcolor), 9, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Allowcollapsing), 1, 0, ".", "")));
         Gridagentekvps_kvpsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentekvps_kvps_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Binds each control to the internal name used as its id in the page. AssignProp and
      /// GX_FocusControl refer to these names, so renaming one here breaks focus and property
      /// updates for that control.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first2_Internalname = "BTN_FIRST2";
         imgBtn_first_separator2_Internalname = "BTN_FIRST_SEPARATOR2";
         imgBtn_previous2_Internalname = "BTN_PREVIOUS2";
         imgBtn_previous_separator2_Internalname = "BTN_PREVIOUS_SEPARATOR2";
         imgBtn_next2_Internalname = "BTN_NEXT2";
         imgBtn_next_separator2_Internalname = "BTN_NEXT_SEPARATOR2";
         imgBtn_last2_Internalname = "BTN_LAST2";
         imgBtn_last_separator2_Internalname = "BTN_LAST_SEPARATOR2";
         imgBtn_select2_Internalname = "BTN_SELECT2";
         imgBtn_select_separator2_Internalname = "BTN_SELECT_SEPARATOR2";
         imgBtn_enter3_Internalname = "BTN_ENTER3";
         imgBtn_enter2_separator2_Internalname = "BTN_ENTER2_SEPARATOR2";
         imgBtn_cancel3_Internalname = "BTN_CANCEL3";
         imgBtn_cancel2_separator2_Internalname = "BTN_CANCEL2_SEPARATOR2";
         imgBtn_delete3_Internalname = "BTN_DELETE3";
         imgBtn_delete2_separator2_Internalname = "BTN_DELETE2_SEPARATOR2";
         divSectiontoolbar2_Internalname = "SECTIONTOOLBAR2";
         tblTabletoolbar2_Internalname = "TABLETOOLBAR2";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
         edtRZAGENTE_Internalname = "RZAGENTE";
         lblTextblockagentelocalid_Internalname = "TEXTBLOCKAGENTELOCALID";
         edtAgenteLocalId_Internalname = "AGENTELOCALID";
         edtAgenteDirDest_Internalname = "AGENTEDIRDEST";
         lblTitlekvps_Internalname = "TITLEKVPS";
         tblTable4_Internalname = "TABLE4";
         dynMarcaCodigo_Internalname = "MARCACODIGO";
         edtKVPSSales_Internalname = "KVPSSALES";
         edtKVPSService_Internalname = "KVPSSERVICE";
         chkMarcaCarAdvisor_Internalname = "MARCACARADVISOR";
         tblTable5_Internalname = "TABLE5";
         bttBtn_enter4_Internalname = "BTN_ENTER4";
         bttBtn_cancel4_Internalname = "BTN_CANCEL4";
         bttBtn_delete4_Internalname = "BTN_DELETE4";
         tblTable6_Internalname = "TABLE6";
         grpGroupdata2_Internalname = "GROUPDATA2";
         tblTablemain2_Internalname = "TABLEMAIN2";
         tblTable3_Internalname = "TABLE3";
         Form.Internalname = "FORM";
         subGridagentekvps_kvps_Internalname = "GRIDAGENTEKVPS_KVPS";
      }

      /// <summary>
      /// Sets the first state of every control. On a single-page-app request, JS output is turned
      /// off for the whole setup and turned back on at the end, so the two isSpaRequest blocks must
      /// stay paired.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names are assigned first so that the property settings below belong to named
         // controls.
         init_default_properties( ) ;
         subGridagentekvps_kvps_Allowcollapsing = 0;
         subGridagentekvps_kvps_Allowselection = 0;
         subGridagentekvps_kvps_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Agente KVPS";
         chkMarcaCarAdvisor.Caption = "";
         edtKVPSService_Jsonclick = "";
         edtKVPSSales_Jsonclick = "";
         dynMarcaCodigo_Jsonclick = "";
         subGridagentekvps_kvps_Class = "Grid";
         // A back-colour style of 2 is sent to the client through the Backcolorstyle property in
         // StartGridControl69.
         subGridagentekvps_kvps_Backcolorstyle = 2;
         bttBtn_delete4_Visible = 1;
         bttBtn_cancel4_Visible = 1;
         bttBtn_enter4_Visible = 1;
         chkMarcaCarAdvisor.Enabled = 1;
         edtKVPSService_Enabled = 1;
         edtKVPSSales_Enabled = 1;
         // The four grid columns start enabled, which makes the grid editable. The header fields
         // below (country, agent code, name, destination directory) start disabled, and only
         // AgenteLocalId is editable.
         dynMarcaCodigo.Enabled = 1;
         edtAgenteDirDest_Jsonclick = "";
         edtAgenteDirDest_Enabled = 0;
         edtAgenteLocalId_Jsonclick = "";
         edtAgenteLocalId_Enabled = 1;
         edtRZAGENTE_Jsonclick = "";
         edtRZAGENTE_Enabled = 0;
         edtCODIGOAGENTE_Jsonclick = "";
         edtCODIGOAGENTE_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         imgBtn_delete2_separator2_Visible = 1;
         imgBtn_delete3_Enabled = 1;
         imgBtn_delete3_Visible = 1;
         imgBtn_cancel2_separator2_Visible = 1;
         imgBtn_cancel3_Visible = 1;
         imgBtn_enter2_separator2_Visible = 1;
         imgBtn_enter3_Enabled = 1;
         imgBtn_enter3_Visible = 1;
         imgBtn_select_separator2_Visible = 1;
         imgBtn_select2_Visible = 1;
         imgBtn_last_separator2_Visible = 1;
         imgBtn_last2_Visible = 1;
         imgBtn_next_separator2_Visible = 1;
         imgBtn_next2_Visible = 1;
         imgBtn_previous_separator2_Visible = 1;
         imgBtn_previous2_Visible = 1;
         imgBtn_first_separator2_Visible = 1;
         imgBtn_first2_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the brand options as a JSON array of {"c":code,"d":description} pairs for the
      /// dynamic dropdown. When the request is not Ajax, a no-store header keeps the list out of
      /// caches.
      /// </summary>
      protected void GXDLAMARCACODIGO1K88( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAMARCACODIGO_data1K88( ) ;
         // The lists are read from index 1 up to Count inclusive, so this code treats them as
         // 1-based.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // EncodeJSConstant escapes each code and description before it is placed inside the
            // quoted JSON strings.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex + 1);
            // The separator becomes a comma after the first item, so every later object is written
            // after a comma.
            gxwrpcisep = ",";
         }
         AddString( "]");
         // With no items, the reply becomes "[[],101]", the same shape the XC_ methods return.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the server-side dropdown from the same lists used by the JSON loader. Existing items
      /// are cleared first, except during an Ajax control refresh, when new items are added after
      /// the ones already there.
      /// </summary>
      protected void GXAMARCACODIGO_html1K88( )
      {
         string gxdynprop;
         GXDLAMARCACODIGO_data1K88( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynMarcaCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynprop = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
            // Each code is added with its matching description at the same index, so the two lists
            // must stay aligned.
            dynMarcaCodigo.addItem(gxdynprop, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex + 1);
         }
      }

      /// <summary>
      /// Rebuilds the parallel code and description lists that both dropdown loaders read. The
      /// lists are cleared first so repeated calls do not build up entries.
      /// </summary>
      protected void GXDLAMARCACODIGO_data1K88( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // A blank code labelled "(Ninguno)" always comes first, so the dropdown offers a no-brand
         // choice even when the cursor returns no rows.
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001K25 */
         pr_default.execute(23);
         // The loop reads cursor 23 until its status is 101, the status every cursor loop here
         // treats as no more rows.
         while ( (pr_default.getStatus(23) != 101) )
         {
            // Codes and descriptions are right-trimmed to drop fixed-width padding before they are
            // stored.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001K25_A21MarcaCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001K25_A417MarcaDescripcion[0]));
            pr_default.readNext(23);
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Sends an audit record when the brand code differs from its old copy, or in delete mode
      /// even when it is unchanged. It then writes the fixed reply "[[],101]".
      /// </summary>
      protected void XC_13_1K88( )
      {
         // StrCmp compares the current value with the O-prefixed old value, so re-saving an
         // unchanged brand writes no audit record unless the mode is DLT.
         if ( ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 ) || IsDlt( ) )
         {
            GXt_char8 = "Concesionario";
            GXt_char7 = "AgenteKVPS";
            GXt_char6 = "MarcaCodigo";
            GXt_char5 = O21MarcaCodigo;
            GXt_char4 = "Marca";
            GXt_char3 = StringUtil.Trim( AV8usrCod);
            // The record key is the local id and the brand joined by a dash, so "A1" and "M2" give
            // "A1-M2".
            GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
            GXt_char1 = "AgenteKVPS";
            // The country and the mode are passed by ref, so they are pushed back to the client
            // afterwards in case the call changed them.
            new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Does the same audit and fixed reply as XC_13_1K88, but for the KVPS sales value, keyed by
      /// local id and brand.
      /// </summary>
      protected void XC_14_1K88( )
      {
         if ( ( StringUtil.StrCmp(A907KVPSSales, O907KVPSSales) != 0 ) || IsDlt( ) )
         {
            GXt_char8 = "Concesionario";
            GXt_char7 = "AgenteKVPS";
            GXt_char6 = "KvpsSales";
            GXt_char5 = O907KVPSSales;
            GXt_char4 = "KVPS SALES";
            GXt_char3 = StringUtil.Trim( AV8usrCod);
            GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
            GXt_char1 = "AgenteKVPS";
            new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A907KVPSSales, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Marks sales as null when the value is empty after trimming, so a blank entry is
            // stored as null rather than as spaces.
            n907KVPSSales = (String.IsNullOrEmpty(StringUtil.RTrim( A907KVPSSales)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Does the same audit and fixed reply as XC_13_1K88, but for the KVPS service value, keyed
      /// by local id and brand.
      /// </summary>
      protected void XC_15_1K88( )
      {
         if ( ( StringUtil.StrCmp(A908KVPSService, O908KVPSService) != 0 ) || IsDlt( ) )
         {
            GXt_char8 = "Concesionario";
            GXt_char7 = "AgenteKVPS";
            GXt_char6 = "KvpsService";
            GXt_char5 = O908KVPSService;
            GXt_char4 = "KVPS SERVICE";
            GXt_char3 = StringUtil.Trim( AV8usrCod);
            GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
            GXt_char1 = "AgenteKVPS";
            new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A908KVPSService, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Marks service as null when the value is empty after trimming, the same rule applied
            // to sales.
            n908KVPSService = (String.IsNullOrEmpty(StringUtil.RTrim( A908KVPSService)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Sends new blank grid rows for an Ajax request. Insert mode is set first, then each row
      /// index from the current one up to nRC_GXsfl_69 inclusive is rendered, so a start of 3 and a
      /// count of 5 produce rows 3, 4 and 5.
      /// </summary>
      protected void gxnrGridagentekvps_kvps_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Initialize When New Record Is Added */
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // The control properties are set for the starting index before the loop, and set again
         // after each increment so that each row's controls carry that row's suffix.
         SubsflControlProps_6988( ) ;
         while ( nGXsfl_69_idx <= nRC_GXsfl_69 )
         {
            // The standalone rules and init_web_controls run again for every row so that each new
            // row starts from insert defaults.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1K88( ) ;
            standaloneModal1K88( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1K88( ) ;
            nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
            // The index is zero-padded to four digits, so row 7 becomes "0007", and this string
            // becomes the suffix of the control names.
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
            SubsflControlProps_6988( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridagentekvps_kvpsContainer)) ;
      }

      /// <summary>
      /// Renames the row's brand dropdown and advisor checkbox with the current row suffix, giving
      /// for example "MARCACODIGO_0007", so each row posts its own values.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "MARCACODIGO_" + sGXsfl_69_idx;
         dynMarcaCodigo.Name = GXCCtl;
         dynMarcaCodigo.WebTags = "";
         GXCCtl = "MARCACARADVISOR_" + sGXsfl_69_idx;
         chkMarcaCarAdvisor.Name = GXCCtl;
         chkMarcaCarAdvisor.WebTags = "";
         chkMarcaCarAdvisor.Caption = "";
         AssignProp("", false, chkMarcaCarAdvisor_Internalname, "TitleCaption", chkMarcaCarAdvisor.Caption, !bGXsfl_69_Refreshing);
         chkMarcaCarAdvisor.CheckedValue = "0";
         // On insert, a zero advisor flag has its null indicator cleared, so the row stores an
         // explicit 0 instead of null.
         if ( IsIns( )  && (0==A914MarcaCarAdvisor) )
         {
            A914MarcaCarAdvisor = 0;
            n914MarcaCarAdvisor = false;
         }
      }

      /// <summary>
      /// Gx_mode holds one of the mode strings INS, DLT, UPD or DSP, and each of these four tests
      /// compares it exactly.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Checks the brand chosen in the row. It looks up the country and brand pair through cursor
      /// 24, and a status of 101 means no row was found. A missing row and an empty brand each add
      /// their own error, set AnyError and move focus to the dropdown.
      /// </summary>
      public void Valid_Marcacodigo( )
      {
         // The country is marked non-null before the lookup because the null flag is passed to the
         // cursor together with the value.
         n5tbCountry = false;
         A21MarcaCodigo = dynMarcaCodigo.CurrentValue;
         pr_default.execute(24, new Object[] {n5tbCountry, A5tbCountry, A21MarcaCodigo});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("No existe 'Marcas Pais'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
            AnyError = 1;
            GX_FocusControl = dynMarcaCodigo_Internalname;
         }
         pr_default.close(24);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A21MarcaCodigo)) )
         {
            GX_msglist.addItem("Debe ingresar Marca", 1, "MARCACODIGO");
            AnyError = 1;
            GX_FocusControl = dynMarcaCodigo_Internalname;
         }
         dynload_actions( ) ;
         // When the dropdown has items, the brand is replaced by the value that getValidValue
         // returns for it from the dropdown.
         if ( dynMarcaCodigo.ItemCount > 0 )
         {
            A21MarcaCodigo = dynMarcaCodigo.getValidValue(A21MarcaCodigo);
         }
         // Only Ajax requests write the checked value back to the dropdown, so the client shows
         // what the server validated.
         if ( context.isAjaxRequest( ) )
         {
            dynMarcaCodigo.CurrentValue = StringUtil.RTrim( A21MarcaCodigo);
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers client metadata for each event. Every event is written in two calls, the first
      /// holding the handler and inputs and the second adding ",oparms:[]}". The two must stay
      /// paired and in this order, or the object is incomplete.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV7AgenteLocalId',fld:'vAGENTELOCALID',pic:'',type:'char'},{av:'AV8usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A436AgenteDirDest',fld:'AGENTEDIRDEST',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A897AgenteKvpsService',fld:'AGENTEKVPSSERVICE',pic:'',type:'char'},{av:'A896AgenteKvpsSales',fld:'AGENTEKVPSSALES',pic:'',type:'char'},{av:'A650AgenteLocalEstado',fld:'AGENTELOCALESTADO',pic:'9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[]");
         setEventMetadata("VALID_CODIGOAGENTE",",oparms:[]}");
         setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[]");
         setEventMetadata("VALID_AGENTELOCALID",",oparms:[]}");
         // Only brand validation declares inputs: the country, the dropdown and the brand code,
         // which are the values Valid_Marcacodigo reads.
         setEventMetadata("VALID_MARCACODIGO","{handler:'Valid_Marcacodigo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynMarcaCodigo'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_MARCACODIGO",",oparms:[]}");
         setEventMetadata("VALID_KVPSSALES","{handler:'Valid_Kvpssales',iparms:[]");
         setEventMetadata("VALID_KVPSSALES",",oparms:[]}");
         setEventMetadata("VALID_KVPSSERVICE","{handler:'Valid_Kvpsservice',iparms:[]");
         setEventMetadata("VALID_KVPSSERVICE",",oparms:[]}");
         // The advisor checkbox validation is registered under the event name "NULL".
         setEventMetadata("NULL","{handler:'Valid_Marcacaradvisor',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes this form's cursors, and closes the context's connections only when this object is
      /// the main one.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1, 24 and 4 by number.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(24);
         pr_default.close(4);
      }
   }

}
