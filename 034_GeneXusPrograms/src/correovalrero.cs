/*
 * A GeneXus web page class for a mail record identified by tbCountry and CorreoVIN, opened in a
 * mode held in Gx_mode. A caller runs it through execute, which copies the three ref arguments
 * into fields, runs webExecute and copies the fields back. webExecute runs the setup steps in a
 * fixed order: createObjects, initialize, INITENV, then INITTRN. INITTRN reads the first request
 * parameter and uses it to route the request either to an Ajax handler that returns early or to
 * normal page rendering. When no error was flagged and the request is not an Ajax call, the
 * masterhomeapp master page renders this data area, and cleanup runs in every case. The flow
 * shares state through the GxWebError flag, the AV7/AV8/Gx_mode fields and the A-prefixed fields
 * that hold the record's values.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using System.Web.Security;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class correovalrero : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It builds a new GxContext, loads that context's data stores and
      /// then looks up the Finanzas, SytaVia and Default stores by name. IsMain is set to true, and
      /// the MACOCSS theme is applied without forcing it.
      /// </summary>
      public correovalrero( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor for use inside a caller's request. It reuses the caller's context and sets
      /// IsMain to false. It does not call LoadDataStores or set the theme, so the three stores are
      /// looked up in whatever the passed context already holds.
      /// </summary>
      public correovalrero( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The ref arguments are stored in fields before the page runs and read back from those same
      /// fields afterwards. As a result, the caller sees any value that INITTRN replaced from the
      /// request, such as a tbCountry taken from the first URL parameter on a plain page load.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_CorreoVIN ,
                           ref string aP2_Gx_mode )
      {
         this.AV7tbCountry = aP0_tbCountry;
         this.AV8CorreoVIN = aP1_CorreoVIN;
         this.Gx_mode = aP2_Gx_mode;
         ExecutePrivate();
         aP0_tbCountry=this.AV7tbCountry;
         aP1_CorreoVIN=this.AV8CorreoVIN;
         aP2_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// isStatic is cleared before webExecute so that the whole pipeline runs for this call.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo must exist before fix_multi_value_controls reads its ItemCount, which is why
      /// webExecute calls createObjects first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCorreoEstado = new GXCombobox();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Reads the request parameters and decides which kind of request this is. Each Ajax route
      /// that fails IsValidAjaxCall sets GxWebError to 1 and returns, and webExecute then skips
      /// rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept before decryption replaces it. On the plain-request
         // path the raw value is restored, so a normal positional value is never passed through
         // DecryptAjaxCall.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // toggleJsOutput remembers whether JavaScript output was on. For SPA requests it is
         // turned off while parameters are parsed and turned back on below, but only if it had
         // been on.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Dynamic call: the next parameter is handed to dyncall and the method returns at once.
         // As a result, the session cookie, controls and focus below are never set up for this
         // route.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            // The tbCountry value is read by name and assigned before the call is validated.
            // gxLoad_12 then receives it, and the method returns without any page setup.
            A5tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_12( A5tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests switch to event mode and then re-read the first parameter, so the
            // later test on plain loads sees the event's own value.
            setAjaxEventMode( ) ;
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax events are only validated here and do not switch into event mode, unlike
            // the gxajaxEvt branch.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else
         {
            // A plain page request is validated with false, unlike the Ajax branches, which pass
            // true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a first plain load (not an entry-point call and not in Ajax or full-Ajax mode)
         // takes values from the URL. For example, a request whose first parameter is X sets
         // AV7tbCountry to X and then reads CorreoVIN and Mode by name. If the first parameter is
         // exactly "viewer", only AV7tbCountry is set.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            AV7tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8CorreoVIN = GetPar( "CorreoVIN");
               AssignAttri("", false, "AV8CorreoVIN", AV8CorreoVIN);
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
         // When the GX_SESSION_ID cookie is missing or blank after trimming, a new one is written.
         // Its value is the encryption key encrypted with the server key, and its secure flag is
         // taken from the connection's HTTPS state.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is always obtained by decrypting the current GX_SESSION_ID cookie with the server
         // key, whether or not it was just set.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // JS output is toggled the same way around init_web_controls, so SPA requests do not emit
         // script while the controls are being initialised.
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
         // exposes metadata. The description tag is added every time.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         Form.Meta.addItem("description", "Correo ValreRo", 0) ;
         // The redirect location, user-return flag and handled flag are reset before any event
         // handling. This keeps values from an earlier step from triggering a redirect in
         // webExecute.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the tbCountry field only on full page loads, because Ajax
            // responses do not move focus.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
         // Browsers without local storage get the current URL pushed onto the context, which keeps
         // navigation history on the server side.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The status combo is brought back in line with A979CorreoEstado. If the combo has items,
      /// the value is replaced by getValidValue and marked non-null by clearing n979CorreoEstado.
      /// On Ajax requests, the current value and the full item list are sent to the client as the
      /// Values property.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbCorreoEstado.ItemCount > 0 )
         {
            A979CorreoEstado = cmbCorreoEstado.getValidValue(A979CorreoEstado);
            n979CorreoEstado = false;
            AssignAttri("", false, "A979CorreoEstado", A979CorreoEstado);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbCorreoEstado.CurrentValue = StringUtil.RTrim( A979CorreoEstado);
            AssignProp("", false, cmbCorreoEstado_Internalname, "Values", cmbCorreoEstado.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Renders the form. On Ajax requests, direct output is turned off first. If a redirect is
      /// pending, nothing is drawn. Otherwise the standard buttons, enablement and caption are set
      /// before DrawControls, and the combo is synced last.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if (  GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         DrawControls( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The four setup calls must run in this order: createObjects provides the combo, and INITTRN
      /// sets GxWebError and the Ajax mode that the test below depends on. Ajax call modes were
      /// already answered inside INITTRN, so they skip the master page. cleanup runs on every path,
      /// including after an error.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by reflection from its type name and shares this page's
            // context. setDataArea attaches this object, so the master page's webExecute renders
            // this page's content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GXMasterPage)MasterPageObj).webExecute();
            // After rendering an Ajax request without errors, output is turned back on. Then
            // either the JSON response is written, or, when a redirect is pending, headers are
            // rendered, the client is redirected to wjLoc and the queued Ajax commands are
            // dispatched.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      private short Z973CorreoAdjuntos ;
      /// <summary>
      /// Error flag for the request. INITTRN sets it to 1 when an Ajax call fails validation, and
      /// webExecute renders the page only while it is 0.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short AnyError ;
      private short IsModified ;
      private short IsConfirmed ;
      private short nKeyPressed ;
      private short A973CorreoAdjuntos ;
      private short Gx_BScreen ;
      private short RcdFound97 ;
      private short gxajaxcallmode ;
      private short edtavTitulo_Backstyle ;
      private int Z978CorreoFolioActa ;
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
      private int edtCorreoVIN_Enabled ;
      private int edtCorreoDe_Enabled ;
      private int edtCorreoEnvio_Enabled ;
      private int edtCorreoRecibido_Enabled ;
      private int edtCorreoAsunto_Enabled ;
      private int edtCorreoAdjuntos_Enabled ;
      private int edtCorreoArchivo_Enabled ;
      private int edtCorreoCargaFecha_Enabled ;
      private int edtCorreoCargaHora_Enabled ;
      private int A978CorreoFolioActa ;
      private int edtCorreoFolioActa_Enabled ;
      private int bttBtn_enter4_Visible ;
      private int bttBtn_cancel4_Visible ;
      private int bttBtn_delete4_Visible ;
      private int Correocuerpo_Color ;
      private int Correocuerpo_Coltitlecolor ;
      private int idxLst ;
      private int edtavTitulo_Backcolor ;
      private string sPrefix ;
      private string wcpOAV7tbCountry ;
      private string wcpOAV8CorreoVIN ;
      private string wcpOGx_mode ;
      private string Z5tbCountry ;
      private string Z967CorreoVIN ;
      private string Z968CorreoDe ;
      private string Z971CorreoAsunto ;
      private string Z974CorreoArchivo ;
      private string Z977CorreoCargaHora ;
      private string Z979CorreoEstado ;
      /// <summary>
      /// First request parameter after DecryptAjaxCall. INITTRN compares it against the route names
      /// and, on plain loads, copies it into AV7tbCountry.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter as received, restored into gxfirstwebparm for plain page requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string A5tbCountry ;
      /// <summary>
      /// AV7tbCountry, AV8CorreoVIN and Gx_mode are filled from execute's arguments and handed back
      /// to the caller afterwards. INITTRN overwrites them from the request on a first plain load.
      /// </summary>
      private string AV7tbCountry ;
      private string AV8CorreoVIN ;
      private string Gx_mode ;
      /// <summary>
      /// Value decrypted from the GX_SESSION_ID cookie during INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control that receives focus. It is set to the tbCountry field on non-Ajax
      /// requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
      /// <summary>
      /// Current status value. fix_multi_value_controls may replace it with the combo's valid value
      /// and sends it back to the client on Ajax requests.
      /// </summary>
      private string A979CorreoEstado ;
      private string cmbCorreoEstado_Internalname ;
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
      private string tblTable5_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockcorreovin_Internalname ;
      private string lblTextblockcorreovin_Jsonclick ;
      private string edtCorreoVIN_Internalname ;
      private string A967CorreoVIN ;
      private string edtCorreoVIN_Jsonclick ;
      private string lblTextblockcorreode_Internalname ;
      private string lblTextblockcorreode_Jsonclick ;
      private string edtCorreoDe_Internalname ;
      private string A968CorreoDe ;
      private string edtCorreoDe_Jsonclick ;
      private string lblTextblockcorreoenvio_Internalname ;
      private string lblTextblockcorreoenvio_Jsonclick ;
      private string edtCorreoEnvio_Internalname ;
      private string edtCorreoEnvio_Jsonclick ;
      private string lblTextblockcorreorecibido_Internalname ;
      private string lblTextblockcorreorecibido_Jsonclick ;
      private string edtCorreoRecibido_Internalname ;
      private string edtCorreoRecibido_Jsonclick ;
      private string lblTextblockcorreoasunto_Internalname ;
      private string lblTextblockcorreoasunto_Jsonclick ;
      private string edtCorreoAsunto_Internalname ;
      private string A971CorreoAsunto ;
      private string edtCorreoAsunto_Jsonclick ;
      private string lblTextblockcorreocuerpo_Internalname ;
      private string lblTextblockcorreocuerpo_Jsonclick ;
      private string Correocuerpo_Toolbar ;
      private string Correocuerpo_Internalname ;
      private string lblTextblockcorreoadjuntos_Internalname ;
      private string lblTextblockcorreoadjuntos_Jsonclick ;
      private string edtCorreoAdjuntos_Internalname ;
      private string edtCorreoAdjuntos_Jsonclick ;
      private string lblTextblockcorreoarchivo_Internalname ;
      private string lblTextblockcorreoarchivo_Jsonclick ;
      private string edtCorreoArchivo_Internalname ;
      private string A974CorreoArchivo ;
      private string lblTextblockcorreocargafecha_Internalname ;
      private string lblTextblockcorreocargafecha_Jsonclick ;
      private string edtCorreoCargaFecha_Internalname ;
      private string edtCorreoCargaFecha_Jsonclick ;
      private string lblTextblockcorreocargahora_Internalname ;
      private string lblTextblockcorreocargahora_Jsonclick ;
      private string edtCorreoCargaHora_Internalname ;
      private string A977CorreoCargaHora ;
      private string edtCorreoCargaHora_Jsonclick ;
      private string lblTextblockcorreofolioacta_Internalname ;
      private string lblTextblockcorreofolioacta_Jsonclick ;
      private string edtCorreoFolioActa_Internalname ;
      private string edtCorreoFolioActa_Jsonclick ;
      private string lblTextblockcorreoestado_Internalname ;
      private string lblTextblockcorreoestado_Jsonclick ;
      private string cmbCorreoEstado_Jsonclick ;
      private string bttBtn_enter4_Internalname ;
      private string bttBtn_enter4_Jsonclick ;
      private string bttBtn_cancel4_Internalname ;
      private string bttBtn_cancel4_Jsonclick ;
      private string bttBtn_delete4_Internalname ;
      private string bttBtn_delete4_Jsonclick ;
      private string Correocuerpo_Objectcall ;
      private string Correocuerpo_Class ;
      private string Correocuerpo_Width ;
      private string Correocuerpo_Height ;
      private string Correocuerpo_Skin ;
      private string Correocuerpo_Customtoolbar ;
      private string Correocuerpo_Customconfiguration ;
      private string Correocuerpo_Buttonpressedid ;
      private string Correocuerpo_Captionvalue ;
      private string Correocuerpo_Captionclass ;
      private string Correocuerpo_Captionstyle ;
      private string Correocuerpo_Captionposition ;
      private string Correocuerpo_Coltitle ;
      private string Correocuerpo_Coltitlefont ;
      private string hsh ;
      private string hsh2 ;
      private string sMode97 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime Z969CorreoEnvio ;
      private DateTime Z970CorreoRecibido ;
      private DateTime Z976CorreoCargaFecha ;
      private DateTime A969CorreoEnvio ;
      private DateTime A970CorreoRecibido ;
      private DateTime A976CorreoCargaFecha ;
      /// <summary>
      /// Reset to false in INITTRN. Together with the Ajax modes, it decides whether request
      /// parameters are copied into the AV fields.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Records whether JavaScript output was enabled before INITTRN turned it off for SPA
      /// requests. Output is re-enabled only when this is true.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null indicator for A979CorreoEstado. It is cleared whenever the combo supplies a valid
      /// value.
      /// </summary>
      private bool n979CorreoEstado ;
      private bool n968CorreoDe ;
      private bool n969CorreoEnvio ;
      private bool n970CorreoRecibido ;
      private bool n971CorreoAsunto ;
      private bool n973CorreoAdjuntos ;
      private bool n974CorreoArchivo ;
      private bool n976CorreoCargaFecha ;
      private bool n977CorreoCargaHora ;
      private bool n978CorreoFolioActa ;
      private bool n972CorreoCuerpo ;
      private bool n975CorreoArchivo64 ;
      private bool Correocuerpo_Enabled ;
      private bool Correocuerpo_Toolbarcancollapse ;
      private bool Correocuerpo_Toolbarexpanded ;
      private bool Correocuerpo_Isabstractlayoutcontrol ;
      private bool Correocuerpo_Usercontroliscolumn ;
      private bool Correocuerpo_Visible ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private string CorreoCuerpo ;
      private string A972CorreoCuerpo ;
      private string A975CorreoArchivo64 ;
      private string Z972CorreoCuerpo ;
      private string Z975CorreoArchivo64 ;
      private IGxSession AV10WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXUserControl ucCorreocuerpo ;
      private GXWebForm Form ;
      /// <summary>
      /// Data stores looked up by name in the constructors from the active context.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private String aP0_tbCountry ;
      private String aP1_CorreoVIN ;
      private String aP2_Gx_mode ;
      /// <summary>
      /// Status combo created in createObjects. Its items decide whether A979CorreoEstado is
      /// normalised.
      /// </summary>
      private GXCombobox cmbCorreoEstado ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The arrays below are grouped by a shared prefix. In each group a value array sits beside a
      /// bool array for the matching n-prefixed flag, one pair per column, and some groups hold
      /// only key columns.
      /// </summary>
      private string[] T001O5_A967CorreoVIN ;
      private string[] T001O5_A968CorreoDe ;
      private bool[] T001O5_n968CorreoDe ;
      private DateTime[] T001O5_A969CorreoEnvio ;
      private bool[] T001O5_n969CorreoEnvio ;
      private DateTime[] T001O5_A970CorreoRecibido ;
      private bool[] T001O5_n970CorreoRecibido ;
      private string[] T001O5_A971CorreoAsunto ;
      private bool[] T001O5_n971CorreoAsunto ;
      private string[] T001O5_A972CorreoCuerpo ;
      private bool[] T001O5_n972CorreoCuerpo ;
      private short[] T001O5_A973CorreoAdjuntos ;
      private bool[] T001O5_n973CorreoAdjuntos ;
      private string[] T001O5_A974CorreoArchivo ;
      private bool[] T001O5_n974CorreoArchivo ;
      private string[] T001O5_A975CorreoArchivo64 ;
      private bool[] T001O5_n975CorreoArchivo64 ;
      private DateTime[] T001O5_A976CorreoCargaFecha ;
      private bool[] T001O5_n976CorreoCargaFecha ;
      private string[] T001O5_A977CorreoCargaHora ;
      private bool[] T001O5_n977CorreoCargaHora ;
      private int[] T001O5_A978CorreoFolioActa ;
      private bool[] T001O5_n978CorreoFolioActa ;
      private string[] T001O5_A979CorreoEstado ;
      private bool[] T001O5_n979CorreoEstado ;
      private string[] T001O5_A5tbCountry ;
      private string[] T001O4_A5tbCountry ;
      private string[] T001O6_A5tbCountry ;
      private string[] T001O7_A5tbCountry ;
      private string[] T001O7_A967CorreoVIN ;
      private string[] T001O3_A967CorreoVIN ;
      private string[] T001O3_A968CorreoDe ;
      private bool[] T001O3_n968CorreoDe ;
      private DateTime[] T001O3_A969CorreoEnvio ;
      private bool[] T001O3_n969CorreoEnvio ;
      private DateTime[] T001O3_A970CorreoRecibido ;
      private bool[] T001O3_n970CorreoRecibido ;
      private string[] T001O3_A971CorreoAsunto ;
      private bool[] T001O3_n971CorreoAsunto ;
      private string[] T001O3_A972CorreoCuerpo ;
      private bool[] T001O3_n972CorreoCuerpo ;
      private short[] T001O3_A973CorreoAdjuntos ;
      private bool[] T001O3_n973CorreoAdjuntos ;
      private string[] T001O3_A974CorreoArchivo ;
      private bool[] T001O3_n974CorreoArchivo ;
      private string[] T001O3_A975CorreoArchivo64 ;
      private bool[] T001O3_n975CorreoArchivo64 ;
      private DateTime[] T001O3_A976CorreoCargaFecha ;
      private bool[] T001O3_n976CorreoCargaFecha ;
      private string[] T001O3_A977CorreoCargaHora ;
      private bool[] T001O3_n977CorreoCargaHora ;
      private int[] T001O3_A978CorreoFolioActa ;
      private bool[] T001O3_n978CorreoFolioActa ;
      private string[] T001O3_A979CorreoEstado ;
      private bool[] T001O3_n979CorreoEstado ;
      private string[] T001O3_A5tbCountry ;
      private string[] T001O8_A5tbCountry ;
      private string[] T001O8_A967CorreoVIN ;
      private string[] T001O9_A5tbCountry ;
      private string[] T001O9_A967CorreoVIN ;
      private string[] T001O2_A967CorreoVIN ;
      private string[] T001O2_A968CorreoDe ;
      private bool[] T001O2_n968CorreoDe ;
      private DateTime[] T001O2_A969CorreoEnvio ;
      private bool[] T001O2_n969CorreoEnvio ;
      private DateTime[] T001O2_A970CorreoRecibido ;
      private bool[] T001O2_n970CorreoRecibido ;
      private string[] T001O2_A971CorreoAsunto ;
      private bool[] T001O2_n971CorreoAsunto ;
      private string[] T001O2_A972CorreoCuerpo ;
      private bool[] T001O2_n972CorreoCuerpo ;
      private short[] T001O2_A973CorreoAdjuntos ;
      private bool[] T001O2_n973CorreoAdjuntos ;
      private string[] T001O2_A974CorreoArchivo ;
      private bool[] T001O2_n974CorreoArchivo ;
      private string[] T001O2_A975CorreoArchivo64 ;
      private bool[] T001O2_n975CorreoArchivo64 ;
      private DateTime[] T001O2_A976CorreoCargaFecha ;
      private bool[] T001O2_n976CorreoCargaFecha ;
      private string[] T001O2_A977CorreoCargaHora ;
      private bool[] T001O2_n977CorreoCargaHora ;
      private int[] T001O2_A978CorreoFolioActa ;
      private bool[] T001O2_n978CorreoFolioActa ;
      private string[] T001O2_A979CorreoEstado ;
      private bool[] T001O2_n979CorreoEstado ;
      private string[] T001O2_A5tbCountry ;
      private string[] T001O13_A5tbCountry ;
      private string[] T001O13_A967CorreoVIN ;
      /// <summary>
      /// Last key-only array, holding tbCountry values alone under its own prefix.
      /// </summary>
      private string[] T001O14_A5tbCountry ;
   }

}
