/*
 * Runs a web page (a GXDataArea) that edits a record whose key fields are tbCountry, CODIGOAGENTE,
 * AgenteLocalId and VendedorCodigo, and which also holds a name and a one-digit state. webExecute
 * drives each request: it creates the combo boxes, initializes, runs INITENV and INITTRN, and then
 * hands rendering to the masterhomeapp master page unless the request was a dedicated ajax call.
 * INITTRN reads the first request parameter and either sends it to a named ajax handler and
 * returns, or treats it as tbCountry and reads the remaining page parameters into the AV fields.
 * GxWebError is the shared stop flag: INITTRN sets it when validation fails, and webExecute then
 * skips rendering. execute lets another program run the same cycle with the six parameters passed
 * by reference.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class vendedores : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Returns early when GxWebError is already nonzero. No statement follows the check, so the
      /// method ends the same way whether or not the flag is set.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sets up the transaction for one request and routes it by its first parameter. Each
      /// dedicated ajax route switches to ajax call mode, validates the call, runs its handler and
      /// returns. A failed validation sets GxWebError to 1, which makes webExecute skip the master
      /// page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp because the decrypted value
         // replaces gxfirstwebparm. For a plain page request the raw value is restored in the
         // final else branch and then becomes AV8tbCountry.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // toggleJsOutput records whether JavaScript output was on before it is suspended for SPA
         // requests. Output is re-enabled later only if it was on before, so a page that started
         // with it off stays off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // The "dyncall" route forwards the next parameter to dyncall and reads no other
         // parameter.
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
         // These three action routes call their XC_ handlers with no arguments. Any input those
         // handlers need is not read here.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_14_0Q39( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_15_0Q39( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_16_0Q39( ) ;
            return  ;
         }
         // The agent code and country are parsed and pushed to the client before the call is
         // validated, and are then passed to GXDLAAGENTELOCALID0Q39. NumberUtil.Val uses "." as
         // the decimal separator and the result is cast to int, so a parameter "123" becomes 123.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_AGENTELOCALID") == 0 )
         {
            AV7CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
            AV8tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAAGENTELOCALID0Q39( AV7CODIGOAGENTE, AV8tbCountry) ;
            return  ;
         }
         // gxLoad_18 receives the country and agent code. The gxLoad_19 route below also reads
         // AgenteLocalId, so it receives the first three key fields.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_18") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A26CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_18 ( A5tbCountry, A26CODIGOAGENTE) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A26CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            A27AgenteLocalId = GetPar( "AgenteLocalId");
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_19 ( A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId) ;
            return  ;
         }
         // gxajaxEvt turns on event mode before validation, while gxfullajaxEvt only validates. In
         // both cases gxfirstwebparm is then re-read as the tbCountry parameter.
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
         else
         {
            // Any other first parameter is a plain page request, so the check is made with false
            // rather than true. The raw, undecrypted value is then restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Page parameters are copied into the AV fields only when the request is not in ajax or
         // full-ajax mode and no entry point was called. entryPointCalled is set to false at the
         // start of this method.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            AV8tbCountry = (string)(gxfirstwebparm);
            AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
            // When the first parameter is exactly "viewer", only AV8tbCountry is set.
            // CODIGOAGENTE, AgenteLocalId, VendedorCodigo, usrCod and Mode are then left as they
            // were.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
               AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
               AV10AgenteLocalId = GetPar( "AgenteLocalId");
               AssignAttri("", false, "AV10AgenteLocalId", AV10AgenteLocalId);
               // VendedorCodigo is sent to the client with length 5, while CODIGOAGENTE above uses
               // 6. For example, a value of 42 is formatted by LTrimStr with those lengths and
               // trimmed to "42".
               AV9VendedorCodigo = (int)(NumberUtil.Val( GetPar( "VendedorCodigo"), "."));
               AssignAttri("", false, "AV9VendedorCodigo", StringUtil.LTrimStr( (decimal)(AV9VendedorCodigo), 5, 0));
               AV15usrCod = GetPar( "usrCod");
               AssignAttri("", false, "AV15usrCod", AV15usrCod);
               // Gx_mode is taken from the "Mode" parameter without any check in this method.
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // This restores JavaScript output for SPA requests that had it enabled before it was
         // suspended above.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // When the GX_SESSION_ID cookie is missing or blank, it is created from the encryption
         // key encrypted with the server key. It is given DateTime.MinValue as expiry and the
         // secure flag from GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // Every request decrypts the cookie back with the server key into GXKey. This depends on
         // the cookie having been set just above when it was missing.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // JavaScript output is suspended again around init_web_controls for SPA requests, and
         // restored afterward by the same rule as before.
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
         // The generator meta tag is added only for non-SPA requests when metadata exposure is
         // enabled. The description meta tag is added on every path that reaches this point.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         ((GXWebListControl)Form.Meta).addItem("description", "Vendedores", 0) ;
         // These reset the per-request context state: the redirect location wjLoc, and the
         // user-return and handled flags.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the AgenteLocalId combo only for full page loads, so ajax
         // responses do not move the user's focus.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = dynAgenteLocalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
         // When the browser lacks local storage, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// A standalone page builds its own context, loads the data stores into it and marks itself
      /// as main. It then looks up the Finanzas, SytaVia and Default stores.
      /// </summary>
      public vendedores( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore( "Finanzas");
         dsSytaVia = context.GetDataStore( "SytaVia");
         dsDefault = context.GetDataStore( "Default");
         this.IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// An embedded instance reuses the caller's context and does not call LoadDataStores. The
      /// three named stores must therefore already be available from that context.
      /// </summary>
      public vendedores( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsFinanzas = context.GetDataStore( "Finanzas");
         dsSytaVia = context.GetDataStore( "SytaVia");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the six ref arguments into the AV fields and Gx_mode, and runs the full web cycle
      /// through ExecutePrivate. It then writes the fields back, so the caller sees any change made
      /// during the request, for example a mode rewritten by the transaction.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref int aP1_CODIGOAGENTE ,
                           ref string aP2_AgenteLocalId ,
                           ref int aP3_VendedorCodigo ,
                           ref string aP4_usrCod ,
                           ref string aP5_Gx_mode )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV7CODIGOAGENTE = aP1_CODIGOAGENTE;
         this.AV10AgenteLocalId = aP2_AgenteLocalId;
         this.AV9VendedorCodigo = aP3_VendedorCodigo;
         this.AV15usrCod = aP4_usrCod;
         this.Gx_mode = aP5_Gx_mode;
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_CODIGOAGENTE=this.AV7CODIGOAGENTE;
         aP2_AgenteLocalId=this.AV10AgenteLocalId;
         aP3_VendedorCodigo=this.AV9VendedorCodigo;
         aP4_usrCod=this.AV15usrCod;
         aP5_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Clears isStatic before running the web cycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Both combos must exist before initialize and INITTRN run, because fix_multi_value_controls
      /// and the focus logic refer to them.
      /// </summary>
      protected override void createObjects( )
      {
         dynAgenteLocalId = new GXCombobox();
         cmbVendoedorEstado = new GXCombobox();
      }

      /// <summary>
      /// The steps run in a fixed order: controls, initialize, INITENV, INITTRN. The master page is
      /// loaded by name through ClassLoader, receives this instance as its data area, and performs
      /// the rendering. Dedicated ajax calls have already written their reply inside INITTRN, so
      /// they skip this block.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs for an ajax request, either the JSON response is appended
            // or, if a redirect is pending, headers are rendered and the redirect and queued ajax
            // commands are sent.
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
         // cleanup is reached on every path that returns normally, including when GxWebError was
         // set or an ajax call was handled.
         cleanup();
      }

      /// <summary>
      /// Coerces the values bound to the two combos into values the combos accept, but only when a
      /// combo has items. For ajax requests it also pushes the current value and the item list to
      /// the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynAgenteLocalId.ItemCount > 0 )
         {
            // getValidValue maps A27AgenteLocalId onto an accepted combo value before it is
            // reassigned. With an empty item list the value is left untouched.
            A27AgenteLocalId = dynAgenteLocalId.getValidValue(A27AgenteLocalId);
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
         }
         if ( context.isAjaxRequest( ) )
         {
            // RTrim drops trailing padding so the client-side value matches the combo item text.
            dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
            AssignProp("", false, dynAgenteLocalId_Internalname, "Values", dynAgenteLocalId.ToJavascriptSource(), true);
         }
         if ( cmbVendoedorEstado.ItemCount > 0 )
         {
            // The short state is formatted as one digit, validated against the combo and parsed
            // back. For example, 1 becomes "1", stays "1" if accepted, and is stored again as 1.
            // n660VendoedorEstado is then cleared, so the state counts as set.
            A660VendoedorEstado = (short)(NumberUtil.Val( cmbVendoedorEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0))), "."));
            n660VendoedorEstado = false;
            AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            // The client receives the trimmed one-digit text of the state, matching the format
            // used for validation above.
            cmbVendoedorEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
            AssignProp("", false, cmbVendoedorEstado_Internalname, "Values", cmbVendoedorEstado.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Output is turned off for ajax requests. When no redirect is pending, it draws the
      /// controls, with buttons and enabled states set first, then fixes the combo values last so
      /// they reflect the drawn state.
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

      protected short Z660VendoedorEstado ;
      protected short O660VendoedorEstado ;
      /// <summary>
      /// Zero means the request may proceed. INITTRN sets it to 1 when a call fails validation, and
      /// webExecute then skips the master page.
      /// </summary>
      protected short GxWebError ;
      protected short gxcookieaux ;
      protected short AnyError ;
      protected short IsModified ;
      protected short IsConfirmed ;
      protected short nKeyPressed ;
      protected short A660VendoedorEstado ;
      protected short RcdFound39 ;
      protected short AV12tituloPosicion ;
      protected short AV13tituloHasta ;
      protected short Gx_BScreen ;
      protected short gxajaxcallmode ;
      protected short edtavTitulo_Backstyle ;
      protected int wcpOAV7CODIGOAGENTE ;
      protected int wcpOAV9VendedorCodigo ;
      protected int Z26CODIGOAGENTE ;
      protected int Z658VendedorCodigo ;
      protected int O658VendedorCodigo ;
      protected int AV7CODIGOAGENTE ;
      protected int A26CODIGOAGENTE ;
      protected int AV9VendedorCodigo ;
      protected int trnEnded ;
      protected int edtavTitulo_Enabled ;
      protected int imgBtn_first2_Visible ;
      protected int imgBtn_first_separator2_Visible ;
      protected int imgBtn_previous2_Visible ;
      protected int imgBtn_previous_separator2_Visible ;
      protected int imgBtn_next2_Visible ;
      protected int imgBtn_next_separator2_Visible ;
      protected int imgBtn_last2_Visible ;
      protected int imgBtn_last_separator2_Visible ;
      protected int imgBtn_select2_Visible ;
      protected int imgBtn_select_separator2_Visible ;
      protected int imgBtn_enter3_Visible ;
      protected int imgBtn_enter3_Enabled ;
      protected int imgBtn_enter2_separator2_Visible ;
      protected int imgBtn_cancel3_Visible ;
      protected int imgBtn_cancel2_separator2_Visible ;
      protected int imgBtn_delete3_Visible ;
      protected int imgBtn_delete3_Enabled ;
      protected int imgBtn_delete2_separator2_Visible ;
      protected int edttbCountry_Enabled ;
      protected int edtCODIGOAGENTE_Enabled ;
      protected int edtRZAGENTE_Enabled ;
      protected int edtAgenteDirDest_Enabled ;
      protected int A658VendedorCodigo ;
      protected int edtVendedorCodigo_Enabled ;
      protected int edtVendedorNombre_Enabled ;
      protected int bttBtn_enter4_Visible ;
      protected int bttBtn_cancel4_Visible ;
      protected int bttBtn_delete4_Visible ;
      protected int idxLst ;
      protected int edtavTitulo_Backcolor ;
      protected int gxdynajaxindex ;
      protected string sPrefix ;
      protected string wcpOAV8tbCountry ;
      protected string wcpOAV10AgenteLocalId ;
      protected string wcpOAV15usrCod ;
      protected string wcpOGx_mode ;
      protected string Z5tbCountry ;
      protected string Z27AgenteLocalId ;
      protected string Z659VendedorNombre ;
      protected string O659VendedorNombre ;
      /// <summary>
      /// Holds the current, possibly decrypted, first request parameter. gxfirstwebparm_bkp keeps
      /// the raw value so a plain page request can restore it.
      /// </summary>
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected string AV8tbCountry ;
      protected string A5tbCountry ;
      protected string A27AgenteLocalId ;
      protected string AV10AgenteLocalId ;
      protected string AV15usrCod ;
      protected string Gx_mode ;
      /// <summary>
      /// Holds the session key decrypted from the GX_SESSION_ID cookie on each pass through
      /// INITTRN.
      /// </summary>
      protected string GXKey ;
      protected string PreviousTooltip ;
      protected string PreviousCaption ;
      protected string GX_FocusControl ;
      protected string dynAgenteLocalId_Internalname ;
      protected string tblTable4_Internalname ;
      protected string cmbVendoedorEstado_Internalname ;
      protected string TempTags ;
      protected string edtavTitulo_Internalname ;
      protected string AV11titulo ;
      protected string edtavTitulo_Jsonclick ;
      protected string sStyleString ;
      protected string tblTablemain2_Internalname ;
      protected string tblTabletoolbar2_Internalname ;
      protected string divSectiontoolbar2_Internalname ;
      protected string ClassString ;
      protected string StyleString ;
      protected string sImgUrl ;
      protected string imgBtn_first2_Internalname ;
      protected string imgBtn_first2_Jsonclick ;
      protected string imgBtn_first_separator2_Internalname ;
      protected string imgBtn_first_separator2_Jsonclick ;
      protected string imgBtn_previous2_Internalname ;
      protected string imgBtn_previous2_Jsonclick ;
      protected string imgBtn_previous_separator2_Internalname ;
      protected string imgBtn_previous_separator2_Jsonclick ;
      protected string imgBtn_next2_Internalname ;
      protected string imgBtn_next2_Jsonclick ;
      protected string imgBtn_next_separator2_Internalname ;
      protected string imgBtn_next_separator2_Jsonclick ;
      protected string imgBtn_last2_Internalname ;
      protected string imgBtn_last2_Jsonclick ;
      protected string imgBtn_last_separator2_Internalname ;
      protected string imgBtn_last_separator2_Jsonclick ;
      protected string imgBtn_select2_Internalname ;
      protected string imgBtn_select2_Jsonclick ;
      protected string imgBtn_select_separator2_Internalname ;
      protected string imgBtn_select_separator2_Jsonclick ;
      protected string imgBtn_enter3_Internalname ;
      protected string imgBtn_enter3_Jsonclick ;
      protected string imgBtn_enter2_separator2_Internalname ;
      protected string imgBtn_enter2_separator2_Jsonclick ;
      protected string imgBtn_cancel3_Internalname ;
      protected string imgBtn_cancel3_Jsonclick ;
      protected string imgBtn_cancel2_separator2_Internalname ;
      protected string imgBtn_cancel2_separator2_Jsonclick ;
      protected string imgBtn_delete3_Internalname ;
      protected string imgBtn_delete3_Jsonclick ;
      protected string imgBtn_delete2_separator2_Internalname ;
      protected string imgBtn_delete2_separator2_Jsonclick ;
      protected string grpGroupdata_Internalname ;
      protected string grpGroupdata_Caption ;
      protected string tblTable6_Internalname ;
      protected string tblTable5_Internalname ;
      protected string lblTextblocktbcountry2_Internalname ;
      protected string lblTextblocktbcountry2_Jsonclick ;
      protected string edttbCountry_Internalname ;
      protected string edttbCountry_Jsonclick ;
      protected string lblTextblockcodigoagente2_Internalname ;
      protected string lblTextblockcodigoagente2_Jsonclick ;
      protected string edtCODIGOAGENTE_Internalname ;
      protected string edtCODIGOAGENTE_Jsonclick ;
      protected string lblTextblockrzagente2_Internalname ;
      protected string lblTextblockrzagente2_Jsonclick ;
      protected string edtRZAGENTE_Internalname ;
      protected string A57RZAGENTE ;
      protected string edtRZAGENTE_Jsonclick ;
      protected string lblTextblockagentelocalid_Internalname ;
      protected string lblTextblockagentelocalid_Jsonclick ;
      protected string dynAgenteLocalId_Jsonclick ;
      protected string lblTextblockagentedirdest_Internalname ;
      protected string lblTextblockagentedirdest_Jsonclick ;
      protected string edtAgenteDirDest_Internalname ;
      protected string A436AgenteDirDest ;
      protected string edtAgenteDirDest_Jsonclick ;
      protected string lblTextblockvendedorcodigo_Internalname ;
      protected string lblTextblockvendedorcodigo_Jsonclick ;
      protected string edtVendedorCodigo_Internalname ;
      protected string edtVendedorCodigo_Jsonclick ;
      protected string lblTextblockvendedornombre_Internalname ;
      protected string lblTextblockvendedornombre_Jsonclick ;
      protected string edtVendedorNombre_Internalname ;
      protected string A659VendedorNombre ;
      protected string edtVendedorNombre_Jsonclick ;
      protected string lblTextblockvendoedorestado_Internalname ;
      protected string lblTextblockvendoedorestado_Jsonclick ;
      protected string cmbVendoedorEstado_Jsonclick ;
      protected string bttBtn_enter4_Internalname ;
      protected string bttBtn_enter4_Jsonclick ;
      protected string bttBtn_cancel4_Internalname ;
      protected string bttBtn_cancel4_Jsonclick ;
      protected string bttBtn_delete4_Internalname ;
      protected string bttBtn_delete4_Jsonclick ;
      protected string Gx_msg ;
      protected string hsh ;
      protected string sMode39 ;
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string sEvtType ;
      protected string endTrnMsgTxt ;
      protected string endTrnMsgCod ;
      protected string Z57RZAGENTE ;
      protected string Z436AgenteDirDest ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      protected string gxwrpcisep ;
      protected string GXt_char8 ;
      protected string GXt_char7 ;
      protected string GXt_char6 ;
      protected string GXt_char5 ;
      protected string GXt_char4 ;
      protected string GXt_char3 ;
      protected string GXt_char2 ;
      protected string GXt_char1 ;
      /// <summary>
      /// Set to false at the start of INITTRN. When true, it blocks copying the page parameters
      /// into the AV fields.
      /// </summary>
      protected bool entryPointCalled ;
      /// <summary>
      /// Holds whether JavaScript output was enabled before an SPA request suspended it, so it can
      /// be restored to that state.
      /// </summary>
      protected bool toggleJsOutput ;
      protected bool wbErr ;
      /// <summary>
      /// Cleared by fix_multi_value_controls once a combo value has been applied to
      /// A660VendoedorEstado.
      /// </summary>
      protected bool n660VendoedorEstado ;
      protected bool n659VendedorNombre ;
      protected bool n57RZAGENTE ;
      protected bool n436AgenteDirDest ;
      protected bool returnInSub ;
      protected bool gxdyncontrolsrefreshing ;
      protected IGxSession AV14WebSession ;
      protected GXWebForm Form ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// These three stores are looked up by name in both constructors from the context in use.
      /// </summary>
      protected IGxDataStore dsFinanzas ;
      protected IGxDataStore dsSytaVia ;
      protected IGxDataStore dsDefault ;
      protected string[] T000Q4_A57RZAGENTE ;
      protected bool[] T000Q4_n57RZAGENTE ;
      protected string[] T000Q5_A436AgenteDirDest ;
      protected bool[] T000Q5_n436AgenteDirDest ;
      protected int[] T000Q6_A658VendedorCodigo ;
      protected string[] T000Q6_A57RZAGENTE ;
      protected bool[] T000Q6_n57RZAGENTE ;
      protected string[] T000Q6_A436AgenteDirDest ;
      protected bool[] T000Q6_n436AgenteDirDest ;
      protected string[] T000Q6_A659VendedorNombre ;
      protected bool[] T000Q6_n659VendedorNombre ;
      protected short[] T000Q6_A660VendoedorEstado ;
      protected bool[] T000Q6_n660VendoedorEstado ;
      protected string[] T000Q6_A5tbCountry ;
      protected int[] T000Q6_A26CODIGOAGENTE ;
      protected string[] T000Q6_A27AgenteLocalId ;
      protected string[] T000Q7_A57RZAGENTE ;
      protected bool[] T000Q7_n57RZAGENTE ;
      protected string[] T000Q8_A436AgenteDirDest ;
      protected bool[] T000Q8_n436AgenteDirDest ;
      protected string[] T000Q9_A5tbCountry ;
      protected int[] T000Q9_A26CODIGOAGENTE ;
      protected string[] T000Q9_A27AgenteLocalId ;
      protected int[] T000Q9_A658VendedorCodigo ;
      protected int[] T000Q3_A658VendedorCodigo ;
      protected string[] T000Q3_A659VendedorNombre ;
      protected bool[] T000Q3_n659VendedorNombre ;
      protected short[] T000Q3_A660VendoedorEstado ;
      protected bool[] T000Q3_n660VendoedorEstado ;
      protected string[] T000Q3_A5tbCountry ;
      protected int[] T000Q3_A26CODIGOAGENTE ;
      protected string[] T000Q3_A27AgenteLocalId ;
      protected string[] T000Q10_A5tbCountry ;
      protected int[] T000Q10_A26CODIGOAGENTE ;
      protected string[] T000Q10_A27AgenteLocalId ;
      protected int[] T000Q10_A658VendedorCodigo ;
      protected string[] T000Q11_A5tbCountry ;
      protected int[] T000Q11_A26CODIGOAGENTE ;
      protected string[] T000Q11_A27AgenteLocalId ;
      protected int[] T000Q11_A658VendedorCodigo ;
      protected int[] T000Q2_A658VendedorCodigo ;
      protected string[] T000Q2_A659VendedorNombre ;
      protected bool[] T000Q2_n659VendedorNombre ;
      protected short[] T000Q2_A660VendoedorEstado ;
      protected bool[] T000Q2_n660VendoedorEstado ;
      protected string[] T000Q2_A5tbCountry ;
      protected int[] T000Q2_A26CODIGOAGENTE ;
      protected string[] T000Q2_A27AgenteLocalId ;
      protected string[] T000Q15_A57RZAGENTE ;
      protected bool[] T000Q15_n57RZAGENTE ;
      protected string[] T000Q16_A436AgenteDirDest ;
      protected bool[] T000Q16_n436AgenteDirDest ;
      protected string[] T000Q17_A5tbCountry ;
      protected int[] T000Q17_A26CODIGOAGENTE ;
      protected string[] T000Q17_A27AgenteLocalId ;
      protected int[] T000Q17_A658VendedorCodigo ;
      protected string[] T000Q18_A5tbCountry ;
      protected int[] T000Q18_A26CODIGOAGENTE ;
      protected string[] T000Q18_A27AgenteLocalId ;
      protected short[] T000Q18_A648AgenteEstado ;
      protected bool[] T000Q18_n648AgenteEstado ;
      protected short[] T000Q18_A650AgenteLocalEstado ;
      protected bool[] T000Q18_n650AgenteLocalEstado ;
      protected string[] T000Q19_A57RZAGENTE ;
      protected bool[] T000Q19_n57RZAGENTE ;
      protected string[] T000Q20_A436AgenteDirDest ;
      protected bool[] T000Q20_n436AgenteDirDest ;
      /// <summary>
      /// Both combos are created in createObjects on every webExecute, before any method that reads
      /// them.
      /// </summary>
      protected GXCombobox dynAgenteLocalId ;
      protected GXCombobox cmbVendoedorEstado ;
      protected GxStringCollection gxdynajaxctrlcodr ;
      protected GxStringCollection gxdynajaxctrldescr ;
      protected GXProperties forbiddenHiddens ;
      protected string aP0_tbCountry ;
      protected int aP1_CODIGOAGENTE ;
      protected string aP2_AgenteLocalId ;
      protected int aP3_VendedorCodigo ;
      protected string aP4_usrCod ;
      protected string aP5_Gx_mode ;
   }

}
