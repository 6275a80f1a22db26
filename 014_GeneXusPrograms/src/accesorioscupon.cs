/*
 * Serves a web form for an "Accesorios Cupon" record, keyed by tbCountry and AccCupCodigo, with a
 * "marcas" grid whose rows carry a brand code and a state. A call to execute copies its three ref
 * arguments into fields, then runs webExecute: createObjects, initialize, INITENV, INITTRN, and
 * finally the "masterhomeapp" master page, which renders this data area. INITTRN reads the first
 * request parameter and either answers an Ajax request directly or fills the key and mode fields
 * for a normal page load. The methods share state through fields, chiefly GxWebError,
 * gxfirstwebparm, A5tbCountry, AV9AccCupCodigo and Gx_mode.
 */
using System;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class accesorioscupon : GXDataArea  , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only checks GxWebError and returns; nothing else happens here whether or not an error
		/// was recorded.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Sets up each request by branching on the first parameter. The branches for "dyncall",
		/// the combo reload, a failed validation and a new grid row return early, so the cookie,
		/// metadata and focus steps below run only for event posts and normal page requests.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall may
			// replace it. The plain-request branch restores it, so a normal load still uses the
			// raw value as the country key.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// JavaScript output is turned off during SPA requests while parameters are handled.
			// Later it is turned back on only if it was enabled when this line read it.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				// Ajax-call mode also makes webExecute skip the master page, so the output written
				// by dyncall is the whole response.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ACCCUPMARCACODIGO") == 0 )
			{
				// This branch serves the reload request for the AccCupMarcaCodigo dynamic combo.
				// It is validated like "dyncall" and returns without doing the rest of the page
				// setup.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAACCCUPMARCACODIGO1C74( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// For event posts, the first parameter is read again, so the value used as the
				// country key comes after the event marker.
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
				// Full Ajax events are validated here, but this branch sets no call or event mode
				// itself.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridaccesorioscupon_marcas") == 0 )
			{
				// Not validated at this level, because
				// gxnrGridaccesorioscupon_marcas_newrow_invoke runs its own IsValidAjaxCall check
				// before it adds the row.
				gxnrGridaccesorioscupon_marcas_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// Any other first value is treated as a normal page request and is validated with
				// IsValidAjaxCall(false).
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Keys are read from the URL only on a first, non-Ajax entry. When the first value is
			// "viewer", AV9AccCupCodigo and Gx_mode keep whatever value they had before this step.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A5tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV9AccCupCodigo = GetPar( "AccCupCodigo");
					AssignAttri("", false, "AV9AccCupCodigo", AV9AccCupCodigo);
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
			// When the GX_SESSION_ID cookie is missing or blank, it is set to the encryption key
			// encrypted with the server key. It has a DateTime.MinValue expiry, and its secure
			// flag comes from context.GetHttpSecure.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			// GXKey is read by decrypting the cookie with the server key, so it is the same key
			// that was encrypted into the cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The same disable and re-enable pattern used for parameter handling is applied around
			// init_web_controls for SPA requests.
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
				// The generator meta tag is added only on non-SPA requests, and only when the
				// context allows metadata to be exposed.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
				}
			}
			Form.Meta.addItem("description", "Accesorios Cupon", 0) ;
			// Clears the redirect target and the user-return and handled flags at the start of
			// each request. Without this, the checks in webExecute could act on stale values.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// On a full page load, the initial focus goes to the AccCupCodigo field.
				GX_FocusControl = edtAccCupCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS", false);
			// Browsers without local storage get the current URL pushed onto the context's URL
			// stack instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The standalone constructor creates its own context, loads the data stores, marks the
		/// page as main and sets the "MACOCSS" theme.
		/// </summary>
		public accesorioscupon( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}
		/// <summary>
		/// The embedded constructor shares the caller's context and sets IsMain to false. It only
		/// looks up the three data stores; it neither loads them nor sets a theme.
		/// </summary>
		public accesorioscupon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsDefault = this.context.GetDataStore("Default");
		}
		/// <summary>
		/// Copies the arguments into the page fields, runs the page, then writes the fields back.
		/// The caller therefore sees any change the run made to the country, the code or the mode.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_AccCupCodigo ,
							 ref string aP2_Gx_mode )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.AV9AccCupCodigo = aP1_AccCupCodigo;
			this.Gx_mode = aP2_Gx_mode;
			ExecutePrivate();
			aP0_tbCountry=this.A5tbCountry;
			aP1_AccCupCodigo=this.AV9AccCupCodigo;
			aP2_Gx_mode=this.Gx_mode;
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The order of calls matters. createObjects builds the comboboxes that the later steps
		/// use, and INITTRN must run before the GxWebError check so that a failed validation
		/// suppresses rendering.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			// The master page is skipped after an error and in Ajax-call mode, because the
			// Ajax-call branches of INITTRN write their own response.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is created by name through ClassLoader with the shared context.
				// It is given this page as its data area, so running it renders this form inside
				// it.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				this.ValidateSpaRequest();
				((GXHttpHandler)MasterPageObj).webExecute();
				// After rendering an Ajax request, output is turned back on and the response is
				// either the context's JSON or a redirect.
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
						// For a redirect, headers are rendered before redirecting to
						// context.wjLoc, and any queued Ajax commands are then dispatched.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup runs on every path, including after an error or an Ajax call.
			cleanup();
		}

		/// <summary>
		/// Keeps A783AccCupEstado within the items of its combobox. The value is formatted as a
		/// one-digit string, so 1 becomes "1". getValidValue maps it to a valid item, and
		/// NumberUtil.Val parses the result back with "." as the decimal separator.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbAccCupEstado.ItemCount > 0 )
			{
				A783AccCupEstado = (short)(NumberUtil.Val( cmbAccCupEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0))), "."));
				// Clearing the n-flag records that the attribute now holds a value rather than
				// null.
				n783AccCupEstado = false;
				AssignAttri("", false, "A783AccCupEstado", StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0));
			}
			// On Ajax requests, the current value and the full item list are sent to the client,
			// so the rendered combo matches the server value.
			if ( context.isAjaxRequest( ) )
			{
				cmbAccCupEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0));
				AssignProp("", false, cmbAccCupEstado_Internalname, "Values", cmbAccCupEstado.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Reads the grid's row count, its numeric row index and the padded string form of that
		/// index, for example "0001", together with the mode, before it validates the call. All of
		/// these are set even if validation then fails.
		/// </summary>
		protected void gxnrGridaccesorioscupon_marcas_newrow_invoke( )
		{
			nRC_GXsfl_73 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_73"), "."));
			nGXsfl_73_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_73_idx"), "."));
			sGXsfl_73_idx = GetPar( "sGXsfl_73_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridaccesorioscupon_marcas_newrow( ) ;
			/* End function gxnrGridaccesorioscupon_marcas_newrow_invoke */
		}

		/// <summary>
		/// Nothing is drawn when a redirect is pending. Otherwise the buttons are disabled, the
		/// enabled states and captions are set, and the controls are drawn.
		/// fix_multi_value_controls runs last, so the combos reflect the final attribute value.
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

		/// <summary>
		/// These three comboboxes must exist before Draw or fix_multi_value_controls reads them, so
		/// webExecute calls this method first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbAccCupEstado = new GXCombobox();
			dynAccCupMarcaCodigo = new GXCombobox();
			cmbAccCupDetMarcaEstado = new GXCombobox();
		}

		IGxSession AV11WebSession ;
		private short Z783AccCupEstado ;
		private short Z788AccCupDetMarcaEstado ;
		private short nRcdDeleted_74 ;
		private short nRcdExists_74 ;
		private short nIsMod_74 ;
		private short gxcookieaux ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		private short A783AccCupEstado ;
		private short GxWebError ;
		private short nBlankRcdCount74 ;
		private short RcdFound74 ;
		private short nBlankRcdUsr74 ;
		private short RcdFound66 ;
		private short A788AccCupDetMarcaEstado ;
		private short AV12tituloPosicion ;
		private short AV13tituloHasta ;
		private short Gx_BScreen ;
		private short nIsDirty_74 ;
		private short subGridaccesorioscupon_marcas_Backcolorstyle ;
		private short subGridaccesorioscupon_marcas_Backstyle ;
		private short gxajaxcallmode ;
		private short subGridaccesorioscupon_marcas_Allowselection ;
		private short subGridaccesorioscupon_marcas_Allowhovering ;
		private short subGridaccesorioscupon_marcas_Allowcollapsing ;
		private short subGridaccesorioscupon_marcas_Collapsed ;
		private short edtavTitulo_Backstyle ;
		private int nRC_GXsfl_73 ;
		/// <summary>
		/// The grid row index is kept both as an int starting at 1 and, just below, as a four-digit
		/// string starting at "0001".
		/// </summary>
		private int nGXsfl_73_idx=1 ;
		private int trnEnded ;
		private int edtavTitulo_Enabled ;
		private int imgBtn_first2_Visible ;
		private int imgBtn_first_separator2_Visible ;
		private int imgBtn_previous2_Visible ;
		private int imgBtn_previous_separator2_Visible ;
		private int imgBtn_next2_Visible ;
		private int imgBtn_next_separator2_Visible ;
		private int imgBtn_last2_Visible ;
		private int imgBtn_last_separator2_Visible ;
		private int imgBtn_select2_Visible ;
		private int imgBtn_select_separator2_Visible ;
		private int imgBtn_enter3_Visible ;
		private int imgBtn_enter3_Enabled ;
		private int imgBtn_enter2_separator2_Visible ;
		private int imgBtn_cancel3_Visible ;
		private int imgBtn_cancel2_separator2_Visible ;
		private int imgBtn_delete3_Visible ;
		private int imgBtn_delete3_Enabled ;
		private int imgBtn_delete2_separator2_Visible ;
		private int edttbCountry_Enabled ;
		private int edtAccCupCodigo_Enabled ;
		private int edtAccCupNombre_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter4_Visible ;
		private int bttBtn_cancel4_Visible ;
		private int bttBtn_delete4_Visible ;
		private int subGridaccesorioscupon_marcas_Backcolor ;
		private int subGridaccesorioscupon_marcas_Allbackcolor ;
		private int defdynAccCupMarcaCodigo_Enabled ;
		private int idxLst ;
		private int subGridaccesorioscupon_marcas_Selectedindex ;
		private int subGridaccesorioscupon_marcas_Selectioncolor ;
		private int subGridaccesorioscupon_marcas_Hoveringcolor ;
		private int edtavTitulo_Backcolor ;
		private int gxdynajaxindex ;
		private long GRIDACCESORIOSCUPON_MARCAS_nFirstRecordOnPage ;
		private string sPrefix ;
		private string wcpOA5tbCountry ;
		private string wcpOAV9AccCupCodigo ;
		private string wcpOGx_mode ;
		private string Z5tbCountry ;
		private string Z777AccCupCodigo ;
		private string Z778AccCupNombre ;
		private string Z781AccCupMarcaCodigo ;
		/// <summary>
		/// gxfirstwebparm holds the possibly decrypted first parameter, and gxfirstwebparm_bkp
		/// holds its raw value for restoring on normal requests.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sGXsfl_73_idx="0001" ;
		private string sGXsfl_73_fel_idx="0001" ;
		/// <summary>
		/// A5tbCountry, AV9AccCupCodigo and Gx_mode are filled either by execute or by INITTRN from
		/// the request, and execute copies them back to the caller.
		/// </summary>
		private string A5tbCountry ;
		private string AV9AccCupCodigo ;
		private string Gx_mode ;
		/// <summary>
		/// GXKey holds the key decrypted from the GX_SESSION_ID cookie in INITTRN.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtAccCupCodigo_Internalname ;
		private string cmbAccCupEstado_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string tblTablemain2_Internalname ;
		private string tblTable5_Internalname ;
		private string TempTags ;
		private string edtavTitulo_Internalname ;
		private string AV10titulo ;
		private string edtavTitulo_Jsonclick ;
		private string tblTablemain3_Internalname ;
		private string tblTabletoolbar2_Internalname ;
		private string divSectiontoolbar2_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgBtn_first2_Internalname ;
		private string imgBtn_first2_Jsonclick ;
		private string imgBtn_first_separator2_Internalname ;
		private string imgBtn_first_separator2_Jsonclick ;
		private string imgBtn_previous2_Internalname ;
		private string imgBtn_previous2_Jsonclick ;
		private string imgBtn_previous_separator2_Internalname ;
		private string imgBtn_previous_separator2_Jsonclick ;
		private string imgBtn_next2_Internalname ;
		private string imgBtn_next2_Jsonclick ;
		private string imgBtn_next_separator2_Internalname ;
		private string imgBtn_next_separator2_Jsonclick ;
		private string imgBtn_last2_Internalname ;
		private string imgBtn_last2_Jsonclick ;
		private string imgBtn_last_separator2_Internalname ;
		private string imgBtn_last_separator2_Jsonclick ;
		private string imgBtn_select2_Internalname ;
		private string imgBtn_select2_Jsonclick ;
		private string imgBtn_select_separator2_Internalname ;
		private string imgBtn_select_separator2_Jsonclick ;
		private string imgBtn_enter3_Internalname ;
		private string imgBtn_enter3_Jsonclick ;
		private string imgBtn_enter2_separator2_Internalname ;
		private string imgBtn_enter2_separator2_Jsonclick ;
		private string imgBtn_cancel3_Internalname ;
		private string imgBtn_cancel3_Jsonclick ;
		private string imgBtn_cancel2_separator2_Internalname ;
		private string imgBtn_cancel2_separator2_Jsonclick ;
		private string imgBtn_delete3_Internalname ;
		private string imgBtn_delete3_Jsonclick ;
		private string imgBtn_delete2_separator2_Internalname ;
		private string imgBtn_delete2_separator2_Jsonclick ;
		private string grpGroupdata_Internalname ;
		private string grpGroupdata_Caption ;
		private string tblTable7_Internalname ;
		private string tblTable6_Internalname ;
		private string lblTextblocktbcountry2_Internalname ;
		private string lblTextblocktbcountry2_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockacccupcodigo_Internalname ;
		private string lblTextblockacccupcodigo_Jsonclick ;
		private string A777AccCupCodigo ;
		private string edtAccCupCodigo_Jsonclick ;
		private string lblTextblockacccupnombre_Internalname ;
		private string lblTextblockacccupnombre_Jsonclick ;
		private string edtAccCupNombre_Internalname ;
		private string A778AccCupNombre ;
		private string edtAccCupNombre_Jsonclick ;
		private string lblTextblockacccupestado_Internalname ;
		private string lblTextblockacccupestado_Jsonclick ;
		private string cmbAccCupEstado_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblTitlemarcas_Internalname ;
		private string lblTitlemarcas_Jsonclick ;
		private string sMode74 ;
		private string dynAccCupMarcaCodigo_Internalname ;
		private string cmbAccCupDetMarcaEstado_Internalname ;
		private string subGridaccesorioscupon_marcas_Internalname ;
		private string bttBtn_enter4_Internalname ;
		private string bttBtn_enter4_Jsonclick ;
		private string bttBtn_cancel4_Internalname ;
		private string bttBtn_cancel4_Jsonclick ;
		private string bttBtn_delete4_Internalname ;
		private string bttBtn_delete4_Jsonclick ;
		private string hsh ;
		private string hsh2 ;
		private string sMode66 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A781AccCupMarcaCodigo ;
		private string subGridaccesorioscupon_marcas_Class ;
		private string subGridaccesorioscupon_marcas_Linesclass ;
		private string dynAccCupMarcaCodigo_Jsonclick ;
		private string cmbAccCupDetMarcaEstado_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGridaccesorioscupon_marcas_Header ;
		private string gxwrpcisep ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool bGXsfl_73_Refreshing=false ;
		private bool wbErr ;
		private bool n783AccCupEstado ;
		private bool n778AccCupNombre ;
		private bool returnInSub ;
		private bool n788AccCupDetMarcaEstado ;
		private bool gxdyncontrolsrefreshing ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		private GXWebGrid Gridaccesorioscupon_marcasContainer ;
		private GXWebRow Gridaccesorioscupon_marcasRow ;
		private GXWebColumn Gridaccesorioscupon_marcasColumn ;
		private GXWebForm Form ;
		/// <summary>
		/// These fields have the same names as the parameters of execute, but execute reads and
		/// writes its own parameters, not these fields.
		/// </summary>
		private String aP0_tbCountry ;
		private String aP1_AccCupCodigo ;
		private String aP2_Gx_mode ;
		/// <summary>
		/// The comboboxes are created in createObjects; cmbAccCupEstado is the one that
		/// fix_multi_value_controls reads and refreshes.
		/// </summary>
		private GXCombobox cmbAccCupEstado ;
		private GXCombobox dynAccCupMarcaCodigo ;
		private GXCombobox cmbAccCupDetMarcaEstado ;
		/// <summary>
		/// Both constructors look up these three stores by the names "Finanzas", "SytaVia" and
		/// "Default" in the active context.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each T001Cn_ array is named after one attribute. The bool arrays with an n-prefix sit
		/// beside the value arrays of the same attribute, the same pairing that A783AccCupEstado
		/// has with n783AccCupEstado.
		/// </summary>
		private String[] T001C6_A5tbCountry ;
		private string[] T001C7_A777AccCupCodigo ;
		private string[] T001C7_A778AccCupNombre ;
		private bool[] T001C7_n778AccCupNombre ;
		private short[] T001C7_A783AccCupEstado ;
		private bool[] T001C7_n783AccCupEstado ;
		private String[] T001C7_A5tbCountry ;
		private String[] T001C8_A5tbCountry ;
		private string[] T001C8_A777AccCupCodigo ;
		private string[] T001C5_A777AccCupCodigo ;
		private string[] T001C5_A778AccCupNombre ;
		private bool[] T001C5_n778AccCupNombre ;
		private short[] T001C5_A783AccCupEstado ;
		private bool[] T001C5_n783AccCupEstado ;
		private String[] T001C5_A5tbCountry ;
		private String[] T001C9_A5tbCountry ;
		private string[] T001C9_A777AccCupCodigo ;
		private String[] T001C10_A5tbCountry ;
		private string[] T001C10_A777AccCupCodigo ;
		private string[] T001C4_A777AccCupCodigo ;
		private string[] T001C4_A778AccCupNombre ;
		private bool[] T001C4_n778AccCupNombre ;
		private short[] T001C4_A783AccCupEstado ;
		private bool[] T001C4_n783AccCupEstado ;
		private String[] T001C4_A5tbCountry ;
		private String[] T001C14_A5tbCountry ;
		private string[] T001C14_A768Cupones_ID ;
		private string[] T001C14_A777AccCupCodigo ;
		private string[] T001C14_A781AccCupMarcaCodigo ;
		private String[] T001C15_A5tbCountry ;
		private string[] T001C15_A777AccCupCodigo ;
		private String[] T001C16_A5tbCountry ;
		private string[] T001C16_A777AccCupCodigo ;
		private string[] T001C16_A781AccCupMarcaCodigo ;
		private short[] T001C16_A788AccCupDetMarcaEstado ;
		private bool[] T001C16_n788AccCupDetMarcaEstado ;
		private String[] T001C17_A5tbCountry ;
		private string[] T001C17_A777AccCupCodigo ;
		private string[] T001C17_A781AccCupMarcaCodigo ;
		private String[] T001C3_A5tbCountry ;
		private string[] T001C3_A777AccCupCodigo ;
		private string[] T001C3_A781AccCupMarcaCodigo ;
		private short[] T001C3_A788AccCupDetMarcaEstado ;
		private bool[] T001C3_n788AccCupDetMarcaEstado ;
		private String[] T001C2_A5tbCountry ;
		private string[] T001C2_A777AccCupCodigo ;
		private string[] T001C2_A781AccCupMarcaCodigo ;
		private short[] T001C2_A788AccCupDetMarcaEstado ;
		private bool[] T001C2_n788AccCupDetMarcaEstado ;
		private String[] T001C21_A5tbCountry ;
		private string[] T001C21_A768Cupones_ID ;
		private string[] T001C21_A777AccCupCodigo ;
		private string[] T001C21_A781AccCupMarcaCodigo ;
		private String[] T001C22_A5tbCountry ;
		private string[] T001C22_A777AccCupCodigo ;
		private string[] T001C22_A781AccCupMarcaCodigo ;
		private string[] T001C23_A21MarcaCodigo ;
		private string[] T001C23_A417MarcaDescripcion ;
		private bool[] T001C23_n417MarcaDescripcion ;
		private short[] T001C23_A419MarcaEstado ;
		private bool[] T001C23_n419MarcaEstado ;
	}

}
