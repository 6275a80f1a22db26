/*
 * Serves the web list of ValreRo owner records for one country, with filters, a paged grid and
 * per-row actions. execute takes the country, and webExecute creates the controls, initializes the
 * fields and reads the TBCOUNTRY URL parameter in INITWEB. Outside Ajax calls it then runs the
 * master page with this page as its data area. The page cycle is PA2X2 then START2X2 at start,
 * EVT2X2 for posted events, and WE2X2, which runs Refresh and then RF2X2 to load rows. Each row's
 * control names end in a four-digit row number set by SubsflControlProps_802. A posted row event
 * carries that number, so EVT2X2 can read back that row's cells into the A fields before running
 * E152X2, E162X2 or E172X2.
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
   /// The rest of the owner records list: entry, parameter, the page cycle (PA/WS/WE/WB), the posted
   /// events (row events carry the row's values), the filter table, the grid rows, 'ENVIO' (written
   /// as 033's consultacorreovalrero sends an acta, on the row's folio, state and VIN), initialize
   /// and the fields the other pieces use.
   /// </summary>
   public partial class mantenedorvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point. It creates its own context, loads the data stores
      /// and sets the theme. The nested constructor below does neither of the last two and relies
      /// on the caller's context.
      /// </summary>
      public mantenedorvalrero( )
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
      /// Used when another program calls the page. IsMain false and the shared context tie it to
      /// the caller's request.
      /// </summary>
      public mantenedorvalrero( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The country goes in by reference and is copied back after the run, so the caller sees any
      /// value the page assigned to AV16TBCOUNTRY.
      /// </summary>
      public void execute( ref string aP0_TBCOUNTRY )
      {
         this.AV16TBCOUNTRY = aP0_TBCOUNTRY;
         ExecutePrivate();
         aP0_TBCOUNTRY=this.AV16TBCOUNTRY;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute calls this before initialize. The Tipo filter combo, Protect checkbox and
      /// Estado combo must exist before fix_multi_value_controls or row rendering touch them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavValrero_tipo = new GXCombobox();
         chkValreRo_Protect = new GXCheckbox();
         cmbValreRo_Estado = new GXCombobox();
      }

      /// <summary>
      /// Reads the page parameter only while nGotPars is 0. An invalid Ajax call sets GxWebError to
      /// 1, which makes ExecuteStartEvent skip START2X2 and RenderHtmlContent write nothing.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "TBCOUNTRY");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted value is used only by the IsValidAjaxCall check; the raw parameter is
            // restored right after.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
            // Only a plain first request takes the country from the URL. Ajax calls keep the value
            // already held by the page.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV16TBCOUNTRY = gxfirstwebparm ;
               AssignAttri("", false, "AV16TBCOUNTRY", AV16TBCOUNTRY);
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters: controls and fields must exist before INITWEB reads the parameter. Ajax
      /// requests skip the master page entirely, and cleanup runs in both cases.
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
         }
         cleanup();
      }

      /// <summary>
      /// Returns 1 for an Ajax call, in which case START2X2 is skipped. PA2X2 always runs first so
      /// that the session cookie and GXKey are set up.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2X2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2X2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The form posts back to GetSelfLink, so the country parameter survives each post. The three
      /// hidden _Event fields carry the posted event, and EVT2X2 reads _EventName.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The master page's styles are written only when the page is not wrapped.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Sets GXKey from the session cookie, decrypted with the server key. PA2X2 sets it the same
      /// way at the start of the request.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Writes the filter values as GXH_ hidden fields, with the dates in the "99/99/99"
      /// two-digit-year format. It also writes the grid row count, the country, the user code and
      /// the paging position so the next post can restore them.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vVALRERO_VIN", StringUtil.RTrim( AV14ValreRo_VIN));
         GxWebStd.gx_hidden_field( context, "GXH_vIVALRERO_FECHA", context.localUtil.Format(AV35iValreRo_Fecha, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vVALRERO_TIPO", StringUtil.RTrim( AV37ValreRo_Tipo));
         GxWebStd.gx_hidden_field( context, "GXH_vVALRERO_USER_FIRST_NAME", StringUtil.RTrim( AV25ValreRo_user_First_Name));
         GxWebStd.gx_hidden_field( context, "GXH_vVALRERO_USER_ID_CARD", StringUtil.RTrim( AV27ValreRo_user_id_card));
         GxWebStd.gx_hidden_field( context, "GXH_vTVALRERO_FECHA", context.localUtil.Format(AV36tValreRo_Fecha, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vVALRERO_USER_LAST_NAME", StringUtil.RTrim( AV26ValreRo_user_Last_Name));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_80 is the number of rows sent, computed in wb_table1_2_2X2 as the next row
         // index minus one.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_80", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_80), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV16TBCOUNTRY));
         GxWebStd.gx_hidden_field( context, "TBCOUNTRY", StringUtil.RTrim( A5tbCountry));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV20UsrCod));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The hidden fields, focus, security token and state must be written before &lt;/form&gt;,
      /// or they would not post with the next event.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendSecurityToken(sPrefix);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Writes nothing for Ajax calls or after a web error. Otherwise the content of WE2X2 is
      /// wrapped in a div whose class defaults to "Form": with an empty Form.Class the class
      /// becomes "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE2X2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2X2( ) ;
      }

      /// <summary>
      /// Returns false, which matches the data-HasEnter="false" written on the form, so pressing
      /// Enter posts no event.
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
      /// Builds the page URL with the country, trimmed and URL-encoded, as the TBCOUNTRY parameter.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("mantenedorvalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV16TBCOUNTRY))}, new string[] {"TBCOUNTRY"})  ;
      }

      public override String GetPgmname( )
      {
         return "MantenedorValreRo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Mantenedor ValreRo" ;
      }

      /// <summary>
      /// In an Ajax request the output is disabled so layout markup is not sent. The first call,
      /// while wbLoad is false, writes the whole layout. sendrow_802 calls this for every row, and
      /// later calls only let wb_table1_2_2X2 close the grid once wbEnd reaches 80.
      /// </summary>
      protected void WB2X0( )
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
            // wb_table1_2_2X2 sets wbLoad to true after writing the layout, so this branch runs
            // once per request.
            wb_table1_2_2X2( true) ;
         }
         else
         {
            wb_table1_2_2X2( false) ;
         }
      }

      /// <summary>
      /// Clears the render flags and the context's redirect and return state before STRUP2X0 runs,
      /// so an earlier event cannot stop this render.
      /// </summary>
      protected void START2X2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Mantenedor ValreRo", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2X0( ) ;
      }

      // A row event is posted as E<event>.<row>: the row's values are read before the event runs.
      protected void EVT2X2( )
      {
         // Events are processed only on a POST that is not redirecting, has no user return pending
         // and has no render error.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            if ( ( StringUtil.Len( sEvt) > 0 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
            {
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // A trailing "." marks an event that belongs to no row. For example, "EREFRESH."
               // loses the E, then the dot, and leaves "REFRESH", which is what the Buscar button
               // posts.
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                  {
                     /* Execute user event: Refresh */
                     E112X2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'INSERTAR'") == 0 )
                  {
                     /* Execute user event: E122X2 */
                     E122X2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                  {
                     // The paging direction arrives in its own SUBFILE1PAGING field; any value
                     // other than FIRST, PREV, NEXT or LAST does nothing.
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
                  // A row event ends in a dot and a four-digit row number. For "'PDF'.0003", the
                  // last four characters "0003" give row 3, and dropping five characters leaves
                  // "'PDF'". This works only because sendrow_802 pads the number to exactly four
                  // digits.
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  nGXsfl_80_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                  sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
                  // Rebuilds the control names for that row so the cgiGet calls below read that
                  // row's cells and not another's.
                  SubsflControlProps_802( ) ;
                  // The country comes from the single TBCOUNTRY hidden field, not from the row,
                  // and is upper-cased. The null flags are cleared because the posted values are
                  // treated as present.
                  A5tbCountry = StringUtil.Upper( cgiGet( "TBCOUNTRY"));
                  A918ValreRo_VIN = cgiGet( edtValreRo_VIN_Internalname);
                  A924ValreRo_user_email = cgiGet( edtValreRo_user_email_Internalname);
                  n924ValreRo_user_email = false;
                  // The folio text is parsed with "," as the thousands separator and "." as the
                  // decimal point, then rounded to an integer.
                  A981ValreRo_FolioActa = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtValreRo_FolioActa_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n981ValreRo_FolioActa = false;
                  cmbValreRo_Estado.Name = cmbValreRo_Estado_Internalname;
                  cmbValreRo_Estado.CurrentValue = cgiGet( cmbValreRo_Estado_Internalname);
                  A980ValreRo_Estado = cgiGet( cmbValreRo_Estado_Internalname);
                  n980ValreRo_Estado = false;
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  // Only 'PDF', 'ACTA' and 'ENVIO' are dispatched as row events. Any other name
                  // leaves the values loaded and runs nothing.
                  if ( StringUtil.StrCmp(sEvt, "'PDF'") == 0 )
                  {
                     /* Execute user event: E152X2 */
                     E152X2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ACTA'") == 0 )
                  {
                     /* Execute user event: E162X2 */
                     E162X2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ENVIO'") == 0 )
                  {
                     /* Execute user event: E172X2 */
                     E172X2 ();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sending needs a record already generated (folio above zero) and the state "AC", as in 033.
      /// </summary>
      protected void E172X2( )
      {
         /* 'DoEnviaActa' Routine */
         returnInSub = false;
         // The folio is checked before the state, so a row with folio 0 in state "AC" still gets
         // "Sin acta generada". A row just inserted by the owner API starts with folio 0.
         if ( A981ValreRo_FolioActa > 0 )
         {
            if ( StringUtil.StrCmp(A980ValreRo_Estado, "AC") == 0 )
            {
               // Sends the row's folio, VIN and e-mail, the session user code and the literal "A".
               // The returned Gx_msg is not shown to the user; DoAjaxRefresh reloads the grid
               // afterwards.
               new apenviaactavalrero(context ).execute(  A981ValreRo_FolioActa,  A918ValreRo_VIN,  A924ValreRo_user_email,  AV20UsrCod,  "A", out  Gx_msg) ;
               context.DoAjaxRefresh();
            }
            else
            {
               GX_msglist.addItem("Estado NO permite envio");
            }
         }
         else
         {
            GX_msglist.addItem("Sin acta generada");
         }
      }

      /// <summary>
      /// Refresh may itself redirect, so the redirect is checked again before the form is closed.
      /// The form is closed only when the page is wrapped.
      /// </summary>
      protected void WE2X2( )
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
      /// Runs once per request, guarded by nDonePA. If there is no session cookie, one is created
      /// from the encryption key encrypted with the server key. GXKey is then read back from the
      /// cookie, so the two steps must stay in this order.
      /// </summary>
      protected void PA2X2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Focus goes to the VIN filter only on a full page load, not on Ajax calls.
               GX_FocusControl = edtavValrero_vin_Internalname;
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void clear_multi_value_controls( )
      {
      }

      /// <summary>
      /// Replaces the Tipo filter with a value the combo accepts. When the combo has no items, the
      /// filter is left as posted.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavValrero_tipo.ItemCount > 0 )
         {
            AV37ValreRo_Tipo = cmbavValrero_tipo.getValidValue(AV37ValreRo_Tipo);
         }
      }

      /// <summary>
      /// send_integrity_hashes does nothing, so a refresh comes down to reloading the grid through
      /// RF2X2.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF2X2( ) ;
      }

      /// <summary>
      /// The parameters share the names of the page fields they mirror. Resetting
      /// SUBFILE1_nCurrentRecord to 0 makes RF2X2 count rows from the start.
      /// </summary>
      protected void gxgrSubfile1_refresh( int subSubfile1_Rows ,
                                           string AV14ValreRo_VIN ,
                                           DateTime AV35iValreRo_Fecha ,
                                           string AV37ValreRo_Tipo ,
                                           string AV25ValreRo_user_First_Name ,
                                           string AV27ValreRo_user_id_card ,
                                           DateTime AV36tValreRo_Fecha ,
                                           string AV26ValreRo_user_Last_Name ,
                                           string AV11ImgDelete ,
                                           string AV13ImgUpdate ,
                                           string AV12Imgpdf ,
                                           string AV10Imgver ,
                                           string AV33ImgActa ,
                                           string AV34ImgEnvio )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         SUBFILE1_nCurrentRecord = 0;
         RF2X2( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Gives every cell control a name ending in the current four-digit suffix; row 3's VIN cell
      /// is "VALRERO_VIN_0003". It must run whenever sGXsfl_80_idx changes, both before rendering a
      /// row and before reading posted row values.
      /// </summary>
      protected void SubsflControlProps_802( )
      {
         edtavImgupdate_Internalname = "vIMGUPDATE_"+sGXsfl_80_idx;
         edtavImgdelete_Internalname = "vIMGDELETE_"+sGXsfl_80_idx;
         edtavImgver_Internalname = "vIMGVER_"+sGXsfl_80_idx;
         edtavImgpdf_Internalname = "vIMGPDF_"+sGXsfl_80_idx;
         edtValreRo_VIN_Internalname = "VALRERO_VIN_"+sGXsfl_80_idx;
         edtValreRo_dealer_code_Internalname = "VALRERO_DEALER_CODE_"+sGXsfl_80_idx;
         edtValreRo_user_id_card_Internalname = "VALRERO_USER_ID_CARD_"+sGXsfl_80_idx;
         edtValreRo_user_First_Name_Internalname = "VALRERO_USER_FIRST_NAME_"+sGXsfl_80_idx;
         edtValreRo_user_Last_Name_Internalname = "VALRERO_USER_LAST_NAME_"+sGXsfl_80_idx;
         edtValreRo_user_id_validity_date_Internalname = "VALRERO_USER_ID_VALIDITY_DATE_"+sGXsfl_80_idx;
         edtValreRo_user_phone_Internalname = "VALRERO_USER_PHONE_"+sGXsfl_80_idx;
         edtValreRo_user_email_Internalname = "VALRERO_USER_EMAIL_"+sGXsfl_80_idx;
         chkValreRo_Protect_Internalname = "VALRERO_PROTECT_"+sGXsfl_80_idx;
         edtValreRo_warranty_start_date_Internalname = "VALRERO_WARRANTY_START_DATE_"+sGXsfl_80_idx;
         edtValreRo_Tipo_Internalname = "VALRERO_TIPO_"+sGXsfl_80_idx;
         edtValreRo_Fecha_Internalname = "VALRERO_FECHA_"+sGXsfl_80_idx;
         edtValreRo_Hora_Internalname = "VALRERO_HORA_"+sGXsfl_80_idx;
         edtavImgacta_Internalname = "vIMGACTA_"+sGXsfl_80_idx;
         edtValreRo_FolioActa_Internalname = "VALRERO_FOLIOACTA_"+sGXsfl_80_idx;
         edtavImgenvio_Internalname = "vIMGENVIO_"+sGXsfl_80_idx;
         cmbValreRo_Estado_Internalname = "VALRERO_ESTADO_"+sGXsfl_80_idx;
      }

      // One bitmap cell of a row: its link, or the row event it posts.
      private void SendBitmap( string name , string image , string gxi , string link , string tooltip , int visible , string evt )
      {
         // Table cell markup is written only for a wrapped grid; otherwise only the column
         // properties are sent.
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(visible==0 ? "display:none;" : "")+"\">") ;
         }
         ClassString = "Image";
         StyleString = "";
         // When the image path is blank, the GXI value is used as the URL instead.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( image)) ? gxi : context.PathToRelativeUrl( image));
         // A non-empty evt turns the bitmap into an event trigger (type 5) that posts that event
         // name. With an empty evt it relies on the link passed in.
         Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)name,(String)sImgUrl,(String)link,"","",context.GetTheme( ),(short)visible,(short)1,"",(String)tooltip,(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)(evt.Length > 0 ? 5 : 0),"",(String)(evt.Length > 0 ? "'"+""+"'"+",false,"+"'"+evt+"'" : ""),StyleString,ClassString,"","","","","",(String)"",(String)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl),(String)"none"});
      }

      /// <summary>
      /// Writes one read-only text cell in the "Attribute" class, with the value right-trimmed.
      /// </summary>
      private void SendEdit( string name , string value )
      {
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\">") ;
         }
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)name,StringUtil.RTrim( value),StringUtil.RTrim( value),"","''","","","","","",(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)80,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)80,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
      }

      /// <summary>
      /// Rows past subSubfile1_fnc_Recordsperpage() are not written, which limits each page. The
      /// index advances only after a row is added, so it always names the next row to write.
      /// </summary>
      protected void sendrow_802( )
      {
         sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
         SubsflControlProps_802( ) ;
         WB2X0( ) ;
         if ( ( nGXsfl_80_idx <= subSubfile1_fnc_Recordsperpage( ) ) )
         {
            Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
            // Row classes alternate on the index parity: row 1 gets the grid class plus "Odd" and
            // row 2 the class plus "Even".
            subSubfile1_Linesclass = subSubfile1_Class+(((int)((nGXsfl_80_idx) % (2))) == 0 ? "Even" : "Odd");
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subSubfile1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_80_idx+"\">") ;
            }
            // Only the update bitmap takes its visibility from a field. Delete and view are always
            // visible and act through their links.
            SendBitmap( edtavImgupdate_Internalname, AV13ImgUpdate, AV39Imgupdate_GXI, edtavImgupdate_Link, "Actualizar", edtavImgupdate_Visible, "");
            SendBitmap( edtavImgdelete_Internalname, AV11ImgDelete, AV38Imgdelete_GXI, edtavImgdelete_Link, "Eliminar", 1, "");
            SendBitmap( edtavImgver_Internalname, AV10Imgver, AV41Imgver_GXI, edtavImgver_Link, "Ver Registro", 1, "");
            // The PDF, ACTA and ENVIO bitmaps post the row events that EVT2X2 dispatches, each
            // ending in this row's suffix.
            SendBitmap( edtavImgpdf_Internalname, AV12Imgpdf, AV40Imgpdf_GXI, "", "Ver Pdf", 1, "E\\'PDF\\'."+sGXsfl_80_idx);
            SendEdit( edtValreRo_VIN_Internalname, A918ValreRo_VIN);
            SendEdit( edtValreRo_dealer_code_Internalname, StringUtil.LTrimStr( (decimal)(A926ValreRo_dealer_code), 9, 0));
            SendEdit( edtValreRo_user_id_card_Internalname, A922ValreRo_user_id_card);
            SendEdit( edtValreRo_user_First_Name_Internalname, A920ValreRo_user_First_Name);
            SendEdit( edtValreRo_user_Last_Name_Internalname, A921ValreRo_user_Last_Name);
            SendEdit( edtValreRo_user_id_validity_date_Internalname, context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99"));
            SendEdit( edtValreRo_user_phone_Internalname, A925ValreRo_user_phone);
            SendEdit( edtValreRo_user_email_Internalname, A924ValreRo_user_email);
            // Protect is sent as its number, so 1 shows as "1", even though its control name
            // belongs to the checkbox.
            SendEdit( chkValreRo_Protect_Internalname, StringUtil.LTrimStr( (decimal)(A927ValreRo_Protect), 1, 0));
            SendEdit( edtValreRo_warranty_start_date_Internalname, context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99"));
            SendEdit( edtValreRo_Tipo_Internalname, A932ValreRo_Tipo);
            SendEdit( edtValreRo_Fecha_Internalname, context.localUtil.Format(A930ValreRo_Fecha, "99/99/99"));
            SendEdit( edtValreRo_Hora_Internalname, A931ValreRo_Hora);
            SendBitmap( edtavImgacta_Internalname, AV33ImgActa, AV42Imgacta_GXI, "", "Generar Acta", 1, "E\\'ACTA\\'."+sGXsfl_80_idx);
            SendEdit( edtValreRo_FolioActa_Internalname, StringUtil.LTrimStr( (decimal)(A981ValreRo_FolioActa), 9, 0));
            SendBitmap( edtavImgenvio_Internalname, AV34ImgEnvio, AV43Imgenvio_GXI, "", "Envio Acta Cliente", 1, "E\\'ENVIO\\'."+sGXsfl_80_idx);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\">") ;
            }
            // The state cell is the Estado combo set to the row's value, and EVT2X2 reads it back
            // from the same control name.
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbValreRo_Estado,cmbValreRo_Estado_Internalname,StringUtil.RTrim( A980ValreRo_Estado),(short)1,"",(short)0,"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)98,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
            send_integrity_lvl_hashes2X2( ) ;
            Subfile1Container.AddRow(Subfile1Row);
            nGXsfl_80_idx = nGXsfl_80_idx+1;
            // Recomputes the suffix and control names for the next row, so a later row event or
            // row write uses the correct names.
            sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
            SubsflControlProps_802( ) ;
         }
      }

      // The title, the filters (VIN, loaded from, type, names, id card, loaded up to), Buscar, the
      // grid of records and the messages.
      protected void wb_table1_2_2X2( bool wbgen )
      {
         // The layout is written only when wbgen is true. On later calls with false, only the
         // grid-closing block below can run.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV18titulo), StringUtil.RTrim( AV18titulo), "", "''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MantenedorValreRo.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr>") ;
            FilterEdit( lblTextblock2_Internalname, "VIN", edtavValrero_vin_Internalname, AV14ValreRo_VIN, 17) ;
            FilterEdit( lblTextblock4_Internalname, "Desde", edtavIvalrero_fecha_Internalname, context.localUtil.Format(AV35iValreRo_Fecha, "99/99/99"), 8) ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Tipo", "", "", "", "''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorValreRo.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavValrero_tipo, cmbavValrero_tipo_Internalname, StringUtil.RTrim( AV37ValreRo_Tipo), 1, "", 0, "''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MantenedorValreRo.htm");
            context.WriteHtmlText( "</td></tr><tr>") ;
            FilterEdit( lblTextblock3_Internalname, "Nombre", edtavValrero_user_first_name_Internalname, AV25ValreRo_user_First_Name, 50) ;
            FilterEdit( lblTextblock5_Internalname, "Apellido", edtavValrero_user_last_name_Internalname, AV26ValreRo_user_Last_Name, 50) ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "SpecialButtons";
            StyleString = "";
            // Buscar posts the REFRESH event, which EVT2X2 sends to E112X2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Buscar", "", 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", "", "", context.GetButtonType( ), "HLP_MantenedorValreRo.htm");
            context.WriteHtmlText( "</td></tr><tr>") ;
            FilterEdit( lblTextblock6_Internalname, "Rut", edtavValrero_user_id_card_Internalname, AV27ValreRo_user_id_card, 12) ;
            FilterEdit( lblTextblock7_Internalname, "Hasta", edtavTvalrero_fecha_Internalname, context.localUtil.Format(AV36tValreRo_Fecha, "99/99/99"), 8) ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Cancelar", "", 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_MantenedorValreRo.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            ClassString = "Image";
            sImgUrl = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
            // The Agregar bitmap posts 'INSERTAR', which EVT2X2 sends to E122X2. Its visibility
            // comes from imgBtninsert_Visible.
            GxWebStd.gx_bitmap( context, imgBtninsert_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtninsert_Visible, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'"+""+"'"+",false,"+"'"+"E\\'INSERTAR\\'."+"'", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_MantenedorValreRo.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /*  Grid Control  */
            Subfile1Container.SetWrapped(nGXWrapped);
            StartGridControl80( ) ;
            wbLoad = true;
         }
         // wbEnd equals 80 once the grid load has finished. The row count is then the next index
         // minus one: after 10 rows the index is 11, so nRC_GXsfl_80 becomes 10. The grid, the
         // message control and the outer table are closed here.
         if ( wbEnd == 80 )
         {
            wbEnd = 0;
            nRC_GXsfl_80 = (int)(nGXsfl_80_idx-1);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            ucScamessage1.Render(context, "scamessage", Scamessage1_Internalname, "SCAMESSAGE1Container");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes a label cell and a one-line edit cell. length sets both the visible width and the
      /// character limit.
      /// </summary>
      private void FilterEdit( string label , string caption , string name , string value , int length )
      {
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, label, caption, "", "", "", "''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MantenedorValreRo.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MantenedorValreRo.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>
      /// Resets each string to empty and each date to DateTime.MinValue, and creates the
      /// one-element buffers that cursor results are copied into. This must run before pr_default
      /// is used.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV16TBCOUNTRY = "";
         sDynURL = "";
         FormProcess = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Subfile1Container = new GXWebGrid( context);
         Subfile1Row = new GXWebRow();
         Subfile1Column = new GXWebColumn();
         sEvt = "";
         sEvtType = "";
         // Gets the web session, the access data object and a file rooted at the physical path.
         AV24WebSession = context.GetSession();
         AV15sdtAcceso = new SdtSdtAcceso(context);
         AV28file = new GxFile( context.GetPhysicalPath( ));
         ucScamessage1 = new GXUserControl();
         AV35iValreRo_Fecha = DateTime.MinValue;
         AV36tValreRo_Fecha = DateTime.MinValue;
         A923ValreRo_user_id_validity_date = DateTime.MinValue;
         A928ValreRo_warranty_start_date = DateTime.MinValue;
         A930ValreRo_Fecha = DateTime.MinValue;
         H002X2_A5tbCountry = new string[] {""} ;
         H002X2_A980ValreRo_Estado = new string[] {""} ;
         H002X2_n980ValreRo_Estado = new bool[] {false} ;
         H002X2_A981ValreRo_FolioActa = new int[1] ;
         H002X2_n981ValreRo_FolioActa = new bool[] {false} ;
         H002X2_A931ValreRo_Hora = new string[] {""} ;
         H002X2_n931ValreRo_Hora = new bool[] {false} ;
         H002X2_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
         H002X2_n930ValreRo_Fecha = new bool[] {false} ;
         H002X2_A932ValreRo_Tipo = new string[] {""} ;
         H002X2_n932ValreRo_Tipo = new bool[] {false} ;
         H002X2_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
         H002X2_n928ValreRo_warranty_start_date = new bool[] {false} ;
         H002X2_A927ValreRo_Protect = new short[1] ;
         H002X2_n927ValreRo_Protect = new bool[] {false} ;
         H002X2_A924ValreRo_user_email = new string[] {""} ;
         H002X2_n924ValreRo_user_email = new bool[] {false} ;
         H002X2_A925ValreRo_user_phone = new string[] {""} ;
         H002X2_n925ValreRo_user_phone = new bool[] {false} ;
         H002X2_A923ValreRo_user_id_validity_date = new DateTime[] {DateTime.MinValue} ;
         H002X2_n923ValreRo_user_id_validity_date = new bool[] {false} ;
         H002X2_A921ValreRo_user_Last_Name = new string[] {""} ;
         H002X2_n921ValreRo_user_Last_Name = new bool[] {false} ;
         H002X2_A920ValreRo_user_First_Name = new string[] {""} ;
         H002X2_n920ValreRo_user_First_Name = new bool[] {false} ;
         H002X2_A922ValreRo_user_id_card = new string[] {""} ;
         H002X2_n922ValreRo_user_id_card = new bool[] {false} ;
         H002X2_A926ValreRo_dealer_code = new int[1] ;
         H002X2_n926ValreRo_dealer_code = new bool[] {false} ;
         H002X2_A918ValreRo_VIN = new string[] {""} ;
         H002X3_ASUBFILE1_nRecordCount = new long[1] ;
         H002X4_A918ValreRo_VIN = new string[] {""} ;
         H002X4_A5tbCountry = new string[] {""} ;
         H002X4_A929ValreRo_Document = new string[] {""} ;
         H002X4_n929ValreRo_Document = new bool[] {false} ;
         // The buffer groups bind to mantenedorvalrero__default's cursors in order: the row list,
         // the record count, and the VIN, country and document lookup. Inside a group, the array
         // order must match that helper's getResults slots. For example, the row list starts with
         // country and state, not with VIN.
         pr_default = new DataStoreProvider(context, new mantenedorvalrero__default(),
            new Object[][] {
                new Object[] {
               H002X2_A5tbCountry, H002X2_A980ValreRo_Estado, H002X2_n980ValreRo_Estado, H002X2_A981ValreRo_FolioActa, H002X2_n981ValreRo_FolioActa, H002X2_A931ValreRo_Hora, H002X2_n931ValreRo_Hora, H002X2_A930ValreRo_Fecha, H002X2_n930ValreRo_Fecha, H002X2_A932ValreRo_Tipo,
               H002X2_n932ValreRo_Tipo, H002X2_A928ValreRo_warranty_start_date, H002X2_n928ValreRo_warranty_start_date, H002X2_A927ValreRo_Protect, H002X2_n927ValreRo_Protect, H002X2_A924ValreRo_user_email, H002X2_n924ValreRo_user_email, H002X2_A925ValreRo_user_phone, H002X2_n925ValreRo_user_phone, H002X2_A923ValreRo_user_id_validity_date,
               H002X2_n923ValreRo_user_id_validity_date, H002X2_A921ValreRo_user_Last_Name, H002X2_n921ValreRo_user_Last_Name, H002X2_A920ValreRo_user_First_Name, H002X2_n920ValreRo_user_First_Name, H002X2_A922ValreRo_user_id_card, H002X2_n922ValreRo_user_id_card, H002X2_A926ValreRo_dealer_code, H002X2_n926ValreRo_dealer_code, H002X2_A918ValreRo_VIN
               }
               , new Object[] {
               H002X3_ASUBFILE1_nRecordCount
               }
               , new Object[] {
               H002X4_A918ValreRo_VIN, H002X4_A5tbCountry, H002X4_A929ValreRo_Document, H002X4_n929ValreRo_Document
               }
            }
         );
         // The title edit is read-only.
         edtavTitulo_Enabled = 0;
      }

      /// <summary>
      /// The A fields hold the values of the row being rendered or posted. The n fields beside them
      /// flag NULL database values.
      /// </summary>
      private string A5tbCountry ;
      private string A918ValreRo_VIN ;
      private string A920ValreRo_user_First_Name ;
      private string A921ValreRo_user_Last_Name ;
      private string A922ValreRo_user_id_card ;
      private DateTime A923ValreRo_user_id_validity_date ;
      private string A924ValreRo_user_email ;
      private string A925ValreRo_user_phone ;
      private int A926ValreRo_dealer_code ;
      private short A927ValreRo_Protect ;
      private DateTime A928ValreRo_warranty_start_date ;
      private string A929ValreRo_Document ;
      private DateTime A930ValreRo_Fecha ;
      private string A931ValreRo_Hora ;
      private string A932ValreRo_Tipo ;
      private string A980ValreRo_Estado ;
      /// <summary>
      /// Zero, its initial value on insert, means no acta has been generated. E172X2 accepts only
      /// values above zero.
      /// </summary>
      private int A981ValreRo_FolioActa ;
      private string AV10Imgver ;
      private string AV11ImgDelete ;
      private string AV12Imgpdf ;
      private string AV13ImgUpdate ;
      private string AV14ValreRo_VIN ;
      private SdtSdtAcceso AV15sdtAcceso ;
      private string AV16TBCOUNTRY ;
      private string AV18titulo ;
      /// <summary>
      /// The user code passed to apenviaactavalrero and written in the vUSRCOD hidden field.
      /// </summary>
      private string AV20UsrCod ;
      private IGxSession AV24WebSession ;
      private string AV25ValreRo_user_First_Name ;
      private string AV26ValreRo_user_Last_Name ;
      private string AV27ValreRo_user_id_card ;
      private GxFile AV28file ;
      private string AV29VIN ;
      private string AV30blob ;
      private string AV32gtbCountry ;
      private string AV33ImgActa ;
      private string AV34ImgEnvio ;
      /// <summary>
      /// The "Desde" and "Hasta" date filters. Both start at DateTime.MinValue and post in
      /// "99/99/99" format.
      /// </summary>
      private DateTime AV35iValreRo_Fecha ;
      private DateTime AV36tValreRo_Fecha ;
      private string AV37ValreRo_Tipo ;
      private string AV38Imgdelete_GXI ;
      private string AV39Imgupdate_GXI ;
      private string AV40Imgpdf_GXI ;
      private string AV41Imgver_GXI ;
      private string AV42Imgacta_GXI ;
      private string AV43Imgenvio_GXI ;
      private string AV5cFilePdf ;
      private string ClassString ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      /// <summary>
      /// Set to 1 when the Ajax parameter check fails; it suppresses both START2X2 and the page
      /// content.
      /// </summary>
      private short GxWebError ;
      private string Gx_msg ;
      private string[] H002X2_A5tbCountry ;
      private string[] H002X2_A918ValreRo_VIN ;
      private string[] H002X2_A920ValreRo_user_First_Name ;
      private string[] H002X2_A921ValreRo_user_Last_Name ;
      private string[] H002X2_A922ValreRo_user_id_card ;
      private DateTime[] H002X2_A923ValreRo_user_id_validity_date ;
      private string[] H002X2_A924ValreRo_user_email ;
      private string[] H002X2_A925ValreRo_user_phone ;
      private int[] H002X2_A926ValreRo_dealer_code ;
      private short[] H002X2_A927ValreRo_Protect ;
      private DateTime[] H002X2_A928ValreRo_warranty_start_date ;
      private DateTime[] H002X2_A930ValreRo_Fecha ;
      private string[] H002X2_A931ValreRo_Hora ;
      private string[] H002X2_A932ValreRo_Tipo ;
      private string[] H002X2_A980ValreRo_Estado ;
      private int[] H002X2_A981ValreRo_FolioActa ;
      private bool[] H002X2_n920ValreRo_user_First_Name ;
      private bool[] H002X2_n921ValreRo_user_Last_Name ;
      private bool[] H002X2_n922ValreRo_user_id_card ;
      private bool[] H002X2_n923ValreRo_user_id_validity_date ;
      private bool[] H002X2_n924ValreRo_user_email ;
      private bool[] H002X2_n925ValreRo_user_phone ;
      private bool[] H002X2_n926ValreRo_dealer_code ;
      private bool[] H002X2_n927ValreRo_Protect ;
      private bool[] H002X2_n928ValreRo_warranty_start_date ;
      private bool[] H002X2_n930ValreRo_Fecha ;
      private bool[] H002X2_n931ValreRo_Hora ;
      private bool[] H002X2_n932ValreRo_Tipo ;
      private bool[] H002X2_n980ValreRo_Estado ;
      private bool[] H002X2_n981ValreRo_FolioActa ;
      private long[] H002X3_ASUBFILE1_nRecordCount ;
      private string[] H002X4_A5tbCountry ;
      private string[] H002X4_A918ValreRo_VIN ;
      private string[] H002X4_A929ValreRo_Document ;
      private bool[] H002X4_n929ValreRo_Document ;
      private string ROClassString ;
      /// <summary>
      /// The paging state: the current record count, the end-of-file flag, the first record on the
      /// page and the total count. The first record and end-of-file flag travel as hidden fields.
      /// </summary>
      private long SUBFILE1_nCurrentRecord ;
      private short SUBFILE1_nEOF ;
      private long SUBFILE1_nFirstRecordOnPage ;
      private long SUBFILE1_nRecordCount ;
      private bool Scamessage1_Autoclose ;
      private string Scamessage1_Dialogdefaultmessagetitle ;
      private string Scamessage1_Internalname ;
      private string Scamessage1_Messagetype ;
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
      private bool bGXsfl_80_Refreshing ;
      private string bttButton1_Internalname ;
      private string bttButton2_Internalname ;
      private GXCheckbox chkValreRo_Protect ;
      private string chkValreRo_Protect_Internalname ;
      private GXCombobox cmbValreRo_Estado ;
      private string cmbValreRo_Estado_Internalname ;
      private string cmbValreRo_Estado_Jsonclick ;
      private GXCombobox cmbavValrero_tipo ;
      private string cmbavValrero_tipo_Internalname ;
      private string cmbavValrero_tipo_Jsonclick ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private int edtValreRo_Fecha_Enabled ;
      private string edtValreRo_Fecha_Internalname ;
      private string edtValreRo_Fecha_Jsonclick ;
      private int edtValreRo_FolioActa_Enabled ;
      private string edtValreRo_FolioActa_Internalname ;
      private string edtValreRo_FolioActa_Jsonclick ;
      private int edtValreRo_Hora_Enabled ;
      private string edtValreRo_Hora_Internalname ;
      private string edtValreRo_Hora_Jsonclick ;
      private int edtValreRo_Tipo_Enabled ;
      private string edtValreRo_Tipo_Internalname ;
      private string edtValreRo_Tipo_Jsonclick ;
      private int edtValreRo_VIN_Enabled ;
      private string edtValreRo_VIN_Internalname ;
      private string edtValreRo_VIN_Jsonclick ;
      private int edtValreRo_dealer_code_Enabled ;
      private string edtValreRo_dealer_code_Internalname ;
      private string edtValreRo_dealer_code_Jsonclick ;
      private int edtValreRo_user_First_Name_Enabled ;
      private string edtValreRo_user_First_Name_Internalname ;
      private string edtValreRo_user_First_Name_Jsonclick ;
      private int edtValreRo_user_Last_Name_Enabled ;
      private string edtValreRo_user_Last_Name_Internalname ;
      private string edtValreRo_user_Last_Name_Jsonclick ;
      private int edtValreRo_user_email_Enabled ;
      private string edtValreRo_user_email_Internalname ;
      private string edtValreRo_user_email_Jsonclick ;
      private int edtValreRo_user_id_card_Enabled ;
      private string edtValreRo_user_id_card_Internalname ;
      private string edtValreRo_user_id_card_Jsonclick ;
      private int edtValreRo_user_id_validity_date_Enabled ;
      private string edtValreRo_user_id_validity_date_Internalname ;
      private string edtValreRo_user_id_validity_date_Jsonclick ;
      private int edtValreRo_user_phone_Enabled ;
      private string edtValreRo_user_phone_Internalname ;
      private string edtValreRo_user_phone_Jsonclick ;
      private int edtValreRo_warranty_start_date_Enabled ;
      private string edtValreRo_warranty_start_date_Internalname ;
      private string edtValreRo_warranty_start_date_Jsonclick ;
      private string edtavImgacta_Internalname ;
      private string edtavImgacta_Jsonclick ;
      private string edtavImgdelete_Internalname ;
      private string edtavImgdelete_Link ;
      private string edtavImgenvio_Internalname ;
      private string edtavImgenvio_Jsonclick ;
      private string edtavImgpdf_Internalname ;
      private string edtavImgpdf_Jsonclick ;
      private string edtavImgupdate_Internalname ;
      private string edtavImgupdate_Link ;
      private int edtavImgupdate_Visible ;
      private string edtavImgver_Internalname ;
      private string edtavImgver_Link ;
      private string edtavIvalrero_fecha_Internalname ;
      private string edtavIvalrero_fecha_Jsonclick ;
      private int edtavTitulo_Backcolor ;
      private short edtavTitulo_Backstyle ;
      private int edtavTitulo_Enabled ;
      private string edtavTitulo_Internalname ;
      private string edtavTitulo_Jsonclick ;
      private string edtavTvalrero_fecha_Internalname ;
      private string edtavTvalrero_fecha_Jsonclick ;
      private string edtavValrero_user_first_name_Internalname ;
      private string edtavValrero_user_first_name_Jsonclick ;
      private string edtavValrero_user_id_card_Internalname ;
      private string edtavValrero_user_id_card_Jsonclick ;
      private string edtavValrero_user_last_name_Internalname ;
      private string edtavValrero_user_last_name_Jsonclick ;
      private string edtavValrero_vin_Internalname ;
      private string edtavValrero_vin_Jsonclick ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgBtninsert_Internalname ;
      private int imgBtninsert_Visible ;
      private string lV14ValreRo_VIN ;
      private string lV25ValreRo_user_First_Name ;
      private string lV26ValreRo_user_Last_Name ;
      private string lV27ValreRo_user_id_card ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock8_Internalname ;
      private bool n920ValreRo_user_First_Name ;
      private bool n921ValreRo_user_Last_Name ;
      private bool n922ValreRo_user_id_card ;
      private bool n923ValreRo_user_id_validity_date ;
      private bool n924ValreRo_user_email ;
      private bool n925ValreRo_user_phone ;
      private bool n926ValreRo_dealer_code ;
      private bool n927ValreRo_Protect ;
      private bool n928ValreRo_warranty_start_date ;
      private bool n929ValreRo_Document ;
      private bool n930ValreRo_Fecha ;
      private bool n931ValreRo_Hora ;
      private bool n932ValreRo_Tipo ;
      private bool n980ValreRo_Estado ;
      private bool n981ValreRo_FolioActa ;
      /// <summary>
      /// 1 after PA2X2 has run, so the cookie and key setup happens once per request.
      /// </summary>
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// The 1-based index of the next grid row. Its four-digit padded form, sGXsfl_80_idx, is the
      /// control-name suffix.
      /// </summary>
      private int nGXsfl_80_idx ;
      private short nGotPars ;
      /// <summary>
      /// The number of rows written, posted back as nRC_GXsfl_80.
      /// </summary>
      private int nRC_GXsfl_80 ;
      /// <summary>
      /// The data store provider for this page's cursors, created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_80_fel_idx ;
      private string sGXsfl_80_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private int subSubfile1_Allbackcolor ;
      private short subSubfile1_Allowcollapsing ;
      private short subSubfile1_Allowhovering ;
      private short subSubfile1_Allowselection ;
      private short subSubfile1_Backcolorstyle ;
      private string subSubfile1_Class ;
      private short subSubfile1_Collapsed ;
      private string subSubfile1_Header ;
      private int subSubfile1_Hoveringcolor ;
      private string subSubfile1_Internalname ;
      private string subSubfile1_Linesclass ;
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
      /// The grid-end marker; wb_table1_2_2X2 closes the grid when it equals 80 and then resets it
      /// to 0.
      /// </summary>
      private short wbEnd ;
      private bool wbErr ;
      private bool wbLoad ;
      private short wbStart ;

   }
}
