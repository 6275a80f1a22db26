/*
 * Serves a web form for a record keyed by tbCountry and CODIGOAGENTE, with a grid whose rows carry
 * MarcaCodigo, KVPSSales, KVPSService and MarcaCarAdvisor. A request enters through the
 * parameterless constructor or through execute, which copies its five ref arguments into fields,
 * runs webExecute and copies the fields back. webExecute creates the dynMarcaCodigo and
 * chkMarcaCarAdvisor controls, initializes state, and lets INITTRN read the first request
 * parameter to route Ajax calls to their handlers and return early. The master page renders only
 * when GxWebError is still zero and the request is not in Ajax call mode, and cleanup runs last.
 * The many fields carry form values, control names, visibility flags and per-query result arrays
 * shared across these steps.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.SessionState;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class agentekvps : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry point: builds a fresh GxContext and loads its data stores before
		/// looking up Finanzas, SytaVia and Default by name. IsMain true marks this instance as the
		/// top-level page, and the MACOCSS theme is set on the new context.
		/// </summary>
		public agentekvps( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false );
		}

		/// <summary>
		/// Used when a caller already holds a context: that context is shared rather than created,
		/// IsMain is false, and unlike the other constructor it neither loads data stores nor sets
		/// the theme, so both come from the caller's context.
		/// </summary>
		public agentekvps( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the five ref arguments into the fields the page reads, runs the page, then writes
		/// those fields back, so the caller sees any value the page changed, for example a
		/// different Gx_mode or CODIGOAGENTE.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref int aP1_CODIGOAGENTE ,
							 ref string aP2_AgenteLocalId ,
							 ref string aP3_usrCod ,
							 ref string aP4_Gx_mode )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.A26CODIGOAGENTE = aP1_CODIGOAGENTE;
			this.AV7AgenteLocalId = aP2_AgenteLocalId;
			this.AV8usrCod = aP3_usrCod;
			this.Gx_mode = aP4_Gx_mode;
			ExecutePrivate();
			// The copy-back runs even when the page set GxWebError, so the caller gets whatever
			// the fields hold at that moment.
			aP0_tbCountry=this.A5tbCountry;
			aP1_CODIGOAGENTE=this.A26CODIGOAGENTE;
			aP2_AgenteLocalId=this.AV7AgenteLocalId;
			aP3_usrCod=this.AV8usrCod;
			aP4_Gx_mode=this.Gx_mode;
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// These controls must exist before initialize and INITTRN run, which is why webExecute
			// calls createObjects first.
			dynMarcaCodigo = new GXCombobox();
			chkMarcaCarAdvisor = new GXCheckbox();
		}

		public override void webExecute( )
		{
			// Order matters: controls, then default field values, then the environment check, then
			// request parsing; INITTRN may set GxWebError or switch to Ajax call mode, and either
			// one skips the master page below.
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through ClassLoader with the shared context,
				// and this page is attached as its data area before the master page executes.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs, an Ajax request gets either the JSON response or,
				// when a redirect is pending, the headers, the redirect to wjLoc and the queued
				// Ajax commands.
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
			cleanup();
		}

		/// <summary>
		/// Handles the Ajax request that adds a grid row: it reads the row count, the current row
		/// index in numeric and zero-padded text form (for example 1 and "0001"), Gx_BScreen and
		/// Mode from the request, and only then validates the call.
		/// </summary>
		protected void gxnrGridagentekvps_kvps_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as decimal point and the cast to int drops any
			// fraction, so "3" gives 3.
			nRC_GXsfl_69 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_69"), "."));
			nGXsfl_69_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_69_idx"), "."));
			sGXsfl_69_idx = GetPar( "sGXsfl_69_idx");
			Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			// An invalid call sets GxWebError to 1, the row is not built, and webExecute then
			// skips the master page.
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridagentekvps_kvps_newrow ();
			return  ;
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// When a redirect is pending, drawing stops before any control is touched; otherwise the
		/// standard buttons are disabled, enable states and caption are applied, and the controls
		/// are drawn. Output is disabled first for Ajax requests.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls( ) ;
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Parses the request: the first parameter, after DecryptAjaxCall, selects one Ajax handler
		/// (dyncall, the three action handlers, the MarcaCodigo list, gxLoad_19 or the grid
		/// new-row) that runs and returns at once. Event posts and plain page requests fall through
		/// to the shared setup below. Each Ajax branch checks IsValidAjaxCall and sets GxWebError
		/// to 1 on failure.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "tbCountry");
			// The raw value is kept so the plain-request branch below can restore it after the
			// decryption attempt.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// JavaScript output state is saved and turned off for SPA requests, then switched back
			// on further down once the parameters are read.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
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
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_13_1K88( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_14_1K88( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_1K88( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MARCACODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAMARCACODIGO1K88( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
			{
				// gxLoad_19 takes its keys from named parameters; setting n5tbCountry false marks
				// tbCountry as present before it is assigned.
				A5tbCountry = GetPar( "tbCountry");
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A21MarcaCodigo = GetPar( "MarcaCodigo");
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// MarcaCodigo is read before the validity check, but gxLoad_19 runs only if the
				// call is valid.
				gxLoad_19 ( A5tbCountry, A21MarcaCodigo) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Event posts continue to the shared setup, with the first parameter reread as
				// tbCountry.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridagentekvps_kvps") == 0 )
			{
				gxnrGridagentekvps_kvps_newrow_invoke ();
				return  ;
			}
			else
			{
				// A plain request is validated with IsValidAjaxCall(false), and its first
				// parameter is used unchanged as the country key.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Key fields are read from the request only on a non-Ajax entry. When the first
			// parameter is "viewer", tbCountry still takes that value, but CODIGOAGENTE,
			// AgenteLocalId, usrCod and Mode are not read and keep their prior values.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A5tbCountry = gxfirstwebparm;
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					// CODIGOAGENTE is parsed with "." as decimal point and cast to int, then
					// echoed as text of at most 6 digits with no decimals, so 42 becomes "42".
					A26CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
					n26CODIGOAGENTE = false;
					AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
					AV7AgenteLocalId = GetPar( "AgenteLocalId");
					AssignAttri("", false, "AV7AgenteLocalId", AV7AgenteLocalId);
					AV8usrCod = GetPar( "usrCod");
					AssignAttri("", false, "AV8usrCod", AV8usrCod);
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
			// When the GX_SESSION_ID cookie is missing or blank, a new one is set holding the
			// encryption key encrypted with the server key, with the secure flag taken from
			// GetHttpSecure. GXKey is then obtained by decrypting the cookie with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// JavaScript output is turned off again around init_web_controls for SPA requests and
			// restored afterwards, the same pattern as above.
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
			// The generator meta tag is added only for non-SPA requests whose context allows
			// exposing metadata; the description tag is added on every request that gets this far.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
				}
			}
			Form.Meta.addItem("description", "Agente KVPS", 0) ;
			// The redirect target, user-return and handled flags are reset, so the request starts
			// with no pending redirect.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Full-page loads put the initial focus on the AgenteLocalId edit field; Ajax requests
			// leave focus unchanged.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtAgenteLocalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS", false );
			// Without local storage support, the current URL is pushed on the context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Grid row cursor: the numeric and text forms start in step, as 1 and "0001", and the
		/// new-row handler overwrites both from the request.
		/// </summary>
		private int nGXsfl_69_idx=1;
		private string sGXsfl_69_idx="0001";
		private string sGXsfl_69_fel_idx="0001";
		private bool bGXsfl_69_Refreshing=false;
		private string PreviousTooltip;
		private string PreviousCaption;
		/// <summary>
		/// Null indicators for the same-numbered attributes; setting one false, as INITTRN does
		/// after reading tbCountry or CODIGOAGENTE, marks that value as present.
		/// </summary>
		private bool n5tbCountry ;
		private bool n26CODIGOAGENTE ;
		private bool n436AgenteDirDest ;
		private bool n897AgenteKvpsService ;
		private bool n896AgenteKvpsSales ;
		private bool n650AgenteLocalEstado ;
		private bool n57RZAGENTE ;
		private bool n27AgenteLocalId ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool n914MarcaCarAdvisor ;
		private bool n907KVPSSales ;
		private bool n908KVPSService ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// First request parameter after DecryptAjaxCall, used to pick the Ajax handler;
		/// gxfirstwebparm_bkp keeps the raw value for plain requests.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private short AnyError ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private string GXKey ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXCCtl ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string gxwrpcisep ;
		private short Gx_BScreen ;
		private short gxcookieaux ;
		private short Z650AgenteLocalEstado ;
		private short Z914MarcaCarAdvisor ;
		private short nRcdDeleted_88 ;
		private short nRcdExists_88 ;
		private short nIsMod_88 ;
		/// <summary>
		/// Any nonzero value, set to 1 when an Ajax validation fails, stops webExecute from running
		/// the master page.
		/// </summary>
		private short GxWebError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short nKeyPressed ;
		private short nBlankRcdCount88 ;
		private short RcdFound88 ;
		private short nBlankRcdUsr88 ;
		private short A650AgenteLocalEstado ;
		private short RcdFound14 ;
		private short A914MarcaCarAdvisor ;
		private short nIsDirty_88 ;
		private short subGridagentekvps_kvps_Backcolorstyle ;
		private short subGridagentekvps_kvps_Backstyle ;
		private short gxajaxcallmode ;
		private short i650AgenteLocalEstado ;
		private short i914MarcaCarAdvisor ;
		private short subGridagentekvps_kvps_Allowselection ;
		private short subGridagentekvps_kvps_Allowhovering ;
		private short subGridagentekvps_kvps_Allowcollapsing ;
		private short subGridagentekvps_kvps_Collapsed ;
		private short edtavTitulo_Backstyle ;
		private int Z26CODIGOAGENTE ;
		private int wcpOA26CODIGOAGENTE ;
		/// <summary>
		/// Grid row count sent by the client with a new-row request.
		/// </summary>
		private int nRC_GXsfl_69 ;
		private int A26CODIGOAGENTE ;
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
		private int edtCODIGOAGENTE_Enabled ;
		private int edtRZAGENTE_Enabled ;
		private int edtAgenteLocalId_Enabled ;
		private int edtAgenteDirDest_Enabled ;
		private int edtKVPSSales_Enabled ;
		private int edtKVPSService_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter4_Visible ;
		private int bttBtn_cancel4_Visible ;
		private int bttBtn_delete4_Visible ;
		private int subGridagentekvps_kvps_Backcolor ;
		private int subGridagentekvps_kvps_Allbackcolor ;
		private int defdynMarcaCodigo_Enabled ;
		private int idxLst ;
		private int subGridagentekvps_kvps_Selectedindex ;
		private int subGridagentekvps_kvps_Selectioncolor ;
		private int subGridagentekvps_kvps_Hoveringcolor ;
		private int edtavTitulo_Backcolor ;
		private int gxdynajaxindex ;
		private long GRIDAGENTEKVPS_KVPS_nFirstRecordOnPage ;
		private string sPrefix ;
		private string wcpOA5tbCountry ;
		private string wcpOAV7AgenteLocalId ;
		private string wcpOAV8usrCod ;
		private string wcpOGx_mode ;
		private string Z5tbCountry ;
		private string Z27AgenteLocalId ;
		private string Z436AgenteDirDest ;
		private string Z897AgenteKvpsService ;
		private string Z896AgenteKvpsSales ;
		private string Z21MarcaCodigo ;
		private string Z907KVPSSales ;
		private string Z908KVPSService ;
		private string O21MarcaCodigo ;
		private string O907KVPSSales ;
		private string O908KVPSService ;
		/// <summary>
		/// Key values taken from the request or from execute's arguments; execute copies
		/// A5tbCountry, A26CODIGOAGENTE, AV7AgenteLocalId, AV8usrCod and Gx_mode back to its
		/// caller.
		/// </summary>
		private string A5tbCountry ;
		private string A21MarcaCodigo ;
		private string AV7AgenteLocalId ;
		private string AV8usrCod ;
		private string Gx_mode ;
		private string GX_FocusControl ;
		private string edtAgenteLocalId_Internalname ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string TempTags ;
		private string edtavTitulo_Internalname ;
		private string AV9titulo ;
		private string edtavTitulo_Jsonclick ;
		private string tblTablemain2_Internalname ;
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
		private string grpGroupdata2_Internalname ;
		private string tblTable6_Internalname ;
		private string tblTable5_Internalname ;
		private string lblTextblocktbcountry_Internalname ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockcodigoagente_Internalname ;
		private string lblTextblockcodigoagente_Jsonclick ;
		private string edtCODIGOAGENTE_Internalname ;
		private string edtCODIGOAGENTE_Jsonclick ;
		private string edtRZAGENTE_Internalname ;
		private string A57RZAGENTE ;
		private string edtRZAGENTE_Jsonclick ;
		private string lblTextblockagentelocalid_Internalname ;
		private string lblTextblockagentelocalid_Jsonclick ;
		private string A27AgenteLocalId ;
		private string edtAgenteLocalId_Jsonclick ;
		private string edtAgenteDirDest_Internalname ;
		private string A436AgenteDirDest ;
		private string edtAgenteDirDest_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblTitlekvps_Internalname ;
		private string lblTitlekvps_Jsonclick ;
		private string sMode88 ;
		private string dynMarcaCodigo_Internalname ;
		private string edtKVPSSales_Internalname ;
		private string edtKVPSService_Internalname ;
		private string chkMarcaCarAdvisor_Internalname ;
		private string subGridagentekvps_kvps_Internalname ;
		private string bttBtn_enter4_Internalname ;
		private string bttBtn_enter4_Jsonclick ;
		private string bttBtn_cancel4_Internalname ;
		private string bttBtn_cancel4_Jsonclick ;
		private string bttBtn_delete4_Internalname ;
		private string bttBtn_delete4_Jsonclick ;
		private string A897AgenteKvpsService ;
		private string A896AgenteKvpsSales ;
		private string hsh ;
		private string sMode14 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string A907KVPSSales ;
		private string A908KVPSService ;
		private string T21MarcaCodigo ;
		private string T907KVPSSales ;
		private string T908KVPSService ;
		private string Z57RZAGENTE ;
		private string subGridagentekvps_kvps_Class ;
		private string subGridagentekvps_kvps_Linesclass ;
		private string dynMarcaCodigo_Jsonclick ;
		private string ROClassString ;
		private string edtKVPSSales_Jsonclick ;
		private string edtKVPSService_Jsonclick ;
		private string i897AgenteKvpsService ;
		private string i896AgenteKvpsSales ;
		private string subGridagentekvps_kvps_Header ;
		private GXWebGrid Gridagentekvps_kvpsContainer ;
		private GXWebRow Gridagentekvps_kvpsRow ;
		private GXWebColumn Gridagentekvps_kvpsColumn ;
		private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
		private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
		private GeneXus.Utils.GXProperties forbiddenHiddens ;
		private GXCombobox dynMarcaCodigo ;
		private GXCheckbox chkMarcaCarAdvisor ;
		private GXWebForm Form ;
		/// <summary>
		/// Looked up by name in both constructors from the page's context.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// These fields share names with execute's parameters, which shadow them inside execute, so
		/// execute never reads or writes these fields.
		/// </summary>
		private string aP0_tbCountry ;
		private int aP1_CODIGOAGENTE ;
		private string aP2_AgenteLocalId ;
		private string aP3_usrCod ;
		private string aP4_Gx_mode ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Query result buffers, one array per column and query, most paired with a bool array of
		/// null indicators; MarcaCodigo, MUsrCod and VendedorCodigo columns have no such pair.
		/// </summary>
		private string[] T001K7_A57RZAGENTE ;
		private bool[] T001K7_n57RZAGENTE ;
		private string[] T001K8_A27AgenteLocalId ;
		private bool[] T001K8_n27AgenteLocalId ;
		private string[] T001K8_A57RZAGENTE ;
		private bool[] T001K8_n57RZAGENTE ;
		private string[] T001K8_A436AgenteDirDest ;
		private bool[] T001K8_n436AgenteDirDest ;
		private string[] T001K8_A897AgenteKvpsService ;
		private bool[] T001K8_n897AgenteKvpsService ;
		private string[] T001K8_A896AgenteKvpsSales ;
		private bool[] T001K8_n896AgenteKvpsSales ;
		private short[] T001K8_A650AgenteLocalEstado ;
		private bool[] T001K8_n650AgenteLocalEstado ;
		private string[] T001K8_A5tbCountry ;
		private bool[] T001K8_n5tbCountry ;
		private int[] T001K8_A26CODIGOAGENTE ;
		private bool[] T001K8_n26CODIGOAGENTE ;
		private string[] T001K9_A5tbCountry ;
		private bool[] T001K9_n5tbCountry ;
		private int[] T001K9_A26CODIGOAGENTE ;
		private bool[] T001K9_n26CODIGOAGENTE ;
		private string[] T001K9_A27AgenteLocalId ;
		private bool[] T001K9_n27AgenteLocalId ;
		private string[] T001K6_A27AgenteLocalId ;
		private bool[] T001K6_n27AgenteLocalId ;
		private string[] T001K6_A436AgenteDirDest ;
		private bool[] T001K6_n436AgenteDirDest ;
		private string[] T001K6_A897AgenteKvpsService ;
		private bool[] T001K6_n897AgenteKvpsService ;
		private string[] T001K6_A896AgenteKvpsSales ;
		private bool[] T001K6_n896AgenteKvpsSales ;
		private short[] T001K6_A650AgenteLocalEstado ;
		private bool[] T001K6_n650AgenteLocalEstado ;
		private string[] T001K6_A5tbCountry ;
		private bool[] T001K6_n5tbCountry ;
		private int[] T001K6_A26CODIGOAGENTE ;
		private bool[] T001K6_n26CODIGOAGENTE ;
		private string[] T001K10_A5tbCountry ;
		private bool[] T001K10_n5tbCountry ;
		private int[] T001K10_A26CODIGOAGENTE ;
		private bool[] T001K10_n26CODIGOAGENTE ;
		private string[] T001K10_A27AgenteLocalId ;
		private bool[] T001K10_n27AgenteLocalId ;
		private string[] T001K11_A5tbCountry ;
		private bool[] T001K11_n5tbCountry ;
		private int[] T001K11_A26CODIGOAGENTE ;
		private bool[] T001K11_n26CODIGOAGENTE ;
		private string[] T001K11_A27AgenteLocalId ;
		private bool[] T001K11_n27AgenteLocalId ;
		private string[] T001K5_A27AgenteLocalId ;
		private bool[] T001K5_n27AgenteLocalId ;
		private string[] T001K5_A436AgenteDirDest ;
		private bool[] T001K5_n436AgenteDirDest ;
		private string[] T001K5_A897AgenteKvpsService ;
		private bool[] T001K5_n897AgenteKvpsService ;
		private string[] T001K5_A896AgenteKvpsSales ;
		private bool[] T001K5_n896AgenteKvpsSales ;
		private short[] T001K5_A650AgenteLocalEstado ;
		private bool[] T001K5_n650AgenteLocalEstado ;
		private string[] T001K5_A5tbCountry ;
		private bool[] T001K5_n5tbCountry ;
		private int[] T001K5_A26CODIGOAGENTE ;
		private bool[] T001K5_n26CODIGOAGENTE ;
		private string[] T001K15_A37MUsrCod ;
		private string[] T001K16_A5tbCountry ;
		private bool[] T001K16_n5tbCountry ;
		private int[] T001K16_A26CODIGOAGENTE ;
		private bool[] T001K16_n26CODIGOAGENTE ;
		private string[] T001K16_A27AgenteLocalId ;
		private bool[] T001K16_n27AgenteLocalId ;
		private int[] T001K16_A658VendedorCodigo ;
		private string[] T001K17_A5tbCountry ;
		private bool[] T001K17_n5tbCountry ;
		private int[] T001K17_A26CODIGOAGENTE ;
		private bool[] T001K17_n26CODIGOAGENTE ;
		private string[] T001K17_A27AgenteLocalId ;
		private bool[] T001K17_n27AgenteLocalId ;
		private int[] T001K18_A26CODIGOAGENTE ;
		private bool[] T001K18_n26CODIGOAGENTE ;
		private string[] T001K18_A27AgenteLocalId ;
		private bool[] T001K18_n27AgenteLocalId ;
		private short[] T001K18_A914MarcaCarAdvisor ;
		private bool[] T001K18_n914MarcaCarAdvisor ;
		private string[] T001K18_A907KVPSSales ;
		private bool[] T001K18_n907KVPSSales ;
		private string[] T001K18_A908KVPSService ;
		private bool[] T001K18_n908KVPSService ;
		private string[] T001K18_A5tbCountry ;
		private bool[] T001K18_n5tbCountry ;
		private string[] T001K18_A21MarcaCodigo ;
		private string[] T001K4_A5tbCountry ;
		private bool[] T001K4_n5tbCountry ;
		private string[] T001K19_A5tbCountry ;
		private bool[] T001K19_n5tbCountry ;
		private string[] T001K20_A5tbCountry ;
		private bool[] T001K20_n5tbCountry ;
		private int[] T001K20_A26CODIGOAGENTE ;
		private bool[] T001K20_n26CODIGOAGENTE ;
		private string[] T001K20_A27AgenteLocalId ;
		private bool[] T001K20_n27AgenteLocalId ;
		private string[] T001K20_A21MarcaCodigo ;
		private int[] T001K3_A26CODIGOAGENTE ;
		private bool[] T001K3_n26CODIGOAGENTE ;
		private string[] T001K3_A27AgenteLocalId ;
		private bool[] T001K3_n27AgenteLocalId ;
		private short[] T001K3_A914MarcaCarAdvisor ;
		private bool[] T001K3_n914MarcaCarAdvisor ;
		private string[] T001K3_A907KVPSSales ;
		private bool[] T001K3_n907KVPSSales ;
		private string[] T001K3_A908KVPSService ;
		private bool[] T001K3_n908KVPSService ;
		private string[] T001K3_A5tbCountry ;
		private bool[] T001K3_n5tbCountry ;
		private string[] T001K3_A21MarcaCodigo ;
		private int[] T001K2_A26CODIGOAGENTE ;
		private bool[] T001K2_n26CODIGOAGENTE ;
		private string[] T001K2_A27AgenteLocalId ;
		private bool[] T001K2_n27AgenteLocalId ;
		private short[] T001K2_A914MarcaCarAdvisor ;
		private bool[] T001K2_n914MarcaCarAdvisor ;
		private string[] T001K2_A907KVPSSales ;
		private bool[] T001K2_n907KVPSSales ;
		private string[] T001K2_A908KVPSService ;
		private bool[] T001K2_n908KVPSService ;
		private string[] T001K2_A5tbCountry ;
		private bool[] T001K2_n5tbCountry ;
		private string[] T001K2_A21MarcaCodigo ;
		private string[] T001K24_A5tbCountry ;
		private bool[] T001K24_n5tbCountry ;
		private int[] T001K24_A26CODIGOAGENTE ;
		private bool[] T001K24_n26CODIGOAGENTE ;
		private string[] T001K24_A27AgenteLocalId ;
		private bool[] T001K24_n27AgenteLocalId ;
		private string[] T001K24_A21MarcaCodigo ;
		/// <summary>
		/// MarcaCodigo paired with MarcaDescripcion, where only the description column carries a
		/// null indicator.
		/// </summary>
		private string[] T001K25_A21MarcaCodigo ;
		private string[] T001K25_A417MarcaDescripcion ;
		private bool[] T001K25_n417MarcaDescripcion ;
		private string[] T001K26_A5tbCountry ;
		private bool[] T001K26_n5tbCountry ;
	}

}
