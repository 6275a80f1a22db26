/*
 * Renders and reads back the rows of an editable grid whose rows carry an id, two destination text
 * fields, a workshop text field and a two-state combobox. SendRow0914 builds one row for the
 * current row index. It picks the row's background style and CSS class, adds the four edit cells
 * and the combobox, then writes hidden fields suffixed with the four-digit index. These hold the
 * Z- and O-prefixed copies, the row status flags, page variables and each cell's enabled state.
 * ReadRow0914 advances the same shared index and reads those names back from the posted request,
 * so rows must be read in the order they were sent.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebComponents;
using GeneXus.Http;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Uses the current nGXsfl_115_idx and sGXsfl_115_idx without changing them, so the caller
		/// sets the index before each call; the finished row is appended to the grid container only
		/// at the very end.
		/// </summary>
		protected void SendRow0914( )
		{
			// A new row object is taken on every call, so cells from the previous row never carry
			// over.
			Gridagente_localesRow = GXWebRow.GetNew(context);
			// Backcolorstyle selects one of four styles, 0 to 3. For any other value, Backstyle,
			// Backcolor and Linesclass keep whatever the previous row left in them.
			if ( subGridagente_locales_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridagente_locales_Backstyle = 0;
				// An empty grid class leaves Linesclass untouched, so only a non-empty class gets
				// a suffix.
				if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
				{
					subGridagente_locales_Linesclass = subGridagente_locales_Class+"Odd";
				}
			}
			else if ( subGridagente_locales_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridagente_locales_Backstyle = 0;
				// Uniform style gives every row the same color, taken from Allbackcolor.
				subGridagente_locales_Backcolor = subGridagente_locales_Allbackcolor;
				if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
				{
					subGridagente_locales_Linesclass = subGridagente_locales_Class+"Uniform";
				}
			}
			else if ( subGridagente_locales_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridagente_locales_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
				{
					subGridagente_locales_Linesclass = subGridagente_locales_Class+"Odd";
				}
				// Header style uses the fixed color 0xF0F0F0 for every row, regardless of the
				// index.
				subGridagente_locales_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGridagente_locales_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridagente_locales_Backstyle = 1;
				// Report style alternates by the parity of the numeric index. For example, index 4
				// is even and gets color 0x0 and class plus "Even". Index 5 is odd and gets
				// 0xF0F0F0 and class plus "Odd".
				if ( ((int)((nGXsfl_115_idx) % (2))) == 0 )
				{
					subGridagente_locales_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
					{
						subGridagente_locales_Linesclass = subGridagente_locales_Class+"Even";
					}
				}
				else
				{
					subGridagente_locales_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
					{
						subGridagente_locales_Linesclass = subGridagente_locales_Class+"Odd";
					}
				}
			}
			// On change, the browser sets the hidden field nIsMod_14_<idx> to 1, and ReadRow0914
			// reads that field back as nIsMod_14. The onfocus handler passes this cell's control
			// number (116 here) and the grid number 115.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_115_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 116,'',false,'" + sGXsfl_115_idx + "',115)\"";
			/* Subfile cell */
			ROClassString = "Attribute";
			// Id cell; the value is right-trimmed before rendering, so trailing blanks from a
			// fixed-length value are not shown.
			Gridagente_localesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtAgenteLocalId_Internalname,StringUtil.RTrim( A27AgenteLocalId),""+"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,116);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteLocalId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteLocalId_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)115,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_115_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 117,'',false,'" + sGXsfl_115_idx + "',115)\"";
			ROClassString = "Attribute";
			// Destination address cell, built like the id cell but with its own control number 117
			// in the event tags.
			Gridagente_localesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtAgenteDirDest_Internalname,StringUtil.RTrim( A436AgenteDirDest),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,117);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteDirDest_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteDirDest_Enabled,(short)0,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)115,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_115_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 118,'',false,'" + sGXsfl_115_idx + "',115)\"";
			ROClassString = "Attribute";
			// Destination phone cell, control number 118 in the event tags.
			Gridagente_localesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtAgenteTelefonoDest_Internalname,StringUtil.RTrim( A437AgenteTelefonoDest),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,118);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteTelefonoDest_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteTelefonoDest_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)115,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_115_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 119,'',false,'" + sGXsfl_115_idx + "',115)\"";
			ROClassString = "Attribute";
			// Workshop cell, control number 119 in the event tags.
			Gridagente_localesRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtAgenteLocalTaller_Internalname,StringUtil.RTrim( A693AgenteLocalTaller),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,119);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteLocalTaller_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteLocalTaller_Enabled,(short)0,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)115,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_115_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 120,'',false,'" + sGXsfl_115_idx + "',115)\"";
			/* ComboBox */
			GXCCtl = "AGENTELOCALESTADO_" + sGXsfl_115_idx;
			// A single combobox object is shared by all rows, so its name is reset to include this
			// row's index before it is rendered.
			cmbAgenteLocalEstado.Name = GXCCtl;
			cmbAgenteLocalEstado.WebTags = "";
			cmbAgenteLocalEstado.addItem("0", "Activo", 0);
			cmbAgenteLocalEstado.addItem("1", "Bloqueado", 0);
			// This block only runs when the combobox has items, which the two addItem calls just
			// above ensure.
			if ( cmbAgenteLocalEstado.ItemCount > 0 )
			{
				// On insert with a value of 0, the value stays 0 but its null flag is cleared, so
				// the 0 is kept as a real value rather than treated as null.
				if ( IsIns( )  && ( A650AgenteLocalEstado == 0 ) )
				{
					A650AgenteLocalEstado = 0;
					n650AgenteLocalEstado = false;
				}
			}
			// The value is rendered as a one-digit integer string via Str with length 1 and no
			// decimals, then trimmed. For example, 1 becomes "1".
			Gridagente_localesRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbAgenteLocalEstado,(String)cmbAgenteLocalEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0)),(short)1,(String)cmbAgenteLocalEstado_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(int)cmbAgenteLocalEstado.Enabled,(short)1,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,120);\"",(String)"",(bool)true,(short)1});
			cmbAgenteLocalEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0));
			// The combobox's item list is pushed to the client; the last argument is false while
			// the grid is refreshing.
			AssignProp("", false, cmbAgenteLocalEstado_Internalname, "Values", (String)(cmbAgenteLocalEstado.ToJavascriptSource()), !bGXsfl_115_Refreshing);
			// Everything written between this call and the matching call with null near the end is
			// sent in the context of this row.
			context.httpAjaxContext.ajax_sending_grid_row(Gridagente_localesRow);
			send_integrity_lvl_hashes0914( ) ;
			// The Z copies travel as hidden fields named with the row index, and ReadRow0914 reads
			// them back under the same names.
			GXCCtl = "Z27AgenteLocalId_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z27AgenteLocalId));
			GXCCtl = "Z650AgenteLocalEstado_" + sGXsfl_115_idx;
			// Numeric hidden values are written with NToC using "," as the decimal separator.
			// ReadRow0914 parses them with CToN using the same separators.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z650AgenteLocalEstado), 1, 0, ",", "")));
			GXCCtl = "Z897AgenteKvpsService_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z897AgenteKvpsService));
			GXCCtl = "Z896AgenteKvpsSales_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z896AgenteKvpsSales));
			GXCCtl = "Z436AgenteDirDest_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z436AgenteDirDest));
			GXCCtl = "Z437AgenteTelefonoDest_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z437AgenteTelefonoDest));
			GXCCtl = "Z693AgenteLocalTaller_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z693AgenteLocalTaller));
			// The O copies follow the same naming pattern as the Z copies, one hidden field per
			// value and row.
			GXCCtl = "O27AgenteLocalId_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O27AgenteLocalId));
			GXCCtl = "O436AgenteDirDest_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O436AgenteDirDest));
			GXCCtl = "O437AgenteTelefonoDest_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O437AgenteTelefonoDest));
			GXCCtl = "O650AgenteLocalEstado_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O650AgenteLocalEstado), 1, 0, ",", "")));
			GXCCtl = "O693AgenteLocalTaller_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O693AgenteLocalTaller));
			// Row status flags are written as up to four digits, to be read back as shorts.
			GXCCtl = "nRcdDeleted_14_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_14_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", "")));
			GXCCtl = "nIsMod_14_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", "")));
			// Page-level variables are repeated in every row under row-suffixed names.
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8tbCountry));
			GXCCtl = "vCODIGOAGENTE_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 6, 0, ",", "")));
			GXCCtl = "vUSRCOD_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV13usrCod));
			GXCCtl = "vMODE_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// These two values have no visible cell; they reach ReadRow0914 only through these
			// hidden fields.
			GXCCtl = "AGENTEKVPSSERVICE_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A897AgenteKvpsService));
			GXCCtl = "AGENTEKVPSSALES_" + sGXsfl_115_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A896AgenteKvpsSales));
			// Each cell's enabled state is stored per row, so ReadRow0914 can restore it for that
			// row before reading the values.
			GxWebStd.gx_hidden_field( context, "AGENTELOCALID_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "AGENTEDIRDEST_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "AGENTETELEFONODEST_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "AGENTELOCALTALLER_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalTaller_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "AGENTELOCALESTADO_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteLocalEstado.Enabled), 5, 0, ".", "")));
			// Ends the row context opened before the hidden fields.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridagente_localesContainer.AddRow(Gridagente_localesRow);
		}

		/// <summary>
		/// The index is incremented before anything is read, so a caller starting from 0 reads row
		/// "0001" first. PadL pads to four digits, for example 7 becomes "0007".
		/// </summary>
		protected void ReadRow0914( )
		{
			nGXsfl_115_idx = (int)(nGXsfl_115_idx+1);
			sGXsfl_115_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_115_idx), 4, 0), 4, "0");
			// This runs before the reads below that use the _Internalname fields.
			SubsflControlProps_11514( ) ;
			// The enabled states are restored first, using the names written by SendRow0914 for
			// this index.
			edtAgenteLocalId_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTELOCALID_"+sGXsfl_115_idx+"Enabled"), ",", "."));
			edtAgenteDirDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTEDIRDEST_"+sGXsfl_115_idx+"Enabled"), ",", "."));
			edtAgenteTelefonoDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTETELEFONODEST_"+sGXsfl_115_idx+"Enabled"), ",", "."));
			edtAgenteLocalTaller_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTELOCALTALLER_"+sGXsfl_115_idx+"Enabled"), ",", "."));
			cmbAgenteLocalEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTELOCALESTADO_"+sGXsfl_115_idx+"Enabled"), ",", "."));
			// The id's null flag is always cleared. The three text fields below set their null
			// flag when the value is empty or only blanks; for example, "  " right-trims to "" and
			// sets n436AgenteDirDest to true.
			A27AgenteLocalId = cgiGet( edtAgenteLocalId_Internalname);
			n27AgenteLocalId = false;
			A436AgenteDirDest = cgiGet( edtAgenteDirDest_Internalname);
			n436AgenteDirDest = false;
			n436AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest)) ? true : false);
			A437AgenteTelefonoDest = cgiGet( edtAgenteTelefonoDest_Internalname);
			n437AgenteTelefonoDest = false;
			n437AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A437AgenteTelefonoDest)) ? true : false);
			A693AgenteLocalTaller = cgiGet( edtAgenteLocalTaller_Internalname);
			n693AgenteLocalTaller = false;
			n693AgenteLocalTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A693AgenteLocalTaller)) ? true : false);
			cmbAgenteLocalEstado.Name = cmbAgenteLocalEstado_Internalname;
			// The combobox keeps the raw posted text as its current value. The field value is
			// parsed from that same text with "." as the decimal separator, and its null flag is
			// cleared.
			cmbAgenteLocalEstado.CurrentValue = cgiGet( cmbAgenteLocalEstado_Internalname);
			A650AgenteLocalEstado = (short)(NumberUtil.Val( cgiGet( cmbAgenteLocalEstado_Internalname), "."));
			n650AgenteLocalEstado = false;
			// Z copies are read back from this row's hidden fields. The null flags computed in
			// between use the A values as they stand at that moment and are recomputed further
			// down, so only the last computation remains.
			GXCCtl = "Z27AgenteLocalId_" + sGXsfl_115_idx;
			Z27AgenteLocalId = cgiGet( GXCCtl);
			GXCCtl = "Z650AgenteLocalEstado_" + sGXsfl_115_idx;
			Z650AgenteLocalEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z897AgenteKvpsService_" + sGXsfl_115_idx;
			Z897AgenteKvpsService = cgiGet( GXCCtl);
			n897AgenteKvpsService = (String.IsNullOrEmpty(StringUtil.RTrim( A897AgenteKvpsService)) ? true : false);
			GXCCtl = "Z896AgenteKvpsSales_" + sGXsfl_115_idx;
			Z896AgenteKvpsSales = cgiGet( GXCCtl);
			n896AgenteKvpsSales = (String.IsNullOrEmpty(StringUtil.RTrim( A896AgenteKvpsSales)) ? true : false);
			GXCCtl = "Z436AgenteDirDest_" + sGXsfl_115_idx;
			Z436AgenteDirDest = cgiGet( GXCCtl);
			n436AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest)) ? true : false);
			GXCCtl = "Z437AgenteTelefonoDest_" + sGXsfl_115_idx;
			Z437AgenteTelefonoDest = cgiGet( GXCCtl);
			n437AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A437AgenteTelefonoDest)) ? true : false);
			GXCCtl = "Z693AgenteLocalTaller_" + sGXsfl_115_idx;
			Z693AgenteLocalTaller = cgiGet( GXCCtl);
			n693AgenteLocalTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A693AgenteLocalTaller)) ? true : false);
			// Both values are first taken from their Z hidden fields. They are then overwritten by
			// the AGENTEKVPSSERVICE_ and AGENTEKVPSSALES_ fields below, so those later reads win.
			GXCCtl = "Z897AgenteKvpsService_" + sGXsfl_115_idx;
			A897AgenteKvpsService = cgiGet( GXCCtl);
			n897AgenteKvpsService = false;
			n897AgenteKvpsService = (String.IsNullOrEmpty(StringUtil.RTrim( A897AgenteKvpsService)) ? true : false);
			GXCCtl = "Z896AgenteKvpsSales_" + sGXsfl_115_idx;
			A896AgenteKvpsSales = cgiGet( GXCCtl);
			n896AgenteKvpsSales = false;
			n896AgenteKvpsSales = (String.IsNullOrEmpty(StringUtil.RTrim( A896AgenteKvpsSales)) ? true : false);
			// The O copies are read back, and the matching null flags are recomputed from the
			// current A values.
			GXCCtl = "O27AgenteLocalId_" + sGXsfl_115_idx;
			O27AgenteLocalId = cgiGet( GXCCtl);
			GXCCtl = "O436AgenteDirDest_" + sGXsfl_115_idx;
			O436AgenteDirDest = cgiGet( GXCCtl);
			n436AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest)) ? true : false);
			GXCCtl = "O437AgenteTelefonoDest_" + sGXsfl_115_idx;
			O437AgenteTelefonoDest = cgiGet( GXCCtl);
			n437AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A437AgenteTelefonoDest)) ? true : false);
			GXCCtl = "O650AgenteLocalEstado_" + sGXsfl_115_idx;
			O650AgenteLocalEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "O693AgenteLocalTaller_" + sGXsfl_115_idx;
			O693AgenteLocalTaller = cgiGet( GXCCtl);
			n693AgenteLocalTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A693AgenteLocalTaller)) ? true : false);
			// Row status flags; nIsMod_14 is 1 when the browser's change handler marked this row
			// as modified.
			GXCCtl = "nRcdDeleted_14_" + sGXsfl_115_idx;
			nRcdDeleted_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_14_" + sGXsfl_115_idx;
			nRcdExists_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_14_" + sGXsfl_115_idx;
			nIsMod_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// Final values of the two hidden-only fields, with null flags set when the text is
			// empty or only blanks.
			GXCCtl = "AGENTEKVPSSERVICE_" + sGXsfl_115_idx;
			A897AgenteKvpsService = cgiGet( GXCCtl);
			n897AgenteKvpsService = (String.IsNullOrEmpty(StringUtil.RTrim( A897AgenteKvpsService)) ? true : false);
			GXCCtl = "AGENTEKVPSSALES_" + sGXsfl_115_idx;
			A896AgenteKvpsSales = cgiGet( GXCCtl);
			n896AgenteKvpsSales = (String.IsNullOrEmpty(StringUtil.RTrim( A896AgenteKvpsSales)) ? true : false);
		}

		/// <summary>
		/// Only the id cell's current enabled state is saved into its default field; no other cell
		/// gets a default here.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtAgenteLocalId_Enabled = edtAgenteLocalId_Enabled;
		}
	}
}
