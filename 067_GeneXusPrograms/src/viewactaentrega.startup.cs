/*
 * Runs the server-side start of a GeneXus data-entry page for one record keyed by
 * A18Acta_TGT_FGNR. It fires the start event and applies default properties, and then, if nothing
 * failed, loads the request. On a POST it copies into the record's fields the posted before-values
 * (Z…), a second hidden set (O…) and the editable form fields into the A… attributes, validates
 * numeric ranges and dates, and echoes each accepted value to the client with AssignAttri. It then
 * verifies a hash over the read-only fields and answers 403 when the hash does not match. On any
 * other request it picks the mode (display for the viewer entry point), sets the key from
 * AV7Acta_TGT_FGNR and reads the record by primary key, reporting when no row exists. Every A…
 * attribute travels with an n… flag that is true when the value counts as null: a blank string, a
 * zero number or DateTime.MinValue.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.MobileControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class viewactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the A…, Z… and O… fields the rest of the class works on. Control leaves early only
		/// through the 403 branch; otherwise it falls through, and AnyError, wbErr, GX_msglist and
		/// GX_FocusControl tell later steps whether any value was rejected. Request values are read
		/// only when AnyError is still 0 after the start call and the default properties, so a
		/// failure there leaves every attribute as it was.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is held at 0 while E110R2 runs and is raised to 1 right after it
			// returns, so code that reads the flag can tell whether that call has finished; moving
			// the call outside this pair changes what that code sees.
			context.wbGlbDoneStart = (short)(0);
			E110R2 ();
			context.wbGlbDoneStart = (short)(1);
			// Applied after E110R2 returns and before any request value is read, so the defaults
			// are in place before the posted values are assigned below.
			assign_properties_default( ) ;
			// An error raised by either call above skips all request parsing and mode selection.
			if ( ( AnyError == 0 ) )
			{
				// A POST carries the form back, and this branch parses it field by field. Any
				// other method takes the else branch, which picks the mode and reads the record
				// from the database instead.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Z… fields receive the before-image that comes back in hidden inputs named
					// after each attribute. They are kept apart from the A… values the user
					// edited; Z18Acta_TGT_FGNR in particular is compared with the posted key
					// further down to decide whether the hash check applies.
					Z18Acta_TGT_FGNR = cgiGet( "Z18Acta_TGT_FGNR");
					Z344Acta_TGT_FABFAB = cgiGet( "Z344Acta_TGT_FABFAB");
					// The null flag is set from the A… attribute, not from the Z… value just read;
					// A344Acta_TGT_FABFAB is assigned from the form later, where its flag is set
					// again. RTrim runs first, so a value made only of spaces, such as "   ",
					// counts as blank and sets the flag to true.
					n344Acta_TGT_FABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A344Acta_TGT_FABFAB)) ? true : false);
					Z345Acta_TGT_FZGKOMM = cgiGet( "Z345Acta_TGT_FZGKOMM");
					n345Acta_TGT_FZGKOMM = (String.IsNullOrEmpty(StringUtil.RTrim( A345Acta_TGT_FZGKOMM)) ? true : false);
					Z346Acta_TGT_MODELL = cgiGet( "Z346Acta_TGT_MODELL");
					n346Acta_TGT_MODELL = (String.IsNullOrEmpty(StringUtil.RTrim( A346Acta_TGT_MODELL)) ? true : false);
					Z347Acta_TGT_MODBEZ = cgiGet( "Z347Acta_TGT_MODBEZ");
					n347Acta_TGT_MODBEZ = (String.IsNullOrEmpty(StringUtil.RTrim( A347Acta_TGT_MODBEZ)) ? true : false);
					Z348Acta_TGT_MJGI = cgiGet( "Z348Acta_TGT_MJGI");
					n348Acta_TGT_MJGI = (String.IsNullOrEmpty(StringUtil.RTrim( A348Acta_TGT_MJGI)) ? true : false);
					Z352Acta_TGT_STAT = cgiGet( "Z352Acta_TGT_STAT");
					n352Acta_TGT_STAT = (String.IsNullOrEmpty(StringUtil.RTrim( A352Acta_TGT_STAT)) ? true : false);
					// Numeric hidden fields go through CToN with "," and "." as separators, are
					// rounded to 18 decimals with banker's rounding, and are then cast. Rounding
					// to 18 places keeps the fraction, so the cast truncates it: 12.7 becomes 12
					// and -3.9 becomes -3. A value outside the int range makes the decimal-to-int
					// cast throw OverflowException.
					Z353Acta_TGT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z353Acta_TGT_HDL"), ",", "."), 18, MidpointRounding.ToEven));
					// Zero is the null marker for numeric attributes. The flag is true exactly
					// when the value equals 0, so a real zero cannot be told apart from no value.
					n353Acta_TGT_HDL = ((0==A353Acta_TGT_HDL) ? true : false);
					Z354Acta_TGT_AGENT = cgiGet( "Z354Acta_TGT_AGENT");
					n354Acta_TGT_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A354Acta_TGT_AGENT)) ? true : false);
					Z357Acta_CEDT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z357Acta_CEDT_HDL"), ",", "."), 18, MidpointRounding.ToEven));
					n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
					Z669Acta_TGT_FZGART = cgiGet( "Z669Acta_TGT_FZGART");
					n669Acta_TGT_FZGART = (String.IsNullOrEmpty(StringUtil.RTrim( A669Acta_TGT_FZGART)) ? true : false);
					Z392Acta_RC13_IdCliente = cgiGet( "Z392Acta_RC13_IdCliente");
					n392Acta_RC13_IdCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente)) ? true : false);
					Z393Acta_RC13_NroCliente = cgiGet( "Z393Acta_RC13_NroCliente");
					n393Acta_RC13_NroCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente)) ? true : false);
					Z394Acta_RC13_Nombres = cgiGet( "Z394Acta_RC13_Nombres");
					n394Acta_RC13_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres)) ? true : false);
					Z395Acta_RC13_Apellidos = cgiGet( "Z395Acta_RC13_Apellidos");
					n395Acta_RC13_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A395Acta_RC13_Apellidos)) ? true : false);
					Z400Acta_RC13_Tratamiento = cgiGet( "Z400Acta_RC13_Tratamiento");
					n400Acta_RC13_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A400Acta_RC13_Tratamiento)) ? true : false);
					Z403Acta_RC13_Celular = cgiGet( "Z403Acta_RC13_Celular");
					n403Acta_RC13_Celular = (String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular)) ? true : false);
					Z398Acta_RC13_ComunaId = cgiGet( "Z398Acta_RC13_ComunaId");
					n398Acta_RC13_ComunaId = (String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId)) ? true : false);
					Z397Acta_RC13_Ciudad = cgiGet( "Z397Acta_RC13_Ciudad");
					n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
					Z399Acta_RC13_ComunaNombre = cgiGet( "Z399Acta_RC13_ComunaNombre");
					n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
					Z655Acta_RC13_ComunaCarlos = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z655Acta_RC13_ComunaCarlos"), ",", "."), 18, MidpointRounding.ToEven));
					n655Acta_RC13_ComunaCarlos = ((0==A655Acta_RC13_ComunaCarlos) ? true : false);
					Z405Acta_RC13_Correo = cgiGet( "Z405Acta_RC13_Correo");
					n405Acta_RC13_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ? true : false);
					Z396Acta_RC13_Direccion = cgiGet( "Z396Acta_RC13_Direccion");
					n396Acta_RC13_Direccion = (String.IsNullOrEmpty(StringUtil.RTrim( A396Acta_RC13_Direccion)) ? true : false);
					Z404Acta_RC13_Telefono = cgiGet( "Z404Acta_RC13_Telefono");
					n404Acta_RC13_Telefono = (String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono)) ? true : false);
					Z402Acta_RC13_Vendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z402Acta_RC13_Vendedor"), ",", "."), 18, MidpointRounding.ToEven));
					n402Acta_RC13_Vendedor = ((0==A402Acta_RC13_Vendedor) ? true : false);
					// Folio, KM and the invoice numbers are read as long rather than int, so their
					// ten- and twelve-digit values fit.
					Z374Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z374Acta_Folio"), ",", "."), 18, MidpointRounding.ToEven));
					n374Acta_Folio = ((0==A374Acta_Folio) ? true : false);
					// Hidden dates are converted with CToD and 0 as the second argument, while the
					// form dates below use 2. The flag treats DateTime.MinValue as null.
					Z375Acta_Fecha = context.localUtil.CToD( cgiGet( "Z375Acta_Fecha"), 0);
					n375Acta_Fecha = ((DateTime.MinValue==A375Acta_Fecha) ? true : false);
					Z376Acta_Hora = cgiGet( "Z376Acta_Hora");
					n376Acta_Hora = (String.IsNullOrEmpty(StringUtil.RTrim( A376Acta_Hora)) ? true : false);
					Z377Acta_Usuario = cgiGet( "Z377Acta_Usuario");
					n377Acta_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A377Acta_Usuario)) ? true : false);
					Z378Acta_Estado = cgiGet( "Z378Acta_Estado");
					n378Acta_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado)) ? true : false);
					// The acceptance values arrive as numbers and are cast to short. As with the
					// other numbers, 0 sets the null flag.
					Z381Acta_AceptaLegal = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z381Acta_AceptaLegal"), ",", "."), 18, MidpointRounding.ToEven));
					n381Acta_AceptaLegal = ((0==A381Acta_AceptaLegal) ? true : false);
					Z382Acta_AceptaNotificaciones = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z382Acta_AceptaNotificaciones"), ",", "."), 18, MidpointRounding.ToEven));
					n382Acta_AceptaNotificaciones = ((0==A382Acta_AceptaNotificaciones) ? true : false);
					Z678Acta_AceptaOtro = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z678Acta_AceptaOtro"), ",", "."), 18, MidpointRounding.ToEven));
					n678Acta_AceptaOtro = ((0==A678Acta_AceptaOtro) ? true : false);
					Z885Acta_AceptaConstancia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z885Acta_AceptaConstancia"), ",", "."), 18, MidpointRounding.ToEven));
					n885Acta_AceptaConstancia = ((0==A885Acta_AceptaConstancia) ? true : false);
					Z886Acta_AceptaGarantia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z886Acta_AceptaGarantia"), ",", "."), 18, MidpointRounding.ToEven));
					n886Acta_AceptaGarantia = ((0==A886Acta_AceptaGarantia) ? true : false);
					Z383Acta_Combustible = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z383Acta_Combustible"), ",", "."), 18, MidpointRounding.ToEven));
					n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
					Z388Acta_ContactoCelular = cgiGet( "Z388Acta_ContactoCelular");
					n388Acta_ContactoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ? true : false);
					Z387Acta_ContactoCorreo = cgiGet( "Z387Acta_ContactoCorreo");
					n387Acta_ContactoCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ? true : false);
					Z386Acta_ContactoNombre = cgiGet( "Z386Acta_ContactoNombre");
					n386Acta_ContactoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre)) ? true : false);
					Z385Acta_KM = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z385Acta_KM"), ",", "."), 18, MidpointRounding.ToEven));
					n385Acta_KM = ((0==A385Acta_KM) ? true : false);
					Z380Acta_Observacion = cgiGet( "Z380Acta_Observacion");
					n380Acta_Observacion = (String.IsNullOrEmpty(StringUtil.RTrim( A380Acta_Observacion)) ? true : false);
					Z384Acta_PlacaPatente = cgiGet( "Z384Acta_PlacaPatente");
					n384Acta_PlacaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A384Acta_PlacaPatente)) ? true : false);
					Z390Acta_RetiraCedula = cgiGet( "Z390Acta_RetiraCedula");
					n390Acta_RetiraCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A390Acta_RetiraCedula)) ? true : false);
					Z389Acta_RetiraCliente = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z389Acta_RetiraCliente"), ",", "."), 18, MidpointRounding.ToEven));
					n389Acta_RetiraCliente = ((0==A389Acta_RetiraCliente) ? true : false);
					Z391Acta_RetiraNombre = cgiGet( "Z391Acta_RetiraNombre");
					n391Acta_RetiraNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A391Acta_RetiraNombre)) ? true : false);
					Z671Acta_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z671Acta_NroFactura"), ",", "."), 18, MidpointRounding.ToEven));
					n671Acta_NroFactura = ((0==A671Acta_NroFactura) ? true : false);
					Z670Acta_TVDescripcion = cgiGet( "Z670Acta_TVDescripcion");
					n670Acta_TVDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A670Acta_TVDescripcion)) ? true : false);
					Z687Acta_FechaReg = context.localUtil.CToD( cgiGet( "Z687Acta_FechaReg"), 0);
					n687Acta_FechaReg = ((DateTime.MinValue==A687Acta_FechaReg) ? true : false);
					Z358Acta_CEDT_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z358Acta_CEDT_NroFactura"), ",", "."), 18, MidpointRounding.ToEven));
					n358Acta_CEDT_NroFactura = ((0==A358Acta_CEDT_NroFactura) ? true : false);
					Z359Acta_CEDT_FchFactura = context.localUtil.CToD( cgiGet( "Z359Acta_CEDT_FchFactura"), 0);
					n359Acta_CEDT_FchFactura = ((DateTime.MinValue==A359Acta_CEDT_FchFactura) ? true : false);
					Z717Acta_ServerFecha = context.localUtil.CToD( cgiGet( "Z717Acta_ServerFecha"), 0);
					n717Acta_ServerFecha = ((DateTime.MinValue==A717Acta_ServerFecha) ? true : false);
					Z718Acta_ServerHora = cgiGet( "Z718Acta_ServerHora");
					n718Acta_ServerHora = (String.IsNullOrEmpty(StringUtil.RTrim( A718Acta_ServerHora)) ? true : false);
					Z379Acta_Ixvalio = context.localUtil.CToD( cgiGet( "Z379Acta_Ixvalio"), 0);
					n379Acta_Ixvalio = ((DateTime.MinValue==A379Acta_Ixvalio) ? true : false);
					Z733Mobile_Deviceid = cgiGet( "Z733Mobile_Deviceid");
					n733Mobile_Deviceid = (String.IsNullOrEmpty(StringUtil.RTrim( A733Mobile_Deviceid)) ? true : false);
					Z797Acta_Cupones_Reclamado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z797Acta_Cupones_Reclamado"), ",", "."), 18, MidpointRounding.ToEven));
					n797Acta_Cupones_Reclamado = ((0==A797Acta_Cupones_Reclamado) ? true : false);
					Z680Acta_GarantiaExtendida = cgiGet( "Z680Acta_GarantiaExtendida");
					n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
					Z887Acta_Mantencion = cgiGet( "Z887Acta_Mantencion");
					n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
					// The country before-image is read like the other strings; its A… value comes
					// from the form further down, upper-cased.
					Z5tbCountry = cgiGet( "Z5tbCountry");
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					// These three attributes are not form edits. They first take their
					// before-image from the Z… hidden field; the flag is forced to false and then
					// set from blankness. They are read again from their own hidden inputs further
					// down, and that read overwrites this value.
					A352Acta_TGT_STAT = cgiGet( "Z352Acta_TGT_STAT");
					n352Acta_TGT_STAT = false;
					n352Acta_TGT_STAT = (String.IsNullOrEmpty(StringUtil.RTrim( A352Acta_TGT_STAT)) ? true : false);
					A393Acta_RC13_NroCliente = cgiGet( "Z393Acta_RC13_NroCliente");
					n393Acta_RC13_NroCliente = false;
					n393Acta_RC13_NroCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente)) ? true : false);
					A733Mobile_Deviceid = cgiGet( "Z733Mobile_Deviceid");
					n733Mobile_Deviceid = false;
					n733Mobile_Deviceid = (String.IsNullOrEmpty(StringUtil.RTrim( A733Mobile_Deviceid)) ? true : false);
					// The O… fields come from a second set of hidden inputs, prefixed "O", for a
					// subset of the attributes. They are stored separately from Z… and A…, so the
					// two hidden copies of one attribute can differ.
					O374Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( "O374Acta_Folio"), ",", "."), 18, MidpointRounding.ToEven));
					n374Acta_Folio = ((0==A374Acta_Folio) ? true : false);
					O348Acta_TGT_MJGI = cgiGet( "O348Acta_TGT_MJGI");
					n348Acta_TGT_MJGI = (String.IsNullOrEmpty(StringUtil.RTrim( A348Acta_TGT_MJGI)) ? true : false);
					O357Acta_CEDT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O357Acta_CEDT_HDL"), ",", "."), 18, MidpointRounding.ToEven));
					n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
					O392Acta_RC13_IdCliente = cgiGet( "O392Acta_RC13_IdCliente");
					n392Acta_RC13_IdCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente)) ? true : false);
					O393Acta_RC13_NroCliente = cgiGet( "O393Acta_RC13_NroCliente");
					n393Acta_RC13_NroCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente)) ? true : false);
					O394Acta_RC13_Nombres = cgiGet( "O394Acta_RC13_Nombres");
					n394Acta_RC13_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres)) ? true : false);
					O395Acta_RC13_Apellidos = cgiGet( "O395Acta_RC13_Apellidos");
					n395Acta_RC13_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A395Acta_RC13_Apellidos)) ? true : false);
					O400Acta_RC13_Tratamiento = cgiGet( "O400Acta_RC13_Tratamiento");
					n400Acta_RC13_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A400Acta_RC13_Tratamiento)) ? true : false);
					O403Acta_RC13_Celular = cgiGet( "O403Acta_RC13_Celular");
					n403Acta_RC13_Celular = (String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular)) ? true : false);
					O398Acta_RC13_ComunaId = cgiGet( "O398Acta_RC13_ComunaId");
					n398Acta_RC13_ComunaId = (String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId)) ? true : false);
					O397Acta_RC13_Ciudad = cgiGet( "O397Acta_RC13_Ciudad");
					n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
					O399Acta_RC13_ComunaNombre = cgiGet( "O399Acta_RC13_ComunaNombre");
					n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
					O405Acta_RC13_Correo = cgiGet( "O405Acta_RC13_Correo");
					n405Acta_RC13_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ? true : false);
					O396Acta_RC13_Direccion = cgiGet( "O396Acta_RC13_Direccion");
					n396Acta_RC13_Direccion = (String.IsNullOrEmpty(StringUtil.RTrim( A396Acta_RC13_Direccion)) ? true : false);
					O404Acta_RC13_Telefono = cgiGet( "O404Acta_RC13_Telefono");
					n404Acta_RC13_Telefono = (String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono)) ? true : false);
					O402Acta_RC13_Vendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O402Acta_RC13_Vendedor"), ",", "."), 18, MidpointRounding.ToEven));
					n402Acta_RC13_Vendedor = ((0==A402Acta_RC13_Vendedor) ? true : false);
					O378Acta_Estado = cgiGet( "O378Acta_Estado");
					n378Acta_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado)) ? true : false);
					O381Acta_AceptaLegal = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O381Acta_AceptaLegal"), ",", "."), 18, MidpointRounding.ToEven));
					n381Acta_AceptaLegal = ((0==A381Acta_AceptaLegal) ? true : false);
					O382Acta_AceptaNotificaciones = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O382Acta_AceptaNotificaciones"), ",", "."), 18, MidpointRounding.ToEven));
					n382Acta_AceptaNotificaciones = ((0==A382Acta_AceptaNotificaciones) ? true : false);
					O678Acta_AceptaOtro = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O678Acta_AceptaOtro"), ",", "."), 18, MidpointRounding.ToEven));
					n678Acta_AceptaOtro = ((0==A678Acta_AceptaOtro) ? true : false);
					O885Acta_AceptaConstancia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O885Acta_AceptaConstancia"), ",", "."), 18, MidpointRounding.ToEven));
					n885Acta_AceptaConstancia = ((0==A885Acta_AceptaConstancia) ? true : false);
					O886Acta_AceptaGarantia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O886Acta_AceptaGarantia"), ",", "."), 18, MidpointRounding.ToEven));
					n886Acta_AceptaGarantia = ((0==A886Acta_AceptaGarantia) ? true : false);
					O388Acta_ContactoCelular = cgiGet( "O388Acta_ContactoCelular");
					n388Acta_ContactoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ? true : false);
					O387Acta_ContactoCorreo = cgiGet( "O387Acta_ContactoCorreo");
					n387Acta_ContactoCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ? true : false);
					O386Acta_ContactoNombre = cgiGet( "O386Acta_ContactoNombre");
					n386Acta_ContactoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre)) ? true : false);
					O385Acta_KM = (long)(Math.Round(context.localUtil.CToN( cgiGet( "O385Acta_KM"), ",", "."), 18, MidpointRounding.ToEven));
					n385Acta_KM = ((0==A385Acta_KM) ? true : false);
					O380Acta_Observacion = cgiGet( "O380Acta_Observacion");
					n380Acta_Observacion = (String.IsNullOrEmpty(StringUtil.RTrim( A380Acta_Observacion)) ? true : false);
					O384Acta_PlacaPatente = cgiGet( "O384Acta_PlacaPatente");
					n384Acta_PlacaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A384Acta_PlacaPatente)) ? true : false);
					O390Acta_RetiraCedula = cgiGet( "O390Acta_RetiraCedula");
					n390Acta_RetiraCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A390Acta_RetiraCedula)) ? true : false);
					O389Acta_RetiraCliente = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O389Acta_RetiraCliente"), ",", "."), 18, MidpointRounding.ToEven));
					n389Acta_RetiraCliente = ((0==A389Acta_RetiraCliente) ? true : false);
					O391Acta_RetiraNombre = cgiGet( "O391Acta_RetiraNombre");
					n391Acta_RetiraNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A391Acta_RetiraNombre)) ? true : false);
					O671Acta_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( "O671Acta_NroFactura"), ",", "."), 18, MidpointRounding.ToEven));
					n671Acta_NroFactura = ((0==A671Acta_NroFactura) ? true : false);
					O687Acta_FechaReg = context.localUtil.CToD( cgiGet( "O687Acta_FechaReg"), 0);
					n687Acta_FechaReg = ((DateTime.MinValue==A687Acta_FechaReg) ? true : false);
					O379Acta_Ixvalio = context.localUtil.CToD( cgiGet( "O379Acta_Ixvalio"), 0);
					n379Acta_Ixvalio = ((DateTime.MinValue==A379Acta_Ixvalio) ? true : false);
					O680Acta_GarantiaExtendida = cgiGet( "O680Acta_GarantiaExtendida");
					n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
					O887Acta_Mantencion = cgiGet( "O887Acta_Mantencion");
					n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
					O797Acta_Cupones_Reclamado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O797Acta_Cupones_Reclamado"), ",", "."), 18, MidpointRounding.ToEven));
					n797Acta_Cupones_Reclamado = ((0==A797Acta_Cupones_Reclamado) ? true : false);
					O383Acta_Combustible = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O383Acta_Combustible"), ",", "."), 18, MidpointRounding.ToEven));
					n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
					O717Acta_ServerFecha = context.localUtil.CToD( cgiGet( "O717Acta_ServerFecha"), 0);
					n717Acta_ServerFecha = ((DateTime.MinValue==A717Acta_ServerFecha) ? true : false);
					// IsConfirmed, IsModified and the mode string come back from hidden inputs, so
					// they persist across round trips. Gx_mode is also part of the hashed string
					// built below, so changing the posted mode changes what is hashed.
					IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
					IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
					Gx_mode = cgiGet( "Mode");
					// Both counters are parsed as integers by the same round-then-cast rule as the
					// other numeric hidden fields. They are not range-checked here.
					nRC_GXsfl_324 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_324"), ",", "."), 18, MidpointRounding.ToEven));
					nRC_GXsfl_330 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_330"), ",", "."), 18, MidpointRounding.ToEven));
					// AV7Acta_TGT_FGNR holds the key in a hidden variable. The GET branch copies
					// it into A18Acta_TGT_FGNR before the record is read.
					AV7Acta_TGT_FGNR = cgiGet( "vACTA_TGT_FGNR");
					Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
					// The user code is echoed to the client. A token signed over its value,
					// formatted with the "@!" picture, is written into the gxhash_vUSRCOD hidden
					// field, so the value is sent back together with a signature of it.
					AV10usrCod = cgiGet( "vUSRCOD");
					AssignAttri("", false, "AV10usrCod", AV10usrCod);
					GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
					// The three hidden attributes are now read from their own inputs, replacing
					// the values taken from the Z… fields above. Their null flags are recomputed
					// from what arrived.
					A393Acta_RC13_NroCliente = cgiGet( "ACTA_RC13_NROCLIENTE");
					n393Acta_RC13_NroCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente)) ? true : false);
					A352Acta_TGT_STAT = cgiGet( "ACTA_TGT_STAT");
					n352Acta_TGT_STAT = (String.IsNullOrEmpty(StringUtil.RTrim( A352Acta_TGT_STAT)) ? true : false);
					A733Mobile_Deviceid = cgiGet( "MOBILE_DEVICEID");
					n733Mobile_Deviceid = (String.IsNullOrEmpty(StringUtil.RTrim( A733Mobile_Deviceid)) ? true : false);
					// The image counts as null only when both the _GXI value and
					// A706ActaAnexoImagen are blank; one non-blank value is enough to clear the
					// flag.
					A40000ActaAnexoImagen_GXI = cgiGet( "ACTAANEXOIMAGEN_GXI");
					n40000ActaAnexoImagen_GXI = false;
					n40000ActaAnexoImagen_GXI = (String.IsNullOrEmpty(StringUtil.RTrim( A40000ActaAnexoImagen_GXI)) && String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? true : false);
					// The title edit is a variable rather than an attribute, so it has no null
					// flag; it is only echoed back.
					AV18titulo = cgiGet( edtavTitulo_Internalname);
					AssignAttri("", false, "AV18titulo", AV18titulo);
					// The range check runs before conversion: the text must parse to a number from
					// 0 to 9999999999, matching the width of 10 used to echo it. On failure the
					// field gets a GXM_badnum message and focus, AnyError and wbErr are set, and
					// the value becomes 0. For example, "-5" fails the lower bound, A374Acta_Folio
					// is left at 0, and the line after the if/else marks it null.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtActa_Folio_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtActa_Folio_Internalname), ",", ".") <= Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_FOLIO");
						AnyError = 1;
						GX_FocusControl = edtActa_Folio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A374Acta_Folio = 0;
						n374Acta_Folio = false;
						AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
					}
					else
					{
						// Only a value inside the range is converted, with the same
						// round-then-cast rule as the hidden fields, so 15.9 is stored as 15.
						A374Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_Folio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n374Acta_Folio = false;
						AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
					}
					// Whichever branch ran, the null flag is recomputed from the final value; a
					// value of 0 turns the false set inside the branch into true.
					n374Acta_Folio = ((0==A374Acta_Folio) ? true : false);
					// This form date is converted without a validity check, unlike Fecha Registro,
					// Server Fecha and Acta Ixvalio below. It is echoed in the 99/99/9999 format.
					A375Acta_Fecha = context.localUtil.CToD( cgiGet( edtActa_Fecha_Internalname), 2);
					n375Acta_Fecha = false;
					AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
					// HDL has no range check here; its null flag is set to false even when the
					// value is 0 and is not recomputed in this branch.
					A353Acta_TGT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_TGT_HDL_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					n353Acta_TGT_HDL = false;
					AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
					A376Acta_Hora = cgiGet( edtActa_Hora_Internalname);
					n376Acta_Hora = false;
					AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
					// Same pattern as the folio, with an upper limit of 999999 to match the width
					// of 6 used for the echo; an entry such as 1000000 yields GXM_badnum and a
					// stored 0.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_CEDT_HDL");
						AnyError = 1;
						GX_FocusControl = edtActa_CEDT_HDL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A357Acta_CEDT_HDL = 0;
						n357Acta_CEDT_HDL = false;
						AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
					}
					else
					{
						A357Acta_CEDT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n357Acta_CEDT_HDL = false;
						AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
					}
					n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
					A354Acta_TGT_AGENT = cgiGet( edtActa_TGT_AGENT_Internalname);
					n354Acta_TGT_AGENT = false;
					AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
					// The key is taken as typed and has no null flag. It is compared with
					// Z18Acta_TGT_FGNR before the integrity hash is checked.
					A18Acta_TGT_FGNR = cgiGet( edtActa_TGT_FGNR_Internalname);
					AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
					// Country is stored upper-cased. TV description is upper-cased too a few lines
					// down, but that is undone further on, where its raw input is read again for
					// the hash.
					A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					n5tbCountry = false;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A344Acta_TGT_FABFAB = cgiGet( edtActa_TGT_FABFAB_Internalname);
					n344Acta_TGT_FABFAB = false;
					AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
					A345Acta_TGT_FZGKOMM = cgiGet( edtActa_TGT_FZGKOMM_Internalname);
					n345Acta_TGT_FZGKOMM = false;
					AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
					A346Acta_TGT_MODELL = cgiGet( edtActa_TGT_MODELL_Internalname);
					n346Acta_TGT_MODELL = false;
					AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
					A347Acta_TGT_MODBEZ = cgiGet( edtActa_TGT_MODBEZ_Internalname);
					n347Acta_TGT_MODBEZ = false;
					AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
					A348Acta_TGT_MJGI = cgiGet( edtActa_TGT_MJGI_Internalname);
					n348Acta_TGT_MJGI = false;
					AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
					// For MJGI the flag is first forced to false and then recomputed from
					// blankness, so an empty entry still ends as null. Fields without this second
					// line keep false even when blank.
					n348Acta_TGT_MJGI = (String.IsNullOrEmpty(StringUtil.RTrim( A348Acta_TGT_MJGI)) ? true : false);
					A670Acta_TVDescripcion = StringUtil.Upper( cgiGet( edtActa_TVDescripcion_Internalname));
					n670Acta_TVDescripcion = false;
					AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
					// Mileage accepts 0 through 9999999999 and is echoed with width 10. A failed
					// check stores 0, which the flag line after the branch turns into null.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtActa_KM_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtActa_KM_Internalname), ",", ".") <= Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_KM");
						AnyError = 1;
						GX_FocusControl = edtActa_KM_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A385Acta_KM = 0;
						n385Acta_KM = false;
						AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
					}
					else
					{
						A385Acta_KM = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_KM_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n385Acta_KM = false;
						AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
					}
					n385Acta_KM = ((0==A385Acta_KM) ? true : false);
					// The invoice number allows up to twelve digits, 999999999999, and is echoed
					// with width 12. The stored type is long, so the whole range fits without
					// overflow.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtActa_NroFactura_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtActa_NroFactura_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_NROFACTURA");
						AnyError = 1;
						GX_FocusControl = edtActa_NroFactura_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A671Acta_NroFactura = 0;
						n671Acta_NroFactura = false;
						AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
					}
					else
					{
						A671Acta_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n671Acta_NroFactura = false;
						AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
					}
					n671Acta_NroFactura = ((0==A671Acta_NroFactura) ? true : false);
					A384Acta_PlacaPatente = cgiGet( edtActa_PlacaPatente_Internalname);
					n384Acta_PlacaPatente = false;
					AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
					n384Acta_PlacaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A384Acta_PlacaPatente)) ? true : false);
					// A VCDate result of 0 sends the entry to the error branch. The GXM_faildate
					// message carries the label "Fecha Registro", the date becomes
					// DateTime.MinValue, and the line after the branch marks it null.
					if ( context.localUtil.VCDate( cgiGet( edtActa_FechaReg_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Registro"}), 1, "ACTA_FECHAREG");
						AnyError = 1;
						GX_FocusControl = edtActa_FechaReg_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A687Acta_FechaReg = DateTime.MinValue;
						n687Acta_FechaReg = false;
						AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
					}
					else
					{
						A687Acta_FechaReg = context.localUtil.CToD( cgiGet( edtActa_FechaReg_Internalname), 2);
						n687Acta_FechaReg = false;
						AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
					}
					n687Acta_FechaReg = ((DateTime.MinValue==A687Acta_FechaReg) ? true : false);
					// For a combo, the control's Name and CurrentValue are set from the posted
					// input so the combo carries the selection, and the attribute receives the
					// same posted text.
					cmbActa_RC13_Tratamiento.Name = cmbActa_RC13_Tratamiento_Internalname;
					cmbActa_RC13_Tratamiento.CurrentValue = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
					A400Acta_RC13_Tratamiento = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
					n400Acta_RC13_Tratamiento = false;
					AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
					n400Acta_RC13_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A400Acta_RC13_Tratamiento)) ? true : false);
					A394Acta_RC13_Nombres = cgiGet( edtActa_RC13_Nombres_Internalname);
					n394Acta_RC13_Nombres = false;
					AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
					n394Acta_RC13_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres)) ? true : false);
					A392Acta_RC13_IdCliente = cgiGet( edtActa_RC13_IdCliente_Internalname);
					n392Acta_RC13_IdCliente = false;
					AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
					n392Acta_RC13_IdCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente)) ? true : false);
					A395Acta_RC13_Apellidos = cgiGet( edtActa_RC13_Apellidos_Internalname);
					n395Acta_RC13_Apellidos = false;
					AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
					n395Acta_RC13_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A395Acta_RC13_Apellidos)) ? true : false);
					A396Acta_RC13_Direccion = cgiGet( edtActa_RC13_Direccion_Internalname);
					n396Acta_RC13_Direccion = false;
					AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
					n396Acta_RC13_Direccion = (String.IsNullOrEmpty(StringUtil.RTrim( A396Acta_RC13_Direccion)) ? true : false);
					A405Acta_RC13_Correo = cgiGet( edtActa_RC13_Correo_Internalname);
					n405Acta_RC13_Correo = false;
					AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
					n405Acta_RC13_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ? true : false);
					A397Acta_RC13_Ciudad = cgiGet( edtActa_RC13_Ciudad_Internalname);
					n397Acta_RC13_Ciudad = false;
					AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
					n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
					// The dynamic comuna combo follows the same pattern. The posted id is kept as
					// text, and the comuna name comes from its own edit field below rather than
					// from this selection.
					dynActa_RC13_ComunaId.Name = dynActa_RC13_ComunaId_Internalname;
					dynActa_RC13_ComunaId.CurrentValue = cgiGet( dynActa_RC13_ComunaId_Internalname);
					A398Acta_RC13_ComunaId = cgiGet( dynActa_RC13_ComunaId_Internalname);
					n398Acta_RC13_ComunaId = false;
					AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
					n398Acta_RC13_ComunaId = (String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId)) ? true : false);
					A403Acta_RC13_Celular = cgiGet( edtActa_RC13_Celular_Internalname);
					n403Acta_RC13_Celular = false;
					AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
					n403Acta_RC13_Celular = (String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular)) ? true : false);
					A399Acta_RC13_ComunaNombre = cgiGet( edtActa_RC13_ComunaNombre_Internalname);
					n399Acta_RC13_ComunaNombre = false;
					AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
					n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
					A404Acta_RC13_Telefono = cgiGet( edtActa_RC13_Telefono_Internalname);
					n404Acta_RC13_Telefono = false;
					AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
					n404Acta_RC13_Telefono = (String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono)) ? true : false);
					// Unlike the other numeric edits, this one has no range check. The value is
					// echoed with width 7, and its flag stays false even at 0.
					A655Acta_RC13_ComunaCarlos = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_RC13_ComunaCarlos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					n655Acta_RC13_ComunaCarlos = false;
					AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
					cmbActa_Combustible.Name = cmbActa_Combustible_Internalname;
					cmbActa_Combustible.CurrentValue = cgiGet( cmbActa_Combustible_Internalname);
					// The fuel combo value is parsed with NumberUtil.Val using "." as the decimal
					// point rather than CToN, then rounded and cast to short. It is echoed as one
					// digit, and 0 counts as null.
					A383Acta_Combustible = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbActa_Combustible_Internalname), "."), 18, MidpointRounding.ToEven));
					n383Acta_Combustible = false;
					AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
					n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
					// The vendedor number accepts 0 through 99999, matching the echo width of 5;
					// the failure branch and the null flag work as for the folio.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtActa_RC13_Vendedor_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtActa_RC13_Vendedor_Internalname), ",", ".") <= Convert.ToDecimal( 99999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_RC13_VENDEDOR");
						AnyError = 1;
						GX_FocusControl = edtActa_RC13_Vendedor_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A402Acta_RC13_Vendedor = 0;
						n402Acta_RC13_Vendedor = false;
						AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
					}
					else
					{
						A402Acta_RC13_Vendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_RC13_Vendedor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						n402Acta_RC13_Vendedor = false;
						AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
					}
					n402Acta_RC13_Vendedor = ((0==A402Acta_RC13_Vendedor) ? true : false);
					// A358Acta_CEDT_NroFactura and A359Acta_CEDT_FchFactura are taken without a
					// range or date check. Both are read again below and added to the hash, and
					// the date is echoed in 99/99/99 form.
					A358Acta_CEDT_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_CEDT_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					n358Acta_CEDT_NroFactura = false;
					AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
					A359Acta_CEDT_FchFactura = context.localUtil.CToD( cgiGet( edtActa_CEDT_FchFactura_Internalname), 2);
					n359Acta_CEDT_FchFactura = false;
					AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
					// Server Fecha uses the same date check as Fecha Registro, with its own label
					// and focus target; a rejected entry ends as DateTime.MinValue and null.
					if ( context.localUtil.VCDate( cgiGet( edtActa_ServerFecha_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Server Fecha"}), 1, "ACTA_SERVERFECHA");
						AnyError = 1;
						GX_FocusControl = edtActa_ServerFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A717Acta_ServerFecha = DateTime.MinValue;
						n717Acta_ServerFecha = false;
						AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
					}
					else
					{
						A717Acta_ServerFecha = context.localUtil.CToD( cgiGet( edtActa_ServerFecha_Internalname), 2);
						n717Acta_ServerFecha = false;
						AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
					}
					n717Acta_ServerFecha = ((DateTime.MinValue==A717Acta_ServerFecha) ? true : false);
					A718Acta_ServerHora = cgiGet( edtActa_ServerHora_Internalname);
					n718Acta_ServerHora = false;
					AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
					// The coupon combo is parsed like the fuel combo: NumberUtil.Val, then round
					// and cast to short, a one-digit echo, and 0 as null.
					cmbActa_Cupones_Reclamado.Name = cmbActa_Cupones_Reclamado_Internalname;
					cmbActa_Cupones_Reclamado.CurrentValue = cgiGet( cmbActa_Cupones_Reclamado_Internalname);
					A797Acta_Cupones_Reclamado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbActa_Cupones_Reclamado_Internalname), "."), 18, MidpointRounding.ToEven));
					n797Acta_Cupones_Reclamado = false;
					AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
					n797Acta_Cupones_Reclamado = ((0==A797Acta_Cupones_Reclamado) ? true : false);
					A669Acta_TGT_FZGART = cgiGet( edtActa_TGT_FZGART_Internalname);
					n669Acta_TGT_FZGART = false;
					AssignAttri("", false, "A669Acta_TGT_FZGART", A669Acta_TGT_FZGART);
					// A checkbox posts "1" when ticked, and any other text converts to 0. The
					// stored value is therefore 1 or 0, and the flag line after the branch turns
					// an unticked box into null.
					if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkActa_RetiraCliente_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkActa_RetiraCliente_Internalname), "1")==0 ? 1 : 0) <= 9 ) )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_RETIRACLIENTE");
						AnyError = 1;
						GX_FocusControl = chkActa_RetiraCliente_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A389Acta_RetiraCliente = 0;
						n389Acta_RetiraCliente = false;
						AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
					}
					else
					{
						A389Acta_RetiraCliente = (short)(StringUtil.StrCmp(cgiGet( chkActa_RetiraCliente_Internalname), "1")==0 ? 1 : 0);
						n389Acta_RetiraCliente = false;
						AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
					}
					n389Acta_RetiraCliente = ((0==A389Acta_RetiraCliente) ? true : false);
					A391Acta_RetiraNombre = cgiGet( edtActa_RetiraNombre_Internalname);
					n391Acta_RetiraNombre = false;
					AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
					n391Acta_RetiraNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A391Acta_RetiraNombre)) ? true : false);
					A390Acta_RetiraCedula = cgiGet( edtActa_RetiraCedula_Internalname);
					n390Acta_RetiraCedula = false;
					AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
					n390Acta_RetiraCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A390Acta_RetiraCedula)) ? true : false);
					A386Acta_ContactoNombre = cgiGet( edtActa_ContactoNombre_Internalname);
					n386Acta_ContactoNombre = false;
					AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
					n386Acta_ContactoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre)) ? true : false);
					A387Acta_ContactoCorreo = cgiGet( edtActa_ContactoCorreo_Internalname);
					n387Acta_ContactoCorreo = false;
					AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
					n387Acta_ContactoCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ? true : false);
					A388Acta_ContactoCelular = cgiGet( edtActa_ContactoCelular_Internalname);
					n388Acta_ContactoCelular = false;
					AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
					n388Acta_ContactoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ? true : false);
					A680Acta_GarantiaExtendida = cgiGet( edtActa_GarantiaExtendida_Internalname);
					n680Acta_GarantiaExtendida = false;
					AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
					n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
					A887Acta_Mantencion = cgiGet( edtActa_Mantencion_Internalname);
					n887Acta_Mantencion = false;
					AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
					n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
					// The four acceptance checkboxes repeat that conversion. Each has its own
					// GXM_badnum target and focus control, and an unticked box ends with its null
					// flag set.
					if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaLegal_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaLegal_Internalname), "1")==0 ? 1 : 0) <= 9 ) )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_ACEPTALEGAL");
						AnyError = 1;
						GX_FocusControl = chkActa_AceptaLegal_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A381Acta_AceptaLegal = 0;
						n381Acta_AceptaLegal = false;
						AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
					}
					else
					{
						A381Acta_AceptaLegal = (short)(StringUtil.StrCmp(cgiGet( chkActa_AceptaLegal_Internalname), "1")==0 ? 1 : 0);
						n381Acta_AceptaLegal = false;
						AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
					}
					n381Acta_AceptaLegal = ((0==A381Acta_AceptaLegal) ? true : false);
					if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaNotificaciones_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaNotificaciones_Internalname), "1")==0 ? 1 : 0) <= 9 ) )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_ACEPTANOTIFICACIONES");
						AnyError = 1;
						GX_FocusControl = chkActa_AceptaNotificaciones_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A382Acta_AceptaNotificaciones = 0;
						n382Acta_AceptaNotificaciones = false;
						AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
					}
					else
					{
						A382Acta_AceptaNotificaciones = (short)(StringUtil.StrCmp(cgiGet( chkActa_AceptaNotificaciones_Internalname), "1")==0 ? 1 : 0);
						n382Acta_AceptaNotificaciones = false;
						AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
					}
					n382Acta_AceptaNotificaciones = ((0==A382Acta_AceptaNotificaciones) ? true : false);
					if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaOtro_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaOtro_Internalname), "1")==0 ? 1 : 0) <= 9 ) )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_ACEPTAOTRO");
						AnyError = 1;
						GX_FocusControl = chkActa_AceptaOtro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A678Acta_AceptaOtro = 0;
						n678Acta_AceptaOtro = false;
						AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
					}
					else
					{
						A678Acta_AceptaOtro = (short)(StringUtil.StrCmp(cgiGet( chkActa_AceptaOtro_Internalname), "1")==0 ? 1 : 0);
						n678Acta_AceptaOtro = false;
						AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
					}
					n678Acta_AceptaOtro = ((0==A678Acta_AceptaOtro) ? true : false);
					if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaGarantia_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaGarantia_Internalname), "1")==0 ? 1 : 0) <= 9 ) )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_ACEPTAGARANTIA");
						AnyError = 1;
						GX_FocusControl = chkActa_AceptaGarantia_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A886Acta_AceptaGarantia = 0;
						n886Acta_AceptaGarantia = false;
						AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
					}
					else
					{
						A886Acta_AceptaGarantia = (short)(StringUtil.StrCmp(cgiGet( chkActa_AceptaGarantia_Internalname), "1")==0 ? 1 : 0);
						n886Acta_AceptaGarantia = false;
						AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
					}
					n886Acta_AceptaGarantia = ((0==A886Acta_AceptaGarantia) ? true : false);
					if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaConstancia_Internalname), "1")==0 ? 1 : 0) >= 0 ) && ( ( StringUtil.StrCmp(cgiGet( chkActa_AceptaConstancia_Internalname), "1")==0 ? 1 : 0) <= 9 ) )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_ACEPTACONSTANCIA");
						AnyError = 1;
						GX_FocusControl = chkActa_AceptaConstancia_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A885Acta_AceptaConstancia = 0;
						n885Acta_AceptaConstancia = false;
						AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
					}
					else
					{
						A885Acta_AceptaConstancia = (short)(StringUtil.StrCmp(cgiGet( chkActa_AceptaConstancia_Internalname), "1")==0 ? 1 : 0);
						n885Acta_AceptaConstancia = false;
						AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
					}
					n885Acta_AceptaConstancia = ((0==A885Acta_AceptaConstancia) ? true : false);
					// Observation is a plain string: the flag is forced to false and then
					// recomputed, so a blank note ends as null.
					A380Acta_Observacion = cgiGet( edtActa_Observacion_Internalname);
					n380Acta_Observacion = false;
					AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
					n380Acta_Observacion = (String.IsNullOrEmpty(StringUtil.RTrim( A380Acta_Observacion)) ? true : false);
					// The user name is upper-cased here but read raw again further down for the
					// hash, and that later value is the one that remains in A377Acta_Usuario.
					A377Acta_Usuario = StringUtil.Upper( cgiGet( edtActa_Usuario_Internalname));
					n377Acta_Usuario = false;
					AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
					// Same check as the other dates, but the echo uses the two-digit-year 99/99/99
					// picture.
					if ( context.localUtil.VCDate( cgiGet( edtActa_Ixvalio_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Acta Ixvalio"}), 1, "ACTA_IXVALIO");
						AnyError = 1;
						GX_FocusControl = edtActa_Ixvalio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A379Acta_Ixvalio = DateTime.MinValue;
						n379Acta_Ixvalio = false;
						AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
					}
					else
					{
						A379Acta_Ixvalio = context.localUtil.CToD( cgiGet( edtActa_Ixvalio_Internalname), 2);
						n379Acta_Ixvalio = false;
						AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
					}
					n379Acta_Ixvalio = ((DateTime.MinValue==A379Acta_Ixvalio) ? true : false);
					// The status combo keeps its posted text both in the control and in
					// A378Acta_Estado; a blank selection ends as null.
					cmbActa_Estado.Name = cmbActa_Estado_Internalname;
					cmbActa_Estado.CurrentValue = cgiGet( cmbActa_Estado_Internalname);
					A378Acta_Estado = cgiGet( cmbActa_Estado_Internalname);
					n378Acta_Estado = false;
					AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
					n378Acta_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado)) ? true : false);
					// GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server
					// key. CheckEncryptedHash uses it below, so the posted hash is verified
					// against the key tied to that cookie.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// forbiddenHiddens collects name/value pairs for the read-only fields in a
					// fixed order, starting with a salt entry. Its string form is what gets
					// hashed, so adding, removing or reordering an entry changes the string, and a
					// hash made from the previous list stops matching.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshViewActaEntrega");
					// Each protected attribute is read again from its form input and formatted
					// with a fixed picture before it is added, so the hashed text does not depend
					// on the checks above. Dates use 99/99/9999 or 99/99/99, and numbers use a
					// picture of their width, such as ZZZZZ9 for the six-digit HDL.
					A375Acta_Fecha = context.localUtil.CToD( cgiGet( edtActa_Fecha_Internalname), 2);
					n375Acta_Fecha = false;
					AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
					forbiddenHiddens.Add("Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
					A353Acta_TGT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_TGT_HDL_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					n353Acta_TGT_HDL = false;
					AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
					forbiddenHiddens.Add("Acta_TGT_HDL", context.localUtil.Format( (decimal)(A353Acta_TGT_HDL), "ZZZZZ9"));
					A376Acta_Hora = cgiGet( edtActa_Hora_Internalname);
					n376Acta_Hora = false;
					AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
					forbiddenHiddens.Add("Acta_Hora", StringUtil.RTrim( context.localUtil.Format( A376Acta_Hora, "")));
					A354Acta_TGT_AGENT = cgiGet( edtActa_TGT_AGENT_Internalname);
					n354Acta_TGT_AGENT = false;
					AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
					forbiddenHiddens.Add("Acta_TGT_AGENT", StringUtil.RTrim( context.localUtil.Format( A354Acta_TGT_AGENT, "")));
					A344Acta_TGT_FABFAB = cgiGet( edtActa_TGT_FABFAB_Internalname);
					n344Acta_TGT_FABFAB = false;
					AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
					forbiddenHiddens.Add("Acta_TGT_FABFAB", StringUtil.RTrim( context.localUtil.Format( A344Acta_TGT_FABFAB, "")));
					A345Acta_TGT_FZGKOMM = cgiGet( edtActa_TGT_FZGKOMM_Internalname);
					n345Acta_TGT_FZGKOMM = false;
					AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
					forbiddenHiddens.Add("Acta_TGT_FZGKOMM", StringUtil.RTrim( context.localUtil.Format( A345Acta_TGT_FZGKOMM, "")));
					A346Acta_TGT_MODELL = cgiGet( edtActa_TGT_MODELL_Internalname);
					n346Acta_TGT_MODELL = false;
					AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
					forbiddenHiddens.Add("Acta_TGT_MODELL", StringUtil.RTrim( context.localUtil.Format( A346Acta_TGT_MODELL, "")));
					A347Acta_TGT_MODBEZ = cgiGet( edtActa_TGT_MODBEZ_Internalname);
					n347Acta_TGT_MODBEZ = false;
					AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
					forbiddenHiddens.Add("Acta_TGT_MODBEZ", StringUtil.RTrim( context.localUtil.Format( A347Acta_TGT_MODBEZ, "")));
					// Unlike the earlier read, this one does not upper-case the input, so
					// A670Acta_TVDescripcion ends as posted, while the hash entry formats it with
					// the "@!" picture.
					A670Acta_TVDescripcion = cgiGet( edtActa_TVDescripcion_Internalname);
					n670Acta_TVDescripcion = false;
					AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
					forbiddenHiddens.Add("Acta_TVDescripcion", StringUtil.RTrim( context.localUtil.Format( A670Acta_TVDescripcion, "@!")));
					A358Acta_CEDT_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_CEDT_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					n358Acta_CEDT_NroFactura = false;
					AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
					forbiddenHiddens.Add("Acta_CEDT_NroFactura", context.localUtil.Format( (decimal)(A358Acta_CEDT_NroFactura), "ZZZZZZZZZZZ9"));
					A359Acta_CEDT_FchFactura = context.localUtil.CToD( cgiGet( edtActa_CEDT_FchFactura_Internalname), 2);
					n359Acta_CEDT_FchFactura = false;
					AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
					forbiddenHiddens.Add("Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
					A718Acta_ServerHora = cgiGet( edtActa_ServerHora_Internalname);
					n718Acta_ServerHora = false;
					AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
					forbiddenHiddens.Add("Acta_ServerHora", StringUtil.RTrim( context.localUtil.Format( A718Acta_ServerHora, "")));
					A669Acta_TGT_FZGART = cgiGet( edtActa_TGT_FZGART_Internalname);
					n669Acta_TGT_FZGART = false;
					AssignAttri("", false, "A669Acta_TGT_FZGART", A669Acta_TGT_FZGART);
					forbiddenHiddens.Add("Acta_TGT_FZGART", StringUtil.RTrim( context.localUtil.Format( A669Acta_TGT_FZGART, "")));
					// The same applies to the user name: the attribute keeps the raw input, and
					// only the hash entry uses the "@!" picture.
					A377Acta_Usuario = cgiGet( edtActa_Usuario_Internalname);
					n377Acta_Usuario = false;
					AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
					forbiddenHiddens.Add("Acta_Usuario", StringUtil.RTrim( context.localUtil.Format( A377Acta_Usuario, "@!")));
					// Mode, status and device id are not form edits; they come from the hidden
					// inputs read above, so altering any of those hidden values alters the hashed
					// string.
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					forbiddenHiddens.Add("Acta_TGT_STAT", StringUtil.RTrim( context.localUtil.Format( A352Acta_TGT_STAT, "")));
					forbiddenHiddens.Add("Mobile_Deviceid", StringUtil.RTrim( context.localUtil.Format( A733Mobile_Deviceid, "")));
					// hsh is the hash value posted with the form, compared against the string
					// built above.
					hsh = cgiGet( "hsh");
					// The hash is checked only when the posted key equals its before-image or the
					// mode is INS. With Z18Acta_TGT_FGNR "A1", posting key "A1" in UPD mode checks
					// the hash, posting "B2" in UPD mode skips it, and any key in INS mode checks
					// it. A failed check leads to the 403 response.
					if ( ( ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// The log records the hashed pairs as JSON. The response then gets status
						// 403 and a short HTML body, GxWebError and AnyError are set, and the
						// method returns before standaloneNotModal, so no further mode handling
						// runs.
						GXUtil.WriteLogError("viewactaentrega:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Reached only when the hash check passed or was skipped.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request standaloneNotModal runs before any mode or key is set,
					// the reverse of the POST branch, where it runs after all values are read.
					standaloneNotModal( ) ;
					// When the first URL parameter is "viewer", the page is fixed in display mode
					// and the record is located with the key passed as the Acta_TGT_FGNR
					// parameter.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A18Acta_TGT_FGNR = GetPar( "Acta_TGT_FGNR");
						AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
						getEqualNoModal( ) ;
						// When the mode is not insert, the key from the AV7Acta_TGT_FGNR hidden
						// variable replaces the one read from the parameter after the lookup.
						if ( ! ( IsIns( )) )
						{
							A18Acta_TGT_FGNR = AV7Acta_TGT_FGNR;
							AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
						}
						// DSP is set again after the lookup, so display mode holds from here on
						// whatever Gx_mode held after getEqualNoModal. The standard buttons are
						// disabled before standaloneModal runs.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode outside the viewer, the mode is switched to UPD only
						// around the key assignment and then restored from sMode1. The IsIns test
						// is therefore evaluated against UPD, and the page stays in display mode.
						if ( IsDsp( ) )
						{
							sMode1 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( ! ( IsIns( )) )
							{
								A18Acta_TGT_FGNR = AV7Acta_TGT_FGNR;
								AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
							}
							Gx_mode = sMode1;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// standaloneModal runs in every non-viewer case; in any mode other than
						// insert the record is then read by its key.
						standaloneModal( ) ;
						if ( ! ( IsIns( )) )
						{
							getByPrimaryKey( ) ;
							// RcdFound1 equal to 1 means the row was found. In delete mode
							// CONFIRM_0R0 runs immediately, and if it reports no error, focus
							// moves to the enter button.
							if ( RcdFound1 == 1 )
							{
								if ( IsDlt( ) )
								{
									CONFIRM_0R0( ) ;
									if ( ( AnyError == 0 ) )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// No row exists for the key: the GXM_noinsert message is attached
								// to the key field, AnyError is set, and focus goes to the key
								// edit.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "ACTA_TGT_FGNR");
								AnyError = 1;
								GX_FocusControl = edtActa_TGT_FGNR_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
	}
}
