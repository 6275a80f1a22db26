/*
 * Drives a web page that lists records sent for one country and folio, with per-row actions to
 * view, resend, delete and open details. The start routine loads the login data and filters from
 * the web session, hides or shows controls, and checks two permission cursors for the current
 * country and user. The refresh routine writes the filters back to the same session keys, so the
 * next start routine reads them again. The row-load routine sets each grid row's images and its
 * delete state, and counts records to work out paging. The wb_table methods write the page's
 * nested HTML tables as pairs of opening and closing calls that chain into one another.
 */
namespace GeneXus.Programs {
   using GeneXus;
   using System;
   using System.Web.UI;
   using System.Web.Security;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Data.NTier;
   using GeneXus.WebControls;
   public partial class consultacaradvisorenviado : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Start routine: loads the access record from the session as XML and copies its fields into
      /// page variables. Each AssignAttri call sends the new value to the client.
      /// </summary>
      protected void E132N2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV37sdtAcceso.FromXml(AV48WebSession.Get("Acceso"), null, "", "");
         // An empty user code sets a redirect to the login page. The method does not return here,
         // so every step below still runs in this request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37sdtAcceso.gxTpr_Usrcod)) )
         {
            context.wjLoc = formatLink("applogin.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
            context.wjLocDisableFrm = 1;
         }
         AV67titulo = AV48WebSession.Get("CONSULTACARWS");
         AssignAttri("", false, "AV67titulo", AV67titulo);
         AV40tbCountry = AV37sdtAcceso.gxTpr_Tbcountry;
         AssignAttri("", false, "AV40tbCountry", AV40tbCountry);
         AV47usrCod = AV37sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV47usrCod", AV47usrCod);
         AV74usrPerfil = AV37sdtAcceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV74usrPerfil", AV74usrPerfil);
         // A folio passed as a parameter wins. The folio field is locked when that value is
         // positive, and the session value is read further down only when the parameter is zero.
         AV62folio = AV68pFolio;
         AssignAttri("", false, "AV62folio", StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0));
         if ( AV62folio > 0 )
         {
            edtavFolio_Enabled = 0;
            AssignProp("", false, edtavFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFolio_Enabled), 5, 0), true);
         }
         // The CarFolio grid column is hidden when the operation code is empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV99Op)) )
         {
            edtCarFolio_Visible = 0;
            AssignProp("", false, edtCarFolio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarFolio_Visible), 5, 0), !bGXsfl_95_Refreshing);
         }
         // The session keeps the folio as text. Val parses it with "." as the decimal mark, and
         // the result is rounded half-to-even before the cast, so "12.5" gives 12 and "13.5" gives
         // 14.
         if ( 0 == AV68pFolio )
         {
            AV62folio = (long)(Math.Round(NumberUtil.Val( AV48WebSession.Get("#folio#"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV62folio", StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0));
         }
         AV63vin = AV48WebSession.Get("#vin#");
         AssignAttri("", false, "AV63vin", AV63vin);
         AV66customerId = AV48WebSession.Get("#customerId#");
         AssignAttri("", false, "AV66customerId", AV66customerId);
         AV64dealerNr = AV48WebSession.Get("#dealerNr#");
         AssignAttri("", false, "AV64dealerNr", AV64dealerNr);
         AV69CarFileName = AV48WebSession.Get("#CarFileName#");
         AssignAttri("", false, "AV69CarFileName", AV69CarFileName);
         AV72CarDet_FirstName = AV48WebSession.Get("#CarDet_firstName#");
         AssignAttri("", false, "AV72CarDet_FirstName", AV72CarDet_FirstName);
         // The date is parsed with format 2, the same format the refresh routine uses when it
         // stores it with DToC, so the value makes the round trip.
         AV70CarFechaSend = context.localUtil.CToD( AV48WebSession.Get("#CarFechaSend#"), 2);
         AssignAttri("", false, "AV70CarFechaSend", context.localUtil.Format(AV70CarFechaSend, "99/99/9999"));
         AV75CarDet_customerEventId = AV48WebSession.Get("#CarDet_customerEventId#");
         AssignAttri("", false, "AV75CarDet_customerEventId", AV75CarDet_customerEventId);
         // The state is stored as one character by the refresh routine and parsed the same way as
         // the folio, so "2" gives 2.
         AV93CarDet_Estado = (short)(Math.Round(NumberUtil.Val( AV48WebSession.Get("#CarDet_Estado#"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV93CarDet_Estado", StringUtil.Str( (decimal)(AV93CarDet_Estado), 1, 0));
         edtavTbcountry_Visible = 0;
         AssignProp("", false, edtavTbcountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry_Visible), 5, 0), true);
         // The file-name column, the file-name field and its label are shown only when the
         // operation code is exactly "E". Any other value, including empty, hides all three.
         if ( StringUtil.StrCmp(AV99Op, "E") != 0 )
         {
            edtCarFileName_Visible = 0;
            AssignProp("", false, edtCarFileName_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCarFileName_Visible), 5, 0), !bGXsfl_95_Refreshing);
            edtavCarfilename_Visible = 0;
            AssignProp("", false, edtavCarfilename_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCarfilename_Visible), 5, 0), true);
            lblTxtarchivo_Visible = 0;
            AssignProp("", false, lblTxtarchivo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtarchivo_Visible), 5, 0), true);
         }
         // The flag is reset before the first permission cursor. The loop takes at most one row
         // and then breaks, so the flag ends as 1 only if at least one row matched this country
         // and user.
         AV92puede = 0;
         /* Using cursor H002N4 */
         pr_default.execute(2, new Object[] {AV40tbCountry, AV47usrCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A44TipoAccObjUsuEst = H002N4_A44TipoAccObjUsuEst[0];
            n44TipoAccObjUsuEst = H002N4_n44TipoAccObjUsuEst[0];
            A35TipoAccObjCod = H002N4_A35TipoAccObjCod[0];
            A36UsrCod = H002N4_A36UsrCod[0];
            n36UsrCod = H002N4_n36UsrCod[0];
            A5tbCountry = H002N4_A5tbCountry[0];
            AV92puede = 1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
         // The resend image column follows the first permission check. Grid-column properties are
         // only sent while the grid is not refreshing.
         if ( AV92puede == 1 )
         {
            edtavImgreenvia_Visible = 1;
            AssignProp("", false, edtavImgreenvia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgreenvia_Visible), 5, 0), !bGXsfl_95_Refreshing);
         }
         else
         {
            edtavImgreenvia_Visible = 0;
            AssignProp("", false, edtavImgreenvia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgreenvia_Visible), 5, 0), !bGXsfl_95_Refreshing);
         }
         // The flag must be reset here; otherwise a match in the first cursor would also grant the
         // delete image.
         AV92puede = 0;
         /* Using cursor H002N5 */
         pr_default.execute(3, new Object[] {AV40tbCountry, AV47usrCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A44TipoAccObjUsuEst = H002N5_A44TipoAccObjUsuEst[0];
            n44TipoAccObjUsuEst = H002N5_n44TipoAccObjUsuEst[0];
            A35TipoAccObjCod = H002N5_A35TipoAccObjCod[0];
            A36UsrCod = H002N5_A36UsrCod[0];
            n36UsrCod = H002N5_n36UsrCod[0];
            A5tbCountry = H002N5_A5tbCountry[0];
            AV92puede = 1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(3);
         // The delete image column follows the second permission check, in the same way as the
         // resend column.
         if ( AV92puede == 1 )
         {
            edtavImgeliminar_Visible = 1;
            AssignProp("", false, edtavImgeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgeliminar_Visible), 5, 0), !bGXsfl_95_Refreshing);
         }
         else
         {
            edtavImgeliminar_Visible = 0;
            AssignProp("", false, edtavImgeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgeliminar_Visible), 5, 0), !bGXsfl_95_Refreshing);
         }
      }

      /// <summary>
      /// Row-load routine, called once per fetched record. Because &amp;&amp; binds tighter than
      /// ||, a row is sent when the grid is on its last page or when the record index falls in the
      /// current page window. Example: with the first record on the page at 20 and 10 rows per
      /// page, records 20 to 29 are sent.
      /// </summary>
      private void E142N2( )
      {
         if ( ( subGrid1_Islastpage == 1 ) || ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) )
         {
            /* Grid1_Load Routine */
            returnInSub = false;
            // Each image variable gets a theme path, and its _GXI twin gets the URL form of that
            // same image.
            AV86ImgWS = context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgws_Internalname, AV86ImgWS);
            AV102Imgws_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )), context);
            AV80ImgCar = context.GetImagePath( "f39f965d-13c3-46b6-9f3d-d32a656248ff", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgcar_Internalname, AV80ImgCar);
            AV103Imgcar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f39f965d-13c3-46b6-9f3d-d32a656248ff", "", context.GetTheme( )), context);
            AV81ImgCarResp = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgcarresp_Internalname, AV81ImgCarResp);
            AV104Imgcarresp_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )), context);
            AV73ImgDisplay = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgdisplay_Internalname, AV73ImgDisplay);
            AV105Imgdisplay_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )), context);
            AV83ImgReenvia = context.GetImagePath( "5db11bf1-5c13-4574-b937-9951d006ae0a", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgreenvia_Internalname, AV83ImgReenvia);
            AV106Imgreenvia_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5db11bf1-5c13-4574-b937-9951d006ae0a", "", context.GetTheme( )), context);
            AV94ImgEliminar = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgeliminar_Internalname, AV94ImgEliminar);
            AV107Imgeliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), context);
            // The enabled flag is shared by every row, so it is set back to 1 for each row before
            // the test below may clear it.
            edtavImgeliminar_Enabled = 1;
            // Rows whose user code is COMMAND or INTEGRACION, in any case, get another delete
            // image and a disabled delete control.
            if ( ( StringUtil.StrCmp(StringUtil.Upper( A36UsrCod), "COMMAND") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A36UsrCod), "INTEGRACION") == 0 ) )
            {
               AV94ImgEliminar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgeliminar_Internalname, AV94ImgEliminar);
               AV107Imgeliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               edtavImgeliminar_Enabled = 0;
            }
            sendrow_952( ) ;
         }
         // EOF is 0 only when paging is on (rows not zero) and the record index has reached the
         // end of the page. Example: first record 20 with 10 per page gives EOF 0 at index 30,
         // meaning more records exist. With Rows at zero, EOF is always 1.
         GRID1_nEOF = (short)(((subGrid1_Rows != 0) && (GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( )) ? 0 : 1));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
         // The counter goes up for every record, sent or not, which is how the page-window test
         // above skips earlier pages.
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
         // In full AJAX mode, outside a grid refresh, each row is pushed to the client as soon as
         // it is built.
         if ( isFullAjaxMode( ) && ! bGXsfl_95_Refreshing )
         {
            context.DoAjaxLoad(95, Grid1Row);
         }
      }

      /// <summary>
      /// Refresh routine. The flag makes it run once per request, even if refresh is fired more
      /// than once.
      /// </summary>
      protected void E112N2( )
      {
         if ( gx_refresh_fired )
         {
         }
         else
         {
            gx_refresh_fired = true;
            /* Refresh Routine */
            returnInSub = false;
            // Stores the filters under the same session keys, and in the same text formats, that
            // the start routine parses. Folio is written 10 wide and state 1 wide.
            AV48WebSession.Set("#folio#", StringUtil.Str( (decimal)(AV62folio), 10, 0));
            AV48WebSession.Set("#vin#", AV63vin);
            AV48WebSession.Set("#customerId#", AV66customerId);
            AV48WebSession.Set("#dealerNr#", AV64dealerNr);
            AV48WebSession.Set("#CarFileName#", AV69CarFileName);
            AV48WebSession.Set("#CarDet_firstName#", AV72CarDet_FirstName);
            AV48WebSession.Set("#CarFechaSend#", context.localUtil.DToC( AV70CarFechaSend, 2, "/"));
            AV48WebSession.Set("#CarDet_customerEventId#", AV75CarDet_customerEventId);
            AV48WebSession.Set("#CarDet_Estado#", StringUtil.Str( (decimal)(AV93CarDet_Estado), 1, 0));
         }
      }

      /// <summary>
      /// 'Excel' routine: passes every filter by reference to pbajacaradvisor, which returns a file
      /// path. The AssignAttri calls then send back any values the procedure changed.
      /// </summary>
      protected void E122N2( )
      {
         /* 'Excel' Routine */
         returnInSub = false;
         new pbajacaradvisor(context ).execute( ref  AV40tbCountry, ref  AV62folio, ref  AV99Op, ref  AV63vin, ref  AV66customerId, ref  AV64dealerNr, ref  AV69CarFileName, ref  AV72CarDet_FirstName, ref  AV70CarFechaSend, ref  AV95fecha, ref  AV75CarDet_customerEventId, ref  AV47usrCod, ref  AV74usrPerfil, out  AV77cFilePdf) ;
         AssignAttri("", false, "AV40tbCountry", AV40tbCountry);
         AssignAttri("", false, "AV62folio", StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0));
         AssignAttri("", false, "AV99Op", AV99Op);
         AssignAttri("", false, "AV63vin", AV63vin);
         AssignAttri("", false, "AV66customerId", AV66customerId);
         AssignAttri("", false, "AV64dealerNr", AV64dealerNr);
         AssignAttri("", false, "AV69CarFileName", AV69CarFileName);
         AssignAttri("", false, "AV72CarDet_FirstName", AV72CarDet_FirstName);
         AssignAttri("", false, "AV70CarFechaSend", context.localUtil.Format(AV70CarFechaSend, "99/99/9999"));
         AssignAttri("", false, "AV95fecha", context.localUtil.Format(AV95fecha, "99/99/9999"));
         AssignAttri("", false, "AV75CarDet_customerEventId", AV75CarDet_customerEventId);
         AssignAttri("", false, "AV47usrCod", AV47usrCod);
         AssignAttri("", false, "AV74usrPerfil", AV74usrPerfil);
         // Backslashes in the returned path become forward slashes before it is made a link and
         // opened.
         AV77cFilePdf = StringUtil.StringReplace( AV77cFilePdf, "\\", "/");
         CallWebObject(formatLink(AV77cFilePdf));
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// 'EnviaSingle' routine: sends the selected row (country, folio, VIN) through pcaradvisoruno
      /// in "APP" mode and shows the returned message. It then loads the "#JSON#" session text into
      /// the Json text area and refreshes the page.
      /// </summary>
      protected void E152N2( )
      {
         /* 'EnviaSingle' Routine */
         returnInSub = false;
         new pcaradvisoruno(context ).execute(  A5tbCountry,  A839CarFolio,  A801CarDet_vin,  AV47usrCod,  "APP", out  AV87mensaje) ;
         GX_msglist.addItem(AV87mensaje);
         AV98Json = AV48WebSession.Get("#JSON#");
         AssignAttri("", false, "AV98Json", AV98Json);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// 'VerEnvio' routine: the row key is copied into the variables that BUSCA_JSON filters on,
      /// so those copies must come before the call.
      /// </summary>
      protected void E162N2( )
      {
         /* 'VerEnvio' Routine */
         returnInSub = false;
         AV78CarFolio = A839CarFolio;
         AssignAttri("", false, "AV78CarFolio", StringUtil.LTrimStr( (decimal)(AV78CarFolio), 10, 0));
         AV89CarDet_vin = A801CarDet_vin;
         AssignAttri("", false, "AV89CarDet_vin", AV89CarDet_vin);
         S112 ();
         if (returnInSub) return;
         // The popup page reads its body and title from these session keys, so they are set before
         // the popup opens.
         AV48WebSession.Set("TXTCUERPO", AV90CarDet_Envio);
         AV48WebSession.Set("TXTTITULO", "Json Enviado");
         context.PopUp(formatLink("inftxt.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV47usrCod)), new Object[] {"AV47usrCod"});
      }

      /// <summary>
      /// 'VerRespuesta' routine: the same flow as 'VerEnvio', but it shows the stored response text
      /// instead of the sent text.
      /// </summary>
      protected void E172N2( )
      {
         /* 'VerRespuesta' Routine */
         returnInSub = false;
         AV78CarFolio = A839CarFolio;
         AssignAttri("", false, "AV78CarFolio", StringUtil.LTrimStr( (decimal)(AV78CarFolio), 10, 0));
         AV89CarDet_vin = A801CarDet_vin;
         AssignAttri("", false, "AV89CarDet_vin", AV89CarDet_vin);
         S112 ();
         if (returnInSub) return;
         AV48WebSession.Set("TXTCUERPO", AV91CarDet_Respuesta);
         AV48WebSession.Set("TXTTITULO", "Json Respuesta");
         context.PopUp(formatLink("inftxt.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV47usrCod)), new Object[] {"AV47usrCod"});
      }

      /// <summary>
      /// 'ReEnvia' routine: the same send as 'EnviaSingle' but in "WEB" mode. It does not reload
      /// the Json text area.
      /// </summary>
      protected void E182N2( )
      {
         /* 'ReEnvia' Routine */
         returnInSub = false;
         AV88Modo = "WEB";
         new pcaradvisoruno(context ).execute(  A5tbCountry,  A839CarFolio,  A801CarDet_vin,  AV47usrCod,  AV88Modo, out  AV87mensaje) ;
         GX_msglist.addItem(AV87mensaje);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// BUSCA_JSON routine: finds the sent and response texts for the country, folio and VIN held
      /// in the page variables.
      /// </summary>
      protected void S112( )
      {
         /* 'BUSCA_JSON' Routine */
         returnInSub = false;
         // Both texts are cleared first, so that when no row matches, the popup shows empty text
         // instead of the values from an earlier lookup.
         AV90CarDet_Envio = "";
         AssignAttri("", false, "AV90CarDet_Envio", AV90CarDet_Envio);
         AV91CarDet_Respuesta = "";
         AssignAttri("", false, "AV91CarDet_Respuesta", AV91CarDet_Respuesta);
         /* Using cursor H002N6 */
         pr_default.execute(4, new Object[] {AV40tbCountry, AV78CarFolio, AV89CarDet_vin});
         // Only the first matching row is used; the loop breaks after copying it.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A801CarDet_vin = H002N6_A801CarDet_vin[0];
            A839CarFolio = H002N6_A839CarFolio[0];
            A5tbCountry = H002N6_A5tbCountry[0];
            A902CarDet_Envio = H002N6_A902CarDet_Envio[0];
            n902CarDet_Envio = H002N6_n902CarDet_Envio[0];
            A903CarDet_Respuesta = H002N6_A903CarDet_Respuesta[0];
            n903CarDet_Respuesta = H002N6_n903CarDet_Respuesta[0];
            AV90CarDet_Envio = A902CarDet_Envio;
            AssignAttri("", false, "AV90CarDet_Envio", AV90CarDet_Envio);
            AV91CarDet_Respuesta = A903CarDet_Respuesta;
            AssignAttri("", false, "AV91CarDet_Respuesta", AV91CarDet_Respuesta);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Grid enter routine: opens a detail page for the chosen row. The ADM profile opens it in
      /// "UPD" mode and every other profile in "DSP" mode.
      /// </summary>
      protected void E202N2( )
      {
         /* Gridempty_Enter Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV74usrPerfil, "ADM") == 0 )
         {
            // Rows whose user code is COMMAND (in any case) open the delivery view, keyed by VIN
            // alone. Other rows open the car-advisor view, keyed by country, folio and VIN.
            // Parameters are URL-encoded and joined with commas.
            if ( StringUtil.StrCmp(StringUtil.Upper( A36UsrCod), "COMMAND") == 0 )
            {
               context.wjLoc = formatLink("viewactaentrega.aspx") + "?" + UrlEncode(StringUtil.RTrim(A801CarDet_vin)) + "," + UrlEncode(StringUtil.RTrim(AV47usrCod)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               context.wjLoc = formatLink("viewcaradvisor.aspx") + "?" + UrlEncode(StringUtil.RTrim(A5tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(A839CarFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(A801CarDet_vin)) + "," + UrlEncode(StringUtil.RTrim(AV47usrCod)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( A36UsrCod), "COMMAND") == 0 )
            {
               context.wjLoc = formatLink("viewactaentrega.aspx") + "?" + UrlEncode(StringUtil.RTrim(A801CarDet_vin)) + "," + UrlEncode(StringUtil.RTrim(AV47usrCod)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               context.wjLoc = formatLink("viewcaradvisor.aspx") + "?" + UrlEncode(StringUtil.RTrim(A5tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(A839CarFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(A801CarDet_vin)) + "," + UrlEncode(StringUtil.RTrim(AV47usrCod)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
               context.wjLocDisableFrm = 1;
            }
         }
      }

      /// <summary>
      /// 'ELIMINAR' routine: deletes the row only when its state is 2. Any other state only adds a
      /// message.
      /// </summary>
      protected void E192N2( )
      {
         /* 'ELIMINAR' Routine */
         returnInSub = false;
         if ( A865CarDet_Estado == 2 )
         {
            // The values go by reference, but only the user code is sent back to the client before
            // the page refreshes.
            new peliminarcar(context ).execute( ref  A5tbCountry, ref  A839CarFolio, ref  A801CarDet_vin, ref  AV47usrCod) ;
            AssignAttri("", false, "AV47usrCod", AV47usrCod);
            context.DoAjaxRefresh();
         }
         else
         {
            GX_msglist.addItem("Solo Elimina con Errores");
         }
      }

      /// <summary>
      /// Writes the outer table, the title row and a spacer row, then opens the grid cell and calls
      /// the inner table writer. With wbgen false, nothing is written, but the chain of calls still
      /// runs.
      /// </summary>
      protected void wb_table1_2_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'" + sGXsfl_95_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV67titulo), StringUtil.RTrim( context.localUtil.Format( AV67titulo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,5);\"", "'',false,''", "", "", "", "", edtavTitulo_Jsonclick, 0, "Attribute", "font-family:\'Arial\'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FFFFFF; background-color:#919195;", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "titulo", "start", true, "", "HLP_ConsultaCaradvisorEnviado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top;height:500px")+"\">") ;
            /*  Grid Control  */
            wb_table2_10_2N2( true) ;
         }
         else
         {
            wb_table2_10_2N2( false) ;
         }
      }

      /// <summary>
      /// Closes the grid cell, adds a row with the Json text area, closes the outer table and then
      /// calls the outer closing step.
      /// </summary>
      protected void wb_table2_10_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'" + sGXsfl_95_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            /* Attribute/Variable Label */
            GxWebStd.gx_html_textarea( context, edtavJson_Internalname, AV98Json, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,125);\"", 0, 1, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'',false,''", 0, "", "HLP_ConsultaCaradvisorEnviado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table end */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_2N2e( true) ;
         }
         else
         {
            wb_table1_2_2N2e( false) ;
         }
      }

      /// <summary>
      /// Opens the inner table and its first cell, then passes control to the next nested table
      /// writer.
      /// </summary>
      protected void wb_table2_10_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_13_2N2( true) ;
         }
         else
         {
            wb_table3_13_2N2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell opened before this step, writes the Excel button row, and opens a
      /// top-aligned cell for the next nested table.
      /// </summary>
      protected void wb_table3_13_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            ClassString = "ActionButtons";
            StyleString = "";
            /* Button New */
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(95), 2, 0)+",null);", "Excel", bttButton3_Jsonclick, 5, "Excel", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'EXCEL\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ConsultaCaradvisorEnviado.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            wb_table4_92_2N2( true) ;
         }
         else
         {
            wb_table4_92_2N2( false) ;
         }
      }

      /// <summary>
      /// Closes the last cell and the inner table, then calls the closing step of the Json and
      /// outer-table part, which ends the chain.
      /// </summary>
      protected void wb_table4_92_2N2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table end */
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_2N2e( true) ;
         }
         else
         {
            wb_table2_10_2N2e( false) ;
         }
      }

   }

}
