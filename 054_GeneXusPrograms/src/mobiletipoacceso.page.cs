/*
 * Runs the edit page for one MobileTipoAcceso row and its grid of MobileTipoAccesoObjetos rows, in
 * insert, update, delete or display mode. webExecute sets up controls and request parameters, then
 * hands this data area to the masterhomeapp master page. Startup either loads the stored row (GET)
 * or restores the posted form after its hash check (POST). Process then turns a posted Enter or
 * Delete event into btn_enter, which writes the header and then each changed grid line. Drawing
 * writes fields, grid and buttons, plus hidden fields holding old values, line flags and mode for
 * the next post. The A fields hold current values; the Z fields hold the values as read, used to
 * detect concurrent changes.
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
   /// mobiletipoacceso.aspx?MTipoAccCod,Mode: a mobile access type (level 0K30, table
   /// MobileTipoAcceso) with the grid of its objects (level 0K31, MobileTipoAccesoObjetos).
   /// The header level, the page's entry, request reading and drawing.
   /// </summary>
   public partial class mobiletipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry: it builds its own context and data stores and
      /// sets IsMain, so cleanup closes the connections at the end.
      /// </summary>
      public mobiletipoacceso( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when called from another object: the caller's context is shared and IsMain is false,
      /// so cleanup leaves its connections open.
      /// </summary>
      public mobiletipoacceso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both arguments are in and out: the code and mode go into fields, the page runs, and the
      /// possibly changed values are copied back. entryPointCalled stops INITTRN from replacing
      /// them with URL parameters.
      /// </summary>
      public void execute( ref string aP0_MTipoAccCod ,
                           ref string aP1_Gx_mode )
      {
         this.AV11MTipoAccCod = aP0_MTipoAccCod;
         this.Gx_mode = aP1_Gx_mode;
         entryPointCalled = true;
         ExecutePrivate();
         aP0_MTipoAccCod=this.AV11MTipoAccCod;
         aP1_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combos must exist before init_web_controls names and fills them during INITTRN.
      /// </summary>
      protected override void createObjects( )
      {
         cmbMTipoAccEst = new GXCombobox();
         cmbMTipoAccObjEst = new GXCombobox();
      }

      /// <summary>
      /// Order matters. Controls are created before INITTRN configures them, and the master page is
      /// only built when INITTRN left GxWebError at 0 and this is not ajax call mode. For an ajax
      /// request the reply is the JSON response, or the redirect headers and commands when a
      /// redirect is pending. cleanup runs on every path, including after an error.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given this page as its data area before its
            // own webExecute runs.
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
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Has no setup of its own; it only returns early when an error is already set.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first URL parameter as the type code, unless the page was started through
      /// execute or an ajax call, where the code is already set. A first parameter of "viewer"
      /// leaves Gx_mode unread from the URL. An invalid ajax call sets GxWebError to 1 and stops,
      /// which makes webExecute skip the master page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetFirstPar( "MTipoAccCod");
         if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            AV11MTipoAccCod = gxfirstwebparm;
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               Gx_mode = GetPar( "Mode");
            }
         }
         // A request without a GX_SESSION_ID cookie gets one holding an encrypted key; GXKey is
         // then decrypted from that cookie and later signs and checks the form hash.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Mobile Tipo Acceso", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         GX_FocusControl = edtMTipoAccCod_Internalname;
         wbErr = false;
      }

      /// <summary>
      /// Same startup as ExecuteStartEvent, without the ajax result.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Reads the request first so the mode and values are set, then hides or disables controls
      /// for that mode, then handles the posted event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a POST it restores the state sent with the form and the values typed, then checks the
      /// hash. On any other method it loads the row for the key unless inserting. Nothing happens
      /// when an error is already set.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z38MTipoAccCod = cgiGet( "Z38MTipoAccCod");
               Z589MTipoAccNom = cgiGet( "Z589MTipoAccNom");
               Z588MTipoAccEst = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z588MTipoAccEst"), ",", "."), 18, MidpointRounding.ToEven));
               Z592MTipoAccOrd = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z592MTipoAccOrd"), ",", "."), 18, MidpointRounding.ToEven));
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               // The mode comes back from the hidden Mode field, so the mode the page was drawn
               // with wins over the URL's.
               Gx_mode = cgiGet( "Mode");
               // Number of grid lines drawn last time, which bounds the loop in
               // ProcessNestedLevel0K31.
               nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."), 18, MidpointRounding.ToEven));
               AV11MTipoAccCod = cgiGet( "vMTIPOACCCOD");
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               /* Read variables values. */
               A38MTipoAccCod = StringUtil.Upper( cgiGet( edtMTipoAccCod_Internalname));
               // The code just above is upper-cased as read, so "abc" typed in an insert is stored
               // as "ABC". A name that is empty or only spaces is marked null.
               A589MTipoAccNom = cgiGet( edtMTipoAccNom_Internalname);
               n589MTipoAccNom = (String.IsNullOrEmpty(StringUtil.RTrim( A589MTipoAccNom)) ? true : false);
               cmbMTipoAccEst.CurrentValue = cgiGet( cmbMTipoAccEst_Internalname);
               A588MTipoAccEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMTipoAccEst_Internalname), "."), 18, MidpointRounding.ToEven));
               n588MTipoAccEst = false;
               // Order must lie in 0..9999: "15" gives 15, while "12345" or "-1" adds the
               // bad-number message, moves focus to the field, marks the error and stores 0.
               if ( ( context.localUtil.CToN( cgiGet( edtMTipoAccOrd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMTipoAccOrd_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MTIPOACCORD");
                  AnyError = 1;
                  GX_FocusControl = edtMTipoAccOrd_Internalname;
                  wbErr = true;
                  A592MTipoAccOrd = 0;
               }
               else
               {
                  A592MTipoAccOrd = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtMTipoAccOrd_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               n592MTipoAccOrd = false;
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash covers a fixed salt and the mode formatted as on render.
               // SendCloseFormHiddens writes the same value, so a post whose Mode differs from the
               // mode the form was drawn with fails the check.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshMobileTipoAcceso");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // On a mismatch the request is answered with status 403, the failure is logged, and
               // both GxWebError and AnyError are set.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("mobiletipoacceso:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               // A GET shows the stored row: standaloneModal puts the passed key into
               // A38MTipoAccCod unless inserting, and getByPrimaryKey loads it. In update, delete
               // or display mode a code with no row adds the no-insert message, for example mode
               // UPD with a code not in the table.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound30 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "MTIPOACCCOD");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// The event name arrives as "E" + name + ".", the form the buttons post: "EENTER." loses its
      /// first character and then its trailing dot, leaving "ENTER". Only ENTER and DELETE do
      /// anything, and neither runs in display mode; "ECANCEL." or any other event is only marked
      /// handled.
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
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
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
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// After a completed transaction the success message is shown and the modes are reapplied; in
      /// insert mode all fields are cleared so another type can be entered. The message text is
      /// emptied on every call, so it is shown once.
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
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0K30( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The delete button shows only in delete mode and the confirm button is hidden in display
      /// mode; display and delete modes also make the header read-only.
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
            DisableAttributes0K30( ) ;
         }
      }

      /// <summary>
      /// Mode tests compare the whole string exactly, so any other value of Gx_mode, such as an
      /// empty one, matches none of the four.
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
      /// Sets the old (Z) values the concurrency check compares against. With 6 or 0, the non-key
      /// values come from the T000K5 read outside insert mode, or from the current values in insert
      /// mode. With -6, after Load0K30, every value including the key is copied from the current
      /// ones.
      /// </summary>
      protected void ZM0K30( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z589MTipoAccNom = T000K5_A589MTipoAccNom[0];
               Z588MTipoAccEst = T000K5_A588MTipoAccEst[0];
               Z592MTipoAccOrd = T000K5_A592MTipoAccOrd[0];
            }
            else
            {
               Z589MTipoAccNom = A589MTipoAccNom;
               Z588MTipoAccEst = A588MTipoAccEst;
               Z592MTipoAccOrd = A592MTipoAccOrd;
            }
         }
         if ( GX_JID == -6 )
         {
            Z38MTipoAccCod = A38MTipoAccCod;
            Z589MTipoAccNom = A589MTipoAccNom;
            Z588MTipoAccEst = A588MTipoAccEst;
            Z592MTipoAccOrd = A592MTipoAccOrd;
         }
      }

      /// <summary>
      /// The title variable is always shown read-only.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtavTitulo_Enabled = 0;
      }

      /// <summary>
      /// Outside insert mode the code is locked and forced to the key passed in AV11MTipoAccCod, so
      /// a changed code in the post cannot move an update or delete to another row. In insert mode
      /// the code is typed freely.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsIns( ) )
         {
            edtMTipoAccCod_Enabled = 0;
            A38MTipoAccCod = AV11MTipoAccCod;
         }
         else
         {
            edtMTipoAccCod_Enabled = 1;
         }
      }

      /// <summary>
      /// Status 101 means the cursor found no row; then RcdFound30 and the values are left as they
      /// were. The cursor is closed either way.
      /// </summary>
      protected void Load0K30( )
      {
         /* Using cursor T000K6 */
         pr_default.execute(4, new Object[] {A38MTipoAccCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound30 = 1;
            A589MTipoAccNom = T000K6_A589MTipoAccNom[0];
            n589MTipoAccNom = T000K6_n589MTipoAccNom[0];
            A588MTipoAccEst = T000K6_A588MTipoAccEst[0];
            n588MTipoAccEst = T000K6_n588MTipoAccEst[0];
            A592MTipoAccOrd = T000K6_A592MTipoAccOrd[0];
            n592MTipoAccOrd = T000K6_n592MTipoAccOrd[0];
            ZM0K30( -6) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Marks the screen as checked and reapplies the key rule of standaloneModal before writing.
      /// </summary>
      protected void CheckExtendedTable0K30( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors0K30( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests existence: RcdFound30 is 1 when cursor 5 finds the code, else 0.
      /// </summary>
      protected void GetKey0K30( )
      {
         /* Using cursor T000K7 */
         pr_default.execute(5, new Object[] {A38MTipoAccCod});
         RcdFound30 = (short)((pr_default.getStatus(5) != 101) ? 1 : 0);
         pr_default.close(5);
      }

      /// <summary>
      /// On a hit, the old values are taken first and then the current ones, and Load0K30 runs with
      /// the mode set to DSP, which is restored after. On a miss the non-key fields are blanked and
      /// standaloneModal runs under DSP, so the key is still taken from AV11MTipoAccCod. Cursor 3
      /// is closed in both cases.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000K5 */
         pr_default.execute(3, new Object[] {A38MTipoAccCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0K30( 6) ;
            RcdFound30 = 1;
            A38MTipoAccCod = T000K5_A38MTipoAccCod[0];
            A589MTipoAccNom = T000K5_A589MTipoAccNom[0];
            n589MTipoAccNom = T000K5_n589MTipoAccNom[0];
            A588MTipoAccEst = T000K5_A588MTipoAccEst[0];
            n588MTipoAccEst = T000K5_n588MTipoAccEst[0];
            A592MTipoAccOrd = T000K5_A592MTipoAccOrd[0];
            n592MTipoAccOrd = T000K5_n592MTipoAccOrd[0];
            Z38MTipoAccCod = A38MTipoAccCod;
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            Load0K30( ) ;
            Gx_mode = sMode30;
         }
         else
         {
            RcdFound30 = 0;
            InitializeNonKey0K30( ) ;
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode30;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// nKeyPressed marks that Enter was pressed, which DrawControls uses to redraw the posted
      /// lines after an error. Insert mode always tries the insert; otherwise the row must still
      /// exist. A code differing from the one read is put back with an error, delete mode deletes,
      /// and any other mode updates. A row gone since the page was drawn gives the record-deleted
      /// message. AfterTrn runs in every case.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0K30( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert0K30( ) ;
         }
         else if ( RcdFound30 == 1 )
         {
            if ( StringUtil.StrCmp(A38MTipoAccCod, Z38MTipoAccCod) != 0 )
            {
               A38MTipoAccCod = Z38MTipoAccCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "MTIPOACCCOD");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
            }
            else
            {
               /* Update record */
               Update0K30( ) ;
            }
         }
         else
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "MTIPOACCCOD");
            AnyError = 1;
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// The mode is switched to DLT before the shared Enter path, and stays DLT afterwards.
      /// </summary>
      protected void btn_delete( )
      {
         Gx_mode = "DLT";
         btn_enter( ) ;
      }

      /// <summary>
      /// Skipped for inserts. Status 103 means the row is locked and stops with an error. A missing
      /// row (101) or any non-key column differing from its Z value means the row changed since it
      /// was read: for example, drawn with Nombre "Ventas" but now stored as "Venta", so the write
      /// is refused. Cursor 2 stays open until EndLevel0K30 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0K30( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000K4 */
            pr_default.execute(2, new Object[] {A38MTipoAccCod});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileTipoAcceso"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z589MTipoAccNom, T000K4_A589MTipoAccNom[0]) != 0 ) || ( Z588MTipoAccEst != T000K4_A588MTipoAccEst[0] ) || ( Z592MTipoAccOrd != T000K4_A592MTipoAccOrd[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MobileTipoAcceso"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Runs validation, extended checks and the concurrency step in order, each only if there is
      /// no error so far. The insert binds each nullable column as its null flag followed by its
      /// value. A status of 1 from the insert reports a duplicate key and stops before the grid is
      /// processed; otherwise the grid lines are saved and the success message is prepared.
      /// EndLevel0K30 runs whenever validation passed.
      /// </summary>
      protected void Insert0K30( )
      {
         BeforeValidate0K30( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0K30( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0K30( 0) ;
            CheckOptimisticConcurrency0K30( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert0K30( ) ;
               /* Using cursor T000K10 */
               pr_default.execute(8, new Object[] {A38MTipoAccCod, n589MTipoAccNom, A589MTipoAccNom, n588MTipoAccEst, A588MTipoAccEst, n592MTipoAccOrd, A592MTipoAccOrd});
               pr_default.close(8);
               // Tells the smart cache that the MobileTipoAcceso table changed.
               pr_default.SmartCacheProvider.SetUpdated("MobileTipoAcceso");
               if ( (pr_default.getStatus(8) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  ProcessLevel0K30( ) ;
                  if ( AnyError == 0 )
                  {
                     endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                     endTrnMsgCod = "SuccessfullyAdded";
                  }
               }
            }
            EndLevel0K30( ) ;
         }
         CloseExtendedTableCursors0K30( ) ;
      }

      /// <summary>
      /// Same order as Insert0K30; the key is bound last for the WHERE clause and no duplicate-key
      /// status is checked.
      /// </summary>
      protected void Update0K30( )
      {
         BeforeValidate0K30( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0K30( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K30( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate0K30( ) ;
               /* Using cursor T000K11 */
               pr_default.execute(9, new Object[] {n589MTipoAccNom, A589MTipoAccNom, n588MTipoAccEst, A588MTipoAccEst, n592MTipoAccOrd, A592MTipoAccOrd, A38MTipoAccCod});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("MobileTipoAcceso");
               if ( AnyError == 0 )
               {
                  ProcessLevel0K30( ) ;
                  if ( AnyError == 0 )
                  {
                     endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                     endTrnMsgCod = "SuccessfullyUpdated";
                  }
               }
            }
            EndLevel0K30( ) ;
         }
         CloseExtendedTableCursors0K30( ) ;
      }

      /// <summary>
      /// The objects are checked first, all of them: an object a user's rights name
      /// (MobileUsuarioTipoObjeto) refuses the delete before any row goes.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0K30( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K30( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0K30( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0K30( ) ;
               // The objects are removed one by one before the header row, and the header delete
               // only runs if none of them raised an error.
               ScanStart0K31( ) ;
               while ( RcdFound31 != 0 )
               {
                  getByPrimaryKey0K31( ) ;
                  Delete0K31( ) ;
                  ScanNext0K31( ) ;
               }
               ScanEnd0K31( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000K12 */
                  pr_default.execute(10, new Object[] {A38MTipoAccCod});
                  pr_default.close(10);
                  pr_default.SmartCacheProvider.SetUpdated("MobileTipoAcceso");
                  endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                  endTrnMsgCod = "SuccessfullyDeleted";
               }
            }
         }
         // EndLevel0K30 runs in DLT mode so that the cursor opened by the concurrency check is
         // closed; the caller's mode is then put back.
         sMode30 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0K30( ) ;
         Gx_mode = sMode30;
      }

      /// <summary>
      /// Runs the per-object delete checks for each object of the type, stopping at the first
      /// error; the mode is saved and restored around the scan.
      /// </summary>
      protected void OnDeleteControls0K30( )
      {
         standaloneModal( ) ;
         sMode31 = Gx_mode;
         ScanStart0K31( ) ;
         while ( ( RcdFound31 != 0 ) && ( AnyError == 0 ) )
         {
            OnDeleteControls0K31( ) ;
            ScanNext0K31( ) ;
         }
         ScanEnd0K31( ) ;
         Gx_mode = sMode31;
      }

      /// <summary>
      /// Each posted line of the grid that exists or was changed is inserted, updated or, when its
      /// Quitar box is ticked, deleted; the header's mode is kept.
      /// </summary>
      protected void ProcessNestedLevel0K31( )
      {
         nGXsfl_72_idx = 0;
         while ( nGXsfl_72_idx < nRC_GXsfl_72 )
         {
            // Each call advances nGXsfl_72_idx by one, which ends the loop after the posted count.
            ReadRow0K31( ) ;
            // A line that is neither stored nor changed is skipped, such as the five empty lines
            // drawn for new objects.
            if ( ( nRcdExists_31 != 0 ) || ( nIsMod_31 != 0 ) )
            {
               standaloneNotModal0K31( ) ;
               GetKey0K31( ) ;
               // A line that is not stored and not ticked is new and is inserted. A stored line
               // that still exists is deleted if ticked, and updated otherwise.
               if ( ( nRcdExists_31 == 0 ) && ( nRcdDeleted_31 == 0 ) )
               {
                  Gx_mode = "INS";
                  Insert0K31( ) ;
               }
               else if ( RcdFound31 != 0 )
               {
                  if ( ( nRcdDeleted_31 != 0 ) && ( nRcdExists_31 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     Delete0K31( ) ;
                  }
                  else if ( nRcdExists_31 != 0 )
                  {
                     Gx_mode = "UPD";
                     Update0K31( ) ;
                  }
               }
               else if ( nRcdDeleted_31 == 0 )
               {
                  // A line marked as stored that is no longer in the table and not ticked is an
                  // error on its code cell, for example MTIPOACCOBJCOD_0003 for the third line.
                  GXCCtl = "MTIPOACCOBJCOD_" + sGXsfl_72_idx;
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                  AnyError = 1;
               }
            }
         }
         // The per-line flags are reset so that lines drawn after this start as new.
         InitAll0K31( ) ;
         nRcdExists_31 = 0;
         nIsMod_31 = 0;
         nRcdDeleted_31 = 0;
      }

      /// <summary>
      /// Needed because each grid line sets Gx_mode to INS, UPD or DLT.
      /// </summary>
      protected void ProcessLevel0K30( )
      {
         /* Save parent mode. */
         sMode30 = Gx_mode;
         ProcessNestedLevel0K31( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode30;
      }

      /// <summary>
      /// Closes cursor 2, left open by the concurrency check, which only ran outside insert mode.
      /// Without an error it sets trnEnded so AfterTrn shows the success message; with one it drops
      /// any pending redirect.
      /// </summary>
      protected void EndLevel0K30( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0K30( ) ;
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
      /// Empty hooks: the transaction defines no rules for these steps.
      /// </summary>
      protected void BeforeValidate0K30( )
      {
         /* Before Validate Rules */
      }

      protected void BeforeInsert0K30( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0K30( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0K30( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0K30( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Resets the non-key values, their null flags and their old copies to empty or 0.
      /// </summary>
      protected void InitializeNonKey0K30( )
      {
         A589MTipoAccNom = "";
         n589MTipoAccNom = false;
         A588MTipoAccEst = 0;
         n588MTipoAccEst = false;
         A592MTipoAccOrd = 0;
         n592MTipoAccOrd = false;
         Z589MTipoAccNom = "";
         Z588MTipoAccEst = 0;
         Z592MTipoAccOrd = 0;
      }

      /// <summary>
      /// Also clears the code, giving a fully empty header for the next insert.
      /// </summary>
      protected void InitAll0K30( )
      {
         A38MTipoAccCod = "";
         InitializeNonKey0K30( ) ;
      }

      /// <summary>
      /// A new object line starts with state 2, name and order flagged non-null, and zeroed old
      /// values.
      /// </summary>
      protected void InitializeNonKey0K31( )
      {
         A495MTipoAccObjEst = 2;
         n495MTipoAccObjEst = false;
         A590MTipoAccObjNom = "";
         n590MTipoAccObjNom = false;
         A591MTipoAccObjOrd = 0;
         n591MTipoAccObjOrd = false;
         Z495MTipoAccObjEst = 0;
         Z590MTipoAccObjNom = "";
         Z591MTipoAccObjOrd = 0;
      }

      /// <summary>
      /// The state set by InitializeNonKey0K31 is then replaced by i495MTipoAccObjEst, so that
      /// field decides the state of a cleared line.
      /// </summary>
      protected void InitAll0K31( )
      {
         A39MTipoAccObjCod = "";
         InitializeNonKey0K31( ) ;
         A495MTipoAccObjEst = i495MTipoAccObjEst;
      }

      /// <summary>
      /// No part gives these combos their lists: the type's state is Activo/Bloqueado as for a
      /// user's access type (056), an object's state is its number (2 when new).
      /// </summary>
      protected void init_web_controls( )
      {
         cmbMTipoAccEst.Name = "MTIPOACCEST";
         cmbMTipoAccEst.WebTags = "";
         // The stored value is the number: the combos post "0", "1" or "2", which the readers turn
         // into a short.
         cmbMTipoAccEst.addItem("0", "Activo", 0);
         cmbMTipoAccEst.addItem("1", "Bloqueado", 0);
         cmbMTipoAccObjEst.Name = "MTIPOACCOBJEST";
         cmbMTipoAccObjEst.WebTags = "";
         cmbMTipoAccObjEst.addItem("0", "0", 0);
         cmbMTipoAccObjEst.addItem("1", "1", 0);
         cmbMTipoAccObjEst.addItem("2", "2", 0);
      }

      /// <summary>
      /// Internal names double as the posted field names read back with cgiGet, so renaming one
      /// breaks reading the form. Every button starts visible and every control enabled;
      /// disable_std_buttons and standaloneModal narrow this for the mode.
      /// </summary>
      public override void initialize_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         edtMTipoAccCod_Internalname = "MTIPOACCCOD";
         edtMTipoAccNom_Internalname = "MTIPOACCNOM";
         cmbMTipoAccEst_Internalname = "MTIPOACCEST";
         edtMTipoAccOrd_Internalname = "MTIPOACCORD";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable2_Internalname = "TABLE2";
         subGrid1_Internalname = "GRID1";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         Form.Internalname = "FORM";
         Form.Caption = "Mobile Tipo Acceso";
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         edtMTipoAccCod_Enabled = 1;
         edtMTipoAccNom_Enabled = 1;
         cmbMTipoAccEst.Enabled = 1;
         edtMTipoAccOrd_Enabled = 1;
         edtMTipoAccObjCod_Enabled = 1;
         edtMTipoAccObjNom_Enabled = 1;
         edtMTipoAccObjOrd_Enabled = 1;
         cmbMTipoAccObjEst.Enabled = 1;
      }

      /// <summary>
      /// Nothing is drawn when a redirect is pending. The button and field rules are reapplied
      /// first because the mode may have changed while the event was handled.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// Writes the messages, the header fields, the object grid and the three buttons, in that
      /// order.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // The code edit is 3 characters wide; its enabled state comes from standaloneModal, so it
         // is read-only outside insert mode.
         DrawEdit( "Código", edtMTipoAccCod_Internalname, StringUtil.RTrim( A38MTipoAccCod), 3, edtMTipoAccCod_Enabled) ;
         DrawEdit( "Nombre", edtMTipoAccNom_Internalname, StringUtil.RTrim( A589MTipoAccNom), 40, edtMTipoAccNom_Enabled) ;
         DrawLabel( "Estado") ;
         // The combo's row is opened by DrawLabel and closed just below by hand, as DrawEdit would
         // do.
         GxWebStd.gx_combobox_ctrl1( context, cmbMTipoAccEst, cmbMTipoAccEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A588MTipoAccEst), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbMTipoAccEst.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MobileTipoAcceso.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawEdit( "Orden", edtMTipoAccOrd_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A592MTipoAccOrd), 4, 0, ",", "")), 4, edtMTipoAccOrd_Enabled) ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\"><span class=\"TextBlock\">Objetos</span>") ;
         GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Objeto</th><th>Nombre</th><th>Orden</th><th>Estado</th><th>Quitar</th></tr>") ;
         // Reset to 0 before the lines are drawn; the value it reaches is what
         // SendCloseFormHiddens posts as nRC_GXsfl_72, the number of lines the next post reads.
         nGXsfl_72_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            while ( nGXsfl_72_idx < nRC_GXsfl_72 )
            {
               bGXsfl_72_Refreshing = true;
               ReadRow0K31( ) ;
               SendRow0K31( ) ;
               bGXsfl_72_Refreshing = false;
            }
            // The posted lines already include the blank ones, so no extra blanks are added.
            nBlankRcdCount31 = 0;
         }
         else
         {
            /* The stored objects of the type. */
            nBlankRcdCount31 = 5;
            // In insert mode before any Enter there is no stored row yet, so no object is read;
            // each stored object is drawn marked as existing and unmodified.
            if ( ! IsIns( ) || ( nKeyPressed == 1 ) )
            {
               ScanStart0K31( ) ;
               while ( RcdFound31 != 0 )
               {
                  getByPrimaryKey0K31( ) ;
                  nRcdExists_31 = 1;
                  nRcdDeleted_31 = 0;
                  nIsMod_31 = 0;
                  standaloneModal0K31( ) ;
                  AddRow0K31( ) ;
                  ScanNext0K31( ) ;
               }
               ScanEnd0K31( ) ;
            }
         }
         /* Blank lines to add objects. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank lines are drawn in INS mode with an empty old code, so on the next post they
            // read as new. For example, a stored type with 3 objects in update mode shows 3 stored
            // lines and 5 blank ones.
            sMode31 = Gx_mode;
            Gx_mode = "INS";
            nRcdExists_31 = 0;
            nIsMod_31 = 0;
            nRcdDeleted_31 = 0;
            while ( nBlankRcdCount31 > 0 )
            {
               InitAll0K31( ) ;
               Z39MTipoAccObjCod = "";
               standaloneModal0K31( ) ;
               AddRow0K31( ) ;
               nBlankRcdCount31 = (short)(nBlankRcdCount31-1);
            }
            Gx_mode = sMode31;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The event string "EENTER." is what Process decodes; "EDELETE." below leads to
         // btn_delete, and "ECANCEL." is not acted on.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileTipoAcceso.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", "", 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileTipoAcceso.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", "", 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileTipoAcceso.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row and a label cell and leaves a value cell open, which the caller must
      /// close with "&lt;/td&gt;&lt;/tr&gt;".
      /// </summary>
      protected void DrawLabel( string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MobileTipoAcceso.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// A labelled one-line edit in its own row. nLength is passed as both the size and the length
      /// of the control, and nEnabled 0 draws it disabled.
      /// </summary>
      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         DrawLabel( sCaption) ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MobileTipoAcceso.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// One line of the objects' grid: its cells, then its old values and its exists /
      /// modified / deleted flags as hidden fields, read back by ReadRow0K31.
      /// </summary>
      protected void SendRow0K31( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMTipoAccObjCod_Internalname,StringUtil.RTrim( A39MTipoAccObjCod),StringUtil.RTrim( A39MTipoAccObjCod),"","","","","","","",(short)0,(short)1,(short)-1,(short)0,"px",(short)17,"px",(int)edtMTipoAccObjCod_Enabled,(short)1,"text","",(short)30,"chr",(short)1,"row",(short)30,(short)0,(short)0,(short)72,(short)1,(short)-1,(short)-1,(bool)true,"",""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMTipoAccObjNom_Internalname,StringUtil.RTrim( A590MTipoAccObjNom),StringUtil.RTrim( A590MTipoAccObjNom),"","","","","","","",(short)0,(short)1,(short)-1,(short)0,"px",(short)17,"px",(int)edtMTipoAccObjNom_Enabled,(short)1,"text","",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)72,(short)1,(short)-1,(short)-1,(bool)true,"",""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMTipoAccObjOrd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A591MTipoAccObjOrd), 4, 0, ",", "")),StringUtil.LTrim( StringUtil.NToC( (decimal)(A591MTipoAccObjOrd), 4, 0, ",", "")),"","","","","","","",(short)0,(short)1,(short)-1,(short)0,"px",(short)17,"px",(int)edtMTipoAccObjOrd_Enabled,(short)1,"text","",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)72,(short)1,(short)-1,(short)-1,(bool)true,"",""});
         // The line's combo gets a per-line name, for example MTIPOACCOBJEST_0003 for the third
         // line.
         GXCCtl = "MTIPOACCOBJEST_" + sGXsfl_72_idx;
         cmbMTipoAccObjEst.Name = GXCCtl;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbMTipoAccObjEst,(string)cmbMTipoAccObjEst_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A495MTipoAccObjEst), 1, 0)),(short)1,"",(short)0,"'',false,''","int","",(short)-1,(int)cmbMTipoAccObjEst.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)true,(short)1});
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // Each hidden name ends in the line's four-digit suffix, for example
         // "nRcdExists_31_0003", matching the names ReadRow0K31 reads.
         GxWebStd.gx_hidden_field( context, "Z39MTipoAccObjCod_"+sGXsfl_72_idx, StringUtil.RTrim( Z39MTipoAccObjCod));
         GxWebStd.gx_hidden_field( context, "Z495MTipoAccObjEst_"+sGXsfl_72_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z495MTipoAccObjEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z590MTipoAccObjNom_"+sGXsfl_72_idx, StringUtil.RTrim( Z590MTipoAccObjNom));
         GxWebStd.gx_hidden_field( context, "Z591MTipoAccObjOrd_"+sGXsfl_72_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z591MTipoAccObjOrd), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_31_"+sGXsfl_72_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_31), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_31_"+sGXsfl_72_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_31), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_31_"+sGXsfl_72_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_31), 4, 0, ",", "")));
         // The code cell's enabled state travels with the line, so ReadRow0K31 restores it for the
         // redraw after a refused Enter.
         GxWebStd.gx_hidden_field( context, "MTIPOACCOBJCOD_"+sGXsfl_72_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0, ".", "")));
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Advances to the next line before reading: an index of 2 becomes 3, and then the suffix
      /// "0003", padded to four digits, which every per-line field name uses. A name that is empty
      /// or only spaces is marked null; order and state are never null.
      /// </summary>
      protected void ReadRow0K31( )
      {
         nGXsfl_72_idx = (int)(nGXsfl_72_idx+1);
         sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
         SubsflControlProps_7231( ) ;
         edtMTipoAccObjCod_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MTIPOACCOBJCOD_"+sGXsfl_72_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         A39MTipoAccObjCod = cgiGet( edtMTipoAccObjCod_Internalname);
         A590MTipoAccObjNom = cgiGet( edtMTipoAccObjNom_Internalname);
         n590MTipoAccObjNom = (String.IsNullOrEmpty(StringUtil.RTrim( A590MTipoAccObjNom)) ? true : false);
         A591MTipoAccObjOrd = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtMTipoAccObjOrd_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         n591MTipoAccObjOrd = false;
         A495MTipoAccObjEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMTipoAccObjEst_Internalname), "."), 18, MidpointRounding.ToEven));
         n495MTipoAccObjEst = false;
         Z39MTipoAccObjCod = cgiGet( "Z39MTipoAccObjCod_"+sGXsfl_72_idx);
         Z495MTipoAccObjEst = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z495MTipoAccObjEst_"+sGXsfl_72_idx), ",", "."), 18, MidpointRounding.ToEven));
         Z590MTipoAccObjNom = cgiGet( "Z590MTipoAccObjNom_"+sGXsfl_72_idx);
         Z591MTipoAccObjOrd = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z591MTipoAccObjOrd_"+sGXsfl_72_idx), ",", "."), 18, MidpointRounding.ToEven));
         nRcdDeleted_31 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdDeleted_31_"+sGXsfl_72_idx), ",", "."), 18, MidpointRounding.ToEven));
         nRcdExists_31 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdExists_31_"+sGXsfl_72_idx), ",", "."), 18, MidpointRounding.ToEven));
         nIsMod_31 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nIsMod_31_"+sGXsfl_72_idx), ",", "."), 18, MidpointRounding.ToEven));
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The form posts back to GetSelfLink, carrying the key and mode; the _EventName hidden field
      /// is the one Process reads the event from.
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
      /// Writes the state the next post needs: the hash over salt and mode checked in
      /// standaloneStartupServer, the header's old values for the concurrency check, the mode, the
      /// grid line count and the key.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMobileTipoAcceso");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GxWebStd.gx_hidden_field( context, "Z38MTipoAccCod", StringUtil.RTrim( Z38MTipoAccCod));
         GxWebStd.gx_hidden_field( context, "Z589MTipoAccNom", StringUtil.RTrim( Z589MTipoAccNom));
         GxWebStd.gx_hidden_field( context, "Z588MTipoAccEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z588MTipoAccEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z592MTipoAccOrd", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z592MTipoAccOrd), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Taken from nGXsfl_72_idx rather than from nRC_GXsfl_72, so the count reflects this
         // drawing rather than the last post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_72", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_72_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMTIPOACCCOD", StringUtil.RTrim( AV11MTipoAccCod));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// The hidden fields are written before the form closes so that they are posted with it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Returns 1 in ajax call mode and 0 otherwise, after running the same startup as UserMain.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn page in a div whose class is the form's class, or "form-horizontal Form"
      /// when none is set, with "-fx" appended.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Key and mode go in the URL, so a post returns with them; the code is right-trimmed and
      /// URL-encoded, so "AB " is sent as "AB".
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("mobiletipoacceso.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11MTipoAccCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"MTipoAccCod","Gx_mode"}) ;
      }

      public override string GetPgmname( )
      {
         return "MobileTipoAcceso" ;
      }

      public override string GetPgmdesc( )
      {
         return "Mobile Tipo Acceso" ;
      }

      /// <summary>
      /// Cursors are always closed; connections only when this page owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected override void CloseCursors( )
      {
         pr_default.close(3);
         pr_default.close(1);
      }

      /// <summary>
      /// True when execute started the page, so INITTRN keeps the code and mode passed in.
      /// </summary>
      private bool entryPointCalled ;
      private short gxcookieaux ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Current values of the header (A38 code, A589 name, A588 state, A592 order) and of the grid
      /// line being handled (A39, A590, A495, A591).
      /// </summary>
      private string A38MTipoAccCod ;
      private string A39MTipoAccObjCod ;
      private short A495MTipoAccObjEst ;
      private short A588MTipoAccEst ;
      private string A589MTipoAccNom ;
      private string A590MTipoAccObjNom ;
      private short A591MTipoAccObjOrd ;
      private short A592MTipoAccOrd ;
      /// <summary>
      /// The type code passed to the page; outside insert mode it overrides the code field.
      /// </summary>
      private string AV11MTipoAccCod ;
      private string AV12titulo ;
      private SdtSdtAcceso AV7sdtacceso ;
      private IGxSession AV9WebSession ;
      /// <summary>
      /// Non-zero once any check fails; the later write steps test it before running.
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
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private short GxWebError ;
      private short Gx_BScreen ;
      /// <summary>
      /// INS, UPD, DLT or DSP. It is temporarily changed by getByPrimaryKey, delete and the grid
      /// steps, which save it in sMode30 or sMode31 and put it back.
      /// </summary>
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      /// <summary>
      /// 1 when the last header read found the row, 0 otherwise.
      /// </summary>
      private short RcdFound30 ;
      private short RcdFound31 ;
      private string StyleString ;
      private string[] T000K13_A38MTipoAccCod ;
      private string[] T000K14_A38MTipoAccCod ;
      private string[] T000K14_A39MTipoAccObjCod ;
      private short[] T000K14_A495MTipoAccObjEst ;
      private string[] T000K14_A590MTipoAccObjNom ;
      private short[] T000K14_A591MTipoAccObjOrd ;
      private bool[] T000K14_n495MTipoAccObjEst ;
      private bool[] T000K14_n590MTipoAccObjNom ;
      private bool[] T000K14_n591MTipoAccObjOrd ;
      private string[] T000K15_A38MTipoAccCod ;
      private string[] T000K15_A39MTipoAccObjCod ;
      private string[] T000K19_A37MUsrCod ;
      private string[] T000K19_A38MTipoAccCod ;
      private string[] T000K19_A39MTipoAccObjCod ;
      private string[] T000K20_A38MTipoAccCod ;
      private string[] T000K20_A39MTipoAccObjCod ;
      private string[] T000K2_A38MTipoAccCod ;
      private string[] T000K2_A39MTipoAccObjCod ;
      private short[] T000K2_A495MTipoAccObjEst ;
      private string[] T000K2_A590MTipoAccObjNom ;
      private short[] T000K2_A591MTipoAccObjOrd ;
      private bool[] T000K2_n495MTipoAccObjEst ;
      private bool[] T000K2_n590MTipoAccObjNom ;
      private bool[] T000K2_n591MTipoAccObjOrd ;
      private string[] T000K3_A38MTipoAccCod ;
      private string[] T000K3_A39MTipoAccObjCod ;
      private short[] T000K3_A495MTipoAccObjEst ;
      private string[] T000K3_A590MTipoAccObjNom ;
      private short[] T000K3_A591MTipoAccObjOrd ;
      private bool[] T000K3_n495MTipoAccObjEst ;
      private bool[] T000K3_n590MTipoAccObjNom ;
      private bool[] T000K3_n591MTipoAccObjOrd ;
      private string[] T000K4_A38MTipoAccCod ;
      private short[] T000K4_A588MTipoAccEst ;
      private string[] T000K4_A589MTipoAccNom ;
      private short[] T000K4_A592MTipoAccOrd ;
      private bool[] T000K4_n588MTipoAccEst ;
      private bool[] T000K4_n589MTipoAccNom ;
      private bool[] T000K4_n592MTipoAccOrd ;
      /// <summary>
      /// Buffers that cursor 3 fills in getByPrimaryKey; ZM0K30 takes the old values from them.
      /// </summary>
      private string[] T000K5_A38MTipoAccCod ;
      private short[] T000K5_A588MTipoAccEst ;
      private string[] T000K5_A589MTipoAccNom ;
      private short[] T000K5_A592MTipoAccOrd ;
      private bool[] T000K5_n588MTipoAccEst ;
      private bool[] T000K5_n589MTipoAccNom ;
      private bool[] T000K5_n592MTipoAccOrd ;
      private string[] T000K6_A38MTipoAccCod ;
      private short[] T000K6_A588MTipoAccEst ;
      private string[] T000K6_A589MTipoAccNom ;
      private short[] T000K6_A592MTipoAccOrd ;
      private bool[] T000K6_n588MTipoAccEst ;
      private bool[] T000K6_n589MTipoAccNom ;
      private bool[] T000K6_n592MTipoAccOrd ;
      private string[] T000K7_A38MTipoAccCod ;
      private string[] T000K8_A38MTipoAccCod ;
      private string[] T000K9_A38MTipoAccCod ;
      private string TempTags ;
      /// <summary>
      /// Old values as read, or as posted back in hidden fields; CheckOptimisticConcurrency0K30
      /// compares the stored row with them.
      /// </summary>
      private string Z38MTipoAccCod ;
      private string Z39MTipoAccObjCod ;
      private short Z495MTipoAccObjEst ;
      private short Z588MTipoAccEst ;
      private string Z589MTipoAccNom ;
      private string Z590MTipoAccObjNom ;
      private short Z591MTipoAccObjOrd ;
      private short Z592MTipoAccOrd ;
      private bool bGXsfl_72_Refreshing ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private string bttBtn_delete_Internalname ;
      private int bttBtn_delete_Visible ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private GXCombobox cmbMTipoAccEst ;
      private string cmbMTipoAccEst_Internalname ;
      private GXCombobox cmbMTipoAccObjEst ;
      private string cmbMTipoAccObjEst_Internalname ;
      private int edtMTipoAccCod_Enabled ;
      private string edtMTipoAccCod_Internalname ;
      private int edtMTipoAccNom_Enabled ;
      private string edtMTipoAccNom_Internalname ;
      private int edtMTipoAccObjCod_Enabled ;
      private string edtMTipoAccObjCod_Internalname ;
      private int edtMTipoAccObjNom_Enabled ;
      private string edtMTipoAccObjNom_Internalname ;
      private int edtMTipoAccObjOrd_Enabled ;
      private string edtMTipoAccObjOrd_Internalname ;
      private int edtMTipoAccOrd_Enabled ;
      private string edtMTipoAccOrd_Internalname ;
      private int edtavTitulo_Enabled ;
      private string edtavTitulo_Internalname ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private short gxajaxcallmode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string hsh2 ;
      private short i495MTipoAccObjEst ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblockwfusrcod_Jsonclick ;
      private string lblTextblockwfusremail_Jsonclick ;
      private string lblTextblockwfusrname_Jsonclick ;
      /// <summary>
      /// Null flags, passed just before each value to the insert and update cursors.
      /// </summary>
      private bool n495MTipoAccObjEst ;
      private bool n588MTipoAccEst ;
      private bool n589MTipoAccNom ;
      private bool n590MTipoAccObjNom ;
      private bool n591MTipoAccObjOrd ;
      private bool n592MTipoAccOrd ;
      /// <summary>
      /// Number of empty lines still to draw: 5 normally, 0 after a refused Enter.
      /// </summary>
      private short nBlankRcdCount31 ;
      /// <summary>
      /// Index of the current grid line, advanced by ReadRow0K31 before each line is read.
      /// </summary>
      private int nGXsfl_72_idx ;
      private short nIsDirty_31 ;
      private short nIsMod_31 ;
      /// <summary>
      /// Set to 1 after Enter. DrawControls then reads the stored objects even in insert mode, or
      /// redraws the posted lines if an error occurred.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Grid lines posted, read from the hidden nRC_GXsfl_72.
      /// </summary>
      private int nRC_GXsfl_72 ;
      /// <summary>
      /// Per-line flags from the post: deleted (Quitar ticked), exists (stored when drawn), and
      /// nIsMod_31 for modified. Together they choose insert, update or delete.
      /// </summary>
      private short nRcdDeleted_31 ;
      private short nRcdExists_31 ;
      private IDataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_72_fel_idx ;
      private string sGXsfl_72_idx ;
      private string sImgUrl ;
      /// <summary>
      /// Saved modes of the header and of the grid, restored after steps that change Gx_mode.
      /// </summary>
      private string sMode30 ;
      private string sMode31 ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable2_Internalname ;
      private string tblTablemain_Internalname ;
      /// <summary>
      /// Set to 1 by EndLevel0K30 on success and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
      private string wcpOAV11MTipoAccCod ;
      private string wcpOGx_mode ;
   }
}
