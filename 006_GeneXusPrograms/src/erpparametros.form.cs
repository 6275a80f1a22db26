/*
 * Writes the closing part of a web form that edits a parameter record, and supplies the page hooks
 * the framework calls. RenderHtmlCloseForm first calls SendCloseFormHiddens, which writes each
 * record attribute as hidden fields in a Z-prefixed and an O-prefixed copy, along with screen
 * variables, the mode and message-control settings. It then adds focus, security and state data,
 * closes the form tag and emits scripts. Gx_mode, AV7ParCodigo, A5tbCountry and AV8usrCod are
 * class state that feeds both these hidden fields and GetSelfLink.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Db;
using GeneXus.Html;
using GeneXus.Security;
using GeneXus.Base;
using GeneXus.Http.Client;
using GeneXus.Data.Encryption;
using GeneXus.Management;
using System.ServiceModel;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.Configuration;
using System.ServiceModel.Web;
namespace GeneXus.Programs
{
	public partial class erpparametros : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#region Form

		/// <summary>
		/// Emits every hidden input the page posts back with the form, so it must run before the
		/// closing form tag is written.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// Integrity footer hashes go out first, ahead of the field values, as the framework's
			// first step for closing-form data.
			send_integrity_footer_hashes( ) ;
			// Text fields are RTrim-ed so trailing padding is not posted back, e.g. "AR   " is
			// sent as "AR".
			GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
			// Numbers become text through NToC with the given length, zero decimals, "," as
			// decimal separator and no thousands separator; LTrim drops leading padding, so a code
			// of 12 is sent as "12".
			GxWebStd.gx_hidden_field( context, "Z29ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z29ParCodigo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z45ParDescripcion", StringUtil.RTrim( Z45ParDescripcion));
			GxWebStd.gx_hidden_field( context, "Z458ParMantencion", StringUtil.RTrim( Z458ParMantencion));
			GxWebStd.gx_hidden_field( context, "Z609ParCodVendedor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z609ParCodVendedor), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z447ParFTPServer", StringUtil.RTrim( Z447ParFTPServer));
			GxWebStd.gx_hidden_field( context, "Z448ParFTPUser", StringUtil.RTrim( Z448ParFTPUser));
			GxWebStd.gx_hidden_field( context, "Z449ParFTPPasswd", StringUtil.RTrim( Z449ParFTPPasswd));
			GxWebStd.gx_hidden_field( context, "Z53ParRutaImagenes", StringUtil.RTrim( Z53ParRutaImagenes));
			GxWebStd.gx_hidden_field( context, "Z444ParRutaPDFGraba", StringUtil.RTrim( Z444ParRutaPDFGraba));
			GxWebStd.gx_hidden_field( context, "Z652ParRutaURL", StringUtil.RTrim( Z652ParRutaURL));
			GxWebStd.gx_hidden_field( context, "Z442ParRutaProceso", StringUtil.RTrim( Z442ParRutaProceso));
			GxWebStd.gx_hidden_field( context, "Z445ParRutaPDFURL", StringUtil.RTrim( Z445ParRutaPDFURL));
			GxWebStd.gx_hidden_field( context, "Z672ParSTAT", StringUtil.RTrim( Z672ParSTAT));
			GxWebStd.gx_hidden_field( context, "Z690ParR14Ruta", StringUtil.RTrim( Z690ParR14Ruta));
			GxWebStd.gx_hidden_field( context, "Z691ParR14Name", StringUtil.RTrim( Z691ParR14Name));
			GxWebStd.gx_hidden_field( context, "Z692ParR14Ext", StringUtil.RTrim( Z692ParR14Ext));
			GxWebStd.gx_hidden_field( context, "Z722ParWSIxvaLioUsuario", StringUtil.RTrim( Z722ParWSIxvaLioUsuario));
			GxWebStd.gx_hidden_field( context, "Z723ParWSIxvaLioClave", StringUtil.RTrim( Z723ParWSIxvaLioClave));
			GxWebStd.gx_hidden_field( context, "Z724ParWSIxvaLioKey", StringUtil.RTrim( Z724ParWSIxvaLioKey));
			// The three correo fields are written without RTrim, so any trailing spaces in them
			// are posted unchanged, unlike the neighbouring text fields.
			GxWebStd.gx_hidden_field( context, "Z726ParWSIxvaLioCorreoIT1", Z726ParWSIxvaLioCorreoIT1);
			GxWebStd.gx_hidden_field( context, "Z727ParWSIxvaLioCorreoIT2", Z727ParWSIxvaLioCorreoIT2);
			GxWebStd.gx_hidden_field( context, "Z728ParWSIxvaLioCorreoIT3", Z728ParWSIxvaLioCorreoIT3);
			GxWebStd.gx_hidden_field( context, "Z729ParWSIxvaLioHost", StringUtil.RTrim( Z729ParWSIxvaLioHost));
			GxWebStd.gx_hidden_field( context, "Z730ParWSIxvaLioBaseUrl", StringUtil.RTrim( Z730ParWSIxvaLioBaseUrl));
			GxWebStd.gx_hidden_field( context, "Z731ParWSIxvaLioExecute", StringUtil.RTrim( Z731ParWSIxvaLioExecute));
			// Secure flags use a length of 1, so only single-digit values fit this formatting.
			GxWebStd.gx_hidden_field( context, "Z732ParWSIxvalioSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z732ParWSIxvalioSecure), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z736ParWSBUCHost", StringUtil.RTrim( Z736ParWSBUCHost));
			GxWebStd.gx_hidden_field( context, "Z734ParWSBUCBaseUrl", StringUtil.RTrim( Z734ParWSBUCBaseUrl));
			GxWebStd.gx_hidden_field( context, "Z735ParWSBUCExecute", StringUtil.RTrim( Z735ParWSBUCExecute));
			// The port uses a length of 6, one more digit than a value such as 65535 needs.
			GxWebStd.gx_hidden_field( context, "Z738ParWSBUCPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z738ParWSBUCPort), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z737ParWSBUCSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z737ParWSBUCSecure), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z789ParCUPTolerancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z789ParCUPTolerancia), 3, 0, ",", "")));
			// The O-prefixed set repeats the attributes, adds O46ParHTMLLogin and omits country
			// and code, which appear only in the Z set.
			GxWebStd.gx_hidden_field( context, "O45ParDescripcion", StringUtil.RTrim( O45ParDescripcion));
			GxWebStd.gx_hidden_field( context, "O458ParMantencion", StringUtil.RTrim( O458ParMantencion));
			GxWebStd.gx_hidden_field( context, "O46ParHTMLLogin", O46ParHTMLLogin);
			GxWebStd.gx_hidden_field( context, "O609ParCodVendedor", StringUtil.LTrim( StringUtil.NToC( (decimal)(O609ParCodVendedor), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O447ParFTPServer", StringUtil.RTrim( O447ParFTPServer));
			GxWebStd.gx_hidden_field( context, "O448ParFTPUser", StringUtil.RTrim( O448ParFTPUser));
			GxWebStd.gx_hidden_field( context, "O449ParFTPPasswd", StringUtil.RTrim( O449ParFTPPasswd));
			GxWebStd.gx_hidden_field( context, "O53ParRutaImagenes", StringUtil.RTrim( O53ParRutaImagenes));
			GxWebStd.gx_hidden_field( context, "O444ParRutaPDFGraba", StringUtil.RTrim( O444ParRutaPDFGraba));
			GxWebStd.gx_hidden_field( context, "O652ParRutaURL", StringUtil.RTrim( O652ParRutaURL));
			GxWebStd.gx_hidden_field( context, "O442ParRutaProceso", StringUtil.RTrim( O442ParRutaProceso));
			GxWebStd.gx_hidden_field( context, "O445ParRutaPDFURL", StringUtil.RTrim( O445ParRutaPDFURL));
			GxWebStd.gx_hidden_field( context, "O672ParSTAT", StringUtil.RTrim( O672ParSTAT));
			GxWebStd.gx_hidden_field( context, "O690ParR14Ruta", StringUtil.RTrim( O690ParR14Ruta));
			GxWebStd.gx_hidden_field( context, "O691ParR14Name", StringUtil.RTrim( O691ParR14Name));
			GxWebStd.gx_hidden_field( context, "O692ParR14Ext", StringUtil.RTrim( O692ParR14Ext));
			GxWebStd.gx_hidden_field( context, "O722ParWSIxvaLioUsuario", StringUtil.RTrim( O722ParWSIxvaLioUsuario));
			GxWebStd.gx_hidden_field( context, "O723ParWSIxvaLioClave", StringUtil.RTrim( O723ParWSIxvaLioClave));
			GxWebStd.gx_hidden_field( context, "O724ParWSIxvaLioKey", StringUtil.RTrim( O724ParWSIxvaLioKey));
			GxWebStd.gx_hidden_field( context, "O726ParWSIxvaLioCorreoIT1", O726ParWSIxvaLioCorreoIT1);
			GxWebStd.gx_hidden_field( context, "O727ParWSIxvaLioCorreoIT2", O727ParWSIxvaLioCorreoIT2);
			GxWebStd.gx_hidden_field( context, "O728ParWSIxvaLioCorreoIT3", O728ParWSIxvaLioCorreoIT3);
			GxWebStd.gx_hidden_field( context, "O729ParWSIxvaLioHost", StringUtil.RTrim( O729ParWSIxvaLioHost));
			GxWebStd.gx_hidden_field( context, "O730ParWSIxvaLioBaseUrl", StringUtil.RTrim( O730ParWSIxvaLioBaseUrl));
			GxWebStd.gx_hidden_field( context, "O731ParWSIxvaLioExecute", StringUtil.RTrim( O731ParWSIxvaLioExecute));
			GxWebStd.gx_hidden_field( context, "O732ParWSIxvalioSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(O732ParWSIxvalioSecure), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O736ParWSBUCHost", StringUtil.RTrim( O736ParWSBUCHost));
			GxWebStd.gx_hidden_field( context, "O734ParWSBUCBaseUrl", StringUtil.RTrim( O734ParWSBUCBaseUrl));
			GxWebStd.gx_hidden_field( context, "O735ParWSBUCExecute", StringUtil.RTrim( O735ParWSBUCExecute));
			GxWebStd.gx_hidden_field( context, "O738ParWSBUCPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(O738ParWSBUCPort), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O737ParWSBUCSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(O737ParWSBUCSecure), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O789ParCUPTolerancia", StringUtil.LTrim( StringUtil.NToC( (decimal)(O789ParCUPTolerancia), 3, 0, ",", "")));
			// IsConfirmed and IsModified are posted back as four-digit integers so the next
			// request can read the form's confirmation and change state.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// Gx_mode is written twice, under "Mode" and "vMODE"; both must be kept while anything
			// reads either name.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vTABORDER", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17TabOrder), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vOP", StringUtil.RTrim( AV29Op));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vPARCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV8usrCod));
			// The HTML login value is sent raw, without trimming, together with its control's
			// object-call and enabled settings.
			GxWebStd.gx_hidden_field( context, "PARHTMLLOGIN", A46ParHTMLLogin);
			GxWebStd.gx_hidden_field( context, "PARHTMLLOGIN_Objectcall", StringUtil.RTrim( Parhtmllogin_Objectcall));
			GxWebStd.gx_hidden_field( context, "PARHTMLLOGIN_Enabled", StringUtil.BoolToStr( Parhtmllogin_Enabled));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Objectcall", StringUtil.RTrim( Scamessage1_Objectcall));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Enabled", StringUtil.BoolToStr( Scamessage1_Enabled));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftydefaultmessagetitle", StringUtil.RTrim( Scamessage1_Niftydefaultmessagetitle));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttontext", StringUtil.RTrim( Scamessage1_Niftybuttontext));
			// Message colours use "." as decimal separator and a length of 9, unlike the record
			// fields, which use ",".
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftymessagebackgroundcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftymessagebackgroundcolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttoncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftybuttoncolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttonhovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftybuttonhovercolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftymessagetextcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftymessagetextcolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Dialogdefaultmessagetitle", StringUtil.RTrim( Scamessage1_Dialogdefaultmessagetitle));
		}

		/// <summary>
		/// Fixes the order in which the form is closed: hidden fields, focus control, ajax key,
		/// security token, component objects, server commands and state all come before the closing
		/// tag, and scripts come after it.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Hidden fields must be written while the form is still open, or they would not be
			// posted with it.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// On SPA requests output is disabled around the closing tag, so "</form>" is not
			// written for that kind of request.
			if ( context.isSpaRequest() )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			// Output is turned back on right after the tag so that the scripts below are still
			// emitted on SPA requests.
			if ( context.isSpaRequest() )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		#endregion

		#region Execute

		/// <summary>
		/// Runs standalone startup, then stores and returns 1 when the request is an ajax call and
		/// 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			// The flag is kept in gxajaxcallmode as well as returned, so later steps of the same
			// request can read it.
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0) ;
			return gxajaxcallmode ;
		}

		#endregion

		#region Main

		/// <summary>
		/// Wraps everything Draw writes in one body div whose class comes from the form class.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// A blank or all-space Form.Class falls back to "Form", giving "gx-ct-body Form-fx"; a
			// class "Main" gives "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body" + " " + ((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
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
		/// Always reports true, telling the framework this page handles an Enter event.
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
			// Builds the page's own URL from four URL-encoded arguments in a fixed order: country,
			// parameter code, user code and mode. The code goes through LTrimStr with length 4, so
			// AV7ParCodigo 7 becomes "7".
			return formatLink("erpparametros.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr(AV7ParCodigo,4,0)),UrlEncode(StringUtil.RTrim(AV8usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","ParCodigo","usrCod","Gx_mode"})  ;
		}

		/// <summary>
		/// The program name returned here differs from the description in GetPgmdesc; callers that
		/// need one or the other must use the matching method.
		/// </summary>
		public override string GetPgmname( )
		{
			return "ERPParametros" ;
		}

		public override string GetPgmdesc( )
		{
			return "Parametros" ;
		}

		#endregion
	}
}
