/*
 * Sets up the controls of a record form and validates two of its fields on the server.
 * init_web_controls names every combo box and checkbox, fills the fixed combo options, and coerces
 * each bound attribute to one of those options or to 0/1, usually echoing the result to the client
 * with AssignAttri. The Is* helpers read the current mode from Gx_mode. Valid_Acta_folio and
 * Valid_Tbcountry run as field validations: they take the comuna value from its dynamic combo,
 * check the edited value, report failures through GX_msglist and AnyError, and call
 * dynload_actions.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.Reorg;
using System.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs before the controls are drawn, so the attribute values they display are already
      /// normalized to the option lists registered here.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbActa_RC13_Tratamiento.Name = "ACTA_RC13_TRATAMIENTO";
         cmbActa_RC13_Tratamiento.WebTags = "";
         cmbActa_RC13_Tratamiento.addItem("F", "Empresa", 0);
         cmbActa_RC13_Tratamiento.addItem("E", "Familia", 0);
         cmbActa_RC13_Tratamiento.addItem("W", "Señora", 0);
         cmbActa_RC13_Tratamiento.addItem("M", "Señor", 0);
         // The value is passed through getValidValue against the four codes just added, then
         // marked non-null and sent to the client.
         if ( cmbActa_RC13_Tratamiento.ItemCount > 0 )
         {
            A400Acta_RC13_Tratamiento = cmbActa_RC13_Tratamiento.getValidValue(A400Acta_RC13_Tratamiento);
            n400Acta_RC13_Tratamiento = false;
            AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
         }
         dynActa_RC13_ComunaId.Name = "ACTA_RC13_COMUNAID";
         dynActa_RC13_ComunaId.WebTags = "";
         cmbActa_Combustible.Name = "ACTA_COMBUSTIBLE";
         cmbActa_Combustible.WebTags = "";
         cmbActa_Combustible.addItem("0", "Iniciada", 0);
         cmbActa_Combustible.addItem("6", "Existosa", 0);
         cmbActa_Combustible.addItem("7", "Error Envio", 0);
         cmbActa_Combustible.addItem("8", "Correo Enviado", 0);
         cmbActa_Combustible.addItem("9", "Sin Sincronizar", 0);
         if ( cmbActa_Combustible.ItemCount > 0 )
         {
            // The numeric code is formatted as a one-digit string, validated as text, parsed back
            // with "." as decimal separator, rounded to even and cast to short. For example, 6
            // becomes "6", is checked, and parses back to 6.
            A383Acta_Combustible = (short)(Math.Round(NumberUtil.Val( cmbActa_Combustible.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n383Acta_Combustible = false;
            AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
         }
         cmbActa_Cupones_Reclamado.Name = "ACTA_CUPONES_RECLAMADO";
         cmbActa_Cupones_Reclamado.WebTags = "";
         cmbActa_Cupones_Reclamado.addItem("1", "Enviado", 0);
         cmbActa_Cupones_Reclamado.addItem("0", "Sin Enviar", 0);
         if ( cmbActa_Cupones_Reclamado.ItemCount > 0 )
         {
            // Only on insert with a value of 0: the value stays 0, but its null flag is cleared
            // and it is sent to the client, so a new record starts on the "0" option.
            if ( IsIns( )  && (0==A797Acta_Cupones_Reclamado) )
            {
               A797Acta_Cupones_Reclamado = 0;
               n797Acta_Cupones_Reclamado = false;
               AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
            }
         }
         chkActa_RetiraCliente.Name = "ACTA_RETIRACLIENTE";
         chkActa_RetiraCliente.WebTags = "";
         chkActa_RetiraCliente.Caption = "";
         AssignProp("", false, chkActa_RetiraCliente_Internalname, "TitleCaption", chkActa_RetiraCliente.Caption, true);
         chkActa_RetiraCliente.CheckedValue = "0";
         // Normalizes the flag to 0/1. The value is printed as one digit, left-trimmed and
         // compared with "1". So 1 stays 1, while 0 or 2 become 0.
         A389Acta_RetiraCliente = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A389Acta_RetiraCliente), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n389Acta_RetiraCliente = false;
         AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
         // Each checkbox below repeats this pattern: name, empty caption sent as TitleCaption,
         // CheckedValue, 0/1 normalization, null flag cleared, value echoed.
         chkActa_AceptaLegal.Name = "ACTA_ACEPTALEGAL";
         chkActa_AceptaLegal.WebTags = "";
         chkActa_AceptaLegal.Caption = "";
         AssignProp("", false, chkActa_AceptaLegal_Internalname, "TitleCaption", chkActa_AceptaLegal.Caption, true);
         chkActa_AceptaLegal.CheckedValue = "0";
         A381Acta_AceptaLegal = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A381Acta_AceptaLegal), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n381Acta_AceptaLegal = false;
         AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
         chkActa_AceptaNotificaciones.Name = "ACTA_ACEPTANOTIFICACIONES";
         chkActa_AceptaNotificaciones.WebTags = "";
         chkActa_AceptaNotificaciones.Caption = "";
         AssignProp("", false, chkActa_AceptaNotificaciones_Internalname, "TitleCaption", chkActa_AceptaNotificaciones.Caption, true);
         chkActa_AceptaNotificaciones.CheckedValue = "0";
         A382Acta_AceptaNotificaciones = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A382Acta_AceptaNotificaciones), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n382Acta_AceptaNotificaciones = false;
         AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
         chkActa_AceptaOtro.Name = "ACTA_ACEPTAOTRO";
         chkActa_AceptaOtro.WebTags = "";
         chkActa_AceptaOtro.Caption = "";
         AssignProp("", false, chkActa_AceptaOtro_Internalname, "TitleCaption", chkActa_AceptaOtro.Caption, true);
         chkActa_AceptaOtro.CheckedValue = "0";
         A678Acta_AceptaOtro = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A678Acta_AceptaOtro), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n678Acta_AceptaOtro = false;
         AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
         chkActa_AceptaGarantia.Name = "ACTA_ACEPTAGARANTIA";
         chkActa_AceptaGarantia.WebTags = "";
         chkActa_AceptaGarantia.Caption = "";
         AssignProp("", false, chkActa_AceptaGarantia_Internalname, "TitleCaption", chkActa_AceptaGarantia.Caption, true);
         chkActa_AceptaGarantia.CheckedValue = "0";
         A886Acta_AceptaGarantia = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A886Acta_AceptaGarantia), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n886Acta_AceptaGarantia = false;
         AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
         chkActa_AceptaConstancia.Name = "ACTA_ACEPTACONSTANCIA";
         chkActa_AceptaConstancia.WebTags = "";
         chkActa_AceptaConstancia.Caption = "";
         AssignProp("", false, chkActa_AceptaConstancia_Internalname, "TitleCaption", chkActa_AceptaConstancia.Caption, true);
         chkActa_AceptaConstancia.CheckedValue = "0";
         A885Acta_AceptaConstancia = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A885Acta_AceptaConstancia), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n885Acta_AceptaConstancia = false;
         AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
         // The state combo uses single-character codes, validated the same way as the other text
         // combos.
         cmbActa_Estado.Name = "ACTA_ESTADO";
         cmbActa_Estado.WebTags = "";
         cmbActa_Estado.addItem("I", "Ingresado", 0);
         cmbActa_Estado.addItem("A", "Acta", 0);
         cmbActa_Estado.addItem("P", "Proceso", 0);
         cmbActa_Estado.addItem("T", "Tagestab", 0);
         cmbActa_Estado.addItem("E", "Error", 0);
         cmbActa_Estado.addItem("S", "Sin Factura", 0);
         cmbActa_Estado.addItem("L", "ValreRo", 0);
         cmbActa_Estado.addItem("W", "WebService", 0);
         if ( cmbActa_Estado.ItemCount > 0 )
         {
            A378Acta_Estado = cmbActa_Estado.getValidValue(A378Acta_Estado);
            n378Acta_Estado = false;
            AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
         }
         // Grid controls get the row index appended to their name, so each row's checkbox is
         // distinct. For example, a suffix of "0001" yields "ACCTICKET_0001".
         GXCCtl = "ACCTICKET_" + sGXsfl_324_idx;
         chkAccTicket.Name = GXCCtl;
         chkAccTicket.WebTags = "";
         chkAccTicket.Caption = "";
         // The last argument is false while the grid is refreshing, which changes how this caption
         // property is sent during a refresh.
         AssignProp("", false, chkAccTicket_Internalname, "TitleCaption", chkAccTicket.Caption, !bGXsfl_324_Refreshing);
         chkAccTicket.CheckedValue = "0";
         // Unlike the form-level checkboxes, this grid value is normalized but not echoed with
         // AssignAttri.
         A40AccTicket = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A40AccTicket), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n40AccTicket = false;
         // A second grid with its own row index, so its rows are named independently of the ticket
         // grid.
         GXCCtl = "ACTAANEXOLINEA_" + sGXsfl_330_idx;
         cmbActaAnexoLinea.Name = GXCCtl;
         cmbActaAnexoLinea.WebTags = "";
         cmbActaAnexoLinea.addItem("1", "Foto1", 0);
         cmbActaAnexoLinea.addItem("2", "Foto2", 0);
         cmbActaAnexoLinea.addItem("3", "Foto3", 0);
         cmbActaAnexoLinea.addItem("4", "Cedula1", 0);
         cmbActaAnexoLinea.addItem("5", "Cedula2", 0);
         cmbActaAnexoLinea.addItem("6", "Firma", 0);
         if ( cmbActaAnexoLinea.ItemCount > 0 )
         {
            // Same text round trip as the combustible combo but with a four-character format. No
            // null flag is cleared and nothing is echoed.
            A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( cmbActaAnexoLinea.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A19ActaAnexoLinea), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// The four helpers compare Gx_mode by string, so at most one of them is true. A mode other
      /// than these four codes makes all of them false.
      /// </summary>
      protected bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
      }

      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
      }

      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
      }

      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
      }

      /// <summary>
      /// Validates the folio on the server. It refreshes the comuna value, logs clearing an
      /// existing folio, and rejects changes to a folio that is already set.
      /// </summary>
      public void Valid_Acta_folio( )
      {
         n374Acta_Folio = false;
         n5tbCountry = false;
         n398Acta_RC13_ComunaId = false;
         // The comuna attribute is taken from the combo's current value so the validation outputs
         // carry the user's current selection.
         A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.CurrentValue;
         n398Acta_RC13_ComunaId = false;
         // On update, a folio cleared to 0 from a positive stored value records an event through
         // pcreaevento with A18Acta_TGT_FGNR and AV10usrCod. No error is raised for this case.
         if ( ( ((long)(0)==A374Acta_Folio) &&  ( O374Acta_Folio > 0 )  ) && IsUpd() )
         {
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Borra Folio Acta") ;
         }
         // On update, any change to a different non-zero folio is an error. For example, stored
         // 120 and entered 125 fails here, while entering 0 passes this check and is only logged
         // above. Focus moves to the folio field.
         if ( IsUpd() && ( A374Acta_Folio != O374Acta_Folio ) && ( A374Acta_Folio != 0 ) )
         {
            GX_msglist.addItem("No puede modificar folio", 1, "ACTA_FOLIO");
            AnyError = 1;
            GX_FocusControl = edtActa_Folio_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      /// <summary>
      /// Validates the country as a foreign key, then reloads the comuna combo and keeps the comuna
      /// value consistent with the reloaded items.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n5tbCountry = false;
         n398Acta_RC13_ComunaId = false;
         A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.CurrentValue;
         n398Acta_RC13_ComunaId = false;
         // Cursor 31 looks up the country. A status of 101 means no row was found.
         pr_default.execute(31, new Object[] {n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(31) == 101) )
         {
            // A blank country is accepted; only a non-blank country with no matching row is
            // reported.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
            {
               GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
            }
         }
         // The cursor is closed whether or not the row was found, before the combo is reloaded.
         pr_default.close(31);
         // Called with the country value, before the comuna value is checked against the combo's
         // items.
         GXAACTA_RC13_COMUNAID_html0R1( A5tbCountry) ;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( dynActa_RC13_ComunaId.ItemCount > 0 )
         {
            // After the reload, the comuna value is passed through getValidValue against the new
            // items, so a selection left over from the previous country is not kept blindly.
            A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.getValidValue(A398Acta_RC13_ComunaId);
            n398Acta_RC13_ComunaId = false;
         }
         // For Ajax requests the combo's current value is set here. The assignment below sets it
         // again for every request.
         if ( context.isAjaxRequest( ) )
         {
            dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
         }
         AssignAttri("", false, "A398Acta_RC13_ComunaId", StringUtil.RTrim( A398Acta_RC13_ComunaId));
         dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
         // Sends the combo's full item list as JavaScript under "Values" so the client can redraw
         // the reloaded options.
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Values", dynActa_RC13_ComunaId.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Always returns true, so this page accepts Ajax events such as the field validations above.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
	}
}
