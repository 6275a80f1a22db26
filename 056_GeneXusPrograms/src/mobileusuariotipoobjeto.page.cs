/*
 * Serves a web form that edits one MobileUsuarioTipo row, keyed by user code and access type,
 * together with its grid of MobileUsuarioTipoObjeto lines. webExecute sets up the page, checks the
 * request and session key in INITTRN, and hands rendering to the master page. standaloneStartup
 * reads the posted header values, the line count and the signed mode, then Process dispatches the
 * posted event. Enter validates every changed line before writing, then inserts, updates or
 * deletes the header and applies the lines in the same pass. State between posts lives in hidden
 * fields: the Z copies of values as last loaded, three flags per grid line, and a hash over the
 * mode.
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
   /// mobileusuariotipoobjeto.aspx (no parameters; the keys are typed in): a mobile user's state
   /// for an access type (level 0J26, MobileUsuarioTipo) and its objects' flags (level 0J27,
   /// MobileUsuarioTipoObjeto). It opens to insert; the toolbar's first / previous / next / last
   /// load a stored one to change or delete.
   /// </summary>
   public partial class mobileusuariotipoobjeto : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it builds its own context, loads the data
      /// stores and marks itself as main.
      /// </summary>
      public mobileusuariotipoobjeto( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another object runs the page inside its own context; the page shares that
      /// context and is not main.
      /// </summary>
      public mobileusuariotipoobjeto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbMUsrTipAccEst = new GXCombobox();
      }

      /// <summary>
      /// Controls are created before initialize and INITTRN touch them. cleanup runs on every path,
      /// including after an error stops the page.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITTRN( ) ;
         // A failed ajax-validity check in INITTRN sets GxWebError, so the master page is never
         // run on this request.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An ajax request is answered with the queued JSON response, or with a redirect when
            // one was requested.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Prepares each request. On an invalid ajax call it sets GxWebError and stops; otherwise it
      /// makes sure a GX_SESSION_ID cookie exists and derives GXKey from it, the key used to sign
      /// and later check the mode hash.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         // A first visit has no session cookie, so one is created holding the encryption key
         // encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Mobile Usuario Tipo Objeto", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the user code, the first key field.
         GX_FocusControl = edtMUsrCod_Internalname;
         wbErr = false;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void Refresh( )
      {
      }

      protected void Valid_Mtipoaccobjusuest( )
      {
      }

      /// <summary>
      /// State is read or initialized before the event runs, so the handlers see the posted values
      /// and mode. Button visibility is set here and again in Draw, after the event may have
      /// changed the mode.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // On POST the page rebuilds its state from the form: the Z values as last sent, the
         // edited A values, the mode, and nRC_GXsfl_69, the number of grid lines the browser
         // posted.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z37MUsrCod = cgiGet( "Z37MUsrCod");
            Z38MTipoAccCod = cgiGet( "Z38MTipoAccCod");
            Z492MUsrTipAccEst = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z492MUsrTipAccEst"), ",", "."), 18, MidpointRounding.ToEven));
            IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
            IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
            Gx_mode = cgiGet( "Mode");
            nRC_GXsfl_69 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            A37MUsrCod = StringUtil.Upper( cgiGet( edtMUsrCod_Internalname));
            A88MUsrName = cgiGet( edtMUsrName_Internalname);
            A38MTipoAccCod = cgiGet( edtMTipoAccCod_Internalname);
            cmbMUsrTipAccEst.CurrentValue = cgiGet( cmbMUsrTipAccEst_Internalname);
            // The combo posts its value as text, which is parsed as a number; for example, "1"
            // becomes 1.
            A492MUsrTipAccEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMUsrTipAccEst_Internalname), "."), 18, MidpointRounding.ToEven));
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The posted hash must equal one computed from the salt and the posted mode with
            // GXKey, as send_integrity_footer_hashes wrote it. If it does not, the request gets a
            // 403 status and AnyError is set.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshMobileUsuarioTipoObjeto");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("mobileusuariotipoobjeto:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               AnyError = 1;
               return  ;
            }
            standaloneNotModal( ) ;
         }
         else
         {
            // A GET opens an empty form in insert mode, with both keys editable.
            Gx_mode = "INS";
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Only a POST carrying an event does work here. The event name is a type letter, a name and
      /// a trailing dot: "EENTER." gives type "E" and name "ENTER". Names of another type, without
      /// the dot, or not listed below are ignored.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  context.wbHandled = 1;
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     // Enter and Delete do nothing in display mode, while navigation works in
                     // every mode.
                     if ( ! IsDsp( ) )
                     {
                        btn_enter( ) ;
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                  {
                     btn_first( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                  {
                     btn_previous( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                  {
                     btn_next( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                  {
                     btn_last( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                  {
                     if ( ! IsDsp( ) )
                     {
                        btn_delete( ) ;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// After a successful Enter, shows the result message and resets the form to insert a new
      /// row, with values and the keys' Z copies cleared. A failed Enter leaves trnEnded at 0, so
      /// the form stays as posted; the message text is dropped in both cases.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            /* Clear variables for new insertion. */
            Gx_mode = "INS";
            InitAll0J26( ) ;
            Z37MUsrCod = "";
            Z38MTipoAccCod = "";
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Delete is hidden while inserting, and Enter is hidden while only displaying.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtn_delete_Visible = (IsIns( ) ? 0 : 1);
         if ( IsDsp( ) )
         {
            bttBtn_enter_Visible = 0;
         }
      }

      /// <summary>
      /// The user name is always read-only; it is filled from the user row and never typed.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtMUsrName_Enabled = 0;
      }

      /// <summary>
      /// Keys can be typed only when inserting. In update or delete mode they stay as loaded, which
      /// btn_enter relies on when it compares them with their Z copies.
      /// </summary>
      protected void standaloneModal( )
      {
         edtMUsrCod_Enabled = (IsIns( ) ? 1 : 0);
         edtMTipoAccCod_Enabled = (IsIns( ) ? 1 : 0);
      }

      protected void standaloneNotModal0J27( )
      {
      }

      /// <summary>
      /// On a grid line the object code is editable only for new lines; stored lines keep theirs.
      /// </summary>
      protected void standaloneModal0J27( )
      {
         edtMTipoAccObjCod_Enabled = (IsIns( ) ? 1 : 0);
      }

      /// <summary>
      /// Maintains the Z copies used by the concurrency check. JID 3 (row read) and JID 0 (before
      /// insert) set the old state: the typed value on insert, otherwise the value T000J6 just
      /// read. JID -3 copies every loaded A value into its Z copy.
      /// </summary>
      protected void ZM0J26( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            Z492MUsrTipAccEst = ( IsIns( ) ? A492MUsrTipAccEst : T000J6_A492MUsrTipAccEst[0]);
         }
         if ( GX_JID == -3 )
         {
            Z37MUsrCod = A37MUsrCod;
            Z38MTipoAccCod = A38MTipoAccCod;
            Z492MUsrTipAccEst = A492MUsrTipAccEst;
            Z88MUsrName = A88MUsrName;
         }
      }

      /// <summary>
      /// Reads the header joined with its user name through cursor 7. Status 101 means no row,
      /// which leaves the current values untouched.
      /// </summary>
      protected void Load0J26( )
      {
         /* Using cursor T000J9 */
         pr_default.execute(7, new Object[] {A37MUsrCod, A38MTipoAccCod});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound26 = 1;
            A88MUsrName = T000J9_A88MUsrName[0];
            n88MUsrName = T000J9_n88MUsrName[0];
            A492MUsrTipAccEst = T000J9_A492MUsrTipAccEst[0];
            ZM0J26( -3) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// The user and the access type must exist.
      /// </summary>
      protected void CheckExtendedTable0J26( )
      {
         standaloneModal( ) ;
         /* Using cursor T000J7 */
         pr_default.execute(5, new Object[] {A37MUsrCod});
         // Both lookups run even when the first fails, so a bad user and a bad type are reported
         // together. A found user supplies the read-only name.
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Mobile Usuario'.", "ForeignKeyNotFound", 1, "MUSRCOD");
            AnyError = 1;
            GX_FocusControl = edtMUsrCod_Internalname;
         }
         else
         {
            A88MUsrName = T000J7_A88MUsrName[0];
            n88MUsrName = T000J7_n88MUsrName[0];
         }
         pr_default.close(5);
         /* Using cursor T000J8 */
         pr_default.execute(6, new Object[] {A38MTipoAccCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Mobile Tipo Acceso'.", "ForeignKeyNotFound", 1, "MTIPOACCCOD");
            AnyError = 1;
            GX_FocusControl = edtMTipoAccCod_Internalname;
         }
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a header with the current keys exists and sets RcdFound26; no values
      /// are loaded.
      /// </summary>
      protected void GetKey0J26( )
      {
         /* Using cursor T000J12 */
         pr_default.execute(10, new Object[] {A37MUsrCod, A38MTipoAccCod});
         RcdFound26 = (short)((pr_default.getStatus(10) != 101) ? 1 : 0);
         pr_default.close(10);
      }

      /// <summary>
      /// Loads the header for A37MUsrCod and A38MTipoAccCod through cursor 4. ZM0J26(3) runs before
      /// the fetched values replace A, and the keys' Z copies are set, so a later Enter can tell a
      /// key change from a concurrent change. The mode is DSP only while Load0J26 adds the user
      /// name. With no row, the non-key fields are reset and RcdFound26 is 0.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000J6 */
         pr_default.execute(4, new Object[] {A37MUsrCod, A38MTipoAccCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM0J26( 3) ;
            RcdFound26 = 1;
            A492MUsrTipAccEst = T000J6_A492MUsrTipAccEst[0];
            A37MUsrCod = T000J6_A37MUsrCod[0];
            A38MTipoAccCod = T000J6_A38MTipoAccCod[0];
            Z37MUsrCod = A37MUsrCod;
            Z38MTipoAccCod = A38MTipoAccCod;
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            Load0J26( ) ;
            Gx_mode = sMode26;
         }
         else
         {
            RcdFound26 = 0;
            InitializeNonKey0J26( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Picks the mode from existence: an existing pair opens for update, and a new one for
      /// insert.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0J26( ) ;
         Gx_mode = ( RcdFound26 == 0 ? "INS" : "UPD");
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// The lines are checked before anything is written, so a refused line leaves the user's
      /// access type as it was.
      /// </summary>
      protected void CONFIRM_0J27( )
      {
         nGXsfl_69_idx = 0;
         while ( nGXsfl_69_idx < nRC_GXsfl_69 )
         {
            ReadRow0J27( ) ;
            // Only edited lines not marked as removed are checked; untouched blank lines and
            // removed lines are skipped. Example: of 7 posted lines with 2 edited and 1 of those
            // removed, one check runs.
            if ( ( nIsMod_27 != 0 ) && ( nRcdDeleted_27 == 0 ) )
            {
               CheckExtendedTable0J27( ) ;
            }
         }
      }

      /// <summary>
      /// nKeyPressed 1 tells DrawControls to redraw the posted lines if Enter is refused. Delete
      /// skips the line checks, since delete removes every stored line anyway.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0J26( ) ;
         if ( ! IsDlt( ) )
         {
            CONFIRM_0J27( ) ;
            if ( AnyError != 0 )
            {
               return  ;
            }
         }
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert0J26( ) ;
         }
         else if ( ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 ) || ( StringUtil.StrCmp(A38MTipoAccCod, Z38MTipoAccCod) != 0 ) )
         {
            A37MUsrCod = Z37MUsrCod;
            A38MTipoAccCod = Z38MTipoAccCod;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "MUSRCOD");
            AnyError = 1;
         }
         else if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "MUSRCOD");
            AnyError = 1;
         }
         else if ( IsDlt( ) )
         {
            delete( ) ;
         }
         else
         {
            /* Update record */
            Update0J26( ) ;
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Delete is Enter in DLT mode, so it takes the same key and existence checks before delete
      /// runs.
      /// </summary>
      protected void btn_delete( )
      {
         Gx_mode = "DLT";
         btn_enter( ) ;
      }

      /// <summary>
      /// The toolbar: a stored user's access type is loaded to change it (first, previous, next
      /// or last by user and type).
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         // Opens the scan of stored headers; only the first row fetched is used before the scan is
         // closed.
         ScanStart0J26( ) ;
         if ( RcdFound26 != 0 )
         {
            Gx_mode = "UPD";
         }
         ScanEnd0J26( ) ;
         LoadScreen0J26( ) ;
      }

      /// <summary>
      /// Walks every stored header to the end, keeping the last keys seen in ZZ37MUsrCod and
      /// ZZ38MTipoAccCod, because the scan only moves forward; the time grows with the table.
      /// Example: rows (U1,A), (U1,B), (U2,A) leave (U2,A) loaded.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         ScanStart0J26( ) ;
         if ( RcdFound26 != 0 )
         {
            while ( RcdFound26 != 0 )
            {
               ZZ37MUsrCod = A37MUsrCod;
               ZZ38MTipoAccCod = A38MTipoAccCod;
               ScanNext0J26( ) ;
            }
            A37MUsrCod = ZZ37MUsrCod;
            A38MTipoAccCod = ZZ38MTipoAccCod;
            RcdFound26 = 1;
            Gx_mode = "UPD";
         }
         ScanEnd0J26( ) ;
         LoadScreen0J26( ) ;
      }

      /// <summary>
      /// Moves to the header after the current keys. When there is none, LoadScreen0J26 shows a
      /// message and stays on the current row.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         move_next( ) ;
         if ( RcdFound26 != 0 )
         {
            Gx_mode = "UPD";
         }
         LoadScreen0J26( ) ;
      }

      /// <summary>
      /// Same as btn_next in the other direction, through cursor 12.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         move_previous( ) ;
         if ( RcdFound26 != 0 )
         {
            Gx_mode = "UPD";
         }
         LoadScreen0J26( ) ;
      }

      /// <summary>
      /// Shows the row found by a navigation step. When none was found, the keys fall back to their
      /// Z copies, the row last loaded or posted, and that row is reloaded. IsConfirmed is cleared
      /// in both cases.
      /// </summary>
      protected void LoadScreen0J26( )
      {
         IsConfirmed = 0;
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrowse", ""), 0, "", true);
            A37MUsrCod = Z37MUsrCod;
            A38MTipoAccCod = Z38MTipoAccCod;
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Cursor 11 receives the user code twice plus the access type and returns at most one
      /// neighbouring key pair. The keys change only when a row is found; otherwise RcdFound26
      /// stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound26 = 0;
         /* Using cursor T000J13 */
         pr_default.execute(11, new Object[] {A37MUsrCod, A37MUsrCod, A38MTipoAccCod});
         if ( (pr_default.getStatus(11) != 101) )
         {
            A37MUsrCod = T000J13_A37MUsrCod[0];
            A38MTipoAccCod = T000J13_A38MTipoAccCod[0];
            RcdFound26 = 1;
         }
         pr_default.close(11);
      }

      protected void move_previous( )
      {
         RcdFound26 = 0;
         /* Using cursor T000J14 */
         pr_default.execute(12, new Object[] {A37MUsrCod, A37MUsrCod, A38MTipoAccCod});
         if ( (pr_default.getStatus(12) != 101) )
         {
            A37MUsrCod = T000J14_A37MUsrCod[0];
            A38MTipoAccCod = T000J14_A38MTipoAccCod[0];
            RcdFound26 = 1;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Opens cursor 17 without parameters and leaves it open for ScanNext0J26; every caller ends
      /// with ScanEnd0J26.
      /// </summary>
      public void ScanStart0J26( )
      {
         /* Using cursor T000J19 */
         pr_default.execute(17);
         RcdFound26 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound26 = 1;
            A37MUsrCod = T000J19_A37MUsrCod[0];
            A38MTipoAccCod = T000J19_A38MTipoAccCod[0];
         }
      }

      /// <summary>
      /// Each call advances one row. At the end, RcdFound26 becomes 0 and the A keys keep the last
      /// row read.
      /// </summary>
      protected void ScanNext0J26( )
      {
         pr_default.readNext(17);
         RcdFound26 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound26 = 1;
            A37MUsrCod = T000J19_A37MUsrCod[0];
            A38MTipoAccCod = T000J19_A38MTipoAccCod[0];
         }
      }

      protected void ScanEnd0J26( )
      {
         pr_default.close(17);
      }

      /// <summary>
      /// Before an update or delete, rereads the stored row through cursor 3. Status 103 means
      /// another session holds it locked. No row, or a state other than Z492MUsrTipAccEst, means it
      /// changed since it was shown. Example: shown with state 1 while another user saved 0, so the
      /// write is refused. Cursor 3 stays open until EndLevel0J26.
      /// </summary>
      protected void CheckOptimisticConcurrency0J26( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000J5 */
            pr_default.execute(3, new Object[] {A37MUsrCod, A38MTipoAccCod});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileUsuarioTipo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(3) == 101) || ( Z492MUsrTipAccEst != T000J5_A492MUsrTipAccEst[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MobileUsuarioTipo"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Header first, then the lines. A duplicate key stops before any line is written, and the
      /// success message is set only if the lines also pass.
      /// </summary>
      protected void Insert0J26( )
      {
         CheckExtendedTable0J26( ) ;
         if ( AnyError == 0 )
         {
            ZM0J26( 0) ;
            /* Using cursor T000J15 */
            pr_default.execute(13, new Object[] {A37MUsrCod, A38MTipoAccCod, A492MUsrTipAccEst});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo");
            // Status 1 from the insert is read as a duplicate key.
            if ( (pr_default.getStatus(13) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            if ( AnyError == 0 )
            {
               ProcessLevel0J26( ) ;
               if ( AnyError == 0 )
               {
                  endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                  endTrnMsgCod = "SuccessfullyAdded";
               }
            }
            EndLevel0J26( ) ;
         }
      }

      /// <summary>
      /// The order is foreign-key check, concurrency check, write, then lines; an error at any step
      /// skips the later ones.
      /// </summary>
      protected void Update0J26( )
      {
         CheckExtendedTable0J26( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J26( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000J16 */
               pr_default.execute(14, new Object[] {A492MUsrTipAccEst, A37MUsrCod, A38MTipoAccCod});
               pr_default.close(14);
               pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo");
               ProcessLevel0J26( ) ;
               if ( AnyError == 0 )
               {
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel0J26( ) ;
         }
      }

      /// <summary>
      /// Deletes the lines first, each loaded by getByPrimaryKey0J27 so its Z copy holds the stored
      /// state for Delete0J27's check, then deletes the header, so no line outlives its header.
      /// After an error on one line, the later lines and the header are left in place.
      /// </summary>
      protected void delete( )
      {
         CheckOptimisticConcurrency0J26( ) ;
         if ( AnyError == 0 )
         {
            ScanStart0J27( ) ;
            while ( RcdFound27 != 0 )
            {
               getByPrimaryKey0J27( ) ;
               Delete0J27( ) ;
               ScanNext0J27( ) ;
            }
            ScanEnd0J27( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000J17 */
               pr_default.execute(15, new Object[] {A37MUsrCod, A38MTipoAccCod});
               pr_default.close(15);
               pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         // EndLevel0J26 runs in DLT mode, which makes it close cursor 3; the previous mode is then
         // restored.
         sMode26 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0J26( ) ;
         Gx_mode = sMode26;
      }

      /// <summary>
      /// Line processing sets Gx_mode for each line, so the header mode is saved before it and
      /// restored after.
      /// </summary>
      protected void ProcessLevel0J26( )
      {
         /* Save parent mode. */
         sMode26 = Gx_mode;
         ProcessNestedLevel0J27( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode26;
      }

      /// <summary>
      /// Closes cursor 3, which only update and delete open, and sets trnEnded on a clean run for
      /// AfterTrn. It also clears IsModified; on error it drops any pending redirect location and
      /// user return.
      /// </summary>
      protected void EndLevel0J26( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Each posted object line that exists or was changed is inserted, updated or (Quitar)
      /// deleted.
      /// </summary>
      protected void ProcessNestedLevel0J27( )
      {
         nGXsfl_69_idx = 0;
         while ( nGXsfl_69_idx < nRC_GXsfl_69 )
         {
            ReadRow0J27( ) ;
            // Blank lines never typed into have both flags at 0 and are skipped.
            if ( ( nRcdExists_27 != 0 ) || ( nIsMod_27 != 0 ) )
            {
               GetKey0J27( ) ;
               // A line that is not from the database and not removed is new, so it is inserted in
               // INS mode.
               if ( ( nRcdExists_27 == 0 ) && ( nRcdDeleted_27 == 0 ) )
               {
                  Gx_mode = "INS";
                  Insert0J27( ) ;
               }
               else if ( RcdFound27 != 0 )
               {
                  if ( ( nRcdDeleted_27 != 0 ) && ( nRcdExists_27 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     Delete0J27( ) ;
                  }
                  else if ( nRcdExists_27 != 0 )
                  {
                     Gx_mode = "UPD";
                     Update0J27( ) ;
                  }
               }
               else if ( nRcdDeleted_27 == 0 )
               {
                  GXCCtl = "MTIPOACCOBJCOD_" + sGXsfl_69_idx;
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                  AnyError = 1;
               }
            }
         }
         // Flags are reset so the next grid pass starts from a clean line state.
         InitAll0J27( ) ;
         nRcdExists_27 = 0;
         nIsMod_27 = 0;
         nRcdDeleted_27 = 0;
      }

      /// <summary>
      /// The object must be one of the access type's objects.
      /// </summary>
      protected void CheckExtendedTable0J27( )
      {
         /* Using cursor T000J21 */
         pr_default.execute(19, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
         if ( (pr_default.getStatus(19) == 101) )
         {
            // The message is tied to the line's own control, named with its four-digit index.
            GXCCtl = "MTIPOACCOBJCOD_" + sGXsfl_69_idx;
            GX_msglist.addItem("No existe 'Objetos'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtMTipoAccObjCod_Internalname;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Tests whether one line exists by user, type and object, setting RcdFound27 only.
      /// </summary>
      protected void GetKey0J27( )
      {
         /* Using cursor T000J22 */
         pr_default.execute(20, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
         RcdFound27 = (short)((pr_default.getStatus(20) != 101) ? 1 : 0);
         pr_default.close(20);
      }

      /// <summary>
      /// Loads one stored line and sets its Z copies to the stored values, which
      /// CheckOptimisticConcurrency0J27 compares against later.
      /// </summary>
      protected void getByPrimaryKey0J27( )
      {
         /* Using cursor T000J3 */
         pr_default.execute(1, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound27 = 1;
            A39MTipoAccObjCod = T000J3_A39MTipoAccObjCod[0];
            A503MTipoAccObjUsuEst = T000J3_A503MTipoAccObjUsuEst[0];
            Z39MTipoAccObjCod = A39MTipoAccObjCod;
            Z503MTipoAccObjUsuEst = A503MTipoAccObjUsuEst;
         }
         else
         {
            RcdFound27 = 0;
            InitializeNonKey0J27( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Used for line update and delete. The write is refused if the line is locked (status 103),
      /// missing, or holds a state text other than Z503MTipoAccObjUsuEst, e.g. "1" shown but "0"
      /// stored. Cursor 0 is closed on every path.
      /// </summary>
      protected void CheckOptimisticConcurrency0J27( )
      {
         /* Using cursor T000J2 */
         pr_default.execute(0, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileUsuarioTipoObjeto"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z503MTipoAccObjUsuEst, T000J2_A503MTipoAccObjUsuEst[0]) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MobileUsuarioTipoObjeto"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// The object is checked against the access type before the line is inserted; status 1 is
      /// read as a duplicate line key.
      /// </summary>
      protected void Insert0J27( )
      {
         CheckExtendedTable0J27( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000J23 */
            pr_default.execute(21, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod, A503MTipoAccObjUsuEst});
            pr_default.close(21);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto");
            if ( (pr_default.getStatus(21) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Unedited stored lines are left alone, so they can raise no concurrency error.
      /// </summary>
      protected void Update0J27( )
      {
         if ( nIsMod_27 != 0 )
         {
            CheckOptimisticConcurrency0J27( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000J24 */
               pr_default.execute(22, new Object[] {A503MTipoAccObjUsuEst, A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
               pr_default.close(22);
               pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto");
            }
         }
      }

      /// <summary>
      /// Deletes after the same concurrency check. It serves both a line marked as removed and
      /// every line when the header is deleted.
      /// </summary>
      protected void Delete0J27( )
      {
         CheckOptimisticConcurrency0J27( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000J25 */
            pr_default.execute(23, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
            pr_default.close(23);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto");
         }
      }

      /// <summary>
      /// Opens cursor 24 over the current header's lines and leaves it open for ScanNext0J27 until
      /// ScanEnd0J27. Only the object code is loaded; callers fetch the rest with
      /// getByPrimaryKey0J27.
      /// </summary>
      public void ScanStart0J27( )
      {
         /* Using cursor T000J26 */
         pr_default.execute(24, new Object[] {A37MUsrCod, A38MTipoAccCod});
         RcdFound27 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound27 = 1;
            A39MTipoAccObjCod = T000J26_A39MTipoAccObjCod[0];
         }
      }

      protected void ScanNext0J27( )
      {
         pr_default.readNext(24);
         RcdFound27 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound27 = 1;
            A39MTipoAccObjCod = T000J26_A39MTipoAccObjCod[0];
         }
      }

      protected void ScanEnd0J27( )
      {
         pr_default.close(24);
      }

      protected void SubsflControlProps_6927( )
      {
         edtMTipoAccObjCod_Internalname = "MTIPOACCOBJCOD_"+sGXsfl_69_idx;
         edtMTipoAccObjUsuEst_Internalname = "MTIPOACCOBJUSUEST_"+sGXsfl_69_idx;
      }

      /// <summary>
      /// The index is advanced before the controls are named, so the first row sent is 0001.
      /// </summary>
      protected void AddRow0J27( )
      {
         nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
         // For example, 7 becomes "0007": the number as text, padded on the left with zeros to
         // four characters.
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6927( ) ;
         SendRow0J27( ) ;
      }

      /// <summary>
      /// Besides the two edits, each line carries hidden fields for its Z values, its three flags
      /// and whether its object code is enabled. ReadRow0J27 reads these back on the next post,
      /// which is how the page tells stored, edited and removed lines apart.
      /// </summary>
      protected void SendRow0J27( )
      {
         Gridmobileusuariotipoobjeto_objetoRow = GXWebRow.GetNew(context);
         Gridmobileusuariotipoobjeto_objetoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMTipoAccObjCod_Internalname,StringUtil.RTrim( A39MTipoAccObjCod),StringUtil.RTrim( A39MTipoAccObjCod),"","","","","","","",(short)0,(short)1,(short)-1,(short)0,"px",(short)17,"px",(int)edtMTipoAccObjCod_Enabled,(short)1,"text","",(short)30,"chr",(short)1,"row",(short)30,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)true,"",""});
         Gridmobileusuariotipoobjeto_objetoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMTipoAccObjUsuEst_Internalname,StringUtil.RTrim( A503MTipoAccObjUsuEst),StringUtil.RTrim( A503MTipoAccObjUsuEst),"","","","","","","",(short)0,(short)1,(short)-1,(short)0,"px",(short)17,"px",(int)edtMTipoAccObjUsuEst_Enabled,(short)1,"text","",(short)1,"chr",(short)1,"row",(short)1,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)true,"",""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridmobileusuariotipoobjeto_objetoRow);
         GxWebStd.gx_hidden_field( context, "Z39MTipoAccObjCod_"+sGXsfl_69_idx, StringUtil.RTrim( Z39MTipoAccObjCod));
         GxWebStd.gx_hidden_field( context, "Z503MTipoAccObjUsuEst_"+sGXsfl_69_idx, StringUtil.RTrim( Z503MTipoAccObjUsuEst));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_27_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_27_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_27_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MTIPOACCOBJCOD_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddRow(Gridmobileusuariotipoobjeto_objetoRow);
      }

      /// <summary>
      /// Mirror of SendRow0J27. It increments the index itself, so callers set nGXsfl_69_idx to 0
      /// and loop while it is below nRC_GXsfl_69; each call consumes one posted line into the A, Z
      /// and flag fields.
      /// </summary>
      protected void ReadRow0J27( )
      {
         nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6927( ) ;
         // The enabled state is read back, so a stored line's object code stays locked when the
         // lines are redrawn after an error.
         edtMTipoAccObjCod_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MTIPOACCOBJCOD_"+sGXsfl_69_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         A39MTipoAccObjCod = cgiGet( edtMTipoAccObjCod_Internalname);
         A503MTipoAccObjUsuEst = cgiGet( edtMTipoAccObjUsuEst_Internalname);
         Z39MTipoAccObjCod = cgiGet( "Z39MTipoAccObjCod_"+sGXsfl_69_idx);
         Z503MTipoAccObjUsuEst = cgiGet( "Z503MTipoAccObjUsuEst_"+sGXsfl_69_idx);
         nRcdDeleted_27 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdDeleted_27_"+sGXsfl_69_idx), ",", "."), 18, MidpointRounding.ToEven));
         nRcdExists_27 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdExists_27_"+sGXsfl_69_idx), ",", "."), 18, MidpointRounding.ToEven));
         nIsMod_27 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nIsMod_27_"+sGXsfl_69_idx), ",", "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Nothing is drawn while a redirect is pending. Otherwise button visibility is reset for the
      /// mode the event left.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            DrawControls( ) ;
         }
      }

      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         DrawNavigation( imgBtn_first_Internalname, "|<", "EFIRST.") ;
         DrawNavigation( imgBtn_previous_Internalname, "<", "EPREVIOUS.") ;
         DrawNavigation( imgBtn_next_Internalname, ">", "ENEXT.") ;
         DrawNavigation( imgBtn_last_Internalname, ">|", "ELAST.") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         DrawEdit( "Usuario", edtMUsrCod_Internalname, StringUtil.RTrim( A37MUsrCod), 30, edtMUsrCod_Enabled) ;
         DrawEdit( "Nombre", edtMUsrName_Internalname, StringUtil.RTrim( A88MUsrName), 60, edtMUsrName_Enabled) ;
         DrawEdit( "Tipo Acceso", edtMTipoAccCod_Internalname, StringUtil.RTrim( A38MTipoAccCod), 3, edtMTipoAccCod_Enabled) ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmusrtipaccest_Internalname, "Estado", "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MobileUsuarioTipoObjeto.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbMUsrTipAccEst, cmbMUsrTipAccEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbMUsrTipAccEst.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MobileUsuarioTipoObjeto.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Gridmobileusuariotipoobjeto_objetoContainerDiv\"><span class=\"TextBlock\">Objeto</span>") ;
         GxWebStd.gx_table_start( context, subGridmobileusuariotipoobjeto_objeto_Internalname, subGridmobileusuariotipoobjeto_objeto_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Objeto</th><th>Estado</th><th>Quitar</th></tr>") ;
         nGXsfl_69_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            while ( nGXsfl_69_idx < nRC_GXsfl_69 )
            {
               ReadRow0J27( ) ;
               SendRow0J27( ) ;
            }
            nBlankRcdCount27 = 0;
         }
         else
         {
            // Otherwise the stored lines are listed, none while inserting, followed by five blank
            // lines.
            nBlankRcdCount27 = 5;
            if ( ! IsIns( ) )
            {
               ScanStart0J27( ) ;
               while ( RcdFound27 != 0 )
               {
                  getByPrimaryKey0J27( ) ;
                  // Stored lines start as existing, unedited and not removed;
                  // ProcessNestedLevel0J27 later reads these flags back.
                  nRcdExists_27 = 1;
                  nRcdDeleted_27 = 0;
                  nIsMod_27 = 0;
                  // The mode is not INS here, so standaloneModal0J27 locks the object code of each
                  // stored line.
                  standaloneModal0J27( ) ;
                  AddRow0J27( ) ;
                  ScanNext0J27( ) ;
               }
               ScanEnd0J27( ) ;
            }
         }
         /* Blank lines to add objects. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank lines are drawn in INS mode so their object code is editable, then the mode is
            // restored. None are drawn while displaying or deleting.
            sMode27 = Gx_mode;
            Gx_mode = "INS";
            nRcdExists_27 = 0;
            nIsMod_27 = 0;
            nRcdDeleted_27 = 0;
            while ( nBlankRcdCount27 > 0 )
            {
               InitAll0J27( ) ;
               Z39MTipoAccObjCod = "";
               standaloneModal0J27( ) ;
               AddRow0J27( ) ;
               nBlankRcdCount27 = (short)(nBlankRcdCount27-1);
            }
            Gx_mode = sMode27;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Enter and Delete post "EENTER." and "EDELETE.", which Process routes to btn_enter and
         // btn_delete; disable_std_buttons sets their visibility.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuarioTipoObjeto.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", "", 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuarioTipoObjeto.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", "", 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuarioTipoObjeto.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Draws a toolbar button that posts sEvent, e.g. "ENEXT.", which Process reads as NEXT.
      /// </summary>
      protected void DrawNavigation( string sCtrlName ,
                                     string sCaption ,
                                     string sEvent )
      {
         GxWebStd.gx_button_ctrl( context, sCtrlName, "", sCaption, "", 5, sCaption, "", StyleString, "BtnToolbar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+sEvent+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuarioTipoObjeto.htm");
      }

      /// <summary>
      /// Writes one labelled row of the header table. nLength sets both the visible width and the
      /// edit length, and nEnabled is passed through to the edit's enabled state.
      /// </summary>
      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MobileUsuarioTipoObjeto.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MobileUsuarioTipoObjeto.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The form posts to the page itself. The empty _EventName field carries the event name that
      /// Process reads.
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
      /// Writes the hidden hsh checked on the next POST from the same salt, the current Gx_mode and
      /// GXKey from the session cookie, so it reflects whatever mode is set when it runs.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMobileUsuarioTipoObjeto");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      private bool entryPointCalled ;
      private short gxcookieaux ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// A fields hold the values being edited, as typed or as loaded.
      /// </summary>
      private string A37MUsrCod ;
      private string A38MTipoAccCod ;
      private string A39MTipoAccObjCod ;
      private short A492MUsrTipAccEst ;
      private string A503MTipoAccObjUsuEst ;
      private string A88MUsrName ;
      /// <summary>
      /// Set to 1 by any failed check; later steps test it and skip their writes.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private GXWebColumn Gridmobileusuariotipoobjeto_objetoColumn ;
      private GXWebGrid Gridmobileusuariotipoobjeto_objetoContainer ;
      private GXWebRow Gridmobileusuariotipoobjeto_objetoRow ;
      private short GxWebError ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP. The load and navigation steps set it, and sMode26 and sMode27
      /// save it while lines are processed.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// 1 when the last header lookup or scan step found a row, otherwise 0; RcdFound27 plays the
      /// same part for lines.
      /// </summary>
      private short RcdFound26 ;
      private short RcdFound27 ;
      private string StyleString ;
      /// <summary>
      /// Cursor result buffers. Index 0 holds the row last fetched, and the arrays with an n prefix
      /// are null flags.
      /// </summary>
      private string[] T000J10_A88MUsrName ;
      private bool[] T000J10_n88MUsrName ;
      private string[] T000J11_A38MTipoAccCod ;
      private string[] T000J12_A37MUsrCod ;
      private string[] T000J12_A38MTipoAccCod ;
      private string[] T000J13_A37MUsrCod ;
      private string[] T000J13_A38MTipoAccCod ;
      private string[] T000J14_A37MUsrCod ;
      private string[] T000J14_A38MTipoAccCod ;
      private string[] T000J18_A88MUsrName ;
      private bool[] T000J18_n88MUsrName ;
      private string[] T000J19_A37MUsrCod ;
      private string[] T000J19_A38MTipoAccCod ;
      private string[] T000J20_A37MUsrCod ;
      private string[] T000J20_A38MTipoAccCod ;
      private string[] T000J20_A39MTipoAccObjCod ;
      private string[] T000J20_A503MTipoAccObjUsuEst ;
      private string[] T000J21_A38MTipoAccCod ;
      private string[] T000J22_A37MUsrCod ;
      private string[] T000J22_A38MTipoAccCod ;
      private string[] T000J22_A39MTipoAccObjCod ;
      private string[] T000J26_A37MUsrCod ;
      private string[] T000J26_A38MTipoAccCod ;
      private string[] T000J26_A39MTipoAccObjCod ;
      private string[] T000J27_A38MTipoAccCod ;
      private string[] T000J28_A38MTipoAccCod ;
      private string[] T000J2_A37MUsrCod ;
      private string[] T000J2_A38MTipoAccCod ;
      private string[] T000J2_A39MTipoAccObjCod ;
      private string[] T000J2_A503MTipoAccObjUsuEst ;
      private string[] T000J3_A37MUsrCod ;
      private string[] T000J3_A38MTipoAccCod ;
      private string[] T000J3_A39MTipoAccObjCod ;
      private string[] T000J3_A503MTipoAccObjUsuEst ;
      private string[] T000J4_A38MTipoAccCod ;
      private string[] T000J5_A37MUsrCod ;
      private string[] T000J5_A38MTipoAccCod ;
      private short[] T000J5_A492MUsrTipAccEst ;
      private string[] T000J6_A37MUsrCod ;
      private string[] T000J6_A38MTipoAccCod ;
      private short[] T000J6_A492MUsrTipAccEst ;
      private string[] T000J7_A88MUsrName ;
      private bool[] T000J7_n88MUsrName ;
      private string[] T000J8_A38MTipoAccCod ;
      private string[] T000J9_A37MUsrCod ;
      private string[] T000J9_A38MTipoAccCod ;
      private short[] T000J9_A492MUsrTipAccEst ;
      private string[] T000J9_A88MUsrName ;
      private bool[] T000J9_n88MUsrName ;
      private string TempTags ;
      /// <summary>
      /// Z fields hold the values as loaded or last sent, carried in hidden fields between posts;
      /// they feed the key-change and concurrency checks.
      /// </summary>
      private string Z37MUsrCod ;
      private string Z38MTipoAccCod ;
      private string Z39MTipoAccObjCod ;
      private short Z492MUsrTipAccEst ;
      private string Z503MTipoAccObjUsuEst ;
      private string Z88MUsrName ;
      /// <summary>
      /// The last keys seen while btn_last scans to the end.
      /// </summary>
      private string ZZ37MUsrCod ;
      private string ZZ38MTipoAccCod ;
      private string ZZ88MUsrName ;
      private bool bGXsfl_69_Refreshing ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private GXCombobox cmbMUsrTipAccEst ;
      private string cmbMUsrTipAccEst_Internalname ;
      private string cmbMUsrTipAccEst_Jsonclick ;
      private int defedtMTipoAccObjCod_Enabled ;
      private string divSectiontoolbar_Internalname ;
      private int edtMTipoAccCod_Enabled ;
      private string edtMTipoAccCod_Internalname ;
      private string edtMTipoAccCod_Jsonclick ;
      private int edtMTipoAccObjCod_Enabled ;
      private string edtMTipoAccObjCod_Internalname ;
      private string edtMTipoAccObjCod_Jsonclick ;
      private int edtMTipoAccObjUsuEst_Enabled ;
      private string edtMTipoAccObjUsuEst_Internalname ;
      private string edtMTipoAccObjUsuEst_Jsonclick ;
      private int edtMUsrCod_Enabled ;
      private string edtMUsrCod_Internalname ;
      private string edtMUsrCod_Jsonclick ;
      private int edtMUsrName_Enabled ;
      private string edtMUsrName_Internalname ;
      private string edtMUsrName_Jsonclick ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private GXProperties forbiddenHiddens ;
      private string grpGroupdata_Internalname ;
      private short gxajaxcallmode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private int idxLst ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private int imgBtn_cancel2_Visible ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Enabled ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private int imgBtn_delete2_Visible ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_enter2_Enabled ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private int imgBtn_enter2_Visible ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private int imgBtn_enter2_separator_Visible ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private int imgBtn_first_Visible ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private int imgBtn_first_separator_Visible ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private int imgBtn_last_Visible ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private int imgBtn_last_separator_Visible ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private int imgBtn_next_Visible ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private int imgBtn_next_separator_Visible ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private int imgBtn_previous_Visible ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private int imgBtn_previous_separator_Visible ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private int imgBtn_select_Visible ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private int imgBtn_select_separator_Visible ;
      private string lblTextblockmtipoacccod_Internalname ;
      private string lblTextblockmtipoacccod_Jsonclick ;
      private string lblTextblockmusrcod_Internalname ;
      private string lblTextblockmusrcod_Jsonclick ;
      private string lblTextblockmusrname_Internalname ;
      private string lblTextblockmusrname_Jsonclick ;
      private string lblTextblockmusrtipaccest_Internalname ;
      private string lblTextblockmusrtipaccest_Jsonclick ;
      private string lblTitleobjeto_Internalname ;
      private string lblTitleobjeto_Jsonclick ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Jsonclick ;
      private bool n88MUsrName ;
      /// <summary>
      /// Blank lines still to draw: 5 normally, 0 after a refused Enter.
      /// </summary>
      private short nBlankRcdCount27 ;
      /// <summary>
      /// 1-based index of the grid line being read or sent; sGXsfl_69_idx is its four-digit text.
      /// </summary>
      private int nGXsfl_69_idx ;
      private short nIsMod_27 ;
      /// <summary>
      /// 1 after Enter and 2 after a navigation step; DrawControls tests for 1.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Number of grid lines in the post, which bounds every ReadRow0J27 loop; with 0, no line is
      /// read.
      /// </summary>
      private int nRC_GXsfl_69 ;
      /// <summary>
      /// Per-line flags read from and written to hidden fields: removed, stored in the database,
      /// and edited.
      /// </summary>
      private short nRcdDeleted_27 ;
      private short nRcdExists_27 ;
      /// <summary>
      /// Runs this page's cursors by number; each execute here is paired with a close, either
      /// directly or through a scan end.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_69_idx ;
      private string sImgUrl ;
      private string sMode26 ;
      private string sMode27 ;
      private string sPrefix ;
      private string sStyleString ;
      private int subGridmobileusuariotipoobjeto_objeto_Allowcollapsing ;
      private int subGridmobileusuariotipoobjeto_objeto_Allowhovering ;
      private int subGridmobileusuariotipoobjeto_objeto_Allowselection ;
      private int subGridmobileusuariotipoobjeto_objeto_Backcolorstyle ;
      private string subGridmobileusuariotipoobjeto_objeto_Class ;
      private int subGridmobileusuariotipoobjeto_objeto_Collapsed ;
      private string subGridmobileusuariotipoobjeto_objeto_Header ;
      private int subGridmobileusuariotipoobjeto_objeto_Hoveringcolor ;
      private string subGridmobileusuariotipoobjeto_objeto_Internalname ;
      private string subGridmobileusuariotipoobjeto_objeto_Linesclass ;
      private int subGridmobileusuariotipoobjeto_objeto_Selectedindex ;
      private int subGridmobileusuariotipoobjeto_objeto_Selectioncolor ;
      private string tblTable1_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      /// <summary>
      /// 1 once EndLevel0J26 finishes without error; AfterTrn then resets the form and clears the
      /// flag.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
   }
}
