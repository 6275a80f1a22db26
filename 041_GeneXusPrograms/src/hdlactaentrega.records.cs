/*
 * Handles loading and navigating records of a transaction form keyed by A18Acta_TGT_FGNR, and
 * sending its Enter and Delete actions to insert, update or delete. getByPrimaryKey fetches one
 * row through cursor 1, copies each column into the A fields and pushes most of them to the client
 * with AssignAttri. The move methods only shift the key to the neighbouring row. The button
 * handlers share RcdFound1 (whether the last lookup found a row), Z18Acta_TGT_FGNR (the key last
 * loaded), Gx_mode, AnyError and GX_FocusControl, so a lookup must run before them for their key
 * comparisons to mean anything.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	   /// <summary>
	   /// Runs cursor 1 with the current key and fills the form from the returned row. When there
	   /// is no row it clears the non-key fields instead. Both paths switch Gx_mode to DSP only
	   /// while Load121 or standaloneModal runs, then restore the caller's mode.
	   /// </summary>
	   protected void getByPrimaryKey( )
		{
			/* Using cursor T00123 */
			pr_default.execute(1, new Object[] {A18Acta_TGT_FGNR});
			// A status of 101 from the data provider is treated as no row. Any other status means
			// cursor 1 returned the record for A18Acta_TGT_FGNR.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM121( 58) ;
				// btn_enter reads this flag to choose between update/delete and insert.
				RcdFound1 = 1;
				A18Acta_TGT_FGNR = T00123_A18Acta_TGT_FGNR[0];
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
				// Each nullable column comes with an n-prefixed flag copied from the same cursor
				// buffer, so the null state travels with the value. The key column has no such
				// flag.
				A344Acta_TGT_FABFAB = T00123_A344Acta_TGT_FABFAB[0];
				n344Acta_TGT_FABFAB = T00123_n344Acta_TGT_FABFAB[0];
				AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
				A345Acta_TGT_FZGKOMM = T00123_A345Acta_TGT_FZGKOMM[0];
				n345Acta_TGT_FZGKOMM = T00123_n345Acta_TGT_FZGKOMM[0];
				AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
				A346Acta_TGT_MODELL = T00123_A346Acta_TGT_MODELL[0];
				n346Acta_TGT_MODELL = T00123_n346Acta_TGT_MODELL[0];
				AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
				A347Acta_TGT_MODBEZ = T00123_A347Acta_TGT_MODBEZ[0];
				n347Acta_TGT_MODBEZ = T00123_n347Acta_TGT_MODBEZ[0];
				AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
				A348Acta_TGT_MJGI = T00123_A348Acta_TGT_MJGI[0];
				n348Acta_TGT_MJGI = T00123_n348Acta_TGT_MJGI[0];
				AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
				// A352, A393, A383 and A797 are copied and their null flags kept, but unlike the
				// other columns they are not sent to the client here.
				A352Acta_TGT_STAT = T00123_A352Acta_TGT_STAT[0];
				n352Acta_TGT_STAT = T00123_n352Acta_TGT_STAT[0];
				A353Acta_TGT_HDL = T00123_A353Acta_TGT_HDL[0];
				n353Acta_TGT_HDL = T00123_n353Acta_TGT_HDL[0];
				// Numeric values are sent as left-trimmed text with the given width and no
				// decimals; for example, with width 6 the value 42 is sent as "42".
				AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
				A354Acta_TGT_AGENT = T00123_A354Acta_TGT_AGENT[0];
				n354Acta_TGT_AGENT = T00123_n354Acta_TGT_AGENT[0];
				AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
				A357Acta_CEDT_HDL = T00123_A357Acta_CEDT_HDL[0];
				n357Acta_CEDT_HDL = T00123_n357Acta_CEDT_HDL[0];
				AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
				A392Acta_RC13_IdCliente = T00123_A392Acta_RC13_IdCliente[0];
				n392Acta_RC13_IdCliente = T00123_n392Acta_RC13_IdCliente[0];
				AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
				A393Acta_RC13_NroCliente = T00123_A393Acta_RC13_NroCliente[0];
				n393Acta_RC13_NroCliente = T00123_n393Acta_RC13_NroCliente[0];
				A394Acta_RC13_Nombres = T00123_A394Acta_RC13_Nombres[0];
				n394Acta_RC13_Nombres = T00123_n394Acta_RC13_Nombres[0];
				AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
				A395Acta_RC13_Apellidos = T00123_A395Acta_RC13_Apellidos[0];
				n395Acta_RC13_Apellidos = T00123_n395Acta_RC13_Apellidos[0];
				AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
				A400Acta_RC13_Tratamiento = T00123_A400Acta_RC13_Tratamiento[0];
				n400Acta_RC13_Tratamiento = T00123_n400Acta_RC13_Tratamiento[0];
				AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
				A403Acta_RC13_Celular = T00123_A403Acta_RC13_Celular[0];
				n403Acta_RC13_Celular = T00123_n403Acta_RC13_Celular[0];
				AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
				A398Acta_RC13_ComunaId = T00123_A398Acta_RC13_ComunaId[0];
				n398Acta_RC13_ComunaId = T00123_n398Acta_RC13_ComunaId[0];
				AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
				A397Acta_RC13_Ciudad = T00123_A397Acta_RC13_Ciudad[0];
				n397Acta_RC13_Ciudad = T00123_n397Acta_RC13_Ciudad[0];
				AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
				A399Acta_RC13_ComunaNombre = T00123_A399Acta_RC13_ComunaNombre[0];
				n399Acta_RC13_ComunaNombre = T00123_n399Acta_RC13_ComunaNombre[0];
				AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
				A655Acta_RC13_ComunaCarlos = T00123_A655Acta_RC13_ComunaCarlos[0];
				n655Acta_RC13_ComunaCarlos = T00123_n655Acta_RC13_ComunaCarlos[0];
				AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
				A405Acta_RC13_Correo = T00123_A405Acta_RC13_Correo[0];
				n405Acta_RC13_Correo = T00123_n405Acta_RC13_Correo[0];
				AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
				A396Acta_RC13_Direccion = T00123_A396Acta_RC13_Direccion[0];
				n396Acta_RC13_Direccion = T00123_n396Acta_RC13_Direccion[0];
				AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
				A404Acta_RC13_Telefono = T00123_A404Acta_RC13_Telefono[0];
				n404Acta_RC13_Telefono = T00123_n404Acta_RC13_Telefono[0];
				AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
				A402Acta_RC13_Vendedor = T00123_A402Acta_RC13_Vendedor[0];
				n402Acta_RC13_Vendedor = T00123_n402Acta_RC13_Vendedor[0];
				AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
				A374Acta_Folio = T00123_A374Acta_Folio[0];
				n374Acta_Folio = T00123_n374Acta_Folio[0];
				AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
				A375Acta_Fecha = T00123_A375Acta_Fecha[0];
				n375Acta_Fecha = T00123_n375Acta_Fecha[0];
				// Most dates use the four-digit-year picture "99/99/9999"; A359 and A379 below use
				// the two-digit "99/99/99".
				AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
				A376Acta_Hora = T00123_A376Acta_Hora[0];
				n376Acta_Hora = T00123_n376Acta_Hora[0];
				AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
				A377Acta_Usuario = T00123_A377Acta_Usuario[0];
				n377Acta_Usuario = T00123_n377Acta_Usuario[0];
				AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
				A378Acta_Estado = T00123_A378Acta_Estado[0];
				n378Acta_Estado = T00123_n378Acta_Estado[0];
				AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
				A381Acta_AceptaLegal = T00123_A381Acta_AceptaLegal[0];
				n381Acta_AceptaLegal = T00123_n381Acta_AceptaLegal[0];
				// Single-digit indicator values are sent with Str at width 1, so 0 or 1 becomes
				// "0" or "1".
				AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
				A382Acta_AceptaNotificaciones = T00123_A382Acta_AceptaNotificaciones[0];
				n382Acta_AceptaNotificaciones = T00123_n382Acta_AceptaNotificaciones[0];
				AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
				A678Acta_AceptaOtro = T00123_A678Acta_AceptaOtro[0];
				n678Acta_AceptaOtro = T00123_n678Acta_AceptaOtro[0];
				AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
				A383Acta_Combustible = T00123_A383Acta_Combustible[0];
				n383Acta_Combustible = T00123_n383Acta_Combustible[0];
				A388Acta_ContactoCelular = T00123_A388Acta_ContactoCelular[0];
				n388Acta_ContactoCelular = T00123_n388Acta_ContactoCelular[0];
				AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
				A387Acta_ContactoCorreo = T00123_A387Acta_ContactoCorreo[0];
				n387Acta_ContactoCorreo = T00123_n387Acta_ContactoCorreo[0];
				AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
				A386Acta_ContactoNombre = T00123_A386Acta_ContactoNombre[0];
				n386Acta_ContactoNombre = T00123_n386Acta_ContactoNombre[0];
				AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
				A385Acta_KM = T00123_A385Acta_KM[0];
				n385Acta_KM = T00123_n385Acta_KM[0];
				AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
				A380Acta_Observacion = T00123_A380Acta_Observacion[0];
				n380Acta_Observacion = T00123_n380Acta_Observacion[0];
				AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
				A384Acta_PlacaPatente = T00123_A384Acta_PlacaPatente[0];
				n384Acta_PlacaPatente = T00123_n384Acta_PlacaPatente[0];
				AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
				A390Acta_RetiraCedula = T00123_A390Acta_RetiraCedula[0];
				n390Acta_RetiraCedula = T00123_n390Acta_RetiraCedula[0];
				AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
				A389Acta_RetiraCliente = T00123_A389Acta_RetiraCliente[0];
				n389Acta_RetiraCliente = T00123_n389Acta_RetiraCliente[0];
				AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
				A391Acta_RetiraNombre = T00123_A391Acta_RetiraNombre[0];
				n391Acta_RetiraNombre = T00123_n391Acta_RetiraNombre[0];
				AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
				A671Acta_NroFactura = T00123_A671Acta_NroFactura[0];
				n671Acta_NroFactura = T00123_n671Acta_NroFactura[0];
				AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
				A670Acta_TVDescripcion = T00123_A670Acta_TVDescripcion[0];
				n670Acta_TVDescripcion = T00123_n670Acta_TVDescripcion[0];
				AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
				A687Acta_FechaReg = T00123_A687Acta_FechaReg[0];
				n687Acta_FechaReg = T00123_n687Acta_FechaReg[0];
				AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
				A358Acta_CEDT_NroFactura = T00123_A358Acta_CEDT_NroFactura[0];
				n358Acta_CEDT_NroFactura = T00123_n358Acta_CEDT_NroFactura[0];
				AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
				A359Acta_CEDT_FchFactura = T00123_A359Acta_CEDT_FchFactura[0];
				n359Acta_CEDT_FchFactura = T00123_n359Acta_CEDT_FchFactura[0];
				AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
				A717Acta_ServerFecha = T00123_A717Acta_ServerFecha[0];
				n717Acta_ServerFecha = T00123_n717Acta_ServerFecha[0];
				AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
				A718Acta_ServerHora = T00123_A718Acta_ServerHora[0];
				n718Acta_ServerHora = T00123_n718Acta_ServerHora[0];
				AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
				A379Acta_Ixvalio = T00123_A379Acta_Ixvalio[0];
				n379Acta_Ixvalio = T00123_n379Acta_Ixvalio[0];
				AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
				A885Acta_AceptaConstancia = T00123_A885Acta_AceptaConstancia[0];
				n885Acta_AceptaConstancia = T00123_n885Acta_AceptaConstancia[0];
				AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
				A886Acta_AceptaGarantia = T00123_A886Acta_AceptaGarantia[0];
				n886Acta_AceptaGarantia = T00123_n886Acta_AceptaGarantia[0];
				AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
				A680Acta_GarantiaExtendida = T00123_A680Acta_GarantiaExtendida[0];
				n680Acta_GarantiaExtendida = T00123_n680Acta_GarantiaExtendida[0];
				AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
				A887Acta_Mantencion = T00123_A887Acta_Mantencion[0];
				n887Acta_Mantencion = T00123_n887Acta_Mantencion[0];
				AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
				A797Acta_Cupones_Reclamado = T00123_A797Acta_Cupones_Reclamado[0];
				n797Acta_Cupones_Reclamado = T00123_n797Acta_Cupones_Reclamado[0];
				A5tbCountry = T00123_A5tbCountry[0];
				n5tbCountry = T00123_n5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				// Keeps the loaded value in O357Acta_CEDT_HDL. The null flag is then forced to
				// false, so after a load this field counts as non-null even if the column was
				// null.
				O357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
				n357Acta_CEDT_HDL = false;
				AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
				// Remembers the key actually loaded. btn_enter and btn_delete compare A18 against
				// it to detect a key typed after the fetch.
				Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
				// Saves the caller's mode so that Load121 runs in display mode. Restoring it
				// afterwards keeps INS, UPD or DLT intact for the button handlers.
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load121( ) ;
				// If Load121 raised an error, the record is treated as not found and its non-key
				// fields are cleared, so a half-loaded row is never left on the form.
				if ( AnyError == 1 )
				{
					RcdFound1 = 0;
					InitializeNonKey121( ) ;
				}
				Gx_mode = sMode1;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: the fields are reset and standaloneModal runs under DSP with the same
				// save and restore of Gx_mode as the found path.
				RcdFound1 = 0;
				InitializeNonKey121( ) ;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode1;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// The cursor is closed on both the found and not-found paths.
			pr_default.close(1);
		}

		/// <summary>
		/// GetKey121 must run first, because getByPrimaryKey looks up whatever A18Acta_TGT_FGNR
		/// holds at call time.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey121( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Opens cursor 6 at the current key and skips rows whose key sorts below it. The first row
		/// that is strictly greater becomes the new key. Example: current "B" and the cursor yields
		/// "C", so the loop does not run, "C" &gt; "B", the key becomes "C" and RcdFound1 is 1.
		/// Only the key is replaced; other fields are not loaded here.
		/// </summary>
		protected void move_next( )
		{
			RcdFound1 = 0;
			/* Using cursor T00128 */
			pr_default.execute(6, new Object[] {A18Acta_TGT_FGNR});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// StrCmp gives the ordering: a negative result means the cursor row sorts before
				// the current key.
				while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T00128_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) < 0 ) )
				{
					pr_default.readNext(6);
				}
				// A row equal to the current key stops the loop but fails this test, leaving
				// RcdFound1 at 0. The same happens when the cursor runs out.
				if ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T00128_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) > 0 ) )
				{
					A18Acta_TGT_FGNR = T00128_A18Acta_TGT_FGNR[0];
					AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
					RcdFound1 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next on cursor 7: it skips rows that sort above the current key and
		/// accepts the first one strictly below it. Example: current "B" and the cursor yields "A",
		/// so the key becomes "A".
		/// </summary>
		protected void move_previous( )
		{
			RcdFound1 = 0;
			/* Using cursor T00129 */
			pr_default.execute(7, new Object[] {A18Acta_TGT_FGNR});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T00129_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) > 0 ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T00129_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) < 0 ) )
				{
					A18Acta_TGT_FGNR = T00129_A18Acta_TGT_FGNR[0];
					AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
					RcdFound1 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles Enter. What it does depends on the mode, on whether the last lookup found a row,
		/// and on whether the key was changed since that lookup.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// Runs before any branch; the branches below read RcdFound1 and A18 after it.
			GetKey121( ) ;
			// In insert mode the focus moves to the CEDT_HDL field before Insert121. It is cleared
			// if the insert fails, so no control is focused when an error is shown.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtActa_CEDT_HDL_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert121( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// A row was found. If the key no longer matches the one loaded, the key is put
				// back and GXM_getbeforeupd is raised, so a record that was not fetched first
				// cannot be updated or deleted.
				if ( RcdFound1 == 1 )
				{
					if ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) != 0 )
					{
						A18Acta_TGT_FGNR = Z18Acta_TGT_FGNR;
						AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ACTA_TGT_FGNR");
						AnyError = 1;
						GX_FocusControl = edtActa_TGT_FGNR_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// The delete path calls AfterTrn here and again at the end of the method.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtActa_CEDT_HDL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update121( ) ;
						GX_FocusControl = edtActa_CEDT_HDL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row found for the key. If it differs from the last loaded key, it is
					// treated as a new record and inserted.
					if ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) != 0 )
					{
						/* Insert record */
						GX_FocusControl = edtActa_CEDT_HDL_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert121( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same key but no row while in update mode: the record was there when
						// loaded and is now gone, so GXM_recdeleted is raised instead of
						// inserting.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ACTA_TGT_FGNR");
							AnyError = 1;
							GX_FocusControl = edtActa_TGT_FGNR_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtActa_CEDT_HDL_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert121( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path. nUserReturn is set to 1 only for INS, UPD or DLT modes
			// that finished with no error.
			AfterTrn( ) ;
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded record. Like btn_enter, it refuses with GXM_getbeforedlt and restores
		/// the key when A18 differs from the key last loaded. It does not call GetKey121 or check
		/// RcdFound1.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) != 0 )
			{
				A18Acta_TGT_FGNR = Z18Acta_TGT_FGNR;
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ACTA_TGT_FGNR");
				AnyError = 1;
				GX_FocusControl = edtActa_TGT_FGNR_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// After the delete, AfterTrn runs and focus returns to the CEDT_HDL field.
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtActa_CEDT_HDL_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
}
}
