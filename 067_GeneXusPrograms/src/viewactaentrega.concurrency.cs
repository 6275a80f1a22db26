/*
 * Detects whether an ActaEntrega record has changed since its values were captured, so that a
 * non-insert operation is refused instead of overwriting someone else's edits.
 * CheckOptimisticConcurrency0R1 runs database statement 4 with the key A18Acta_TGT_FGNR. It then
 * compares each Z-prefixed old value against element 0 of the matching T000R6_ array, which holds
 * the current values. It accumulates any difference in the shared flag Gx_longc. On a lock status
 * or any difference it queues a user message and sets AnyError to 1. In the difference case it
 * first writes an old/current log entry for every field that differs.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
 public partial class viewactaentrega : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
 {
  /// <summary>
  /// The caller learns the outcome only through AnyError and GX_msglist. AnyError is set to 1 on
  /// failure and is never reset to 0 here, so any value it already holds is kept when the record is
  /// unchanged.
  /// </summary>
  protected void CheckOptimisticConcurrency0R1( )
  {
   // Inserts are skipped entirely, so there is no prior snapshot to compare. Only the update and
   // delete style modes reach the query and comparisons below.
   if ( ! IsIns( ) )
   {
      // The key A18Acta_TGT_FGNR must already be set before this call. The status of statement 4
      // is read twice below, and its result row is read through the T000R6_ arrays at index 0.
      pr_default.execute(4, new Object[] {A18Acta_TGT_FGNR});
      // Status 103 is handled as a locked row. It produces the "RecordIsLocked" message and no
      // field comparison is attempted, because the else branch holding every comparison is
      // skipped.
      if ( (pr_default.getStatus(4) == 103) )
      {
         // GetMessage fills the "GXM_lock" template with the entity name "ActaEntrega". The item
         // is added with type 1 under the id "RecordIsLocked", so the user sees the lock reason
         // rather than a generic failure.
         GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntrega"}), "RecordIsLocked", 1, "");
         // Setting AnyError is what stops the pending operation from proceeding past this check.
         AnyError = 1;
      }
      else
      {
         // Gx_longc must be cleared here because it is shared class state. A true value left over
         // from an earlier call would otherwise report a change that did not happen on this
         // record.
         Gx_longc = false;
         // Status 101 is handled exactly like a field difference, so it sets Gx_longc and ends in
         // the "RecordWasChanged" error. The first five string fields are compared with StrCmp,
         // and any non-zero result counts as a change.
         if ( (pr_default.getStatus(4) == 101) || ( ( StringUtil.StrCmp(Z344Acta_TGT_FABFAB, T000R6_A344Acta_TGT_FABFAB[0]) != 0 ) || ( StringUtil.StrCmp(Z345Acta_TGT_FZGKOMM, T000R6_A345Acta_TGT_FZGKOMM[0]) != 0 ) || ( StringUtil.StrCmp(Z346Acta_TGT_MODELL, T000R6_A346Acta_TGT_MODELL[0]) != 0 ) || ( StringUtil.StrCmp(Z347Acta_TGT_MODBEZ, T000R6_A347Acta_TGT_MODBEZ[0]) != 0 ) || ( StringUtil.StrCmp(Z348Acta_TGT_MJGI, T000R6_A348Acta_TGT_MJGI[0]) != 0 ) ) )
         {
            Gx_longc = true;
         }
         // Each following condition starts with Gx_longc ||. Once a difference is found, C#
         // short-circuits the rest of the chain, so later groups only do work while every earlier
         // field still matches. Numeric fields here use != directly, while string fields go
         // through StrCmp.
         if ( Gx_longc || ( StringUtil.StrCmp(Z352Acta_TGT_STAT, T000R6_A352Acta_TGT_STAT[0]) != 0 ) || ( Z353Acta_TGT_HDL != T000R6_A353Acta_TGT_HDL[0] ) || ( StringUtil.StrCmp(Z354Acta_TGT_AGENT, T000R6_A354Acta_TGT_AGENT[0]) != 0 ) || ( Z357Acta_CEDT_HDL != T000R6_A357Acta_CEDT_HDL[0] ) || ( StringUtil.StrCmp(Z669Acta_TGT_FZGART, T000R6_A669Acta_TGT_FZGART[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         // This group covers the RC13 customer identity fields: id, number, given names, surnames
         // and form of address. It uses the same string comparison as the groups before it.
         if ( Gx_longc || ( StringUtil.StrCmp(Z392Acta_RC13_IdCliente, T000R6_A392Acta_RC13_IdCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z393Acta_RC13_NroCliente, T000R6_A393Acta_RC13_NroCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z394Acta_RC13_Nombres, T000R6_A394Acta_RC13_Nombres[0]) != 0 ) || ( StringUtil.StrCmp(Z395Acta_RC13_Apellidos, T000R6_A395Acta_RC13_Apellidos[0]) != 0 ) || ( StringUtil.StrCmp(Z400Acta_RC13_Tratamiento, T000R6_A400Acta_RC13_Tratamiento[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         // Acta_RC13_ComunaCarlos is compared with != rather than StrCmp, unlike its string
         // neighbours in this group. The log entry for it below uses the same != test, so the
         // detection and logging rules stay consistent.
         if ( Gx_longc || ( StringUtil.StrCmp(Z403Acta_RC13_Celular, T000R6_A403Acta_RC13_Celular[0]) != 0 ) || ( StringUtil.StrCmp(Z398Acta_RC13_ComunaId, T000R6_A398Acta_RC13_ComunaId[0]) != 0 ) || ( StringUtil.StrCmp(Z397Acta_RC13_Ciudad, T000R6_A397Acta_RC13_Ciudad[0]) != 0 ) || ( StringUtil.StrCmp(Z399Acta_RC13_ComunaNombre, T000R6_A399Acta_RC13_ComunaNombre[0]) != 0 ) || ( Z655Acta_RC13_ComunaCarlos != T000R6_A655Acta_RC13_ComunaCarlos[0] ) )
         {
            Gx_longc = true;
         }
         // This group mixes string fields for email, address and phone with the numeric Vendedor
         // and Folio. Any single mismatch among them marks the record as changed.
         if ( Gx_longc || ( StringUtil.StrCmp(Z405Acta_RC13_Correo, T000R6_A405Acta_RC13_Correo[0]) != 0 ) || ( StringUtil.StrCmp(Z396Acta_RC13_Direccion, T000R6_A396Acta_RC13_Direccion[0]) != 0 ) || ( StringUtil.StrCmp(Z404Acta_RC13_Telefono, T000R6_A404Acta_RC13_Telefono[0]) != 0 ) || ( Z402Acta_RC13_Vendedor != T000R6_A402Acta_RC13_Vendedor[0] ) || ( Z374Acta_Folio != T000R6_A374Acta_Folio[0] ) )
         {
            Gx_longc = true;
         }
         // Acta_Fecha is compared only after ResetTime strips the time of day. For example, stored
         // 10:00 and current 15:30 on the same day count as equal, while the same time on
         // different days counts as a change.
         if ( Gx_longc || ( DateTimeUtil.ResetTime(Z375Acta_Fecha) != DateTimeUtil.ResetTime(T000R6_A375Acta_Fecha[0]) ) || ( StringUtil.StrCmp(Z376Acta_Hora, T000R6_A376Acta_Hora[0]) != 0 ) || ( StringUtil.StrCmp(Z377Acta_Usuario, T000R6_A377Acta_Usuario[0]) != 0 ) || ( StringUtil.StrCmp(Z378Acta_Estado, T000R6_A378Acta_Estado[0]) != 0 ) || ( Z381Acta_AceptaLegal != T000R6_A381Acta_AceptaLegal[0] ) )
         {
            Gx_longc = true;
         }
         // These are the acceptance flags and the fuel value, compared with != without conversion.
         // For a flag, any difference between the old and current value, whatever its kind, marks
         // the record as changed.
         if ( Gx_longc || ( Z382Acta_AceptaNotificaciones != T000R6_A382Acta_AceptaNotificaciones[0] ) || ( Z678Acta_AceptaOtro != T000R6_A678Acta_AceptaOtro[0] ) || ( Z885Acta_AceptaConstancia != T000R6_A885Acta_AceptaConstancia[0] ) || ( Z886Acta_AceptaGarantia != T000R6_A886Acta_AceptaGarantia[0] ) || ( Z383Acta_Combustible != T000R6_A383Acta_Combustible[0] ) )
         {
            Gx_longc = true;
         }
         // Acta_KM is compared numerically, so for example 12000 against 12001 is a change. The
         // contact and observation text fields are compared with StrCmp.
         if ( Gx_longc || ( StringUtil.StrCmp(Z388Acta_ContactoCelular, T000R6_A388Acta_ContactoCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z387Acta_ContactoCorreo, T000R6_A387Acta_ContactoCorreo[0]) != 0 ) || ( StringUtil.StrCmp(Z386Acta_ContactoNombre, T000R6_A386Acta_ContactoNombre[0]) != 0 ) || ( Z385Acta_KM != T000R6_A385Acta_KM[0] ) || ( StringUtil.StrCmp(Z380Acta_Observacion, T000R6_A380Acta_Observacion[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         // This group covers the plate, the fields describing who picks up, and Acta_NroFactura.
         // Acta_RetiraCliente and Acta_NroFactura use !=, and the rest use StrCmp.
         if ( Gx_longc || ( StringUtil.StrCmp(Z384Acta_PlacaPatente, T000R6_A384Acta_PlacaPatente[0]) != 0 ) || ( StringUtil.StrCmp(Z390Acta_RetiraCedula, T000R6_A390Acta_RetiraCedula[0]) != 0 ) || ( Z389Acta_RetiraCliente != T000R6_A389Acta_RetiraCliente[0] ) || ( StringUtil.StrCmp(Z391Acta_RetiraNombre, T000R6_A391Acta_RetiraNombre[0]) != 0 ) || ( Z671Acta_NroFactura != T000R6_A671Acta_NroFactura[0] ) )
         {
            Gx_longc = true;
         }
         // Three of the date fields in this group, FechaReg, CEDT_FchFactura and ServerFecha, are
         // compared date-only through ResetTime. As with Acta_Fecha, a time-of-day difference on
         // the same day is not reported.
         if ( Gx_longc || ( StringUtil.StrCmp(Z670Acta_TVDescripcion, T000R6_A670Acta_TVDescripcion[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z687Acta_FechaReg) != DateTimeUtil.ResetTime(T000R6_A687Acta_FechaReg[0]) ) || ( Z358Acta_CEDT_NroFactura != T000R6_A358Acta_CEDT_NroFactura[0] ) || ( DateTimeUtil.ResetTime(Z359Acta_CEDT_FchFactura) != DateTimeUtil.ResetTime(T000R6_A359Acta_CEDT_FchFactura[0]) ) || ( DateTimeUtil.ResetTime(Z717Acta_ServerFecha) != DateTimeUtil.ResetTime(T000R6_A717Acta_ServerFecha[0]) ) )
         {
            Gx_longc = true;
         }
         // Acta_ServerHora is kept as a string and compared with StrCmp. Acta_Ixvalio is a date
         // compared through ResetTime, so the two checks can disagree about whether a same-day
         // edit changed anything.
         if ( Gx_longc || ( StringUtil.StrCmp(Z718Acta_ServerHora, T000R6_A718Acta_ServerHora[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z379Acta_Ixvalio) != DateTimeUtil.ResetTime(T000R6_A379Acta_Ixvalio[0]) ) || ( StringUtil.StrCmp(Z733Mobile_Deviceid, T000R6_A733Mobile_Deviceid[0]) != 0 ) || ( Z797Acta_Cupones_Reclamado != T000R6_A797Acta_Cupones_Reclamado[0] ) || ( StringUtil.StrCmp(Z680Acta_GarantiaExtendida, T000R6_A680Acta_GarantiaExtendida[0]) != 0 ) )
         {
            Gx_longc = true;
         }
         // This last test both finishes the comparison and opens the failure branch. The block is
         // entered when any earlier group set Gx_longc, when statement 4 returned 101, or when
         // Mantencion or tbCountry differ.
         if ( Gx_longc || ( StringUtil.StrCmp(Z887Acta_Mantencion, T000R6_A887Acta_Mantencion[0]) != 0 ) || ( StringUtil.StrCmp(Z5tbCountry, T000R6_A5tbCountry[0]) != 0 ) )
         {
            // From here each field is compared again, one at a time. This time every mismatch is
            // logged rather than stopping at the first, so the log lists each field that differs
            // between the old and current values.
            if ( StringUtil.StrCmp(Z344Acta_TGT_FABFAB, T000R6_A344Acta_TGT_FABFAB[0]) != 0 )
            {
               // Each differing field gets a header line naming the attribute. It is followed by
               // two raw entries, "Old:" with the Z value and "Current:" with the T000R6_ value.
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_FABFAB");
               GXUtil.WriteLogRaw("Old: ",Z344Acta_TGT_FABFAB);
               GXUtil.WriteLogRaw("Current: ",T000R6_A344Acta_TGT_FABFAB[0]);
            }
            if ( StringUtil.StrCmp(Z345Acta_TGT_FZGKOMM, T000R6_A345Acta_TGT_FZGKOMM[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_FZGKOMM");
               GXUtil.WriteLogRaw("Old: ",Z345Acta_TGT_FZGKOMM);
               GXUtil.WriteLogRaw("Current: ",T000R6_A345Acta_TGT_FZGKOMM[0]);
            }
            if ( StringUtil.StrCmp(Z346Acta_TGT_MODELL, T000R6_A346Acta_TGT_MODELL[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_MODELL");
               GXUtil.WriteLogRaw("Old: ",Z346Acta_TGT_MODELL);
               GXUtil.WriteLogRaw("Current: ",T000R6_A346Acta_TGT_MODELL[0]);
            }
            if ( StringUtil.StrCmp(Z347Acta_TGT_MODBEZ, T000R6_A347Acta_TGT_MODBEZ[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_MODBEZ");
               GXUtil.WriteLogRaw("Old: ",Z347Acta_TGT_MODBEZ);
               GXUtil.WriteLogRaw("Current: ",T000R6_A347Acta_TGT_MODBEZ[0]);
            }
            if ( StringUtil.StrCmp(Z348Acta_TGT_MJGI, T000R6_A348Acta_TGT_MJGI[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_MJGI");
               GXUtil.WriteLogRaw("Old: ",Z348Acta_TGT_MJGI);
               GXUtil.WriteLogRaw("Current: ",T000R6_A348Acta_TGT_MJGI[0]);
            }
            if ( StringUtil.StrCmp(Z352Acta_TGT_STAT, T000R6_A352Acta_TGT_STAT[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_STAT");
               GXUtil.WriteLogRaw("Old: ",Z352Acta_TGT_STAT);
               GXUtil.WriteLogRaw("Current: ",T000R6_A352Acta_TGT_STAT[0]);
            }
            // Numeric fields are logged the same way as strings. WriteLogRaw receives the values
            // directly, without any conversion in this method.
            if ( Z353Acta_TGT_HDL != T000R6_A353Acta_TGT_HDL[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_HDL");
               GXUtil.WriteLogRaw("Old: ",Z353Acta_TGT_HDL);
               GXUtil.WriteLogRaw("Current: ",T000R6_A353Acta_TGT_HDL[0]);
            }
            if ( StringUtil.StrCmp(Z354Acta_TGT_AGENT, T000R6_A354Acta_TGT_AGENT[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_AGENT");
               GXUtil.WriteLogRaw("Old: ",Z354Acta_TGT_AGENT);
               GXUtil.WriteLogRaw("Current: ",T000R6_A354Acta_TGT_AGENT[0]);
            }
            if ( Z357Acta_CEDT_HDL != T000R6_A357Acta_CEDT_HDL[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_CEDT_HDL");
               GXUtil.WriteLogRaw("Old: ",Z357Acta_CEDT_HDL);
               GXUtil.WriteLogRaw("Current: ",T000R6_A357Acta_CEDT_HDL[0]);
            }
            if ( StringUtil.StrCmp(Z669Acta_TGT_FZGART, T000R6_A669Acta_TGT_FZGART[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TGT_FZGART");
               GXUtil.WriteLogRaw("Old: ",Z669Acta_TGT_FZGART);
               GXUtil.WriteLogRaw("Current: ",T000R6_A669Acta_TGT_FZGART[0]);
            }
            if ( StringUtil.StrCmp(Z392Acta_RC13_IdCliente, T000R6_A392Acta_RC13_IdCliente[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_IdCliente");
               GXUtil.WriteLogRaw("Old: ",Z392Acta_RC13_IdCliente);
               GXUtil.WriteLogRaw("Current: ",T000R6_A392Acta_RC13_IdCliente[0]);
            }
            if ( StringUtil.StrCmp(Z393Acta_RC13_NroCliente, T000R6_A393Acta_RC13_NroCliente[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_NroCliente");
               GXUtil.WriteLogRaw("Old: ",Z393Acta_RC13_NroCliente);
               GXUtil.WriteLogRaw("Current: ",T000R6_A393Acta_RC13_NroCliente[0]);
            }
            if ( StringUtil.StrCmp(Z394Acta_RC13_Nombres, T000R6_A394Acta_RC13_Nombres[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Nombres");
               GXUtil.WriteLogRaw("Old: ",Z394Acta_RC13_Nombres);
               GXUtil.WriteLogRaw("Current: ",T000R6_A394Acta_RC13_Nombres[0]);
            }
            if ( StringUtil.StrCmp(Z395Acta_RC13_Apellidos, T000R6_A395Acta_RC13_Apellidos[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Apellidos");
               GXUtil.WriteLogRaw("Old: ",Z395Acta_RC13_Apellidos);
               GXUtil.WriteLogRaw("Current: ",T000R6_A395Acta_RC13_Apellidos[0]);
            }
            if ( StringUtil.StrCmp(Z400Acta_RC13_Tratamiento, T000R6_A400Acta_RC13_Tratamiento[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Tratamiento");
               GXUtil.WriteLogRaw("Old: ",Z400Acta_RC13_Tratamiento);
               GXUtil.WriteLogRaw("Current: ",T000R6_A400Acta_RC13_Tratamiento[0]);
            }
            if ( StringUtil.StrCmp(Z403Acta_RC13_Celular, T000R6_A403Acta_RC13_Celular[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Celular");
               GXUtil.WriteLogRaw("Old: ",Z403Acta_RC13_Celular);
               GXUtil.WriteLogRaw("Current: ",T000R6_A403Acta_RC13_Celular[0]);
            }
            if ( StringUtil.StrCmp(Z398Acta_RC13_ComunaId, T000R6_A398Acta_RC13_ComunaId[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_ComunaId");
               GXUtil.WriteLogRaw("Old: ",Z398Acta_RC13_ComunaId);
               GXUtil.WriteLogRaw("Current: ",T000R6_A398Acta_RC13_ComunaId[0]);
            }
            if ( StringUtil.StrCmp(Z397Acta_RC13_Ciudad, T000R6_A397Acta_RC13_Ciudad[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Ciudad");
               GXUtil.WriteLogRaw("Old: ",Z397Acta_RC13_Ciudad);
               GXUtil.WriteLogRaw("Current: ",T000R6_A397Acta_RC13_Ciudad[0]);
            }
            if ( StringUtil.StrCmp(Z399Acta_RC13_ComunaNombre, T000R6_A399Acta_RC13_ComunaNombre[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_ComunaNombre");
               GXUtil.WriteLogRaw("Old: ",Z399Acta_RC13_ComunaNombre);
               GXUtil.WriteLogRaw("Current: ",T000R6_A399Acta_RC13_ComunaNombre[0]);
            }
            // The comparison here repeats the != used in the detection chain. A field that
            // triggered Gx_longc therefore always appears in the log.
            if ( Z655Acta_RC13_ComunaCarlos != T000R6_A655Acta_RC13_ComunaCarlos[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_ComunaCarlos");
               GXUtil.WriteLogRaw("Old: ",Z655Acta_RC13_ComunaCarlos);
               GXUtil.WriteLogRaw("Current: ",T000R6_A655Acta_RC13_ComunaCarlos[0]);
            }
            if ( StringUtil.StrCmp(Z405Acta_RC13_Correo, T000R6_A405Acta_RC13_Correo[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Correo");
               GXUtil.WriteLogRaw("Old: ",Z405Acta_RC13_Correo);
               GXUtil.WriteLogRaw("Current: ",T000R6_A405Acta_RC13_Correo[0]);
            }
            if ( StringUtil.StrCmp(Z396Acta_RC13_Direccion, T000R6_A396Acta_RC13_Direccion[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Direccion");
               GXUtil.WriteLogRaw("Old: ",Z396Acta_RC13_Direccion);
               GXUtil.WriteLogRaw("Current: ",T000R6_A396Acta_RC13_Direccion[0]);
            }
            if ( StringUtil.StrCmp(Z404Acta_RC13_Telefono, T000R6_A404Acta_RC13_Telefono[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Telefono");
               GXUtil.WriteLogRaw("Old: ",Z404Acta_RC13_Telefono);
               GXUtil.WriteLogRaw("Current: ",T000R6_A404Acta_RC13_Telefono[0]);
            }
            if ( Z402Acta_RC13_Vendedor != T000R6_A402Acta_RC13_Vendedor[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RC13_Vendedor");
               GXUtil.WriteLogRaw("Old: ",Z402Acta_RC13_Vendedor);
               GXUtil.WriteLogRaw("Current: ",T000R6_A402Acta_RC13_Vendedor[0]);
            }
            if ( Z374Acta_Folio != T000R6_A374Acta_Folio[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Folio");
               GXUtil.WriteLogRaw("Old: ",Z374Acta_Folio);
               GXUtil.WriteLogRaw("Current: ",T000R6_A374Acta_Folio[0]);
            }
            // The log test again uses ResetTime, so a same-day time difference is never logged.
            // WriteLogRaw is passed the full, unstripped values, so both logged values may show
            // their time of day.
            if ( DateTimeUtil.ResetTime(Z375Acta_Fecha) != DateTimeUtil.ResetTime(T000R6_A375Acta_Fecha[0]) )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Fecha");
               GXUtil.WriteLogRaw("Old: ",Z375Acta_Fecha);
               GXUtil.WriteLogRaw("Current: ",T000R6_A375Acta_Fecha[0]);
            }
            if ( StringUtil.StrCmp(Z376Acta_Hora, T000R6_A376Acta_Hora[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Hora");
               GXUtil.WriteLogRaw("Old: ",Z376Acta_Hora);
               GXUtil.WriteLogRaw("Current: ",T000R6_A376Acta_Hora[0]);
            }
            if ( StringUtil.StrCmp(Z377Acta_Usuario, T000R6_A377Acta_Usuario[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Usuario");
               GXUtil.WriteLogRaw("Old: ",Z377Acta_Usuario);
               GXUtil.WriteLogRaw("Current: ",T000R6_A377Acta_Usuario[0]);
            }
            if ( StringUtil.StrCmp(Z378Acta_Estado, T000R6_A378Acta_Estado[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Estado");
               GXUtil.WriteLogRaw("Old: ",Z378Acta_Estado);
               GXUtil.WriteLogRaw("Current: ",T000R6_A378Acta_Estado[0]);
            }
            // The acceptance flags are logged one by one. Several of them can appear for a single
            // rejected operation if more than one changed.
            if ( Z381Acta_AceptaLegal != T000R6_A381Acta_AceptaLegal[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_AceptaLegal");
               GXUtil.WriteLogRaw("Old: ",Z381Acta_AceptaLegal);
               GXUtil.WriteLogRaw("Current: ",T000R6_A381Acta_AceptaLegal[0]);
            }
            if ( Z382Acta_AceptaNotificaciones != T000R6_A382Acta_AceptaNotificaciones[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_AceptaNotificaciones");
               GXUtil.WriteLogRaw("Old: ",Z382Acta_AceptaNotificaciones);
               GXUtil.WriteLogRaw("Current: ",T000R6_A382Acta_AceptaNotificaciones[0]);
            }
            if ( Z678Acta_AceptaOtro != T000R6_A678Acta_AceptaOtro[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_AceptaOtro");
               GXUtil.WriteLogRaw("Old: ",Z678Acta_AceptaOtro);
               GXUtil.WriteLogRaw("Current: ",T000R6_A678Acta_AceptaOtro[0]);
            }
            if ( Z885Acta_AceptaConstancia != T000R6_A885Acta_AceptaConstancia[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_AceptaConstancia");
               GXUtil.WriteLogRaw("Old: ",Z885Acta_AceptaConstancia);
               GXUtil.WriteLogRaw("Current: ",T000R6_A885Acta_AceptaConstancia[0]);
            }
            if ( Z886Acta_AceptaGarantia != T000R6_A886Acta_AceptaGarantia[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_AceptaGarantia");
               GXUtil.WriteLogRaw("Old: ",Z886Acta_AceptaGarantia);
               GXUtil.WriteLogRaw("Current: ",T000R6_A886Acta_AceptaGarantia[0]);
            }
            if ( Z383Acta_Combustible != T000R6_A383Acta_Combustible[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Combustible");
               GXUtil.WriteLogRaw("Old: ",Z383Acta_Combustible);
               GXUtil.WriteLogRaw("Current: ",T000R6_A383Acta_Combustible[0]);
            }
            if ( StringUtil.StrCmp(Z388Acta_ContactoCelular, T000R6_A388Acta_ContactoCelular[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_ContactoCelular");
               GXUtil.WriteLogRaw("Old: ",Z388Acta_ContactoCelular);
               GXUtil.WriteLogRaw("Current: ",T000R6_A388Acta_ContactoCelular[0]);
            }
            if ( StringUtil.StrCmp(Z387Acta_ContactoCorreo, T000R6_A387Acta_ContactoCorreo[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_ContactoCorreo");
               GXUtil.WriteLogRaw("Old: ",Z387Acta_ContactoCorreo);
               GXUtil.WriteLogRaw("Current: ",T000R6_A387Acta_ContactoCorreo[0]);
            }
            if ( StringUtil.StrCmp(Z386Acta_ContactoNombre, T000R6_A386Acta_ContactoNombre[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_ContactoNombre");
               GXUtil.WriteLogRaw("Old: ",Z386Acta_ContactoNombre);
               GXUtil.WriteLogRaw("Current: ",T000R6_A386Acta_ContactoNombre[0]);
            }
            // A mileage mismatch is logged with both numbers. For example, the entries would read
            // Old 12000 and Current 12001.
            if ( Z385Acta_KM != T000R6_A385Acta_KM[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_KM");
               GXUtil.WriteLogRaw("Old: ",Z385Acta_KM);
               GXUtil.WriteLogRaw("Current: ",T000R6_A385Acta_KM[0]);
            }
            if ( StringUtil.StrCmp(Z380Acta_Observacion, T000R6_A380Acta_Observacion[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Observacion");
               GXUtil.WriteLogRaw("Old: ",Z380Acta_Observacion);
               GXUtil.WriteLogRaw("Current: ",T000R6_A380Acta_Observacion[0]);
            }
            if ( StringUtil.StrCmp(Z384Acta_PlacaPatente, T000R6_A384Acta_PlacaPatente[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_PlacaPatente");
               GXUtil.WriteLogRaw("Old: ",Z384Acta_PlacaPatente);
               GXUtil.WriteLogRaw("Current: ",T000R6_A384Acta_PlacaPatente[0]);
            }
            if ( StringUtil.StrCmp(Z390Acta_RetiraCedula, T000R6_A390Acta_RetiraCedula[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RetiraCedula");
               GXUtil.WriteLogRaw("Old: ",Z390Acta_RetiraCedula);
               GXUtil.WriteLogRaw("Current: ",T000R6_A390Acta_RetiraCedula[0]);
            }
            if ( Z389Acta_RetiraCliente != T000R6_A389Acta_RetiraCliente[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RetiraCliente");
               GXUtil.WriteLogRaw("Old: ",Z389Acta_RetiraCliente);
               GXUtil.WriteLogRaw("Current: ",T000R6_A389Acta_RetiraCliente[0]);
            }
            if ( StringUtil.StrCmp(Z391Acta_RetiraNombre, T000R6_A391Acta_RetiraNombre[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_RetiraNombre");
               GXUtil.WriteLogRaw("Old: ",Z391Acta_RetiraNombre);
               GXUtil.WriteLogRaw("Current: ",T000R6_A391Acta_RetiraNombre[0]);
            }
            if ( Z671Acta_NroFactura != T000R6_A671Acta_NroFactura[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_NroFactura");
               GXUtil.WriteLogRaw("Old: ",Z671Acta_NroFactura);
               GXUtil.WriteLogRaw("Current: ",T000R6_A671Acta_NroFactura[0]);
            }
            if ( StringUtil.StrCmp(Z670Acta_TVDescripcion, T000R6_A670Acta_TVDescripcion[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_TVDescripcion");
               GXUtil.WriteLogRaw("Old: ",Z670Acta_TVDescripcion);
               GXUtil.WriteLogRaw("Current: ",T000R6_A670Acta_TVDescripcion[0]);
            }
            // This is the same date-only rule as in the detection chain, applied to Acta_FechaReg.
            if ( DateTimeUtil.ResetTime(Z687Acta_FechaReg) != DateTimeUtil.ResetTime(T000R6_A687Acta_FechaReg[0]) )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_FechaReg");
               GXUtil.WriteLogRaw("Old: ",Z687Acta_FechaReg);
               GXUtil.WriteLogRaw("Current: ",T000R6_A687Acta_FechaReg[0]);
            }
            if ( Z358Acta_CEDT_NroFactura != T000R6_A358Acta_CEDT_NroFactura[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_CEDT_NroFactura");
               GXUtil.WriteLogRaw("Old: ",Z358Acta_CEDT_NroFactura);
               GXUtil.WriteLogRaw("Current: ",T000R6_A358Acta_CEDT_NroFactura[0]);
            }
            if ( DateTimeUtil.ResetTime(Z359Acta_CEDT_FchFactura) != DateTimeUtil.ResetTime(T000R6_A359Acta_CEDT_FchFactura[0]) )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_CEDT_FchFactura");
               GXUtil.WriteLogRaw("Old: ",Z359Acta_CEDT_FchFactura);
               GXUtil.WriteLogRaw("Current: ",T000R6_A359Acta_CEDT_FchFactura[0]);
            }
            if ( DateTimeUtil.ResetTime(Z717Acta_ServerFecha) != DateTimeUtil.ResetTime(T000R6_A717Acta_ServerFecha[0]) )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_ServerFecha");
               GXUtil.WriteLogRaw("Old: ",Z717Acta_ServerFecha);
               GXUtil.WriteLogRaw("Current: ",T000R6_A717Acta_ServerFecha[0]);
            }
            if ( StringUtil.StrCmp(Z718Acta_ServerHora, T000R6_A718Acta_ServerHora[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_ServerHora");
               GXUtil.WriteLogRaw("Old: ",Z718Acta_ServerHora);
               GXUtil.WriteLogRaw("Current: ",T000R6_A718Acta_ServerHora[0]);
            }
            // Acta_Ixvalio is logged only when its date part differs, matching the ResetTime test
            // used when the change was detected.
            if ( DateTimeUtil.ResetTime(Z379Acta_Ixvalio) != DateTimeUtil.ResetTime(T000R6_A379Acta_Ixvalio[0]) )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Ixvalio");
               GXUtil.WriteLogRaw("Old: ",Z379Acta_Ixvalio);
               GXUtil.WriteLogRaw("Current: ",T000R6_A379Acta_Ixvalio[0]);
            }
            if ( StringUtil.StrCmp(Z733Mobile_Deviceid, T000R6_A733Mobile_Deviceid[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Mobile_Deviceid");
               GXUtil.WriteLogRaw("Old: ",Z733Mobile_Deviceid);
               GXUtil.WriteLogRaw("Current: ",T000R6_A733Mobile_Deviceid[0]);
            }
            if ( Z797Acta_Cupones_Reclamado != T000R6_A797Acta_Cupones_Reclamado[0] )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Cupones_Reclamado");
               GXUtil.WriteLogRaw("Old: ",Z797Acta_Cupones_Reclamado);
               GXUtil.WriteLogRaw("Current: ",T000R6_A797Acta_Cupones_Reclamado[0]);
            }
            if ( StringUtil.StrCmp(Z680Acta_GarantiaExtendida, T000R6_A680Acta_GarantiaExtendida[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_GarantiaExtendida");
               GXUtil.WriteLogRaw("Old: ",Z680Acta_GarantiaExtendida);
               GXUtil.WriteLogRaw("Current: ",T000R6_A680Acta_GarantiaExtendida[0]);
            }
            if ( StringUtil.StrCmp(Z887Acta_Mantencion, T000R6_A887Acta_Mantencion[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"Acta_Mantencion");
               GXUtil.WriteLogRaw("Old: ",Z887Acta_Mantencion);
               GXUtil.WriteLogRaw("Current: ",T000R6_A887Acta_Mantencion[0]);
            }
            // tbCountry is the last field checked. Along with Mantencion, it is compared only in
            // the final condition above rather than in one of the grouped checks.
            if ( StringUtil.StrCmp(Z5tbCountry, T000R6_A5tbCountry[0]) != 0 )
            {
               GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]"+"tbCountry");
               GXUtil.WriteLogRaw("Old: ",Z5tbCountry);
               GXUtil.WriteLogRaw("Current: ",T000R6_A5tbCountry[0]);
            }
            // The "RecordWasChanged" message is queued once, after all the log lines, however many
            // fields differed. The user sees one message and the detail goes only to the log.
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ActaEntrega"}), "RecordWasChanged", 1, "");
            // Setting AnyError here rejects the operation in the changed-record case, just as the
            // lock branch does.
            AnyError = 1;
         }
      }
   }
  }

 }
}
