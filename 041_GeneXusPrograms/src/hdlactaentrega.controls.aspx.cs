/*
 * Sets up the web controls of a partial page class for an acta record and keeps their bound
 * attributes consistent with them. The combo boxes get fixed code/label items, the checkboxes get
 * names and a checked value, and each bound attribute is coerced to a value its control accepts.
 * Each coerced value is then pushed to the client with AssignAttri or AssignProp. Four mode
 * helpers test Gx_mode, Valid_Tbcountry checks a country and refreshes the dependent comuna combo,
 * and SupportAjaxEvent enables ajax events.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Workwith

      /// <summary>
      /// Each control is given its item list before its attribute is passed through getValidValue,
      /// so the check runs against the items added just above.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbActa_RC13_Tratamiento.Name = "ACTA_RC13_TRATAMIENTO";
         cmbActa_RC13_Tratamiento.WebTags = "";
         cmbActa_RC13_Tratamiento.addItem("F", "Empresa", 0);
         cmbActa_RC13_Tratamiento.addItem("E", "Familia", 0);
         cmbActa_RC13_Tratamiento.addItem("W", "Señora", 0);
         cmbActa_RC13_Tratamiento.addItem("M", "Señor", 0);
         // Four items were just added, so this guard always passes here.
         if ( cmbActa_RC13_Tratamiento.ItemCount > 0 )
         {
            A400Acta_RC13_Tratamiento = cmbActa_RC13_Tratamiento.getValidValue(A400Acta_RC13_Tratamiento);
            // Clearing the n-flag marks the attribute as holding a value rather than null.
            n400Acta_RC13_Tratamiento = false;
            AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
         }
         dynActa_RC13_ComunaId.Name = "ACTA_RC13_COMUNAID";
         dynActa_RC13_ComunaId.WebTags = "";
         chkActa_RetiraCliente.Name = "ACTA_RETIRACLIENTE";
         chkActa_RetiraCliente.WebTags = "";
         chkActa_RetiraCliente.Caption = "";
         AssignProp("", false, chkActa_RetiraCliente_Internalname, "TitleCaption", chkActa_RetiraCliente.Caption, true);
         chkActa_RetiraCliente.CheckedValue = "0";
         // Normalizes the stored flag to 0 or 1. For example, 1 formats as "1", which matches and
         // gives 1, while 0 or 5 format as "0" or "5" and give 0. The same conversion is repeated
         // for each checkbox below.
         A389Acta_RetiraCliente = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A389Acta_RetiraCliente), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n389Acta_RetiraCliente = false;
         // The normalized flag is sent to the client as a one-digit string.
         AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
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
         // The state combo takes eight single-letter codes, and its attribute is then coerced the
         // same way as the treatment combo.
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
      }

      /// <summary>
      /// Each mode helper returns true only when Gx_mode equals its own code, so at most one of the
      /// four can be true at a time.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Validates the country and rebuilds the comuna choices that depend on it, keeping the
      /// selected comuna only if it is still acceptable.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n5tbCountry = false;
         n398Acta_RC13_ComunaId = false;
         // The current combo selection is captured before the list is reloaded, so the user's
         // choice can survive the reload if it is still valid.
         A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.CurrentValue;
         n398Acta_RC13_ComunaId = false;
         // Cursor 16 looks up the country, passing its null flag along with the key.
         pr_default.execute(16, new Object[] {n5tbCountry, A5tbCountry});
         // Status 101 is handled as a country with no matching row, as the message below shows.
         if ( (pr_default.getStatus(16) == 101) )
         {
            // A blank country is not reported as an error, so clearing the field passes
            // validation.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
            {
               GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
            }
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(16);
         // The country is passed to GXAACTA_RC13_COMUNAID_html121 even when it failed validation,
         // and dynload_actions runs afterwards.
         GXAACTA_RC13_COMUNAID_html121( A5tbCountry) ;
         dynload_actions( ) ;
         // If the reloaded list is empty, the captured comuna value is left unchanged instead of
         // being coerced.
         if ( dynActa_RC13_ComunaId.ItemCount > 0 )
         {
            A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.getValidValue(A398Acta_RC13_ComunaId);
            n398Acta_RC13_ComunaId = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
         }
         // The trimmed comuna is sent to the client whether or not the request is ajax.
         AssignAttri("", false, "A398Acta_RC13_ComunaId", StringUtil.RTrim( A398Acta_RC13_ComunaId));
         dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
         // The rebuilt item list is serialized so the client combo shows the new comunas.
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Values", dynActa_RC13_ComunaId.ToJavascriptSource(), true);
      }

      #endregion

      #region Class specific functions

      /// <summary>
      /// Returning true lets the page handle ajax events such as the country validation above.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true;
      }
      #endregion
   }
}
