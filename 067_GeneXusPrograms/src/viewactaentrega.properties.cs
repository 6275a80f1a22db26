/*
 * Sets up the Acta Entrega view form and answers its small server callbacks. initialize_properties
 * sets the theme, the form caption, the two grids and the starting caption, click text, visibility
 * and enabled flag of the fields, with the dates, hour, invoice and vehicle description fields
 * left disabled. The commune dropdown is filled from one database cursor keyed by the country,
 * either straight into the control or as a JSON-like reply to a client request. The XC_ handlers
 * compare an edited field with its stored old value and, when it changed, write an audit entry or
 * an event; each then writes the same fixed empty reply.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mock;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.ManagedFiles;
using System.Data.SqlClient;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting state of the form and its controls. In SPA requests JS output is turned
      /// off before the assignments and turned on again at the end, so the two calls must stay
      /// paired or script output would stay off for the rest of the request.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Defaults load first and the explicit values below overwrite them, so this call has to
         // stay ahead of the assignments.
         init_default_properties( ) ;
         // Both grids start with row collapsing and row selection off and no header text.
         subGridviewactaentrega_anexos_Allowcollapsing = 0;
         subGridviewactaentrega_anexos_Allowselection = 0;
         subGridviewactaentrega_anexos_Header = "";
         subGridviewactaentrega_accesorios_Allowcollapsing = 0;
         subGridviewactaentrega_accesorios_Allowselection = 0;
         subGridviewactaentrega_accesorios_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "View Acta Entrega";
         edtActaAnexoExt_Jsonclick = "";
         edtActaAnexoName_Jsonclick = "";
         cmbActaAnexoLinea_Jsonclick = "";
         // Grid class and back colour style for the attachments grid; the accessories grid gets
         // the same two settings further down.
         subGridviewactaentrega_anexos_Class = "Grid";
         subGridviewactaentrega_anexos_Backcolorstyle = 2;
         chkAccTicket.Caption = "";
         edtActa_Acc_Orden_Jsonclick = "";
         edtActa_Acc_Nombre_Jsonclick = "";
         edtAccCodigo_Jsonclick = "";
         subGridviewactaentrega_accesorios_Class = "Grid";
         subGridviewactaentrega_accesorios_Backcolorstyle = 2;
         // The three buttons and the image toolbar entries, together with their separators, all
         // start visible.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // Enabled 1 makes a field editable and 0 disables it. The accessory order and name, user,
         // server hour, invoice number and date, vehicle descriptions, country, dates and hour
         // start disabled.
         edtActaAnexoImagen_Enabled = 1;
         edtActaAnexoExt_Enabled = 1;
         edtActaAnexoName_Enabled = 1;
         cmbActaAnexoLinea.Enabled = 1;
         chkAccTicket.Enabled = 1;
         edtActa_Acc_Orden_Enabled = 0;
         edtActa_Acc_Nombre_Enabled = 0;
         edtAccCodigo_Enabled = 1;
         cmbActa_Estado_Jsonclick = "";
         cmbActa_Estado.Enabled = 1;
         edtActa_Ixvalio_Jsonclick = "";
         edtActa_Ixvalio_Enabled = 1;
         edtActa_Usuario_Jsonclick = "";
         edtActa_Usuario_Enabled = 0;
         edtActa_Observacion_Enabled = 1;
         chkActa_AceptaConstancia.Enabled = 1;
         chkActa_AceptaGarantia.Enabled = 1;
         chkActa_AceptaOtro.Enabled = 1;
         chkActa_AceptaNotificaciones.Enabled = 1;
         chkActa_AceptaLegal.Enabled = 1;
         edtActa_Mantencion_Jsonclick = "";
         edtActa_Mantencion_Enabled = 1;
         edtActa_GarantiaExtendida_Jsonclick = "";
         edtActa_GarantiaExtendida_Enabled = 1;
         edtActa_ContactoCelular_Jsonclick = "";
         edtActa_ContactoCelular_Enabled = 1;
         edtActa_ContactoCorreo_Jsonclick = "";
         edtActa_ContactoCorreo_Enabled = 1;
         edtActa_ContactoNombre_Jsonclick = "";
         edtActa_ContactoNombre_Enabled = 1;
         edtActa_RetiraCedula_Jsonclick = "";
         edtActa_RetiraCedula_Enabled = 1;
         edtActa_RetiraNombre_Jsonclick = "";
         edtActa_RetiraNombre_Enabled = 1;
         chkActa_RetiraCliente.Enabled = 1;
         edtActa_TGT_FZGART_Jsonclick = "";
         edtActa_TGT_FZGART_Enabled = 0;
         cmbActa_Cupones_Reclamado_Jsonclick = "";
         cmbActa_Cupones_Reclamado.Enabled = 1;
         edtActa_ServerHora_Jsonclick = "";
         edtActa_ServerHora_Enabled = 0;
         edtActa_ServerFecha_Jsonclick = "";
         edtActa_ServerFecha_Enabled = 1;
         edtActa_CEDT_FchFactura_Jsonclick = "";
         edtActa_CEDT_FchFactura_Enabled = 0;
         edtActa_CEDT_NroFactura_Jsonclick = "";
         edtActa_CEDT_NroFactura_Enabled = 0;
         edtActa_RC13_Vendedor_Jsonclick = "";
         edtActa_RC13_Vendedor_Enabled = 1;
         cmbActa_Combustible_Jsonclick = "";
         cmbActa_Combustible.Enabled = 1;
         edtActa_RC13_ComunaCarlos_Jsonclick = "";
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         edtActa_RC13_Telefono_Jsonclick = "";
         edtActa_RC13_Telefono_Enabled = 1;
         edtActa_RC13_ComunaNombre_Jsonclick = "";
         edtActa_RC13_ComunaNombre_Enabled = 1;
         edtActa_RC13_Celular_Jsonclick = "";
         edtActa_RC13_Celular_Enabled = 1;
         dynActa_RC13_ComunaId_Jsonclick = "";
         dynActa_RC13_ComunaId.Enabled = 1;
         edtActa_RC13_Ciudad_Jsonclick = "";
         edtActa_RC13_Ciudad_Enabled = 1;
         edtActa_RC13_Correo_Jsonclick = "";
         edtActa_RC13_Correo_Enabled = 1;
         edtActa_RC13_Direccion_Jsonclick = "";
         edtActa_RC13_Direccion_Enabled = 1;
         edtActa_RC13_Apellidos_Jsonclick = "";
         edtActa_RC13_Apellidos_Enabled = 1;
         edtActa_RC13_IdCliente_Jsonclick = "";
         edtActa_RC13_IdCliente_Enabled = 1;
         edtActa_RC13_Nombres_Jsonclick = "";
         edtActa_RC13_Nombres_Enabled = 1;
         cmbActa_RC13_Tratamiento_Jsonclick = "";
         cmbActa_RC13_Tratamiento.Enabled = 1;
         edtActa_FechaReg_Jsonclick = "";
         edtActa_FechaReg_Enabled = 1;
         edtActa_PlacaPatente_Jsonclick = "";
         edtActa_PlacaPatente_Enabled = 1;
         edtActa_NroFactura_Jsonclick = "";
         edtActa_NroFactura_Enabled = 1;
         edtActa_KM_Jsonclick = "";
         edtActa_KM_Enabled = 1;
         edtActa_TVDescripcion_Jsonclick = "";
         edtActa_TVDescripcion_Enabled = 0;
         edtActa_TGT_MJGI_Jsonclick = "";
         edtActa_TGT_MJGI_Enabled = 1;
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
         edtActa_TGT_FGNR_Enabled = 1;
         edtActa_TGT_AGENT_Jsonclick = "";
         edtActa_TGT_AGENT_Enabled = 0;
         edtActa_CEDT_HDL_Jsonclick = "";
         edtActa_CEDT_HDL_Enabled = 1;
         edtActa_Hora_Jsonclick = "";
         edtActa_Hora_Enabled = 0;
         edtActa_TGT_HDL_Jsonclick = "";
         edtActa_TGT_HDL_Enabled = 0;
         edtActa_Fecha_Jsonclick = "";
         edtActa_Fecha_Enabled = 0;
         edtActa_Folio_Jsonclick = "";
         edtActa_Folio_Enabled = 1;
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
         // The title variable is shown disabled, with its own back style and background colour.
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x9194D5) ;
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         // Turns JS output back on after it was turned off at the top. Both checks test the same
         // SPA condition, so the pair always matches.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Refills the commune dropdown for whichever country A5tbCountry holds at the time of the
      /// call.
      /// </summary>
      protected void dynload_actions( )
      {
         GXAACTA_RC13_COMUNAID_html0R1(A5tbCountry) ;
      }

      /// <summary>
      /// Answers a client request for a country's commune list by writing text through AddString,
      /// rather than by filling the control.
      /// </summary>
      protected void GXDLAACTA_RC13_COMUNAID0R1( string A5tbCountry )
      {
         // Non-Ajax replies get Cache-Control: no-store, so caches are told not to keep the list.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // Reply shape: an outer array whose first item is the list of {"c":code,"d":description}
         // objects. For example, two communes give [[{...},{...}]] and none give [[],101].
         AddString( "[[") ;
         GXDLAACTA_RC13_COMUNAID_data0R1( A5tbCountry) ;
         // The lists are 1-based, so the loop runs from 1 through Count. Codes and descriptions
         // are added together, so the same index pairs them, and EncodeJSConstant escapes each
         // value for the script string.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // After each entry the separator becomes a comma, so the entries that follow are
            // comma-separated.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // An empty list is flagged with a trailing 101, the same status value the cursor loop
         // treats as the end of the rows.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Puts the commune list into the dropdown control itself, using the same data load as the
      /// reply builder.
      /// </summary>
      protected void GXAACTA_RC13_COMUNAID_html0R1( string A5tbCountry )
      {
         GXDLAACTA_RC13_COMUNAID_data0R1( A5tbCountry) ;
         gxdynajaxindex = 1;
         // Existing items are removed first, except while controls are being refreshed in an Ajax
         // request, where the current items are left in place before the new ones are added.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynActa_RC13_ComunaId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            String gxdynajaxval ;
            gxdynajaxval = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynActa_RC13_ComunaId.addItem(gxdynajaxval, ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads commune codes and descriptions for a country into the two shared lists that both the
      /// reply builder and the dropdown filler read. Those callers depend on this running before
      /// their loops.
      /// </summary>
      protected void GXDLAACTA_RC13_COMUNAID_data0R1( string A5tbCountry )
      {
         // Both lists are cleared so each call holds only this country's rows, with matching
         // positions in the two lists.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000R32 */
         pr_default.execute(30, new Object[] {n5tbCountry, A5tbCountry});
         // Cursor 30 takes the country together with its null flag n5tbCountry. The loop reads
         // rows until getStatus returns 101, so a country with no communes leaves both lists
         // empty.
         while ( (pr_default.getStatus(30) != 101) )
         {
            // Trailing spaces are trimmed from each code and description before storing. Each
            // row's values sit at index 0 of the cursor's buffer arrays.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000R32_A25ComunaId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000R32_A424ComunaDescripcion[0]));
            pr_default.readNext(30);
         }
         // The cursor is closed once reading stops, whether or not any rows came back.
         pr_default.close(30);
      }

      /// <summary>
      /// Logs a "Borra Folio Acta" event when an update clears the folio, that is, when the new
      /// folio is 0 while the old value O374Acta_Folio was above 0. For example, old 1520 and new 0
      /// in update mode logs the event, while old 0 and new 0 does not.
      /// </summary>
      protected void XC_31_0R1( string Gx_mode ,
                                string A18Acta_TGT_FGNR ,
                                string AV10usrCod ,
                                long A374Acta_Folio )
      {
         if ( ( 0 == A374Acta_Folio ) && ( O374Acta_Folio > 0 ) && IsUpd( ) )
         {
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Borra Folio Acta") ;
         }
         // Whatever happened above, the reply is the fixed [[],101], which carries no data.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Records a "Modifica Acta" event on every call, with no check on what changed, and then
      /// writes the same empty reply.
      /// </summary>
      protected void XC_32_0R1( string A18Acta_TGT_FGNR ,
                                string AV10usrCod )
      {
         new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Modifica Acta") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits a change to Acta_TGT_MJGI by comparing it with its old value O348Acta_TGT_MJGI.
      /// Nothing is logged and only the empty reply is written when the two match.
      /// </summary>
      protected void XC_34_0R1( )
      {
         if ( ( StringUtil.StrCmp(A348Acta_TGT_MJGI, O348Acta_TGT_MJGI) != 0 ) )
         {
            // pauditoria takes all eleven arguments by ref, so the constants go through GXt_char
            // temporaries. The arguments in order are: country, "Actas", "ActaEntrega", column
            // name, old value, new value, Gx_mode, display label, trimmed user code, the FGNR key
            // and "ViewActaEntrega".
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_TGT_MJGI";
            GXt_char5 = O348Acta_TGT_MJGI;
            GXt_char4 = "Año";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A348Acta_TGT_MJGI, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            // Since the call receives these fields by ref and could change them, their current
            // values are sent back to the client with AssignAttri.
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            // The null flags are recomputed, so a value that is empty once trailing spaces are
            // trimmed counts as null.
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n348Acta_TGT_MJGI = ((String.IsNullOrEmpty(StringUtil.RTrim( A348Acta_TGT_MJGI))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Same audit for the numeric Acta_CEDT_HDL, compared as a number against O357Acta_CEDT_HDL.
      /// </summary>
      protected void XC_35_0R1( )
      {
         if ( ( A357Acta_CEDT_HDL != O357Acta_CEDT_HDL ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_CEDT_HDL";
            // Both numbers are turned into text for the audit, the old one with Str length 0 and
            // the new one with length 6, both with no decimals.
            GXt_char5 = StringUtil.Str( (decimal)(O357Acta_CEDT_HDL), 0, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A357Acta_CEDT_HDL), 6, 0);
            GXt_char3 = "HDL CEDT";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            // Here the column label is "HDL CEDT", and the temporaries shift by one because the
            // new value is also a temporary.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            // Only the country null flag is refreshed here, and no values are sent back with
            // AssignAttri.
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits Acta_RC13_IdCliente under the label "Id Cliente", following the same steps as the
      /// MJGI handler.
      /// </summary>
      protected void XC_36_0R1( )
      {
         if ( ( StringUtil.StrCmp(A392Acta_RC13_IdCliente, O392Acta_RC13_IdCliente) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_IdCliente";
            GXt_char5 = O392Acta_RC13_IdCliente;
            GXt_char4 = "Id Cliente";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // The field itself is passed as the new value, so a change made by the procedure
            // reaches it and is then pushed to the client.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A392Acta_RC13_IdCliente, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n392Acta_RC13_IdCliente = ((String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits Acta_RC13_NroCliente under the label "Nro Cliente" against
      /// O393Acta_RC13_NroCliente.
      /// </summary>
      protected void XC_37_0R1( )
      {
         if ( ( StringUtil.StrCmp(A393Acta_RC13_NroCliente, O393Acta_RC13_NroCliente) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_NroCliente";
            GXt_char5 = O393Acta_RC13_NroCliente;
            GXt_char4 = "Nro Cliente";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A393Acta_RC13_NroCliente, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A393Acta_RC13_NroCliente", A393Acta_RC13_NroCliente);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n393Acta_RC13_NroCliente = ((String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits Acta_RC13_Nombres under the label "Nombres" against its old value.
      /// </summary>
      protected void XC_38_0R1( )
      {
         if ( ( StringUtil.StrCmp(A394Acta_RC13_Nombres, O394Acta_RC13_Nombres) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Nombres";
            GXt_char5 = O394Acta_RC13_Nombres;
            GXt_char4 = "Nombres";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A394Acta_RC13_Nombres, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n394Acta_RC13_Nombres = ((String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits Acta_RC13_Apellidos under the label "Apellidos" against its old value.
      /// </summary>
      protected void XC_39_0R1( )
      {
         if ( ( StringUtil.StrCmp(A395Acta_RC13_Apellidos, O395Acta_RC13_Apellidos) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Apellidos";
            GXt_char5 = O395Acta_RC13_Apellidos;
            GXt_char4 = "Apellidos";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A395Acta_RC13_Apellidos, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n395Acta_RC13_Apellidos = ((String.IsNullOrEmpty(StringUtil.RTrim( A395Acta_RC13_Apellidos))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits the treatment combo value Acta_RC13_Tratamiento under the label "Tratamiento".
      /// </summary>
      protected void XC_40_0R1( )
      {
         if ( ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, O400Acta_RC13_Tratamiento) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Tratamiento";
            GXt_char5 = O400Acta_RC13_Tratamiento;
            GXt_char4 = "Tratamiento";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A400Acta_RC13_Tratamiento, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n400Acta_RC13_Tratamiento = ((String.IsNullOrEmpty(StringUtil.RTrim( A400Acta_RC13_Tratamiento))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits Acta_RC13_Celular under the label "Celular" against O403Acta_RC13_Celular.
      /// </summary>
      protected void XC_41_0R1( )
      {
         if ( ( StringUtil.StrCmp(A403Acta_RC13_Celular, O403Acta_RC13_Celular) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Celular";
            GXt_char5 = O403Acta_RC13_Celular;
            GXt_char4 = "Celular";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A403Acta_RC13_Celular, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n403Acta_RC13_Celular = ((String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

      /// <summary>
      /// Audits the commune code picked in the dropdown filled above, under the label "Id Comuna",
      /// comparing codes rather than descriptions.
      /// </summary>
      protected void XC_42_0R1( )
      {
         if ( ( StringUtil.StrCmp(A398Acta_RC13_ComunaId, O398Acta_RC13_ComunaId) != 0 ) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_ComunaId";
            GXt_char5 = O398Acta_RC13_ComunaId;
            GXt_char4 = "Id Comuna";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A398Acta_RC13_ComunaId, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            // The country and commune null flags are reset from their trimmed values, as in the
            // other text audits.
            n5tbCountry = ((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false);
            n398Acta_RC13_ComunaId = ((String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId))) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString(",");
         AddString( "101") ;
         AddString( "]");
      }

   }

}
