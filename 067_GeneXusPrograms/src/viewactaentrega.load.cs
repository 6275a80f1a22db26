/*
 * Reads, defaults and validates one acta record keyed by A18Acta_TGT_FGNR for a web data area. The
 * A-prefixed fields hold the record's columns, their n-prefixed twins hold null flags, and the
 * pr_default cursors numbered 6 to 9 are each opened with execute and closed before the method
 * that opened them returns. standaloneModal applies mode-dependent enablement and insert defaults.
 * Load0R1 copies a fetched row into the fields and mirrors them to the client, then
 * OnLoadActions0R1 rebuilds the commune list for the current country. CheckExtendedTable0R1 reruns
 * standaloneModal with Gx_BScreen set to 1 and then collects every field error. gxLoad_81 and
 * GetKey0R1 answer lookups for a country and a key.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets field and button enablement from the current mode and fills insert defaults. Each
      /// change is mirrored to the client through AssignProp or AssignAttri, with numbers sent as
      /// text, for example enabled 0 is sent as "0".
      /// </summary>
      protected void standaloneModal( )
      {
         // The key field can only be typed into while inserting. In every other mode it is locked
         // so the record being edited keeps its key.
         if ( ! ( IsIns( ) ) )
         {
            edtActa_TGT_FGNR_Enabled = 0;
            AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         }
         else
         {
            edtActa_TGT_FGNR_Enabled = 1;
            AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         }
         if ( ! ( IsIns( ) ) )
         {
            edtActa_TGT_FGNR_Enabled = 0;
            AssignProp("", false, edtActa_TGT_FGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FGNR_Enabled), 5, 0), true);
         }
         // In "DSP" mode the enter image button is disabled. Every other mode enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         // Outside insert, the key comes from AV7Acta_TGT_FGNR. Load0R1 and GetKey0R1 then query
         // with that value.
         if ( ! ( IsIns( ) ) )
         {
            A18Acta_TGT_FGNR = AV7Acta_TGT_FGNR;
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
         }
         // Insert defaults only run while Gx_BScreen is 0. CheckExtendedTable0R1 sets it to 1
         // before calling here, so validation never overwrites what the user entered. Clearing the
         // null flag makes the 0 a stored value rather than a null.
         if ( ( IsIns( ) ) && ( A797Acta_Cupones_Reclamado == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A797Acta_Cupones_Reclamado = 0;
            n797Acta_Cupones_Reclamado = false;
            AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
         }
         // A country of only spaces counts as blank after RTrim and also receives "CL".
         if ( ( IsIns( ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) && ( Gx_BScreen == 0 ) )
         {
            A5tbCountry = "CL";
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
         }
         // The commune list is rebuilt from the country only in "INS" mode during the first pass,
         // not when called from validation.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            GXAACTA_RC13_COMUNAID_html0R1( A5tbCountry) ;
         }
      }

      /// <summary>
      /// Runs cursor 7 with the key and, on a hit, copies every column and its null flag into the
      /// fields. Most fields are also pushed to the client. A352Acta_TGT_STAT,
      /// A393Acta_RC13_NroCliente and A733Mobile_Deviceid are copied but not sent. On a miss,
      /// RcdFound1 and all fields keep their previous values.
      /// </summary>
      protected void Load0R1( )
      {
         /* Using cursor T000R9 */
         pr_default.execute(7, new Object[] {A18Acta_TGT_FGNR});
         // Status 101 is treated as no row found, so any other status counts as a hit.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound1 = 1;
            A344Acta_TGT_FABFAB = T000R9_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = T000R9_n344Acta_TGT_FABFAB[0];
            AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
            A345Acta_TGT_FZGKOMM = T000R9_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = T000R9_n345Acta_TGT_FZGKOMM[0];
            AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
            A346Acta_TGT_MODELL = T000R9_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = T000R9_n346Acta_TGT_MODELL[0];
            AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
            A347Acta_TGT_MODBEZ = T000R9_A347Acta_TGT_MODBEZ[0];
            n347Acta_TGT_MODBEZ = T000R9_n347Acta_TGT_MODBEZ[0];
            AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
            A348Acta_TGT_MJGI = T000R9_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = T000R9_n348Acta_TGT_MJGI[0];
            AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
            A352Acta_TGT_STAT = T000R9_A352Acta_TGT_STAT[0];
            n352Acta_TGT_STAT = T000R9_n352Acta_TGT_STAT[0];
            A353Acta_TGT_HDL = T000R9_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = T000R9_n353Acta_TGT_HDL[0];
            // LTrimStr with length 6 and 0 decimals sends the number without leading spaces, for
            // example 42 becomes "42".
            AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
            A354Acta_TGT_AGENT = T000R9_A354Acta_TGT_AGENT[0];
            n354Acta_TGT_AGENT = T000R9_n354Acta_TGT_AGENT[0];
            AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
            A357Acta_CEDT_HDL = T000R9_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = T000R9_n357Acta_CEDT_HDL[0];
            AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
            A669Acta_TGT_FZGART = T000R9_A669Acta_TGT_FZGART[0];
            n669Acta_TGT_FZGART = T000R9_n669Acta_TGT_FZGART[0];
            AssignAttri("", false, "A669Acta_TGT_FZGART", A669Acta_TGT_FZGART);
            A392Acta_RC13_IdCliente = T000R9_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = T000R9_n392Acta_RC13_IdCliente[0];
            AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
            A393Acta_RC13_NroCliente = T000R9_A393Acta_RC13_NroCliente[0];
            n393Acta_RC13_NroCliente = T000R9_n393Acta_RC13_NroCliente[0];
            A394Acta_RC13_Nombres = T000R9_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = T000R9_n394Acta_RC13_Nombres[0];
            AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
            A395Acta_RC13_Apellidos = T000R9_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = T000R9_n395Acta_RC13_Apellidos[0];
            AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
            A400Acta_RC13_Tratamiento = T000R9_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = T000R9_n400Acta_RC13_Tratamiento[0];
            AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
            A403Acta_RC13_Celular = T000R9_A403Acta_RC13_Celular[0];
            n403Acta_RC13_Celular = T000R9_n403Acta_RC13_Celular[0];
            AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
            A398Acta_RC13_ComunaId = T000R9_A398Acta_RC13_ComunaId[0];
            n398Acta_RC13_ComunaId = T000R9_n398Acta_RC13_ComunaId[0];
            AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
            A397Acta_RC13_Ciudad = T000R9_A397Acta_RC13_Ciudad[0];
            n397Acta_RC13_Ciudad = T000R9_n397Acta_RC13_Ciudad[0];
            AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
            A399Acta_RC13_ComunaNombre = T000R9_A399Acta_RC13_ComunaNombre[0];
            n399Acta_RC13_ComunaNombre = T000R9_n399Acta_RC13_ComunaNombre[0];
            AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
            A655Acta_RC13_ComunaCarlos = T000R9_A655Acta_RC13_ComunaCarlos[0];
            n655Acta_RC13_ComunaCarlos = T000R9_n655Acta_RC13_ComunaCarlos[0];
            AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
            A405Acta_RC13_Correo = T000R9_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = T000R9_n405Acta_RC13_Correo[0];
            AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
            A396Acta_RC13_Direccion = T000R9_A396Acta_RC13_Direccion[0];
            n396Acta_RC13_Direccion = T000R9_n396Acta_RC13_Direccion[0];
            AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
            A404Acta_RC13_Telefono = T000R9_A404Acta_RC13_Telefono[0];
            n404Acta_RC13_Telefono = T000R9_n404Acta_RC13_Telefono[0];
            AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
            A402Acta_RC13_Vendedor = T000R9_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = T000R9_n402Acta_RC13_Vendedor[0];
            AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
            A374Acta_Folio = T000R9_A374Acta_Folio[0];
            n374Acta_Folio = T000R9_n374Acta_Folio[0];
            AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
            A375Acta_Fecha = T000R9_A375Acta_Fecha[0];
            n375Acta_Fecha = T000R9_n375Acta_Fecha[0];
            // Dates are formatted with the four-digit-year mask "99/99/9999".
            // A359Acta_CEDT_FchFactura and A379Acta_Ixvalio use the two-digit mask "99/99/99"
            // instead.
            AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
            A376Acta_Hora = T000R9_A376Acta_Hora[0];
            n376Acta_Hora = T000R9_n376Acta_Hora[0];
            AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
            A377Acta_Usuario = T000R9_A377Acta_Usuario[0];
            n377Acta_Usuario = T000R9_n377Acta_Usuario[0];
            AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
            A378Acta_Estado = T000R9_A378Acta_Estado[0];
            n378Acta_Estado = T000R9_n378Acta_Estado[0];
            AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
            A381Acta_AceptaLegal = T000R9_A381Acta_AceptaLegal[0];
            n381Acta_AceptaLegal = T000R9_n381Acta_AceptaLegal[0];
            // Str with length 1 sends single-digit flags as one character, for example 1 becomes
            // "1".
            AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
            A382Acta_AceptaNotificaciones = T000R9_A382Acta_AceptaNotificaciones[0];
            n382Acta_AceptaNotificaciones = T000R9_n382Acta_AceptaNotificaciones[0];
            AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
            A678Acta_AceptaOtro = T000R9_A678Acta_AceptaOtro[0];
            n678Acta_AceptaOtro = T000R9_n678Acta_AceptaOtro[0];
            AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
            A885Acta_AceptaConstancia = T000R9_A885Acta_AceptaConstancia[0];
            n885Acta_AceptaConstancia = T000R9_n885Acta_AceptaConstancia[0];
            AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
            A886Acta_AceptaGarantia = T000R9_A886Acta_AceptaGarantia[0];
            n886Acta_AceptaGarantia = T000R9_n886Acta_AceptaGarantia[0];
            AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
            A383Acta_Combustible = T000R9_A383Acta_Combustible[0];
            n383Acta_Combustible = T000R9_n383Acta_Combustible[0];
            AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
            A388Acta_ContactoCelular = T000R9_A388Acta_ContactoCelular[0];
            n388Acta_ContactoCelular = T000R9_n388Acta_ContactoCelular[0];
            AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
            A387Acta_ContactoCorreo = T000R9_A387Acta_ContactoCorreo[0];
            n387Acta_ContactoCorreo = T000R9_n387Acta_ContactoCorreo[0];
            AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
            A386Acta_ContactoNombre = T000R9_A386Acta_ContactoNombre[0];
            n386Acta_ContactoNombre = T000R9_n386Acta_ContactoNombre[0];
            AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
            A385Acta_KM = T000R9_A385Acta_KM[0];
            n385Acta_KM = T000R9_n385Acta_KM[0];
            AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
            A380Acta_Observacion = T000R9_A380Acta_Observacion[0];
            n380Acta_Observacion = T000R9_n380Acta_Observacion[0];
            AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
            A384Acta_PlacaPatente = T000R9_A384Acta_PlacaPatente[0];
            n384Acta_PlacaPatente = T000R9_n384Acta_PlacaPatente[0];
            AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
            A390Acta_RetiraCedula = T000R9_A390Acta_RetiraCedula[0];
            n390Acta_RetiraCedula = T000R9_n390Acta_RetiraCedula[0];
            AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
            A389Acta_RetiraCliente = T000R9_A389Acta_RetiraCliente[0];
            n389Acta_RetiraCliente = T000R9_n389Acta_RetiraCliente[0];
            AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
            A391Acta_RetiraNombre = T000R9_A391Acta_RetiraNombre[0];
            n391Acta_RetiraNombre = T000R9_n391Acta_RetiraNombre[0];
            AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
            A671Acta_NroFactura = T000R9_A671Acta_NroFactura[0];
            n671Acta_NroFactura = T000R9_n671Acta_NroFactura[0];
            AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
            A670Acta_TVDescripcion = T000R9_A670Acta_TVDescripcion[0];
            n670Acta_TVDescripcion = T000R9_n670Acta_TVDescripcion[0];
            AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
            A687Acta_FechaReg = T000R9_A687Acta_FechaReg[0];
            n687Acta_FechaReg = T000R9_n687Acta_FechaReg[0];
            AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
            A358Acta_CEDT_NroFactura = T000R9_A358Acta_CEDT_NroFactura[0];
            n358Acta_CEDT_NroFactura = T000R9_n358Acta_CEDT_NroFactura[0];
            AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
            A359Acta_CEDT_FchFactura = T000R9_A359Acta_CEDT_FchFactura[0];
            n359Acta_CEDT_FchFactura = T000R9_n359Acta_CEDT_FchFactura[0];
            AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
            A717Acta_ServerFecha = T000R9_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = T000R9_n717Acta_ServerFecha[0];
            AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
            A718Acta_ServerHora = T000R9_A718Acta_ServerHora[0];
            n718Acta_ServerHora = T000R9_n718Acta_ServerHora[0];
            AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
            A379Acta_Ixvalio = T000R9_A379Acta_Ixvalio[0];
            n379Acta_Ixvalio = T000R9_n379Acta_Ixvalio[0];
            // Acta_Ixvalio also uses the two-digit-year mask.
            AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
            A733Mobile_Deviceid = T000R9_A733Mobile_Deviceid[0];
            n733Mobile_Deviceid = T000R9_n733Mobile_Deviceid[0];
            A797Acta_Cupones_Reclamado = T000R9_A797Acta_Cupones_Reclamado[0];
            n797Acta_Cupones_Reclamado = T000R9_n797Acta_Cupones_Reclamado[0];
            AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
            A680Acta_GarantiaExtendida = T000R9_A680Acta_GarantiaExtendida[0];
            n680Acta_GarantiaExtendida = T000R9_n680Acta_GarantiaExtendida[0];
            AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
            A887Acta_Mantencion = T000R9_A887Acta_Mantencion[0];
            n887Acta_Mantencion = T000R9_n887Acta_Mantencion[0];
            AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
            A5tbCountry = T000R9_A5tbCountry[0];
            n5tbCountry = T000R9_n5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // ZM0R1 is called with -80 only on a hit, after every column has been copied.
            ZM0R1( -80) ;
         }
         // The cursor is closed on both paths. The commune list is then rebuilt even when no row
         // was found, using whatever A5tbCountry already held.
         pr_default.close(7);
         OnLoadActions0R1( ) ;
      }

      /// <summary>
      /// Rebuilds the commune list for the current country after a load.
      /// </summary>
      protected void OnLoadActions0R1( )
      {
         GXAACTA_RC13_COMUNAID_html0R1( A5tbCountry) ;
      }

      /// <summary>
      /// Validates the record without stopping at the first failure. Each failed check adds a
      /// message, sets AnyError to 1 and moves GX_FocusControl, so the last failing field ends up
      /// focused. Callers read AnyError afterwards to decide whether to proceed.
      /// </summary>
      protected void CheckExtendedTable0R1( )
      {
         // Must run before standaloneModal so its insert defaults are skipped during validation.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Logs an event when an update clears a folio that was set. For example, with
         // O374Acta_Folio 1500 and A374Acta_Folio 0, pcreaevento is called with the key,
         // AV10usrCod and "Borra Folio Acta". This does not set AnyError.
         if ( ( 0L == A374Acta_Folio && O374Acta_Folio > 0L ) && ( IsUpd( ) ) )
         {
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Borra Folio Acta") ;
         }
         // Phone numbers must be 8 to 15 digits and nothing else, or blank after RTrim. "12345678"
         // passes, while "1234-5678" and "1234567" fail.
         if ( ! ( GxRegex.IsMatch(A403Acta_RC13_Celular,"^([0-9]){8,15}$") || String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular)) ) )
         {
            GX_msglist.addItem("Error : Ingreso Celular Cliente", 1, "ACTA_RC13_CELULAR");
            AnyError = 1;
            GX_FocusControl = edtActa_RC13_Celular_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The email is tested against two patterns and each failure adds its own message, so one
         // bad address can produce two errors. "a@b" passes the second pattern but fails this one,
         // which needs a dot and a further part after the domain.
         if ( ! ( GxRegex.IsMatch(A405Acta_RC13_Correo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ) )
         {
            GX_msglist.addItem("El valor de Correo no coincide con el patrón especificado", "OutOfRange", 1, "ACTA_RC13_CORREO");
            AnyError = 1;
            GX_FocusControl = edtActa_RC13_Correo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The second pattern allows the listed symbols before the @. After it, it allows only
         // letters, digits and hyphens, in dot-separated labels.
         if ( ! ( GxRegex.IsMatch(A405Acta_RC13_Correo,"^[a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$") || String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ) )
         {
            GX_msglist.addItem("Error : Ingreso Correo Cliente", 1, "ACTA_RC13_CORREO");
            AnyError = 1;
            GX_FocusControl = edtActa_RC13_Correo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The customer landline follows the same 8 to 15 digit rule as the mobile number.
         if ( ! ( GxRegex.IsMatch(A404Acta_RC13_Telefono,"^([0-9]){8,15}$") || String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono)) ) )
         {
            GX_msglist.addItem("Error : Ingreso Telefono Cliente", 1, "ACTA_RC13_TELEFONO");
            AnyError = 1;
            GX_FocusControl = edtActa_RC13_Telefono_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On update the folio may not change to another non-zero value. With O374Acta_Folio 1500,
         // a new value of 1600 fails, while 0 is allowed and is logged by the earlier check.
         if ( ( IsUpd( ) ) && ( A374Acta_Folio != O374Acta_Folio ) && ! (0==A374Acta_Folio) )
         {
            GX_msglist.addItem("No puede modificar folio", 1, "ACTA_FOLIO");
            AnyError = 1;
            GX_FocusControl = edtActa_Folio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The contact mobile follows the same 8 to 15 digit rule.
         if ( ! ( GxRegex.IsMatch(A388Acta_ContactoCelular,"^([0-9]){8,15}$") || String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ) )
         {
            GX_msglist.addItem("Error : Ingreso Celular Contacto", 1, "ACTA_CONTACTOCELULAR");
            AnyError = 1;
            GX_FocusControl = edtActa_ContactoCelular_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The contact email goes through the same two patterns as the customer email, with
         // separate messages.
         if ( ! ( GxRegex.IsMatch(A387Acta_ContactoCorreo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ) )
         {
            GX_msglist.addItem("El valor de Contacto Correo no coincide con el patrón especificado", "OutOfRange", 1, "ACTA_CONTACTOCORREO");
            AnyError = 1;
            GX_FocusControl = edtActa_ContactoCorreo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( GxRegex.IsMatch(A387Acta_ContactoCorreo,"^[a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$") || String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ) )
         {
            GX_msglist.addItem("Error : Ingreso Correo Contacto", 1, "ACTA_CONTACTOCORREO");
            AnyError = 1;
            GX_FocusControl = edtActa_ContactoCorreo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A date equal to DateTime.MinValue counts as empty and passes. Any other date must fall
         // on or after 1753-01-01. ResetTime drops the time of day first, so any moment on
         // 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A687Acta_FechaReg) || ( DateTimeUtil.ResetTime ( A687Acta_FechaReg ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Registro fuera de rango", "OutOfRange", 1, "ACTA_FECHAREG");
            AnyError = 1;
            GX_FocusControl = edtActa_FechaReg_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The server date follows the same empty-or-on-or-after-1753 rule.
         if ( ! ( (DateTime.MinValue==A717Acta_ServerFecha) || ( DateTimeUtil.ResetTime ( A717Acta_ServerFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Server Fecha fuera de rango", "OutOfRange", 1, "ACTA_SERVERFECHA");
            AnyError = 1;
            GX_FocusControl = edtActa_ServerFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This uses the same range rule, applied to Acta_Ixvalio.
         if ( ! ( (DateTime.MinValue==A379Acta_Ixvalio) || ( DateTimeUtil.ResetTime ( A379Acta_Ixvalio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Acta Ixvalio fuera de rango", "OutOfRange", 1, "ACTA_IXVALIO");
            AnyError = 1;
            GX_FocusControl = edtActa_Ixvalio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Checks that the country exists using cursor 6 with its null flag and value. A missing
         // row is an error only when the country is non-blank, so a blank country passes.
         pr_default.execute(6, new Object[] {n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
            {
               GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
            }
         }
         // The cursor is closed before the commune list is rebuilt for the validated country.
         pr_default.close(6);
         GXAACTA_RC13_COMUNAID_html0R1( A5tbCountry) ;
      }

      /// <summary>
      /// Closes cursor 6, the cursor opened by the country check in CheckExtendedTable0R1.
      /// </summary>
      protected void CloseExtendedTableCursors0R1( )
      {
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a country lookup with the same existence rule as validation, using cursor 8. The
      /// value comes from the parameter, while the null flag passed with it is the field
      /// n5tbCountry. The body is "[[]]" when the country is found and "[[],101]" when it is not.
      /// </summary>
      protected void gxLoad_81( string A5tbCountry )
      {
         pr_default.execute(8, new Object[] {n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
            {
               GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
            }
         }
         // Headers are set before any text is written to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         // The 101 status is appended as a second array element only on a miss, before the outer
         // array is closed.
         if ( (pr_default.getStatus(8) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(8);
      }

      /// <summary>
      /// Checks only whether the key exists, using cursor 9, without copying any columns. Unlike
      /// Load0R1, it sets RcdFound1 on both paths: 1 when found and 0 when not.
      /// </summary>
      protected void GetKey0R1( )
      {
         pr_default.execute(9, new Object[] {A18Acta_TGT_FGNR});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound1 = 1;
         }
         else
         {
            RcdFound1 = 0;
         }
         pr_default.close(9);
      }
   }
}
