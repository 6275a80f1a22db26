/*
 * Writes the form's HTML into the response that context holds. It writes a message list first.
 * Then comes one table in which each row pairs a caption with the control for one field. A last
 * row holds three buttons. DrawControls runs the whole sequence and calls DrawLabel before each
 * field. DrawLabel opens the row, writes the caption and leaves the value cell open, so the call
 * after it must write exactly that field's control. All values, and each control's enabled or
 * visible flag, are read from the instance's fields at the moment of drawing, so they must be set
 * before this runs.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The drawing of the mail transaction's form, which the part lacks: the title, every field of
   /// the mail with its label, the body (the rich-text control's value, shown as text) and the
   /// Confirmar, Cancelar and Eliminar buttons.
   /// </summary>
   public partial class correovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Controls go out in a fixed order that is also their order on the page. Moving a DrawLabel
      /// call without its control would put a caption beside another field's input.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list gets StyleString and ClassString as they stand on entry, because this
         // method only assigns them later, for the buttons.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         // The main table is opened with the just-cleared sStyleString as its style.
         GxWebStd.gx_table_start( context, "TABLEMAIN", "TABLEMAIN", "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // An empty name and caption give the title field a row whose label cell is blank.
         DrawLabel( "", "") ;
         GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV9titulo), StringUtil.RTrim( AV9titulo), "", "''", "", "", "", "", edtavTitulo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblocktbcountry_Internalname, "País") ;
         // Two forms of the code are passed: the trimmed raw value, and the same value run through
         // the "@!" picture for display.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")), "", "''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreovin_Internalname, "VIN") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoVIN_Internalname, StringUtil.RTrim( A967CorreoVIN), StringUtil.RTrim( A967CorreoVIN), "", "''", "", "", "", "", edtCorreoVIN_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoVIN_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreode_Internalname, "De") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoDe_Internalname, A968CorreoDe, A968CorreoDe, "", "''", "", "", "", "", edtCorreoDe_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoDe_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreoenvio_Internalname, "Envio") ;
         // The date is passed through the "99/99/99" picture, two digits per part, as both value
         // and display text. Recibido and Carga Fecha below work the same way.
         GxWebStd.gx_single_line_edit( context, edtCorreoEnvio_Internalname, context.localUtil.Format(A969CorreoEnvio, "99/99/99"), context.localUtil.Format( A969CorreoEnvio, "99/99/99"), "", "''", "", "", "", "", edtCorreoEnvio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoEnvio_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreorecibido_Internalname, "Recibido") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoRecibido_Internalname, context.localUtil.Format(A970CorreoRecibido, "99/99/99"), context.localUtil.Format( A970CorreoRecibido, "99/99/99"), "", "''", "", "", "", "", edtCorreoRecibido_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoRecibido_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreoasunto_Internalname, "Asunto") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoAsunto_Internalname, A971CorreoAsunto, A971CorreoAsunto, "", "''", "", "", "", "", edtCorreoAsunto_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoAsunto_Enabled, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreocuerpo_Internalname, "Cuerpo") ;
         /* The rich-text control keeps its value in the hidden field CORREOCUERPO; without its script it is shown as text. */
         ucCorreocuerpo.Render(context, "ckeditor", Correocuerpo_Internalname, "CORREOCUERPOContainer");
         // The container's id is the control's internal name plus "Container", and the body's
         // value is written inside this div.
         context.WriteHtmlText( "<div id=\""+Correocuerpo_Internalname+"Container\" class=\"Attribute\">") ;
         context.SendWebValue( A972CorreoCuerpo) ;
         context.WriteHtmlText( "</div>") ;
         DrawLabel( lblTextblockcorreoadjuntos_Internalname, "Adjuntos") ;
         // The count goes out twice: as NToC text with 4 digits and no decimals, and through the
         // "ZZZ9" picture, which blanks leading zeros. LTrim then drops those blanks, so 7 shows
         // as "7" and not as "   7".
         GxWebStd.gx_single_line_edit( context, edtCorreoAdjuntos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A973CorreoAdjuntos), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A973CorreoAdjuntos), "ZZZ9")), "", "''", "", "", "", "", edtCorreoAdjuntos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoAdjuntos_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreoarchivo_Internalname, "Archivo") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoArchivo_Internalname, A974CorreoArchivo, A974CorreoArchivo, "", "''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtCorreoArchivo_Enabled, 0, "text", "", 60, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreocargafecha_Internalname, "Carga Fecha") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoCargaFecha_Internalname, context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"), context.localUtil.Format( A976CorreoCargaFecha, "99/99/99"), "", "''", "", "", "", "", edtCorreoCargaFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoCargaFecha_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreocargahora_Internalname, "Carga Hora") ;
         GxWebStd.gx_single_line_edit( context, edtCorreoCargaHora_Internalname, StringUtil.RTrim( A977CorreoCargaHora), StringUtil.RTrim( A977CorreoCargaHora), "", "''", "", "", "", "", edtCorreoCargaHora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoCargaHora_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreofolioacta_Internalname, "Folio Acta") ;
         // Folio Acta follows the same two-form pattern with 9 digits and "ZZZZZZZZ9", so 120
         // shows as "120".
         GxWebStd.gx_single_line_edit( context, edtCorreoFolioActa_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A978CorreoFolioActa), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A978CorreoFolioActa), "ZZZZZZZZ9")), "", "''", "", "", "", "", edtCorreoFolioActa_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreoFolioActa_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_CorreoValreRo.htm");
         DrawLabel( lblTextblockcorreoestado_Internalname, "Estado") ;
         // The combo takes its enabled flag from cmbCorreoEstado itself rather than from a
         // separate field, and selects the item matching the trimmed A979CorreoEstado.
         GxWebStd.gx_combobox_ctrl1( context, cmbCorreoEstado, cmbCorreoEstado_Internalname, StringUtil.RTrim( A979CorreoEstado), 1, cmbCorreoEstado_Jsonclick, 0, "''", "char", "", 1, cmbCorreoEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_CorreoValreRo.htm");
         // Closes the value cell that DrawLabel left open for the combo, then opens one full-width
         // cell for all the buttons.
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         // ClassString is reassigned before each button, while StyleString is cleared once and
         // shared by all three.
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirmar posts the EENTER. event and is shown according to bttBtn_enter4_Visible.
         // Cancelar and Eliminar below do the same with ECANCEL. and EDELETE. and their own
         // visibility fields.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter4_Internalname, "", "Confirmar", bttBtn_enter4_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_CorreoValreRo.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel4_Internalname, "", "Cancelar", bttBtn_cancel4_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_CorreoValreRo.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete4_Internalname, "", "Eliminar", bttBtn_delete4_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_CorreoValreRo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Writes one caption cell and leaves the next cell open; the caller must fill it before the
      /// next row starts. An empty sLabelName, as used for the title, still writes a label control,
      /// just with no name.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_CorreoValreRo.htm");
         // The value cell stays open here, and the control that DrawControls writes next fills it.
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
