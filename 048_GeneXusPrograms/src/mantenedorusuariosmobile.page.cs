/*
 * Serves the mobile user list page for one country: it reads the country from the request, renders
 * the filter table and the grid rows, and handles the events the page posts back. webExecute sets
 * up the controls, runs INITWEB and hands rendering to a master page. The framework then calls the
 * PA/START/EVT/WE steps, and these share state through the class fields. EVT0T2 turns a posted
 * event name into either a page-level handler or a grid-row handler; for a row event it first
 * loads that row's values from the form. sendrow_622 writes one grid row at a time through the
 * SendBitmap, SendEdit and SendCombo helpers, using control names suffixed with the row index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The rest of the mobile user list: entry, parameter, the page cycle (PA/WS/WE/WB), the posted
   /// events, the filter table, the agent combo, the grid rows and the fields the other pieces use.
   /// </summary>
   public partial class mantenedorusuariosmobile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The top-level constructor creates its own context, loads the data stores and sets the
      /// theme. IsMain true tells the rest of the class that this page owns the request.
      /// </summary>
      public mantenedorusuariosmobile( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// The constructor used when another object calls this page: it reuses the caller's context,
      /// sets IsMain false and does not touch the theme.
      /// </summary>
      public mantenedorusuariosmobile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The country goes in through the ref parameter and is copied back after the run, so the
      /// caller sees any value the page assigned.
      /// </summary>
      public void execute( ref string aP0_tbCountry )
      {
         this.AV23tbCountry = aP0_tbCountry;
         ExecutePrivate();
         aP0_tbCountry=this.AV23tbCountry;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the five combos before initialize and INITWEB, because later steps fill and render
      /// them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMusrperfil = new GXCombobox();
         cmbavMusrest = new GXCombobox();
         dynavCodigoagente = new GXCombobox();
         cmbMUsrPerfil = new GXCombobox();
         cmbMUsrEst = new GXCombobox();
      }

      /// <summary>
      /// Only runs the parameter parsing when nGotPars is 0. The first URL parameter is decrypted
      /// to tell the request kinds apart: "dyncall" serves a dynamic call and returns at once, the
      /// two ajax-event kinds re-read tbCountry, and any other value falls back to the raw,
      /// undecrypted text. Every branch sets GxWebError to 1 and stops if IsValidAjaxCall fails.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
               // A dynamic call returns right after dyncall, so tbCountry is never assigned on
               // this path.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For a plain request the decrypted text is thrown away and the raw parameter is
               // taken as the country.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a plain request takes the country from the URL. Ajax requests keep the value
            // restored from the form state.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV23tbCountry = gxfirstwebparm ;
               AssignAttri("", false, "AV23tbCountry", AV23tbCountry);
            }
            // JS output is turned back on only if it was on before the request and had been
            // disabled for the SPA request.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // When the client has no local storage, the current URL is kept on the server side
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: controls must exist before initialize, and INITWEB must set GxWebError
      /// and AV23tbCountry before the master page renders. In ajax call mode nothing is rendered
      /// here. For an ajax request with no error, the response is either the JSON result or a
      /// redirect plus the queued ajax commands.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
      /// Runs PA0T2 every time, but START0T2 only for a non-ajax request with no error. The return
      /// value is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0T2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0T2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening form. The body starts fully transparent when nGXWrapped is
      /// 0. The form action carries tbCountry, so every post comes back to the same country.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color: white;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Finanzas\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Finanzas\" data-gx-class=\"Finanzas\" novalidate action=\"" + formatLink("mantenedorusuariosmobile.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV23tbCountry))}, new string[] {"tbCountry"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Finanzas", true);
      }

      /// <summary>
      /// Sends a signed token for titulo and an "hsh" hash of the forbidden hidden values, keyed
      /// with GXKey. GXKey is decrypted from the GX_SESSION_ID cookie that PA0T2 creates. The
      /// values being hashed are also written to the log.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"MantenedorUsuariosMobile");
         forbiddenHiddens.Add("titulo", StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("mantenedorusuariosmobile:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The GXH_ fields hold the filter values as they were sent to the client. Numbers are
      /// written with fixed widths: 1 digit for the state and 6 for the agent code. The paging
      /// fields nFirstRecordOnPage and nEOF are also kept in the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vFUSRCOD", StringUtil.RTrim( AV35fUsrCod));
         GxWebStd.gx_hidden_field( context, "GXH_vFUSRNAME", StringUtil.RTrim( AV36fUsrName));
         GxWebStd.gx_hidden_field( context, "GXH_vMUSRPERFIL", StringUtil.RTrim( AV14mUsrPerfil));
         GxWebStd.gx_hidden_field( context, "GXH_vMUSREST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21MUsrEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CodigoAgente), 6, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_62", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_62), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV23tbCountry));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV12UsrCod));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: hidden fields and hashes first, then the ajax key, the
      /// token, components, commands and state, and only after the &lt;/form&gt; tag the page
      /// script.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Renders the body only for a non-ajax request with no error. An empty Form.Class falls back
      /// to "Finanzas" in the wrapper class.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Finanzas" : Form.Class )+"-fx");
            context.WriteHtmlText( ">") ;
            WE0T2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT0T2( ) ;
      }

      /// <summary>
      /// Returns false, so pressing Enter in the form posts no event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The self link keeps the country in the URL, like the form action.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("mantenedorusuariosmobile.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV23tbCountry))}, new string[] {"tbCountry"})  ;
      }

      public override String GetPgmname( )
      {
         return "MantenedorUsuariosMobile" ;
      }

      public override String GetPgmdesc( )
      {
         return "Mantenedor Usuarios Mobile" ;
      }

      /// <summary>
      /// During an ajax request output is switched off, so the table is built without being
      /// written. While wbLoad is false and the page is wrapped, the headers and the opening form
      /// are written first; once wbLoad is true, later calls such as the one per grid row skip
      /// them.
      /// </summary>
      protected void WB0T0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_0T2( true) ;
         }
         else
         {
            wb_table1_2_0T2( false) ;
         }
      }

      /// <summary>
      /// Sets wbLoad whether or not the table was generated, so the opening form is not written
      /// again.
      /// </summary>
      protected void wb_table1_2_0T2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Clears the load, error and return flags and the redirect target before STRUP0T0 runs.
      /// </summary>
      protected void START0T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Mantenedor Usuarios Mobile", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP0T0( ) ;
      }

      protected void WS0T2( )
      {
         START0T2( ) ;
         EVT0T2( ) ;
      }

      // A row event is posted as E<event>.<row>: the row's values are read before the event runs.
      protected void EVT0T2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( StringUtil.Len( sEvt) > 0 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
            {
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                  {
                     /* Execute user event: E110T2 */
                     E110T2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'EXCEL'") == 0 )
                  {
                     /* Execute user event: E120T2 */
                     E120T2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'INSERTAR'") == 0 )
                  {
                     /* Execute user event: E130T2 */
                     E130T2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                  {
                     // For paging, the direction is read from the SUBFILE1PAGING field. Values
                     // other than FIRST, PREV, NEXT and LAST are ignored.
                     sEvt = cgiGet( "SUBFILE1PAGING");
                     if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        subsubfile1_firstpage( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                     {
                        subsubfile1_previouspage( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        subsubfile1_nextpage( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        subsubfile1_lastpage( ) ;
                     }
                  }
               }
               else
               {
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  // The row index is rebuilt as a 4-digit, zero-padded string before
                  // SubsflControlProps_622, so the cgiGet calls below read that row's controls.
                  nGXsfl_62_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                  sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0");
                  SubsflControlProps_622( ) ;
                  // The user code is upper-cased. Clearing each n flag marks the posted value as
                  // present, not null.
                  A37MUsrCod = StringUtil.Upper( cgiGet( edtMUsrCod_Internalname));
                  A88MUsrName = cgiGet( edtMUsrName_Internalname);
                  n88MUsrName = false;
                  A89MUsrPerfil = cgiGet( cmbMUsrPerfil_Internalname);
                  n89MUsrPerfil = false;
                  A86MUsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMUsrEst_Internalname), "."), 18, MidpointRounding.ToEven));
                  n86MUsrEst = false;
                  // The agent code is parsed with ',' as the thousands separator and '.' as the
                  // decimal point, then rounded to an int.
                  A26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n26CODIGOAGENTE = false;
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  if ( StringUtil.StrCmp(sEvt, "'BLOQUEA'") == 0 )
                  {
                     /* Execute user event: E160T2 */
                     E160T2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'DESBLOQUEA'") == 0 )
                  {
                     /* Execute user event: E170T2 */
                     E170T2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'HABILITAR'") == 0 )
                  {
                     /* Execute user event: E180T2 */
                     E180T2 ();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes the grid unless a redirect is pending. The closing form is written only when the
      /// page is wrapped and no redirect arose during the refresh.
      /// </summary>
      protected void WE0T2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// nDonePA limits this to once per request. A missing GX_SESSION_ID cookie is created from
      /// the encrypted key, and GXKey is read back from it; send_integrity_footer_hashes uses that
      /// key. Initial focus goes to the user code filter, except during ajax requests.
      /// </summary>
      protected void PA0T2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFusrcod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The current record is reset to 0 before RF0T2 fills the grid. The footer hashes are sent
      /// again afterwards so that they match the refreshed titulo.
      /// </summary>
      protected void gxgrSubfile1_refresh( int subSubfile1_Rows ,
                                           string AV35fUsrCod ,
                                           string AV36fUsrName ,
                                           string AV14mUsrPerfil ,
                                           short AV21MUsrEst ,
                                           int AV22CodigoAgente ,
                                           string AV23tbCountry ,
                                           short AV37usrest ,
                                           string AV12UsrCod ,
                                           string AV33titulo )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         SUBFILE1_nCurrentRecord = 0;
         RF0T2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      // The agent combo: "Todos" (0, no agent filter) and the country's agents by name.
      protected void GXVvCODIGOAGENTE_html0T2( string AV23tbCountry )
      {
         string gxdynprop;
         GXDLVvCODIGOAGENTE_data0T2( AV23tbCountry) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavCodigoagente.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynprop = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynavCodigoagente.addItem(gxdynprop, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex + 1);
         }
         if ( dynavCodigoagente.ItemCount > 0 )
         {
            AV22CodigoAgente = (int)(Math.Round(NumberUtil.Val( dynavCodigoagente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22CodigoAgente", StringUtil.LTrimStr( (decimal)(AV22CodigoAgente), 6, 0));
         }
      }

      protected void GXDLVvCODIGOAGENTE_data0T2( string AV23tbCountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("Todos");
         /* Using cursor H000T2 */
         pr_default.execute(0, new Object[] {AV23tbCountry});
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H000T2_A26CODIGOAGENTE[0]), 6, 0));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H000T2_A649AgenteIDNombre[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Lays out three rows of the filter table: user and name with the Renovar button, profile
      /// and state with Excel, and dealer with Cancelar. Each button posts an event name that ends
      /// in ".", so EVT0T2 treats it as a page event, not a row event.
      /// </summary>
      protected void wb_table3_13_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Usuario", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'"+sGXsfl_62_idx+"',0)\"";
            // The "@!" format and the toUpperCase handlers keep the user-code filter in upper case
            // on both server and client.
            GxWebStd.gx_single_line_edit( context, edtavFusrcod_Internalname, StringUtil.RTrim( AV35fUsrCod), StringUtil.RTrim( context.localUtil.Format( AV35fUsrCod, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,18);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFusrcod_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Nombre", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'"+sGXsfl_62_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFusrname_Internalname, StringUtil.RTrim( AV36fUsrName), StringUtil.RTrim( context.localUtil.Format( AV36fUsrName, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFusrname_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(62), 2, 0)+",null);", "Renovar", bttButton2_Jsonclick, 8, "Renovar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Perfil", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_62_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMusrperfil, cmbavMusrperfil_Internalname, StringUtil.RTrim( AV14mUsrPerfil), 1, cmbavMusrperfil_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,31);\"", "", true, 1, "HLP_MantenedorUsuariosMobile.htm");
            // The current value is set after rendering, and the item list is then pushed to the
            // client so that the client-side combo matches the server's.
            cmbavMusrperfil.CurrentValue = StringUtil.RTrim( AV14mUsrPerfil);
            AssignProp("", false, cmbavMusrperfil_Internalname, "Values", (String)(cmbavMusrperfil.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Estado", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_62_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMusrest, cmbavMusrest_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0)), 1, cmbavMusrest_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,36);\"", "", true, 1, "HLP_MantenedorUsuariosMobile.htm");
            cmbavMusrest.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0));
            AssignProp("", false, cmbavMusrest_Internalname, "Values", (String)(cmbavMusrest.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(62), 2, 0)+",null);", "Excel", bttButton3_Jsonclick, 5, "Excel", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXCEL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Concesionario", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'"+sGXsfl_62_idx+"',0)\"";
            // The agent combo shows the code as a 6-digit trimmed number, the same form
            // GXDLVvCODIGOAGENTE_data0T2 uses for the item codes, so the selected item can be
            // matched.
            GxWebStd.gx_combobox_ctrl1( context, dynavCodigoagente, dynavCodigoagente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0)), 1, dynavCodigoagente_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "", true, 1, "HLP_MantenedorUsuariosMobile.htm");
            dynavCodigoagente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0));
            AssignProp("", false, dynavCodigoagente_Internalname, "Values", (String)(dynavCodigoagente.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(62), 2, 0)+",null);", "Cancelar", bttButton1_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_13_0T2e( true) ;
         }
         else
         {
            wb_table3_13_0T2e( false) ;
         }
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("mantenedorusuariosmobile.js", "", false, true);
      }

      /// <summary>
      /// Control names are the base name plus the 4-digit row index, for example "MUSRCOD_0007" for
      /// row 7. This has to run each time the index changes, or reads and writes go to the wrong
      /// row's controls.
      /// </summary>
      protected void SubsflControlProps_622( )
      {
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_62_idx;
         edtavImgdelete_Internalname = "vIMGDELETE_"+sGXsfl_62_idx;
         edtMUsrCod_Internalname = "MUSRCOD_"+sGXsfl_62_idx;
         edtMUsrName_Internalname = "MUSRNAME_"+sGXsfl_62_idx;
         cmbMUsrPerfil_Internalname = "MUSRPERFIL_"+sGXsfl_62_idx;
         cmbMUsrEst_Internalname = "MUSREST_"+sGXsfl_62_idx;
         edtavImgaccesos_Internalname = "vIMGACCESOS_"+sGXsfl_62_idx;
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE_"+sGXsfl_62_idx;
         edtavImgbloquea_Internalname = "vIMGBLOQUEA_"+sGXsfl_62_idx;
         edtavImgdesbloquea_Internalname = "vIMGDESBLOQUEA_"+sGXsfl_62_idx;
         edtavImghabilitar_Internalname = "vIMGHABILITAR_"+sGXsfl_62_idx;
      }

      // One bitmap cell of a row: its link, or the row event it posts.
      private void SendBitmap( string name , string image , string gxi , string link , string tooltip , int visible , string evt )
      {
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(visible==0 ? "display:none;" : "")+"\">") ;
         }
         ClassString = "Image";
         StyleString = "";
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( image)) ? gxi : context.PathToRelativeUrl( image));
         Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)name,(String)sImgUrl,(String)link,"","",context.GetTheme( ),(short)visible,(short)1,"",(String)tooltip,(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)(evt.Length > 0 ? 5 : 0),"",(String)(evt.Length > 0 ? "'"+""+"'"+",false,"+"'"+evt+"'" : ""),StyleString,ClassString,"","","","","",(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
      }

      /// <summary>
      /// Adds a read-only text column. width is in pixels, and length is the column's character
      /// length.
      /// </summary>
      private void SendEdit( string name , string value , int width , int length )
      {
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)name,StringUtil.RTrim( value),StringUtil.RTrim( value),"","'"+""+"'"+",false,"+"''","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)width,"px",(short)17,"px",(short)length,(short)0,(short)0,(short)62,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
      }

      /// <summary>
      /// The combo's current value is set after its column is added, so it takes effect for the
      /// next row.
      /// </summary>
      private void SendCombo( GXCombobox combo , string name , string value , int width )
      {
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(String)name,value,(short)1,"",(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)width,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
         combo.CurrentValue = value;
      }

      /// <summary>
      /// Rows beyond the records-per-page count are not sent. WB0T0 runs for every row, but once
      /// wbLoad is set it writes no headers again. Every row gets the "Odd" class. The row event
      /// names carry the padded index, so EVT0T2 can locate the row.
      /// </summary>
      protected void sendrow_622( )
      {
         sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0");
         SubsflControlProps_622( ) ;
         WB0T0( ) ;
         // subSubfile1_fnc_Recordsperpage sets the limit. With 10 per page, index 11 is skipped.
         if ( ( nGXsfl_62_idx <= subSubfile1_fnc_Recordsperpage( ) ) )
         {
            Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
            subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subSubfile1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_62_idx+"\">") ;
            }
            SendBitmap( edtavImgupdate_Internalname, AV29ImgUpdate, AV39Imgupdate_GXI, edtavImgupdate_Link, "Actualizar", 1, "");
            SendBitmap( edtavImgdelete_Internalname, AV26ImgDelete, AV38Imgdelete_GXI, edtavImgdelete_Link, "Eliminar", 1, "");
            SendEdit( edtMUsrCod_Internalname, A37MUsrCod, 130, 30);
            SendEdit( edtMUsrName_Internalname, A88MUsrName, 330, 80);
            SendCombo( cmbMUsrPerfil, cmbMUsrPerfil_Internalname, StringUtil.RTrim( A89MUsrPerfil), 89);
            SendCombo( cmbMUsrEst, cmbMUsrEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0)), 71);
            SendBitmap( edtavImgaccesos_Internalname, AV31ImgAccesos, AV43Imgaccesos_GXI, edtavImgaccesos_Link, "Accesos", edtavImgaccesos_Visible, "");
            SendEdit( edtCODIGOAGENTE_Internalname, StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0), 80, 6);
            SendBitmap( edtavImgbloquea_Internalname, AV25ImgBloquea, AV40Imgbloquea_GXI, "", "Bloquear", edtavImgbloquea_Visible, "E\\'BLOQUEA\\'."+sGXsfl_62_idx);
            SendBitmap( edtavImgdesbloquea_Internalname, AV27ImgDesBloquea, AV41Imgdesbloquea_GXI, "", "Desbloquear", edtavImgdesbloquea_Visible, "E\\'DESBLOQUEA\\'."+sGXsfl_62_idx);
            SendBitmap( edtavImghabilitar_Internalname, AV28ImgHabilitar, AV42Imghabilitar_GXI, "", "Habilitar", 1, "E\\'HABILITAR\\'."+sGXsfl_62_idx);
            send_integrity_lvl_hashes0T2( ) ;
            Subfile1Container.AddRow(Subfile1Row);
            // The index moves on and the control names are recomputed only after the row is added,
            // ready for the next row.
            nGXsfl_62_idx = nGXsfl_62_idx+1;
            sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0");
            SubsflControlProps_622( ) ;
         }
      }

      /// <summary>
      /// Not 0 means the request parameters were already handled, and INITWEB skips its parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when the ajax validation fails; later steps skip their rendering while it is not
      /// 0.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 after the first PA0T2 run, so that the cookie and control setup happen only once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short wbStart ;
      private short A86MUsrEst ;
      private short AV21MUsrEst ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Sortable ;
      private short subSubfile1_Titlebackstyle ;
      private short subSubfile1_Allowselection ;
      private short subSubfile1_Allowhovering ;
      private short subSubfile1_Allowcollapsing ;
      private short subSubfile1_Collapsed ;
      private short edtavTitulo_Backstyle ;
      private int subSubfile1_Rows ;
      private int A26CODIGOAGENTE ;
      /// <summary>
      /// Row offset and page size for the page cursor; a page size of zero or less means no limit.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int gxdynajaxindex ;
      private int edtMUsrCod_Enabled ;
      private int edtMUsrName_Enabled ;
      private int edtCODIGOAGENTE_Enabled ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Selectedindex ;
      private int subSubfile1_Hoveringcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int edtavTitulo_Backcolor ;
      private long SUBFILE1_nRecordCount ;
      private string wcpOAV23tbCountry ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A5tbCountry ;
      private string A89MUsrPerfil ;
      private string lV35fUsrCod ;
      private string lV36fUsrName ;
      private string hsh ;
      private string gxwrpcisep ;
      private string edtMUsrCod_Internalname ;
      private string edtMUsrName_Internalname ;
      private string cmbMUsrPerfil_Internalname ;
      private string cmbMUsrEst_Internalname ;
      private string edtCODIGOAGENTE_Internalname ;
      private string edtavFusrcod_Internalname ;
      private string edtavFusrname_Internalname ;
      private string cmbavMusrperfil_Internalname ;
      private string cmbavMusrest_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock6_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton2_Internalname ;
      private string bttButton3_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Jsonclick ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Jsonclick ;
      private string edtavFusrcod_Jsonclick ;
      private string edtavFusrname_Jsonclick ;
      private string cmbavMusrperfil_Jsonclick ;
      private string cmbavMusrest_Jsonclick ;
      private string dynavCodigoagente_Jsonclick ;
      private string edtavImghabilitar_Jsonclick ;
      private string edtavImgdesbloquea_Jsonclick ;
      private string edtavImgbloquea_Jsonclick ;
      private string edtCODIGOAGENTE_Jsonclick ;
      private string cmbMUsrEst_Jsonclick ;
      private string cmbMUsrPerfil_Jsonclick ;
      private string edtMUsrName_Jsonclick ;
      private string edtMUsrCod_Jsonclick ;
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string subSubfile1_Header ;
      private string ROClassString ;
      private string GXCCtl ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set by wb_table1_2_0T2e; while true, WB0T0 does not write the headers or the opening form
      /// again.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool n5tbCountry ;
      private bool n26CODIGOAGENTE ;
      private bool n86MUsrEst ;
      private bool n88MUsrName ;
      private bool n89MUsrPerfil ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// The name/value pairs hashed into the "hsh" field.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Item codes for the agent combo; the description list below holds the texts at the same
      /// positions.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXWebColumn Subfile1Column ;
      private GXWebForm Form ;
      private GXCombobox cmbavMusrperfil ;
      private GXCombobox cmbavMusrest ;
      private GXCombobox cmbMUsrPerfil ;
      private GXCombobox cmbMUsrEst ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers filled by the agent cursor; each read puts its row at index 0.
      /// </summary>
      private int[] H000T2_A26CODIGOAGENTE ;
      private bool[] H000T2_n26CODIGOAGENTE ;
      private string[] H000T2_A5tbCountry ;
      private bool[] H000T2_n5tbCountry ;
      private string[] H000T2_A649AgenteIDNombre ;
      private string[] H000T3_A5tbCountry ;
      private bool[] H000T3_n5tbCountry ;
      private int[] H000T3_A26CODIGOAGENTE ;
      private bool[] H000T3_n26CODIGOAGENTE ;
      private short[] H000T3_A86MUsrEst ;
      private bool[] H000T3_n86MUsrEst ;
      private string[] H000T3_A89MUsrPerfil ;
      private bool[] H000T3_n89MUsrPerfil ;
      private string[] H000T3_A88MUsrName ;
      private bool[] H000T3_n88MUsrName ;
      private string[] H000T3_A37MUsrCod ;
      private long[] H000T4_ASUBFILE1_nRecordCount ;
   }

}
