/*
 * Loads one record of the form's data by its key and steps to the neighbouring key, both through
 * the shared cursor handler pr_default. getByPrimaryKey reads the row for the current key, fills
 * the A attributes and their n null flags, echoes them to the client through AssignAttri, and
 * records O and Z copies of the loaded values. move_next and move_previous only change the key,
 * scanning a cursor in key order. All three report through RcdFound1, 1 when a row was taken and 0
 * otherwise, and each closes its cursor before returning.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.SessionState;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class viewactaentrega : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row whose key equals A18Acta_TGT_FGNR through cursor 5. On a hit it copies every
      /// column into the matching A attribute, then runs Load0R1 in display mode. On a miss it
      /// clears the non-key attributes and runs standaloneModal, also in display mode. Either way
      /// Gx_mode is put back to the caller's value and cursor 5 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000R7 */
         pr_default.execute(5, new Object[] {A18Acta_TGT_FGNR});
         // Status 101 means the cursor produced no row, so any other status is treated as the row
         // being found.
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Called with 80 before any attribute is overwritten from the fetched row.
            ZM0R1( 80) ;
            // Set before Load0R1 runs; it is put back to 0 below if loading reports an error.
            RcdFound1 = 1;
            // The key is also taken from the row, so A18Acta_TGT_FGNR now holds the stored form of
            // the key that matched.
            A18Acta_TGT_FGNR = T000R7_A18Acta_TGT_FGNR[0];
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            // Each column follows the same three steps: the value goes into the A attribute, the
            // column's null indicator goes into the n flag, and AssignAttri sends the value to the
            // client under the attribute's name.
            A344Acta_TGT_FABFAB = T000R7_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = T000R7_n344Acta_TGT_FABFAB[0];
            AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
            A345Acta_TGT_FZGKOMM = T000R7_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = T000R7_n345Acta_TGT_FZGKOMM[0];
            AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
            A346Acta_TGT_MODELL = T000R7_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = T000R7_n346Acta_TGT_MODELL[0];
            AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
            A347Acta_TGT_MODBEZ = T000R7_A347Acta_TGT_MODBEZ[0];
            n347Acta_TGT_MODBEZ = T000R7_n347Acta_TGT_MODBEZ[0];
            AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
            A348Acta_TGT_MJGI = T000R7_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = T000R7_n348Acta_TGT_MJGI[0];
            AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
            // This status value and its null flag are loaded but not sent to the client with
            // AssignAttri here.
            A352Acta_TGT_STAT = T000R7_A352Acta_TGT_STAT[0];
            n352Acta_TGT_STAT = T000R7_n352Acta_TGT_STAT[0];
            A353Acta_TGT_HDL = T000R7_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = T000R7_n353Acta_TGT_HDL[0];
            // Numeric attributes are sent as left-trimmed text, using a picture of 6 digits and 0
            // decimals, so a value of 42 is sent as "42".
            AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
            A354Acta_TGT_AGENT = T000R7_A354Acta_TGT_AGENT[0];
            n354Acta_TGT_AGENT = T000R7_n354Acta_TGT_AGENT[0];
            AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
            A357Acta_CEDT_HDL = T000R7_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = T000R7_n357Acta_CEDT_HDL[0];
            AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
            A669Acta_TGT_FZGART = T000R7_A669Acta_TGT_FZGART[0];
            n669Acta_TGT_FZGART = T000R7_n669Acta_TGT_FZGART[0];
            AssignAttri("", false, "A669Acta_TGT_FZGART", A669Acta_TGT_FZGART);
            A392Acta_RC13_IdCliente = T000R7_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = T000R7_n392Acta_RC13_IdCliente[0];
            AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
            A393Acta_RC13_NroCliente = T000R7_A393Acta_RC13_NroCliente[0];
            // The client number is not sent at this point; it is sent later, when its O copy is
            // taken.
            n393Acta_RC13_NroCliente = T000R7_n393Acta_RC13_NroCliente[0];
            A394Acta_RC13_Nombres = T000R7_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = T000R7_n394Acta_RC13_Nombres[0];
            AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
            A395Acta_RC13_Apellidos = T000R7_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = T000R7_n395Acta_RC13_Apellidos[0];
            AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
            A400Acta_RC13_Tratamiento = T000R7_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = T000R7_n400Acta_RC13_Tratamiento[0];
            AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
            A403Acta_RC13_Celular = T000R7_A403Acta_RC13_Celular[0];
            n403Acta_RC13_Celular = T000R7_n403Acta_RC13_Celular[0];
            AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
            A398Acta_RC13_ComunaId = T000R7_A398Acta_RC13_ComunaId[0];
            n398Acta_RC13_ComunaId = T000R7_n398Acta_RC13_ComunaId[0];
            AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
            A397Acta_RC13_Ciudad = T000R7_A397Acta_RC13_Ciudad[0];
            n397Acta_RC13_Ciudad = T000R7_n397Acta_RC13_Ciudad[0];
            AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
            A399Acta_RC13_ComunaNombre = T000R7_A399Acta_RC13_ComunaNombre[0];
            n399Acta_RC13_ComunaNombre = T000R7_n399Acta_RC13_ComunaNombre[0];
            AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
            A655Acta_RC13_ComunaCarlos = T000R7_A655Acta_RC13_ComunaCarlos[0];
            n655Acta_RC13_ComunaCarlos = T000R7_n655Acta_RC13_ComunaCarlos[0];
            // Uses a 7-digit picture instead of the 6 digits used for the handle fields.
            AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
            A405Acta_RC13_Correo = T000R7_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = T000R7_n405Acta_RC13_Correo[0];
            AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
            A396Acta_RC13_Direccion = T000R7_A396Acta_RC13_Direccion[0];
            n396Acta_RC13_Direccion = T000R7_n396Acta_RC13_Direccion[0];
            AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
            A404Acta_RC13_Telefono = T000R7_A404Acta_RC13_Telefono[0];
            n404Acta_RC13_Telefono = T000R7_n404Acta_RC13_Telefono[0];
            AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
            A402Acta_RC13_Vendedor = T000R7_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = T000R7_n402Acta_RC13_Vendedor[0];
            AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
            A374Acta_Folio = T000R7_A374Acta_Folio[0];
            n374Acta_Folio = T000R7_n374Acta_Folio[0];
            AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
            A375Acta_Fecha = T000R7_A375Acta_Fecha[0];
            n375Acta_Fecha = T000R7_n375Acta_Fecha[0];
            // Dates are formatted through the context's local settings with a four-digit-year
            // picture before they are sent.
            AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
            A376Acta_Hora = T000R7_A376Acta_Hora[0];
            n376Acta_Hora = T000R7_n376Acta_Hora[0];
            AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
            A377Acta_Usuario = T000R7_A377Acta_Usuario[0];
            n377Acta_Usuario = T000R7_n377Acta_Usuario[0];
            AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
            A378Acta_Estado = T000R7_A378Acta_Estado[0];
            n378Acta_Estado = T000R7_n378Acta_Estado[0];
            AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
            A381Acta_AceptaLegal = T000R7_A381Acta_AceptaLegal[0];
            n381Acta_AceptaLegal = T000R7_n381Acta_AceptaLegal[0];
            // Flag-style values are sent with StringUtil.Str at width 1 and 0 decimals, so a
            // stored 1 is sent as the single character "1".
            AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
            A382Acta_AceptaNotificaciones = T000R7_A382Acta_AceptaNotificaciones[0];
            n382Acta_AceptaNotificaciones = T000R7_n382Acta_AceptaNotificaciones[0];
            AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
            A678Acta_AceptaOtro = T000R7_A678Acta_AceptaOtro[0];
            n678Acta_AceptaOtro = T000R7_n678Acta_AceptaOtro[0];
            AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
            A885Acta_AceptaConstancia = T000R7_A885Acta_AceptaConstancia[0];
            n885Acta_AceptaConstancia = T000R7_n885Acta_AceptaConstancia[0];
            AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
            A886Acta_AceptaGarantia = T000R7_A886Acta_AceptaGarantia[0];
            n886Acta_AceptaGarantia = T000R7_n886Acta_AceptaGarantia[0];
            AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
            A383Acta_Combustible = T000R7_A383Acta_Combustible[0];
            n383Acta_Combustible = T000R7_n383Acta_Combustible[0];
            AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
            A388Acta_ContactoCelular = T000R7_A388Acta_ContactoCelular[0];
            n388Acta_ContactoCelular = T000R7_n388Acta_ContactoCelular[0];
            AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
            A387Acta_ContactoCorreo = T000R7_A387Acta_ContactoCorreo[0];
            n387Acta_ContactoCorreo = T000R7_n387Acta_ContactoCorreo[0];
            AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
            A386Acta_ContactoNombre = T000R7_A386Acta_ContactoNombre[0];
            n386Acta_ContactoNombre = T000R7_n386Acta_ContactoNombre[0];
            AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
            A385Acta_KM = T000R7_A385Acta_KM[0];
            n385Acta_KM = T000R7_n385Acta_KM[0];
            AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
            A380Acta_Observacion = T000R7_A380Acta_Observacion[0];
            n380Acta_Observacion = T000R7_n380Acta_Observacion[0];
            AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
            A384Acta_PlacaPatente = T000R7_A384Acta_PlacaPatente[0];
            n384Acta_PlacaPatente = T000R7_n384Acta_PlacaPatente[0];
            AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
            A390Acta_RetiraCedula = T000R7_A390Acta_RetiraCedula[0];
            n390Acta_RetiraCedula = T000R7_n390Acta_RetiraCedula[0];
            AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
            A389Acta_RetiraCliente = T000R7_A389Acta_RetiraCliente[0];
            n389Acta_RetiraCliente = T000R7_n389Acta_RetiraCliente[0];
            AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
            A391Acta_RetiraNombre = T000R7_A391Acta_RetiraNombre[0];
            n391Acta_RetiraNombre = T000R7_n391Acta_RetiraNombre[0];
            AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
            A671Acta_NroFactura = T000R7_A671Acta_NroFactura[0];
            n671Acta_NroFactura = T000R7_n671Acta_NroFactura[0];
            AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
            A670Acta_TVDescripcion = T000R7_A670Acta_TVDescripcion[0];
            n670Acta_TVDescripcion = T000R7_n670Acta_TVDescripcion[0];
            AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
            A687Acta_FechaReg = T000R7_A687Acta_FechaReg[0];
            n687Acta_FechaReg = T000R7_n687Acta_FechaReg[0];
            AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
            A358Acta_CEDT_NroFactura = T000R7_A358Acta_CEDT_NroFactura[0];
            n358Acta_CEDT_NroFactura = T000R7_n358Acta_CEDT_NroFactura[0];
            AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
            A359Acta_CEDT_FchFactura = T000R7_A359Acta_CEDT_FchFactura[0];
            n359Acta_CEDT_FchFactura = T000R7_n359Acta_CEDT_FchFactura[0];
            // This date, and the Ixvalio date further down, use a two-digit-year picture, unlike
            // the other dates.
            AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
            A717Acta_ServerFecha = T000R7_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = T000R7_n717Acta_ServerFecha[0];
            AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
            A718Acta_ServerHora = T000R7_A718Acta_ServerHora[0];
            n718Acta_ServerHora = T000R7_n718Acta_ServerHora[0];
            AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
            A379Acta_Ixvalio = T000R7_A379Acta_Ixvalio[0];
            n379Acta_Ixvalio = T000R7_n379Acta_Ixvalio[0];
            AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
            // The device id and its null flag are loaded but not sent to the client.
            A733Mobile_Deviceid = T000R7_A733Mobile_Deviceid[0];
            n733Mobile_Deviceid = T000R7_n733Mobile_Deviceid[0];
            A797Acta_Cupones_Reclamado = T000R7_A797Acta_Cupones_Reclamado[0];
            n797Acta_Cupones_Reclamado = T000R7_n797Acta_Cupones_Reclamado[0];
            AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
            A680Acta_GarantiaExtendida = T000R7_A680Acta_GarantiaExtendida[0];
            n680Acta_GarantiaExtendida = T000R7_n680Acta_GarantiaExtendida[0];
            AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
            A887Acta_Mantencion = T000R7_A887Acta_Mantencion[0];
            n887Acta_Mantencion = T000R7_n887Acta_Mantencion[0];
            AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
            A5tbCountry = T000R7_A5tbCountry[0];
            n5tbCountry = T000R7_n5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // From here, a subset of the attributes is copied into O fields that keep the values
            // as loaded. Each one then has its n flag cleared and is sent to the client again.
            O374Acta_Folio = A374Acta_Folio;
            // Clearing the flag replaces the null indicator read from the cursor, so from this
            // point the folio counts as non-null even if the column was null.
            n374Acta_Folio = false;
            AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
            O348Acta_TGT_MJGI = A348Acta_TGT_MJGI;
            n348Acta_TGT_MJGI = false;
            AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
            O357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
            n357Acta_CEDT_HDL = false;
            AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
            O392Acta_RC13_IdCliente = A392Acta_RC13_IdCliente;
            n392Acta_RC13_IdCliente = false;
            AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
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
            O687Acta_FechaReg = A687Acta_FechaReg;
            n687Acta_FechaReg = false;
            AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
            O379Acta_Ixvalio = A379Acta_Ixvalio;
            n379Acta_Ixvalio = false;
            AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
            O680Acta_GarantiaExtendida = A680Acta_GarantiaExtendida;
            n680Acta_GarantiaExtendida = false;
            AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
            O887Acta_Mantencion = A887Acta_Mantencion;
            n887Acta_Mantencion = false;
            AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
            O797Acta_Cupones_Reclamado = A797Acta_Cupones_Reclamado;
            n797Acta_Cupones_Reclamado = false;
            AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
            O383Acta_Combustible = A383Acta_Combustible;
            n383Acta_Combustible = false;
            AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
            O717Acta_ServerFecha = A717Acta_ServerFecha;
            n717Acta_ServerFecha = false;
            AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
            // Z18Acta_TGT_FGNR keeps the key as it was loaded, separate from A18Acta_TGT_FGNR,
            // which the navigation methods below overwrite.
            Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
            // The caller's mode is saved so that Load0R1 can run in "DSP" mode. The saved mode is
            // put back afterwards, so a lookup does not change the mode the caller was in.
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Runs only after every attribute above has been filled, so it works on the complete
            // loaded row.
            Load0R1( ) ;
            // If loading raised an error, the record counts as not found and its non-key
            // attributes are reset, even though the cursor returned a row.
            if ( AnyError == 1 )
            {
               RcdFound1 = 0;
               InitializeNonKey0R1( ) ;
            }
            // The mode is restored on both the success and the error path, and the client gets the
            // restored value.
            Gx_mode = sMode1;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not-found path: RcdFound1 becomes 0 and the non-key attributes are cleared before
            // standaloneModal runs.
            RcdFound1 = 0;
            InitializeNonKey0R1( ) ;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Runs in "DSP" mode, like Load0R1 on the found path; the caller's mode is put back
            // right after.
            standaloneModal( ) ;
            Gx_mode = sMode1;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 5 is closed on both paths, once the found or not-found handling is complete.
         pr_default.close(5);
      }

      /// <summary>
      /// Fetches the key with GetKey0R1, then always reloads through getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0R1( ) ;
         // Both branches are empty, so the value GetKey0R1 leaves in RcdFound1 does not change
         // what happens next. getByPrimaryKey sets RcdFound1 again.
         if ( RcdFound1 == 0 )
         {
         }
         else
         {
         }
         // Runs whether or not GetKey0R1 found a key, using whatever A18Acta_TGT_FGNR now holds.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the first row after the current one in the order given by
      /// StringUtil.StrCmp, using cursor 10. Only A18Acta_TGT_FGNR changes; no other attribute is
      /// read from this cursor.
      /// </summary>
      protected void move_next( )
      {
         // Reset first, so the result stays 0 when the cursor is empty or no larger key turns up.
         RcdFound1 = 0;
         /* Using cursor T000R12 */
         pr_default.execute(10, new Object[] {A18Acta_TGT_FGNR});
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Skips rows whose key sorts before the current key. For example, with current key "B"
            // and rows "A" then "C", the loop reads past "A" and stops on "C".
            while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000R12_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) < 0 ) )
            {
               pr_default.readNext(10);
            }
            // A row is taken only if its key sorts strictly after the current one. If the loop
            // stops on a row equal to the current key, RcdFound1 stays 0.
            if ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000R12_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) > 0 ) )
            {
               // The key is copied from the cursor buffer and sent to the client; in the example
               // above A18Acta_TGT_FGNR becomes "C".
               A18Acta_TGT_FGNR = T000R12_A18Acta_TGT_FGNR[0];
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               RcdFound1 = 1;
            }
         }
         // Cursor 10 is closed whether or not a row was taken.
         pr_default.close(10);
      }

      /// <summary>
      /// The reverse of move_next: moves the key to the first row before the current one, using
      /// cursor 11. As in move_next, only the key is changed.
      /// </summary>
      protected void move_previous( )
      {
         // As in move_next, the result stays 0 unless a smaller key is found.
         RcdFound1 = 0;
         /* Using cursor T000R13 */
         pr_default.execute(11, new Object[] {A18Acta_TGT_FGNR});
         if ( (pr_default.getStatus(11) != 101) )
         {
            // Skips rows whose key sorts after the current key. With current key "C" and rows "D"
            // then "B", the loop reads past "D" and stops on "B".
            while ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(T000R13_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) > 0 ) )
            {
               pr_default.readNext(11);
            }
            // A row is taken only if its key sorts strictly before the current one, so a row equal
            // to the current key leaves RcdFound1 at 0.
            if ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(T000R13_A18Acta_TGT_FGNR[0], A18Acta_TGT_FGNR) < 0 ) )
            {
               A18Acta_TGT_FGNR = T000R13_A18Acta_TGT_FGNR[0];
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               RcdFound1 = 1;
            }
         }
         // Cursor 11 is closed on every path, found or not.
         pr_default.close(11);
      }

   }

}
