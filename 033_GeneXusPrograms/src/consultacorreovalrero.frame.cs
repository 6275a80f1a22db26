/*
 * Shows a country's mail records (VIN, sender, sent and received dates, subject, load date and
 * time, act folio, state) in a paged grid with filter fields above it. webExecute creates the
 * controls, reads the TBCOUNTRY parameter in INITWEB, and, outside ajax calls, renders through the
 * master page. The GXDataArea framework works through the overridden hooks: ExecuteStartEvent
 * (PA312 once, then START312), DispatchEvents (EVT312) and the RenderHtml methods. RF312, reached
 * through Refresh, runs the Refresh event, binds the filter values to a query cursor and loads at
 * most one page of rows, calling the Load event for each. A second cursor counts matching rows for
 * page numbers. The filter values, country and paging position go back to the browser as hidden
 * fields.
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
   /// The rest of the delivery-mail list: entry, parameter, the page cycle (PA/WS/WE/WB), the posted
   /// events (row events carry the row's values), the filter table and grid, the grid's load (RF)
   /// with its count and paging, and the fields the other pieces use.
   /// </summary>
   public partial class consultacorreovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request: it gets a fresh context, loads the three data
      /// stores and sets the MACOCSS theme.
      /// </summary>
      public consultacorreovalrero( )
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
      /// Used when the page is called with an existing context. IsMain is false, and no theme is
      /// set.
      /// </summary>
      public consultacorreovalrero( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The country is copied in, used, and copied back, so the caller sees any change the page
      /// made to AV21TBCOUNTRY.
      /// </summary>
      public void execute( ref string aP0_TBCOUNTRY )
      {
         this.AV21TBCOUNTRY = aP0_TBCOUNTRY;
         ExecutePrivate();
         aP0_TBCOUNTRY=this.AV21TBCOUNTRY;
      }

      protected override void ExecutePrivate( )
      {
         // Marks this run as dynamic before the normal web cycle runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The state combo must exist before row events run, because EVT312 sets its Name and
         // CurrentValue for the posted row.
         cmbCorreoEstado = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are read only when none have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "TBCOUNTRY");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted value serves only the ajax validity check. The raw parameter is
            // restored right after.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! IsValidAjaxCall( false) )
            {
               // A nonzero GxWebError stops START312 in ExecuteStartEvent and stops content output
               // in RenderHtmlContent.
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
            // The URL parameter becomes the page's country only on a normal page load, not on ajax
            // calls.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV21TBCOUNTRY = gxfirstwebparm ;
               AssignAttri("", false, "AV21TBCOUNTRY", AV21TBCOUNTRY);
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // Pushes the current URL when the browser has no local storage.
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: the controls exist before initialize, and INITWEB's parameter
         // reading comes after both.
         createObjects();
         initialize();
         INITWEB( ) ;
         // An ajax call builds no master page and renders no full page. Only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA312 guards itself with nDonePA, so calling it here again has no effect after the
         // first time.
         PA312( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START312( ) ;
         }
         // Returns 1 for an ajax call and 0 otherwise.
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when a dynamic URL is set, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page does not wrap its own headers
         // (nGXWrapped is not 1).
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Enter is turned off on the form, in line with HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so each postback keeps the country in the URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three fields start empty. EVT312 reads them as the posted event name, grid id and
         // row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is the encryption key taken from the GX_SESSION_ID cookie and decrypted with the
         // server key. PA312 creates that cookie when it is missing.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_lvl_hashes312( )
      {
      }

      protected void SendCloseFormHiddens( )
      {
         // Sends the current filter values back with the post. Dates use the same 99/99/99 format
         // as the filter fields.
         GxWebStd.gx_hidden_field( context, "GXH_vCORREOVIN", StringUtil.RTrim( AV31CorreoVIN));
         GxWebStd.gx_hidden_field( context, "GXH_vCORREODE", StringUtil.RTrim( AV32CorreoDe));
         GxWebStd.gx_hidden_field( context, "GXH_vCORREOENVIO", context.localUtil.Format(AV33CorreoEnvio, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vCORREORECIBIDO", context.localUtil.Format(AV34CorreoRecibido, "99/99/99"));
         send_integrity_footer_hashes( ) ;
         // The number of grid rows rendered, as set in wb_table2_8_312.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_56", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_56), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV21TBCOUNTRY));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV25UsrCod));
         // The paging position and end-of-data flag round-trip in the form, so paging events
         // continue from the page shown.
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields are written first, then the focus, security token and state, and only
         // then is the form closed.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendSecurityToken(sPrefix);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // Body content is written only for a normal request with no error. An ajax call gets no
         // wrapper div.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The div class falls back to "Form" when the form has no class, with "-fx" appended.
            // For example, "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE312( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT312( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // There is no Enter event, so a post without a named event does nothing in EVT312.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the page's own URL with the trimmed, URL-encoded country as TBCOUNTRY, so
         // trailing pad spaces are not included.
         return formatLink("consultacorreovalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV21TBCOUNTRY))}, new string[] {"TBCOUNTRY"})  ;
      }

      public override String GetPgmname( )
      {
         return "ConsultaCorreoValreRo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consulta Correo ValreRo" ;
      }

      protected void WB310( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Output is disabled on ajax requests, so the table markup below is not sent.
            disableOutput();
         }
         // wbLoad becomes true once wb_table2_8_312 has started the grid. Later calls pass false,
         // so the opening markup is not written again.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_312( true) ;
         }
         else
         {
            wb_table1_2_312( false) ;
         }
      }

      protected void START312( )
      {
         // Resets the render and user-return flags at the start of every non-ajax request, before
         // STRUP310.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Consulta Correo ValreRo", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP310( ) ;
      }

      protected void WS312( )
      {
         // The order is START first, then events, so event handlers see the freshly started page
         // state.
         START312( ) ;
         EVT312( ) ;
      }

      // A row event is posted as E<event>.<row>: the row's values are read before the event runs.
      protected void EVT312( )
      {
         // Events are handled only on a POST that is not redirecting, where the user has not
         // returned and no error is set.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // Only names starting with "E" are events. The "E" is stripped first.
            if ( ( StringUtil.Len( sEvt) > 0 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
            {
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               sEvtType = StringUtil.Right( sEvt, 1);
               // A name ending in "." is a page-level event. For example, "EREFRESH." becomes
               // "REFRESH", and "E'INSERTAR'." becomes "'INSERTAR'".
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                  {
                     /* Execute user event: Refresh */
                     E11312 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'INSERTAR'") == 0 )
                  {
                     /* Execute user event: E12312 */
                     E12312 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                  {
                     // For paging, the actual command comes from the SUBFILE1PAGING field: FIRST,
                     // PREV, NEXT or LAST. Any other value does nothing.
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
                  // A grid event ends in a 4-digit row number after a one-character separator. For
                  // example, "'PDF'.0003" gives row 3, with suffix "0003", and event "'PDF'".
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  nGXsfl_56_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                  sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
                  // Points the row control names at the posted row, so the cgiGet calls below read
                  // that row's fields.
                  SubsflControlProps_562( ) ;
                  // The country is uppercased, and each nullable field is marked non-null, before
                  // the row event uses them.
                  A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                  A967CorreoVIN = cgiGet( edtCorreoVIN_Internalname);
                  A968CorreoDe = cgiGet( edtCorreoDe_Internalname);
                  n968CorreoDe = false;
                  // The posted folio text is converted to a number and rounded half-to-even to an
                  // integer.
                  A978CorreoFolioActa = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCorreoFolioActa_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n978CorreoFolioActa = false;
                  cmbCorreoEstado.Name = cmbCorreoEstado_Internalname;
                  cmbCorreoEstado.CurrentValue = cgiGet( cmbCorreoEstado_Internalname);
                  A979CorreoEstado = cgiGet( cmbCorreoEstado_Internalname);
                  n979CorreoEstado = false;
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  if ( StringUtil.StrCmp(sEvt, "'PDF'") == 0 )
                  {
                     /* Execute user event: E15312 */
                     E15312 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ACTA'") == 0 )
                  {
                     /* Execute user event: E16312 */
                     E16312 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ENVIO'") == 0 )
                  {
                     /* Execute user event: E17312 */
                     E17312 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ANULAR'") == 0 )
                  {
                     /* Execute user event: E18312 */
                     E18312 ();
                  }
               }
            }
         }
      }

      protected void WE312( )
      {
         // Refresh runs only when no redirect is pending. The check is repeated afterwards because
         // events run during the refresh may request one.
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

      protected void PA312( )
      {
         // Runs once per request, no matter how many times PA312 is called.
         if ( nDonePA == 0 )
         {
            // When the session cookie is missing, it is created holding the encryption key
            // encrypted with the server key. The key is then read back from it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load, focus starts on the VIN filter.
               GX_FocusControl = edtavCorreovin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF312( ) ;
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
      }

      protected void gxgrSubfile1_refresh( int subSubfile1_Rows ,
                                           string AV31CorreoVIN ,
                                           string AV32CorreoDe ,
                                           DateTime AV33CorreoEnvio ,
                                           DateTime AV34CorreoRecibido ,
                                           string AV12ImgDelete ,
                                           string AV14ImgUpdate ,
                                           string AV13Imgpdf ,
                                           string AV15Imgver ,
                                           string AV36ImgActa ,
                                           string AV37ImgEnvio )
      {
         // Resets the current record counter to 0 before reloading, so the loop in RF312 can fill
         // a full page again.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         SUBFILE1_nCurrentRecord = 0;
         RF312( ) ;
         send_integrity_footer_hashes( ) ;
      }

      // The grid: the country's mails that the filters keep (sent from the given date, VIN and
      // sender containing the typed text, sent up to the second date), newest received first.
      protected void RF312( )
      {
         initialize_formulas( ) ;
         if ( isAjaxCallMode( ) )
         {
            // On ajax calls, the old rows are cleared so the reload replaces them instead of
            // appending to them.
            Subfile1Container.ClearRows();
         }
         wbStart = 56;
         /* Execute user event: Refresh */
         E11312 ();
         nGXsfl_56_idx = 1;
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         SubsflControlProps_562( ) ;
         bGXsfl_56_Refreshing = true;
         Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         Subfile1Container.AddObjectProperty("Class", "WorkWith");
         // The page size is subSubfile1_Rows. The load loop below stops once that many records are
         // current.
         Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_562( ) ;
            // Paging arguments: the first record of the page, and the page size plus one. For
            // example, with 10 rows per page on the third page, the values are 20 and 11.
            GXPagingFrom2 = (int)(SUBFILE1_nFirstRecordOnPage);
            GXPagingTo2 = subSubfile1_fnc_Recordsperpage( )+1;
            // Supplies the filter values and row attributes that decide which clauses the dynamic
            // statement of cursor 0 includes.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV31CorreoVIN ,
                                                 AV32CorreoDe ,
                                                 AV34CorreoRecibido ,
                                                 A967CorreoVIN ,
                                                 A968CorreoDe ,
                                                 A969CorreoEnvio ,
                                                 AV33CorreoEnvio } ,
                                                 new int[]{
                                                 3, 3, 7, 3, 3, 7, 7
                                                 }
            } ) ;
            // The like-parameters are plain copies of the typed VIN and sender text.
            lV31CorreoVIN = AV31CorreoVIN;
            lV32CorreoDe = AV32CorreoDe;
            /* Using cursor H00312 */
            pr_default.execute(0, new Object[] {AV33CorreoEnvio, lV31CorreoVIN, lV32CorreoDe, AV34CorreoRecibido, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            nGXsfl_56_idx = 1;
            sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
            SubsflControlProps_562( ) ;
            // Status 101 means the cursor has no more rows. The loop also ends when a full page is
            // loaded.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( SUBFILE1_nCurrentRecord < subSubfile1_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the fetched row out of the cursor buffers into the row attributes that the
               // Load event uses.
               A979CorreoEstado = H00312_A979CorreoEstado[0];
               n979CorreoEstado = H00312_n979CorreoEstado[0];
               A978CorreoFolioActa = H00312_A978CorreoFolioActa[0];
               n978CorreoFolioActa = H00312_n978CorreoFolioActa[0];
               A977CorreoCargaHora = H00312_A977CorreoCargaHora[0];
               n977CorreoCargaHora = H00312_n977CorreoCargaHora[0];
               A976CorreoCargaFecha = H00312_A976CorreoCargaFecha[0];
               n976CorreoCargaFecha = H00312_n976CorreoCargaFecha[0];
               A971CorreoAsunto = H00312_A971CorreoAsunto[0];
               n971CorreoAsunto = H00312_n971CorreoAsunto[0];
               A970CorreoRecibido = H00312_A970CorreoRecibido[0];
               n970CorreoRecibido = H00312_n970CorreoRecibido[0];
               A969CorreoEnvio = H00312_A969CorreoEnvio[0];
               n969CorreoEnvio = H00312_n969CorreoEnvio[0];
               A968CorreoDe = H00312_A968CorreoDe[0];
               n968CorreoDe = H00312_n968CorreoDe[0];
               A967CorreoVIN = H00312_A967CorreoVIN[0];
               A5tbCountry = H00312_A5tbCountry[0];
               /* Execute user event: Load */
               E14312 ();
               pr_default.readNext(0);
            }
            // The end-of-data flag is 1 only when the cursor ran out of rows, and it is sent to
            // the browser for paging.
            SUBFILE1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ".", "")));
            pr_default.close(0);
            // Setting wbEnd to 56 lets wb_table2_8_312, reached through WB310, close the grid and
            // write the message control.
            wbEnd = 56;
            WB310( ) ;
         }
         bGXsfl_56_Refreshing = true;
      }

      protected int subSubfile1_fnc_Pagecount( )
      {
         // The page count rounds up. For example, 25 records at 10 per page give 3 pages, 20
         // records give 2, and 0 records give 0.
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( (((int)(SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))==0) )
         {
            return (int)(SUBFILE1_nRecordCount / subSubfile1_fnc_Recordsperpage( )) ;
         }
         return (int)(SUBFILE1_nRecordCount / subSubfile1_fnc_Recordsperpage( )) + 1 ;
      }

      protected int subSubfile1_fnc_Recordcount( )
      {
         // Uses the same filter values as the page query but no paging, so the count covers every
         // matching row.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV31CorreoVIN ,
                                              AV32CorreoDe ,
                                              AV34CorreoRecibido ,
                                              A967CorreoVIN ,
                                              A968CorreoDe ,
                                              A969CorreoEnvio ,
                                              AV33CorreoEnvio } ,
                                              new int[]{
                                              3, 3, 7, 3, 3, 7, 7
                                              }
         } ) ;
         lV31CorreoVIN = AV31CorreoVIN;
         lV32CorreoDe = AV32CorreoDe;
         /* Using cursor H00313 */
         pr_default.execute(1, new Object[] {AV33CorreoEnvio, lV31CorreoVIN, lV32CorreoDe, AV34CorreoRecibido});
         // The count comes back as a single value in the first buffer slot.
         SUBFILE1_nRecordCount = H00313_ASUBFILE1_nRecordCount[0];
         pr_default.close(1);
         return (int)(SUBFILE1_nRecordCount) ;
      }

      protected int subSubfile1_fnc_Recordsperpage( )
      {
         return (int)(subSubfile1_Rows) ;
      }

      protected int subSubfile1_fnc_Currentpage( )
      {
         // Page numbers start at 1. For example, a first record of 20 at 10 rows per page is page
         // 3.
         return (int)(SUBFILE1_nFirstRecordOnPage / subSubfile1_fnc_Recordsperpage( )) + 1 ;
      }

      protected short subsubfile1_firstpage( )
      {
         // Going to the first page resets the offset to 0 and sends it to the browser. The grid
         // reloads at once only in full-ajax mode.
         SUBFILE1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV31CorreoVIN, AV32CorreoDe, AV33CorreoEnvio, AV34CorreoRecibido, AV12ImgDelete, AV14ImgUpdate, AV13Imgpdf, AV15Imgver, AV36ImgActa, AV37ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected void SubsflControlProps_562( )
      {
         // Each row's control name gets the padded row suffix. For example, row 3 gives
         // "CORREOVIN_0003", which EVT312 rebuilds to read a posted row.
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_56_idx;
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_56_idx;
         edtavImgdelete_Internalname = "vIMGDELETE_"+sGXsfl_56_idx;
         edtavImgver_Internalname = "vIMGVER_"+sGXsfl_56_idx;
         edtavImgpdf_Internalname = "vIMGPDF_"+sGXsfl_56_idx;
         edtCorreoVIN_Internalname = "CORREOVIN_"+sGXsfl_56_idx;
         edtCorreoDe_Internalname = "CORREODE_"+sGXsfl_56_idx;
         edtCorreoEnvio_Internalname = "CORREOENVIO_"+sGXsfl_56_idx;
         edtCorreoRecibido_Internalname = "CORREORECIBIDO_"+sGXsfl_56_idx;
         edtCorreoAsunto_Internalname = "CORREOASUNTO_"+sGXsfl_56_idx;
         edtCorreoCargaFecha_Internalname = "CORREOCARGAFECHA_"+sGXsfl_56_idx;
         edtCorreoCargaHora_Internalname = "CORREOCARGAHORA_"+sGXsfl_56_idx;
         edtavImgacta_Internalname = "vIMGACTA_"+sGXsfl_56_idx;
         edtCorreoFolioActa_Internalname = "CORREOFOLIOACTA_"+sGXsfl_56_idx;
         edtavImgenvio_Internalname = "vIMGENVIO_"+sGXsfl_56_idx;
         cmbCorreoEstado_Internalname = "CORREOESTADO_"+sGXsfl_56_idx;
      }

      // The filters (VIN, sender, sent from and up to), Buscar, the grid of mails and the messages.
      protected void wb_table2_8_312( bool wbgen )
      {
         // With wbgen false, only the closing part after the grid is written, and only if a load
         // has set wbEnd.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The first filter line holds VIN and sender (De), followed by Buscar.
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "VIN", "", "", lblTextblock2_Jsonclick, "''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCorreovin_Internalname, StringUtil.RTrim( AV31CorreoVIN), StringUtil.RTrim( AV31CorreoVIN), "", "''", "", "", "", "", edtavCorreovin_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "De", "", "", lblTextblock7_Jsonclick, "''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCorreode_Internalname, StringUtil.RTrim( AV32CorreoDe), StringUtil.RTrim( AV32CorreoDe), "", "''", "", "", "", "", edtavCorreode_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "SpecialButtons";
            StyleString = "";
            // Buscar posts EREFRESH., which EVT312 handles as the Refresh event.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Buscar", bttButton2_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The second filter line holds the sent-from (Envio Desde) and sent-until (Hasta)
            // dates in 99/99/99 format, followed by Cancelar.
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Envio Desde", "", "", lblTextblock6_Jsonclick, "''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCorreoenvio_Internalname, context.localUtil.Format(AV33CorreoEnvio, "99/99/99"), context.localUtil.Format( AV33CorreoEnvio, "99/99/99"), "", "''", "", "", "", "", edtavCorreoenvio_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Hasta", "", "", lblTextblock5_Jsonclick, "''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCorreorecibido_Internalname, context.localUtil.Format(AV34CorreoRecibido, "99/99/99"), context.localUtil.Format( AV34CorreoRecibido, "99/99/99"), "", "''", "", "", "", "", edtavCorreorecibido_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            ClassString = "SpecialButtons";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Cancelar", bttButton1_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
            // The Agregar image posts 'INSERTAR' as a page-level event, and its visibility follows
            // imgBtninsert_Visible.
            GxWebStd.gx_bitmap( context, imgBtninsert_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtninsert_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtninsert_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'INSERTAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /*  Grid Control  */
            Subfile1Container.SetWrapped(nGXWrapped);
            // Starts the grid and sets wbLoad, so WB310 later passes false and the opening markup
            // is not written twice.
            StartGridControl56( ) ;
            wbLoad = true;
         }
         if ( wbEnd == 56 )
         {
            wbEnd = 0;
            // The rendered row count is one less than the next row index after loading.
            nRC_GXsfl_56 = (int)(nGXsfl_56_idx-1);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The message control follows the grid inside the same table.
            ucScamessage1.Render(context, "scamessage", Scamessage1_Internalname, "SCAMESSAGE1Container");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      protected void define_styles( )
      {
         // The theme stylesheet URL carries a cache-invalidation token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      /// <summary>
      /// A-prefixed fields hold the current grid row, filled either from the cursor in RF312 or
      /// from the posted row in EVT312.
      /// </summary>
      private string A5tbCountry ;
      private string A967CorreoVIN ;
      private string A968CorreoDe ;
      private DateTime A969CorreoEnvio ;
      private DateTime A970CorreoRecibido ;
      private string A971CorreoAsunto ;
      private string A975CorreoArchivo64 ;
      private DateTime A976CorreoCargaFecha ;
      private string A977CorreoCargaHora ;
      private int A978CorreoFolioActa ;
      private string A979CorreoEstado ;
      private string AV12ImgDelete ;
      private bool AV12ImgDelete_IsBlob ;
      private string AV13Imgpdf ;
      private bool AV13Imgpdf_IsBlob ;
      private string AV14ImgUpdate ;
      private bool AV14ImgUpdate_IsBlob ;
      private string AV15Imgver ;
      private bool AV15Imgver_IsBlob ;
      private SdtSdtAcceso AV20sdtAcceso ;
      private string AV21TBCOUNTRY ;
      private string AV23titulo ;
      private string AV25UsrCod ;
      private string AV29VIN ;
      private IGxSession AV30WebSession ;
      private string AV31CorreoVIN ;
      private string AV32CorreoDe ;
      private DateTime AV33CorreoEnvio ;
      private DateTime AV34CorreoRecibido ;
      private string AV36ImgActa ;
      private bool AV36ImgActa_IsBlob ;
      private string AV37ImgEnvio ;
      private bool AV37ImgEnvio_IsBlob ;
      private string AV38Imgdelete_GXI ;
      private string AV39Imgupdate_GXI ;
      private string AV40Imgpdf_GXI ;
      private string AV41Imgver_GXI ;
      private string AV42Imgacta_GXI ;
      private string AV43Imgenvio_GXI ;
      private string AV5blob ;
      private string AV6cFilePdf ;
      private GxFile AV8file ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private int GXt_int2 ;
      private short GxWebError ;
      private string Gx_msg ;
      /// <summary>
      /// One-element buffers that the page query's cursor fills for each fetched row. The
      /// n-prefixed arrays are their null flags.
      /// </summary>
      private string[] H00312_A5tbCountry ;
      private string[] H00312_A967CorreoVIN ;
      private string[] H00312_A968CorreoDe ;
      private DateTime[] H00312_A969CorreoEnvio ;
      private DateTime[] H00312_A970CorreoRecibido ;
      private string[] H00312_A971CorreoAsunto ;
      private DateTime[] H00312_A976CorreoCargaFecha ;
      private string[] H00312_A977CorreoCargaHora ;
      private int[] H00312_A978CorreoFolioActa ;
      private string[] H00312_A979CorreoEstado ;
      private bool[] H00312_n968CorreoDe ;
      private bool[] H00312_n969CorreoEnvio ;
      private bool[] H00312_n970CorreoRecibido ;
      private bool[] H00312_n971CorreoAsunto ;
      private bool[] H00312_n976CorreoCargaFecha ;
      private bool[] H00312_n977CorreoCargaHora ;
      private bool[] H00312_n978CorreoFolioActa ;
      private bool[] H00312_n979CorreoEstado ;
      /// <summary>
      /// Holds the single result of the count cursor.
      /// </summary>
      private long[] H00313_ASUBFILE1_nRecordCount ;
      private string[] H00314_A5tbCountry ;
      private string[] H00314_A967CorreoVIN ;
      private string[] H00314_A975CorreoArchivo64 ;
      private bool[] H00314_n975CorreoArchivo64 ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      /// <summary>
      /// Paging state: the records loaded on this page, the end flag, the first record's offset and
      /// the total count.
      /// </summary>
      private long SUBFILE1_nCurrentRecord ;
      private short SUBFILE1_nEOF ;
      private long SUBFILE1_nFirstRecordOnPage ;
      private long SUBFILE1_nRecordCount ;
      private bool Scamessage1_Autoclose ;
      private string Scamessage1_Dialogdefaultmessagetitle ;
      private string Scamessage1_Internalname ;
      private int Scamessage1_Niftybuttoncolor ;
      private int Scamessage1_Niftybuttonhovercolor ;
      private string Scamessage1_Niftybuttontext ;
      private string Scamessage1_Niftydefaultmessagetitle ;
      private int Scamessage1_Niftymessagebackgroundcolor ;
      private int Scamessage1_Niftymessagetextcolor ;
      private string StyleString ;
      private GXWebColumn Subfile1Column ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private string TempTags ;
      /// <summary>
      /// Set while RF312 fills the grid.
      /// </summary>
      private bool bGXsfl_56_Refreshing ;
      private string bodyStyle ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private GXCombobox cmbCorreoEstado ;
      private string cmbCorreoEstado_Internalname ;
      private string cmbCorreoEstado_Jsonclick ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private int edtCorreoAsunto_Enabled ;
      private string edtCorreoAsunto_Internalname ;
      private string edtCorreoAsunto_Jsonclick ;
      private int edtCorreoCargaFecha_Enabled ;
      private string edtCorreoCargaFecha_Internalname ;
      private string edtCorreoCargaFecha_Jsonclick ;
      private int edtCorreoCargaHora_Enabled ;
      private string edtCorreoCargaHora_Internalname ;
      private string edtCorreoCargaHora_Jsonclick ;
      private int edtCorreoDe_Enabled ;
      private string edtCorreoDe_Internalname ;
      private string edtCorreoDe_Jsonclick ;
      private int edtCorreoEnvio_Enabled ;
      private string edtCorreoEnvio_Internalname ;
      private string edtCorreoEnvio_Jsonclick ;
      private int edtCorreoFolioActa_Enabled ;
      private string edtCorreoFolioActa_Internalname ;
      private string edtCorreoFolioActa_Jsonclick ;
      private int edtCorreoRecibido_Enabled ;
      private string edtCorreoRecibido_Internalname ;
      private string edtCorreoRecibido_Jsonclick ;
      private int edtCorreoVIN_Enabled ;
      private string edtCorreoVIN_Internalname ;
      private string edtCorreoVIN_Jsonclick ;
      private string edtavCorreode_Internalname ;
      private string edtavCorreode_Jsonclick ;
      private string edtavCorreoenvio_Internalname ;
      private string edtavCorreoenvio_Jsonclick ;
      private string edtavCorreorecibido_Internalname ;
      private string edtavCorreorecibido_Jsonclick ;
      private string edtavCorreovin_Internalname ;
      private string edtavCorreovin_Jsonclick ;
      private string edtavImgacta_Internalname ;
      private string edtavImgacta_Jsonclick ;
      private string edtavImgdelete_Internalname ;
      private string edtavImgdelete_Jsonclick ;
      private string edtavImgenvio_Internalname ;
      private string edtavImgenvio_Jsonclick ;
      private string edtavImgpdf_Internalname ;
      private string edtavImgpdf_Jsonclick ;
      private string edtavImgupdate_Internalname ;
      private string edtavImgupdate_Link ;
      private int edtavImgupdate_Visible ;
      private string edtavImgver_Internalname ;
      private string edtavImgver_Link ;
      private int edtavTitulo_Backcolor ;
      private short edtavTitulo_Backstyle ;
      private int edtavTitulo_Enabled ;
      private string edtavTitulo_Internalname ;
      private string edtavTitulo_Jsonclick ;
      private int edttbCountry_Enabled ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgBtninsert_Internalname ;
      private string imgBtninsert_Jsonclick ;
      private int imgBtninsert_Visible ;
      private string lV31CorreoVIN ;
      private string lV32CorreoDe ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      /// <summary>
      /// Null flags of the row attributes. EVT312 sets the posted ones to false.
      /// </summary>
      private bool n968CorreoDe ;
      private bool n969CorreoEnvio ;
      private bool n970CorreoRecibido ;
      private bool n971CorreoAsunto ;
      private bool n975CorreoArchivo64 ;
      private bool n976CorreoCargaFecha ;
      private bool n977CorreoCargaHora ;
      private bool n978CorreoFolioActa ;
      private bool n979CorreoEstado ;
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// The numeric row index, kept as a 4-digit padded string in sGXsfl_56_idx for control names.
      /// </summary>
      private int nGXsfl_56_idx ;
      private short nGotPars ;
      private int nRC_GXsfl_56 ;
      /// <summary>
      /// The data provider whose cursors 0 and 1 are the page query and the count query.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_56_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private int subSubfile1_Allbackcolor ;
      private short subSubfile1_Allowcollapsing ;
      private short subSubfile1_Allowhovering ;
      private short subSubfile1_Allowselection ;
      private int subSubfile1_Backcolor ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private string subSubfile1_Class ;
      private short subSubfile1_Collapsed ;
      private string subSubfile1_Header ;
      private int subSubfile1_Hoveringcolor ;
      private string subSubfile1_Internalname ;
      private short subSubfile1_Islastpage ;
      private string subSubfile1_Linesclass ;
      /// <summary>
      /// Rows per page. Page count, current page and the load loop all depend on it.
      /// </summary>
      private int subSubfile1_Rows ;
      private int subSubfile1_Selectedindex ;
      private int subSubfile1_Selectioncolor ;
      private short subSubfile1_Sortable ;
      private int subSubfile1_Titlebackcolor ;
      private short subSubfile1_Titlebackstyle ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private GXUserControl ucScamessage1 ;
      /// <summary>
      /// Set to 56 after a grid load, and cleared once the grid's closing markup is written.
      /// </summary>
      private short wbEnd ;
      private bool wbErr ;
      private bool wbLoad ;
      private short wbStart ;
      private string wcpOAV21TBCOUNTRY ;

   }
}
