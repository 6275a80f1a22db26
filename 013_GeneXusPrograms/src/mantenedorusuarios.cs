/*
 * Serves the user maintenance web page: a filter bar for user code, name, status and profile, and
 * above it a grid that lists matching users of the logged-in user's country, 20 rows per page.
 * webExecute runs INITWEB to sort out the request kind, then hands the page to the master page.
 * STRUP0I0 runs the Start event (E140I2), reads posted values and checks the hash of the protected
 * title. EVT0I2 then dispatches the posted event, and RF0I2 queries the users and calls the Load
 * event (E150I2) once per row, which emits the row through sendrow_572. Filter values, paging
 * state and row-control names live in shared fields, and the Start and Refresh events also keep
 * the filter values in the web session between visits.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// The web panel data area for the users grid. Implementing IRequiresSessionState gives the
   /// ASP.NET request read and write access to session state, which Start and Refresh need because
   /// they load and save the filter values and the login data in the session.
   /// </summary>
   public class mantenedorusuarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level entry constructor. It builds its own context, loads the data stores and applies
      /// the default theme. IsMain = true tells cleanup to close the database connections when the
      /// request ends.
      /// </summary>
      public mantenedorusuarios( )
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
      /// Constructor used when another object hosts this panel. It reuses the caller's context and
      /// sets IsMain to false, so cleanup closes only this object's cursors and leaves the caller's
      /// connections open.
      /// </summary>
      public mantenedorusuarios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic call with the country as an in/out parameter. The value is copied into
      /// AV9TBCOUNTRY, the page is run, and the value is copied back. The Start event replaces
      /// AV9TBCOUNTRY with the country held in the session, so the caller may get back a different
      /// value from the one it passed.
      /// </summary>
      public void execute( ref string aP0_TBCOUNTRY )
      {
         this.AV9TBCOUNTRY = aP0_TBCOUNTRY;
         ExecutePrivate();
         aP0_TBCOUNTRY=this.AV9TBCOUNTRY;
      }

      /// <summary>
      /// Marks the page as dynamic and runs the full web request cycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes: the status and profile filters, and the profile and status
      /// columns of the grid. They have to exist before init_web_controls fills their items and
      /// before any ajax refresh reads their JSON state into them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavUsrest = new GXCombobox();
         cmbavUsrperfil = new GXCombobox();
         cmbUsrPerfil = new GXCombobox();
         cmbUsrEst = new GXCombobox();
      }

      /// <summary>
      /// Sorts out what kind of request this is from the first URL parameter. Ajax dynamic calls,
      /// grid new-row requests and grid refreshes return early after their own handling. Event
      /// posts are validated and carry on. Anything else is treated as a normal page hit whose
      /// first parameter is the country.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is either a command word such as "dyncall" or the TBCOUNTRY
            // value itself.
            gxfirstwebparm = GetFirstPar( "TBCOUNTRY");
            // Keeps the raw parameter, because DecryptAjaxCall may change gxfirstwebparm. The raw
            // value is restored below when the request turns out not to be an ajax command.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic-call mode: after the ajax call is validated, the named dynamic action runs
            // and nothing else of the page lifecycle happens here.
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
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "TBCOUNTRY");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "TBCOUNTRY");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
            {
               // A client request for more grid rows, answered by gxnrSubfile1_newrow with a JSON
               // container response.
               gxnrSubfile1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Subfile1") == 0 )
            {
               // A client request to refresh the grid with the current filter values, answered as
               // JSON without rendering the page.
               gxgrSubfile1_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               // Plain page request: validated in non-ajax mode, and a failure sets GxWebError,
               // which suppresses the start event and content rendering.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a normal, non-ajax first hit takes the country from the URL. Ajax and event
            // posts carry it in the vTBCOUNTRY hidden field instead.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV9TBCOUNTRY = gxfirstwebparm ;
               AssignAttri("", false, "AV9TBCOUNTRY", AV9TBCOUNTRY);
            }
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Without browser local storage, the current URL is kept on the server-side navigation
         // stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a grid new-row ajax request. It reads the row counter, the starting row index and
      /// the four icon paths from the request, validates the call, and then streams rows.
      /// </summary>
      protected void gxnrSubfile1_newrow_invoke( )
      {
         nRC_GXsfl_57 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_57"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_57_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_57_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_57_idx = GetPar( "sGXsfl_57_idx");
         AV16ImgDelete = GetPar( "ImgDelete");
         AV17ImgUpdate = GetPar( "ImgUpdate");
         AV18ImgHabilitar = GetPar( "ImgHabilitar");
         AV19ImgAcceso = GetPar( "ImgAcceso");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrSubfile1_newrow( ) ;
      }

      /// <summary>
      /// Handles a grid refresh ajax request. The parameters are read in a fixed order, and the
      /// combo states come from GetNextPar between named values, so this order must match the order
      /// the client script sends them in. The values then flow into gxgrSubfile1_refresh.
      /// </summary>
      protected void gxgrSubfile1_refresh_invoke( )
      {
         subSubfile1_Rows = (int)(Math.Round(NumberUtil.Val( GetPar( "subSubfile1_Rows"), "."), 18, MidpointRounding.ToEven));
         AV25fUsrCod = GetPar( "fUsrCod");
         AV24fUsrName = GetPar( "fUsrName");
         // Restores the status filter combo's items and selection from its JSON form before the
         // numeric status value is read.
         cmbavUsrest.FromJSonString( GetNextPar( ));
         AV22usrest = (short)(Math.Round(NumberUtil.Val( GetPar( "usrest"), "."), 18, MidpointRounding.ToEven));
         cmbavUsrperfil.FromJSonString( GetNextPar( ));
         AV14UsrPerfil = GetPar( "UsrPerfil");
         AV9TBCOUNTRY = GetPar( "TBCOUNTRY");
         AV16ImgDelete = GetPar( "ImgDelete");
         AV17ImgUpdate = GetPar( "ImgUpdate");
         AV18ImgHabilitar = GetPar( "ImgHabilitar");
         AV19ImgAcceso = GetPar( "ImgAcceso");
         AV12UsrCod = GetPar( "UsrCod");
         AV21titulo = GetPar( "titulo");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Reruns the query with the received filters and appends the accumulated JSON response to
         // the output.
         gxgrSubfile1_refresh( subSubfile1_Rows, AV25fUsrCod, AV24fUsrName, AV22usrest, AV14UsrPerfil, AV9TBCOUNTRY, AV16ImgDelete, AV17ImgUpdate, AV18ImgHabilitar, AV19ImgAcceso, AV12UsrCod, AV21titulo) ;
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Main request pipeline: create controls, initialise fields, classify the request, and,
      /// unless it is an ajax call already answered, run the master page with this panel as its
      /// data area. cleanup always runs at the end, which closes cursors and, for a top-level call,
      /// the connections.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through the class loader and receives this object
            // as its content area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For ajax posts that did not fail, the reply is either the JSON response or, when a
            // redirect is pending, the headers plus a redirect command dispatched to the client.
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
      /// Runs the one-time setup in PA0I2. For a non-ajax request without errors it also runs
      /// START0I2, which performs the Start event and reads posted values. The return value tells
      /// the caller whether this was an ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0I2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0I2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the HTML head and the opening of the body and form. In SPA requests output is off
      /// by default and is switched on only around the parts the client must receive, here the
      /// title and the script block, and is switched off again afterwards.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // sDynURL is set only by getresponse, so a base href appears only when the page is
         // rendered in wrapped mode.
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
         // An extra JSON script is added for one specific browser type and version combination
         // checked here.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("shared/jqueryui/jquery-ui-1.9.1.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/jquery.pnotify.min.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/classie.js", "", false, true);
         context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body's inline style starts from a white background and then takes the form's back
         // and text colours. A background image is added only when Form.Background is non-blank.
         bodyStyle = "background-color: white;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            // In non-wrapped rendering the body starts fully transparent, so the page stays hidden
            // until client script shows it.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Finanzas\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page with the current country URL-encoded in the
         // TBCOUNTRY parameter, so a post keeps the country context.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Finanzas\" data-gx-class=\"Finanzas\" novalidate action=\"" + formatLink("mantenedorusuarios.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV9TBCOUNTRY))}, new string[] {"TBCOUNTRY"}) +"\">") ;
         // These three hidden fields carry the event name, grid id and row id that EVT0I2 reads on
         // the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Finanzas", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Emits the integrity data for the read-only title field: a signed token for its value, and
      /// a hash of a salt plus the title made with the key decrypted from the GX_SESSION_ID cookie.
      /// STRUP0I0 rebuilds the same property list on POST and rejects the request with 403 if the
      /// posted hash does not match.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")), context));
         // GXKey comes from the session cookie that PA0I2 created, decrypted with the server key,
         // so the hash is tied to this browser session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMantenedorUsuarios");
         forbiddenHiddens.Add("titulo", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")));
         // The hash covers the ToString form of forbiddenHiddens, so the salt and title must be
         // added in the same order here and in STRUP0I0, or a valid post would fail the check.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("mantenedorusuarios:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields the next post needs to restore state. These are the previous
      /// filter values, the integrity hashes, the grid row count, the country and logged-in user
      /// code, the paging position and EOF flag, and the message control's settings.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The GXH_ values are snapshots of the filters as rendered. On the next POST, STRUP0I0
         // compares them with the posted filters and goes back to the first page when any differ.
         GxWebStd.gx_hidden_field( context, "GXH_vFUSRCOD", StringUtil.RTrim( AV25fUsrCod));
         GxWebStd.gx_hidden_field( context, "GXH_vFUSRNAME", StringUtil.RTrim( AV24fUsrName));
         GxWebStd.gx_hidden_field( context, "GXH_vUSREST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22usrest), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vUSRPERFIL", StringUtil.RTrim( AV14UsrPerfil));
         send_integrity_footer_hashes( ) ;
         // The number of grid rows rendered, read back in STRUP0I0 and by the new-row request to
         // know how many rows to stream.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_57", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_57), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV9TBCOUNTRY));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV12UsrCod));
         // Paging state round-trips through the page: the offset of the first record shown and
         // whether the last query reached the end of the data.
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
         // The message control's settings are posted back and re-read in STRUP0I0, so they survive
         // the round trip without being recomputed.
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Autoclose", StringUtil.BoolToStr( Scamessage1_Autoclose));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftydefaultmessagetitle", StringUtil.RTrim( Scamessage1_Niftydefaultmessagetitle));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttontext", StringUtil.RTrim( Scamessage1_Niftybuttontext));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftymessagebackgroundcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftymessagebackgroundcolor), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttoncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftybuttoncolor), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttonhovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftybuttonhovercolor), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftymessagetextcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftymessagetextcolor), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Dialogdefaultmessagetitle", StringUtil.RTrim( Scamessage1_Dialogdefaultmessagetitle));
      }

      /// <summary>
      /// Closes the form. The state hidden fields are written before the security token, component
      /// objects and state, then the form tag is closed and the page scripts are added.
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
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Renders the page body only for non-ajax requests without errors. The CSS class is the
      /// form's class, or "Finanzas" when blank, with "-fx" appended; WE0I2 runs the refresh and
      /// writes the content inside it.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Finanzas" : Form.Class )+"-fx");
            context.WriteHtmlText( ">") ;
            WE0I2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The framework's event hook goes straight to the posted-event dispatcher.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT0I2( ) ;
      }

      /// <summary>
      /// The panel declares no Enter event, which matches the data-HasEnter="false" attribute
      /// written on the body.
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
      /// Builds the link to this page with the current country as the TBCOUNTRY parameter.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("mantenedorusuarios.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV9TBCOUNTRY))}, new string[] {"TBCOUNTRY"})  ;
      }

      public override String GetPgmname( )
      {
         return "MantenedorUsuarios" ;
      }

      public override String GetPgmdesc( )
      {
         return "Mantenedor Usuarios" ;
      }

      /// <summary>
      /// Entry to the layout writer. On the first pass (wbLoad false) the full table layout is
      /// written, with headers and the form opening added in wrapped mode. Later calls, made from
      /// sendrow_572 and RF0I2, pass false, so only the grid-closing logic behind wbEnd runs.
      /// </summary>
      protected void WB0I0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad turns true at the end of wb_table1_2_0I2e, so the HTML layout is written once
         // per request.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_0I2( true) ;
         }
         else
         {
            wb_table1_2_0I2( false) ;
         }
      }

      /// <summary>
      /// Tail of the outer layout table. When the grid has just finished loading (wbEnd == 57) in
      /// full ajax mode, it closes the grid markup or sends the grid data. It then marks the layout
      /// as written.
      /// </summary>
      protected void wb_table1_2_0I2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         // RF0I2 sets wbEnd to 57 after loading rows. Resetting it to 0 here ensures the grid is
         // closed only once.
         if ( wbEnd == 57 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( Subfile1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
                  Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDiv"+"\" "+sStyleString+"></div>") ;
                  // In non-wrapped mode the rows go to the client as grid data: the ajax response
                  // gets the grid, plain pages get a hidden field with the grid's script source,
                  // and the values go either in a hidden field or in a raw input.
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container, subSubfile1_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Request start: resets the layout flags, adds meta tags, clears any pending redirect and
      /// user-return state, and runs STRUP0I0, which performs the Start event and reads posted
      /// values.
      /// </summary>
      protected void START0I2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         Form.Meta.addItem("description", "Mantenedor Usuarios", 0) ;
         // Clearing wjLoc and nUserReturn means a redirect queued by Start or later events is the
         // only one honoured for this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP0I0( ) ;
      }

      /// <summary>
      /// Used by wrapped rendering: start the page, then dispatch the posted event.
      /// </summary>
      protected void WS0I2( )
      {
         START0I2( ) ;
         EVT0I2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. Nothing happens unless this is a POST with no pending redirect,
      /// no user return and no earlier error. The _EventName value starts with a type letter: 'M'
      /// events are skipped, and 'E' events end either in "." for page-level events or in a
      /// four-digit row number for grid-row events.
      /// </summary>
      protected void EVT0I2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) )
            {
               if ( context.nUserReturn != 1 )
               {
                  if ( ! wbErr )
                  {
                     // The event name and target are taken from the hidden fields written by
                     // RenderHtmlOpenForm and filled in by client script.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                     if ( StringUtil.Len( sEvt) > 0 )
                     {
                        // Splits off the type letter. For example "EREFRESH." gives type "E" and
                        // remainder "REFRESH.".
                        sEvtType = StringUtil.Left( sEvt, 1);
                        sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                        {
                           if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                           {
                              // A trailing "." marks a page-level event. It is stripped before the
                              // name is matched, so "REFRESH." becomes "REFRESH".
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // "RFR" is a plain grid refresh request with no user code of its
                                 // own. The grid itself reloads later in WE0I2.
                                 if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    // REFRESH runs the Refresh event first, which saves the
                                    // filters to the session. The guard flag in E110I2 then stops
                                    // RF0I2 from saving them again when WE0I2 rebuilds the grid.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E110I2 */
                                    E110I2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'EXCEL'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E120I2 */
                                    E120I2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'INSERTAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E130I2 */
                                    E130I2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                                 {
                                    // Paging buttons: the hidden SUBFILE1PAGING value chooses the
                                    // direction, and the handlers change
                                    // SUBFILE1_nFirstRecordOnPage, which RF0I2 uses as the query's
                                    // starting offset when the page is redrawn.
                                    context.wbHandled = 1;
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
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                                 // Grid-row events end in a four-digit row number. For example
                                 // "E'HABILITAR'.0003" becomes "'HABILITAR'.0003" after the type
                                 // letter, then type "0003" and name "'HABILITAR'.".
                                 sEvtType = StringUtil.Right( sEvt, 4);
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                 if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'HABILITAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'HABILITAR'") == 0 ) )
                                 {
                                    // The row number picks which row's controls are read. For
                                    // example "0003" gives index 3 and control names such as
                                    // USRCOD_0003.
                                    nGXsfl_57_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                                    sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
                                    SubsflControlProps_572( ) ;
                                    // Loads the posted values of the chosen row, icon paths and
                                    // user fields, so the row event works on that row's country
                                    // and user code.
                                    AV17ImgUpdate = cgiGet( edtavImgupdate_Internalname);
                                    AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV17ImgUpdate)) ? AV27Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV17ImgUpdate))), !bGXsfl_57_Refreshing);
                                    AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV17ImgUpdate), true);
                                    AV16ImgDelete = cgiGet( edtavImgdelete_Internalname);
                                    AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV16ImgDelete)) ? AV26Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV16ImgDelete))), !bGXsfl_57_Refreshing);
                                    AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV16ImgDelete), true);
                                    AV19ImgAcceso = cgiGet( edtavImgacceso_Internalname);
                                    AssignProp("", false, edtavImgacceso_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV19ImgAcceso)) ? AV29Imgacceso_GXI : context.convertURL( context.PathToRelativeUrl( AV19ImgAcceso))), !bGXsfl_57_Refreshing);
                                    AssignProp("", false, edtavImgacceso_Internalname, "SrcSet", context.GetImageSrcSet( AV19ImgAcceso), true);
                                    AV18ImgHabilitar = cgiGet( edtavImghabilitar_Internalname);
                                    AssignProp("", false, edtavImghabilitar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgHabilitar)) ? AV28Imghabilitar_GXI : context.convertURL( context.PathToRelativeUrl( AV18ImgHabilitar))), !bGXsfl_57_Refreshing);
                                    AssignProp("", false, edtavImghabilitar_Internalname, "SrcSet", context.GetImageSrcSet( AV18ImgHabilitar), true);
                                    // Codes and names are upper-cased, which matches the
                                    // upper-case display picture used for these columns.
                                    A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                                    A36UsrCod = StringUtil.Upper( cgiGet( edtUsrCod_Internalname));
                                    A59UsrName = StringUtil.Upper( cgiGet( edtUsrName_Internalname));
                                    n59UsrName = false;
                                    cmbUsrPerfil.Name = cmbUsrPerfil_Internalname;
                                    cmbUsrPerfil.CurrentValue = cgiGet( cmbUsrPerfil_Internalname);
                                    A62UsrPerfil = cgiGet( cmbUsrPerfil_Internalname);
                                    n62UsrPerfil = false;
                                    cmbUsrEst.Name = cmbUsrEst_Internalname;
                                    cmbUsrEst.CurrentValue = cgiGet( cmbUsrEst_Internalname);
                                    // Status is parsed as a number with "." as the decimal
                                    // separator and rounded into a short.
                                    A60UsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbUsrEst_Internalname), "."), 18, MidpointRounding.ToEven));
                                    n60UsrEst = false;
                                    sEvtType = StringUtil.Right( sEvt, 1);
                                    if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                    {
                                       sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                       if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          /* Execute user event: E140I2 */
                                          E140I2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          /* Execute user event: E150I2 */
                                          E150I2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "'HABILITAR'") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          /* Execute user event: E160I2 */
                                          E160I2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                       {
                                          // ENTER compares the posted filters with their GXH_
                                          // snapshots. Rfr0gs becomes true if any filter changed
                                          // since the page was rendered.
                                          context.wbHandled = 1;
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                             if ( StringUtil.StrCmp(cgiGet( "GXH_vFUSRCOD"), AV25fUsrCod) != 0 )
                                             {
                                                Rfr0gs = true;
                                             }
                                             if ( StringUtil.StrCmp(cgiGet( "GXH_vFUSRNAME"), AV24fUsrName) != 0 )
                                             {
                                                Rfr0gs = true;
                                             }
                                             if ( context.localUtil.CToN( cgiGet( "GXH_vUSREST"), ",", ".") != AV22usrest )
                                             {
                                                Rfr0gs = true;
                                             }
                                             if ( StringUtil.StrCmp(cgiGet( "GXH_vUSRPERFIL"), AV14UsrPerfil) != 0 )
                                             {
                                                Rfr0gs = true;
                                             }
                                             if ( ! Rfr0gs )
                                             {
                                             }
                                             dynload_actions( ) ;
                                          }
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                       }
                                    }
                                    else
                                    {
                                    }
                                 }
                              }
                           }
                           // Any event that reached this point, matched or not, counts as handled.
                           context.wbHandled = 1;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// End of the request: unless a redirect is pending, force a refresh so the grid is reloaded
      /// with the current filters. Then, in wrapped mode and still without a redirect, close the
      /// form with its hidden fields.
      /// </summary>
      protected void WE0I2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs forced on records that this refresh is unconditional.
            Rfr0gs = true;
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
      /// One-time page setup, guarded by nDonePA. It makes sure the GX_SESSION_ID cookie exists,
      /// derives GXKey from it and fills the combo boxes. For a normal request it also puts the
      /// focus on the title field.
      /// </summary>
      protected void PA0I2( )
      {
         if ( nDonePA == 0 )
         {
            // With no session cookie yet, one is created holding the encryption key encrypted with
            // the server key. Its decrypted form is the GXKey used for the hidden-field hashes.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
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
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavTitulo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Setting the flag makes later calls within the same object skip the setup, for
            // example when getresponse calls PA0I2 again.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Streams grid rows for a new-row ajax request. Rows are sent from the current index up to
      /// the rendered row count nRC_GXsfl_57, and the grid container is returned as JSON.
      /// </summary>
      protected void gxnrSubfile1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_572( ) ;
         while ( nGXsfl_57_idx <= nRC_GXsfl_57 )
         {
            sendrow_572( ) ;
            // The index wraps back to 1 only when the grid is flagged as on its last page and the
            // next index would pass 20; otherwise it just increments.
            nGXsfl_57_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_57_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_57_idx+1);
            sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
            SubsflControlProps_572( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Subfile1Container)) ;
      }

      /// <summary>
      /// Server side of a grid refresh request. It reruns the query and row loading from the first
      /// record of the current page, then resends the integrity hashes so the client keeps a valid
      /// hash for the next post. The parameters shadow the fields of the same names; the body reads
      /// the fields, which the invoker has already set.
      /// </summary>
      protected void gxgrSubfile1_refresh( int subSubfile1_Rows ,
                                           string AV25fUsrCod ,
                                           string AV24fUsrName ,
                                           short AV22usrest ,
                                           string AV14UsrPerfil ,
                                           string AV9TBCOUNTRY ,
                                           string AV16ImgDelete ,
                                           string AV17ImgUpdate ,
                                           string AV18ImgHabilitar ,
                                           string AV19ImgAcceso ,
                                           string AV12UsrCod ,
                                           string AV21titulo )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Resetting the loaded-row counter lets the load loop in RF0I2 fill a full page of 20
         // again.
         SUBFILE1_nCurrentRecord = 0;
         RF0I2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMantenedorUsuarios");
         forbiddenHiddens.Add("titulo", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("mantenedorusuarios:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For ajax requests it reruns the before-start formulas, which keep the title and row fields
      /// read-only and bring the filter combos back in line with their values.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Keeps the filter variables in line with their combos. Each value is passed through the
      /// combo's getValidValue, and in ajax requests the combo's item list and selection are pushed
      /// to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavUsrest.ItemCount > 0 )
         {
            // Status is turned into its one-digit string, checked against the combo and parsed
            // back. For example status 9 becomes "9", which is one of the items 0, 1 and 9.
            AV22usrest = (short)(Math.Round(NumberUtil.Val( cmbavUsrest.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22usrest), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22usrest", StringUtil.Str( (decimal)(AV22usrest), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavUsrest.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22usrest), 1, 0));
            AssignProp("", false, cmbavUsrest_Internalname, "Values", cmbavUsrest.ToJavascriptSource(), true);
         }
         if ( cmbavUsrperfil.ItemCount > 0 )
         {
            AV14UsrPerfil = cmbavUsrperfil.getValidValue(AV14UsrPerfil);
            AssignAttri("", false, "AV14UsrPerfil", AV14UsrPerfil);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavUsrperfil.CurrentValue = StringUtil.RTrim( AV14UsrPerfil);
            AssignProp("", false, cmbavUsrperfil_Internalname, "Values", cmbavUsrperfil.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Reloads the grid. In full ajax mode the footer hashes are sent again so the next post
      /// still passes the title check.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0I2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The title field is always displayed read-only; its value comes from the session and is
      /// protected by the hidden-field hash.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Loads one page of users. It runs the Refresh event, prepares the grid container, executes
      /// the filtered query starting at SUBFILE1_nFirstRecordOnPage and calls the Load event for
      /// each record until 20 rows are loaded or the data ends. It then records EOF and closes the
      /// grid through WB0I0.
      /// </summary>
      protected void RF0I2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // In ajax mode rows from an earlier pass are dropped, so the reply holds only this
            // page's rows.
            Subfile1Container.ClearRows();
         }
         // wbStart notes that this grid is being loaded.
         wbStart = 57;
         /* Execute user event: Refresh */
         E110I2 ();
         // Row numbering restarts at 1 for every page, so the row controls are always suffixed
         // 0001 to 0020.
         nGXsfl_57_idx = 1;
         sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
         SubsflControlProps_572( ) ;
         // While bGXsfl_57_Refreshing is true, image property changes made during row loading are
         // not sent as separate client assignments, and E150I2 does not push rows one by one.
         bGXsfl_57_Refreshing = true;
         Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         Subfile1Container.AddObjectProperty("CmpContext", "");
         Subfile1Container.AddObjectProperty("InMasterPage", "false");
         Subfile1Container.AddObjectProperty("Class", "WorkWith");
         Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
         // The page size comes from subSubfile1_fnc_Recordsperpage, which is fixed at 20.
         Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing marks that the combo fix-up is running as part of a grid
         // refresh.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // A redirect queued by an event, or a user return, skips the query entirely.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_572( ) ;
            // The paging bounds are the offset and one more than the page size. For example, on
            // page 3 the offset is 40 and the upper bound is 21.
            GXPagingFrom2 = (int)(SUBFILE1_nFirstRecordOnPage);
            GXPagingTo2 = (int)(subSubfile1_fnc_Recordsperpage( )+1);
            // dynParam receives the filter values and the row attributes they relate to, so the
            // data layer can shape cursor 0 for the filters in use.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV25fUsrCod ,
                                                 AV24fUsrName ,
                                                 AV14UsrPerfil ,
                                                 AV22usrest ,
                                                 A36UsrCod ,
                                                 A59UsrName ,
                                                 A62UsrPerfil ,
                                                 A60UsrEst ,
                                                 AV9TBCOUNTRY ,
                                                 A5tbCountry } ,
                                                 new int[]{
                                                 2, 10, 10, 2, 10
                                                 }
            });
            // The filter text is right-trimmed and padded with "%" characters up to the field
            // length. For example code "AB" becomes "AB" followed by 28 "%" characters, and a name
            // filter is padded to 80.
            lV25fUsrCod = StringUtil.PadR( StringUtil.RTrim( AV25fUsrCod), 30, "%");
            lV24fUsrName = StringUtil.PadR( StringUtil.RTrim( AV24fUsrName), 80, "%");
            /* Using cursor H000I2 */
            pr_default.execute(0, new Object[] {AV9TBCOUNTRY, lV25fUsrCod, lV24fUsrName, AV14UsrPerfil, AV22usrest, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            nGXsfl_57_idx = 1;
            sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
            SubsflControlProps_572( ) ;
            // Status 101 is the cursor's end-of-data status. SUBFILE1_nCurrentRecord, incremented
            // in E150I2, stops the loop after 20 rows.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( SUBFILE1_nCurrentRecord < subSubfile1_fnc_Recordsperpage( ) ) )
            {
               // Copies the fetched record from the one-element buffers into the row attributes
               // read by E150I2 and sendrow_572. The n-prefixed flags carry whether each column
               // was null.
               A60UsrEst = H000I2_A60UsrEst[0];
               n60UsrEst = H000I2_n60UsrEst[0];
               A62UsrPerfil = H000I2_A62UsrPerfil[0];
               n62UsrPerfil = H000I2_n62UsrPerfil[0];
               A59UsrName = H000I2_A59UsrName[0];
               n59UsrName = H000I2_n59UsrName[0];
               A36UsrCod = H000I2_A36UsrCod[0];
               A5tbCountry = H000I2_A5tbCountry[0];
               /* Execute user event: Load */
               E150I2 ();
               pr_default.readNext(0);
            }
            // After the 20th row, readNext tries the next record. EOF becomes 1 only if the cursor
            // then reports end of data, so a full page followed by more data leaves EOF at 0 and
            // next-page stays possible.
            SUBFILE1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ".", "")));
            pr_default.close(0);
            // wbEnd = 57 tells WB0I0 and the layout tail methods that the grid is finished and can
            // be closed.
            wbEnd = 57;
            WB0I0( ) ;
         }
         bGXsfl_57_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes0I2( )
      {
      }

      /// <summary>
      /// Page count from the total record count. For example 45 records gives 45 % 20 = 5, so
      /// Int(2.25) + 1 = 3 pages, while 40 records gives exactly 2 and 0 records gives 0.
      /// </summary>
      protected int subSubfile1_fnc_Pagecount( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( ((int)((SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(SUBFILE1_nRecordCount)/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))) );
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(SUBFILE1_nRecordCount)/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1 );
      }

      /// <summary>
      /// Counts the records matching the current filters with cursor 1, using the same filter
      /// values and padding as the grid query but without paging bounds.
      /// </summary>
      protected int subSubfile1_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV25fUsrCod ,
                                              AV24fUsrName ,
                                              AV14UsrPerfil ,
                                              AV22usrest ,
                                              A36UsrCod ,
                                              A59UsrName ,
                                              A62UsrPerfil ,
                                              A60UsrEst ,
                                              AV9TBCOUNTRY ,
                                              A5tbCountry } ,
                                              new int[]{
                                              2, 10, 10, 2, 10
                                              }
         });
         lV25fUsrCod = StringUtil.PadR( StringUtil.RTrim( AV25fUsrCod), 30, "%");
         lV24fUsrName = StringUtil.PadR( StringUtil.RTrim( AV24fUsrName), 80, "%");
         /* Using cursor H000I3 */
         pr_default.execute(1, new Object[] {AV9TBCOUNTRY, lV25fUsrCod, lV24fUsrName, AV14UsrPerfil, AV22usrest});
         SUBFILE1_nRecordCount = H000I3_ASUBFILE1_nRecordCount[0];
         pr_default.close(1);
         return (int)(SUBFILE1_nRecordCount) ;
      }

      protected int subSubfile1_fnc_Recordsperpage( )
      {
         return 20;
      }

      /// <summary>
      /// Current page from the offset. For example offset 40 gives Int(2) + 1 = 3, and offset 30
      /// gives Int(1.5) + 1 = 2.
      /// </summary>
      protected int subSubfile1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(SUBFILE1_nFirstRecordOnPage)/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1 );
      }

      /// <summary>
      /// First page: the offset goes back to 0 and is written to the hidden field. In full ajax
      /// mode the grid is refreshed at once; the hashes are always resent.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV25fUsrCod, AV24fUsrName, AV22usrest, AV14UsrPerfil, AV9TBCOUNTRY, AV16ImgDelete, AV17ImgUpdate, AV18ImgHabilitar, AV19ImgAcceso, AV12UsrCod, AV21titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Next page: the offset advances by 20 only when at least 20 records match and the last load
      /// did not reach EOF; otherwise it returns 2 and changes nothing. For example 45 records at
      /// offset 20 with EOF 0 moves to offset 40. The return value is 2 when EOF is already set,
      /// else 0.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( ( SUBFILE1_nRecordCount >= subSubfile1_fnc_Recordsperpage( ) ) && ( SUBFILE1_nEOF == 0 ) )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage+subSubfile1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV25fUsrCod, AV24fUsrName, AV22usrest, AV14UsrPerfil, AV9TBCOUNTRY, AV16ImgDelete, AV17ImgUpdate, AV18ImgHabilitar, AV19ImgAcceso, AV12UsrCod, AV21titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((SUBFILE1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Previous page: subtracts 20 when the offset is at least 20. For example offset 40 becomes
      /// 20, while offset 0 returns 2 and stays put.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_fnc_Recordsperpage( ) )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage-subSubfile1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV25fUsrCod, AV24fUsrName, AV22usrest, AV14UsrPerfil, AV9TBCOUNTRY, AV16ImgDelete, AV17ImgUpdate, AV18ImgHabilitar, AV19ImgAcceso, AV12UsrCod, AV21titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Last page start from the record count. For example 45 records gives 45 - 5 = 40; 40
      /// records gives 40 - 20 = 20; 20 or fewer records gives 0.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( SUBFILE1_nRecordCount > subSubfile1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))) == 0 )
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-subSubfile1_fnc_Recordsperpage( ));
            }
            else
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-((int)((SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV25fUsrCod, AV24fUsrName, AV22usrest, AV14UsrPerfil, AV9TBCOUNTRY, AV16ImgDelete, AV17ImgUpdate, AV18ImgHabilitar, AV19ImgAcceso, AV12UsrCod, AV21titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Goes to a one-based page number. For example page 3 gives offset 20 * 2 = 40, and a page
      /// of 0 or less gives offset 0.
      /// </summary>
      protected int subsubfile1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(subSubfile1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV25fUsrCod, AV24fUsrName, AV22usrest, AV14UsrPerfil, AV9TBCOUNTRY, AV16ImgDelete, AV17ImgUpdate, AV18ImgHabilitar, AV19ImgAcceso, AV12UsrCod, AV21titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Formulas applied before Start: the title and every grid column are set read-only, so the
      /// grid is display-only and changes go through the linked pages. The filter combos are then
      /// fixed up.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         edtUsrCod_Enabled = 0;
         edtUsrName_Enabled = 0;
         cmbUsrPerfil.Enabled = 0;
         cmbUsrEst.Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start phase: runs the Start event. On POST it then restores the saved state and the posted
      /// filters, checks the title hash, and resets paging when a filter changed. Because Start
      /// runs first, the posted filter values replace the ones Start loaded from the session.
      /// </summary>
      protected void STRUP0I0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 after it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E140I2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_57 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_57"), ",", "."), 18, MidpointRounding.ToEven));
            // Restores paging from the hidden fields, parsed with "," as the thousands separator
            // and "." as the decimal separator, as they were written.
            SUBFILE1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            SUBFILE1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Autoclose = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Autoclose"));
            Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
            Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
            Scamessage1_Niftymessagebackgroundcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttoncolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttonhovercolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftymessagetextcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
            /* Read variables values. */
            AV21titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV21titulo", AV21titulo);
            GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")), context));
            // Filter text is upper-cased on the server as well as by the client-side onchange and
            // onblur handlers.
            AV25fUsrCod = StringUtil.Upper( cgiGet( edtavFusrcod_Internalname));
            AssignAttri("", false, "AV25fUsrCod", AV25fUsrCod);
            AV24fUsrName = StringUtil.Upper( cgiGet( edtavFusrname_Internalname));
            AssignAttri("", false, "AV24fUsrName", AV24fUsrName);
            cmbavUsrest.Name = cmbavUsrest_Internalname;
            cmbavUsrest.CurrentValue = cgiGet( cmbavUsrest_Internalname);
            AV22usrest = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavUsrest_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22usrest", StringUtil.Str( (decimal)(AV22usrest), 1, 0));
            cmbavUsrperfil.Name = cmbavUsrperfil_Internalname;
            cmbavUsrperfil.CurrentValue = cgiGet( cmbavUsrperfil_Internalname);
            AV14UsrPerfil = cgiGet( cmbavUsrperfil_Internalname);
            AssignAttri("", false, "AV14UsrPerfil", AV14UsrPerfil);
            // The SUBFILE1_ROW value posted by the client names the row an event came from. Its
            // controls are read only when it is greater than 0.
            nGXsfl_57_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subSubfile1_Internalname+"_ROW"), ",", "."), 18, MidpointRounding.ToEven));
            sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
            SubsflControlProps_572( ) ;
            if ( nGXsfl_57_idx > 0 )
            {
               AV17ImgUpdate = cgiGet( edtavImgupdate_Internalname);
               AV16ImgDelete = cgiGet( edtavImgdelete_Internalname);
               AV19ImgAcceso = cgiGet( edtavImgacceso_Internalname);
               AV18ImgHabilitar = cgiGet( edtavImghabilitar_Internalname);
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               A36UsrCod = StringUtil.Upper( cgiGet( edtUsrCod_Internalname));
               A59UsrName = StringUtil.Upper( cgiGet( edtUsrName_Internalname));
               n59UsrName = false;
               cmbUsrPerfil.Name = cmbUsrPerfil_Internalname;
               cmbUsrPerfil.CurrentValue = cgiGet( cmbUsrPerfil_Internalname);
               A62UsrPerfil = cgiGet( cmbUsrPerfil_Internalname);
               n62UsrPerfil = false;
               cmbUsrEst.Name = cmbUsrEst_Internalname;
               cmbUsrEst.CurrentValue = cgiGet( cmbUsrEst_Internalname);
               A60UsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbUsrEst_Internalname), "."), 18, MidpointRounding.ToEven));
               n60UsrEst = false;
            }
            // Rebuilds the salt-plus-title list from the posted title, in the same order as
            // send_integrity_footer_hashes, and checks it against the posted hash with the
            // session-derived key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshMantenedorUsuarios");
            AV21titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV21titulo", AV21titulo);
            GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")), context));
            forbiddenHiddens.Add("titulo", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")));
            hsh = cgiGet( "hsh");
            // A mismatch means the posted title is not the one the server rendered for this
            // session. The request ends with HTTP 403, a short error page, a log entry and
            // GxWebError set, which suppresses further rendering.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("mantenedorusuarios:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
               return  ;
            }
            // Each changed filter sends paging back to the first record. For example, changing the
            // name filter while on page 3 restarts at offset 0.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUSRCOD"), AV25fUsrCod) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFUSRNAME"), AV24fUsrName) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vUSREST"), ",", ".") != AV22usrest )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vUSRPERFIL"), AV14UsrPerfil) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // A GET has no posted state to read; only the empty dynamic-load hook runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own and stops early if the event asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E140I2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: reads the login data from the session "Acceso" entry. Without a logged-in
      /// user code it queues a redirect to the login page. It sets the title, country and user code
      /// from the session, resolves the four row icon images, and restores the last filter values
      /// saved by the Refresh event.
      /// </summary>
      protected void E140I2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The session entry holds the access data as XML, loaded into the AV7sdtAcceso structure.
         AV7sdtAcceso.FromXml(AV15WebSession.Get("Acceso"), null, "", "");
         // An empty user code queues a call to the login page with an empty acceso parameter. The
         // rest of this routine still runs in the same request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7sdtAcceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         // The title comes from the session, and its signed token is written at once because the
         // title is a hash-protected value.
         AV21titulo = AV15WebSession.Get("USUARIOS");
         AssignAttri("", false, "AV21titulo", AV21titulo);
         GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")), context));
         // The country used by the grid query is the logged-in user's country from the session,
         // which overrides any TBCOUNTRY parameter given in the URL.
         AV9TBCOUNTRY = AV7sdtAcceso.gxTpr_Tbcountry;
         AssignAttri("", false, "AV9TBCOUNTRY", AV9TBCOUNTRY);
         AV12UsrCod = AV7sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         // Each icon is resolved for the current theme and set twice. First the local path is set;
         // then the _GXI URL form, which the Bitmap property falls back to when the path is blank.
         AV16ImgDelete = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV16ImgDelete)) ? AV26Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV16ImgDelete))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV16ImgDelete), true);
         AV26Imgdelete_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV16ImgDelete)) ? AV26Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV16ImgDelete))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV16ImgDelete), true);
         AV17ImgUpdate = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV17ImgUpdate)) ? AV27Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV17ImgUpdate))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV17ImgUpdate), true);
         AV27Imgupdate_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV17ImgUpdate)) ? AV27Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV17ImgUpdate))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV17ImgUpdate), true);
         AV18ImgHabilitar = context.GetImagePath( "3afd2912-e0e6-484b-b9db-0c2495de372c", "", context.GetTheme( ));
         AssignProp("", false, edtavImghabilitar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgHabilitar)) ? AV28Imghabilitar_GXI : context.convertURL( context.PathToRelativeUrl( AV18ImgHabilitar))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImghabilitar_Internalname, "SrcSet", context.GetImageSrcSet( AV18ImgHabilitar), true);
         AV28Imghabilitar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3afd2912-e0e6-484b-b9db-0c2495de372c", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImghabilitar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgHabilitar)) ? AV28Imghabilitar_GXI : context.convertURL( context.PathToRelativeUrl( AV18ImgHabilitar))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImghabilitar_Internalname, "SrcSet", context.GetImageSrcSet( AV18ImgHabilitar), true);
         AV19ImgAcceso = context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( ));
         AssignProp("", false, edtavImgacceso_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV19ImgAcceso)) ? AV29Imgacceso_GXI : context.convertURL( context.PathToRelativeUrl( AV19ImgAcceso))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImgacceso_Internalname, "SrcSet", context.GetImageSrcSet( AV19ImgAcceso), true);
         AV29Imgacceso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgacceso_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV19ImgAcceso)) ? AV29Imgacceso_GXI : context.convertURL( context.PathToRelativeUrl( AV19ImgAcceso))), !bGXsfl_57_Refreshing);
         AssignProp("", false, edtavImgacceso_Internalname, "SrcSet", context.GetImageSrcSet( AV19ImgAcceso), true);
         // Filters restored from the session keys written by E110I2, so the page comes back with
         // the user's last search during the same session.
         AV25fUsrCod = AV15WebSession.Get("USUARIO");
         AssignAttri("", false, "AV25fUsrCod", AV25fUsrCod);
         AV24fUsrName = AV15WebSession.Get("NOMBRE");
         AssignAttri("", false, "AV24fUsrName", AV24fUsrName);
         AV14UsrPerfil = AV15WebSession.Get("PERFIL");
         AssignAttri("", false, "AV14UsrPerfil", AV14UsrPerfil);
         AV22usrest = (short)(Math.Round(NumberUtil.Val( AV15WebSession.Get("ESTADO"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV22usrest", StringUtil.Str( (decimal)(AV22usrest), 1, 0));
      }

      /// <summary>
      /// Refresh event: saves the four filter values into the session under USUARIO, NOMBRE, PERFIL
      /// and ESTADO, which E140I2 reads back on the next visit.
      /// </summary>
      protected void E110I2( )
      {
         /* Refresh Routine */
         if (gx_refresh_fired) return;
         // gx_refresh_fired lets this run once per object. RF0I2 calls it again after the REFRESH
         // event has already done so, and that second call returns without saving.
         gx_refresh_fired = true;
         returnInSub = false;
         AV15WebSession.Set("USUARIO", AV25fUsrCod);
         AV15WebSession.Set("NOMBRE", AV24fUsrName);
         AV15WebSession.Set("PERFIL", AV14UsrPerfil);
         // Status is stored as a one-digit string. For example 9 becomes "9", which E140I2 parses
         // back into the short.
         AV15WebSession.Set("ESTADO", StringUtil.Str( (decimal)(AV22usrest), 1, 0));
      }

      /// <summary>
      /// Load event, run once per fetched record. It builds the row's action links, emits the row
      /// and counts it toward the 20-row page limit.
      /// </summary>
      private void E150I2( )
      {
         /* Load Routine */
         returnInSub = false;
         // The delete and update icons link to the user edit page with the row's country and code,
         // the logged-in user's code, and the mode DLT or UPD. The access icon links to the
         // access-type page with the row's country, code and name.
         edtavImgdelete_Link = formatLink("erpusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A36UsrCod)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim("DLT"))}, new string[] {"tbCountry","usrcod","pUsrCod","Mode"}) ;
         edtavImgupdate_Link = formatLink("erpusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A36UsrCod)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"tbCountry","usrcod","pUsrCod","Mode"}) ;
         edtavImgacceso_Link = formatLink("mantenedorusuariotipoacceso.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A36UsrCod)),UrlEncode(StringUtil.RTrim(A59UsrName))}, new string[] {"tbCountry","UsrCod","UsrName"}) ;
         // The row is emitted after the links are set, because sendrow_572 reads them into the
         // icon cells.
         sendrow_572( ) ;
         SUBFILE1_nCurrentRecord = (long)(SUBFILE1_nCurrentRecord+1);
         // In full ajax mode outside a full refresh, the row is pushed to the client on its own.
         if ( isFullAjaxMode( ) && ( ! bGXsfl_57_Refreshing ) )
         {
            context.DoAjaxLoad(57, Subfile1Row);
         }
      }

      /// <summary>
      /// Insert event from the add image: opens the user edit page in INS mode with the session
      /// country and the logged-in user's code. Setting wjLocDisableFrm to 1 goes with the queued
      /// call.
      /// </summary>
      protected void E130I2( )
      {
         /* 'INSERTAR' Routine */
         returnInSub = false;
         CallWebObject(formatLink("erpusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV9TBCOUNTRY)),UrlEncode(StringUtil.RTrim(A36UsrCod)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim("INS"))}, new string[] {"tbCountry","usrcod","pUsrCod","Mode"}) );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Row event that sets a user's password to the literal "CAMBIAR" through
      /// pactualizacontrasena. It acts only when the row's country matches the logged-in user's
      /// country, and then adds a message carrying the title.
      /// </summary>
      protected void E160I2( )
      {
         /* 'HABILITAR' Routine */
         returnInSub = false;
         // A row whose country differs from the session country is left alone, with no message.
         if ( StringUtil.StrCmp(A5tbCountry, AV9TBCOUNTRY) != 0 )
         {
            return  ;
         }
         GXt_char1 = "CAMBIAR";
         new pactualizacontrasena(context ).execute( ref  A5tbCountry, ref  A36UsrCod, ref  GXt_char1) ;
         // The message text is wrapped as "#title#text"; the message area written in
         // wb_table3_51_0I2e shows the message list.
         GX_msglist.addItem("#"+AV21titulo+"#"+"Se habilito contraseña CAMBIAR al usuario");
      }

      /// <summary>
      /// Excel export: runs eexcelusuario with the country, the four filters and the logged-in user
      /// code, receives a file path, and navigates the browser to it. The filter variables and
      /// combos are pushed back to the client afterwards, since they were passed by reference.
      /// </summary>
      protected void E120I2( )
      {
         /* 'EXCEL' Routine */
         returnInSub = false;
         new eexcelusuario(context ).execute( ref  AV9TBCOUNTRY, ref  AV25fUsrCod, ref  AV24fUsrName, ref  AV14UsrPerfil, ref  AV22usrest, ref  AV12UsrCod, out  AV23cFilePdf) ;
         AssignAttri("", false, "AV9TBCOUNTRY", AV9TBCOUNTRY);
         AssignAttri("", false, "AV25fUsrCod", AV25fUsrCod);
         AssignAttri("", false, "AV24fUsrName", AV24fUsrName);
         AssignAttri("", false, "AV14UsrPerfil", AV14UsrPerfil);
         AssignAttri("", false, "AV22usrest", StringUtil.Str( (decimal)(AV22usrest), 1, 0));
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         AV23cFilePdf = StringUtil.StringReplace( AV23cFilePdf, "\\", "/");
         CallWebObject(formatLink(AV23cFilePdf) );
         // Unlike the insert and login calls, this call sets wjLocDisableFrm to 0.
         context.wjLocDisableFrm = 0;
         cmbavUsrest.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22usrest), 1, 0));
         AssignProp("", false, cmbavUsrest_Internalname, "Values", cmbavUsrest.ToJavascriptSource(), true);
         cmbavUsrperfil.CurrentValue = StringUtil.RTrim( AV14UsrPerfil);
         AssignProp("", false, cmbavUsrperfil_Internalname, "Values", cmbavUsrperfil.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Writes the outer layout table: a title row with the read-only title field, then a row that
      /// holds the filter table. The layout methods chain: table1 opens table2, table2's tail opens
      /// table3 (the grid), and table3's tail writes the message controls and closes table1. Called
      /// with false, only the tails' grid-closing checks run.
      /// </summary>
      protected void wb_table1_2_0I2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Table body */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'"+sGXsfl_57_idx+"',0)\"";
            // The title edit uses edtavTitulo_Enabled, which the formulas keep at 0, so the user
            // sees it but cannot change it.
            GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV21titulo), StringUtil.RTrim( context.localUtil.Format( AV21titulo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,5);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTitulo_Jsonclick, 0, "Attribute", "font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FFFFFF; background-color:#919195;", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "titulo", "start", true, "", "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            wb_table2_8_0I2( true) ;
         }
         else
         {
            wb_table2_8_0I2( false) ;
         }
      }

      /// <summary>
      /// Tail of the filter table: closes its cell and starts the row that holds the grid table. It
      /// is called from the end of wb_table2_8_0I2 even when no HTML is being written.
      /// </summary>
      protected void wb_table2_8_0I2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_51_0I2( true) ;
         }
         else
         {
            wb_table3_51_0I2( false) ;
         }
      }

      /// <summary>
      /// Tail of the grid table: writes the message control with its current properties and the
      /// error viewer for the message list, then closes the outer table.
      /// </summary>
      protected void wb_table3_51_0I2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message control's properties are the values set in initialize_properties or
            // restored from the post in STRUP0I0.
            ucScamessage1.SetProperty("AutoClose", Scamessage1_Autoclose);
            ucScamessage1.SetProperty("NiftyDefaultMessageTitle", Scamessage1_Niftydefaultmessagetitle);
            ucScamessage1.SetProperty("NiftyButtonText", Scamessage1_Niftybuttontext);
            ucScamessage1.SetProperty("NiftyMessageBackgroundColor", Scamessage1_Niftymessagebackgroundcolor);
            ucScamessage1.SetProperty("NiftyButtonColor", Scamessage1_Niftybuttoncolor);
            ucScamessage1.SetProperty("NiftyButtonHoverColor", Scamessage1_Niftybuttonhovercolor);
            ucScamessage1.SetProperty("NiftyMessageTextColor", Scamessage1_Niftymessagetextcolor);
            ucScamessage1.SetProperty("DialogDefaultMessageTitle", Scamessage1_Dialogdefaultmessagetitle);
            ucScamessage1.Render(context, "scamessage", Scamessage1_Internalname, "SCAMESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "color:#FFFFFF;";
            // The message list shows the messages added by events, such as the one from the
            // password event.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0I2e( true) ;
         }
         else
         {
            wb_table1_2_0I2e( false) ;
         }
      }

      /// <summary>
      /// Writes the table that holds the add image and the grid. The grid header or container setup
      /// is done by StartGridControl57. Once RF0I2 has loaded the rows (wbEnd == 57), the grid is
      /// closed and its data emitted.
      /// </summary>
      protected void wb_table3_51_0I2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            /* Table body */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Active images/pictures */
            TempTags = " "+(1!=0 ? " onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
            // The add image fires the 'INSERTAR' event, which EVT0I2 sends to E130I2.
            GxWebStd.gx_bitmap( context, imgImage2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'INSERTAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The container takes the wrapped flag, so StartGridControl57 chooses between HTML
            // table markup and JSON grid data.
            Subfile1Container.SetWrapped(nGXWrapped);
            StartGridControl57( ) ;
         }
         if ( wbEnd == 57 )
         {
            wbEnd = 0;
            // The rendered row count is the last index minus one. For example, after 20 rows the
            // index is 21, so nRC_GXsfl_57 becomes 20.
            nRC_GXsfl_57 = (int)(nGXsfl_57_idx-1);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
               Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container, subSubfile1_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_51_0I2e( true) ;
         }
         else
         {
            wb_table3_51_0I2e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter bar: user code and name edits, a refresh button, status and profile
      /// combos, a cancel button and an Excel button.
      /// </summary>
      protected void wb_table2_8_0I2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            /* Table body */
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:80px")+"\"") ;
            context.WriteHtmlText( ">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Usuario", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'"+sGXsfl_57_idx+"',0)\"";
            // The code filter is upper-cased on the client on change and on blur, which matches
            // the server-side Upper.
            GxWebStd.gx_single_line_edit( context, edtavFusrcod_Internalname, StringUtil.RTrim( AV25fUsrCod), StringUtil.RTrim( context.localUtil.Format( AV25fUsrCod, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,14);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFusrcod_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:15px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:80px")+"\"") ;
            context.WriteHtmlText( ">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Nombre", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\"") ;
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_57_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFusrname_Internalname, StringUtil.RTrim( AV24fUsrName), StringUtil.RTrim( context.localUtil.Format( AV24fUsrName, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFusrname_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The refresh button posts "EREFRESH.", handled in EVT0I2 by the Refresh event and a
            // grid reload.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 57, 2, 0)+",null);", "Renovar", bttButton2_Jsonclick, 8, "Renovar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\"") ;
            context.WriteHtmlText( ">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Estado", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'"+sGXsfl_57_idx+"',0)\"";
            // The status combo shows AV22usrest as its one-digit string, and its item list is
            // pushed to the client as the combo's Values.
            GxWebStd.gx_combobox_ctrl1( context, cmbavUsrest, cmbavUsrest_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV22usrest), 1, 0)), 1, cmbavUsrest_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,28);\"", "", true, 1, "HLP_MantenedorUsuarios.htm");
            cmbavUsrest.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22usrest), 1, 0));
            AssignProp("", false, cmbavUsrest_Internalname, "Values", (String)(cmbavUsrest.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\"") ;
            context.WriteHtmlText( ">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Perfil", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'"+sGXsfl_57_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavUsrperfil, cmbavUsrperfil_Internalname, StringUtil.RTrim( AV14UsrPerfil), 1, cmbavUsrperfil_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,34);\"", "", true, 1, "HLP_MantenedorUsuarios.htm");
            cmbavUsrperfil.CurrentValue = StringUtil.RTrim( AV14UsrPerfil);
            AssignProp("", false, cmbavUsrperfil_Internalname, "Values", (String)(cmbavUsrperfil.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The cancel button posts the event name "ECANCEL.".
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 57, 2, 0)+",null);", "Cancelar", bttButton1_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The Excel button posts "E'EXCEL'.", handled by E120I2.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 57, 2, 0)+",null);", "Excel", bttButton3_Jsonclick, 5, "Excel", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXCEL\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MantenedorUsuarios.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_0I2e( true) ;
         }
         else
         {
            wb_table2_8_0I2e( false) ;
         }
      }

      /// <summary>
      /// Receives the country as the first object parameter when the panel is set up by a caller,
      /// after the controls and fields are created.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV9TBCOUNTRY = (string)getParm(obj,0);
         AssignAttri("", false, "AV9TBCOUNTRY", AV9TBCOUNTRY);
      }

      /// <summary>
      /// Renders the panel in wrapped mode and returns an empty string. It swaps in a local message
      /// list, sets the dynamic base URL, marks parameters as received, and runs setup, start and
      /// events, then refresh and form close. The original message list and wrapped flag are
      /// restored afterwards.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is kept in BackMsgLst and put back at the end, so this
         // render's messages stay separate.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0I2( ) ;
         WS0I2( ) ;
         WE0I2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the message control's stylesheets, the theme stylesheet and the form's own scripts.
      /// In SPA requests output is enabled while the scripts are added and disabled again if it was
      /// off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("scaMessage/resources/css/jquery-ui.css", "");
         AddStyleSheetFile("scaMessage/resources/css/jquery.pnotify.default.css", "");
         AddStyleSheetFile("scaMessage/resources/css/bootstrap-alert.css", "");
         AddStyleSheetFile("scaMessage/resources/css/nifty-default.css", "");
         AddStyleSheetFile("scaMessage/resources/css/nifty-component.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved first so it can be put back after the script loop.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is indexed from 1, so the loop runs from 1 to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20258723132091", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the page-level scripts at the end of the form: messages, this page's script and the
      /// message control's scripts.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("mantenedorusuarios.js", "?20258723132091", false, true);
         context.AddJavascriptSource("shared/jqueryui/jquery-ui-1.9.1.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/jquery.pnotify.min.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/classie.js", "", false, true);
         context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
      }

      /// <summary>
      /// Sets the grid control names for the current row by adding the four-digit index. For
      /// example index 7 gives "0007" and names such as USRCOD_0007, so reading and writing row
      /// values must call this after each index change.
      /// </summary>
      protected void SubsflControlProps_572( )
      {
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_57_idx;
         edtavImgdelete_Internalname = "vIMGDELETE_"+sGXsfl_57_idx;
         edtavImgacceso_Internalname = "vIMGACCESO_"+sGXsfl_57_idx;
         edtavImghabilitar_Internalname = "vIMGHABILITAR_"+sGXsfl_57_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_57_idx;
         edtUsrCod_Internalname = "USRCOD_"+sGXsfl_57_idx;
         edtUsrName_Internalname = "USRNAME_"+sGXsfl_57_idx;
         cmbUsrPerfil_Internalname = "USRPERFIL_"+sGXsfl_57_idx;
         cmbUsrEst_Internalname = "USREST_"+sGXsfl_57_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_572 but using sGXsfl_57_fel_idx as the suffix.
      /// </summary>
      protected void SubsflControlProps_fel_572( )
      {
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_57_fel_idx;
         edtavImgdelete_Internalname = "vIMGDELETE_"+sGXsfl_57_fel_idx;
         edtavImgacceso_Internalname = "vIMGACCESO_"+sGXsfl_57_fel_idx;
         edtavImghabilitar_Internalname = "vIMGHABILITAR_"+sGXsfl_57_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_57_fel_idx;
         edtUsrCod_Internalname = "USRCOD_"+sGXsfl_57_fel_idx;
         edtUsrName_Internalname = "USRNAME_"+sGXsfl_57_fel_idx;
         cmbUsrPerfil_Internalname = "USRPERFIL_"+sGXsfl_57_fel_idx;
         cmbUsrEst_Internalname = "USREST_"+sGXsfl_57_fel_idx;
      }

      /// <summary>
      /// Emits one grid row from the current attributes. The index is padded and the control names
      /// are set, and for indexes up to 20 a row gets the row style, four icon cells, three
      /// read-only text cells and two combo cells. The row is added to the container and the index
      /// advances.
      /// </summary>
      protected void sendrow_572( )
      {
         sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
         SubsflControlProps_572( ) ;
         WB0I0( ) ;
         // Rows past the 20-row page are not built.
         if ( ( nGXsfl_57_idx <= subSubfile1_fnc_Recordsperpage( ) ) )
         {
            Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
            // The row style follows subSubfile1_Backcolorstyle. initialize_properties sets it to
            // 2, which gives the "Odd" line class and a fixed back colour for every row.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subSubfile1_Backstyle = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subSubfile1_Backstyle = 1;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xF0F0F0);
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subSubfile1_Backstyle = 1;
               // Report style alternates by row index. For example row 4 gets the "Even" class and
               // row 5 the "Odd" class.
               if ( ((int)((nGXsfl_57_idx) % (2))) == 0 )
               {
                  subSubfile1_Backcolor = (int)(0x0);
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xF0F0F0);
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            // Wrapped mode writes real table rows and cells. Otherwise the cells exist only as
            // column properties in the grid data.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subSubfile1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_57_idx+"\">") ;
            }
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when it has a local path, or when both the path and the
            // URL form are empty.
            AV17ImgUpdate_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV17ImgUpdate))&&String.IsNullOrEmpty(StringUtil.RTrim( AV27Imgupdate_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV17ImgUpdate)));
            // A blank path falls back to the _GXI URL set in the Start event.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV17ImgUpdate)) ? AV27Imgupdate_GXI : context.PathToRelativeUrl( AV17ImgUpdate));
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgupdate_Internalname,(String)sImgUrl,(String)edtavImgupdate_Link,"","",context.GetTheme( ),(short)-1,(short)1,"A","Actualizar",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","",(String)"",(String)"",(short)1,(bool)AV17ImgUpdate_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV16ImgDelete_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV16ImgDelete))&&String.IsNullOrEmpty(StringUtil.RTrim( AV26Imgdelete_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV16ImgDelete)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV16ImgDelete)) ? AV26Imgdelete_GXI : context.PathToRelativeUrl( AV16ImgDelete));
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgdelete_Internalname,(String)sImgUrl,(String)edtavImgdelete_Link,"","",context.GetTheme( ),(short)-1,(short)1,"E","Eliminar",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","",(String)"",(String)"",(short)1,(bool)AV16ImgDelete_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV19ImgAcceso_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV19ImgAcceso))&&String.IsNullOrEmpty(StringUtil.RTrim( AV29Imgacceso_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV19ImgAcceso)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV19ImgAcceso)) ? AV29Imgacceso_GXI : context.PathToRelativeUrl( AV19ImgAcceso));
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgacceso_Internalname,(String)sImgUrl,(String)edtavImgacceso_Link,"","",context.GetTheme( ),(short)-1,(short)1,"C","Acceso",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","",(String)"",(String)"",(short)1,(bool)AV19ImgAcceso_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " "+(1!=0 ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'',57)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            AV18ImgHabilitar_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgHabilitar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV28Imghabilitar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgHabilitar)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgHabilitar)) ? AV28Imghabilitar_GXI : context.PathToRelativeUrl( AV18ImgHabilitar));
            // The enable icon has no link. It fires "'HABILITAR'." plus the row index, for example
            // "'HABILITAR'.0003", which EVT0I2 splits to find the row.
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImghabilitar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"H","Habilitar",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavImghabilitar_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'HABILITAR\\'."+sGXsfl_57_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,(bool)AV18ImgHabilitar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The country, code and name cells are read-only text edits with the upper-case
            // display picture.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A5tbCountry),StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")),"","'"+""+"'"+",false,"+"''","","","","",edttbCountry_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)37,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtUsrCod_Internalname,StringUtil.RTrim( A36UsrCod),StringUtil.RTrim( context.localUtil.Format( A36UsrCod, "@!")),"","'"+""+"'"+",false,"+"''","","","","",edtUsrCod_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)130,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)-1,(bool)true,"Usuario","start",(bool)true,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtUsrName_Internalname,StringUtil.RTrim( A59UsrName),StringUtil.RTrim( context.localUtil.Format( A59UsrName, "@!")),"","'"+""+"'"+",false,"+"''","","","","",edtUsrName_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)350,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)57,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            /* ComboBox */
            if ( ( cmbUsrPerfil.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               // In ajax calls the row combo may have no items yet. Its three profiles are added
               // here and the row's profile is brought in line with them.
               GXCCtl = "USRPERFIL_" + sGXsfl_57_idx;
               cmbUsrPerfil.Name = GXCCtl;
               cmbUsrPerfil.WebTags = "";
               cmbUsrPerfil.addItem("ADM", "Administrador", 0);
               cmbUsrPerfil.addItem("IMP", "Importador", 0);
               cmbUsrPerfil.addItem("CON", "Consultas", 0);
               if ( cmbUsrPerfil.ItemCount > 0 )
               {
                  A62UsrPerfil = cmbUsrPerfil.getValidValue(A62UsrPerfil);
                  n62UsrPerfil = false;
               }
            }
            /* ComboBox */
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbUsrPerfil,(String)cmbUsrPerfil_Internalname,StringUtil.RTrim( A62UsrPerfil),(short)1,(String)cmbUsrPerfil_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)86,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
            cmbUsrPerfil.CurrentValue = StringUtil.RTrim( A62UsrPerfil);
            AssignProp("", false, cmbUsrPerfil_Internalname, "Values", (String)(cmbUsrPerfil.ToJavascriptSource()), !bGXsfl_57_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
            }
            /* ComboBox */
            if ( ( cmbUsrEst.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "USREST_" + sGXsfl_57_idx;
               cmbUsrEst.Name = GXCCtl;
               cmbUsrEst.WebTags = "";
               cmbUsrEst.addItem("0", "Activo", 0);
               cmbUsrEst.addItem("1", "Bloqueado", 0);
               if ( cmbUsrEst.ItemCount > 0 )
               {
                  // The row status is checked against the two states 0 and 1 through its string
                  // form and parsed back.
                  A60UsrEst = (short)(Math.Round(NumberUtil.Val( cmbUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
                  n60UsrEst = false;
               }
            }
            /* ComboBox */
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbUsrEst,(String)cmbUsrEst_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0)),(short)1,(String)cmbUsrEst_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)0,(short)0,(short)0,(short)71,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
            cmbUsrEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
            AssignProp("", false, cmbUsrEst_Internalname, "Values", (String)(cmbUsrEst.ToJavascriptSource()), !bGXsfl_57_Refreshing);
            send_integrity_lvl_hashes0I2( ) ;
            // The finished row joins the container, and its values go to the client in the grid
            // data.
            Subfile1Container.AddRow(Subfile1Row);
            // As in gxnrSubfile1_newrow, the index wraps to 1 only on a flagged last page; here it
            // leaves the index ready for the next Load call.
            nGXsfl_57_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_57_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_57_idx+1);
            sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
            SubsflControlProps_572( ) ;
         }
         /* End function sendrow_572 */
      }

      protected void init_web_controls( )
      {
         cmbavUsrest.Name = "vUSREST";
         cmbavUsrest.WebTags = "";
         cmbavUsrest.addItem("0", "Activo", 0);
         cmbavUsrest.addItem("1", "Bloqueado", 0);
         cmbavUsrest.addItem("9", "Todos", 0);
         if ( cmbavUsrest.ItemCount > 0 )
         {
            AV22usrest = (short)(Math.Round(NumberUtil.Val( cmbavUsrest.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22usrest), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22usrest", StringUtil.Str( (decimal)(AV22usrest), 1, 0));
         }
         cmbavUsrperfil.Name = "vUSRPERFIL";
         cmbavUsrperfil.WebTags = "";
         cmbavUsrperfil.addItem("", "Todos", 0);
         cmbavUsrperfil.addItem("ADM", "Administrador", 0);
         cmbavUsrperfil.addItem("IMP", "Importador", 0);
         cmbavUsrperfil.addItem("CON", "Consultas", 0);
         if ( cmbavUsrperfil.ItemCount > 0 )
         {
            AV14UsrPerfil = cmbavUsrperfil.getValidValue(AV14UsrPerfil);
            AssignAttri("", false, "AV14UsrPerfil", AV14UsrPerfil);
         }
         // The grid combos take the row-suffixed name for the current index.
         GXCCtl = "USRPERFIL_" + sGXsfl_57_idx;
         cmbUsrPerfil.Name = GXCCtl;
         cmbUsrPerfil.WebTags = "";
         cmbUsrPerfil.addItem("ADM", "Administrador", 0);
         cmbUsrPerfil.addItem("IMP", "Importador", 0);
         cmbUsrPerfil.addItem("CON", "Consultas", 0);
         if ( cmbUsrPerfil.ItemCount > 0 )
         {
            A62UsrPerfil = cmbUsrPerfil.getValidValue(A62UsrPerfil);
            n62UsrPerfil = false;
         }
         GXCCtl = "USREST_" + sGXsfl_57_idx;
         cmbUsrEst.Name = GXCCtl;
         cmbUsrEst.WebTags = "";
         cmbUsrEst.addItem("0", "Activo", 0);
         cmbUsrEst.addItem("1", "Bloqueado", 0);
         if ( cmbUsrEst.ItemCount > 0 )
         {
            A60UsrEst = (short)(Math.Round(NumberUtil.Val( cmbUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n60UsrEst = false;
         }
      }

      /// <summary>
      /// Starts the grid. Wrapped mode writes the table and a header row of nine columns: four icon
      /// columns and Pais, Usuario, Nombre, Perfil and Estado. Otherwise it resets the container
      /// and describes the same columns and grid options as data for the client.
      /// </summary>
      protected void StartGridControl57( )
      {
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDivS"+"\" data-gxgridid=\"57\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "all", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the back colour style. With the configured style 2 it ends
            // in "Title".
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Titlebackstyle = 0;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Title";
               }
            }
            else
            {
               subSubfile1_Titlebackstyle = 1;
               if ( subSubfile1_Backcolorstyle == 1 )
               {
                  subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 37, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Pais") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 130, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 350, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 86, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Perfil") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 71, 4, 0)+"px class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         }
         else
         {
            // Ajax calls get a fresh container; a normal page clears the existing one.
            if ( isAjaxCallMode( ) )
            {
               Subfile1Container = new GXWebGrid( context);
            }
            else
            {
               Subfile1Container.Clear();
            }
            Subfile1Container.SetWrapped(nGXWrapped);
            Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
            Subfile1Container.AddObjectProperty("Class", "WorkWith");
            Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("CmpContext", "");
            Subfile1Container.AddObjectProperty("InMasterPage", "false");
            // Each column property is added in the same order as the cells in sendrow_572, so the
            // column order here must stay in step with that method.
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV17ImgUpdate));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgupdate_Link));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV16ImgDelete));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgdelete_Link));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV19ImgAcceso));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgacceso_Link));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV18ImgHabilitar));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A5tbCountry)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A36UsrCod)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A59UsrName)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A62UsrPerfil)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A60UsrEst), 1, 0, ".", ""))));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectedindex), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowselection), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowhovering), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowcollapsing), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Base names of all controls. The grid control names are replaced with row-suffixed ones by
      /// SubsflControlProps_572.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavFusrcod_Internalname = "vFUSRCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavFusrname_Internalname = "vFUSRNAME";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavUsrest_Internalname = "vUSREST";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavUsrperfil_Internalname = "vUSRPERFIL";
         bttButton1_Internalname = "BUTTON1";
         bttButton3_Internalname = "BUTTON3";
         tblTable3_Internalname = "TABLE3";
         imgImage2_Internalname = "IMAGE2";
         edtavImgupdate_Internalname = "vIMGUPDATE";
         edtavImgdelete_Internalname = "vIMGDELETE";
         edtavImgacceso_Internalname = "vIMGACCESO";
         edtavImghabilitar_Internalname = "vIMGHABILITAR";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtUsrCod_Internalname = "USRCOD";
         edtUsrName_Internalname = "USRNAME";
         cmbUsrPerfil_Internalname = "USRPERFIL";
         cmbUsrEst_Internalname = "USREST";
         tblTable2_Internalname = "TABLE2";
         Scamessage1_Internalname = "SCAMESSAGE1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Default property values for the page: theme, grid options, read-only grid columns, message
      /// control settings, form colours and caption. The grid's Rows is set to 20, matching the
      /// page size. In SPA requests JavaScript output is off while these are set.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         subSubfile1_Allowcollapsing = 0;
         subSubfile1_Allowhovering = 0;
         subSubfile1_Selectioncolor = (int)(0x80FFFF);
         subSubfile1_Allowselection = 1;
         subSubfile1_Header = "";
         cmbUsrEst_Jsonclick = "";
         cmbUsrPerfil_Jsonclick = "";
         edtUsrName_Jsonclick = "";
         edtUsrCod_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavImghabilitar_Jsonclick = "";
         edtavImgacceso_Link = "";
         edtavImgdelete_Link = "";
         edtavImgupdate_Link = "";
         subSubfile1_Class = "WorkWith";
         cmbavUsrperfil_Jsonclick = "";
         cmbavUsrest_Jsonclick = "";
         edtavFusrname_Jsonclick = "";
         edtavFusrcod_Jsonclick = "";
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 1;
         cmbUsrEst.Enabled = 0;
         cmbUsrPerfil.Enabled = 0;
         edtUsrName_Enabled = 0;
         edtUsrCod_Enabled = 0;
         edttbCountry_Enabled = 0;
         subSubfile1_Sortable = 0;
         // Back colour style 2 selects the header-style branch in sendrow_572 and
         // StartGridControl57.
         subSubfile1_Backcolorstyle = 2;
         Scamessage1_Dialogdefaultmessagetitle = "Mensage";
         Scamessage1_Niftymessagetextcolor = 16777215;
         Scamessage1_Niftybuttonhovercolor = 16159232;
         Scamessage1_Niftybuttoncolor = 5394514;
         Scamessage1_Niftymessagebackgroundcolor = 11908533;
         Scamessage1_Niftybuttontext = "Cerrar";
         Scamessage1_Niftydefaultmessagetitle = "Usuarios";
         Scamessage1_Autoclose = Convert.ToBoolean( 0);
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Mantenedor Usuarios";
         subSubfile1_Rows = 20;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Declares the client events. For each event it records the server handler, the inputs sent
      /// with it (iparms) and the outputs returned (oparms). Each pair of calls for one event adds
      /// to the same definition. Inputs marked hsh:true, here the title, are part of the hash
      /// check.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the paging state, the country, the icons, the logged-in user code, the
         // filters with their combos and the protected title.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV16ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV17ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV18ImgHabilitar',fld:'vIMGHABILITAR',pic:'',type:'bits'},{av:'AV19ImgAcceso',fld:'vIMGACCESO',pic:'',type:'bits'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV21titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // 'INSERTAR' sends the country, the row user code and the logged-in user code, and gets
         // the same three values back.
         setEventMetadata("'INSERTAR'","{handler:'E130I2',iparms:[{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'INSERTAR'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // 'HABILITAR' sends the row's country and code with the protected title, matching what
         // E160I2 reads.
         setEventMetadata("'HABILITAR'","{handler:'E160I2',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'},{av:'AV21titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("'HABILITAR'",",oparms:[{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]}");
         setEventMetadata("'EXCEL'","{handler:'E120I2',iparms:[{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'EXCEL'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // The four paging events send the same inputs as REFRESH, because each may rerun the grid
         // query with the current filters.
         setEventMetadata("SUBFILE1_FIRSTPAGE","{handler:'subsubfile1_firstpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV16ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV17ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV18ImgHabilitar',fld:'vIMGHABILITAR',pic:'',type:'bits'},{av:'AV19ImgAcceso',fld:'vIMGACCESO',pic:'',type:'bits'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV21titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'}]");
         setEventMetadata("SUBFILE1_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_PREVPAGE","{handler:'subsubfile1_previouspage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV16ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV17ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV18ImgHabilitar',fld:'vIMGHABILITAR',pic:'',type:'bits'},{av:'AV19ImgAcceso',fld:'vIMGACCESO',pic:'',type:'bits'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV21titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'}]");
         setEventMetadata("SUBFILE1_PREVPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_NEXTPAGE","{handler:'subsubfile1_nextpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV16ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV17ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV18ImgHabilitar',fld:'vIMGHABILITAR',pic:'',type:'bits'},{av:'AV19ImgAcceso',fld:'vIMGACCESO',pic:'',type:'bits'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV21titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'}]");
         setEventMetadata("SUBFILE1_NEXTPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_LASTPAGE","{handler:'subsubfile1_lastpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV9TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV16ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV17ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV18ImgHabilitar',fld:'vIMGHABILITAR',pic:'',type:'bits'},{av:'AV19ImgAcceso',fld:'vIMGACCESO',pic:'',type:'bits'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV21titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV25fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV24fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavUsrperfil'},{av:'AV14UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'cmbavUsrest'},{av:'AV22usrest',fld:'vUSREST',pic:'9',type:'int'}]");
         setEventMetadata("SUBFILE1_LASTPAGE",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Usrest',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes the open cursors. Connections are closed only when this object owns its context
      /// (IsMain), so a panel hosted by a caller leaves the shared connections alone.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets every field to its start value: empty strings, new form, grid, row, column and
      /// message lists, the session handle, and the one-element fetch buffers. It then builds the
      /// data provider that binds those buffers to the two cursors.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV9TBCOUNTRY = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV16ImgDelete = "";
         AV17ImgUpdate = "";
         AV18ImgHabilitar = "";
         AV19ImgAcceso = "";
         AV25fUsrCod = "";
         AV24fUsrName = "";
         AV14UsrPerfil = "";
         AV12UsrCod = "";
         AV21titulo = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV27Imgupdate_GXI = "";
         AV26Imgdelete_GXI = "";
         AV29Imgacceso_GXI = "";
         AV28Imghabilitar_GXI = "";
         A5tbCountry = "";
         A36UsrCod = "";
         A59UsrName = "";
         A62UsrPerfil = "";
         lV25fUsrCod = "";
         lV24fUsrName = "";
         // One-element arrays used as fetch buffers. Cursor 0 writes each record's columns and
         // null flags here, and RF0I2 copies index 0 into the row attributes.
         H000I2_A60UsrEst = new short[1] ;
         H000I2_n60UsrEst = new bool[] {false} ;
         H000I2_A62UsrPerfil = new string[] {""} ;
         H000I2_n62UsrPerfil = new bool[] {false} ;
         H000I2_A59UsrName = new string[] {""} ;
         H000I2_n59UsrName = new bool[] {false} ;
         H000I2_A36UsrCod = new string[] {""} ;
         H000I2_A5tbCountry = new string[] {""} ;
         H000I3_ASUBFILE1_nRecordCount = new long[1] ;
         hsh = "";
         AV7sdtAcceso = new SdtSdtAcceso(context);
         // The session handle used by Start, Refresh and the login check.
         AV15WebSession = context.GetSession();
         Subfile1Row = new GXWebRow();
         GXt_char1 = "";
         AV23cFilePdf = "";
         TempTags = "";
         ucScamessage1 = new GXUserControl();
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImage2_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton3_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subSubfile1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Subfile1Column = new GXWebColumn();
         // Cursor 0 fills the H000I2 buffers with user rows and cursor 1 fills the H000I3 buffer
         // with the matching record count, in the order the buffers are listed.
         pr_default = new DataStoreProvider(context, new mantenedorusuarios__default(),
            new Object[][] {
                new Object[] {
               H000I2_A60UsrEst, H000I2_n60UsrEst, H000I2_A62UsrPerfil, H000I2_n62UsrPerfil, H000I2_A59UsrName, H000I2_n59UsrName, H000I2_A36UsrCod, H000I2_A5tbCountry
               }
               , new Object[] {
               H000I3_ASUBFILE1_nRecordCount
               }
            }
         );
         /* GeneXus formulas. */
         edtavTitulo_Enabled = 0;
      }

      /// <summary>
      /// 1 when the last grid load reached the end of the data. Round-tripped in a hidden field and
      /// checked by next-page.
      /// </summary>
      private short SUBFILE1_nEOF ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Status filter value: 0, 1, or 9 for all.
      /// </summary>
      private short AV22usrest ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short A60UsrEst ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Sortable ;
      private short nGXWrapped ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short subSubfile1_Allowselection ;
      private short subSubfile1_Allowhovering ;
      private short subSubfile1_Allowcollapsing ;
      private short subSubfile1_Collapsed ;
      private short edtavTitulo_Backstyle ;
      /// <summary>
      /// Number of grid rows rendered, kept in a hidden field between requests.
      /// </summary>
      private int nRC_GXsfl_57 ;
      private int subSubfile1_Rows ;
      private int Scamessage1_Niftymessagebackgroundcolor ;
      private int Scamessage1_Niftybuttoncolor ;
      private int Scamessage1_Niftybuttonhovercolor ;
      private int Scamessage1_Niftymessagetextcolor ;
      private int subSubfile1_Islastpage ;
      private int edtavTitulo_Enabled ;
      /// <summary>
      /// Paging bounds passed to cursor 0: offset of the first record and page size plus one.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edttbCountry_Enabled ;
      private int edtUsrCod_Enabled ;
      private int edtUsrName_Enabled ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Selectedindex ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Hoveringcolor ;
      private int edtavTitulo_Backcolor ;
      /// <summary>
      /// Zero-based offset of the first record on the current page. It is changed by the paging
      /// methods and reset to 0 when a filter changes.
      /// </summary>
      private long SUBFILE1_nFirstRecordOnPage ;
      /// <summary>
      /// Rows loaded into the current page, compared with the 20-row limit in the RF0I2 loop.
      /// </summary>
      private long SUBFILE1_nCurrentRecord ;
      /// <summary>
      /// Total matching records from cursor 1, used by the page-count, next-page and last-page
      /// calculations.
      /// </summary>
      private long SUBFILE1_nRecordCount ;
      /// <summary>
      /// Country used to filter the grid, taken from the session in the Start event.
      /// </summary>
      private string AV9TBCOUNTRY ;
      private string wcpOAV9TBCOUNTRY ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV25fUsrCod ;
      private string AV24fUsrName ;
      private string AV14UsrPerfil ;
      private string AV12UsrCod ;
      private string AV21titulo ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Scamessage1_Niftydefaultmessagetitle ;
      private string Scamessage1_Niftybuttontext ;
      private string Scamessage1_Dialogdefaultmessagetitle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subSubfile1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavImgupdate_Internalname ;
      private string edtavImgdelete_Internalname ;
      private string edtavImgacceso_Internalname ;
      private string edtavImghabilitar_Internalname ;
      private string A5tbCountry ;
      private string edttbCountry_Internalname ;
      private string A36UsrCod ;
      private string edtUsrCod_Internalname ;
      private string A59UsrName ;
      private string edtUsrName_Internalname ;
      private string cmbUsrPerfil_Internalname ;
      private string A62UsrPerfil ;
      private string cmbUsrEst_Internalname ;
      private string edtavTitulo_Internalname ;
      private string cmbavUsrest_Internalname ;
      private string cmbavUsrperfil_Internalname ;
      /// <summary>
      /// The code and name filters padded with "%" to their field lengths, as passed to the two
      /// cursors.
      /// </summary>
      private string lV25fUsrCod ;
      private string lV24fUsrName ;
      private string edtavFusrcod_Internalname ;
      private string edtavFusrname_Internalname ;
      /// <summary>
      /// The posted integrity hash read in STRUP0I0 for the title check.
      /// </summary>
      private string hsh ;
      private string edtavImgdelete_Link ;
      private string edtavImgupdate_Link ;
      private string edtavImgacceso_Link ;
      private string GXt_char1 ;
      private string AV23cFilePdf ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Jsonclick ;
      private string Scamessage1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string tblTable2_Internalname ;
      private string sImgUrl ;
      private string imgImage2_Internalname ;
      private string imgImage2_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavFusrcod_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavFusrname_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavUsrest_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string cmbavUsrperfil_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string edtavImghabilitar_Jsonclick ;
      private string ROClassString ;
      private string edttbCountry_Jsonclick ;
      private string edtUsrCod_Jsonclick ;
      private string edtUsrName_Jsonclick ;
      private string GXCCtl ;
      private string cmbUsrPerfil_Jsonclick ;
      private string cmbUsrEst_Jsonclick ;
      private string subSubfile1_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Scamessage1_Autoclose ;
      private bool wbLoad ;
      /// <summary>
      /// True when a posted filter differs from its rendered snapshot, and forced true in WE0I2.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Null flags for the user name, profile and status columns, filled from the cursor buffers
      /// and cleared when values are read from the post.
      /// </summary>
      private bool n59UsrName ;
      private bool n62UsrPerfil ;
      private bool n60UsrEst ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Set on the first Refresh event in this object so the session save runs only once.
      /// </summary>
      private bool gx_refresh_fired ;
      /// <summary>
      /// Blob markers for the four row icons, recomputed per row in sendrow_572.
      /// </summary>
      private bool AV17ImgUpdate_IsBlob ;
      private bool AV16ImgDelete_IsBlob ;
      private bool AV19ImgAcceso_IsBlob ;
      private bool AV18ImgHabilitar_IsBlob ;
      /// <summary>
      /// URL forms of the four icon images, set in the Start event and used when the matching path
      /// is blank.
      /// </summary>
      private string AV27Imgupdate_GXI ;
      private string AV26Imgdelete_GXI ;
      private string AV29Imgacceso_GXI ;
      private string AV28Imghabilitar_GXI ;
      /// <summary>
      /// Theme image paths of the four row icons, set in the Start event.
      /// </summary>
      private string AV16ImgDelete ;
      private string AV17ImgUpdate ;
      private string AV18ImgHabilitar ;
      private string AV19ImgAcceso ;
      private IGxSession AV15WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      private GXUserControl ucScamessage1 ;
      private GXWebForm Form ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_TBCOUNTRY ;
      private GXCombobox cmbavUsrest ;
      private GXCombobox cmbavUsrperfil ;
      private GXCombobox cmbUsrPerfil ;
      private GXCombobox cmbUsrEst ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, bound to the data provider in initialize.
      /// </summary>
      private short[] H000I2_A60UsrEst ;
      private bool[] H000I2_n60UsrEst ;
      private string[] H000I2_A62UsrPerfil ;
      private bool[] H000I2_n62UsrPerfil ;
      private string[] H000I2_A59UsrName ;
      private bool[] H000I2_n59UsrName ;
      private string[] H000I2_A36UsrCod ;
      private string[] H000I2_A5tbCountry ;
      /// <summary>
      /// Fetch buffer for cursor 1's single count value.
      /// </summary>
      private long[] H000I3_ASUBFILE1_nRecordCount ;
      /// <summary>
      /// Login data loaded from the session "Acceso" XML, supplying the country and the logged-in
      /// user code.
      /// </summary>
      private SdtSdtAcceso AV7sdtAcceso ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// One-based index of the grid row being built or read. It drives the control name suffix.
      /// </summary>
      private int nGXsfl_57_idx=1 ;
      /// <summary>
      /// Four-digit zero-padded form of the row index, for example "0001", used as the control name
      /// suffix.
      /// </summary>
      private string sGXsfl_57_idx="0001" ;
      private string sGXsfl_57_fel_idx="0001" ;
      /// <summary>
      /// True while RF0I2 rebuilds the grid, which holds back per-row client pushes and property
      /// assignments.
      /// </summary>
      private bool bGXsfl_57_Refreshing=false ;
   }

}
