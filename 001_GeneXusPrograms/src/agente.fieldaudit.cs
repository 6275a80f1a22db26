/*
 * Part of a web form class that edits an agent record together with a grid of its locales. It
 * fills the grid container's column and display properties, gives every control its fixed internal
 * name and sets form defaults. It also defines one handler per audited field. Each handler
 * compares the field's current value (A prefix) with its old value (O prefix). When they differ,
 * it passes old and new values as text, with labels, the user code and the agent code, to
 * pauditoria. Every handler then writes the same fixed response, "[[],101]".
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, IRequiresSessionState
	{
		protected void StartGridControl115( )
	   {
			// The container's properties are set before any column is added. Each numeric property
			// is turned into text by NToC with the given width and no decimals, and LTrim strips
			// the left padding, so a cell padding of 1 goes out as "1".
			Gridagente_localesContainer.AddObjectProperty("GridName", "Gridagente_locales");
			Gridagente_localesContainer.AddObjectProperty("Header", subGridagente_locales_Header);
			Gridagente_localesContainer.AddObjectProperty("Class", "Grid");
			Gridagente_localesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Backcolorstyle), 1, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("CmpContext", "");
			Gridagente_localesContainer.AddObjectProperty("InMasterPage", "false");
			// Each column gets a fresh GXWebColumn object, built for the current Ajax mode. It
			// receives a Value and an Enabled flag and is then added to the container. The five
			// columns are added in a fixed sequence: local id, destination address, destination
			// phone, workshop, state.
			Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// RTrim removes trailing blanks from the character value before it is encoded, so
			// padding does not travel into the grid cell value.
			Gridagente_localesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A27AgenteLocalId)));
			Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", "")));
			Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
			Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridagente_localesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A436AgenteDirDest)));
			Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", "")));
			Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
			Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridagente_localesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A437AgenteTelefonoDest)));
			Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", "")));
			Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
			Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridagente_localesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A693AgenteLocalTaller)));
			Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalTaller_Enabled), 5, 0, ".", "")));
			Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
			Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The state is numeric and is formatted with width 1 and no decimals, so a state of 3
			// is sent as "3".
			Gridagente_localesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A650AgenteLocalEstado), 1, 0, ".", ""))));
			// This column's Enabled flag comes from the combo box's own Enabled property, not from
			// a separate _Enabled field like the text columns use.
			Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteLocalEstado.Enabled), 5, 0, ".", "")));
			Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
			// The selection and hover colours are formatted with width 9, which is enough for a
			// 24-bit colour: 0xFFFFFF is 16777215, eight digits.
			Gridagente_localesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Selectedindex), 4, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Allowselection), 1, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Selectioncolor), 9, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Allowhovering), 1, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Hoveringcolor), 9, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Allowcollapsing), 1, 0, ".", "")));
			Gridagente_localesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Collapsed), 1, 0, ".", "")));
		}

		protected void init_default_properties( )
		{
			// Maps each control field to the fixed upper-case internal name the page uses for that
			// control. initialize_properties calls this before it sets any other default.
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
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
			edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
			lblTextblockrzagente_Internalname = "TEXTBLOCKRZAGENTE";
			edtRZAGENTE_Internalname = "RZAGENTE";
			lblTextblockrutagente_Internalname = "TEXTBLOCKRUTAGENTE";
			edtRUTAGENTE_Internalname = "RUTAGENTE";
			lblTextblockagentedireccion_Internalname = "TEXTBLOCKAGENTEDIRECCION";
			edtAgenteDireccion_Internalname = "AGENTEDIRECCION";
			lblTextblockagentecomuna_Internalname = "TEXTBLOCKAGENTECOMUNA";
			edtAgenteComuna_Internalname = "AGENTECOMUNA";
			lblTextblockagenteciudad_Internalname = "TEXTBLOCKAGENTECIUDAD";
			edtAgenteCiudad_Internalname = "AGENTECIUDAD";
			tblTable5_Internalname = "TABLE5";
			lblTextblockagentetelefono_Internalname = "TEXTBLOCKAGENTETELEFONO";
			edtAgenteTelefono_Internalname = "AGENTETELEFONO";
			lblTextblockagentenombrecorto_Internalname = "TEXTBLOCKAGENTENOMBRECORTO";
			edtAgenteNombreCorto_Internalname = "AGENTENOMBRECORTO";
			tblTable6_Internalname = "TABLE6";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtAgenteCorreo_Internalname = "AGENTECORREO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbAgenteEstado_Internalname = "AGENTEESTADO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbAgenteVentaAcc_Internalname = "AGENTEVENTAACC";
			lblTitlelocales_Internalname = "TITLELOCALES";
			tblTable3_Internalname = "TABLE3";
			edtAgenteLocalId_Internalname = "AGENTELOCALID";
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST";
			edtAgenteTelefonoDest_Internalname = "AGENTETELEFONODEST";
			edtAgenteLocalTaller_Internalname = "AGENTELOCALTALLER";
			cmbAgenteLocalEstado_Internalname = "AGENTELOCALESTADO";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable4_Internalname = "TABLE4";
			// The form and the grid receive their internal names here as well, alongside the input
			// controls.
			Form.Internalname = "FORM";
			subGridagente_locales_Internalname = "GRIDAGENTE_LOCALES";
		}

		public override void initialize_properties( )
		{
			// The default theme is set before anything else, whatever the request type.
			context.SetDefaultTheme("MACOCSS", false);
		   // For SPA requests, JavaScript output is switched off while properties are assigned and
		   // switched back on at the end of the method. Both steps test the same condition, so the
		   // two stay paired.
		   if ( context.isSpaRequest() )
		   {
			   disableJsOutput();
		   }
			init_default_properties( ) ;
			// Grid collapsing and selection are both turned off, and the header is empty.
			// StartGridControl115 sends these values to the client as Allowcollapsing,
			// Allowselection and Header.
			subGridagente_locales_Allowcollapsing = 0;
			subGridagente_locales_Allowselection = 0;
			subGridagente_locales_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The form background is 0xFFFFFF with text colour 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "AGENTE";
			// All Jsonclick handlers start out empty, and every input and combo on the form and in
			// the grid starts enabled (1).
			cmbAgenteLocalEstado_Jsonclick = "";
			edtAgenteLocalTaller_Jsonclick = "";
			edtAgenteTelefonoDest_Jsonclick = "";
			edtAgenteDirDest_Jsonclick = "";
			edtAgenteLocalId_Jsonclick = "";
			subGridagente_locales_Class = "Grid";
			// Backcolorstyle 2 is the value StartGridControl115 formats with width 1 into the
			// container's Backcolorstyle property.
			subGridagente_locales_Backcolorstyle = 2;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			cmbAgenteLocalEstado.Enabled = 1;
			edtAgenteLocalTaller_Enabled = 1;
			edtAgenteTelefonoDest_Enabled = 1;
			edtAgenteDirDest_Enabled = 1;
			edtAgenteLocalId_Enabled = 1;
			cmbAgenteVentaAcc_Jsonclick = "";
			cmbAgenteVentaAcc.Enabled = 1;
			cmbAgenteEstado_Jsonclick = "";
			cmbAgenteEstado.Enabled = 1;
			edtAgenteCorreo_Jsonclick = "";
			edtAgenteCorreo_Enabled = 1;
			edtAgenteNombreCorto_Jsonclick = "";
			edtAgenteNombreCorto_Enabled = 1;
			edtAgenteTelefono_Jsonclick = "";
			edtAgenteTelefono_Enabled = 1;
			edtAgenteCiudad_Jsonclick = "";
			edtAgenteCiudad_Enabled = 1;
			edtAgenteComuna_Jsonclick = "";
			edtAgenteComuna_Enabled = 1;
			edtAgenteDireccion_Jsonclick = "";
			edtAgenteDireccion_Enabled = 1;
			edtRUTAGENTE_Jsonclick = "";
			edtRUTAGENTE_Enabled = 1;
			edtRZAGENTE_Jsonclick = "";
			edtRZAGENTE_Enabled = 1;
			edtCODIGOAGENTE_Jsonclick = "";
			edtCODIGOAGENTE_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// The data group caption and the toolbar images and separators default to visible and
			// enabled. Only the title field differs: it gets its own back style and colour below
			// and is left disabled (0).
			grpGroupdata_Caption = "HDL";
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
			edtavTitulo_Backcolor = (int)(0x919195);
			// The title variable is disabled, unlike every other input set in this method.
			edtavTitulo_Enabled = 0;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest() )
		   {
			   enableJsOutput();
		   }
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Audits a change to the agent code. The values compared are numeric, so the old and new
		/// values are first turned into text in temporaries, and the temporaries are passed by ref.
		/// The old value uses width 0 and the new value width 6. For example, a new code of 42 is
		/// formatted to a six-character field with no decimals.
		/// </summary>
		protected void XC_12_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( A26CODIGOAGENTE != O26CODIGOAGENTE )
			{
				// The pauditoria arguments, in order, are: country, "Concesionario", table, field
				// name, old value, new value, Gx_mode, label, user code, agent code, "Agente".
				// Here GXt_char5 holds the new value, and GXt_char1 fills the last slot.
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "CODIGOAGENTE";
				GXt_char6 = StringUtil.Str( (decimal)(O26CODIGOAGENTE), 0, 0);
				GXt_char5 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char4 = "Codigo";
				GXt_char3 = StringUtil.Trim( AV13usrCod);
				// The agent code appears twice: once as the new value and once as the key slot,
				// both formatted to width 6.
				GXt_char2 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char1 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  GXt_char5 , ref  Gx_mode , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 , ref  GXt_char1 ) ;
			}
			// The headers are set and the "[[],101]" response is written whether or not an audit
			// ran.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the business name. The values are strings, so StrCmp decides whether anything
		/// changed, and the attribute A57RZAGENTE itself is passed by ref as the new value. Because
		/// no temporary holds the new value, the numbering of the temporaries moves down by one
		/// compared with the numeric handlers, and GXt_char1 is not used.
		/// </summary>
		protected void XC_13_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A57RZAGENTE, O57RZAGENTE) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "RZAGENTE";
				GXt_char6 = O57RZAGENTE;
				GXt_char5 = "Razon Social";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A57RZAGENTE , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// The null flag is recomputed from the attribute after the by-ref call. A value of
				// "   " becomes "" after RTrim, so the flag becomes true; any non-blank text sets
				// it to false.
				n57RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A57RZAGENTE)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the RUT the same way as the agent code, but the new value is formatted to width
		/// 10 with no decimals, while the old value again uses width 0.
		/// </summary>
		protected void XC_14_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( A58RUTAGENTE != O58RUTAGENTE )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "RUTAGENTE";
				GXt_char6 = StringUtil.Str( (decimal)(O58RUTAGENTE), 0, 0);
				GXt_char5 = StringUtil.Str( (decimal)(A58RUTAGENTE), 10, 0);
				GXt_char4 = "Rut";
				GXt_char3 = StringUtil.Trim( AV13usrCod);
				// The key slot always carries the agent code at width 6, even though the field
				// being audited here is the RUT.
				GXt_char2 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char1 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  GXt_char5 , ref  Gx_mode , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 , ref  GXt_char1 ) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the address. It follows the string pattern: compare with StrCmp, pass the
		/// attribute by ref as the new value, then recompute its null flag.
		/// </summary>
		protected void XC_15_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A431AgenteDireccion, O431AgenteDireccion) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteDireccion";
				GXt_char6 = O431AgenteDireccion;
				GXt_char5 = "Direccion";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A431AgenteDireccion , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// Blank or empty text after RTrim marks the address as null. Otherwise the flag is
				// cleared.
				n431AgenteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A431AgenteDireccion)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the comuna with the same string pattern: StrCmp comparison, attribute passed by
		/// ref, null flag refreshed afterwards.
		/// </summary>
		protected void XC_16_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A430AgenteComuna, O430AgenteComuna) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteComuna";
				GXt_char6 = O430AgenteComuna;
				GXt_char5 = "Comuna";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A430AgenteComuna , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// The comuna's null flag is set only when this branch runs, that is, only when the
				// value changed.
				n430AgenteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A430AgenteComuna)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the city with the same string pattern. Only the field name and the label "Ciudad"
		/// differ from the other string handlers.
		/// </summary>
		protected void XC_17_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A429AgenteCiudad, O429AgenteCiudad) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteCiudad";
				GXt_char6 = O429AgenteCiudad;
				GXt_char5 = "Ciudad";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A429AgenteCiudad , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// The city's null flag follows the attribute's value after pauditoria returns.
				n429AgenteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A429AgenteCiudad)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the phone number. It is compared and passed as text, so a change in spacing that
		/// StrCmp detects also triggers an audit.
		/// </summary>
		protected void XC_18_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A432AgenteTelefono, O432AgenteTelefono) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteTelefono";
				GXt_char6 = O432AgenteTelefono;
				GXt_char5 = "Telefono";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A432AgenteTelefono , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// The phone's null flag is recomputed from the attribute after the call.
				n432AgenteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A432AgenteTelefono)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the short name with the same string pattern. The label text is passed exactly as
		/// written.
		/// </summary>
		protected void XC_19_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A433AgenteNombreCorto, O433AgenteNombreCorto) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteNombreCorto";
				GXt_char6 = O433AgenteNombreCorto;
				GXt_char5 = "Npmbre Corto";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A433AgenteNombreCorto , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// The short name's null flag is refreshed after the call, like the other string
				// fields.
				n433AgenteNombreCorto = (String.IsNullOrEmpty(StringUtil.RTrim( A433AgenteNombreCorto)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the e-mail field. The attribute is passed by ref as the new value, and its null
		/// flag is recomputed afterwards.
		/// </summary>
		protected void XC_20_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A508AgenteCorreo, O508AgenteCorreo) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteCorreo";
				GXt_char6 = O508AgenteCorreo;
				GXt_char5 = "Correo";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A508AgenteCorreo , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// An e-mail that is blank after RTrim sets the null flag to true.
				n508AgenteCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A508AgenteCorreo)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the state. It is numeric, so it follows the agent-code pattern: the values are
		/// compared directly, the new value is formatted with width 1 into GXt_char5, and the old
		/// value is formatted with width 0 into GXt_char6.
		/// </summary>
		protected void XC_21_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( A648AgenteEstado != O648AgenteEstado )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteEstado";
				GXt_char6 = StringUtil.Str( (decimal)(O648AgenteEstado), 0, 0);
				// A state of 1 is formatted as "1", and nothing wider than one digit is reserved
				// for it.
				GXt_char5 = StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0);
				GXt_char4 = "Estado";
				GXt_char3 = StringUtil.Trim( AV13usrCod);
				GXt_char2 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char1 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  GXt_char5 , ref  Gx_mode , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 , ref  GXt_char1 ) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the accessory-sales flag. It is compared and passed as a string, unlike the
		/// numeric state handled above it.
		/// </summary>
		protected void XC_22_0913( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A780AgenteVentaAcc, O780AgenteVentaAcc) != 0 )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "Agente";
				GXt_char7 = "AgenteVentaAcc";
				GXt_char6 = O780AgenteVentaAcc;
				GXt_char5 = "Venta Accesorios";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
				GXt_char2 = "Agente";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A780AgenteVentaAcc , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  GXt_char3 , ref  GXt_char2 ) ;
				// The accessory-sales null flag is recomputed from the attribute after pauditoria
				// returns.
				n780AgenteVentaAcc = (String.IsNullOrEmpty(StringUtil.RTrim( A780AgenteVentaAcc)) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Audits the local id of a grid row, using table "AgenteLocales" instead of "Agente". The
		/// condition is also true when IsDlt() holds, so a row being deleted is audited even if its
		/// id did not change.
		/// </summary>
		protected void XC_28_0914( )
		{
			/* Check if value in changed and execute auditing */
			if ( StringUtil.StrCmp(A27AgenteLocalId, O27AgenteLocalId) != 0 ||  IsDlt( ) )
			{
				GXt_char9 = "Concesionario";
				GXt_char8 = "AgenteLocales";
				GXt_char7 = "AgenteLocalId";
				GXt_char6 = O27AgenteLocalId;
				GXt_char5 = "Local Codigo";
				GXt_char4 = StringUtil.Trim( AV13usrCod);
				GXt_char3 = "Agente";
				// A27AgenteLocalId is passed by ref twice, once as the new value and once in the
				// key slot, so the local id takes the place the agent code holds in the other
				// handlers. Only nine temporaries are used here, down to GXt_char3.
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry , ref  GXt_char9 , ref  GXt_char8 , ref  GXt_char7 , ref  GXt_char6 , ref  A27AgenteLocalId , ref  Gx_mode , ref  GXt_char5 , ref  GXt_char4 , ref  A27AgenteLocalId , ref  GXt_char3 ) ;
				// After the call, AssignAttri sends the current country and Gx_mode values, as
				// pauditoria left them in these by-ref variables. No null flag is recomputed in
				// this handler.
				AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// The response is the same "[[],101]" as in every other handler, written whether or
			// not the audit branch ran.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

	}

}
