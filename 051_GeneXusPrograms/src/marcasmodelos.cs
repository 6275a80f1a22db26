/*
 * Serves the "Marcas Modelos" web form for one record, identified by tbCountry, MarcaCodigo and
 * GtiaModelo, with the Finanzas, SytaVia and Default data stores open. webExecute creates the
 * controls, initializes, and then calls INITTRN. INITTRN reads the first request parameter and
 * either answers an Ajax action, load or event request and stops, or, on a plain request, reads
 * the five entry values from the URL. After that, unless GxWebError is set or the request is an
 * Ajax call, the masterhomeapp master page renders this form. Draw sets up and draws the controls
 * and then forces the state combo and the two checkboxes to values they can show.
 */
using GeneXus;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Expressions;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web.SessionState;
using System.Web.Script.Serialization;
namespace GeneXus.Programs
{
	public partial class marcasmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Decides which kind of request this is from the first parameter and sets up the request
		/// context. Each Ajax action branch returns as soon as it has run, so the cookie, metadata
		/// and focus steps below happen only for the event modes and plain page requests.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first parameter is read under the name "tbCountry". A copy is kept before
			// decryption because the plain-page branch puts the raw value back and uses it as the
			// tbCountry value.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// For SPA requests, JS output is turned off while parameters are parsed. It is turned
			// back on below only if it was on when it was first checked, so a request that began
			// with JS output off stays that way.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Every Ajax action branch follows the same order: set call mode, validate the call,
			// then run the handler. A failed check sets GxWebError to 1, which later stops
			// webExecute from rendering the page.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action8") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_8_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action9") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_9_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action10") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_10_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action11") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_11_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action12") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_12_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_13_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_14_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_0X44( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
			{
				// The load branch reads tbCountry and Cupones_ID from the request and publishes
				// them to the client before the call is validated. Clearing n768Cupones_ID marks
				// Cupones_ID as having a value, even when the parameter is empty.
				A5tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A768Cupones_ID = GetPar( "Cupones_ID");
				n768Cupones_ID = false;
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_19( A5tbCountry, A768Cupones_ID) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Both event branches read the first parameter again after validation. Only
				// gxajaxEvt switches to event mode; gxfullajaxEvt validates and re-reads without
				// setting a mode.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else
			{
				// A plain page request is validated with false instead of true, and the raw,
				// undecrypted first parameter is restored.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// URL entry values are read only when this is neither an Ajax call nor full-Ajax mode
			// and no entry point has run. The first parameter becomes tbCountry. If it equals
			// "viewer", MarcaCodigo, GtiaModelo, UsrCod and Mode are not read and keep their
			// earlier values.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A5tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					A21MarcaCodigo = GetPar( "MarcaCodigo");
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					AV8GtiaModelo = GetPar( "GtiaModelo");
					AssignAttri("", false, "AV8GtiaModelo", AV8GtiaModelo);
					AV13UsrCod = GetPar( "UsrCod");
					AssignAttri("", false, "AV13UsrCod", AV13UsrCod);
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
			// When the GX_SESSION_ID cookie is missing or holds only blanks, it is set to the
			// encryption key encrypted with the server key. The next line decrypts the cookie with
			// the same server key, so GXKey ends up holding that encryption key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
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
			// The generator meta tag is added only for non-SPA requests and only when the context
			// exposes metadata; the description tag is added every time this point is reached.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
				}
			}
			Form.Meta.addItem("description", "Marcas Modelos", 0) ;
			// Clears the pending redirect target and the user-return and handled flags before the
			// form's own processing begins.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// Initial focus goes to the GtiaModelo field only on full page loads, so Ajax
				// round trips do not move the user's cursor.
				GX_FocusControl = edtGtiaModelo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS", false);
			// Without local storage support, the current URL is pushed on the server side instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores, marks itself
		/// as the main object and sets the MACOCSS theme.
		/// </summary>
		public marcasmodelos()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Constructor for use inside another object: it shares the caller's context and its data
		/// stores, is not the main object, and does not load stores or set the theme.
		/// </summary>
		public marcasmodelos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the five ref arguments into the form's fields, runs the request, and copies the
		/// fields back. The caller therefore sees any value changed while the request ran, for
		/// example a Mode or tbCountry reassigned in INITTRN.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
                           ref string aP1_MarcaCodigo ,
                           ref string aP2_GtiaModelo ,
                           ref string aP3_UsrCod ,
                           ref string aP4_Gx_mode )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.A21MarcaCodigo = aP1_MarcaCodigo;
			this.AV8GtiaModelo = aP2_GtiaModelo;
			this.AV13UsrCod = aP3_UsrCod;
			this.Gx_mode = aP4_Gx_mode;
			ExecutePrivate();
			aP0_tbCountry=this.A5tbCountry;
			aP1_MarcaCodigo=this.A21MarcaCodigo;
			aP2_GtiaModelo=this.AV8GtiaModelo;
			aP3_UsrCod=this.AV13UsrCod;
			aP4_Gx_mode=this.Gx_mode;
		}

		/// <summary>
		/// Marks the instance as non-static before running the whole web request.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the state combo and the two checkboxes. This has to happen before initialize and
		/// Draw, because fix_multi_value_controls reads cmbGtiaEstado.ItemCount.
		/// </summary>
		protected override void createObjects( )
		{
			cmbGtiaEstado = new GXCombobox();
			chkGtiaAdjunto = new GXCheckbox();
			chkGtiaAdjunto2 = new GXCheckbox();
		}

		/// <summary>
		/// Order matters here: the controls exist, the fields are initialized, the request is
		/// parsed, and only then is the page rendered. cleanup runs on every path, including after
		/// a failed Ajax validation.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			// Ajax action calls have already written their reply in INITTRN, so the master page is
			// built only for page and event requests with no error.
			if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
			{
				// The master page is loaded by class name through ClassLoader and given this form
				// as its data area before it runs.
				MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[]{ context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For Ajax requests, the collected JSON response is written unless a redirect is
				// pending. In that case the HTML headers are rendered, the client is sent to
				// context.wjLoc, and the queued Ajax commands are dispatched.
				if ( (GxWebError==0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString(context.getJSONResponse( )) ;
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
			cleanup();
		}

		/// <summary>
		/// Makes the multi-value controls consistent with the attribute values. When the combo has
		/// items, GtiaEstado is turned into a one-digit string, passed through the combo's
		/// getValidValue, and parsed back into a short. For example, 3 becomes "3", then whatever
		/// the combo returns for "3", then that value as a number.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbGtiaEstado.ItemCount > 0 )
			{
				// The value is rounded to 18 decimals with banker's rounding and then cast to
				// short, so any fraction in the parsed text is dropped by the cast.
				A800GtiaEstado = (short)(Math.Round(NumberUtil.Val( cmbGtiaEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
				// From this point GtiaEstado counts as non-null, even if it was null before.
				n800GtiaEstado = false;
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				// During Ajax requests the combo's current value and its full value list are sent
				// to the client, so the browser shows the value that was just normalized.
				cmbGtiaEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				AssignProp("", false, cmbGtiaEstado_Internalname, "Values", cmbGtiaEstado.ToJavascriptSource(), true);
			}
			// The checkbox value is squeezed to 0 or 1: only a value that formats as "1" stays 1.
			// For example, 1 gives "1" and stays 1, while 0 or 2 gives 0. The null flag is then
			// cleared.
			A681GtiaAdjunto = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A681GtiaAdjunto), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n681GtiaAdjunto = false;
			AssignAttri("", false, "A681GtiaAdjunto", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
			// Same 0/1 normalization for the second attachment checkbox, and the same effect on
			// its null flag.
			A873GtiaAdjunto2 = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A873GtiaAdjunto2), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n873GtiaAdjunto2 = false;
			AssignAttri("", false, "A873GtiaAdjunto2", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
		}

		/// <summary>
		/// Draws the form unless a redirect is pending. Standard buttons are turned off, enablement
		/// and captions are set, and the controls are drawn. fix_multi_value_controls runs last, so
		/// the normalized combo and checkbox values are the ones assigned back.
		/// </summary>
		protected void Draw( )
		{
			// Ajax requests return JSON, so direct HTML output is turned off before drawing.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( );
				set_caption( );
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		private short Z681GtiaAdjunto ;
		private short Z800GtiaEstado ;
		private short Z873GtiaAdjunto2 ;
		private short O681GtiaAdjunto ;
		private short O800GtiaEstado ;
		private short O873GtiaAdjunto2 ;
		/// <summary>
		/// Set to 1 when Ajax call validation fails in INITTRN. A nonzero value stops rendering in
		/// webExecute and makes INITENV return early.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		private short A800GtiaEstado ;
		private short A681GtiaAdjunto ;
		private short A873GtiaAdjunto2 ;
		private short Gx_BScreen ;
		private short RcdFound44 ;
		private short AV10tituloPosicion ;
		private short AV11tituloHasta ;
		private short gxajaxcallmode ;
		private short i873GtiaAdjunto2 ;
		private short i800GtiaEstado ;
		private short edtavTitulo_Backstyle ;
		private int trnEnded ;
		private int edtavTitulo_Enabled ;
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		private int edttbCountry_Enabled ;
		private int edtMarcaCodigo_Enabled ;
		private int edtMarcaDescripcion_Enabled ;
		private int edtGtiaModelo_Enabled ;
		private int edtGtiaVersion_Enabled ;
		private int edtMarcaModeloAlternativo_Enabled ;
		private int edtGtiaTexto_Enabled ;
		private int edtGtiaTexto2_Enabled ;
		private int edtGtiaTexto3_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int idxLst ;
		private int edtavTitulo_Backcolor ;
		private string sPrefix ;
		private string wcpOA5tbCountry ;
		private string wcpOA21MarcaCodigo ;
		private string wcpOAV8GtiaModelo ;
		private string wcpOAV13UsrCod ;
		private string wcpOGx_mode ;
		private string Z21MarcaCodigo ;
		private string Z5tbCountry ;
		private string Z679GtiaModelo ;
		private string Z683GtiaVersion ;
		private string Z682GtiaTexto ;
		private string Z793MarcaModeloAlternativo ;
		private string Z874GtiaTexto2 ;
		private string Z909GtiaTexto3 ;
		private string Z768Cupones_ID ;
		private string O679GtiaModelo ;
		private string O683GtiaVersion ;
		private string O682GtiaTexto ;
		private string O768Cupones_ID ;
		private string O874GtiaTexto2 ;
		/// <summary>
		/// First request parameter after decryption; it picks the branch in INITTRN and, on direct
		/// entry, becomes tbCountry.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw first parameter before decryption, put back on plain page requests.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string A5tbCountry ;
		private string A768Cupones_ID ;
		private string A21MarcaCodigo ;
		private string AV8GtiaModelo ;
		private string AV13UsrCod ;
		private string Gx_mode ;
		/// <summary>
		/// Key obtained by decrypting the GX_SESSION_ID cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtGtiaModelo_Internalname ;
		private string cmbGtiaEstado_Internalname ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string TempTags ;
		private string edtavTitulo_Internalname ;
		private string AV9titulo ;
		private string edtavTitulo_Jsonclick ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string grpGroupdata_Internalname ;
		private string grpGroupdata_Caption ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblocktbcountry_Internalname ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockmarcacodigo_Internalname ;
		private string lblTextblockmarcacodigo_Jsonclick ;
		private string edtMarcaCodigo_Internalname ;
		private string edtMarcaCodigo_Jsonclick ;
		private string edtMarcaDescripcion_Internalname ;
		private string A417MarcaDescripcion ;
		private string edtMarcaDescripcion_Jsonclick ;
		private string lblTextblockgtiamodelo_Internalname ;
		private string lblTextblockgtiamodelo_Jsonclick ;
		private string A679GtiaModelo ;
		private string edtGtiaModelo_Jsonclick ;
		private string lblTextblockgtiaversion_Internalname ;
		private string lblTextblockgtiaversion_Jsonclick ;
		private string edtGtiaVersion_Internalname ;
		private string A683GtiaVersion ;
		private string edtGtiaVersion_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string edtMarcaModeloAlternativo_Internalname ;
		private string A793MarcaModeloAlternativo ;
		private string edtMarcaModeloAlternativo_Jsonclick ;
		private string lblTextblockgtiatexto2_Internalname ;
		private string lblTextblockgtiatexto2_Jsonclick ;
		private string cmbGtiaEstado_Jsonclick ;
		private string lblTextblockgtiatexto_Internalname ;
		private string lblTextblockgtiatexto_Jsonclick ;
		private string edtGtiaTexto_Internalname ;
		private string A682GtiaTexto ;
		private string edtGtiaTexto_Jsonclick ;
		private string lblTextblockgtiaadjunto_Internalname ;
		private string lblTextblockgtiaadjunto_Jsonclick ;
		private string chkGtiaAdjunto_Internalname ;
		private string lblTextblockgtiatexto3_Internalname ;
		private string lblTextblockgtiatexto3_Jsonclick ;
		private string edtGtiaTexto2_Internalname ;
		private string A874GtiaTexto2 ;
		private string edtGtiaTexto2_Jsonclick ;
		private string lblTextblockgtia2_Internalname ;
		private string lblTextblockgtia2_Jsonclick ;
		private string chkGtiaAdjunto2_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtGtiaTexto3_Internalname ;
		private string A909GtiaTexto3 ;
		private string edtGtiaTexto3_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string A769Cupones_Descripcion ;
		private string A770Cupones_Estado ;
		private string hsh ;
		private string sMode44 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z417MarcaDescripcion ;
		private string Z769Cupones_Descripcion ;
		private string Z770Cupones_Estado ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i793MarcaModeloAlternativo ;
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		/// <summary>
		/// Reset to false in INITTRN. The URL entry values are read only while it stays false.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Records whether JS output was enabled, so SPA handling turns it back on only if it was
		/// on before.
		/// </summary>
		private bool toggleJsOutput ;
		/// <summary>
		/// Null flag paired with A768Cupones_ID; false means the value is present. The other
		/// n-prefixed flags pair with their same-numbered A fields in the same way.
		/// </summary>
		private bool n768Cupones_ID ;
		private bool wbErr ;
		private bool n800GtiaEstado ;
		private bool n681GtiaAdjunto ;
		private bool n873GtiaAdjunto2 ;
		private bool n683GtiaVersion ;
		private bool n682GtiaTexto ;
		private bool n793MarcaModeloAlternativo ;
		private bool n874GtiaTexto2 ;
		private bool n909GtiaTexto3 ;
		private bool n769Cupones_Descripcion ;
		private bool n770Cupones_Estado ;
		private bool n417MarcaDescripcion ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private IGxSession AV12WebSession ;
		private GXProperties forbiddenHiddens ;
		private GXWebForm Form ;
		private IDataStoreProvider pr_default ;
		private string[] T000X4_A417MarcaDescripcion ;
		private bool[] T000X4_n417MarcaDescripcion ;
		private string[] T000X5_A5tbCountry ;
		private string[] T000X7_A679GtiaModelo ;
		private string[] T000X7_A417MarcaDescripcion ;
		private bool[] T000X7_n417MarcaDescripcion ;
		private string[] T000X7_A683GtiaVersion ;
		private bool[] T000X7_n683GtiaVersion ;
		private string[] T000X7_A682GtiaTexto ;
		private bool[] T000X7_n682GtiaTexto ;
		private short[] T000X7_A681GtiaAdjunto ;
		private bool[] T000X7_n681GtiaAdjunto ;
		private short[] T000X7_A800GtiaEstado ;
		private bool[] T000X7_n800GtiaEstado ;
		private string[] T000X7_A793MarcaModeloAlternativo ;
		private bool[] T000X7_n793MarcaModeloAlternativo ;
		private string[] T000X7_A769Cupones_Descripcion ;
		private bool[] T000X7_n769Cupones_Descripcion ;
		private string[] T000X7_A770Cupones_Estado ;
		private bool[] T000X7_n770Cupones_Estado ;
		private string[] T000X7_A874GtiaTexto2 ;
		private bool[] T000X7_n874GtiaTexto2 ;
		private short[] T000X7_A873GtiaAdjunto2 ;
		private bool[] T000X7_n873GtiaAdjunto2 ;
		private string[] T000X7_A909GtiaTexto3 ;
		private bool[] T000X7_n909GtiaTexto3 ;
		private string[] T000X7_A21MarcaCodigo ;
		private string[] T000X7_A5tbCountry ;
		private string[] T000X7_A768Cupones_ID ;
		private bool[] T000X7_n768Cupones_ID ;
		private string[] T000X6_A769Cupones_Descripcion ;
		private bool[] T000X6_n769Cupones_Descripcion ;
		private string[] T000X6_A770Cupones_Estado ;
		private bool[] T000X6_n770Cupones_Estado ;
		private string[] T000X8_A769Cupones_Descripcion ;
		private bool[] T000X8_n769Cupones_Descripcion ;
		private string[] T000X8_A770Cupones_Estado ;
		private bool[] T000X8_n770Cupones_Estado ;
		private string[] T000X9_A21MarcaCodigo ;
		private string[] T000X9_A5tbCountry ;
		private string[] T000X9_A679GtiaModelo ;
		private string[] T000X3_A679GtiaModelo ;
		private string[] T000X3_A683GtiaVersion ;
		private bool[] T000X3_n683GtiaVersion ;
		private string[] T000X3_A682GtiaTexto ;
		private bool[] T000X3_n682GtiaTexto ;
		private short[] T000X3_A681GtiaAdjunto ;
		private bool[] T000X3_n681GtiaAdjunto ;
		private short[] T000X3_A800GtiaEstado ;
		private bool[] T000X3_n800GtiaEstado ;
		private string[] T000X3_A793MarcaModeloAlternativo ;
		private bool[] T000X3_n793MarcaModeloAlternativo ;
		private string[] T000X3_A874GtiaTexto2 ;
		private bool[] T000X3_n874GtiaTexto2 ;
		private short[] T000X3_A873GtiaAdjunto2 ;
		private bool[] T000X3_n873GtiaAdjunto2 ;
		private string[] T000X3_A909GtiaTexto3 ;
		private bool[] T000X3_n909GtiaTexto3 ;
		private string[] T000X3_A21MarcaCodigo ;
		private string[] T000X3_A5tbCountry ;
		private string[] T000X3_A768Cupones_ID ;
		private bool[] T000X3_n768Cupones_ID ;
		private string[] T000X10_A21MarcaCodigo ;
		private string[] T000X10_A5tbCountry ;
		private string[] T000X10_A679GtiaModelo ;
		private string[] T000X11_A21MarcaCodigo ;
		private string[] T000X11_A5tbCountry ;
		private string[] T000X11_A679GtiaModelo ;
		private string[] T000X2_A679GtiaModelo ;
		private string[] T000X2_A683GtiaVersion ;
		private bool[] T000X2_n683GtiaVersion ;
		private string[] T000X2_A682GtiaTexto ;
		private bool[] T000X2_n682GtiaTexto ;
		private short[] T000X2_A681GtiaAdjunto ;
		private bool[] T000X2_n681GtiaAdjunto ;
		private short[] T000X2_A800GtiaEstado ;
		private bool[] T000X2_n800GtiaEstado ;
		private string[] T000X2_A793MarcaModeloAlternativo ;
		private bool[] T000X2_n793MarcaModeloAlternativo ;
		private string[] T000X2_A874GtiaTexto2 ;
		private bool[] T000X2_n874GtiaTexto2 ;
		private short[] T000X2_A873GtiaAdjunto2 ;
		private bool[] T000X2_n873GtiaAdjunto2 ;
		private string[] T000X2_A909GtiaTexto3 ;
		private bool[] T000X2_n909GtiaTexto3 ;
		private string[] T000X2_A21MarcaCodigo ;
		private string[] T000X2_A5tbCountry ;
		private string[] T000X2_A768Cupones_ID ;
		private bool[] T000X2_n768Cupones_ID ;
		private string[] T000X15_A769Cupones_Descripcion ;
		private bool[] T000X15_n769Cupones_Descripcion ;
		private string[] T000X15_A770Cupones_Estado ;
		private bool[] T000X15_n770Cupones_Estado ;
		private string[] T000X16_A21MarcaCodigo ;
		private string[] T000X16_A5tbCountry ;
		private string[] T000X16_A679GtiaModelo ;
		/// <summary>
		/// State combo; when it has items, its valid values limit A800GtiaEstado in
		/// fix_multi_value_controls.
		/// </summary>
		private GXCombobox cmbGtiaEstado ;
		private GXCheckbox chkGtiaAdjunto ;
		private GXCheckbox chkGtiaAdjunto2 ;
		/// <summary>
		/// Data stores taken from the context by name in both constructors.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsFinanzas ;
		private string aP0_tbCountry ;
		private string aP1_MarcaCodigo ;
		private string aP2_GtiaModelo ;
		private string aP3_UsrCod ;
		private string aP4_Gx_mode ;
	}

}
