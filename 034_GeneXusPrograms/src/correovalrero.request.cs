/*
 * Runs one request for a web form over a single record whose key is a country code plus a VIN. On
 * POST it reads the saved and current field values from the form, checks the dates and number
 * ranges, and verifies two encrypted hashes against a key taken from the session cookie. It then
 * dispatches the posted event, such as ENTER or DELETE. On GET it either opens the record in
 * viewer mode or loads it by key. Errors go into GX_msglist and set AnyError, which later steps
 * check before going on, and AfterTrn resets state after a transaction ends.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Diagnostics;
using System.Web;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public partial class correovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Entry point for the full-AJAX path; the environment and transaction must be set up
		/// before UserMain reads the request, and Draw must run before the closing hidden fields
		/// are sent.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Order matters here: the request values are read and validated first, and the buttons and
		/// enabled states are set next, so that Process dispatches the event against fully loaded
		/// fields.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// wbGlbDoneStart stays 0 while the Start event runs and becomes 1 afterwards, so code that
		/// runs later can tell that Start has already finished.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0 ;
			/* Execute user event: Start */
			E111O2 ();
			context.wbGlbDoneStart = 1 ;
			assign_properties_default( ) ;
			// Everything below is skipped if the Start event or the default properties already
			// reported an error.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z5tbCountry = cgiGet( "Z5tbCountry");
					Z967CorreoVIN = cgiGet( "Z967CorreoVIN");
					Z968CorreoDe = cgiGet( "Z968CorreoDe");
					// Each n flag is true when its value is blank, the minimum date or zero; this
					// emptiness test is repeated after every field is read.
					n968CorreoDe = (String.IsNullOrEmpty(StringUtil.RTrim( A968CorreoDe)) ? true : false);
					Z969CorreoEnvio = context.localUtil.CToD( cgiGet( "Z969CorreoEnvio"), 0);
					n969CorreoEnvio = ((DateTime.MinValue==A969CorreoEnvio) ? true : false);
					Z970CorreoRecibido = context.localUtil.CToD( cgiGet( "Z970CorreoRecibido"), 0);
					n970CorreoRecibido = ((DateTime.MinValue==A970CorreoRecibido) ? true : false);
					Z971CorreoAsunto = cgiGet( "Z971CorreoAsunto");
					n971CorreoAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A971CorreoAsunto)) ? true : false);
					// CToN parses using "," as the thousands separator and "." as the decimal
					// point; the cast then keeps only the integer part, so "3.0" becomes 3.
					Z973CorreoAdjuntos = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z973CorreoAdjuntos"), ",", "."), 18, MidpointRounding.ToEven));
					n973CorreoAdjuntos = ((A973CorreoAdjuntos==0) ? true : false);
					Z974CorreoArchivo = cgiGet( "Z974CorreoArchivo");
					n974CorreoArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A974CorreoArchivo)) ? true : false);
					Z976CorreoCargaFecha = context.localUtil.CToD( cgiGet( "Z976CorreoCargaFecha"), 0);
					n976CorreoCargaFecha = ((DateTime.MinValue==A976CorreoCargaFecha) ? true : false);
					Z977CorreoCargaHora = cgiGet( "Z977CorreoCargaHora");
					n977CorreoCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A977CorreoCargaHora)) ? true : false);
					Z978CorreoFolioActa = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z978CorreoFolioActa"), ",", "."), 18, MidpointRounding.ToEven));
					n978CorreoFolioActa = ((A978CorreoFolioActa==0) ? true : false);
					Z979CorreoEstado = cgiGet( "Z979CorreoEstado");
					// IsConfirmed, IsModified, the mode and the vTBCOUNTRY/vCORREOVIN variables
					// are carried between round trips in hidden fields.
					IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
					IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
					Gx_mode = cgiGet( "Mode");
					AV7tbCountry = cgiGet( "vTBCOUNTRY");
					Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
					AV8CorreoVIN = cgiGet( "vCORREOVIN");
					A972CorreoCuerpo = cgiGet( "CORREOCUERPO");
					// The flag is cleared first and then set again from the posted text, so an
					// empty body is still marked as empty.
					n972CorreoCuerpo = false;
					n972CorreoCuerpo = (String.IsNullOrEmpty(StringUtil.RTrim( A972CorreoCuerpo)) ? true : false);
					A975CorreoArchivo64 = cgiGet( "CORREOARCHIVO64");
					n975CorreoArchivo64 = false;
					n975CorreoArchivo64 = (String.IsNullOrEmpty(StringUtil.RTrim( A975CorreoArchivo64)) ? true : false);
					/* Read variables values. */
					Correocuerpo_Objectcall = cgiGet( "CORREOCUERPO_Objectcall");
					Correocuerpo_Class = cgiGet( "CORREOCUERPO_Class");
					Correocuerpo_Enabled = StringUtil.StrToBool( cgiGet( "CORREOCUERPO_Enabled"));
					Correocuerpo_Width = cgiGet( "CORREOCUERPO_Width");
					Correocuerpo_Height = cgiGet( "CORREOCUERPO_Height");
					Correocuerpo_Skin = cgiGet( "CORREOCUERPO_Skin");
					Correocuerpo_Toolbar = cgiGet( "CORREOCUERPO_Toolbar");
					Correocuerpo_Customtoolbar = cgiGet( "CORREOCUERPO_Customtoolbar");
					Correocuerpo_Customconfiguration = cgiGet( "CORREOCUERPO_Customconfiguration");
					Correocuerpo_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "CORREOCUERPO_Toolbarcancollapse"));
					Correocuerpo_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "CORREOCUERPO_Toolbarexpanded"));
					Correocuerpo_Color = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOCUERPO_Color"), ",", "."), 18, MidpointRounding.ToEven));
					Correocuerpo_Buttonpressedid = cgiGet( "CORREOCUERPO_Buttonpressedid");
					Correocuerpo_Captionvalue = cgiGet( "CORREOCUERPO_Captionvalue");
					Correocuerpo_Captionclass = cgiGet( "CORREOCUERPO_Captionclass");
					Correocuerpo_Captionstyle = cgiGet( "CORREOCUERPO_Captionstyle");
					Correocuerpo_Captionposition = cgiGet( "CORREOCUERPO_Captionposition");
					Correocuerpo_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "CORREOCUERPO_Isabstractlayoutcontrol"));
					Correocuerpo_Coltitle = cgiGet( "CORREOCUERPO_Coltitle");
					Correocuerpo_Coltitlefont = cgiGet( "CORREOCUERPO_Coltitlefont");
					Correocuerpo_Coltitlecolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOCUERPO_Coltitlecolor"), ",", "."), 18, MidpointRounding.ToEven));
					Correocuerpo_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CORREOCUERPO_Usercontroliscolumn"));
					Correocuerpo_Visible = StringUtil.StrToBool( cgiGet( "CORREOCUERPO_Visible"));
					AV9titulo = cgiGet( edtavTitulo_Internalname);
					AssignAttri("", false, "AV9titulo", AV9titulo);
					// The country code is forced to upper case here, and the key comparisons in
					// the hash checks below use this upper-cased value.
					A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A967CorreoVIN = cgiGet( edtCorreoVIN_Internalname);
					AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
					A968CorreoDe = cgiGet( edtCorreoDe_Internalname);
					n968CorreoDe = false;
					AssignAttri("", false, "A968CorreoDe", A968CorreoDe);
					n968CorreoDe = (String.IsNullOrEmpty(StringUtil.RTrim( A968CorreoDe)) ? true : false);
					// When VCDate returns 0 the date text is not valid. The field is then
					// reported, focused, set to DateTime.MinValue and echoed back in 99/99/99
					// format, and the check after the else marks it as empty.
					if ( context.localUtil.VCDate( cgiGet( edtCorreoEnvio_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Envio"}), 1, "CORREOENVIO");
						AnyError = 1;
						GX_FocusControl = edtCorreoEnvio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A969CorreoEnvio = DateTime.MinValue;
						n969CorreoEnvio = false;
						AssignAttri("", false, "A969CorreoEnvio", context.localUtil.Format(A969CorreoEnvio, "99/99/99"));
					}
					else
					{
						A969CorreoEnvio = context.localUtil.CToD( cgiGet( edtCorreoEnvio_Internalname), 2);
						n969CorreoEnvio = false;
						AssignAttri("", false, "A969CorreoEnvio", context.localUtil.Format(A969CorreoEnvio, "99/99/99"));
					}
					n969CorreoEnvio = ((DateTime.MinValue==A969CorreoEnvio) ? true : false);
					if ( context.localUtil.VCDate( cgiGet( edtCorreoRecibido_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Recibido"}), 1, "CORREORECIBIDO");
						AnyError = 1;
						GX_FocusControl = edtCorreoRecibido_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A970CorreoRecibido = DateTime.MinValue;
						n970CorreoRecibido = false;
						AssignAttri("", false, "A970CorreoRecibido", context.localUtil.Format(A970CorreoRecibido, "99/99/99"));
					}
					else
					{
						A970CorreoRecibido = context.localUtil.CToD( cgiGet( edtCorreoRecibido_Internalname), 2);
						n970CorreoRecibido = false;
						AssignAttri("", false, "A970CorreoRecibido", context.localUtil.Format(A970CorreoRecibido, "99/99/99"));
					}
					n970CorreoRecibido = ((DateTime.MinValue==A970CorreoRecibido) ? true : false);
					A971CorreoAsunto = cgiGet( edtCorreoAsunto_Internalname);
					n971CorreoAsunto = false;
					AssignAttri("", false, "A971CorreoAsunto", A971CorreoAsunto);
					n971CorreoAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A971CorreoAsunto)) ? true : false);
					// The text is parsed twice, once for each bound. For example, "12" passes and
					// is stored as 12, while "-1" fails, adds GXM_badnum, sets the value to 0, and
					// the line after the else then marks the field as empty.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCorreoAdjuntos_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCorreoAdjuntos_Internalname), ",", ".") <= Convert.ToDecimal( 9999 ) ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOADJUNTOS");
						AnyError = 1;
						GX_FocusControl = edtCorreoAdjuntos_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A973CorreoAdjuntos = 0;
						n973CorreoAdjuntos = false;
						AssignAttri("", false, "A973CorreoAdjuntos", StringUtil.LTrimStr( (decimal)(A973CorreoAdjuntos), 4, 0));
					}
					else
					{
						A973CorreoAdjuntos = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtCorreoAdjuntos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n973CorreoAdjuntos = false;
						AssignAttri("", false, "A973CorreoAdjuntos", StringUtil.LTrimStr( (decimal)(A973CorreoAdjuntos), 4, 0));
					}
					n973CorreoAdjuntos = ((A973CorreoAdjuntos==0) ? true : false);
					A974CorreoArchivo = cgiGet( edtCorreoArchivo_Internalname);
					n974CorreoArchivo = false;
					AssignAttri("", false, "A974CorreoArchivo", A974CorreoArchivo);
					n974CorreoArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A974CorreoArchivo)) ? true : false);
					if ( context.localUtil.VCDate( cgiGet( edtCorreoCargaFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "CORREOCARGAFECHA");
						AnyError = 1;
						GX_FocusControl = edtCorreoCargaFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A976CorreoCargaFecha = DateTime.MinValue;
						n976CorreoCargaFecha = false;
						AssignAttri("", false, "A976CorreoCargaFecha", context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"));
					}
					else
					{
						A976CorreoCargaFecha = context.localUtil.CToD( cgiGet( edtCorreoCargaFecha_Internalname), 2);
						n976CorreoCargaFecha = false;
						AssignAttri("", false, "A976CorreoCargaFecha", context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"));
					}
					n976CorreoCargaFecha = ((DateTime.MinValue==A976CorreoCargaFecha) ? true : false);
					A977CorreoCargaHora = cgiGet( edtCorreoCargaHora_Internalname);
					n977CorreoCargaHora = false;
					AssignAttri("", false, "A977CorreoCargaHora", A977CorreoCargaHora);
					n977CorreoCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A977CorreoCargaHora)) ? true : false);
					// The same range check as for the attachment count, with a 0–999999999 range
					// that fits the int field.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCorreoFolioActa_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCorreoFolioActa_Internalname), ",", ".") <= Convert.ToDecimal( 999999999 ) ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOFOLIOACTA");
						AnyError = 1;
						GX_FocusControl = edtCorreoFolioActa_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A978CorreoFolioActa = 0;
						n978CorreoFolioActa = false;
						AssignAttri("", false, "A978CorreoFolioActa", StringUtil.LTrimStr( (decimal)(A978CorreoFolioActa), 9, 0));
					}
					else
					{
						A978CorreoFolioActa = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCorreoFolioActa_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n978CorreoFolioActa = false;
						AssignAttri("", false, "A978CorreoFolioActa", StringUtil.LTrimStr( (decimal)(A978CorreoFolioActa), 9, 0));
					}
					n978CorreoFolioActa = ((A978CorreoFolioActa==0) ? true : false);
					// The combo's current value and the stored field take the same posted text, so
					// the two stay in step.
					cmbCorreoEstado.CurrentValue = cgiGet( cmbCorreoEstado_Internalname);
					A979CorreoEstado = cgiGet( cmbCorreoEstado_Internalname);
					n979CorreoEstado = false;
					AssignAttri("", false, "A979CorreoEstado", A979CorreoEstado);
					/* Read hidden variables. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					// The first hash covers a fixed salt and the mode, upper-cased by the "@!"
					// format. A POST whose mode was changed on the client therefore fails the
					// check.
					forbiddenHiddens.Add("hshsalt", "hshCorreoValreRo");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// && binds tighter than ||, so the check runs when both key fields equal their
					// saved values, or when the mode is INS. If the key was edited outside insert
					// mode, this check is skipped.
					if ( ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) == 0 ) && ( StringUtil.StrCmp(A967CorreoVIN, Z967CorreoVIN) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// On failure the attempt is logged, a bare 403 page is written, AnyError
						// is set and processing stops before any event runs.
						GXUtil.WriteLogError("correovalrero:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// The second hash covers the country key only in update or delete mode; in
					// other modes it is built from an empty property set.
					forbiddenHiddens2 = new GXProperties();
					if ( IsUpd() || IsDlt() )
					{
						// The raw posted country code replaces the upper-cased one read earlier;
						// it is then upper-cased again only for the hash.
						A5tbCountry = cgiGet( edttbCountry_Internalname);
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")));
					}
					hsh2 = cgiGet( "hsh2");
					// The key-and-mode condition is the same as for the first check, applied here
					// to the second hash.
					if ( ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) == 0 ) && ( StringUtil.StrCmp(A967CorreoVIN, Z967CorreoVIN) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("correovalrero:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					standaloneNotModal( ) ;
				}
				else
				{
					// GET request: the record is read for display in viewer mode, or loaded by
					// primary key in the other cases.
					standaloneNotModal( ) ;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// Viewer mode shows the record read-only; the key comes from the tbCountry
						// and CorreoVIN URL parameters.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A5tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A967CorreoVIN = GetPar( "CorreoVIN");
						AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
						getEqualNoModal( ) ;
						if ( IsUpd() || IsDlt() )
						{
							A5tbCountry = AV7tbCountry;
							AssignAttri("", false, "A5tbCountry", A5tbCountry);
						}
						else
						{
							// For an insert with a blank country and Gx_BScreen equal to 0, the
							// country defaults to "CL".
							if ( IsIns() && (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) && ( Gx_BScreen == 0 ) )
							{
								A5tbCountry = "CL";
								AssignAttri("", false, "A5tbCountry", A5tbCountry);
							}
						}
						if ( IsUpd() || IsDlt() )
						{
							A967CorreoVIN = AV8CorreoVIN;
							AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
						}
						// The mode is set to DSP again after the key assignments, so the page
						// always ends up read-only in viewer mode.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode, Gx_mode is set to UPD for a moment so that the update
						// branch copies the key from the vTBCOUNTRY/vCORREOVIN variables. The
						// saved mode is then restored.
						if ( IsDsp() )
						{
							sMode97 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( IsUpd() || IsDlt() )
							{
								A5tbCountry = AV7tbCountry;
								AssignAttri("", false, "A5tbCountry", A5tbCountry);
							}
							else
							{
								if ( IsIns() && (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) && ( Gx_BScreen == 0 ) )
								{
									A5tbCountry = "CL";
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
								}
							}
							if ( IsUpd() || IsDlt() )
							{
								A967CorreoVIN = AV8CorreoVIN;
								AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
							}
							Gx_mode = sMode97;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Outside insert mode the record has to exist. When it is found in delete
						// mode, the delete is confirmed and focus moves to the confirm button;
						// when it is missing, GXM_noinsert is reported on the country field.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound97 == 1 )
							{
								if ( IsDlt() )
								{
									/* Confirm record */
									CONFIRM_1O0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter4_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns an empty string rather than any record data.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// Events arrive as _EventName. The first character is the event type, and type "M" is
		/// ignored. An "E" event must end with ".": for example, "EENTER." becomes "ENTER" and runs
		/// btn_enter unless the form is in display mode.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
									context.wbHandled = 1;
									// dynload_actions runs before the Start event is raised again
									// from the client.
									dynload_actions( ) ;
									/* Execute user event: Start */
									E111O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! ( IsDsp() ) )
									{
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									// The navigation and SELECT events are marked handled but do
									// nothing here.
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
									// Delete, like ENTER, is ignored in display mode, so a
									// read-only view cannot remove the record.
									if ( ! ( IsDsp() ) )
									{
										btn_delete( ) ;
									}
								}
							}
						}
						// Every event type other than "M" is marked handled, including those not
						// listed above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs after a transaction. When trnEnded is 1, the end message is shown once, the flag is
		/// cleared, and the standalone routines run again. In insert mode the fields are also
		/// cleared with InitAll1O97 and the routines run a second time on the empty values.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					/* Clear variables for new insertion. */
					InitAll1O97( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared in every case, so it cannot be shown again on the next
			// call.
			endTrnMsgTxt = "";
		}
	}
}
