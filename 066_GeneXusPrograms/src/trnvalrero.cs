/*
 * Serves a web form for one record keyed by a country value and a VIN, in a mode passed by the
 * caller. A constructor binds the object to a context and its three named data stores. execute
 * copies its ref arguments into fields, runs the request through ExecutePrivate and webExecute,
 * and then copies the fields back. webExecute creates the combo boxes and runs INITTRN, which
 * reads the request parameters and chooses between a dynamic call, an ajax event and a plain page
 * load. When no error is recorded, and for all but a dynamic call, a master page is loaded to
 * render this class as its data area. GxWebError is shared state: once set to nonzero, the later
 * steps are skipped.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class trnvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the object as the main entry point. It creates its own context, registers the
		/// data stores and applies the default theme. Use it when no caller context exists.
		/// </summary>
		public trnvalrero( )
		{
			context = new GeneXus.Application.GxContext( );
			// The data stores must be registered in the fresh context before the three
			// GetDataStore lookups below can resolve the names "Finanzas", "SytaVia" and
			// "Default".
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Builds the object inside a caller's context, with IsMain false. It neither loads data
		/// stores nor sets a theme, so the caller's context must already hold the three named
		/// stores.
		/// </summary>
		public trnvalrero( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All three arguments go in and come back out. The fields are loaded before ExecutePrivate
		/// runs and copied back after it, so the caller sees any value changed while the request
		/// ran, such as a mode rewritten from the request's "Mode" parameter.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_ValreRo_VIN ,
							 ref string aP2_Gx_mode )
		{
			this.AV8tbcountry = aP0_tbcountry;
			this.AV7ValreRo_VIN = aP1_ValreRo_VIN;
			this.Gx_mode = aP2_Gx_mode;
			ExecutePrivate();
			aP0_tbcountry=this.AV8tbcountry;
			aP1_ValreRo_VIN=this.AV7ValreRo_VIN;
			aP2_Gx_mode=this.Gx_mode;
		}

		/// <summary>
		/// Marks the instance as non-static before handing control to webExecute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// webExecute calls this first, so both combo box fields are non-null by the time
		/// fix_multi_value_controls reads their ItemCount.
		/// </summary>
		protected override void createObjects( )
		{
			cmbValreRo_Protect = new GXCombobox();
			cmbValreRo_Estado = new GXCombobox();
		}

		/// <summary>
		/// Runs in a fixed order: create controls, initialize, environment setup, request parsing
		/// in INITTRN, optional master-page rendering, then cleanup.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			// A dynamic call sets ajax call mode inside INITTRN and is answered there, so this
			// block skips it. A failed ajax validation also skips it, because GxWebError is then
			// 1.
			if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
			{
				// The master page is loaded by class name and receives this object as its data
				// area, so its own webExecute renders this form's content inside the master
				// layout.
				MasterPageObj = (GXMasterPage)ClassLoader.GetInstance( "masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
				MasterPageObj.setDataArea(this, false);
				ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
				// After the master page has run, an ajax request gets either the JSON response or,
				// when a redirect is pending, the headers followed by a redirect to context.wjLoc
				// and the queued ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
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
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Reached on every path through webExecute, including after INITTRN has set
			// GxWebError.
			cleanup();
		}

		/// <summary>
		/// Coerces the two combo-backed attributes to values their combo boxes accept, and on ajax
		/// requests pushes each combo's current value and item list to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// The numeric value goes through a text round trip. It is formatted with
			// StringUtil.Str at width 1 and no decimals, then trimmed and passed to getValidValue.
			// The result is parsed back with NumberUtil.Val and rounded to even before the cast to
			// short. Example: 1 becomes "1", which comes back as 1 when "1" is an item of the
			// combo.
			if ( cmbValreRo_Protect.ItemCount > 0 )
			{
				A927ValreRo_Protect = (short)(Math.Round(NumberUtil.Val( cmbValreRo_Protect.getValidValue((StringUtil.Trim( StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0)))), "."), 18, MidpointRounding.ToEven));
				// Once a value has been assigned from the combo, the attribute's null flag is
				// cleared.
				n927ValreRo_Protect = false;
				AssignAttri("", false, "A927ValreRo_Protect", StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				// The combo's current value uses the same trimmed one-digit text as above, so the
				// client selection matches what was validated.
				cmbValreRo_Protect.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0));
				AssignProp("", false, cmbValreRo_Protect_Internalname, "Values", cmbValreRo_Protect.ToJavascriptSource(), true);
			}
			if ( cmbValreRo_Estado.ItemCount > 0 )
			{
				// Estado is already text, so it goes to getValidValue directly, with no numeric
				// conversion.
				A980ValreRo_Estado = cmbValreRo_Estado.getValidValue(A980ValreRo_Estado);
				n980ValreRo_Estado = false;
				AssignAttri("", false, "A980ValreRo_Estado", A980ValreRo_Estado);
			}
			if ( context.isAjaxRequest( ) )
			{
				// Trailing spaces are stripped with RTrim before the value is matched against the
				// combo items on the client.
				cmbValreRo_Estado.CurrentValue = StringUtil.RTrim( A980ValreRo_Estado);
				AssignProp("", false, cmbValreRo_Estado_Internalname, "Values", cmbValreRo_Estado.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Renders the form unless a redirect is pending. On ajax requests output is turned off
		/// first, so the drawing steps produce no markup in the response. The combo values are
		/// fixed as the last step, after the controls are drawn.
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

		protected void INITENV( )
		{
			if ( GxWebError != 0)
			{
			}
		}

		/// <summary>
		/// Parses the request. The first parameter, read under the name "tbcountry", is either an
		/// ajax marker or the country value itself. Any failed IsValidAjaxCall check sets
		/// GxWebError to 1 and returns early, which makes webExecute skip the master page.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "tbcountry");
			// The raw parameter is saved before DecryptAjaxCall may rewrite it. A plain page load
			// restores this raw value, so the country keeps its value as sent.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Records whether JavaScript output was on, so that after it is suppressed for SPA
			// requests it can be turned back on; the same save, suppress and restore pattern wraps
			// init_web_controls further down.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// A dynamic call is answered entirely by dyncall with the next parameter, and the
			// method returns without setting up cookies, controls or focus.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
				return  ;
			}
			// For both ajax event markers the real first parameter is read again after validation,
			// because the marker itself occupied the first position.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbcountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbcountry");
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
			// On a plain load, the first parameter becomes AV8tbcountry. The VIN and the mode come
			// from the named parameters "ValreRo_VIN" and "Mode" unless that first value is
			// "viewer". Example: a first parameter of "viewer" leaves AV7ValreRo_VIN and Gx_mode
			// at the values they held before.
			if ( ! entryPointCalled && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( )) ) )
			{
				AV8tbcountry = gxfirstwebparm;
				AssignAttri("", false, "AV8tbcountry", AV8tbcountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV7ValreRo_VIN = GetPar( "ValreRo_VIN");
					AssignAttri("", false, "AV7ValreRo_VIN", AV7ValreRo_VIN);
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
			// When the session cookie is absent or blank, one is created holding the encryption
			// key encrypted with the server key. The cookie has DateTime.MinValue as its expiry,
			// and its secure flag is taken from context.GetHttpSecure.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			// GXKey is recovered by decrypting the cookie value with the server key. It therefore
			// depends on the cookie step above having run first in this method.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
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
			// The generator meta tag is only added on non-SPA requests when the context allows
			// exposing metadata; the description tag below is added on every request that gets
			// this far.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
				}
			}
			Form.Meta.addItem("description", "ValreRo Datos", 0) ;
			// Clears the pending redirect location and the return and handled flags, so that
			// values left from earlier processing do not carry into this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Initial focus on the VIN field is only set on full page loads, so ajax round trips
			// keep the user's focus where it is.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtValreRo_VIN_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS", false);
			// When the client lacks local storage, the current URL is pushed through the context
			// instead.
			if ( ! ( context.IsLocalStorageSupported( )) )
			{
				context.PushCurrentUrl();
			}
		}

		protected short gxajaxcallmode;
		/// <summary>
		/// Error flag for the request. INITTRN sets it to 1 when ajax validation fails, and
		/// webExecute then skips the master page.
		/// </summary>
		protected short GxWebError;
		/// <summary>
		/// Holds the return value of context.SetCookie; nothing else in this class reads it.
		/// </summary>
		protected short gxcookieaux ;
		protected int idxLst;
		protected bool entryPointCalled;
		/// <summary>
		/// Whether JavaScript output was enabled before INITTRN suppressed it for SPA requests,
		/// used to switch it back on afterwards.
		/// </summary>
		protected bool toggleJsOutput;
		protected short AnyError ;
		protected int edtavTitulo_Enabled ;
		protected short edtavTitulo_Backstyle ;
		protected int edtavTitulo_Backcolor ;
		protected int imgBtn_first_Visible ;
		protected int imgBtn_first_separator_Visible ;
		protected int imgBtn_previous_Visible ;
		protected int imgBtn_previous_separator_Visible ;
		protected int imgBtn_next_Visible ;
		protected int imgBtn_next_separator_Visible ;
		protected int imgBtn_last_Visible ;
		protected int imgBtn_last_separator_Visible ;
		protected int imgBtn_select_Visible ;
		protected int imgBtn_select_separator_Visible ;
		protected int imgBtn_enter2_Visible ;
		protected int imgBtn_enter2_Enabled ;
		protected int imgBtn_enter2_separator_Visible ;
		protected int imgBtn_cancel2_Visible ;
		protected int imgBtn_cancel2_separator_Visible ;
		protected int imgBtn_delete2_Visible ;
		protected int imgBtn_delete2_Enabled ;
		protected int imgBtn_delete2_separator_Visible ;
		protected short nKeyPressed ;
		protected short IsConfirmed ;
		protected short IsModified ;
		protected short Gx_BScreen ;
		protected int trnEnded ;
		protected short RcdFound95 ;
		protected int edtValreRo_VIN_Enabled ;
		protected int edtValreRo_user_First_Name_Enabled ;
		protected int edtValreRo_user_Last_Name_Enabled ;
		protected int edtValreRo_user_id_card_Enabled ;
		protected int edtValreRo_user_id_validity_date_Enabled ;
		protected int edtValreRo_user_email_Enabled ;
		protected int edtValreRo_user_phone_Enabled ;
		protected int A926ValreRo_dealer_code ;
		protected int edtValreRo_dealer_code_Enabled ;
		protected int edtValreRo_user_id_comuna_Enabled ;
		protected int edtValreRo_warranty_start_date_Enabled ;
		protected int edtValreRo_Fecha_Enabled ;
		protected int edtValreRo_Hora_Enabled ;
		protected int edtValreRo_Tipo_Enabled ;
		/// <summary>
		/// Combo-backed numeric attribute, kept to one digit by the width-1 formatting in
		/// fix_multi_value_controls.
		/// </summary>
		protected short A927ValreRo_Protect ;
		protected int A981ValreRo_FolioActa ;
		protected int edtValreRo_FolioActa_Enabled ;
		protected int bttBtn_enter_Visible ;
		protected int bttBtn_cancel_Visible ;
		protected int bttBtn_delete_Visible ;
		protected short Z927ValreRo_Protect ;
		protected int Z926ValreRo_dealer_code ;
		protected int Z981ValreRo_FolioActa ;
		protected string sPrefix ;
		protected string wcpOAV8tbcountry ;
		protected string wcpOAV7ValreRo_VIN ;
		protected string wcpOGx_mode ;
		protected DateTime Z923ValreRo_user_id_validity_date ;
		protected DateTime Z928ValreRo_warranty_start_date ;
		protected DateTime Z930ValreRo_Fecha ;
		/// <summary>
		/// Null flag for A927ValreRo_Protect, cleared when the combo supplies a value.
		/// </summary>
		protected bool n927ValreRo_Protect ;
		protected bool n980ValreRo_Estado ;
		protected bool n920ValreRo_user_First_Name ;
		protected bool n921ValreRo_user_Last_Name ;
		protected bool n922ValreRo_user_id_card ;
		protected bool n923ValreRo_user_id_validity_date ;
		protected bool n924ValreRo_user_email ;
		protected bool n925ValreRo_user_phone ;
		protected bool n926ValreRo_dealer_code ;
		protected bool n928ValreRo_warranty_start_date ;
		protected bool n930ValreRo_Fecha ;
		protected bool n931ValreRo_Hora ;
		protected bool n932ValreRo_Tipo ;
		protected bool n981ValreRo_FolioActa ;
		protected bool n1010ValreRo_user_id_comuna ;
		protected bool wbErr ;
		protected bool n929ValreRo_Document ;
		protected bool returnInSub ;
		protected bool Gx_longc ;
		protected string Z5tbCountry ;
		protected string Z918ValreRo_VIN ;
		protected string Z920ValreRo_user_First_Name ;
		protected string Z921ValreRo_user_Last_Name ;
		protected string Z922ValreRo_user_id_card ;
		protected string Z924ValreRo_user_email ;
		protected string Z925ValreRo_user_phone ;
		protected string Z931ValreRo_Hora ;
		protected string Z932ValreRo_Tipo ;
		protected string Z980ValreRo_Estado ;
		/// <summary>
		/// Combo-backed text attribute, validated against cmbValreRo_Estado's items.
		/// </summary>
		protected string A980ValreRo_Estado ;
		protected string Z1010ValreRo_user_id_comuna ;
		protected string A929ValreRo_Document ;
		protected string Z929ValreRo_Document ;
		/// <summary>
		/// The first request parameter after any ajax decryption; it is compared against the ajax
		/// markers and otherwise becomes the country.
		/// </summary>
		protected string gxfirstwebparm ;
		/// <summary>
		/// The undecrypted first parameter, restored on plain page loads.
		/// </summary>
		protected string gxfirstwebparm_bkp ;
		/// <summary>
		/// Country value: filled from execute's first argument or, on plain loads, from the first
		/// request parameter, and copied back to the caller.
		/// </summary>
		protected string AV8tbcountry ;
		/// <summary>
		/// VIN: filled from execute's second argument or from the "ValreRo_VIN" request parameter
		/// unless the page is opened as "viewer".
		/// </summary>
		protected string AV7ValreRo_VIN ;
		/// <summary>
		/// Mode: filled from execute's third argument or from the "Mode" request parameter, and
		/// copied back to the caller.
		/// </summary>
		protected string Gx_mode ;
		protected IGxSession AV11WebSession ;
		protected GXProperties forbiddenHiddens ;
		protected GXProperties forbiddenHiddens2 ;
		protected string hsh ;
		protected string hsh2 ;
		protected GXWebForm Form ;
		protected string sMode95 ;
		/// <summary>
		/// Created in createObjects; its item count decides whether A927ValreRo_Protect is coerced
		/// to a valid value.
		/// </summary>
		protected GXCombobox cmbValreRo_Protect ;
		protected GXCombobox cmbValreRo_Estado ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		/// <summary>
		/// Key decrypted from the session cookie in INITTRN.
		/// </summary>
		protected string GXKey ;
		protected string PreviousTooltip ;
		protected string PreviousCaption ;
		/// <summary>
		/// Name of the control to focus, set to the VIN field on full page loads.
		/// </summary>
		protected string GX_FocusControl ;
		protected string edtValreRo_VIN_Internalname ;
		protected string cmbValreRo_Protect_Internalname ;
		protected string cmbValreRo_Estado_Internalname ;
		protected string sStyleString ;
		protected string tblTable3_Internalname ;
		protected string TempTags ;
		protected string edtavTitulo_Internalname ;
		protected string AV10titulo ;
		protected string edtavTitulo_Jsonclick ;
		protected string tblTablemain_Internalname ;
		protected string tblTabletoolbar_Internalname ;
		protected string divSectiontoolbar_Internalname ;
		protected string ClassString ;
		protected string StyleString ;
		protected string sImgUrl ;
		protected string imgBtn_first_Internalname ;
		protected string imgBtn_first_Jsonclick ;
		protected string imgBtn_first_separator_Internalname ;
		protected string imgBtn_first_separator_Jsonclick ;
		protected string imgBtn_previous_Internalname ;
		protected string imgBtn_previous_Jsonclick ;
		protected string imgBtn_previous_separator_Internalname ;
		protected string imgBtn_previous_separator_Jsonclick ;
		protected string imgBtn_next_Internalname ;
		protected string imgBtn_next_Jsonclick ;
		protected string imgBtn_next_separator_Internalname ;
		protected string imgBtn_next_separator_Jsonclick ;
		protected string imgBtn_last_Internalname ;
		protected string imgBtn_last_Jsonclick ;
		protected string imgBtn_last_separator_Internalname ;
		protected string imgBtn_last_separator_Jsonclick ;
		protected string imgBtn_select_Internalname ;
		protected string imgBtn_select_Jsonclick ;
		protected string imgBtn_select_separator_Internalname ;
		protected string imgBtn_select_separator_Jsonclick ;
		protected string imgBtn_enter2_Internalname ;
		protected string imgBtn_enter2_Jsonclick ;
		protected string imgBtn_enter2_separator_Internalname ;
		protected string imgBtn_enter2_separator_Jsonclick ;
		protected string imgBtn_cancel2_Internalname ;
		protected string imgBtn_cancel2_Jsonclick ;
		protected string imgBtn_cancel2_separator_Internalname ;
		protected string imgBtn_cancel2_separator_Jsonclick ;
		protected string imgBtn_delete2_Internalname ;
		protected string imgBtn_delete2_Jsonclick ;
		protected string imgBtn_delete2_separator_Internalname ;
		protected string imgBtn_delete2_separator_Jsonclick ;
		protected string grpGroupdata_Internalname ;
		protected string tblTable1_Internalname ;
		protected string tblTable2_Internalname ;
		protected string lblTextblockvalrero_vin_Internalname ;
		protected string lblTextblockvalrero_vin_Jsonclick ;
		protected string edtValreRo_VIN_Jsonclick ;
		protected string lblTextblockvalrero_user_first_name_Internalname ;
		protected string lblTextblockvalrero_user_first_name_Jsonclick ;
		protected string edtValreRo_user_First_Name_Internalname ;
		protected string edtValreRo_user_First_Name_Jsonclick ;
		protected string lblTextblockvalrero_user_last_name_Internalname ;
		protected string lblTextblockvalrero_user_last_name_Jsonclick ;
		protected string edtValreRo_user_Last_Name_Internalname ;
		protected string edtValreRo_user_Last_Name_Jsonclick ;
		protected string lblTextblockvalrero_user_id_card_Internalname ;
		protected string lblTextblockvalrero_user_id_card_Jsonclick ;
		protected string edtValreRo_user_id_card_Internalname ;
		protected string edtValreRo_user_id_card_Jsonclick ;
		protected string lblTextblockvalrero_user_id_validity_date_Internalname ;
		protected string lblTextblockvalrero_user_id_validity_date_Jsonclick ;
		protected string edtValreRo_user_id_validity_date_Internalname ;
		protected string edtValreRo_user_id_validity_date_Jsonclick ;
		protected string lblTextblockvalrero_user_email_Internalname ;
		protected string lblTextblockvalrero_user_email_Jsonclick ;
		protected string edtValreRo_user_email_Internalname ;
		protected string edtValreRo_user_email_Jsonclick ;
		protected string lblTextblockvalrero_user_phone_Internalname ;
		protected string lblTextblockvalrero_user_phone_Jsonclick ;
		protected string edtValreRo_user_phone_Internalname ;
		protected string edtValreRo_user_phone_Jsonclick ;
		protected string lblTextblockvalrero_dealer_code_Internalname ;
		protected string lblTextblockvalrero_dealer_code_Jsonclick ;
		protected string edtValreRo_dealer_code_Internalname ;
		protected string edtValreRo_dealer_code_Jsonclick ;
		protected string lblTextblockvalrero_dealer_code2_Internalname ;
		protected string lblTextblockvalrero_dealer_code2_Jsonclick ;
		protected string edtValreRo_user_id_comuna_Internalname ;
		protected string edtValreRo_user_id_comuna_Jsonclick ;
		protected string lblTextblockvalrero_protect_Internalname ;
		protected string lblTextblockvalrero_protect_Jsonclick ;
		protected string cmbValreRo_Protect_Jsonclick ;
		protected string lblTextblockvalrero_warranty_start_date_Internalname ;
		protected string lblTextblockvalrero_warranty_start_date_Jsonclick ;
		protected string edtValreRo_warranty_start_date_Internalname ;
		protected string edtValreRo_warranty_start_date_Jsonclick ;
		protected string lblTextblockvalrero_fecha_Internalname ;
		protected string lblTextblockvalrero_fecha_Jsonclick ;
		protected string edtValreRo_Fecha_Internalname ;
		protected string edtValreRo_Fecha_Jsonclick ;
		protected string lblTextblockvalrero_hora_Internalname ;
		protected string lblTextblockvalrero_hora_Jsonclick ;
		protected string edtValreRo_Hora_Internalname ;
		protected string edtValreRo_Hora_Jsonclick ;
		protected string lblTextblockvalrero_tipo_Internalname ;
		protected string lblTextblockvalrero_tipo_Jsonclick ;
		protected string edtValreRo_Tipo_Internalname ;
		protected string edtValreRo_Tipo_Jsonclick ;
		protected string lblTextblock2_Internalname ;
		protected string lblTextblock2_Jsonclick ;
		protected string edtValreRo_FolioActa_Internalname ;
		protected string edtValreRo_FolioActa_Jsonclick ;
		protected string lblTextblock1_Internalname ;
		protected string lblTextblock1_Jsonclick ;
		protected string cmbValreRo_Estado_Jsonclick ;
		protected string bttBtn_enter_Internalname ;
		protected string bttBtn_enter_Jsonclick ;
		protected string bttBtn_cancel_Internalname ;
		protected string bttBtn_cancel_Jsonclick ;
		protected string bttBtn_delete_Internalname ;
		protected string bttBtn_delete_Jsonclick ;
		protected string endTrnMsgTxt ;
		protected string endTrnMsgCod ;
		/// <summary>
		/// Named data stores taken from the context in both constructors.
		/// </summary>
		protected IGxDataStore dsFinanzas ;
		protected IGxDataStore dsSytaVia ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
		protected string[] T001M4_A5tbCountry ;
		/// <summary>
		/// One typed array per column, paired with a bool array for every column except the VIN and
		/// the country. The T001M3 and T001M2 groups below follow the same layout, while the other
		/// groups hold only the key columns.
		/// </summary>
		protected string[] T001M5_A918ValreRo_VIN ;
		protected string[] T001M5_A920ValreRo_user_First_Name ;
		protected bool[] T001M5_n920ValreRo_user_First_Name ;
		protected string[] T001M5_A921ValreRo_user_Last_Name ;
		protected bool[] T001M5_n921ValreRo_user_Last_Name ;
		protected string[] T001M5_A922ValreRo_user_id_card ;
		protected bool[] T001M5_n922ValreRo_user_id_card ;
		protected DateTime[] T001M5_A923ValreRo_user_id_validity_date ;
		protected bool[] T001M5_n923ValreRo_user_id_validity_date ;
		protected string[] T001M5_A924ValreRo_user_email ;
		protected bool[] T001M5_n924ValreRo_user_email ;
		protected string[] T001M5_A925ValreRo_user_phone ;
		protected bool[] T001M5_n925ValreRo_user_phone ;
		protected int[] T001M5_A926ValreRo_dealer_code ;
		protected bool[] T001M5_n926ValreRo_dealer_code ;
		protected short[] T001M5_A927ValreRo_Protect ;
		protected bool[] T001M5_n927ValreRo_Protect ;
		protected DateTime[] T001M5_A928ValreRo_warranty_start_date ;
		protected bool[] T001M5_n928ValreRo_warranty_start_date ;
		protected string[] T001M5_A929ValreRo_Document ;
		protected bool[] T001M5_n929ValreRo_Document ;
		protected DateTime[] T001M5_A930ValreRo_Fecha ;
		protected bool[] T001M5_n930ValreRo_Fecha ;
		protected string[] T001M5_A931ValreRo_Hora ;
		protected bool[] T001M5_n931ValreRo_Hora ;
		protected string[] T001M5_A932ValreRo_Tipo ;
		protected bool[] T001M5_n932ValreRo_Tipo ;
		protected string[] T001M5_A980ValreRo_Estado ;
		protected bool[] T001M5_n980ValreRo_Estado ;
		protected int[] T001M5_A981ValreRo_FolioActa ;
		protected bool[] T001M5_n981ValreRo_FolioActa ;
		protected string[] T001M5_A1010ValreRo_user_id_comuna ;
		protected bool[] T001M5_n1010ValreRo_user_id_comuna ;
		protected string[] T001M5_A5tbCountry ;
		protected string[] T001M6_A5tbCountry ;
		protected string[] T001M6_A918ValreRo_VIN ;
		protected string[] T001M3_A918ValreRo_VIN ;
		protected string[] T001M3_A920ValreRo_user_First_Name ;
		protected bool[] T001M3_n920ValreRo_user_First_Name ;
		protected string[] T001M3_A921ValreRo_user_Last_Name ;
		protected bool[] T001M3_n921ValreRo_user_Last_Name ;
		protected string[] T001M3_A922ValreRo_user_id_card ;
		protected bool[] T001M3_n922ValreRo_user_id_card ;
		protected DateTime[] T001M3_A923ValreRo_user_id_validity_date ;
		protected bool[] T001M3_n923ValreRo_user_id_validity_date ;
		protected string[] T001M3_A924ValreRo_user_email ;
		protected bool[] T001M3_n924ValreRo_user_email ;
		protected string[] T001M3_A925ValreRo_user_phone ;
		protected bool[] T001M3_n925ValreRo_user_phone ;
		protected int[] T001M3_A926ValreRo_dealer_code ;
		protected bool[] T001M3_n926ValreRo_dealer_code ;
		protected short[] T001M3_A927ValreRo_Protect ;
		protected bool[] T001M3_n927ValreRo_Protect ;
		protected DateTime[] T001M3_A928ValreRo_warranty_start_date ;
		protected bool[] T001M3_n928ValreRo_warranty_start_date ;
		protected string[] T001M3_A929ValreRo_Document ;
		protected bool[] T001M3_n929ValreRo_Document ;
		protected DateTime[] T001M3_A930ValreRo_Fecha ;
		protected bool[] T001M3_n930ValreRo_Fecha ;
		protected string[] T001M3_A931ValreRo_Hora ;
		protected bool[] T001M3_n931ValreRo_Hora ;
		protected string[] T001M3_A932ValreRo_Tipo ;
		protected bool[] T001M3_n932ValreRo_Tipo ;
		protected string[] T001M3_A980ValreRo_Estado ;
		protected bool[] T001M3_n980ValreRo_Estado ;
		protected int[] T001M3_A981ValreRo_FolioActa ;
		protected bool[] T001M3_n981ValreRo_FolioActa ;
		protected string[] T001M3_A1010ValreRo_user_id_comuna ;
		protected bool[] T001M3_n1010ValreRo_user_id_comuna ;
		protected string[] T001M3_A5tbCountry ;
		protected string[] T001M7_A5tbCountry ;
		protected string[] T001M7_A918ValreRo_VIN ;
		protected string[] T001M8_A5tbCountry ;
		protected string[] T001M8_A918ValreRo_VIN ;
		protected string[] T001M2_A918ValreRo_VIN ;
		protected string[] T001M2_A920ValreRo_user_First_Name ;
		protected bool[] T001M2_n920ValreRo_user_First_Name ;
		protected string[] T001M2_A921ValreRo_user_Last_Name ;
		protected bool[] T001M2_n921ValreRo_user_Last_Name ;
		protected string[] T001M2_A922ValreRo_user_id_card ;
		protected bool[] T001M2_n922ValreRo_user_id_card ;
		protected DateTime[] T001M2_A923ValreRo_user_id_validity_date ;
		protected bool[] T001M2_n923ValreRo_user_id_validity_date ;
		protected string[] T001M2_A924ValreRo_user_email ;
		protected bool[] T001M2_n924ValreRo_user_email ;
		protected string[] T001M2_A925ValreRo_user_phone ;
		protected bool[] T001M2_n925ValreRo_user_phone ;
		protected int[] T001M2_A926ValreRo_dealer_code ;
		protected bool[] T001M2_n926ValreRo_dealer_code ;
		protected short[] T001M2_A927ValreRo_Protect ;
		protected bool[] T001M2_n927ValreRo_Protect ;
		protected DateTime[] T001M2_A928ValreRo_warranty_start_date ;
		protected bool[] T001M2_n928ValreRo_warranty_start_date ;
		protected string[] T001M2_A929ValreRo_Document ;
		protected bool[] T001M2_n929ValreRo_Document ;
		protected DateTime[] T001M2_A930ValreRo_Fecha ;
		protected bool[] T001M2_n930ValreRo_Fecha ;
		protected string[] T001M2_A931ValreRo_Hora ;
		protected bool[] T001M2_n931ValreRo_Hora ;
		protected string[] T001M2_A932ValreRo_Tipo ;
		protected bool[] T001M2_n932ValreRo_Tipo ;
		protected string[] T001M2_A980ValreRo_Estado ;
		protected bool[] T001M2_n980ValreRo_Estado ;
		protected int[] T001M2_A981ValreRo_FolioActa ;
		protected bool[] T001M2_n981ValreRo_FolioActa ;
		protected string[] T001M2_A1010ValreRo_user_id_comuna ;
		protected bool[] T001M2_n1010ValreRo_user_id_comuna ;
		protected string[] T001M2_A5tbCountry ;
		protected string[] T001M12_A5tbCountry ;
		protected string[] T001M12_A918ValreRo_VIN ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		protected string A5tbCountry ;
		protected string A918ValreRo_VIN ;
		protected string A920ValreRo_user_First_Name ;
		protected string A921ValreRo_user_Last_Name ;
		protected string A922ValreRo_user_id_card ;
		protected DateTime A923ValreRo_user_id_validity_date ;
		protected string A924ValreRo_user_email ;
		protected string A925ValreRo_user_phone ;
		protected DateTime A928ValreRo_warranty_start_date ;
		protected DateTime A930ValreRo_Fecha ;
		protected string A931ValreRo_Hora ;
		protected string A932ValreRo_Tipo ;
		protected string A1010ValreRo_user_id_comuna ;
		/// <summary>
		/// Separate from execute's parameters of the same names. Inside execute those parameters
		/// hide these fields, so execute reads and writes only the parameters, never these fields.
		/// </summary>
		protected string aP0_tbcountry ;
		protected string aP1_ValreRo_VIN ;
		protected string aP2_Gx_mode ;
	}
}
