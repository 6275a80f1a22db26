/*
 * Web page logic for editing a record keyed by country, brand code and model, with a status combo
 * and a coupon combo. webExecute runs createObjects, initialize, INITENV and INITTRN in that
 * order. INITTRN reads the first request parameter and either answers an Ajax call on its own
 * (dynamic call, actions 10 to 13, coupon list refresh, load 17) or, for an ordinary request,
 * takes the positional parameters and prepares the session key and form. Unless GxWebError is set
 * or Ajax call mode is active, a master page then renders this object. Fields prefixed A, AV and
 * Gx_mode hold the shared page state that each step reads and assigns to the client.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Servlet;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
namespace GeneXus.Programs
{
   public partial class marcasmodeloscupon : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only checks for an earlier error flag and returns; with GxWebError at 0 it also falls
      /// through with no effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Resolves what kind of request this is from its first parameter, then sets up the session
      /// key, metadata and focus. Any Ajax branch that fails validation sets GxWebError to 1 and
      /// returns, which makes webExecute skip master page rendering, because that step requires
      /// GxWebError == 0.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is read under the name tbCountry. A raw copy is kept because
         // DecryptAjaxCall may replace the value, and an ordinary page request restores the raw
         // copy further down.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // JavaScript output is turned off for SPA requests while parameters are parsed. It is
         // turned back on below only if it was enabled when this flag was captured.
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
            // Each Ajax action branch returns right after its handler, so the session cookie, form
            // metadata and focus steps further down are not reached for these calls.
            dyncall( GetNextPar( )) ;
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
            XC_10_1D44( ) ;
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
            XC_11_1D44( ) ;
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
            XC_12_1D44( ) ;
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
            XC_13_1D44( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CUPONES_ID") == 0 )
         {
            // The coupon list refresh needs the country and brand code before it runs, so both are
            // read and pushed to the client before the call is validated.
            A5tbCountry = (string)(GetPar( "tbCountry"));
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A21MarcaCodigo = (string)(GetPar( "MarcaCodigo"));
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLACUPONES_ID1D44( A5tbCountry, A21MarcaCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
         {
            A5tbCountry = (string)(GetPar( "tbCountry"));
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            A768Cupones_ID = (string)(GetPar( "Cupones_ID"));
            // Clearing this flag pairs with assigning a coupon ID, marking the value as supplied
            // for the load that follows.
            n768Cupones_ID = false;
            AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_17 ( A5tbCountry, A768Cupones_ID) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests only switch mode, validate, and re-read the first parameter; they
            // then fall through to the shared setup below rather than returning.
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
            // An ordinary page request is validated with false instead of true. The undecrypted
            // first parameter is then restored so it can serve as the country value.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Positional parameters are applied only to a first, non-Ajax entry. The first value
         // becomes the country; for example, a first parameter of AR sets A5tbCountry to AR, and
         // then MarcaCodigo, GtiaModelo, UsrCod and Mode are read in that order. When the first
         // value is the literal viewer, the other four are not read.
         if (  ( ! entryPointCalled ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
         {
            A5tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A21MarcaCodigo = (string)(GetPar( "MarcaCodigo"));
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               AV8GtiaModelo = (string)(GetPar( "GtiaModelo"));
               AssignAttri("", false, "AV8GtiaModelo", AV8GtiaModelo);
               AV14UsrCod = (string)(GetPar( "UsrCod"));
               AssignAttri("", false, "AV14UsrCod", AV14UsrCod);
               Gx_mode = (string)(GetPar( "Mode"));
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
         // encrypted under the server key. GXKey is then produced by decrypting the cookie with
         // the same server key.
         if ( StringUtil.StrLen( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // Repeats the same disable and re-enable of JavaScript output for SPA requests, this time
         // around control initialization.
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
         // The generator meta tag is added only for non-SPA requests when metadata exposure is on.
         // The description tag below is added in every case.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         Form.Meta.addItem("description", "Marcas Modelos Cupon", 0) ;
         // Clears the redirect location and the user-return and handled flags so the rest of this
         // request starts without leftover values.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the model field only on full page loads; Ajax requests keep the
         // client's current focus.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtGtiaModelo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
         // Without local storage support, the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores, looks up the three named
      /// stores it uses and marks itself as main.
      /// </summary>
      public marcasmodeloscupon( )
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
      /// Embedded entry: shares the caller's context and only looks up the named stores. It does
      /// not load data stores or set the theme, and it is marked as not main.
      /// </summary>
      public marcasmodeloscupon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the five ref arguments into page state, runs the page, then writes the possibly
      /// changed values back into the same arguments in the same order.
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
         this.AV14UsrCod = aP3_UsrCod;
         this.Gx_mode = aP4_Gx_mode;
         ExecutePrivate();
         aP0_tbCountry=this.A5tbCountry;
         aP1_MarcaCodigo=this.A21MarcaCodigo;
         aP2_GtiaModelo=this.AV8GtiaModelo;
         aP3_UsrCod=this.AV14UsrCod;
         aP4_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         // Marks this run as non-static before the full web pipeline starts.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The call order matters: controls must exist before initialize and INITTRN use them.
      /// cleanup at the end runs whether or not an error or Ajax call stopped rendering.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by name through the class loader with the shared context.
            // It receives this object as its data area and drives the actual rendering.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // For Ajax requests that got through rendering, the reply is the JSON response. When a
            // redirect is pending, headers are rendered instead, the redirect goes to wjLoc, and
            // queued Ajax commands are dispatched.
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

      protected override void createObjects( )
      {
         // Both combos must exist before fix_multi_value_controls reads their item counts.
         cmbGtiaEstado = new GXCombobox();
         dynCupones_ID = new GXCombobox();
      }

      /// <summary>
      /// Aligns the two combo-backed values with their controls. For the status combo, the number
      /// is formatted as text, passed through getValidValue, parsed back and rounded half to even
      /// into a short; for example, 2 becomes "2", and if the combo accepts "2" the value stays 2.
      /// Either value is coerced only when its combo has items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbGtiaEstado.ItemCount > 0 )
         {
            A800GtiaEstado = (short)(Math.Round(NumberUtil.Val( cmbGtiaEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n800GtiaEstado = false;
            AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
         }
         // On Ajax requests the client receives the current selection and the full item list of
         // the status combo, even when the combo is empty.
         if ( context.isAjaxRequest( ) )
         {
            cmbGtiaEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
            AssignProp("", false, cmbGtiaEstado_Internalname, "Values", cmbGtiaEstado.ToJavascriptSource(), true);
         }
         if ( dynCupones_ID.ItemCount > 0 )
         {
            // The coupon ID is replaced by the value the combo accepts and marked as present, then
            // right-trimmed when sent back as the selection.
            A768Cupones_ID = dynCupones_ID.getValidValue(A768Cupones_ID);
            n768Cupones_ID = false;
            AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCupones_ID.CurrentValue = StringUtil.RTrim( A768Cupones_ID);
            AssignProp("", false, dynCupones_ID_Internalname, "Values", dynCupones_ID.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Drawing is skipped when a redirect is pending. Otherwise buttons, enabled states and
      /// captions are set before controls are drawn, and combo values are aligned last so they
      /// match what was just drawn.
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

      private short Z800GtiaEstado ;
      private short Z873GtiaAdjunto2 ;
      private short O800GtiaEstado ;
      /// <summary>
      /// Stays 0 on success; set to 1 when an Ajax call fails validation, which blocks master page
      /// rendering in webExecute.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short AnyError ;
      private short IsModified ;
      private short IsConfirmed ;
      private short nKeyPressed ;
      private short A800GtiaEstado ;
      private short A873GtiaAdjunto2 ;
      private short Gx_BScreen ;
      private short RcdFound44 ;
      private short AV12tituloPosicion ;
      private short AV13tituloHasta ;
      private short gxajaxcallmode ;
      private short i873GtiaAdjunto2 ;
      private short i800GtiaEstado ;
      private short edtavTitulo_Backstyle ;
      private int trnEnded ;
      private int edtavTitulo_Enabled ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int edtMarcaCodigo_Enabled ;
      private int edtMarcaDescripcion_Enabled ;
      private int edttbCountry_Enabled ;
      private int edtGtiaModelo_Enabled ;
      private int edtGtiaVersion_Enabled ;
      private int edtCupones_Descripcion_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int idxLst ;
      private int edtavTitulo_Backcolor ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOA5tbCountry ;
      private string wcpOA21MarcaCodigo ;
      private string wcpOAV8GtiaModelo ;
      private string wcpOAV14UsrCod ;
      private string wcpOGx_mode ;
      private string Z21MarcaCodigo ;
      private string Z5tbCountry ;
      private string Z679GtiaModelo ;
      private string Z683GtiaVersion ;
      private string Z793MarcaModeloAlternativo ;
      private string Z768Cupones_ID ;
      private string O679GtiaModelo ;
      private string O683GtiaVersion ;
      private string O768Cupones_ID ;
      /// <summary>
      /// Holds the first request parameter, possibly after Ajax decryption; the _bkp field keeps
      /// the raw value for ordinary requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country, brand code, model, user code and mode: the five values exchanged with execute and
      /// read from the URL on a first non-Ajax entry.
      /// </summary>
      private string A5tbCountry ;
      private string A21MarcaCodigo ;
      private string A768Cupones_ID ;
      private string AV8GtiaModelo ;
      private string AV14UsrCod ;
      private string Gx_mode ;
      /// <summary>
      /// Decrypted from the GX_SESSION_ID cookie during INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtGtiaModelo_Internalname ;
      private string cmbGtiaEstado_Internalname ;
      private string dynCupones_ID_Internalname ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Internalname ;
      private string AV10titulo ;
      private string edtavTitulo_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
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
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string grpGroupdata_Caption ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblockmarcacodigo_Internalname ;
      private string lblTextblockmarcacodigo_Jsonclick ;
      private string edtMarcaCodigo_Internalname ;
      private string edtMarcaCodigo_Jsonclick ;
      private string lblTextblockmarcadescripcion_Internalname ;
      private string lblTextblockmarcadescripcion_Jsonclick ;
      private string edtMarcaDescripcion_Internalname ;
      private string A417MarcaDescripcion ;
      private string edtMarcaDescripcion_Jsonclick ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockgtiamodelo_Internalname ;
      private string lblTextblockgtiamodelo_Jsonclick ;
      private string A679GtiaModelo ;
      private string edtGtiaModelo_Jsonclick ;
      private string lblTextblockgtiaversion_Internalname ;
      private string lblTextblockgtiaversion_Jsonclick ;
      private string edtGtiaVersion_Internalname ;
      private string A683GtiaVersion ;
      private string edtGtiaVersion_Jsonclick ;
      private string lblTextblockgtiatexto3_Internalname ;
      private string lblTextblockgtiatexto3_Jsonclick ;
      private string cmbGtiaEstado_Jsonclick ;
      private string lblTextblockgtiatexto_Internalname ;
      private string lblTextblockgtiatexto_Jsonclick ;
      private string dynCupones_ID_Jsonclick ;
      private string lblTextblockgtiatexto2_Internalname ;
      private string lblTextblockgtiatexto2_Jsonclick ;
      private string edtCupones_Descripcion_Internalname ;
      private string A769Cupones_Descripcion ;
      private string edtCupones_Descripcion_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string A793MarcaModeloAlternativo ;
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
      private string gxwrpcisep ;
      private string GXt_char1 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      /// <summary>
      /// Reset to false at the start of INITTRN, so on that path positional parameters are read
      /// from the request.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Remembers whether JavaScript output was enabled before an SPA request disabled it, so it
      /// is re-enabled only in that case.
      /// </summary>
      private bool toggleJsOutput ;
      private bool n768Cupones_ID ;
      private bool wbErr ;
      private bool n800GtiaEstado ;
      private bool n683GtiaVersion ;
      private bool n873GtiaAdjunto2 ;
      private bool n793MarcaModeloAlternativo ;
      private bool n770Cupones_Estado ;
      private bool n417MarcaDescripcion ;
      private bool n769Cupones_Descripcion ;
      private bool returnInSub ;
      private bool gxdyncontrolsrefreshing ;
      private GeneXus.Http.IGxSession AV11WebSession ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// Named data stores, fetched by name in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_MarcaCodigo ;
      private string aP2_GtiaModelo ;
      private string aP3_UsrCod ;
      private string aP4_Gx_mode ;
      /// <summary>
      /// Status and coupon combos created by createObjects and read by fix_multi_value_controls.
      /// </summary>
      private GeneXus.WebControls.GXCombobox cmbGtiaEstado ;
      private GeneXus.WebControls.GXCombobox dynCupones_ID ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers named with a T001D prefix and a number; each string or short column array
      /// is paired with a bool array of the same column name prefixed n.
      /// </summary>
      private string[] T001D4_A417MarcaDescripcion ;
      private bool[] T001D4_n417MarcaDescripcion ;
      private string[] T001D5_A5tbCountry ;
      private string[] T001D6_A769Cupones_Descripcion ;
      private bool[] T001D6_n769Cupones_Descripcion ;
      private string[] T001D6_A770Cupones_Estado ;
      private bool[] T001D6_n770Cupones_Estado ;
      private string[] T001D7_A679GtiaModelo ;
      private string[] T001D7_A417MarcaDescripcion ;
      private bool[] T001D7_n417MarcaDescripcion ;
      private string[] T001D7_A683GtiaVersion ;
      private bool[] T001D7_n683GtiaVersion ;
      private short[] T001D7_A800GtiaEstado ;
      private bool[] T001D7_n800GtiaEstado ;
      private string[] T001D7_A769Cupones_Descripcion ;
      private bool[] T001D7_n769Cupones_Descripcion ;
      private string[] T001D7_A770Cupones_Estado ;
      private bool[] T001D7_n770Cupones_Estado ;
      private short[] T001D7_A873GtiaAdjunto2 ;
      private bool[] T001D7_n873GtiaAdjunto2 ;
      private string[] T001D7_A793MarcaModeloAlternativo ;
      private bool[] T001D7_n793MarcaModeloAlternativo ;
      private string[] T001D7_A21MarcaCodigo ;
      private string[] T001D7_A5tbCountry ;
      private string[] T001D7_A768Cupones_ID ;
      private bool[] T001D7_n768Cupones_ID ;
      private string[] T001D8_A769Cupones_Descripcion ;
      private bool[] T001D8_n769Cupones_Descripcion ;
      private string[] T001D8_A770Cupones_Estado ;
      private bool[] T001D8_n770Cupones_Estado ;
      private string[] T001D9_A21MarcaCodigo ;
      private string[] T001D9_A5tbCountry ;
      private string[] T001D9_A679GtiaModelo ;
      private string[] T001D3_A679GtiaModelo ;
      private string[] T001D3_A683GtiaVersion ;
      private bool[] T001D3_n683GtiaVersion ;
      private short[] T001D3_A800GtiaEstado ;
      private bool[] T001D3_n800GtiaEstado ;
      private short[] T001D3_A873GtiaAdjunto2 ;
      private bool[] T001D3_n873GtiaAdjunto2 ;
      private string[] T001D3_A793MarcaModeloAlternativo ;
      private bool[] T001D3_n793MarcaModeloAlternativo ;
      private string[] T001D3_A21MarcaCodigo ;
      private string[] T001D3_A5tbCountry ;
      private string[] T001D3_A768Cupones_ID ;
      private bool[] T001D3_n768Cupones_ID ;
      private string[] T001D10_A21MarcaCodigo ;
      private string[] T001D10_A5tbCountry ;
      private string[] T001D10_A679GtiaModelo ;
      private string[] T001D11_A21MarcaCodigo ;
      private string[] T001D11_A5tbCountry ;
      private string[] T001D11_A679GtiaModelo ;
      private string[] T001D2_A679GtiaModelo ;
      private string[] T001D2_A683GtiaVersion ;
      private bool[] T001D2_n683GtiaVersion ;
      private short[] T001D2_A800GtiaEstado ;
      private bool[] T001D2_n800GtiaEstado ;
      private short[] T001D2_A873GtiaAdjunto2 ;
      private bool[] T001D2_n873GtiaAdjunto2 ;
      private string[] T001D2_A793MarcaModeloAlternativo ;
      private bool[] T001D2_n793MarcaModeloAlternativo ;
      private string[] T001D2_A21MarcaCodigo ;
      private string[] T001D2_A5tbCountry ;
      private string[] T001D2_A768Cupones_ID ;
      private bool[] T001D2_n768Cupones_ID ;
      private string[] T001D15_A769Cupones_Descripcion ;
      private bool[] T001D15_n769Cupones_Descripcion ;
      private string[] T001D15_A770Cupones_Estado ;
      private bool[] T001D15_n770Cupones_Estado ;
      private string[] T001D16_A21MarcaCodigo ;
      private string[] T001D16_A5tbCountry ;
      private string[] T001D16_A679GtiaModelo ;
      private string[] T001D17_A5tbCountry ;
      private string[] T001D17_A768Cupones_ID ;
      private bool[] T001D17_n768Cupones_ID ;
      private string[] T001D17_A787Cupones_MarcaCodigo ;
      private bool[] T001D17_n787Cupones_MarcaCodigo ;
      private string[] T001D17_A770Cupones_Estado ;
      private bool[] T001D17_n770Cupones_Estado ;
      private string[] T001D18_A769Cupones_Descripcion ;
      private bool[] T001D18_n769Cupones_Descripcion ;
      private string[] T001D18_A770Cupones_Estado ;
      private bool[] T001D18_n770Cupones_Estado ;
   }

}
