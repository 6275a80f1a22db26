/*
 * Serves a web form for one upload batch, keyed by country and folio, with a read-only grid of its
 * detail rows. webExecute prepares the controls and a session cookie, then lets a master page
 * drive the request with this object as its content area. On a POST, standaloneStartup reads the
 * previously drawn values (Z, and O for the row count) and the current field values (A, with n
 * null flags), and only then calls Process, which compares them to pick update, load or insert.
 * Draw writes the form, the Confirmar button that posts the ENTER event, and the grid, scanning
 * detail rows one at a time.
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
   /// What the car-advisor batch page (cargacaradvisor.aspx, no parameters) lacked to run: its
   /// entry, the start of a request with the posted values, the dispatch of its events, the batch
   /// read by key, its checks (Pais, Usuario, row count) and a plain drawing of the batch fields
   /// with a grid of its rows.
   /// </summary>
   public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request itself. It builds its own context, loads the data
      /// stores, marks itself as main and sets the MACOCSS theme.
      /// </summary>
      public cargacaradvisor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another object hosts the page. It shares the caller's context and is not main,
      /// so no data stores are loaded and no theme is set here.
      /// </summary>
      public cargacaradvisor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Creates the five detail checkboxes and the two state combos. webExecute calls it before
      /// initialize, so these controls exist before any other setup runs.
      /// </summary>
      protected override void createObjects( )
      {
         chkCarDet_Connected = new GXCheckbox();
         chkCarDet_cupraspecialist = new GXCheckbox();
         chkCarDet_annualService = new GXCheckbox();
         chkCarDet_iacs = new GXCheckbox();
         chkCarDet_eMobility = new GXCheckbox();
         cmbCarDet_Estado = new GXCombobox();
         cmbCarEstado = new GXCombobox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         initialize_properties( ) ;
         init_web_controls( ) ;
         // A session cookie is set only when none came with the request, or only blanks did. Its
         // value is the encryption key encrypted with the server key, its expiry is MinValue, and
         // its secure flag is taken from the request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // The master page is created by name with the same context. setDataArea registers this
         // page as its content, and the master's webExecute then runs the request before cleanup
         // runs last.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>Reads the posted batch values with the old ones drawn (Z, O) and dispatches the posted event.</summary>
      protected void standaloneStartup( )
      {
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         // Only a POST carries form values. Any other method starts in insert mode without reading
         // them.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z fields come from hidden fields that hold the values drawn on the previous
            // page, so Process can tell whether the user changed the key.
            Z5tbCountry = cgiGet( "Z5tbCountry");
            // Numbers arrive as text and are parsed with CToN, then cast to the field's type: long
            // for the folio, short for the state, int for the row count.
            Z839CarFolio = (long)(context.localUtil.CToN( cgiGet( "Z839CarFolio"), ",", "."));
            Z840CarFileName = cgiGet( "Z840CarFileName");
            Z841CarFechaUpload = context.localUtil.CToD( cgiGet( "Z841CarFechaUpload"), 0);
            Z842CarHoraUpload = cgiGet( "Z842CarHoraUpload");
            Z843CarFechaSend = context.localUtil.CToD( cgiGet( "Z843CarFechaSend"), 0);
            Z844CarHoraSend = cgiGet( "Z844CarHoraSend");
            Z838CarEstado = (short)(context.localUtil.CToN( cgiGet( "Z838CarEstado"), ",", "."));
            Z36UsrCod = cgiGet( "Z36UsrCod");
            O894CarSuma = (int)(context.localUtil.CToN( cgiGet( "O894CarSuma"), ",", "."));
            A5tbCountry = cgiGet( edttbCountry_Internalname);
            A839CarFolio = (long)(context.localUtil.CToN( cgiGet( edtCarFolio_Internalname), ",", "."));
            A840CarFileName = cgiGet( edtCarFileName_Internalname);
            A36UsrCod = cgiGet( edtUsrCod_Internalname);
            // Each optional field's null flag is true when its text is empty after trailing blanks
            // are trimmed; for example, a user code of three spaces counts as null.
            n36UsrCod = String.IsNullOrEmpty(StringUtil.RTrim( A36UsrCod));
            A841CarFechaUpload = context.localUtil.CToD( cgiGet( edtCarFechaUpload_Internalname), 2);
            // A date counts as null when parsing yields DateTime.MinValue.
            n841CarFechaUpload = (DateTime.MinValue==A841CarFechaUpload);
            A842CarHoraUpload = cgiGet( edtCarHoraUpload_Internalname);
            n842CarHoraUpload = String.IsNullOrEmpty(StringUtil.RTrim( A842CarHoraUpload));
            A843CarFechaSend = context.localUtil.CToD( cgiGet( edtCarFechaSend_Internalname), 2);
            n843CarFechaSend = (DateTime.MinValue==A843CarFechaSend);
            A844CarHoraSend = cgiGet( edtCarHoraSend_Internalname);
            n844CarHoraSend = String.IsNullOrEmpty(StringUtil.RTrim( A844CarHoraSend));
            A868CarJsonEnviado = cgiGet( edtCarJsonEnviado_Internalname);
            n868CarJsonEnviado = String.IsNullOrEmpty(StringUtil.RTrim( A868CarJsonEnviado));
            A869CarJsonRespuesta = cgiGet( edtCarJsonRespuesta_Internalname);
            n869CarJsonRespuesta = String.IsNullOrEmpty(StringUtil.RTrim( A869CarJsonRespuesta));
            // The state is taken from the combo's selected value and read with Val rather than
            // CToN.
            A838CarEstado = (short)(NumberUtil.Val( cgiGet( cmbCarEstado_Internalname), "."));
            // Mode holds the mode drawn on the previous page, which Process then tests through
            // IsUpd.
            Gx_mode = cgiGet( "Mode");
            // The grid's posted row count is reset to zero before Process runs.
            nRC_GXsfl_101 = 0;
            Process( ) ;
         }
         else
         {
            Gx_mode = "INS";
         }
      }

      /// <summary>
      /// Dispatches a posted event from the hidden "_EventName" field: ENTER confirms the batch
      /// the form shows (update, with the values posted) or inserts a new key; an existing key other
      /// than the one drawn (Z) is loaded and shown; AfterTrn follows. The rest are only marked handled.
      /// </summary>
      protected void Process( )
      {
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The event name starts with a one-letter type, so a name of one character or less
         // carries no event. For "EENTER." the type is "E" and the rest is "ENTER.".
         if ( StringUtil.Len( sEvt) > 1 )
         {
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(sEvt, "ENTER.") == 0 )
            {
               context.wbHandled = 1;
               // An update needs both update mode and an unchanged key. If the user edited the
               // country or the folio, the new key is looked up instead.
               if ( IsUpd( ) && ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) == 0 ) && ( A839CarFolio == Z839CarFolio ) )
               {
                  Update1F83( ) ;
               }
               else
               {
                  // When the key exists, getEqualNoModal loads the stored values over the posted
                  // ones and the mode becomes UPD, so that record is shown rather than written.
                  // Only a missing key is inserted.
                  getEqualNoModal( ) ;
                  Gx_mode = (RcdFound83 == 1 ? "UPD" : "INS");
                  if ( RcdFound83 == 0 )
                  {
                     Insert1F83( ) ;
                  }
               }
               // AfterTrn runs after every ENTER, whichever branch was taken.
               AfterTrn( ) ;
            }
            // Any posted event longer than one character is marked handled here, including events
            // other than ENTER, which get no action.
            context.wbHandled = 1;
         }
      }

      /// <summary>After a confirmed batch: shows its end message and, on an insert, clears the form for a new batch.</summary>
      protected void AfterTrn( )
      {
         // Acts only when trnEnded is 1, then resets it so the end message is shown once.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // After an insert, every field is cleared and the standalone setup runs again, ready
            // for another batch. After an update, the values stay on screen.
            if ( IsIns( ) )
            {
               InitAll1F83( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared in every case, so a later call does not show it again.
         endTrnMsgTxt = "";
      }

      protected void Draw( )
      {
         // When a redirect is pending, nothing is written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return;
         }
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         // DrawLabel opens each field row and Edit closes it, so the two calls must stay paired.
         context.WriteHtmlText( "<table class=\"Table\">") ;
         DrawLabel( lblTextblocktbcountry_Internalname, "País") ;
         Edit( edttbCountry_Internalname, A5tbCountry, edttbCountry_Enabled) ;
         DrawLabel( lblTextblockcarfolio_Internalname, "Folio") ;
         // The folio is written with up to 10 digits, no decimals and no leading blanks: 42 gives
         // "42".
         Edit( edtCarFolio_Internalname, StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0), edtCarFolio_Enabled) ;
         DrawLabel( lblTextblockcarfilename_Internalname, "Archivo") ;
         Edit( edtCarFileName_Internalname, A840CarFileName, edtCarFileName_Enabled) ;
         DrawLabel( lblTextblockusrcod_Internalname, "Usuario") ;
         Edit( edtUsrCod_Internalname, A36UsrCod, edtUsrCod_Enabled) ;
         DrawLabel( lblTextblockcarfechaupload_Internalname, "Fecha Upload") ;
         Edit( edtCarFechaUpload_Internalname, context.localUtil.Format( A841CarFechaUpload, "99/99/99"), edtCarFechaUpload_Enabled) ;
         DrawLabel( lblTextblockcarhoraupload_Internalname, "Hora Upload") ;
         Edit( edtCarHoraUpload_Internalname, A842CarHoraUpload, edtCarHoraUpload_Enabled) ;
         DrawLabel( lblTextblockcarfechasend_Internalname, "Fecha Envío") ;
         Edit( edtCarFechaSend_Internalname, context.localUtil.Format( A843CarFechaSend, "99/99/99"), edtCarFechaSend_Enabled) ;
         DrawLabel( lblTextblockcarhorasend_Internalname, "Hora Envío") ;
         Edit( edtCarHoraSend_Internalname, A844CarHoraSend, edtCarHoraSend_Enabled) ;
         DrawLabel( lblTextblockcarestado_Internalname, "Estado") ;
         // The state is drawn as a one-character value, so state 3 selects "3".
         GxWebStd.gx_combobox_ctrl1( context, cmbCarEstado, cmbCarEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A838CarEstado), 1, 0)), 1, cmbCarEstado_Jsonclick, 0, "", "int", "", 1, cmbCarEstado.Enabled);
         // The combo does not close its own row, so the row is closed here.
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblockcarsuma_Internalname, "Registros") ;
         // The row count comes from the batch load or from the extended-table check, shown with up
         // to 6 digits.
         Edit( edtCarSuma_Internalname, StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0), edtCarSuma_Enabled) ;
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         // The button posts the event string EENTER., which Process splits into type E and name
         // ENTER..
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'");
         context.WriteHtmlText( "</td></tr></table>") ;
         // The two JSON fields are written as hidden fields under the same internal names that
         // standaloneStartup reads, so they travel back on the next POST.
         GxWebStd.gx_hidden_field( context, edtCarJsonEnviado_Internalname, A868CarJsonEnviado);
         GxWebStd.gx_hidden_field( context, edtCarJsonRespuesta_Internalname, A869CarJsonRespuesta);
         GxWebStd.gx_label_ctrl( context, lblTitledetalle_Internalname, "Detalle", "", "", "", "", "", "TextBlock");
         context.WriteHtmlText( "<table class=\"Grid\" id=\"Gridcargacaradvisor_detalle\"><tr><th>vin</th><th>modelcode</th><th>brand</th><th>dealerNr</th><th>Estado</th></tr>") ;
         // The grid index starts at 0 before the scan.
         nGXsfl_101_idx = 0;
         ScanStart1F84( ) ;
         // The loop runs while the scan reports a row: each row is read by its key, appended with
         // AddRow1F84, and then the scan advances. ScanEnd1F84 runs after the last row.
         while ( RcdFound84 != 0 )
         {
            getByPrimaryKey1F84( ) ;
            AddRow1F84( ) ;
            ScanNext1F84( ) ;
         }
         ScanEnd1F84( ) ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row, writes the caption in the first cell and leaves the second cell open
      /// for the control that follows. The caller must close the row.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "", "", "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
      }

      // A text field (read only when not enabled: it still posts its value).
      protected void Edit( string name ,
                           string value ,
                           int enabled )
      {
         // Trailing blanks are trimmed before drawing, so a fixed-length value such as the country
         // shows without padding.
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", "", "", "", "", "", "", "", 1, enabled, "", "text");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>One row of the batch's grid: its VIN, model, brand, dealer and state.</summary>
      protected void SendRow1F84( )
      {
         // The row id joins the fixed prefix with sGXsfl_101_idx, so row ids differ only as far as
         // that index does.
         context.WriteHtmlText( "<tr id=\"Gridcargacaradvisor_detalleRow_"+sGXsfl_101_idx+"\"><td>") ;
         context.SendWebValue( A801CarDet_vin) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( A802CarDet_modelcode) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( A803CarDet_brand) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( A808CarDet_dealerNr) ;
         context.WriteHtmlText( "</td><td>") ;
         // The detail state is written as one character.
         context.SendWebValue( StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0)) ;
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void define_styles( )
      {
         // The theme's stylesheet is added with the cache token as its query string, so a changed
         // token makes browsers fetch it again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("cargacaradvisor.js", "?20259101729293", false, true);
      }

      /// <summary>Loads the batch by its key (cursor T001F11) with its row count; its Z and O values are the ones loaded.</summary>
      protected void Load1F83( )
      {
         // Cursor 7 runs T001F11 with the key, and status 101 means no row. In that case every
         // field and RcdFound83 stay as they were.
         pr_default.execute(7, new Object[] {A5tbCountry, A839CarFolio});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound83 = 1;
            A840CarFileName = T001F11_A840CarFileName[0];
            A841CarFechaUpload = T001F11_A841CarFechaUpload[0];
            n841CarFechaUpload = T001F11_n841CarFechaUpload[0];
            A842CarHoraUpload = T001F11_A842CarHoraUpload[0];
            n842CarHoraUpload = T001F11_n842CarHoraUpload[0];
            A843CarFechaSend = T001F11_A843CarFechaSend[0];
            n843CarFechaSend = T001F11_n843CarFechaSend[0];
            A844CarHoraSend = T001F11_A844CarHoraSend[0];
            n844CarHoraSend = T001F11_n844CarHoraSend[0];
            A838CarEstado = T001F11_A838CarEstado[0];
            n838CarEstado = T001F11_n838CarEstado[0];
            A868CarJsonEnviado = T001F11_A868CarJsonEnviado[0];
            n868CarJsonEnviado = T001F11_n868CarJsonEnviado[0];
            A869CarJsonRespuesta = T001F11_A869CarJsonRespuesta[0];
            n869CarJsonRespuesta = T001F11_n869CarJsonRespuesta[0];
            A36UsrCod = T001F11_A36UsrCod[0];
            n36UsrCod = T001F11_n36UsrCod[0];
            // Because of the LEFT JOIN, the count is 0 for a batch with no detail rows rather than
            // missing.
            A894CarSuma = T001F11_A894CarSuma[0];
            n894CarSuma = T001F11_n894CarSuma[0];
            // O894CarSuma takes the loaded count, so the old and current counts agree right after
            // a load.
            O894CarSuma = A894CarSuma;
            ZM1F83( -9) ;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(7);
      }

      /// <summary>The batch's country must exist (Pais) and, when given, its user (Usuario).</summary>
      protected void CheckExtendedTable1F83( )
      {
         // Cursor 4 runs T001F6 against ERPCountry. A missing country adds an error, sets AnyError
         // and moves focus to the country field. The checks continue afterwards, so several errors
         // can show together.
         pr_default.execute(4, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Cursor 5 runs T001F7, with the user's null flag passed just before the user code.
         pr_default.execute(5, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
         if ( (pr_default.getStatus(5) == 101) )
         {
            // A missing user is an error only when both country and user are filled, so a blank
            // user code passes.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A36UsrCod)) ) ) )
            {
               GX_msglist.addItem("No existe 'Usuario'.", "ForeignKeyNotFound", 1, "USRCOD");
               AnyError = 1;
               GX_FocusControl = edtUsrCod_Internalname;
            }
         }
         // Cursor 6 counts the batch's detail rows: 3 rows give 3. A batch with none has no group,
         // so no row comes back and the count falls back to 0.
         pr_default.execute(6, new Object[] {A5tbCountry, A839CarFolio});
         A894CarSuma = ((pr_default.getStatus(6) != 101) ? T001F9_A894CarSuma[0] : 0);
         // After this check the count is never null.
         n894CarSuma = false;
      }

      /// <summary>
      /// Closes the three cursors that CheckExtendedTable1F83 leaves open, so it must follow that
      /// check.
      /// </summary>
      protected void CloseExtendedTableCursors1F83( )
      {
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
      }

      /// <summary>Reads the batch by its key (cursor T001F5); RcdFound83 tells whether it exists.</summary>
      protected void getByPrimaryKey( )
      {
         // Cursor 3 runs T001F5. RcdFound83 is 1 when a row exists and 0 otherwise, and the cursor
         // is closed before Load1F83 reads again.
         pr_default.execute(3, new Object[] {A5tbCountry, A839CarFolio});
         RcdFound83 = (short)((pr_default.getStatus(3) != 101) ? 1 : 0);
         pr_default.close(3);
         if ( RcdFound83 == 1 )
         {
            // Gx_mode is saved and restored, so loading the record leaves the mode as it was.
            sMode83 = Gx_mode;
            Load1F83( ) ;
            Gx_mode = sMode83;
         }
      }

      protected void getEqualNoModal( )
      {
         // Cursor 11 runs T001F16, which only checks the key. Unlike getByPrimaryKey, it does not
         // save the mode; Process sets the mode right after.
         pr_default.execute(11, new Object[] {A5tbCountry, A839CarFolio});
         RcdFound83 = (short)((pr_default.getStatus(11) != 101) ? 1 : 0);
         pr_default.close(11);
         if ( RcdFound83 == 1 )
         {
            Load1F83( ) ;
         }
      }

      /// <summary>Moves the key to the next batch (cursor T001F17).</summary>
      protected void move_next( )
      {
         // Cursor 12 binds the country twice and then the folio, matching T001F17's condition.
         // From (ARG, 5) it moves to (ARG, 6) if that exists, otherwise to the first folio of the
         // next country. With no later batch, the key stays and RcdFound83 is 0.
         RcdFound83 = 0;
         pr_default.execute(12, new Object[] {A5tbCountry, A5tbCountry, A839CarFolio});
         if ( (pr_default.getStatus(12) != 101) )
         {
            A5tbCountry = T001F17_A5tbCountry[0];
            A839CarFolio = T001F17_A839CarFolio[0];
            RcdFound83 = 1;
         }
         pr_default.close(12);
      }
   }
}
