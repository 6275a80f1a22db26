/*
 * Writes the HTML of the accessory coupon page. It emits the head and the opening form, the header
 * fields, a grid of brand lines, the Confirm, Cancel and Delete buttons, and the hidden fields
 * that carry saved values and state in the next post. The form's action carries the country, the
 * code variable and the mode, so the post comes back to the same record. RenderHtmlContent wraps
 * the output of Draw in a body div, and RenderHtmlCloseForm writes the hiddens after the body.
 * After drawing, the grid's row index is sent as nRC_GXsfl_73, the same name the refused-save
 * branch uses as its row bound.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class accesorioscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The header fields, then the accessory's brand lines: after a save the stored lines, after
      /// a refused save the lines as posted, else the stored lines; five blank lines follow unless
      /// the page only displays or deletes.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list is written before the main table, so messages appear above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         // Cleared once here, then reused by every table below, so none of them gets an inline
         // style.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">Accesorios Cupon</legend>") ;
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         DrawLabel( lblTextblocktbcountry2_Internalname, "País") ;
         // The raw value is right-trimmed, and the shown value is formatted with the "@!" picture.
         // Width and maximum length are both 3, which matches the Char(3) country parameter of the
         // cursors.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_AccesoriosCupon.htm");
         DrawLabel( lblTextblockacccupcodigo_Internalname, "Código") ;
         // Width and maximum length are 14, which matches the Char(14) code column used in every
         // key lookup.
         GxWebStd.gx_single_line_edit( context, edtAccCupCodigo_Internalname, StringUtil.RTrim( A777AccCupCodigo), StringUtil.RTrim( context.localUtil.Format( A777AccCupCodigo, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtAccCupCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAccCupCodigo_Enabled, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_AccesoriosCupon.htm");
         DrawLabel( lblTextblockacccupnombre_Internalname, "Nombre") ;
         // Width and maximum length are 40, which matches the Char(40) name column.
         GxWebStd.gx_single_line_edit( context, edtAccCupNombre_Internalname, StringUtil.RTrim( A778AccCupNombre), StringUtil.RTrim( context.localUtil.Format( A778AccCupNombre, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtAccCupNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAccCupNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_AccesoriosCupon.htm");
         DrawLabel( lblTextblockacccupestado_Internalname, "Estado") ;
         // The short state becomes a one-digit string with Str(...,1,0) and is then trimmed; for
         // example, 1 gives "1". That string selects the combo item.
         GxWebStd.gx_combobox_ctrl1( context, cmbAccCupEstado, cmbAccCupEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A783AccCupEstado), 1, 0)), 1, cmbAccCupEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbAccCupEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_AccesoriosCupon.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Gridaccesorioscupon_marcasContainerDiv\"><span class=\"TextBlock\">Marcas</span>") ;
         // The grid table. Its header row names three columns: brand, state and remove.
         GxWebStd.gx_table_start( context, subGridaccesorioscupon_marcas_Internalname, subGridaccesorioscupon_marcas_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Marca</th><th>Estado</th><th>Quitar</th></tr>") ;
         // The index starts at zero on each draw, and its value after drawing is posted back as
         // nRC_GXsfl_73.
         nGXsfl_73_idx = 0;
         // The Enter key was pressed and no error was raised, so the save went through.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing: the lines as stored now. */
            nBlankRcdCount74 = 5;
            // A record being inserted has no stored lines yet, so the scan is skipped.
            if ( ! IsIns( ) )
            {
               // Marks each row added below as an existing record, not a new one.
               nRcdExists_74 = 1;
               ScanStart1C74( ) ;
               // RcdFound74 stays nonzero while the scan has rows. Each pass loads the line by
               // key, adds it to the grid and advances the scan.
               while ( RcdFound74 != 0 )
               {
                  getByPrimaryKey1C74( ) ;
                  AddRow1C74( ) ;
                  ScanNext1C74( ) ;
               }
               ScanEnd1C74( ) ;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            nGXsfl_73_idx = 0;
            // Re-reads as many rows as were posted. Nothing in the loop body changes
            // nGXsfl_73_idx, so reading or sending a row must advance it, or the loop would never
            // end.
            while ( nGXsfl_73_idx < nRC_GXsfl_73 )
            {
               // The flag is set only while one posted row is read and sent again.
               bGXsfl_73_Refreshing = true;
               ReadRow1C74( ) ;
               // A posted row that is not a stored record, on a form that is not in insert mode,
               // is prepared with the insert-mode defaults. For example, in UPD mode the row is
               // set up as INS, and then the mode goes back to UPD.
               if ( ( nRcdExists_74 == 0 ) && ! IsIns( ) )
               {
                  sMode74 = Gx_mode;
                  Gx_mode = "INS";
                  standaloneModal1C74( ) ;
                  Gx_mode = sMode74;
               }
               SendRow1C74( ) ;
               bGXsfl_73_Refreshing = false;
            }
            // No extra blank rows are added here, so only the nBlankRcdUsr74 blanks are appended
            // below.
            nBlankRcdCount74 = 0;
         }
         else
         {
            /* Get key processing: the stored lines of the accessory. */
            nBlankRcdCount74 = 5;
            // Set before the insert-mode test, so it holds even when the scan is skipped.
            nRcdExists_74 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1C74( ) ;
               while ( RcdFound74 != 0 )
               {
                  // Each stored line runs the same steps as the insert path: the non-modal
                  // defaults, then the key read, then the modal defaults.
                  standaloneNotModal1C74( ) ;
                  getByPrimaryKey1C74( ) ;
                  standaloneModal1C74( ) ;
                  AddRow1C74( ) ;
                  ScanNext1C74( ) ;
               }
               ScanEnd1C74( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // The mode is switched to INS so the blank rows are built as new records. It is
            // restored at the end of the block.
            sMode74 = Gx_mode;
            Gx_mode = "INS";
            InitAll1C74( ) ;
            nRcdExists_74 = 0;
            nIsMod_74 = 0;
            nRcdDeleted_74 = 0;
            // The total number of blank rows is the user count plus the branch count. For example,
            // with nBlankRcdUsr74 = 0, a plain load or a successful save gives 5 blank rows, and a
            // refused save gives 0.
            nBlankRcdCount74 = (short)(nBlankRcdUsr74+nBlankRcdCount74);
            fRowAdded = 0;
            // Each pass adds one blank row and counts down until none are left.
            while ( nBlankRcdCount74 > 0 )
            {
               standaloneNotModal1C74( ) ;
               standaloneModal1C74( ) ;
               AddRow1C74( ) ;
               nBlankRcdCount74 = (short)(nBlankRcdCount74-1);
            }
            // Without this restore, the Mode hidden field sent at close would carry INS instead of
            // the real mode.
            Gx_mode = sMode74;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Only the class changes from button to button. The cleared StyleString is shared by all
         // three buttons.
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirm raises the EENTER event; its visibility comes from bttBtn_enter4_Visible.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter4_Internalname, "", "Confirmar", bttBtn_enter4_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_AccesoriosCupon.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel4_Internalname, "", "Cancelar", bttBtn_cancel4_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_AccesoriosCupon.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete4_Internalname, "", "Eliminar", bttBtn_delete4_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_AccesoriosCupon.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a row, writes the caption cell and opens the value cell. The caller writes its
      /// control straight after the call.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_AccesoriosCupon.htm");
         context.WriteHtmlText( "</td><td>") ;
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
         // Marks the body as having an Enter event, which agrees with HasEnterEvent returning
         // true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The action URL takes the country from the attribute A5tbCountry, but the code from the
         // variable AV9AccCupCodigo. Each value is right-trimmed and URL-encoded.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("accesorioscupon.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(AV9AccCupCodigo)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","AccCupCodigo","Gx_mode"}) +"\">") ;
         // Three empty event fields are written at the start of the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         // These are the Z-prefixed copies of the record, not the editable A fields.
         GxWebStd.gx_hidden_field( context, "Z777AccCupCodigo", StringUtil.RTrim( Z777AccCupCodigo));
         GxWebStd.gx_hidden_field( context, "Z778AccCupNombre", StringUtil.RTrim( Z778AccCupNombre));
         // The state is written with NToC at width 1 and no decimals, then left-trimmed; for
         // example, 0 gives "0".
         GxWebStd.gx_hidden_field( context, "Z783AccCupEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z783AccCupEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row index reached while drawing goes out as the grid row count for the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_73", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_73_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vACCCUPCODIGO", StringUtil.RTrim( AV9AccCupCodigo));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The saved values, the focus control and the state are all written before the closing
         // form tag, so they are posted with the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // The result is 1 for an Ajax call and 0 otherwise.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // An empty Form.Class falls back to "form-horizontal Form", and "-fx" is always appended.
         // For example, with an empty class the result is "gx-ct-body form-horizontal Form-fx".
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
