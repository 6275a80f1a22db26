/*
 * Serves a paged, filterable list of records with code, name, profile, status and agent columns,
 * scoped by AV23tbCountry. STRUP0T0 runs the start event and, on POST, reads back the filters,
 * paging state and selected row, checks a signed hash over the title, and returns to page one when
 * any filter changed. RF0T2 then fills Subfile1 with up to 15 rows from cursor 1, running E150T2
 * for each row. The subsubfile1_* methods move SUBFILE1_nFirstRecordOnPage and refresh the grid in
 * full Ajax mode. Cursor 1 (page rows) and cursor 2 (count) share the same AV filter fields and
 * padding, so both must change together.
 */
using System;
using System.Drawing.Imaging;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Encryption;
using com.genexus;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class mantenedorusuariosmobile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// On Ajax requests only, rebuilds the agent list for the current AV23tbCountry, reloads
      /// dynamic actions and reapplies the before-start formulas, which end by validating the combo
      /// values again.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            GXVvCODIGOAGENTE_html0T2( AV23tbCountry) ;
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Forces each combo-bound variable to a value its control accepts, using getValidValue, and
      /// pushes the result to the client. A control with no items is skipped, so an empty list
      /// leaves the variable unchanged. On Ajax requests the control's item list and current value
      /// are also resent.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMusrperfil.ItemCount > 0 )
         {
            AV14mUsrPerfil = cmbavMusrperfil.getValidValue(AV14mUsrPerfil) ;
            AssignAttri("", false, "AV14mUsrPerfil", AV14mUsrPerfil);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavMusrperfil.CurrentValue = StringUtil.RTrim( AV14mUsrPerfil);
            AssignProp("", false, cmbavMusrperfil_Internalname, "Values", cmbavMusrperfil.ToJavascriptSource(), true);
         }
         if ( cmbavMusrest.ItemCount > 0 )
         {
            // The status is a one-digit short. It becomes text through Str(...,1,0) for the
            // lookup, and the returned text is parsed back with Val. For example, 1 is looked up
            // as "1".
            AV21MUsrEst = (short)(Math.Round(NumberUtil.Val( cmbavMusrest.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV21MUsrEst", StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavMusrest.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0));
            AssignProp("", false, cmbavMusrest_Internalname, "Values", cmbavMusrest.ToJavascriptSource(), true);
         }
         if ( dynavCodigoagente.ItemCount > 0 )
         {
            // The agent code follows the same round trip, using a width of 6 instead of 1.
            AV22CodigoAgente = (int)(Math.Round(NumberUtil.Val( dynavCodigoagente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22CodigoAgente", StringUtil.LTrimStr( (decimal)(AV22CodigoAgente), 6, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavCodigoagente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0));
            AssignProp("", false, dynavCodigoagente_Internalname, "Values", dynavCodigoagente.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Sends the integrity hashes before the grid is rebuilt. The footer hashes are sent only in
      /// full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0T2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Keeps the title field read-only on every refresh and sends that state to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. Formulas and combo lists are reset first, then the E110T2 event runs,
      /// then the current page is queried and each row is handed to E150T2.
      /// </summary>
      protected void RF0T2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // Old rows are cleared only in Ajax call mode, so the rows added below replace the
            // previous page instead of adding to it.
            this.Subfile1Container.ClearRows();
         }
         wbStart = 62;
         /* Execute user event: E110T2 */
         E110T2 ();
         // Row indexes are also kept as four-digit zero-padded text, for example 1 becomes "0001",
         // and SubsflControlProps_622 uses that text to name the row's controls.
         nGXsfl_62_idx = 1;
         sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0");
         SubsflControlProps_622( ) ;
         bGXsfl_62_Refreshing = true;
         Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         Subfile1Container.AddObjectProperty("CmpContext", "");
         Subfile1Container.AddObjectProperty("InMasterPage", "false");
         Subfile1Container.AddObjectProperty("Class", "WorkWith");
         Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
         // The page size comes from subSubfile1_fnc_Recordsperpage, which is always 15.
         Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only if no redirect is pending and nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_622( ) ;
            // The paging window starts at the saved first-record offset and asks for one more than
            // a page: GXPagingTo2 is 15+1=16.
            GXPagingFrom2 = (int)(SUBFILE1_nFirstRecordOnPage);
            GXPagingTo2 = subSubfile1_fnc_Recordsperpage( )+1;
            // Passes cursor 1 the filter variables together with the row columns they are compared
            // against, before the cursor runs.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV35fUsrCod ,
                                                 AV36fUsrName ,
                                                 AV14mUsrPerfil ,
                                                 AV21MUsrEst ,
                                                 AV22CodigoAgente ,
                                                 A37MUsrCod ,
                                                 A88MUsrName ,
                                                 A89MUsrPerfil ,
                                                 A86MUsrEst ,
                                                 A26CODIGOAGENTE ,
                                                 AV23tbCountry ,
                                                 A5tbCountry } ,
                                                 new int[]{
                                                 2, 3, 10, 10, 2, 10, 3, 10, 10
                                                 }
            } ) ;
            // Pads the code and name filters with '%' for prefix matching: "AB" becomes "AB"
            // followed by 28 '%' to fill 30 characters. The name filter is padded to 80.
            lV35fUsrCod = StringUtil.PadR( StringUtil.RTrim( AV35fUsrCod), 30, "%");
            lV36fUsrName = StringUtil.PadR( StringUtil.RTrim( AV36fUsrName), 80, "%");
            /* Using cursor H000T3 */
            pr_default.execute(1, new Object[] {AV23tbCountry, lV35fUsrCod, lV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            nGXsfl_62_idx = 1;
            sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0");
            SubsflControlProps_622( ) ;
            // The loop stops at cursor status 101 (no more rows) or once SUBFILE1_nCurrentRecord
            // reaches 15.
            while ( (pr_default.getStatus(1) != 101) && ( ( SUBFILE1_nCurrentRecord < subSubfile1_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current row's columns and their null flags into the A fields that
               // E150T2 reads.
               A5tbCountry = H000T3_A5tbCountry[0];
               n5tbCountry = H000T3_n5tbCountry[0];
               A26CODIGOAGENTE = H000T3_A26CODIGOAGENTE[0];
               n26CODIGOAGENTE = H000T3_n26CODIGOAGENTE[0];
               A86MUsrEst = H000T3_A86MUsrEst[0];
               n86MUsrEst = H000T3_n86MUsrEst[0];
               A89MUsrPerfil = H000T3_A89MUsrPerfil[0];
               n89MUsrPerfil = H000T3_n89MUsrPerfil[0];
               A88MUsrName = H000T3_A88MUsrName[0];
               n88MUsrName = H000T3_n88MUsrName[0];
               A37MUsrCod = H000T3_A37MUsrCod[0];
               /* Execute user event: E150T2 */
               E150T2 ();
               pr_default.readNext(1);
            }
            // Sets SUBFILE1_nEOF to 1 when the cursor ran out of rows and saves it in a hidden
            // field. STRUP0T0 reads it back on the next POST and subsubfile1_nextpage depends on
            // it.
            SUBFILE1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ".", "")));
            pr_default.close(1);
            wbEnd = 62;
            WB0T0( ) ;
         }
         // The refreshing flag is set again whether or not rows were loaded.
         bGXsfl_62_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes0T2( )
      {
      }

      /// <summary>
      /// Runs the count query each time it is called. It divides the count by 15, truncates, and
      /// adds one for a partial last page. For 30 records the result is 2. For 31, 31/15 is about
      /// 2.07, which truncates to 2, plus 1 gives 3. A count of 0 gives 0 pages.
      /// </summary>
      protected int subSubfile1_fnc_Pagecount( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( (((int)(SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))==0) )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)SUBFILE1_nRecordCount/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)SUBFILE1_nRecordCount/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))) + 1) ;
      }

      /// <summary>
      /// Uses the same filters and '%' padding as RF0T2, but runs cursor 2 without paging bounds
      /// and reads back a single count value.
      /// </summary>
      protected int subSubfile1_fnc_Recordcount( )
      {
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV35fUsrCod ,
                                              AV36fUsrName ,
                                              AV14mUsrPerfil ,
                                              AV21MUsrEst ,
                                              AV22CodigoAgente ,
                                              A37MUsrCod ,
                                              A88MUsrName ,
                                              A89MUsrPerfil ,
                                              A86MUsrEst ,
                                              A26CODIGOAGENTE ,
                                              AV23tbCountry ,
                                              A5tbCountry } ,
                                              new int[]{
                                              2, 3, 10, 10, 2, 10, 3, 10, 10
                                              }
         } ) ;
         lV35fUsrCod = StringUtil.PadR( StringUtil.RTrim( AV35fUsrCod), 30, "%");
         lV36fUsrName = StringUtil.PadR( StringUtil.RTrim( AV36fUsrName), 80, "%");
         /* Using cursor H000T4 */
         pr_default.execute(2, new Object[] {AV23tbCountry, lV35fUsrCod, lV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente});
         SUBFILE1_nRecordCount = H000T4_ASUBFILE1_nRecordCount[0];
         pr_default.close(2);
         return (int)(SUBFILE1_nRecordCount) ;
      }

      /// <summary>
      /// A fixed page size of 15, shared by the grid, the paging window and every navigation
      /// method.
      /// </summary>
      protected int subSubfile1_fnc_Recordsperpage( )
      {
         return (int)(15) ;
      }

      /// <summary>
      /// Derives the page number from the first-record offset. An offset of 0 gives page 1, and an
      /// offset of 30 gives 30/15+1 = 3.
      /// </summary>
      protected int subSubfile1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)SUBFILE1_nFirstRecordOnPage/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))) + 1) ;
      }

      /// <summary>
      /// Resets the offset to 0 and saves it in the hidden field. It refreshes the grid only in
      /// full Ajax mode and always returns 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente, AV23tbCountry, AV37usrest, AV12UsrCod, AV33titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Counts the records again, then moves ahead by 15 only when there are at least 15 records
      /// in total and the last load did not reach the end. Otherwise it returns 2 and leaves the
      /// offset unchanged. For example, with 40 records, an offset of 0 and SUBFILE1_nEOF of 0, the
      /// offset becomes 15.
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
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         // The new offset is also set on the grid container, as well as in the hidden field.
         Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente, AV23tbCountry, AV37usrest, AV12UsrCod, AV33titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         // Returns 0 if SUBFILE1_nEOF is still 0 after the optional refresh, and 2 otherwise.
         return (short)(((SUBFILE1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back 15 when at least a full page lies before the current one: an offset of 15
      /// becomes 0. An offset below 15 returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_fnc_Recordsperpage( ) )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage-subSubfile1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente, AV23tbCountry, AV37usrest, AV12UsrCod, AV33titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset to the start of the last page. With 40 records, 40 % 15 = 10, so the
      /// offset is 30. With 45 records the remainder is 0, so the offset is 45-15 = 30. With 15 or
      /// fewer records the offset is 0.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( SUBFILE1_nRecordCount > subSubfile1_fnc_Recordsperpage( ) )
         {
            if ( (((int)(SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))==0) )
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-subSubfile1_fnc_Recordsperpage( ));
            }
            else
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-((int)(SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente, AV23tbCountry, AV37usrest, AV12UsrCod, AV33titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Converts a one-based page number to an offset: page 3 gives 15*2 = 30. Zero or a negative
      /// number gives 0. The page number is not checked against the record count.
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
            gxgrSubfile1_refresh( subSubfile1_Rows, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente, AV23tbCountry, AV37usrest, AV12UsrCod, AV33titulo) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Makes the title and every grid column read-only, then rebuilds the agent list for
      /// AV23tbCountry. The combo values are validated last, so they are checked against the
      /// freshly loaded agent items.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         GXVvCODIGOAGENTE_html0T2( AV23tbCountry) ;
         edtMUsrCod_Enabled = 0;
         edtMUsrName_Enabled = 0;
         cmbMUsrPerfil.Enabled = 0;
         cmbMUsrEst.Enabled = 0;
         edtCODIGOAGENTE_Enabled = 0;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs the start event first, then reads posted state only on POST requests, and verifies
      /// the title hash before comparing the filters.
      /// </summary>
      protected void STRUP0T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E140T2 */
         E140T2 ();
         // Marks the start event as done once E140T2 has returned.
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_62 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_62"), ",", "."), 18, MidpointRounding.ToEven));
            // The paging offset and the end-of-data flag come back from the hidden fields written
            // during the previous render.
            SUBFILE1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            SUBFILE1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Autoclose = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Autoclose"));
            Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
            Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
            // Colour settings arrive as text and are parsed into integers with ',' and '.' as
            // separators.
            Scamessage1_Niftymessagebackgroundcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttoncolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttonhovercolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftymessagetextcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
            AV33titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV33titulo", AV33titulo);
            // The title is signed again, so the next response carries a hash of its current value.
            GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")), context));
            // Both text filters are uppercased as they are read, so they are compared and queried
            // in upper case.
            AV35fUsrCod = StringUtil.Upper( cgiGet( edtavFusrcod_Internalname));
            AssignAttri("", false, "AV35fUsrCod", AV35fUsrCod);
            AV36fUsrName = StringUtil.Upper( cgiGet( edtavFusrname_Internalname));
            AssignAttri("", false, "AV36fUsrName", AV36fUsrName);
            cmbavMusrperfil.Name = cmbavMusrperfil_Internalname;
            cmbavMusrperfil.CurrentValue = cgiGet( cmbavMusrperfil_Internalname);
            AV14mUsrPerfil = cgiGet( cmbavMusrperfil_Internalname);
            AssignAttri("", false, "AV14mUsrPerfil", AV14mUsrPerfil);
            cmbavMusrest.Name = cmbavMusrest_Internalname;
            cmbavMusrest.CurrentValue = cgiGet( cmbavMusrest_Internalname);
            AV21MUsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMusrest_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV21MUsrEst", StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0));
            dynavCodigoagente.Name = dynavCodigoagente_Internalname;
            dynavCodigoagente.CurrentValue = cgiGet( dynavCodigoagente_Internalname);
            AV22CodigoAgente = (int)(Math.Round(NumberUtil.Val( cgiGet( dynavCodigoagente_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV22CodigoAgente", StringUtil.LTrimStr( (decimal)(AV22CodigoAgente), 6, 0));
            /* Read subfile selected row values. */
            nGXsfl_62_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subSubfile1_Internalname+"_ROW"), ",", "."), 18, MidpointRounding.ToEven));
            sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0");
            SubsflControlProps_622( ) ;
            if ( ( nGXsfl_62_idx > 0 ) )
            {
               AV29ImgUpdate = cgiGet( edtavImgupdate_Internalname);
               AV26ImgDelete = cgiGet( edtavImgdelete_Internalname);
               A37MUsrCod = StringUtil.Upper( cgiGet( edtMUsrCod_Internalname));
               A88MUsrName = cgiGet( edtMUsrName_Internalname);
               // Each value read from the row clears its null flag.
               n88MUsrName = false;
               cmbMUsrPerfil.Name = cmbMUsrPerfil_Internalname;
               cmbMUsrPerfil.CurrentValue = cgiGet( cmbMUsrPerfil_Internalname);
               A89MUsrPerfil = cgiGet( cmbMUsrPerfil_Internalname);
               n89MUsrPerfil = false;
               cmbMUsrEst.Name = cmbMUsrEst_Internalname;
               cmbMUsrEst.CurrentValue = cgiGet( cmbMUsrEst_Internalname);
               A86MUsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMUsrEst_Internalname), "."), 18, MidpointRounding.ToEven));
               n86MUsrEst = false;
               AV31ImgAccesos = cgiGet( edtavImgaccesos_Internalname);
               A26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n26CODIGOAGENTE = false;
               AV25ImgBloquea = cgiGet( edtavImgbloquea_Internalname);
               AV27ImgDesBloquea = cgiGet( edtavImgdesbloquea_Internalname);
               AV28ImgHabilitar = cgiGet( edtavImghabilitar_Internalname);
            }
            // GXKey is derived by decrypting the session cookie with the server key. It is the key
            // used to check the posted hash.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"MantenedorUsuariosMobile");
            AV33titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV33titulo", AV33titulo);
            GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")), context));
            // The hash covers the salt and the formatted title, so a posted title that differs
            // from the signed one fails the check.
            forbiddenHiddens.Add("titulo", StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")));
            hsh = cgiGet( "hsh");
            // When the check fails, the request is logged and answered with a 403 page, and the
            // filter comparisons below do not run.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("mantenedorusuariosmobile:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
               // GXH_ hidden fields hold the previous filter values. Any change sends the grid
               // back to offset 0, so a new filter never opens in the middle of the list.
               if ( StringUtil.StrCmp(cgiGet( "GXH_vFUSRCOD"), AV35fUsrCod) != 0 )
               {
                  SUBFILE1_nFirstRecordOnPage = 0;
               }
               if ( StringUtil.StrCmp(cgiGet( "GXH_vFUSRNAME"), AV36fUsrName) != 0 )
               {
                  SUBFILE1_nFirstRecordOnPage = 0;
               }
               if ( StringUtil.StrCmp(cgiGet( "GXH_vMUSRPERFIL"), AV14mUsrPerfil) != 0 )
               {
                  SUBFILE1_nFirstRecordOnPage = 0;
               }
               // Status and agent code are compared as numbers, not as text.
               if ( context.localUtil.CToN( cgiGet( "GXH_vMUSREST"), ",", ".") != Convert.ToDecimal( AV21MUsrEst) )
               {
                  SUBFILE1_nFirstRecordOnPage = 0;
               }
               if ( context.localUtil.CToN( cgiGet( "GXH_vCODIGOAGENTE"), ",", ".") != Convert.ToDecimal( AV22CodigoAgente) )
               {
                  SUBFILE1_nFirstRecordOnPage = 0;
               }
            }
         }
         else
         {
            // On requests other than POST, only the dynamic actions are loaded and no posted state
            // is read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event E140T2 on its own, without the formulas and posted-value handling of
      /// STRUP0T0.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E140T2 */
         E140T2 ();
         if (returnInSub) return;
      }
   }

}
