/*
 * Creates or refreshes an ActaEntrega row for the key in AV72Acta_TGT_FGNR, with the country fixed
 * to "CL". It then saves the matching source document as a PDF and stamps the folio onto that
 * source row. ExecutePrivate first reads the stored folio and then looks up the row itself. A row
 * in state "A" is written back with the values just read and logged. A row in any other state is
 * refilled from the AV fields and set to "L". When no row is found and AV57FGNR is not blank, a
 * new row is inserted with a fresh folio. AV68existe records which case ran, and AV60acta_Folio
 * decides whether the PDF step runs.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pcreaactalogicpic : GXProcedure
   {
      /// <summary>
      /// Runs as a fixed sequence of cursors: 0 reads the folio, 1 reads the row, 2 updates it, 3
      /// inserts it, 4 or 6 read a source row, and 5 or 7 update that source row. Each cursor is
      /// closed before the next step uses the shared A fields. Every exit, early or normal, goes
      /// through cleanup().
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Country and parameter code are fixed here rather than taken from the caller. Every
         // cursor and both pcreafolio calls receive this "CL" value.
         AV59tbcountry = "CL";
         // Code 3 is passed to dpparametros only to fetch the parameter set whose
         // gxTpr_Parrutapdfgraba gives the PDF output folder.
         AV71ParCodigo = 3;
         // Must start at 0, because the PDF step at the end runs only when this is above 0. For
         // example, when an "A" row is found this stays 0, so no file is written.
         AV60acta_Folio = 0;
         // 0 means no row was found, 1 means a row in state "A" was found, and 3 means a row in
         // another state was refilled. The branch after the loop switches on this value.
         AV68existe = 0;
         /* Using cursor P003W2 */
         pr_default.execute(0, new Object[] {AV72Acta_TGT_FGNR, AV59tbcountry});
         // Because of the break, at most one row is read even if several match. If none match, the
         // body never runs and AV61CorreoFolioActa keeps whatever value it had before.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18Acta_TGT_FGNR = P003W2_A18Acta_TGT_FGNR[0];
            A5tbCountry = P003W2_A5tbCountry[0];
            n5tbCountry = P003W2_n5tbCountry[0];
            A374Acta_Folio = P003W2_A374Acta_Folio[0];
            n374Acta_Folio = P003W2_n374Acta_Folio[0];
            // The folio read here is used in two ways. It is a filter parameter for the second
            // query, and it is the number shown in the "Actualiza Guia F:" and "Guia Existe
            // Folio:" event texts.
            AV61CorreoFolioActa = (int)(A374Acta_Folio);
            // Only the first matching row counts.
            break;
         }
         // The cursor is closed before cursor 1 reuses the same A fields.
         pr_default.close(0);
         /* Using cursor P003W3 */
         pr_default.execute(1, new Object[] {AV72Acta_TGT_FGNR, AV59tbcountry, AV61CorreoFolioActa});
         // The key, the country and the folio from the first query select the row. At most one row
         // is handled because the body ends in break.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A374Acta_Folio = P003W3_A374Acta_Folio[0];
            n374Acta_Folio = P003W3_n374Acta_Folio[0];
            A18Acta_TGT_FGNR = P003W3_A18Acta_TGT_FGNR[0];
            A5tbCountry = P003W3_A5tbCountry[0];
            n5tbCountry = P003W3_n5tbCountry[0];
            A378Acta_Estado = P003W3_A378Acta_Estado[0];
            n378Acta_Estado = P003W3_n378Acta_Estado[0];
            A360Acta_R13_IdCliente = P003W3_A360Acta_R13_IdCliente[0];
            n360Acta_R13_IdCliente = P003W3_n360Acta_R13_IdCliente[0];
            A361Acta_R13_NroCliente = P003W3_A361Acta_R13_NroCliente[0];
            n361Acta_R13_NroCliente = P003W3_n361Acta_R13_NroCliente[0];
            A362Acta_R13_Nombres = P003W3_A362Acta_R13_Nombres[0];
            n362Acta_R13_Nombres = P003W3_n362Acta_R13_Nombres[0];
            A363Acta_R13_Apellidos = P003W3_A363Acta_R13_Apellidos[0];
            n363Acta_R13_Apellidos = P003W3_n363Acta_R13_Apellidos[0];
            A364Acta_R13_Direccion = P003W3_A364Acta_R13_Direccion[0];
            n364Acta_R13_Direccion = P003W3_n364Acta_R13_Direccion[0];
            A365Acta_R13_Ciudad = P003W3_A365Acta_R13_Ciudad[0];
            n365Acta_R13_Ciudad = P003W3_n365Acta_R13_Ciudad[0];
            A366Acta_R13_ComunaId = P003W3_A366Acta_R13_ComunaId[0];
            n366Acta_R13_ComunaId = P003W3_n366Acta_R13_ComunaId[0];
            A367Acta_R13_ComunaNombre = P003W3_A367Acta_R13_ComunaNombre[0];
            n367Acta_R13_ComunaNombre = P003W3_n367Acta_R13_ComunaNombre[0];
            A654Acta_R13_ComunaCarlos = P003W3_A654Acta_R13_ComunaCarlos[0];
            n654Acta_R13_ComunaCarlos = P003W3_n654Acta_R13_ComunaCarlos[0];
            A368Acta_R13_Tratamiento = P003W3_A368Acta_R13_Tratamiento[0];
            n368Acta_R13_Tratamiento = P003W3_n368Acta_R13_Tratamiento[0];
            A369Acta_R13_CPostal = P003W3_A369Acta_R13_CPostal[0];
            n369Acta_R13_CPostal = P003W3_n369Acta_R13_CPostal[0];
            A370Acta_R13_Vendedor = P003W3_A370Acta_R13_Vendedor[0];
            n370Acta_R13_Vendedor = P003W3_n370Acta_R13_Vendedor[0];
            A371Acta_R13_Celular = P003W3_A371Acta_R13_Celular[0];
            n371Acta_R13_Celular = P003W3_n371Acta_R13_Celular[0];
            A372Acta_R13_Telefono = P003W3_A372Acta_R13_Telefono[0];
            n372Acta_R13_Telefono = P003W3_n372Acta_R13_Telefono[0];
            A373Acta_R13_Correo = P003W3_A373Acta_R13_Correo[0];
            n373Acta_R13_Correo = P003W3_n373Acta_R13_Correo[0];
            A392Acta_RC13_IdCliente = P003W3_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = P003W3_n392Acta_RC13_IdCliente[0];
            A393Acta_RC13_NroCliente = P003W3_A393Acta_RC13_NroCliente[0];
            n393Acta_RC13_NroCliente = P003W3_n393Acta_RC13_NroCliente[0];
            A394Acta_RC13_Nombres = P003W3_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P003W3_n394Acta_RC13_Nombres[0];
            A395Acta_RC13_Apellidos = P003W3_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P003W3_n395Acta_RC13_Apellidos[0];
            A396Acta_RC13_Direccion = P003W3_A396Acta_RC13_Direccion[0];
            n396Acta_RC13_Direccion = P003W3_n396Acta_RC13_Direccion[0];
            A397Acta_RC13_Ciudad = P003W3_A397Acta_RC13_Ciudad[0];
            n397Acta_RC13_Ciudad = P003W3_n397Acta_RC13_Ciudad[0];
            A398Acta_RC13_ComunaId = P003W3_A398Acta_RC13_ComunaId[0];
            n398Acta_RC13_ComunaId = P003W3_n398Acta_RC13_ComunaId[0];
            A399Acta_RC13_ComunaNombre = P003W3_A399Acta_RC13_ComunaNombre[0];
            n399Acta_RC13_ComunaNombre = P003W3_n399Acta_RC13_ComunaNombre[0];
            A655Acta_RC13_ComunaCarlos = P003W3_A655Acta_RC13_ComunaCarlos[0];
            n655Acta_RC13_ComunaCarlos = P003W3_n655Acta_RC13_ComunaCarlos[0];
            A400Acta_RC13_Tratamiento = P003W3_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = P003W3_n400Acta_RC13_Tratamiento[0];
            A401Acta_RC13_CPostal = P003W3_A401Acta_RC13_CPostal[0];
            n401Acta_RC13_CPostal = P003W3_n401Acta_RC13_CPostal[0];
            A402Acta_RC13_Vendedor = P003W3_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = P003W3_n402Acta_RC13_Vendedor[0];
            A403Acta_RC13_Celular = P003W3_A403Acta_RC13_Celular[0];
            n403Acta_RC13_Celular = P003W3_n403Acta_RC13_Celular[0];
            A404Acta_RC13_Telefono = P003W3_A404Acta_RC13_Telefono[0];
            n404Acta_RC13_Telefono = P003W3_n404Acta_RC13_Telefono[0];
            A405Acta_RC13_Correo = P003W3_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = P003W3_n405Acta_RC13_Correo[0];
            A344Acta_TGT_FABFAB = P003W3_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P003W3_n344Acta_TGT_FABFAB[0];
            A345Acta_TGT_FZGKOMM = P003W3_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P003W3_n345Acta_TGT_FZGKOMM[0];
            A346Acta_TGT_MODELL = P003W3_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = P003W3_n346Acta_TGT_MODELL[0];
            A347Acta_TGT_MODBEZ = P003W3_A347Acta_TGT_MODBEZ[0];
            n347Acta_TGT_MODBEZ = P003W3_n347Acta_TGT_MODBEZ[0];
            A348Acta_TGT_MJGI = P003W3_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = P003W3_n348Acta_TGT_MJGI[0];
            A349Acta_TGT_GARDAT = P003W3_A349Acta_TGT_GARDAT[0];
            n349Acta_TGT_GARDAT = P003W3_n349Acta_TGT_GARDAT[0];
            A350Acta_TGT_Color = P003W3_A350Acta_TGT_Color[0];
            n350Acta_TGT_Color = P003W3_n350Acta_TGT_Color[0];
            A351Acta_TGT_TSNR = P003W3_A351Acta_TGT_TSNR[0];
            n351Acta_TGT_TSNR = P003W3_n351Acta_TGT_TSNR[0];
            A352Acta_TGT_STAT = P003W3_A352Acta_TGT_STAT[0];
            n352Acta_TGT_STAT = P003W3_n352Acta_TGT_STAT[0];
            A353Acta_TGT_HDL = P003W3_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P003W3_n353Acta_TGT_HDL[0];
            A354Acta_TGT_AGENT = P003W3_A354Acta_TGT_AGENT[0];
            n354Acta_TGT_AGENT = P003W3_n354Acta_TGT_AGENT[0];
            A906Acta_TGT_MGTMG = P003W3_A906Acta_TGT_MGTMG[0];
            n906Acta_TGT_MGTMG = P003W3_n906Acta_TGT_MGTMG[0];
            A355Acta_TGT_FAKNR = P003W3_A355Acta_TGT_FAKNR[0];
            n355Acta_TGT_FAKNR = P003W3_n355Acta_TGT_FAKNR[0];
            A356Acta_TGT_FAKTKZ = P003W3_A356Acta_TGT_FAKTKZ[0];
            n356Acta_TGT_FAKTKZ = P003W3_n356Acta_TGT_FAKTKZ[0];
            A669Acta_TGT_FZGART = P003W3_A669Acta_TGT_FZGART[0];
            n669Acta_TGT_FZGART = P003W3_n669Acta_TGT_FZGART[0];
            A889Acta_TGT_VFABFAB = P003W3_A889Acta_TGT_VFABFAB[0];
            n889Acta_TGT_VFABFAB = P003W3_n889Acta_TGT_VFABFAB[0];
            A888Acta_TGT_FZGJAHR = P003W3_A888Acta_TGT_FZGJAHR[0];
            n888Acta_TGT_FZGJAHR = P003W3_n888Acta_TGT_FZGJAHR[0];
            A646Acta_TGT_Fecha = P003W3_A646Acta_TGT_Fecha[0];
            n646Acta_TGT_Fecha = P003W3_n646Acta_TGT_Fecha[0];
            A647Acta_TGT_Hora = P003W3_A647Acta_TGT_Hora[0];
            n647Acta_TGT_Hora = P003W3_n647Acta_TGT_Hora[0];
            A357Acta_CEDT_HDL = P003W3_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = P003W3_n357Acta_CEDT_HDL[0];
            A670Acta_TVDescripcion = P003W3_A670Acta_TVDescripcion[0];
            n670Acta_TVDescripcion = P003W3_n670Acta_TVDescripcion[0];
            A358Acta_CEDT_NroFactura = P003W3_A358Acta_CEDT_NroFactura[0];
            n358Acta_CEDT_NroFactura = P003W3_n358Acta_CEDT_NroFactura[0];
            A359Acta_CEDT_FchFactura = P003W3_A359Acta_CEDT_FchFactura[0];
            n359Acta_CEDT_FchFactura = P003W3_n359Acta_CEDT_FchFactura[0];
            A406Acta_SCL_NroGuia = P003W3_A406Acta_SCL_NroGuia[0];
            n406Acta_SCL_NroGuia = P003W3_n406Acta_SCL_NroGuia[0];
            A407Acta_SCL_FechaGuia = P003W3_A407Acta_SCL_FechaGuia[0];
            n407Acta_SCL_FechaGuia = P003W3_n407Acta_SCL_FechaGuia[0];
            A408Acta_SCL_Agendamiento = P003W3_A408Acta_SCL_Agendamiento[0];
            n408Acta_SCL_Agendamiento = P003W3_n408Acta_SCL_Agendamiento[0];
            A382Acta_AceptaNotificaciones = P003W3_A382Acta_AceptaNotificaciones[0];
            n382Acta_AceptaNotificaciones = P003W3_n382Acta_AceptaNotificaciones[0];
            A680Acta_GarantiaExtendida = P003W3_A680Acta_GarantiaExtendida[0];
            n680Acta_GarantiaExtendida = P003W3_n680Acta_GarantiaExtendida[0];
            A887Acta_Mantencion = P003W3_A887Acta_Mantencion[0];
            n887Acta_Mantencion = P003W3_n887Acta_Mantencion[0];
            A911Acta_Pintura = P003W3_A911Acta_Pintura[0];
            n911Acta_Pintura = P003W3_n911Acta_Pintura[0];
            A383Acta_Combustible = P003W3_A383Acta_Combustible[0];
            n383Acta_Combustible = P003W3_n383Acta_Combustible[0];
            A717Acta_ServerFecha = P003W3_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P003W3_n717Acta_ServerFecha[0];
            A718Acta_ServerHora = P003W3_A718Acta_ServerHora[0];
            n718Acta_ServerHora = P003W3_n718Acta_ServerHora[0];
            A376Acta_Hora = P003W3_A376Acta_Hora[0];
            n376Acta_Hora = P003W3_n376Acta_Hora[0];
            A375Acta_Fecha = P003W3_A375Acta_Fecha[0];
            n375Acta_Fecha = P003W3_n375Acta_Fecha[0];
            A656Acta_ErrorRobot = P003W3_A656Acta_ErrorRobot[0];
            n656Acta_ErrorRobot = P003W3_n656Acta_ErrorRobot[0];
            A389Acta_RetiraCliente = P003W3_A389Acta_RetiraCliente[0];
            n389Acta_RetiraCliente = P003W3_n389Acta_RetiraCliente[0];
            A391Acta_RetiraNombre = P003W3_A391Acta_RetiraNombre[0];
            n391Acta_RetiraNombre = P003W3_n391Acta_RetiraNombre[0];
            A390Acta_RetiraCedula = P003W3_A390Acta_RetiraCedula[0];
            n390Acta_RetiraCedula = P003W3_n390Acta_RetiraCedula[0];
            A388Acta_ContactoCelular = P003W3_A388Acta_ContactoCelular[0];
            n388Acta_ContactoCelular = P003W3_n388Acta_ContactoCelular[0];
            A387Acta_ContactoCorreo = P003W3_A387Acta_ContactoCorreo[0];
            n387Acta_ContactoCorreo = P003W3_n387Acta_ContactoCorreo[0];
            A386Acta_ContactoNombre = P003W3_A386Acta_ContactoNombre[0];
            n386Acta_ContactoNombre = P003W3_n386Acta_ContactoNombre[0];
            A797Acta_Cupones_Reclamado = P003W3_A797Acta_Cupones_Reclamado[0];
            n797Acta_Cupones_Reclamado = P003W3_n797Acta_Cupones_Reclamado[0];
            A380Acta_Observacion = P003W3_A380Acta_Observacion[0];
            n380Acta_Observacion = P003W3_n380Acta_Observacion[0];
            // Set before the state test, so a found row counts as 1 unless the branch below raises
            // it to 3.
            AV68existe = 1;
            AV73gActa_Estado = A378Acta_Estado;
            if ( StringUtil.StrCmp(A378Acta_Estado, "A") != 0 )
            {
               // Marks the row as refilled, so neither the insert branch nor the "Guia Existe"
               // message runs afterwards.
               AV68existe = 3;
               // If the subroutine sets returnInSub, the open cursor 1 is closed and the run ends.
               // Nothing has been written to this row at that point.
               S161 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               // Every "--" is stripped from these five text fields, e.g. "12--345" becomes
               // "12345". The other R13 fields are copied unchanged.
               A360Acta_R13_IdCliente = StringUtil.StringReplace( AV48Acta_R13_IdCliente, "--", "");
               n360Acta_R13_IdCliente = false;
               A361Acta_R13_NroCliente = StringUtil.StringReplace( AV50Acta_R13_NroCliente, "--", "");
               n361Acta_R13_NroCliente = false;
               A362Acta_R13_Nombres = StringUtil.StringReplace( AV49Acta_R13_Nombres, "--", "");
               n362Acta_R13_Nombres = false;
               A363Acta_R13_Apellidos = StringUtil.StringReplace( AV39Acta_R13_Apellidos, "--", "");
               n363Acta_R13_Apellidos = false;
               A364Acta_R13_Direccion = StringUtil.StringReplace( AV47Acta_R13_Direccion, "--", "");
               n364Acta_R13_Direccion = false;
               A365Acta_R13_Ciudad = AV41Acta_R13_Ciudad;
               n365Acta_R13_Ciudad = false;
               A366Acta_R13_ComunaId = AV43Acta_R13_ComunaId;
               n366Acta_R13_ComunaId = false;
               A367Acta_R13_ComunaNombre = AV44Acta_R13_ComunaNombre;
               n367Acta_R13_ComunaNombre = false;
               A654Acta_R13_ComunaCarlos = AV42Acta_R13_ComunaCarlos;
               n654Acta_R13_ComunaCarlos = false;
               A368Acta_R13_Tratamiento = AV52Acta_R13_Tratamiento;
               n368Acta_R13_Tratamiento = false;
               // The postal code is always blanked rather than taken from an input field. This
               // happens on both the update and the insert path.
               A369Acta_R13_CPostal = "";
               n369Acta_R13_CPostal = false;
               A370Acta_R13_Vendedor = AV53Acta_R13_Vendedor;
               n370Acta_R13_Vendedor = false;
               A371Acta_R13_Celular = AV40Acta_R13_Celular;
               n371Acta_R13_Celular = false;
               A372Acta_R13_Telefono = AV51Acta_R13_Telefono;
               n372Acta_R13_Telefono = false;
               A373Acta_R13_Correo = AV45Acta_R13_Correo;
               n373Acta_R13_Correo = false;
               // The RC13 group is filled from the same AV values, with the same "--" stripping,
               // as the R13 group. The two sets of columns therefore end up identical.
               A392Acta_RC13_IdCliente = StringUtil.StringReplace( AV48Acta_R13_IdCliente, "--", "");
               n392Acta_RC13_IdCliente = false;
               A393Acta_RC13_NroCliente = StringUtil.StringReplace( AV50Acta_R13_NroCliente, "--", "");
               n393Acta_RC13_NroCliente = false;
               A394Acta_RC13_Nombres = StringUtil.StringReplace( AV49Acta_R13_Nombres, "--", "");
               n394Acta_RC13_Nombres = false;
               A395Acta_RC13_Apellidos = StringUtil.StringReplace( AV39Acta_R13_Apellidos, "--", "");
               n395Acta_RC13_Apellidos = false;
               A396Acta_RC13_Direccion = StringUtil.StringReplace( AV47Acta_R13_Direccion, "--", "");
               n396Acta_RC13_Direccion = false;
               A397Acta_RC13_Ciudad = AV41Acta_R13_Ciudad;
               n397Acta_RC13_Ciudad = false;
               A398Acta_RC13_ComunaId = AV43Acta_R13_ComunaId;
               n398Acta_RC13_ComunaId = false;
               A399Acta_RC13_ComunaNombre = AV44Acta_R13_ComunaNombre;
               n399Acta_RC13_ComunaNombre = false;
               A655Acta_RC13_ComunaCarlos = AV42Acta_R13_ComunaCarlos;
               n655Acta_RC13_ComunaCarlos = false;
               A400Acta_RC13_Tratamiento = AV52Acta_R13_Tratamiento;
               n400Acta_RC13_Tratamiento = false;
               A401Acta_RC13_CPostal = "";
               n401Acta_RC13_CPostal = false;
               A402Acta_RC13_Vendedor = AV53Acta_R13_Vendedor;
               n402Acta_RC13_Vendedor = false;
               A403Acta_RC13_Celular = AV40Acta_R13_Celular;
               n403Acta_RC13_Celular = false;
               A404Acta_RC13_Telefono = AV51Acta_R13_Telefono;
               n404Acta_RC13_Telefono = false;
               A405Acta_RC13_Correo = AV45Acta_R13_Correo;
               n405Acta_RC13_Correo = false;
               // The second subroutine runs between the client fields and the vehicle fields. If
               // it sets returnInSub, the run stops with cursor 1 closed and no update done.
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               // On this update path, HDL and AGENT come from AV24Acta_TGT_HDL and
               // AV15Acta_TGT_AGENT. The insert path takes them from AV66R14_Dealer and
               // AV67R14_Agente instead.
               A344Acta_TGT_FABFAB = AV54Acta_TGT_FABFAB;
               n344Acta_TGT_FABFAB = false;
               A345Acta_TGT_FZGKOMM = AV22Acta_TGT_FZGKOMM;
               n345Acta_TGT_FZGKOMM = false;
               A346Acta_TGT_MODELL = AV29Acta_TGT_MODELL;
               n346Acta_TGT_MODELL = false;
               A347Acta_TGT_MODBEZ = AV28Acta_TGT_MODBEZ;
               n347Acta_TGT_MODBEZ = false;
               A348Acta_TGT_MJGI = AV27Acta_TGT_MJGI;
               n348Acta_TGT_MJGI = false;
               A349Acta_TGT_GARDAT = AV23Acta_TGT_GARDAT;
               n349Acta_TGT_GARDAT = false;
               A350Acta_TGT_Color = AV16Acta_TGT_Color;
               n350Acta_TGT_Color = false;
               A351Acta_TGT_TSNR = AV31Acta_TGT_TSNR;
               n351Acta_TGT_TSNR = false;
               A352Acta_TGT_STAT = AV30Acta_TGT_STAT;
               n352Acta_TGT_STAT = false;
               A353Acta_TGT_HDL = AV24Acta_TGT_HDL;
               n353Acta_TGT_HDL = false;
               A354Acta_TGT_AGENT = AV15Acta_TGT_AGENT;
               n354Acta_TGT_AGENT = false;
               A906Acta_TGT_MGTMG = AV26Acta_TGT_MGTMG;
               n906Acta_TGT_MGTMG = false;
               A355Acta_TGT_FAKNR = AV17Acta_TGT_FAKNR;
               n355Acta_TGT_FAKNR = false;
               A356Acta_TGT_FAKTKZ = AV18Acta_TGT_FAKTKZ;
               n356Acta_TGT_FAKTKZ = false;
               A669Acta_TGT_FZGART = AV20Acta_TGT_FZGART;
               n669Acta_TGT_FZGART = false;
               A889Acta_TGT_VFABFAB = AV32Acta_TGT_VFABFAB;
               n889Acta_TGT_VFABFAB = false;
               A888Acta_TGT_FZGJAHR = AV21Acta_TGT_FZGJAHR;
               n888Acta_TGT_FZGJAHR = false;
               // The TGT date and time, and the server and row date and time below, all take the
               // same Gx_date and Gx_time values.
               A646Acta_TGT_Fecha = Gx_date;
               n646Acta_TGT_Fecha = false;
               A647Acta_TGT_Hora = Gx_time;
               n647Acta_TGT_Hora = false;
               A357Acta_CEDT_HDL = AV9Acta_CEDT_HDL;
               n357Acta_CEDT_HDL = false;
               A670Acta_TVDescripcion = AV33Acta_TVDescripcion;
               n670Acta_TVDescripcion = false;
               A358Acta_CEDT_NroFactura = AV10Acta_CEDT_NroFactura;
               n358Acta_CEDT_NroFactura = false;
               A359Acta_CEDT_FchFactura = AV8Acta_CEDT_FchFactura;
               n359Acta_CEDT_FchFactura = false;
               A406Acta_SCL_NroGuia = AV14Acta_SCL_NroGuia;
               n406Acta_SCL_NroGuia = false;
               A407Acta_SCL_FechaGuia = AV13Acta_SCL_FechaGuia;
               n407Acta_SCL_FechaGuia = false;
               A408Acta_SCL_Agendamiento = AV12Acta_SCL_Agendamiento;
               n408Acta_SCL_Agendamiento = false;
               A382Acta_AceptaNotificaciones = AV70Acta_AceptaNotificaciones;
               n382Acta_AceptaNotificaciones = false;
               // The third subroutine runs just before the three text fields AV34GtiaTexto,
               // AV35GtiaTexto2 and AV36GtiaTexto3 are copied. An early return here also leaves
               // the row unchanged.
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  if (true) return;
               }
               A680Acta_GarantiaExtendida = AV34GtiaTexto;
               n680Acta_GarantiaExtendida = false;
               A887Acta_Mantencion = AV35GtiaTexto2;
               n887Acta_Mantencion = false;
               A911Acta_Pintura = AV36GtiaTexto3;
               n911Acta_Pintura = false;
               // A stored value of 8 is kept, and any other value is reset to 0. For example, 3
               // becomes 0 and 8 stays 8. The insert path always writes 0.
               if ( A383Acta_Combustible != 8 )
               {
                  A383Acta_Combustible = 0;
                  n383Acta_Combustible = false;
               }
               // These server-time columns get the same values as the TGT and row timestamps.
               A717Acta_ServerFecha = Gx_date;
               n717Acta_ServerFecha = false;
               A718Acta_ServerHora = Gx_time;
               n718Acta_ServerHora = false;
               // A row without a folio gets a new one from pcreafolio for ("CL", "ACT"). A row
               // that already has a folio keeps it. Either way AV60acta_Folio ends above 0 when
               // the folio is valid, which enables the PDF step.
               if ( (0==A374Acta_Folio) )
               {
                  // The new number is written into both AV60acta_Folio and the row's folio column,
                  // so the row and the source-table stamp agree.
                  new pcreafolio(context ).execute(  AV59tbcountry,  "ACT", out  AV60acta_Folio) ;
                  A374Acta_Folio = AV60acta_Folio;
                  n374Acta_Folio = false;
                  // The two event texts differ so the log shows whether a folio was created or
                  // reused. Both are logged against the row's key A18Acta_TGT_FGNR.
                  Gx_msg = "Crea Folio Acta [ValreRo]-A";
                  new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV65usrCod,  Gx_msg) ;
               }
               else
               {
                  // Copying the existing folio into AV60acta_Folio is what lets the PDF step run
                  // for rows that already had a folio.
                  AV60acta_Folio = A374Acta_Folio;
                  Gx_msg = "Actualiza Folio Acta [ValreRo]";
                  new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV65usrCod,  Gx_msg) ;
               }
               // Every refilled row leaves this branch in state "L", whatever its old state was,
               // except "A", which never enters the branch.
               A378Acta_Estado = "L";
               n378Acta_Estado = false;
               A376Acta_Hora = Gx_time;
               n376Acta_Hora = false;
               A375Acta_Fecha = Gx_date;
               n375Acta_Fecha = false;
               // The same fixed marker is written on the insert path. RetiraCliente is set to 1
               // and the pickup name, ID and contact phone are cleared.
               A656Acta_ErrorRobot = "VALRERO";
               n656Acta_ErrorRobot = false;
               A389Acta_RetiraCliente = 1;
               n389Acta_RetiraCliente = false;
               A391Acta_RetiraNombre = "";
               n391Acta_RetiraNombre = false;
               A390Acta_RetiraCedula = "";
               n390Acta_RetiraCedula = false;
               A388Acta_ContactoCelular = "";
               n388Acta_ContactoCelular = false;
               // The contact email comes from AV55CorreoDe and the contact name from the operation
               // code AV74Op. These are the same sources used on insert.
               A387Acta_ContactoCorreo = AV55CorreoDe;
               n387Acta_ContactoCorreo = false;
               A386Acta_ContactoNombre = AV74Op;
               n386Acta_ContactoNombre = false;
               A797Acta_Cupones_Reclamado = 0;
               n797Acta_Cupones_Reclamado = false;
               A380Acta_Observacion = "Creado desde todo el ambiente valreRo, es decir con correo";
               n380Acta_Observacion = false;
               // The folio from the first query is formatted with Str(…, 9, 0) and then trimmed,
               // and is followed by the old state. For example, folio 1234 and old state "P" give
               // "Actualiza Guia F:1234 Estado:P".
               Gx_msg = "Actualiza Guia F:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV61CorreoFolioActa), 9, 0)) + " Estado:" + AV73gActa_Estado;
               new pcreaevento(context ).execute(  AV72Acta_TGT_FGNR,  AV65usrCod,  Gx_msg) ;
            }
            // Runs for any found row, including state "A". The values bound are whatever the A
            // fields hold at this point. The key A18Acta_TGT_FGNR goes last.
            pr_default.execute(2, new Object[] {n374Acta_Folio, A374Acta_Folio, n378Acta_Estado, A378Acta_Estado, n360Acta_R13_IdCliente, A360Acta_R13_IdCliente, n361Acta_R13_NroCliente, A361Acta_R13_NroCliente, n362Acta_R13_Nombres, A362Acta_R13_Nombres, n363Acta_R13_Apellidos, A363Acta_R13_Apellidos, n364Acta_R13_Direccion, A364Acta_R13_Direccion, n365Acta_R13_Ciudad, A365Acta_R13_Ciudad, n366Acta_R13_ComunaId, A366Acta_R13_ComunaId, n367Acta_R13_ComunaNombre, A367Acta_R13_ComunaNombre, n654Acta_R13_ComunaCarlos, A654Acta_R13_ComunaCarlos, n368Acta_R13_Tratamiento, A368Acta_R13_Tratamiento, n369Acta_R13_CPostal, A369Acta_R13_CPostal, n370Acta_R13_Vendedor, A370Acta_R13_Vendedor, n371Acta_R13_Celular, A371Acta_R13_Celular, n372Acta_R13_Telefono, A372Acta_R13_Telefono, n373Acta_R13_Correo, A373Acta_R13_Correo, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n401Acta_RC13_CPostal, A401Acta_RC13_CPostal, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n349Acta_TGT_GARDAT, A349Acta_TGT_GARDAT, n350Acta_TGT_Color, A350Acta_TGT_Color, n351Acta_TGT_TSNR, A351Acta_TGT_TSNR, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n906Acta_TGT_MGTMG, A906Acta_TGT_MGTMG, n355Acta_TGT_FAKNR, A355Acta_TGT_FAKNR, n356Acta_TGT_FAKTKZ, A356Acta_TGT_FAKTKZ, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n889Acta_TGT_VFABFAB, A889Acta_TGT_VFABFAB, n888Acta_TGT_FZGJAHR, A888Acta_TGT_FZGJAHR, n646Acta_TGT_Fecha, A646Acta_TGT_Fecha, n647Acta_TGT_Hora, A647Acta_TGT_Hora, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n406Acta_SCL_NroGuia, A406Acta_SCL_NroGuia, n407Acta_SCL_FechaGuia, A407Acta_SCL_FechaGuia, n408Acta_SCL_Agendamiento, A408Acta_SCL_Agendamiento, n382Acta_AceptaNotificaciones, A382Acta_AceptaNotificaciones, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n911Acta_Pintura, A911Acta_Pintura, n383Acta_Combustible, A383Acta_Combustible, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, n376Acta_Hora, A376Acta_Hora, n375Acta_Fecha, A375Acta_Fecha, n656Acta_ErrorRobot, A656Acta_ErrorRobot, n389Acta_RetiraCliente, A389Acta_RetiraCliente, n391Acta_RetiraNombre, A391Acta_RetiraNombre, n390Acta_RetiraCedula, A390Acta_RetiraCedula, n388Acta_ContactoCelular, A388Acta_ContactoCelular, n387Acta_ContactoCorreo, A387Acta_ContactoCorreo, n386Acta_ContactoNombre, A386Acta_ContactoNombre, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n380Acta_Observacion, A380Acta_Observacion, A18Acta_TGT_FGNR});
            pr_default.close(2);
            // Marks the ActaEntrega table as changed for the smart cache after the write.
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
            // Leaves the loop after the first row, so cursor 1 never moves on to a second match.
            break;
         }
         // Closes cursor 1 on the normal path. The early returns inside the loop close it
         // themselves before leaving.
         pr_default.close(1);
         // Taken only when the lookup found no row. A refilled row (3) and a row in state "A" (1)
         // go elsewhere.
         if ( AV68existe == 0 )
         {
            // Runs before the AV57FGNR check below. If the subroutine sets returnInSub, the run
            // ends and nothing is inserted.
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // An insert happens only when AV57FGNR holds something other than blanks. Otherwise
            // nothing is inserted and AV60acta_Folio stays 0, so the PDF step is skipped too.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57FGNR)) )
            {
               S161 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // A new row always gets a fresh folio, unlike the update path, which may reuse one.
               new pcreafolio(context ).execute(  AV59tbcountry,  "ACT", out  AV60acta_Folio) ;
               Gx_msg = "Crea Folio Acta [ValreRo]-I";
               // The creation event is logged against AV57FGNR, while the inserted row's key below
               // comes from AV72Acta_TGT_FGNR.
               new pcreaevento(context ).execute(  AV57FGNR,  AV65usrCod,  Gx_msg) ;
               // The new row gets the fixed "CL" country and the caller's key, so a later run's
               // lookup with the same key and country can find it.
               A5tbCountry = AV59tbcountry;
               n5tbCountry = false;
               A18Acta_TGT_FGNR = AV72Acta_TGT_FGNR;
               A374Acta_Folio = AV60acta_Folio;
               n374Acta_Folio = false;
               // The client fields are built exactly as on the update path, including the "--"
               // stripping and the shared R13 and RC13 values.
               A360Acta_R13_IdCliente = StringUtil.StringReplace( AV48Acta_R13_IdCliente, "--", "");
               n360Acta_R13_IdCliente = false;
               A361Acta_R13_NroCliente = StringUtil.StringReplace( AV50Acta_R13_NroCliente, "--", "");
               n361Acta_R13_NroCliente = false;
               A362Acta_R13_Nombres = StringUtil.StringReplace( AV49Acta_R13_Nombres, "--", "");
               n362Acta_R13_Nombres = false;
               A363Acta_R13_Apellidos = StringUtil.StringReplace( AV39Acta_R13_Apellidos, "--", "");
               n363Acta_R13_Apellidos = false;
               A364Acta_R13_Direccion = StringUtil.StringReplace( AV47Acta_R13_Direccion, "--", "");
               n364Acta_R13_Direccion = false;
               A365Acta_R13_Ciudad = AV41Acta_R13_Ciudad;
               n365Acta_R13_Ciudad = false;
               A366Acta_R13_ComunaId = AV43Acta_R13_ComunaId;
               n366Acta_R13_ComunaId = false;
               A367Acta_R13_ComunaNombre = AV44Acta_R13_ComunaNombre;
               n367Acta_R13_ComunaNombre = false;
               A654Acta_R13_ComunaCarlos = AV42Acta_R13_ComunaCarlos;
               n654Acta_R13_ComunaCarlos = false;
               A368Acta_R13_Tratamiento = AV52Acta_R13_Tratamiento;
               n368Acta_R13_Tratamiento = false;
               A369Acta_R13_CPostal = "";
               n369Acta_R13_CPostal = false;
               A370Acta_R13_Vendedor = AV53Acta_R13_Vendedor;
               n370Acta_R13_Vendedor = false;
               A371Acta_R13_Celular = AV40Acta_R13_Celular;
               n371Acta_R13_Celular = false;
               A372Acta_R13_Telefono = AV51Acta_R13_Telefono;
               n372Acta_R13_Telefono = false;
               A373Acta_R13_Correo = AV45Acta_R13_Correo;
               n373Acta_R13_Correo = false;
               A392Acta_RC13_IdCliente = StringUtil.StringReplace( AV48Acta_R13_IdCliente, "--", "");
               n392Acta_RC13_IdCliente = false;
               A393Acta_RC13_NroCliente = StringUtil.StringReplace( AV50Acta_R13_NroCliente, "--", "");
               n393Acta_RC13_NroCliente = false;
               A394Acta_RC13_Nombres = StringUtil.StringReplace( AV49Acta_R13_Nombres, "--", "");
               n394Acta_RC13_Nombres = false;
               A395Acta_RC13_Apellidos = StringUtil.StringReplace( AV39Acta_R13_Apellidos, "--", "");
               n395Acta_RC13_Apellidos = false;
               A396Acta_RC13_Direccion = StringUtil.StringReplace( AV47Acta_R13_Direccion, "--", "");
               n396Acta_RC13_Direccion = false;
               A397Acta_RC13_Ciudad = AV41Acta_R13_Ciudad;
               n397Acta_RC13_Ciudad = false;
               A398Acta_RC13_ComunaId = AV43Acta_R13_ComunaId;
               n398Acta_RC13_ComunaId = false;
               A399Acta_RC13_ComunaNombre = AV44Acta_R13_ComunaNombre;
               n399Acta_RC13_ComunaNombre = false;
               A655Acta_RC13_ComunaCarlos = AV42Acta_R13_ComunaCarlos;
               n655Acta_RC13_ComunaCarlos = false;
               A400Acta_RC13_Tratamiento = AV52Acta_R13_Tratamiento;
               n400Acta_RC13_Tratamiento = false;
               A401Acta_RC13_CPostal = "";
               n401Acta_RC13_CPostal = false;
               A402Acta_RC13_Vendedor = AV53Acta_R13_Vendedor;
               n402Acta_RC13_Vendedor = false;
               A403Acta_RC13_Celular = AV40Acta_R13_Celular;
               n403Acta_RC13_Celular = false;
               A404Acta_RC13_Telefono = AV51Acta_R13_Telefono;
               n404Acta_RC13_Telefono = false;
               A405Acta_RC13_Correo = AV45Acta_R13_Correo;
               n405Acta_RC13_Correo = false;
               A344Acta_TGT_FABFAB = AV54Acta_TGT_FABFAB;
               n344Acta_TGT_FABFAB = false;
               A345Acta_TGT_FZGKOMM = AV22Acta_TGT_FZGKOMM;
               n345Acta_TGT_FZGKOMM = false;
               A346Acta_TGT_MODELL = AV29Acta_TGT_MODELL;
               n346Acta_TGT_MODELL = false;
               A347Acta_TGT_MODBEZ = AV28Acta_TGT_MODBEZ;
               n347Acta_TGT_MODBEZ = false;
               A348Acta_TGT_MJGI = AV27Acta_TGT_MJGI;
               n348Acta_TGT_MJGI = false;
               A349Acta_TGT_GARDAT = AV23Acta_TGT_GARDAT;
               n349Acta_TGT_GARDAT = false;
               A350Acta_TGT_Color = AV16Acta_TGT_Color;
               n350Acta_TGT_Color = false;
               A351Acta_TGT_TSNR = AV31Acta_TGT_TSNR;
               n351Acta_TGT_TSNR = false;
               A352Acta_TGT_STAT = AV30Acta_TGT_STAT;
               n352Acta_TGT_STAT = false;
               // Differs from the update path, which takes HDL and AGENT from AV24Acta_TGT_HDL and
               // AV15Acta_TGT_AGENT.
               A353Acta_TGT_HDL = AV66R14_Dealer;
               n353Acta_TGT_HDL = false;
               // The number is formatted to width 5 with no decimals. For example, 42 becomes "
               // 42", padded on the left, and the padding is not trimmed.
               A354Acta_TGT_AGENT = StringUtil.Str( (decimal)(AV67R14_Agente), 5, 0);
               n354Acta_TGT_AGENT = false;
               A906Acta_TGT_MGTMG = AV26Acta_TGT_MGTMG;
               n906Acta_TGT_MGTMG = false;
               A355Acta_TGT_FAKNR = AV17Acta_TGT_FAKNR;
               n355Acta_TGT_FAKNR = false;
               A356Acta_TGT_FAKTKZ = AV18Acta_TGT_FAKTKZ;
               n356Acta_TGT_FAKTKZ = false;
               A669Acta_TGT_FZGART = AV20Acta_TGT_FZGART;
               n669Acta_TGT_FZGART = false;
               A889Acta_TGT_VFABFAB = AV32Acta_TGT_VFABFAB;
               n889Acta_TGT_VFABFAB = false;
               A888Acta_TGT_FZGJAHR = AV21Acta_TGT_FZGJAHR;
               n888Acta_TGT_FZGJAHR = false;
               A646Acta_TGT_Fecha = Gx_date;
               n646Acta_TGT_Fecha = false;
               A647Acta_TGT_Hora = Gx_time;
               n647Acta_TGT_Hora = false;
               A357Acta_CEDT_HDL = AV9Acta_CEDT_HDL;
               n357Acta_CEDT_HDL = false;
               A670Acta_TVDescripcion = AV33Acta_TVDescripcion;
               n670Acta_TVDescripcion = false;
               A358Acta_CEDT_NroFactura = AV10Acta_CEDT_NroFactura;
               n358Acta_CEDT_NroFactura = false;
               A359Acta_CEDT_FchFactura = AV8Acta_CEDT_FchFactura;
               n359Acta_CEDT_FchFactura = false;
               A406Acta_SCL_NroGuia = AV14Acta_SCL_NroGuia;
               n406Acta_SCL_NroGuia = false;
               A407Acta_SCL_FechaGuia = AV13Acta_SCL_FechaGuia;
               n407Acta_SCL_FechaGuia = false;
               A408Acta_SCL_Agendamiento = AV12Acta_SCL_Agendamiento;
               n408Acta_SCL_Agendamiento = false;
               A382Acta_AceptaNotificaciones = AV70Acta_AceptaNotificaciones;
               n382Acta_AceptaNotificaciones = false;
               // The Ixvalio field is set only on insert. The update statement does not include it.
               A379Acta_Ixvalio = AV69Acta_Ixvalio;
               n379Acta_Ixvalio = false;
               // If the subroutine sets returnInSub, the run ends before the insert. No cursor is
               // open at this point, so only cleanup is needed.
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               A680Acta_GarantiaExtendida = AV34GtiaTexto;
               n680Acta_GarantiaExtendida = false;
               A887Acta_Mantencion = AV35GtiaTexto2;
               n887Acta_Mantencion = false;
               A911Acta_Pintura = AV36GtiaTexto3;
               n911Acta_Pintura = false;
               // A new row always starts with Combustible 0. The update path instead keeps a
               // stored 8.
               A383Acta_Combustible = 0;
               n383Acta_Combustible = false;
               A717Acta_ServerFecha = Gx_date;
               n717Acta_ServerFecha = false;
               A718Acta_ServerHora = Gx_time;
               n718Acta_ServerHora = false;
               // Like a refilled row, a new row starts in state "L", with the same Gx_date and
               // Gx_time in its timestamps.
               A378Acta_Estado = "L";
               n378Acta_Estado = false;
               A376Acta_Hora = Gx_time;
               n376Acta_Hora = false;
               A375Acta_Fecha = Gx_date;
               n375Acta_Fecha = false;
               A389Acta_RetiraCliente = 1;
               n389Acta_RetiraCliente = false;
               A656Acta_ErrorRobot = "VALRERO";
               n656Acta_ErrorRobot = false;
               A391Acta_RetiraNombre = "";
               n391Acta_RetiraNombre = false;
               A390Acta_RetiraCedula = "";
               n390Acta_RetiraCedula = false;
               A388Acta_ContactoCelular = "";
               n388Acta_ContactoCelular = false;
               A387Acta_ContactoCorreo = AV55CorreoDe;
               n387Acta_ContactoCorreo = false;
               A386Acta_ContactoNombre = AV74Op;
               n386Acta_ContactoNombre = false;
               A797Acta_Cupones_Reclamado = 0;
               n797Acta_Cupones_Reclamado = false;
               A380Acta_Observacion = "Creado desde todo el ambiente valreRo, es decir con correo";
               n380Acta_Observacion = false;
               // Binds every A field, with its null flag, in the insert column order. The key is
               // bound first and the country second.
               pr_default.execute(3, new Object[] {A18Acta_TGT_FGNR, n5tbCountry, A5tbCountry, n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n349Acta_TGT_GARDAT, A349Acta_TGT_GARDAT, n350Acta_TGT_Color, A350Acta_TGT_Color, n351Acta_TGT_TSNR, A351Acta_TGT_TSNR, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n355Acta_TGT_FAKNR, A355Acta_TGT_FAKNR, n356Acta_TGT_FAKTKZ, A356Acta_TGT_FAKTKZ, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n406Acta_SCL_NroGuia, A406Acta_SCL_NroGuia, n407Acta_SCL_FechaGuia, A407Acta_SCL_FechaGuia, n408Acta_SCL_Agendamiento, A408Acta_SCL_Agendamiento, n360Acta_R13_IdCliente, A360Acta_R13_IdCliente, n361Acta_R13_NroCliente, A361Acta_R13_NroCliente, n362Acta_R13_Nombres, A362Acta_R13_Nombres, n363Acta_R13_Apellidos, A363Acta_R13_Apellidos, n364Acta_R13_Direccion, A364Acta_R13_Direccion, n365Acta_R13_Ciudad, A365Acta_R13_Ciudad, n366Acta_R13_ComunaId, A366Acta_R13_ComunaId, n367Acta_R13_ComunaNombre, A367Acta_R13_ComunaNombre, n368Acta_R13_Tratamiento, A368Acta_R13_Tratamiento, n369Acta_R13_CPostal, A369Acta_R13_CPostal, n370Acta_R13_Vendedor, A370Acta_R13_Vendedor, n371Acta_R13_Celular, A371Acta_R13_Celular, n372Acta_R13_Telefono, A372Acta_R13_Telefono, n373Acta_R13_Correo, A373Acta_R13_Correo, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n401Acta_RC13_CPostal, A401Acta_RC13_CPostal, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n374Acta_Folio, A374Acta_Folio, n375Acta_Fecha, A375Acta_Fecha, n376Acta_Hora, A376Acta_Hora, n378Acta_Estado, A378Acta_Estado, n379Acta_Ixvalio, A379Acta_Ixvalio, n380Acta_Observacion, A380Acta_Observacion, n382Acta_AceptaNotificaciones, A382Acta_AceptaNotificaciones, n383Acta_Combustible, A383Acta_Combustible, n386Acta_ContactoNombre, A386Acta_ContactoNombre, n387Acta_ContactoCorreo, A387Acta_ContactoCorreo, n388Acta_ContactoCelular, A388Acta_ContactoCelular, n389Acta_RetiraCliente, A389Acta_RetiraCliente, n390Acta_RetiraCedula, A390Acta_RetiraCedula, n391Acta_RetiraNombre, A391Acta_RetiraNombre, n646Acta_TGT_Fecha, A646Acta_TGT_Fecha, n647Acta_TGT_Hora, A647Acta_TGT_Hora, n654Acta_R13_ComunaCarlos, A654Acta_R13_ComunaCarlos, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n656Acta_ErrorRobot, A656Acta_ErrorRobot, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n889Acta_TGT_VFABFAB, A889Acta_TGT_VFABFAB, n888Acta_TGT_FZGJAHR, A888Acta_TGT_FZGJAHR, n887Acta_Mantencion, A887Acta_Mantencion, n906Acta_TGT_MGTMG, A906Acta_TGT_MGTMG, n911Acta_Pintura, A911Acta_Pintura});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
               // Status 1 from the insert sets Gx_err to 1, with the "GXM_noupdate" message. Any
               // other status clears both. AV60acta_Folio stays set either way, so the PDF step
               // still runs.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( AV68existe == 1 )
         {
            // Only reached when the found row was in state "A". This just logs the existing folio,
            // and no file is written because AV60acta_Folio is still 0.
            Gx_msg = "Guia Existe Folio:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV61CorreoFolioActa), 9, 0));
            new pcreaevento(context ).execute(  AV72Acta_TGT_FGNR,  AV65usrCod,  Gx_msg) ;
         }
         // Above 0 only after a folio was created or reused on the update path, or created on the
         // insert path. When nothing was found and nothing was inserted it stays 0.
         if ( AV60acta_Folio > 0 )
         {
            // Fetches the parameter set for "CL" and code 3. Its gxTpr_Parrutapdfgraba value is
            // the folder prefix for the PDF path built below.
            new dpparametros(context ).execute(  AV59tbcountry,  AV71ParCodigo, out  AV62sdtParametros) ;
            // Op "C" means the source is the mail table CorreoValreRo. Any other value means the
            // feed table trnValreRo. Both branches do the same thing on different tables.
            if ( StringUtil.StrCmp(AV74Op, "C") == 0 )
            {
               // Looks up the source row by country and the caller's key. The break below means at
               // most one matching row is stamped and exported.
               pr_default.execute(4, new Object[] {AV59tbcountry, AV72Acta_TGT_FGNR});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A967CorreoVIN = P003W6_A967CorreoVIN[0];
                  A5tbCountry = P003W6_A5tbCountry[0];
                  n5tbCountry = P003W6_n5tbCountry[0];
                  A978CorreoFolioActa = P003W6_A978CorreoFolioActa[0];
                  n978CorreoFolioActa = P003W6_n978CorreoFolioActa[0];
                  A979CorreoEstado = P003W6_A979CorreoEstado[0];
                  n979CorreoEstado = P003W6_n979CorreoEstado[0];
                  A975CorreoArchivo64 = P003W6_A975CorreoArchivo64[0];
                  n975CorreoArchivo64 = P003W6_n975CorreoArchivo64[0];
                  // The source row gets the acta folio and state "AC". These are written by cursor
                  // 5 after the file has been saved.
                  A978CorreoFolioActa = (int)(AV60acta_Folio);
                  n978CorreoFolioActa = false;
                  A979CorreoEstado = "AC";
                  n979CorreoEstado = false;
                  // The stored Base64 text is turned into a blob, which becomes the file's source
                  // before the copy.
                  AV64blob = context.FileFromBase64( A975CorreoArchivo64);
                  AV63file.Source = AV64blob;
                  // The path is plain concatenation with no separator added, so the parameter must
                  // end with one. For example, "/pdf/" and VIN "ABC" give "/pdf/Acta_ABC.pdf".
                  // Gx_msg is reused here to hold the path.
                  Gx_msg = StringUtil.Trim( AV62sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( A967CorreoVIN) + ".pdf";
                  // Copies the decoded file to the built path, then deletes the temporary source
                  // so only the copy remains.
                  AV63file.Copy(Gx_msg);
                  AV63file.Delete();
                  // Updates only the folio and state columns, keyed by country and VIN. It runs
                  // after the file work, so the file is already written by the time the row says
                  // "AC".
                  pr_default.execute(5, new Object[] {n978CorreoFolioActa, A978CorreoFolioActa, n979CorreoEstado, A979CorreoEstado, n5tbCountry, A5tbCountry, A967CorreoVIN});
                  pr_default.close(5);
                  // Marks CorreoValreRo as changed for the smart cache after its update.
                  pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo");
                  break;
               }
               pr_default.close(4);
            }
            else
            {
               // The same steps as the "C" branch, applied to trnValreRo: one matching row is
               // stamped with the folio and "AC", and its document is saved as a PDF.
               pr_default.execute(6, new Object[] {AV59tbcountry, AV72Acta_TGT_FGNR});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A918ValreRo_VIN = P003W8_A918ValreRo_VIN[0];
                  A5tbCountry = P003W8_A5tbCountry[0];
                  n5tbCountry = P003W8_n5tbCountry[0];
                  A981ValreRo_FolioActa = P003W8_A981ValreRo_FolioActa[0];
                  n981ValreRo_FolioActa = P003W8_n981ValreRo_FolioActa[0];
                  A980ValreRo_Estado = P003W8_A980ValreRo_Estado[0];
                  n980ValreRo_Estado = P003W8_n980ValreRo_Estado[0];
                  A929ValreRo_Document = P003W8_A929ValreRo_Document[0];
                  n929ValreRo_Document = P003W8_n929ValreRo_Document[0];
                  // As in the other branch, the folio and the "AC" state are written through
                  // cursor 7 only after the PDF is saved.
                  A981ValreRo_FolioActa = (int)(AV60acta_Folio);
                  n981ValreRo_FolioActa = false;
                  A980ValreRo_Estado = "AC";
                  n980ValreRo_Estado = false;
                  // Decodes the stored Base64 document into the blob that becomes the file source.
                  AV64blob = context.FileFromBase64( A929ValreRo_Document);
                  AV63file.Source = AV64blob;
                  // Builds the path the same way as the "C" branch, from the folder parameter,
                  // "Acta_", the trimmed VIN and ".pdf".
                  Gx_msg = StringUtil.Trim( AV62sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( A918ValreRo_VIN) + ".pdf";
                  AV63file.Copy(Gx_msg);
                  AV63file.Delete();
                  // Updates only this row's folio and state, keyed by country and VIN.
                  pr_default.execute(7, new Object[] {n981ValreRo_FolioActa, A981ValreRo_FolioActa, n980ValreRo_Estado, A980ValreRo_Estado, n5tbCountry, A5tbCountry, A918ValreRo_VIN});
                  pr_default.close(7);
                  // Marks trnValreRo as changed for the smart cache.
                  pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
                  break;
               }
               pr_default.close(6);
            }
         }
         // Reached on every path that does not return early, including when no row was found and
         // no insert was made.
         this.cleanup();
      }

   }

}
