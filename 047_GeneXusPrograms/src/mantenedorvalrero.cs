/*
 * Part of the mantenedorvalrero web page: it fills the paged grid Subfile1 with ValreRo rows
 * matching the page's filter values (VIN, first and last name, id card, date and type) and moves
 * between pages of 20 rows. RF2X2 runs the filtered page query and hands each fetched row to
 * E142X2. The paging methods only move the shared offset SUBFILE1_nFirstRecordOnPage, write it to
 * a hidden field and, in full Ajax mode, reload the grid through gxgrSubfile1_refresh. The count
 * query in subSubfile1_fnc_Recordcount supplies the totals used for the page count and the last
 * page, and the SUBFILE1_nEOF flag set by RF2X2 limits moving to the next page.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class mantenedorvalrero : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns the title field read-only on every refresh. AssignProp also pushes the new "Enabled"
      /// value, formatted as "0", to the client copy of the control.
      /// </summary>
      protected void initialize_formulas( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the visible page of Subfile1. It resets controls, sets the grid container's look
      /// and page size, then, unless a redirect or user return is pending, reads at most 20 rows
      /// starting at SUBFILE1_nFirstRecordOnPage and records in SUBFILE1_nEOF whether the cursor
      /// ran out of rows.
      /// </summary>
      protected void RF2X2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // On an Ajax call the container may still hold the previous page's rows, so they are
            // cleared before new rows are added.
            Subfile1Container.ClearRows();
         }
         // 80 is the same number that suffixes this grid's row fields (nGXsfl_80_idx), so wbStart
         // and wbEnd bracket the writing of that grid.
         wbStart = 80;
         E112X2( ) ;
         // Row numbering restarts at 1; the text form is zero-padded to four digits, so row 1
         // becomes "0001", and SubsflControlProps_802 uses it to name that row's controls.
         nGXsfl_80_idx = 1;
         sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
         SubsflControlProps_802( ) ;
         bGXsfl_80_Refreshing = true;
         Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         Subfile1Container.AddObjectProperty("CmpContext", "");
         Subfile1Container.AddObjectProperty("InMasterPage", "false");
         Subfile1Container.AddObjectProperty("Class", "WorkWith");
         Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
         Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When the response will redirect, or nUserReturn is 1, the grid query is skipped and no
         // rows are loaded.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_802( ) ;
            // The window starts at the current page offset and passes page size plus one, that is
            // 21, as its end value; with the offset at 40 the values are 40 and 21.
            GXPagingFrom2 = (int)(SUBFILE1_nFirstRecordOnPage);
            GXPagingTo2 = (int)(subSubfile1_fnc_Recordsperpage( )+1);
            // The filter values and the matching row fields go to dynParam for statement 0 before
            // it runs; the count query in subSubfile1_fnc_Recordcount passes the same list, so
            // both work on the same filtered set.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV14ValreRo_VIN ,
                                                 AV25ValreRo_user_First_Name ,
                                                 AV26ValreRo_user_Last_Name ,
                                                 AV27ValreRo_user_id_card ,
                                                 AV36tValreRo_Fecha ,
                                                 AV37ValreRo_Tipo ,
                                                 A918ValreRo_VIN ,
                                                 A920ValreRo_user_First_Name ,
                                                 A921ValreRo_user_Last_Name ,
                                                 A922ValreRo_user_id_card ,
                                                 A930ValreRo_Fecha ,
                                                 A932ValreRo_Tipo ,
                                                 AV35iValreRo_Fecha } ,
                                                 new int[]{
                                                 8, 10, 10, 10, 8, 10, 10, 8
                                                 }
            });
            // Each text filter is right-trimmed and padded with '%' to the column width. For
            // example, VIN "ABC" becomes "ABC" followed by 14 '%' characters, 17 in all, and as a
            // SQL LIKE pattern this matches any VIN starting with ABC.
            lV14ValreRo_VIN = StringUtil.PadR( StringUtil.RTrim( AV14ValreRo_VIN), 17, "%");
            lV25ValreRo_user_First_Name = StringUtil.PadR( StringUtil.RTrim( AV25ValreRo_user_First_Name), 50, "%");
            lV26ValreRo_user_Last_Name = StringUtil.PadR( StringUtil.RTrim( AV26ValreRo_user_Last_Name), 50, "%");
            lV27ValreRo_user_id_card = StringUtil.PadR( StringUtil.RTrim( AV27ValreRo_user_id_card), 12, "%");
            // The parameter order here must match the statement's placeholders: the date first,
            // then the four patterns, the second date, the type and the paging values. The
            // GXPagingTo2 value is passed twice.
            pr_default.execute(0, new Object[] {AV35iValreRo_Fecha, lV14ValreRo_VIN, lV25ValreRo_user_First_Name, lV26ValreRo_user_Last_Name, lV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV37ValreRo_Tipo, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            nGXsfl_80_idx = 1;
            sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
            SubsflControlProps_802( ) ;
            // Rows are read until the cursor reports status 101, which this loop treats as "no
            // more rows", or until SUBFILE1_nCurrentRecord reaches the page size of 20.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( SUBFILE1_nCurrentRecord < subSubfile1_fnc_Recordsperpage( ) ) ) )
            {
               // Each field is copied from element 0 of its H002X2 buffer, which readNext refills
               // for each row. So every assignment has to happen before E142X2 runs, and before
               // the next readNext overwrites the buffers.
               A5tbCountry = H002X2_A5tbCountry[0];
               A980ValreRo_Estado = H002X2_A980ValreRo_Estado[0];
               n980ValreRo_Estado = H002X2_n980ValreRo_Estado[0];
               A981ValreRo_FolioActa = H002X2_A981ValreRo_FolioActa[0];
               n981ValreRo_FolioActa = H002X2_n981ValreRo_FolioActa[0];
               A931ValreRo_Hora = H002X2_A931ValreRo_Hora[0];
               n931ValreRo_Hora = H002X2_n931ValreRo_Hora[0];
               A930ValreRo_Fecha = H002X2_A930ValreRo_Fecha[0];
               n930ValreRo_Fecha = H002X2_n930ValreRo_Fecha[0];
               A932ValreRo_Tipo = H002X2_A932ValreRo_Tipo[0];
               n932ValreRo_Tipo = H002X2_n932ValreRo_Tipo[0];
               A928ValreRo_warranty_start_date = H002X2_A928ValreRo_warranty_start_date[0];
               n928ValreRo_warranty_start_date = H002X2_n928ValreRo_warranty_start_date[0];
               A927ValreRo_Protect = H002X2_A927ValreRo_Protect[0];
               n927ValreRo_Protect = H002X2_n927ValreRo_Protect[0];
               A924ValreRo_user_email = H002X2_A924ValreRo_user_email[0];
               n924ValreRo_user_email = H002X2_n924ValreRo_user_email[0];
               A925ValreRo_user_phone = H002X2_A925ValreRo_user_phone[0];
               n925ValreRo_user_phone = H002X2_n925ValreRo_user_phone[0];
               A923ValreRo_user_id_validity_date = H002X2_A923ValreRo_user_id_validity_date[0];
               n923ValreRo_user_id_validity_date = H002X2_n923ValreRo_user_id_validity_date[0];
               A921ValreRo_user_Last_Name = H002X2_A921ValreRo_user_Last_Name[0];
               n921ValreRo_user_Last_Name = H002X2_n921ValreRo_user_Last_Name[0];
               A920ValreRo_user_First_Name = H002X2_A920ValreRo_user_First_Name[0];
               n920ValreRo_user_First_Name = H002X2_n920ValreRo_user_First_Name[0];
               A922ValreRo_user_id_card = H002X2_A922ValreRo_user_id_card[0];
               n922ValreRo_user_id_card = H002X2_n922ValreRo_user_id_card[0];
               A926ValreRo_dealer_code = H002X2_A926ValreRo_dealer_code[0];
               n926ValreRo_dealer_code = H002X2_n926ValreRo_dealer_code[0];
               A918ValreRo_VIN = H002X2_A918ValreRo_VIN[0];
               E142X2( ) ;
               pr_default.readNext(0);
            }
            // The flag becomes 1 only when the cursor was exhausted. If the loop stopped because
            // the page was full, it stays 0, and subsubfile1_nextpage reads this to decide whether
            // more rows exist.
            SUBFILE1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The flag is written to a hidden field so the next request can see it.
            GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ".", "")));
            // The cursor is closed once the page is built, so statement 0 can run again on the
            // next refresh.
            pr_default.close(0);
            wbEnd = 80;
            WB2X0( ) ;
         }
         bGXsfl_80_Refreshing = true;
      }

      /// <summary>
      /// Writes one signed token per row for the estado, VIN and email values. The field names end
      /// with the row suffix, for example gxhash_VALRERO_VIN_0003, so the values posted back for
      /// that row can be checked against the signature.
      /// </summary>
      protected void send_integrity_lvl_hashes2X2( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_VALRERO_ESTADO_"+sGXsfl_80_idx, GetSecureSignedToken( sGXsfl_80_idx, StringUtil.RTrim( context.localUtil.Format( A980ValreRo_Estado, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_VALRERO_VIN_"+sGXsfl_80_idx, GetSecureSignedToken( sGXsfl_80_idx, StringUtil.RTrim( context.localUtil.Format( A918ValreRo_VIN, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_VALRERO_USER_EMAIL_"+sGXsfl_80_idx, GetSecureSignedToken( sGXsfl_80_idx, StringUtil.RTrim( context.localUtil.Format( A924ValreRo_user_email, "")), context));
      }

      /// <summary>
      /// Works out the number of pages from the filtered count. An exact multiple of 20 divides
      /// evenly, for example 40 rows gives 2 pages. Any remainder truncates and adds one, for
      /// example 45 rows gives 2.25, truncated to 2, plus 1, so 3 pages. With 0 rows the remainder
      /// is 0, so the result is 0 pages.
      /// </summary>
      protected int subSubfile1_fnc_Pagecount( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( ((int)((SUBFILE1_nRecordCount) % (subSubfile1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(SUBFILE1_nRecordCount/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(SUBFILE1_nRecordCount/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Counts every row matching the current filters, ignoring paging. It runs statement 1 with
      /// the same dynParam list and '%' patterns as RF2X2, reads the total from the H002X3 buffer,
      /// closes the cursor and also stores the total in SUBFILE1_nRecordCount.
      /// </summary>
      protected int subSubfile1_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV14ValreRo_VIN ,
                                              AV25ValreRo_user_First_Name ,
                                              AV26ValreRo_user_Last_Name ,
                                              AV27ValreRo_user_id_card ,
                                              AV36tValreRo_Fecha ,
                                              AV37ValreRo_Tipo ,
                                              A918ValreRo_VIN ,
                                              A920ValreRo_user_First_Name ,
                                              A921ValreRo_user_Last_Name ,
                                              A922ValreRo_user_id_card ,
                                              A930ValreRo_Fecha ,
                                              A932ValreRo_Tipo ,
                                              AV35iValreRo_Fecha } ,
                                              new int[]{
                                              8, 10, 10, 10, 8, 10, 10, 8
                                              }
         });
         lV14ValreRo_VIN = StringUtil.PadR( StringUtil.RTrim( AV14ValreRo_VIN), 17, "%");
         lV25ValreRo_user_First_Name = StringUtil.PadR( StringUtil.RTrim( AV25ValreRo_user_First_Name), 50, "%");
         lV26ValreRo_user_Last_Name = StringUtil.PadR( StringUtil.RTrim( AV26ValreRo_user_Last_Name), 50, "%");
         lV27ValreRo_user_id_card = StringUtil.PadR( StringUtil.RTrim( AV27ValreRo_user_id_card), 12, "%");
         pr_default.execute(1, new Object[] {AV35iValreRo_Fecha, lV14ValreRo_VIN, lV25ValreRo_user_First_Name, lV26ValreRo_user_Last_Name, lV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV37ValreRo_Tipo});
         SUBFILE1_nRecordCount = H002X3_ASUBFILE1_nRecordCount[0];
         pr_default.close(1);
         return (int)(SUBFILE1_nRecordCount) ;
      }

      /// <summary>
      /// The page size is fixed at 20. All offset, page-count and last-page arithmetic in this
      /// class derives from this value.
      /// </summary>
      protected int subSubfile1_fnc_Recordsperpage( )
      {
         return (int)(20) ;
      }

      /// <summary>
      /// The offset divided by 20, truncated, plus one gives the current page; an offset of 40
      /// gives page 3, and 0 gives page 1.
      /// </summary>
      protected int subSubfile1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(SUBFILE1_nFirstRecordOnPage/ (decimal)(subSubfile1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves to the first page by setting the offset to 0 and saving it in the hidden field. In
      /// full Ajax mode the grid reloads with the current filters. The footer hashes are always
      /// resent, and the method always returns 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV14ValreRo_VIN, AV35iValreRo_Fecha, AV37ValreRo_Tipo, AV25ValreRo_user_First_Name, AV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV26ValreRo_user_Last_Name, AV11ImgDelete, AV13ImgUpdate, AV12Imgpdf, AV10Imgver, AV33ImgActa, AV34ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Moves forward only when the filtered count is at least one page and the last load did not
      /// exhaust the cursor; otherwise it returns 2 and leaves the offset as it is. After moving it
      /// returns 2 if SUBFILE1_nEOF is set, else 0. That flag is still the one left by the last
      /// RF2X2 run unless the Ajax refresh here reloaded the grid.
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
         // Unlike the other paging methods, this one also copies the new offset onto the grid
         // container.
         Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV14ValreRo_VIN, AV35iValreRo_Fecha, AV37ValreRo_Tipo, AV25ValreRo_user_First_Name, AV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV26ValreRo_user_Last_Name, AV11ImgDelete, AV13ImgUpdate, AV12Imgpdf, AV10Imgver, AV33ImgActa, AV34ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((SUBFILE1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 20 rows only when the offset is at least 20. On the first page it returns 2
      /// without changing anything.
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
            gxgrSubfile1_refresh( subSubfile1_Rows, AV14ValreRo_VIN, AV35iValreRo_Fecha, AV37ValreRo_Tipo, AV25ValreRo_user_First_Name, AV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV26ValreRo_user_Last_Name, AV11ImgDelete, AV13ImgUpdate, AV12Imgpdf, AV10Imgver, AV33ImgActa, AV34ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the final partial or full page. With 45 rows the remainder
      /// is 5, so the offset is 40; with 60 rows it divides evenly, so the offset is 60 - 20 = 40.
      /// With 20 rows or fewer the offset is 0.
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
            gxgrSubfile1_refresh( subSubfile1_Rows, AV14ValreRo_VIN, AV35iValreRo_Fecha, AV37ValreRo_Tipo, AV25ValreRo_user_First_Name, AV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV26ValreRo_user_Last_Name, AV11ImgDelete, AV13ImgUpdate, AV12Imgpdf, AV10Imgver, AV33ImgActa, AV34ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Converts a 1-based page number to an offset: page 3 gives 20 * 2 = 40. Zero or negative
      /// numbers give offset 0. The method always returns 0.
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
            gxgrSubfile1_refresh( subSubfile1_Rows, AV14ValreRo_VIN, AV35iValreRo_Fecha, AV37ValreRo_Tipo, AV25ValreRo_user_First_Name, AV27ValreRo_user_id_card, AV36tValreRo_Fecha, AV26ValreRo_user_Last_Name, AV11ImgDelete, AV13ImgUpdate, AV12Imgpdf, AV10Imgver, AV33ImgActa, AV34ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Sets the controls before the page starts. The title field is disabled and the change is
      /// sent to the client. Every grid column, from VIN through estado and including the protect
      /// checkbox and the estado combo, is set read-only. fix_multi_value_controls then runs after
      /// these flags are set.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtValreRo_VIN_Enabled = 0;
         edtValreRo_dealer_code_Enabled = 0;
         edtValreRo_user_id_card_Enabled = 0;
         edtValreRo_user_First_Name_Enabled = 0;
         edtValreRo_user_Last_Name_Enabled = 0;
         edtValreRo_user_id_validity_date_Enabled = 0;
         edtValreRo_user_phone_Enabled = 0;
         edtValreRo_user_email_Enabled = 0;
         chkValreRo_Protect.Enabled = 0;
         edtValreRo_warranty_start_date_Enabled = 0;
         edtValreRo_Tipo_Enabled = 0;
         edtValreRo_Fecha_Enabled = 0;
         edtValreRo_Hora_Enabled = 0;
         edtValreRo_FolioActa_Enabled = 0;
         cmbValreRo_Estado.Enabled = 0;
         fix_multi_value_controls( ) ;
      }

   }

}
