/*
 * Runs one web request for a data-entry page bound to a master page, as one part of a partial
 * class. webExecute builds the combo and checkbox controls, initializes state, then INITTRN reads
 * the first request parameter to pick a path: an Ajax handler, an event postback or a plain page
 * load. Any failed validation sets GxWebError, which stops master-page rendering. execute passes
 * three values in by reference and reads them back after the run, and Draw brings the multi-value
 * controls back to valid values after the controls are drawn.
 */
using GeneXus.Data;
using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class hdlactaentrega : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// The first parameter is read under the name Acta_TGT_FGNR but also serves as an Ajax
		/// command name. A copy is kept before decryption so that a plain page load can put the raw
		/// value back.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "Acta_TGT_FGNR");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// JavaScript output is switched off for SPA requests while parameters are parsed. It
			// is switched back on only if it was on at the start.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Each Ajax branch below checks IsValidAjaxCall before running its handler. On failure
			// it sets GxWebError to 1 and returns, so webExecute skips rendering.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action57") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_57_121( ) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ACTA_RC13_COMUNAID") == 0 )
			{
				// The country value is read and its null flag cleared before validation, so the
				// comuna list loader gets it as an argument.
				A5tbCountry = GetPar( "tbCountry");
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAACTA_RC13_COMUNAID121( A5tbCountry) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_59") == 0 )
			{
				A5tbCountry = GetPar( "tbCountry");
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_59( A5tbCountry) ;
			}
			else
			{
				// Both event modes read the first parameter again, but only gxajaxEvt switches on
				// event mode.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "Acta_TGT_FGNR");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "Acta_TGT_FGNR");
				}
				else if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				else
				{
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// This runs only for a direct page load that did not come through execute. The
				// first parameter becomes AV7Acta_TGT_FGNR, and the literal value viewer skips
				// reading usrCod and Mode from the request.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					AV7Acta_TGT_FGNR = gxfirstwebparm;
					AssignAttri("", false, "AV7Acta_TGT_FGNR", AV7Acta_TGT_FGNR);
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV10usrCod = GetPar( "usrCod");
						AssignAttri("", false, "AV10usrCod", AV10usrCod);
						// A signed token of usrCod, formatted with the @! picture and
						// right-trimmed, is written to the hidden field gxhash_vUSRCOD.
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
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// This repeats the same off/on JavaScript toggle around init_web_controls for SPA
				// requests.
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
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
					}
				}
				Form.Meta.addItem("description", "HDLActa Entrega", 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
				}
				// Initial focus is set only on full page loads, not on Ajax requests.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtActa_CEDT_HDL_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				wbErr = false;
				context.SetDefaultTheme("MACOCSS", false);
				// The current URL is pushed onto the context only when local storage is not
				// supported.
				if ( ! ( context.IsLocalStorageSupported( ) ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Used when the page is the entry point. It makes its own context, loads the data stores
		/// before looking up Finanzas, SytaVia and Default, and marks itself as main.
		/// </summary>
		public hdlactaentrega( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Used when called from another object. It shares the caller's context, does not load data
		/// stores and is not main.
		/// </summary>
		public hdlactaentrega( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The three by-reference values are copied into fields, the whole page run happens, and
		/// then the fields are copied back. This way the caller sees any change made during the
		/// run.
		/// </summary>
		public void execute( ref string aP0_Acta_TGT_FGNR ,
							 ref string aP1_usrCod ,
							 ref string aP2_Gx_mode )
		{
			this.AV7Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			this.AV10usrCod = aP1_usrCod;
			this.Gx_mode = aP2_Gx_mode;
			ExecutePrivate();
			aP0_Acta_TGT_FGNR=this.AV7Acta_TGT_FGNR;
			aP1_usrCod=this.AV10usrCod;
			aP2_Gx_mode=this.Gx_mode;
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The controls must exist before initialize and INITTRN run, because
		/// fix_multi_value_controls reads their item counts and values.
		/// </summary>
		protected override void createObjects( )
		{
			cmbActa_RC13_Tratamiento = new GXCombobox();
			dynActa_RC13_ComunaId = new GXCombobox();
			chkActa_RetiraCliente = new GXCheckbox();
			chkActa_AceptaLegal = new GXCheckbox();
			chkActa_AceptaNotificaciones = new GXCheckbox();
			chkActa_AceptaOtro = new GXCheckbox();
			chkActa_AceptaGarantia = new GXCheckbox();
			chkActa_AceptaConstancia = new GXCheckbox();
			cmbActa_Estado = new GXCombobox();
		}

		/// <summary>
		/// The order matters: controls first, then initialization, then parameter routing. The
		/// master page renders only if routing left GxWebError at 0 and did not enter Ajax call
		/// mode.
		/// </summary>
		public override void webExecute()
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context}    );
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs for an Ajax request, the reply is either the JSON
				// response or, when a redirect is pending, the headers plus a redirect to
				// context.wjLoc.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AddHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup runs on every path, including after an error.
			cleanup();
		}

		/// <summary>
		/// Each combo value is changed to a valid entry only when the combo has items. On Ajax
		/// requests, the current value and item list are also sent to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbActa_RC13_Tratamiento.ItemCount > 0 )
			{
				A400Acta_RC13_Tratamiento = cmbActa_RC13_Tratamiento.getValidValue(A400Acta_RC13_Tratamiento);
				n400Acta_RC13_Tratamiento = false;
				AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbActa_RC13_Tratamiento.CurrentValue = StringUtil.RTrim( A400Acta_RC13_Tratamiento);
				AssignProp("", false, cmbActa_RC13_Tratamiento_Internalname, "Values", cmbActa_RC13_Tratamiento.ToJavascriptSource(), true);
			}
			if ( dynActa_RC13_ComunaId.ItemCount > 0 )
			{
				A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.getValidValue(A398Acta_RC13_ComunaId);
				n398Acta_RC13_ComunaId = false;
				AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
				AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Values", dynActa_RC13_ComunaId.ToJavascriptSource(), true);
			}
			// Each checkbox value becomes 1 only if its one-digit text form is exactly "1", and 0
			// otherwise. For example, 1 gives "1" and stays 1, while 2 gives "2" and becomes 0.
			// The matching null flag is cleared each time.
			A389Acta_RetiraCliente = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A389Acta_RetiraCliente), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n389Acta_RetiraCliente = false;
			AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
			A381Acta_AceptaLegal = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A381Acta_AceptaLegal), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n381Acta_AceptaLegal = false;
			AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
			A382Acta_AceptaNotificaciones = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A382Acta_AceptaNotificaciones), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n382Acta_AceptaNotificaciones = false;
			AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
			A678Acta_AceptaOtro = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A678Acta_AceptaOtro), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n678Acta_AceptaOtro = false;
			AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
			A886Acta_AceptaGarantia = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A886Acta_AceptaGarantia), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n886Acta_AceptaGarantia = false;
			AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
			A885Acta_AceptaConstancia = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A885Acta_AceptaConstancia), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n885Acta_AceptaConstancia = false;
			AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
			if ( cmbActa_Estado.ItemCount > 0 )
			{
				A378Acta_Estado = cmbActa_Estado.getValidValue(A378Acta_Estado);
				n378Acta_Estado = false;
				AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbActa_Estado.CurrentValue = StringUtil.RTrim( A378Acta_Estado);
				AssignProp("", false, cmbActa_Estado_Internalname, "Values", cmbActa_Estado.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Output is muted for Ajax requests. When no redirect is pending, buttons, enablement and
		/// captions are set before the controls are drawn, and the multi-value controls are fixed
		/// last.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

	}
}
