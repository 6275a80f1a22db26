/*
 * Renders the HTML page for a single-record form over a user record. It writes the head (title,
 * styles, scripts), opens the body and a POST form whose action carries the record key and mode,
 * and on close emits hidden fields that hold a Z-prefixed snapshot of each column, the mode, the
 * key and a keyed hash. The host page base drives the order through the overridden Render*,
 * ExecuteStartEvent and DispatchEvents methods, and RenderHtmlContent hands the body to Draw.
 * Shared state follows a naming rule: A-prefixed fields hold current values, Z-prefixed fields
 * hold the values last sent, and n-prefixed flags mark nulls. InitializeNonKey0O32 resets all
 * three sets, and DisableAttributes0O32 makes every input read-only on both server and client.
 */
using System;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class dummyusuariomobile : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the Enabled value of each edit and combo control to 0, then pushes it to the client
		/// with AssignProp. Each field is assigned before its AssignProp call because the value
		/// sent is read back from that field. LTrimStr formats it with width 5 and no decimals, so
		/// 0 is sent as "0".
		/// </summary>
		protected void DisableAttributes0O32( )
		{
			edtMUsrCod_Enabled = 0;
			AssignProp("", false, edtMUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrCod_Enabled), 5, 0), true);
			edtMUsrName_Enabled = 0;
			AssignProp("", false, edtMUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrName_Enabled), 5, 0), true);
			edtMUsrRut_Enabled = 0;
			AssignProp("", false, edtMUsrRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrRut_Enabled), 5, 0), true);
			edtMUsrDv_Enabled = 0;
			AssignProp("", false, edtMUsrDv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrDv_Enabled), 5, 0), true);
			edtMUsrEmail_Enabled = 0;
			AssignProp("", false, edtMUsrEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrEmail_Enabled), 5, 0), true);
			cmbMUsrEst.Enabled = 0;
			AssignProp("", false, cmbMUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMUsrEst.Enabled), 5, 0), true);
			edtMUsrConect_Enabled = 0;
			AssignProp("", false, edtMUsrConect_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrConect_Enabled), 5, 0), true);
			edtMUsrDispoId_Enabled = 0;
			AssignProp("", false, edtMUsrDispoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrDispoId_Enabled), 5, 0), true);
			edtMUsrDipoName_Enabled = 0;
			AssignProp("", false, edtMUsrDipoName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrDipoName_Enabled), 5, 0), true);
			edtMUsrDispoOS_Enabled = 0;
			AssignProp("", false, edtMUsrDispoOS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrDispoOS_Enabled), 5, 0), true);
			edtMUsrCreacion_Enabled = 0;
			AssignProp("", false, edtMUsrCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrCreacion_Enabled), 5, 0), true);
			edtMUsrUltCon_Enabled = 0;
			AssignProp("", false, edtMUsrUltCon_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrUltCon_Enabled), 5, 0), true);
			edtMUsrxPass_Enabled = 0;
			AssignProp("", false, edtMUsrxPass_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrxPass_Enabled), 5, 0), true);
			edtMUsrxClave_Enabled = 0;
			AssignProp("", false, edtMUsrxClave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrxClave_Enabled), 5, 0), true);
			cmbMUsrPerfil.Enabled = 0;
			AssignProp("", false, cmbMUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMUsrPerfil.Enabled), 5, 0), true);
			edtMUsrFono_Enabled = 0;
			AssignProp("", false, edtMUsrFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrFono_Enabled), 5, 0), true);
			edtMUsrComa_Enabled = 0;
			AssignProp("", false, edtMUsrComa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrComa_Enabled), 5, 0), true);
			cmbMUsrCambiar.Enabled = 0;
			AssignProp("", false, cmbMUsrCambiar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMUsrCambiar.Enabled), 5, 0), true);
			edtMUsrLocal_Enabled = 0;
			AssignProp("", false, edtMUsrLocal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrLocal_Enabled), 5, 0), true);
			edtMUsrVinculacion_Enabled = 0;
			AssignProp("", false, edtMUsrVinculacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrVinculacion_Enabled), 5, 0), true);
			edtMUsrDesvinculacion_Enabled = 0;
			AssignProp("", false, edtMUsrDesvinculacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrDesvinculacion_Enabled), 5, 0), true);
			edtMUsrTipo_Enabled = 0;
			AssignProp("", false, edtMUsrTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrTipo_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edtAgenteLocalId_Enabled = 0;
			AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes0O32( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0O0( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard page header using the form's meta and meta-equiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// During a SPA request, output is suppressed except where this method wraps a block in
		/// enableOutput/disableOutput. Only the title and the script/header block are let through
		/// that way. The pairs must stay balanced and in this order, or the body and form tags
		/// would leak into, or vanish from, the response.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption );
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A BASE tag is written only when sDynURL is non-empty after Len, so relative links
			// resolve against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// Page and master styles must be added before CloseStyles seals the style section.
			// define_styles may switch output on or off itself, and it restores the prior state.
			define_styles( ) ;
			MasterPageObj.master_styles();
			CloseStyles();
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0".
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
			// gxcfg.js is cache-busted with the invalidation token, while the other framework
			// scripts use the build number.
			context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// FormProcess holds data attributes that are appended to the body tag further down,
			// just before its closing ">".
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// The body style is built from the form's back and text colours and starts at opacity
			// 0. A background image is appended only when Form.Background is non-blank after a
			// right trim.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines( 1);
			// The form posts back to this same page. The action URL carries the key and the mode
			// as query parameters named MUsrCod and Gx_mode, each right-trimmed and URL-encoded,
			// which is the same link GetSelfLink returns.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dummyusuariomobile.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7MUsrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"MUsrCod","Gx_mode"}) +"\">") ;
			// The event name, grid id and row id hidden fields are written empty here.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled submit input sits inside a zero-height, overflow-hidden div, so it is
			// present in the form but not visible.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Saves the current JS output state in toggleJsOutput before a SPA request turns JS
			// output off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Rebuilds GXKey by decrypting the GX_SESSION_ID cookie with the server key. It then
		/// hashes a property set made of a fixed salt and Gx_mode, with the mode formatted by the
		/// "@!" picture and right-trimmed. The result goes out as the "hsh" hidden field, and the
		/// hashed pairs are logged as JSON.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshDummyUsuarioMobile");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("dummyusuariomobile:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Sends the hash first, then one hidden field per Z snapshot value. Strings are
		/// right-trimmed. Numbers pass through NToC with zero decimals and are left-trimmed, using
		/// widths 8, 1, 4, 1 and 6 for the RUT, status, connection, change flag and agent code; for
		/// example, Z86MUsrEst = 1 is sent as "1". Dates use "/" as the separator, and the
		/// last-connection timestamp uses TToC with date length 10 and time length 8.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z37MUsrCod", StringUtil.RTrim( Z37MUsrCod));
			GxWebStd.gx_hidden_field( context, "Z88MUsrName", StringUtil.RTrim( Z88MUsrName));
			GxWebStd.gx_hidden_field( context, "Z95MUsrRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z95MUsrRut), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z602MUsrDv", StringUtil.RTrim( Z602MUsrDv));
			GxWebStd.gx_hidden_field( context, "Z84MUsrEmail", StringUtil.RTrim( Z84MUsrEmail));
			GxWebStd.gx_hidden_field( context, "Z86MUsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z86MUsrEst), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z594MUsrConect", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594MUsrConect), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z600MUsrDispoId", Z600MUsrDispoId);
			GxWebStd.gx_hidden_field( context, "Z599MUsrDipoName", Z599MUsrDipoName);
			GxWebStd.gx_hidden_field( context, "Z601MUsrDispoOS", Z601MUsrDispoOS);
			GxWebStd.gx_hidden_field( context, "Z595MUsrCreacion", context.localUtil.DToC( Z595MUsrCreacion, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z85MUsrUltCon", context.localUtil.TToC( Z85MUsrUltCon, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "Z90MUsrxPass", StringUtil.RTrim( Z90MUsrxPass));
			GxWebStd.gx_hidden_field( context, "Z91MUsrxClave", StringUtil.RTrim( Z91MUsrxClave));
			GxWebStd.gx_hidden_field( context, "Z89MUsrPerfil", StringUtil.RTrim( Z89MUsrPerfil));
			GxWebStd.gx_hidden_field( context, "Z603MUsrFono", StringUtil.RTrim( Z603MUsrFono));
			GxWebStd.gx_hidden_field( context, "Z92MUsrComa", StringUtil.RTrim( Z92MUsrComa));
			GxWebStd.gx_hidden_field( context, "Z87MUsrCambiar", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z87MUsrCambiar), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z604MUsrLocal", StringUtil.RTrim( Z604MUsrLocal));
			GxWebStd.gx_hidden_field( context, "Z608MUsrVinculacion", context.localUtil.DToC( Z608MUsrVinculacion, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z598MUsrDesvinculacion", context.localUtil.DToC( Z598MUsrDesvinculacion, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z607MUsrTipo", StringUtil.RTrim( Z607MUsrTipo));
			GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
			GxWebStd.gx_hidden_field( context, "Z26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26CODIGOAGENTE), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z27AgenteLocalId", StringUtil.RTrim( Z27AgenteLocalId));
			// IsConfirmed and IsModified are sent as 4-digit-width numbers. Gx_mode is sent twice,
			// as "Mode" and as "vMODE", and the key goes out again as vMUSRCOD alongside its Z
			// copy.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMUSRCOD", StringUtil.RTrim( AV7MUsrCod));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		}

		/// <summary>
		/// Hidden fields, focus, AJAX key, security token, component objects, server commands and
		/// state are all written before the closing form tag, so they end up inside the form. In a
		/// SPA request the closing tag itself is suppressed, and output is turned back on before
		/// the scripts are included.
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
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup, then returns 1 when the request is an AJAX call and 0 otherwise,
		/// keeping the value in gxajaxcallmode as well.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The wrapper class is "gx-ct-body " followed by Form.Class, or by "Form" when that
			// class is blank, plus the suffix "-fx". For example, a blank class yields "gx-ct-body
			// Form-fx".
			GxWebStd.ClassAttribute(context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Event handling is handed entirely to Process.
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// Always reports an Enter event, in line with the data-HasEnter="true" attribute
			// written on the body.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Builds the same URL as the form action: key and mode, right-trimmed and URL-encoded.
			return formatLink("dummyusuariomobile.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7MUsrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"MUsrCod","Gx_mode"}) ;
		}

		public override String GetPgmname( )
		{
			return "DummyUsuarioMobile" ;
		}

		public override String GetPgmdesc( )
		{
			return "Dummy Usuario Mobile" ;
		}

		/// <summary>
		/// Handles each non-key column in a fixed sequence. It resets the A value to empty, 0 or
		/// DateTime.MinValue, clears its n flag, pushes the value to the client, and then
		/// recomputes the flag from the value. Because every reset value is empty, zero or
		/// MinValue, the recomputed flag ends up true; for example, A95MUsrRut = 0 gives n95MUsrRut
		/// = true. Two columns differ: A86MUsrEst keeps its flag false, and A5tbCountry is set to
		/// "CL" with its flag false. All Z snapshots except the key are cleared at the end.
		/// </summary>
		protected void InitializeNonKey0O32( )
		{
			A88MUsrName = "";
			n88MUsrName = false;
			AssignAttri("", false, "A88MUsrName", A88MUsrName);
			n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
			A95MUsrRut = 0;
			n95MUsrRut = false;
			AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
			n95MUsrRut = ((0==A95MUsrRut) ? true : false);
			A602MUsrDv = "";
			n602MUsrDv = false;
			AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
			n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
			A84MUsrEmail = "";
			n84MUsrEmail = false;
			AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
			n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
			A86MUsrEst = 0;
			n86MUsrEst = false;
			AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
			A594MUsrConect = 0;
			n594MUsrConect = false;
			AssignAttri("", false, "A594MUsrConect", StringUtil.LTrimStr( (decimal)(A594MUsrConect), 4, 0));
			n594MUsrConect = ((0==A594MUsrConect) ? true : false);
			A600MUsrDispoId = "";
			n600MUsrDispoId = false;
			AssignAttri("", false, "A600MUsrDispoId", A600MUsrDispoId);
			n600MUsrDispoId = (String.IsNullOrEmpty(StringUtil.RTrim( A600MUsrDispoId)) ? true : false);
			A599MUsrDipoName = "";
			n599MUsrDipoName = false;
			AssignAttri("", false, "A599MUsrDipoName", A599MUsrDipoName);
			n599MUsrDipoName = (String.IsNullOrEmpty(StringUtil.RTrim( A599MUsrDipoName)) ? true : false);
			A601MUsrDispoOS = "";
			n601MUsrDispoOS = false;
			AssignAttri("", false, "A601MUsrDispoOS", A601MUsrDispoOS);
			n601MUsrDispoOS = (String.IsNullOrEmpty(StringUtil.RTrim( A601MUsrDispoOS)) ? true : false);
			A595MUsrCreacion = DateTime.MinValue;
			n595MUsrCreacion = false;
			AssignAttri("", false, "A595MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
			n595MUsrCreacion = ((DateTime.MinValue==A595MUsrCreacion) ? true : false);
			A85MUsrUltCon = DateTime.MinValue;
			n85MUsrUltCon = false;
			// The last-connection value is sent to the client with TToC lengths 8 and 5, which
			// differ from the 10 and 8 used for its hidden Z field.
			AssignAttri("", false, "A85MUsrUltCon", context.localUtil.TToC( A85MUsrUltCon, 8, 5, 0, 3, "/", ":", " "));
			n85MUsrUltCon = ((DateTime.MinValue==A85MUsrUltCon) ? true : false);
			A90MUsrxPass = "";
			n90MUsrxPass = false;
			AssignAttri("", false, "A90MUsrxPass", A90MUsrxPass);
			n90MUsrxPass = (String.IsNullOrEmpty(StringUtil.RTrim( A90MUsrxPass)) ? true : false);
			A91MUsrxClave = "";
			n91MUsrxClave = false;
			AssignAttri("", false, "A91MUsrxClave", A91MUsrxClave);
			n91MUsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A91MUsrxClave)) ? true : false);
			A89MUsrPerfil = "";
			n89MUsrPerfil = false;
			AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
			n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
			A603MUsrFono = "";
			n603MUsrFono = false;
			AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
			n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
			A92MUsrComa = "";
			n92MUsrComa = false;
			AssignAttri("", false, "A92MUsrComa", A92MUsrComa);
			n92MUsrComa = (String.IsNullOrEmpty(StringUtil.RTrim( A92MUsrComa)) ? true : false);
			A87MUsrCambiar = 0;
			n87MUsrCambiar = false;
			AssignAttri("", false, "A87MUsrCambiar", StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
			n87MUsrCambiar = ((0==A87MUsrCambiar) ? true : false);
			A604MUsrLocal = "";
			n604MUsrLocal = false;
			AssignAttri("", false, "A604MUsrLocal", A604MUsrLocal);
			n604MUsrLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A604MUsrLocal)) ? true : false);
			A608MUsrVinculacion = DateTime.MinValue;
			n608MUsrVinculacion = false;
			AssignAttri("", false, "A608MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
			n608MUsrVinculacion = ((DateTime.MinValue==A608MUsrVinculacion) ? true : false);
			A598MUsrDesvinculacion = DateTime.MinValue;
			n598MUsrDesvinculacion = false;
			AssignAttri("", false, "A598MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
			n598MUsrDesvinculacion = ((DateTime.MinValue==A598MUsrDesvinculacion) ? true : false);
			A607MUsrTipo = "";
			n607MUsrTipo = false;
			AssignAttri("", false, "A607MUsrTipo", A607MUsrTipo);
			n607MUsrTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A607MUsrTipo)) ? true : false);
			A26CODIGOAGENTE = 0;
			n26CODIGOAGENTE = false;
			AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
			n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
			A27AgenteLocalId = "";
			n27AgenteLocalId = false;
			AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
			n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
			A5tbCountry = "CL";
			n5tbCountry = false;
			AssignAttri("", false, "A5tbCountry", A5tbCountry);
			Z88MUsrName = "";
			Z95MUsrRut = 0;
			Z602MUsrDv = "";
			Z84MUsrEmail = "";
			Z86MUsrEst = 0;
			Z594MUsrConect = 0;
			Z600MUsrDispoId = "";
			Z599MUsrDipoName = "";
			Z601MUsrDispoOS = "";
			Z595MUsrCreacion = DateTime.MinValue;
			Z85MUsrUltCon = (DateTime)(DateTime.MinValue);
			Z90MUsrxPass = "";
			Z91MUsrxClave = "";
			Z89MUsrPerfil = "";
			Z603MUsrFono = "";
			Z92MUsrComa = "";
			Z87MUsrCambiar = 0;
			Z604MUsrLocal = "";
			Z608MUsrVinculacion = DateTime.MinValue;
			Z598MUsrDesvinculacion = DateTime.MinValue;
			Z607MUsrTipo = "";
			Z5tbCountry = "";
			Z26CODIGOAGENTE = 0;
			Z27AgenteLocalId = "";
		}

		/// <summary>
		/// Clears the key and pushes it to the client before resetting the non-key columns.
		/// Z37MUsrCod is not touched by either step.
		/// </summary>
		protected void InitAll0O32( )
		{
			A37MUsrCod = "";
			AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
			InitializeNonKey0O32( ) ;
		}

		/// <summary>
		/// Copies i5tbCountry into A5tbCountry, marks the column as non-null, and pushes it to the
		/// client.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A5tbCountry = i5tbCountry;
			n5tbCountry = false;
			AssignAttri("", false, "A5tbCountry", A5tbCountry);
		}

		/// <summary>
		/// Adds the calendar and theme style sheets, then one script source per entry in
		/// Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The output state is captured before a SPA request forces output on, so it can be
			// restored afterwards. Output is disabled again only if it was off on entry.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			// Jscriptsrc is walked with a 1-based index up to and including Count. A Count of 2
			// adds items 1 and 2; a Count of 0 adds none. Each item is right-trimmed and given a
			// fixed query string.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20258723112058", true, true);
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

		/// <summary>
		/// Adds the messages script with the cache invalidation token, then this page's own script
		/// with a fixed query string. The scripts are added after the form is closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("dummyusuariomobile.js", "?20258723112058", false, true);
			/* End function include_jscripts */
		}

	}

}
