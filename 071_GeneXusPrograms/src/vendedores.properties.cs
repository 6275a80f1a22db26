/*
 * Partial page class for "Vendedores" that builds its own link, resets attributes, registers
 * styles and scripts, names and configures its controls, fills the AgenteLocalId combo, writes
 * audit records and checks the agent and branch keys. The combo data lives in the shared lists
 * gxdynajaxctrlcodr and gxdynajaxctrldescr: GXDLAAGENTELOCALID_data0Q39 fills them, and both the
 * JSON writer and the HTML filler call it first and then read them. The XC_14, XC_15 and XC_16
 * handlers compare current A* attributes with the O* old values set in InitializeNonKey0Q39, and
 * call pauditoria only when a value changed. Valid_Codigoagente and Valid_Agentelocalid look up
 * rows through cursors 17 and 18, and treat status 101 as not found.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Otel;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class vendedores : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the vendedores.aspx link with six parameters, matched by position to the keyword
		/// names below, so both arrays must keep the same order. Strings are right-trimmed. Numbers
		/// use LTrimStr with widths 6 and 5, so an agent code of 42 becomes "42" before URL
		/// encoding.
		/// </summary>
		public override string GetSelfLink( )
		{
			string sLinkParms ;
			string sLinkBase ;
			sLinkBase = "vendedores.aspx";
			object[] GXv_Obj1 = new object[6] ;
			GXv_Obj1[0] = (object)(UrlEncode(StringUtil.RTrim(AV8tbCountry))) ;
			GXv_Obj1[1] = (object)(UrlEncode(StringUtil.LTrimStr( AV7CODIGOAGENTE, 6, 0))) ;
			GXv_Obj1[2] = (object)(UrlEncode(StringUtil.RTrim(AV10AgenteLocalId))) ;
			GXv_Obj1[3] = (object)(UrlEncode(StringUtil.LTrimStr( AV9VendedorCodigo, 5, 0))) ;
			GXv_Obj1[4] = (object)(UrlEncode(StringUtil.RTrim(AV15usrCod))) ;
			GXv_Obj1[5] = (object)(UrlEncode(StringUtil.RTrim(Gx_mode))) ;
			// Each name sits at the same index as its value in GXv_Obj1, and formatLink pairs them
			// that way.
			string[] GXv_Keyword2 = new string[6] ;
			GXv_Keyword2[0] = "tbCountry";
			GXv_Keyword2[1] = "CODIGOAGENTE";
			GXv_Keyword2[2] = "AgenteLocalId";
			GXv_Keyword2[3] = "VendedorCodigo";
			GXv_Keyword2[4] = "usrCod";
			GXv_Keyword2[5] = "Gx_mode";
			sLinkParms = formatLink(sLinkBase, GXv_Obj1, GXv_Keyword2) ;
			return sLinkParms ;
		}

		public override string GetPgmname( )
		{
			return "Vendedores" ;
		}

		public override string GetPgmdesc( )
		{
			return "Vendedores" ;
		}

		/// <summary>
		/// Resets the non-key attributes (message, agent name, destination address, seller name and
		/// state) to empty or zero, and pushes each reset value to the client through AssignAttri.
		/// It then records the reset values as O* old values, which the XC handlers compare
		/// against, and clears the Z* copies.
		/// </summary>
		protected void InitializeNonKey0Q39( )
		{
			Gx_msg = "";
			AssignAttri("", false, "Gx_msg", Gx_msg);
			A57RZAGENTE = "";
			n57RZAGENTE = false;
			AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
			A436AgenteDirDest = "";
			n436AgenteDirDest = false;
			AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
			A659VendedorNombre = "";
			n659VendedorNombre = false;
			AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
			n659VendedorNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A659VendedorNombre)) ? true : false);
			A660VendoedorEstado = 0;
			n660VendoedorEstado = false;
			AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
			// Old values taken here are the baseline for change detection in XC_15_0Q39 and
			// XC_16_0Q39.
			O659VendedorNombre = A659VendedorNombre;
			n659VendedorNombre = false;
			AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
			O660VendoedorEstado = A660VendoedorEstado;
			n660VendoedorEstado = false;
			AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
			Z659VendedorNombre = "";
			Z660VendoedorEstado = 0;
		}

		/// <summary>
		/// Clears the four key attributes (country, agent code, branch id, seller code) and sends
		/// them to the client, then resets the non-key attributes as well.
		/// </summary>
		protected void InitAll0Q39( )
		{
			A5tbCountry = "";
			AssignAttri("", false, "A5tbCountry", A5tbCountry);
			A26CODIGOAGENTE = 0;
			AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
			A27AgenteLocalId = "";
			AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
			A658VendedorCodigo = 0;
			AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
			InitializeNonKey0Q39( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache token. On SPA requests it turns output on so the
		/// script sources can be written, then turns it off again if it was off on entry.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Form.Jscriptsrc is read 1-based, so the loop runs from 1 through Count inclusive.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20258723112293", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("vendedores.js", "?20258723112294", false, true);
		}

		/// <summary>
		/// Maps each control field to the HTML name used for it. These names are what
		/// GX_FocusControl is set to in the validators, for example "TBCOUNTRY".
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
			lblTextblocktbcountry2_Internalname = "TEXTBLOCKTBCOUNTRY2";
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblockcodigoagente2_Internalname = "TEXTBLOCKCODIGOAGENTE2";
			edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
			lblTextblockrzagente2_Internalname = "TEXTBLOCKRZAGENTE2";
			edtRZAGENTE_Internalname = "RZAGENTE";
			lblTextblockagentelocalid_Internalname = "TEXTBLOCKAGENTELOCALID";
			dynAgenteLocalId_Internalname = "AGENTELOCALID";
			lblTextblockagentedirdest_Internalname = "TEXTBLOCKAGENTEDIRDEST";
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST";
			lblTextblockvendedorcodigo_Internalname = "TEXTBLOCKVENDEDORCODIGO";
			edtVendedorCodigo_Internalname = "VENDEDORCODIGO";
			lblTextblockvendedornombre_Internalname = "TEXTBLOCKVENDEDORNOMBRE";
			edtVendedorNombre_Internalname = "VENDEDORNOMBRE";
			lblTextblockvendoedorestado_Internalname = "TEXTBLOCKVENDOEDORESTADO";
			cmbVendoedorEstado_Internalname = "VENDOEDORESTADO";
			tblTable5_Internalname = "TABLE5";
			bttBtn_enter4_Internalname = "BTN_ENTER4";
			bttBtn_cancel4_Internalname = "BTN_CANCEL4";
			bttBtn_delete4_Internalname = "BTN_DELETE4";
			tblTable6_Internalname = "TABLE6";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain2_Internalname = "TABLEMAIN2";
			tblTable4_Internalname = "TABLE4";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the theme, assigns internal names first, then sets the form caption, colours and
		/// control flags. The country, agent code, agent name and destination address fields are
		/// disabled (0), while the branch combo, seller code, name and state stay enabled (1). JS
		/// output is suppressed for SPA requests while this runs and turned back on at the end.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("TORVOLIN", false);
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Vendedores";
			bttBtn_delete4_Visible = 1;
			bttBtn_cancel4_Visible = 1;
			bttBtn_enter4_Visible = 1;
			cmbVendoedorEstado_Jsonclick = "";
			cmbVendoedorEstado.Enabled = 1;
			edtVendedorNombre_Jsonclick = "";
			edtVendedorNombre_Enabled = 1;
			edtVendedorCodigo_Jsonclick = "";
			edtVendedorCodigo_Enabled = 1;
			edtAgenteDirDest_Jsonclick = "";
			edtAgenteDirDest_Enabled = 0;
			dynAgenteLocalId_Jsonclick = "";
			dynAgenteLocalId.Enabled = 1;
			edtRZAGENTE_Jsonclick = "";
			edtRZAGENTE_Enabled = 0;
			edtCODIGOAGENTE_Jsonclick = "";
			edtCODIGOAGENTE_Enabled = 0;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 0;
			grpGroupdata_Caption = "Vendedores";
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
		/// Writes the branch list as JSON with entries of the form {"c":code,"d":description}, and
		/// sends a no-store header on non-Ajax requests. Two rows give [[{..},{..}]], and no rows
		/// give [[],101].
		/// </summary>
		protected void GXDLAAGENTELOCALID0Q39( int AV7CODIGOAGENTE ,
                                              string AV8tbCountry )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			// Must run before the loop because it fills the two lists the loop reads.
			GXDLAAGENTELOCALID_data0Q39( AV7CODIGOAGENTE, AV8tbCountry) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\""+",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\""+"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				// The separator becomes "," after each entry, so every later entry is
				// comma-prefixed.
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			// An empty list is flagged by appending 101, the same end-of-data status the cursors
			// use.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		/// <summary>
		/// Fills the AgenteLocalId combo from the same lists. Existing items are removed first,
		/// except during an Ajax refresh of dynamic controls.
		/// </summary>
		protected void GXAAGENTELOCALID_html0Q39( int AV7CODIGOAGENTE ,
                                                 string AV8tbCountry )
		{
			string gxdynajaxvalue;
			GXDLAAGENTELOCALID_data0Q39( AV7CODIGOAGENTE, AV8tbCountry) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest() ) )
			{
				dynAgenteLocalId.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
				dynAgenteLocalId.addItem(gxdynajaxvalue, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Clears both lists, then reads cursor 16 keyed by agent code and country until status
		/// 101. Each trimmed AgenteLocalId is added as both the code and the description, and the
		/// cursor is closed afterwards.
		/// </summary>
		protected void GXDLAAGENTELOCALID_data0Q39( int AV7CODIGOAGENTE ,
                                                   string AV8tbCountry )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			/* Using cursor T000Q18 */
			pr_default.execute(16, new Object[] {AV7CODIGOAGENTE, AV8tbCountry});
			while ( (pr_default.getStatus(16) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000Q18_A27AgenteLocalId[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( T000Q18_A27AgenteLocalId[0]));
				pr_default.readNext(16);
			}
			pr_default.close(16);
		}

		/// <summary>
		/// When the seller code differs from its old value, it sends an audit record to pauditoria
		/// with the country, names, field, old value (width 0, unpadded), new value (width 5),
		/// mode, label, trimmed user code and message. All arguments are passed by ref. Whether or
		/// not it audits, it answers with [[],101].
		/// </summary>
		protected void XC_14_0Q39( )
		{
			if ( A658VendedorCodigo != O658VendedorCodigo )
			{
				GXt_char8 = "Vendedores";
				GXt_char7 = "VendedoresVendedor";
				GXt_char6 = "VendedorCodigo";
				GXt_char5 = StringUtil.Str( (decimal)(O658VendedorCodigo), 0, 0);
				GXt_char4 = StringUtil.Str( (decimal)(A658VendedorCodigo), 5, 0);
				GXt_char3 = "Codigo";
				GXt_char2 = StringUtil.Trim( AV15usrCod);
				GXt_char1 = "Vendedores";
				new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits a change in the seller name. The name itself is passed by ref as the new value,
		/// so afterwards the country, name, mode and message are pushed back to the client and the
		/// null flag is recomputed from the possibly changed name.
		/// </summary>
		protected void XC_15_0Q39( )
		{
			if ( StringUtil.StrCmp(A659VendedorNombre, O659VendedorNombre) != 0 )
			{
				GXt_char8 = "Vendedores";
				GXt_char7 = "VendedoresVendedor";
				GXt_char6 = "VendedorNombre";
				GXt_char5 = O659VendedorNombre;
				GXt_char4 = "Nombre";
				GXt_char3 = StringUtil.Trim( AV15usrCod);
				GXt_char2 = "Vendedores";
				new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A659VendedorNombre, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  Gx_msg, ref  GXt_char2) ;
				AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
				AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
				AssignAttri("", false, "Gx_mode", Gx_mode);
				AssignAttri("", false, "Gx_msg", Gx_msg);
				n659VendedorNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A659VendedorNombre)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits a change in the seller state in the same way as the code handler. The new state
		/// is formatted one digit wide, for example 1 becomes "1".
		/// </summary>
		protected void XC_16_0Q39( )
		{
			if ( A660VendoedorEstado != O660VendoedorEstado )
			{
				GXt_char8 = "Vendedores";
				GXt_char7 = "VendedoresVendedor";
				GXt_char6 = "VendoedorEstado";
				GXt_char5 = StringUtil.Str( (decimal)(O660VendoedorEstado), 0, 0);
				GXt_char4 = StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0);
				GXt_char3 = "Estado";
				GXt_char2 = StringUtil.Trim( AV15usrCod);
				GXt_char1 = "Vendedores";
				new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  Gx_msg, ref  GXt_char1) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Names the two combos and loads the state combo with "0" Activo and "1" Bloqueado. The
		/// current state is then replaced by the value getValidValue returns for its one-digit
		/// text, so 0 maps through "0" back to 0.
		/// </summary>
		protected void init_web_controls( )
		{
			dynAgenteLocalId.Name = "AGENTELOCALID";
			dynAgenteLocalId.WebTags = "";
			cmbVendoedorEstado.Name = "VENDOEDORESTADO";
			cmbVendoedorEstado.WebTags = "";
			cmbVendoedorEstado.addItem("0", "Activo", 0);
			cmbVendoedorEstado.addItem("1", "Bloqueado", 0);
			if ( cmbVendoedorEstado.ItemCount > 0 )
			{
				A660VendoedorEstado = (short)(Math.Round(NumberUtil.Val( cmbVendoedorEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
				n660VendoedorEstado = false;
				AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
			}
		}

		/// <summary>
		/// The four mode tests compare Gx_mode exactly against "INS", "DLT", "UPD" and "DSP".
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Takes the branch id from the combo, then looks up the agent by country and code through
		/// cursor 17. Status 101 means no agent was found: an error is added, AnyError is set to 1,
		/// and focus goes to the country field. The agent name is then read from the cursor buffer
		/// and sent to the client.
		/// </summary>
		public void Valid_Codigoagente( )
		{
			A27AgenteLocalId = dynAgenteLocalId.CurrentValue;
			n57RZAGENTE = false;
			/* Using cursor T000Q19 */
			pr_default.execute(17, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			if ( (pr_default.getStatus(17) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			A57RZAGENTE = T000Q19_A57RZAGENTE[0];
			n57RZAGENTE = T000Q19_n57RZAGENTE[0];
			pr_default.close(17);
			dynload_actions( ) ;
			// The branch id is kept consistent with the combo only when the combo has items, and
			// is written back to the combo only for Ajax requests.
			if ( dynAgenteLocalId.ItemCount > 0 )
			{
				A27AgenteLocalId = dynAgenteLocalId.getValidValue(A27AgenteLocalId);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
			}
			AssignAttri("", false, "A57RZAGENTE", StringUtil.RTrim( A57RZAGENTE));
		}

		/// <summary>
		/// Checks that the branch exists for the country, agent and branch id through cursor 18. On
		/// status 101 it raises a ForeignKeyNotFound error on AGENTELOCALID and focuses the country
		/// field. Otherwise it loads and sends the destination address, then keeps the combo value
		/// consistent as the agent check does.
		/// </summary>
		public void Valid_Agentelocalid( )
		{
			A27AgenteLocalId = dynAgenteLocalId.CurrentValue;
			n436AgenteDirDest = false;
			/* Using cursor T000Q20 */
			pr_default.execute(18, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId});
			if ( (pr_default.getStatus(18) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			A436AgenteDirDest = T000Q20_A436AgenteDirDest[0];
			n436AgenteDirDest = T000Q20_n436AgenteDirDest[0];
			pr_default.close(18);
			dynload_actions( ) ;
			if ( dynAgenteLocalId.ItemCount > 0 )
			{
				A27AgenteLocalId = dynAgenteLocalId.getValidValue(A27AgenteLocalId);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
			}
			AssignAttri("", false, "A436AgenteDirDest", StringUtil.RTrim( A436AgenteDirDest));
		}

		/// <summary>
		/// Reports that this page supports Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

	}

}
