/*
 * Loads and pages a read-only grid (Grid1, control 95) of uploaded car records, filtered by the
 * user's search fields, as part of a web panel class. On a POST, STRUP2N0 reads the filter fields
 * and hidden paging state back from the form, validates the folio and the two dates, and resets
 * the first-record offset to zero whenever a filter differs from its GXH_ copy. RF2N2 then runs
 * cursor 1 with those filters turned into prefix patterns. It hands each row that passes the
 * profile or brand check to E142N2 until the page bound is reached or the data runs out. The
 * subgrid1_* methods move GRID1_nFirstRecordOnPage, write it to a hidden field and, in full Ajax
 * mode, refresh the grid; GRID1_nEOF, set by RF2N2, decides whether next page may advance.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebPanels;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class consultacaradvisorenviado : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the rows of grid 95 for the current page. Grid settings are always pushed. The
      /// query runs only when the request is not redirecting and nUserReturn is not 1; otherwise
      /// the grid is sent with its properties but no rows.
      /// </summary>
      protected void RF2N2( )
      {
         // Formulas and multi-value controls are reset before any row is built.
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // In Ajax calls the container would otherwise keep the rows of the previous response, so
         // they are cleared before reloading.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart and wbEnd bracket the grid output with its control number, 95.
         wbStart = 95;
         /* Execute user event: E112N2 */
         E112N2 ();
         // The row index restarts at 1, and its string form is zero-padded to four digits, so 1
         // becomes "0001"; SubsflControlProps_952 uses that suffix for the row controls.
         nGXsfl_95_idx = 1;
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         SubsflControlProps_952( ) ;
         bGXsfl_95_Refreshing = true;
         // Container properties name the grid Grid1 with an empty component context and set its
         // class and spacing; Backcolorstyle is sent as a single digit.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         // Page size comes from subGrid1_fnc_Recordsperpage, fixed at 15, the same value the
         // paging methods step by.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_952( ) ;
            // Binds the filter variables and row attributes for dynamic cursor 1 before it is
            // executed, so they must already hold this request's values.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV62folio, AV63vin, AV66customerId, AV64dealerNr, AV69CarFileName, AV72CarDet_FirstName, AV95fecha, AV74usrPerfil, AV75CarDet_customerEventId, AV93CarDet_Estado, AV97CarDet_email, A839CarFolio, A801CarDet_vin, A814CarDet_customerId, A808CarDet_dealerNr, A864CarDet_AGENT, A840CarFileName, A818CarDet_firstName, A819CarDet_lastName, A841CarFechaUpload, A36UsrCod, AV47usrCod, A834CarDet_customerEventId, A865CarDet_Estado, A828CarDet_email, AV70CarFechaSend, A5tbCountry, A803CarDet_brand, AV40tbCountry } ,
                                                 new int[]{
                                                 4, 8, 2, 4, 10, 10, 10, 10, 10, 8, 10, 10, 10, 2, 10, 10, 8, 10
                                                 }
            });
            // Text filters become prefix patterns: the value is right-trimmed and a "%" is
            // appended, so "ABC  " becomes "ABC%", and an empty filter becomes "%" alone.
            lV63vin = StringUtil.Concat( StringUtil.RTrim( AV63vin), "%", "");
            lV66customerId = StringUtil.Concat( StringUtil.RTrim( AV66customerId), "%", "");
            lV64dealerNr = StringUtil.Concat( StringUtil.RTrim( AV64dealerNr), "%", "");
            lV64dealerNr = StringUtil.Concat( StringUtil.RTrim( AV64dealerNr), "%", "");
            // The file name filter is padded with "%" up to 200 characters instead of getting a
            // single trailing "%", so "x" becomes "x" followed by 199 "%" signs.
            lV69CarFileName = StringUtil.PadR( StringUtil.RTrim( AV69CarFileName), 200, "%");
            lV72CarDet_FirstName = StringUtil.Concat( StringUtil.RTrim( AV72CarDet_FirstName), "%", "");
            lV72CarDet_FirstName = StringUtil.Concat( StringUtil.RTrim( AV72CarDet_FirstName), "%", "");
            lV75CarDet_customerEventId = StringUtil.Concat( StringUtil.RTrim( AV75CarDet_customerEventId), "%", "");
            lV97CarDet_email = StringUtil.Concat( StringUtil.RTrim( AV97CarDet_email), "%", "");
            /* Using cursor H002N3 */
            pr_default.execute(1, new Object[] {AV40tbCountry, AV70CarFechaSend, AV62folio, lV63vin, lV66customerId, lV64dealerNr, lV64dealerNr, lV69CarFileName, lV72CarDet_FirstName, lV72CarDet_FirstName, AV95fecha, AV47usrCod, lV75CarDet_customerEventId, AV93CarDet_Estado, lV97CarDet_email});
            // Row numbering restarts at "0001" for the first row read from the cursor.
            nGXsfl_95_idx = 1;
            sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
            SubsflControlProps_952( ) ;
            // GRID1_nEOF is written as 0 before the loop and rewritten after it with the final
            // value.
            GRID1_nEOF = 0;
            GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
            // Status 101 means the cursor is exhausted. The second bound stops once
            // GRID1_nCurrentRecord reaches the end of the page; a first record of 15 gives a limit
            // of 30. The loop body does not change GRID1_nCurrentRecord directly.
            while ( (pr_default.getStatus(1) != 101) && ( ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               // Each column of the current cursor row is copied into its A attribute, and each
               // nullable column's n flag is copied alongside it.
               A803CarDet_brand = H002N3_A803CarDet_brand[0];
               n803CarDet_brand = H002N3_n803CarDet_brand[0];
               A865CarDet_Estado = H002N3_A865CarDet_Estado[0];
               n865CarDet_Estado = H002N3_n865CarDet_Estado[0];
               A834CarDet_customerEventId = H002N3_A834CarDet_customerEventId[0];
               n834CarDet_customerEventId = H002N3_n834CarDet_customerEventId[0];
               A842CarHoraUpload = H002N3_A842CarHoraUpload[0];
               n842CarHoraUpload = H002N3_n842CarHoraUpload[0];
               A841CarFechaUpload = H002N3_A841CarFechaUpload[0];
               n841CarFechaUpload = H002N3_n841CarFechaUpload[0];
               A828CarDet_email = H002N3_A828CarDet_email[0];
               n828CarDet_email = H002N3_n828CarDet_email[0];
               A819CarDet_lastName = H002N3_A819CarDet_lastName[0];
               n819CarDet_lastName = H002N3_n819CarDet_lastName[0];
               A818CarDet_firstName = H002N3_A818CarDet_firstName[0];
               n818CarDet_firstName = H002N3_n818CarDet_firstName[0];
               A814CarDet_customerId = H002N3_A814CarDet_customerId[0];
               n814CarDet_customerId = H002N3_n814CarDet_customerId[0];
               A864CarDet_AGENT = H002N3_A864CarDet_AGENT[0];
               n864CarDet_AGENT = H002N3_n864CarDet_AGENT[0];
               A808CarDet_dealerNr = H002N3_A808CarDet_dealerNr[0];
               n808CarDet_dealerNr = H002N3_n808CarDet_dealerNr[0];
               A801CarDet_vin = H002N3_A801CarDet_vin[0];
               A840CarFileName = H002N3_A840CarFileName[0];
               A839CarFolio = H002N3_A839CarFolio[0];
               A5tbCountry = H002N3_A5tbCountry[0];
               A36UsrCod = H002N3_A36UsrCod[0];
               n36UsrCod = H002N3_n36UsrCod[0];
               A842CarHoraUpload = H002N3_A842CarHoraUpload[0];
               n842CarHoraUpload = H002N3_n842CarHoraUpload[0];
               A841CarFechaUpload = H002N3_A841CarFechaUpload[0];
               n841CarFechaUpload = H002N3_n841CarFechaUpload[0];
               A840CarFileName = H002N3_A840CarFileName[0];
               A36UsrCod = H002N3_A36UsrCod[0];
               n36UsrCod = H002N3_n36UsrCod[0];
               // A row is handed to E142N2 only when the user profile is "ADM" or pvalidamarca
               // returns 1 for the row's country, the user code and the row's brand. Other rows
               // are read past without being loaded.
               if ( ( StringUtil.StrCmp(AV74usrPerfil, "ADM") == 0 ) || ( new pvalidamarca(context).executeUdp( A5tbCountry,  AV47usrCod,  A803CarDet_brand) == 1 ) )
               {
                  /* Execute user event: E142N2 */
                  E142N2 ();
               }
               // Advances the cursor; without it the status would not change and the same row
               // would be processed again.
               pr_default.readNext(1);
            }
            // GRID1_nEOF becomes 1 only when the loop ended because the cursor ran out, and 0 when
            // it stopped on the page bound; subgrid1_nextpage reads it to decide whether to
            // advance.
            GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
            // Cursor 1 is closed on both exits from the loop, before WB2N0 is called with wbEnd
            // set to 95.
            pr_default.close(1);
            wbEnd = 95;
            WB2N0( ) ;
         }
         bGXsfl_95_Refreshing = true;
      }

      /// <summary>
      /// Emits a hidden signed token for the Estado column of one row, keyed by the row suffix, so
      /// row 3 gets "gxhash_CARDET_ESTADO_0003". The token covers the value formatted with picture
      /// "9", so it must run while sGXsfl_95_idx and A865CarDet_Estado still hold that row.
      /// </summary>
      protected void send_integrity_lvl_hashes2N2( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_CARDET_ESTADO"+"_"+sGXsfl_95_idx, GetSecureSignedToken( sGXsfl_95_idx, context.localUtil.Format( (decimal)(A865CarDet_Estado), "9"), context));
      }

      /// <summary>
      /// Pages needed at 15 records each. An exact multiple gives the quotient, so 30 records give
      /// 2. Otherwise the integer part plus one is used: 31 records give 2.07, truncated to 2, plus
      /// 1, so 3. Zero records give 0.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns whatever subGrid1client_rec_count_fnc reports; Pagecount and lastpage both depend
      /// on it.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         return subGrid1client_rec_count_fnc( ) ;
      }

      /// <summary>
      /// Fixed page size; every paging calculation and the read loop's bound use this value, so
      /// changing it changes them all together.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 15;
      }

      /// <summary>
      /// One-based page number of the first record on the page: offset 0 gives page 1 and offset 30
      /// gives page 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Each navigation method follows the same order. It sets GRID1_nFirstRecordOnPage, writes it
      /// to its hidden field so STRUP2N0 reads it back on the next POST, refreshes the grid only in
      /// full Ajax mode, and then sends the footer hashes. This one moves to offset 0 and always
      /// returns 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV62folio, AV63vin, AV75CarDet_customerEventId, AV93CarDet_Estado, AV64dealerNr, AV66customerId, AV69CarFileName, AV70CarFechaSend, AV72CarDet_FirstName, AV95fecha, AV97CarDet_email, AV47usrCod, AV74usrPerfil, AV40tbCountry) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by one page only while GRID1_nEOF is 0, for example from 15 to 30. At the end of
      /// the data the offset stays put and the method returns 2 instead of 0, but the hidden field,
      /// the refresh and the hashes still run.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         if ( GRID1_nEOF == 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         // Of the navigation methods, only next page also copies the offset into the grid
         // container's properties.
         Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV62folio, AV63vin, AV75CarDet_customerEventId, AV93CarDet_Estado, AV64dealerNr, AV66customerId, AV69CarFileName, AV70CarFechaSend, AV72CarDet_FirstName, AV95fecha, AV97CarDet_email, AV47usrCod, AV74usrPerfil, AV40tbCountry) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 15 records when at least a full page precedes the offset, for example from 30
      /// to 15. On the first page it returns 2 at once, skipping the hidden field, the refresh and
      /// the footer hashes.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV62folio, AV63vin, AV75CarDet_customerEventId, AV93CarDet_Estado, AV64dealerNr, AV66customerId, AV69CarFileName, AV70CarFechaSend, AV72CarDet_FirstName, AV95fecha, AV97CarDet_email, AV47usrCod, AV74usrPerfil, AV40tbCountry) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the final page: 45 records give 30, and 31 records also
      /// give 30, so the last page shows one row. A count of 15 or fewer gives 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV62folio, AV63vin, AV75CarDet_customerEventId, AV93CarDet_Estado, AV64dealerNr, AV66customerId, AV69CarFileName, AV70CarFechaSend, AV72CarDet_FirstName, AV95fecha, AV97CarDet_email, AV47usrCod, AV74usrPerfil, AV40tbCountry) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Converts a one-based page number into an offset, so page 3 gives 30, and zero or negative
      /// page numbers give 0. The offset is not checked here against the record count.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV62folio, AV63vin, AV75CarDet_customerEventId, AV93CarDet_Estado, AV64dealerNr, AV66customerId, AV69CarFileName, AV70CarFechaSend, AV72CarDet_FirstName, AV95fecha, AV97CarDet_email, AV47usrCod, AV74usrPerfil, AV40tbCountry) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Makes the title and every grid column control read-only. Only the title's change is pushed
      /// to the client through AssignProp; the others only set their enabled values.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtUsrCod_Enabled = 0;
         edttbCountry_Enabled = 0;
         edtCarFolio_Enabled = 0;
         edtCarFileName_Enabled = 0;
         edtCarDet_vin_Enabled = 0;
         edtCarDet_dealerNr_Enabled = 0;
         edtCarDet_AGENT_Enabled = 0;
         edtCarDet_customerId_Enabled = 0;
         edtCarDet_firstName_Enabled = 0;
         edtCarDet_lastName_Enabled = 0;
         edtCarDet_email_Enabled = 0;
         edtCarFechaUpload_Enabled = 0;
         edtCarHoraUpload_Enabled = 0;
         edtCarDet_customerEventId_Enabled = 0;
         cmbCarDet_Estado.Enabled = 0;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Sets the control states, then runs E132N2 with wbGlbDoneStart at 0 and marks the start as
      /// done afterwards. On a POST it reads back the form fields and hidden paging state;
      /// otherwise it calls dynload_actions.
      /// </summary>
      protected void STRUP2N0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E132N2 */
         E132N2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Variables from form data. */
            nRC_GXsfl_95 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_95"), ",", "."), 18, MidpointRounding.ToEven));
            // Paging state is restored from the hidden fields written by RF2N2 and the subgrid1_*
            // methods.
            GRID1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRID1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Messagetype = cgiGet( "SCAMESSAGE1_Messagetype");
            Scamessage1_Delayuntilclose = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Delayuntilclose"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
            Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
            Scamessage1_Niftymessagebackgroundcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttoncolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttonhovercolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftymessagetextcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
            AV67titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV67titulo", AV67titulo);
            // The country filter is upper-cased as it is read, so later code sees it in capitals
            // whatever was typed.
            AV40tbCountry = StringUtil.Upper( cgiGet( edtavTbcountry_Internalname));
            AssignAttri("", false, "AV40tbCountry", AV40tbCountry);
            // The folio must be between 0 and 9999999999. Outside that range an error is queued
            // against vFOLIO, focus moves there, wbErr is set and the folio is reset to 0 instead
            // of keeping the entered value.
            if ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIO");
               GX_FocusControl = edtavFolio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV62folio = 0;
               AssignAttri("", false, "AV62folio", StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0));
            }
            else
            {
               AV62folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV62folio", StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0));
            }
            // Text filters are stored as typed; trimming and the "%" are added only when RF2N2
            // builds its patterns.
            AV63vin = cgiGet( edtavVin_Internalname);
            AssignAttri("", false, "AV63vin", AV63vin);
            AV75CarDet_customerEventId = cgiGet( edtavCardet_customereventid_Internalname);
            AssignAttri("", false, "AV75CarDet_customerEventId", AV75CarDet_customerEventId);
            cmbavCardet_estado.Name = cmbavCardet_estado_Internalname;
            cmbavCardet_estado.CurrentValue = cgiGet( cmbavCardet_estado_Internalname);
            // Estado is parsed with NumberUtil.Val and rounded to a short, while the combo keeps
            // the raw posted string as its CurrentValue.
            AV93CarDet_Estado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCardet_estado_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV93CarDet_Estado", StringUtil.Str( (decimal)(AV93CarDet_Estado), 1, 0));
            AV64dealerNr = cgiGet( edtavDealernr_Internalname);
            AssignAttri("", false, "AV64dealerNr", AV64dealerNr);
            AV66customerId = cgiGet( edtavCustomerid_Internalname);
            AssignAttri("", false, "AV66customerId", AV66customerId);
            AV69CarFileName = cgiGet( edtavCarfilename_Internalname);
            AssignAttri("", false, "AV69CarFileName", AV69CarFileName);
            // Dates are checked with VCDate in date format 2 before conversion. An invalid entry
            // queues GXM_faildate against vCARFECHASEND, moves the focus, sets wbErr and stores
            // DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavCarfechasend_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Car Fecha Send"}), 1, "vCARFECHASEND");
               GX_FocusControl = edtavCarfechasend_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV70CarFechaSend = DateTime.MinValue;
               AssignAttri("", false, "AV70CarFechaSend", context.localUtil.Format(AV70CarFechaSend, "99/99/9999"));
            }
            else
            {
               AV70CarFechaSend = context.localUtil.CToD( cgiGet( edtavCarfechasend_Internalname), 2);
               AssignAttri("", false, "AV70CarFechaSend", context.localUtil.Format(AV70CarFechaSend, "99/99/9999"));
            }
            AV72CarDet_FirstName = cgiGet( edtavCardet_firstname_Internalname);
            AssignAttri("", false, "AV72CarDet_FirstName", AV72CarDet_FirstName);
            // The same validation is applied to the second date, which reports against vFECHA.
            if ( context.localUtil.VCDate( cgiGet( edtavFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"fecha"}), 1, "vFECHA");
               GX_FocusControl = edtavFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV95fecha = DateTime.MinValue;
               AssignAttri("", false, "AV95fecha", context.localUtil.Format(AV95fecha, "99/99/9999"));
            }
            else
            {
               AV95fecha = context.localUtil.CToD( cgiGet( edtavFecha_Internalname), 2);
               AssignAttri("", false, "AV95fecha", context.localUtil.Format(AV95fecha, "99/99/9999"));
            }
            AV97CarDet_email = cgiGet( edtavCardet_email_Internalname);
            AssignAttri("", false, "AV97CarDet_email", AV97CarDet_email);
            AV98Json = cgiGet( edtavJson_Internalname);
            AssignAttri("", false, "AV98Json", AV98Json);
            // GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ field holds a filter's value from the previous response. If any of them
            // differs from the value just read, the offset goes back to 0, so a changed search
            // starts on page 1 instead of on a page that may not exist for it.
            if ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV62folio ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vVIN"), AV63vin) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCARDET_CUSTOMEREVENTID"), AV75CarDet_customerEventId) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vCARDET_ESTADO"), ",", ".") != Convert.ToDecimal( AV93CarDet_Estado ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vDEALERNR"), AV64dealerNr) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCUSTOMERID"), AV66customerId) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCARFILENAME"), AV69CarFileName) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Dates are compared with ResetTime on both sides, so only the day counts.
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vCARFECHASEND"), 2)) != DateTimeUtil.ResetTime( AV70CarFechaSend) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCARDET_FIRSTNAME"), AV72CarDet_FirstName) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFECHA"), 2)) != DateTimeUtil.ResetTime( AV95fecha) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCARDET_EMAIL"), AV97CarDet_email) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Without a POST there is no form data to read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event E132N2, without the before_start_formulas call or the form
      /// reading that STRUP2N0 performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E132N2 */
         E132N2 ();
         if (returnInSub) return;
      }

   }

}
