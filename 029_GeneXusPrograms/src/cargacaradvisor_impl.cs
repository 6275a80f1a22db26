/*
 * Stores, updates and deletes CargaCarAdvisor records keyed by tbCountry and CarFolio, with each
 * step run as a numbered cursor on pr_default. Insert, update and delete each run a chain of hooks
 * that share the AnyError flag, and any step that sets it skips all later writes. Before a write,
 * CheckOptimisticConcurrency1F83 reads the stored row again and compares it with the Z-prefixed
 * old values, refusing the write if the row is locked or changed. Delete removes the 1F84 rows
 * first, then the parent row, then moves to the next record and sets Gx_mode from whether one was
 * found.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	using System;

	public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState {

		#region Generated 1F83 methods

		/// <summary>
		/// Skipped in insert mode because no stored row exists yet; otherwise cursor 2 reads the
		/// current row for the key so each Z value can be compared with what is stored now.
		/// </summary>
		protected void CheckOptimisticConcurrency1F83()
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001F4 */
				pr_default.execute(2, new Object[] {A5tbCountry, A839CarFolio});
				// Status 103 from cursor 2 means the row is locked, and setting AnyError stops
				// every later step in the caller.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargaCarAdvisor"} ), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the file name, date and time fields; status 101 (row not
					// found) also counts as changed, so a row deleted meanwhile is reported as
					// changed.
					Gx_longc=false;
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z840CarFileName, T001F4_A840CarFileName[0]) != 0 ) || ( DateTimeUtil.ResetTime( Z841CarFechaUpload ) != DateTimeUtil.ResetTime( T001F4_A841CarFechaUpload[0] ) ) || ( StringUtil.StrCmp(Z842CarHoraUpload, T001F4_A842CarHoraUpload[0]) != 0 ) || ( DateTimeUtil.ResetTime( Z843CarFechaSend ) != DateTimeUtil.ResetTime( T001F4_A843CarFechaSend[0] ) ) || ( StringUtil.StrCmp(Z844CarHoraSend, T001F4_A844CarHoraSend[0]) != 0 ) )
					{
						Gx_longc = true;
					}

					// CarEstado and UsrCod are checked apart from Gx_longc, but any difference
					// here leads to the same refusal.
					if ( Gx_longc || ( Z838CarEstado != T001F4_A838CarEstado[0] ) || ( StringUtil.StrCmp(Z36UsrCod, T001F4_A36UsrCod[0]) != 0 ) )
					{
						// Each differing field is logged with its old and current value before the
						// single "record was changed" message; if only CarHoraSend differs, only
						// that block writes to the log.
						if ( StringUtil.StrCmp(Z840CarFileName, T001F4_A840CarFileName[0]) != 0 )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarFileName");
							GXUtil.WriteLogRaw("Old: ",Z840CarFileName);
							GXUtil.WriteLogRaw("Current: ",T001F4_A840CarFileName[0]);
						}
						if ( DateTimeUtil.ResetTime( Z841CarFechaUpload ) != DateTimeUtil.ResetTime( T001F4_A841CarFechaUpload[0] ) )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarFechaUpload");
							GXUtil.WriteLogRaw("Old: ",Z841CarFechaUpload);
							GXUtil.WriteLogRaw("Current: ",T001F4_A841CarFechaUpload[0]);
						}
						if ( StringUtil.StrCmp(Z842CarHoraUpload, T001F4_A842CarHoraUpload[0]) != 0 )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarHoraUpload");
							GXUtil.WriteLogRaw("Old: ",Z842CarHoraUpload);
							GXUtil.WriteLogRaw("Current: ",T001F4_A842CarHoraUpload[0]);
						}
						if ( DateTimeUtil.ResetTime( Z843CarFechaSend ) != DateTimeUtil.ResetTime( T001F4_A843CarFechaSend[0] ) )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarFechaSend");
							GXUtil.WriteLogRaw("Old: ",Z843CarFechaSend);
							GXUtil.WriteLogRaw("Current: ",T001F4_A843CarFechaSend[0]);
						}
						if ( StringUtil.StrCmp(Z844CarHoraSend, T001F4_A844CarHoraSend[0]) != 0 )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarHoraSend");
							GXUtil.WriteLogRaw("Old: ",Z844CarHoraSend);
							GXUtil.WriteLogRaw("Current: ",T001F4_A844CarHoraSend[0]);
						}
						if ( Z838CarEstado != T001F4_A838CarEstado[0] )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarEstado");
							GXUtil.WriteLogRaw("Old: ",Z838CarEstado);
							GXUtil.WriteLogRaw("Current: ",T001F4_A838CarEstado[0]);
						}
						if ( StringUtil.StrCmp(Z36UsrCod, T001F4_A36UsrCod[0]) != 0 )
						{
							GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"UsrCod");
							GXUtil.WriteLogRaw("Old: ",Z36UsrCod);
							GXUtil.WriteLogRaw("Current: ",T001F4_A36UsrCod[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CargaCarAdvisor"} ), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Steps run in a fixed order, each only while AnyError is still 0: validate, check
		/// extended table, ZM1F83(0), concurrency check, confirm hook, insert hook, then cursor 14.
		/// </summary>
		protected void Insert1F83( )
		{
			BeforeValidate1F83( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F83( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1F83( 0) ;
				CheckOptimisticConcurrency1F83( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F83( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1F83( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001F24 */
							pr_default.execute(14, new Object[] {A839CarFolio, A840CarFileName, n841CarFechaUpload, A841CarFechaUpload, n842CarHoraUpload, A842CarHoraUpload, n843CarFechaSend, A843CarFechaSend, n844CarHoraSend, A844CarHoraSend, n838CarEstado, A838CarEstado, n868CarJsonEnviado, A868CarJsonEnviado, n869CarJsonRespuesta, A869CarJsonRespuesta, A5tbCountry, n36UsrCod, A36UsrCod});
							// The cursor is closed before its status is read; SetUpdated marks the
							// table as changed for the smart cache, and status 1 is reported as a
							// duplicate primary key.
							pr_default.close(14);
							pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// ProcessLevel1F83 runs only once the parent row has been
									// inserted without error.
									ProcessLevel1F83( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption1F0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert1F83 sets AnyError.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the record is loaded again through
					// Load1F83.
					Load1F83( ) ;
				}
				EndLevel1F83( ) ;
			}
			// Runs even after a failed validation, so cursors opened by CheckExtendedTable1F83 are
			// released on every path.
			CloseExtendedTableCursors1F83( ) ;
		}

		/// <summary>
		/// Same order as Insert1F83 but without ZM1F83; cursor 15 takes the key fields last in its
		/// parameter list.
		/// </summary>
		protected void Update1F83( )
		{
			BeforeValidate1F83( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F83( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F83( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F83( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1F83( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001F25 */
							pr_default.execute(15, new Object[] {A840CarFileName, n841CarFechaUpload, A841CarFechaUpload, n842CarHoraUpload, A842CarHoraUpload, n843CarFechaSend, A843CarFechaSend, n844CarHoraSend, A844CarHoraSend, n838CarEstado, A838CarEstado, n868CarJsonEnviado, A868CarJsonEnviado, n869CarJsonRespuesta, A869CarJsonRespuesta, n36UsrCod, A36UsrCod, A5tbCountry, A839CarFolio});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
							if ( (pr_default.getStatus(15) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargaCarAdvisor"} ), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1F83 is empty, so the AnyError check after it sees
							// only the lock result; a lock then also adds the generic unexpected
							// message.
							DeferredUpdate1F83( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1F83( ) ;
									if ( AnyError == 0 )
									{
										// getByPrimaryKey reloads the saved row so the form shows
										// the stored values.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
										ResetCaption1F0( ) ;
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
				EndLevel1F83( ) ;
			}
			CloseExtendedTableCursors1F83( ) ;
		}

		protected void DeferredUpdate1F83( )
		{
		}

		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1F83( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F83( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1F83( ) ;
				AfterConfirm1F83( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1F83( ) ;
					if ( AnyError == 0 )
					{
						/* Delete mode form Level2 */
						A894CarSuma = O894CarSuma;
						n894CarSuma = false;
						AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
						ScanStart1F84( ) ;
						// Every 1F84 row is deleted before the parent row, and the loop ends when
						// RcdFound84 is 0.
						while ( RcdFound84 != 0 )
						{
							getByPrimaryKey1F84( ) ;
							Delete1F84( ) ;
							ScanNext1F84( ) ;
							O894CarSuma = A894CarSuma;
							n894CarSuma = false;
							AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
						}
						ScanEnd1F84( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001F26 */
							pr_default.execute(16, new Object[] {A5tbCountry, A839CarFolio});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After deleting, the form moves to the following record: if
									// none is found the fields are cleared for insert mode,
									// otherwise that record is loaded in update mode.
									move_next( ) ;
									if ( RcdFound83 == 0 )
									{
										InitAll1F83( ) ;
										Gx_mode = "INS";
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									else
									{
										getByPrimaryKey( ) ;
										Gx_mode = "UPD";
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
									ResetCaption1F0( ) ;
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
			}
			// EndLevel1F83 must run in DLT mode even though the mode may now be INS or UPD, so the
			// mode is saved in sMode83 and restored afterwards.
			sMode83 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1F83( ) ;
			Gx_mode = sMode83;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Loads CarSuma through cursor 17 before the child rows are deleted; with no row (status
		/// 101) it becomes 0 and is marked not null.
		/// </summary>
		protected void OnDeleteControls1F83( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001F23 */
				pr_default.execute(17, new Object[] {A5tbCountry, A839CarFolio});
				if ( (pr_default.getStatus(17) != 101) )
				{
					A894CarSuma = T001F23_A894CarSuma[0];
					n894CarSuma = T001F23_n894CarSuma[0];
					AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
				}
				else
				{
					A894CarSuma = 0;
					n894CarSuma = false;
					AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
				}
				pr_default.close(17);
			}
		}

		#endregion
	}
}
