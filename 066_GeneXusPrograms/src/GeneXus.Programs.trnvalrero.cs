/*
 * Handles a web form request for a ValreRo record keyed by tbCountry and ValreRo_VIN. It sets up
 * the mode and key, reads and checks the posted input, and dispatches the posted event.
 * UserMainFullajax does environment and transaction setup, then calls UserMain, which goes through
 * standaloneStartup: server-side startup first, then button and enable state, then Process for the
 * event. On POST, startup restores saved Z values, reads the form into the A fields and their n
 * null flags, rejects bad dates and out-of-range numbers through AnyError, and answers 403 when
 * the hidden-value hashes don't match. On other requests it applies key defaults and loads the
 * record for display, update or delete, and AfterTrn resets the form once a transaction has ended.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Security;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class trnvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for a request; all the work runs through standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// The order matters: environment and transaction state must exist before UserMain reads
		/// the request, and Draw must render the form before SendCloseFormHiddens writes the
		/// closing hidden fields.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Server startup runs first so that mode, key and AnyError are set before buttons are
		/// disabled, controls are enabled or disabled, and Process dispatches the posted event.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart stays 0 while E111M2 runs and becomes 1 only after that event has
			// finished.
			context.wbGlbDoneStart = 0;
			E111M2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// An error raised by E111M2 or by the defaults skips all request reading and record
			// loading.
			if ( AnyError == 0 )
			{
				// POST means the form is being submitted, so saved values are restored and the
				// inputs are read; any other method is treated as a fresh load.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z5tbCountry = cgiGet( "Z5tbCountry");
					// The Z fields hold values sent back from hidden fields. The saved VIN is
					// later compared with the posted VIN to decide whether the hash checks run.
					Z918ValreRo_VIN = cgiGet( "Z918ValreRo_VIN");
					Z920ValreRo_user_First_Name = cgiGet( "Z920ValreRo_user_First_Name");
					// Each n flag is true when its value is empty or blank after trailing spaces
					// are trimmed. Dates use DateTime.MinValue as the empty value, and numbers use
					// 0.
					n920ValreRo_user_First_Name = (String.IsNullOrEmpty(StringUtil.RTrim( A920ValreRo_user_First_Name)) ? 1 : 0) == 1;
					Z921ValreRo_user_Last_Name = cgiGet( "Z921ValreRo_user_Last_Name");
					n921ValreRo_user_Last_Name = (String.IsNullOrEmpty(StringUtil.RTrim( A921ValreRo_user_Last_Name)) ? 1 : 0) == 1;
					Z922ValreRo_user_id_card = cgiGet( "Z922ValreRo_user_id_card");
					n922ValreRo_user_id_card = (String.IsNullOrEmpty(StringUtil.RTrim( A922ValreRo_user_id_card)) ? 1 : 0) == 1;
					Z923ValreRo_user_id_validity_date = context.localUtil.CToD( cgiGet( "Z923ValreRo_user_id_validity_date"), 0);
					n923ValreRo_user_id_validity_date = ((DateTime.MinValue==A923ValreRo_user_id_validity_date) ? 1 : 0) == 1;
					Z924ValreRo_user_email = cgiGet( "Z924ValreRo_user_email");
					n924ValreRo_user_email = (String.IsNullOrEmpty(StringUtil.RTrim( A924ValreRo_user_email)) ? 1 : 0) == 1;
					Z925ValreRo_user_phone = cgiGet( "Z925ValreRo_user_phone");
					n925ValreRo_user_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A925ValreRo_user_phone)) ? 1 : 0) == 1;
					Z926ValreRo_dealer_code = (int)(context.localUtil.CToN( cgiGet( "Z926ValreRo_dealer_code"), ",", "."));
					n926ValreRo_dealer_code = ((0==A926ValreRo_dealer_code) ? 1 : 0) == 1;
					Z927ValreRo_Protect = (short)(context.localUtil.CToN( cgiGet( "Z927ValreRo_Protect"), ",", "."));
					n927ValreRo_Protect = ((0==A927ValreRo_Protect) ? 1 : 0) == 1;
					Z928ValreRo_warranty_start_date = context.localUtil.CToD( cgiGet( "Z928ValreRo_warranty_start_date"), 0);
					n928ValreRo_warranty_start_date = ((DateTime.MinValue==A928ValreRo_warranty_start_date) ? 1 : 0) == 1;
					Z930ValreRo_Fecha = context.localUtil.CToD( cgiGet( "Z930ValreRo_Fecha"), 0);
					n930ValreRo_Fecha = ((DateTime.MinValue==A930ValreRo_Fecha) ? 1 : 0) == 1;
					Z931ValreRo_Hora = cgiGet( "Z931ValreRo_Hora");
					n931ValreRo_Hora = (String.IsNullOrEmpty(StringUtil.RTrim( A931ValreRo_Hora)) ? 1 : 0) == 1;
					Z932ValreRo_Tipo = cgiGet( "Z932ValreRo_Tipo");
					n932ValreRo_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A932ValreRo_Tipo)) ? 1 : 0) == 1;
					Z980ValreRo_Estado = cgiGet( "Z980ValreRo_Estado");
					Z981ValreRo_FolioActa = (int)(context.localUtil.CToN( cgiGet( "Z981ValreRo_FolioActa"), ",", "."));
					n981ValreRo_FolioActa = ((0==A981ValreRo_FolioActa) ? 1 : 0) == 1;
					Z1010ValreRo_user_id_comuna = cgiGet( "Z1010ValreRo_user_id_comuna");
					n1010ValreRo_user_id_comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A1010ValreRo_user_id_comuna)) ? 1 : 0) == 1;
					// Confirmation and modification state, the mode and the screen flag come back
					// as hidden values, so the next step keeps the same context.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					AV8tbcountry = cgiGet( "vTBCOUNTRY");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					// The country key part and the VIN variable come from hidden fields, not from
					// editable controls.
					A5tbCountry = cgiGet( "TBCOUNTRY");
					AV7ValreRo_VIN = cgiGet( "vVALRERO_VIN");
					A929ValreRo_Document = cgiGet( "VALRERO_DOCUMENT");
					n929ValreRo_Document = false;
					// n929 is first cleared and then recomputed from the value, so it ends true
					// only for an empty or blank document.
					n929ValreRo_Document = (String.IsNullOrEmpty(StringUtil.RTrim( A929ValreRo_Document)) ? 1 : 0) == 1;

					/* Read variables values. */
					AV10titulo = cgiGet( edtavTitulo_Internalname);
					AssignAttri("", false, "AV10titulo", AV10titulo);
					A918ValreRo_VIN = cgiGet( edtValreRo_VIN_Internalname);
					AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
					A920ValreRo_user_First_Name = cgiGet( edtValreRo_user_First_Name_Internalname);
					// The flag is cleared first and then set from the trimmed value, so an entry
					// of three spaces ends with n920 true.
					n920ValreRo_user_First_Name = false;
					AssignAttri("", false, "A920ValreRo_user_First_Name", A920ValreRo_user_First_Name);
					n920ValreRo_user_First_Name = (String.IsNullOrEmpty(StringUtil.RTrim( A920ValreRo_user_First_Name)) ? 1 : 0) == 1;
					A921ValreRo_user_Last_Name = cgiGet( edtValreRo_user_Last_Name_Internalname);
					n921ValreRo_user_Last_Name = false;
					AssignAttri("", false, "A921ValreRo_user_Last_Name", A921ValreRo_user_Last_Name);
					n921ValreRo_user_Last_Name = (String.IsNullOrEmpty(StringUtil.RTrim( A921ValreRo_user_Last_Name)) ? 1 : 0) == 1;
					A922ValreRo_user_id_card = cgiGet( edtValreRo_user_id_card_Internalname);
					n922ValreRo_user_id_card = false;
					AssignAttri("", false, "A922ValreRo_user_id_card", A922ValreRo_user_id_card);
					n922ValreRo_user_id_card = (String.IsNullOrEmpty(StringUtil.RTrim( A922ValreRo_user_id_card)) ? 1 : 0) == 1;
					// A VCDate result of 0 means the text is not a valid date in format 2. The
					// error is added against the field, focus moves to the control, and the date
					// becomes MinValue, which the line after the if turns into a true null flag.
					if ( context.localUtil.VCDate( cgiGet( edtValreRo_user_id_validity_date_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "VALRERO_USER_ID_VALIDITY_DATE");
						AnyError = 1;
						GX_FocusControl = edtValreRo_user_id_validity_date_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A923ValreRo_user_id_validity_date = DateTime.MinValue;
						n923ValreRo_user_id_validity_date = false;
						AssignAttri("", false, "A923ValreRo_user_id_validity_date", context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99"));
					}
					else
					{
						A923ValreRo_user_id_validity_date = context.localUtil.CToD( cgiGet( edtValreRo_user_id_validity_date_Internalname), 2);
						n923ValreRo_user_id_validity_date = false;
						AssignAttri("", false, "A923ValreRo_user_id_validity_date", context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99"));
					}
					// This runs after both branches, so a rejected date is stored as empty rather
					// than as a bad value.
					n923ValreRo_user_id_validity_date = ((DateTime.MinValue==A923ValreRo_user_id_validity_date) ? 1 : 0) == 1;
					A924ValreRo_user_email = cgiGet( edtValreRo_user_email_Internalname);
					n924ValreRo_user_email = false;
					AssignAttri("", false, "A924ValreRo_user_email", A924ValreRo_user_email);
					n924ValreRo_user_email = (String.IsNullOrEmpty(StringUtil.RTrim( A924ValreRo_user_email)) ? 1 : 0) == 1;
					A925ValreRo_user_phone = cgiGet( edtValreRo_user_phone_Internalname);
					n925ValreRo_user_phone = false;
					AssignAttri("", false, "A925ValreRo_user_phone", A925ValreRo_user_phone);
					n925ValreRo_user_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A925ValreRo_user_phone)) ? 1 : 0) == 1;
					// The dealer code must parse to a value from 0 through 99999. For example,
					// 123456 fails: GXM_badnum is added, AnyError is set, and the code is stored
					// as 0, which then sets the null flag.
					if ( ( context.localUtil.CToN( cgiGet( edtValreRo_dealer_code_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtValreRo_dealer_code_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VALRERO_DEALER_CODE");
						AnyError = 1;
						GX_FocusControl = edtValreRo_dealer_code_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A926ValreRo_dealer_code = 0;
						n926ValreRo_dealer_code = false;
						AssignAttri("", false, "A926ValreRo_dealer_code", StringUtil.LTrimStr( (decimal)(A926ValreRo_dealer_code), 5, 0));
					}
					else
					{
						A926ValreRo_dealer_code = (int)(context.localUtil.CToN( cgiGet( edtValreRo_dealer_code_Internalname), ",", "."));
						n926ValreRo_dealer_code = false;
						AssignAttri("", false, "A926ValreRo_dealer_code", StringUtil.LTrimStr( (decimal)(A926ValreRo_dealer_code), 5, 0));
					}
					// A valid entry of 0 is also treated as empty here.
					n926ValreRo_dealer_code = ((0==A926ValreRo_dealer_code) ? 1 : 0) == 1;
					A1010ValreRo_user_id_comuna = cgiGet( edtValreRo_user_id_comuna_Internalname);
					n1010ValreRo_user_id_comuna = false;
					AssignAttri("", false, "A1010ValreRo_user_id_comuna", A1010ValreRo_user_id_comuna);
					n1010ValreRo_user_id_comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A1010ValreRo_user_id_comuna)) ? 1 : 0) == 1;
					// The combo's current value is kept in step with the posted text before that
					// text is parsed as a number with Val.
					cmbValreRo_Protect.CurrentValue = cgiGet( cmbValreRo_Protect_Internalname);
					A927ValreRo_Protect = (short)(NumberUtil.Val( cgiGet( cmbValreRo_Protect_Internalname), "."));
					n927ValreRo_Protect = false;
					AssignAttri("", false, "A927ValreRo_Protect", StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0));
					// A Protect value of 0 counts as empty, the same as the numeric fields.
					n927ValreRo_Protect = ((0==A927ValreRo_Protect) ? 1 : 0) == 1;
					// This is the same date check as for the validity date, reported against the
					// warranty start date control.
					if ( context.localUtil.VCDate( cgiGet( edtValreRo_warranty_start_date_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ixvalio"}), 1, "VALRERO_WARRANTY_START_DATE");
						AnyError = 1;
						GX_FocusControl = edtValreRo_warranty_start_date_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A928ValreRo_warranty_start_date = DateTime.MinValue;
						n928ValreRo_warranty_start_date = false;
						AssignAttri("", false, "A928ValreRo_warranty_start_date", context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99"));
					}
					else
					{
						A928ValreRo_warranty_start_date = context.localUtil.CToD( cgiGet( edtValreRo_warranty_start_date_Internalname), 2);
						n928ValreRo_warranty_start_date = false;
						AssignAttri("", false, "A928ValreRo_warranty_start_date", context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99"));
					}
					n928ValreRo_warranty_start_date = ((DateTime.MinValue==A928ValreRo_warranty_start_date) ? 1 : 0) == 1;
					// The same check runs again for Fecha. Each date error sets AnyError and
					// wbErr, but reading continues, so every bad field is reported on a single
					// post.
					if ( context.localUtil.VCDate( cgiGet( edtValreRo_Fecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "VALRERO_FECHA");
						AnyError = 1;
						GX_FocusControl = edtValreRo_Fecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A930ValreRo_Fecha = DateTime.MinValue;
						n930ValreRo_Fecha = false;
						AssignAttri("", false, "A930ValreRo_Fecha", context.localUtil.Format(A930ValreRo_Fecha, "99/99/99"));
					}
					else
					{
						A930ValreRo_Fecha = context.localUtil.CToD( cgiGet( edtValreRo_Fecha_Internalname), 2);
						n930ValreRo_Fecha = false;
						AssignAttri("", false, "A930ValreRo_Fecha", context.localUtil.Format(A930ValreRo_Fecha, "99/99/99"));
					}
					n930ValreRo_Fecha = ((DateTime.MinValue==A930ValreRo_Fecha) ? 1 : 0) == 1;
					// Hora and Tipo are free text with no validation; only their null flags are
					// set.
					A931ValreRo_Hora = cgiGet( edtValreRo_Hora_Internalname);
					n931ValreRo_Hora = false;
					AssignAttri("", false, "A931ValreRo_Hora", A931ValreRo_Hora);
					n931ValreRo_Hora = (String.IsNullOrEmpty(StringUtil.RTrim( A931ValreRo_Hora)) ? 1 : 0) == 1;
					A932ValreRo_Tipo = cgiGet( edtValreRo_Tipo_Internalname);
					n932ValreRo_Tipo = false;
					AssignAttri("", false, "A932ValreRo_Tipo", A932ValreRo_Tipo);
					n932ValreRo_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A932ValreRo_Tipo)) ? 1 : 0) == 1;
					// FolioActa allows 0 through 999999999. A value of 1000000000 is rejected,
					// reported with GXM_badnum, and stored as 0.
					if ( ( context.localUtil.CToN( cgiGet( edtValreRo_FolioActa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtValreRo_FolioActa_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VALRERO_FOLIOACTA");
						AnyError = 1;
						GX_FocusControl = edtValreRo_FolioActa_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A981ValreRo_FolioActa = 0;
						n981ValreRo_FolioActa = false;
						AssignAttri("", false, "A981ValreRo_FolioActa", StringUtil.LTrimStr( (decimal)(A981ValreRo_FolioActa), 9, 0));
					}
					else
					{
						A981ValreRo_FolioActa = (int)(context.localUtil.CToN( cgiGet( edtValreRo_FolioActa_Internalname), ",", "."));
						n981ValreRo_FolioActa = false;
						AssignAttri("", false, "A981ValreRo_FolioActa", StringUtil.LTrimStr( (decimal)(A981ValreRo_FolioActa), 9, 0));
					}
					n981ValreRo_FolioActa = ((0==A981ValreRo_FolioActa) ? 1 : 0) == 1;
					cmbValreRo_Estado.CurrentValue = cgiGet( cmbValreRo_Estado_Internalname);
					// Estado is read as text with its null flag forced false, so unlike the other
					// fields an empty Estado is not marked null.
					A980ValreRo_Estado = cgiGet( cmbValreRo_Estado_Internalname);
					n980ValreRo_Estado = false;
					AssignAttri("", false, "A980ValreRo_Estado", A980ValreRo_Estado);
					/* Read hidden variables. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// The mode and the country key part are hashed together with a fixed salt,
					// each formatted with @! and right-trimmed before being added.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshtrnValreRo");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")));
					hsh = cgiGet( "hsh") ;
					// This check runs when the posted VIN equals the saved one or the mode is INS;
					// a post with a changed VIN in any other mode skips it. On a mismatch the
					// request is logged and answered with 403 and a short HTML body, AnyError is
					// set, and startup stops before standaloneNotModal.
					if ( ( (StringUtil.StrCmp(A918ValreRo_VIN, Z918ValreRo_VIN)==0) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
					{
						GXUtil.WriteLogError("trnvalrero:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString() ;
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1 ;
						return  ;
					}
					// The second hash covers tbCountry only in update or delete mode. In other
					// modes the property set stays empty, and hsh2 is checked against that empty
					// set.
					forbiddenHiddens2 = new GXProperties();
					if ( ( IsUpd() ) || ( IsDlt() ) )
					{
						forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")));
					}
					hsh2 = cgiGet( "hsh2") ;
					// This uses the same condition and the same 403 handling as the first check,
					// logged under a different label.
					if ( ( (StringUtil.StrCmp(A918ValreRo_VIN, Z918ValreRo_VIN)==0) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) ) )
					{
						GXUtil.WriteLogError("trnvalrero:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString() ;
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1 ;
						return  ;
					}
					// Reached only when both hash checks passed or were skipped.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a fresh load the non-modal defaults are applied first, then the code
					// branches on how the page was opened.
					standaloneNotModal( ) ;
					// The viewer parameter opens the record for display: the mode is set to DSP,
					// both key parts are taken from request parameters, and getEqualNoModal is
					// called.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A5tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A918ValreRo_VIN = GetPar( "ValreRo_VIN");
						AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
						getEqualNoModal( ) ;
						// In update or delete mode the key parts come from AV8tbcountry and
						// AV7ValreRo_VIN. In insert mode, an empty country gets the default CL
						// when Gx_BScreen is 0.
						if ( ( IsUpd() ) || ( IsDlt() ) )
						{
							A5tbCountry = AV8tbcountry;
							AssignAttri("", false, "A5tbCountry", A5tbCountry);
						}
						else
						{
							if ( ( IsIns() ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) && ( Gx_BScreen == 0 ) )
							{
								A5tbCountry = "CL";
								AssignAttri("", false, "A5tbCountry", A5tbCountry);
							}
						}
						if ( ( IsUpd() ) || ( IsDlt() ) )
						{
							A918ValreRo_VIN = AV7ValreRo_VIN;
							AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
						}
						// The mode is set to DSP again before buttons are disabled and
						// standaloneModal runs.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the key defaults are applied as in update mode: the mode
						// is switched to UPD, the country and VIN are taken from the variables,
						// and then the mode saved in sMode95 is restored.
						if ( IsDsp( ) )
						{
							sMode95 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( ( IsUpd() ) || ( IsDlt() ) )
							{
								A5tbCountry = AV8tbcountry;
								AssignAttri("", false, "A5tbCountry", A5tbCountry);
							}
							else
							{
								if ( ( IsIns() ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) && ( Gx_BScreen == 0 ) )
								{
									A5tbCountry = "CL";
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
								}
							}
							if ( ( IsUpd() ) || ( IsDlt() ) )
							{
								A918ValreRo_VIN = AV7ValreRo_VIN;
								AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
							}
							Gx_mode = sMode95;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// In any mode other than insert, the record is read by its key, and
						// RcdFound95 is 1 when it exists.
						if ( ! ( IsIns( ) ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound95 == 1 )
							{
								// For delete, CONFIRM_1M0 runs during the load; if it adds no
								// error, focus goes to the enter button.
								if ( IsDlt( ) )
								{
									CONFIRM_1M0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// When no record exists for the key in a mode other than insert,
								// GXM_noinsert is added against the VIN and that control gets
								// focus.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "VALRERO_VIN");
								AnyError = 1;
								GX_FocusControl = edtValreRo_VIN_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The event name arrives in _EventName: its first character is the type and the rest is
		/// the name, and for type E the name must end with a dot. For example, EENTER. gives type E
		/// and then ENTER once the dot is removed, which calls btn_enter unless the mode is
		/// display.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read event buffers. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Type M events are left unhandled here; every other type, recognized or not,
					// ends with wbHandled set to 1.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// START loads the dynamic actions before running E111M2 again.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: e111M2 */
									E111M2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// Enter and delete do nothing in display mode.
									if ( ! ( IsDsp() ) )
									{
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									// Navigation and select events are only marked as handled; no
									// record movement happens here.
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									if ( ! ( IsDsp() ) )
									{
										btn_delete( ) ;
									}
								}
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// This runs only after a transaction has ended: any end message is shown, the flag is
			// cleared, and the standalone defaults run again.
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode the fields are cleared with InitAll1M95 and the defaults are
				// applied again, leaving the form ready for the next record.
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll1M95( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared on every call, whether or not a transaction ended.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Returns an empty string, not a description of the form's state.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null; no content information is provided.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}
	}
}
