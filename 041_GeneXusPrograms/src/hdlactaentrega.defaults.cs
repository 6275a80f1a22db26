/*
 * Sets up the delivery-record page's field state: it puts every record field back to its empty
 * default, keeps the client copy of each field in step, and registers the stylesheets and scripts
 * the page loads. InitAll121 first clears the key field A18Acta_TGT_FGNR and then calls
 * InitializeNonKey121. That method resets each A-field, its n null flag and its Z copy.
 * StandaloneModalInsert then overwrites two of those fields with their i-prefixed values for an
 * insert. define_styles and include_jscripts only add resources to the context. They share no
 * state with the reset methods apart from the idxLst loop counter.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Http;
using System.Web.UI;
using System.Web;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class hdlactaentrega : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Resets every non-key field to an empty value: "" for text, 0 for numbers and
      /// DateTime.MinValue for dates. Each new value is sent to the client with AssignAttri, and
      /// for most fields the matching n flag is set to say whether the value counts as null. It
      /// ends by snapshotting A357 into O357 and clearing all the Z copies. It neither reads nor
      /// writes the key A18Acta_TGT_FGNR, so InitAll121 clears that field separately.
      /// </summary>
      protected void InitializeNonKey121( )
      {
         // Each text field follows the same four steps: assign "", clear its n flag, push the
         // value to the client, and then set the n flag from the value. RTrim runs before
         // IsNullOrEmpty, so a value made only of trailing spaces also counts as null. Here the
         // flag always ends up true, because the value was just set to "".
         A344Acta_TGT_FABFAB = "";
         n344Acta_TGT_FABFAB = false;
         AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
         n344Acta_TGT_FABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A344Acta_TGT_FABFAB)) ? true : false);
         A345Acta_TGT_FZGKOMM = "";
         n345Acta_TGT_FZGKOMM = false;
         AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
         n345Acta_TGT_FZGKOMM = (String.IsNullOrEmpty(StringUtil.RTrim( A345Acta_TGT_FZGKOMM)) ? true : false);
         A346Acta_TGT_MODELL = "";
         n346Acta_TGT_MODELL = false;
         AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
         n346Acta_TGT_MODELL = (String.IsNullOrEmpty(StringUtil.RTrim( A346Acta_TGT_MODELL)) ? true : false);
         A347Acta_TGT_MODBEZ = "";
         n347Acta_TGT_MODBEZ = false;
         AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
         n347Acta_TGT_MODBEZ = (String.IsNullOrEmpty(StringUtil.RTrim( A347Acta_TGT_MODBEZ)) ? true : false);
         A348Acta_TGT_MJGI = "";
         n348Acta_TGT_MJGI = false;
         AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
         n348Acta_TGT_MJGI = (String.IsNullOrEmpty(StringUtil.RTrim( A348Acta_TGT_MJGI)) ? true : false);
         // Unlike the fields above, no null-flag recompute follows this assignment, so
         // n352Acta_TGT_STAT stays false after the reset even though the value is "".
         A352Acta_TGT_STAT = "";
         n352Acta_TGT_STAT = false;
         AssignAttri("", false, "A352Acta_TGT_STAT", A352Acta_TGT_STAT);
         // Numeric fields use zero as their null marker: 0 == A353Acta_TGT_HDL makes
         // n353Acta_TGT_HDL true. The client receives the value through LTrimStr with 6 digits and
         // 0 decimals, so the reset field is sent as "0" with no leading padding.
         A353Acta_TGT_HDL = 0;
         n353Acta_TGT_HDL = false;
         AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
         n353Acta_TGT_HDL = ((0==A353Acta_TGT_HDL) ? true : false);
         A354Acta_TGT_AGENT = "";
         n354Acta_TGT_AGENT = false;
         AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
         n354Acta_TGT_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A354Acta_TGT_AGENT)) ? true : false);
         // A357Acta_CEDT_HDL also gets its null flag set true from zero here. Near the end of the
         // method, after the O357 snapshot, that flag is forced back to false.
         A357Acta_CEDT_HDL = 0;
         n357Acta_CEDT_HDL = false;
         AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
         n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
         A392Acta_RC13_IdCliente = "";
         n392Acta_RC13_IdCliente = false;
         AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
         n392Acta_RC13_IdCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente)) ? true : false);
         // As with the status field, n393Acta_RC13_NroCliente is cleared and never recomputed, so
         // it stays false after the reset.
         A393Acta_RC13_NroCliente = "";
         n393Acta_RC13_NroCliente = false;
         AssignAttri("", false, "A393Acta_RC13_NroCliente", A393Acta_RC13_NroCliente);
         A394Acta_RC13_Nombres = "";
         n394Acta_RC13_Nombres = false;
         AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
         n394Acta_RC13_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres)) ? true : false);
         A395Acta_RC13_Apellidos = "";
         n395Acta_RC13_Apellidos = false;
         AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
         n395Acta_RC13_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A395Acta_RC13_Apellidos)) ? true : false);
         A400Acta_RC13_Tratamiento = "";
         n400Acta_RC13_Tratamiento = false;
         AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
         n400Acta_RC13_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A400Acta_RC13_Tratamiento)) ? true : false);
         A403Acta_RC13_Celular = "";
         n403Acta_RC13_Celular = false;
         AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
         n403Acta_RC13_Celular = (String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular)) ? true : false);
         A398Acta_RC13_ComunaId = "";
         n398Acta_RC13_ComunaId = false;
         AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
         n398Acta_RC13_ComunaId = (String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId)) ? true : false);
         A397Acta_RC13_Ciudad = "";
         n397Acta_RC13_Ciudad = false;
         AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
         n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
         A399Acta_RC13_ComunaNombre = "";
         n399Acta_RC13_ComunaNombre = false;
         AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
         n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
         // This field is sent with 7 digits, unlike the 6-digit HDL fields. Each numeric field
         // carries its own width, and that width must match the field's length if it is changed.
         A655Acta_RC13_ComunaCarlos = 0;
         n655Acta_RC13_ComunaCarlos = false;
         AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
         n655Acta_RC13_ComunaCarlos = ((0==A655Acta_RC13_ComunaCarlos) ? true : false);
         A405Acta_RC13_Correo = "";
         n405Acta_RC13_Correo = false;
         AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
         n405Acta_RC13_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ? true : false);
         A396Acta_RC13_Direccion = "";
         n396Acta_RC13_Direccion = false;
         AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
         n396Acta_RC13_Direccion = (String.IsNullOrEmpty(StringUtil.RTrim( A396Acta_RC13_Direccion)) ? true : false);
         A404Acta_RC13_Telefono = "";
         n404Acta_RC13_Telefono = false;
         AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
         n404Acta_RC13_Telefono = (String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono)) ? true : false);
         // The seller number is formatted with 5 digits and 0 decimals, and a value of 0 marks it
         // as null.
         A402Acta_RC13_Vendedor = 0;
         n402Acta_RC13_Vendedor = false;
         AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
         n402Acta_RC13_Vendedor = ((0==A402Acta_RC13_Vendedor) ? true : false);
         // The folio uses 10 digits. Like the other numeric fields, a reset to 0 turns its null
         // flag on.
         A374Acta_Folio = 0;
         n374Acta_Folio = false;
         AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
         n374Acta_Folio = ((0==A374Acta_Folio) ? true : false);
         // Date fields use DateTime.MinValue as their empty value. Comparing against that same
         // value is what sets n375Acta_Fecha true, so any other default here would leave the flag
         // false.
         A375Acta_Fecha = DateTime.MinValue;
         n375Acta_Fecha = false;
         // This date is shown with a four-digit year ("99/99/9999"). The invoice date and Ixvalio
         // below use a two-digit year ("99/99/99"). The two masks must stay consistent with how
         // the client parses each field.
         AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
         n375Acta_Fecha = ((DateTime.MinValue==A375Acta_Fecha) ? true : false);
         A376Acta_Hora = "";
         n376Acta_Hora = false;
         AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
         n376Acta_Hora = (String.IsNullOrEmpty(StringUtil.RTrim( A376Acta_Hora)) ? true : false);
         A377Acta_Usuario = "";
         n377Acta_Usuario = false;
         AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
         n377Acta_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A377Acta_Usuario)) ? true : false);
         A378Acta_Estado = "";
         n378Acta_Estado = false;
         AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
         n378Acta_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado)) ? true : false);
         // The acceptance checkboxes are single-digit numbers sent with StringUtil.Str(value, 1,
         // 0) rather than LTrimStr. A reset to 0 sends "0" and marks the flag as null.
         A381Acta_AceptaLegal = 0;
         n381Acta_AceptaLegal = false;
         AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
         n381Acta_AceptaLegal = ((0==A381Acta_AceptaLegal) ? true : false);
         A382Acta_AceptaNotificaciones = 0;
         n382Acta_AceptaNotificaciones = false;
         AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
         n382Acta_AceptaNotificaciones = ((0==A382Acta_AceptaNotificaciones) ? true : false);
         A678Acta_AceptaOtro = 0;
         n678Acta_AceptaOtro = false;
         AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
         n678Acta_AceptaOtro = ((0==A678Acta_AceptaOtro) ? true : false);
         // The fuel field is set to 0 and sent to the client, but unlike the other flags its null
         // flag is not recomputed, so n383Acta_Combustible stays false.
         A383Acta_Combustible = 0;
         n383Acta_Combustible = false;
         AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
         A388Acta_ContactoCelular = "";
         n388Acta_ContactoCelular = false;
         AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
         n388Acta_ContactoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ? true : false);
         A387Acta_ContactoCorreo = "";
         n387Acta_ContactoCorreo = false;
         AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
         n387Acta_ContactoCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ? true : false);
         A386Acta_ContactoNombre = "";
         n386Acta_ContactoNombre = false;
         AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
         n386Acta_ContactoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre)) ? true : false);
         A385Acta_KM = 0;
         n385Acta_KM = false;
         AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
         n385Acta_KM = ((0==A385Acta_KM) ? true : false);
         A380Acta_Observacion = "";
         n380Acta_Observacion = false;
         AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
         n380Acta_Observacion = (String.IsNullOrEmpty(StringUtil.RTrim( A380Acta_Observacion)) ? true : false);
         A384Acta_PlacaPatente = "";
         n384Acta_PlacaPatente = false;
         AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
         n384Acta_PlacaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A384Acta_PlacaPatente)) ? true : false);
         A390Acta_RetiraCedula = "";
         n390Acta_RetiraCedula = false;
         AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
         n390Acta_RetiraCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A390Acta_RetiraCedula)) ? true : false);
         A389Acta_RetiraCliente = 0;
         n389Acta_RetiraCliente = false;
         AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
         n389Acta_RetiraCliente = ((0==A389Acta_RetiraCliente) ? true : false);
         A391Acta_RetiraNombre = "";
         n391Acta_RetiraNombre = false;
         AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
         n391Acta_RetiraNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A391Acta_RetiraNombre)) ? true : false);
         // Invoice numbers use 12 digits. This field and A358Acta_CEDT_NroFactura below follow the
         // same zero-means-null rule.
         A671Acta_NroFactura = 0;
         n671Acta_NroFactura = false;
         AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
         n671Acta_NroFactura = ((0==A671Acta_NroFactura) ? true : false);
         A670Acta_TVDescripcion = "";
         n670Acta_TVDescripcion = false;
         AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
         n670Acta_TVDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A670Acta_TVDescripcion)) ? true : false);
         // The registration date uses the four-digit-year mask, the same as Acta_Fecha and
         // Acta_ServerFecha.
         A687Acta_FechaReg = DateTime.MinValue;
         n687Acta_FechaReg = false;
         AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
         n687Acta_FechaReg = ((DateTime.MinValue==A687Acta_FechaReg) ? true : false);
         A358Acta_CEDT_NroFactura = 0;
         n358Acta_CEDT_NroFactura = false;
         AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
         n358Acta_CEDT_NroFactura = ((0==A358Acta_CEDT_NroFactura) ? true : false);
         A359Acta_CEDT_FchFactura = DateTime.MinValue;
         n359Acta_CEDT_FchFactura = false;
         AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
         n359Acta_CEDT_FchFactura = ((DateTime.MinValue==A359Acta_CEDT_FchFactura) ? true : false);
         // The server date and time pair are reset together: MinValue for the date and "" for the
         // time. Both end with their null flags set true.
         A717Acta_ServerFecha = DateTime.MinValue;
         n717Acta_ServerFecha = false;
         AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
         n717Acta_ServerFecha = ((DateTime.MinValue==A717Acta_ServerFecha) ? true : false);
         A718Acta_ServerHora = "";
         n718Acta_ServerHora = false;
         AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
         n718Acta_ServerHora = (String.IsNullOrEmpty(StringUtil.RTrim( A718Acta_ServerHora)) ? true : false);
         A379Acta_Ixvalio = DateTime.MinValue;
         n379Acta_Ixvalio = false;
         AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
         n379Acta_Ixvalio = ((DateTime.MinValue==A379Acta_Ixvalio) ? true : false);
         A885Acta_AceptaConstancia = 0;
         n885Acta_AceptaConstancia = false;
         AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
         n885Acta_AceptaConstancia = ((0==A885Acta_AceptaConstancia) ? true : false);
         A886Acta_AceptaGarantia = 0;
         n886Acta_AceptaGarantia = false;
         AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
         n886Acta_AceptaGarantia = ((0==A886Acta_AceptaGarantia) ? true : false);
         A680Acta_GarantiaExtendida = "";
         n680Acta_GarantiaExtendida = false;
         AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
         n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
         A887Acta_Mantencion = "";
         n887Acta_Mantencion = false;
         AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
         n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
         // The country is the only field that resets to a non-empty value, "CL". Its null flag
         // stays false, and its Z copy further down is set to "" instead of "CL".
         A5tbCountry = "CL";
         n5tbCountry = false;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
         // The claimed-coupons flag is reset to 0 with its null flag left false.
         // StandaloneModalInsert later overwrites it with i797Acta_Cupones_Reclamado.
         A797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
         // O357Acta_CEDT_HDL records the just-reset value, which is 0. This step then forces
         // n357Acta_CEDT_HDL back to false, undoing the true set by the zero check above, and
         // sends the value to the client again. Traced through: A357 = 0, O357 = 0, and the flag
         // ends false.
         O357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
         n357Acta_CEDT_HDL = false;
         AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
         // The Z copies are cleared to the same empty values as their A fields. Z5tbCountry is the
         // one exception: it becomes "" while A5tbCountry holds "CL".
         Z344Acta_TGT_FABFAB = "";
         Z345Acta_TGT_FZGKOMM = "";
         Z346Acta_TGT_MODELL = "";
         Z347Acta_TGT_MODBEZ = "";
         Z348Acta_TGT_MJGI = "";
         Z352Acta_TGT_STAT = "";
         Z353Acta_TGT_HDL = 0;
         Z354Acta_TGT_AGENT = "";
         Z357Acta_CEDT_HDL = 0;
         Z392Acta_RC13_IdCliente = "";
         Z393Acta_RC13_NroCliente = "";
         Z394Acta_RC13_Nombres = "";
         Z395Acta_RC13_Apellidos = "";
         Z400Acta_RC13_Tratamiento = "";
         Z403Acta_RC13_Celular = "";
         Z398Acta_RC13_ComunaId = "";
         Z397Acta_RC13_Ciudad = "";
         Z399Acta_RC13_ComunaNombre = "";
         Z655Acta_RC13_ComunaCarlos = 0;
         Z405Acta_RC13_Correo = "";
         Z396Acta_RC13_Direccion = "";
         Z404Acta_RC13_Telefono = "";
         Z402Acta_RC13_Vendedor = 0;
         Z374Acta_Folio = 0;
         Z375Acta_Fecha = DateTime.MinValue;
         Z376Acta_Hora = "";
         Z377Acta_Usuario = "";
         Z378Acta_Estado = "";
         Z381Acta_AceptaLegal = 0;
         Z382Acta_AceptaNotificaciones = 0;
         Z678Acta_AceptaOtro = 0;
         Z383Acta_Combustible = 0;
         Z388Acta_ContactoCelular = "";
         Z387Acta_ContactoCorreo = "";
         Z386Acta_ContactoNombre = "";
         Z385Acta_KM = 0;
         Z380Acta_Observacion = "";
         Z384Acta_PlacaPatente = "";
         Z390Acta_RetiraCedula = "";
         Z389Acta_RetiraCliente = 0;
         Z391Acta_RetiraNombre = "";
         Z671Acta_NroFactura = 0;
         Z670Acta_TVDescripcion = "";
         Z687Acta_FechaReg = DateTime.MinValue;
         Z358Acta_CEDT_NroFactura = 0;
         Z359Acta_CEDT_FchFactura = DateTime.MinValue;
         Z717Acta_ServerFecha = DateTime.MinValue;
         Z718Acta_ServerHora = "";
         Z379Acta_Ixvalio = DateTime.MinValue;
         Z885Acta_AceptaConstancia = 0;
         Z886Acta_AceptaGarantia = 0;
         Z680Acta_GarantiaExtendida = "";
         Z887Acta_Mantencion = "";
         Z797Acta_Cupones_Reclamado = 0;
         Z5tbCountry = "";
      }

      /// <summary>
      /// Full reset for a blank form. The key field is cleared and sent to the client first, then
      /// every other field is reset through InitializeNonKey121.
      /// </summary>
      protected void InitAll121( )
      {
         A18Acta_TGT_FGNR = "";
         AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
         InitializeNonKey121( ) ;
      }

      /// <summary>
      /// Applies insert-time defaults. The coupon flag and the country are copied from their
      /// i-prefixed fields, overwriting the 0 and "CL" set by InitializeNonKey121 if it ran
      /// earlier. Each is marked non-null and pushed to the client, without any check of whether
      /// the copied value is empty.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A797Acta_Cupones_Reclamado = i797Acta_Cupones_Reclamado;
         n797Acta_Cupones_Reclamado = false;
         AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
         A5tbCountry = i5tbCountry;
         n5tbCountry = false;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
      }

      /// <summary>
      /// Registers the calendar stylesheet, the theme stylesheet and every script listed in
      /// Form.Jscriptsrc. The theme stylesheet URL carries the cache-invalidation token.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved before anything changes so it can be restored at the end. It
         // is only changed for SPA requests.
         bool outputEnabled = isOutputEnabled( );
         // For SPA requests, output is turned on while the script sources are registered.
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 up to and
         // including Count. With no entries in the list, the loop body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script path is right-trimmed and given a fixed query string instead of the
            // GetCacheInvalidationToken value used for the theme stylesheet.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202582915472685", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is disabled again only if it was off on entry and this is an SPA request, which
         // returns the context to the state it had on entry.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Adds the shared SPA messages script and this page's own script. The two get different
      /// query strings: the messages script uses the runtime token, while the page script uses a
      /// fixed value.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hdlactaentrega.js", "?202582915472686", false, true);
      }
	}
}
