/*
 * Serves a web form that shows, adds, changes or deletes one user record of a country, with a grid
 * of brand lines, in the mode held by Gx_mode (INS, UPD, DLT or DSP). A request enters through
 * webExecute or execute. INITTRN reads the URL parameters and derives GXKey from the GX_SESSION_ID
 * cookie, and the master page then runs with this object as its data area. ExecuteStartEvent runs
 * the Start event, reads a posted form back into the A, Z and O fields, checks the integrity hash
 * and dispatches the posted button through Process. Rendering draws the controls and grid, then
 * closes the form with hidden fields carrying the same values and hash, so each post can rebuild
 * the state the last page held.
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
   /// The page's entry, request reading, drawing and fields: erpusuario.aspx?tbCountry,usrcod,
   /// pUsrCod,Mode (013's links; pUsrCod is the user who acts, written in each audit row).
   /// </summary>
   public partial class erpusuario : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a stand-alone page: it makes its own context, loads the three data stores and sets
      /// IsMain, so cleanup later also closes the connections this context opened.
      /// </summary>
      public erpusuario( )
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
      /// Builds the page inside a caller's context; IsMain stays false, so cleanup leaves that
      /// context's connections open for the caller, and no theme is set here.
      /// </summary>
      public erpusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Call entry: the four ref values take the place of the URL parameters, and after the run
      /// each is copied back, so the caller sees any change the page made to them.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_usrcod ,
                           ref string aP2_pUsrCod ,
                           ref string aP3_Gx_mode )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9usrcod = aP1_usrcod;
         this.AV15pUsrCod = aP2_pUsrCod;
         this.Gx_mode = aP3_Gx_mode;
         // entryPointCalled makes INITTRN skip reading tbCountry, usrcod, pUsrCod and Mode from
         // the request, which would otherwise overwrite the values set just above.
         entryPointCalled = true;
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_usrcod=this.AV9usrcod;
         aP2_pUsrCod=this.AV15pUsrCod;
         aP3_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbUsrEst = new GXCombobox();
         cmbUsrPerfil = new GXCombobox();
         dynUsrFabFab = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The combos must exist before INITTRN, whose init_web_controls names them and adds their
         // items, and initialize must run before INITTRN because it creates Form, which
         // initialize_properties fills.
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         // A GxWebError set by INITTRN, such as a refused Ajax call, skips the master page and all
         // rendering. A request in Ajax call mode, such as the gxLoad_19 load, skips it as well.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax post the reply is the JSON response, unless the request will redirect;
            // then output is turned off, headers are sent and the redirect to context.wjLoc goes
            // out with the queued Ajax commands.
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
         // cleanup runs on every path through webExecute, error or not, closing the cursors and,
         // for a main page, the connections.
         cleanup();
      }

      protected void INITENV( )
      {
         // Nothing is prepared here; the method only returns early when an error is already set.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first parameter is named tbCountry, but an Ajax action call sends an encrypted
         // action name in that place; the raw text is kept in gxfirstwebparm_bkp so it can be
         // restored when it turns out to be a country.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // When the decrypted first parameter is gxajaxExecAct_gxLoad_19, the country is taken
         // from the tbCountry parameter, the call must pass the Ajax validity check, and the
         // method returns without the URL parsing, cookie and focus steps below.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_19( A5tbCountry) ;
            return  ;
         }
         else
         {
            // Any other request must still pass IsValidAjaxCall(false); failure sets GxWebError,
            // which webExecute checks before rendering.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // The value before decryption goes back into gxfirstwebparm, since on a plain request
            // it is the country itself.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // URL parameters are read only on a first, non-Ajax request that did not come through
         // execute; on a post the same values come back from the hidden fields vTBCOUNTRY, vUSRCOD
         // and vPUSRCOD instead.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            AV8tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
            // A first parameter of "viewer" leaves the other three unread, so usrcod, pUsrCod and
            // Gx_mode keep the empty values initialize gave them, and all four mode tests are then
            // false.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV9usrcod = GetPar( "usrcod");
               AssignAttri("", false, "AV9usrcod", AV9usrcod);
               AV15pUsrCod = GetPar( "pUsrCod");
               AssignAttri("", false, "AV15pUsrCod", AV15pUsrCod);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // When the browser sends no GX_SESSION_ID cookie, one is created from the encryption key
         // encrypted with the server key. GXKey is then decrypted from that cookie, and the hash
         // written at form close and checked on the next post both use it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Usuarios", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus goes to the user code field only on a full page request; Ajax requests do not set
         // GX_FocusControl.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtUsrCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Same start sequence as ExecuteStartEvent, without reporting the Ajax call mode.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters: Start and the reading of posted values run first, button visibility and
      /// attribute locking then use the final Gx_mode, and Process dispatches the posted event
      /// last, after the values it acts on are loaded.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Start runs first (a visitor without "Acceso" is sent to applogin.aspx). A post reads the
      /// saved, original and typed values; the columns the form does not show come back from
      /// hidden fields, so an update writes them unchanged.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while Start runs and is set to 1 afterwards, marking that Start
         // has finished for this request.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110F2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // When Start leaves an error or the context's wjLocDisableFrm flag is set, nothing is
         // read from the request and no record is loaded.
         if ( ( AnyError == 0 ) && ( context.wjLocDisableFrm == 0 ) )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry");
               Z36UsrCod = cgiGet( "Z36UsrCod");
               Z59UsrName = cgiGet( "Z59UsrName");
               Z61UsrEMail = cgiGet( "Z61UsrEMail");
               // Numeric hidden fields arrive as text that NToC wrote with "," as separator in
               // SendCloseFormHiddens, and CToN reads them with the same separator, so the two
               // sides must keep matching formats.
               Z60UsrEst = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z60UsrEst"), ",", "."), 18, MidpointRounding.ToEven));
               Z67UsrXPss = cgiGet( "Z67UsrXPss");
               Z68UsrxClave = cgiGet( "Z68UsrxClave");
               Z62UsrPerfil = cgiGet( "Z62UsrPerfil");
               Z501UsrFono = cgiGet( "Z501UsrFono");
               Z500UsrUserCoreCodigo = cgiGet( "Z500UsrUserCoreCodigo");
               // Dates travel through DToC and CToD, both with format 0, which keeps the written
               // and the read text in one format.
               Z66UsrFechaUltAcceso = context.localUtil.CToD( cgiGet( "Z66UsrFechaUltAcceso"), 0);
               Z496UsrFechaActAcceso = context.localUtil.CToD( cgiGet( "Z496UsrFechaActAcceso"), 0);
               // The O fields post back exactly as SendCloseFormHiddens wrote them on the previous
               // page.
               O36UsrCod = cgiGet( "O36UsrCod");
               O59UsrName = cgiGet( "O59UsrName");
               O61UsrEMail = cgiGet( "O61UsrEMail");
               O60UsrEst = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O60UsrEst"), ",", "."), 18, MidpointRounding.ToEven));
               O62UsrPerfil = cgiGet( "O62UsrPerfil");
               O501UsrFono = cgiGet( "O501UsrFono");
               // IsConfirmed and IsModified travel in hidden fields, so a confirmation set on one
               // request is still known on the next post.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode");
               // nRC_GXsfl_81 is the number of grid lines the last page drew; DrawControls
               // re-reads that many lines when an Enter is refused.
               nRC_GXsfl_81 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_81"), ",", "."), 18, MidpointRounding.ToEven));
               AV8tbCountry = cgiGet( "vTBCOUNTRY");
               AV9usrcod = cgiGet( "vUSRCOD");
               AV15pUsrCod = cgiGet( "vPUSRCOD");
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               // The n flags follow the rule that blank means null: a value that is empty or only
               // spaces sets its flag true. Example: USRXPSS posted as three spaces gives
               // n67UsrXPss true.
               A67UsrXPss = cgiGet( "USRXPSS");
               n67UsrXPss = (String.IsNullOrEmpty(StringUtil.RTrim( A67UsrXPss)) ? true : false);
               A68UsrxClave = cgiGet( "USRXCLAVE");
               n68UsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A68UsrxClave)) ? true : false);
               A500UsrUserCoreCodigo = cgiGet( "USRUSERCORECODIGO");
               n500UsrUserCoreCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A500UsrUserCoreCodigo)) ? true : false);
               A66UsrFechaUltAcceso = context.localUtil.CToD( cgiGet( "USRFECHAULTACCESO"), 0);
               // For dates the null test is DateTime.MinValue rather than blank text.
               n66UsrFechaUltAcceso = ((DateTime.MinValue==A66UsrFechaUltAcceso) ? true : false);
               A496UsrFechaActAcceso = context.localUtil.CToD( cgiGet( "USRFECHAACTACCESO"), 0);
               n496UsrFechaActAcceso = ((DateTime.MinValue==A496UsrFechaActAcceso) ? true : false);
               /* Read variables values. */
               AV12titulo = cgiGet( edtavTitulo_Internalname);
               // Both key parts are upper-cased, so a typed "ab" is handled as "AB"; the user
               // code's n flag is forced false, so the key is never marked null here.
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               A36UsrCod = StringUtil.Upper( cgiGet( edtUsrCod_Internalname));
               n36UsrCod = false;
               A59UsrName = cgiGet( edtUsrName_Internalname);
               n59UsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A59UsrName)) ? true : false);
               A61UsrEMail = cgiGet( edtUsrEMail_Internalname);
               n61UsrEMail = (String.IsNullOrEmpty(StringUtil.RTrim( A61UsrEMail)) ? true : false);
               cmbUsrEst.CurrentValue = cgiGet( cmbUsrEst_Internalname);
               // The status comes from the combo value, "0" or "1" as init_web_controls lists
               // them, read with "." as decimal point; its n flag is forced false.
               A60UsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbUsrEst_Internalname), "."), 18, MidpointRounding.ToEven));
               n60UsrEst = false;
               cmbUsrPerfil.CurrentValue = cgiGet( cmbUsrPerfil_Internalname);
               // The profile keeps the combo code itself (ADM, IMP or CON); an empty selection
               // marks it null.
               A62UsrPerfil = cgiGet( cmbUsrPerfil_Internalname);
               n62UsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A62UsrPerfil)) ? true : false);
               A501UsrFono = cgiGet( edtUsrFono_Internalname);
               n501UsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A501UsrFono)) ? true : false);
               // GXKey is derived again from the cookie right before the check, the same way
               // INITTRN and send_integrity_footer_hashes derive it.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash input is a fixed salt, Gx_mode upper-cased and the two hidden columns,
               // in the same order and format as send_integrity_footer_hashes; if the posted mode
               // or either column differs from what was drawn, the check fails.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshERPUsuario");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("UsrXPss", StringUtil.RTrim( A67UsrXPss));
               forbiddenHiddens.Add("UsrxClave", StringUtil.RTrim( A68UsrxClave));
               hsh = cgiGet( "hsh");
               // A failed check writes a 403 page and returns with GxWebError and AnyError set, so
               // standaloneNotModal is skipped for this post.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("erpusuario:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first request the record is prepared from the key: standaloneModal runs for
               // the mode, and in any mode other than INS the row is read by primary key.
               standaloneNotModal( ) ;
               if ( IsDsp( ) )
               {
                  // Display mode runs standaloneModal once as UPD, then restores the mode from
                  // sMode22, so the next standaloneModal call and the rest of the request see DSP.
                  sMode22 = Gx_mode;
                  Gx_mode = "UPD";
                  standaloneModal( ) ;
                  Gx_mode = sMode22;
               }
               standaloneModal( ) ;
               // Example: with Mode DLT and an existing key, the row is loaded and confirmed at
               // once, and IsConfirmed becomes 1 when no error occurs, the state set_caption reads
               // for GXM_confdelete. A key that is not found in any mode but INS gives
               // GXM_noinsert on TBCOUNTRY.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound22 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_0F0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Header first: BeforeValidate runs, then the delete controls in DLT or the extended-table
      /// checks, with their cursors closed, in any other mode. The brand lines are confirmed only
      /// if the header passed, and IsConfirmed is set only when no step raised AnyError.
      /// </summary>
      protected void CONFIRM_0F0( )
      {
         BeforeValidate0F22( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0F22( ) ;
            }
            else
            {
               CheckExtendedTable0F22( ) ;
               CloseExtendedTableCursors0F22( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode: each line sets its own. */
            sMode22 = Gx_mode;
            CONFIRM_0F48( ) ;
            Gx_mode = sMode22;
            if ( AnyError == 0 )
            {
               IsConfirmed = 1;
            }
         }
      }

      /// <summary>
      /// Only a POST carries an event to dispatch; a first GET request leaves wbHandled as INITTRN
      /// set it, 0.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // _EventName is filled before the post; the buttons drawn in DrawControls send
            // EENTER., ECANCEL. and EDELETE.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives type "E" and sEvt "ENTER."; its last character "." marks
               // it as a standard event, so it is cut to "ENTER" and matched. "ECANCEL." has no
               // branch here and only sets wbHandled.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        context.wbHandled = 1;
                        E110F2( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        // Enter and Delete do nothing in display mode, even when a post names
                        // them.
                        if ( ! IsDsp( ) )
                        {
                           btn_enter( ) ;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        context.wbHandled = 1;
                        if ( ! IsDsp( ) )
                        {
                           btn_delete( ) ;
                        }
                     }
                  }
               }
               // Any non-empty event name marks the request handled, whether or not a branch
               // matched it.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Acts only once a transaction has ended (trnEnded 1): it shows the end message, runs the
      /// After Trn event, resets the flag and re-applies the standalone rules. In insert mode all
      /// fields are then cleared for the next user, while the country stays as it was.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E120F2( ) ;
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0F22( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // endTrnMsgTxt is cleared even when no transaction ended, so one message is shown at most
         // once.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Display and delete show the user read only; Confirmar is hidden in display and Eliminar
      /// stands only in delete.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ! IsDlt( ) )
         {
            bttBtn_delete_Visible = 0;
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter_Visible = 0;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            // The brand combo of the lines is locked separately from the header attributes.
            DisableAttributes0F22( ) ;
            dynUsrFabFab.Enabled = 0;
         }
      }

      /// <summary>
      /// After a confirmation without errors, delete mode asks for a second confirmation with
      /// GXM_confdelete; any other mode shows GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with fixed codes; an empty or any other value makes
      /// all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return StringUtil.StrCmp(Gx_mode, "INS") == 0 ;
      }

      protected bool IsDlt( )
      {
         return StringUtil.StrCmp(Gx_mode, "DLT") == 0 ;
      }

      protected bool IsUpd( )
      {
         return StringUtil.StrCmp(Gx_mode, "UPD") == 0 ;
      }

      protected bool IsDsp( )
      {
         return StringUtil.StrCmp(Gx_mode, "DSP") == 0 ;
      }

      /// <summary>
      /// Resets every non-key column to empty, 0 or DateTime.MinValue with its n flag false, makes
      /// the O copies equal to the new A values and clears the Z values, so the next page posts
      /// empty saved values.
      /// </summary>
      protected void InitializeNonKey0F22( )
      {
         A59UsrName = "";
         n59UsrName = false;
         A61UsrEMail = "";
         n61UsrEMail = false;
         A60UsrEst = 0;
         n60UsrEst = false;
         A67UsrXPss = "";
         n67UsrXPss = false;
         A68UsrxClave = "";
         n68UsrxClave = false;
         A62UsrPerfil = "";
         n62UsrPerfil = false;
         A501UsrFono = "";
         n501UsrFono = false;
         A500UsrUserCoreCodigo = "";
         n500UsrUserCoreCodigo = false;
         A66UsrFechaUltAcceso = DateTime.MinValue;
         n66UsrFechaUltAcceso = false;
         A496UsrFechaActAcceso = DateTime.MinValue;
         n496UsrFechaActAcceso = false;
         O59UsrName = A59UsrName;
         O61UsrEMail = A61UsrEMail;
         O60UsrEst = A60UsrEst;
         O62UsrPerfil = A62UsrPerfil;
         O501UsrFono = A501UsrFono;
         Z59UsrName = "";
         Z61UsrEMail = "";
         Z60UsrEst = 0;
         Z67UsrXPss = "";
         Z68UsrxClave = "";
         Z62UsrPerfil = "";
         Z501UsrFono = "";
         Z500UsrUserCoreCodigo = "";
         Z66UsrFechaUltAcceso = DateTime.MinValue;
         Z496UsrFechaActAcceso = DateTime.MinValue;
      }

      /// <summary>
      /// Clears the user code as well, but not tbCountry, so after an insert the next user is added
      /// in the same country.
      /// </summary>
      protected void InitAll0F22( )
      {
         A36UsrCod = "";
         n36UsrCod = false;
         O36UsrCod = A36UsrCod;
         InitializeNonKey0F22( ) ;
      }

      protected void InitializeNonKey0F48( )
      {
      }

      /// <summary>
      /// A line holds only its brand code; O705UsrFabFab is set equal to it, so a new line starts
      /// with the same original and current value.
      /// </summary>
      protected void InitAll0F48( )
      {
         A705UsrFabFab = "";
         O705UsrFabFab = A705UsrFabFab;
         InitializeNonKey0F48( ) ;
      }

      /// <summary>
      /// The brand combo of a grid line: none (a blank line stays blank), then the brands whose
      /// MarcaEstado is 0, by description.
      /// </summary>
      protected void GXAUSRFABFAB_html0F48( )
      {
         // Items are removed first, so calling this for each line rebuilds the list instead of
         // adding duplicates; the empty value labeled "(Ninguno)" always comes first.
         dynUsrFabFab.removeAllItems();
         dynUsrFabFab.addItem("", "(Ninguno)", 0);
         /* Using cursor T000F23 */
         pr_default.execute(21);
         while ( (pr_default.getStatus(21) != 101) )
         {
            dynUsrFabFab.addItem(StringUtil.RTrim( T000F23_A21MarcaCodigo[0]), StringUtil.RTrim( T000F23_A417MarcaDescripcion[0]), 0);
            pr_default.readNext(21);
         }
         pr_default.close(21);
      }

      /// <summary>
      /// The combos store the code and show the label: status 0 or 1, profile ADM, IMP or CON.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbUsrEst.Name = "USREST";
         cmbUsrEst.WebTags = "";
         cmbUsrEst.addItem("0", "Activo", 0);
         cmbUsrEst.addItem("1", "Bloqueado", 0);
         cmbUsrPerfil.Name = "USRPERFIL";
         cmbUsrPerfil.WebTags = "";
         cmbUsrPerfil.addItem("ADM", "Administrador", 0);
         cmbUsrPerfil.addItem("IMP", "Importador", 0);
         cmbUsrPerfil.addItem("CON", "Consultas", 0);
      }

      /// <summary>
      /// Internal names double as the posted field names read in standaloneStartupServer, so
      /// renaming one here changes which request field is read.
      /// </summary>
      public override void initialize_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtUsrCod_Internalname = "USRCOD";
         edtUsrName_Internalname = "USRNAME";
         edtUsrEMail_Internalname = "USREMAIL";
         cmbUsrEst_Internalname = "USREST";
         cmbUsrPerfil_Internalname = "USRPERFIL";
         edtUsrFono_Internalname = "USRFONO";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable2_Internalname = "TABLE2";
         subGrid1_Internalname = "GRID1";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         Form.Internalname = "FORM";
         Form.Caption = "Usuarios";
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         // Title and country start disabled; the other fields start enabled, and
         // disable_std_buttons locks them in display and delete.
         edtavTitulo_Enabled = 0;
         edttbCountry_Enabled = 0;
         edtUsrCod_Enabled = 1;
         edtUsrName_Enabled = 1;
         edtUsrEMail_Enabled = 1;
         cmbUsrEst.Enabled = 1;
         cmbUsrPerfil.Enabled = 1;
         edtUsrFono_Enabled = 1;
         dynUsrFabFab.Enabled = 1;
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
      }

      /// <summary>
      /// The form: title, the user (country and code fixed but in insert), its brands as a grid
      /// of combos (five blank lines to add brands; a line's Quitar box removes it), buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list is drawn first, above the form, so errors from the checks show at the
         // top.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each edit shows the right-trimmed value and gets the length given here, for example 3
         // for the country and 30 for the user code.
         DrawEdit( "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         DrawEdit( "Usuario", edtUsrCod_Internalname, StringUtil.RTrim( A36UsrCod), 30, edtUsrCod_Enabled) ;
         DrawEdit( "Nombre", edtUsrName_Internalname, StringUtil.RTrim( A59UsrName), 80, edtUsrName_Enabled) ;
         DrawEdit( "Correo", edtUsrEMail_Internalname, StringUtil.RTrim( A61UsrEMail), 80, edtUsrEMail_Enabled) ;
         DrawLabel( "Estado") ;
         // The status is written as a one-digit string, "0" or "1", matching the combo's item
         // values.
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrEst, cmbUsrEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbUsrEst.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ERPUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( "Perfil") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrPerfil, cmbUsrPerfil_Internalname, StringUtil.RTrim( A62UsrPerfil), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbUsrPerfil.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ERPUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawEdit( "Fono", edtUsrFono_Internalname, StringUtil.RTrim( A501UsrFono), 20, edtUsrFono_Enabled) ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\"><span class=\"TextBlock\">Marcas</span>") ;
         GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Marca</th><th>Quitar</th></tr>") ;
         Grid1Container = new GXWebGrid( context);
         nGXsfl_81_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing chosen is lost. */
            nGXsfl_81_idx = 0;
            // Lines are rebuilt from the posted values until the index reaches nRC_GXsfl_81, the
            // count the last page drew; bGXsfl_81_Refreshing is true only while each line is read
            // and sent.
            while ( nGXsfl_81_idx < nRC_GXsfl_81 )
            {
               bGXsfl_81_Refreshing = true;
               ReadRow0F48( ) ;
               SendRow0F48( ) ;
               bGXsfl_81_Refreshing = false;
            }
            // No blank lines are added, since the posted lines already include the blanks the last
            // page had.
            nBlankRcdCount48 = 0;
         }
         else
         {
            /* The stored brands of the user. */
            nBlankRcdCount48 = 5;
            nRcdExists_48 = 1;
            // A first request in insert mode skips the scan; after a key press the stored lines
            // are scanned in every mode.
            if ( ! IsIns( ) || ( nKeyPressed == 1 ) )
            {
               ScanStart0F48( ) ;
               while ( RcdFound48 != 0 )
               {
                  // Each line found is loaded by key and its O value set equal to it, and it is
                  // marked not deleted and not modified.
                  getByPrimaryKey0F48( ) ;
                  O705UsrFabFab = A705UsrFabFab;
                  nRcdDeleted_48 = 0;
                  nIsMod_48 = 0;
                  AddRow0F48( ) ;
                  ScanNext0F48( ) ;
               }
               ScanEnd0F48( ) ;
            }
         }
         /* Blank lines to add brands. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank lines are added in INS mode with nRcdExists_48 0, marking them as lines with
            // no stored row; the saved mode comes back from sMode48 afterwards.
            sMode48 = Gx_mode;
            Gx_mode = "INS";
            InitAll0F48( ) ;
            nRcdExists_48 = 0;
            nIsMod_48 = 0;
            nRcdDeleted_48 = 0;
            while ( nBlankRcdCount48 > 0 )
            {
               A705UsrFabFab = "";
               Z705UsrFabFab = "";
               O705UsrFabFab = "";
               AddRow0F48( ) ;
               nBlankRcdCount48 = (short)(nBlankRcdCount48-1);
            }
            Gx_mode = sMode48;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Each button posts its event name through _EventName, which Process reads; visibility
         // comes from disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPUsuario.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", "", 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPUsuario.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", "", 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a row, writes the caption and leaves the value cell open; every caller must close it
      /// with "&lt;/td&gt;&lt;/tr&gt;", as DrawEdit and the two combo rows do.
      /// </summary>
      protected void DrawLabel( string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPUsuario.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Draws one labeled single-line edit in its own row; nEnabled comes from the field's Enabled
      /// setting, and nLength sets the edit's length.
      /// </summary>
      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         DrawLabel( sCaption) ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ERPUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Writes the head and opens MAINFORM, which posts back to GetSelfLink, so the four URL
      /// parameters repeat on every post; _EventName starts empty and is read by Process on the
      /// post.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Must build the same four entries, in the same order and format, as the check in
      /// standaloneStartupServer; changing one side alone makes every post fail with 403.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshERPUsuario");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("UsrXPss", StringUtil.RTrim( A67UsrXPss));
         forbiddenHiddens.Add("UsrxClave", StringUtil.RTrim( A68UsrxClave));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         // Every hidden field written here is read back in standaloneStartupServer; a new column
         // must be added in both places with matching names and formats.
         send_integrity_footer_hashes( ) ;
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z36UsrCod", StringUtil.RTrim( Z36UsrCod));
         GxWebStd.gx_hidden_field( context, "Z59UsrName", StringUtil.RTrim( Z59UsrName));
         GxWebStd.gx_hidden_field( context, "Z61UsrEMail", Z61UsrEMail);
         GxWebStd.gx_hidden_field( context, "Z60UsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z60UsrEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z67UsrXPss", StringUtil.RTrim( Z67UsrXPss));
         GxWebStd.gx_hidden_field( context, "Z68UsrxClave", StringUtil.RTrim( Z68UsrxClave));
         GxWebStd.gx_hidden_field( context, "Z62UsrPerfil", StringUtil.RTrim( Z62UsrPerfil));
         GxWebStd.gx_hidden_field( context, "Z501UsrFono", StringUtil.RTrim( Z501UsrFono));
         GxWebStd.gx_hidden_field( context, "Z500UsrUserCoreCodigo", StringUtil.RTrim( Z500UsrUserCoreCodigo));
         GxWebStd.gx_hidden_field( context, "Z66UsrFechaUltAcceso", context.localUtil.DToC( Z66UsrFechaUltAcceso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z496UsrFechaActAcceso", context.localUtil.DToC( Z496UsrFechaActAcceso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O36UsrCod", StringUtil.RTrim( O36UsrCod));
         GxWebStd.gx_hidden_field( context, "O59UsrName", StringUtil.RTrim( O59UsrName));
         GxWebStd.gx_hidden_field( context, "O61UsrEMail", O61UsrEMail);
         GxWebStd.gx_hidden_field( context, "O60UsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(O60UsrEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O62UsrPerfil", StringUtil.RTrim( O62UsrPerfil));
         GxWebStd.gx_hidden_field( context, "O501UsrFono", StringUtil.RTrim( O501UsrFono));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The grid line count is the index DrawControls left after the last line, so the next
         // post knows how many lines to re-read.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_81", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_81_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV8tbCountry));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV9usrcod));
         GxWebStd.gx_hidden_field( context, "vPUSRCOD", StringUtil.RTrim( AV15pUsrCod));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // USRXPSS and USRXCLAVE are also part of the hash, so a changed value in either fails the
         // check on the next post.
         GxWebStd.gx_hidden_field( context, "USRXPSS", StringUtil.RTrim( A67UsrXPss));
         GxWebStd.gx_hidden_field( context, "USRXCLAVE", StringUtil.RTrim( A68UsrxClave));
         GxWebStd.gx_hidden_field( context, "USRUSERCORECODIGO", StringUtil.RTrim( A500UsrUserCoreCodigo));
         GxWebStd.gx_hidden_field( context, "USRFECHAULTACCESO", context.localUtil.DToC( A66UsrFechaUltAcceso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "USRFECHAACTACCESO", context.localUtil.DToC( A496UsrFechaActAcceso, 0, "/"));
      }

      /// <summary>
      /// The hidden values come first, then the focus control and the saved state, all inside the
      /// form before it closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the start sequence and reports 1 for a request in Ajax call mode, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Example: with Form.Class empty the div class is "gx-ct-body form-horizontal Form-fx";
         // with Form.Class "X" it is "gx-ct-body X-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Events are dispatched by the same Process that standaloneStartup calls.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Matches data-HasEnter="true" written in the body tag by RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The four values are right-trimmed and URL-encoded in the order execute takes them; for
      /// example, a country "CL " is sent as "CL".
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("erpusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8tbCountry)),UrlEncode(StringUtil.RTrim(AV9usrcod)),UrlEncode(StringUtil.RTrim(AV15pUsrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","usrcod","pUsrCod","Mode"}) ;
      }

      public override string GetPgmname( )
      {
         return "ERPUsuario" ;
      }

      public override string GetPgmdesc( )
      {
         return "Usuarios" ;
      }

      /// <summary>
      /// Cursors are closed on every call; connections only when this page made its own context.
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
      /// Closes cursors 1, 3 and 21, which are T000F3, T000F5 and T000F23 in initialize's order.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(21);
      }
      /// <summary>
      /// Every cursor's buffers exist before the data-store provider is made with them, in the
      /// order of erpusuario__default's getResults (0 T000F2 ... 22 T000F24).
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         FormProcess = "";
         hsh = "";
         sEvt = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV8tbCountry = "";
         AV9usrcod = "";
         AV15pUsrCod = "";
         Gx_mode = "";
         AV12titulo = "";
         grpGroupdata_Caption = "";
         A5tbCountry = "";
         A36UsrCod = "";
         A705UsrFabFab = "";
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         dynUsrFabFab_Jsonclick = "";
         // The web session and the access object exist before any event runs, so Start can use
         // them.
         AV10WebSession = context.GetSession();
         AV7sdtacceso = new SdtSdtAcceso(context);
         Grid1Container = new GXWebGrid( context);
         // Each buffer is a one-element array for the current row of its cursor; the arrays named
         // with n hold the null flags of the column before them.
         T000F2_A5tbCountry = new string[] {""} ;
         T000F2_A36UsrCod = new string[] {""} ;
         T000F2_A705UsrFabFab = new string[] {""} ;
         T000F3_A5tbCountry = new string[] {""} ;
         T000F3_A36UsrCod = new string[] {""} ;
         T000F3_A705UsrFabFab = new string[] {""} ;
         T000F4_A36UsrCod = new string[] {""} ;
         T000F4_A59UsrName = new string[] {""} ;
         T000F4_n59UsrName = new bool[] {false} ;
         T000F4_A61UsrEMail = new string[] {""} ;
         T000F4_n61UsrEMail = new bool[] {false} ;
         T000F4_A60UsrEst = new short[1] ;
         T000F4_n60UsrEst = new bool[] {false} ;
         T000F4_A67UsrXPss = new string[] {""} ;
         T000F4_n67UsrXPss = new bool[] {false} ;
         T000F4_A68UsrxClave = new string[] {""} ;
         T000F4_n68UsrxClave = new bool[] {false} ;
         T000F4_A62UsrPerfil = new string[] {""} ;
         T000F4_n62UsrPerfil = new bool[] {false} ;
         T000F4_A501UsrFono = new string[] {""} ;
         T000F4_n501UsrFono = new bool[] {false} ;
         T000F4_A500UsrUserCoreCodigo = new string[] {""} ;
         T000F4_n500UsrUserCoreCodigo = new bool[] {false} ;
         T000F4_A66UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
         T000F4_n66UsrFechaUltAcceso = new bool[] {false} ;
         T000F4_A496UsrFechaActAcceso = new DateTime[] {DateTime.MinValue} ;
         T000F4_n496UsrFechaActAcceso = new bool[] {false} ;
         T000F4_A5tbCountry = new string[] {""} ;
         T000F5_A36UsrCod = new string[] {""} ;
         T000F5_A59UsrName = new string[] {""} ;
         T000F5_n59UsrName = new bool[] {false} ;
         T000F5_A61UsrEMail = new string[] {""} ;
         T000F5_n61UsrEMail = new bool[] {false} ;
         T000F5_A60UsrEst = new short[1] ;
         T000F5_n60UsrEst = new bool[] {false} ;
         T000F5_A67UsrXPss = new string[] {""} ;
         T000F5_n67UsrXPss = new bool[] {false} ;
         T000F5_A68UsrxClave = new string[] {""} ;
         T000F5_n68UsrxClave = new bool[] {false} ;
         T000F5_A62UsrPerfil = new string[] {""} ;
         T000F5_n62UsrPerfil = new bool[] {false} ;
         T000F5_A501UsrFono = new string[] {""} ;
         T000F5_n501UsrFono = new bool[] {false} ;
         T000F5_A500UsrUserCoreCodigo = new string[] {""} ;
         T000F5_n500UsrUserCoreCodigo = new bool[] {false} ;
         T000F5_A66UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
         T000F5_n66UsrFechaUltAcceso = new bool[] {false} ;
         T000F5_A496UsrFechaActAcceso = new DateTime[] {DateTime.MinValue} ;
         T000F5_n496UsrFechaActAcceso = new bool[] {false} ;
         T000F5_A5tbCountry = new string[] {""} ;
         T000F5_n36UsrCod = new bool[] {false} ;
         T000F6_A5tbCountry = new string[] {""} ;
         T000F7_A36UsrCod = new string[] {""} ;
         T000F7_A59UsrName = new string[] {""} ;
         T000F7_n59UsrName = new bool[] {false} ;
         T000F7_A61UsrEMail = new string[] {""} ;
         T000F7_n61UsrEMail = new bool[] {false} ;
         T000F7_A60UsrEst = new short[1] ;
         T000F7_n60UsrEst = new bool[] {false} ;
         T000F7_A67UsrXPss = new string[] {""} ;
         T000F7_n67UsrXPss = new bool[] {false} ;
         T000F7_A68UsrxClave = new string[] {""} ;
         T000F7_n68UsrxClave = new bool[] {false} ;
         T000F7_A62UsrPerfil = new string[] {""} ;
         T000F7_n62UsrPerfil = new bool[] {false} ;
         T000F7_A501UsrFono = new string[] {""} ;
         T000F7_n501UsrFono = new bool[] {false} ;
         T000F7_A500UsrUserCoreCodigo = new string[] {""} ;
         T000F7_n500UsrUserCoreCodigo = new bool[] {false} ;
         T000F7_A66UsrFechaUltAcceso = new DateTime[] {DateTime.MinValue} ;
         T000F7_n66UsrFechaUltAcceso = new bool[] {false} ;
         T000F7_A496UsrFechaActAcceso = new DateTime[] {DateTime.MinValue} ;
         T000F7_n496UsrFechaActAcceso = new bool[] {false} ;
         T000F7_A5tbCountry = new string[] {""} ;
         T000F8_A5tbCountry = new string[] {""} ;
         T000F9_A5tbCountry = new string[] {""} ;
         T000F9_A36UsrCod = new string[] {""} ;
         T000F10_A5tbCountry = new string[] {""} ;
         T000F10_A36UsrCod = new string[] {""} ;
         T000F10_n36UsrCod = new bool[] {false} ;
         T000F11_A5tbCountry = new string[] {""} ;
         T000F11_A36UsrCod = new string[] {""} ;
         T000F11_n36UsrCod = new bool[] {false} ;
         T000F15_A5tbCountry = new string[] {""} ;
         T000F15_A839CarFolio = new long[1] ;
         T000F16_A5tbCountry = new string[] {""} ;
         T000F16_A36UsrCod = new string[] {""} ;
         T000F16_A47TipoAccCod = new string[] {""} ;
         T000F17_A5tbCountry = new string[] {""} ;
         T000F17_A36UsrCod = new string[] {""} ;
         T000F17_n36UsrCod = new bool[] {false} ;
         T000F18_A5tbCountry = new string[] {""} ;
         T000F18_A36UsrCod = new string[] {""} ;
         T000F18_A705UsrFabFab = new string[] {""} ;
         T000F19_A5tbCountry = new string[] {""} ;
         T000F19_A36UsrCod = new string[] {""} ;
         T000F19_A705UsrFabFab = new string[] {""} ;
         T000F22_A5tbCountry = new string[] {""} ;
         T000F22_A36UsrCod = new string[] {""} ;
         T000F22_A705UsrFabFab = new string[] {""} ;
         T000F23_A21MarcaCodigo = new string[] {""} ;
         T000F23_A417MarcaDescripcion = new string[] {""} ;
         T000F23_n417MarcaDescripcion = new bool[] {false} ;
         T000F23_A419MarcaEstado = new short[1] ;
         T000F23_n419MarcaEstado = new bool[] {false} ;
         T000F24_A5tbCountry = new string[] {""} ;
         // A buffer's position in this list is the cursor number used by execute, getStatus and
         // close: 0 is T000F2 and 21 is T000F23. Positions 10, 11, 12, 18 and 19 hold empty
         // arrays, which keeps the later cursors at their numbers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.erpusuario__default(),
            new Object[][] {
                new Object[] {
               T000F2_A5tbCountry, T000F2_A36UsrCod, T000F2_A705UsrFabFab
               }
               ,                new Object[] {
               T000F3_A5tbCountry, T000F3_A36UsrCod, T000F3_A705UsrFabFab
               }
               ,                new Object[] {
               T000F4_A36UsrCod, T000F4_A59UsrName, T000F4_n59UsrName, T000F4_A61UsrEMail, T000F4_n61UsrEMail, T000F4_A60UsrEst, T000F4_n60UsrEst, T000F4_A67UsrXPss, T000F4_n67UsrXPss, T000F4_A68UsrxClave, T000F4_n68UsrxClave, T000F4_A62UsrPerfil, T000F4_n62UsrPerfil, T000F4_A501UsrFono, T000F4_n501UsrFono, T000F4_A500UsrUserCoreCodigo, T000F4_n500UsrUserCoreCodigo, T000F4_A66UsrFechaUltAcceso, T000F4_n66UsrFechaUltAcceso, T000F4_A496UsrFechaActAcceso, T000F4_n496UsrFechaActAcceso, T000F4_A5tbCountry
               }
               ,                new Object[] {
               T000F5_A36UsrCod, T000F5_A59UsrName, T000F5_n59UsrName, T000F5_A61UsrEMail, T000F5_n61UsrEMail, T000F5_A60UsrEst, T000F5_n60UsrEst, T000F5_A67UsrXPss, T000F5_n67UsrXPss, T000F5_A68UsrxClave, T000F5_n68UsrxClave, T000F5_A62UsrPerfil, T000F5_n62UsrPerfil, T000F5_A501UsrFono, T000F5_n501UsrFono, T000F5_A500UsrUserCoreCodigo, T000F5_n500UsrUserCoreCodigo, T000F5_A66UsrFechaUltAcceso, T000F5_n66UsrFechaUltAcceso, T000F5_A496UsrFechaActAcceso, T000F5_n496UsrFechaActAcceso, T000F5_A5tbCountry
               }
               ,                new Object[] {
               T000F6_A5tbCountry
               }
               ,                new Object[] {
               T000F7_A36UsrCod, T000F7_A59UsrName, T000F7_n59UsrName, T000F7_A61UsrEMail, T000F7_n61UsrEMail, T000F7_A60UsrEst, T000F7_n60UsrEst, T000F7_A67UsrXPss, T000F7_n67UsrXPss, T000F7_A68UsrxClave, T000F7_n68UsrxClave, T000F7_A62UsrPerfil, T000F7_n62UsrPerfil, T000F7_A501UsrFono, T000F7_n501UsrFono, T000F7_A500UsrUserCoreCodigo, T000F7_n500UsrUserCoreCodigo, T000F7_A66UsrFechaUltAcceso, T000F7_n66UsrFechaUltAcceso, T000F7_A496UsrFechaActAcceso, T000F7_n496UsrFechaActAcceso, T000F7_A5tbCountry
               }
               ,                new Object[] {
               T000F8_A5tbCountry
               }
               ,                new Object[] {
               T000F9_A5tbCountry, T000F9_A36UsrCod
               }
               ,                new Object[] {
               T000F10_A5tbCountry, T000F10_A36UsrCod
               }
               ,                new Object[] {
               T000F11_A5tbCountry, T000F11_A36UsrCod
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               T000F15_A5tbCountry, T000F15_A839CarFolio
               }
               ,                new Object[] {
               T000F16_A5tbCountry, T000F16_A36UsrCod, T000F16_A47TipoAccCod
               }
               ,                new Object[] {
               T000F17_A5tbCountry, T000F17_A36UsrCod
               }
               ,                new Object[] {
               T000F18_A5tbCountry, T000F18_A36UsrCod, T000F18_A705UsrFabFab
               }
               ,                new Object[] {
               T000F19_A5tbCountry, T000F19_A36UsrCod, T000F19_A705UsrFabFab
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               T000F22_A5tbCountry, T000F22_A36UsrCod, T000F22_A705UsrFabFab
               }
               ,                new Object[] {
               T000F23_A21MarcaCodigo, T000F23_A417MarcaDescripcion, T000F23_n417MarcaDescripcion, T000F23_A419MarcaEstado, T000F23_n419MarcaEstado
               }
               ,                new Object[] {
               T000F24_A5tbCountry
               }
            }
         );
      }

      /// <summary>
      /// Result buffers for cursor 0, T000F2, filled through the provider built in initialize.
      /// </summary>
      private string[] T000F2_A5tbCountry ;
      private string[] T000F2_A36UsrCod ;
      private string[] T000F2_A705UsrFabFab ;
      private string[] T000F3_A5tbCountry ;
      private string[] T000F3_A36UsrCod ;
      private string[] T000F4_A36UsrCod ;
      private string[] T000F4_A59UsrName ;
      private bool[] T000F4_n59UsrName ;
      private string[] T000F4_A61UsrEMail ;
      private bool[] T000F4_n61UsrEMail ;
      private short[] T000F4_A60UsrEst ;
      private bool[] T000F4_n60UsrEst ;
      private string[] T000F4_A67UsrXPss ;
      private bool[] T000F4_n67UsrXPss ;
      private string[] T000F4_A68UsrxClave ;
      private bool[] T000F4_n68UsrxClave ;
      private string[] T000F4_A62UsrPerfil ;
      private bool[] T000F4_n62UsrPerfil ;
      private string[] T000F4_A501UsrFono ;
      private bool[] T000F4_n501UsrFono ;
      private string[] T000F4_A500UsrUserCoreCodigo ;
      private bool[] T000F4_n500UsrUserCoreCodigo ;
      private DateTime[] T000F4_A66UsrFechaUltAcceso ;
      private bool[] T000F4_n66UsrFechaUltAcceso ;
      private DateTime[] T000F4_A496UsrFechaActAcceso ;
      private bool[] T000F4_n496UsrFechaActAcceso ;
      private string[] T000F4_A5tbCountry ;
      private string[] T000F5_A36UsrCod ;
      private string[] T000F5_A59UsrName ;
      private bool[] T000F5_n59UsrName ;
      private string[] T000F5_A61UsrEMail ;
      private bool[] T000F5_n61UsrEMail ;
      private short[] T000F5_A60UsrEst ;
      private bool[] T000F5_n60UsrEst ;
      private string[] T000F5_A67UsrXPss ;
      private bool[] T000F5_n67UsrXPss ;
      private string[] T000F5_A68UsrxClave ;
      private bool[] T000F5_n68UsrxClave ;
      private string[] T000F5_A62UsrPerfil ;
      private bool[] T000F5_n62UsrPerfil ;
      private string[] T000F5_A501UsrFono ;
      private bool[] T000F5_n501UsrFono ;
      private string[] T000F5_A500UsrUserCoreCodigo ;
      private bool[] T000F5_n500UsrUserCoreCodigo ;
      private DateTime[] T000F5_A66UsrFechaUltAcceso ;
      private bool[] T000F5_n66UsrFechaUltAcceso ;
      private DateTime[] T000F5_A496UsrFechaActAcceso ;
      private bool[] T000F5_n496UsrFechaActAcceso ;
      private string[] T000F5_A5tbCountry ;
      private bool[] T000F5_n36UsrCod ;
      private string[] T000F6_A5tbCountry ;
      private string[] T000F7_A36UsrCod ;
      private string[] T000F7_A59UsrName ;
      private bool[] T000F7_n59UsrName ;
      private string[] T000F7_A61UsrEMail ;
      private bool[] T000F7_n61UsrEMail ;
      private short[] T000F7_A60UsrEst ;
      private bool[] T000F7_n60UsrEst ;
      private string[] T000F7_A67UsrXPss ;
      private bool[] T000F7_n67UsrXPss ;
      private string[] T000F7_A68UsrxClave ;
      private bool[] T000F7_n68UsrxClave ;
      private string[] T000F7_A62UsrPerfil ;
      private bool[] T000F7_n62UsrPerfil ;
      private string[] T000F7_A501UsrFono ;
      private bool[] T000F7_n501UsrFono ;
      private string[] T000F7_A500UsrUserCoreCodigo ;
      private bool[] T000F7_n500UsrUserCoreCodigo ;
      private DateTime[] T000F7_A66UsrFechaUltAcceso ;
      private bool[] T000F7_n66UsrFechaUltAcceso ;
      private DateTime[] T000F7_A496UsrFechaActAcceso ;
      private bool[] T000F7_n496UsrFechaActAcceso ;
      private string[] T000F7_A5tbCountry ;
      private string[] T000F8_A5tbCountry ;
      private string[] T000F9_A5tbCountry ;
      private string[] T000F9_A36UsrCod ;
      private string[] T000F10_A5tbCountry ;
      private string[] T000F10_A36UsrCod ;
      private bool[] T000F10_n36UsrCod ;
      private string[] T000F11_A5tbCountry ;
      private string[] T000F11_A36UsrCod ;
      private bool[] T000F11_n36UsrCod ;
      private string[] T000F15_A5tbCountry ;
      private long[] T000F15_A839CarFolio ;
      private string[] T000F16_A5tbCountry ;
      private string[] T000F16_A36UsrCod ;
      private string[] T000F16_A47TipoAccCod ;
      private string[] T000F17_A5tbCountry ;
      private string[] T000F17_A36UsrCod ;
      private bool[] T000F17_n36UsrCod ;
      private string[] T000F18_A5tbCountry ;
      private string[] T000F18_A36UsrCod ;
      private string[] T000F18_A705UsrFabFab ;
      private string[] T000F19_A5tbCountry ;
      private string[] T000F19_A36UsrCod ;
      private string[] T000F19_A705UsrFabFab ;
      private string[] T000F22_A5tbCountry ;
      private string[] T000F22_A36UsrCod ;
      /// <summary>
      /// Brand code and description read by GXAUSRFABFAB_html0F48 to fill the line combo.
      /// </summary>
      private string[] T000F23_A21MarcaCodigo ;
      private string[] T000F23_A417MarcaDescripcion ;
      private bool[] T000F23_n417MarcaDescripcion ;
      private short[] T000F23_A419MarcaEstado ;
      private bool[] T000F23_n419MarcaEstado ;
      private string[] T000F24_A5tbCountry ;
      /// <summary>
      /// The A fields hold the current values of the user row, whether loaded, typed or posted.
      /// </summary>
      private DateTime A496UsrFechaActAcceso ;
      private string A500UsrUserCoreCodigo ;
      private string A501UsrFono ;
      private string A59UsrName ;
      private short A60UsrEst ;
      private string A61UsrEMail ;
      private string A62UsrPerfil ;
      private DateTime A66UsrFechaUltAcceso ;
      private string A67UsrXPss ;
      private string A68UsrxClave ;
      private IGxSession AV10WebSession ;
      private string AV12titulo ;
      private short AV13tituloPosicion ;
      private short AV14tituloHasta ;
      private SdtSdtAcceso AV7sdtacceso ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private bool Gx_longc ;
      /// <summary>
      /// IsConfirmed is 1 once CONFIRM_0F0 passed without errors; it travels in a hidden field to
      /// the next request.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// The O fields are posted back with the page and read again in standaloneStartupServer;
      /// InitializeNonKey0F22 sets them equal to the A values.
      /// </summary>
      private string O36UsrCod ;
      private string O501UsrFono ;
      private string O59UsrName ;
      private short O60UsrEst ;
      private string O61UsrEMail ;
      private string O62UsrPerfil ;
      /// <summary>
      /// RcdFound22 is 1 when getByPrimaryKey found the user; any other value gives GXM_noinsert on
      /// a first request.
      /// </summary>
      private short RcdFound22 ;
      /// <summary>
      /// The Z fields carry the saved values of the row from one request to the next through hidden
      /// fields.
      /// </summary>
      private DateTime Z496UsrFechaActAcceso ;
      private string Z500UsrUserCoreCodigo ;
      private string Z501UsrFono ;
      private string Z59UsrName ;
      private short Z60UsrEst ;
      private string Z61UsrEMail ;
      private string Z62UsrPerfil ;
      private DateTime Z66UsrFechaUltAcceso ;
      private string Z67UsrXPss ;
      private string Z68UsrxClave ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private string grpGroupdata_Caption ;
      private string grpGroupdata_Internalname ;
      private int imgBtn_delete2_Enabled ;
      private string imgBtn_delete2_Internalname ;
      private int imgBtn_enter2_Enabled ;
      private string imgBtn_enter2_Internalname ;
      /// <summary>
      /// Each n flag is true when its column counts as null: blank text, or DateTime.MinValue for a
      /// date, on a post.
      /// </summary>
      private bool n496UsrFechaActAcceso ;
      private bool n500UsrUserCoreCodigo ;
      private bool n501UsrFono ;
      private bool n59UsrName ;
      private bool n60UsrEst ;
      private bool n61UsrEMail ;
      private bool n62UsrPerfil ;
      private bool n66UsrFechaUltAcceso ;
      private bool n67UsrXPss ;
      private bool n68UsrxClave ;
      /// <summary>
      /// nKeyPressed 1 together with AnyError makes DrawControls redraw the posted lines;
      /// nKeyPressed 1 alone makes an insert scan the stored lines.
      /// </summary>
      private short nKeyPressed ;
      private bool returnInSub ;
      /// <summary>
      /// Holds the header mode while a step runs in a different mode, so it can be restored
      /// afterwards.
      /// </summary>
      private string sMode22 ;
      /// <summary>
      /// trnEnded 1 makes AfterTrn show the end message and run After Trn; AfterTrn sets it back to
      /// 0.
      /// </summary>
      private int trnEnded ;
      private bool entryPointCalled ;
      private short gxcookieaux ;
      /// <summary>
      /// Data stores taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string ClassString ;
      private string FormProcess ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie; it signs the hash at form close and checks it
      /// on the post.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Any nonzero value stops webExecute before the master page runs.
      /// </summary>
      private short GxWebError ;
      private string StyleString ;
      private string bttBtn_cancel_Internalname ;
      private int bttBtn_cancel_Visible ;
      private string bttBtn_delete_Internalname ;
      private int bttBtn_delete_Visible ;
      private string bttBtn_enter_Internalname ;
      private int bttBtn_enter_Visible ;
      /// <summary>
      /// Salt, mode and two hidden columns, built in the same way for writing and for checking the
      /// hash.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private short gxajaxcallmode ;
      /// <summary>
      /// First request parameter; an Ajax action name or the country, with the raw text kept in
      /// gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The hash as posted, compared with one computed from forbiddenHiddens.
      /// </summary>
      private string hsh ;
      /// <summary>
      /// Blank grid lines still to add: 5 on a normal draw, 0 when the posted lines are redrawn.
      /// </summary>
      private short nBlankRcdCount48 ;
      private string sEvt ;
      private string sEvtType ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTablemain_Internalname ;
      private bool wbErr ;
   }
}
