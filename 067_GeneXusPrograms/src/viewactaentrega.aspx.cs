/*
 * Sets up each request for a page that shows one delivery record, keyed by the first URL
 * parameter. INITTRN decrypts that parameter and dispatches on it. Known values route the call to
 * a dedicated handler (numbered actions, combo reload, lookup, new grid rows) and return early.
 * Event posts and plain page loads fall through to the shared setup: reading the record key, user
 * code and mode, ensuring the session cookie, building the controls and setting form metadata.
 * Every branch treats a failed IsValidAjaxCall check by setting GxWebError to 1 and stopping.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does no work beyond the GxWebError check; both paths simply return.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Runs once per request before rendering. Which branch runs depends only on the decrypted
		/// first parameter; any branch that ends in a return skips the cookie, control and form
		/// setup further down.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw first parameter is kept in gxfirstwebparm_bkp before decryption. The
			// plain-page branch needs the undecrypted value back, because there it is the record
			// key and not a command name.
			gxfirstwebparm = GetFirstPar( "Acta_TGT_FGNR");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// JavaScript output is switched off for SPA requests while the parameters are handled.
			// It is switched back on further down, but only if it was enabled to begin with.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// For "dyncall", the next parameter names the dynamic call to run. Nothing else is
			// read here.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					dyncall( GetNextPar( )) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0 )
			{
				// Action31 needs four inputs: mode, record key, user code and folio. Each is
				// pushed back to the client through AssignAttri before the call, so client state
				// matches what the handler receives.
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
				A18Acta_TGT_FGNR = GetPar( "Acta_TGT_FGNR");
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
				AV10usrCod = GetPar( "usrCod");
				AssignAttri("", false, "AV10usrCod", AV10usrCod);
				// A signed token of the user code, right-trimmed and formatted with the "@!"
				// picture, is written as a hidden field next to the value it covers.
				GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
				// The folio is parsed with "." as the decimal separator, then rounded half-to-even
				// at 18 decimals, which leaves ordinary inputs unchanged, and cast to long. The
				// cast truncates: "12.5" gives 12.5 and then 12.
				A374Acta_Folio = (long)(Math.Round(NumberUtil.Val( GetPar( "Acta_Folio"), "."), 18, MidpointRounding.ToEven));
				// Clearing the n-flag marks the folio as present rather than null before it is
				// used.
				n374Acta_Folio = false;
				// Echoed to the client as a left-trimmed string of up to 10 digits with no
				// decimals.
				AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_31_0R1( Gx_mode, A18Acta_TGT_FGNR, AV10usrCod, A374Acta_Folio) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action32") == 0 )
			{
				// Action32 takes only the record key and the user code. It re-signs the user code
				// in the same way as Action31.
				A18Acta_TGT_FGNR = GetPar( "Acta_TGT_FGNR");
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
				AV10usrCod = GetPar( "usrCod");
				AssignAttri("", false, "AV10usrCod", AV10usrCod);
				GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_32_0R1( A18Acta_TGT_FGNR, AV10usrCod) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action34") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_34_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action35") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_35_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action36") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_36_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action37") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_37_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action38") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_38_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action39") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_39_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action40") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_40_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action41") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_41_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action42") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_42_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action43") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_43_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action44") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_44_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action45") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_45_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action46") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_46_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action47") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_47_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action48") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_48_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action49") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_49_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action50") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_50_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action51") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_51_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action52") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_52_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action53") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_53_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action54") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_54_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action55") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_55_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action56") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_56_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action57") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_57_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action58") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_58_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action59") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_59_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action60") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_60_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action61") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_61_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action62") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_62_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action63") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_63_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action64") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_64_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action65") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_65_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action66") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_66_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action67") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_67_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action68") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_68_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action69") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_69_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action70") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_70_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action71") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_71_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action72") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					XC_72_0R1( ) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ACTA_RC13_COMUNAID") == 0 )
			{
				// Reloads the commune combo for the country passed in "tbCountry". The n-flag is
				// cleared so the country counts as non-null for the lookup.
				A5tbCountry = GetPar( "tbCountry");
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GXDLAACTA_RC13_COMUNAID0R1( A5tbCountry) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_81") == 0 )
			{
				// The gxLoad_81 lookup takes the same country parameter and uses the same
				// null-flag handling as the combo reload.
				A5tbCountry = GetPar( "tbCountry");
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					gxLoad_81( A5tbCountry) ;
				}
				else
				{
					GxWebError = 1;
				}
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// An event post switches to event mode, then re-reads the first parameter as the
				// record key. Unlike the branches above, it does not return, so the shared setup
				// below still runs.
				setAjaxEventMode();
				if ( IsValidAjaxCall( true) )
				{
					gxfirstwebparm = GetFirstPar( "Acta_TGT_FGNR");
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				// A full-ajax event gets the same validation and key re-read, but event mode is
				// not set here.
				if ( IsValidAjaxCall( true) )
				{
					gxfirstwebparm = GetFirstPar( "Acta_TGT_FGNR");
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridviewactaentrega_accesorios") == 0 )
			{
				// New-row requests for the two grids are handled by their own invoke methods,
				// which read the row counters themselves.
				gxnrGridviewactaentrega_accesorios_newrow_invoke( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridviewactaentrega_anexos") == 0 )
			{
				gxnrGridviewactaentrega_anexos_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// Any other value counts as a plain page request and is validated with false
				// rather than true. The raw parameter is then restored so it can be used as the
				// record key.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Runs only on a direct page load, not in ajax or full-ajax mode and not once the
			// entry point has run. There the first parameter becomes the record key, protected by
			// a signed hidden hash.
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				AV7Acta_TGT_FGNR = gxfirstwebparm;
				AssignAttri("", false, "AV7Acta_TGT_FGNR", AV7Acta_TGT_FGNR);
				GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_FGNR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7Acta_TGT_FGNR, "")), context));
				// When the first parameter is "viewer", the user code and mode are not read from
				// the request and keep their current values.
				if ( ! ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) ) )
				{
					AV10usrCod = GetPar( "usrCod");
					AssignAttri("", false, "AV10usrCod", AV10usrCod);
					GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// A session cookie is created only when it is missing or blank. Its value is the
			// encryption key encrypted with the server key, and GXKey is then recovered from the
			// cookie by decrypting it with that same server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The same SPA toggle as at the start wraps control initialisation, so
			// init_web_controls emits no JavaScript for SPA requests.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			if ( ! context.isSpaRequest( ) )
			{
				// The generator meta tag is added only for non-SPA requests that allow metadata to
				// be exposed. The description meta tag is added in every case.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
				}
			}
			Form.Meta.addItem("description", "View Acta Entrega", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			if ( context.isAjaxRequest( ) )
			{
			}
			else
			{
				// On a normal, non-ajax load, initial focus goes to the folio input. The choice is
				// also sent to the client as GX_FocusControl.
				GX_FocusControl = edtActa_Folio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			// The "TORVOLIN" theme is set as the default theme here.
			context.SetDefaultTheme("TORVOLIN", false);
			// Without local storage support, the current URL is pushed through the context
			// instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the state the client sends for a new row in the accessories grid, then builds the
		/// row only if the ajax call validates. It needs the row count, the numeric row index, the
		/// same index as a string, and the mode.
		/// </summary>
		protected void gxnrGridviewactaentrega_accesorios_newrow_invoke( )
		{
			// Counters are parsed like the folio: "." as separator, half-to-even rounding, then a
			// cast to int. "3" gives 3.
			nRC_GXsfl_324 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_324"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_324_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_324_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_324_idx = GetPar( "sGXsfl_324_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxnrGridviewactaentrega_accesorios_newrow( ) ;
			}
			else
			{
				GxWebError = 1;
			}
		}

		/// <summary>
		/// Same as the accessories handler, but for the attachments grid, which has its own
		/// counters and row builder.
		/// </summary>
		protected void gxnrGridviewactaentrega_anexos_newrow_invoke( )
		{
			nRC_GXsfl_330 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_330"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_330_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_330_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_330_idx = GetPar( "sGXsfl_330_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxnrGridviewactaentrega_anexos_newrow( ) ;
			}
			else
			{
				GxWebError = 1;
			}
		}
	}
}
