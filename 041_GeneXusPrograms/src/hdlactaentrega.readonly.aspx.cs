/*
 * Puts a data-entry form into a fully disabled state. A single method on this partial page class
 * turns off the Enabled flag of every input control: text fields, combo boxes, a dynamic list and
 * check boxes. After each change it calls AssignProp, so the property reported for the page
 * matches the flag held on the server. Text fields keep their flag in an integer member of the
 * class, while combo, list and check-box controls hold it as a property of the control object.
 * Between two passes over the same controls the method resets Gx_BScreen to 0, and the second pass
 * also disables the delete image button.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.XML;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no parameters and returns nothing. Its whole effect is on class members and on the
      /// values passed to AssignProp and AssignAttri. Every control listed ends with Enabled equal
      /// to 0 whatever it held on entry, so calling the method more than once gives the same final
      /// flags.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Each pair of lines writes the flag first and then passes that same member to
         // AssignProp, so the reported value is the one just stored. Swapping the two lines would
         // report the control's previous flag instead.
         edtavTitulo_Enabled = 0;
         // AssignProp receives the control's internal name, the property name "Enabled" and the
         // flag as text. LTrimStr with length 5 and 0 decimals turns the value 0 into "0" with its
         // leading spaces trimmed, so the reported text carries no padding.
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         // Only the Enabled flag changes here. The data held in Acta_Folio and in every other
         // field below is neither read nor written by this method.
         edtActa_Folio_Enabled = 0;
         AssignProp("", false, edtActa_Folio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Folio_Enabled), 5, 0), true);
         edtActa_Fecha_Enabled = 0;
         AssignProp("", false, edtActa_Fecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Fecha_Enabled), 5, 0), true);
         // The TGT_ fields are disabled one by one with the same write-then-report pattern, each
         // reported under its own internal name.
         edtActa_TGT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_HDL_Enabled), 5, 0), true);
         edtActa_Hora_Enabled = 0;
         AssignProp("", false, edtActa_Hora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Hora_Enabled), 5, 0), true);
         edtActa_TGT_AGENT_Enabled = 0;
         AssignProp("", false, edtActa_TGT_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_AGENT_Enabled), 5, 0), true);
         edtActa_TGT_FGNR_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         // edttbCountry sits among the TGT_ fields and follows the same rule: its integer flag is
         // cleared and then reported under edttbCountry_Internalname.
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtActa_TGT_FABFAB_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FABFAB_Enabled), 5, 0), true);
         edtActa_TGT_FZGKOMM_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGKOMM_Enabled), 5, 0), true);
         edtActa_TGT_MODELL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODELL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODELL_Enabled), 5, 0), true);
         edtActa_TGT_MODBEZ_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODBEZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODBEZ_Enabled), 5, 0), true);
         edtActa_TGT_MJGI_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MJGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MJGI_Enabled), 5, 0), true);
         edtActa_TVDescripcion_Enabled = 0;
         AssignProp("", false, edtActa_TVDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TVDescripcion_Enabled), 5, 0), true);
         // Acta_KM is disabled like the text fields around it; the number shown in it stays as
         // loaded.
         edtActa_KM_Enabled = 0;
         AssignProp("", false, edtActa_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_KM_Enabled), 5, 0), true);
         edtActa_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_NroFactura_Enabled), 5, 0), true);
         // Acta_PlacaPatente and Acta_FechaReg close the first group of integer-flag fields before
         // the first combo control.
         edtActa_PlacaPatente_Enabled = 0;
         AssignProp("", false, edtActa_PlacaPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_PlacaPatente_Enabled), 5, 0), true);
         edtActa_FechaReg_Enabled = 0;
         AssignProp("", false, edtActa_FechaReg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_FechaReg_Enabled), 5, 0), true);
         // cmbActa_RC13_Tratamiento is a combo object, so the flag is set on its Enabled property
         // rather than on a separate integer member, and AssignProp reads the value back from that
         // same property.
         cmbActa_RC13_Tratamiento.Enabled = 0;
         AssignProp("", false, cmbActa_RC13_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_RC13_Tratamiento.Enabled), 5, 0), true);
         // The RC13_ fields from Nombres through Vendedor are disabled in sequence, all with
         // integer flags except the ComunaId list handled below.
         edtActa_RC13_Nombres_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Nombres_Enabled), 5, 0), true);
         edtActa_RC13_IdCliente_Enabled = 0;
         AssignProp("", false, edtActa_RC13_IdCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_IdCliente_Enabled), 5, 0), true);
         edtActa_RC13_Apellidos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Apellidos_Enabled), 5, 0), true);
         edtActa_RC13_Direccion_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Direccion_Enabled), 5, 0), true);
         edtActa_RC13_Correo_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Correo_Enabled), 5, 0), true);
         edtActa_RC13_Ciudad_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Ciudad_Enabled), 5, 0), true);
         // dynActa_RC13_ComunaId is a list object with its own Enabled property. The ComunaNombre
         // text field further down is disabled by its own pair of lines, so changing this control
         // alone would not affect that field.
         dynActa_RC13_ComunaId.Enabled = 0;
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynActa_RC13_ComunaId.Enabled), 5, 0), true);
         edtActa_RC13_Celular_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Celular_Enabled), 5, 0), true);
         edtActa_RC13_ComunaNombre_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaNombre_Enabled), 5, 0), true);
         edtActa_RC13_Telefono_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Telefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Telefono_Enabled), 5, 0), true);
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaCarlos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaCarlos_Enabled), 5, 0), true);
         edtActa_RC13_Vendedor_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Vendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Vendedor_Enabled), 5, 0), true);
         // The two CEDT_ fields, NroFactura and FchFactura, are disabled next, in the same way as
         // the fields above.
         edtActa_CEDT_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_NroFactura_Enabled), 5, 0), true);
         edtActa_CEDT_FchFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_FchFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_FchFactura_Enabled), 5, 0), true);
         // Acta_ServerFecha and Acta_ServerHora are switched off like every other field; this
         // method sets no values for them.
         edtActa_ServerFecha_Enabled = 0;
         AssignProp("", false, edtActa_ServerFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerFecha_Enabled), 5, 0), true);
         edtActa_ServerHora_Enabled = 0;
         AssignProp("", false, edtActa_ServerHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerHora_Enabled), 5, 0), true);
         // chkActa_RetiraCliente is a check-box object; only its Enabled property is set, not its
         // checked value. The RetiraNombre and RetiraCedula fields that follow are disabled
         // unconditionally, not according to this check box.
         chkActa_RetiraCliente.Enabled = 0;
         AssignProp("", false, chkActa_RetiraCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_RetiraCliente.Enabled), 5, 0), true);
         edtActa_RetiraNombre_Enabled = 0;
         AssignProp("", false, edtActa_RetiraNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraNombre_Enabled), 5, 0), true);
         edtActa_RetiraCedula_Enabled = 0;
         AssignProp("", false, edtActa_RetiraCedula_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraCedula_Enabled), 5, 0), true);
         // The three Contacto fields (Nombre, Correo, Celular) follow, then GarantiaExtendida and
         // Mantencion, all with integer flags.
         edtActa_ContactoNombre_Enabled = 0;
         AssignProp("", false, edtActa_ContactoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoNombre_Enabled), 5, 0), true);
         edtActa_ContactoCorreo_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCorreo_Enabled), 5, 0), true);
         edtActa_ContactoCelular_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCelular_Enabled), 5, 0), true);
         edtActa_GarantiaExtendida_Enabled = 0;
         AssignProp("", false, edtActa_GarantiaExtendida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_GarantiaExtendida_Enabled), 5, 0), true);
         edtActa_Mantencion_Enabled = 0;
         AssignProp("", false, edtActa_Mantencion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Mantencion_Enabled), 5, 0), true);
         // The five Acepta check boxes are disabled one after another. Each one's Enabled property
         // is set and then read back for AssignProp, and none of their checked states is touched.
         chkActa_AceptaLegal.Enabled = 0;
         AssignProp("", false, chkActa_AceptaLegal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaLegal.Enabled), 5, 0), true);
         chkActa_AceptaNotificaciones.Enabled = 0;
         AssignProp("", false, chkActa_AceptaNotificaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaNotificaciones.Enabled), 5, 0), true);
         chkActa_AceptaOtro.Enabled = 0;
         AssignProp("", false, chkActa_AceptaOtro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaOtro.Enabled), 5, 0), true);
         chkActa_AceptaGarantia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaGarantia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaGarantia.Enabled), 5, 0), true);
         chkActa_AceptaConstancia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaConstancia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaConstancia.Enabled), 5, 0), true);
         // Observacion, Usuario and Ixvalio are the last integer-flag fields of the first pass.
         edtActa_Observacion_Enabled = 0;
         AssignProp("", false, edtActa_Observacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Observacion_Enabled), 5, 0), true);
         edtActa_Usuario_Enabled = 0;
         AssignProp("", false, edtActa_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Usuario_Enabled), 5, 0), true);
         edtActa_Ixvalio_Enabled = 0;
         AssignProp("", false, edtActa_Ixvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Ixvalio_Enabled), 5, 0), true);
         // cmbActa_Estado is the last control of the first pass; like the other combo, its flag
         // lives on the control object.
         cmbActa_Estado.Enabled = 0;
         AssignProp("", false, cmbActa_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_Estado.Enabled), 5, 0), true);
         // Gx_BScreen is reset to 0 between the two passes. StringUtil.Str with length 1 and 0
         // decimals renders it as "0", and that width is enough because the value assigned here is
         // a single digit.
         Gx_BScreen = 0;
         // AssignAttri takes the attribute name as the string literal "Gx_BScreen" rather than as
         // an internal-name member, so renaming the field would not change this key; the two have
         // to be kept in step by hand.
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The second pass sets the same flags to 0 again, in the same order as the first. Since
         // each flag is already 0, the stored values do not change, and each control's Enabled is
         // reported once more through AssignProp.
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtActa_Folio_Enabled = 0;
         AssignProp("", false, edtActa_Folio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Folio_Enabled), 5, 0), true);
         edtActa_Fecha_Enabled = 0;
         AssignProp("", false, edtActa_Fecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Fecha_Enabled), 5, 0), true);
         edtActa_TGT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_HDL_Enabled), 5, 0), true);
         edtActa_Hora_Enabled = 0;
         AssignProp("", false, edtActa_Hora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Hora_Enabled), 5, 0), true);
         edtActa_TGT_AGENT_Enabled = 0;
         AssignProp("", false, edtActa_TGT_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_AGENT_Enabled), 5, 0), true);
         edtActa_TGT_FGNR_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         // edttbCountry keeps the same position among the TGT_ fields as in the first pass.
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtActa_TGT_FABFAB_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FABFAB_Enabled), 5, 0), true);
         edtActa_TGT_FZGKOMM_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGKOMM_Enabled), 5, 0), true);
         edtActa_TGT_MODELL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODELL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODELL_Enabled), 5, 0), true);
         edtActa_TGT_MODBEZ_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODBEZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODBEZ_Enabled), 5, 0), true);
         edtActa_TGT_MJGI_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MJGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MJGI_Enabled), 5, 0), true);
         edtActa_TVDescripcion_Enabled = 0;
         AssignProp("", false, edtActa_TVDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TVDescripcion_Enabled), 5, 0), true);
         edtActa_KM_Enabled = 0;
         AssignProp("", false, edtActa_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_KM_Enabled), 5, 0), true);
         // From here the sequence matches the first pass line for line, so adding a control to one
         // pass without the other would leave the two passes reporting different sets of controls.
         edtActa_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_NroFactura_Enabled), 5, 0), true);
         edtActa_PlacaPatente_Enabled = 0;
         AssignProp("", false, edtActa_PlacaPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_PlacaPatente_Enabled), 5, 0), true);
         edtActa_FechaReg_Enabled = 0;
         AssignProp("", false, edtActa_FechaReg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_FechaReg_Enabled), 5, 0), true);
         // As in the first pass, the combo flag is written to the control object's Enabled
         // property and then read back from it.
         cmbActa_RC13_Tratamiento.Enabled = 0;
         AssignProp("", false, cmbActa_RC13_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_RC13_Tratamiento.Enabled), 5, 0), true);
         edtActa_RC13_Nombres_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Nombres_Enabled), 5, 0), true);
         edtActa_RC13_IdCliente_Enabled = 0;
         AssignProp("", false, edtActa_RC13_IdCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_IdCliente_Enabled), 5, 0), true);
         edtActa_RC13_Apellidos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Apellidos_Enabled), 5, 0), true);
         edtActa_RC13_Direccion_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Direccion_Enabled), 5, 0), true);
         edtActa_RC13_Correo_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Correo_Enabled), 5, 0), true);
         edtActa_RC13_Ciudad_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Ciudad_Enabled), 5, 0), true);
         // The list control is handled through its object property here as well, between the
         // Ciudad and Celular fields.
         dynActa_RC13_ComunaId.Enabled = 0;
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynActa_RC13_ComunaId.Enabled), 5, 0), true);
         edtActa_RC13_Celular_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Celular_Enabled), 5, 0), true);
         edtActa_RC13_ComunaNombre_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaNombre_Enabled), 5, 0), true);
         edtActa_RC13_Telefono_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Telefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Telefono_Enabled), 5, 0), true);
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaCarlos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaCarlos_Enabled), 5, 0), true);
         edtActa_RC13_Vendedor_Enabled = 0;
         AssignProp("", false, edtActa_RC13_Vendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_Vendedor_Enabled), 5, 0), true);
         edtActa_CEDT_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_NroFactura_Enabled), 5, 0), true);
         edtActa_CEDT_FchFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_FchFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_FchFactura_Enabled), 5, 0), true);
         edtActa_ServerFecha_Enabled = 0;
         AssignProp("", false, edtActa_ServerFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerFecha_Enabled), 5, 0), true);
         edtActa_ServerHora_Enabled = 0;
         AssignProp("", false, edtActa_ServerHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerHora_Enabled), 5, 0), true);
         // The check box and the Retira fields after it are disabled together again, with no
         // condition between them.
         chkActa_RetiraCliente.Enabled = 0;
         AssignProp("", false, chkActa_RetiraCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_RetiraCliente.Enabled), 5, 0), true);
         edtActa_RetiraNombre_Enabled = 0;
         AssignProp("", false, edtActa_RetiraNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraNombre_Enabled), 5, 0), true);
         edtActa_RetiraCedula_Enabled = 0;
         AssignProp("", false, edtActa_RetiraCedula_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RetiraCedula_Enabled), 5, 0), true);
         edtActa_ContactoNombre_Enabled = 0;
         AssignProp("", false, edtActa_ContactoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoNombre_Enabled), 5, 0), true);
         edtActa_ContactoCorreo_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCorreo_Enabled), 5, 0), true);
         edtActa_ContactoCelular_Enabled = 0;
         AssignProp("", false, edtActa_ContactoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ContactoCelular_Enabled), 5, 0), true);
         edtActa_GarantiaExtendida_Enabled = 0;
         AssignProp("", false, edtActa_GarantiaExtendida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_GarantiaExtendida_Enabled), 5, 0), true);
         edtActa_Mantencion_Enabled = 0;
         AssignProp("", false, edtActa_Mantencion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Mantencion_Enabled), 5, 0), true);
         // The Acepta check boxes are disabled a second time; their checked values stay as they
         // were.
         chkActa_AceptaLegal.Enabled = 0;
         AssignProp("", false, chkActa_AceptaLegal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaLegal.Enabled), 5, 0), true);
         chkActa_AceptaNotificaciones.Enabled = 0;
         AssignProp("", false, chkActa_AceptaNotificaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaNotificaciones.Enabled), 5, 0), true);
         chkActa_AceptaOtro.Enabled = 0;
         AssignProp("", false, chkActa_AceptaOtro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaOtro.Enabled), 5, 0), true);
         chkActa_AceptaGarantia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaGarantia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaGarantia.Enabled), 5, 0), true);
         chkActa_AceptaConstancia.Enabled = 0;
         AssignProp("", false, chkActa_AceptaConstancia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkActa_AceptaConstancia.Enabled), 5, 0), true);
         // Observacion, Usuario and Ixvalio repeat the first pass exactly.
         edtActa_Observacion_Enabled = 0;
         AssignProp("", false, edtActa_Observacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Observacion_Enabled), 5, 0), true);
         edtActa_Usuario_Enabled = 0;
         AssignProp("", false, edtActa_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Usuario_Enabled), 5, 0), true);
         edtActa_Ixvalio_Enabled = 0;
         AssignProp("", false, edtActa_Ixvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Ixvalio_Enabled), 5, 0), true);
         // cmbActa_Estado is again the last input control; only the image button follows it.
         cmbActa_Estado.Enabled = 0;
         AssignProp("", false, cmbActa_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActa_Estado.Enabled), 5, 0), true);
         // imgBtn_delete2 is disabled only in this second pass, after all input controls, so its
         // AssignProp is the last call of the method. Without these two lines the delete image
         // button would keep whatever Enabled value it held on entry.
         imgBtn_delete2_Enabled = 0;
         // Gx_BScreen is not reported again in this pass; its single AssignAttri call between the
         // passes is the only one the method makes.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }
   }
}
