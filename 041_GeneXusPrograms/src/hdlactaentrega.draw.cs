/*
 * Supplies the page's startup step and draws its form as nested tables. standaloneStartup runs
 * standaloneStartupServer, enableDisable and Process in that order. DrawControls writes the
 * message list, then an outer table with a fieldset titled from AV11titulo, an inner table of
 * labelled controls for the Acta_ fields, and a last row with the Confirmar, Cancelar and Eliminar
 * buttons. Each control takes its value from an A-prefixed field and its enabled state from a
 * matching edt*_Enabled field or the control's own Enabled, none of which these methods set.
 * DrawLabel opens the row and value cell that each control then fills.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The page's startup and the drawing of its form, which the other pieces call and none holds.
   /// </summary>
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Server-side startup runs first, then enableDisable, then Process; there is no
      /// disable_std_buttons step in this sequence.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Writes the whole form in one pass, in a fixed field order; every single-line edit here
      /// uses length 40 and the help page HLP_HDLActaEntrega.htm, whatever the field's own size.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list comes first so any messages appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         // sStyleString is cleared before both table starts use it.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The legend text is AV11titulo passed through localUtil.Format with an empty picture,
         // not a fixed caption, so the title follows the page's state at draw time.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+context.localUtil.Format( AV11titulo, "")+"</legend>") ;
         // The inner table holds one label-and-control pair per field.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each label gets a name of the form TEXTBLOCK plus the field name in capitals, and a
         // separate caption shown to the user.
         DrawLabel( "TEXTBLOCKACTA_FOLIO", "Folio") ;
         // Numeric fields are formatted 12 wide with zero decimals and then left-trimmed, so a
         // folio of 1234 shows as "1234"; the same string is passed as both value and formatted
         // value.
         GxWebStd.gx_single_line_edit( context, edtActa_Folio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A374Acta_Folio), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A374Acta_Folio), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Folio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Folio_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_FECHA", "Fecha") ;
         // Dates go through localUtil.Format with the picture "99/99/9999": two digits, two digits
         // and four digits separated by slashes.
         GxWebStd.gx_single_line_edit( context, edtActa_Fecha_Internalname, context.localUtil.Format(A375Acta_Fecha, "99/99/9999"), context.localUtil.Format( A375Acta_Fecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Fecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Fecha_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_HDL", "TGT HDL") ;
         // TGT HDL is a number, drawn in the same 12-wide format as the folio.
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_HDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A353Acta_TGT_HDL), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A353Acta_TGT_HDL), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_HDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_HDL_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_HORA", "Hora") ;
         // String fields are right-trimmed, so trailing blanks of a fixed-length value are not
         // sent in the edit; an hour stored as "10:30  " is shown as "10:30".
         GxWebStd.gx_single_line_edit( context, edtActa_Hora_Internalname, StringUtil.RTrim( A376Acta_Hora), StringUtil.RTrim( A376Acta_Hora), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Hora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Hora_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CEDT_HDL", "CEDT HDL") ;
         // CEDT HDL is another number in the 12-wide format.
         GxWebStd.gx_single_line_edit( context, edtActa_CEDT_HDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A357Acta_CEDT_HDL), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A357Acta_CEDT_HDL), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_CEDT_HDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_CEDT_HDL_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_AGENT", "TGT AGENT") ;
         // TGT AGENT is right-trimmed text; a value "AB  " is sent as "AB".
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_AGENT_Internalname, StringUtil.RTrim( A354Acta_TGT_AGENT), StringUtil.RTrim( A354Acta_TGT_AGENT), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_AGENT_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_AGENT_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FGNR", "TGT FGNR") ;
         // The TGT fields from FGNR to MJGI are plain strings, each drawn from its own A-prefixed
         // field and its own enabled flag.
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FGNR_Internalname, StringUtil.RTrim( A18Acta_TGT_FGNR), StringUtil.RTrim( A18Acta_TGT_FGNR), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FGNR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FGNR_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKTBCOUNTRY", "tbCountry") ;
         // The country code is drawn as an ordinary edit among the acta fields, with the caption
         // tbCountry as it stands.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( A5tbCountry), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FABFAB", "TGT FABFAB") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FABFAB_Internalname, StringUtil.RTrim( A344Acta_TGT_FABFAB), StringUtil.RTrim( A344Acta_TGT_FABFAB), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FABFAB_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FABFAB_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FZGKOMM", "TGT FZGKOMM") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FZGKOMM_Internalname, StringUtil.RTrim( A345Acta_TGT_FZGKOMM), StringUtil.RTrim( A345Acta_TGT_FZGKOMM), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FZGKOMM_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FZGKOMM_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_MODELL", "TGT MODELL") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_MODELL_Internalname, StringUtil.RTrim( A346Acta_TGT_MODELL), StringUtil.RTrim( A346Acta_TGT_MODELL), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_MODELL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_MODELL_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_MODBEZ", "TGT MODBEZ") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_MODBEZ_Internalname, StringUtil.RTrim( A347Acta_TGT_MODBEZ), StringUtil.RTrim( A347Acta_TGT_MODBEZ), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_MODBEZ_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_MODBEZ_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_MJGI", "TGT MJGI") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_MJGI_Internalname, StringUtil.RTrim( A348Acta_TGT_MJGI), StringUtil.RTrim( A348Acta_TGT_MJGI), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_MJGI_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_MJGI_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TVDESCRIPCION", "TVDescripcion") ;
         // TVDescripcion is a string edit like the TGT fields, with no separate description lookup
         // in this method.
         GxWebStd.gx_single_line_edit( context, edtActa_TVDescripcion_Internalname, StringUtil.RTrim( A670Acta_TVDescripcion), StringUtil.RTrim( A670Acta_TVDescripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TVDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TVDescripcion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_KM", "KM") ;
         // KM is a number; a value of 0 shows as "0", since the left trim removes only the padding
         // and keeps the last digit.
         GxWebStd.gx_single_line_edit( context, edtActa_KM_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A385Acta_KM), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A385Acta_KM), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_KM_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_KM_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_NROFACTURA", "NroFactura") ;
         // NroFactura uses the same format, e.g. 98765 shows as "98765".
         GxWebStd.gx_single_line_edit( context, edtActa_NroFactura_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A671Acta_NroFactura), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A671Acta_NroFactura), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_NroFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_NroFactura_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_PLACAPATENTE", "PlacaPatente") ;
         // PlacaPatente is right-trimmed text.
         GxWebStd.gx_single_line_edit( context, edtActa_PlacaPatente_Internalname, StringUtil.RTrim( A384Acta_PlacaPatente), StringUtil.RTrim( A384Acta_PlacaPatente), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_PlacaPatente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_PlacaPatente_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_FECHAREG", "FechaReg") ;
         // FechaReg uses the same date picture as Fecha.
         GxWebStd.gx_single_line_edit( context, edtActa_FechaReg_Internalname, context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"), context.localUtil.Format( A687Acta_FechaReg, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_FechaReg_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_FechaReg_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_TRATAMIENTO", "Tratamiento") ;
         // Tratamiento is a combo: the current value is right-trimmed, the options are whatever
         // cmbActa_RC13_Tratamiento holds, and its enabled state is the combo's own Enabled rather
         // than an edt*_Enabled field.
         GxWebStd.gx_combobox_ctrl1( context, cmbActa_RC13_Tratamiento, cmbActa_RC13_Tratamiento_Internalname, StringUtil.RTrim( A400Acta_RC13_Tratamiento), 1, cmbActa_RC13_Tratamiento_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbActa_RC13_Tratamiento.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_NOMBRES", "Nombres") ;
         // The RC13 name, client id, surnames, address, mail and city that follow are all string
         // edits.
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Nombres_Internalname, StringUtil.RTrim( A394Acta_RC13_Nombres), StringUtil.RTrim( A394Acta_RC13_Nombres), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Nombres_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Nombres_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_IDCLIENTE", "IdCliente") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_IdCliente_Internalname, StringUtil.RTrim( A392Acta_RC13_IdCliente), StringUtil.RTrim( A392Acta_RC13_IdCliente), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_IdCliente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_IdCliente_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_APELLIDOS", "Apellidos") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Apellidos_Internalname, StringUtil.RTrim( A395Acta_RC13_Apellidos), StringUtil.RTrim( A395Acta_RC13_Apellidos), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Apellidos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Apellidos_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_DIRECCION", "Direccion") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Direccion_Internalname, StringUtil.RTrim( A396Acta_RC13_Direccion), StringUtil.RTrim( A396Acta_RC13_Direccion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Direccion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Direccion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_CORREO", "Correo") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Correo_Internalname, StringUtil.RTrim( A405Acta_RC13_Correo), StringUtil.RTrim( A405Acta_RC13_Correo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Correo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Correo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_CIUDAD", "Ciudad") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Ciudad_Internalname, StringUtil.RTrim( A397Acta_RC13_Ciudad), StringUtil.RTrim( A397Acta_RC13_Ciudad), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Ciudad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Ciudad_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_COMUNAID", "ComunaId") ;
         // ComunaId is drawn through dynActa_RC13_ComunaId with the same combo call as
         // Tratamiento; this method adds no items to it.
         GxWebStd.gx_combobox_ctrl1( context, dynActa_RC13_ComunaId, dynActa_RC13_ComunaId_Internalname, StringUtil.RTrim( A398Acta_RC13_ComunaId), 1, dynActa_RC13_ComunaId_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynActa_RC13_ComunaId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_CELULAR", "Celular") ;
         // Celular is a string edit, so its text is passed through as stored apart from trailing
         // blanks.
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Celular_Internalname, StringUtil.RTrim( A403Acta_RC13_Celular), StringUtil.RTrim( A403Acta_RC13_Celular), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Celular_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Celular_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_COMUNANOMBRE", "ComunaNombre") ;
         // ComunaNombre is a separate string edit, filled from its own field and not taken from
         // the ComunaId combo here.
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_ComunaNombre_Internalname, StringUtil.RTrim( A399Acta_RC13_ComunaNombre), StringUtil.RTrim( A399Acta_RC13_ComunaNombre), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_ComunaNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_ComunaNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_TELEFONO", "Telefono") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Telefono_Internalname, StringUtil.RTrim( A404Acta_RC13_Telefono), StringUtil.RTrim( A404Acta_RC13_Telefono), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Telefono_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Telefono_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_COMUNACARLOS", "ComunaCarlos") ;
         // ComunaCarlos is a number in the 12-wide format.
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_ComunaCarlos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A655Acta_RC13_ComunaCarlos), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A655Acta_RC13_ComunaCarlos), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_ComunaCarlos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_ComunaCarlos_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_VENDEDOR", "Vendedor") ;
         // Vendedor is a number too, drawn in the same format.
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Vendedor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A402Acta_RC13_Vendedor), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A402Acta_RC13_Vendedor), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Vendedor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Vendedor_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CEDT_NROFACTURA", "CEDT NroFactura") ;
         // CEDT NroFactura follows the number format above.
         GxWebStd.gx_single_line_edit( context, edtActa_CEDT_NroFactura_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A358Acta_CEDT_NroFactura), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A358Acta_CEDT_NroFactura), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_CEDT_NroFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_CEDT_NroFactura_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CEDT_FCHFACTURA", "CEDT FchFactura") ;
         // CEDT FchFactura follows the date picture above.
         GxWebStd.gx_single_line_edit( context, edtActa_CEDT_FchFactura_Internalname, context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/9999"), context.localUtil.Format( A359Acta_CEDT_FchFactura, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_CEDT_FchFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_CEDT_FchFactura_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_SERVERFECHA", "ServerFecha") ;
         // ServerFecha uses the date picture.
         GxWebStd.gx_single_line_edit( context, edtActa_ServerFecha_Internalname, context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"), context.localUtil.Format( A717Acta_ServerFecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ServerFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ServerFecha_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_SERVERHORA", "ServerHora") ;
         // ServerHora is a right-trimmed string, like Hora.
         GxWebStd.gx_single_line_edit( context, edtActa_ServerHora_Internalname, StringUtil.RTrim( A718Acta_ServerHora), StringUtil.RTrim( A718Acta_ServerHora), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ServerHora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ServerHora_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RETIRACLIENTE", "RetiraCliente") ;
         // Checkboxes send the field as Str with one digit, so 1 gives "1" and 0 gives "0"; the
         // checked value passed is the literal "1", and the enabled state is the checkbox's own
         // Enabled.
         GxWebStd.gx_checkbox_ctrl( context, chkActa_RetiraCliente_Internalname, StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0), "", "", 1, chkActa_RetiraCliente.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_RETIRANOMBRE", "RetiraNombre") ;
         // RetiraNombre and RetiraCedula are string edits, drawn whatever the RetiraCliente
         // checkbox holds.
         GxWebStd.gx_single_line_edit( context, edtActa_RetiraNombre_Internalname, StringUtil.RTrim( A391Acta_RetiraNombre), StringUtil.RTrim( A391Acta_RetiraNombre), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RetiraNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RetiraNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RETIRACEDULA", "RetiraCedula") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RetiraCedula_Internalname, StringUtil.RTrim( A390Acta_RetiraCedula), StringUtil.RTrim( A390Acta_RetiraCedula), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RetiraCedula_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RetiraCedula_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CONTACTONOMBRE", "ContactoNombre") ;
         // The contact name, mail and mobile are string edits.
         GxWebStd.gx_single_line_edit( context, edtActa_ContactoNombre_Internalname, StringUtil.RTrim( A386Acta_ContactoNombre), StringUtil.RTrim( A386Acta_ContactoNombre), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ContactoNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ContactoNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CONTACTOCORREO", "ContactoCorreo") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ContactoCorreo_Internalname, StringUtil.RTrim( A387Acta_ContactoCorreo), StringUtil.RTrim( A387Acta_ContactoCorreo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ContactoCorreo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ContactoCorreo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CONTACTOCELULAR", "ContactoCelular") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ContactoCelular_Internalname, StringUtil.RTrim( A388Acta_ContactoCelular), StringUtil.RTrim( A388Acta_ContactoCelular), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ContactoCelular_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ContactoCelular_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_GARANTIAEXTENDIDA", "GarantiaExtendida") ;
         // GarantiaExtendida and Mantencion are right-trimmed strings, not checkboxes.
         GxWebStd.gx_single_line_edit( context, edtActa_GarantiaExtendida_Internalname, StringUtil.RTrim( A680Acta_GarantiaExtendida), StringUtil.RTrim( A680Acta_GarantiaExtendida), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_GarantiaExtendida_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_GarantiaExtendida_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_MANTENCION", "Mantencion") ;
         GxWebStd.gx_single_line_edit( context, edtActa_Mantencion_Internalname, StringUtil.RTrim( A887Acta_Mantencion), StringUtil.RTrim( A887Acta_Mantencion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Mantencion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Mantencion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_ACEPTALEGAL", "AceptaLegal") ;
         // The five Acepta checkboxes follow the same pattern as RetiraCliente, each with its own
         // field, control and literal checked value "1".
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaLegal_Internalname, StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0), "", "", 1, chkActa_AceptaLegal.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTANOTIFICACIONES", "AceptaNotificaciones") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaNotificaciones_Internalname, StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0), "", "", 1, chkActa_AceptaNotificaciones.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTAOTRO", "AceptaOtro") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaOtro_Internalname, StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0), "", "", 1, chkActa_AceptaOtro.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTAGARANTIA", "AceptaGarantia") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaGarantia_Internalname, StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0), "", "", 1, chkActa_AceptaGarantia.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTACONSTANCIA", "AceptaConstancia") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaConstancia_Internalname, StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0), "", "", 1, chkActa_AceptaConstancia.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_OBSERVACION", "Observacion") ;
         // Observacion is drawn with an empty string where the other edits pass their Jsonclick
         // field.
         GxWebStd.gx_single_line_edit( context, edtActa_Observacion_Internalname, StringUtil.RTrim( A380Acta_Observacion), StringUtil.RTrim( A380Acta_Observacion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtActa_Observacion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_USUARIO", "Usuario") ;
         // Usuario is a string edit.
         GxWebStd.gx_single_line_edit( context, edtActa_Usuario_Internalname, StringUtil.RTrim( A377Acta_Usuario), StringUtil.RTrim( A377Acta_Usuario), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Usuario_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Usuario_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_IXVALIO", "Ixvalio") ;
         // Ixvalio is a date in the same picture as the other dates.
         GxWebStd.gx_single_line_edit( context, edtActa_Ixvalio_Internalname, context.localUtil.Format(A379Acta_Ixvalio, "99/99/9999"), context.localUtil.Format( A379Acta_Ixvalio, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Ixvalio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Ixvalio_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HDLActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_ESTADO", "Estado") ;
         // Estado is a combo like Tratamiento, enabled through the combo's own Enabled.
         GxWebStd.gx_combobox_ctrl1( context, cmbActa_Estado, cmbActa_Estado_Internalname, StringUtil.RTrim( A378Acta_Estado), 1, cmbActa_Estado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbActa_Estado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_HDLActaEntrega.htm");
         // Closes the last row and the inner table, then the fieldset.
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         // Ends the data row and opens the row for the buttons.
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // ClassString is set before each button and StyleString cleared once, so each of the
         // three buttons gets its own class.
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirmar posts EENTER. and shows as bttBtn_enter_Visible allows.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_HDLActaEntrega.htm");
         ClassString = "BtnCancel";
         // Cancelar posts ECANCEL. and shows as bttBtn_cancel_Visible allows.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HDLActaEntrega.htm");
         ClassString = "BtnDelete";
         // Eliminar posts EDELETE. and shows as bttBtn_delete_Visible allows.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_HDLActaEntrega.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row, writes a label with the given name and caption, and opens the value
      /// cell for the control drawn next; no closing tags are written here.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HDLActaEntrega.htm");
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
