/*
 * Wraps each content page of the web application as its master page. On every request it rebuilds
 * the header data and a slide-down menu filtered by the user's rights, renders a fixed table
 * layout around the content placeholder, and turns menu or banner clicks into redirects. Control
 * runs through PA0A2 (session cookie, combo items), WS0A2 (start event, reading posted values,
 * hash check, event dispatch) and WE0A2 (refresh, layout, closing hidden fields). The menu data,
 * the selected item and the profile travel between requests as hidden fields, and the profile is
 * bound to a hash keyed by the session cookie. Rights come from a per-country access list that the
 * start event loads and two permission subroutines scan.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Reflection.Emit;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState gives the request read-write session state. The start
   /// event reads the "Acceso" entry from it, the menu builder writes breadcrumb entries into it,
   /// and both exit paths destroy it.
   /// </summary>
   public class masterhomeapp : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores into it.
      /// IsMain is true, so cleanup also closes that context's connections.
      /// </summary>
      public masterhomeapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for use inside another object. It shares the caller's context, and IsMain is
      /// false, so cleanup closes only this page's cursors and leaves the caller's connections
      /// open.
      /// </summary>
      public masterhomeapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as non-static and then runs the full web pipeline, so any caller of execute
      /// gets the same processing as a normal request.
      /// </summary>
      override protected void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo must exist before initialize_properties sets its Enabled flag and before
      /// init_web_controls adds its items. Every entry point calls this method first, either
      /// directly or through setparameters.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavUsrperfil = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// Fixed order: objects, field defaults, control properties, then the three phases. PA0A2
      /// (preparation), WS0A2 (start and events) and WE0A2 (refresh and rendering) each depend on
      /// state set by the one before.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode none of the three phases runs from here, and only cleanup is reached.
         if ( ! isAjaxCallMode( ) )
         {
            PA0A2( ) ;
            // PA0A2 can leave GxWebError set. When it is set, start, events and rendering are all
            // skipped.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               Gx_date = DateTimeUtil.Today( context) ;
               // The four header fields are display-only. AssignProp sends Enabled as text, and
               // LTrimStr with 5 digits and 0 decimals turns 0 into "0".
               edtavUsrname_Enabled = 0;
               AssignProp("", true, edtavUsrname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrname_Enabled), 5, 0), true);
               cmbavUsrperfil.Enabled = 0;
               AssignProp("", true, cmbavUsrperfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavUsrperfil.Enabled), 5, 0), true);
               edtavUltimoacceso_Enabled = 0;
               AssignProp("", true, edtavUltimoacceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUltimoacceso_Enabled), 5, 0), true);
               edtavVersion_Enabled = 0;
               AssignProp("", true, edtavVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVersion_Enabled), 5, 0), true);
               // WS0A2 can switch the page into Ajax call mode when the content page's start event
               // returns nonzero. That is why the mode is checked again before the closing phase
               // renders anything.
               WS0A2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE0A2( ) ;
               }
            }
         }
         // Runs on every path out of webExecute, including the error path and the Ajax path, so
         // cursors are always closed.
         cleanup();
      }

      /// <summary>
      /// The master page writes no head markup of its own. It delegates to the content page, and
      /// does so only when the request is not full Ajax.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         if ( ! isFullAjaxMode( ) )
         {
            getDataAreaObject().RenderHtmlHeaders();
         }
      }

      /// <summary>
      /// Opening the form is also delegated to the content page, so both pages share a single form
      /// element.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( ! isFullAjaxMode( ) )
         {
            getDataAreaObject().RenderHtmlOpenForm();
         }
      }

		/// <summary>
		/// Builds the integrity hash over the profile value and writes it as the hidden field
		/// gxmpage_hsh. GXKey is decrypted from the GX_SESSION_ID cookie with the server key. The
		/// property set holds a fixed salt plus usrPerfil, and STRUP0A0 rebuilds exactly the same
		/// set on POST. Any change to the names, order or formatting on only one side makes every
		/// POST fail with 403.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "gxmpage_hshMasterHomeApp");
         // The profile is formatted and then right-trimmed. STRUP0A0 does the same, so the hashed
         // text matches; for example, a profile "ADM" padded with spaces still hashes as "ADM".
         forbiddenHiddens.Add("usrPerfil", StringUtil.RTrim( context.localUtil.Format( AV64usrPerfil, "")));
         GxWebStd.gx_hidden_field( context, "gxmpage_hsh", GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
         // The JSON form of the hashed property set is written to the info log on every send.
         GXUtil.WriteLogInfo("masterhomeapp:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

      /// <summary>
      /// Writes the values the next POST needs. STRUP0A0 reads each of these fields back by the
      /// same name, so a renamed field here must be renamed there as well.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // An Ajax request updates the menu data as a client attribute. A full page writes it as a
         // hidden SDT field instead, and both forms are read back through
         // ajax_req_read_hidden_sdt.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vSLIDEDOWNMENUDATA_MPAGE", AV39SlideDownMenuData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSLIDEDOWNMENUDATA_MPAGE", AV39SlideDownMenuData);
         }
         // The selected menu item goes back to the client in the same two ways. E110A2 receives it
         // as input when a menu item is clicked.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", true, "vSELECTEDITEM_MPAGE", AV38SelectedItem);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSELECTEDITEM_MPAGE", AV38SelectedItem);
         }
         // The country travels as a hidden field because the SDITEMCLICKED event metadata lists
         // vTBCOUNTRY_MPAGE as an input. E110A2 puts that country into every redirect URL.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY_MPAGE", StringUtil.RTrim( AV46tbCountry));
         // The four menu control settings round-trip so that STRUP0A0 can restore them on POST.
         // Otherwise the defaults from initialize_properties would be used instead.
         GxWebStd.gx_hidden_field( context, "SLIDEDOWNMENU1_MPAGE_Speed", StringUtil.RTrim( Slidedownmenu1_Speed));
         GxWebStd.gx_hidden_field( context, "SLIDEDOWNMENU1_MPAGE_Name", StringUtil.RTrim( Slidedownmenu1_Name));
         GxWebStd.gx_hidden_field( context, "SLIDEDOWNMENU1_MPAGE_Onesubmenuonly", StringUtil.BoolToStr( Slidedownmenu1_Onesubmenuonly));
         GxWebStd.gx_hidden_field( context, "SLIDEDOWNMENU1_MPAGE_Collapsed", StringUtil.RTrim( Slidedownmenu1_Collapsed));
      }

      /// <summary>
      /// Closes the form in a fixed order: hidden fields and the security token go inside the form
      /// before the content page writes its closing tag. Script references and the closing body and
      /// html tags follow. In SPA requests output is turned off around that part and turned back on
      /// afterwards.
      /// </summary>
      protected void RenderHtmlCloseForm0A2( )
      {
         SendCloseFormHiddens( ) ;
         SendSecurityToken(sPrefix);
         if ( ! isFullAjaxMode( ) )
         {
            getDataAreaObject().RenderHtmlCloseForm();
         }
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // Loads the two menu control scripts and the page's own script. The page script carries a
         // query-string token so that browsers fetch it again when the token changes.
         context.AddJavascriptSource("SlideDownMenu/sdmenu.js", "", false, true);
         context.AddJavascriptSource("SlideDownMenu/SlideDownMenuRender.js", "", false, true);
         context.AddJavascriptSource("masterhomeapp.js", "?202511191716922", false, true);
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
      }

      public override string GetPgmname( )
      {
         return "MasterHomeApp" ;
      }

      public override string GetPgmdesc( )
      {
         return "Application Master Page " ;
      }

      /// <summary>
      /// Renders the page layout. For Ajax requests output is disabled first, so nothing is written
      /// to the response. The first call opens headers and form and writes the full nested table
      /// chain. A later call, with wbLoad already true, walks the same chain with false, so no
      /// markup is written and wbLoad is simply set again at the innermost end.
      /// </summary>
      protected void WB0A0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            // When the current object is a pop-up and the master page is not shown for pop-ups,
            // only the content placeholder and the content page are written. The menu, header and
            // footer tables are left out.
            if ( ! ShowMPWhenPopUp() && context.isPopUpObject( ) )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableOutput();
               }
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               context.WriteHtmlText( "<div") ;
               GxWebStd.ClassAttribute( context, "gx-content-placeholder");
               context.WriteHtmlText( ">") ;
               if ( ! isFullAjaxMode( ) )
               {
                  getDataAreaObject().RenderHtmlContent();
               }
               context.WriteHtmlText( "</div>") ;
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
               // Setting wbLoad here keeps the table chain from running for the pop-up case, both
               // in this call and in any later one.
               wbLoad = true;
               return  ;
            }
            wb_table1_2_0A2( true) ;
         }
         else
         {
            wb_table1_2_0A2( false) ;
         }
      }

      /// <summary>
      /// The last link of the layout chain, reached through every close method whether markup is
      /// written or not. It is the only place in the table chain that sets wbLoad.
      /// </summary>
      protected void wb_table1_2_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request rendering and event flags and then runs STRUP0A0. The content
      /// page's start event runs only if STRUP0A0 set no error (such as a failed hash check), no
      /// redirect is pending and nUserReturn is not 1.
      /// </summary>
      protected void START0A2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP0A0( ) ;
         if ( ( GxWebError == 0 ) && ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A nonzero result from the content page's start event puts the page into Ajax call
            // mode. webExecute then skips WE0A2.
            if ( getDataAreaObject().ExecuteStartEvent() != 0 )
            {
               setAjaxCallMode();
            }
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Start must come before events. EVT0A2 depends on the values STRUP0A0 restored from the
      /// POST, such as AV38SelectedItem for a menu click.
      /// </summary>
      protected void WS0A2( )
      {
         START0A2( ) ;
         EVT0A2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event, and only for POST requests. The name in _EventName is a type
      /// letter followed by the event. For example, "ESALIR_MPAGE." gives type "E" and the
      /// remainder "SALIR_MPAGE."; its last character "." marks a master-page event, which is
      /// stripped to "SALIR_MPAGE" and runs E130A2.
      /// </summary>
      protected void EVT0A2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( GxWebError == 0 ) && ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name dispatches nothing, and wbHandled stays as START0A2 left it.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Refresh, enter and scroll events run no handler here beyond the empty
                        // dynload_actions. Refreshing itself happens later in WE0A2.
                        if ( StringUtil.StrCmp(sEvt, "RFR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SLIDEDOWNMENU1_MPAGE.SDITEMCLICKED_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E110A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E120A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SALIR_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E130A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E140A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER_MPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // Any event the master page did not handle, including names without the trailing
                  // "." or with another type letter, goes to the content page. After that it is
                  // marked handled either way.
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only without an error and without a pending redirect. The redirect check is repeated
      /// after Refresh because events earlier in the request, or the load routine, can ask for a
      /// redirect before the closing form is written.
      /// </summary>
      protected void WE0A2( )
      {
         if ( ( GxWebError == 0 ) && ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0A2( ) ;
            }
         }
      }

      /// <summary>
      /// nDonePA makes this run at most once per page instance, even though both webExecute and
      /// getresponse call it.
      /// </summary>
      protected void PA0A2( )
      {
         if ( nDonePA == 0 )
         {
            // If the browser has no GX_SESSION_ID cookie, one is created holding the encryption
            // key encrypted with the server key. A DateTime.MinValue expiry is passed, and the
            // secure flag follows the request. The decrypted cookie value becomes GXKey, the key
            // both hash methods use.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // JavaScript output is suppressed for SPA requests while the controls are set up. It
            // is re-enabled only if it was on beforehand.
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
            // On full page requests the focus goes to the user name field.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavUsrname_Internalname;
               AssignAttri("", true, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body. Every event branch and the GET path call it without effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
		}

      /// <summary>
      /// Only Ajax requests recompute the before-start formulas. That re-disables the header fields
      /// and re-validates the profile combo.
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
      /// Forces the profile onto a value the combo accepts, using the ADM, IMP and CON items added
      /// in init_web_controls. For Ajax requests the chosen value and the item list are sent back
      /// to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavUsrperfil.ItemCount > 0 )
         {
            AV64usrPerfil = cmbavUsrperfil.getValidValue(AV64usrPerfil);
            AssignAttri("", true, "AV64usrPerfil", AV64usrPerfil);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavUsrperfil.CurrentValue = StringUtil.RTrim( AV64usrPerfil);
            AssignProp("", true, cmbavUsrperfil_Internalname, "Values", cmbavUsrperfil.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Handler named in the REFRESH_MPAGE metadata. In full Ajax mode the footer hash is sent
      /// again, so the hash the next POST checks in STRUP0A0 reflects the profile as it stands
      /// after this refresh.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0A2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Same assignments as the block in webExecute. Each refresh therefore resets today's date
      /// and keeps the four header fields read-only.
      /// </summary>
      protected void initialize_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context) ;
         edtavUsrname_Enabled = 0;
         AssignProp("", true, edtavUsrname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrname_Enabled), 5, 0), true);
         cmbavUsrperfil.Enabled = 0;
         AssignProp("", true, cmbavUsrperfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavUsrperfil.Enabled), 5, 0), true);
         edtavUltimoacceso_Enabled = 0;
         AssignProp("", true, edtavUltimoacceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUltimoacceso_Enabled), 5, 0), true);
         edtavVersion_Enabled = 0;
         AssignProp("", true, edtavVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVersion_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Order inside a refresh: formulas, then the Ajax-only combo reset, then combo validation.
      /// Validation is skipped for pop-ups that hide the master page, and gxdyncontrolsrefreshing
      /// is raised while it runs. The load routine and layout run only when no redirect or user
      /// return is pending.
      /// </summary>
      protected void RF0A2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( ShowMPWhenPopUp() || ! context.isPopUpObject( ) )
         {
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls( ) ;
            gxdyncontrolsrefreshing = false;
         }
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            E140A2 ();
            WB0A0( ) ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
      }

      protected void send_integrity_lvl_hashes0A2( )
      {
      }

      /// <summary>
      /// Runs before the start event in STRUP0A0, and for Ajax requests again in
      /// clear_multi_value_controls. It ends by validating the profile against the combo items.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context) ;
         edtavUsrname_Enabled = 0;
         AssignProp("", true, edtavUsrname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrname_Enabled), 5, 0), true);
         cmbavUsrperfil.Enabled = 0;
         AssignProp("", true, cmbavUsrperfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavUsrperfil.Enabled), 5, 0), true);
         edtavUltimoacceso_Enabled = 0;
         AssignProp("", true, edtavUltimoacceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUltimoacceso_Enabled), 5, 0), true);
         edtavVersion_Enabled = 0;
         AssignProp("", true, edtavVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVersion_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Builds the page state for the request. E120A2 first fills country, profile, user data and
      /// menu from the session. On POST the posted hidden and form values then replace the menu
      /// data, selected item, menu settings and header fields. So what the client sent wins over
      /// what the start event just computed.
      /// </summary>
      protected void STRUP0A0( )
      {
         before_start_formulas( ) ;
         /* Before Start, stand alone formulas. */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart is 0 while the start routine runs and 1 afterwards.
         E120A2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The serialized menu data and selected item are read back into the collections
            // created during the start routine.
            ajax_req_read_hidden_sdt(cgiGet( "vSLIDEDOWNMENUDATA_MPAGE"), AV39SlideDownMenuData);
            ajax_req_read_hidden_sdt(cgiGet( "vSELECTEDITEM_MPAGE"), AV38SelectedItem);
            Slidedownmenu1_Speed = cgiGet( "SLIDEDOWNMENU1_MPAGE_Speed");
            Slidedownmenu1_Name = cgiGet( "SLIDEDOWNMENU1_MPAGE_Name");
            Slidedownmenu1_Onesubmenuonly = StringUtil.StrToBool( cgiGet( "SLIDEDOWNMENU1_MPAGE_Onesubmenuonly"));
            Slidedownmenu1_Collapsed = cgiGet( "SLIDEDOWNMENU1_MPAGE_Collapsed");
            // The posted user name is upper-cased, matching the "@!" picture and the client-side
            // toUpperCase applied when the field is rendered.
            AV56UsrName = StringUtil.Upper( cgiGet( edtavUsrname_Internalname));
            AssignAttri("", true, "AV56UsrName", AV56UsrName);
            cmbavUsrperfil.CurrentValue = cgiGet( cmbavUsrperfil_Internalname);
            // The profile comes from the posted combo value, not from the session. It is read
            // again below so that the hash is computed over exactly what the client sent.
            AV64usrPerfil = cgiGet( cmbavUsrperfil_Internalname);
            AssignAttri("", true, "AV64usrPerfil", AV64usrPerfil);
            AV50UltimoAcceso = cgiGet( edtavUltimoacceso_Internalname);
            AssignAttri("", true, "AV50UltimoAcceso", AV50UltimoAcceso);
            AV67version = cgiGet( edtavVersion_Internalname);
            AssignAttri("", true, "AV67version", AV67version);
            // The hash check rebuilds the same salt-and-profile property set as
            // send_integrity_footer_hashes and compares it with gxmpage_hsh using GXKey. A changed
            // profile value or a replaced cookie makes the comparison fail.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "gxmpage_hshMasterHomeApp");
            AV64usrPerfil = cgiGet( cmbavUsrperfil_Internalname);
            AssignAttri("", true, "AV64usrPerfil", AV64usrPerfil);
            forbiddenHiddens.Add("usrPerfil", StringUtil.RTrim( context.localUtil.Format( AV64usrPerfil, "")));
            hsh = cgiGet( "gxmpage_hsh");
            // On mismatch: an error log entry, GxWebError set to 1, HTTP status 403 and a small
            // error body. GxWebError then stops the content start event, event dispatch and
            // rendering in START0A2, EVT0A2 and WE0A2.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("masterhomeapp:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // Non-POST requests read no posted values, so the values from E120A2 stand.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own and returns early if the routine flagged returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         E120A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It reads the "Acceso" XML from the session and takes country, user code,
      /// profile and access type from it. It then loads the access list for those keys and builds
      /// the menu. It also fills the header values: user name, last access, title and version.
      /// </summary>
      protected void E120A2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV36SdtAcceso.FromXml(AV58WebSession.Get("Acceso"), null, "", "");
         AV46tbCountry = AV36SdtAcceso.gxTpr_Tbcountry;
         AssignAttri("", true, "AV46tbCountry", AV46tbCountry);
         AV52usrCod = AV36SdtAcceso.gxTpr_Usrcod;
         AssignAttri("", true, "AV52usrCod", AV52usrCod);
         AV64usrPerfil = AV36SdtAcceso.gxTpr_Usrperfil;
         AssignAttri("", true, "AV64usrPerfil", AV64usrPerfil);
         // A blank country, whether from an empty or missing session entry, falls back to "CL".
         // Every later lookup and redirect uses this value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46tbCountry)) )
         {
            AV46tbCountry = "CL";
            AssignAttri("", true, "AV46tbCountry", AV46tbCountry);
         }
         imgImgbanner_Bitmap = context.GetImagePath( "92643339-13a8-45b9-b1dc-fa34631f8ef5", "", context.GetTheme( ));
         AssignProp("", true, imgImgbanner_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgbanner_Bitmap)), true);
         AssignProp("", true, imgImgbanner_Internalname, "SrcSet", context.GetImageSrcSet( imgImgbanner_Bitmap), true);
         AV47TipoAccCod = AV36SdtAcceso.gxTpr_Tipoacccod;
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         // The access list for country, user code and access type replaces AV37SdtTipoAcceso. S122
         // and S132 decide menu visibility only from this list and from the profile.
         new dpusuarioacceso(context ).execute( AV46tbCountry, AV52usrCod, AV47TipoAccCod, out  AV37SdtTipoAcceso) ;
         AV33parCodigo = 1;
         // Parameter set 1 for the country is loaded into AV5sdtParametros.
         new dpparametros(context ).execute( AV46tbCountry, AV33parCodigo, out  AV5sdtParametros) ;
         // With no user code, a placeholder name is shown and today's date is used as the last
         // access, formatted by DToC with "/" separators. The database is not read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52usrCod)) )
         {
            AV56UsrName = "Usuario de Test";
            AssignAttri("", true, "AV56UsrName", AV56UsrName);
            AV54UsrFechaUltAcceso = Gx_date;
            AV50UltimoAcceso = "Ultimo Acceso " + context.localUtil.DToC( AV54UsrFechaUltAcceso, 2, "/");
            AssignAttri("", true, "AV50UltimoAcceso", AV50UltimoAcceso);
         }
         else
         {
            // The user code is stored in the session under "#CODIGO#". The displayed name comes
            // from the session record, not from the database row read below.
            AV58WebSession.Set("#CODIGO#", AV52usrCod);
            AV56UsrName = AV36SdtAcceso.gxTpr_Usrname;
            AssignAttri("", true, "AV56UsrName", AV56UsrName);
            /* Using cursor H000A2 */
            pr_default.execute(0, new Object[] {AV46tbCountry, AV52usrCod});
            // Only the first row is used; the break leaves the loop after it. If no row is found,
            // "#NAME#" is not set and the last-access text keeps its previous value.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A5tbCountry = H000A2_A5tbCountry[0];
               A36UsrCod = H000A2_A36UsrCod[0];
               A60UsrEst = H000A2_A60UsrEst[0];
               n60UsrEst = H000A2_n60UsrEst[0];
               A59UsrName = H000A2_A59UsrName[0];
               n59UsrName = H000A2_n59UsrName[0];
               A66UsrFechaUltAcceso = H000A2_A66UsrFechaUltAcceso[0];
               n66UsrFechaUltAcceso = H000A2_n66UsrFechaUltAcceso[0];
               AV58WebSession.Set("#NAME#", A59UsrName);
               AV54UsrFechaUltAcceso = A66UsrFechaUltAcceso;
               // The last-access date is formatted with the picture "99/99/9999" after the label
               // text.
               AV50UltimoAcceso = "Ultimo Acceso " + context.localUtil.Format( AV54UsrFechaUltAcceso, "99/99/9999");
               AssignAttri("", true, "AV50UltimoAcceso", AV50UltimoAcceso);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed whether or not a row was read.
            pr_default.close(0);
         }
         // The menu is built only after the access list and profile are set, because S122 and S132
         // read both. S112 overwrites AV47TipoAccCod with its own codes, so the access type read
         // from the session is gone afterwards.
         S112 ();
         if (returnInSub) return;
         ((GeneXus.Http.GXWebForm)(getDataAreaObject()==null ? Form : getDataAreaObject().GetForm())).Headerrawhtml = "<link rel=\"shortcut icon\" type=\"image/x-icon\" href=\"Resources/Bravarex.ico\" />" +
         "<style>span.TextBlock a:link{Color:#000000;text-decoration:none;}</style>" +
         "<style>span.TextBlock a:visited{Color:#000000;text-decoration:none;}</style>" +
         "<style>span.TextBlock a:hover{Color:#2FC1D6;text-decoration:underline;}</style>";
         // The title comes from the session entry "Titulo", trimmed. It replaces the default
         // caption set in initialize_properties.
         lblTxttitulo_Caption = StringUtil.Trim( AV58WebSession.Get("Titulo"));
         AssignProp("", true, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // The version is taken from the application path: the last "_" at or before position 200.
         // Six characters after it are kept, with backslashes removed. For example,
         // "C:\web\app_v1234\" has "_" at 11, so the substring starts at 12 and gives "v1234\",
         // which becomes "v1234". A path without "_" shows "v000".
         GXt_char1 = AV65ruta;
         new getpathapp(context ).execute( out  GXt_char1) ;
         AV65ruta = GXt_char1;
         AV66pos = (short)(StringUtil.StringSearchRev( AV65ruta, "_", 200));
         if ( AV66pos > 0 )
         {
            AV66pos = (short)(AV66pos+1);
            AV67version = StringUtil.StringReplace( StringUtil.Substring( AV65ruta, AV66pos, 6), "\\", "");
            AssignAttri("", true, "AV67version", AV67version);
         }
         else
         {
            AV67version = "v000";
            AssignAttri("", true, "AV67version", AV67version);
         }
      }

      /// <summary>
      /// Turns a menu click into a redirect. The parent id picks the menu group, and the section id
      /// is matched against a counter that starts at 1 and rises by one per option. These are the
      /// same positions S112 assigns while building the menu. The match holds because S112 also
      /// advances its counter for options it hides. Each hit redirects with the country URL-encoded
      /// and sets wjLocDisableFrm.
      /// </summary>
      protected void E110A2( )
      {
         /* Slidedownmenu1_Mpage_Sditemclicked Routine */
         returnInSub = false;
         // Group 1 has nine positions, in the same order as the ADM options in S112. Only position
         // 1 also passes the profile as a second URL parameter.
         if ( AV38SelectedItem.gxTpr_Parentid == 1 )
         {
            AV61SectionID = 1;
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorempresas.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV64usrPerfil)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorparametros.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorpais.aspx"));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorfolios.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedortipoacceso.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorusuarios.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorcorreos.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedormarcas.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("consultaauditoria.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( AV38SelectedItem.gxTpr_Parentid == 2 )
         {
            AV61SectionID = 1;
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorregion.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorciudad.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorcomuna.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedoraccesorios.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedortiposventas.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("subirr14.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)) + "," + UrlEncode(StringUtil.RTrim("C")));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( AV38SelectedItem.gxTpr_Parentid == 4 )
         {
            AV61SectionID = 1;
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorversionapp.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorconcesionarios.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedortipoaccesomobile.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorusuariosmobile.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("consultaactaentrega.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("carlosweb_vs_app.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( AV38SelectedItem.gxTpr_Parentid == 5 )
         {
            AV61SectionID = 1;
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("erpcountrycupon.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)) + "," + UrlEncode(StringUtil.RTrim("UPD")));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorccsvtaacc.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorcuponesaccesorios.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorcupones.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorcuponesmodelos.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("consultaactaentregacupon.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( AV38SelectedItem.gxTpr_Parentid == 6 )
         {
            AV61SectionID = 1;
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               AV58WebSession.Set("#ESTADO#", "9");
               CallWebObject(formatLink("subircaradvisor.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("consultacaradvisorenviado.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(0), 1, 0)) + "," + UrlEncode(StringUtil.RTrim("E")));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( AV38SelectedItem.gxTpr_Parentid == 7 )
         {
            AV61SectionID = 1;
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedorvalrero.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("consultalogvalrero.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("mantenedordatos_r14.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("emaillogicpic.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
            AV61SectionID = (short)(AV61SectionID+1);
            if ( AV38SelectedItem.gxTpr_Sectionid == AV61SectionID )
            {
               CallWebObject(formatLink("consultacorreovalrero.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV46tbCountry)));
               context.wjLocDisableFrm = 1;
            }
         }
         else if ( AV38SelectedItem.gxTpr_Parentid == 9 )
         {
            if ( AV38SelectedItem.gxTpr_Sectionid == 1 )
            {
               AV49Titulo = "Cambiar Contraseña";
               AV58WebSession.Set("CC", AV49Titulo);
               CallWebObject(formatLink("mipagina.aspx") + "?" + UrlEncode(StringUtil.RTrim("CC")) + "," + UrlEncode(StringUtil.RTrim("FORM0013")));
               context.wjLocDisableFrm = 1;
            }
            if ( AV38SelectedItem.gxTpr_Sectionid == 2 )
            {
               AV58WebSession.Destroy();
               CallWebObject(formatLink("applogin.aspx") + "?" + UrlEncode(StringUtil.RTrim("CERRAR")));
               context.wjLocDisableFrm = 1;
            }
         }
      }

      /// <summary>
      /// Reached when the banner image is clicked, since the image posts "ESALIR_MPAGE.". The whole
      /// session is destroyed before the redirect to the login page with "CERRAR", so nothing from
      /// it survives.
      /// </summary>
      protected void E130A2( )
      {
         /* Salir_Mpage_Click Routine */
         returnInSub = false;
         AV58WebSession.Destroy();
         CallWebObject(formatLink("applogin.aspx") + "?" + UrlEncode(StringUtil.RTrim("CERRAR")));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Builds the menu as six permission-filtered groups plus a fixed exit group. For each access
      /// type code, S122 decides whether the group appears and gives its title. For each option
      /// code, S132 decides whether the option appears and gives its title. Each visible option
      /// also stores a "group &gt; option" breadcrumb in the session under its own key.
      /// </summary>
      protected void S112( )
      {
         /* 'MENU' Routine */
         returnInSub = false;
         // A new collection is created on each call, so repeated start routines in one request do
         // not pile up items.
         AV39SlideDownMenuData = new GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem>( context, "SlideDownMenuDataItem", "ActaEntrega_WEB");
         AV47TipoAccCod = "ADM";
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         S122 ();
         if (returnInSub) return;
         // Group 1 (parent id 1) is built for access type "ADM". Its options are added only when
         // S122 sets AV35puedem to "S".
         if ( StringUtil.StrCmp(AV35puedem, "S") == 0 )
         {
            AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV40SlideDownMenuParentItem.gxTpr_Parentid = 1;
            AV40SlideDownMenuParentItem.gxTpr_Parenttitle = StringUtil.Trim( AV59TipoAccNom);
            // The section counter starts at 1 for each group and rises after every option, whether
            // or not it was added. If only "Parametros" passes, its section id is still 2, which
            // is the position E110A2 routes to the parameters page.
            AV61SectionID = 1;
            AV48TipoAccObjCod = "Empresa";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               // The breadcrumb is trimmed group title, " > ", trimmed option title, under a fixed
               // key. For example, with default titles it becomes "Menu ADM > Opcion EMPRESA".
               AV58WebSession.Set("EMPRESA", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Parametros";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("PARAMETROS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Pais";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("PAIS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Folios ";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("FOLIOS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "TipoAcceso";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("TIPOACCESO", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Usuarios";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("USUARIOS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Correos ";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CORREOS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Marcas";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("MARCAS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "AUDIT";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("AUDIT", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            // The group is added after its options, even when none of them passed. A visible group
            // can therefore have no sections.
            AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
         }
         // Group 2 (parent id 2) is built for access type "GRL", following the same pattern as
         // group 1.
         AV47TipoAccCod = "GRL";
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV35puedem, "S") == 0 )
         {
            AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV40SlideDownMenuParentItem.gxTpr_Parentid = 2;
            AV40SlideDownMenuParentItem.gxTpr_Parenttitle = StringUtil.Trim( AV59TipoAccNom);
            AV61SectionID = 1;
            AV48TipoAccObjCod = "Region";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("REGION", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Ciudad";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CIUDAD", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Comuna";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("COMUNA", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "Accesorios";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("GACCESORIOS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "TVentas";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("TVENTAS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "R14ACTA";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("R14ACTA", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
         }
         // Group 4 (parent id 4) is built for access type "APP". No group uses parent id 3.
         AV47TipoAccCod = "APP";
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV35puedem, "S") == 0 )
         {
            AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV40SlideDownMenuParentItem.gxTpr_Parentid = 4;
            AV40SlideDownMenuParentItem.gxTpr_Parenttitle = StringUtil.Trim( AV59TipoAccNom);
            AV61SectionID = 1;
            AV48TipoAccObjCod = "Version";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("VERSION", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CONCESIONARIO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CONCESIONARIO", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "SDACCESO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("SDACCESO", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "SDUSUARIO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("SDUSUARIO", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "SDACTA";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("SDACTA", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               // Beyond its breadcrumb, the "SDACTA" option also stores "9" under "SINAAK" and
               // "SINACTA".
               AV58WebSession.Set("SINAAK", "9");
               AV58WebSession.Set("SINACTA", "9");
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "SDR13VSRC13";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("SDR13VSRC13", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
         }
         // Group 5 (parent id 5) is built for access type "CUP".
         AV47TipoAccCod = "CUP";
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV35puedem, "S") == 0 )
         {
            AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV40SlideDownMenuParentItem.gxTpr_Parentid = 5;
            AV40SlideDownMenuParentItem.gxTpr_Parenttitle = StringUtil.Trim( AV59TipoAccNom);
            AV61SectionID = 1;
            AV48TipoAccObjCod = "CUPLEGAL";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CUPLEGAL", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CCSVTAACC";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CCSVTAACC", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "ACCESORIOS";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("ACCESORIOS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CUPONES";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CUPONES", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CUPONESMODELOS";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CUPONESMODELOS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CONSULTACUPONES";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CONSULTACUPONES", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
         }
         // Group 6 (parent id 6) is built for access type "CAR".
         AV47TipoAccCod = "CAR";
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV35puedem, "S") == 0 )
         {
            AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV40SlideDownMenuParentItem.gxTpr_Parentid = 6;
            AV40SlideDownMenuParentItem.gxTpr_Parenttitle = StringUtil.Trim( AV59TipoAccNom);
            AV61SectionID = 1;
            AV48TipoAccObjCod = "CARGACARCSV";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CARGACARCSV", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CONSULTACARWS";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set("CONSULTACARWS", StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
         }
         // Group 7 (parent id 7) is built for access type "PIC". Its breadcrumbs use the option
         // code itself as the session key.
         AV47TipoAccCod = "PIC";
         AssignAttri("", true, "AV47TipoAccCod", AV47TipoAccCod);
         S122 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV35puedem, "S") == 0 )
         {
            AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
            AV40SlideDownMenuParentItem.gxTpr_Parentid = 7;
            AV40SlideDownMenuParentItem.gxTpr_Parenttitle = StringUtil.Trim( AV59TipoAccNom);
            AV61SectionID = 1;
            AV48TipoAccObjCod = "VALRERO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               // Here the object code itself is used as the session key. Because S132 upper-cased
               // it, the key is for example "VALRERO".
               AV58WebSession.Set(AV48TipoAccObjCod, StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "LOGVALRERO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set(AV48TipoAccObjCod, StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "DATOSR14";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set(AV48TipoAccObjCod, StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "TESTVALRERO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set(AV48TipoAccObjCod, StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV61SectionID = (short)(AV61SectionID+1);
            AV48TipoAccObjCod = "CORREOVALRERO";
            AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
            S132 ();
            if (returnInSub) return;
            if ( StringUtil.StrCmp(AV34puede, "S") == 0 )
            {
               AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
               AV41SlideDownMenuSectionItem.gxTpr_Sectionid = AV61SectionID;
               AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = StringUtil.Trim( AV60TipoAccObjNom);
               AV58WebSession.Set(AV48TipoAccObjCod, StringUtil.Trim( AV59TipoAccNom) + " > " + StringUtil.Trim( AV60TipoAccObjNom));
               AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
            }
            AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
         }
         // The exit group (parent id 9) is appended last, without any permission check. Its
         // sections 1 and 2 are the literal numbers E110A2 expects.
         AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
         AV40SlideDownMenuParentItem.gxTpr_Parentid = 9;
         AV40SlideDownMenuParentItem.gxTpr_Parenttitle = "SALIR";
         AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
         AV41SlideDownMenuSectionItem.gxTpr_Sectionid = 1;
         AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = "Cambiar Contraseña";
         AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
         AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
         AV41SlideDownMenuSectionItem.gxTpr_Sectionid = 2;
         AV41SlideDownMenuSectionItem.gxTpr_Sectiontitle = "Cerrar Sesión";
         AV40SlideDownMenuParentItem.gxTpr_Sections.Add(AV41SlideDownMenuSectionItem, 0);
         AV39SlideDownMenuData.Add(AV40SlideDownMenuParentItem, 0);
      }

      /// <summary>
      /// Decides whether one option is visible. It upper-cases the option code in place and starts
      /// with "N" and a fallback title "Opcion &lt;CODE&gt;". It scans the whole access list for an
      /// item whose object code and access type code, both upper-cased, equal the current codes. A
      /// match sets the title and "S", and when several items match, the last one's title is kept.
      /// </summary>
      protected void S132( )
      {
         /* 'PUEDE' Routine */
         returnInSub = false;
         AV34puede = "N";
         AssignAttri("", true, "AV34puede", AV34puede);
         AV27itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         AV48TipoAccObjCod = StringUtil.Upper( AV48TipoAccObjCod);
         AssignAttri("", true, "AV48TipoAccObjCod", AV48TipoAccObjCod);
         AV60TipoAccObjNom = "Opcion " + StringUtil.Trim( AV48TipoAccObjCod);
         AssignAttri("", true, "AV60TipoAccObjNom", AV60TipoAccObjNom);
         // The list is read through 1-based Item positions from 1 to Count. An empty list matches
         // nothing, so only the "ADM" profile can grant the option.
         AV70GXV1 = 1;
         while ( AV70GXV1 <= AV37SdtTipoAcceso.Count )
         {
            AV27itemTipoAcceso = ((SdtSdtTipoAcceso_SdtTipoAccesoItem)AV37SdtTipoAcceso.Item(AV70GXV1));
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV27itemTipoAcceso.gxTpr_Tipoaccobjcod), AV48TipoAccObjCod) == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV27itemTipoAcceso.gxTpr_Tipoacccod), AV47TipoAccCod) == 0 ) )
            {
               AV60TipoAccObjNom = AV27itemTipoAcceso.gxTpr_Tipoaccobjnom;
               AssignAttri("", true, "AV60TipoAccObjNom", AV60TipoAccObjNom);
               AV34puede = "S";
               AssignAttri("", true, "AV34puede", AV34puede);
            }
            AV70GXV1 = (int)(AV70GXV1+1);
         }
         // The "ADM" profile makes every option visible, but only matched options get a real
         // title. For example, "MARCAS" with no matching item shows as "Opcion MARCAS".
         if ( StringUtil.StrCmp(AV64usrPerfil, "ADM") == 0 )
         {
            AV34puede = "S";
            AssignAttri("", true, "AV34puede", AV34puede);
         }
      }

      /// <summary>
      /// Decides whether a group is visible. It matches the access type code and additionally
      /// requires the item's object status to be 0. Without a match the title is "Menu
      /// &lt;CODE&gt;"; for example, "CUP" becomes "Menu CUP". The "ADM" profile again forces "S".
      /// </summary>
      protected void S122( )
      {
         /* 'PUEDEM' Routine */
         returnInSub = false;
         AV35puedem = "N";
         AssignAttri("", true, "AV35puedem", AV35puedem);
         AV27itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         AV59TipoAccNom = "Menu " + StringUtil.Trim( AV47TipoAccCod);
         AssignAttri("", true, "AV59TipoAccNom", AV59TipoAccNom);
         AV71GXV2 = 1;
         while ( AV71GXV2 <= AV37SdtTipoAcceso.Count )
         {
            AV27itemTipoAcceso = ((SdtSdtTipoAcceso_SdtTipoAccesoItem)AV37SdtTipoAcceso.Item(AV71GXV2));
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV27itemTipoAcceso.gxTpr_Tipoacccod), AV47TipoAccCod) == 0 ) && ( AV27itemTipoAcceso.gxTpr_Tipoaccobjest == 0 ) )
            {
               AV59TipoAccNom = AV27itemTipoAcceso.gxTpr_Tipoaccnom;
               AssignAttri("", true, "AV59TipoAccNom", AV59TipoAccNom);
               AV35puedem = "S";
               AssignAttri("", true, "AV35puedem", AV35puedem);
            }
            AV71GXV2 = (int)(AV71GXV2+1);
         }
         if ( StringUtil.StrCmp(AV64usrPerfil, "ADM") == 0 )
         {
            AV35puedem = "S";
            AssignAttri("", true, "AV35puedem", AV35puedem);
         }
      }

		protected void nextLoad( )
		{
		}

      /// <summary>
      /// The load routine only resets returnInSub. It runs from RF0A2 on each refresh and from the
      /// LOAD_MPAGE event.
      /// </summary>
      protected void E140A2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Start of the layout chain. Each wb_table method opens a table and a cell and calls the
      /// next inner method. Each method ending in "e" closes markup and calls the end method of its
      /// outer table, so a table's opening and closing tags are written by different methods and
      /// must be changed together. Called with false, the chain writes nothing and just reaches
      /// wb_table1_2_0A2e.
      /// </summary>
      protected void wb_table1_2_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_0A2( true) ;
         }
         else
         {
            wb_table2_5_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the outer table's first cell. It then adds a footer row with a themed image and
      /// closes the outer table, ending the chain.
      /// </summary>
      protected void wb_table2_5_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;height:10px")+"\">") ;
            /* Static Bitmap Variable */
            ClassString = "Image" ;
            StyleString = "" ;
            sImgUrl = context.GetImagePath( "5fe16796-63dd-4dfb-b6cb-a6ba71b10a03", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_MasterHomeApp.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0A2e( true) ;
         }
         else
         {
            wb_table1_2_0A2e( false) ;
         }
      }

      /// <summary>
      /// Opens the header table, with the first row's cell using a themed background image, and
      /// continues with the banner table inside it.
      /// </summary>
      protected void wb_table2_5_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\" background=\""+context.convertURL( context.GetImagePath( "7ecaa3df-efb2-4f1b-b1cb-2dceb551f442", "", context.GetTheme( )))+"\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:middle;height:49px")+"\">") ;
            wb_table3_8_0A2( true) ;
         }
         else
         {
            wb_table3_8_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the banner row and opens a dark row for the title table.
      /// </summary>
      protected void wb_table3_8_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#1F1F1F\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:middle;height:10px")+"\">") ;
            wb_table4_35_0A2( true) ;
         }
         else
         {
            wb_table4_35_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the title row and opens the content row holding the menu and the content page.
      /// </summary>
      protected void wb_table4_35_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#E7E9EC\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top")+"\">") ;
            wb_table5_41_0A2( true) ;
         }
         else
         {
            wb_table5_41_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the header table that wb_table2_5_0A2 opened, then steps out to the outer table's
      /// end method.
      /// </summary>
      protected void wb_table5_41_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_0A2e( true) ;
         }
         else
         {
            wb_table2_5_0A2e( false) ;
         }
      }

      /// <summary>
      /// Opens the two-column content table. The left cell receives the menu table.
      /// </summary>
      protected void wb_table5_41_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTblcontenido_Internalname, tblTblcontenido_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\" bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:top")+"\">") ;
            wb_table6_44_0A2( true) ;
         }
         else
         {
            wb_table6_44_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the menu cell and opens the right cell, set to take the full width and height, for
      /// the content page.
      /// </summary>
      protected void wb_table6_44_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "vertical-align:top;height:100%;width:100%")+"\">") ;
            wb_table7_53_0A2( true) ;
         }
         else
         {
            wb_table7_53_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the content table and steps out through wb_table5_41_0A2e.
      /// </summary>
      protected void wb_table7_53_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_41_0A2e( true) ;
         }
         else
         {
            wb_table5_41_0A2e( false) ;
         }
      }

      /// <summary>
      /// Wraps the content page in the gx-content-placeholder div, the same placeholder the pop-up
      /// path in WB0A0 writes.
      /// </summary>
      protected void wb_table7_53_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            // For SPA requests output is switched on and JavaScript output off just around the
            // placeholder. The reverse toggles after it restore the previous state.
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-content-placeholder");
            context.WriteHtmlText( ">") ;
            if ( ! isFullAjaxMode( ) )
            {
               getDataAreaObject().RenderHtmlContent();
            }
            context.WriteHtmlText( "</div>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_53_0A2e( true) ;
         }
         else
         {
            wb_table7_53_0A2e( false) ;
         }
      }

      /// <summary>
      /// Menu column: a grey bar, a spacer row, then the slide-down menu control.
      /// </summary>
      protected void wb_table6_44_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:155px")+"\">") ;
            // The menu control gets the settings restored on POST or the defaults, the menu
            // collection from S112, and the selected item as its selected section.
            ucSlidedownmenu1.SetProperty("Speed", Slidedownmenu1_Speed);
            ucSlidedownmenu1.SetProperty("Name", Slidedownmenu1_Name);
            ucSlidedownmenu1.SetProperty("OneSubmenuOnly", Slidedownmenu1_Onesubmenuonly);
            ucSlidedownmenu1.SetProperty("Collapsed", Slidedownmenu1_Collapsed);
            ucSlidedownmenu1.SetProperty("SlideDownMenuData", AV39SlideDownMenuData);
            ucSlidedownmenu1.SetProperty("SelectedParentSection", AV38SelectedItem);
            ucSlidedownmenu1.Render(context, "slidedownmenu", Slidedownmenu1_Internalname, "SLIDEDOWNMENU1_MPAGEContainer");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_44_0A2e( true) ;
         }
         else
         {
            wb_table6_44_0A2e( false) ;
         }
      }

      /// <summary>
      /// The title table is fixed at 1000px wide, with one centred cell for the title label.
      /// </summary>
      protected void wb_table4_35_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(10), 10, 0)+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(1000), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTblmenu_Internalname, tblTblmenu_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top;height:10px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",true,"+"'"+"E_MPAGE."+"'", "font-family:'Arial'; font-size:14.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MasterHomeApp.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table4_35_0A2e( true) ;
         }
         else
         {
            wb_table4_35_0A2e( false) ;
         }
      }

      /// <summary>
      /// Banner row: a narrow spacer, the banner image, a 30% spacer, and a right-aligned cell
      /// holding the user data table.
      /// </summary>
      protected void wb_table3_8_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(49), 10, 0)+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The banner image posts the event "ESALIR_MPAGE.". EVT0A2 routes it to E130A2, so
            // clicking the banner logs the user out.
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 12,'',true,'',0)\"";
            /* Static Bitmap Variable */
            ClassString = "Image" ;
            StyleString = "border-width:0;" ;
            sImgUrl = imgImgbanner_Bitmap;
            GxWebStd.gx_bitmap( context, imgImgbanner_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 258, "px", 50, "px", 0, 0, 5, imgImgbanner_Jsonclick, "'"+""+"'"+",true,"+"'"+"ESALIR_MPAGE."+"'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_MasterHomeApp.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td background=\"\"  style=\""+CSSHelper.Prettify( "width:30%")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            wb_table8_15_0A2( true) ;
         }
         else
         {
            wb_table8_15_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the banner table and steps out to wb_table3_8_0A2e.
      /// </summary>
      protected void wb_table8_15_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_8_0A2e( true) ;
         }
         else
         {
            wb_table3_8_0A2e( false) ;
         }
      }

      /// <summary>
      /// Opens the 49px-high data table whose first cell receives the user info table.
      /// </summary>
      protected void wb_table8_15_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " height: "+StringUtil.LTrimStr( (decimal)(49), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTbldatos_Internalname, tblTbldatos_Internalname, "", "TableAcceptDrag", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:middle")+"\">") ;
            wb_table9_18_0A2( true) ;
         }
         else
         {
            wb_table9_18_0A2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the read-only version field after the user info table closes, followed by two empty
      /// cells. Then the data table is closed.
      /// </summary>
      protected void wb_table9_18_0A2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Single line edit */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 30,'',true,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavVersion_Internalname, StringUtil.RTrim( AV67version), StringUtil.RTrim( context.localUtil.Format( AV67version, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,30);\"", "'"+""+"'"+",true,"+"'"+"E_MPAGE."+"'", "", "", "", "", edtavVersion_Jsonclick, 0, "ReadonlyAttribute", "font-family:'Arial'; font-size:8.0pt; font-weight:normal; font-style:normal; color:#B9B9B9;", "", "", "", 1, edtavVersion_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MasterHomeApp.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:middle")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table8_15_0A2e( true) ;
         }
         else
         {
            wb_table8_15_0A2e( false) ;
         }
      }

      /// <summary>
      /// User info: an empty spacer row, then the user name, the profile combo and the last-access
      /// text, one per row.
      /// </summary>
      protected void wb_table9_18_0A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:400px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:12px")+"\">") ;
            /* Single line edit */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 23,'',true,'',0)\"";
            // The client upper-cases the user name on change and blur, which fits the "@!" picture
            // and the upper-casing in STRUP0A0.
            GxWebStd.gx_single_line_edit( context, edtavUsrname_Internalname, StringUtil.RTrim( AV56UsrName), StringUtil.RTrim( context.localUtil.Format( AV56UsrName, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,23);\"", "'"+""+"'"+",true,"+"'"+"E_MPAGE."+"'", "", "", "", "", edtavUsrname_Jsonclick, 0, "Attribute", "color:#B9B9B9;", "", "", "", 1, edtavUsrname_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "end", true, "", "HLP_MasterHomeApp.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:12px")+"\">") ;
            /* Combobox */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 26,'',true,'',0)\"";
            // The profile is rendered through the combo, so its posted value is the one STRUP0A0
            // reads and hashes. After rendering, the current value and the item list are pushed to
            // the client.
            GxWebStd.gx_combobox_ctrl1( context, cmbavUsrperfil, cmbavUsrperfil_Internalname, StringUtil.RTrim( AV64usrPerfil), 1, cmbavUsrperfil_Jsonclick, 0, "'"+""+"'"+",true,"+"'"+"E_MPAGE."+"'", "char", "", 1, cmbavUsrperfil.Enabled, 0, 0, 0, "em", 0, "", "color:#B9B9B9;", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,26);\"", "", true, 1, "HLP_MasterHomeApp.htm");
            cmbavUsrperfil.CurrentValue = StringUtil.RTrim( AV64usrPerfil);
            AssignProp("", true, cmbavUsrperfil_Internalname, "Values", (String)(cmbavUsrperfil.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:12px")+"\">") ;
            /* Single line edit */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 29,'',true,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUltimoacceso_Internalname, StringUtil.RTrim( AV50UltimoAcceso), StringUtil.RTrim( context.localUtil.Format( AV50UltimoAcceso, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,29);\"", "'"+""+"'"+",true,"+"'"+"E_MPAGE."+"'", "", "", "", "", edtavUltimoacceso_Jsonclick, 0, "Attribute", "font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal; color:#B9B9B9;", "", "", "", 1, edtavUltimoacceso_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "end", true, "", "HLP_MasterHomeApp.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table9_18_0A2e( true) ;
         }
         else
         {
            wb_table9_18_0A2e( false) ;
         }
      }

      /// <summary>
      /// The object array is not read. Only the objects and field defaults are created, which
      /// getresponse needs before initialize_properties touches the combo.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page in wrapped mode and returns an empty string. During the run, messages go to
      /// the page's own list and the caller's list is put back afterwards. Unlike webExecute there
      /// are no Ajax-mode checks and no createObjects or initialize calls, so setparameters must
      /// have run first.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0A2( ) ;
         WS0A2( ) ;
         WE0A2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

		/// <summary>
		/// Stylesheet hook; all work is done in define_styles.
		/// </summary>
		public override void master_styles( )
		{
         define_styles();
		}

      /// <summary>
      /// Adds the menu stylesheet and the theme stylesheet with a cache token. For SPA requests
      /// output is forced on while the form's script sources are added through 1-based positions.
      /// Output is disabled again afterwards only if it was off before.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("SlideDownMenu/sdmenu.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // When there is no content page object, the master page's own Form supplies the script
         // list.
         while ( idxLst <= ((GeneXus.Http.GXWebForm)(getDataAreaObject()==null ? Form : getDataAreaObject().GetForm())).Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((GeneXus.Http.GXWebForm)(getDataAreaObject()==null ? Form : getDataAreaObject().GetForm())).Jscriptsrc.Item(idxLst)), "?2025111917161060", true, true);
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
		/// References the same three scripts that RenderHtmlCloseForm0A2 adds.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("masterhomeapp.js", "?2025111917161060", false, true);
			context.AddJavascriptSource("SlideDownMenu/sdmenu.js", "", false, true);
			context.AddJavascriptSource("SlideDownMenu/SlideDownMenuRender.js", "", false, true);
		}

      /// <summary>
      /// The combo's field name equals its internal name, so the posted value arrives under
      /// "vUSRPERFIL_MPAGE". The three profile codes added here are the only values
      /// fix_multi_value_controls accepts.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavUsrperfil.Name = "vUSRPERFIL_MPAGE";
         cmbavUsrperfil.WebTags = "";
         cmbavUsrperfil.addItem("ADM", "Administrador", 0);
         cmbavUsrperfil.addItem("IMP", "Importador", 0);
         cmbavUsrperfil.addItem("CON", "Consultas", 0);
         if ( cmbavUsrperfil.ItemCount > 0 )
         {
            AV64usrPerfil = cmbavUsrperfil.getValidValue(AV64usrPerfil);
            AssignAttri("", true, "AV64usrPerfil", AV64usrPerfil);
         }
      }

      /// <summary>
      /// Each control's internal name carries the _MPAGE suffix and doubles as its form field name.
      /// STRUP0A0 reads the posted header fields through these names, so renaming one changes which
      /// posted value is read.
      /// </summary>
      protected void init_default_properties( )
      {
         imgImgbanner_Internalname = "IMGBANNER_MPAGE";
         edtavUsrname_Internalname = "vUSRNAME_MPAGE";
         cmbavUsrperfil_Internalname = "vUSRPERFIL_MPAGE";
         edtavUltimoacceso_Internalname = "vULTIMOACCESO_MPAGE";
         tblTable4_Internalname = "TABLE4_MPAGE";
         edtavVersion_Internalname = "vVERSION_MPAGE";
         tblTbldatos_Internalname = "TBLDATOS_MPAGE";
         tblTable1_Internalname = "TABLE1_MPAGE";
         lblTxttitulo_Internalname = "TXTTITULO_MPAGE";
         tblTblmenu_Internalname = "TBLMENU_MPAGE";
         Slidedownmenu1_Internalname = "SLIDEDOWNMENU1_MPAGE";
         tblTable6_Internalname = "TABLE6_MPAGE";
         tblTable2_Internalname = "TABLE2_MPAGE";
         tblTblcontenido_Internalname = "TBLCONTENIDO_MPAGE";
         tblTable8_Internalname = "TABLE8_MPAGE";
         imgImage1_Internalname = "IMAGE1_MPAGE";
         tblTable3_Internalname = "TABLE3_MPAGE";
         ((GeneXus.Http.GXWebForm)(getDataAreaObject()==null ? Form : getDataAreaObject().GetForm())).Internalname = "FORM_MPAGE";
      }

      /// <summary>
      /// Sets control defaults. The four header fields start enabled, but webExecute and the
      /// formula methods disable them again before rendering. The caption default is replaced by
      /// the session title in E120A2, and the menu starts expanded, named "mysdmenu", with speed
      /// "4" and one open submenu at a time.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         edtavUltimoacceso_Jsonclick = "";
         edtavUltimoacceso_Enabled = 1;
         cmbavUsrperfil_Jsonclick = "";
         cmbavUsrperfil.Enabled = 1;
         edtavUsrname_Jsonclick = "";
         edtavUsrname_Enabled = 1;
         edtavVersion_Jsonclick = "";
         edtavVersion_Enabled = 1;
         imgImgbanner_Bitmap = context.GetImagePath( "92643339-13a8-45b9-b1dc-fa34631f8ef5", "", context.GetTheme( ));
         lblTxttitulo_Caption = "Sistema SD: App Bravarex";
         Slidedownmenu1_Collapsed = "0";
         Slidedownmenu1_Onesubmenuonly = true;
         Slidedownmenu1_Name = "mysdmenu";
         Slidedownmenu1_Speed = "4";
         // The data area control is bound to the content page object, which supplies the content
         // rendered inside the placeholder.
         Contholder1.setDataArea(getDataAreaObject());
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
      /// Declares the Ajax events in two calls per event: the first opens the entry with the
      /// handler and its inputs, the second adds the outputs and closes it. A menu click sends the
      /// selected item and the country and returns the country. Refresh sends the profile combo.
      /// Logout passes nothing.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH_MPAGE","{handler:'Refresh',iparms:[{av:'cmbavUsrperfil'},{av:'AV64usrPerfil',fld:'vUSRPERFIL_MPAGE',pic:'',type:'char'}]");
         setEventMetadata("REFRESH_MPAGE",",oparms:[]}");
         setEventMetadata("SLIDEDOWNMENU1_MPAGE.SDITEMCLICKED_MPAGE","{handler:'E110A2',iparms:[{av:'AV38SelectedItem',fld:'vSELECTEDITEM_MPAGE',pic:''},{av:'AV46tbCountry',fld:'vTBCOUNTRY_MPAGE',pic:'@!',type:'char'}]");
         setEventMetadata("SLIDEDOWNMENU1_MPAGE.SDITEMCLICKED_MPAGE",",oparms:[{av:'AV46tbCountry',fld:'vTBCOUNTRY_MPAGE',pic:'@!',type:'char'}]}");
         setEventMetadata("SALIR_MPAGE","{handler:'E130A2',iparms:[]");
         setEventMetadata("SALIR_MPAGE",",oparms:[]}");
      }

      /// <summary>
      /// Only the instance that created its own context closes that context's connections.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Gives every field a defined starting value before the request runs. The country starts as
      /// "CL", and the session handle comes from the context.
      /// </summary>
      public override void initialize( )
      {
         Contholder1 = new GXDataAreaControl();
         Gx_date = DateTime.MinValue;
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         AV64usrPerfil = "";
         AV39SlideDownMenuData = new GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem>( context, "SlideDownMenuDataItem", "ActaEntrega_WEB");
         AV38SelectedItem = new SdtSlideDownMenuSelectedItem(context);
         AV46tbCountry = "CL";
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GX_FocusControl = "";
         AV56UsrName = "";
         AV50UltimoAcceso = "";
         AV67version = "";
         hsh = "";
         AV36SdtAcceso = new SdtSdtAcceso(context);
         AV58WebSession = context.GetSession();
         AV52usrCod = "";
         AV47TipoAccCod = "";
         AV37SdtTipoAcceso = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "ActaEntrega_WEB");
         AV5sdtParametros = new SdtSDTParametros(context);
         AV54UsrFechaUltAcceso = DateTime.MinValue;
         // Each cursor buffer holds one slot, which the fetch in E120A2 overwrites and E120A2
         // reads at index 0.
         H000A2_A5tbCountry = new string[] {""} ;
         H000A2_A36UsrCod = new string[] {""} ;
         H000A2_A60UsrEst = new short[1] ;
         H000A2_n60UsrEst = new bool[] {false} ;
         H000A2_A59UsrName = new string[] {""} ;
         H000A2_n59UsrName = new bool[] {false} ;
         H000A2_A66UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
         H000A2_n66UsrFechaUltAcceso = new bool[] {false} ;
         A5tbCountry = "";
         A36UsrCod = "";
         A59UsrName = "";
         A66UsrFechaUltAcceso = DateTime.MinValue;
         AV65ruta = "";
         GXt_char1 = "";
         AV49Titulo = "";
         AV35puedem = "";
         AV40SlideDownMenuParentItem = new SdtSlideDownMenuData_SlideDownMenuDataItem(context);
         AV59TipoAccNom = "";
         AV48TipoAccObjCod = "";
         AV34puede = "";
         AV41SlideDownMenuSectionItem = new SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem(context);
         AV60TipoAccObjNom = "";
         AV27itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         ucSlidedownmenu1 = new GXUserControl();
         lblTxttitulo_Jsonclick = "";
         TempTags = "";
         imgImgbanner_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sDynURL = "";
         Form = new GXWebForm();
         // The buffer arrays are registered in this order as the outputs of cursor 0. Reordering
         // them changes which column lands in which field.
         pr_default = new DataStoreProvider(context, new masterhomeapp__default(),
            new Object[][] {
                new Object[] {
               H000A2_A5tbCountry, H000A2_A36UsrCod, H000A2_A60UsrEst, H000A2_n60UsrEst, H000A2_A59UsrName, H000A2_n59UsrName, H000A2_A66UsrFechaUltAcceso, H000A2_n66UsrFechaUltAcceso
               }
            }
         );
         // The method ends in the same state as the formula methods: today's date and all four
         // header fields disabled.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context) ;
         edtavUsrname_Enabled = 0;
         cmbavUsrperfil.Enabled = 0;
         edtavUltimoacceso_Enabled = 0;
         edtavVersion_Enabled = 0;
      }

      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Nonzero after a failed hash check. Start, event dispatch and rendering test it and stop.
      /// </summary>
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 0 until PA0A2 has run once for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV33parCodigo ;
      private short A60UsrEst ;
      private short AV66pos ;
      /// <summary>
      /// Position counter for menu options. S112 assigns it and E110A2 matches against it, so both
      /// must count options in the same order.
      /// </summary>
      private short AV61SectionID ;
      private short nGotPars ;
      private short nGXWrapped ;
      private int edtavUsrname_Enabled ;
      private int edtavUltimoacceso_Enabled ;
      private int edtavVersion_Enabled ;
      private int AV70GXV1 ;
      private int AV71GXV2 ;
      private int idxLst ;
      private string edtavUsrname_Internalname ;
      private string cmbavUsrperfil_Internalname ;
      private string edtavUltimoacceso_Internalname ;
      private string edtavVersion_Internalname ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie. It signs and verifies the profile hash.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Profile code, limited to the combo items. "ADM" makes S122 and S132 show every group and
      /// option, and the value is covered by the integrity hash.
      /// </summary>
      private string AV64usrPerfil ;
      /// <summary>
      /// Country code from the session, or "CL" when it is blank. It is a key for the access list,
      /// parameters and user lookup, and it is passed on every redirect.
      /// </summary>
      private string AV46tbCountry ;
      private string Slidedownmenu1_Speed ;
      private string Slidedownmenu1_Name ;
      private string Slidedownmenu1_Collapsed ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GX_FocusControl ;
      private string AV56UsrName ;
      private string AV50UltimoAcceso ;
      private string AV67version ;
      private string hsh ;
      private string AV52usrCod ;
      private string imgImgbanner_Internalname ;
      private string AV47TipoAccCod ;
      private string A5tbCountry ;
      private string A36UsrCod ;
      private string A59UsrName ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string AV65ruta ;
      private string GXt_char1 ;
      private string AV49Titulo ;
      /// <summary>
      /// "S" or "N", written by S122 for the current access type code.
      /// </summary>
      private string AV35puedem ;
      private string AV59TipoAccNom ;
      /// <summary>
      /// Input to S132, upper-cased in place by it. In group 7 it is also used as the breadcrumb
      /// session key.
      /// </summary>
      private string AV48TipoAccObjCod ;
      /// <summary>
      /// "S" or "N", written by S132 for the current option code.
      /// </summary>
      private string AV34puede ;
      private string AV60TipoAccObjNom ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgImage1_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTblcontenido_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable6_Internalname ;
      private string Slidedownmenu1_Internalname ;
      private string tblTblmenu_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string imgImgbanner_Jsonclick ;
      private string tblTbldatos_Internalname ;
      private string edtavVersion_Jsonclick ;
      private string tblTable4_Internalname ;
      private string edtavUsrname_Jsonclick ;
      private string cmbavUsrperfil_Jsonclick ;
      private string edtavUltimoacceso_Jsonclick ;
      private string sDynURL ;
      private DateTime Gx_date ;
      private DateTime AV54UsrFechaUltAcceso ;
      private DateTime A66UsrFechaUltAcceso ;
      private bool Slidedownmenu1_Onesubmenuonly ;
      /// <summary>
      /// True once the layout chain or the pop-up path has run. Later WB0A0 calls then write no
      /// markup.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool toggleJsOutput ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each routine resets it to false on entry. Callers of S112, S122 and S132 return when it is
      /// true.
      /// </summary>
      private bool returnInSub ;
      private bool n60UsrEst ;
      private bool n59UsrName ;
      private bool n66UsrFechaUltAcceso ;
      private string imgImgbanner_Bitmap ;
      private IGxSession AV58WebSession ;
      /// <summary>
      /// The name-value set that is hashed: a fixed salt plus the profile.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucSlidedownmenu1 ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      private string[] H000A2_A5tbCountry ;
      private string[] H000A2_A36UsrCod ;
      private short[] H000A2_A60UsrEst ;
      private bool[] H000A2_n60UsrEst ;
      private string[] H000A2_A59UsrName ;
      private bool[] H000A2_n59UsrName ;
      private DateTime[] H000A2_A66UsrFechaUltAcceso ;
      private bool[] H000A2_n66UsrFechaUltAcceso ;
      private GXDataAreaControl Contholder1 ;
      /// <summary>
      /// Menu groups and options, rebuilt by S112 and sent to the client as a hidden field.
      /// </summary>
      private GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem> AV39SlideDownMenuData ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavUsrperfil ;
      /// <summary>
      /// Group and section ids of the clicked menu item, restored from the POST and read by E110A2.
      /// </summary>
      private SdtSlideDownMenuSelectedItem AV38SelectedItem ;
      private SdtSdtAcceso AV36SdtAcceso ;
      /// <summary>
      /// Access list loaded per country, user and access type. S122 and S132 scan it to decide what
      /// the menu shows.
      /// </summary>
      private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> AV37SdtTipoAcceso ;
      private SdtSDTParametros AV5sdtParametros ;
      private SdtSlideDownMenuData_SlideDownMenuDataItem AV40SlideDownMenuParentItem ;
      private SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem AV41SlideDownMenuSectionItem ;
      private SdtSdtTipoAcceso_SdtTipoAccesoItem AV27itemTipoAcceso ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
