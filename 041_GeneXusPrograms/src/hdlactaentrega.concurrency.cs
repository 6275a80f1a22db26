/*
 * Detects when another session has locked or changed an ActaEntrega record since this form loaded
 * it, before an update or delete goes ahead. CheckOptimisticConcurrency121 runs statement 0 of
 * pr_default with the record key A18Acta_TGT_FGNR and reads the first element of each T00122_
 * array. It compares each element with the Z-prefixed snapshot field of the same attribute. A lock
 * status or any mismatch adds a message to GX_msglist and sets AnyError to 1. The Z fields and
 * T00122_ arrays are shared instance state, so the Z snapshot must be filled before this method
 * runs.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing.Imaging;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Compares the saved Z snapshot with the current T00122_ values and sets AnyError to 1 on
		/// a lock or a difference. It never clears AnyError, so an error raised earlier stays set.
		/// It writes nothing and throws nothing of its own; callers must check AnyError afterwards.
		/// </summary>
		protected void CheckOptimisticConcurrency121()
		{
			// An insert has no stored row to compare against, so the check is skipped without
			// touching pr_default or AnyError.
			if (IsIns())
				return;
			// The key A18Acta_TGT_FGNR is the only parameter passed. The status read next and the
			// T00122_ arrays compared below are read right after this call, so nothing may run
			// statement 0 of pr_default in between.
			pr_default.execute(0, new Object[] {A18Acta_TGT_FGNR});
			// Status 103 stops the check with a lock message. None of the field comparisons below
			// run, and nothing is logged.
			if ((pr_default.getStatus(0) == 103 ))
			{
				// The entity name "ActaEntrega" is passed as the argument of the GXM_lock message,
				// and "RecordIsLocked" is the id under which it is listed.
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ActaEntrega"}), "RecordIsLocked", 1, "");
				// AnyError is set to 1 so the caller can see that the check failed.
				AnyError = 1;
			}
			else
			{
				// Gx_longc collects the result of every group of comparisons below. It is reset
				// here so that no value from an earlier call carries over.
				Gx_longc = false;
				// Status 101 by itself sends the check down the "changed" path, even if every
				// field matches. The rest of this line compares the first five string attributes
				// with StringUtil.StrCmp, where any non-zero result counts as a difference.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z344Acta_TGT_FABFAB, T00122_A344Acta_TGT_FABFAB[0]) != 0 ) || ( StringUtil.StrCmp(Z345Acta_TGT_FZGKOMM, T00122_A345Acta_TGT_FZGKOMM[0]) != 0 ) || ( StringUtil.StrCmp(Z346Acta_TGT_MODELL, T00122_A346Acta_TGT_MODELL[0]) != 0 ) || ( StringUtil.StrCmp(Z347Acta_TGT_MODBEZ, T00122_A347Acta_TGT_MODBEZ[0]) != 0 ) || ( StringUtil.StrCmp(Z348Acta_TGT_MJGI, T00122_A348Acta_TGT_MJGI[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Each following if puts Gx_longc first. Once one group finds a difference, C#
				// short-circuiting skips the comparisons in every later group, and the flag stays
				// true.
				if ( Gx_longc || ( StringUtil.StrCmp(Z352Acta_TGT_STAT, T00122_A352Acta_TGT_STAT[0]) != 0 ) || ( Z353Acta_TGT_HDL != T00122_A353Acta_TGT_HDL[0] ) || ( StringUtil.StrCmp(Z354Acta_TGT_AGENT, T00122_A354Acta_TGT_AGENT[0]) != 0 ) || ( Z357Acta_CEDT_HDL != T00122_A357Acta_CEDT_HDL[0] ) || ( StringUtil.StrCmp(Z392Acta_RC13_IdCliente, T00122_A392Acta_RC13_IdCliente[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// This group covers the customer identity and contact strings. They are compared
				// like every other string attribute, with StrCmp not equal to 0.
				if ( Gx_longc || ( StringUtil.StrCmp(Z393Acta_RC13_NroCliente, T00122_A393Acta_RC13_NroCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z394Acta_RC13_Nombres, T00122_A394Acta_RC13_Nombres[0]) != 0 ) || ( StringUtil.StrCmp(Z395Acta_RC13_Apellidos, T00122_A395Acta_RC13_Apellidos[0]) != 0 ) || ( StringUtil.StrCmp(Z400Acta_RC13_Tratamiento, T00122_A400Acta_RC13_Tratamiento[0]) != 0 ) || ( StringUtil.StrCmp(Z403Acta_RC13_Celular, T00122_A403Acta_RC13_Celular[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// This group mixes StrCmp for the string attributes with a plain != for
				// Acta_RC13_ComunaCarlos, which is compared by value.
				if ( Gx_longc || ( StringUtil.StrCmp(Z398Acta_RC13_ComunaId, T00122_A398Acta_RC13_ComunaId[0]) != 0 ) || ( StringUtil.StrCmp(Z397Acta_RC13_Ciudad, T00122_A397Acta_RC13_Ciudad[0]) != 0 ) || ( StringUtil.StrCmp(Z399Acta_RC13_ComunaNombre, T00122_A399Acta_RC13_ComunaNombre[0]) != 0 ) || ( Z655Acta_RC13_ComunaCarlos != T00122_A655Acta_RC13_ComunaCarlos[0] ) || ( StringUtil.StrCmp(Z405Acta_RC13_Correo, T00122_A405Acta_RC13_Correo[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Acta_Fecha is compared through DateTimeUtil.ResetTime on both sides, so only the
				// day counts. A stored value with a time of day equals the same day at midnight,
				// and only a different day sets Gx_longc.
				if ( Gx_longc || ( StringUtil.StrCmp(Z396Acta_RC13_Direccion, T00122_A396Acta_RC13_Direccion[0]) != 0 ) || ( StringUtil.StrCmp(Z404Acta_RC13_Telefono, T00122_A404Acta_RC13_Telefono[0]) != 0 ) || ( Z402Acta_RC13_Vendedor != T00122_A402Acta_RC13_Vendedor[0] ) || ( Z374Acta_Folio != T00122_A374Acta_Folio[0] ) || ( DateTimeUtil.ResetTime(Z375Acta_Fecha) != DateTimeUtil.ResetTime(T00122_A375Acta_Fecha[0]) ) )
				{
					Gx_longc = true;
				}
				// Acta_Hora is compared as a string, separately from Acta_Fecha. Because of this a
				// time change is still caught even though the date comparison ignores time.
				if ( Gx_longc || ( StringUtil.StrCmp(Z376Acta_Hora, T00122_A376Acta_Hora[0]) != 0 ) || ( StringUtil.StrCmp(Z377Acta_Usuario, T00122_A377Acta_Usuario[0]) != 0 ) || ( StringUtil.StrCmp(Z378Acta_Estado, T00122_A378Acta_Estado[0]) != 0 ) || ( Z381Acta_AceptaLegal != T00122_A381Acta_AceptaLegal[0] ) || ( Z382Acta_AceptaNotificaciones != T00122_A382Acta_AceptaNotificaciones[0] ) )
				{
					Gx_longc = true;
				}
				// The acceptance flags and Acta_Combustible use a direct != comparison. The
				// contact fields use StrCmp.
				if ( Gx_longc || ( Z678Acta_AceptaOtro != T00122_A678Acta_AceptaOtro[0] ) || ( Z383Acta_Combustible != T00122_A383Acta_Combustible[0] ) || ( StringUtil.StrCmp(Z388Acta_ContactoCelular, T00122_A388Acta_ContactoCelular[0]) != 0 ) || ( StringUtil.StrCmp(Z387Acta_ContactoCorreo, T00122_A387Acta_ContactoCorreo[0]) != 0 ) || ( StringUtil.StrCmp(Z386Acta_ContactoNombre, T00122_A386Acta_ContactoNombre[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Example: if Z385Acta_KM is 1200 and T00122_A385Acta_KM[0] is 1250, while every
				// earlier field matches, this group is the first to set Gx_longc. The later groups
				// then pass without comparing anything.
				if ( Gx_longc || ( Z385Acta_KM != T00122_A385Acta_KM[0] ) || ( StringUtil.StrCmp(Z380Acta_Observacion, T00122_A380Acta_Observacion[0]) != 0 ) || ( StringUtil.StrCmp(Z384Acta_PlacaPatente, T00122_A384Acta_PlacaPatente[0]) != 0 ) || ( StringUtil.StrCmp(Z390Acta_RetiraCedula, T00122_A390Acta_RetiraCedula[0]) != 0 ) || ( Z389Acta_RetiraCliente != T00122_A389Acta_RetiraCliente[0] ) )
				{
					Gx_longc = true;
				}
				// Acta_FechaReg also goes through ResetTime, so only its day is compared.
				if ( Gx_longc || ( StringUtil.StrCmp(Z391Acta_RetiraNombre, T00122_A391Acta_RetiraNombre[0]) != 0 ) || ( Z671Acta_NroFactura != T00122_A671Acta_NroFactura[0] ) || ( StringUtil.StrCmp(Z670Acta_TVDescripcion, T00122_A670Acta_TVDescripcion[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z687Acta_FechaReg) != DateTimeUtil.ResetTime(T00122_A687Acta_FechaReg[0]) ) || ( Z358Acta_CEDT_NroFactura != T00122_A358Acta_CEDT_NroFactura[0] ) )
				{
					Gx_longc = true;
				}
				// Three more dates are compared by day only with ResetTime: Acta_CEDT_FchFactura,
				// Acta_ServerFecha and Acta_Ixvalio. Acta_ServerHora is a string and is compared
				// in full.
				if ( Gx_longc || ( DateTimeUtil.ResetTime(Z359Acta_CEDT_FchFactura) != DateTimeUtil.ResetTime(T00122_A359Acta_CEDT_FchFactura[0]) ) || ( DateTimeUtil.ResetTime(Z717Acta_ServerFecha) != DateTimeUtil.ResetTime(T00122_A717Acta_ServerFecha[0]) ) || ( StringUtil.StrCmp(Z718Acta_ServerHora, T00122_A718Acta_ServerHora[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z379Acta_Ixvalio) != DateTimeUtil.ResetTime(T00122_A379Acta_Ixvalio[0]) ) || ( Z885Acta_AceptaConstancia != T00122_A885Acta_AceptaConstancia[0] ) )
				{
					Gx_longc = true;
				}
				// This last group decides the outcome. The body runs if Gx_longc is already true
				// or if any of these five attributes differs. When no group found a difference and
				// the status was not 101, the method ends with no message and AnyError unchanged.
				if ( Gx_longc || ( Z886Acta_AceptaGarantia != T00122_A886Acta_AceptaGarantia[0] ) || ( StringUtil.StrCmp(Z680Acta_GarantiaExtendida, T00122_A680Acta_GarantiaExtendida[0]) != 0 ) || ( StringUtil.StrCmp(Z887Acta_Mantencion, T00122_A887Acta_Mantencion[0]) != 0 ) || ( Z797Acta_Cupones_Reclamado != T00122_A797Acta_Cupones_Reclamado[0] ) || ( StringUtil.StrCmp(Z5tbCountry, T00122_A5tbCountry[0]) != 0 ) )
				{
					// From here on, every attribute is tested again on its own, not only the ones
					// in the group that triggered this block. Each mismatch writes three log
					// entries: the attribute name, the Z value as "Old: " and the T00122_ value as
					// "Current: ". If the status was 101 and every field still matches, no log
					// entries are written, but the error below is still raised.
					if ( StringUtil.StrCmp(Z344Acta_TGT_FABFAB, T00122_A344Acta_TGT_FABFAB[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_FABFAB");
						GXUtil.WriteLogRaw("Old: ",Z344Acta_TGT_FABFAB);
						GXUtil.WriteLogRaw("Current: ",T00122_A344Acta_TGT_FABFAB[0]);
					}
					if ( StringUtil.StrCmp(Z345Acta_TGT_FZGKOMM, T00122_A345Acta_TGT_FZGKOMM[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_FZGKOMM");
						GXUtil.WriteLogRaw("Old: ",Z345Acta_TGT_FZGKOMM);
						GXUtil.WriteLogRaw("Current: ",T00122_A345Acta_TGT_FZGKOMM[0]);
					}
					if ( StringUtil.StrCmp(Z346Acta_TGT_MODELL, T00122_A346Acta_TGT_MODELL[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_MODELL");
						GXUtil.WriteLogRaw("Old: ",Z346Acta_TGT_MODELL);
						GXUtil.WriteLogRaw("Current: ",T00122_A346Acta_TGT_MODELL[0]);
					}
					if ( StringUtil.StrCmp(Z347Acta_TGT_MODBEZ, T00122_A347Acta_TGT_MODBEZ[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_MODBEZ");
						GXUtil.WriteLogRaw("Old: ",Z347Acta_TGT_MODBEZ);
						GXUtil.WriteLogRaw("Current: ",T00122_A347Acta_TGT_MODBEZ[0]);
					}
					if ( StringUtil.StrCmp(Z348Acta_TGT_MJGI, T00122_A348Acta_TGT_MJGI[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_MJGI");
						GXUtil.WriteLogRaw("Old: ",Z348Acta_TGT_MJGI);
						GXUtil.WriteLogRaw("Current: ",T00122_A348Acta_TGT_MJGI[0]);
					}
					if ( StringUtil.StrCmp(Z352Acta_TGT_STAT, T00122_A352Acta_TGT_STAT[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_STAT");
						GXUtil.WriteLogRaw("Old: ",Z352Acta_TGT_STAT);
						GXUtil.WriteLogRaw("Current: ",T00122_A352Acta_TGT_STAT[0]);
					}
					// Acta_TGT_HDL is not a string, so it is compared with !=. The Old and Current
					// values are passed to WriteLogRaw as they are.
					if ( Z353Acta_TGT_HDL != T00122_A353Acta_TGT_HDL[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_HDL");
						GXUtil.WriteLogRaw("Old: ",Z353Acta_TGT_HDL);
						GXUtil.WriteLogRaw("Current: ",T00122_A353Acta_TGT_HDL[0]);
					}
					if ( StringUtil.StrCmp(Z354Acta_TGT_AGENT, T00122_A354Acta_TGT_AGENT[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TGT_AGENT");
						GXUtil.WriteLogRaw("Old: ",Z354Acta_TGT_AGENT);
						GXUtil.WriteLogRaw("Current: ",T00122_A354Acta_TGT_AGENT[0]);
					}
					if ( Z357Acta_CEDT_HDL != T00122_A357Acta_CEDT_HDL[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_CEDT_HDL");
						GXUtil.WriteLogRaw("Old: ",Z357Acta_CEDT_HDL);
						GXUtil.WriteLogRaw("Current: ",T00122_A357Acta_CEDT_HDL[0]);
					}
					if ( StringUtil.StrCmp(Z392Acta_RC13_IdCliente, T00122_A392Acta_RC13_IdCliente[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_IdCliente");
						GXUtil.WriteLogRaw("Old: ",Z392Acta_RC13_IdCliente);
						GXUtil.WriteLogRaw("Current: ",T00122_A392Acta_RC13_IdCliente[0]);
					}
					if ( StringUtil.StrCmp(Z393Acta_RC13_NroCliente, T00122_A393Acta_RC13_NroCliente[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_NroCliente");
						GXUtil.WriteLogRaw("Old: ",Z393Acta_RC13_NroCliente);
						GXUtil.WriteLogRaw("Current: ",T00122_A393Acta_RC13_NroCliente[0]);
					}
					if ( StringUtil.StrCmp(Z394Acta_RC13_Nombres, T00122_A394Acta_RC13_Nombres[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Nombres");
						GXUtil.WriteLogRaw("Old: ",Z394Acta_RC13_Nombres);
						GXUtil.WriteLogRaw("Current: ",T00122_A394Acta_RC13_Nombres[0]);
					}
					if ( StringUtil.StrCmp(Z395Acta_RC13_Apellidos, T00122_A395Acta_RC13_Apellidos[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Apellidos");
						GXUtil.WriteLogRaw("Old: ",Z395Acta_RC13_Apellidos);
						GXUtil.WriteLogRaw("Current: ",T00122_A395Acta_RC13_Apellidos[0]);
					}
					if ( StringUtil.StrCmp(Z400Acta_RC13_Tratamiento, T00122_A400Acta_RC13_Tratamiento[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Tratamiento");
						GXUtil.WriteLogRaw("Old: ",Z400Acta_RC13_Tratamiento);
						GXUtil.WriteLogRaw("Current: ",T00122_A400Acta_RC13_Tratamiento[0]);
					}
					if ( StringUtil.StrCmp(Z403Acta_RC13_Celular, T00122_A403Acta_RC13_Celular[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Celular");
						GXUtil.WriteLogRaw("Old: ",Z403Acta_RC13_Celular);
						GXUtil.WriteLogRaw("Current: ",T00122_A403Acta_RC13_Celular[0]);
					}
					if ( StringUtil.StrCmp(Z398Acta_RC13_ComunaId, T00122_A398Acta_RC13_ComunaId[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_ComunaId");
						GXUtil.WriteLogRaw("Old: ",Z398Acta_RC13_ComunaId);
						GXUtil.WriteLogRaw("Current: ",T00122_A398Acta_RC13_ComunaId[0]);
					}
					if ( StringUtil.StrCmp(Z397Acta_RC13_Ciudad, T00122_A397Acta_RC13_Ciudad[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Ciudad");
						GXUtil.WriteLogRaw("Old: ",Z397Acta_RC13_Ciudad);
						GXUtil.WriteLogRaw("Current: ",T00122_A397Acta_RC13_Ciudad[0]);
					}
					if ( StringUtil.StrCmp(Z399Acta_RC13_ComunaNombre, T00122_A399Acta_RC13_ComunaNombre[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_ComunaNombre");
						GXUtil.WriteLogRaw("Old: ",Z399Acta_RC13_ComunaNombre);
						GXUtil.WriteLogRaw("Current: ",T00122_A399Acta_RC13_ComunaNombre[0]);
					}
					// The log test uses the same comparison as the one in the detection group.
					// This keeps the logged attributes matched to the ones that set Gx_longc.
					if ( Z655Acta_RC13_ComunaCarlos != T00122_A655Acta_RC13_ComunaCarlos[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_ComunaCarlos");
						GXUtil.WriteLogRaw("Old: ",Z655Acta_RC13_ComunaCarlos);
						GXUtil.WriteLogRaw("Current: ",T00122_A655Acta_RC13_ComunaCarlos[0]);
					}
					if ( StringUtil.StrCmp(Z405Acta_RC13_Correo, T00122_A405Acta_RC13_Correo[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Correo");
						GXUtil.WriteLogRaw("Old: ",Z405Acta_RC13_Correo);
						GXUtil.WriteLogRaw("Current: ",T00122_A405Acta_RC13_Correo[0]);
					}
					if ( StringUtil.StrCmp(Z396Acta_RC13_Direccion, T00122_A396Acta_RC13_Direccion[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Direccion");
						GXUtil.WriteLogRaw("Old: ",Z396Acta_RC13_Direccion);
						GXUtil.WriteLogRaw("Current: ",T00122_A396Acta_RC13_Direccion[0]);
					}
					if ( StringUtil.StrCmp(Z404Acta_RC13_Telefono, T00122_A404Acta_RC13_Telefono[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Telefono");
						GXUtil.WriteLogRaw("Old: ",Z404Acta_RC13_Telefono);
						GXUtil.WriteLogRaw("Current: ",T00122_A404Acta_RC13_Telefono[0]);
					}
					if ( Z402Acta_RC13_Vendedor != T00122_A402Acta_RC13_Vendedor[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RC13_Vendedor");
						GXUtil.WriteLogRaw("Old: ",Z402Acta_RC13_Vendedor);
						GXUtil.WriteLogRaw("Current: ",T00122_A402Acta_RC13_Vendedor[0]);
					}
					if ( Z374Acta_Folio != T00122_A374Acta_Folio[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Folio");
						GXUtil.WriteLogRaw("Old: ",Z374Acta_Folio);
						GXUtil.WriteLogRaw("Current: ",T00122_A374Acta_Folio[0]);
					}
					// The date logs use the same ResetTime comparison as detection, so no entry is
					// written when only the time of day differs. The raw values logged can still
					// show different times.
					if ( DateTimeUtil.ResetTime(Z375Acta_Fecha) != DateTimeUtil.ResetTime(T00122_A375Acta_Fecha[0]) )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Fecha");
						GXUtil.WriteLogRaw("Old: ",Z375Acta_Fecha);
						GXUtil.WriteLogRaw("Current: ",T00122_A375Acta_Fecha[0]);
					}
					if ( StringUtil.StrCmp(Z376Acta_Hora, T00122_A376Acta_Hora[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Hora");
						GXUtil.WriteLogRaw("Old: ",Z376Acta_Hora);
						GXUtil.WriteLogRaw("Current: ",T00122_A376Acta_Hora[0]);
					}
					if ( StringUtil.StrCmp(Z377Acta_Usuario, T00122_A377Acta_Usuario[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Usuario");
						GXUtil.WriteLogRaw("Old: ",Z377Acta_Usuario);
						GXUtil.WriteLogRaw("Current: ",T00122_A377Acta_Usuario[0]);
					}
					if ( StringUtil.StrCmp(Z378Acta_Estado, T00122_A378Acta_Estado[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Estado");
						GXUtil.WriteLogRaw("Old: ",Z378Acta_Estado);
						GXUtil.WriteLogRaw("Current: ",T00122_A378Acta_Estado[0]);
					}
					if ( Z381Acta_AceptaLegal != T00122_A381Acta_AceptaLegal[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_AceptaLegal");
						GXUtil.WriteLogRaw("Old: ",Z381Acta_AceptaLegal);
						GXUtil.WriteLogRaw("Current: ",T00122_A381Acta_AceptaLegal[0]);
					}
					if ( Z382Acta_AceptaNotificaciones != T00122_A382Acta_AceptaNotificaciones[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_AceptaNotificaciones");
						GXUtil.WriteLogRaw("Old: ",Z382Acta_AceptaNotificaciones);
						GXUtil.WriteLogRaw("Current: ",T00122_A382Acta_AceptaNotificaciones[0]);
					}
					if ( Z678Acta_AceptaOtro != T00122_A678Acta_AceptaOtro[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_AceptaOtro");
						GXUtil.WriteLogRaw("Old: ",Z678Acta_AceptaOtro);
						GXUtil.WriteLogRaw("Current: ",T00122_A678Acta_AceptaOtro[0]);
					}
					if ( Z383Acta_Combustible != T00122_A383Acta_Combustible[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Combustible");
						GXUtil.WriteLogRaw("Old: ",Z383Acta_Combustible);
						GXUtil.WriteLogRaw("Current: ",T00122_A383Acta_Combustible[0]);
					}
					if ( StringUtil.StrCmp(Z388Acta_ContactoCelular, T00122_A388Acta_ContactoCelular[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_ContactoCelular");
						GXUtil.WriteLogRaw("Old: ",Z388Acta_ContactoCelular);
						GXUtil.WriteLogRaw("Current: ",T00122_A388Acta_ContactoCelular[0]);
					}
					if ( StringUtil.StrCmp(Z387Acta_ContactoCorreo, T00122_A387Acta_ContactoCorreo[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_ContactoCorreo");
						GXUtil.WriteLogRaw("Old: ",Z387Acta_ContactoCorreo);
						GXUtil.WriteLogRaw("Current: ",T00122_A387Acta_ContactoCorreo[0]);
					}
					if ( StringUtil.StrCmp(Z386Acta_ContactoNombre, T00122_A386Acta_ContactoNombre[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_ContactoNombre");
						GXUtil.WriteLogRaw("Old: ",Z386Acta_ContactoNombre);
						GXUtil.WriteLogRaw("Current: ",T00122_A386Acta_ContactoNombre[0]);
					}
					// In the Acta_KM example, 1200 against 1250, this is the only block that
					// writes log entries: the name, "Old: " 1200 and "Current: " 1250.
					if ( Z385Acta_KM != T00122_A385Acta_KM[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_KM");
						GXUtil.WriteLogRaw("Old: ",Z385Acta_KM);
						GXUtil.WriteLogRaw("Current: ",T00122_A385Acta_KM[0]);
					}
					if ( StringUtil.StrCmp(Z380Acta_Observacion, T00122_A380Acta_Observacion[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Observacion");
						GXUtil.WriteLogRaw("Old: ",Z380Acta_Observacion);
						GXUtil.WriteLogRaw("Current: ",T00122_A380Acta_Observacion[0]);
					}
					if ( StringUtil.StrCmp(Z384Acta_PlacaPatente, T00122_A384Acta_PlacaPatente[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_PlacaPatente");
						GXUtil.WriteLogRaw("Old: ",Z384Acta_PlacaPatente);
						GXUtil.WriteLogRaw("Current: ",T00122_A384Acta_PlacaPatente[0]);
					}
					if ( StringUtil.StrCmp(Z390Acta_RetiraCedula, T00122_A390Acta_RetiraCedula[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RetiraCedula");
						GXUtil.WriteLogRaw("Old: ",Z390Acta_RetiraCedula);
						GXUtil.WriteLogRaw("Current: ",T00122_A390Acta_RetiraCedula[0]);
					}
					if ( Z389Acta_RetiraCliente != T00122_A389Acta_RetiraCliente[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RetiraCliente");
						GXUtil.WriteLogRaw("Old: ",Z389Acta_RetiraCliente);
						GXUtil.WriteLogRaw("Current: ",T00122_A389Acta_RetiraCliente[0]);
					}
					if ( StringUtil.StrCmp(Z391Acta_RetiraNombre, T00122_A391Acta_RetiraNombre[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_RetiraNombre");
						GXUtil.WriteLogRaw("Old: ",Z391Acta_RetiraNombre);
						GXUtil.WriteLogRaw("Current: ",T00122_A391Acta_RetiraNombre[0]);
					}
					if ( Z671Acta_NroFactura != T00122_A671Acta_NroFactura[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_NroFactura");
						GXUtil.WriteLogRaw("Old: ",Z671Acta_NroFactura);
						GXUtil.WriteLogRaw("Current: ",T00122_A671Acta_NroFactura[0]);
					}
					if ( StringUtil.StrCmp(Z670Acta_TVDescripcion, T00122_A670Acta_TVDescripcion[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_TVDescripcion");
						GXUtil.WriteLogRaw("Old: ",Z670Acta_TVDescripcion);
						GXUtil.WriteLogRaw("Current: ",T00122_A670Acta_TVDescripcion[0]);
					}
					// Acta_FechaReg is logged under the same day-only rule used when checking it
					// above.
					if ( DateTimeUtil.ResetTime(Z687Acta_FechaReg) != DateTimeUtil.ResetTime(T00122_A687Acta_FechaReg[0]) )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_FechaReg");
						GXUtil.WriteLogRaw("Old: ",Z687Acta_FechaReg);
						GXUtil.WriteLogRaw("Current: ",T00122_A687Acta_FechaReg[0]);
					}
					if ( Z358Acta_CEDT_NroFactura != T00122_A358Acta_CEDT_NroFactura[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_CEDT_NroFactura");
						GXUtil.WriteLogRaw("Old: ",Z358Acta_CEDT_NroFactura);
						GXUtil.WriteLogRaw("Current: ",T00122_A358Acta_CEDT_NroFactura[0]);
					}
					if ( DateTimeUtil.ResetTime(Z359Acta_CEDT_FchFactura) != DateTimeUtil.ResetTime(T00122_A359Acta_CEDT_FchFactura[0]) )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_CEDT_FchFactura");
						GXUtil.WriteLogRaw("Old: ",Z359Acta_CEDT_FchFactura);
						GXUtil.WriteLogRaw("Current: ",T00122_A359Acta_CEDT_FchFactura[0]);
					}
					if ( DateTimeUtil.ResetTime(Z717Acta_ServerFecha) != DateTimeUtil.ResetTime(T00122_A717Acta_ServerFecha[0]) )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_ServerFecha");
						GXUtil.WriteLogRaw("Old: ",Z717Acta_ServerFecha);
						GXUtil.WriteLogRaw("Current: ",T00122_A717Acta_ServerFecha[0]);
					}
					if ( StringUtil.StrCmp(Z718Acta_ServerHora, T00122_A718Acta_ServerHora[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_ServerHora");
						GXUtil.WriteLogRaw("Old: ",Z718Acta_ServerHora);
						GXUtil.WriteLogRaw("Current: ",T00122_A718Acta_ServerHora[0]);
					}
					// Acta_Ixvalio is compared and logged by day only, like the other ResetTime
					// dates.
					if ( DateTimeUtil.ResetTime(Z379Acta_Ixvalio) != DateTimeUtil.ResetTime(T00122_A379Acta_Ixvalio[0]) )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Ixvalio");
						GXUtil.WriteLogRaw("Old: ",Z379Acta_Ixvalio);
						GXUtil.WriteLogRaw("Current: ",T00122_A379Acta_Ixvalio[0]);
					}
					if ( Z885Acta_AceptaConstancia != T00122_A885Acta_AceptaConstancia[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_AceptaConstancia");
						GXUtil.WriteLogRaw("Old: ",Z885Acta_AceptaConstancia);
						GXUtil.WriteLogRaw("Current: ",T00122_A885Acta_AceptaConstancia[0]);
					}
					if ( Z886Acta_AceptaGarantia != T00122_A886Acta_AceptaGarantia[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_AceptaGarantia");
						GXUtil.WriteLogRaw("Old: ",Z886Acta_AceptaGarantia);
						GXUtil.WriteLogRaw("Current: ",T00122_A886Acta_AceptaGarantia[0]);
					}
					if ( StringUtil.StrCmp(Z680Acta_GarantiaExtendida, T00122_A680Acta_GarantiaExtendida[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_GarantiaExtendida");
						GXUtil.WriteLogRaw("Old: ",Z680Acta_GarantiaExtendida);
						GXUtil.WriteLogRaw("Current: ",T00122_A680Acta_GarantiaExtendida[0]);
					}
					if ( StringUtil.StrCmp(Z887Acta_Mantencion, T00122_A887Acta_Mantencion[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Mantencion");
						GXUtil.WriteLogRaw("Old: ",Z887Acta_Mantencion);
						GXUtil.WriteLogRaw("Current: ",T00122_A887Acta_Mantencion[0]);
					}
					if ( Z797Acta_Cupones_Reclamado != T00122_A797Acta_Cupones_Reclamado[0] )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"Acta_Cupones_Reclamado");
						GXUtil.WriteLogRaw("Old: ",Z797Acta_Cupones_Reclamado);
						GXUtil.WriteLogRaw("Current: ",T00122_A797Acta_Cupones_Reclamado[0]);
					}
					// tbCountry is the last attribute checked. It appears only in the final
					// detection group, so a change to it alone is still caught.
					if ( StringUtil.StrCmp(Z5tbCountry, T00122_A5tbCountry[0]) != 0 )
					{
						GXUtil.WriteLog("hdlactaentrega:[seudo value changed for attri]"+"tbCountry");
						GXUtil.WriteLogRaw("Old: ",Z5tbCountry);
						GXUtil.WriteLogRaw("Current: ",T00122_A5tbCountry[0]);
					}
					// A single "RecordWasChanged" message is added for the whole record, however
					// many attributes differ. The details are only in the log entries written
					// above.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ActaEntrega"}), "RecordWasChanged", 1, "");
					// AnyError is set to 1 just as it is for the lock case. The caller can only
					// tell the two apart from the message id in GX_msglist.
					AnyError = 1;
				}
			}
		}

	}
}
