/*
 * Partial page class that sets up a GeneXus web form bound to the Finanzas, SytaVia and Default
 * data stores and routes each incoming request by its first URL parameter. A caller can construct
 * it standalone, which builds its own context. It can also pass in an existing context and run it
 * through execute, whose two ref arguments are copied into AV7MUsrCod and Gx_mode before the run
 * and back afterwards. INITTRN decrypts the first parameter and chooses between a dynamic call,
 * three key-based load calls, Ajax event handling or a plain page request. It sets GxWebError to 1
 * whenever the Ajax check fails, and INITENV returns early when that flag is nonzero. The private
 * fields hold the state these steps share: attribute values with matching n-prefixed flags,
 * control names, visibility and enabled switches, and parallel arrays grouped by a T000O prefix.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class dummyusuariomobile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds a fresh GxContext and loads the data stores into it before
      /// looking up the three this class uses, so those lookups run against a loaded context;
      /// IsMain marks this instance as the top-level page, and the MACOCSS theme is set here.
      /// </summary>
      public dummyusuariomobile( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context as is, so the Finanzas, SytaVia and Default
      /// lookups go against whatever that context already holds; unlike the standalone constructor
      /// it calls neither LoadDataStores nor SetDefaultTheme, and IsMain is false.
      /// </summary>
      public dummyusuariomobile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies both ref arguments into AV7MUsrCod and Gx_mode, runs the page, then writes the
      /// fields back, so the caller sees any value the run assigned; a mode passed in comes back
      /// different only if the run reassigned Gx_mode.
      /// </summary>
      public void execute( ref string aP0_MUsrCod ,
                           ref string aP1_Gx_mode )
      {
         this.AV7MUsrCod = aP0_MUsrCod;
         this.Gx_mode = aP1_Gx_mode;
         ExecutePrivate();
         aP0_MUsrCod=this.AV7MUsrCod;
         aP1_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// isStatic is cleared before webExecute on every run through execute, so an earlier static
      /// setting does not carry into this run.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }
      /// <summary>
      /// Returns at once when GxWebError is nonzero, the value INITTRN sets when an Ajax check
      /// fails; there is no further work in this method.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Prepares a request: resets properties, reads and decrypts the first parameter, then
      /// dispatches on it. Branches that answer an Ajax call return before the cookie, control and
      /// form setup further down, so only event requests and plain page requests reach that setup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Reset here and tested further down; while it stays false and no Ajax mode is active,
         // the key and mode are taken from the request.
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "MUsrCod");
         // The raw first parameter is kept before decryption so the plain-request branch can
         // restore it, since the value after DecryptAjaxCall can differ from what arrived.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // For SPA requests JS output is turned off while parameters are handled; toggleJsOutput
         // records whether it was on, and only in that case is it turned back on afterwards.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // IsValidAjaxCall(true) gates the dynamic call; on failure GxWebError becomes 1 and
            // nothing else in INITTRN runs.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // dyncall takes the next parameter as its argument, and the method returns without any
            // page setup.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            // Each load branch reads its key parts from named parameters, clears their n-prefixed
            // flags and echoes them to the client with AssignAttri before validating the call. The
            // three branches take one, two and three parts: tbCountry, then CODIGOAGENTE, then
            // AgenteLocalId.
            A5tbCountry = GetPar( "tbCountry");
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // gxLoad_7 receives the value just read, and the return that follows skips all later
            // setup.
            gxLoad_7 (A5tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // The text is parsed with "." as the decimal separator and rounded to 18 places, which
            // leaves any fraction in place, so the int cast truncates it: "12.7" becomes 12.
            A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
            n26CODIGOAGENTE = false;
            // LTrimStr formats the integer with length 6 and no decimals and trims the left
            // padding, so 42 is sent back as "42".
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_8 (A5tbCountry, A26CODIGOAGENTE) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
            n26CODIGOAGENTE = false;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            // The third key part is taken as plain text, with no numeric conversion.
            A27AgenteLocalId = GetPar( "AgenteLocalId");
            n27AgenteLocalId = false;
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_9 (A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event mode is set before validation; after it passes, the first parameter is re-read
            // as MUsrCod so the key handling below sees that value rather than the event marker.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "MUsrCod");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // The full-Ajax branch validates without calling a mode setter, then re-reads MUsrCod
            // the same way as the event branch.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "MUsrCod");
         }
         else
         {
            // Plain requests validate with false and restore the undecrypted value, so the key
            // keeps the form it had in the URL.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // The key is taken from the first parameter only on a direct page request, not on an
         // entry-point or Ajax call. Mode is read unless that parameter is "viewer"; in that case
         // Gx_mode keeps its prior value.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            AV7MUsrCod = gxfirstwebparm;
            AssignAttri("", false, "AV7MUsrCod", AV7MUsrCod);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // JS output is turned back on for SPA requests only when it was on before the dispatch
         // above.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // When GX_SESSION_ID is missing, empty or all spaces, it is set to the encryption key
         // encrypted with the server key, with the secure flag taken from GetHttpSecure;
         // SetCookie's result goes to gxcookieaux.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is decrypted from that cookie with the same server key used to encrypt it, so it
         // recovers the value the cookie was given.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The JS flag is read again so that the restore after init_web_controls matches the state
         // just before that call, using the same SPA guard as earlier.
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
         // The generator tag is added only for non-SPA requests whose context exposes metadata;
         // the description tag is added on every request that reaches this point.
         if ( ! context.isSpaRequest() )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         Form.Meta.addItem("description", "Dummy Usuario Mobile", 0) ;
         // These per-request context fields are set to blank and zero before form processing
         // starts.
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
            // Non-Ajax requests put the initial focus on the MUsrCod input and send that choice to
            // the client.
            GX_FocusControl = edtMUsrCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The theme is set again here, so it also applies when the embedded constructor, which
         // does not set it, created the page.
         context.SetDefaultTheme("MACOCSS", false);
         // When the context reports no local storage support, the current URL is pushed onto the
         // context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      private short Z86MUsrEst ;
      private short Z594MUsrConect ;
      private short Z87MUsrCambiar ;
      /// <summary>
      /// Set to 1 when an Ajax request fails validation in INITTRN; INITENV tests it for nonzero.
      /// </summary>
      private short GxWebError ;
      private short AnyError ;
      /// <summary>
      /// Receives the return value of SetCookie when the session cookie is created.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short nKeyPressed ;
      private short A86MUsrEst ;
      private short A87MUsrCambiar ;
      private short A594MUsrConect ;
      private short Gx_BScreen ;
      private short RcdFound32 ;
      private short gxajaxcallmode ;
      private int Z95MUsrRut ;
      private int Z26CODIGOAGENTE ;
      /// <summary>
      /// Holds CODIGOAGENTE as an int after conversion from the request; its text form goes back to
      /// the client with six-place LTrimStr formatting.
      /// </summary>
      private int A26CODIGOAGENTE ;
      private int trnEnded ;
      /// <summary>
      /// Each toolbar image button has a visibility switch and a matching separator switch; enter2
      /// and delete2 also carry an enabled switch.
      /// </summary>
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
      private int edtMUsrCod_Enabled ;
      private int edtMUsrName_Enabled ;
      private int A95MUsrRut ;
      private int edtMUsrRut_Enabled ;
      private int edtMUsrDv_Enabled ;
      private int edtMUsrEmail_Enabled ;
      private int edtMUsrConect_Enabled ;
      private int edtMUsrDispoId_Enabled ;
      private int edtMUsrDipoName_Enabled ;
      private int edtMUsrDispoOS_Enabled ;
      private int edtMUsrCreacion_Enabled ;
      private int edtMUsrUltCon_Enabled ;
      private int edtMUsrxPass_Enabled ;
      private int edtMUsrxClave_Enabled ;
      private int edtMUsrFono_Enabled ;
      private int edtMUsrComa_Enabled ;
      private int edtMUsrLocal_Enabled ;
      private int edtMUsrVinculacion_Enabled ;
      private int edtMUsrDesvinculacion_Enabled ;
      private int edtMUsrTipo_Enabled ;
      private int edttbCountry_Enabled ;
      private int edtCODIGOAGENTE_Enabled ;
      private int edtAgenteLocalId_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int idxLst ;
      private string sPrefix ;
      private string wcpOAV7MUsrCod ;
      private string wcpOGx_mode ;
      private string Z37MUsrCod ;
      private string Z88MUsrName ;
      private string Z602MUsrDv ;
      private string Z84MUsrEmail ;
      private string Z90MUsrxPass ;
      private string Z91MUsrxClave ;
      private string Z89MUsrPerfil ;
      private string Z603MUsrFono ;
      private string Z92MUsrComa ;
      private string Z604MUsrLocal ;
      private string Z607MUsrTipo ;
      private string Z5tbCountry ;
      private string Z27AgenteLocalId ;
      /// <summary>
      /// The first request parameter after DecryptAjaxCall; INITTRN compares it with the Ajax
      /// markers and may then replace it with MUsrCod or with the stored raw value.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter before decryption, copied back into gxfirstwebparm on plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string A5tbCountry ;
      private string A27AgenteLocalId ;
      /// <summary>
      /// Key value from execute's first argument or, on a direct page request, from the first URL
      /// parameter.
      /// </summary>
      private string AV7MUsrCod ;
      /// <summary>
      /// Mode from execute's second argument or the request's Mode parameter; left as it was when
      /// the first parameter is "viewer".
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Value decrypted from the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control that gets initial focus; set to the MUsrCod input's internal name on
      /// non-Ajax requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edtMUsrCod_Internalname ;
      private string cmbMUsrEst_Internalname ;
      private string A89MUsrPerfil ;
      private string cmbMUsrPerfil_Internalname ;
      private string cmbMUsrCambiar_Internalname ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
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
      private string lblTextblockmusrcod_Internalname ;
      private string lblTextblockmusrcod_Jsonclick ;
      private string A37MUsrCod ;
      private string edtMUsrCod_Jsonclick ;
      private string lblTextblockmusrname_Internalname ;
      private string lblTextblockmusrname_Jsonclick ;
      private string edtMUsrName_Internalname ;
      private string A88MUsrName ;
      private string edtMUsrName_Jsonclick ;
      private string lblTextblockmusrrut_Internalname ;
      private string lblTextblockmusrrut_Jsonclick ;
      private string edtMUsrRut_Internalname ;
      private string edtMUsrRut_Jsonclick ;
      private string lblTextblockmusrdv_Internalname ;
      private string lblTextblockmusrdv_Jsonclick ;
      private string edtMUsrDv_Internalname ;
      private string A602MUsrDv ;
      private string edtMUsrDv_Jsonclick ;
      private string lblTextblockmusremail_Internalname ;
      private string lblTextblockmusremail_Jsonclick ;
      private string edtMUsrEmail_Internalname ;
      private string A84MUsrEmail ;
      private string edtMUsrEmail_Jsonclick ;
      private string lblTextblockmusrest_Internalname ;
      private string lblTextblockmusrest_Jsonclick ;
      private string cmbMUsrEst_Jsonclick ;
      private string lblTextblockmusrconect_Internalname ;
      private string lblTextblockmusrconect_Jsonclick ;
      private string edtMUsrConect_Internalname ;
      private string edtMUsrConect_Jsonclick ;
      private string lblTextblockmusrdispoid_Internalname ;
      private string lblTextblockmusrdispoid_Jsonclick ;
      private string edtMUsrDispoId_Internalname ;
      private string edtMUsrDispoId_Jsonclick ;
      private string lblTextblockmusrdiponame_Internalname ;
      private string lblTextblockmusrdiponame_Jsonclick ;
      private string edtMUsrDipoName_Internalname ;
      private string edtMUsrDipoName_Jsonclick ;
      private string lblTextblockmusrdispoos_Internalname ;
      private string lblTextblockmusrdispoos_Jsonclick ;
      private string edtMUsrDispoOS_Internalname ;
      private string edtMUsrDispoOS_Jsonclick ;
      private string lblTextblockmusrcreacion_Internalname ;
      private string lblTextblockmusrcreacion_Jsonclick ;
      private string edtMUsrCreacion_Internalname ;
      private string edtMUsrCreacion_Jsonclick ;
      private string lblTextblockmusrultcon_Internalname ;
      private string lblTextblockmusrultcon_Jsonclick ;
      private string edtMUsrUltCon_Internalname ;
      private string edtMUsrUltCon_Jsonclick ;
      private string lblTextblockmusrxpass_Internalname ;
      private string lblTextblockmusrxpass_Jsonclick ;
      private string edtMUsrxPass_Internalname ;
      private string A90MUsrxPass ;
      private string edtMUsrxPass_Jsonclick ;
      private string lblTextblockmusrxclave_Internalname ;
      private string lblTextblockmusrxclave_Jsonclick ;
      private string edtMUsrxClave_Internalname ;
      private string A91MUsrxClave ;
      private string edtMUsrxClave_Jsonclick ;
      private string lblTextblockmusrperfil_Internalname ;
      private string lblTextblockmusrperfil_Jsonclick ;
      private string cmbMUsrPerfil_Jsonclick ;
      private string lblTextblockmusrfono_Internalname ;
      private string lblTextblockmusrfono_Jsonclick ;
      private string edtMUsrFono_Internalname ;
      private string A603MUsrFono ;
      private string edtMUsrFono_Jsonclick ;
      private string lblTextblockmusrcoma_Internalname ;
      private string lblTextblockmusrcoma_Jsonclick ;
      private string edtMUsrComa_Internalname ;
      private string A92MUsrComa ;
      private string edtMUsrComa_Jsonclick ;
      private string lblTextblockmusrcambiar_Internalname ;
      private string lblTextblockmusrcambiar_Jsonclick ;
      private string cmbMUsrCambiar_Jsonclick ;
      private string lblTextblockmusrlocal_Internalname ;
      private string lblTextblockmusrlocal_Jsonclick ;
      private string edtMUsrLocal_Internalname ;
      private string A604MUsrLocal ;
      private string edtMUsrLocal_Jsonclick ;
      private string lblTextblockmusrvinculacion_Internalname ;
      private string lblTextblockmusrvinculacion_Jsonclick ;
      private string edtMUsrVinculacion_Internalname ;
      private string edtMUsrVinculacion_Jsonclick ;
      private string lblTextblockmusrdesvinculacion_Internalname ;
      private string lblTextblockmusrdesvinculacion_Jsonclick ;
      private string edtMUsrDesvinculacion_Internalname ;
      private string edtMUsrDesvinculacion_Jsonclick ;
      private string lblTextblockmusrtipo_Internalname ;
      private string lblTextblockmusrtipo_Jsonclick ;
      private string edtMUsrTipo_Internalname ;
      private string A607MUsrTipo ;
      private string edtMUsrTipo_Jsonclick ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockcodigoagente_Internalname ;
      private string lblTextblockcodigoagente_Jsonclick ;
      private string edtCODIGOAGENTE_Internalname ;
      private string edtCODIGOAGENTE_Jsonclick ;
      private string lblTextblockagentelocalid_Internalname ;
      private string lblTextblockagentelocalid_Jsonclick ;
      private string edtAgenteLocalId_Internalname ;
      private string edtAgenteLocalId_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode32 ;
      private string i5tbCountry ;
      private DateTime Z85MUsrUltCon ;
      private DateTime A85MUsrUltCon ;
      private DateTime Z595MUsrCreacion ;
      private DateTime Z608MUsrVinculacion ;
      private DateTime Z598MUsrDesvinculacion ;
      private DateTime A595MUsrCreacion ;
      private DateTime A608MUsrVinculacion ;
      private DateTime A598MUsrDesvinculacion ;
      /// <summary>
      /// Cleared at the start of INITTRN; while false, the key and mode may be read from the
      /// request.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Whether JS output was on before an SPA request turned it off; decides whether it is
      /// switched back on.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flags for the A values with the same suffix; the load branches clear the flags for
      /// tbCountry, CODIGOAGENTE and AgenteLocalId right after reading each value.
      /// </summary>
      private bool n5tbCountry ;
      private bool n26CODIGOAGENTE ;
      private bool n27AgenteLocalId ;
      /// <summary>
      /// Cleared in INITTRN before form processing begins.
      /// </summary>
      private bool wbErr ;
      private bool n86MUsrEst ;
      private bool n89MUsrPerfil ;
      private bool n87MUsrCambiar ;
      private bool n88MUsrName ;
      private bool n95MUsrRut ;
      private bool n602MUsrDv ;
      private bool n84MUsrEmail ;
      private bool n594MUsrConect ;
      private bool n600MUsrDispoId ;
      private bool n599MUsrDipoName ;
      private bool n601MUsrDispoOS ;
      private bool n595MUsrCreacion ;
      private bool n85MUsrUltCon ;
      private bool n90MUsrxPass ;
      private bool n91MUsrxClave ;
      private bool n603MUsrFono ;
      private bool n92MUsrComa ;
      private bool n604MUsrLocal ;
      private bool n608MUsrVinculacion ;
      private bool n598MUsrDesvinculacion ;
      private bool n607MUsrTipo ;
      private bool Gx_longc ;
      private string Z600MUsrDispoId ;
      private string Z599MUsrDipoName ;
      private string Z601MUsrDispoOS ;
      private string A600MUsrDispoId ;
      private string A599MUsrDipoName ;
      private string A601MUsrDispoOS ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// Data store handles filled by both constructors from the context.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These fields share names with execute's parameters, which hide them inside that method, so
      /// execute reads and writes only its arguments.
      /// </summary>
      private string aP0_MUsrCod ;
      private string aP1_Gx_mode ;
      /// <summary>
      /// Combo boxes whose internal names are held in the matching cmb Internalname fields.
      /// </summary>
      private GXCombobox cmbMUsrEst ;
      private GXCombobox cmbMUsrPerfil ;
      private GXCombobox cmbMUsrCambiar ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays are grouped by their T000O prefix; each value array has a bool array whose name
      /// swaps A for n, except those holding MUsrCod and MTipoAccCod, which have no flag array.
      /// </summary>
      private string[] T000O8_A5tbCountry ;
      private bool[] T000O8_n5tbCountry ;
      private string[] T000O9_A5tbCountry ;
      private bool[] T000O9_n5tbCountry ;
      /// <summary>
      /// The T000O7, T000O3 and T000O2 groups each hold the same set of attributes, from MUsrCod
      /// through AgenteLocalId, each with its flag array apart from MUsrCod.
      /// </summary>
      private string[] T000O7_A37MUsrCod ;
      private string[] T000O7_A88MUsrName ;
      private bool[] T000O7_n88MUsrName ;
      private int[] T000O7_A95MUsrRut ;
      private bool[] T000O7_n95MUsrRut ;
      private string[] T000O7_A602MUsrDv ;
      private bool[] T000O7_n602MUsrDv ;
      private string[] T000O7_A84MUsrEmail ;
      private bool[] T000O7_n84MUsrEmail ;
      private short[] T000O7_A86MUsrEst ;
      private bool[] T000O7_n86MUsrEst ;
      private short[] T000O7_A594MUsrConect ;
      private bool[] T000O7_n594MUsrConect ;
      private string[] T000O7_A600MUsrDispoId ;
      private bool[] T000O7_n600MUsrDispoId ;
      private string[] T000O7_A599MUsrDipoName ;
      private bool[] T000O7_n599MUsrDipoName ;
      private string[] T000O7_A601MUsrDispoOS ;
      private bool[] T000O7_n601MUsrDispoOS ;
      private DateTime[] T000O7_A595MUsrCreacion ;
      private bool[] T000O7_n595MUsrCreacion ;
      private DateTime[] T000O7_A85MUsrUltCon ;
      private bool[] T000O7_n85MUsrUltCon ;
      private string[] T000O7_A90MUsrxPass ;
      private bool[] T000O7_n90MUsrxPass ;
      private string[] T000O7_A91MUsrxClave ;
      private bool[] T000O7_n91MUsrxClave ;
      private string[] T000O7_A89MUsrPerfil ;
      private bool[] T000O7_n89MUsrPerfil ;
      private string[] T000O7_A603MUsrFono ;
      private bool[] T000O7_n603MUsrFono ;
      private string[] T000O7_A92MUsrComa ;
      private bool[] T000O7_n92MUsrComa ;
      private short[] T000O7_A87MUsrCambiar ;
      private bool[] T000O7_n87MUsrCambiar ;
      private string[] T000O7_A604MUsrLocal ;
      private bool[] T000O7_n604MUsrLocal ;
      private DateTime[] T000O7_A608MUsrVinculacion ;
      private bool[] T000O7_n608MUsrVinculacion ;
      private DateTime[] T000O7_A598MUsrDesvinculacion ;
      private bool[] T000O7_n598MUsrDesvinculacion ;
      private string[] T000O7_A607MUsrTipo ;
      private bool[] T000O7_n607MUsrTipo ;
      private string[] T000O7_A5tbCountry ;
      private bool[] T000O7_n5tbCountry ;
      private int[] T000O7_A26CODIGOAGENTE ;
      private bool[] T000O7_n26CODIGOAGENTE ;
      private string[] T000O7_A27AgenteLocalId ;
      private bool[] T000O7_n27AgenteLocalId ;
      private string[] T000O4_A5tbCountry ;
      private bool[] T000O4_n5tbCountry ;
      private string[] T000O5_A5tbCountry ;
      private bool[] T000O5_n5tbCountry ;
      private string[] T000O6_A5tbCountry ;
      private bool[] T000O6_n5tbCountry ;
      private string[] T000O10_A5tbCountry ;
      private bool[] T000O10_n5tbCountry ;
      private string[] T000O11_A37MUsrCod ;
      private string[] T000O3_A37MUsrCod ;
      private string[] T000O3_A88MUsrName ;
      private bool[] T000O3_n88MUsrName ;
      private int[] T000O3_A95MUsrRut ;
      private bool[] T000O3_n95MUsrRut ;
      private string[] T000O3_A602MUsrDv ;
      private bool[] T000O3_n602MUsrDv ;
      private string[] T000O3_A84MUsrEmail ;
      private bool[] T000O3_n84MUsrEmail ;
      private short[] T000O3_A86MUsrEst ;
      private bool[] T000O3_n86MUsrEst ;
      private short[] T000O3_A594MUsrConect ;
      private bool[] T000O3_n594MUsrConect ;
      private string[] T000O3_A600MUsrDispoId ;
      private bool[] T000O3_n600MUsrDispoId ;
      private string[] T000O3_A599MUsrDipoName ;
      private bool[] T000O3_n599MUsrDipoName ;
      private string[] T000O3_A601MUsrDispoOS ;
      private bool[] T000O3_n601MUsrDispoOS ;
      private DateTime[] T000O3_A595MUsrCreacion ;
      private bool[] T000O3_n595MUsrCreacion ;
      private DateTime[] T000O3_A85MUsrUltCon ;
      private bool[] T000O3_n85MUsrUltCon ;
      private string[] T000O3_A90MUsrxPass ;
      private bool[] T000O3_n90MUsrxPass ;
      private string[] T000O3_A91MUsrxClave ;
      private bool[] T000O3_n91MUsrxClave ;
      private string[] T000O3_A89MUsrPerfil ;
      private bool[] T000O3_n89MUsrPerfil ;
      private string[] T000O3_A603MUsrFono ;
      private bool[] T000O3_n603MUsrFono ;
      private string[] T000O3_A92MUsrComa ;
      private bool[] T000O3_n92MUsrComa ;
      private short[] T000O3_A87MUsrCambiar ;
      private bool[] T000O3_n87MUsrCambiar ;
      private string[] T000O3_A604MUsrLocal ;
      private bool[] T000O3_n604MUsrLocal ;
      private DateTime[] T000O3_A608MUsrVinculacion ;
      private bool[] T000O3_n608MUsrVinculacion ;
      private DateTime[] T000O3_A598MUsrDesvinculacion ;
      private bool[] T000O3_n598MUsrDesvinculacion ;
      private string[] T000O3_A607MUsrTipo ;
      private bool[] T000O3_n607MUsrTipo ;
      private string[] T000O3_A5tbCountry ;
      private bool[] T000O3_n5tbCountry ;
      private int[] T000O3_A26CODIGOAGENTE ;
      private bool[] T000O3_n26CODIGOAGENTE ;
      private string[] T000O3_A27AgenteLocalId ;
      private bool[] T000O3_n27AgenteLocalId ;
      private string[] T000O12_A37MUsrCod ;
      private string[] T000O13_A37MUsrCod ;
      private string[] T000O2_A37MUsrCod ;
      private string[] T000O2_A88MUsrName ;
      private bool[] T000O2_n88MUsrName ;
      private int[] T000O2_A95MUsrRut ;
      private bool[] T000O2_n95MUsrRut ;
      private string[] T000O2_A602MUsrDv ;
      private bool[] T000O2_n602MUsrDv ;
      private string[] T000O2_A84MUsrEmail ;
      private bool[] T000O2_n84MUsrEmail ;
      private short[] T000O2_A86MUsrEst ;
      private bool[] T000O2_n86MUsrEst ;
      private short[] T000O2_A594MUsrConect ;
      private bool[] T000O2_n594MUsrConect ;
      private string[] T000O2_A600MUsrDispoId ;
      private bool[] T000O2_n600MUsrDispoId ;
      private string[] T000O2_A599MUsrDipoName ;
      private bool[] T000O2_n599MUsrDipoName ;
      private string[] T000O2_A601MUsrDispoOS ;
      private bool[] T000O2_n601MUsrDispoOS ;
      private DateTime[] T000O2_A595MUsrCreacion ;
      private bool[] T000O2_n595MUsrCreacion ;
      private DateTime[] T000O2_A85MUsrUltCon ;
      private bool[] T000O2_n85MUsrUltCon ;
      private string[] T000O2_A90MUsrxPass ;
      private bool[] T000O2_n90MUsrxPass ;
      private string[] T000O2_A91MUsrxClave ;
      private bool[] T000O2_n91MUsrxClave ;
      private string[] T000O2_A89MUsrPerfil ;
      private bool[] T000O2_n89MUsrPerfil ;
      private string[] T000O2_A603MUsrFono ;
      private bool[] T000O2_n603MUsrFono ;
      private string[] T000O2_A92MUsrComa ;
      private bool[] T000O2_n92MUsrComa ;
      private short[] T000O2_A87MUsrCambiar ;
      private bool[] T000O2_n87MUsrCambiar ;
      private string[] T000O2_A604MUsrLocal ;
      private bool[] T000O2_n604MUsrLocal ;
      private DateTime[] T000O2_A608MUsrVinculacion ;
      private bool[] T000O2_n608MUsrVinculacion ;
      private DateTime[] T000O2_A598MUsrDesvinculacion ;
      private bool[] T000O2_n598MUsrDesvinculacion ;
      private string[] T000O2_A607MUsrTipo ;
      private bool[] T000O2_n607MUsrTipo ;
      private string[] T000O2_A5tbCountry ;
      private bool[] T000O2_n5tbCountry ;
      private int[] T000O2_A26CODIGOAGENTE ;
      private bool[] T000O2_n26CODIGOAGENTE ;
      private string[] T000O2_A27AgenteLocalId ;
      private bool[] T000O2_n27AgenteLocalId ;
      /// <summary>
      /// The T000O17 group pairs an MUsrCod array with an MTipoAccCod array, neither with a flag
      /// array.
      /// </summary>
      private string[] T000O17_A37MUsrCod ;
      private string[] T000O17_A38MTipoAccCod ;
      private string[] T000O18_A37MUsrCod ;
      /// <summary>
      /// These last three groups hold only tbCountry and its flag, like the T000O4, O5, O6, O8, O9
      /// and O10 groups.
      /// </summary>
      private string[] T000O19_A5tbCountry ;
      private bool[] T000O19_n5tbCountry ;
      private string[] T000O20_A5tbCountry ;
      private bool[] T000O20_n5tbCountry ;
      private string[] T000O21_A5tbCountry ;
      private bool[] T000O21_n5tbCountry ;
   }

}
