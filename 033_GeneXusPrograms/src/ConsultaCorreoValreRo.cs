/*
 * Drives a read-only web grid of mail records. It restores filter values on each request, pages
 * through the grid and runs the per-row actions: open the stored PDF, generate or send an acta,
 * delete, and go to the edit page. STRUP310 first runs before_start_formulas and the Start event
 * E13312, which loads filters from the web session. On a POST it then reads the posted field
 * values and restarts paging whenever a filter differs from its GXH_ hidden copy. E11312 writes
 * the filters back under the same session keys E13312 reads, so they survive between visits. The
 * paging methods share SUBFILE1_nFirstRecordOnPage, which travels to the client in a hidden field
 * and comes back on the next POST.
 */
using System;
using System.Security.Principal;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Server.HttpOutputTextWriter;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class consultacorreovalrero : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid forward one page. It returns 2 when it cannot move, or when the move lands
      /// on end-of-file; otherwise it returns 0. Example: 10 rows per page, 10 rows counted, offset
      /// 0 and SUBFILE1_nEOF 0 gives a new offset of 10 and a result of 0.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         // A next page is allowed only when a full page was counted and end-of-file has not been
         // flagged; a short page means there is nothing further.
         if ( ( SUBFILE1_nRecordCount >= subSubfile1_fnc_Recordsperpage( ) ) && ( SUBFILE1_nEOF == 0 ) )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage+subSubfile1_fnc_Recordsperpage( ));
         }
         else
         {
            // An early return leaves the hidden offset and the grid exactly as they were.
            return 2 ;
         }
         // Stores the offset in a hidden field as a 15-digit, zero-decimal number so the next POST
         // can restore it in STRUP310.
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            // Only in full Ajax mode is the grid reloaded here, passing the current filters and
            // row images so the new page uses the same criteria.
            gxgrSubfile1_refresh( subSubfile1_Rows, AV31CorreoVIN, AV32CorreoDe, AV33CorreoEnvio, AV34CorreoRecibido, AV12ImgDelete, AV14ImgUpdate, AV13Imgpdf, AV15Imgver, AV36ImgActa, AV37ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         // Unlike the other paging methods, the result depends on the EOF flag after the move.
         return (short)(((SUBFILE1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page, but only when the offset is at least one page. Example: offset 25
      /// with 10 rows per page becomes 15; offset 5 returns 2 and stays unchanged.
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
            gxgrSubfile1_refresh( subSubfile1_Rows, AV31CorreoVIN, AV32CorreoDe, AV33CorreoEnvio, AV34CorreoRecibido, AV12ImgDelete, AV14ImgUpdate, AV13Imgpdf, AV15Imgver, AV36ImgActa, AV37ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. Example with 10 rows per page: 25 rows
      /// gives 25 - 5 = 20; 30 rows has remainder 0 and gives 30 - 10 = 20; 10 rows or fewer gives
      /// 0.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( SUBFILE1_nRecordCount > subSubfile1_fnc_Recordsperpage( ) )
         {
            if ( (  ( SUBFILE1_nRecordCount % (subSubfile1_fnc_Recordsperpage( )) ) == 0 ) )
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-subSubfile1_fnc_Recordsperpage( ));
            }
            else
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-(SUBFILE1_nRecordCount % (subSubfile1_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrSubfile1_refresh( subSubfile1_Rows, AV31CorreoVIN, AV32CorreoDe, AV33CorreoEnvio, AV34CorreoRecibido, AV12ImgDelete, AV14ImgUpdate, AV13Imgpdf, AV15Imgver, AV36ImgActa, AV37ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to a one-based page number. Page 3 with 10 rows per page gives offset 20. Zero or a
      /// negative number maps to the first page. The number is not checked against the record
      /// count.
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
            gxgrSubfile1_refresh( subSubfile1_Rows, AV31CorreoVIN, AV32CorreoDe, AV33CorreoEnvio, AV34CorreoRecibido, AV12ImgDelete, AV14ImgUpdate, AV13Imgpdf, AV15Imgver, AV36ImgActa, AV37ImgEnvio) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Marks the title and every grid column edit as disabled so they render read-only. Only the
      /// title's Enabled change is pushed to the client with AssignProp.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         edtCorreoVIN_Enabled = 0;
         edtCorreoDe_Enabled = 0;
         edtCorreoEnvio_Enabled = 0;
         edtCorreoRecibido_Enabled = 0;
         edtCorreoAsunto_Enabled = 0;
         edtCorreoCargaFecha_Enabled = 0;
         edtCorreoCargaHora_Enabled = 0;
         edtCorreoFolioActa_Enabled = 0;
         cmbCorreoEstado.Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the startup sequence. Formulas come first, then the Start event, then, on a POST, the
      /// values the client sent back.
      /// </summary>
      protected void STRUP310( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, which marks that
         // startup has completed.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E13312 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Posted numbers are parsed with CToN and rounded to 18 decimals; the cast to an
            // integer type then drops any fraction.
            nRC_GXsfl_56 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_56"), ",", "."), 18, MidpointRounding.ToEven));
            SUBFILE1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            SUBFILE1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            // Settings of the message component are restored from hidden fields so they survive
            // the round trip.
            Scamessage1_Autoclose = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Autoclose"));
            Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
            Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
            Scamessage1_Niftymessagebackgroundcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttoncolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftybuttonhovercolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Niftymessagetextcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."), 18, MidpointRounding.ToEven));
            Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
            // Each filter value read from its input is also sent back to the client with
            // AssignAttri.
            AV23titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV23titulo", AV23titulo);
            AV31CorreoVIN = cgiGet( edtavCorreovin_Internalname);
            AssignAttri("", false, "AV31CorreoVIN", AV31CorreoVIN);
            AV32CorreoDe = cgiGet( edtavCorreode_Internalname);
            AssignAttri("", false, "AV32CorreoDe", AV32CorreoDe);
            // VCDate returning 0 marks an unparseable date. The field gets an error message and
            // focus, wbErr is set, and the value falls back to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavCorreoenvio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Correo Envio"}), 1, "vCORREOENVIO");
               GX_FocusControl = edtavCorreoenvio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33CorreoEnvio = DateTime.MinValue;
               AssignAttri("", false, "AV33CorreoEnvio", context.localUtil.Format(AV33CorreoEnvio, "99/99/99"));
            }
            else
            {
               AV33CorreoEnvio = context.localUtil.CToD( cgiGet( edtavCorreoenvio_Internalname), 2);
               AssignAttri("", false, "AV33CorreoEnvio", context.localUtil.Format(AV33CorreoEnvio, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavCorreorecibido_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Correo Recibido"}), 1, "vCORREORECIBIDO");
               GX_FocusControl = edtavCorreorecibido_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34CorreoRecibido = DateTime.MinValue;
               AssignAttri("", false, "AV34CorreoRecibido", context.localUtil.Format(AV34CorreoRecibido, "99/99/99"));
            }
            else
            {
               AV34CorreoRecibido = context.localUtil.CToD( cgiGet( edtavCorreorecibido_Internalname), 2);
               AssignAttri("", false, "AV34CorreoRecibido", context.localUtil.Format(AV34CorreoRecibido, "99/99/99"));
            }
            // GXKey is recovered from the GX_SESSION_ID cookie by Decrypt64 with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each filter is compared with its GXH_ hidden copy from the previous response. Any
            // change sends the grid back to the first page, so a narrower result is not shown from
            // a stale offset.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCORREOVIN"), AV31CorreoVIN) != 0 ) )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCORREODE"), AV32CorreoDe) != 0 ) )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            // Dates are compared with ResetTime on both sides, so only the day part counts as a
            // change.
            if ( ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCORREOENVIO"), 2) ) != DateTimeUtil.ResetTime ( AV33CorreoEnvio ) ) )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vCORREORECIBIDO"), 2) ) != DateTimeUtil.ResetTime ( AV34CorreoRecibido ) ) )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a request that is not a POST, nothing is read from the form; only dynload_actions
            // runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event and stops if that event set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E13312 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It reads the access record stored as XML under the session key "Acceso". When
      /// its user code is blank, it calls applogin.aspx and disables the form.
      /// </summary>
      protected void E13312( )
      {
         /* Start Routine */
         returnInSub = false;
         AV20sdtAcceso.FromXml(AV30WebSession.Get("Acceso"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20sdtAcceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("applogin.aspx", new   object[]  {UrlEncode(StringUtil.RTrim(""))}, new   string[]  {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         // The page title comes from the session value "CORREOVALRERO".
         AV23titulo = AV30WebSession.Get("CORREOVALRERO");
         AssignAttri("", false, "AV23titulo", AV23titulo);
         // The country and user code saved here are used later by the insert link, the PDF query
         // and the acta calls.
         AV21TBCOUNTRY = AV20sdtAcceso.gxTpr_Tbcountry;
         AssignAttri("", false, "AV21TBCOUNTRY", AV21TBCOUNTRY);
         AV25UsrCod = AV20sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV25UsrCod", AV25UsrCod);
         // For each row-action image, the theme image path is fetched by a fixed id. Bitmap then
         // shows that path as a relative URL, or the _GXI URL when the path is empty. The _GXI URL
         // is computed next, and Bitmap and SrcSet are assigned again so they use it.
         AV12ImgDelete = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // The last argument is false while grid 56 is refreshing.
         AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgDelete)) ? AV38Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV12ImgDelete))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV12ImgDelete), true);
         AV38Imgdelete_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgDelete)) ? AV38Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV12ImgDelete))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV12ImgDelete), true);
         AV14ImgUpdate = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgUpdate)) ? AV39Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV14ImgUpdate))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV14ImgUpdate), true);
         AV39Imgupdate_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgUpdate)) ? AV39Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV14ImgUpdate))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV14ImgUpdate), true);
         AV13Imgpdf = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
         AssignProp("", false, edtavImgpdf_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV13Imgpdf)) ? AV40Imgpdf_GXI : context.convertURL( context.PathToRelativeUrl( AV13Imgpdf))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgpdf_Internalname, "SrcSet", context.GetImageSrcSet( AV13Imgpdf), true);
         AV40Imgpdf_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgpdf_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV13Imgpdf)) ? AV40Imgpdf_GXI : context.convertURL( context.PathToRelativeUrl( AV13Imgpdf))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgpdf_Internalname, "SrcSet", context.GetImageSrcSet( AV13Imgpdf), true);
         AV15Imgver = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
         AssignProp("", false, edtavImgver_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15Imgver)) ? AV41Imgver_GXI : context.convertURL( context.PathToRelativeUrl( AV15Imgver))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgver_Internalname, "SrcSet", context.GetImageSrcSet( AV15Imgver), true);
         AV41Imgver_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgver_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV15Imgver)) ? AV41Imgver_GXI : context.convertURL( context.PathToRelativeUrl( AV15Imgver))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgver_Internalname, "SrcSet", context.GetImageSrcSet( AV15Imgver), true);
         AV36ImgActa = context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( ));
         AssignProp("", false, edtavImgacta_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgActa)) ? AV42Imgacta_GXI : context.convertURL( context.PathToRelativeUrl( AV36ImgActa))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgacta_Internalname, "SrcSet", context.GetImageSrcSet( AV36ImgActa), true);
         AV42Imgacta_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgacta_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgActa)) ? AV42Imgacta_GXI : context.convertURL( context.PathToRelativeUrl( AV36ImgActa))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgacta_Internalname, "SrcSet", context.GetImageSrcSet( AV36ImgActa), true);
         AV37ImgEnvio = context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( ));
         AssignProp("", false, edtavImgenvio_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV37ImgEnvio)) ? AV43Imgenvio_GXI : context.convertURL( context.PathToRelativeUrl( AV37ImgEnvio))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgenvio_Internalname, "SrcSet", context.GetImageSrcSet( AV37ImgEnvio), true);
         AV43Imgenvio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( )), context);
         AssignProp("", false, edtavImgenvio_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV37ImgEnvio)) ? AV43Imgenvio_GXI : context.convertURL( context.PathToRelativeUrl( AV37ImgEnvio))), !bGXsfl_56_Refreshing);
         AssignProp("", false, edtavImgenvio_Internalname, "SrcSet", context.GetImageSrcSet( AV37ImgEnvio), true);
         // Filters come from the session keys #VIN#, #DE#, #DESDE# and #HASTA#, which E11312
         // writes. The dates are stored as text in date format 2.
         AV31CorreoVIN = AV30WebSession.Get("#VIN#");
         AssignAttri("", false, "AV31CorreoVIN", AV31CorreoVIN);
         AV32CorreoDe = AV30WebSession.Get("#DE#");
         AssignAttri("", false, "AV32CorreoDe", AV32CorreoDe);
         AV33CorreoEnvio = context.localUtil.CToD( AV30WebSession.Get("#DESDE#"), 2);
         AssignAttri("", false, "AV33CorreoEnvio", context.localUtil.Format(AV33CorreoEnvio, "99/99/99"));
         AV34CorreoRecibido = context.localUtil.CToD( AV30WebSession.Get("#HASTA#"), 2);
         AssignAttri("", false, "AV34CorreoRecibido", context.localUtil.Format(AV34CorreoRecibido, "99/99/99"));
         // Both the insert button and the per-row update image start hidden.
         imgBtninsert_Visible = 0;
         AssignProp("", false, imgBtninsert_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtninsert_Visible), 5, 0), true);
         edtavImgupdate_Visible = 0;
         AssignProp("", false, edtavImgupdate_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgupdate_Visible), 5, 0), !bGXsfl_56_Refreshing);
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired makes it return at once if it has already run. Otherwise
      /// it saves the current filters to the session so the next Start event restores them.
      /// </summary>
      protected void E11312( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         AV30WebSession.Set("#VIN#", AV31CorreoVIN);
         AV30WebSession.Set("#DE#", AV32CorreoDe);
         // Dates are saved with DToC in format 2 with "/" separators, which CToD in E13312 reads
         // back.
         AV30WebSession.Set("#DESDE#", context.localUtil.DToC( AV33CorreoEnvio, 2, "/"));
         AV30WebSession.Set("#HASTA#", context.localUtil.DToC( AV34CorreoRecibido, 2, "/"));
      }

      /// <summary>
      /// Loads one grid row. The update and view images link to correovalrero.aspx with the row's
      /// country and VIN, using mode UPD or DSP.
      /// </summary>
      private void E14312( )
      {
         /* Subfile1_Load Routine */
         returnInSub = false;
         edtavImgupdate_Link = formatLink("correovalrero.aspx", new   object[]  {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A967CorreoVIN)),UrlEncode(StringUtil.RTrim("UPD"))}, new   string[]  {"tbCountry","CorreoVIN","Mode"}) ;
         edtavImgver_Link = formatLink("correovalrero.aspx", new   object[]  {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A967CorreoVIN)),UrlEncode(StringUtil.RTrim("DSP"))}, new   string[]  {"tbCountry","CorreoVIN","Mode"}) ;
         sendrow_562( ) ;
         // The row counter is advanced after sendrow_562 has written the row.
         SUBFILE1_nCurrentRecord = (long)(SUBFILE1_nCurrentRecord+1);
         // In full Ajax mode the row is pushed to grid 56 directly, unless the whole grid is being
         // refreshed.
         if ( isFullAjaxMode( ) && ! bGXsfl_56_Refreshing )
         {
            context.DoAjaxLoad(56, Subfile1Row);
         }
      }

      /// <summary>
      /// Calls correovalrero.aspx in INS mode. It passes the user's country and the VIN filter
      /// rather than a row's values, so it works without a selected row.
      /// </summary>
      protected void E12312( )
      {
         /* 'DoInsert' Routine */
         returnInSub = false;
         CallWebObject(formatLink("correovalrero.aspx", new   object[]  {UrlEncode(StringUtil.RTrim(AV21TBCOUNTRY)),UrlEncode(StringUtil.RTrim(AV31CorreoVIN)),UrlEncode(StringUtil.RTrim("INS"))}, new   string[]  {"tbCountry","CorreoVIN","Mode"}) );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Opens the stored PDF for the current row. Example: VIN "ABC" gives the file path appPath +
      /// "PublicTempStorage\ABC.pdf". S112 writes the file there. If it then exists, a URL with
      /// forward slashes is built, saved under the session key "URL", and infpdf.aspx opens as a
      /// popup.
      /// </summary>
      protected void E15312( )
      {
         /* Imgpdf_Click Routine */
         returnInSub = false;
         AV29VIN = A967CorreoVIN;
         AssignAttri("", false, "AV29VIN", AV29VIN);
         GXt_char1 = AV6cFilePdf;
         new getpathapp(context ).execute( out  GXt_char1) ;
         // The file path uses a backslash because it is a file-system path; the URL built later
         // uses "/".
         AV6cFilePdf = GXt_char1+"PublicTempStorage\\"+StringUtil.Trim( AV29VIN)+".pdf";
         AssignAttri("", false, "AV6cFilePdf", AV6cFilePdf);
         S112 ();
         // S112 can set returnInSub, which ends this event before the existence check.
         if (returnInSub) return;
         AV8file.Source = AV6cFilePdf;
         if ( AV8file.Exists() )
         {
            GXt_char1 = AV6cFilePdf;
            new geturlapp(context ).execute( out  GXt_char1) ;
            AV6cFilePdf = GXt_char1+"PublicTempStorage/"+StringUtil.Trim( AV29VIN)+".pdf";
            AssignAttri("", false, "AV6cFilePdf", AV6cFilePdf);
            AV30WebSession.Set("URL", AV6cFilePdf);
            context.PopUp(formatLink("infpdf.aspx") , new Object[] {});
         }
         else
         {
            // This message is reached when no stored record matched, because S112 then writes no
            // file, or when the copy did not produce one.
            GX_msglist.addItem("No existe PDF");
         }
      }

      /// <summary>
      /// Queries cursor 2 by the user's country and AV29VIN. It decodes the base64 content of the
      /// first matching row into a blob and copies it to AV6cFilePdf. The break means at most one
      /// row is used. With no match, nothing is written.
      /// </summary>
      protected void S112( )
      {
         /* 'CHECAPDFDISP' Routine */
         returnInSub = false;
         /* Using cursor H00314 */
         pr_default.execute(2, new Object[] {AV21TBCOUNTRY, AV29VIN});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // These assignments overwrite A967CorreoVIN and A5tbCountry with the values of the
            // fetched row.
            A967CorreoVIN = H00314_A967CorreoVIN[0];
            A5tbCountry = H00314_A5tbCountry[0];
            A975CorreoArchivo64 = H00314_A975CorreoArchivo64[0];
            n975CorreoArchivo64 = H00314_n975CorreoArchivo64[0];
            AV5blob = context.FileFromBase64( A975CorreoArchivo64);
            AV8file.Source = AV5blob;
            AV8file.Copy(AV6cFilePdf);
            AV8file.Close();
            break;
         }
         // The cursor is closed whether a row was found or not.
         pr_default.close(2);
      }

      /// <summary>
      /// Generates an acta for the current row. pcreaactalogicpic receives the VIN, the sender and
      /// the literal "C", and may update the folio and the user code through ref. The grid is then
      /// refreshed.
      /// </summary>
      protected void E16312( )
      {
         /* 'DoGeneraActa' Routine */
         returnInSub = false;
         // The "C" literal goes through GXt_char1 because the ref parameter needs a variable.
         GXt_char1 = "C";
         new pcreaactalogicpic(context ).execute(  A967CorreoVIN,  A968CorreoDe,  ref  A978CorreoFolioActa,  ref  AV25UsrCod,  ref  GXt_char1) ;
         AssignAttri("", false, "AV25UsrCod", AV25UsrCod);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Sends the acta. Both an existing folio (greater than 0) and the state "AC" are required;
      /// otherwise only a message is added.
      /// </summary>
      protected void E17312( )
      {
         /* 'DoEnviaActa' Routine */
         returnInSub = false;
         if ( A978CorreoFolioActa > 0 )
         {
            if ( StringUtil.StrCmp(A979CorreoEstado, "AC") == 0 )
            {
               // apenviaactavalrero returns a message through Gx_msg.
               new apenviaactavalrero(context ).execute(  A978CorreoFolioActa,  A967CorreoVIN,  A968CorreoDe,  AV25UsrCod,  "C", out  Gx_msg) ;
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
      /// Deletes the current row's mail record through peliminacorreo and then refreshes the grid.
      /// </summary>
      protected void E18312( )
      {
         /* 'DoImgDelete' Routine */
         returnInSub = false;
         // The literals 1 and "A" go through temporaries because every parameter is passed by ref.
         GXt_int2 = 1;
         GXt_char1 = "A";
         new peliminacorreo(context ).execute( ref  A5tbCountry, ref  A967CorreoVIN, ref  GXt_int2, ref  GXt_char1) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Writes the outer layout table with a title row. When wbgen is false, it only passes the
      /// call on to the nested table writer.
      /// </summary>
      protected void wb_table1_2_312( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The style string makes the table 100% wide.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Title row start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify("height:30px") + "\">") ;
            /* Div Control */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'" + sGXsfl_56_idx + "',0)\"";
            // The title edit uses edtavTitulo_Enabled, which before_start_formulas sets to 0, so
            // it renders read-only on a gray title band.
            GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV23titulo), StringUtil.RTrim( context.localUtil.Format( AV23titulo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,5);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTitulo_Jsonclick, 0, "Attribute", "font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FFFFFF; background-color:#919195;", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "titulo", "start", true, "", "HLP_ConsultaCorreoValreRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Title row track */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("height:10px") + "\">") ;
            // The nested table is written inside the white cell opened above. That row and cell
            // are not closed in this method.
            wb_table2_8_312( true) ;
         }
         else
         {
            wb_table2_8_312( false) ;
         }
         return  ;
      }

   }

}
