/*
 * Resets one record's many data fields to blank defaults and shows those defaults on the page. The
 * single method, InitializeNonKey0R1, works in three passes that share the class's field families.
 * The first pass gives each A field an empty string, zero or DateTime.MinValue, sends it to the
 * client through AssignAttri, and then works out its matching n flag from that value. The second
 * pass copies a subset of the A values into O fields, clears their n flags again and sends the
 * values a second time. The last pass sets every Z field to a blank value.
 */
using System;
using GeneXus.Core.genexus;
using gxcloud;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.WebComponents;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Authorization;
using GeneXus.Html;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one straight sequence with no branches, so its result never depends on the
      /// record's earlier contents: every A, O and Z field it names ends at a fixed value. The
      /// order of the passes decides the final n flags. Fields that appear again in the O pass end
      /// with their flag false. Fields that appear only in the first pass keep the flag the
      /// recompute gave them. One exception is A5tbCountry, which ends as the literal "CL" instead
      /// of blank.
      /// </summary>
      protected void InitializeNonKey0R1( )
      {
         // String fields follow a four-step pattern: set the value to "", set the n flag false,
         // push the value to the client, then recompute the flag from the value. The flag is false
         // only while AssignAttri runs. The recompute line decides what the flag holds once this
         // pass ends.
         A344Acta_TGT_FABFAB = "";
         n344Acta_TGT_FABFAB = false;
         AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
         // Worked through: A344Acta_TGT_FABFAB is "", RTrim("") is still "", so IsNullOrEmpty is
         // true and n344Acta_TGT_FABFAB becomes true. A string of spaces would also count as empty
         // here because of the RTrim. That value cannot occur here, since the field was just set
         // to "". This field is absent from the O pass, so its flag stays true.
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
         // A352Acta_TGT_STAT has no recompute line after its push, so its n flag stays false. It
         // is also absent from the O pass, so it leaves the method as an empty string whose flag
         // still reads false.
         A352Acta_TGT_STAT = "";
         n352Acta_TGT_STAT = false;
         AssignAttri("", false, "A352Acta_TGT_STAT", A352Acta_TGT_STAT);
         // Numeric fields use the same pattern, but the value is sent as text via LTrimStr(value,
         // width, decimals). Here the width is 6 with no decimals, and a zero value goes out as
         // "0" with padding trimmed. The recompute on the next lines compares with 0, so 0 == 0
         // sets n353Acta_TGT_HDL to true, and no later line changes it.
         A353Acta_TGT_HDL = 0;
         n353Acta_TGT_HDL = false;
         AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
         n353Acta_TGT_HDL = ((0==A353Acta_TGT_HDL) ? true : false);
         A354Acta_TGT_AGENT = "";
         n354Acta_TGT_AGENT = false;
         AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
         n354Acta_TGT_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A354Acta_TGT_AGENT)) ? true : false);
         // Same six-digit numeric pattern as the field above. This field also appears in the O
         // pass, which later sets its n flag back to false, so the true set by the recompute below
         // does not last.
         A357Acta_CEDT_HDL = 0;
         n357Acta_CEDT_HDL = false;
         AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
         n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
         A669Acta_TGT_FZGART = "";
         n669Acta_TGT_FZGART = false;
         AssignAttri("", false, "A669Acta_TGT_FZGART", A669Acta_TGT_FZGART);
         n669Acta_TGT_FZGART = (String.IsNullOrEmpty(StringUtil.RTrim( A669Acta_TGT_FZGART)) ? true : false);
         A392Acta_RC13_IdCliente = "";
         n392Acta_RC13_IdCliente = false;
         AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
         n392Acta_RC13_IdCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente)) ? true : false);
         // No recompute line follows this push, so n393Acta_RC13_NroCliente stays false here. The
         // O pass sets it false again, so its flag is false whichever pass is looked at.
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
         // Numeric text for this field is sent with a width of 7 digits. The value is 0, so the
         // recompute below sets n655Acta_RC13_ComunaCarlos to true. This field is not in the O
         // pass, so the flag stays true when the method returns.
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
         // Sent with a width of 5 digits. As with every numeric field in this method, the zero
         // value makes the recompute return true. The O pass later resets the flag to false.
         A402Acta_RC13_Vendedor = 0;
         n402Acta_RC13_Vendedor = false;
         AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
         n402Acta_RC13_Vendedor = ((0==A402Acta_RC13_Vendedor) ? true : false);
         // Folio text uses a width of 10 digits. Its flag becomes true on the recompute below but
         // is forced back to false when the O pass copies this field.
         A374Acta_Folio = 0;
         n374Acta_Folio = false;
         AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
         n374Acta_Folio = ((0==A374Acta_Folio) ? true : false);
         // Date fields use DateTime.MinValue as their blank value. The recompute compares with
         // MinValue, so the blank date makes n375Acta_Fecha true. This date is not copied in the O
         // pass, so the true flag remains.
         A375Acta_Fecha = DateTime.MinValue;
         n375Acta_Fecha = false;
         // The picture "99/99/9999" formats the date with a four-digit year. The date fields use
         // this picture except A359Acta_CEDT_FchFactura and A379Acta_Ixvalio, which use the
         // shorter one.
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
         // Single-digit fields are sent with StringUtil.Str(value, 1, 0) instead of LTrimStr. A
         // width of 1 leaves room for one digit with no decimals, so zero goes out as "0". The
         // same form is used for the other one-digit fields below, such as A383Acta_Combustible
         // and A389Acta_RetiraCliente.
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
         A885Acta_AceptaConstancia = 0;
         n885Acta_AceptaConstancia = false;
         AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
         n885Acta_AceptaConstancia = ((0==A885Acta_AceptaConstancia) ? true : false);
         A886Acta_AceptaGarantia = 0;
         n886Acta_AceptaGarantia = false;
         AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
         n886Acta_AceptaGarantia = ((0==A886Acta_AceptaGarantia) ? true : false);
         A383Acta_Combustible = 0;
         n383Acta_Combustible = false;
         AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
         n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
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
         // Same ten-digit width as Acta_Folio. The recompute turns the flag true, and the O pass
         // later resets it to false.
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
         // Invoice numbers are sent with a width of 12 digits, the widest numeric text in this
         // method. A358Acta_CEDT_NroFactura uses the same width.
         A671Acta_NroFactura = 0;
         n671Acta_NroFactura = false;
         AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
         n671Acta_NroFactura = ((0==A671Acta_NroFactura) ? true : false);
         A670Acta_TVDescripcion = "";
         n670Acta_TVDescripcion = false;
         AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
         n670Acta_TVDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A670Acta_TVDescripcion)) ? true : false);
         // Uses the four-digit-year picture. A687Acta_FechaReg is copied in the O pass, so its
         // flag ends false. A375Acta_Fecha above is not copied, so its flag ends true.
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
         // This date uses the short picture "99/99/99", a two-digit year, unlike the four-digit
         // year used for the other dates. A379Acta_Ixvalio uses the same short picture.
         AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
         n359Acta_CEDT_FchFactura = ((DateTime.MinValue==A359Acta_CEDT_FchFactura) ? true : false);
         // Blank server date with the four-digit-year picture. The companion text field
         // A718Acta_ServerHora below is not in the O pass. So after the method, the date's flag is
         // false and the time's flag is true.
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
         // A733Mobile_Deviceid gets no recompute and no O copy, so its n flag is false when the
         // method returns even though the value is "".
         A733Mobile_Deviceid = "";
         n733Mobile_Deviceid = false;
         AssignAttri("", false, "A733Mobile_Deviceid", A733Mobile_Deviceid);
         A680Acta_GarantiaExtendida = "";
         n680Acta_GarantiaExtendida = false;
         AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
         n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
         A887Acta_Mantencion = "";
         n887Acta_Mantencion = false;
         AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
         n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
         // The only field given a non-blank value: the literal "CL". No recompute follows, so
         // n5tbCountry stays false. The matching Z5tbCountry is set to "" at the end, so this is
         // the one pair where the A and Z values differ after the method.
         A5tbCountry = "CL";
         n5tbCountry = false;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
         // A single-digit field with no recompute line, so its flag stays false. The O pass below
         // copies it and sets the flag false again.
         A797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
         // Start of the O pass. Each step copies the A value just reset into its O field, clears
         // the n flag, and pushes the same value to the client again. Because this runs after the
         // first pass, it overrides the recompute for every field it touches. For example,
         // n374Acta_Folio was true after the recompute above and ends false here.
         O374Acta_Folio = A374Acta_Folio;
         n374Acta_Folio = false;
         AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
         // Only a subset of the fields is copied here. Fields such as A344Acta_TGT_FABFAB,
         // A353Acta_TGT_HDL, A375Acta_Fecha and A670Acta_TVDescripcion are never copied. Their
         // flags keep the true value from the first pass, while the flags of copied fields end
         // false.
         O348Acta_TGT_MJGI = A348Acta_TGT_MJGI;
         n348Acta_TGT_MJGI = false;
         AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
         O357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
         n357Acta_CEDT_HDL = false;
         AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
         O392Acta_RC13_IdCliente = A392Acta_RC13_IdCliente;
         n392Acta_RC13_IdCliente = false;
         AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
         // This field had no recompute in the first pass, so clearing its flag here leaves it
         // unchanged at false.
         O393Acta_RC13_NroCliente = A393Acta_RC13_NroCliente;
         n393Acta_RC13_NroCliente = false;
         AssignAttri("", false, "A393Acta_RC13_NroCliente", A393Acta_RC13_NroCliente);
         O394Acta_RC13_Nombres = A394Acta_RC13_Nombres;
         n394Acta_RC13_Nombres = false;
         AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
         O395Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
         n395Acta_RC13_Apellidos = false;
         AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
         O400Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
         n400Acta_RC13_Tratamiento = false;
         AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
         O403Acta_RC13_Celular = A403Acta_RC13_Celular;
         n403Acta_RC13_Celular = false;
         AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
         O398Acta_RC13_ComunaId = A398Acta_RC13_ComunaId;
         n398Acta_RC13_ComunaId = false;
         AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
         O397Acta_RC13_Ciudad = A397Acta_RC13_Ciudad;
         n397Acta_RC13_Ciudad = false;
         AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
         O399Acta_RC13_ComunaNombre = A399Acta_RC13_ComunaNombre;
         n399Acta_RC13_ComunaNombre = false;
         AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
         O405Acta_RC13_Correo = A405Acta_RC13_Correo;
         n405Acta_RC13_Correo = false;
         AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
         O396Acta_RC13_Direccion = A396Acta_RC13_Direccion;
         n396Acta_RC13_Direccion = false;
         AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
         O404Acta_RC13_Telefono = A404Acta_RC13_Telefono;
         n404Acta_RC13_Telefono = false;
         AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
         O402Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
         n402Acta_RC13_Vendedor = false;
         AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
         O378Acta_Estado = A378Acta_Estado;
         n378Acta_Estado = false;
         AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
         // The acceptance fields are copied with the same single-digit Str formatting used in the
         // first pass. The client therefore receives identical text both times.
         O381Acta_AceptaLegal = A381Acta_AceptaLegal;
         n381Acta_AceptaLegal = false;
         AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
         O382Acta_AceptaNotificaciones = A382Acta_AceptaNotificaciones;
         n382Acta_AceptaNotificaciones = false;
         AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
         O678Acta_AceptaOtro = A678Acta_AceptaOtro;
         n678Acta_AceptaOtro = false;
         AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
         O885Acta_AceptaConstancia = A885Acta_AceptaConstancia;
         n885Acta_AceptaConstancia = false;
         AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
         O886Acta_AceptaGarantia = A886Acta_AceptaGarantia;
         n886Acta_AceptaGarantia = false;
         AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
         O388Acta_ContactoCelular = A388Acta_ContactoCelular;
         n388Acta_ContactoCelular = false;
         AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
         O387Acta_ContactoCorreo = A387Acta_ContactoCorreo;
         n387Acta_ContactoCorreo = false;
         AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
         O386Acta_ContactoNombre = A386Acta_ContactoNombre;
         n386Acta_ContactoNombre = false;
         AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
         O385Acta_KM = A385Acta_KM;
         n385Acta_KM = false;
         AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
         O380Acta_Observacion = A380Acta_Observacion;
         n380Acta_Observacion = false;
         AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
         O384Acta_PlacaPatente = A384Acta_PlacaPatente;
         n384Acta_PlacaPatente = false;
         AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
         O390Acta_RetiraCedula = A390Acta_RetiraCedula;
         n390Acta_RetiraCedula = false;
         AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
         O389Acta_RetiraCliente = A389Acta_RetiraCliente;
         n389Acta_RetiraCliente = false;
         AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
         O391Acta_RetiraNombre = A391Acta_RetiraNombre;
         n391Acta_RetiraNombre = false;
         AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
         O671Acta_NroFactura = A671Acta_NroFactura;
         n671Acta_NroFactura = false;
         AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
         // The registration date is copied and sent again with the four-digit-year picture. Its
         // n687Acta_FechaReg flag changes from true to false here.
         O687Acta_FechaReg = A687Acta_FechaReg;
         n687Acta_FechaReg = false;
         AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
         // Sent again with the two-digit-year picture, matching the first pass for this field.
         O379Acta_Ixvalio = A379Acta_Ixvalio;
         n379Acta_Ixvalio = false;
         AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
         O680Acta_GarantiaExtendida = A680Acta_GarantiaExtendida;
         n680Acta_GarantiaExtendida = false;
         AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
         O887Acta_Mantencion = A887Acta_Mantencion;
         n887Acta_Mantencion = false;
         AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
         // A797Acta_Cupones_Reclamado appears in both passes without a recompute line, so its flag
         // is false after each of them.
         O797Acta_Cupones_Reclamado = A797Acta_Cupones_Reclamado;
         n797Acta_Cupones_Reclamado = false;
         AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
         // Combustible is copied near the end of the O pass, not in its first-pass position. The
         // order makes no difference to the result, because each copy touches only its own O
         // field, n flag and client push.
         O383Acta_Combustible = A383Acta_Combustible;
         n383Acta_Combustible = false;
         AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
         // Last copy in the O pass. The server time field is not copied, so n718Acta_ServerHora
         // keeps the true value from its recompute.
         O717Acta_ServerFecha = A717Acta_ServerFecha;
         n717Acta_ServerFecha = false;
         AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
         // The Z pass assigns fixed blank values rather than copying from A. Every A field was
         // also just blanked, so each Z field ends equal to its A field, except the country pair.
         // The Z fields have no n flags, and nothing is sent to the client in this pass.
         Z344Acta_TGT_FABFAB = "";
         Z345Acta_TGT_FZGKOMM = "";
         Z346Acta_TGT_MODELL = "";
         Z347Acta_TGT_MODBEZ = "";
         Z348Acta_TGT_MJGI = "";
         Z352Acta_TGT_STAT = "";
         Z353Acta_TGT_HDL = 0;
         Z354Acta_TGT_AGENT = "";
         Z357Acta_CEDT_HDL = 0;
         Z669Acta_TGT_FZGART = "";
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
         // Blank dates in the Z pass use DateTime.MinValue, the same value the first pass compares
         // against when deciding a date is empty.
         Z375Acta_Fecha = DateTime.MinValue;
         Z376Acta_Hora = "";
         Z377Acta_Usuario = "";
         Z378Acta_Estado = "";
         Z381Acta_AceptaLegal = 0;
         Z382Acta_AceptaNotificaciones = 0;
         Z678Acta_AceptaOtro = 0;
         Z885Acta_AceptaConstancia = 0;
         Z886Acta_AceptaGarantia = 0;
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
         Z733Mobile_Deviceid = "";
         Z797Acta_Cupones_Reclamado = 0;
         Z680Acta_GarantiaExtendida = "";
         Z887Acta_Mantencion = "";
         // Set to "" although A5tbCountry was set to "CL" above, so these two fields hold
         // different values when the method returns.
         Z5tbCountry = "";
      }

   }

}
