/*
 * Serves a web page for editing coupon records, keyed by a country code and a coupon ID, with an
 * editable grid of accessory lines beneath the header fields. Each request enters through INITTRN,
 * which reads and decrypts the first request parameter and uses it to choose a path. Ajax lookups
 * for drop-down lists, single-record loads and new grid rows are each handled and then return at
 * once. Event calls and normal page requests fall through to shared setup: the session cookie, the
 * GXKey, controls, metadata, focus and theme. The page can also be run in-process through execute,
 * which copies its three ref parameters into fields and back out after the run.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using System.Web;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class cupones : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Tests GxWebError, which INITTRN sets to 1 whenever an ajax call fails validation, and
		/// returns when it is nonzero.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Chooses how to serve the request from its first parameter. Every branch that serves a
		/// narrow ajax call returns as soon as that call is done, so the cookie, control and form
		/// setup further down runs only for event calls and normal page requests.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw value is kept in gxfirstwebparm_bkp because the next line overwrites
			// gxfirstwebparm with its decrypted form. The else branch for normal requests restores
			// the raw value from that backup.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Records whether JavaScript output was on before it is turned off for single-page-app
			// requests. The later toggleJsOutput check then turns it back on only if it was on to
			// begin with.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Every ajax branch below follows one pattern: set the call mode, check the call with
			// IsValidAjaxCall(true), set GxWebError to 1 and stop if the check fails, and
			// otherwise run one handler and return.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// The next request parameter is passed to dyncall as the target of the dynamic
				// call.
				dyncall( GetNextPar( )) ;
				return  ;
			}
			// Fills the brand-code drop-down for the coupon header. This branch needs no
			// parameters beyond the call name.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CUPONES_MARCACODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLACUPONES_MARCACODIGO1B64( ) ;
				return  ;
			}
			// Fills the brand-code drop-down used in each accessory grid row.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ACCCUPMARCACODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAACCCUPMARCACODIGO1B77( ) ;
				return  ;
			}
			// The accessory-code list depends on the current country and the header brand code, so
			// both are read from the request before validation. n787Cupones_MarcaCodigo is cleared
			// because a value has just been supplied.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_ACCCUPCODIGO") == 0 )
			{
				A5tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A787Cupones_MarcaCodigo = GetPar( "Cupones_MarcaCodigo");
				n787Cupones_MarcaCodigo = false;
				AssignAttri("", false, "A787Cupones_MarcaCodigo", A787Cupones_MarcaCodigo);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAACCCUPCODIGO1B77( A5tbCountry, A787Cupones_MarcaCodigo) ;
				return  ;
			}
			// The gxLoad branches read one or more key values from the request and then load by
			// them: number 23 takes the country alone, number 24 adds Cupones_ID, number 26 adds
			// AccCupCodigo, and number 27 adds both AccCupCodigo and AccCupMarcaCodigo.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_23") == 0 )
			{
				A5tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_23( A5tbCountry) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_24") == 0 )
			{
				A5tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				// n768Cupones_ID is cleared here for the same reason as n787 in the accessory-code
				// branch: a request value now fills the ID.
				A768Cupones_ID = GetPar( "Cupones_ID");
				n768Cupones_ID = false;
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_24( A5tbCountry, A768Cupones_ID) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_26") == 0 )
			{
				A5tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A777AccCupCodigo = GetPar( "AccCupCodigo");
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_26( A5tbCountry, A777AccCupCodigo) ;
				return  ;
			}
			// Unlike the single-key loads, this one passes three keys, so AccCupMarcaCodigo must
			// be read before the call.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_27") == 0 )
			{
				A5tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A777AccCupCodigo = GetPar( "AccCupCodigo");
				A781AccCupMarcaCodigo = GetPar( "AccCupMarcaCodigo");
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_27( A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo) ;
				return  ;
			}
			// Event calls do not return. They re-read the first parameter and carry on into the
			// shared setup below. Only gxajaxEvt switches to ajax event mode, while gxfullajaxEvt
			// only validates.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcupones_accesorios") == 0 )
			{
				gxnrGridcupones_accesorios_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// A plain page request is checked with IsValidAjaxCall(false). On success the
				// undecrypted first parameter is put back, so the check below sees the value
				// exactly as sent.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a normal entry takes its key values from the URL. The first parameter becomes
			// AV9tbCountry even when it is "viewer". In that case Cupones_ID and Mode are not
			// read, so AV8Cupones_ID and Gx_mode keep their current values.
			if ( ! (entryPointCalled || isAjaxCallMode() || isFullAjaxMode()) )
			{
				AV9tbCountry = gxfirstwebparm;
				AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm,"viewer") != 0 )
				{
					AV8Cupones_ID = GetPar( "Cupones_ID");
					AssignAttri("", false, "AV8Cupones_ID", AV8Cupones_ID);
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
			// Creates the GX_SESSION_ID cookie when it is missing or blank. Its value is the
			// encryption key encrypted under the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
			}
			// Decrypting the cookie with the server key reverses the encryption above, so GXKey
			// comes from the session cookie. The cookie therefore has to be set before this line
			// reads it.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Applies the same save, disable and re-enable JavaScript-output pattern around
			// init_web_controls as the one used for the early dispatch.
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
			// The generator meta tag is added only for full, non-SPA requests and only when the
			// context allows metadata to be exposed. The description tag is added in every case.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
				}
			}
			Form.Meta.addItem("description", "Cupones", 0) ;
			// Clears the redirect location, user-return flag and handled flag so that nothing
			// carries over from earlier processing.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Ajax requests leave focus where it is. Full page loads put focus on the coupon ID
			// field.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtCupones_ID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS", false);
			// When the client has no local storage, the current URL is pushed onto the context's
			// URL stack.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid state needed to render a new accessory row: the row count, the numeric
		/// and string row index, the mode, the country and the header brand code. It validates the
		/// ajax call and then delegates to gxnrGridcupones_accesorios_newrow.
		/// </summary>
		protected void gxnrGridcupones_accesorios_newrow_invoke( )
		{
			// Numbers are parsed with "." as the decimal separator and cast to int, so a row count
			// sent as "3" becomes 3.
			nRC_GXsfl_90 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_90"), "."));
			nGXsfl_90_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_90_idx"), "."));
			sGXsfl_90_idx = GetPar( "sGXsfl_90_idx");
			Gx_mode = GetPar( "Mode");
			A5tbCountry = GetPar( "tbCountry");
			// The header brand code is needed here, likely because the row's brand and accessory
			// drop-downs depend on it. Its null flag is cleared once the value has been read.
			A787Cupones_MarcaCodigo = GetPar( "Cupones_MarcaCodigo");
			n787Cupones_MarcaCodigo = false;
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridcupones_accesorios_newrow( ) ;
			return  ;
		}

		/// <summary>
		/// The current row of grid 90 in two forms that start in step: integer 1 and the
		/// four-digit, zero-padded string "0001".
		/// </summary>
		private int nGXsfl_90_idx=1 ;
		private string sGXsfl_90_idx="0001" ;
		private string sGXsfl_90_fel_idx="0001" ;
		private bool bGXsfl_90_Refreshing=false ;

		/// <summary>
		/// Used when the page is the main entry. It builds its own context, loads all data stores,
		/// marks itself as main and sets the default theme.
		/// </summary>
		public cupones( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsAlexReport = context.GetDataStore("AlexReport");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Used when another object calls this page. It reuses the caller's context, marks itself
		/// as not main, and only looks up the three data stores, without loading them or setting
		/// the theme.
		/// </summary>
		public cupones( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsAlexReport = context.GetDataStore("AlexReport");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the page with the given country, coupon ID and mode. Because the fields are copied
		/// back into the ref parameters after the run, the caller sees any change the page makes,
		/// such as a new mode.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_Cupones_ID ,
		                     ref string aP2_Gx_mode )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV8Cupones_ID = aP1_Cupones_ID;
			this.Gx_mode = aP2_Gx_mode;
			executePrivate();
			aP0_tbCountry=this.AV9tbCountry;
			aP1_Cupones_ID=this.AV8Cupones_ID;
			aP2_Gx_mode=this.Gx_mode;
		}

		private void executePrivate( )
		{
			ExecutePrivate();
		}

		/// <summary>
		/// isStatic is cleared before webExecute, so every in-process run goes through the dynamic
		/// web-execution path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the five combo boxes before they are used. Two are fixed lists, for the coupon
		/// status and the accessory-line status. Three are dynamic brand and accessory-code lists,
		/// which are refilled by the ajax branches in INITTRN.
		/// </summary>
		protected override void createObjects( )
		{
			cmbCupones_Estado = new GXCombobox();
			dynCupones_MarcaCodigo = new GXCombobox();
			dynAccCupMarcaCodigo = new GXCombobox();
			dynAccCupCodigo = new GXCombobox();
			cmbAccCupDetEstado = new GXCombobox();
		}

		/// <summary>
		/// Set to false at the start of INITTRN. It is one of three conditions that stop the key
		/// values from being read from the URL.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Null flag for the header brand code. It is cleared each time the code is read from the
		/// request.
		/// </summary>
		private bool n787Cupones_MarcaCodigo ;
		private bool n768Cupones_ID ;
		private bool wbErr ;
		private bool n770Cupones_Estado ;
		private bool n769Cupones_Descripcion ;
		private bool n771Cupones_FechaDesde ;
		private bool n772Cupones_FechaHasta ;
		private bool n40000GXC1 ;
		private bool returnInSub ;
		private bool n778AccCupNombre ;
		private bool n779AccCupDescuento ;
		private bool n784AccCupDetEstado ;
		private bool gxdyncontrolsrefreshing ;
		private short O791Cupones_Cantidad ;
		private short Z779AccCupDescuento ;
		private short Z784AccCupDetEstado ;
		private short nRcdDeleted_77 ;
		private short nRcdExists_77 ;
		private short nIsMod_77 ;
		/// <summary>
		/// Zero while the request is valid. Set to 1 when any ajax validation in INITTRN or in the
		/// new-row handler fails.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		private short nBlankRcdCount77 ;
		private short RcdFound77 ;
		private short B791Cupones_Cantidad ;
		private short A791Cupones_Cantidad ;
		private short nBlankRcdUsr77 ;
		private short Gx_BScreen ;
		private short RcdFound64 ;
		private short s791Cupones_Cantidad ;
		private short A779AccCupDescuento ;
		private short A784AccCupDetEstado ;
		private short Z791Cupones_Cantidad ;
		private short nIsDirty_77 ;
		private short subGridcupones_accesorios_Backcolorstyle ;
		private short subGridcupones_accesorios_Backstyle ;
		private short gxajaxcallmode ;
		private short subGridcupones_accesorios_Sortable ;
		private short subGridcupones_accesorios_Allowselection ;
		private short subGridcupones_accesorios_Allowhovering ;
		private short subGridcupones_accesorios_Allowcollapsing ;
		private short subGridcupones_accesorios_Collapsed ;
		/// <summary>
		/// Row count of the accessory grid, parsed from the request when a new row is added.
		/// </summary>
		private int nRC_GXsfl_90 ;
		private int trnEnded ;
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
		private int edtCupones_ID_Enabled ;
		private int edtCupones_Descripcion_Enabled ;
		private int edtCupones_FechaDesde_Enabled ;
		private int edtCupones_FechaHasta_Enabled ;
		private int edtAccCupNombre_Enabled ;
		private int edtAccCupDescuento_Enabled ;
		private int fRowAdded ;
		private int subGridcupones_accesorios_Visible ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int A40000GXC1 ;
		private int Z40000GXC1 ;
		private int subGridcupones_accesorios_Backcolor ;
		private int subGridcupones_accesorios_Allbackcolor ;
		private int defdynAccCupCodigo_Enabled ;
		private int defdynAccCupMarcaCodigo_Enabled ;
		private int idxLst ;
		private int subGridcupones_accesorios_Selectedindex ;
		private int subGridcupones_accesorios_Selectioncolor ;
		private int subGridcupones_accesorios_Hoveringcolor ;
		private int gxdynajaxindex ;
		private string sPrefix ;
		private string wcpOAV9tbCountry ;
		private string wcpOAV8Cupones_ID ;
		private string wcpOGx_mode ;
		private string Z5tbCountry ;
		private string Z768Cupones_ID ;
		private string Z769Cupones_Descripcion ;
		private string Z770Cupones_Estado ;
		private string Z787Cupones_MarcaCodigo ;
		private string Z777AccCupCodigo ;
		private string Z781AccCupMarcaCodigo ;
		/// <summary>
		/// First request parameter. It holds the decrypted value during ajax dispatch and is either
		/// re-read or restored from gxfirstwebparm_bkp before the key values are taken from it.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Working key values for the current record and accessory line, filled from request
		/// parameters in the ajax branches.
		/// </summary>
		private string A5tbCountry ;
		private string A787Cupones_MarcaCodigo ;
		private string A768Cupones_ID ;
		private string A777AccCupCodigo ;
		private string A781AccCupMarcaCodigo ;
		/// <summary>
		/// Country, coupon ID and mode that the page was opened with. They are filled from the URL
		/// on a normal entry or from execute when called in-process.
		/// </summary>
		private string AV9tbCountry ;
		private string AV8Cupones_ID ;
		private string Gx_mode ;
		/// <summary>
		/// Derived from the GX_SESSION_ID cookie in INITTRN.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtCupones_ID_Internalname ;
		private string A770Cupones_Estado ;
		private string cmbCupones_Estado_Internalname ;
		private string dynCupones_MarcaCodigo_Internalname ;
		private string sStyleString ;
		private string tblTablemain5_Internalname ;
		private string tblTablemain_Internalname ;
		private string tblTablemain2_Internalname ;
		private string tblTable5_Internalname ;
		private string lblTxtsoporte_Internalname ;
		private string lblTxtsoporte_Jsonclick ;
		private string tblTablemain4_Internalname ;
		private string tblTable8_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
		private string TempTags ;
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
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblocktbcountry_Internalname ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockcupones_id_Internalname ;
		private string lblTextblockcupones_id_Jsonclick ;
		private string edtCupones_ID_Jsonclick ;
		private string lblTextblockcupones_descripcion_Internalname ;
		private string lblTextblockcupones_descripcion_Jsonclick ;
		private string edtCupones_Descripcion_Internalname ;
		private string A769Cupones_Descripcion ;
		private string edtCupones_Descripcion_Jsonclick ;
		private string lblTextblockcupones_estado_Internalname ;
		private string lblTextblockcupones_estado_Jsonclick ;
		private string cmbCupones_Estado_Jsonclick ;
		private string lblTextblockcupones_fechadesde_Internalname ;
		private string lblTextblockcupones_fechadesde_Jsonclick ;
		private string edtCupones_FechaDesde_Internalname ;
		private string edtCupones_FechaDesde_Jsonclick ;
		private string lblTextblockcupones_fechahasta_Internalname ;
		private string lblTextblockcupones_fechahasta_Jsonclick ;
		private string edtCupones_FechaHasta_Internalname ;
		private string edtCupones_FechaHasta_Jsonclick ;
		private string lblTextblockcupones_marcacodigo_Internalname ;
		private string lblTextblockcupones_marcacodigo_Jsonclick ;
		private string dynCupones_MarcaCodigo_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTitleaccesorios_Internalname ;
		private string lblTitleaccesorios_Jsonclick ;
		private string sMode77 ;
		private string dynAccCupMarcaCodigo_Internalname ;
		private string dynAccCupCodigo_Internalname ;
		private string edtAccCupNombre_Internalname ;
		private string edtAccCupDescuento_Internalname ;
		private string cmbAccCupDetEstado_Internalname ;
		private string subGridcupones_accesorios_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string hsh ;
		private string hsh2 ;
		private string sMode64 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A778AccCupNombre ;
		private string Z778AccCupNombre ;
		private string subGridcupones_accesorios_Class ;
		private string subGridcupones_accesorios_Linesclass ;
		private string dynAccCupMarcaCodigo_Jsonclick ;
		private string dynAccCupCodigo_Jsonclick ;
		private string ROClassString ;
		private string edtAccCupNombre_Jsonclick ;
		private string edtAccCupDescuento_Jsonclick ;
		private string cmbAccCupDetEstado_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i770Cupones_Estado ;
		private string subGridcupones_accesorios_Header ;
		private string gxwrpcisep ;
		private DateTime Z771Cupones_FechaDesde ;
		private DateTime Z772Cupones_FechaHasta ;
		private DateTime A771Cupones_FechaDesde ;
		private DateTime A772Cupones_FechaHasta ;
		/// <summary>
		/// Whether JavaScript output was enabled before it was turned off for an SPA request. It is
		/// refreshed before each disable and enable pair.
		/// </summary>
		private bool toggleJsOutput ;
		private GXWebForm Form ;
		/// <summary>
		/// Three named data stores, looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsAlexReport ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbCupones_Estado ;
		private GXCombobox dynCupones_MarcaCodigo ;
		private GXCombobox dynAccCupMarcaCodigo ;
		private GXCombobox dynAccCupCodigo ;
		private GXCombobox cmbAccCupDetEstado ;
		/// <summary>
		/// Two sets of hidden form values, kept separate from the other hidden values.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXProperties forbiddenHiddens2 ;
		private GXWebGrid Gridcupones_accesoriosContainer ;
		private GXWebRow Gridcupones_accesoriosRow ;
		private GXWebColumn Gridcupones_accesoriosColumn ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GxStringCollection gxdynajaxctrlcodr ;
		/// <summary>
		/// Fields that share their names with execute's ref parameters. Inside execute the
		/// parameters hide these fields, so execute reads and writes only the parameters.
		/// </summary>
		private string aP0_tbCountry ;
		private string aP1_Cupones_ID ;
		private string aP2_Gx_mode ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for the T001B queries. Each bool array with an n prefix sits beside the value
		/// array that has the same query tag and column name.
		/// </summary>
		private short[] T001B7_A791Cupones_Cantidad ;
		private int[] T001B7_A40000GXC1 ;
		private bool[] T001B7_n40000GXC1 ;
		private string[] T001B12_A768Cupones_ID ;
		private bool[] T001B12_n768Cupones_ID ;
		private string[] T001B12_A769Cupones_Descripcion ;
		private bool[] T001B12_n769Cupones_Descripcion ;
		private string[] T001B12_A770Cupones_Estado ;
		private bool[] T001B12_n770Cupones_Estado ;
		private DateTime[] T001B12_A771Cupones_FechaDesde ;
		private bool[] T001B12_n771Cupones_FechaDesde ;
		private DateTime[] T001B12_A772Cupones_FechaHasta ;
		private bool[] T001B12_n772Cupones_FechaHasta ;
		private string[] T001B12_A787Cupones_MarcaCodigo ;
		private bool[] T001B12_n787Cupones_MarcaCodigo ;
		private string[] T001B12_A5tbCountry ;
		private short[] T001B12_A791Cupones_Cantidad ;
		private int[] T001B12_A40000GXC1 ;
		private bool[] T001B12_n40000GXC1 ;
		private string[] T001B10_A5tbCountry ;
		private string[] T001B13_A5tbCountry ;
		private short[] T001B15_A791Cupones_Cantidad ;
		private int[] T001B15_A40000GXC1 ;
		private bool[] T001B15_n40000GXC1 ;
		private string[] T001B16_A5tbCountry ;
		private string[] T001B16_A768Cupones_ID ;
		private bool[] T001B16_n768Cupones_ID ;
		private string[] T001B9_A768Cupones_ID ;
		private bool[] T001B9_n768Cupones_ID ;
		private string[] T001B9_A769Cupones_Descripcion ;
		private bool[] T001B9_n769Cupones_Descripcion ;
		private string[] T001B9_A770Cupones_Estado ;
		private bool[] T001B9_n770Cupones_Estado ;
		private DateTime[] T001B9_A771Cupones_FechaDesde ;
		private bool[] T001B9_n771Cupones_FechaDesde ;
		private DateTime[] T001B9_A772Cupones_FechaHasta ;
		private bool[] T001B9_n772Cupones_FechaHasta ;
		private string[] T001B9_A787Cupones_MarcaCodigo ;
		private bool[] T001B9_n787Cupones_MarcaCodigo ;
		private string[] T001B9_A5tbCountry ;
		private string[] T001B17_A5tbCountry ;
		private string[] T001B17_A768Cupones_ID ;
		private bool[] T001B17_n768Cupones_ID ;
		private string[] T001B18_A5tbCountry ;
		private string[] T001B18_A768Cupones_ID ;
		private bool[] T001B18_n768Cupones_ID ;
		private string[] T001B8_A768Cupones_ID ;
		private bool[] T001B8_n768Cupones_ID ;
		private string[] T001B8_A769Cupones_Descripcion ;
		private bool[] T001B8_n769Cupones_Descripcion ;
		private string[] T001B8_A770Cupones_Estado ;
		private bool[] T001B8_n770Cupones_Estado ;
		private DateTime[] T001B8_A771Cupones_FechaDesde ;
		private bool[] T001B8_n771Cupones_FechaDesde ;
		private DateTime[] T001B8_A772Cupones_FechaHasta ;
		private bool[] T001B8_n772Cupones_FechaHasta ;
		private string[] T001B8_A787Cupones_MarcaCodigo ;
		private bool[] T001B8_n787Cupones_MarcaCodigo ;
		private string[] T001B8_A5tbCountry ;
		private short[] T001B23_A791Cupones_Cantidad ;
		private int[] T001B23_A40000GXC1 ;
		private bool[] T001B23_n40000GXC1 ;
		/// <summary>
		/// Three columns for query T001B24: a brand code, a country and a model.
		/// </summary>
		private string[] T001B24_A21MarcaCodigo ;
		private string[] T001B24_A5tbCountry ;
		private string[] T001B24_A679GtiaModelo ;
		private string[] T001B25_A5tbCountry ;
		private string[] T001B25_A768Cupones_ID ;
		private bool[] T001B25_n768Cupones_ID ;
		private string[] T001B4_A778AccCupNombre ;
		private bool[] T001B4_n778AccCupNombre ;
		private string[] T001B26_A768Cupones_ID ;
		private bool[] T001B26_n768Cupones_ID ;
		private string[] T001B26_A778AccCupNombre ;
		private bool[] T001B26_n778AccCupNombre ;
		private short[] T001B26_A779AccCupDescuento ;
		private bool[] T001B26_n779AccCupDescuento ;
		private short[] T001B26_A784AccCupDetEstado ;
		private bool[] T001B26_n784AccCupDetEstado ;
		private string[] T001B26_A5tbCountry ;
		private string[] T001B26_A777AccCupCodigo ;
		private string[] T001B26_A781AccCupMarcaCodigo ;
		private string[] T001B5_A5tbCountry ;
		private string[] T001B27_A778AccCupNombre ;
		private bool[] T001B27_n778AccCupNombre ;
		private string[] T001B28_A5tbCountry ;
		private string[] T001B29_A5tbCountry ;
		private string[] T001B29_A768Cupones_ID ;
		private bool[] T001B29_n768Cupones_ID ;
		private string[] T001B29_A777AccCupCodigo ;
		private string[] T001B29_A781AccCupMarcaCodigo ;
		private string[] T001B3_A768Cupones_ID ;
		private bool[] T001B3_n768Cupones_ID ;
		private short[] T001B3_A779AccCupDescuento ;
		private bool[] T001B3_n779AccCupDescuento ;
		private short[] T001B3_A784AccCupDetEstado ;
		private bool[] T001B3_n784AccCupDetEstado ;
		private string[] T001B3_A5tbCountry ;
		private string[] T001B3_A777AccCupCodigo ;
		private string[] T001B3_A781AccCupMarcaCodigo ;
		private string[] T001B2_A768Cupones_ID ;
		private bool[] T001B2_n768Cupones_ID ;
		private short[] T001B2_A779AccCupDescuento ;
		private bool[] T001B2_n779AccCupDescuento ;
		private short[] T001B2_A784AccCupDetEstado ;
		private bool[] T001B2_n784AccCupDetEstado ;
		private string[] T001B2_A5tbCountry ;
		private string[] T001B2_A777AccCupCodigo ;
		private string[] T001B2_A781AccCupMarcaCodigo ;
		private string[] T001B33_A778AccCupNombre ;
		private bool[] T001B33_n778AccCupNombre ;
		private string[] T001B34_A5tbCountry ;
		private string[] T001B34_A768Cupones_ID ;
		private bool[] T001B34_n768Cupones_ID ;
		private string[] T001B34_A777AccCupCodigo ;
		private string[] T001B34_A781AccCupMarcaCodigo ;
		/// <summary>
		/// Brand rows for the drop-down lists: codes and descriptions, plus a status column in
		/// T001B35, each nullable column having its null flag beside it.
		/// </summary>
		private string[] T001B35_A21MarcaCodigo ;
		private string[] T001B35_A417MarcaDescripcion ;
		private bool[] T001B35_n417MarcaDescripcion ;
		private short[] T001B35_A419MarcaEstado ;
		private bool[] T001B35_n419MarcaEstado ;
		private string[] T001B36_A21MarcaCodigo ;
		private string[] T001B36_A417MarcaDescripcion ;
		private bool[] T001B36_n417MarcaDescripcion ;
		private string[] T001B37_A5tbCountry ;
		private string[] T001B37_A781AccCupMarcaCodigo ;
		private string[] T001B37_A777AccCupCodigo ;
		private string[] T001B38_A5tbCountry ;
		private string[] T001B39_A778AccCupNombre ;
		private bool[] T001B39_n778AccCupNombre ;
		private string[] T001B40_A5tbCountry ;
	}

}
