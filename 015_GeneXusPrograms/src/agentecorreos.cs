/*
 * Serves a web form for records identified by A5tbCountry, A26CODIGOAGENTE and A847AgenteCorreoId,
 * with ten checkbox controls for the AgenteCorreo flag columns. A request enters through
 * webExecute, either directly or through execute when another object supplies the key values by
 * reference. webExecute creates the controls, initializes, and runs INITTRN. INITTRN reads the
 * first request parameter and either hands an Ajax command to its handler or takes it as the key
 * values for a normal page. When no error is flagged and the request is not an Ajax call, a master
 * page object renders around this data area. State moves between these steps only through the
 * instance fields, such as GxWebError, gxfirstwebparm and the AV and A key fields.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Encryption;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class agentecorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }
      /// <summary>
      /// Decides what the request is before any rendering. Every Ajax branch validates the call
      /// first. On failure it sets GxWebError to 1 and returns, and webExecute then skips the
      /// master page entirely.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first positional parameter is read under the name "tbCountry". It may be an
         // encrypted Ajax command name or a plain key value.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // The raw value is kept because a plain request needs it back after the decrypted form
         // has been used for command matching.
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Only the decrypted value is compared with the command names below; a plain key value
         // matches none of them and falls through to the final else.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // JavaScript output is switched off for SPA requests while parameters are handled, then
         // switched back on further down if it was on before.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Each command branch sets Ajax call mode, which makes webExecute skip the master page.
         // It dispatches and returns immediately, so the key parameters, cookie and control setup
         // below are not run for it.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Runs the handler bound to this action name and leaves INITTRN; the five branches
            // after this one follow the same pattern with their own handlers.
            XC_18_1G86( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_19_1G86( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_20_1G86( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_21_1G86( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_22_1G86( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_23_1G86( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_25") == 0 )
         {
            // Key values are read and assigned before the validity check, so they are already set
            // even when the call is then rejected.
            A5tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // Val parses with "." as the decimal separator. Rounding to 18 decimals keeps any
            // fraction, so the int cast truncates: "12.7" becomes 12.
            A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
            // Formats the value left-trimmed, with up to 6 digits and no decimals, before
            // assigning it under its attribute name.
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Loads using only the two key values just read; the AgenteCorreoId parameter is not
            // used on this path.
            gxLoad_25( A5tbCountry, A26CODIGOAGENTE) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event mode differs from call mode. INITTRN does not return here, so the code after
            // the branches still runs, starting from a freshly read first parameter.
            this.setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full Ajax events get no mode change of their own; they only validate and re-read the
            // first parameter.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else
         {
            // A plain request validates with false rather than true. It restores the undecrypted
            // parameter, because that value is the tbCountry key and not a command.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a direct request that is not an Ajax or full-Ajax call takes its keys from the
         // query. Because entryPointCalled was cleared above, this test in practice depends on the
         // two modes.
         if ( ! ( entryPointCalled || this.isAjaxCallMode() || this.isFullAjaxMode() ) )
         {
            A5tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // The value "viewer" fills A5tbCountry but skips reading the other keys and the mode.
            // They then keep whatever values they already had.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Uses the same parse, round and truncate steps as the load command: "42" gives 42,
               // and "42.9" gives 42.
               AV7CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
               // The value is cast to short, so a parameter beyond the short range does not fit.
               // Str formats it with a length of 1 and no decimals.
               AV13AgenteCorreoId = (short)(Math.Round(NumberUtil.Val( GetPar( "AgenteCorreoId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV13AgenteCorreoId", StringUtil.Str( (decimal)(AV13AgenteCorreoId), 1, 0));
               AV14usrCod = GetPar( "usrCod");
               AssignAttri("", false, "AV14usrCod", AV14usrCod);
               // Gx_mode comes straight from the "Mode" parameter with no check at this point.
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // Restores JavaScript output for SPA requests when it was enabled before parameter
         // handling.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A session cookie is created only when none is present or it is blank. Its value is the
         // encryption key encrypted with the server key, and its expiry is DateTime.MinValue.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the cookie with the server key, which reverses the
         // encryption done when the cookie was created.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The same JavaScript-output suppression used earlier is applied around web control
         // initialization.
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
         // The generator meta tag is added only for non-SPA requests and only when metadata
         // exposure is on. The description tag is always added.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         ((GXWebListControl)Form.Meta).addItem("description", "AGENTECorreos", 0) ;
         // Clears the redirect target read by webExecute, along with the user-return and handled
         // flags, so values from earlier processing do not carry into this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the CODIGOAGENTE edit field only on full page loads; Ajax
         // responses leave focus alone.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The theme is set here too because the context-sharing constructor does not set it.
         context.SetDefaultTheme("MACOCSS", false);
         // Without local storage support, the current URL is pushed onto the context's stack
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads all data stores and marks itself as the
      /// main object. It uses the "Finanzas", "SytaVia" and "Default" stores.
      /// </summary>
      public agentecorreos( )
      {
         // A standalone instance owns a fresh context, so it must load the data stores itself
         // before it can look them up by name.
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another object supplies its context. Data stores are only looked up, not loaded,
      /// so the caller's context must already have them. IsMain false marks this object as not the
      /// main one.
      /// </summary>
      public agentecorreos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The five values travel by reference. They are copied into fields before the run and copied
      /// back afterwards, so the caller sees any change made while the request was processed.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref int aP1_CODIGOAGENTE ,
                           ref short aP2_AgenteCorreoId ,
                           ref string aP3_usrCod ,
                           ref string aP4_Gx_mode )
      {
         // A5tbCountry is set here as the key field itself, while the other two keys go into the
         // AV fields.
         A5tbCountry = aP0_tbCountry;
         AV7CODIGOAGENTE = aP1_CODIGOAGENTE;
         AV13AgenteCorreoId = aP2_AgenteCorreoId;
         AV14usrCod = aP3_usrCod;
         Gx_mode = aP4_Gx_mode;
         // ExecutePrivate clears isStatic and then runs the full webExecute sequence.
         ExecutePrivate();
         // Copy-back happens after cleanup has run inside webExecute, so it reflects the fields as
         // they stand at that point.
         aP0_tbCountry=this.A5tbCountry;
         aP1_CODIGOAGENTE=this.AV7CODIGOAGENTE;
         aP2_AgenteCorreoId=this.AV13AgenteCorreoId;
         aP3_usrCod=this.AV14usrCod;
         aP4_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the ten checkbox controls. webExecute calls this before initialize and INITTRN, so
      /// the controls exist before anything reads them.
      /// </summary>
      protected override void createObjects( )
      {
         chkAgenteCorreoGtia = new GXCheckbox();
         chkAgenteCorreoGtia2 = new GXCheckbox();
         chkAgenteCorreoGtia4 = new GXCheckbox();
         chkAgenteCorreoGtia6 = new GXCheckbox();
         chkAgenteCorreoPDF = new GXCheckbox();
         chkAgenteCorreoGtia3 = new GXCheckbox();
         chkAgenteCorreoGtia5 = new GXCheckbox();
         chkAgenteCorreoGtia7 = new GXCheckbox();
         chkAgenteCorreoFoto = new GXCheckbox();
         chkAgenteCorreoCedula = new GXCheckbox();
      }

      /// <summary>
      /// Runs creation, initialization, environment checks and request parsing in that order, then
      /// renders only when there is no error and this is not an Ajax call. cleanup runs on every
      /// path.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         // INITENV does nothing except return early when GxWebError is already set.
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is instantiated by name through the class loader with this context.
            // It is then given this object as its data area so that its own webExecute can render
            // the form.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an Ajax request gets output switched back on. It then receives
            // either the JSON response, or a redirect to wjLoc followed by the queued Ajax
            // commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // WillRedirect decides between the JSON body and the redirect path.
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
                  // Headers are rendered before the redirect is issued.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including after a rejected Ajax call where GxWebError is 1.
         cleanup();
      }

      protected short wcpOAV13AgenteCorreoId ;
      protected short Z847AgenteCorreoId ;
      /// <summary>
      /// Zero means no error. INITTRN sets it to 1 when an Ajax call fails validation, and
      /// webExecute checks it before rendering and again before writing the Ajax response.
      /// </summary>
      protected short GxWebError ;
      /// <summary>
      /// Filled from the AgenteCorreoId request parameter or from the execute argument, and copied
      /// back to the caller by execute.
      /// </summary>
      protected short AV13AgenteCorreoId ;
      /// <summary>
      /// Receives the return value of SetCookie when the session cookie is created.
      /// </summary>
      protected short gxcookieaux ;
      protected short AnyError ;
      protected short IsModified ;
      protected short IsConfirmed ;
      protected short nKeyPressed ;
      protected short A847AgenteCorreoId ;
      protected short Gx_BScreen ;
      protected short RcdFound86 ;
      protected short AV11tituloPosicion ;
      protected short AV12tituloHasta ;
      protected short gxajaxcallmode ;
      protected int wcpOAV7CODIGOAGENTE ;
      protected int Z26CODIGOAGENTE ;
      protected int A26CODIGOAGENTE ;
      /// <summary>
      /// Filled from the CODIGOAGENTE request parameter or from execute. It is separate from
      /// A26CODIGOAGENTE, which the load command fills.
      /// </summary>
      protected int AV7CODIGOAGENTE ;
      protected int trnEnded ;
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
      protected int edttbCountry_Enabled ;
      protected int edtCODIGOAGENTE_Enabled ;
      protected int edtRZAGENTE_Enabled ;
      protected int edtAgenteCorreoId_Enabled ;
      protected int bttBtn_enter_Visible ;
      protected int bttBtn_cancel_Visible ;
      protected int bttBtn_delete_Visible ;
      protected int idxLst ;
      protected string sPrefix ;
      protected string wcpOA5tbCountry ;
      protected string wcpOAV14usrCod ;
      protected string wcpOGx_mode ;
      protected string Z5tbCountry ;
      protected string Z858AgenteCorreoGtia ;
      protected string Z859AgenteCorreoGtia2 ;
      protected string Z878AgenteCorreoGtia3 ;
      protected string Z1002AgenteCorreoGtia4 ;
      protected string Z1003AgenteCorreoGtia5 ;
      protected string Z1004AgenteCorreoGtia6 ;
      protected string Z1005AgenteCorreoGtia7 ;
      protected string Z860AgenteCorreoPDF ;
      protected string Z861AgenteCorreoCedula ;
      protected string Z862AgenteCorreoFoto ;
      protected string O858AgenteCorreoGtia ;
      protected string O859AgenteCorreoGtia2 ;
      protected string O878AgenteCorreoGtia3 ;
      protected string O860AgenteCorreoPDF ;
      protected string O861AgenteCorreoCedula ;
      protected string O862AgenteCorreoFoto ;
      /// <summary>
      /// Starts as the raw first parameter, is decrypted for command matching, and ends either
      /// re-read or restored from the backup. On a direct request it becomes A5tbCountry.
      /// </summary>
      protected string gxfirstwebparm ;
      /// <summary>
      /// Holds the undecrypted first parameter for the plain-request branch.
      /// </summary>
      protected string gxfirstwebparm_bkp ;
      /// <summary>
      /// Set from the first parameter on a direct request, from the request on the load command, or
      /// from execute's first argument.
      /// </summary>
      protected string A5tbCountry ;
      protected string AV14usrCod ;
      /// <summary>
      /// Taken from the "Mode" parameter or from execute, and returned to the caller by execute.
      /// </summary>
      protected string Gx_mode ;
      /// <summary>
      /// Holds the value decrypted from the GX_SESSION_ID cookie during INITTRN.
      /// </summary>
      protected string GXKey ;
      protected string PreviousTooltip ;
      protected string PreviousCaption ;
      /// <summary>
      /// Names the control that gets initial focus; it is set only on non-Ajax requests.
      /// </summary>
      protected string GX_FocusControl ;
      protected string edtCODIGOAGENTE_Internalname ;
      protected string A858AgenteCorreoGtia ;
      protected string A859AgenteCorreoGtia2 ;
      protected string A1002AgenteCorreoGtia4 ;
      protected string A1004AgenteCorreoGtia6 ;
      protected string A860AgenteCorreoPDF ;
      protected string A878AgenteCorreoGtia3 ;
      protected string A1003AgenteCorreoGtia5 ;
      protected string A1005AgenteCorreoGtia7 ;
      protected string A862AgenteCorreoFoto ;
      protected string A861AgenteCorreoCedula ;
      protected string sStyleString ;
      protected string tblTablemain_Internalname ;
      protected string tblTabletoolbar_Internalname ;
      protected string divSectiontoolbar_Internalname ;
      protected string TempTags ;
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
      protected string grpGroupdata_Caption ;
      protected string tblTable1_Internalname ;
      protected string tblTable2_Internalname ;
      protected string lblTextblocktbcountry_Internalname ;
      protected string lblTextblocktbcountry_Jsonclick ;
      protected string edttbCountry_Internalname ;
      protected string edttbCountry_Jsonclick ;
      protected string lblTextblockcodigoagente_Internalname ;
      protected string lblTextblockcodigoagente_Jsonclick ;
      protected string edtCODIGOAGENTE_Jsonclick ;
      protected string lblTextblocknc_Internalname ;
      protected string lblTextblocknc_Jsonclick ;
      protected string edtRZAGENTE_Internalname ;
      protected string A57RZAGENTE ;
      protected string edtRZAGENTE_Jsonclick ;
      protected string lblTextblockagentecorreoid_Internalname ;
      protected string lblTextblockagentecorreoid_Jsonclick ;
      protected string edtAgenteCorreoId_Internalname ;
      protected string edtAgenteCorreoId_Jsonclick ;
      protected string lblTextblockagentecorreogtia_Internalname ;
      protected string lblTextblockagentecorreogtia_Jsonclick ;
      protected string chkAgenteCorreoGtia_Internalname ;
      protected string lblTextblockagentecorreogtia2_Internalname ;
      protected string lblTextblockagentecorreogtia2_Jsonclick ;
      protected string chkAgenteCorreoGtia2_Internalname ;
      protected string lblTextblockagentecorreogtia4_Internalname ;
      protected string lblTextblockagentecorreogtia4_Jsonclick ;
      protected string chkAgenteCorreoGtia4_Internalname ;
      protected string lblTextblockagentecorreogtia6_Internalname ;
      protected string lblTextblockagentecorreogtia6_Jsonclick ;
      protected string chkAgenteCorreoGtia6_Internalname ;
      protected string lblTextblockagentecorreopdf_Internalname ;
      protected string lblTextblockagentecorreopdf_Jsonclick ;
      protected string chkAgenteCorreoPDF_Internalname ;
      protected string lblTextblockagentecorreogtia3_Internalname ;
      protected string lblTextblockagentecorreogtia3_Jsonclick ;
      protected string chkAgenteCorreoGtia3_Internalname ;
      protected string lblTextblockagentecorreogtia5_Internalname ;
      protected string lblTextblockagentecorreogtia5_Jsonclick ;
      protected string chkAgenteCorreoGtia5_Internalname ;
      protected string lblTextblockagentecorreogtia7_Internalname ;
      protected string lblTextblockagentecorreogtia7_Jsonclick ;
      protected string chkAgenteCorreoGtia7_Internalname ;
      protected string lblTextblockagentecorreofoto_Internalname ;
      protected string lblTextblockagentecorreofoto_Jsonclick ;
      protected string chkAgenteCorreoFoto_Internalname ;
      protected string lblTextblockagentecorreocedula_Internalname ;
      protected string lblTextblockagentecorreocedula_Jsonclick ;
      protected string chkAgenteCorreoCedula_Internalname ;
      protected string bttBtn_enter_Internalname ;
      protected string bttBtn_enter_Jsonclick ;
      protected string bttBtn_cancel_Internalname ;
      protected string bttBtn_cancel_Jsonclick ;
      protected string bttBtn_delete_Internalname ;
      protected string bttBtn_delete_Jsonclick ;
      protected string Gx_msg ;
      protected string hsh ;
      protected string hsh2 ;
      protected string sMode86 ;
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string sEvtType ;
      protected string endTrnMsgTxt ;
      protected string endTrnMsgCod ;
      protected string AV9titulo ;
      protected string Z57RZAGENTE ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      protected string i862AgenteCorreoFoto ;
      protected string i861AgenteCorreoCedula ;
      protected string i860AgenteCorreoPDF ;
      protected string i1005AgenteCorreoGtia7 ;
      protected string i1004AgenteCorreoGtia6 ;
      protected string i1003AgenteCorreoGtia5 ;
      protected string i1002AgenteCorreoGtia4 ;
      protected string i878AgenteCorreoGtia3 ;
      protected string i859AgenteCorreoGtia2 ;
      protected string i858AgenteCorreoGtia ;
      protected string GXt_char7 ;
      protected string GXt_char6 ;
      protected string GXt_char5 ;
      protected string GXt_char4 ;
      protected string GXt_char3 ;
      protected string GXt_char2 ;
      protected string GXt_char1 ;
      /// <summary>
      /// Cleared at the start of INITTRN. While it is false, the direct-request key parsing is
      /// allowed to run.
      /// </summary>
      protected bool entryPointCalled ;
      /// <summary>
      /// Records whether JavaScript output was on before each SPA suppression, so only output that
      /// was on gets turned back on.
      /// </summary>
      protected bool toggleJsOutput ;
      protected bool wbErr ;
      protected bool n858AgenteCorreoGtia ;
      protected bool n859AgenteCorreoGtia2 ;
      protected bool n1002AgenteCorreoGtia4 ;
      protected bool n1004AgenteCorreoGtia6 ;
      protected bool n860AgenteCorreoPDF ;
      protected bool n878AgenteCorreoGtia3 ;
      protected bool n1003AgenteCorreoGtia5 ;
      protected bool n1005AgenteCorreoGtia7 ;
      protected bool n862AgenteCorreoFoto ;
      protected bool n861AgenteCorreoCedula ;
      protected bool n57RZAGENTE ;
      protected bool returnInSub ;
      protected bool Gx_longc ;
      /// <summary>
      /// Session handle field.
      /// </summary>
      protected IGxSession AV10WebSession ;
      protected GXProperties forbiddenHiddens ;
      protected GXProperties forbiddenHiddens2 ;
      protected GXWebForm Form ;
      /// <summary>
      /// The three stores are looked up by name in both constructors, using the names "Finanzas",
      /// "SytaVia" and "Default".
      /// </summary>
      protected IGxDataStore dsFinanzas ;
      protected IGxDataStore dsSytaVia ;
      protected IGxDataStore dsDefault ;
      protected string aP0_tbCountry ;
      protected int aP1_CODIGOAGENTE ;
      protected short aP2_AgenteCorreoId ;
      protected string aP3_usrCod ;
      protected string aP4_Gx_mode ;
      /// <summary>
      /// Created in createObjects on every webExecute, so each request starts with new control
      /// instances.
      /// </summary>
      protected GXCheckbox chkAgenteCorreoGtia ;
      protected GXCheckbox chkAgenteCorreoGtia2 ;
      protected GXCheckbox chkAgenteCorreoGtia4 ;
      protected GXCheckbox chkAgenteCorreoGtia6 ;
      protected GXCheckbox chkAgenteCorreoPDF ;
      protected GXCheckbox chkAgenteCorreoGtia3 ;
      protected GXCheckbox chkAgenteCorreoGtia5 ;
      protected GXCheckbox chkAgenteCorreoGtia7 ;
      protected GXCheckbox chkAgenteCorreoFoto ;
      protected GXCheckbox chkAgenteCorreoCedula ;
      /// <summary>
      /// Data store provider field.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays are grouped by their T001G prefix. In each group that carries a string column, a
      /// bool array with the same column suffix is declared next to it.
      /// </summary>
      protected string[] T001G4_A57RZAGENTE ;
      protected bool[] T001G4_n57RZAGENTE ;
      /// <summary>
      /// This group holds the key columns, the AgenteCorreo flag columns and RZAGENTE together.
      /// </summary>
      protected short[] T001G5_A847AgenteCorreoId ;
      protected string[] T001G5_A57RZAGENTE ;
      protected bool[] T001G5_n57RZAGENTE ;
      protected string[] T001G5_A858AgenteCorreoGtia ;
      protected bool[] T001G5_n858AgenteCorreoGtia ;
      protected string[] T001G5_A859AgenteCorreoGtia2 ;
      protected bool[] T001G5_n859AgenteCorreoGtia2 ;
      protected string[] T001G5_A878AgenteCorreoGtia3 ;
      protected bool[] T001G5_n878AgenteCorreoGtia3 ;
      protected string[] T001G5_A1002AgenteCorreoGtia4 ;
      protected bool[] T001G5_n1002AgenteCorreoGtia4 ;
      protected string[] T001G5_A1003AgenteCorreoGtia5 ;
      protected bool[] T001G5_n1003AgenteCorreoGtia5 ;
      protected string[] T001G5_A1004AgenteCorreoGtia6 ;
      protected bool[] T001G5_n1004AgenteCorreoGtia6 ;
      protected string[] T001G5_A1005AgenteCorreoGtia7 ;
      protected bool[] T001G5_n1005AgenteCorreoGtia7 ;
      protected string[] T001G5_A860AgenteCorreoPDF ;
      protected bool[] T001G5_n860AgenteCorreoPDF ;
      protected string[] T001G5_A861AgenteCorreoCedula ;
      protected bool[] T001G5_n861AgenteCorreoCedula ;
      protected string[] T001G5_A862AgenteCorreoFoto ;
      protected bool[] T001G5_n862AgenteCorreoFoto ;
      protected string[] T001G5_A5tbCountry ;
      protected int[] T001G5_A26CODIGOAGENTE ;
      protected string[] T001G6_A57RZAGENTE ;
      protected bool[] T001G6_n57RZAGENTE ;
      /// <summary>
      /// The T001G7, T001G8, T001G9 and T001G14 groups declare only the three key columns.
      /// </summary>
      protected string[] T001G7_A5tbCountry ;
      protected int[] T001G7_A26CODIGOAGENTE ;
      protected short[] T001G7_A847AgenteCorreoId ;
      /// <summary>
      /// This group declares the key columns and the flag columns but not RZAGENTE. The T001G2
      /// group below has the same layout.
      /// </summary>
      protected short[] T001G3_A847AgenteCorreoId ;
      protected string[] T001G3_A858AgenteCorreoGtia ;
      protected bool[] T001G3_n858AgenteCorreoGtia ;
      protected string[] T001G3_A859AgenteCorreoGtia2 ;
      protected bool[] T001G3_n859AgenteCorreoGtia2 ;
      protected string[] T001G3_A878AgenteCorreoGtia3 ;
      protected bool[] T001G3_n878AgenteCorreoGtia3 ;
      protected string[] T001G3_A1002AgenteCorreoGtia4 ;
      protected bool[] T001G3_n1002AgenteCorreoGtia4 ;
      protected string[] T001G3_A1003AgenteCorreoGtia5 ;
      protected bool[] T001G3_n1003AgenteCorreoGtia5 ;
      protected string[] T001G3_A1004AgenteCorreoGtia6 ;
      protected bool[] T001G3_n1004AgenteCorreoGtia6 ;
      protected string[] T001G3_A1005AgenteCorreoGtia7 ;
      protected bool[] T001G3_n1005AgenteCorreoGtia7 ;
      protected string[] T001G3_A860AgenteCorreoPDF ;
      protected bool[] T001G3_n860AgenteCorreoPDF ;
      protected string[] T001G3_A861AgenteCorreoCedula ;
      protected bool[] T001G3_n861AgenteCorreoCedula ;
      protected string[] T001G3_A862AgenteCorreoFoto ;
      protected bool[] T001G3_n862AgenteCorreoFoto ;
      protected string[] T001G3_A5tbCountry ;
      protected int[] T001G3_A26CODIGOAGENTE ;
      protected string[] T001G8_A5tbCountry ;
      protected int[] T001G8_A26CODIGOAGENTE ;
      protected short[] T001G8_A847AgenteCorreoId ;
      protected string[] T001G9_A5tbCountry ;
      protected int[] T001G9_A26CODIGOAGENTE ;
      protected short[] T001G9_A847AgenteCorreoId ;
      protected short[] T001G2_A847AgenteCorreoId ;
      protected string[] T001G2_A858AgenteCorreoGtia ;
      protected bool[] T001G2_n858AgenteCorreoGtia ;
      protected string[] T001G2_A859AgenteCorreoGtia2 ;
      protected bool[] T001G2_n859AgenteCorreoGtia2 ;
      protected string[] T001G2_A878AgenteCorreoGtia3 ;
      protected bool[] T001G2_n878AgenteCorreoGtia3 ;
      protected string[] T001G2_A1002AgenteCorreoGtia4 ;
      protected bool[] T001G2_n1002AgenteCorreoGtia4 ;
      protected string[] T001G2_A1003AgenteCorreoGtia5 ;
      protected bool[] T001G2_n1003AgenteCorreoGtia5 ;
      protected string[] T001G2_A1004AgenteCorreoGtia6 ;
      protected bool[] T001G2_n1004AgenteCorreoGtia6 ;
      protected string[] T001G2_A1005AgenteCorreoGtia7 ;
      protected bool[] T001G2_n1005AgenteCorreoGtia7 ;
      protected string[] T001G2_A860AgenteCorreoPDF ;
      protected bool[] T001G2_n860AgenteCorreoPDF ;
      protected string[] T001G2_A861AgenteCorreoCedula ;
      protected bool[] T001G2_n861AgenteCorreoCedula ;
      protected string[] T001G2_A862AgenteCorreoFoto ;
      protected bool[] T001G2_n862AgenteCorreoFoto ;
      protected string[] T001G2_A5tbCountry ;
      protected int[] T001G2_A26CODIGOAGENTE ;
      /// <summary>
      /// Like T001G4 and T001G6, this group declares only RZAGENTE and its paired bool array.
      /// </summary>
      protected string[] T001G13_A57RZAGENTE ;
      protected bool[] T001G13_n57RZAGENTE ;
      protected string[] T001G14_A5tbCountry ;
      protected int[] T001G14_A26CODIGOAGENTE ;
      protected short[] T001G14_A847AgenteCorreoId ;
   }

}
