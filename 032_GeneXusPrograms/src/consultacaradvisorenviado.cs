/*
 * Serves a web page that runs as the data area of the masterhomeapp master page and takes three
 * values, tbCountry, pFolio and Op, either by reference through execute or from the request.
 * webExecute creates the combo boxes, initializes, and then lets INITWEB sort the request by its
 * first parameter: a dynamic call, an ajax event, a Grid1 new-row or refresh request, or a plain
 * page load. The Grid1 handlers read their values partly by name and partly by position, validate
 * the call, and then hand off to the grid routines. Both constructors take the Finanzas, SytaVia
 * and Default data stores from the context that the page keeps for the whole request.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Mail.Exchange;
using GeneXus.Webservices;
using GeneXus.WebServices;
using GeneXus.Programs;
using GeneXus.Printer;
using GeneXus.Data.NTier;
using GeneXus.Data.GXNTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class consultacaradvisorenviado : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point. It builds its own context, loads the data stores into it, marks
      /// the page as main and sets the MACOCSS theme. The context overload does none of the loading
      /// or theming and only reuses the caller's context.
      /// </summary>
      public consultacaradvisorenviado( )
      {
         // The context must exist before the data stores are loaded and fetched, because every
         // later call reads from it.
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         // Paired with the false value set in the context overload, this flag distinguishes a
         // top-level page from one created inside a caller's context.
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public consultacaradvisorenviado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three ref arguments into the AV fields, runs the page, and then copies the
      /// fields back. A caller therefore sees any value the page changed, for example a pFolio that
      /// was reassigned while the request was being parsed.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref long aP1_pFolio ,
                           ref string aP2_Op )
      {
         this.AV40tbCountry = aP0_tbCountry;
         this.AV68pFolio = aP1_pFolio;
         this.AV99Op = aP2_Op;
         ExecutePrivate();
         aP0_tbCountry=this.AV40tbCountry;
         aP1_pFolio=this.AV68pFolio;
         aP2_Op=this.AV99Op;
      }

      /// <summary>
      /// isStatic is cleared before webExecute so that the run is treated as dynamic.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Both combo boxes must exist before INITWEB runs, because the Grid1 refresh path calls
      /// FromJSonString on cmbavCardet_estado. webExecute calls this method first for that reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCardet_estado = new GXCombobox();
         cmbCarDet_Estado = new GXCombobox();
      }

      /// <summary>
      /// Request parsing happens only when nGotPars is zero. The PushCurrentUrl step at the end
      /// runs in every case.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is read under the name tbCountry. A copy is kept before
            // DecryptAjaxCall so that a plain page load can restore the undecrypted value further
            // down.
            gxfirstwebparm = GetFirstPar( "tbCountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JavaScript output was on. For an SPA request, output is switched
            // off while parsing and switched back on afterwards only if it had been on.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call validates the ajax call and dispatches the next parameter to dyncall.
            // If validation fails, GxWebError is set to 1 and the method returns before any AV
            // field is assigned.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an ajax event, the mode is set and the first parameter is read again after
               // validation.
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
               // The full ajax event path validates and re-reads the first parameter, but it does
               // not set an ajax mode here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else
            {
               // Grid1 new-row and refresh requests return right away from INITWEB. Their handlers
               // run their own IsValidAjaxCall(true) check after reading their parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
               {
                  gxnrGrid1_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
               {
                  gxgrGrid1_refresh_invoke( ) ;
                  return  ;
               }
               else
               {
                  // Any other first value is treated as a plain load. It is validated with
                  // IsValidAjaxCall(false) and then the undecrypted first parameter is restored.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
            // The page parameters are assigned only on a plain load, never in ajax call or full
            // ajax mode, and only while entryPointCalled is false.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV40tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV40tbCountry", AV40tbCountry);
               // When the first parameter equals "viewer", pFolio and Op are not read and keep
               // their current values.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
               {
                  // Val parses the text with "." as the decimal separator, and the value is
                  // rounded half-to-even at 18 places. The cast to long then truncates any
                  // fraction, so "42.9" becomes 42. Because the rounded value is a decimal, a
                  // number outside the long range throws instead of wrapping.
                  AV68pFolio = (long)(Math.Round(NumberUtil.Val( GetPar( "pFolio"), "."), 18, MidpointRounding.ToEven));
                  // The value is echoed to the client as text with up to 10 digits and no
                  // decimals.
                  AssignAttri("", false, "AV68pFolio", StringUtil.LTrimStr( (decimal)(AV68pFolio), 10, 0));
                  AV99Op = GetPar( "Op");
                  AssignAttri("", false, "AV99Op", AV99Op);
               }
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without local storage support, the current URL is pushed onto the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a Grid1 new-row request. The row count, index and index string are read by name.
      /// The four column visibilities are then read by position with GetNextPar, so the client must
      /// send them in exactly this order: CarFolio, CarFileName, Imgreenvia, Imgeliminar.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         // Same parse as pFolio: the value is rounded half-to-even and the cast truncates, so
         // "3.7" gives 3.
         nRC_GXsfl_95 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_95"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_95_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_95_idx"), "."), 18, MidpointRounding.ToEven));
         // The index is also kept in the padded text form the client sends, which defaults to
         // "0001" for index 1.
         sGXsfl_95_idx = GetPar( "sGXsfl_95_idx");
         edtCarFolio_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         // Each visibility is sent back as plain digits. The last argument is true while
         // bGXsfl_95_Refreshing is false.
         AssignProp("", false, edtCarFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarFolio_Visible), 5, 0), !bGXsfl_95_Refreshing);
         edtCarFileName_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtCarFileName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarFileName_Visible), 5, 0), !bGXsfl_95_Refreshing);
         edtavImgreenvia_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtavImgreenvia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgreenvia_Visible), 5, 0), !bGXsfl_95_Refreshing);
         edtavImgeliminar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtavImgeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgeliminar_Visible), 5, 0), !bGXsfl_95_Refreshing);
         // Validation runs only after all parameters are consumed, and it stops the request before
         // gxnrGrid1_newrow if the call is not valid.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
         /* End function gxnrGrid1_newrow_invoke */
      }

      /// <summary>
      /// Handles a Grid1 refresh. The page size and every filter value are read by name. The combo
      /// box state and the four visibilities come from GetNextPar, so their relative order, combo
      /// first and then visibilities, must match the client.
      /// </summary>
      protected void gxgrGrid1_refresh_invoke( )
      {
         subGrid1_Rows = (int)(Math.Round(NumberUtil.Val( GetPar( "subGrid1_Rows"), "."), 18, MidpointRounding.ToEven));
         AV62folio = (long)(Math.Round(NumberUtil.Val( GetPar( "folio"), "."), 18, MidpointRounding.ToEven));
         AV63vin = GetPar( "vin");
         AV75CarDet_customerEventId = GetPar( "CarDet_customerEventId");
         // The combo box is restored from its JSON form. This is the first positional value in the
         // request, so it must be read before the visibility values.
         cmbavCardet_estado.FromJSonString( GetNextPar( ));
         // The state filter is parsed the same way as pFolio, but it is cast to short.
         AV93CarDet_Estado = (short)(Math.Round(NumberUtil.Val( GetPar( "CarDet_Estado"), "."), 18, MidpointRounding.ToEven));
         AV64dealerNr = GetPar( "dealerNr");
         AV66customerId = GetPar( "customerId");
         AV69CarFileName = GetPar( "CarFileName");
         // Both date filters go through ParseDateParm, which uses the context's local settings.
         AV70CarFechaSend = context.localUtil.ParseDateParm( GetPar( "CarFechaSend"));
         AV72CarDet_FirstName = GetPar( "CarDet_FirstName");
         AV95fecha = context.localUtil.ParseDateParm( GetPar( "fecha"));
         AV97CarDet_email = GetPar( "CarDet_email");
         AV47usrCod = GetPar( "usrCod");
         AV74usrPerfil = GetPar( "usrPerfil");
         AV40tbCountry = GetPar( "tbCountry");
         edtCarFolio_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtCarFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarFolio_Visible), 5, 0), !bGXsfl_95_Refreshing);
         edtCarFileName_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtCarFileName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarFileName_Visible), 5, 0), !bGXsfl_95_Refreshing);
         edtavImgreenvia_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtavImgreenvia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgreenvia_Visible), 5, 0), !bGXsfl_95_Refreshing);
         edtavImgeliminar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         AssignProp("", false, edtavImgeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgeliminar_Visible), 5, 0), !bGXsfl_95_Refreshing);
         // The refresh is validated after parsing, as in the new-row handler. An invalid call sets
         // GxWebError to 1 and produces no JSON.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The refresh receives the page size, all filters and the user and country values in one
         // call. Its result reaches the client only through the JSON response appended on the next
         // line.
         gxgrGrid1_refresh( subGrid1_Rows, AV62folio, AV63vin, AV75CarDet_customerEventId, AV93CarDet_Estado, AV64dealerNr, AV66customerId, AV69CarFileName, AV70CarFechaSend, AV72CarDet_FirstName, AV95fecha, AV97CarDet_email, AV47usrCod, AV74usrPerfil, AV40tbCountry) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid1_refresh_invoke */
      }

      /// <summary>
      /// The steps run in this order: create objects, initialize, parse the request. Ajax-call-mode
      /// requests have already written their output inside INITWEB, so they skip the master page.
      /// cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with the same context, then
            // given this page as its data area before it runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an ajax request that raised no web error gets a response written here.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is appended. With one, headers are
               // rendered, the context redirects to wjLoc, and the queued ajax commands are
               // dispatched.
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
      /// PA2N2 always runs first. START2N2 runs only outside ajax call mode and only when
      /// GxWebError is still zero. The returned value is 1 for ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2N2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2N2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Headers are built from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      private short GRID1_nEOF ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB parses the request only while this is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 whenever an ajax validation fails. A non-zero value blocks START2N2 and the JSON
      /// response in webExecute.
      /// </summary>
      private short GxWebError ;
      private short AV93CarDet_Estado ;
      /// <summary>
      /// Holds 1 in ajax call mode and 0 otherwise, as returned by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short A865CarDet_Estado ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGrid1_Backcolorstyle ;
      private short AV92puede ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short edtavTitulo_Backstyle ;
      /// <summary>
      /// These four visibility values are overwritten by both Grid1 handlers from positional
      /// request parameters.
      /// </summary>
      private int edtCarFolio_Visible ;
      private int edtCarFileName_Visible ;
      private int edtavImgreenvia_Visible ;
      private int edtavImgeliminar_Visible ;
      /// <summary>
      /// Row count read by name in the new-row handler.
      /// </summary>
      private int nRC_GXsfl_95 ;
      /// <summary>
      /// Page size read from subGrid1_Rows in the refresh handler and passed to gxgrGrid1_refresh.
      /// </summary>
      private int subGrid1_Rows ;
      private int Scamessage1_Delayuntilclose ;
      private int Scamessage1_Niftymessagebackgroundcolor ;
      private int Scamessage1_Niftybuttoncolor ;
      private int Scamessage1_Niftybuttonhovercolor ;
      private int Scamessage1_Niftymessagetextcolor ;
      private int subGrid1_Islastpage ;
      private int edtavTitulo_Enabled ;
      private int edtUsrCod_Enabled ;
      private int edttbCountry_Enabled ;
      private int edtCarFolio_Enabled ;
      private int edtCarFileName_Enabled ;
      private int edtCarDet_vin_Enabled ;
      private int edtCarDet_dealerNr_Enabled ;
      private int edtCarDet_AGENT_Enabled ;
      private int edtCarDet_customerId_Enabled ;
      private int edtCarDet_firstName_Enabled ;
      private int edtCarDet_lastName_Enabled ;
      private int edtCarDet_email_Enabled ;
      private int edtCarFechaUpload_Enabled ;
      private int edtCarHoraUpload_Enabled ;
      private int edtCarDet_customerEventId_Enabled ;
      private int edtavFolio_Enabled ;
      private int edtavTbcountry_Visible ;
      private int edtavCarfilename_Visible ;
      private int lblTxtarchivo_Visible ;
      private int edtavImgeliminar_Enabled ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavTitulo_Backcolor ;
      /// <summary>
      /// Receives pFolio from execute or from the request. Only whole numbers survive parsing.
      /// </summary>
      private long AV68pFolio ;
      private long wcpOAV68pFolio ;
      private long GRID1_nFirstRecordOnPage ;
      private long AV62folio ;
      private long AV78CarFolio ;
      private long A839CarFolio ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      private string AV40tbCountry ;
      private string AV99Op ;
      private string wcpOAV40tbCountry ;
      private string wcpOAV99Op ;
      /// <summary>
      /// Holds the decrypted first parameter used for dispatch. The _bkp field keeps the raw value
      /// that a plain load restores.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtCarFolio_Internalname ;
      private string edtCarFileName_Internalname ;
      private string edtavImgreenvia_Internalname ;
      private string edtavImgeliminar_Internalname ;
      private string AV69CarFileName ;
      private string AV47usrCod ;
      private string AV74usrPerfil ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Scamessage1_Messagetype ;
      private string Scamessage1_Niftydefaultmessagetitle ;
      private string Scamessage1_Niftybuttontext ;
      private string Scamessage1_Dialogdefaultmessagetitle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A36UsrCod ;
      private string edtUsrCod_Internalname ;
      private string A5tbCountry ;
      private string edttbCountry_Internalname ;
      private string edtavImgdisplay_Internalname ;
      private string edtavImgws_Internalname ;
      private string A840CarFileName ;
      private string edtCarDet_vin_Internalname ;
      private string edtCarDet_dealerNr_Internalname ;
      private string edtCarDet_AGENT_Internalname ;
      private string edtavImgcar_Internalname ;
      private string edtavImgcarresp_Internalname ;
      private string edtCarDet_customerId_Internalname ;
      private string edtCarDet_firstName_Internalname ;
      private string edtCarDet_lastName_Internalname ;
      private string edtCarDet_email_Internalname ;
      private string edtCarFechaUpload_Internalname ;
      private string A842CarHoraUpload ;
      private string edtCarHoraUpload_Internalname ;
      private string edtCarDet_customerEventId_Internalname ;
      private string cmbCarDet_Estado_Internalname ;
      private string edtavTitulo_Internalname ;
      private string cmbavCardet_estado_Internalname ;
      private string lV69CarFileName ;
      private string AV67titulo ;
      private string edtavTbcountry_Internalname ;
      private string edtavFolio_Internalname ;
      private string edtavVin_Internalname ;
      private string edtavCardet_customereventid_Internalname ;
      private string edtavDealernr_Internalname ;
      private string edtavCustomerid_Internalname ;
      private string edtavCarfilename_Internalname ;
      private string edtavCarfechasend_Internalname ;
      private string edtavCardet_firstname_Internalname ;
      private string edtavFecha_Internalname ;
      private string edtavCardet_email_Internalname ;
      private string edtavJson_Internalname ;
      private string lblTxtarchivo_Internalname ;
      private string A44TipoAccObjUsuEst ;
      private string A35TipoAccObjCod ;
      private string AV77cFilePdf ;
      private string AV87mensaje ;
      private string AV88Modo ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable4_Internalname ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string tblTable3_Internalname ;
      private string Scamessage1_Internalname ;
      private string tblTable5_Internalname ;
      private string edtavTbcountry_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavFolio_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavVin_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavCardet_customereventid_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavCardet_estado_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtavDealernr_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavCustomerid_Jsonclick ;
      private string lblTxtarchivo_Jsonclick ;
      private string edtavCarfilename_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavCarfechasend_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtavCardet_firstname_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavFecha_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtavCardet_email_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtUsrCod_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string sImgUrl ;
      private string edtavImgdisplay_Jsonclick ;
      private string edtavImgws_Jsonclick ;
      private string edtCarFolio_Jsonclick ;
      private string edtavImgeliminar_Jsonclick ;
      private string edtCarFileName_Jsonclick ;
      private string edtCarDet_vin_Jsonclick ;
      private string edtCarDet_dealerNr_Jsonclick ;
      private string edtCarDet_AGENT_Jsonclick ;
      private string edtavImgcar_Jsonclick ;
      private string edtavImgcarresp_Jsonclick ;
      private string edtCarDet_customerId_Jsonclick ;
      private string edtCarDet_firstName_Jsonclick ;
      private string edtCarDet_lastName_Jsonclick ;
      private string edtCarDet_email_Jsonclick ;
      private string edtCarFechaUpload_Jsonclick ;
      private string edtCarHoraUpload_Jsonclick ;
      private string edtavImgreenvia_Jsonclick ;
      private string edtCarDet_customerEventId_Jsonclick ;
      private string GXCCtl ;
      private string cmbCarDet_Estado_Jsonclick ;
      private string subGrid1_Header ;
      /// <summary>
      /// Both date filters are filled by ParseDateParm in the refresh handler.
      /// </summary>
      private DateTime AV70CarFechaSend ;
      private DateTime AV95fecha ;
      private DateTime A841CarFechaUpload ;
      /// <summary>
      /// Reset to false at the start of parsing. The page parameters are assigned only while it
      /// stays false.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Records whether JavaScript output was enabled before an SPA request switched it off.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n36UsrCod ;
      private bool n808CarDet_dealerNr ;
      private bool n864CarDet_AGENT ;
      private bool n814CarDet_customerId ;
      private bool n818CarDet_firstName ;
      private bool n819CarDet_lastName ;
      private bool n828CarDet_email ;
      private bool n841CarFechaUpload ;
      private bool n842CarHoraUpload ;
      private bool n834CarDet_customerEventId ;
      private bool n865CarDet_Estado ;
      private bool n803CarDet_brand ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool n44TipoAccObjUsuEst ;
      private bool gx_refresh_fired ;
      private bool n902CarDet_Envio ;
      private bool n903CarDet_Respuesta ;
      private bool AV73ImgDisplay_IsBlob ;
      private bool AV86ImgWS_IsBlob ;
      private bool AV94ImgEliminar_IsBlob ;
      private bool AV80ImgCar_IsBlob ;
      private bool AV81ImgCarResp_IsBlob ;
      private bool AV83ImgReenvia_IsBlob ;
      private string AV98Json ;
      private string AV63vin ;
      private string AV75CarDet_customerEventId ;
      private string AV64dealerNr ;
      private string AV66customerId ;
      private string AV72CarDet_FirstName ;
      private string AV97CarDet_email ;
      private string AV90CarDet_Envio ;
      private string AV89CarDet_vin ;
      private string A902CarDet_Envio ;
      private string A903CarDet_Respuesta ;
      private string AV91CarDet_Respuesta ;
      private string A803CarDet_brand ;
      private string AV105Imgdisplay_GXI ;
      private string AV102Imgws_GXI ;
      private string AV107Imgeliminar_GXI ;
      private string A801CarDet_vin ;
      private string A808CarDet_dealerNr ;
      private string A864CarDet_AGENT ;
      private string AV103Imgcar_GXI ;
      private string AV104Imgcarresp_GXI ;
      private string A814CarDet_customerId ;
      private string A818CarDet_firstName ;
      private string A819CarDet_lastName ;
      private string A828CarDet_email ;
      private string AV106Imgreenvia_GXI ;
      private string A834CarDet_customerEventId ;
      private string lV63vin ;
      private string lV66customerId ;
      private string lV64dealerNr ;
      private string lV72CarDet_FirstName ;
      private string lV75CarDet_customerEventId ;
      private string lV97CarDet_email ;
      private string AV73ImgDisplay ;
      private string AV86ImgWS ;
      private string AV94ImgEliminar ;
      private string AV80ImgCar ;
      private string AV81ImgCarResp ;
      private string AV83ImgReenvia ;
      private IGxSession AV48WebSession ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXUserControl ucScamessage1 ;
      private GXWebForm Form ;
      /// <summary>
      /// The three data stores are fetched by name in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// execute's ref parameters have these same names and shadow these fields. Its assignments
      /// therefore reach the caller's variables, not these fields.
      /// </summary>
      private string aP0_tbCountry ;
      private long aP1_pFolio ;
      private string aP2_Op ;
      /// <summary>
      /// Both combo boxes are created in createObjects. The refresh handler restores
      /// cmbavCardet_estado from JSON.
      /// </summary>
      private GXCombobox cmbavCardet_estado ;
      private GXCombobox cmbCarDet_Estado ;
      private IDataStoreProvider pr_default ;
      private string[] H002N2_A803CarDet_brand ;
      private bool[] H002N2_n803CarDet_brand ;
      private short[] H002N2_A865CarDet_Estado ;
      private bool[] H002N2_n865CarDet_Estado ;
      private string[] H002N2_A834CarDet_customerEventId ;
      private bool[] H002N2_n834CarDet_customerEventId ;
      private string[] H002N2_A842CarHoraUpload ;
      private bool[] H002N2_n842CarHoraUpload ;
      private DateTime[] H002N2_A841CarFechaUpload ;
      private bool[] H002N2_n841CarFechaUpload ;
      private string[] H002N2_A828CarDet_email ;
      private bool[] H002N2_n828CarDet_email ;
      private string[] H002N2_A819CarDet_lastName ;
      private bool[] H002N2_n819CarDet_lastName ;
      private string[] H002N2_A818CarDet_firstName ;
      private bool[] H002N2_n818CarDet_firstName ;
      private string[] H002N2_A814CarDet_customerId ;
      private bool[] H002N2_n814CarDet_customerId ;
      private string[] H002N2_A864CarDet_AGENT ;
      private bool[] H002N2_n864CarDet_AGENT ;
      private string[] H002N2_A808CarDet_dealerNr ;
      private bool[] H002N2_n808CarDet_dealerNr ;
      private string[] H002N2_A801CarDet_vin ;
      private string[] H002N2_A840CarFileName ;
      private long[] H002N2_A839CarFolio ;
      private string[] H002N2_A5tbCountry ;
      private string[] H002N2_A36UsrCod ;
      private bool[] H002N2_n36UsrCod ;
      private string[] H002N3_A803CarDet_brand ;
      private bool[] H002N3_n803CarDet_brand ;
      private short[] H002N3_A865CarDet_Estado ;
      private bool[] H002N3_n865CarDet_Estado ;
      private string[] H002N3_A834CarDet_customerEventId ;
      private bool[] H002N3_n834CarDet_customerEventId ;
      private string[] H002N3_A842CarHoraUpload ;
      private bool[] H002N3_n842CarHoraUpload ;
      private DateTime[] H002N3_A841CarFechaUpload ;
      private bool[] H002N3_n841CarFechaUpload ;
      private string[] H002N3_A828CarDet_email ;
      private bool[] H002N3_n828CarDet_email ;
      private string[] H002N3_A819CarDet_lastName ;
      private bool[] H002N3_n819CarDet_lastName ;
      private string[] H002N3_A818CarDet_firstName ;
      private bool[] H002N3_n818CarDet_firstName ;
      private string[] H002N3_A814CarDet_customerId ;
      private bool[] H002N3_n814CarDet_customerId ;
      private string[] H002N3_A864CarDet_AGENT ;
      private bool[] H002N3_n864CarDet_AGENT ;
      private string[] H002N3_A808CarDet_dealerNr ;
      private bool[] H002N3_n808CarDet_dealerNr ;
      private string[] H002N3_A801CarDet_vin ;
      private string[] H002N3_A840CarFileName ;
      private long[] H002N3_A839CarFolio ;
      private string[] H002N3_A5tbCountry ;
      private string[] H002N3_A36UsrCod ;
      private bool[] H002N3_n36UsrCod ;
      private SdtSdtAcceso AV37sdtAcceso ;
      private string[] H002N4_A34TipoAccCod ;
      private string[] H002N4_A44TipoAccObjUsuEst ;
      private bool[] H002N4_n44TipoAccObjUsuEst ;
      private string[] H002N4_A35TipoAccObjCod ;
      private string[] H002N4_A36UsrCod ;
      private bool[] H002N4_n36UsrCod ;
      private string[] H002N4_A5tbCountry ;
      private string[] H002N5_A34TipoAccCod ;
      private string[] H002N5_A44TipoAccObjUsuEst ;
      private bool[] H002N5_n44TipoAccObjUsuEst ;
      private string[] H002N5_A35TipoAccObjCod ;
      private string[] H002N5_A36UsrCod ;
      private bool[] H002N5_n36UsrCod ;
      private string[] H002N5_A5tbCountry ;
      private string[] H002N6_A801CarDet_vin ;
      private long[] H002N6_A839CarFolio ;
      private string[] H002N6_A5tbCountry ;
      private string[] H002N6_A902CarDet_Envio ;
      private bool[] H002N6_n902CarDet_Envio ;
      private string[] H002N6_A903CarDet_Respuesta ;
      private bool[] H002N6_n903CarDet_Respuesta ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The row index starts at 1, and the two text forms start as "0001", the four-digit padded
      /// form of that index.
      /// </summary>
      private int nGXsfl_95_idx=1 ;
      private string sGXsfl_95_idx="0001" ;
      private string sGXsfl_95_fel_idx="0001" ;
      /// <summary>
      /// While this stays false, every AssignProp call in the Grid1 handlers passes true as its
      /// last argument.
      /// </summary>
      private bool bGXsfl_95_Refreshing=false ;
   }

}
