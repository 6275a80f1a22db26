/*
 * Renders and dispatches the page that lists car-advisor detail rows for one country.
 * initialize_properties names the controls and fills both state combos, PA2N2 sets the session key
 * once, and START2N2 resets the render flags. On a post, EVT2N2 parses _EventName and calls the
 * page, grid or row handler, reading the clicked row's keys from the form first. RenderHtmlContent
 * goes through WE2N2 to RF2N2, while the table methods write the filters, the grid header and its
 * paging buttons, and sendrow_952 writes each row and advances nGXsfl_95_idx. RenderHtmlCloseForm
 * then posts the filter values, row count and paging position back in hidden fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What the list of sent car-advisor rows lacked to run: its control names and combos, the page
   /// cycle (PA/START/EVT/WE/WB), the posted events (the filters, EXCEL, the grid's pages and the row
   /// events, whose row keys are read from the posted row), the filter table, the grid and its rows.
   /// </summary>
   public partial class consultacaradvisorenviado
   {
      public override void initialize_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         edtavTbcountry_Internalname = "vTBCOUNTRY";
         edtavFolio_Internalname = "vFOLIO";
         edtavVin_Internalname = "vVIN";
         edtavCardet_customereventid_Internalname = "vCARDET_CUSTOMEREVENTID";
         cmbavCardet_estado_Internalname = "vCARDET_ESTADO";
         edtavDealernr_Internalname = "vDEALERNR";
         edtavCustomerid_Internalname = "vCUSTOMERID";
         edtavCarfilename_Internalname = "vCARFILENAME";
         edtavCarfechasend_Internalname = "vCARFECHASEND";
         edtavCardet_firstname_Internalname = "vCARDET_FIRSTNAME";
         edtavFecha_Internalname = "vFECHA";
         edtavCardet_email_Internalname = "vCARDET_EMAIL";
         edtavJson_Internalname = "vJSON";
         lblTxtarchivo_Internalname = "TXTARCHIVO";
         tblTable1_Internalname = "TABLE1";
         tblTable3_Internalname = "TABLE3";
         tblTable4_Internalname = "TABLE4";
         bttButton3_Internalname = "BUTTON3";
         subGrid1_Internalname = "GRID1";
         Form.Caption = "Consulta Car Advisor Enviado";
         subGrid1_Rows = 15;
         edtCarFolio_Visible = 1;
         edtCarFileName_Visible = 1;
         edtavTbcountry_Visible = 1;
         edtavCarfilename_Visible = 1;
         lblTxtarchivo_Visible = 1;
         edtavFolio_Enabled = 1;
         edtavImgeliminar_Enabled = 1;
         cmbavCardet_estado.Name = cmbavCardet_estado_Internalname;
         cmbavCardet_estado.addItem("0", "Todos", 0);
         cmbavCardet_estado.addItem("1", "Creado", 0);
         cmbavCardet_estado.addItem("2", "Error", 0);
         cmbCarDet_Estado.addItem("1", "Creado", 0);
         cmbCarDet_Estado.addItem("0", "Enviado", 0);
         cmbCarDet_Estado.addItem("2", "Error", 0);
      }

      /// <summary>
      /// Writes the title from Form.Caption, closes the head and opens MAINFORM posting to
      /// GetSelfLink, so a post comes back to this page with the same three URL parameters; the
      /// empty _EventName field is the one EVT2N2 reads to pick the handler.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Finanzas\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Finanzas\" novalidate action=\"" + GetSelfLink( ) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // The country is a control the start hides: it goes with the form all the same.
         GxWebStd.gx_hidden_field( context, edtavTbcountry_Internalname, AV40tbCountry);
         // Each filter goes back under a GXH_ name in the text its control shows: the folio with
         // no padding (0 gives "0"), the state as one digit and both dates in the 99/99/9999
         // picture.
         GxWebStd.gx_hidden_field( context, "GXH_vFOLIO", StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0));
         GxWebStd.gx_hidden_field( context, "GXH_vVIN", AV63vin);
         GxWebStd.gx_hidden_field( context, "GXH_vCARDET_CUSTOMEREVENTID", AV75CarDet_customerEventId);
         GxWebStd.gx_hidden_field( context, "GXH_vCARDET_ESTADO", StringUtil.Str( (decimal)(AV93CarDet_Estado), 1, 0));
         GxWebStd.gx_hidden_field( context, "GXH_vDEALERNR", AV64dealerNr);
         GxWebStd.gx_hidden_field( context, "GXH_vCUSTOMERID", AV66customerId);
         GxWebStd.gx_hidden_field( context, "GXH_vCARFILENAME", AV69CarFileName);
         GxWebStd.gx_hidden_field( context, "GXH_vCARFECHASEND", context.localUtil.Format( AV70CarFechaSend, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vCARDET_FIRSTNAME", AV72CarDet_FirstName);
         GxWebStd.gx_hidden_field( context, "GXH_vFECHA", context.localUtil.Format( AV95fecha, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vCARDET_EMAIL", AV97CarDet_email);
         // nRC_GXsfl_95 is the number of rows written, set when the grid closes; the first record
         // on the page and the one-digit end-of-data flag carry the paging position into the next
         // post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_95", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_95), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         // The hidden fields and SendState have to come before the closing tag, or they would fall
         // outside the posted form.
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a full, error-free request writes the body: an Ajax call or a nonzero GxWebError
         // writes nothing here. The wrapper class falls back to Finanzas when Form.Class is blank,
         // giving "gx-ct-body Finanzas-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Finanzas" : Form.Class )+"-fx");
            context.WriteHtmlText( ">") ;
            WE2N2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2N2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // There is no Enter event; the Buscar button in wb_table3_13_2N2 posts EREFRESH. instead.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the page URL with its three parameters in order, comma-separated: the
         // right-trimmed country, pFolio with no padding and the right-trimmed Op. For example,
         // country X1, pFolio 12 and Op V give the query part ?X1,12,V.
         return formatLink("consultacaradvisorenviado.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV40tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(AV68pFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV99Op)) ;
      }

      public override string GetPgmname( )
      {
         return "ConsultaCaradvisorEnviado" ;
      }

      public override string GetPgmdesc( )
      {
         return "Consulta Car Advisor Enviado" ;
      }

      protected void PA2N2( )
      {
         // nDonePA limits this to once per object. If no GX_SESSION_ID cookie is present, one is
         // created holding the encryption key encrypted with the server key. GXKey is then read
         // back from the cookie by decrypting it with that same server key.
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            nDonePA = 1;
         }
      }

      protected void START2N2( )
      {
         // Clears the load and end flags that WB2N0 and wb_table4_92_2N2 test, and the markers
         // that EVT2N2 checks (nUserReturn, wbErr), before STRUP2N0 runs.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Consulta Car Advisor Enviado", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2N0( ) ;
      }

      // A row event is posted as E<event>.<row>: the row's keys are read before the event runs.
      protected void EVT2N2( )
      {
         // Only a POST that is not redirecting, not already returned and not in error is
         // dispatched, and only when the event name starts with E, which is then cut off.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            if ( ( StringUtil.Len( sEvt) > 0 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
            {
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // A trailing dot marks a page or grid event: EGRID1_NEXTPAGE. becomes
               // GRID1_NEXTPAGE once the E and the dot are cut.
               sEvtType = StringUtil.Right( sEvt, 1);
               context.wbHandled = 1;
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "'EXCEL'") == 0 )
                  {
                     E122N2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GRID1_FIRSTPAGE") == 0 )
                  {
                     subgrid1_firstpage( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GRID1_PREVPAGE") == 0 )
                  {
                     subgrid1_previouspage( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GRID1_NEXTPAGE") == 0 )
                  {
                     subgrid1_nextpage( ) ;
                  }
               }
               else
               {
                  // Otherwise the name ends in a dot and a four-digit row number, the same padding
                  // sendrow_952 uses. For example, 'ENVIAR WS'.0003 gives row 3 and event 'ENVIAR
                  // WS'. A row number not written with exactly four digits would split in the
                  // wrong place.
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  nGXsfl_95_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                  sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
                  // The padded row number is passed through SubsflControlProps_952 before the
                  // row's user, country, folio, VIN and state are read from the form for the
                  // handler to use.
                  SubsflControlProps_952( ) ;
                  A36UsrCod = cgiGet( edtUsrCod_Internalname);
                  A5tbCountry = cgiGet( edttbCountry_Internalname);
                  A839CarFolio = (long)(Math.Round(NumberUtil.Val( cgiGet( edtCarFolio_Internalname), "."), 18, MidpointRounding.ToEven));
                  A801CarDet_vin = cgiGet( edtCarDet_vin_Internalname);
                  A865CarDet_Estado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbCarDet_Estado_Internalname), "."), 18, MidpointRounding.ToEven));
                  if ( StringUtil.StrCmp(sEvt, "'ENVIAR WS'") == 0 )
                  {
                     E152N2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'VER JSON'") == 0 )
                  {
                     E162N2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'RESPUESTA'") == 0 )
                  {
                     E172N2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'REENVIAR WS'") == 0 )
                  {
                     E182N2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                  {
                     E192N2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CARADVISOR'") == 0 )
                  {
                     E202N2 ();
                  }
               }
            }
         }
      }

      protected void WE2N2( )
      {
         // RF2N2 writes the grid only when no redirect is pending. The form is closed here only
         // when nothing redirected during RF2N2 and nGXWrapped is 1.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RF2N2( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void WB2N0( )
      {
         // wbLoad stays false only until wb_table1_2_2N2e or wb_table4_92_2N2 sets it. So the
         // message list goes out once, even though sendrow_952 calls this for every row; later
         // calls pass false to the table writer.
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_2N2( true) ;
         }
         else
         {
            wb_table1_2_2N2( false) ;
         }
      }

      protected void wb_table1_2_2N2e( bool wbgen )
      {
         wbLoad = true;
      }

      // The filters, with a button that posts them.
      protected void wb_table3_13_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            // The folio filter follows edtavFolio_Enabled, while the other text filters are always
            // passed 1.
            Filter( "Folio", edtavFolio_Internalname, StringUtil.LTrimStr( (decimal)(AV62folio), 10, 0), edtavFolio_Enabled);
            Filter( "VIN", edtavVin_Internalname, AV63vin, 1);
            Filter( "Customer Event Id", edtavCardet_customereventid_Internalname, AV75CarDet_customerEventId, 1);
            context.WriteHtmlText( "<tr><td>Estado</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavCardet_estado, cmbavCardet_estado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV93CarDet_Estado), 1, 0)), 1, "", 0, "", "int", "", 1, 1);
            context.WriteHtmlText( "</td></tr>") ;
            Filter( "Dealer", edtavDealernr_Internalname, AV64dealerNr, 1);
            Filter( "Customer Id", edtavCustomerid_Internalname, AV66customerId, 1);
            // The file-name filter is written only while the TXTARCHIVO label is shown, so hiding
            // the label also drops this input from the post.
            if ( lblTxtarchivo_Visible != 0 )
            {
               Filter( "Archivo", edtavCarfilename_Internalname, AV69CarFileName, 1);
            }
            Filter( "Fecha Envío", edtavCarfechasend_Internalname, context.localUtil.Format( AV70CarFechaSend, "99/99/9999"), 1);
            Filter( "Nombre", edtavCardet_firstname_Internalname, AV72CarDet_FirstName, 1);
            Filter( "Desde", edtavFecha_Internalname, context.localUtil.Format( AV95fecha, "99/99/9999"), 1);
            Filter( "Email", edtavCardet_email_Internalname, AV97CarDet_email, 1);
            context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
            // Buscar posts EREFRESH. with the filters as the form holds them.
            GxWebStd.gx_button_ctrl( context, "BUTTON1", "", "Buscar", "", 5, "Buscar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_13_2N2e( true) ;
         }
         else
         {
            wb_table3_13_2N2e( false) ;
         }
      }

      /// <summary>
      /// Writes one two-cell table row: the caption sent through SendWebValue, then a single-line
      /// edit posted under name. The edit holds value as both its value and its shown text, and
      /// enabled is passed through as the edit's enabled flag.
      /// </summary>
      protected void Filter( string caption ,
                             string name ,
                             string value ,
                             int enabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         context.SendWebValue( caption) ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "", "", "", "", "", "", "", "", "", "", "", "", 1, enabled, "", "text");
         context.WriteHtmlText( "</td></tr>") ;
      }

      // The grid: its titles, then (once the rows are written) its end and paging buttons.
      protected void wb_table4_92_2N2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"95\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "WorkWith", 0, "", "", 1, 2, "", "all", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The 21 titles match the cells sendrow_952 writes: the view image, 14 edits, the
            // state combo and 5 action images. The blank titles sit over the image columns.
            foreach ( string title in new string[] {"", "Usuario", "País", "Folio", "Archivo", "VIN", "Dealer", "Agente", "Customer Id", "Nombre", "Apellido", "Email", "Fecha", "Hora", "Event Id", "Estado", "", "", "", "", ""} )
            {
               context.WriteHtmlText( "<th class=\"WorkWithTitle\">") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            wbLoad = true;
         }
         // Runs when wbEnd is 95 and resets it, so the closing part is written once. nRC_GXsfl_95
         // is nGXsfl_95_idx minus 1 because sendrow_952 leaves the index one past the last row: 15
         // rows written from index 1 leave it at 16, giving 15.
         if ( wbEnd == 95 )
         {
            wbEnd = 0;
            nRC_GXsfl_95 = (int)(nGXsfl_95_idx-1);
            context.WriteHtmlText( "</table>") ;
            // Previous is enabled only past the first record (GRID1_nFirstRecordOnPage > 0), and
            // Next only while GRID1_nEOF is 0. Both post page events that EVT2N2 recognizes by
            // their trailing dot.
            GxWebStd.gx_button_ctrl( context, "GRID1_PREV", "", "<", "", 5, "Anterior", "", "", "PagingButtonsPrevious", (GRID1_nFirstRecordOnPage > 0 ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EGRID1_PREVPAGE."+"'");
            GxWebStd.gx_button_ctrl( context, "GRID1_NEXT", "", ">", "", 5, "Siguiente", "", "", "PagingButtonsNext", (GRID1_nEOF == 0 ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EGRID1_NEXTPAGE."+"'");
            context.WriteHtmlText( "</div>") ;
            wb_table4_92_2N2e( true) ;
         }
      }

      protected void SubsflControlProps_952( )
      {
         // The row suffix for control names is copied from the padded row number before
         // SubsflControlProps_fel_952 is called.
         sGXsfl_95_fel_idx = sGXsfl_95_idx;
         SubsflControlProps_fel_952( ) ;
      }

      protected void sendrow_952( )
      {
         // Pads the row number to four digits (7 gives 0007), the width EVT2N2 expects when it
         // reads a row event back.
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         SubsflControlProps_952( ) ;
         WB2N0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         context.WriteHtmlText( "<tr class=\"WorkWithOdd\" gxrow=\""+sGXsfl_95_idx+"\">") ;
         // Each action image posts E'<event>'.<row>; the backslashes escape the quotes because
         // SendBitmap puts the event inside single quotes.
         SendBitmap( edtavImgdisplay_Internalname, "Ver", 1, "E\\'CARADVISOR\\'."+sGXsfl_95_idx);
         SendEdit( edtUsrCod_Internalname, A36UsrCod, 1);
         SendEdit( edttbCountry_Internalname, A5tbCountry, 1);
         SendEdit( edtCarFolio_Internalname, StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0), edtCarFolio_Visible);
         SendEdit( edtCarFileName_Internalname, A840CarFileName, edtCarFileName_Visible);
         SendEdit( edtCarDet_vin_Internalname, A801CarDet_vin, 1);
         SendEdit( edtCarDet_dealerNr_Internalname, A808CarDet_dealerNr, 1);
         SendEdit( edtCarDet_AGENT_Internalname, A864CarDet_AGENT, 1);
         SendEdit( edtCarDet_customerId_Internalname, A814CarDet_customerId, 1);
         SendEdit( edtCarDet_firstName_Internalname, A818CarDet_firstName, 1);
         SendEdit( edtCarDet_lastName_Internalname, A819CarDet_lastName, 1);
         SendEdit( edtCarDet_email_Internalname, A828CarDet_email, 1);
         SendEdit( edtCarFechaUpload_Internalname, context.localUtil.Format( A841CarFechaUpload, "99/99/9999"), 1);
         SendEdit( edtCarHoraUpload_Internalname, A842CarHoraUpload, 1);
         SendEdit( edtCarDet_customerEventId_Internalname, A834CarDet_customerEventId, 1);
         context.WriteHtmlText( "<td>") ;
         // The state cell has no visibility switch; its combo shows the row's number with the text
         // given in initialize_properties.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbCarDet_Estado, cmbCarDet_Estado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0))});
         SendBitmap( edtavImgws_Internalname, "Enviar", 1, "E\\'ENVIAR WS\\'."+sGXsfl_95_idx);
         SendBitmap( edtavImgreenvia_Internalname, "Reenviar", edtavImgreenvia_Visible, "E\\'REENVIAR WS\\'."+sGXsfl_95_idx);
         SendBitmap( edtavImgcar_Internalname, "Json enviado", 1, "E\\'VER JSON\\'."+sGXsfl_95_idx);
         SendBitmap( edtavImgcarresp_Internalname, "Respuesta", 1, "E\\'RESPUESTA\\'."+sGXsfl_95_idx);
         // Delete shows only when both its visible and enabled flags are 1: their product is 0 if
         // either is 0, and SendBitmap then leaves the event empty.
         SendBitmap( edtavImgeliminar_Internalname, "Eliminar", edtavImgeliminar_Visible * edtavImgeliminar_Enabled, "E\\'ELIMINAR\\'."+sGXsfl_95_idx);
         Grid1Container.AddRow(Grid1Row);
         // Advancing after the row is added keeps the index one past the last row, which
         // subGrid1client_rec_count_fnc and nRC_GXsfl_95 subtract back.
         nGXsfl_95_idx = (int)(nGXsfl_95_idx+1);
      }

      // A row cell: its value, posted under the row's name (hidden when the column is not shown).
      private void SendEdit( string name ,
                             string value ,
                             int visible )
      {
         // A hidden column still gets its cell and value, only styled display:none, so every row
         // keeps 21 cells under the 21 titles.
         context.WriteHtmlText( "<td" + (visible == 0 ? " style=\"display:none;\"" : "") + ">") ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {name, StringUtil.RTrim( value), StringUtil.RTrim( value)});
      }

      // A row image posting its event (none when it is not shown).
      private void SendBitmap( string name ,
                               string tooltip ,
                               int visible ,
                               string evt )
      {
         context.WriteHtmlText( "<td>") ;
         // When visible is 0 the image is still written, so the columns stay aligned, but it
         // carries an empty event name.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {name,"","","","","",(short)-1,(short)1,"",tooltip,(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,"","'"+""+"'"+",false,"+"'"+(visible == 0 ? "" : evt)+"'"});
      }

      protected void gxgrGrid1_refresh( int subGrid1_Rows ,
                                        long AV62folio ,
                                        string AV63vin ,
                                        string AV75CarDet_customerEventId ,
                                        short AV93CarDet_Estado ,
                                        string AV64dealerNr ,
                                        string AV66customerId ,
                                        string AV69CarFileName ,
                                        DateTime AV70CarFechaSend ,
                                        string AV72CarDet_FirstName ,
                                        DateTime AV95fecha ,
                                        string AV97CarDet_email ,
                                        string AV47usrCod ,
                                        string AV74usrPerfil ,
                                        string AV40tbCountry )
      {
         // The parameters share the fields' names, so this. is needed. All of them are stored
         // before RF2N2, so the refresh runs on the posted filters, user, profile and country.
         this.subGrid1_Rows = subGrid1_Rows;
         this.AV62folio = AV62folio;
         this.AV63vin = AV63vin;
         this.AV75CarDet_customerEventId = AV75CarDet_customerEventId;
         this.AV93CarDet_Estado = AV93CarDet_Estado;
         this.AV64dealerNr = AV64dealerNr;
         this.AV66customerId = AV66customerId;
         this.AV69CarFileName = AV69CarFileName;
         this.AV70CarFechaSend = AV70CarFechaSend;
         this.AV72CarDet_FirstName = AV72CarDet_FirstName;
         this.AV95fecha = AV95fecha;
         this.AV97CarDet_email = AV97CarDet_email;
         this.AV47usrCod = AV47usrCod;
         this.AV74usrPerfil = AV74usrPerfil;
         this.AV40tbCountry = AV40tbCountry;
         RF2N2( ) ;
      }

      protected void gxnrGrid1_newrow( )
      {
         sendrow_952( ) ;
      }

      protected int subGrid1client_rec_count_fnc( )
      {
         // nGXsfl_95_idx sits one past the last row written, so subtracting 1 gives the number of
         // rows on the page.
         return (int)(nGXsfl_95_idx-1) ;
      }

      // The grid's paging state goes with the form (RenderHtmlCloseForm): no hash to add.
      protected void send_integrity_footer_hashes( )
      {
      }

      protected void initialize_formulas( )
      {
         GRID1_nCurrentRecord = 0;
      }

      protected void fix_multi_value_controls( )
      {
         // The combo's current value must be the same text its items use: state 2 becomes "2",
         // matching the item added in initialize_properties.
         cmbavCardet_estado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93CarDet_Estado), 1, 0));
      }

      protected void clear_multi_value_controls( )
      {
      }

      protected void dynload_actions( )
      {
      }
   }
}
