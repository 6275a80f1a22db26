/*
 * Saves, changes and removes ActaEntrega rows for a web transaction page, with session state
 * available to the page. Insert, update and delete each run a fixed chain of hooks and checks,
 * then one prepared statement on pr_default. The shared AnyError flag stops the later steps once
 * any step sets it to 1. EndLevel121 finishes every path: it closes the level, writes an audit
 * entry when the CEDT HDL value changed, and clears the return state on error. ScanStart121,
 * ScanNext121 and ScanEnd121 must be called in that order to walk cursor 14 one key at a time.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class hdlactaentrega : GXDataArea
		,System.Web.SessionState.IRequiresSessionState
		{
		/// <summary>
		/// Adds a row. Validation and the extended-table check run first, then the concurrency
		/// check, and statement 8 runs only if each step left AnyError at 0.
		/// </summary>
		protected void Insert121( )
		{
			BeforeValidate121( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable121( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM121( 0) ;
				CheckOptimisticConcurrency121( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm121( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert121( ) ;
						if ( AnyError == 0 )
						{
							// Arguments go in pairs of a null flag (n…) and a value (A…), with the
							// key A18Acta_TGT_FGNR first and unpaired, so the order must match the
							// prepared statement exactly.
							pr_default.execute(8, new Object[] {A18Acta_TGT_FGNR, n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n374Acta_Folio, A374Acta_Folio, n375Acta_Fecha, A375Acta_Fecha, n376Acta_Hora, A376Acta_Hora, n377Acta_Usuario, A377Acta_Usuario, n378Acta_Estado, A378Acta_Estado, n381Acta_AceptaLegal, A381Acta_AceptaLegal, n382Acta_AceptaNotificaciones, A382Acta_AceptaNotificaciones, n678Acta_AceptaOtro, A678Acta_AceptaOtro, n383Acta_Combustible, A383Acta_Combustible, n388Acta_ContactoCelular, A388Acta_ContactoCelular, n387Acta_ContactoCorreo, A387Acta_ContactoCorreo, n386Acta_ContactoNombre, A386Acta_ContactoNombre, n385Acta_KM, A385Acta_KM, n380Acta_Observacion, A380Acta_Observacion, n384Acta_PlacaPatente, A384Acta_PlacaPatente, n390Acta_RetiraCedula, A390Acta_RetiraCedula, n389Acta_RetiraCliente, A389Acta_RetiraCliente, n391Acta_RetiraNombre, A391Acta_RetiraNombre, n671Acta_NroFactura, A671Acta_NroFactura, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n687Acta_FechaReg, A687Acta_FechaReg, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, n379Acta_Ixvalio, A379Acta_Ixvalio, n885Acta_AceptaConstancia, A885Acta_AceptaConstancia, n886Acta_AceptaGarantia, A886Acta_AceptaGarantia, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n5tbCountry, A5tbCountry});
							pr_default.close(8);
							// Marks ActaEntrega as updated in the smart cache right after the
							// statement, before its status is read, so the mark is set even when
							// the insert failed.
							pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
							// Status 1 from statement 8 is reported as a duplicate primary key.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// nUserReturn 1 is set only in insert, update or delete mode
									// with no error. EndLevel121 resets it to 0 if an error turns
									// up later.
									if ( ( IsIns() || IsUpd() || IsDlt() ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = (short)(1);
										}
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// This else belongs to the concurrency check: when that check sets an error,
					// Load121 runs and no insert is attempted.
					Load121( ) ;
				}
				// Runs whether or not the insert succeeded, as long as validation passed.
				EndLevel121( ) ;
			}
			// Runs on every path, including early validation failures.
			CloseExtendedTableCursors121( ) ;
		}

		/// <summary>
		/// Changes an existing row. Unlike insert, it has no ZM121 call and no Load121 fallback
		/// when the concurrency check fails.
		/// </summary>
		protected void Update121( )
		{
			BeforeValidate121( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable121( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency121( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm121( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate121( ) ;
						if ( AnyError == 0 )
						{
							// Same flag/value pairs as the insert, but the key A18Acta_TGT_FGNR
							// comes last as the row selector.
							pr_default.execute(9, new Object[] {n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n374Acta_Folio, A374Acta_Folio, n375Acta_Fecha, A375Acta_Fecha, n376Acta_Hora, A376Acta_Hora, n377Acta_Usuario, A377Acta_Usuario, n378Acta_Estado, A378Acta_Estado, n381Acta_AceptaLegal, A381Acta_AceptaLegal, n382Acta_AceptaNotificaciones, A382Acta_AceptaNotificaciones, n678Acta_AceptaOtro, A678Acta_AceptaOtro, n383Acta_Combustible, A383Acta_Combustible, n388Acta_ContactoCelular, A388Acta_ContactoCelular, n387Acta_ContactoCorreo, A387Acta_ContactoCorreo, n386Acta_ContactoNombre, A386Acta_ContactoNombre, n385Acta_KM, A385Acta_KM, n380Acta_Observacion, A380Acta_Observacion, n384Acta_PlacaPatente, A384Acta_PlacaPatente, n390Acta_RetiraCedula, A390Acta_RetiraCedula, n389Acta_RetiraCliente, A389Acta_RetiraCliente, n391Acta_RetiraNombre, A391Acta_RetiraNombre, n671Acta_NroFactura, A671Acta_NroFactura, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n687Acta_FechaReg, A687Acta_FechaReg, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n717Acta_ServerFecha, A717Acta_ServerFecha, n718Acta_ServerHora, A718Acta_ServerHora, n379Acta_Ixvalio, A379Acta_Ixvalio, n885Acta_AceptaConstancia, A885Acta_AceptaConstancia, n886Acta_AceptaGarantia, A886Acta_AceptaGarantia, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n5tbCountry, A5tbCountry, A18Acta_TGT_FGNR});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
							// Status 103 means the row is locked. AnyError becomes 1, so the else
							// below also adds the unexpected-error message after the lock message.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntrega"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Called after the statement even when the row was locked.
							DeferredUpdate121( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( ( IsIns() || IsUpd() || IsDlt() ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = (short)(1);
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel121( ) ;
			}
			CloseExtendedTableCursors121( ) ;
		}

		protected void DeferredUpdate121( )
		{
		}

		/// <summary>
		/// Removes the current row. There is no extended-table check here; the concurrency check
		/// and the delete controls decide whether the statement runs.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate121( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency121( ) ;
			}
			if ( AnyError == 0 )
			{
				// Both calls run before AnyError is checked again, so AfterConfirm121 runs even
				// when a referencing child row was found.
				OnDeleteControls121( ) ;
				AfterConfirm121( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete121( ) ;
					if ( AnyError == 0 )
					{
						// Deletes by key only.
						pr_default.execute(10, new Object[] {A18Acta_TGT_FGNR});
						pr_default.close(10);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( IsIns() || IsUpd() || IsDlt() ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = (short)(1);
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Forces the mode to DLT just for EndLevel121, so it closes cursor 0 and passes DLT to
			// the audit call. The saved mode is then restored and pushed back to the page through
			// AssignAttri.
			sMode1 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel121( ) ;
			Gx_mode = sMode1;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Blocks deletion while child rows point at this key.
		/// </summary>
		protected void OnDeleteControls121( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				GXAACTA_RC13_COMUNAID_html121( A5tbCountry) ;
				if ( AnyError == 0 )
				{
					// Status 101 means no row was found. Any other status means a referencing row
					// exists. All three checks run, so several messages can pile up, and each
					// cursor is closed after its status is read.
					pr_default.execute(11, new Object[] {A18Acta_TGT_FGNR});
					if ( (pr_default.getStatus(11) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Evento"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(11);
					pr_default.execute(12, new Object[] {A18Acta_TGT_FGNR});
					if ( (pr_default.getStatus(12) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Acta Entrega Accesorios"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(12);
					pr_default.execute(13, new Object[] {A18Acta_TGT_FGNR});
					if ( (pr_default.getStatus(13) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Acta Entrega Anexos"}), "CannotDeleteReferencedRecord", 1, "");
						AnyError = 1;
					}
					pr_default.close(13);
				}
			}
		}

		/// <summary>
		/// Ends a level for all three operations. The audit and trnEnded run only when no error is
		/// pending; IsModified is reset in every case.
		/// </summary>
		protected void EndLevel121( )
		{
			// Cursor 0 is closed only outside insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete121( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues120( ) ;
				}
				// Audits only when the current value differs from the value held in
				// O357Acta_CEDT_HDL.
				if ( A357Acta_CEDT_HDL != O357Acta_CEDT_HDL )
				{
					GXt_char1 = "Acta";
					GXt_char2 = "ActaEntrega";
					GXt_char3 = "Acta_CEDT_HDL";
					// The old value is formatted with length 0 and the new one with length 6, both
					// with no decimals.
					GXt_char4 = StringUtil.Str( (decimal)(O357Acta_CEDT_HDL), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A357Acta_CEDT_HDL), 6, 0);
					GXt_char6 = "HDL CEDT";
					GXt_char7 = StringUtil.Trim( AV10usrCod);
					GXt_char8 = "HDLActaEntrega";
					// Every argument is passed by ref, so the call may rewrite A5tbCountry or the
					// mode.
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  Gx_mode, ref  GXt_char6, ref  GXt_char7, ref  A18Acta_TGT_FGNR, ref  GXt_char8) ;
					// Recomputes the null flag because A5tbCountry may have changed. For example,
					// "   " right-trims to "", so the flag becomes true.
					n5tbCountry = ((StringUtil.StrCmp(StringUtil.RTrim( A5tbCountry), "")==0) ? true : false);
				}
				// Set only when no error is pending.
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			// On error, clears the redirect location and the user-return flag, undoing the
			// nUserReturn = 1 set earlier.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14 with no parameters. RcdFound1 is 1 only when a row came back, and then
		/// the key is copied from the first slot of the fetch buffer and pushed to the page.
		/// </summary>
		public void ScanStart121( )
		{
			pr_default.execute(14);
			RcdFound1 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound1 = 1;
				A18Acta_TGT_FGNR = T001216_A18Acta_TGT_FGNR[0];
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
			}
		}

		/// <summary>
		/// Fetches the next row on the same open cursor. RcdFound1 drops to 0 once status 101 says
		/// the rows are used up, and the key is then left as it was.
		/// </summary>
		protected void ScanNext121( )
		{
			pr_default.readNext(14);
			RcdFound1 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound1 = 1;
				A18Acta_TGT_FGNR = T001216_A18Acta_TGT_FGNR[0];
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
			}
		}

		/// <summary>
		/// Must be called to release cursor 14 after scanning.
		/// </summary>
		protected void ScanEnd121( )
		{
			pr_default.close(14);
		}

		/// <summary>
		/// Called by all three operations after the concurrency check. It has no body.
		/// </summary>
		protected void AfterConfirm121( )
		{
		}

		/// <summary>
		/// Called only by Insert121, just before statement 8.
		/// </summary>
		protected void BeforeInsert121( )
		{
		}

		/// <summary>
		/// Called only by Update121, just before statement 9.
		/// </summary>
		protected void BeforeUpdate121( )
		{
		}

		/// <summary>
		/// Called only by delete, just before statement 10.
		/// </summary>
		protected void BeforeDelete121( )
		{
		}

		/// <summary>
		/// Called by EndLevel121 only when no error is pending.
		/// </summary>
		protected void BeforeComplete121( )
		{
		}

		/// <summary>
		/// The first step of insert, update and delete.
		/// </summary>
		protected void BeforeValidate121( )
		{
		}

	}

}
