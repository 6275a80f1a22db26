/*
 * Reads delivery records (ActaEntrega) for one country, turns accepted ones into
 * vehicle-and-customer JSON payloads, and records each batch as a CargaCarAdvisor header row with
 * CargaCarAdvisorDetalle rows. ExecutePrivate first loads per-country settings, then branches on
 * AV50Modo: AU1 and AUT build new items from deliveries inside a per-brand day window (AUT can
 * also write a CSV file), MA1/WE1 and MAN/DSP/WEB rebuild payloads from stored detail rows, and a
 * user code of MARCA only updates delivery rows. Column values travel through the class's
 * A-prefixed fields, which the read cursors fill and the insert and update cursors read, so each
 * one has to be set before its pr_default.execute call. The S-numbered subroutines exchange data
 * only through shared fields such as AV108texto, AV48Existe and AV91dealerReportNr, and they end
 * the run early by setting returnInSub. A run that does not return early finishes by handing each
 * detail row of folio 8220 for the country to pcaradvisoruno.
 */
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public partial class pcaradvisorinfo : GXProcedure
   {
      /// <summary>
      /// Runs the whole procedure. The country AV10tbCountry, mode AV50Modo, user code AV51usrcod,
      /// AV101tipo, folio AV52folio and file prefix AV93pFilename are read here without being
      /// assigned first, so the caller has to set them before this method runs.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // RTrim makes a country made only of spaces compare equal to "". Such a country ends the
         // run here, before any settings are read and before any database work is done.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10tbCountry), "") == 0 )
         {
            // cleanup is the single exit used by every return path in this method, including the
            // early exits taken after a subroutine sets returnInSub.
            cleanup();
            return  ;
         }
         // The data store named "Default" is used here only to read its server name. That name
         // decides below whether the run is treated as local.
         AV55DBconn = ((GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("Default")));
         AV56server = StringUtil.Upper( AV55DBconn.Connection.DataSourceName);
         // The local flag and the replacement mail are reset on every run. They therefore depend
         // only on the server name matched on the next lines.
         AV92local = 0;
         AV94Correo = "";
         // If the upper-cased server name matches one of the three listed hosts, AV92local becomes
         // 1 and AV94Correo gets a fixed mail address. From then on, the email in every payload
         // and every CSV row is replaced with that address, while the stored detail email column
         // still receives the customer's own address.
         if ( ( StringUtil.StrCmp(AV56server, "DEVHOST1.EXAMPLE") == 0 ) || ( StringUtil.StrCmp(AV56server, "DEVHOST2.EXAMPLE") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV56server), "QAHOST1.EXAMPLE") == 0 ) )
         {
            AV92local = 1;
            AV94Correo = "sistemas@empresa.example";
         }
         // A blank user code is replaced with "Sistema". Event logs, header rows and the
         // user-based access checks therefore always get a non-empty user code.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV51usrcod), "") == 0 )
         {
            AV51usrcod = "Sistema";
         }
         // Parameter code 1 selects the settings row that cursor P00203 reads further down.
         // AV134Op starts empty, so the first accepted delivery of a brand creates a header.
         AV22parcodigo = 1;
         AV134Op = "";
         // Chile starts with a 10-day window. The value survives only if P00203 returns no row,
         // because a row overwrites AV24ParWSCarAdDias with the configured number of days.
         if ( StringUtil.StrCmp(AV10tbCountry, "CL") == 0 )
         {
            AV24ParWSCarAdDias = 10;
         }
         // Both automatic modes first set every null coupon flag to 0 through a raw SQL command.
         // Deliveries with no flag at all therefore have the value 0 before any selection cursor
         // runs.
         if ( ( StringUtil.StrCmp(AV50Modo, "AUT") == 0 ) || ( StringUtil.StrCmp(AV50Modo, "AU1") == 0 ) )
         {
            AV87sql = "Update ActaEntrega set Acta_Cupones_Reclamado=0 where Acta_Cupones_Reclamado is null";
            cmdBuffer=" "+AV87sql;
            // The command runs outside the generated cursors on the default data store. It is
            // executed once and then dropped right away.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault , 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor P00202 */
         pr_default.execute(0, new Object[] {AV10tbCountry});
         // Only the first settings row for the country is used. The loop copies that row and
         // breaks, so its body runs at most once. Each A field gets a column value and each n flag
         // gets that column's null indicator.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A755ParWSCarID = P00202_A755ParWSCarID[0];
            A29ParCodigo = P00202_A29ParCodigo[0];
            A5tbCountry = P00202_A5tbCountry[0];
            n5tbCountry = P00202_n5tbCountry[0];
            A746ParWSCarAdRuta = P00202_A746ParWSCarAdRuta[0];
            n746ParWSCarAdRuta = P00202_n746ParWSCarAdRuta[0];
            A748ParWSCarAdArchivo = P00202_A748ParWSCarAdArchivo[0];
            n748ParWSCarAdArchivo = P00202_n748ParWSCarAdArchivo[0];
            A749ParWSCarAdHost = P00202_A749ParWSCarAdHost[0];
            n749ParWSCarAdHost = P00202_n749ParWSCarAdHost[0];
            A750ParWSCarAdBaseUrl = P00202_A750ParWSCarAdBaseUrl[0];
            n750ParWSCarAdBaseUrl = P00202_n750ParWSCarAdBaseUrl[0];
            A751ParWSCarAdSecure = P00202_A751ParWSCarAdSecure[0];
            n751ParWSCarAdSecure = P00202_n751ParWSCarAdSecure[0];
            A752ParWSCarAdPort = P00202_A752ParWSCarAdPort[0];
            n752ParWSCarAdPort = P00202_n752ParWSCarAdPort[0];
            A754ParWSCarAdVia = P00202_A754ParWSCarAdVia[0];
            n754ParWSCarAdVia = P00202_n754ParWSCarAdVia[0];
            A756ParWSCarExecute = P00202_A756ParWSCarExecute[0];
            n756ParWSCarExecute = P00202_n756ParWSCarExecute[0];
            A757ParWSCarAdToken = P00202_A757ParWSCarAdToken[0];
            n757ParWSCarAdToken = P00202_n757ParWSCarAdToken[0];
            A798ParWSCarAdUser = P00202_A798ParWSCarAdUser[0];
            n798ParWSCarAdUser = P00202_n798ParWSCarAdUser[0];
            A799ParWSCarAdPassword = P00202_A799ParWSCarAdPassword[0];
            n799ParWSCarAdPassword = P00202_n799ParWSCarAdPassword[0];
            A895ParWSCarAdTime = P00202_A895ParWSCarAdTime[0];
            n895ParWSCarAdTime = P00202_n895ParWSCarAdTime[0];
            // Text settings are trimmed as they are copied into AV fields, while the secure flag,
            // port and time are copied unchanged. If the cursor returns no row, these AV fields
            // keep whatever they held before.
            AV23ParWSCarAdRuta = StringUtil.Trim( A746ParWSCarAdRuta);
            AV25ParWSCarAdArchivo = StringUtil.Trim( A748ParWSCarAdArchivo);
            AV58ParWSCarAdHost = StringUtil.Trim( A749ParWSCarAdHost);
            AV59ParWSCarAdBaseUrl = StringUtil.Trim( A750ParWSCarAdBaseUrl);
            AV60ParWSCarAdSecure = A751ParWSCarAdSecure;
            AV61ParWSCarAdPort = A752ParWSCarAdPort;
            AV70ParWSCarAdVia = StringUtil.Trim( A754ParWSCarAdVia);
            AV63ParWSCarExecute = StringUtil.Trim( A756ParWSCarExecute);
            AV62ParWSCarAdToken = StringUtil.Trim( A757ParWSCarAdToken);
            AV71ParWSCarAdUser = StringUtil.Trim( A798ParWSCarAdUser);
            AV72ParWSCarAdPassword = StringUtil.Trim( A799ParWSCarAdPassword);
            AV121ParWsCarAdTime = A895ParWSCarAdTime;
            break;
         }
         // close is called here whether the loop ended through break or through status 101.
         pr_default.close(0);
         // AV83mensaje starts empty. In this method, only the final pcaradvisoruno calls fill it.
         AV83mensaje = "";
         /* Using cursor P00203 */
         pr_default.execute(1, new Object[] {AV10tbCountry, AV22parcodigo});
         // Second settings read, filtered by country and parameter code 1. Again only the first
         // row counts. It replaces the route and file name read above and sets the day window.
         // AV25ParWSCarAdArchivo later becomes part of the AUT file name.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A755ParWSCarID = P00203_A755ParWSCarID[0];
            A29ParCodigo = P00203_A29ParCodigo[0];
            A5tbCountry = P00203_A5tbCountry[0];
            n5tbCountry = P00203_n5tbCountry[0];
            A746ParWSCarAdRuta = P00203_A746ParWSCarAdRuta[0];
            n746ParWSCarAdRuta = P00203_n746ParWSCarAdRuta[0];
            A747ParWSCarAdDias = P00203_A747ParWSCarAdDias[0];
            n747ParWSCarAdDias = P00203_n747ParWSCarAdDias[0];
            A748ParWSCarAdArchivo = P00203_A748ParWSCarAdArchivo[0];
            n748ParWSCarAdArchivo = P00203_n748ParWSCarAdArchivo[0];
            AV23ParWSCarAdRuta = StringUtil.Trim( A746ParWSCarAdRuta);
            // The day count read here is used directly only by the MARCA branch for Chile. The AU1
            // and AUT branches replace AV24ParWSCarAdDias for each brand before using it.
            AV24ParWSCarAdDias = A747ParWSCarAdDias;
            AV25ParWSCarAdArchivo = StringUtil.Trim( A748ParWSCarAdArchivo);
            break;
         }
         pr_default.close(1);
         // User code MARCA only marks delivery rows, through P00204 for Chile or P00205 for
         // Colombia, and then returns. It skips every mode branch and the final folio loop. For
         // any other country this branch changes nothing but still ends the run.
         if ( StringUtil.StrCmp(AV51usrcod, "MARCA") == 0 )
         {
            if ( StringUtil.StrCmp(AV10tbCountry, "CL") == 0 )
            {
               // The cutoff is today minus the configured days. With the default of 10, the cursor
               // receives the date ten days before Gx_date, together with the country.
               AV11Acta_Fecha = DateTimeUtil.DAdd( Gx_date, -(AV24ParWSCarAdDias));
               // Clearing the null indicator makes the coupon flag be written as a value rather
               // than as null.
               n797Acta_Cupones_Reclamado = false;
               /* Using cursor P00204 */
               pr_default.execute(2, new Object[] {AV10tbCountry, AV11Acta_Fecha});
               // The update cursor is closed right after it runs. SetUpdated then marks
               // ActaEntrega as changed in the data provider's cache, so earlier cached reads of
               // that table are not reused.
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
            }
            if ( StringUtil.StrCmp(AV10tbCountry, "CO") == 0 )
            {
               // Colombia uses a fixed cutoff of one day before today. Unlike the Chile update,
               // this cursor receives only the date and not the country.
               AV11Acta_Fecha = DateTimeUtil.DAdd( Gx_date, -1);
               n797Acta_Cupones_Reclamado = false;
               /* Using cursor P00205 */
               pr_default.execute(3, new Object[] {AV11Acta_Fecha});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
            }
            cleanup();
            return  ;
         }
         // AU1 builds one payload per accepted delivery, stores it, and calls S121 for it. The
         // whole branch runs only when AV101tipo is 0; any other value leaves AU1 with no work
         // before the final loop.
         if ( StringUtil.StrCmp(AV50Modo, "AU1") == 0 )
         {
            if ( 0 == AV101tipo )
            {
               /* Using cursor P00206 */
               pr_default.execute(4, new Object[] {AV10tbCountry});
               // Brand loop. Each row from P00206 for the country is one brand, with its own day
               // window and an optional mapped brand code.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A5tbCountry = P00206_A5tbCountry[0];
                  n5tbCountry = P00206_n5tbCountry[0];
                  A744MarcasCarAdvisor_reporte = P00206_A744MarcasCarAdvisor_reporte[0];
                  n744MarcasCarAdvisor_reporte = P00206_n744MarcasCarAdvisor_reporte[0];
                  A876MarcasCarAdvisor_Homologa = P00206_A876MarcasCarAdvisor_Homologa[0];
                  n876MarcasCarAdvisor_Homologa = P00206_n876MarcasCarAdvisor_Homologa[0];
                  A743MarcasCarAdvisor_id = P00206_A743MarcasCarAdvisor_id[0];
                  A866MarcasCarAdvisor_Dias = P00206_A866MarcasCarAdvisor_Dias[0];
                  n866MarcasCarAdvisor_Dias = P00206_n866MarcasCarAdvisor_Dias[0];
                  // W5tbCountry keeps the brand row's country so A5tbCountry can be restored
                  // before readNext. The nested delivery cursor and the inserts overwrite
                  // A5tbCountry.
                  W5tbCountry = A5tbCountry;
                  n5tbCountry = false;
                  // A brand with a blank mapped code falls back to the first character of its id.
                  // For example, id "XYZ" with a blank mapping sends brand "X". The result is used
                  // in both payloads and in the detail row.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( A876MarcasCarAdvisor_Homologa), "") == 0 )
                  {
                     AV118MarcasCarAdvisor_Homologa = StringUtil.Substring( A743MarcasCarAdvisor_id, 1, 1);
                  }
                  else
                  {
                     AV118MarcasCarAdvisor_Homologa = A876MarcasCarAdvisor_Homologa;
                  }
                  // The brand's own day count replaces the parameter-table window for this brand
                  // only.
                  AV24ParWSCarAdDias = A866MarcasCarAdvisor_Dias;
                  AV117puede = 1;
                  if ( AV117puede == 1 )
                  {
                     // AV134Op is cleared for each brand. The first accepted delivery of every
                     // brand therefore creates a new folio and header, and later deliveries of the
                     // same brand reuse them.
                     AV21MarcasCarAdvisor_id = A743MarcasCarAdvisor_id;
                     AV134Op = "";
                     // AV38fecha is today and supplies the send date of each item. AV11Acta_Fecha
                     // is today minus the brand's days, so a brand with 0 days selects from today.
                     AV38fecha = Gx_date;
                     AV11Acta_Fecha = DateTimeUtil.DAdd( Gx_date, -(AV24ParWSCarAdDias));
                     // AV141GXLvl103 stays 0 unless the delivery cursor returns at least one row.
                     // If it stays 0, "Sin Datos" is shown for the brand after the loop.
                     AV141GXLvl103 = 0;
                     // The dynamic cursor receives the current values of every field its
                     // conditions may use, and it has to be prepared before execute. The cutoff
                     // AV11Acta_Fecha is passed twice in the execute arguments.
                     pr_default.dynParam(5, new Object[]{ new Object[]{A797Acta_Cupones_Reclamado, AV10tbCountry, AV101tipo, A717Acta_ServerFecha, AV11Acta_Fecha, A382Acta_AceptaNotificaciones, A374Acta_Folio, A344Acta_TGT_FABFAB, AV21MarcasCarAdvisor_id, A5tbCountry}, new int[]{2, 10, 2, 8, 10, 8, 2, 10, 4, 10, 10, 10} });
                     /* Using cursor P00207 */
                     pr_default.execute(5, new Object[] {AV10tbCountry, AV21MarcasCarAdvisor_id, AV11Acta_Fecha, AV11Acta_Fecha});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        // Delivery loop. Each row copies its vehicle, dealer, customer, flag and
                        // date columns, with their null indicators, into the A fields used below.
                        A18Acta_TGT_FGNR = P00207_A18Acta_TGT_FGNR[0];
                        A346Acta_TGT_MODELL = P00207_A346Acta_TGT_MODELL[0];
                        n346Acta_TGT_MODELL = P00207_n346Acta_TGT_MODELL[0];
                        A347Acta_TGT_MODBEZ = P00207_A347Acta_TGT_MODBEZ[0];
                        n347Acta_TGT_MODBEZ = P00207_n347Acta_TGT_MODBEZ[0];
                        A353Acta_TGT_HDL = P00207_A353Acta_TGT_HDL[0];
                        n353Acta_TGT_HDL = P00207_n353Acta_TGT_HDL[0];
                        A354Acta_TGT_AGENT = P00207_A354Acta_TGT_AGENT[0];
                        n354Acta_TGT_AGENT = P00207_n354Acta_TGT_AGENT[0];
                        A392Acta_RC13_IdCliente = P00207_A392Acta_RC13_IdCliente[0];
                        n392Acta_RC13_IdCliente = P00207_n392Acta_RC13_IdCliente[0];
                        A400Acta_RC13_Tratamiento = P00207_A400Acta_RC13_Tratamiento[0];
                        n400Acta_RC13_Tratamiento = P00207_n400Acta_RC13_Tratamiento[0];
                        A382Acta_AceptaNotificaciones = P00207_A382Acta_AceptaNotificaciones[0];
                        n382Acta_AceptaNotificaciones = P00207_n382Acta_AceptaNotificaciones[0];
                        // The coupon flag is read here. It is later written back to this VIN by
                        // P002010, either unchanged or as set below.
                        A797Acta_Cupones_Reclamado = P00207_A797Acta_Cupones_Reclamado[0];
                        n797Acta_Cupones_Reclamado = P00207_n797Acta_Cupones_Reclamado[0];
                        A374Acta_Folio = P00207_A374Acta_Folio[0];
                        n374Acta_Folio = P00207_n374Acta_Folio[0];
                        A717Acta_ServerFecha = P00207_A717Acta_ServerFecha[0];
                        n717Acta_ServerFecha = P00207_n717Acta_ServerFecha[0];
                        A344Acta_TGT_FABFAB = P00207_A344Acta_TGT_FABFAB[0];
                        n344Acta_TGT_FABFAB = P00207_n344Acta_TGT_FABFAB[0];
                        A5tbCountry = P00207_A5tbCountry[0];
                        n5tbCountry = P00207_n5tbCountry[0];
                        A405Acta_RC13_Correo = P00207_A405Acta_RC13_Correo[0];
                        n405Acta_RC13_Correo = P00207_n405Acta_RC13_Correo[0];
                        A669Acta_TGT_FZGART = P00207_A669Acta_TGT_FZGART[0];
                        n669Acta_TGT_FZGART = P00207_n669Acta_TGT_FZGART[0];
                        A395Acta_RC13_Apellidos = P00207_A395Acta_RC13_Apellidos[0];
                        n395Acta_RC13_Apellidos = P00207_n395Acta_RC13_Apellidos[0];
                        A394Acta_RC13_Nombres = P00207_A394Acta_RC13_Nombres[0];
                        n394Acta_RC13_Nombres = P00207_n394Acta_RC13_Nombres[0];
                        A396Acta_RC13_Direccion = P00207_A396Acta_RC13_Direccion[0];
                        n396Acta_RC13_Direccion = P00207_n396Acta_RC13_Direccion[0];
                        A399Acta_RC13_ComunaNombre = P00207_A399Acta_RC13_ComunaNombre[0];
                        n399Acta_RC13_ComunaNombre = P00207_n399Acta_RC13_ComunaNombre[0];
                        A403Acta_RC13_Celular = P00207_A403Acta_RC13_Celular[0];
                        n403Acta_RC13_Celular = P00207_n403Acta_RC13_Celular[0];
                        A404Acta_RC13_Telefono = P00207_A404Acta_RC13_Telefono[0];
                        n404Acta_RC13_Telefono = P00207_n404Acta_RC13_Telefono[0];
                        A687Acta_FechaReg = P00207_A687Acta_FechaReg[0];
                        n687Acta_FechaReg = P00207_n687Acta_FechaReg[0];
                        A375Acta_Fecha = P00207_A375Acta_Fecha[0];
                        n375Acta_Fecha = P00207_n375Acta_Fecha[0];
                        // The country is saved again for each delivery, so A5tbCountry can be
                        // restored before the write-back and before readNext.
                        W5tbCountry = A5tbCountry;
                        n5tbCountry = false;
                        AV141GXLvl103 = 1;
                        // S171 takes and returns its text through AV108texto. The email goes in,
                        // and whatever comes back becomes AV107Acta_RC13_Correo. Every later S171
                        // call follows the same order: load, call, read back.
                        AV108texto = A405Acta_RC13_Correo;
                        S171 ();
                        // A subroutine can set returnInSub. When it does, the open delivery cursor
                        // is closed and the run ends through cleanup without the final folio loop.
                        // Every subroutine call below is followed by the same check.
                        if ( returnInSub )
                        {
                           pr_default.close(5);
                          cleanup();
                           return;
                        }
                        AV107Acta_RC13_Correo = AV108texto;
                        // The vehicle type is passed to S141 through AV20TvCodigo. After S141
                        // returns, AV48Existe equal to 1 is treated as permission to build and
                        // store this delivery.
                        AV20TvCodigo = A669Acta_TGT_FZGART;
                        S141 ();
                        if ( returnInSub )
                        {
                           pr_default.close(5);
                          cleanup();
                           return;
                        }
                        // For Chile only, a type "G" delivery that passed S141 is checked against
                        // the same customer's month. AV96AnoMes and AV97CarDet_customerId are
                        // passed to S161, and AV99existeMes is read back afterwards.
                        if ( (AV48Existe==1) && ( StringUtil.StrCmp(AV10tbCountry, "CL") == 0 ) )
                        {
                           if ( StringUtil.StrCmp(A669Acta_TGT_FZGART, "G") == 0 )
                           {
                              // Builds a year-month key from the delivery date with the month
                              // padded to two digits, so month 3 gives "-03" after the four-digit
                              // year.
                              AV96AnoMes = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A375Acta_Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A375Acta_Fecha)), 10, 0)), 2, "0");
                              AV97CarDet_customerId = A392Acta_RC13_IdCliente;
                              S161 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(5);
                                cleanup();
                                 return;
                              }
                              // A type G delivery whose month check returns 1 is still marked with
                              // coupon flag 1. AV48Existe is forced to 0 so no payload is built,
                              // and pcreaevento logs a "NO" event against the VIN.
                              if ( AV99existeMes == 1 )
                              {
                                 A797Acta_Cupones_Reclamado = (int)(1);
                                 n797Acta_Cupones_Reclamado = false;
                                 AV48Existe = 0;
                                 Gx_msg = "NO, CarAdvisor Tipo G(" + StringUtil.Trim( AV98CarDet_vin) + ")";
                                 new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV51usrcod,  Gx_msg) ;
                              }
                           }
                        }
                        // Only accepted deliveries build payloads and detail rows. The others show
                        // the brand code and vehicle type in the status line, and their coupon
                        // flag is still written back by P002010.
                        if ( AV48Existe == 1 )
                        {
                           // The folio shown here is the delivery's own folio number, not the
                           // CargaCarAdvisor folio created below.
                           context.StatusMessage( "Folio Acta" + StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0));
                           // FABFAB "SC" sets the specialist flag. The same flag feeds the car
                           // payload's dealer, the CO item and the detail row.
                           if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "SC") == 0 )
                           {
                              AV133CarDet_cupraspecialist = true;
                           }
                           else
                           {
                              AV133CarDet_cupraspecialist = false;
                           }
                           // Both payload shapes are created fresh for every delivery. Each is
                           // given exactly one item below, so each JSON built here describes only
                           // this delivery.
                           AV36jsCar = new SdtJsCar(context);
                           AV124jsCo = new SdtJsCO(context);
                           AV37jsCarItem = new SdtJsCar_itemsItem(context);
                           // The token from the settings row goes only into the CO-shaped payload.
                           // The car-shaped payload has no token.
                           AV124jsCo.gxTpr_Token = StringUtil.Trim( AV62ParWSCarAdToken);
                           AV125jsCoItem = new SdtJsCO_dataItem(context);
                           // The send date is assembled as year-month-day, then "T", the trimmed
                           // Gx_time and ".000Z". The year is characters 7 to 10 of the
                           // "99/99/9999" text. The other two parts come from characters 4-5 and
                           // 1-2 of the DToC text, each padded to two digits.
                           AV37jsCarItem.gxTpr_Senddate = StringUtil.Substring( context.localUtil.Format( AV38fecha, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 1, 2), 2, "0") + "T" + StringUtil.Trim( Gx_time) + ".000Z";
                           // VIN, model code and model variant are trimmed from the delivery row.
                           // The brand comes from the mapped or fallback brand code worked out
                           // above.
                           AV37jsCarItem.gxTpr_Car.gxTpr_Vin = StringUtil.Trim( A18Acta_TGT_FGNR);
                           AV37jsCarItem.gxTpr_Car.gxTpr_Modelcode = StringUtil.Trim( A346Acta_TGT_MODELL);
                           AV37jsCarItem.gxTpr_Car.gxTpr_Brand = StringUtil.Trim( AV118MarcasCarAdvisor_Homologa);
                           AV37jsCarItem.gxTpr_Car.gxTpr_Modelvariant = StringUtil.Trim( A347Acta_TGT_MODBEZ);
                           // Delivery and registration dates are built by hand as year-month-day
                           // with zero-padded month and day; month 7 and day 4 give "-07-04". The
                           // delivery date comes from the server date and the registration date
                           // from the delivery record date.
                           AV120delivery = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A717Acta_ServerFecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A717Acta_ServerFecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A717Acta_ServerFecha)), 10, 0)), 2, "0");
                           AV122registration = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A375Acta_Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A375Acta_Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A375Acta_Fecha)), 10, 0)), 2, "0");
                           AV37jsCarItem.gxTpr_Car.gxTpr_Deliverydate = AV120delivery;
                           AV37jsCarItem.gxTpr_Car.gxTpr_Registrationdate = AV122registration;
                           // The car payload always sends connected as false here. The CO item
                           // gets its own value from FABFAB below.
                           AV37jsCarItem.gxTpr_Car.gxTpr_Connected = false;
                           AV125jsCoItem.gxTpr_Vin = StringUtil.Trim( A18Acta_TGT_FGNR);
                           AV125jsCoItem.gxTpr_Modelcode = StringUtil.Trim( A346Acta_TGT_MODELL);
                           AV125jsCoItem.gxTpr_Brand = StringUtil.Trim( AV118MarcasCarAdvisor_Homologa);
                           AV125jsCoItem.gxTpr_Modelvariant = StringUtil.Trim( A347Acta_TGT_MODBEZ);
                           // The CO delivery date uses the same year-month-day formula on the
                           // server date as AV120delivery.
                           AV125jsCoItem.gxTpr_Deliverydate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A717Acta_ServerFecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A717Acta_ServerFecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A717Acta_ServerFecha)), 10, 0)), 2, "0");
                           // S151 receives the dealer code, the local agent id, the brand code and
                           // sale type "SALE" in these fields. After it returns,
                           // AV91dealerReportNr fills the dealer report number in the car payload
                           // and in the detail row.
                           AV90CODIGOAGENTE = A353Acta_TGT_HDL;
                           AV89AgenteLocalId = A354Acta_TGT_AGENT;
                           AV130MarcaCodigo = A344Acta_TGT_FABFAB;
                           AV115CarDet_type = "SALE";
                           S151 ();
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                             cleanup();
                              return;
                           }
                           // In the car payload the dealer number is the trimmed agent text. The
                           // CO item below takes the numeric dealer code instead and parses the
                           // agent as a number.
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Country = StringUtil.Trim( A5tbCountry);
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealernr = StringUtil.Trim( A354Acta_TGT_AGENT);
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Kdbid = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Vkid = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeefirstname = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeelastname = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Cupraspecialist = AV133CarDet_cupraspecialist;
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealerreportnr = StringUtil.Trim( AV91dealerReportNr);
                           // The dealer code is cast to long for the CO item, which keeps numeric
                           // dealer and agent fields where the car payload uses strings.
                           AV125jsCoItem.gxTpr_Dealernr = (long)(A353Acta_TGT_HDL);
                           // Val, with "." as the decimal point, parses the agent text, and the
                           // cast to long drops any fraction.
                           AV125jsCoItem.gxTpr_Agentid = (long)(NumberUtil.Val( A354Acta_TGT_AGENT, "."));
                           AV125jsCoItem.gxTpr_Kdbid = 0;
                           AV125jsCoItem.gxTpr_Employeefirstname = "";
                           AV125jsCoItem.gxTpr_Employeelastname = "";
                           AV125jsCoItem.gxTpr_Gaid = "";
                           // The customer id fills both the customer id and the gaId of the car
                           // payload. The CO item's gaId is set to empty.
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Customerid = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Gaid = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           // A blank treatment makes the salutation default to "W". The same rule
                           // is repeated for the CO item and for the stored detail row.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Salutation = "W";
                           }
                           else
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Salutation = StringUtil.Trim( A400Acta_RC13_Tratamiento);
                           }
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Academictitle = "";
                           // Surname, first names, address and district name each go through S171
                           // in turn via AV108texto and are kept in separate AV fields. Each
                           // result has to be read back before AV108texto is loaded with the next
                           // value.
                           AV108texto = A395Acta_RC13_Apellidos;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                             cleanup();
                              return;
                           }
                           AV109Acta_RC13_Apellidos = AV108texto;
                           AV108texto = A394Acta_RC13_Nombres;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                             cleanup();
                              return;
                           }
                           AV110Acta_RC13_Nombres = AV108texto;
                           AV108texto = A396Acta_RC13_Direccion;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                             cleanup();
                              return;
                           }
                           AV111Acta_RC13_Direccion = AV108texto;
                           AV108texto = A399Acta_RC13_ComunaNombre;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                             cleanup();
                              return;
                           }
                           AV112Acta_RC13_ComunaNombre = AV108texto;
                           // Phone cleanup removes "-", "(" and ")" and then round-trips the text
                           // through a number. For example, "(02)555-1234" becomes "025551234" and
                           // then "25551234", so leading zeros are lost. The landline on the next
                           // lines gets the same treatment.
                           AV113Acta_RC13_Celular = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( A403Acta_RC13_Celular, "-", ""), "(", ""), ")", "");
                           AV113Acta_RC13_Celular = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV113Acta_RC13_Celular, "."), 10, 0));
                           AV114Acta_RC13_Telefono = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( A404Acta_RC13_Telefono, "-", ""), "(", ""), ")", "");
                           AV114Acta_RC13_Telefono = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV114Acta_RC13_Telefono, "."), 10, 0));
                           // When there are no first names, the surname becomes the last name and
                           // the first name becomes a placeholder: "Empresa" for treatment "F",
                           // otherwise "...". When there are first names but no surname, the last
                           // name becomes "...".
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV110Acta_RC13_Nombres), "") == 0 )
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                              if ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, "F") == 0 )
                              {
                                 AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = "Empresa";
                              }
                              else
                              {
                                 AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = "...";
                              }
                           }
                           else
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = StringUtil.Trim( AV110Acta_RC13_Nombres);
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV109Acta_RC13_Apellidos), "") == 0 )
                              {
                                 AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = "...";
                              }
                              else
                              {
                                 AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                              }
                           }
                           // The customer country is the trimmed delivery country. The zip is
                           // always sent empty because the delivery row has no zip field here.
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Country = StringUtil.Trim( A5tbCountry);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Zip = "";
                           AV37jsCarItem.gxTpr_Customer.gxTpr_City = StringUtil.Trim( AV112Acta_RC13_ComunaNombre);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Street = StringUtil.Trim( AV111Acta_RC13_Direccion);
                           // The cleaned mobile number fills both phone and phoneMobile in the car
                           // payload, and the cleaned landline fills phoneCompany.
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Phone = StringUtil.Trim( AV113Acta_RC13_Celular);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Phonecompany = StringUtil.Trim( AV114Acta_RC13_Telefono);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Phonemobile = StringUtil.Trim( AV113Acta_RC13_Celular);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Nameaffix = "";
                           // Local runs put AV94Correo in place of the customer email in the car
                           // payload. The CO item follows the same rule below.
                           if ( AV92local == 1 )
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Email = AV94Correo;
                           }
                           else
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Email = StringUtil.Trim( AV107Acta_RC13_Correo);
                           }
                           // The CO item repeats the "W" default for a blank treatment.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
                           {
                              AV125jsCoItem.gxTpr_Salutation = "W";
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Salutation = StringUtil.Trim( A400Acta_RC13_Tratamiento);
                           }
                           AV125jsCoItem.gxTpr_Academictitle = "";
                           // The CO item uses ".." rather than "..." for a missing first or last
                           // name, and it never uses "Empresa".
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV110Acta_RC13_Nombres), "") == 0 )
                           {
                              AV125jsCoItem.gxTpr_Firstname = "..";
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Firstname = StringUtil.Trim( AV110Acta_RC13_Nombres);
                           }
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV109Acta_RC13_Apellidos), "") == 0 )
                           {
                              AV125jsCoItem.gxTpr_Lastname = "..";
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Lastname = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                           }
                           AV125jsCoItem.gxTpr_Zip = "";
                           AV125jsCoItem.gxTpr_City = StringUtil.Trim( AV112Acta_RC13_ComunaNombre);
                           AV125jsCoItem.gxTpr_Street = StringUtil.Trim( AV111Acta_RC13_Direccion);
                           // The CO phone and phoneMobile take the cleaned mobile text when it is
                           // not blank, and otherwise the cleaned landline; both are converted to
                           // long. phoneCompany is always 0.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV113Acta_RC13_Celular), "") != 0 )
                           {
                              AV125jsCoItem.gxTpr_Phone = (long)(NumberUtil.Val( AV113Acta_RC13_Celular, "."));
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Phone = (long)(NumberUtil.Val( AV114Acta_RC13_Telefono, "."));
                           }
                           AV125jsCoItem.gxTpr_Phonecompany = 0;
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV113Acta_RC13_Celular), "") != 0 )
                           {
                              AV125jsCoItem.gxTpr_Phonemobile = (long)(NumberUtil.Val( AV113Acta_RC13_Celular, "."));
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Phonemobile = (long)(NumberUtil.Val( AV114Acta_RC13_Telefono, "."));
                           }
                           if ( AV92local == 1 )
                           {
                              AV125jsCoItem.gxTpr_Email = AV94Correo;
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Email = StringUtil.Trim( AV107Acta_RC13_Correo);
                           }
                           // A missing registration date (DateTime.MinValue) makes the invoice
                           // date today, formatted year-month-day. Otherwise it is built from the
                           // registration date in the same way as the send date.
                           if ( DateTime.MinValue == A687Acta_FechaReg )
                           {
                              AV38fecha = Gx_date;
                              AV95CarDet_invoiceDate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV38fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV38fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV38fecha)), 10, 0)), 2, "0");
                           }
                           else
                           {
                              AV95CarDet_invoiceDate = StringUtil.Substring( context.localUtil.Format( A687Acta_FechaReg, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( A687Acta_FechaReg, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( A687Acta_FechaReg, 2, "/"), 1, 2), 2, "0");
                           }
                           // The value computed in the branch above is replaced here. The invoice
                           // date placed in the car payload and stored in the detail row is
                           // therefore the delivery date string in AV120delivery.
                           AV95CarDet_invoiceDate = AV120delivery;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Type = AV115CarDet_type;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Invoicedate = AV95CarDet_invoiceDate;
                           // The order always has cross order type "N", and annual service and
                           // iacs set to false. The same constants are stored in the detail row.
                           AV37jsCarItem.gxTpr_Order.gxTpr_Crossordertype = "N";
                           AV37jsCarItem.gxTpr_Order.gxTpr_Annualservice = false;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Iacs = false;
                           // The customer event id joins the dealer code formatted to six
                           // positions, a "0", and the delivery folio. Dealer 123 with folio 4567
                           // gives "12304567".
                           AV84CarDet_customerEventId = StringUtil.Trim( StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0)) + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0));
                           AV37jsCarItem.gxTpr_Order.gxTpr_Customereventid = StringUtil.Trim( AV84CarDet_customerEventId);
                           AV37jsCarItem.gxTpr_Order.gxTpr_Emobility = false;
                           AV125jsCoItem.gxTpr_Type = "SALE";
                           // The CO invoice date uses the registration date directly, in
                           // year-month-day form. The car payload and the detail row use the
                           // delivery date instead.
                           AV125jsCoItem.gxTpr_Invoicedate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A687Acta_FechaReg)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A687Acta_FechaReg)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A687Acta_FechaReg)), 10, 0)), 2, "0");
                           AV125jsCoItem.gxTpr_Annualservice = false;
                           AV125jsCoItem.gxTpr_Iacs = false;
                           AV125jsCoItem.gxTpr_Emobility = false;
                           AV125jsCoItem.gxTpr_Cupraspecialist = AV133CarDet_cupraspecialist;
                           // CO connected is true only when FABFAB is exactly "S". A "SC" dealer
                           // is therefore a specialist but not connected.
                           if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "S") == 0 )
                           {
                              AV125jsCoItem.gxTpr_Connected = true;
                           }
                           else
                           {
                              AV125jsCoItem.gxTpr_Connected = false;
                           }
                           // User code POST leaves the coupon flag as it was read. Any other user
                           // sets it to 1 before the write-back through P002010.
                           if ( StringUtil.StrCmp(AV51usrcod, "POST") != 0 )
                           {
                              A797Acta_Cupones_Reclamado = (int)(1);
                              n797Acta_Cupones_Reclamado = false;
                           }
                           // The finished items join their payloads, so each payload holds this
                           // delivery's single item.
                           AV36jsCar.gxTpr_Items.Add(AV37jsCarItem, 0);
                           AV124jsCo.gxTpr_Data.Add(AV125jsCoItem, 0);
                           // An empty AV134Op means no header exists yet for this brand.
                           // pcreafolio returns a folio of kind "CAR" for the country, which
                           // becomes AV52folio and the key of a CargaCarAdvisor header with state
                           // 0. AV134Op = "S" keeps later deliveries of the same brand on that
                           // folio.
                           if ( StringUtil.StrCmp(AV134Op, "") == 0 )
                           {
                              AV134Op = "S";
                              new pcreafolio(context ).execute(  AV10tbCountry,  "CAR", out  AV54FolioUsado) ;
                              AV52folio = AV54FolioUsado;
                              W5tbCountry = A5tbCountry;
                              n5tbCountry = false;
                              A5tbCountry = AV10tbCountry;
                              n5tbCountry = false;
                              A839CarFolio = AV54FolioUsado;
                              // The header file name is "Automatico [brand id][cutoff date]", with
                              // the cutoff formatted as "99/99/9999".
                              A840CarFileName = "Automatico [" + StringUtil.Trim( AV21MarcasCarAdvisor_id) + "][" + StringUtil.Trim( context.localUtil.Format( AV11Acta_Fecha, "99/99/9999")) + "]";
                              A36UsrCod = AV51usrcod;
                              n36UsrCod = false;
                              // The upload date and time are the current Gx_date and Gx_time. The
                              // user code is the one normalized at the start of the run.
                              A841CarFechaUpload = Gx_date;
                              n841CarFechaUpload = false;
                              A842CarHoraUpload = Gx_time;
                              n842CarHoraUpload = false;
                              A838CarEstado = 0;
                              n838CarEstado = false;
                              /*
                                 INSERT RECORD ON TABLE CargaCarAdvisor

                              */
                              A5tbCountry = W5tbCountry;
                              // The header is keyed on the country saved in W5tbCountry, which is
                              // the value the delivery cursor returned.
                              n5tbCountry = false;
                              /* Using cursor P00208 */
                              pr_default.execute(6, new Object[] {n5tbCountry, A5tbCountry, A839CarFolio, A840CarFileName, n36UsrCod, A36UsrCod, n841CarFechaUpload, A841CarFechaUpload, n842CarHoraUpload, A842CarHoraUpload, n838CarEstado, A838CarEstado});
                              pr_default.close(6);
                              pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor") ;
                              // An insert status of 1 sets context.Gx_err to 1 and loads the
                              // GXM_noupdate message. The run continues either way, so later
                              // deliveries still use this folio.
                              if ( (pr_default.getStatus(6) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              // A5tbCountry is restored after the insert so the write-back below
                              // uses the delivery's country.
                              A5tbCountry = W5tbCountry;
                              n5tbCountry = false;
                           }
                           // The creation event is logged for every accepted delivery and names
                           // the folio held in AV54FolioUsado, which is the one created for the
                           // first accepted delivery of this brand.
                           Gx_msg = "Crea CarAdvisor (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV54FolioUsado), 10, 0)) + ")";
                           new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV51usrcod,  Gx_msg) ;
                           // Keeps the current VIN and folio in shared fields after the delivery
                           // is accepted.
                           AV98CarDet_vin = A18Acta_TGT_FGNR;
                           AV129CarFolio = AV54FolioUsado;
                           W5tbCountry = A5tbCountry;
                           n5tbCountry = false;
                           // While the detail row is built, A5tbCountry holds the requested
                           // country, so the two country columns take AV10tbCountry. It is set
                           // back to W5tbCountry before the insert, which keys the row on the
                           // delivery's own country.
                           A5tbCountry = AV10tbCountry;
                           n5tbCountry = false;
                           A839CarFolio = AV54FolioUsado;
                           A801CarDet_vin = StringUtil.Trim( A18Acta_TGT_FGNR);
                           A802CarDet_modelcode = StringUtil.Trim( A346Acta_TGT_MODELL);
                           n802CarDet_modelcode = false;
                           A803CarDet_brand = StringUtil.Trim( AV118MarcasCarAdvisor_Homologa);
                           n803CarDet_brand = false;
                           A804CarDet_modelvariant = StringUtil.Trim( A347Acta_TGT_MODBEZ);
                           n804CarDet_modelvariant = false;
                           A805CarDet_deliveryDate = AV120delivery;
                           n805CarDet_deliveryDate = false;
                           // Connected is always stored as false, whatever value the CO item
                           // carries.
                           A915CarDet_Connected = false;
                           n915CarDet_Connected = false;
                           A806CarDet_registrationDate = AV122registration;
                           n806CarDet_registrationDate = false;
                           A807CarDet_countryD = StringUtil.Trim( A5tbCountry);
                           n807CarDet_countryD = false;
                           // The stored dealer number is the numeric dealer code formatted to six
                           // positions and trimmed. The agent is stored separately in
                           // CarDet_AGENT.
                           A808CarDet_dealerNr = StringUtil.Trim( StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0));
                           n808CarDet_dealerNr = false;
                           A864CarDet_AGENT = A354Acta_TGT_AGENT;
                           n864CarDet_AGENT = false;
                           A809CarDet_kdbId = "";
                           n809CarDet_kdbId = false;
                           A810CarDet_vkId = "";
                           n810CarDet_vkId = false;
                           A811CarDet_employeeFirstName = "";
                           n811CarDet_employeeFirstName = false;
                           A812CarDet_employeeLastName = "";
                           n812CarDet_employeeLastName = false;
                           A913CarDet_cupraspecialist = AV133CarDet_cupraspecialist;
                           n913CarDet_cupraspecialist = false;
                           A813CarDet_dealerReportNr = StringUtil.Trim( AV91dealerReportNr);
                           n813CarDet_dealerReportNr = false;
                           A814CarDet_customerId = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           n814CarDet_customerId = false;
                           A815CarDet_gaId = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           n815CarDet_gaId = false;
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
                           {
                              A816CarDet_salutation = "W";
                              n816CarDet_salutation = false;
                           }
                           else
                           {
                              A816CarDet_salutation = StringUtil.Trim( A400Acta_RC13_Tratamiento);
                              n816CarDet_salutation = false;
                           }
                           A817CarDet_academicTitle = "";
                           n817CarDet_academicTitle = false;
                           // The stored names are the S171 results without placeholders, so a
                           // missing name is stored blank even when the payload shows "..." or
                           // "Empresa".
                           A818CarDet_firstName = StringUtil.Trim( AV110Acta_RC13_Nombres);
                           n818CarDet_firstName = false;
                           A819CarDet_lastName = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                           n819CarDet_lastName = false;
                           A820CarDet_countryC = StringUtil.Trim( A5tbCountry);
                           n820CarDet_countryC = false;
                           A821CarDet_zip = "";
                           n821CarDet_zip = false;
                           A822CarDet_city = StringUtil.Trim( AV112Acta_RC13_ComunaNombre);
                           n822CarDet_city = false;
                           A823CarDet_street = StringUtil.Trim( AV111Acta_RC13_Direccion);
                           n823CarDet_street = false;
                           // The stored phone and mobile are the cleaned mobile text, and the
                           // company phone is the cleaned landline, matching the car payload.
                           A824CarDet_phone = StringUtil.Trim( AV113Acta_RC13_Celular);
                           n824CarDet_phone = false;
                           A825CarDet_phoneCompany = StringUtil.Trim( AV114Acta_RC13_Telefono);
                           n825CarDet_phoneCompany = false;
                           A826CarDet_phoneMobile = StringUtil.Trim( AV113Acta_RC13_Celular);
                           n826CarDet_phoneMobile = false;
                           A827CarDet_nameAffix = "";
                           n827CarDet_nameAffix = false;
                           // The detail row stores the customer's email even on local runs, where
                           // the payloads carry AV94Correo instead.
                           A828CarDet_email = StringUtil.Trim( AV107Acta_RC13_Correo);
                           n828CarDet_email = false;
                           A829CarDet_type = "SALE";
                           n829CarDet_type = false;
                           A830CarDet_invoiceDate = AV95CarDet_invoiceDate;
                           n830CarDet_invoiceDate = false;
                           A831CarDet_crossOrderType = "N";
                           n831CarDet_crossOrderType = false;
                           A832CarDet_annualService = false;
                           n832CarDet_annualService = false;
                           A833CarDet_iacs = false;
                           n833CarDet_iacs = false;
                           // The stored event id has no "CL" prefix. The WE1 and WEB modes add it
                           // later.
                           A834CarDet_customerEventId = AV84CarDet_customerEventId;
                           n834CarDet_customerEventId = false;
                           A835CarDet_eMobility = false;
                           n835CarDet_eMobility = false;
                           // New detail rows start in state 1. The MA1/WE1 resend overwrites it
                           // with AV128CarDet_Estado after S131.
                           A865CarDet_Estado = 1;
                           n865CarDet_Estado = false;
                           // The stored payload is the car JSON for Chile and the CO JSON for
                           // every other country.
                           if ( StringUtil.StrCmp(AV10tbCountry, "CL") == 0 )
                           {
                              A902CarDet_Envio = AV36jsCar.ToJSonString(false, true);
                              n902CarDet_Envio = false;
                           }
                           else
                           {
                              A902CarDet_Envio = AV124jsCo.ToJSonString(false, true);
                              n902CarDet_Envio = false;
                           }
                           /*
                              INSERT RECORD ON TABLE CargaCarAdvisorDetalle

                           */
                           A5tbCountry = W5tbCountry;
                           // As with the header, the detail row is keyed on the country saved in
                           // W5tbCountry.
                           n5tbCountry = false;
                           /* Using cursor P00209 */
                           pr_default.execute(7, new Object[] {n5tbCountry, A5tbCountry, A839CarFolio, A801CarDet_vin, n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n832CarDet_annualService, A832CarDet_annualService, n833CarDet_iacs, A833CarDet_iacs, n834CarDet_customerEventId, A834CarDet_customerEventId, n835CarDet_eMobility, A835CarDet_eMobility, n864CarDet_AGENT, A864CarDet_AGENT, n865CarDet_Estado, A865CarDet_Estado, n902CarDet_Envio, A902CarDet_Envio, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n915CarDet_Connected, A915CarDet_Connected});
                           pr_default.close(7);
                           pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle") ;
                           // Same error handling as the header insert: status 1 sets Gx_err and
                           // loads GXM_noupdate, and processing then continues.
                           if ( (pr_default.getStatus(7) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           A5tbCountry = W5tbCountry;
                           n5tbCountry = false;
                           // AV67jscarjson gets the CO JSON for Colombia and the car JSON for any
                           // other country. S121 is called right after it is set.
                           if ( StringUtil.StrCmp(AV10tbCountry, "CO") == 0 )
                           {
                              AV67jscarjson = AV124jsCo.ToJSonString(false, true);
                           }
                           else
                           {
                              AV67jscarjson = AV36jsCar.ToJSonString(false, true);
                           }
                           S121 ();
                           if ( returnInSub )
                           {
                              pr_default.close(5);
                             cleanup();
                              return;
                           }
                        }
                        else
                        {
                           // Status line for a delivery that was not accepted, showing the brand
                           // code and the vehicle type.
                           context.StatusMessage( A344Acta_TGT_FABFAB + " Tipo de Venta " + A669Acta_TGT_FZGART );
                        }
                        /* Using cursor P002010 */
                        pr_default.execute(8, new Object[] {n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, A18Acta_TGT_FGNR});
                        // This closes the write-back on the line above, which stores the current
                        // coupon flag for this VIN on every delivery row read, whether accepted or
                        // not. SetUpdated then marks ActaEntrega as changed.
                        pr_default.close(8);
                        pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
                        // The delivery's country is restored before readNext moves the cursor to
                        // the next row.
                        A5tbCountry = W5tbCountry;
                        n5tbCountry = false;
                        pr_default.readNext(5);
                     }
                     pr_default.close(5);
                     // No delivery row for the brand only produces a "Sin Datos" status line. No
                     // folio or header is created for that brand.
                     if ( AV141GXLvl103 == 0 )
                     {
                        context.StatusMessage( StringUtil.Trim( AV21MarcasCarAdvisor_id) + " Sin Datos");
                     }
                     // After each brand, pcaradvisorestado is called with the folio, state 3 and
                     // the mode, and its message lands in Gx_msg. AV52folio is the last folio
                     // created in this run, or the value it had on entry if none has been created
                     // yet.
                     new pcaradvisorestado(context ).execute(  AV10tbCountry,  AV51usrcod,  AV52folio,  3,  AV50Modo, out  Gx_msg) ;
                  }
                  // The brand row's country is restored before the brand cursor moves on.
                  A5tbCountry = W5tbCountry;
                  n5tbCountry = false;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
         }
         else if ( ( StringUtil.StrCmp(AV50Modo, "MA1") == 0 ) || ( StringUtil.StrCmp(AV50Modo, "WE1") == 0 ) )
         {
            // MA1 and WE1 resend the stored detail rows of one folio. P002011 checks the user's
            // access, P002012 stamps the header's send date and time, and P002014 rebuilds, sends
            // and updates each detail row.
            AV38fecha = Gx_date;
            AV119TipoAccObjCod = "CARADV";
            AV117puede = 0;
            /* Using cursor P002011 */
            pr_default.execute(9, new Object[] {AV10tbCountry, AV51usrcod});
            // Any matching access row for country and user is enough. The loop reads every row but
            // only sets AV117puede to 1.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A44TipoAccObjUsuEst = P002011_A44TipoAccObjUsuEst[0];
               n44TipoAccObjUsuEst = P002011_n44TipoAccObjUsuEst[0];
               A35TipoAccObjCod = P002011_A35TipoAccObjCod[0];
               A36UsrCod = P002011_A36UsrCod[0];
               n36UsrCod = P002011_n36UsrCod[0];
               A5tbCountry = P002011_A5tbCountry[0];
               n5tbCountry = P002011_n5tbCountry[0];
               A34TipoAccCod = P002011_A34TipoAccCod[0];
               AV117puede = 1;
               pr_default.readNext(9);
            }
            pr_default.close(9);
            // The permission flag from the loop above is one of the header cursor's dynamic
            // parameters, so the flag has to be computed before this call.
            pr_default.dynParam(10, new Object[]{ new Object[]{AV117puede, A36UsrCod, AV51usrcod, A844CarHoraSend, AV10tbCountry, AV52folio, A5tbCountry, A839CarFolio}, new int[]{2, 10, 10, 4, 10, 4} });
            /* Using cursor P002012 */
            pr_default.execute(10, new Object[] {AV10tbCountry, AV52folio, AV51usrcod});
            // Only the first matching header is stamped with today's date and time through
            // P002013. The break leaves any further matching headers untouched.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A844CarHoraSend = P002012_A844CarHoraSend[0];
               n844CarHoraSend = P002012_n844CarHoraSend[0];
               A839CarFolio = P002012_A839CarFolio[0];
               A36UsrCod = P002012_A36UsrCod[0];
               n36UsrCod = P002012_n36UsrCod[0];
               A5tbCountry = P002012_A5tbCountry[0];
               n5tbCountry = P002012_n5tbCountry[0];
               A843CarFechaSend = P002012_A843CarFechaSend[0];
               n843CarFechaSend = P002012_n843CarFechaSend[0];
               // The send date and time are set just before the update cursor runs, which writes
               // them with their cleared null flags.
               A843CarFechaSend = Gx_date;
               n843CarFechaSend = false;
               A844CarHoraSend = Gx_time;
               n844CarHoraSend = false;
               /* Using cursor P002013 */
               pr_default.execute(11, new Object[] {n844CarHoraSend, A844CarHoraSend, n843CarFechaSend, A843CarFechaSend, n5tbCountry, A5tbCountry, A839CarFolio});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor") ;
               break;
            }
            pr_default.close(10);
            // The detail cursor gets the same dynamic parameters as the header cursor, now
            // including the detail state.
            pr_default.dynParam(12, new Object[]{ new Object[]{AV117puede, A36UsrCod, AV51usrcod, A865CarDet_Estado, AV10tbCountry, AV52folio, A5tbCountry, A839CarFolio}, new int[]{2, 10, 2, 10, 4, 10, 4} });
            /* Using cursor P002014 */
            pr_default.execute(12, new Object[] {AV10tbCountry, AV52folio, AV51usrcod});
            // For each detail row, every stored column is loaded and the payload is rebuilt from
            // those values instead of from the delivery record.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A865CarDet_Estado = P002014_A865CarDet_Estado[0];
               n865CarDet_Estado = P002014_n865CarDet_Estado[0];
               A839CarFolio = P002014_A839CarFolio[0];
               A36UsrCod = P002014_A36UsrCod[0];
               n36UsrCod = P002014_n36UsrCod[0];
               A5tbCountry = P002014_A5tbCountry[0];
               n5tbCountry = P002014_n5tbCountry[0];
               A801CarDet_vin = P002014_A801CarDet_vin[0];
               A802CarDet_modelcode = P002014_A802CarDet_modelcode[0];
               n802CarDet_modelcode = P002014_n802CarDet_modelcode[0];
               A803CarDet_brand = P002014_A803CarDet_brand[0];
               n803CarDet_brand = P002014_n803CarDet_brand[0];
               A804CarDet_modelvariant = P002014_A804CarDet_modelvariant[0];
               n804CarDet_modelvariant = P002014_n804CarDet_modelvariant[0];
               A829CarDet_type = P002014_A829CarDet_type[0];
               n829CarDet_type = P002014_n829CarDet_type[0];
               A805CarDet_deliveryDate = P002014_A805CarDet_deliveryDate[0];
               n805CarDet_deliveryDate = P002014_n805CarDet_deliveryDate[0];
               A806CarDet_registrationDate = P002014_A806CarDet_registrationDate[0];
               n806CarDet_registrationDate = P002014_n806CarDet_registrationDate[0];
               A915CarDet_Connected = P002014_A915CarDet_Connected[0];
               n915CarDet_Connected = P002014_n915CarDet_Connected[0];
               A807CarDet_countryD = P002014_A807CarDet_countryD[0];
               n807CarDet_countryD = P002014_n807CarDet_countryD[0];
               A864CarDet_AGENT = P002014_A864CarDet_AGENT[0];
               n864CarDet_AGENT = P002014_n864CarDet_AGENT[0];
               A809CarDet_kdbId = P002014_A809CarDet_kdbId[0];
               n809CarDet_kdbId = P002014_n809CarDet_kdbId[0];
               A810CarDet_vkId = P002014_A810CarDet_vkId[0];
               n810CarDet_vkId = P002014_n810CarDet_vkId[0];
               A811CarDet_employeeFirstName = P002014_A811CarDet_employeeFirstName[0];
               n811CarDet_employeeFirstName = P002014_n811CarDet_employeeFirstName[0];
               A812CarDet_employeeLastName = P002014_A812CarDet_employeeLastName[0];
               n812CarDet_employeeLastName = P002014_n812CarDet_employeeLastName[0];
               A913CarDet_cupraspecialist = P002014_A913CarDet_cupraspecialist[0];
               n913CarDet_cupraspecialist = P002014_n913CarDet_cupraspecialist[0];
               A813CarDet_dealerReportNr = P002014_A813CarDet_dealerReportNr[0];
               n813CarDet_dealerReportNr = P002014_n813CarDet_dealerReportNr[0];
               A814CarDet_customerId = P002014_A814CarDet_customerId[0];
               n814CarDet_customerId = P002014_n814CarDet_customerId[0];
               A815CarDet_gaId = P002014_A815CarDet_gaId[0];
               n815CarDet_gaId = P002014_n815CarDet_gaId[0];
               A816CarDet_salutation = P002014_A816CarDet_salutation[0];
               n816CarDet_salutation = P002014_n816CarDet_salutation[0];
               A817CarDet_academicTitle = P002014_A817CarDet_academicTitle[0];
               n817CarDet_academicTitle = P002014_n817CarDet_academicTitle[0];
               A818CarDet_firstName = P002014_A818CarDet_firstName[0];
               n818CarDet_firstName = P002014_n818CarDet_firstName[0];
               A819CarDet_lastName = P002014_A819CarDet_lastName[0];
               n819CarDet_lastName = P002014_n819CarDet_lastName[0];
               A820CarDet_countryC = P002014_A820CarDet_countryC[0];
               n820CarDet_countryC = P002014_n820CarDet_countryC[0];
               A821CarDet_zip = P002014_A821CarDet_zip[0];
               n821CarDet_zip = P002014_n821CarDet_zip[0];
               A822CarDet_city = P002014_A822CarDet_city[0];
               n822CarDet_city = P002014_n822CarDet_city[0];
               A823CarDet_street = P002014_A823CarDet_street[0];
               n823CarDet_street = P002014_n823CarDet_street[0];
               A824CarDet_phone = P002014_A824CarDet_phone[0];
               n824CarDet_phone = P002014_n824CarDet_phone[0];
               A825CarDet_phoneCompany = P002014_A825CarDet_phoneCompany[0];
               n825CarDet_phoneCompany = P002014_n825CarDet_phoneCompany[0];
               A826CarDet_phoneMobile = P002014_A826CarDet_phoneMobile[0];
               n826CarDet_phoneMobile = P002014_n826CarDet_phoneMobile[0];
               A827CarDet_nameAffix = P002014_A827CarDet_nameAffix[0];
               n827CarDet_nameAffix = P002014_n827CarDet_nameAffix[0];
               A828CarDet_email = P002014_A828CarDet_email[0];
               n828CarDet_email = P002014_n828CarDet_email[0];
               A830CarDet_invoiceDate = P002014_A830CarDet_invoiceDate[0];
               n830CarDet_invoiceDate = P002014_n830CarDet_invoiceDate[0];
               A831CarDet_crossOrderType = P002014_A831CarDet_crossOrderType[0];
               n831CarDet_crossOrderType = P002014_n831CarDet_crossOrderType[0];
               A832CarDet_annualService = P002014_A832CarDet_annualService[0];
               n832CarDet_annualService = P002014_n832CarDet_annualService[0];
               A833CarDet_iacs = P002014_A833CarDet_iacs[0];
               n833CarDet_iacs = P002014_n833CarDet_iacs[0];
               A834CarDet_customerEventId = P002014_A834CarDet_customerEventId[0];
               n834CarDet_customerEventId = P002014_n834CarDet_customerEventId[0];
               A835CarDet_eMobility = P002014_A835CarDet_eMobility[0];
               n835CarDet_eMobility = P002014_n835CarDet_eMobility[0];
               A902CarDet_Envio = P002014_A902CarDet_Envio[0];
               n902CarDet_Envio = P002014_n902CarDet_Envio[0];
               A903CarDet_Respuesta = P002014_A903CarDet_Respuesta[0];
               n903CarDet_Respuesta = P002014_n903CarDet_Respuesta[0];
               A36UsrCod = P002014_A36UsrCod[0];
               n36UsrCod = P002014_n36UsrCod[0];
               // Fresh payloads are created for each row, so each JSON sent here holds a single
               // item.
               AV36jsCar = new SdtJsCar(context);
               AV124jsCo = new SdtJsCO(context);
               // The VIN and folio of the row being resent are kept in shared fields before S131
               // runs.
               AV98CarDet_vin = A801CarDet_vin;
               AV129CarFolio = A839CarFolio;
               AV37jsCarItem = new SdtJsCar_itemsItem(context);
               // The send date uses the same year-month-day plus time formula as the AU1 branch,
               // based on today's date.
               AV37jsCarItem.gxTpr_Senddate = StringUtil.Substring( context.localUtil.Format( AV38fecha, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 1, 2), 2, "0") + "T" + StringUtil.Trim( Gx_time) + ".000Z";
               AV37jsCarItem.gxTpr_Car.gxTpr_Vin = A801CarDet_vin;
               AV37jsCarItem.gxTpr_Car.gxTpr_Modelcode = A802CarDet_modelcode;
               AV37jsCarItem.gxTpr_Car.gxTpr_Brand = A803CarDet_brand;
               AV37jsCarItem.gxTpr_Car.gxTpr_Modelvariant = A804CarDet_modelvariant;
               // SERVICE rows send empty delivery and registration dates. Every other type sends
               // the stored dates.
               if ( StringUtil.StrCmp(A829CarDet_type, "SERVICE") == 0 )
               {
                  AV37jsCarItem.gxTpr_Car.gxTpr_Deliverydate = "";
                  AV37jsCarItem.gxTpr_Car.gxTpr_Registrationdate = "";
               }
               else
               {
                  AV37jsCarItem.gxTpr_Car.gxTpr_Deliverydate = A805CarDet_deliveryDate;
                  AV37jsCarItem.gxTpr_Car.gxTpr_Registrationdate = A806CarDet_registrationDate;
               }
               AV37jsCarItem.gxTpr_Car.gxTpr_Connected = A915CarDet_Connected;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Country = A807CarDet_countryD;
               // The dealer number comes from the stored agent column, which matches what the AU1
               // branch placed in the payload.
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealernr = A864CarDet_AGENT;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Kdbid = A809CarDet_kdbId;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Vkid = A810CarDet_vkId;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeefirstname = StringUtil.Trim( A811CarDet_employeeFirstName);
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeelastname = StringUtil.Trim( A812CarDet_employeeLastName);
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Cupraspecialist = A913CarDet_cupraspecialist;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealerreportnr = A813CarDet_dealerReportNr;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Customerid = A814CarDet_customerId;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Gaid = A815CarDet_gaId;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Salutation = A816CarDet_salutation;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Academictitle = A817CarDet_academicTitle;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = A818CarDet_firstName;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = A819CarDet_lastName;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Country = A820CarDet_countryC;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Zip = A821CarDet_zip;
               AV37jsCarItem.gxTpr_Customer.gxTpr_City = A822CarDet_city;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Street = A823CarDet_street;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Phone = A824CarDet_phone;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Phonecompany = A825CarDet_phoneCompany;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Phonemobile = A826CarDet_phoneMobile;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Nameaffix = A827CarDet_nameAffix;
               // Local runs replace the stored email with AV94Correo in the resent payload too.
               if ( AV92local == 1 )
               {
                  AV37jsCarItem.gxTpr_Customer.gxTpr_Email = AV94Correo;
               }
               else
               {
                  AV37jsCarItem.gxTpr_Customer.gxTpr_Email = A828CarDet_email;
               }
               AV37jsCarItem.gxTpr_Order.gxTpr_Type = A829CarDet_type;
               AV37jsCarItem.gxTpr_Order.gxTpr_Invoicedate = A830CarDet_invoiceDate;
               AV37jsCarItem.gxTpr_Order.gxTpr_Crossordertype = A831CarDet_crossOrderType;
               AV37jsCarItem.gxTpr_Order.gxTpr_Annualservice = A832CarDet_annualService;
               AV37jsCarItem.gxTpr_Order.gxTpr_Iacs = A833CarDet_iacs;
               // WE1 puts "CL" in front of the event id and also saves the prefixed id. An id
               // that already starts with "CL" is sent and kept as it is.
               if ( StringUtil.StrCmp(AV50Modo, "WE1") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( A834CarDet_customerEventId, 1, 2), "CL") != 0 )
                  {
                     A834CarDet_customerEventId = "CL" + A834CarDet_customerEventId;
                     n834CarDet_customerEventId = false;
                  }
                  AV37jsCarItem.gxTpr_Order.gxTpr_Customereventid = A834CarDet_customerEventId;
               }
               else
               {
                  AV37jsCarItem.gxTpr_Order.gxTpr_Customereventid = A834CarDet_customerEventId;
               }
               AV37jsCarItem.gxTpr_Order.gxTpr_Emobility = A835CarDet_eMobility;
               AV36jsCar.gxTpr_Items.Add(AV37jsCarItem, 0);
               AV37jsCarItem = new SdtJsCar_itemsItem(context);
               // The rebuilt JSON goes both to AV67jscarjson and to the stored Envio column, so
               // the row keeps what was last sent.
               AV67jscarjson = AV36jsCar.ToJSonString(false, true);
               A902CarDet_Envio = AV67jscarjson;
               n902CarDet_Envio = false;
               // AV76mailMsg is cleared for each row before S131. The new state and response are
               // read back from AV128CarDet_Estado and AV127CarDet_Respuesta once it returns.
               AV76mailMsg.Clear();
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(12);
                 cleanup();
                  return;
               }
               // P002015 writes the state, the response, the event id (which WE1 may have
               // prefixed) and the payload, keyed on country, folio and VIN.
               A865CarDet_Estado = AV128CarDet_Estado;
               n865CarDet_Estado = false;
               A903CarDet_Respuesta = AV127CarDet_Respuesta;
               n903CarDet_Respuesta = false;
               /* Using cursor P002015 */
               pr_default.execute(13, new Object[] {n865CarDet_Estado, A865CarDet_Estado, n834CarDet_customerEventId, A834CarDet_customerEventId, n902CarDet_Envio, A902CarDet_Envio, n903CarDet_Respuesta, A903CarDet_Respuesta, n5tbCountry, A5tbCountry, A839CarFolio, A801CarDet_vin});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle") ;
               // Moves on to the next detail row after the update cursor has been closed and the
               // table marked as changed.
               pr_default.readNext(12);
            }
            pr_default.close(12);
         }
         else if ( StringUtil.StrCmp(AV50Modo, "AUT") == 0 )
         {
            /* Using cursor P002016 */
            pr_default.execute(14, new Object[] {AV10tbCountry});
            // AUT runs once per brand. It sets the day window, optionally writes a CSV, collects
            // one car payload for all accepted deliveries, stores header and detail rows, and runs
            // S111 when AV101tipo is 0.
            while ( (pr_default.getStatus(14) != 101) )
            {
               A5tbCountry = P002016_A5tbCountry[0];
               n5tbCountry = P002016_n5tbCountry[0];
               A744MarcasCarAdvisor_reporte = P002016_A744MarcasCarAdvisor_reporte[0];
               n744MarcasCarAdvisor_reporte = P002016_n744MarcasCarAdvisor_reporte[0];
               A876MarcasCarAdvisor_Homologa = P002016_A876MarcasCarAdvisor_Homologa[0];
               n876MarcasCarAdvisor_Homologa = P002016_n876MarcasCarAdvisor_Homologa[0];
               A743MarcasCarAdvisor_id = P002016_A743MarcasCarAdvisor_id[0];
               A866MarcasCarAdvisor_Dias = P002016_A866MarcasCarAdvisor_Dias[0];
               n866MarcasCarAdvisor_Dias = P002016_n866MarcasCarAdvisor_Dias[0];
               // The notice days are read only here, where they shorten the Chile window when
               // AV101tipo is not 0.
               A870MarcasCarAdvisor_DiasAviso = P002016_A870MarcasCarAdvisor_DiasAviso[0];
               n870MarcasCarAdvisor_DiasAviso = P002016_n870MarcasCarAdvisor_DiasAviso[0];
               W5tbCountry = A5tbCountry;
               n5tbCountry = false;
               // As in AU1, a blank mapped code falls back to the first character of the brand id.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A876MarcasCarAdvisor_Homologa), "") == 0 )
               {
                  AV118MarcasCarAdvisor_Homologa = StringUtil.Substring( A743MarcasCarAdvisor_id, 1, 1);
               }
               else
               {
                  AV118MarcasCarAdvisor_Homologa = A876MarcasCarAdvisor_Homologa;
               }
               // The day window depends on AV101tipo. With 0, the brand's days are used. Otherwise
               // Chile uses days minus notice days and runs only when notice days are above 0, so
               // 30 and 5 give 25. Other countries run with 0 days and select from today.
               AV117puede = 0;
               if ( AV101tipo == 0 )
               {
                  AV24ParWSCarAdDias = A866MarcasCarAdvisor_Dias;
                  AV117puede = 1;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV10tbCountry, "CL") == 0 )
                  {
                     AV24ParWSCarAdDias = (short)(A866MarcasCarAdvisor_Dias-A870MarcasCarAdvisor_DiasAviso);
                     if ( A870MarcasCarAdvisor_DiasAviso > 0 )
                     {
                        AV117puede = 1;
                     }
                  }
                  else
                  {
                     AV117puede = 1;
                     AV24ParWSCarAdDias = 0;
                  }
               }
               if ( AV117puede == 1 )
               {
                  AV21MarcasCarAdvisor_id = A743MarcasCarAdvisor_id;
                  // AV86nombre is the brand id, "_", and today's date as yyyymmdd with the month
                  // and day zero-padded.
                  AV86nombre = StringUtil.Trim( AV21MarcasCarAdvisor_id) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0");
                  // The file name is AV93pFilename, the configured file name, "_", AV86nombre,
                  // "-", the current time with colons removed, and ".csv". A time of "10:15:30"
                  // becomes "101530".
                  AV8Filename = StringUtil.Trim( AV93pFilename) + StringUtil.Trim( AV25ParWSCarAdArchivo) + "_" + StringUtil.Trim( AV86nombre) + "-" + StringUtil.StringReplace( Gx_time, ":", "") + ".csv";
                  // One car payload per brand collects every accepted delivery of that brand and
                  // is stored under JSCAR after the brand is done.
                  AV36jsCar = new SdtJsCar(context);
                  AV134Op = "";
                  AV38fecha = Gx_date;
                  // AV38fecha is today and feeds the send date. The cutoff subtracts the window
                  // chosen above from today.
                  AV11Acta_Fecha = DateTimeUtil.DAdd( Gx_date, -(AV24ParWSCarAdDias));
                  if ( 0 == AV101tipo )
                  {
                     // Only AV101tipo 0 opens the CSV, with a comma delimiter and UTF-8, and
                     // writes the 29-column header. Each dfwnext ends the row built by the dfwptxt
                     // calls before it.
                     AV9j = context.FileIOInstance.dfwopen( AV8Filename, ",", "", 0, "utf-8");
                     AV9j = context.FileIOInstance.dfwnext( );
                     AV9j = context.FileIOInstance.dfwptxt( "VIN", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "MODELCODE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "BRAND", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "MODELVARIANT", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "DELIVERYDATE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "DEALERNR", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "AGENTID", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "KDBID", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "EMPLOYEEFIRSTNAME", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "EMPLOYEELASTNAME", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "GAID", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "SALUTATION", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "ACADEMICTITLE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "FIRSTNAME", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "LASTNAME", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "ZIP", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "CITY", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "STREET", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "PHONE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "PHONECOMPANY", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "PHONEMOBILE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "EMAIL", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "TYPE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "INVOICEDATE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "ANNUALSERVICE", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "IACS", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "EMOBILITY", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "cupraSpecialist", 0);
                     AV9j = context.FileIOInstance.dfwptxt( "connected", 0);
                     AV9j = context.FileIOInstance.dfwnext( );
                  }
                  // AV148GXLvl674 records whether this brand returned any delivery, for the "Sin
                  // Datos" message after the loop.
                  AV148GXLvl674 = 0;
                  // The dynamic delivery cursor is prepared with the same field list as in AU1
                  // before it executes.
                  pr_default.dynParam(15, new Object[]{ new Object[]{A797Acta_Cupones_Reclamado, AV10tbCountry, AV101tipo, A717Acta_ServerFecha, AV11Acta_Fecha, A382Acta_AceptaNotificaciones, A374Acta_Folio, A344Acta_TGT_FABFAB, AV21MarcasCarAdvisor_id, A5tbCountry}, new int[]{2, 10, 2, 8, 10, 8, 2, 10, 4, 10, 10, 10} });
                  /* Using cursor P002017 */
                  pr_default.execute(15, new Object[] {AV10tbCountry, AV21MarcasCarAdvisor_id, AV11Acta_Fecha, AV11Acta_Fecha});
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     // The row load matches AU1 and also fetches Acta_CEDT_HDL.
                     A18Acta_TGT_FGNR = P002017_A18Acta_TGT_FGNR[0];
                     A346Acta_TGT_MODELL = P002017_A346Acta_TGT_MODELL[0];
                     n346Acta_TGT_MODELL = P002017_n346Acta_TGT_MODELL[0];
                     A347Acta_TGT_MODBEZ = P002017_A347Acta_TGT_MODBEZ[0];
                     n347Acta_TGT_MODBEZ = P002017_n347Acta_TGT_MODBEZ[0];
                     A353Acta_TGT_HDL = P002017_A353Acta_TGT_HDL[0];
                     n353Acta_TGT_HDL = P002017_n353Acta_TGT_HDL[0];
                     A354Acta_TGT_AGENT = P002017_A354Acta_TGT_AGENT[0];
                     n354Acta_TGT_AGENT = P002017_n354Acta_TGT_AGENT[0];
                     A392Acta_RC13_IdCliente = P002017_A392Acta_RC13_IdCliente[0];
                     n392Acta_RC13_IdCliente = P002017_n392Acta_RC13_IdCliente[0];
                     A400Acta_RC13_Tratamiento = P002017_A400Acta_RC13_Tratamiento[0];
                     n400Acta_RC13_Tratamiento = P002017_n400Acta_RC13_Tratamiento[0];
                     A382Acta_AceptaNotificaciones = P002017_A382Acta_AceptaNotificaciones[0];
                     n382Acta_AceptaNotificaciones = P002017_n382Acta_AceptaNotificaciones[0];
                     A797Acta_Cupones_Reclamado = P002017_A797Acta_Cupones_Reclamado[0];
                     n797Acta_Cupones_Reclamado = P002017_n797Acta_Cupones_Reclamado[0];
                     A374Acta_Folio = P002017_A374Acta_Folio[0];
                     n374Acta_Folio = P002017_n374Acta_Folio[0];
                     A717Acta_ServerFecha = P002017_A717Acta_ServerFecha[0];
                     n717Acta_ServerFecha = P002017_n717Acta_ServerFecha[0];
                     A344Acta_TGT_FABFAB = P002017_A344Acta_TGT_FABFAB[0];
                     n344Acta_TGT_FABFAB = P002017_n344Acta_TGT_FABFAB[0];
                     A5tbCountry = P002017_A5tbCountry[0];
                     n5tbCountry = P002017_n5tbCountry[0];
                     A405Acta_RC13_Correo = P002017_A405Acta_RC13_Correo[0];
                     n405Acta_RC13_Correo = P002017_n405Acta_RC13_Correo[0];
                     A669Acta_TGT_FZGART = P002017_A669Acta_TGT_FZGART[0];
                     n669Acta_TGT_FZGART = P002017_n669Acta_TGT_FZGART[0];
                     A395Acta_RC13_Apellidos = P002017_A395Acta_RC13_Apellidos[0];
                     n395Acta_RC13_Apellidos = P002017_n395Acta_RC13_Apellidos[0];
                     A394Acta_RC13_Nombres = P002017_A394Acta_RC13_Nombres[0];
                     n394Acta_RC13_Nombres = P002017_n394Acta_RC13_Nombres[0];
                     A396Acta_RC13_Direccion = P002017_A396Acta_RC13_Direccion[0];
                     n396Acta_RC13_Direccion = P002017_n396Acta_RC13_Direccion[0];
                     A399Acta_RC13_ComunaNombre = P002017_A399Acta_RC13_ComunaNombre[0];
                     n399Acta_RC13_ComunaNombre = P002017_n399Acta_RC13_ComunaNombre[0];
                     A403Acta_RC13_Celular = P002017_A403Acta_RC13_Celular[0];
                     n403Acta_RC13_Celular = P002017_n403Acta_RC13_Celular[0];
                     A404Acta_RC13_Telefono = P002017_A404Acta_RC13_Telefono[0];
                     n404Acta_RC13_Telefono = P002017_n404Acta_RC13_Telefono[0];
                     A687Acta_FechaReg = P002017_A687Acta_FechaReg[0];
                     n687Acta_FechaReg = P002017_n687Acta_FechaReg[0];
                     A357Acta_CEDT_HDL = P002017_A357Acta_CEDT_HDL[0];
                     n357Acta_CEDT_HDL = P002017_n357Acta_CEDT_HDL[0];
                     A375Acta_Fecha = P002017_A375Acta_Fecha[0];
                     n375Acta_Fecha = P002017_n375Acta_Fecha[0];
                     W5tbCountry = A5tbCountry;
                     n5tbCountry = false;
                     AV148GXLvl674 = 1;
                     // The specialist flag is set from FABFAB "SC" here and is set again when the
                     // CSV column is written.
                     if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "SC") == 0 )
                     {
                        AV133CarDet_cupraspecialist = true;
                     }
                     else
                     {
                        AV133CarDet_cupraspecialist = false;
                     }
                     // The email, vehicle type and month checks follow the same S171, S141 and
                     // S161 order as in AU1.
                     AV108texto = A405Acta_RC13_Correo;
                     S171 ();
                     if ( returnInSub )
                     {
                        pr_default.close(15);
                       cleanup();
                        return;
                     }
                     AV107Acta_RC13_Correo = AV108texto;
                     AV20TvCodigo = A669Acta_TGT_FZGART;
                     S141 ();
                     if ( returnInSub )
                     {
                        pr_default.close(15);
                       cleanup();
                        return;
                     }
                     if ( (AV48Existe==1) && ( StringUtil.StrCmp(AV10tbCountry, "CL") == 0 ) )
                     {
                        if ( StringUtil.StrCmp(A669Acta_TGT_FZGART, "G") == 0 )
                        {
                           AV96AnoMes = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A375Acta_Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A375Acta_Fecha)), 10, 0)), 2, "0");
                           AV97CarDet_customerId = A392Acta_RC13_IdCliente;
                           S161 ();
                           if ( returnInSub )
                           {
                              pr_default.close(15);
                             cleanup();
                              return;
                           }
                           // A same-month type G delivery gets coupon flag 1 when AV101tipo is 0,
                           // and flag 2 with a "NO, Aviso" event for any other tipo. Either way
                           // AV48Existe becomes 0 and nothing is built.
                           if ( AV99existeMes == 1 )
                           {
                              if ( 0 == AV101tipo )
                              {
                                 A797Acta_Cupones_Reclamado = (int)(1);
                                 n797Acta_Cupones_Reclamado = false;
                                 AV48Existe = 0;
                                 Gx_msg = "NO, CarAdvisor Tipo G(" + StringUtil.Trim( AV98CarDet_vin) + ")";
                                 new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV51usrcod,  Gx_msg) ;
                              }
                              else
                              {
                                 A797Acta_Cupones_Reclamado = (int)(2);
                                 n797Acta_Cupones_Reclamado = false;
                                 AV48Existe = 0;
                                 Gx_msg = "NO, Aviso CarAdvisor Tipo G(" + StringUtil.Trim( AV98CarDet_vin) + ")";
                                 new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV51usrcod,  Gx_msg) ;
                              }
                           }
                        }
                     }
                     // Only tipo 0 builds payload items, CSV rows and detail rows. Any other tipo
                     // reaches only the coupon write-back below.
                     if ( 0 == AV101tipo )
                     {
                        if ( AV48Existe == 1 )
                        {
                           context.StatusMessage( "Folio" + StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0));
                           // A new item is created for each accepted delivery. Unlike AU1, the
                           // payload object itself is shared by the whole brand.
                           AV37jsCarItem = new SdtJsCar_itemsItem(context);
                           AV37jsCarItem.gxTpr_Senddate = StringUtil.Substring( context.localUtil.Format( AV38fecha, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 1, 2), 2, "0") + "T" + StringUtil.Trim( Gx_time) + ".000Z";
                           AV37jsCarItem.gxTpr_Car.gxTpr_Vin = StringUtil.Trim( A18Acta_TGT_FGNR);
                           AV37jsCarItem.gxTpr_Car.gxTpr_Modelcode = StringUtil.Trim( A346Acta_TGT_MODELL);
                           AV37jsCarItem.gxTpr_Car.gxTpr_Brand = StringUtil.Trim( AV118MarcasCarAdvisor_Homologa);
                           AV37jsCarItem.gxTpr_Car.gxTpr_Modelvariant = StringUtil.Trim( A347Acta_TGT_MODBEZ);
                           AV120delivery = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A717Acta_ServerFecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A717Acta_ServerFecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A717Acta_ServerFecha)), 10, 0)), 2, "0");
                           AV122registration = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A375Acta_Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A375Acta_Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A375Acta_Fecha)), 10, 0)), 2, "0");
                           AV37jsCarItem.gxTpr_Car.gxTpr_Deliverydate = AV120delivery;
                           AV37jsCarItem.gxTpr_Car.gxTpr_Registrationdate = AV122registration;
                           AV37jsCarItem.gxTpr_Car.gxTpr_Connected = false;
                           // Each CSV text value has its commas removed so it cannot add a column.
                           // dfwpdate writes the server date as year-month-day separated by "-".
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( A18Acta_TGT_FGNR), ",", ""), 0);
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( A346Acta_TGT_MODELL), ",", ""), 0);
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV118MarcasCarAdvisor_Homologa), 0);
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( A347Acta_TGT_MODBEZ), ",", ""), 0);
                           AV9j = context.FileIOInstance.dfwpdate( A717Acta_ServerFecha, "ymd", "-");
                           AV90CODIGOAGENTE = A353Acta_TGT_HDL;
                           AV89AgenteLocalId = A354Acta_TGT_AGENT;
                           AV130MarcaCodigo = A344Acta_TGT_FABFAB;
                           AV115CarDet_type = "SALE";
                           // S151 receives the dealer code, agent, brand code and type as in AU1,
                           // and AV91dealerReportNr is read afterwards.
                           S151 ();
                           if ( returnInSub )
                           {
                              pr_default.close(15);
                             cleanup();
                              return;
                           }
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Country = StringUtil.Trim( A5tbCountry);
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealernr = StringUtil.Trim( A354Acta_TGT_AGENT);
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Kdbid = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Vkid = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeefirstname = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeelastname = "";
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Cupraspecialist = AV133CarDet_cupraspecialist;
                           AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealerreportnr = StringUtil.Trim( AV91dealerReportNr);
                           // Columns 6 and 7 hold the dealer code and the agent. The four empty
                           // fields that follow fill KDBID, EMPLOYEEFIRSTNAME, EMPLOYEELASTNAME
                           // and GAID.
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0)), ",", ""), 0);
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( A354Acta_TGT_AGENT), ",", ""), 0);
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Customerid = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Gaid = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Salutation = "W";
                           }
                           else
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Salutation = StringUtil.Trim( A400Acta_RC13_Tratamiento);
                           }
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Academictitle = "";
                           // Surname, first names, address and district name pass through S171 in
                           // the same order as in AU1.
                           AV108texto = A395Acta_RC13_Apellidos;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(15);
                             cleanup();
                              return;
                           }
                           AV109Acta_RC13_Apellidos = AV108texto;
                           AV108texto = A394Acta_RC13_Nombres;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(15);
                             cleanup();
                              return;
                           }
                           AV110Acta_RC13_Nombres = AV108texto;
                           AV108texto = A396Acta_RC13_Direccion;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(15);
                             cleanup();
                              return;
                           }
                           AV111Acta_RC13_Direccion = AV108texto;
                           AV108texto = A399Acta_RC13_ComunaNombre;
                           S171 ();
                           if ( returnInSub )
                           {
                              pr_default.close(15);
                             cleanup();
                              return;
                           }
                           AV112Acta_RC13_ComunaNombre = AV108texto;
                           // The phone cleanup is the same as in AU1, so leading zeros are lost
                           // here as well.
                           AV113Acta_RC13_Celular = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( A403Acta_RC13_Celular, "-", ""), "(", ""), ")", "");
                           AV113Acta_RC13_Celular = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV113Acta_RC13_Celular, "."), 10, 0));
                           AV114Acta_RC13_Telefono = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( A404Acta_RC13_Telefono, "-", ""), "(", ""), ")", "");
                           AV114Acta_RC13_Telefono = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV114Acta_RC13_Telefono, "."), 10, 0));
                           // Unlike AU1, a missing first name gives an empty first name in the
                           // payload, with no placeholder, and the last name is always the surname
                           // as returned.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV110Acta_RC13_Nombres), "") == 0 )
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = "";
                           }
                           else
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = StringUtil.Trim( AV110Acta_RC13_Nombres);
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                           }
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Country = StringUtil.Trim( A5tbCountry);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Zip = "";
                           AV37jsCarItem.gxTpr_Customer.gxTpr_City = StringUtil.Trim( AV112Acta_RC13_ComunaNombre);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Street = StringUtil.Trim( AV111Acta_RC13_Direccion);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Phone = StringUtil.Trim( AV113Acta_RC13_Celular);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Phonecompany = StringUtil.Trim( AV114Acta_RC13_Telefono);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Phonemobile = StringUtil.Trim( AV113Acta_RC13_Celular);
                           AV37jsCarItem.gxTpr_Customer.gxTpr_Nameaffix = "";
                           if ( AV92local == 1 )
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Email = AV94Correo;
                           }
                           else
                           {
                              AV37jsCarItem.gxTpr_Customer.gxTpr_Email = StringUtil.Trim( AV107Acta_RC13_Correo);
                           }
                           // Column 12, SALUTATION, defaults to "W". The empty field after it is
                           // ACADEMICTITLE.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "W", 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( A400Acta_RC13_Tratamiento), ",", ""), 0);
                           }
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           // Blank first or last names are written to the CSV as "..".
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV110Acta_RC13_Nombres), "") == 0 )
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "..", 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV110Acta_RC13_Nombres), ",", ""), 0);
                           }
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV109Acta_RC13_Apellidos), "") == 0 )
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "..", 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV109Acta_RC13_Apellidos), ",", ""), 0);
                           }
                           // The empty field is ZIP. CITY and STREET follow with their commas
                           // removed.
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV112Acta_RC13_ComunaNombre), ",", ""), 0);
                           AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV111Acta_RC13_Direccion), ",", ""), 0);
                           // PHONE and PHONEMOBILE use the mobile number when its numeric value is
                           // above 0, and the landline otherwise. A mobile that cleaned to "0"
                           // therefore falls back to the landline. The empty field between them is
                           // PHONECOMPANY.
                           if ( NumberUtil.Val( AV113Acta_RC13_Celular, ".") > Convert.ToDecimal( 0 ))
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV113Acta_RC13_Celular), ",", ""), 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV114Acta_RC13_Telefono), ",", ""), 0);
                           }
                           AV9j = context.FileIOInstance.dfwptxt( "", 0);
                           if ( NumberUtil.Val( AV113Acta_RC13_Celular, ".") > Convert.ToDecimal( 0 ))
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV113Acta_RC13_Celular), ",", ""), 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV114Acta_RC13_Telefono), ",", ""), 0);
                           }
                           // The EMAIL column follows the local rule: AV94Correo on local runs,
                           // otherwise the trimmed address with commas removed.
                           if ( AV92local == 1 )
                           {
                              AV9j = context.FileIOInstance.dfwptxt( AV94Correo, 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( StringUtil.StringReplace( StringUtil.Trim( AV107Acta_RC13_Correo), ",", ""), 0);
                           }
                           // The invoice date is computed as in AU1, from today or from the
                           // registration date.
                           if ( DateTime.MinValue == A687Acta_FechaReg )
                           {
                              AV38fecha = Gx_date;
                              AV95CarDet_invoiceDate = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV38fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV38fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV38fecha)), 10, 0)), 2, "0");
                           }
                           else
                           {
                              AV95CarDet_invoiceDate = StringUtil.Substring( context.localUtil.Format( A687Acta_FechaReg, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( A687Acta_FechaReg, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( A687Acta_FechaReg, 2, "/"), 1, 2), 2, "0");
                           }
                           // As in AU1, the payload and detail invoice date end up as the delivery
                           // date. The CSV INVOICEDATE column written below uses the registration
                           // date instead.
                           AV95CarDet_invoiceDate = AV120delivery;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Type = AV115CarDet_type;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Invoicedate = AV95CarDet_invoiceDate;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Crossordertype = "N";
                           AV37jsCarItem.gxTpr_Order.gxTpr_Annualservice = false;
                           AV37jsCarItem.gxTpr_Order.gxTpr_Iacs = false;
                           // The event id uses the same formula: dealer code, "0", delivery folio.
                           AV84CarDet_customerEventId = StringUtil.Trim( StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0)) + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0));
                           AV37jsCarItem.gxTpr_Order.gxTpr_Customereventid = StringUtil.Trim( AV84CarDet_customerEventId);
                           AV37jsCarItem.gxTpr_Order.gxTpr_Emobility = false;
                           // Columns 23 to 29 are SALE, the registration date, three FALSE flags,
                           // then specialist TRUE for "SC" and connected TRUE for "S".
                           AV9j = context.FileIOInstance.dfwptxt( "SALE", 0);
                           AV9j = context.FileIOInstance.dfwpdate( A687Acta_FechaReg, "ymd", "-");
                           AV9j = context.FileIOInstance.dfwptxt( "FALSE", 0);
                           AV9j = context.FileIOInstance.dfwptxt( "FALSE", 0);
                           AV9j = context.FileIOInstance.dfwptxt( "FALSE", 0);
                           if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "SC") == 0 )
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "TRUE", 0);
                              AV133CarDet_cupraspecialist = true;
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "FALSE", 0);
                              AV133CarDet_cupraspecialist = false;
                           }
                           if ( StringUtil.StrCmp(A344Acta_TGT_FABFAB, "S") == 0 )
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "TRUE", 0);
                           }
                           else
                           {
                              AV9j = context.FileIOInstance.dfwptxt( "FALSE", 0);
                           }
                           // dfwnext ends the delivery's CSV row, and the item then joins the
                           // brand payload.
                           AV9j = context.FileIOInstance.dfwnext( );
                           AV36jsCar.gxTpr_Items.Add(AV37jsCarItem, 0);
                           // The first accepted delivery of the brand creates the folio and header
                           // as in AU1, but with state 1. It also shows the folio with leading
                           // zeros suppressed.
                           if ( StringUtil.StrCmp(AV134Op, "") == 0 )
                           {
                              AV134Op = "S";
                              new pcreafolio(context ).execute(  AV10tbCountry,  "CAR", out  AV54FolioUsado) ;
                              AV52folio = AV54FolioUsado;
                              context.StatusMessage( context.localUtil.Format( (decimal)(AV54FolioUsado), "ZZZZZZZZZ9"));
                              W5tbCountry = A5tbCountry;
                              n5tbCountry = false;
                              A5tbCountry = AV10tbCountry;
                              n5tbCountry = false;
                              A839CarFolio = AV54FolioUsado;
                              A840CarFileName = "Automatico [" + StringUtil.Trim( AV21MarcasCarAdvisor_id) + "][" + StringUtil.Trim( context.localUtil.Format( AV11Acta_Fecha, "99/99/9999")) + "]";
                              A36UsrCod = AV51usrcod;
                              n36UsrCod = false;
                              A841CarFechaUpload = Gx_date;
                              n841CarFechaUpload = false;
                              A842CarHoraUpload = Gx_time;
                              n842CarHoraUpload = false;
                              A838CarEstado = 1;
                              n838CarEstado = false;
                              /*
                                 INSERT RECORD ON TABLE CargaCarAdvisor

                              */
                              A5tbCountry = W5tbCountry;
                              n5tbCountry = false;
                              /* Using cursor P002018 */
                              pr_default.execute(16, new Object[] {n5tbCountry, A5tbCountry, A839CarFolio, A840CarFileName, n36UsrCod, A36UsrCod, n841CarFechaUpload, A841CarFechaUpload, n842CarHoraUpload, A842CarHoraUpload, n838CarEstado, A838CarEstado});
                              pr_default.close(16);
                              pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor") ;
                              // As before, an insert status of 1 sets Gx_err and GXM_noupdate
                              // without stopping the run.
                              if ( (pr_default.getStatus(16) == 1) )
                              {
                                 context.Gx_err = 1;
                                 Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                              }
                              else
                              {
                                 context.Gx_err = 0;
                                 Gx_emsg = "";
                              }
                              A5tbCountry = W5tbCountry;
                              n5tbCountry = false;
                           }
                           // An event naming the brand's folio is logged for each accepted
                           // delivery.
                           Gx_msg = "Crea CarAdvisor (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV54FolioUsado), 10, 0)) + ")";
                           new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV51usrcod,  Gx_msg) ;
                           // The detail row is built as in AU1, but this insert does not set the
                           // Envio payload column.
                           W5tbCountry = A5tbCountry;
                           n5tbCountry = false;
                           A5tbCountry = AV10tbCountry;
                           n5tbCountry = false;
                           A839CarFolio = AV54FolioUsado;
                           A801CarDet_vin = StringUtil.Trim( A18Acta_TGT_FGNR);
                           A802CarDet_modelcode = StringUtil.Trim( A346Acta_TGT_MODELL);
                           n802CarDet_modelcode = false;
                           A803CarDet_brand = StringUtil.Trim( AV118MarcasCarAdvisor_Homologa);
                           n803CarDet_brand = false;
                           A804CarDet_modelvariant = StringUtil.Trim( A347Acta_TGT_MODBEZ);
                           n804CarDet_modelvariant = false;
                           A805CarDet_deliveryDate = AV120delivery;
                           n805CarDet_deliveryDate = false;
                           A806CarDet_registrationDate = AV122registration;
                           n806CarDet_registrationDate = false;
                           A915CarDet_Connected = false;
                           n915CarDet_Connected = false;
                           A807CarDet_countryD = StringUtil.Trim( A5tbCountry);
                           n807CarDet_countryD = false;
                           A808CarDet_dealerNr = StringUtil.Trim( StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0));
                           n808CarDet_dealerNr = false;
                           A864CarDet_AGENT = A354Acta_TGT_AGENT;
                           n864CarDet_AGENT = false;
                           A809CarDet_kdbId = "";
                           n809CarDet_kdbId = false;
                           A810CarDet_vkId = "";
                           n810CarDet_vkId = false;
                           A811CarDet_employeeFirstName = "";
                           n811CarDet_employeeFirstName = false;
                           A812CarDet_employeeLastName = "";
                           n812CarDet_employeeLastName = false;
                           A913CarDet_cupraspecialist = AV133CarDet_cupraspecialist;
                           n913CarDet_cupraspecialist = false;
                           A813CarDet_dealerReportNr = StringUtil.Trim( AV91dealerReportNr);
                           n813CarDet_dealerReportNr = false;
                           A814CarDet_customerId = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           n814CarDet_customerId = false;
                           A815CarDet_gaId = StringUtil.Trim( A392Acta_RC13_IdCliente);
                           n815CarDet_gaId = false;
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
                           {
                              A816CarDet_salutation = "W";
                              n816CarDet_salutation = false;
                           }
                           else
                           {
                              A816CarDet_salutation = StringUtil.Trim( A400Acta_RC13_Tratamiento);
                              n816CarDet_salutation = false;
                           }
                           A817CarDet_academicTitle = "";
                           n817CarDet_academicTitle = false;
                           A818CarDet_firstName = StringUtil.Trim( AV110Acta_RC13_Nombres);
                           n818CarDet_firstName = false;
                           A819CarDet_lastName = StringUtil.Trim( AV109Acta_RC13_Apellidos);
                           n819CarDet_lastName = false;
                           A820CarDet_countryC = StringUtil.Trim( A5tbCountry);
                           n820CarDet_countryC = false;
                           A821CarDet_zip = "";
                           n821CarDet_zip = false;
                           A822CarDet_city = StringUtil.Trim( AV112Acta_RC13_ComunaNombre);
                           n822CarDet_city = false;
                           A823CarDet_street = StringUtil.Trim( AV111Acta_RC13_Direccion);
                           n823CarDet_street = false;
                           A824CarDet_phone = StringUtil.Trim( AV113Acta_RC13_Celular);
                           n824CarDet_phone = false;
                           A825CarDet_phoneCompany = StringUtil.Trim( AV114Acta_RC13_Telefono);
                           n825CarDet_phoneCompany = false;
                           A826CarDet_phoneMobile = StringUtil.Trim( AV113Acta_RC13_Celular);
                           n826CarDet_phoneMobile = false;
                           A827CarDet_nameAffix = "";
                           n827CarDet_nameAffix = false;
                           A828CarDet_email = StringUtil.Trim( AV107Acta_RC13_Correo);
                           n828CarDet_email = false;
                           A829CarDet_type = "SALE";
                           n829CarDet_type = false;
                           A830CarDet_invoiceDate = AV95CarDet_invoiceDate;
                           n830CarDet_invoiceDate = false;
                           A831CarDet_crossOrderType = "N";
                           n831CarDet_crossOrderType = false;
                           A832CarDet_annualService = false;
                           n832CarDet_annualService = false;
                           A833CarDet_iacs = false;
                           n833CarDet_iacs = false;
                           A834CarDet_customerEventId = AV84CarDet_customerEventId;
                           n834CarDet_customerEventId = false;
                           A835CarDet_eMobility = false;
                           n835CarDet_eMobility = false;
                           // New detail rows start in state 1, the same as in AU1.
                           A865CarDet_Estado = 1;
                           n865CarDet_Estado = false;
                           /*
                              INSERT RECORD ON TABLE CargaCarAdvisorDetalle

                           */
                           A5tbCountry = W5tbCountry;
                           n5tbCountry = false;
                           /* Using cursor P002019 */
                           pr_default.execute(17, new Object[] {n5tbCountry, A5tbCountry, A839CarFolio, A801CarDet_vin, n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n832CarDet_annualService, A832CarDet_annualService, n833CarDet_iacs, A833CarDet_iacs, n834CarDet_customerEventId, A834CarDet_customerEventId, n835CarDet_eMobility, A835CarDet_eMobility, n864CarDet_AGENT, A864CarDet_AGENT, n865CarDet_Estado, A865CarDet_Estado, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n915CarDet_Connected, A915CarDet_Connected});
                           pr_default.close(17);
                           pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle") ;
                           if ( (pr_default.getStatus(17) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           A5tbCountry = W5tbCountry;
                           n5tbCountry = false;
                           // A user code other than POST sets the coupon flag to 1 for the
                           // delivery. POST leaves the flag as it was read.
                           if ( ( StringUtil.StrCmp(AV51usrcod, "POST") != 0 ) && ( 0 == AV101tipo ) )
                           {
                              A797Acta_Cupones_Reclamado = (int)(1);
                              n797Acta_Cupones_Reclamado = false;
                           }
                        }
                        else
                        {
                           // Status line for a delivery that was not accepted, showing the vehicle
                           // type only.
                           context.StatusMessage( "Tipo de Venta " + A669Acta_TGT_FZGART );
                        }
                     }
                     /* Using cursor P002020 */
                     pr_default.execute(18, new Object[] {n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, A18Acta_TGT_FGNR});
                     // This closes the write-back above, which stores the coupon flag for this VIN
                     // on every delivery row read, accepted or not.
                     pr_default.close(18);
                     pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
                     A5tbCountry = W5tbCountry;
                     n5tbCountry = false;
                     pr_default.readNext(15);
                  }
                  pr_default.close(15);
                  // No delivery for the brand gives only a "Sin Datos" status line.
                  if ( AV148GXLvl674 == 0 )
                  {
                     context.StatusMessage( "Sin Datos");
                  }
                  // After each brand, the brand payload is stored under session key "JSCAR",
                  // replacing the previous brand's value. dfwclose runs for every brand.
                  AV40WebSession.Set("JSCAR", AV36jsCar.ToJSonString(false, true));
                  AV9j = context.FileIOInstance.dfwclose( );
                  if ( 0 == AV101tipo )
                  {
                     // S111 runs once per brand, only for tipo 0, and after JSCAR has been set for
                     // that brand.
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(14);
                       cleanup();
                        return;
                     }
                  }
               }
               A5tbCountry = W5tbCountry;
               n5tbCountry = false;
               // The brand row's country is restored before the brand cursor advances.
               pr_default.readNext(14);
            }
            pr_default.close(14);
         }
         else if ( ( StringUtil.StrCmp(AV50Modo, "MAN") == 0 ) || ( StringUtil.StrCmp(AV50Modo, "DSP") == 0 ) || ( StringUtil.StrCmp(AV50Modo, "WEB") == 0 ) )
         {
            // MAN, DSP and WEB run the same access check, then place every matching detail row of
            // the folio into the single AV36jsCar payload without updating the rows.
            AV38fecha = Gx_date;
            AV119TipoAccObjCod = "CARADV";
            AV117puede = 0;
            /* Using cursor P002021 */
            pr_default.execute(19, new Object[] {AV10tbCountry, AV51usrcod});
            while ( (pr_default.getStatus(19) != 101) )
            {
               A44TipoAccObjUsuEst = P002021_A44TipoAccObjUsuEst[0];
               n44TipoAccObjUsuEst = P002021_n44TipoAccObjUsuEst[0];
               A35TipoAccObjCod = P002021_A35TipoAccObjCod[0];
               A36UsrCod = P002021_A36UsrCod[0];
               n36UsrCod = P002021_n36UsrCod[0];
               A5tbCountry = P002021_A5tbCountry[0];
               n5tbCountry = P002021_n5tbCountry[0];
               A34TipoAccCod = P002021_A34TipoAccCod[0];
               AV117puede = 1;
               pr_default.readNext(19);
            }
            pr_default.close(19);
            // The mode itself is one of the detail cursor's dynamic parameters here, along with
            // the access flag and user code.
            pr_default.dynParam(20, new Object[]{ new Object[]{AV50Modo, AV117puede, A36UsrCod, AV51usrcod, A865CarDet_Estado, AV10tbCountry, AV52folio, A5tbCountry, A839CarFolio}, new int[]{2, 10, 2, 10, 4, 10, 4} });
            /* Using cursor P002022 */
            pr_default.execute(20, new Object[] {AV10tbCountry, AV52folio, AV51usrcod});
            // For each detail row an item is rebuilt from the stored columns. Unlike MA1/WE1,
            // SERVICE rows still send their stored dates.
            while ( (pr_default.getStatus(20) != 101) )
            {
               A865CarDet_Estado = P002022_A865CarDet_Estado[0];
               n865CarDet_Estado = P002022_n865CarDet_Estado[0];
               A839CarFolio = P002022_A839CarFolio[0];
               A36UsrCod = P002022_A36UsrCod[0];
               n36UsrCod = P002022_n36UsrCod[0];
               A5tbCountry = P002022_A5tbCountry[0];
               n5tbCountry = P002022_n5tbCountry[0];
               A801CarDet_vin = P002022_A801CarDet_vin[0];
               A802CarDet_modelcode = P002022_A802CarDet_modelcode[0];
               n802CarDet_modelcode = P002022_n802CarDet_modelcode[0];
               A803CarDet_brand = P002022_A803CarDet_brand[0];
               n803CarDet_brand = P002022_n803CarDet_brand[0];
               A804CarDet_modelvariant = P002022_A804CarDet_modelvariant[0];
               n804CarDet_modelvariant = P002022_n804CarDet_modelvariant[0];
               A805CarDet_deliveryDate = P002022_A805CarDet_deliveryDate[0];
               n805CarDet_deliveryDate = P002022_n805CarDet_deliveryDate[0];
               A806CarDet_registrationDate = P002022_A806CarDet_registrationDate[0];
               n806CarDet_registrationDate = P002022_n806CarDet_registrationDate[0];
               A915CarDet_Connected = P002022_A915CarDet_Connected[0];
               n915CarDet_Connected = P002022_n915CarDet_Connected[0];
               A807CarDet_countryD = P002022_A807CarDet_countryD[0];
               n807CarDet_countryD = P002022_n807CarDet_countryD[0];
               A864CarDet_AGENT = P002022_A864CarDet_AGENT[0];
               n864CarDet_AGENT = P002022_n864CarDet_AGENT[0];
               A809CarDet_kdbId = P002022_A809CarDet_kdbId[0];
               n809CarDet_kdbId = P002022_n809CarDet_kdbId[0];
               A810CarDet_vkId = P002022_A810CarDet_vkId[0];
               n810CarDet_vkId = P002022_n810CarDet_vkId[0];
               A811CarDet_employeeFirstName = P002022_A811CarDet_employeeFirstName[0];
               n811CarDet_employeeFirstName = P002022_n811CarDet_employeeFirstName[0];
               A812CarDet_employeeLastName = P002022_A812CarDet_employeeLastName[0];
               n812CarDet_employeeLastName = P002022_n812CarDet_employeeLastName[0];
               A913CarDet_cupraspecialist = P002022_A913CarDet_cupraspecialist[0];
               n913CarDet_cupraspecialist = P002022_n913CarDet_cupraspecialist[0];
               A813CarDet_dealerReportNr = P002022_A813CarDet_dealerReportNr[0];
               n813CarDet_dealerReportNr = P002022_n813CarDet_dealerReportNr[0];
               A814CarDet_customerId = P002022_A814CarDet_customerId[0];
               n814CarDet_customerId = P002022_n814CarDet_customerId[0];
               A815CarDet_gaId = P002022_A815CarDet_gaId[0];
               n815CarDet_gaId = P002022_n815CarDet_gaId[0];
               A816CarDet_salutation = P002022_A816CarDet_salutation[0];
               n816CarDet_salutation = P002022_n816CarDet_salutation[0];
               A817CarDet_academicTitle = P002022_A817CarDet_academicTitle[0];
               n817CarDet_academicTitle = P002022_n817CarDet_academicTitle[0];
               A818CarDet_firstName = P002022_A818CarDet_firstName[0];
               n818CarDet_firstName = P002022_n818CarDet_firstName[0];
               A819CarDet_lastName = P002022_A819CarDet_lastName[0];
               n819CarDet_lastName = P002022_n819CarDet_lastName[0];
               A820CarDet_countryC = P002022_A820CarDet_countryC[0];
               n820CarDet_countryC = P002022_n820CarDet_countryC[0];
               A821CarDet_zip = P002022_A821CarDet_zip[0];
               n821CarDet_zip = P002022_n821CarDet_zip[0];
               A822CarDet_city = P002022_A822CarDet_city[0];
               n822CarDet_city = P002022_n822CarDet_city[0];
               A823CarDet_street = P002022_A823CarDet_street[0];
               n823CarDet_street = P002022_n823CarDet_street[0];
               A824CarDet_phone = P002022_A824CarDet_phone[0];
               n824CarDet_phone = P002022_n824CarDet_phone[0];
               A825CarDet_phoneCompany = P002022_A825CarDet_phoneCompany[0];
               n825CarDet_phoneCompany = P002022_n825CarDet_phoneCompany[0];
               A826CarDet_phoneMobile = P002022_A826CarDet_phoneMobile[0];
               n826CarDet_phoneMobile = P002022_n826CarDet_phoneMobile[0];
               A827CarDet_nameAffix = P002022_A827CarDet_nameAffix[0];
               n827CarDet_nameAffix = P002022_n827CarDet_nameAffix[0];
               A828CarDet_email = P002022_A828CarDet_email[0];
               n828CarDet_email = P002022_n828CarDet_email[0];
               A829CarDet_type = P002022_A829CarDet_type[0];
               n829CarDet_type = P002022_n829CarDet_type[0];
               A830CarDet_invoiceDate = P002022_A830CarDet_invoiceDate[0];
               n830CarDet_invoiceDate = P002022_n830CarDet_invoiceDate[0];
               A831CarDet_crossOrderType = P002022_A831CarDet_crossOrderType[0];
               n831CarDet_crossOrderType = P002022_n831CarDet_crossOrderType[0];
               A832CarDet_annualService = P002022_A832CarDet_annualService[0];
               n832CarDet_annualService = P002022_n832CarDet_annualService[0];
               A833CarDet_iacs = P002022_A833CarDet_iacs[0];
               n833CarDet_iacs = P002022_n833CarDet_iacs[0];
               A834CarDet_customerEventId = P002022_A834CarDet_customerEventId[0];
               n834CarDet_customerEventId = P002022_n834CarDet_customerEventId[0];
               A835CarDet_eMobility = P002022_A835CarDet_eMobility[0];
               n835CarDet_eMobility = P002022_n835CarDet_eMobility[0];
               A36UsrCod = P002022_A36UsrCod[0];
               n36UsrCod = P002022_n36UsrCod[0];
               AV37jsCarItem = new SdtJsCar_itemsItem(context);
               // The send date uses the same formula as the other branches, based on today's date.
               AV37jsCarItem.gxTpr_Senddate = StringUtil.Substring( context.localUtil.Format( AV38fecha, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV38fecha, 2, "/"), 1, 2), 2, "0") + "T" + StringUtil.Trim( Gx_time) + ".000Z";
               AV37jsCarItem.gxTpr_Car.gxTpr_Vin = A801CarDet_vin;
               AV37jsCarItem.gxTpr_Car.gxTpr_Modelcode = A802CarDet_modelcode;
               AV37jsCarItem.gxTpr_Car.gxTpr_Brand = A803CarDet_brand;
               AV37jsCarItem.gxTpr_Car.gxTpr_Modelvariant = A804CarDet_modelvariant;
               AV37jsCarItem.gxTpr_Car.gxTpr_Deliverydate = A805CarDet_deliveryDate;
               AV37jsCarItem.gxTpr_Car.gxTpr_Registrationdate = A806CarDet_registrationDate;
               AV37jsCarItem.gxTpr_Car.gxTpr_Connected = A915CarDet_Connected;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Country = A807CarDet_countryD;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealernr = A864CarDet_AGENT;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Kdbid = A809CarDet_kdbId;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Vkid = A810CarDet_vkId;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeefirstname = StringUtil.Trim( A811CarDet_employeeFirstName);
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Employeelastname = StringUtil.Trim( A812CarDet_employeeLastName);
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Cupraspecialist = A913CarDet_cupraspecialist;
               AV37jsCarItem.gxTpr_Dealer.gxTpr_Dealerreportnr = A813CarDet_dealerReportNr;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Customerid = A814CarDet_customerId;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Gaid = A815CarDet_gaId;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Salutation = A816CarDet_salutation;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Academictitle = A817CarDet_academicTitle;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Firstname = A818CarDet_firstName;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Lastname = A819CarDet_lastName;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Country = A820CarDet_countryC;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Zip = A821CarDet_zip;
               AV37jsCarItem.gxTpr_Customer.gxTpr_City = A822CarDet_city;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Street = A823CarDet_street;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Phone = A824CarDet_phone;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Phonecompany = A825CarDet_phoneCompany;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Phonemobile = A826CarDet_phoneMobile;
               AV37jsCarItem.gxTpr_Customer.gxTpr_Nameaffix = A827CarDet_nameAffix;
               // Local runs replace the stored email with AV94Correo in this payload as well.
               if ( AV92local == 1 )
               {
                  AV37jsCarItem.gxTpr_Customer.gxTpr_Email = AV94Correo;
               }
               else
               {
                  AV37jsCarItem.gxTpr_Customer.gxTpr_Email = A828CarDet_email;
               }
               AV37jsCarItem.gxTpr_Order.gxTpr_Type = A829CarDet_type;
               AV37jsCarItem.gxTpr_Order.gxTpr_Invoicedate = A830CarDet_invoiceDate;
               AV37jsCarItem.gxTpr_Order.gxTpr_Crossordertype = A831CarDet_crossOrderType;
               AV37jsCarItem.gxTpr_Order.gxTpr_Annualservice = A832CarDet_annualService;
               AV37jsCarItem.gxTpr_Order.gxTpr_Iacs = A833CarDet_iacs;
               // WEB adds the "CL" prefix only in the payload, to an id not starting with it.
               // Unlike WE1, the stored event id is left unchanged.
               if ( ( StringUtil.StrCmp(AV50Modo, "WEB") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( A834CarDet_customerEventId, 1, 2), "CL") != 0 ) )
               {
                  AV37jsCarItem.gxTpr_Order.gxTpr_Customereventid = "CL" + A834CarDet_customerEventId;
               }
               else
               {
                  AV37jsCarItem.gxTpr_Order.gxTpr_Customereventid = A834CarDet_customerEventId;
               }
               AV37jsCarItem.gxTpr_Order.gxTpr_Emobility = A835CarDet_eMobility;
               // Every row's item is added to AV36jsCar, so one payload collects the whole folio.
               AV36jsCar.gxTpr_Items.Add(AV37jsCarItem, 0);
               pr_default.readNext(20);
            }
            pr_default.close(20);
            // The full payload is stored under "JSCAR" once, after all rows are read, and S111
            // then runs a single time.
            AV40WebSession.Set("JSCAR", AV36jsCar.ToJSonString(false, true));
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Fixed folio 8220 feeds the final cursor. A run reaches this loop whatever its mode,
         // unless it returned earlier.
         AV129CarFolio = 8220;
         /* Using cursor P002023 */
         pr_default.execute(21, new Object[] {AV10tbCountry, AV129CarFolio});
         // For each detail row of the country and that folio, pcaradvisoruno receives country,
         // folio, VIN, user code and "APP". Its message lands in AV83mensaje and is overwritten by
         // each call.
         while ( (pr_default.getStatus(21) != 101) )
         {
            A903CarDet_Respuesta = P002023_A903CarDet_Respuesta[0];
            n903CarDet_Respuesta = P002023_n903CarDet_Respuesta[0];
            A839CarFolio = P002023_A839CarFolio[0];
            A5tbCountry = P002023_A5tbCountry[0];
            n5tbCountry = P002023_n5tbCountry[0];
            A801CarDet_vin = P002023_A801CarDet_vin[0];
            new pcaradvisoruno(context ).execute(  A5tbCountry,  A839CarFolio,  A801CarDet_vin,  AV51usrcod,  "APP", out  AV83mensaje) ;
            pr_default.readNext(21);
         }
         // The cursor is closed before cleanup, which ends the run.
         pr_default.close(21);
         cleanup();
      }

   }

}
