/*
 * Sets up a GeneXus web form for one record: it gives each control its HTML id, sets the page's
 * starting look and which inputs are editable, fills the commune dropdown from a database query
 * keyed by country, and writes an audit entry when one numeric value changes.
 * initialize_properties calls init_default_properties first, then sets captions, colours and
 * flags. The dropdown has two output paths that share one loader, GXDLAACTA_RC13_COMUNAID_data121,
 * which fills the parallel lists gxdynajaxctrlcodr (codes) and gxdynajaxctrldescr (descriptions).
 * GXDLAACTA_RC13_COMUNAID121 turns those lists into JSON text, and GXAACTA_RC13_COMUNAID_html121
 * copies them into the combo control.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Webservice;
using GeneXus.XMLSerializer;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Webserver;
using GeneXus.Encryption;
using GeneXus.Midi;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Management;
using GeneXus.WebSockets;
namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Binds each control field to the fixed id string that the page markup and client script use
      /// to find it. initialize_properties calls this before it sets any other property, so these
      /// names are in place before the rest of the setup runs.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockacta_hora_Internalname = "TEXTBLOCKACTA_HORA";
         edtActa_Folio_Internalname = "ACTA_FOLIO";
         lblTextblockacta_fecha_Internalname = "TEXTBLOCKACTA_FECHA";
         edtActa_Fecha_Internalname = "ACTA_FECHA";
         lblTextblockacta_tgt_hdl_Internalname = "TEXTBLOCKACTA_TGT_HDL";
         edtActa_TGT_HDL_Internalname = "ACTA_TGT_HDL";
         lblTextblockacta_fecha2_Internalname = "TEXTBLOCKACTA_FECHA2";
         edtActa_Hora_Internalname = "ACTA_HORA";
         lblTextblockacta_tgt_hdl2_Internalname = "TEXTBLOCKACTA_TGT_HDL2";
         edtActa_CEDT_HDL_Internalname = "ACTA_CEDT_HDL";
         lblTextblockacta_tgt_agent_Internalname = "TEXTBLOCKACTA_TGT_AGENT";
         edtActa_TGT_AGENT_Internalname = "ACTA_TGT_AGENT";
         lblTextblockacta_tgt_fgnr_Internalname = "TEXTBLOCKACTA_TGT_FGNR";
         edtActa_TGT_FGNR_Internalname = "ACTA_TGT_FGNR";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockacta_tgt_fabfab_Internalname = "TEXTBLOCKACTA_TGT_FABFAB";
         edtActa_TGT_FABFAB_Internalname = "ACTA_TGT_FABFAB";
         lblTextblockacta_tgt_fzgkomm_Internalname = "TEXTBLOCKACTA_TGT_FZGKOMM";
         edtActa_TGT_FZGKOMM_Internalname = "ACTA_TGT_FZGKOMM";
         lblTextblockacta_tgt_modell_Internalname = "TEXTBLOCKACTA_TGT_MODELL";
         edtActa_TGT_MODELL_Internalname = "ACTA_TGT_MODELL";
         lblTextblockacta_tgt_modbez_Internalname = "TEXTBLOCKACTA_TGT_MODBEZ";
         edtActa_TGT_MODBEZ_Internalname = "ACTA_TGT_MODBEZ";
         lblTextblockacta_tgt_mjgi_Internalname = "TEXTBLOCKACTA_TGT_MJGI";
         edtActa_TGT_MJGI_Internalname = "ACTA_TGT_MJGI";
         lblTextblockacta_tgt_modbez2_Internalname = "TEXTBLOCKACTA_TGT_MODBEZ2";
         edtActa_TVDescripcion_Internalname = "ACTA_TVDESCRIPCION";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtActa_KM_Internalname = "ACTA_KM";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtActa_NroFactura_Internalname = "ACTA_NROFACTURA";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtActa_PlacaPatente_Internalname = "ACTA_PLACAPATENTE";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtActa_FechaReg_Internalname = "ACTA_FECHAREG";
         lblTextblockacta_rc13_tratamiento_Internalname = "TEXTBLOCKACTA_RC13_TRATAMIENTO";
         cmbActa_RC13_Tratamiento_Internalname = "ACTA_RC13_TRATAMIENTO";
         lblTextblockacta_rc13_nombres_Internalname = "TEXTBLOCKACTA_RC13_NOMBRES";
         edtActa_RC13_Nombres_Internalname = "ACTA_RC13_NOMBRES";
         lblTextblockacta_rc13_nrocliente_Internalname = "TEXTBLOCKACTA_RC13_NROCLIENTE";
         edtActa_RC13_IdCliente_Internalname = "ACTA_RC13_IDCLIENTE";
         lblTextblockacta_rc13_apellidos_Internalname = "TEXTBLOCKACTA_RC13_APELLIDOS";
         edtActa_RC13_Apellidos_Internalname = "ACTA_RC13_APELLIDOS";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtActa_RC13_Direccion_Internalname = "ACTA_RC13_DIRECCION";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtActa_RC13_Correo_Internalname = "ACTA_RC13_CORREO";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtActa_RC13_Ciudad_Internalname = "ACTA_RC13_CIUDAD";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         dynActa_RC13_ComunaId_Internalname = "ACTA_RC13_COMUNAID";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtActa_RC13_Celular_Internalname = "ACTA_RC13_CELULAR";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtActa_RC13_ComunaNombre_Internalname = "ACTA_RC13_COMUNANOMBRE";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtActa_RC13_Telefono_Internalname = "ACTA_RC13_TELEFONO";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtActa_RC13_ComunaCarlos_Internalname = "ACTA_RC13_COMUNACARLOS";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtActa_RC13_Vendedor_Internalname = "ACTA_RC13_VENDEDOR";
         lblFactura_Internalname = "FACTURA";
         edtActa_CEDT_NroFactura_Internalname = "ACTA_CEDT_NROFACTURA";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtActa_CEDT_FchFactura_Internalname = "ACTA_CEDT_FCHFACTURA";
         lblTacta_serverfecha_Internalname = "TACTA_SERVERFECHA";
         edtActa_ServerFecha_Internalname = "ACTA_SERVERFECHA";
         lblTacta_serverhora_Internalname = "TACTA_SERVERHORA";
         edtActa_ServerHora_Internalname = "ACTA_SERVERHORA";
         tblTable2_Internalname = "TABLE2";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         chkActa_RetiraCliente_Internalname = "ACTA_RETIRACLIENTE";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtActa_RetiraNombre_Internalname = "ACTA_RETIRANOMBRE";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtActa_RetiraCedula_Internalname = "ACTA_RETIRACEDULA";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtActa_ContactoNombre_Internalname = "ACTA_CONTACTONOMBRE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtActa_ContactoCorreo_Internalname = "ACTA_CONTACTOCORREO";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtActa_ContactoCelular_Internalname = "ACTA_CONTACTOCELULAR";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtActa_GarantiaExtendida_Internalname = "ACTA_GARANTIAEXTENDIDA";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtActa_Mantencion_Internalname = "ACTA_MANTENCION";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         chkActa_AceptaLegal_Internalname = "ACTA_ACEPTALEGAL";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         chkActa_AceptaNotificaciones_Internalname = "ACTA_ACEPTANOTIFICACIONES";
         tblTable8_Internalname = "TABLE8";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         chkActa_AceptaOtro_Internalname = "ACTA_ACEPTAOTRO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkActa_AceptaGarantia_Internalname = "ACTA_ACEPTAGARANTIA";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         chkActa_AceptaConstancia_Internalname = "ACTA_ACEPTACONSTANCIA";
         tblTable7_Internalname = "TABLE7";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtActa_Observacion_Internalname = "ACTA_OBSERVACION";
         lblTextblockacta_usuario_Internalname = "TEXTBLOCKACTA_USUARIO";
         edtActa_Usuario_Internalname = "ACTA_USUARIO";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtActa_Ixvalio_Internalname = "ACTA_IXVALIO";
         lblTextblockacta_estado_Internalname = "TEXTBLOCKACTA_ESTADO";
         cmbActa_Estado_Internalname = "ACTA_ESTADO";
         tblTable6_Internalname = "TABLE6";
         tblTable4_Internalname = "TABLE4";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable3_Internalname = "TABLE3";
         // The form itself gets the id "FORM", next to the ids of the tables and groups it
         // contains.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Applies the defaults for a page load. Almost every data input here gets Enabled = 0, which
      /// makes it read-only. Every toolbar image button and every action button is made visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // For SPA requests, JavaScript output is switched off while properties are set and
         // switched back on at the end of this method. The two isSpaRequest checks must stay
         // paired, or script output stays disabled for the rest of the request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties();
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         // 0xFFFFFF is an RGB hex value for white, so the form gets a white background with text
         // colour 0 (black).
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "HDLActa Entrega";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbActa_Estado_Jsonclick = "";
         cmbActa_Estado.Enabled = 0;
         edtActa_Ixvalio_Jsonclick = "";
         edtActa_Ixvalio_Enabled = 0;
         edtActa_Usuario_Jsonclick = "";
         edtActa_Usuario_Enabled = 0;
         edtActa_Observacion_Enabled = 0;
         chkActa_AceptaConstancia.Enabled = 0;
         chkActa_AceptaGarantia.Enabled = 0;
         chkActa_AceptaOtro.Enabled = 0;
         chkActa_AceptaNotificaciones.Enabled = 0;
         chkActa_AceptaLegal.Enabled = 0;
         edtActa_Mantencion_Jsonclick = "";
         edtActa_Mantencion_Enabled = 0;
         edtActa_GarantiaExtendida_Jsonclick = "";
         edtActa_GarantiaExtendida_Enabled = 0;
         edtActa_ContactoCelular_Jsonclick = "";
         edtActa_ContactoCelular_Enabled = 0;
         edtActa_ContactoCorreo_Jsonclick = "";
         edtActa_ContactoCorreo_Enabled = 0;
         edtActa_ContactoNombre_Jsonclick = "";
         edtActa_ContactoNombre_Enabled = 0;
         edtActa_RetiraCedula_Jsonclick = "";
         edtActa_RetiraCedula_Enabled = 0;
         edtActa_RetiraNombre_Jsonclick = "";
         edtActa_RetiraNombre_Enabled = 0;
         chkActa_RetiraCliente.Enabled = 0;
         edtActa_ServerHora_Jsonclick = "";
         edtActa_ServerHora_Enabled = 0;
         edtActa_ServerFecha_Jsonclick = "";
         edtActa_ServerFecha_Enabled = 0;
         edtActa_CEDT_FchFactura_Jsonclick = "";
         edtActa_CEDT_FchFactura_Enabled = 0;
         edtActa_CEDT_NroFactura_Jsonclick = "";
         edtActa_CEDT_NroFactura_Enabled = 0;
         edtActa_RC13_Vendedor_Jsonclick = "";
         edtActa_RC13_Vendedor_Enabled = 0;
         edtActa_RC13_ComunaCarlos_Jsonclick = "";
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         edtActa_RC13_Telefono_Jsonclick = "";
         edtActa_RC13_Telefono_Enabled = 0;
         edtActa_RC13_ComunaNombre_Jsonclick = "";
         edtActa_RC13_ComunaNombre_Enabled = 0;
         edtActa_RC13_Celular_Jsonclick = "";
         edtActa_RC13_Celular_Enabled = 0;
         dynActa_RC13_ComunaId_Jsonclick = "";
         dynActa_RC13_ComunaId.Enabled = 0;
         edtActa_RC13_Ciudad_Jsonclick = "";
         edtActa_RC13_Ciudad_Enabled = 0;
         edtActa_RC13_Correo_Jsonclick = "";
         edtActa_RC13_Correo_Enabled = 0;
         edtActa_RC13_Direccion_Jsonclick = "";
         edtActa_RC13_Direccion_Enabled = 0;
         edtActa_RC13_Apellidos_Jsonclick = "";
         edtActa_RC13_Apellidos_Enabled = 0;
         edtActa_RC13_IdCliente_Jsonclick = "";
         edtActa_RC13_IdCliente_Enabled = 0;
         edtActa_RC13_Nombres_Jsonclick = "";
         edtActa_RC13_Nombres_Enabled = 0;
         cmbActa_RC13_Tratamiento_Jsonclick = "";
         cmbActa_RC13_Tratamiento.Enabled = 0;
         edtActa_FechaReg_Jsonclick = "";
         edtActa_FechaReg_Enabled = 0;
         edtActa_PlacaPatente_Jsonclick = "";
         edtActa_PlacaPatente_Enabled = 0;
         edtActa_NroFactura_Jsonclick = "";
         edtActa_NroFactura_Enabled = 0;
         edtActa_KM_Jsonclick = "";
         edtActa_KM_Enabled = 0;
         edtActa_TVDescripcion_Jsonclick = "";
         edtActa_TVDescripcion_Enabled = 0;
         edtActa_TGT_MJGI_Jsonclick = "";
         edtActa_TGT_MJGI_Enabled = 0;
         edtActa_TGT_MODBEZ_Jsonclick = "";
         edtActa_TGT_MODBEZ_Enabled = 0;
         edtActa_TGT_MODELL_Jsonclick = "";
         edtActa_TGT_MODELL_Enabled = 0;
         edtActa_TGT_FZGKOMM_Jsonclick = "";
         edtActa_TGT_FZGKOMM_Enabled = 0;
         edtActa_TGT_FABFAB_Jsonclick = "";
         edtActa_TGT_FABFAB_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         edtActa_TGT_FGNR_Jsonclick = "";
         edtActa_TGT_FGNR_Enabled = 0;
         edtActa_TGT_AGENT_Jsonclick = "";
         edtActa_TGT_AGENT_Enabled = 0;
         edtActa_CEDT_HDL_Jsonclick = "";
         // In this list of data inputs, this is the only one set to 1 (editable); every other data
         // field here gets 0.
         edtActa_CEDT_HDL_Enabled = 1;
         edtActa_Hora_Jsonclick = "";
         edtActa_Hora_Enabled = 0;
         edtActa_TGT_HDL_Jsonclick = "";
         edtActa_TGT_HDL_Enabled = 0;
         edtActa_Fecha_Jsonclick = "";
         edtActa_Fecha_Enabled = 0;
         edtActa_Folio_Jsonclick = "";
         edtActa_Folio_Enabled = 0;
         // The group caption shows the form in view mode, which fits the read-only state given to
         // nearly every field above.
         grpGroupdata_Caption = "View Acta Entrega";
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = (short)(-1);
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Rebuilds the commune combo's items for the current A5tbCountry, so the list matches the
      /// record's country before the page is drawn.
      /// </summary>
      protected void dynload_actions( )
      {
         GXAACTA_RC13_COMUNAID_html121(A5tbCountry) ;
      }

      /// <summary>
      /// Answers a data request for the commune options with a JSON array. The array opens with
      /// "[[", holds one {"c":code,"d":description} object per row, and closes with "]" and then
      /// "]". When there are no rows the text is "[[],101]". Here 101 is the same status value that
      /// the cursor loop in GXDLAACTA_RC13_COMUNAID_data121 treats as "no more rows".
      /// </summary>
      protected void GXDLAACTA_RC13_COMUNAID121( string A5tbCountry )
      {
         // Only non-AJAX responses get the Cache-Control: no-store header, so a browser fetching
         // the list directly does not keep a stale copy. AJAX responses are left unchanged.
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAACTA_RC13_COMUNAID_data121( A5tbCountry) ;
         // The index runs from 1 to Count, because the Item accessor of these collections is read
         // 1-based here.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // gxwrpcisep is written in front of each object. It becomes "," after the first one,
            // so later objects are comma-separated. The first object is prefixed by whatever
            // gxwrpcisep holds when the method starts.
            AddString( gxwrpcisep + "{\"" + "c" + "\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"" + "d" + "\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // An empty code list adds the ",101" marker inside the outer brackets. A non-empty list
         // closes with just "]".
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Loads the same code/description pairs as the JSON path, but puts them straight into
      /// dynActa_RC13_ComunaId as dropdown items. Codes and descriptions are matched by position in
      /// the two lists.
      /// </summary>
      protected void GXAACTA_RC13_COMUNAID_html121( string A5tbCountry )
      {
         string comunaId;
         GXDLAACTA_RC13_COMUNAID_data121( A5tbCountry) ;
         gxdynajaxindex = 1;
         // The existing items are cleared unless this is an AJAX request that is refreshing
         // dynamic controls. In that one case, new items are added to whatever the combo already
         // holds.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynActa_RC13_ComunaId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code becomes an item's value and the description at the same index becomes its
            // text. Both lists are filled in the same loop, so their indexes match.
            comunaId = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynActa_RC13_ComunaId.addItem(comunaId, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Runs query 15 with the country's null flag n5tbCountry and its code A5tbCountry. It
      /// appends each row's ComunaId and ComunaDescripcion, right-trimmed, to the two lists. If no
      /// row matches, both lists stay empty, and the callers turn that into "[[],101]" or an empty
      /// combo.
      /// </summary>
      protected void GXDLAACTA_RC13_COMUNAID_data121( string A5tbCountry )
      {
         // Both lists are cleared first, so rows from an earlier call, perhaps for another
         // country, are not mixed into this result.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T001217 */
         pr_default.execute(15, new Object[] {n5tbCountry, A5tbCountry});
         // getStatus returns 101 once there are no more rows. Until then, element [0] of the
         // T001217 buffers holds the current row, and readNext moves on to the next one.
         while ( (pr_default.getStatus(15) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001217_A25ComunaId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001217_A424ComunaDescripcion[0]));
            pr_default.readNext(15);
         }
         // Closes query 15 so the next call, for example from dynload_actions after a country
         // change, can run it again.
         pr_default.close(15);
      }

      /// <summary>
      /// Checks whether A357Acta_CEDT_HDL differs from its old value O357Acta_CEDT_HDL, and only
      /// then records the change through pauditoria. Whether or not anything was logged, the
      /// response is always the fixed empty-list text "[[],101]".
      /// </summary>
      protected void XC_57_121( )
      {
         if ( A357Acta_CEDT_HDL != O357Acta_CEDT_HDL )
         {
            GXt_char8 = "Acta";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_CEDT_HDL";
            // The old and new values are formatted with StringUtil.Str, using length 6 and 0
            // decimals, so the audit record stores both in the same text form.
            GXt_char5 = StringUtil.Str( (decimal)(O357Acta_CEDT_HDL), 6, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A357Acta_CEDT_HDL), 6, 0);
            GXt_char3 = "HDL CEDT";
            // The user code from AV10usrCod is trimmed before it goes into the audit record as the
            // acting user.
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "HDLActaEntrega";
            // Every argument is passed by ref, so pauditoria is able to change A5tbCountry,
            // A18Acta_TGT_FGNR and Gx_mode in this page's state.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            // Recomputes the country's null flag: it is true when A5tbCountry is blank after
            // trimming. This keeps n5tbCountry in step with A5tbCountry, and query 15 uses both
            // when it loads communes.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         // HTTP headers are set before any body text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The body repeats the no-rows format used by the commune JSON, "[[],101]", so the client
         // can read this call's response the same way as an empty list.
         AddString( "[[");
         AddString( "]");
         AddString(",");
         AddString("101");
         AddString("]");
      }
   }
}
