/*
 * Renders the coupon maintenance page as HTML: the page shell, the header fields of one coupon, a
 * grid of its accessory lines, the Confirm, Cancel and Delete buttons, and the hidden fields that
 * carry state into the next post. RenderHtmlContent wraps Draw. Draw first sets button visibility
 * and field enabling for the current mode, then DrawControls writes the controls, then
 * fix_multi_value_controls realigns the two combo boxes. The grid rows come from one of three
 * sources chosen by nKeyPressed and AnyError. Blank insert rows are appended unless the form only
 * displays or deletes. RenderHtmlCloseForm writes the integrity hash, the saved Z values and the
 * mode before closing the form.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Draw( )
      {
         // When a redirect is already pending, nothing is drawn at all, so none of the visibility
         // or enabling changes below are applied on that request.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Visibility flags must be set before DrawControls reads them into the button markup.
            // Setting them later would leave the wrong buttons on the page.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            /* Execute Draw method */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Display and delete show the record read-only and without Confirm in display; the delete
      /// button is shown only in delete mode.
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
            DisableAttributes1B64( ) ;
         }
      }

      /// <summary>
      /// Runs after DrawControls, so it cannot change the HTML already written. It only brings the
      /// combo objects and the A-attributes into line for what is sent afterwards.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The check is skipped for an empty combo. In that case the value is kept as it is
         // instead of being forced to a valid entry.
         if ( cmbCupones_Estado.ItemCount > 0 )
         {
            A770Cupones_Estado = cmbCupones_Estado.getValidValue(A770Cupones_Estado);
            // After getValidValue supplies a value from the list, the state flag
            // n770Cupones_Estado is cleared so the attribute no longer carries its previous flag.
            n770Cupones_Estado = false;
         }
         cmbCupones_Estado.CurrentValue = StringUtil.RTrim( A770Cupones_Estado);
         dynCupones_MarcaCodigo.CurrentValue = StringUtil.RTrim( A787Cupones_MarcaCodigo);
      }

      protected void DrawControls( )
      {
         // The message list is written first, so validation messages appear above the form and not
         // inside the field table.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The fixed legend "Cupones" labels the group that holds both the header fields and the
         // accessories grid, which are closed together at the fieldset end further down.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">Cupones</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         DrawLabel( lblTextblocktbcountry_Internalname, "País") ;
         // The "@!" picture upper-cases the shown value. The width of 3 and the maximum length of
         // 3 keep the country code to three characters.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Cupones.htm");
         DrawLabel( lblTextblockcupones_id_Internalname, "Cupón") ;
         GxWebStd.gx_single_line_edit( context, edtCupones_ID_Internalname, StringUtil.RTrim( A768Cupones_ID), StringUtil.RTrim( context.localUtil.Format( A768Cupones_ID, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCupones_ID_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCupones_ID_Enabled, 0, "text", "", 13, "chr", 1, "row", 13, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Cupones.htm");
         DrawLabel( lblTextblockcupones_descripcion_Internalname, "Descripción") ;
         GxWebStd.gx_single_line_edit( context, edtCupones_Descripcion_Internalname, StringUtil.RTrim( A769Cupones_Descripcion), StringUtil.RTrim( context.localUtil.Format( A769Cupones_Descripcion, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCupones_Descripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCupones_Descripcion_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Cupones.htm");
         DrawLabel( lblTextblockcupones_estado_Internalname, "Estado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbCupones_Estado, cmbCupones_Estado_Internalname, StringUtil.RTrim( A770Cupones_Estado), 1, cmbCupones_Estado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbCupones_Estado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_Cupones.htm");
         DrawLabel( lblTextblockcupones_fechadesde_Internalname, "Fecha Desde") ;
         // Dates use the "99/99/9999" picture for both the stored and the shown value, and are
         // right-aligned unlike the text fields above.
         GxWebStd.gx_single_line_edit( context, edtCupones_FechaDesde_Internalname, context.localUtil.Format(A771Cupones_FechaDesde, "99/99/9999"), context.localUtil.Format( A771Cupones_FechaDesde, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCupones_FechaDesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCupones_FechaDesde_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_Cupones.htm");
         DrawLabel( lblTextblockcupones_fechahasta_Internalname, "Fecha Hasta") ;
         GxWebStd.gx_single_line_edit( context, edtCupones_FechaHasta_Internalname, context.localUtil.Format(A772Cupones_FechaHasta, "99/99/9999"), context.localUtil.Format( A772Cupones_FechaHasta, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCupones_FechaHasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCupones_FechaHasta_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_Cupones.htm");
         DrawLabel( lblTextblockcupones_marcacodigo_Internalname, "Marca") ;
         GxWebStd.gx_combobox_ctrl1( context, dynCupones_MarcaCodigo, dynCupones_MarcaCodigo_Internalname, StringUtil.RTrim( A787Cupones_MarcaCodigo), 1, dynCupones_MarcaCodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynCupones_MarcaCodigo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_Cupones.htm");
         // This closes the row left open by the last DrawLabel and then the inner field table, so
         // the grid is written after the table and inside the same fieldset.
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         if ( subGridcupones_accesorios_Visible != 0 )
         {
            // The six header cells must stay in the same order as the cells each row writes, or
            // the columns would not line up.
            context.WriteHtmlText( "<div id=\"Gridcupones_accesoriosContainerDiv\"><span class=\"TextBlock\">Accesorios</span>") ;
            GxWebStd.gx_table_start( context, subGridcupones_accesorios_Internalname, subGridcupones_accesorios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><th>Marca</th><th>Accesorio</th><th>Nombre</th><th>Descuento</th><th>Estado</th><th>Quitar</th></tr>") ;
         }
         else
         {
            // When the grid is hidden, output is turned off while its rows are built and turned
            // back on at the matching point below. The row logic still runs in both cases.
            disableOutput();
         }
         StartGridControl90( ) ;
         // The row index restarts at zero because every branch below adds rows from the first
         // position.
         nGXsfl_90_idx = 0;
         // The source of the rows depends on the event. An accepted Enter rereads the stored
         // lines, a refused Enter replays the posted lines, and any other request loads the stored
         // lines of the coupon.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing: the lines as stored now. */
            nBlankRcdCount77 = 5;
            // In insert mode the coupon has no stored lines yet, so no scan is run and only blank
            // rows are added later.
            if ( ! IsIns( ) )
            {
               nRcdExists_77 = 1;
               ScanStart1B77( ) ;
               while ( RcdFound77 != 0 )
               {
                  getByPrimaryKey1B77( ) ;
                  AddRow1B77( ) ;
                  ScanNext1B77( ) ;
               }
               ScanEnd1B77( ) ;
               nBlankRcdCount77 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            B791Cupones_Cantidad = O791Cupones_Cantidad;
            nGXsfl_90_idx = 0;
            // The loop runs until the row index reaches the count of rows that was posted, so each
            // submitted line is read and sent back once.
            while ( nGXsfl_90_idx < nRC_GXsfl_90 )
            {
               bGXsfl_90_Refreshing = true;
               ReadRow1B77( ) ;
               // A posted line that was never stored is reinitialized as a new line. Gx_mode is
               // switched to "INS" only for the standaloneModal1B77 call and then restored, so the
               // form's own mode is unchanged.
               if ( ( nRcdExists_77 == 0 ) && ! IsIns( ) )
               {
                  sMode77 = Gx_mode;
                  Gx_mode = "INS";
                  standaloneModal1B77( ) ;
                  Gx_mode = sMode77;
               }
               SendRow1B77( ) ;
               bGXsfl_90_Refreshing = false;
            }
            O791Cupones_Cantidad = B791Cupones_Cantidad;
            // No extra blank rows come from this branch. The posted rows already include the
            // blanks the user had, and only nBlankRcdUsr77 is added below.
            nBlankRcdCount77 = 0;
         }
         else
         {
            /* Get key processing: the stored lines of the coupon. */
            nBlankRcdCount77 = 5;
            nRcdExists_77 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1B77( ) ;
               while ( RcdFound77 != 0 )
               {
                  // Each stored line is set up in order: first the defaults that do not depend on
                  // mode, then the read by key, then the mode-dependent values, and only after
                  // that is the row added.
                  standaloneNotModal1B77( ) ;
                  getByPrimaryKey1B77( ) ;
                  standaloneModal1B77( ) ;
                  AddRow1B77( ) ;
                  ScanNext1B77( ) ;
               }
               ScanEnd1B77( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode77 = Gx_mode;
            Gx_mode = "INS";
            InitAll1B77( ) ;
            nRcdExists_77 = 0;
            nIsMod_77 = 0;
            nRcdDeleted_77 = 0;
            // Example: on a get-key request nBlankRcdCount77 is 5. If nBlankRcdUsr77 is 2, the
            // loop adds 7 blank rows. After a refused Enter the count starts at 0, so only 2 are
            // added.
            nBlankRcdCount77 = (short)(nBlankRcdUsr77+nBlankRcdCount77);
            fRowAdded = 0;
            while ( nBlankRcdCount77 > 0 )
            {
               standaloneNotModal1B77( ) ;
               standaloneModal1B77( ) ;
               AddRow1B77( ) ;
               nBlankRcdCount77 = (short)(nBlankRcdCount77-1);
            }
            Gx_mode = sMode77;
         }
         if ( subGridcupones_accesorios_Visible != 0 )
         {
            // This closes the grid table and its container div, but only when they were opened
            // above.
            context.WriteHtmlText( "</table></div>") ;
         }
         else
         {
            // Output is restored only here, so every write after the grid, including the buttons
            // and hidden fields, is emitted again.
            enableOutput();
         }
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirm and Delete use button type 5 and Cancel uses type 1. Each button raises its
         // named event (EENTER., ECANCEL., EDELETE.). Visibility comes from the flags set in
         // disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_Cupones.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_Cupones.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_Cupones.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Writes only opening markup: the row, the label cell, and the opening of the value cell.
      /// The caller writes the control next, and the row stays open until markup after the last
      /// field closes it.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Cupones.htm");
         context.WriteHtmlText( "</td><td>") ;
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
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The body attributes declare that the form has an Enter event and does not skip it,
         // matching HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The action URL carries the key and the mode URL-encoded. The value array and the name
         // array are paired by position, so their order must stay the same.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("cupones.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV9tbCountry)),UrlEncode(StringUtil.RTrim(AV8Cupones_ID)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","Cupones_ID","Gx_mode"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // The session key is recovered from the GX_SESSION_ID cookie with the server key. The
         // hash below is keyed with it, so a different session produces a different hsh value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"Cupones");
         // Only the upper-cased mode and a salt built from "hsh" plus "Cupones" go into the hash.
         // A change to either text changes the value sent in hsh.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z768Cupones_ID", StringUtil.RTrim( Z768Cupones_ID));
         GxWebStd.gx_hidden_field( context, "Z769Cupones_Descripcion", StringUtil.RTrim( Z769Cupones_Descripcion));
         GxWebStd.gx_hidden_field( context, "Z770Cupones_Estado", StringUtil.RTrim( Z770Cupones_Estado));
         // Dates are written in DToC form with "/" as the separator, and text values are
         // right-trimmed.
         GxWebStd.gx_hidden_field( context, "Z771Cupones_FechaDesde", context.localUtil.DToC( Z771Cupones_FechaDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z772Cupones_FechaHasta", context.localUtil.DToC( Z772Cupones_FechaHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z787Cupones_MarcaCodigo", StringUtil.RTrim( Z787Cupones_MarcaCodigo));
         // Numeric hidden values are formatted to 4 digits with no decimals and then left-trimmed.
         // For example, 25 is posted as "25".
         GxWebStd.gx_hidden_field( context, "O791Cupones_Cantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(O791Cupones_Cantidad), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row index reached while drawing is sent under the name nRC_GXsfl_90, the same name
         // as the count the refused-Enter branch loops to.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_90", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_90_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV9tbCountry));
         GxWebStd.gx_hidden_field( context, "vCUPONES_ID", StringUtil.RTrim( AV8Cupones_ID));
         // Gx_BScreen is posted as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values are written first, then the focus control, then SendState, and only
         // after all of them is the form tag closed, so every field is posted with the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the startup work and then reports whether this is an Ajax call: it returns 1 for an
      /// Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is empty, the class becomes "gx-ct-body form-horizontal Form-fx". With
         // a class of "X", it becomes "gx-ct-body X-fx", because "-fx" is appended to whichever
         // class is chosen.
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
   }
}
