/*
 * Serves a web form for one seller record, keyed by country, agent code, agent local id and seller
 * code, and handles both full-page and full-ajax requests. Startup first loads state: on a POST it
 * takes old values from hidden fields and current values from the form, then checks a signed hash
 * over the key fields; on other requests it takes the key from URL parameters and loads the
 * record. Button visibility is then adjusted and Process dispatches the posted event name to the
 * enter or delete handlers. The methods share state through class fields, mainly the current
 * attribute values, their Z (old) copies, the AV variables and Gx_mode.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;

#pragma warning disable 162

namespace GeneXus.Programs
{
	public partial class vendedores : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Initialization runs before UserMain reads the request, and the form is drawn and its
		/// hidden fields are closed only after all values are set.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain( ) ;
			Draw( ) ;
			SendCloseFormHiddens( ) ;
		}

		protected void standaloneStartup( )
		{
			// The later steps still run if this step sets AnyError or returns early after a 403.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while the start routine E110Q2 runs and 1 afterwards.
			context.wbGlbDoneStart = 0;
			E110Q2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// All request handling below is skipped when the start routine or the default
			// properties have already flagged an error.
			if ( AnyError == 0 )
			{
				// A POST restores the Z/O snapshots and hidden variables, then reads the editable
				// controls; any other method loads the record from URL parameters instead.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					Z5tbCountry = cgiGet( "Z5tbCountry");
					// The value is rounded to 18 decimal places, which keeps ordinary fractions,
					// so the int cast truncates: a posted 12.7 becomes 12.
					Z26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z26CODIGOAGENTE"), ",", "."), 18, MidpointRounding.ToEven));
					Z27AgenteLocalId = cgiGet( "Z27AgenteLocalId");
					Z658VendedorCodigo = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z658VendedorCodigo"), ",", "."), 18, MidpointRounding.ToEven));
					Z659VendedorNombre = cgiGet( "Z659VendedorNombre");
					// This null flag comes from A659VendedorNombre as it stands before the form's
					// name field is read, and it is recomputed once that field is read below.
					n659VendedorNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A659VendedorNombre)) ? true : false);
					Z660VendoedorEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z660VendoedorEstado"), ",", "."), 18, MidpointRounding.ToEven));
					O658VendedorCodigo = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O658VendedorCodigo"), ",", "."), 18, MidpointRounding.ToEven));
					O659VendedorNombre = cgiGet( "O659VendedorNombre");
					n659VendedorNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A659VendedorNombre)) ? true : false);
					O660VendoedorEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O660VendoedorEstado"), ",", "."), 18, MidpointRounding.ToEven));
					IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
					IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
					Gx_mode = cgiGet( "Mode");
					AV9VendedorCodigo = (int)(Math.Round(context.localUtil.CToN( cgiGet( "vVENDEDORCODIGO"), ",", "."), 18, MidpointRounding.ToEven));
					AV10AgenteLocalId = cgiGet( "vAGENTELOCALID");
					AV7CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( "vCODIGOAGENTE"), ",", "."), 18, MidpointRounding.ToEven));
					AV8tbCountry = cgiGet( "vTBCOUNTRY");
					Gx_msg = cgiGet( "vMSG");
					AV15usrCod = cgiGet( "vUSRCOD");
					AV11titulo = cgiGet( edtavTitulo_Internalname);
					AssignAttri("", false, "AV11titulo", AV11titulo);
					A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
					A57RZAGENTE = cgiGet( edtRZAGENTE_Internalname);
					n57RZAGENTE = false;
					AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
					dynAgenteLocalId.CurrentValue = cgiGet( dynAgenteLocalId_Internalname);
					A27AgenteLocalId = cgiGet( dynAgenteLocalId_Internalname);
					AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
					A436AgenteDirDest = cgiGet( edtAgenteDirDest_Internalname);
					n436AgenteDirDest = false;
					AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
					// Seller codes outside 0..99999 (the 5-digit width used for display) add
					// GXM_badnum, zero the field, move focus to it and set AnyError; the hash
					// check below still runs.
					if ( ( context.localUtil.CToN( cgiGet( edtVendedorCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVendedorCodigo_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VENDEDORCODIGO");
						AnyError = 1;
						GX_FocusControl = edtVendedorCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A658VendedorCodigo = 0;
						AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
					}
					else
					{
						A658VendedorCodigo = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtVendedorCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
					}
					// The name is upper-cased, and its null flag ends up true only when the
					// trimmed name is empty, so a blank name is marked null.
					A659VendedorNombre = StringUtil.Upper( cgiGet( edtVendedorNombre_Internalname));
					n659VendedorNombre = false;
					AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
					n659VendedorNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A659VendedorNombre)) ? true : false);
					cmbVendoedorEstado.CurrentValue = cgiGet( cmbVendoedorEstado_Internalname);
					// The status combo value is parsed with Val using '.' as decimal separator and
					// is echoed back as a single digit.
					A660VendoedorEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbVendoedorEstado_Internalname), "."), 18, MidpointRounding.ToEven));
					n660VendoedorEstado = false;
					AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
					// The key for hash verification is obtained by decrypting the session cookie
					// with the server key.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens gathers the values the client may not alter (a salt,
					// country, agent code and mode). Its serialized form must match the posted hsh
					// value.
					forbiddenHiddens = new GeneXus.Utils.GXProperties();
					forbiddenHiddens.Add("hshsalt", "hsh"+"Vendedores");
					// Country is read again here without upper-casing, and this value, formatted
					// with "@!", is what enters the hash.
					A5tbCountry = cgiGet( edttbCountry_Internalname);
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format(A5tbCountry, "@!")));
					A26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
					forbiddenHiddens.Add("CODIGOAGENTE", context.localUtil.Format( (decimal)(A26CODIGOAGENTE), "ZZZZZ9"));
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format(Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// The hash is enforced when the four key fields equal their Z snapshots, or in
					// insert mode. For example, in update mode with Z658VendedorCodigo 5 and a
					// posted code 5 (other keys also unchanged), a mismatched hsh leads to the 403
					// branch.
					if ( ( ( (StringUtil.StrCmp(A5tbCountry, Z5tbCountry)==0) && (A26CODIGOAGENTE==Z26CODIGOAGENTE) && (StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId)==0) && (A658VendedorCodigo==Z658VendedorCodigo) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
					{
						// On a failed check the response gets status 403 and a minimal HTML body,
						// GxWebError and AnyError are set, and the method returns before
						// standaloneNotModal.
						GXUtil.WriteLogError("vendedores:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription =  StringUtil.Str( (decimal)(403), 3, 0) ;
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden"
							+ "</title>");
						context.WriteHtmlText( "<h1>403 Forbidden"
							+ "</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
						AnyError = 1;
						return  ;
					}
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// The "viewer" entry forces display mode, takes the key from URL parameters,
					// loads the record, fills the local-id combo and leaves the mode at DSP before
					// disabling buttons.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A5tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
						AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
						A27AgenteLocalId = GetPar( "AgenteLocalId");
						AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
						A658VendedorCodigo = (int)(Math.Round(NumberUtil.Val( GetPar( "VendedorCodigo"), "."), 18, MidpointRounding.ToEven));
						AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
						getEqualNoModal( ) ;
						GXAAGENTELOCALID_html0Q39( AV7CODIGOAGENTE,  AV8tbCountry) ;
						if ( IsUpd() || IsDlt() )
						{
							A27AgenteLocalId = AV10AgenteLocalId;
							AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
						}
						if ( IsUpd() || IsDlt() )
						{
							A658VendedorCodigo = AV9VendedorCodigo;
							AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
						}
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the mode is switched to UPD for a moment so the combo
						// load and the copies of key values from the AV variables run as they do
						// for an update. The saved mode in sMode39 is restored afterwards.
						if ( IsDsp() )
						{
							sMode39 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GXAAGENTELOCALID_html0Q39( AV7CODIGOAGENTE,  AV8tbCountry) ;
							if ( IsUpd() || IsDlt() )
							{
								A27AgenteLocalId = AV10AgenteLocalId;
								AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
							}
							if ( IsUpd() || IsDlt() )
							{
								A658VendedorCodigo = AV9VendedorCodigo;
								AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
							}
							Gx_mode = sMode39;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Non-insert modes fetch the record by key. In delete mode a found record
						// is confirmed at once and focus moves to the enter button; a missing
						// record raises GXM_noinsert on the country field.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound39 == 1 )
							{
								if ( IsDlt() )
								{
									CONFIRM_0Q0( ) ;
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

		protected void Process( )
		{
			// Events are handled only on POST. The first character of _EventName is the type, and
			// events of type "M" are not dispatched.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Web Panel buttons. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						// For "E" events a trailing "." is removed before matching: "EENTER."
						// becomes type "E", then "ENTER", which calls btn_enter unless the form is
						// in display mode.
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E110Q2 ();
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
									// The navigation and select events are marked handled without
									// any action; disable_std_buttons hides their buttons.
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
						// Every event whose type is not "M" is marked handled, including unknown
						// names.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// Once a transaction has ended, the end message is shown, the flag is reset and the
			// defaults are applied again. In insert mode all fields are also cleared and the
			// defaults re-applied, so the form is ready for another record. endTrnMsgTxt is
			// cleared in every case.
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
					InitAll0Q39( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return  null;
		}

		/// <summary>
		/// Delete, navigation and select controls are always hidden, and each change is sent to the
		/// client through AssignProp. Display and delete modes also disable the attributes, and
		/// display mode additionally hides the enter controls.
		/// </summary>
		protected void disable_std_buttons( )
		{
			imgBtn_delete3_Visible = 0;
			AssignProp("", false, imgBtn_delete3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Visible), 5, 0), true);
			imgBtn_delete2_separator2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator2_Visible), 5, 0), true);
			bttBtn_delete4_Visible = 0;
			AssignProp("", false, bttBtn_delete4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete4_Visible), 5, 0), true);
			imgBtn_first2_Visible = 0;
			AssignProp("", false, imgBtn_first2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first2_Visible), 5, 0), true);
			imgBtn_first_separator2_Visible = 0;
			AssignProp("", false, imgBtn_first_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator2_Visible), 5, 0), true);
			imgBtn_previous2_Visible = 0;
			AssignProp("", false, imgBtn_previous2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous2_Visible), 5, 0), true);
			imgBtn_previous_separator2_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator2_Visible), 5, 0), true);
			imgBtn_next2_Visible = 0;
			AssignProp("", false, imgBtn_next2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next2_Visible), 5, 0), true);
			imgBtn_next_separator2_Visible = 0;
			AssignProp("", false, imgBtn_next_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator2_Visible), 5, 0), true);
			imgBtn_last2_Visible = 0;
			AssignProp("", false, imgBtn_last2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last2_Visible), 5, 0), true);
			imgBtn_last_separator2_Visible = 0;
			AssignProp("", false, imgBtn_last_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator2_Visible), 5, 0), true);
			imgBtn_select2_Visible = 0;
			AssignProp("", false, imgBtn_select2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select2_Visible), 5, 0), true);
			imgBtn_select_separator2_Visible = 0;
			AssignProp("", false, imgBtn_select_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator2_Visible), 5, 0), true);
			if ( IsDsp() || IsDlt() )
			{
				imgBtn_delete3_Visible = 0;
				AssignProp("", false, imgBtn_delete3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Visible), 5, 0), true);
				imgBtn_delete2_separator2_Visible = 0;
				AssignProp("", false, imgBtn_delete2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator2_Visible), 5, 0), true);
				bttBtn_delete4_Visible = 0;
				AssignProp("", false, bttBtn_delete4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete4_Visible), 5, 0), true);
				if ( IsDsp() )
				{
					imgBtn_enter3_Visible = 0;
					AssignProp("", false, imgBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Visible), 5, 0), true);
					imgBtn_enter2_separator2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator2_Visible), 5, 0), true);
					bttBtn_enter4_Visible = 0;
					AssignProp("", false, bttBtn_enter4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter4_Visible), 5, 0), true);
				}
				DisableAttributes0Q39( ) ;
			}
		}

		protected void set_caption( )
		{
			// A message appears only after a successful confirmation: GXM_confdelete in delete
			// mode, GXM_mustconfirm otherwise.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Runs the pre-validation first. Delete mode then runs only the delete controls, while
		/// other modes check and close the extended-table lookups. IsConfirmed is set to 1 only
		/// when no step reported an error.
		/// </summary>
		protected void CONFIRM_0Q0( )
		{
			BeforeValidate0Q39( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt() )
				{
					OnDeleteControls0Q39( ) ;
					/* No extended validations for Delete mode. */
				}
				else
				{
					CheckExtendedTable0Q39( ) ;
					CloseExtendedTableCursors0Q39( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0Q0( )
		{
		}

		protected void E110Q2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The title is the session value "CONCESIONARIO" followed by " > Vendedores", and the
			// group caption is the text from just after the last ">" to the end. For "ABC >
			// Vendedores" (16 chars), the last ">" is at 5, so the position is 6, the length is
			// 16-5=11 and the caption is " Vendedores".
			AV11titulo = AV14WebSession.Get("CONCESIONARIO") + " > Vendedores";
			AssignAttri("", false, "AV11titulo", AV11titulo);
			AV12tituloPosicion = (short)(StringUtil.StringSearchRev( AV11titulo, ">", -1)+1);
			AssignAttri("", false, "AV12tituloPosicion", StringUtil.LTrimStr( (decimal)(AV12tituloPosicion), 4, 0));
			AV13tituloHasta = (short)(StringUtil.Len( AV11titulo)-(AV12tituloPosicion-1));
			AssignAttri("", false, "AV13tituloHasta", StringUtil.LTrimStr( (decimal)(AV13tituloHasta), 4, 0));
			grpGroupdata_Caption = StringUtil.Substring( AV11titulo, AV12tituloPosicion, AV13tituloHasta);
			AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
		}

		/// <summary>
		/// With JID 17 or 0 the old values of the non-key fields are snapshotted, from the fetched
		/// row T000Q3 outside insert mode or from the current values when inserting. JID -17 copies
		/// every attribute, keys included, into its Z field.
		/// </summary>
		protected void ZM0Q39( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z659VendedorNombre = T000Q3_A659VendedorNombre[0];
					Z660VendoedorEstado = T000Q3_A660VendoedorEstado[0];
				}
				else
				{
					Z659VendedorNombre = A659VendedorNombre;
					Z660VendoedorEstado = A660VendoedorEstado;
				}
			}
			if ( GX_JID == -17 )
			{
				Z658VendedorCodigo = A658VendedorCodigo;
				Z659VendedorNombre = A659VendedorNombre;
				Z660VendoedorEstado = A660VendoedorEstado;
				Z5tbCountry = A5tbCountry;
				Z26CODIGOAGENTE = A26CODIGOAGENTE;
				Z27AgenteLocalId = A27AgenteLocalId;
				Z57RZAGENTE = A57RZAGENTE;
				Z436AgenteDirDest = A436AgenteDirDest;
			}
		}

		/// <summary>
		/// Agent code, country and title are disabled because country and agent code always come
		/// from the AV context variables. The local-id combo is filled for that agent and country.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			imgBtn_delete3_Enabled = 0;
			AssignProp("", false, imgBtn_delete3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Enabled), 5, 0), true);
			A5tbCountry = AV8tbCountry;
			AssignAttri("", false, "A5tbCountry", A5tbCountry);
			GXAAGENTELOCALID_html0Q39( AV7CODIGOAGENTE,  AV8tbCountry) ;
			A26CODIGOAGENTE = AV7CODIGOAGENTE;
			AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
		}
	}

}
