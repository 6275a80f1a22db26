/*
 * Rebuilds the server-side state of a form for one record, keyed by Acta_TGT_FGNR, at the start of
 * each request. It first runs a startup event and applies default control properties. On a POST
 * with no earlier error, it reads the record's previous values from hidden Z inputs and its
 * current values from the form controls. It then rebuilds an ordered list of protected values
 * whose encrypted hash must match the posted hsh, and answers 403 when it does not. On any other
 * error-free request it settles the mode and fills the key. It then loads the row with
 * getEqualNoModal or getByPrimaryKey and prepares confirmation for deletes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class hdlactaentrega : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs once per request before the page is processed. AnyError is the shared error flag.
		/// Once any step sets it to 1, it skips the later branches here and marks the request as
		/// failed. The two branches are exclusive. A POST with no error reads the posted form, and
		/// any other request with no error takes the first-load path. An error raised during the
		/// startup event or assign_properties_default skips both.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The context flag is held at 0 while the startup event runs and set to 1 once it
			// returns. The event runs before any posted value below is read.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E11122 */
			E11122 ();
			context.wbGlbDoneStart = 1;
			// Default control properties are applied before the request method is tested, so both
			// branches start from the same control settings.
			assign_properties_default( ) ;
			// StrCmp returns 0 on equal strings, so only a request whose method is exactly "POST"
			// takes the form-reading path.
			if ( ( AnyError == 0 ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				Z18Acta_TGT_FGNR = cgiGet( "Z18Acta_TGT_FGNR");
				// String Z values are taken as posted, with no trimming or case change.
				Z344Acta_TGT_FABFAB = cgiGet( "Z344Acta_TGT_FABFAB");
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
				// Numbers are parsed by CToN with "," and "." as its two separator arguments. They
				// are rounded to 18 decimals with banker's rounding and then cast. The cast drops
				// any fraction left, so a posted 12.7 stays 12.7 after rounding and becomes 12 as
				// an int.
				Z353Acta_TGT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z353Acta_TGT_HDL"), ",", "."), 18, MidpointRounding.ToEven));
				n353Acta_TGT_HDL = ((0==A353Acta_TGT_HDL) ? true : false);
				Z354Acta_TGT_AGENT = cgiGet( "Z354Acta_TGT_AGENT");
				n354Acta_TGT_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A354Acta_TGT_AGENT)) ? true : false);
				// CEDT_HDL also has an O copy read further down. This Z copy and that O copy come
				// from different hidden inputs.
				Z357Acta_CEDT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z357Acta_CEDT_HDL"), ",", "."), 18, MidpointRounding.ToEven));
				n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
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
				// ComunaCarlos and Vendedor are int fields, and Folio, KM and the invoice numbers
				// are long. The cast matches each field's declared type.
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
				// Folio is read as a long, so the same parse-round-cast path applies with the
				// wider type.
				Z374Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z374Acta_Folio"), ",", "."), 18, MidpointRounding.ToEven));
				n374Acta_Folio = ((0==A374Acta_Folio) ? true : false);
				// Saved Z dates are parsed by CToD with 0 as its second argument, while the dates
				// read from edit controls further down use 2. For dates the n flag treats
				// DateTime.MinValue as the empty value.
				Z375Acta_Fecha = context.localUtil.CToD( cgiGet( "Z375Acta_Fecha"), 0);
				n375Acta_Fecha = ((DateTime.MinValue==A375Acta_Fecha) ? true : false);
				Z376Acta_Hora = cgiGet( "Z376Acta_Hora");
				n376Acta_Hora = (String.IsNullOrEmpty(StringUtil.RTrim( A376Acta_Hora)) ? true : false);
				Z377Acta_Usuario = cgiGet( "Z377Acta_Usuario");
				n377Acta_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A377Acta_Usuario)) ? true : false);
				Z378Acta_Estado = cgiGet( "Z378Acta_Estado");
				n378Acta_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado)) ? true : false);
				// The Acepta, Combustible and RetiraCliente values are shorts. Posted as numbers
				// here, they go through the same CToN parse as any other numeric field.
				Z381Acta_AceptaLegal = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z381Acta_AceptaLegal"), ",", "."), 18, MidpointRounding.ToEven));
				n381Acta_AceptaLegal = ((0==A381Acta_AceptaLegal) ? true : false);
				Z382Acta_AceptaNotificaciones = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z382Acta_AceptaNotificaciones"), ",", "."), 18, MidpointRounding.ToEven));
				n382Acta_AceptaNotificaciones = ((0==A382Acta_AceptaNotificaciones) ? true : false);
				Z678Acta_AceptaOtro = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z678Acta_AceptaOtro"), ",", "."), 18, MidpointRounding.ToEven));
				n678Acta_AceptaOtro = ((0==A678Acta_AceptaOtro) ? true : false);
				Z383Acta_Combustible = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z383Acta_Combustible"), ",", "."), 18, MidpointRounding.ToEven));
				n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
				Z388Acta_ContactoCelular = cgiGet( "Z388Acta_ContactoCelular");
				n388Acta_ContactoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ? true : false);
				Z387Acta_ContactoCorreo = cgiGet( "Z387Acta_ContactoCorreo");
				n387Acta_ContactoCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ? true : false);
				Z386Acta_ContactoNombre = cgiGet( "Z386Acta_ContactoNombre");
				n386Acta_ContactoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre)) ? true : false);
				// KM is a long, so a mileage above the int range still fits.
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
				// FechaReg uses the same CToD call as Fecha.
				Z687Acta_FechaReg = context.localUtil.CToD( cgiGet( "Z687Acta_FechaReg"), 0);
				n687Acta_FechaReg = ((DateTime.MinValue==A687Acta_FechaReg) ? true : false);
				Z358Acta_CEDT_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z358Acta_CEDT_NroFactura"), ",", "."), 18, MidpointRounding.ToEven));
				n358Acta_CEDT_NroFactura = ((0==A358Acta_CEDT_NroFactura) ? true : false);
				Z359Acta_CEDT_FchFactura = context.localUtil.CToD( cgiGet( "Z359Acta_CEDT_FchFactura"), 0);
				n359Acta_CEDT_FchFactura = ((DateTime.MinValue==A359Acta_CEDT_FchFactura) ? true : false);
				// ServerFecha and ServerHora are kept as a separate date and a string, like Fecha
				// and Hora.
				Z717Acta_ServerFecha = context.localUtil.CToD( cgiGet( "Z717Acta_ServerFecha"), 0);
				n717Acta_ServerFecha = ((DateTime.MinValue==A717Acta_ServerFecha) ? true : false);
				Z718Acta_ServerHora = cgiGet( "Z718Acta_ServerHora");
				n718Acta_ServerHora = (String.IsNullOrEmpty(StringUtil.RTrim( A718Acta_ServerHora)) ? true : false);
				Z379Acta_Ixvalio = context.localUtil.CToD( cgiGet( "Z379Acta_Ixvalio"), 0);
				n379Acta_Ixvalio = ((DateTime.MinValue==A379Acta_Ixvalio) ? true : false);
				// AceptaConstancia and AceptaGarantia follow the same short parse as the other
				// Acepta flags.
				Z885Acta_AceptaConstancia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z885Acta_AceptaConstancia"), ",", "."), 18, MidpointRounding.ToEven));
				n885Acta_AceptaConstancia = ((0==A885Acta_AceptaConstancia) ? true : false);
				Z886Acta_AceptaGarantia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z886Acta_AceptaGarantia"), ",", "."), 18, MidpointRounding.ToEven));
				n886Acta_AceptaGarantia = ((0==A886Acta_AceptaGarantia) ? true : false);
				Z680Acta_GarantiaExtendida = cgiGet( "Z680Acta_GarantiaExtendida");
				n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
				Z887Acta_Mantencion = cgiGet( "Z887Acta_Mantencion");
				n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
				// Cupones_Reclamado is read into Z here. Its A value is then set twice below,
				// first from this same Z input and then from ACTA_CUPONES_RECLAMADO.
				Z797Acta_Cupones_Reclamado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z797Acta_Cupones_Reclamado"), ",", "."), 18, MidpointRounding.ToEven));
				n797Acta_Cupones_Reclamado = ((0==A797Acta_Cupones_Reclamado) ? true : false);
				// tbCountry is saved as posted. The current value read later is upper-cased.
				Z5tbCountry = cgiGet( "Z5tbCountry");
				n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
				// These four fields are not read from an edit control, so their A values are first
				// seeded from the saved Z inputs. ACTA_TGT_STAT, ACTA_RC13_NROCLIENTE,
				// ACTA_COMBUSTIBLE and ACTA_CUPONES_RECLAMADO are then read again from their own
				// hidden inputs and overwrite the seed.
				A352Acta_TGT_STAT = cgiGet( "Z352Acta_TGT_STAT");
				// The flag is cleared and then recomputed on the next line, so only the empty test
				// decides its final value.
				n352Acta_TGT_STAT = false;
				n352Acta_TGT_STAT = (String.IsNullOrEmpty(StringUtil.RTrim( A352Acta_TGT_STAT)) ? true : false);
				A393Acta_RC13_NroCliente = cgiGet( "Z393Acta_RC13_NroCliente");
				n393Acta_RC13_NroCliente = false;
				n393Acta_RC13_NroCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente)) ? true : false);
				// For numeric seeds the null test is a comparison with 0. A posted Combustible of
				// 0 is therefore marked null.
				A383Acta_Combustible = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z383Acta_Combustible"), ",", "."), 18, MidpointRounding.ToEven));
				n383Acta_Combustible = false;
				n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
				A797Acta_Cupones_Reclamado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z797Acta_Cupones_Reclamado"), ",", "."), 18, MidpointRounding.ToEven));
				n797Acta_Cupones_Reclamado = false;
				n797Acta_Cupones_Reclamado = ((0==A797Acta_Cupones_Reclamado) ? true : false);
				// O357 holds the old CEDT_HDL value, taken from its own hidden input rather than
				// from the Z copy. The n flag beside it is again computed from A357.
				O357Acta_CEDT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O357Acta_CEDT_HDL"), ",", "."), 18, MidpointRounding.ToEven));
				n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
				// IsConfirmed and IsModified are short flags that round-trip through hidden inputs
				// between requests. Mode carries Gx_mode, which the hash check below tests for INS
				// and which is itself part of the hashed list.
				IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
				IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
				Gx_mode = cgiGet( "Mode");
				// AV7 holds the key value the page was opened with. The first-load branch copies
				// it into A18 outside insert mode.
				AV7Acta_TGT_FGNR = cgiGet( "vACTA_TGT_FGNR");
				Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
				// This read replaces the Cupones_Reclamado value seeded from the Z input, so the
				// final A value comes from ACTA_CUPONES_RECLAMADO.
				A797Acta_Cupones_Reclamado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "ACTA_CUPONES_RECLAMADO"), ",", "."), 18, MidpointRounding.ToEven));
				n797Acta_Cupones_Reclamado = ((0==A797Acta_Cupones_Reclamado) ? true : false);
				// The user code is read back from its hidden input. A fresh gxhash_vUSRCOD hidden
				// field is then written with a signed token of its RTrim'd, "@!"-formatted value,
				// so the response carries a signature for the value held now.
				AV10usrCod = cgiGet( "vUSRCOD");
				AssignAttri("", false, "AV10usrCod", AV10usrCod);
				GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
				// TGT_STAT and RC13_NroCliente are replaced by the values in their own hidden
				// inputs, and the null flags follow the new text.
				A352Acta_TGT_STAT = cgiGet( "ACTA_TGT_STAT");
				n352Acta_TGT_STAT = (String.IsNullOrEmpty(StringUtil.RTrim( A352Acta_TGT_STAT)) ? true : false);
				A393Acta_RC13_NroCliente = cgiGet( "ACTA_RC13_NROCLIENTE");
				n393Acta_RC13_NroCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente)) ? true : false);
				// Combustible is taken from its own hidden input. That makes the value later added
				// to the hash list the one posted under ACTA_COMBUSTIBLE, not the Z seed.
				A383Acta_Combustible = (short)(Math.Round(context.localUtil.CToN( cgiGet( "ACTA_COMBUSTIBLE"), ",", "."), 18, MidpointRounding.ToEven));
				n383Acta_Combustible = ((0==A383Acta_Combustible) ? true : false);
				// From here each control is read by its internal name into its A field. The n flag
				// is cleared because a value was posted, and AssignAttri publishes the value under
				// its attribute name.
				AV11titulo = cgiGet( edtavTitulo_Internalname);
				AssignAttri("", false, "AV11titulo", AV11titulo);
				// Numeric values are published with LTrimStr at the width of their picture: 10
				// digits for Folio, 6 for TGT_HDL and 12 for the invoice numbers.
				A374Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_Folio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n374Acta_Folio = false;
				AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
				// Dates read from controls use format argument 2 and are published with the
				// picture 99/99/9999.
				A375Acta_Fecha = context.localUtil.CToD( cgiGet( edtActa_Fecha_Internalname), 2);
				n375Acta_Fecha = false;
				AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
				// TGT_HDL is parsed without any range test, unlike CEDT_HDL just below.
				A353Acta_TGT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_TGT_HDL_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n353Acta_TGT_HDL = false;
				AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
				A376Acta_Hora = cgiGet( edtActa_Hora_Internalname);
				n376Acta_Hora = false;
				AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
				// CEDT_HDL is the only field in this method that is range-checked. Any value below
				// 0 or above 999999, the most six digits hold, adds the GXM_badnum message, sets
				// AnyError and wbErr, moves focus to the control and stores 0. For example,
				// 1000000 fails and leaves A357 at 0, while 999999 passes and is stored as posted.
				// The control text is parsed twice, once for each bound.
				if ( ( context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ACTA_CEDT_HDL");
					AnyError = 1;
					GX_FocusControl = edtActa_CEDT_HDL_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// The rejected value is replaced by 0 and published, so the page shows 0
					// rather than the bad input.
					A357Acta_CEDT_HDL = 0;
					n357Acta_CEDT_HDL = false;
					AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
				}
				else
				{
					// Within range, the value goes through the usual parse, round and int cast.
					A357Acta_CEDT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					n357Acta_CEDT_HDL = false;
					AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
				}
				// The flag is recomputed after either branch, so an out-of-range input, now stored
				// as 0, ends up marked null, and so does a posted 0.
				n357Acta_CEDT_HDL = ((0==A357Acta_CEDT_HDL) ? true : false);
				A354Acta_TGT_AGENT = cgiGet( edtActa_TGT_AGENT_Internalname);
				n354Acta_TGT_AGENT = false;
				AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
				// A18 is the key and has no null flag. It is compared with Z18 in the hash check
				// below.
				A18Acta_TGT_FGNR = cgiGet( edtActa_TGT_FGNR_Internalname);
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
				// Country, TVDescripcion and Usuario are upper-cased with StringUtil.Upper on this
				// first read.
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
				// TVDescripcion is stored in upper case here. Its later hash entry uses the "@!"
				// picture.
				A670Acta_TVDescripcion = StringUtil.Upper( cgiGet( edtActa_TVDescripcion_Internalname));
				n670Acta_TVDescripcion = false;
				AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
				// KM and NroFactura are long values published at 10 and 12 digits.
				A385Acta_KM = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_KM_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n385Acta_KM = false;
				AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
				A671Acta_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n671Acta_NroFactura = false;
				AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
				A384Acta_PlacaPatente = cgiGet( edtActa_PlacaPatente_Internalname);
				n384Acta_PlacaPatente = false;
				AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
				// FechaReg is parsed and published the same way as Fecha.
				A687Acta_FechaReg = context.localUtil.CToD( cgiGet( edtActa_FechaReg_Internalname), 2);
				n687Acta_FechaReg = false;
				AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
				// Combo boxes set both the control's CurrentValue and the A field from the same
				// posted value, so the rendered selection matches the stored value.
				cmbActa_RC13_Tratamiento.CurrentValue = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
				A400Acta_RC13_Tratamiento = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
				n400Acta_RC13_Tratamiento = false;
				AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
				A394Acta_RC13_Nombres = cgiGet( edtActa_RC13_Nombres_Internalname);
				n394Acta_RC13_Nombres = false;
				AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
				A392Acta_RC13_IdCliente = cgiGet( edtActa_RC13_IdCliente_Internalname);
				n392Acta_RC13_IdCliente = false;
				AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
				A395Acta_RC13_Apellidos = cgiGet( edtActa_RC13_Apellidos_Internalname);
				n395Acta_RC13_Apellidos = false;
				AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
				A396Acta_RC13_Direccion = cgiGet( edtActa_RC13_Direccion_Internalname);
				n396Acta_RC13_Direccion = false;
				AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
				A405Acta_RC13_Correo = cgiGet( edtActa_RC13_Correo_Internalname);
				n405Acta_RC13_Correo = false;
				AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
				A397Acta_RC13_Ciudad = cgiGet( edtActa_RC13_Ciudad_Internalname);
				n397Acta_RC13_Ciudad = false;
				AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
				// The dynamic comuna combo is handled like the static ones: CurrentValue first,
				// then the A field.
				dynActa_RC13_ComunaId.CurrentValue = cgiGet( dynActa_RC13_ComunaId_Internalname);
				A398Acta_RC13_ComunaId = cgiGet( dynActa_RC13_ComunaId_Internalname);
				n398Acta_RC13_ComunaId = false;
				AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
				// Celular and Telefono are kept as strings, so no numeric parse or range applies
				// to them.
				A403Acta_RC13_Celular = cgiGet( edtActa_RC13_Celular_Internalname);
				n403Acta_RC13_Celular = false;
				AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
				A399Acta_RC13_ComunaNombre = cgiGet( edtActa_RC13_ComunaNombre_Internalname);
				n399Acta_RC13_ComunaNombre = false;
				AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
				A404Acta_RC13_Telefono = cgiGet( edtActa_RC13_Telefono_Internalname);
				n404Acta_RC13_Telefono = false;
				AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
				// The display widths follow each field's picture: 7 digits for ComunaCarlos and 5
				// for Vendedor.
				A655Acta_RC13_ComunaCarlos = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_RC13_ComunaCarlos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n655Acta_RC13_ComunaCarlos = false;
				AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
				// Vendedor is an int parsed like ComunaCarlos.
				A402Acta_RC13_Vendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_RC13_Vendedor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n402Acta_RC13_Vendedor = false;
				AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
				// CEDT_NroFactura is a long published at 12 digits, like NroFactura.
				A358Acta_CEDT_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_CEDT_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n358Acta_CEDT_NroFactura = false;
				AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
				// FchFactura and Ixvalio use the two-digit-year picture 99/99/99. The other dates use
				// 99/99/9999.
				A359Acta_CEDT_FchFactura = context.localUtil.CToD( cgiGet( edtActa_CEDT_FchFactura_Internalname), 2);
				n359Acta_CEDT_FchFactura = false;
				AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
				// ServerFecha keeps the four-digit-year picture, unlike CEDT_FchFactura just
				// above.
				A717Acta_ServerFecha = context.localUtil.CToD( cgiGet( edtActa_ServerFecha_Internalname), 2);
				n717Acta_ServerFecha = false;
				AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
				// ServerHora is read as posted text.
				A718Acta_ServerHora = cgiGet( edtActa_ServerHora_Internalname);
				n718Acta_ServerHora = false;
				AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
				// Check boxes store 1 only when the posted text is exactly "1", and any other text
				// stores 0. The value is published with Str at width 1.
				A389Acta_RetiraCliente = (short)((StringUtil.StrCmp(cgiGet( chkActa_RetiraCliente_Internalname), "1")==0) ? 1 : 0);
				n389Acta_RetiraCliente = false;
				AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
				A391Acta_RetiraNombre = cgiGet( edtActa_RetiraNombre_Internalname);
				n391Acta_RetiraNombre = false;
				AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
				A390Acta_RetiraCedula = cgiGet( edtActa_RetiraCedula_Internalname);
				n390Acta_RetiraCedula = false;
				AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
				A386Acta_ContactoNombre = cgiGet( edtActa_ContactoNombre_Internalname);
				n386Acta_ContactoNombre = false;
				AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
				A387Acta_ContactoCorreo = cgiGet( edtActa_ContactoCorreo_Internalname);
				n387Acta_ContactoCorreo = false;
				AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
				A388Acta_ContactoCelular = cgiGet( edtActa_ContactoCelular_Internalname);
				n388Acta_ContactoCelular = false;
				AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
				A680Acta_GarantiaExtendida = cgiGet( edtActa_GarantiaExtendida_Internalname);
				n680Acta_GarantiaExtendida = false;
				AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
				A887Acta_Mantencion = cgiGet( edtActa_Mantencion_Internalname);
				n887Acta_Mantencion = false;
				AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
				// The five Acepta check boxes follow the same "1" test, so each stores 0 or 1.
				A381Acta_AceptaLegal = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaLegal_Internalname), "1")==0) ? 1 : 0);
				n381Acta_AceptaLegal = false;
				AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
				A382Acta_AceptaNotificaciones = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaNotificaciones_Internalname), "1")==0) ? 1 : 0);
				n382Acta_AceptaNotificaciones = false;
				AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
				A678Acta_AceptaOtro = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaOtro_Internalname), "1")==0) ? 1 : 0);
				n678Acta_AceptaOtro = false;
				AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
				A886Acta_AceptaGarantia = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaGarantia_Internalname), "1")==0) ? 1 : 0);
				n886Acta_AceptaGarantia = false;
				AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
				A885Acta_AceptaConstancia = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaConstancia_Internalname), "1")==0) ? 1 : 0);
				n885Acta_AceptaConstancia = false;
				AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
				A380Acta_Observacion = cgiGet( edtActa_Observacion_Internalname);
				n380Acta_Observacion = false;
				AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
				// Usuario is upper-cased on this first read.
				A377Acta_Usuario = StringUtil.Upper( cgiGet( edtActa_Usuario_Internalname));
				n377Acta_Usuario = false;
				AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
				// Ixvalio is published with the two-digit-year picture 99/99/99.
				A379Acta_Ixvalio = context.localUtil.CToD( cgiGet( edtActa_Ixvalio_Internalname), 2);
				n379Acta_Ixvalio = false;
				AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
				// Estado is a combo box, so its CurrentValue and A field both take the posted
				// value.
				cmbActa_Estado.CurrentValue = cgiGet( cmbActa_Estado_Internalname);
				A378Acta_Estado = cgiGet( cmbActa_Estado_Internalname);
				n378Acta_Estado = false;
				AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// forbiddenHiddens collects, in a fixed order, the formatted values the hash
				// covers, starting with a salt entry. Changing the order, a key name or a picture
				// changes forbiddenHiddens.ToString(), which is the text the posted hsh is checked
				// against.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshHDLActaEntrega");
				// Each field is read from its control a second time. Its formatted value is then
				// appended to the list. These second reads overwrite the values read above and are
				// the values the hash covers.
				A374Acta_Folio = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_Folio_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n374Acta_Folio = false;
				AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
				// Numbers use zero-suppressing pictures such as ZZZZZZZZZ9, so Folio 42 enters the
				// list as eight blanks followed by 42.
				forbiddenHiddens.Add("Acta_Folio", context.localUtil.Format( (decimal)(A374Acta_Folio), "ZZZZZZZZZ9"));
				A375Acta_Fecha = context.localUtil.CToD( cgiGet( edtActa_Fecha_Internalname), 2);
				n375Acta_Fecha = false;
				AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
				// Date entries use the same picture as the published value, so the hashed text and
				// the shown text agree.
				forbiddenHiddens.Add("Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
				A353Acta_TGT_HDL = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_TGT_HDL_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n353Acta_TGT_HDL = false;
				AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
				// TGT_HDL is hashed with the six-position picture ZZZZZ9, matching its LTrimStr
				// width of 6.
				forbiddenHiddens.Add("Acta_TGT_HDL", context.localUtil.Format( (decimal)(A353Acta_TGT_HDL), "ZZZZZ9"));
				A376Acta_Hora = cgiGet( edtActa_Hora_Internalname);
				n376Acta_Hora = false;
				AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
				// String entries are formatted with an empty picture and RTrim'd, so trailing
				// blanks do not change the hashed text.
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
				A348Acta_TGT_MJGI = cgiGet( edtActa_TGT_MJGI_Internalname);
				n348Acta_TGT_MJGI = false;
				AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
				forbiddenHiddens.Add("Acta_TGT_MJGI", StringUtil.RTrim( context.localUtil.Format( A348Acta_TGT_MJGI, "")));
				// This second read of TVDescripcion does not call StringUtil.Upper. Its entry is
				// formatted with the "@!" picture instead.
				A670Acta_TVDescripcion = cgiGet( edtActa_TVDescripcion_Internalname);
				n670Acta_TVDescripcion = false;
				AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
				forbiddenHiddens.Add("Acta_TVDescripcion", StringUtil.RTrim( context.localUtil.Format( A670Acta_TVDescripcion, "@!")));
				A385Acta_KM = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_KM_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n385Acta_KM = false;
				AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
				// KM is hashed with a ten-position picture and NroFactura with a twelve-position
				// one, matching their LTrimStr widths.
				forbiddenHiddens.Add("Acta_KM", context.localUtil.Format( (decimal)(A385Acta_KM), "ZZZZZZZZZ9"));
				A671Acta_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n671Acta_NroFactura = false;
				AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
				forbiddenHiddens.Add("Acta_NroFactura", context.localUtil.Format( (decimal)(A671Acta_NroFactura), "ZZZZZZZZZZZ9"));
				A384Acta_PlacaPatente = cgiGet( edtActa_PlacaPatente_Internalname);
				n384Acta_PlacaPatente = false;
				AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
				forbiddenHiddens.Add("Acta_PlacaPatente", StringUtil.RTrim( context.localUtil.Format( A384Acta_PlacaPatente, "")));
				A687Acta_FechaReg = context.localUtil.CToD( cgiGet( edtActa_FechaReg_Internalname), 2);
				n687Acta_FechaReg = false;
				AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
				// FechaReg enters the list with the four-digit-year picture.
				forbiddenHiddens.Add("Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
				A400Acta_RC13_Tratamiento = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
				n400Acta_RC13_Tratamiento = false;
				AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
				forbiddenHiddens.Add("Acta_RC13_Tratamiento", StringUtil.RTrim( context.localUtil.Format( A400Acta_RC13_Tratamiento, "")));
				A394Acta_RC13_Nombres = cgiGet( edtActa_RC13_Nombres_Internalname);
				n394Acta_RC13_Nombres = false;
				AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
				forbiddenHiddens.Add("Acta_RC13_Nombres", StringUtil.RTrim( context.localUtil.Format( A394Acta_RC13_Nombres, "")));
				A392Acta_RC13_IdCliente = cgiGet( edtActa_RC13_IdCliente_Internalname);
				n392Acta_RC13_IdCliente = false;
				AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
				forbiddenHiddens.Add("Acta_RC13_IdCliente", StringUtil.RTrim( context.localUtil.Format( A392Acta_RC13_IdCliente, "")));
				A395Acta_RC13_Apellidos = cgiGet( edtActa_RC13_Apellidos_Internalname);
				n395Acta_RC13_Apellidos = false;
				AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
				forbiddenHiddens.Add("Acta_RC13_Apellidos", StringUtil.RTrim( context.localUtil.Format( A395Acta_RC13_Apellidos, "")));
				A396Acta_RC13_Direccion = cgiGet( edtActa_RC13_Direccion_Internalname);
				n396Acta_RC13_Direccion = false;
				AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
				forbiddenHiddens.Add("Acta_RC13_Direccion", StringUtil.RTrim( context.localUtil.Format( A396Acta_RC13_Direccion, "")));
				A405Acta_RC13_Correo = cgiGet( edtActa_RC13_Correo_Internalname);
				n405Acta_RC13_Correo = false;
				AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
				forbiddenHiddens.Add("Acta_RC13_Correo", StringUtil.RTrim( context.localUtil.Format( A405Acta_RC13_Correo, "")));
				A403Acta_RC13_Celular = cgiGet( edtActa_RC13_Celular_Internalname);
				n403Acta_RC13_Celular = false;
				AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
				forbiddenHiddens.Add("Acta_RC13_Celular", StringUtil.RTrim( context.localUtil.Format( A403Acta_RC13_Celular, "")));
				A404Acta_RC13_Telefono = cgiGet( edtActa_RC13_Telefono_Internalname);
				n404Acta_RC13_Telefono = false;
				AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
				forbiddenHiddens.Add("Acta_RC13_Telefono", StringUtil.RTrim( context.localUtil.Format( A404Acta_RC13_Telefono, "")));
				A402Acta_RC13_Vendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_RC13_Vendedor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n402Acta_RC13_Vendedor = false;
				AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
				// Vendedor is hashed with the five-position picture ZZZZ9.
				forbiddenHiddens.Add("Acta_RC13_Vendedor", context.localUtil.Format( (decimal)(A402Acta_RC13_Vendedor), "ZZZZ9"));
				A358Acta_CEDT_NroFactura = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_CEDT_NroFactura_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				n358Acta_CEDT_NroFactura = false;
				AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
				forbiddenHiddens.Add("Acta_CEDT_NroFactura", context.localUtil.Format( (decimal)(A358Acta_CEDT_NroFactura), "ZZZZZZZZZZZ9"));
				A359Acta_CEDT_FchFactura = context.localUtil.CToD( cgiGet( edtActa_CEDT_FchFactura_Internalname), 2);
				n359Acta_CEDT_FchFactura = false;
				AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
				// CEDT_FchFactura and Ixvalio enter the list with the two-digit-year picture.
				forbiddenHiddens.Add("Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
				A717Acta_ServerFecha = context.localUtil.CToD( cgiGet( edtActa_ServerFecha_Internalname), 2);
				n717Acta_ServerFecha = false;
				AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
				forbiddenHiddens.Add("Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
				A718Acta_ServerHora = cgiGet( edtActa_ServerHora_Internalname);
				n718Acta_ServerHora = false;
				AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
				forbiddenHiddens.Add("Acta_ServerHora", StringUtil.RTrim( context.localUtil.Format( A718Acta_ServerHora, "")));
				A389Acta_RetiraCliente = (short)((StringUtil.StrCmp(cgiGet( chkActa_RetiraCliente_Internalname), "1")==0) ? 1 : 0);
				n389Acta_RetiraCliente = false;
				AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
				// Check-box entries are formatted with the picture "9", so each contributes a
				// single 0 or 1.
				forbiddenHiddens.Add("Acta_RetiraCliente", context.localUtil.Format( (decimal)(A389Acta_RetiraCliente), "9"));
				A391Acta_RetiraNombre = cgiGet( edtActa_RetiraNombre_Internalname);
				n391Acta_RetiraNombre = false;
				AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
				forbiddenHiddens.Add("Acta_RetiraNombre", StringUtil.RTrim( context.localUtil.Format( A391Acta_RetiraNombre, "")));
				A390Acta_RetiraCedula = cgiGet( edtActa_RetiraCedula_Internalname);
				n390Acta_RetiraCedula = false;
				AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
				forbiddenHiddens.Add("Acta_RetiraCedula", StringUtil.RTrim( context.localUtil.Format( A390Acta_RetiraCedula, "")));
				A386Acta_ContactoNombre = cgiGet( edtActa_ContactoNombre_Internalname);
				n386Acta_ContactoNombre = false;
				AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
				forbiddenHiddens.Add("Acta_ContactoNombre", StringUtil.RTrim( context.localUtil.Format( A386Acta_ContactoNombre, "")));
				A387Acta_ContactoCorreo = cgiGet( edtActa_ContactoCorreo_Internalname);
				n387Acta_ContactoCorreo = false;
				AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
				forbiddenHiddens.Add("Acta_ContactoCorreo", StringUtil.RTrim( context.localUtil.Format( A387Acta_ContactoCorreo, "")));
				A388Acta_ContactoCelular = cgiGet( edtActa_ContactoCelular_Internalname);
				n388Acta_ContactoCelular = false;
				AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
				forbiddenHiddens.Add("Acta_ContactoCelular", StringUtil.RTrim( context.localUtil.Format( A388Acta_ContactoCelular, "")));
				A680Acta_GarantiaExtendida = cgiGet( edtActa_GarantiaExtendida_Internalname);
				n680Acta_GarantiaExtendida = false;
				AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
				forbiddenHiddens.Add("Acta_GarantiaExtendida", StringUtil.RTrim( context.localUtil.Format( A680Acta_GarantiaExtendida, "")));
				A887Acta_Mantencion = cgiGet( edtActa_Mantencion_Internalname);
				n887Acta_Mantencion = false;
				AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
				forbiddenHiddens.Add("Acta_Mantencion", StringUtil.RTrim( context.localUtil.Format( A887Acta_Mantencion, "")));
				A381Acta_AceptaLegal = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaLegal_Internalname), "1")==0) ? 1 : 0);
				n381Acta_AceptaLegal = false;
				AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
				forbiddenHiddens.Add("Acta_AceptaLegal", context.localUtil.Format( (decimal)(A381Acta_AceptaLegal), "9"));
				A382Acta_AceptaNotificaciones = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaNotificaciones_Internalname), "1")==0) ? 1 : 0);
				n382Acta_AceptaNotificaciones = false;
				AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
				forbiddenHiddens.Add("Acta_AceptaNotificaciones", context.localUtil.Format( (decimal)(A382Acta_AceptaNotificaciones), "9"));
				A678Acta_AceptaOtro = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaOtro_Internalname), "1")==0) ? 1 : 0);
				n678Acta_AceptaOtro = false;
				AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
				forbiddenHiddens.Add("Acta_AceptaOtro", context.localUtil.Format( (decimal)(A678Acta_AceptaOtro), "9"));
				A886Acta_AceptaGarantia = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaGarantia_Internalname), "1")==0) ? 1 : 0);
				n886Acta_AceptaGarantia = false;
				AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
				forbiddenHiddens.Add("Acta_AceptaGarantia", context.localUtil.Format( (decimal)(A886Acta_AceptaGarantia), "9"));
				A885Acta_AceptaConstancia = (short)((StringUtil.StrCmp(cgiGet( chkActa_AceptaConstancia_Internalname), "1")==0) ? 1 : 0);
				n885Acta_AceptaConstancia = false;
				AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
				forbiddenHiddens.Add("Acta_AceptaConstancia", context.localUtil.Format( (decimal)(A885Acta_AceptaConstancia), "9"));
				A380Acta_Observacion = cgiGet( edtActa_Observacion_Internalname);
				n380Acta_Observacion = false;
				AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
				forbiddenHiddens.Add("Acta_Observacion", StringUtil.RTrim( context.localUtil.Format( A380Acta_Observacion, "")));
				// This second read of Usuario does not call StringUtil.Upper. Its entry is
				// formatted with "@!".
				A377Acta_Usuario = cgiGet( edtActa_Usuario_Internalname);
				n377Acta_Usuario = false;
				AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
				forbiddenHiddens.Add("Acta_Usuario", StringUtil.RTrim( context.localUtil.Format( A377Acta_Usuario, "@!")));
				A379Acta_Ixvalio = context.localUtil.CToD( cgiGet( edtActa_Ixvalio_Internalname), 2);
				n379Acta_Ixvalio = false;
				AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
				forbiddenHiddens.Add("Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
				A378Acta_Estado = cgiGet( cmbActa_Estado_Internalname);
				n378Acta_Estado = false;
				AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
				// Estado enters the list formatted with "@!".
				forbiddenHiddens.Add("Acta_Estado", StringUtil.RTrim( context.localUtil.Format( A378Acta_Estado, "@!")));
				// After the per-field entries come Gx_mode and the four fields taken from hidden
				// inputs: TGT_STAT, RC13_NroCliente, Combustible and Cupones_Reclamado. A changed
				// mode or a changed hidden value therefore alters the checked text.
				forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
				forbiddenHiddens.Add("Acta_TGT_STAT", StringUtil.RTrim( context.localUtil.Format( A352Acta_TGT_STAT, "")));
				forbiddenHiddens.Add("Acta_RC13_NroCliente", StringUtil.RTrim( context.localUtil.Format( A393Acta_RC13_NroCliente, "")));
				forbiddenHiddens.Add("Acta_Combustible", context.localUtil.Format( (decimal)(A383Acta_Combustible), "9"));
				forbiddenHiddens.Add("Acta_Cupones_Reclamado", context.localUtil.Format( (decimal)(A797Acta_Cupones_Reclamado), "9"));
				// hsh is the posted hash that the rebuilt list is compared with.
				hsh = cgiGet( "hsh");
				// The hash is checked when the key is unchanged (A18 equals Z18) or the mode is
				// INS. For example, Z18 "X" with A18 "X" in UPD mode is checked, while A18 "Y" in
				// UPD mode is not. The request is rejected only when a check runs and
				// CheckEncryptedHash returns false.
				if ( ( ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// On failure, the full list is logged as JSON. The response gets status 403
					// with a short HTML body, and GxWebError and AnyError are set before
					// returning, so standaloneNotModal does not run.
					GXUtil.WriteLogError("hdlactaentrega:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
					AnyError = 1;
					return  ;
				}
				// Reached once the hash matched or no check applied.
				standaloneNotModal( ) ;
			}
			else if ( AnyError == 0 )
			{
				// On a first load, standaloneNotModal runs before the mode and key are settled. On
				// a POST it runs only after the hash check.
				standaloneNotModal( ) ;
				// A first parameter of "viewer" forces display mode. The key is taken from the
				// Acta_TGT_FGNR request parameter, and the row is fetched with getEqualNoModal.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					A18Acta_TGT_FGNR = GetPar( "Acta_TGT_FGNR");
					AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
					getEqualNoModal( ) ;
					// Outside insert mode the key is then replaced by AV7, the value the page was
					// opened with.
					if ( ! (IsIns( )) )
					{
						A18Acta_TGT_FGNR = AV7Acta_TGT_FGNR;
						AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
					}
					// Mode is set to DSP again after the fetch. The standard buttons are disabled
					// before standaloneModal runs.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					disable_std_buttons( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// In display mode, the mode is switched to UPD only while the key is copied
					// from AV7. It is then restored from sMode1, so the page stays in display
					// mode.
					if ( IsDsp( ) )
					{
						 sMode1 = Gx_mode;
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						if ( ! (IsIns( )) )
						{
							A18Acta_TGT_FGNR = AV7Acta_TGT_FGNR;
							AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
						}
						Gx_mode = sMode1;
						AssignAttri("", false, "Gx_mode", Gx_mode);
					}
					// standaloneModal runs in every non-viewer first load, before the row is read.
					standaloneModal( ) ;
					// Outside insert mode the row is loaded by primary key. RcdFound1 is 1 when a
					// row with that key exists.
					if ( ! (IsIns( )) )
					{
						getByPrimaryKey( ) ;
						if ( RcdFound1 == 1 )
						{
							// In delete mode CONFIRM_120 runs. If it raised no error, focus goes
							// to the enter button so the user can confirm the delete.
							if ( IsDlt( ) )
							{
								CONFIRM_120( ) ;
								if ( AnyError == 0 )
								{
									GX_FocusControl = bttBtn_enter_Internalname;
									AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
								}
							}
						}
						else
						{
							// When no row is found in a non-insert mode, GXM_noinsert is queued
							// against ACTA_TGT_FGNR, AnyError is set and focus moves to the key
							// field.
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
