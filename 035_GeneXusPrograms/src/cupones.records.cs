/*
 * Implements the record-level operations of the cupones web transaction. It loads a Cupones row by
 * its composite key (A5tbCountry plus A768Cupones_ID), steps to the next or previous key, and
 * turns the enter and delete buttons into an insert, update or delete. All methods share the
 * page's attribute fields. The A fields hold the values on screen, and the Z key fields hold the
 * key as last loaded, so an edited key can be spotted. AnyError is checked before each step, so
 * the first failure stops the steps that follow. Each database access runs a numbered cursor on
 * pr_default and closes it again, and AssignAttri pushes each changed attribute back to the
 * client.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs cursor 6 with the current key, and any status other than 101 means a row came back.
		/// Its columns and null flags are copied into the A fields, and the Z key is set to match;
		/// btn_enter and btn_delete later compare the screen key against it. Gx_mode is switched to
		/// DSP around Load1B64 and then restored, so loading runs in display mode without changing
		/// the caller's mode.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			pr_default.execute(6, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
			if ( (pr_default.getStatus(6) != 101) )
			{
				ZM1B64( 22) ;
				RcdFound64 = 1 ;
				A768Cupones_ID = T001B9_A768Cupones_ID[0] ;
				n768Cupones_ID = T001B9_n768Cupones_ID[0] ;
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				A769Cupones_Descripcion = T001B9_A769Cupones_Descripcion[0] ;
				n769Cupones_Descripcion = T001B9_n769Cupones_Descripcion[0] ;
				AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
				A770Cupones_Estado = T001B9_A770Cupones_Estado[0] ;
				n770Cupones_Estado = T001B9_n770Cupones_Estado[0] ;
				AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
				A771Cupones_FechaDesde = T001B9_A771Cupones_FechaDesde[0] ;
				n771Cupones_FechaDesde = T001B9_n771Cupones_FechaDesde[0] ;
				AssignAttri("", false, "A771Cupones_FechaDesde", context.localUtil.Format(A771Cupones_FechaDesde, "99/99/9999"));
				A772Cupones_FechaHasta = T001B9_A772Cupones_FechaHasta[0] ;
				n772Cupones_FechaHasta = T001B9_n772Cupones_FechaHasta[0] ;
				AssignAttri("", false, "A772Cupones_FechaHasta", context.localUtil.Format(A772Cupones_FechaHasta, "99/99/9999"));
				A787Cupones_MarcaCodigo = T001B9_A787Cupones_MarcaCodigo[0] ;
				n787Cupones_MarcaCodigo = T001B9_n787Cupones_MarcaCodigo[0] ;
				AssignAttri("", false, "A787Cupones_MarcaCodigo", A787Cupones_MarcaCodigo);
				A5tbCountry = T001B9_A5tbCountry[0] ;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				Z5tbCountry = A5tbCountry;
				Z768Cupones_ID = A768Cupones_ID;
				sMode64 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1B64( ) ;
				// A failed load is treated as not found, so RcdFound64 drops back to 0 and the
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound64 = 0 ;
					InitializeNonKey1B64( ) ;
				}
				Gx_mode = sMode64 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row: RcdFound64 is 0, non-key fields are reset, and standaloneModal runs
				// under DSP mode before the caller's mode is restored.
				RcdFound64 = 0 ;
				InitializeNonKey1B64( ) ;
				sMode64 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode64 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// The cursor is closed on both the found and not-found paths.
			pr_default.close(6);
		}

		/// <summary>
		/// Whatever GetKey1B64 leaves in RcdFound64, both branches are empty, so the row is then
		/// loaded through getByPrimaryKey, which sets RcdFound64 again.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1B64( ) ;
			if ( RcdFound64 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the first key that sorts strictly after the current one, ordering by country first
		/// and then by ID, with string comparison through StringUtil.StrCmp. RcdFound64 is 1 only
		/// when such a key was taken into the A fields; otherwise the current key stays as it was.
		/// </summary>
		protected void move_next( )
		{
			RcdFound64 = 0 ;
			/* Using cursor T001B17 */
			pr_default.execute(12, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
			if ( (pr_default.getStatus(12) != 101) )
			{
				// Skips rows that sort before the current key. A row with an equal key is neither
				// skipped nor accepted, so RcdFound64 stays 0 if the loop stops on one.
				while ( (pr_default.getStatus(12) != 101) && ( ( StringUtil.StrCmp(T001B17_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001B17_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001B17_A768Cupones_ID[0], A768Cupones_ID) < 0 ) ) )
				{
					pr_default.readNext(12);
				}
				// Example: from (AR, 005), a row (AR, 007) qualifies because its ID is higher, and
				// (BR, 001) qualifies because its country is higher, whatever its ID.
				if ( (pr_default.getStatus(12) != 101) && ( ( StringUtil.StrCmp(T001B17_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001B17_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001B17_A768Cupones_ID[0], A768Cupones_ID) > 0 ) ) )
				{
					A5tbCountry = T001B17_A5tbCountry[0] ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A768Cupones_ID = T001B17_A768Cupones_ID[0] ;
					n768Cupones_ID = T001B17_n768Cupones_ID[0] ;
					AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
					RcdFound64 = 1 ;
				}
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Mirror of move_next on cursor 13. It skips rows that sort after the current key and
		/// takes the first one that sorts before it; from (BR, 001), for example, a row (AR, 009)
		/// qualifies because its country is lower.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound64 = 0 ;
			/* Using cursor T001B18 */
			pr_default.execute(13, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
			if ( (pr_default.getStatus(13) != 101) )
			{
				while ( (pr_default.getStatus(13) != 101) && ( ( StringUtil.StrCmp(T001B18_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001B18_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001B18_A768Cupones_ID[0], A768Cupones_ID) > 0 ) ) )
				{
					pr_default.readNext(13);
				}
				if ( (pr_default.getStatus(13) != 101) && ( ( StringUtil.StrCmp(T001B18_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001B18_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001B18_A768Cupones_ID[0], A768Cupones_ID) < 0 ) ) )
				{
					A5tbCountry = T001B18_A5tbCountry[0] ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A768Cupones_ID = T001B18_A768Cupones_ID[0] ;
					n768Cupones_ID = T001B18_n768Cupones_ID[0] ;
					AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
					RcdFound64 = 1 ;
				}
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Chooses between insert, update and delete. In insert mode the record is inserted at
		/// once. Otherwise, a found row whose on-screen key differs from the loaded Z key is not
		/// saved: the key is put back and a candidate-key error is raised, so a key edit never
		/// updates a different row. A found row with an unchanged key is deleted or updated
		/// according to the mode.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1B64( ) ;
			if ( IsIns( )  )
			{
				A791Cupones_Cantidad = O791Cupones_Cantidad;
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
				// Focus goes to the ID field before inserting and is cleared again if the insert
				// fails.
				GX_FocusControl = edtCupones_ID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1B64( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound64 == 1 )
				{
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A768Cupones_ID, Z768Cupones_ID) != 0 ) )
					{
						A5tbCountry = Z5tbCountry;
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A768Cupones_ID = Z768Cupones_ID;
						// The restored ID is marked as not null, matching the Z value it came
						// from.
						n768Cupones_ID = false;
						AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						A791Cupones_Cantidad = O791Cupones_Cantidad;
						AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCupones_ID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						A791Cupones_Cantidad = O791Cupones_Cantidad;
						AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
						Update1B64( ) ;
						GX_FocusControl = edtCupones_ID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row found: a changed key is inserted as a new record.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A768Cupones_ID, Z768Cupones_ID) != 0 ) )
					{
						A791Cupones_Cantidad = O791Cupones_Cantidad;
						AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
						GX_FocusControl = edtCupones_ID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1B64( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Unchanged key in update mode means the row loaded earlier is no longer
						// there, so a record-deleted error is shown rather than an insert.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A791Cupones_Cantidad = O791Cupones_Cantidad;
							AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
							GX_FocusControl = edtCupones_ID_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1B64( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// After the chosen action, an update or delete that left AnyError at 0 sets
			// nUserReturn to 1.
			AfterTrn( ) ;
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Refuses to delete when the on-screen key differs from the loaded Z key. The key is
		/// restored and a get-before-delete error is raised on the TBCOUNTRY field; otherwise the
		/// loaded row is deleted and AfterTrn runs.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A768Cupones_ID, Z768Cupones_ID) != 0 ) )
			{
				A5tbCountry = Z5tbCountry;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A768Cupones_ID = Z768Cupones_ID;
				n768Cupones_ID = false;
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				A791Cupones_Cantidad = O791Cupones_Cantidad;
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCupones_ID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Does nothing for inserts. Otherwise it re-reads the row with cursor 5; status 103 raises
		/// the lock message. Status 101, or any difference between a Z value and the column now
		/// stored, raises the was-changed error, and each differing column is logged with its old
		/// and current value. Dates go through ResetTime, so two values on the same day with
		/// different times count as equal.
		/// </summary>
		protected void CheckOptimisticConcurrency1B64( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001B8 */
				pr_default.execute(5, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
				if ( (pr_default.getStatus(5) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[]{"Cupones"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(5) == 101) || ( StringUtil.StrCmp(Z769Cupones_Descripcion, T001B8_A769Cupones_Descripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z770Cupones_Estado, T001B8_A770Cupones_Estado[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z771Cupones_FechaDesde ) != DateTimeUtil.ResetTime ( T001B8_A771Cupones_FechaDesde[0] ) ) || ( DateTimeUtil.ResetTime ( Z772Cupones_FechaHasta ) != DateTimeUtil.ResetTime ( T001B8_A772Cupones_FechaHasta[0] ) ) || ( StringUtil.StrCmp(Z787Cupones_MarcaCodigo, T001B8_A787Cupones_MarcaCodigo[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z769Cupones_Descripcion, T001B8_A769Cupones_Descripcion[0]) != 0 )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"Cupones_Descripcion");
							GXUtil.WriteLogRaw("Old: ",Z769Cupones_Descripcion);
							GXUtil.WriteLogRaw("Current: ",T001B8_A769Cupones_Descripcion[0]);
						}
						if ( StringUtil.StrCmp(Z770Cupones_Estado, T001B8_A770Cupones_Estado[0]) != 0 )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"Cupones_Estado");
							GXUtil.WriteLogRaw("Old: ",Z770Cupones_Estado);
							GXUtil.WriteLogRaw("Current: ",T001B8_A770Cupones_Estado[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z771Cupones_FechaDesde ) != DateTimeUtil.ResetTime ( T001B8_A771Cupones_FechaDesde[0] ) )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"Cupones_FechaDesde");
							GXUtil.WriteLogRaw("Old: ",Z771Cupones_FechaDesde);
							GXUtil.WriteLogRaw("Current: ",T001B8_A771Cupones_FechaDesde[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z772Cupones_FechaHasta ) != DateTimeUtil.ResetTime ( T001B8_A772Cupones_FechaHasta[0] ) )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"Cupones_FechaHasta");
							GXUtil.WriteLogRaw("Old: ",Z772Cupones_FechaHasta);
							GXUtil.WriteLogRaw("Current: ",T001B8_A772Cupones_FechaHasta[0]);
						}
						if ( StringUtil.StrCmp(Z787Cupones_MarcaCodigo, T001B8_A787Cupones_MarcaCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"Cupones_MarcaCodigo");
							GXUtil.WriteLogRaw("Old: ",Z787Cupones_MarcaCodigo);
							GXUtil.WriteLogRaw("Current: ",T001B8_A787Cupones_MarcaCodigo[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[]{"Cupones"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert steps in order: validation, extended-table checks, concurrency, confirm
		/// and before-insert hooks, then cursor 14. Each value is passed next to its null flag, and
		/// A5tbCountry comes last. Each step runs only while AnyError is 0.
		/// </summary>
		protected void Insert1B64( )
		{
			BeforeValidate1B64( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1B64( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1B64( 0) ;
				CheckOptimisticConcurrency1B64( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1B64( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1B64( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(14, new Object[]{n768Cupones_ID, A768Cupones_ID, n769Cupones_Descripcion, A769Cupones_Descripcion, n770Cupones_Estado, A770Cupones_Estado, n771Cupones_FechaDesde, A771Cupones_FechaDesde, n772Cupones_FechaHasta, A772Cupones_FechaHasta, n787Cupones_MarcaCodigo, A787Cupones_MarcaCodigo, A5tbCountry});
							pr_default.close(14);
							// The Cupones cache is marked updated before the insert status is
							// read, so this happens even when the insert is then rejected.
							pr_default.SmartCacheProvider.SetUpdated("Cupones");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Only a successful insert reaches ProcessLevel1B64 and stores
									// the success message and code for the end of the transaction.
									ProcessLevel1B64( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption1B0( ) ;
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
					// When the concurrency check fails, Load1B64 runs instead of the insert.
					Load1B64( ) ;
				}
				// EndLevel1B64 runs once validation passed, whatever the later steps did;
				// CloseExtendedTableCursors1B64 runs in every case.
				EndLevel1B64( ) ;
			}
			CloseExtendedTableCursors1B64( ) ;
		}

		/// <summary>
		/// Same step sequence as Insert1B64, but it writes through cursor 15 with the non-key
		/// values first and the key values last. Status 103 from the write raises the lock message.
		/// </summary>
		protected void Update1B64( )
		{
			BeforeValidate1B64( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1B64( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1B64( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1B64( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1B64( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(15, new Object[]{n769Cupones_Descripcion, A769Cupones_Descripcion, n770Cupones_Estado, A770Cupones_Estado, n771Cupones_FechaDesde, A771Cupones_FechaDesde, n772Cupones_FechaHasta, A772Cupones_FechaHasta, n787Cupones_MarcaCodigo, A787Cupones_MarcaCodigo, A5tbCountry, n768Cupones_ID, A768Cupones_ID});
							pr_default.close(15);
							pr_default.SmartCacheProvider.SetUpdated("Cupones");
							if ( (pr_default.getStatus(15) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[]{"Cupones"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// With no error, ProcessLevel1B64 runs and nUserReturn is set to 1;
							// any error set by this point, including the lock, adds the
							// unexpected-error message.
							DeferredUpdate1B64( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1B64( ) ;
									if ( AnyError == 0 )
									{
										if ( IsUpd( ) || IsDlt( ) )
										{
											if ( AnyError == 0 )
											{
												context.nUserReturn = 1;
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
				}
				EndLevel1B64( ) ;
			}
			CloseExtendedTableCursors1B64( ) ;
		}

		protected void DeferredUpdate1B64( )
		{
		}

		/// <summary>
		/// Validates and checks concurrency, then runs OnDeleteControls1B64, which can block the
		/// delete. Next it deletes each row found by the 1B77 scan, and only then removes the
		/// Cupones row itself with cursor 16. Gx_mode is forced to DLT around EndLevel1B64 whatever
		/// the outcome, and the caller's mode is restored afterwards.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate1B64( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1B64( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1B64( ) ;
				AfterConfirm1B64( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1B64( ) ;
					if ( AnyError == 0 )
					{
						A791Cupones_Cantidad = O791Cupones_Cantidad;
						AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
						// Each scanned row is loaded by getByPrimaryKey1B77 before Delete1B77
						// removes it.
						ScanStart1B77( ) ;
						while ( RcdFound77 != 0 )
						{
							getByPrimaryKey1B77( ) ;
							Delete1B77( ) ;
							ScanNext1B77( ) ;
							// O791Cupones_Cantidad is refreshed from A791Cupones_Cantidad after
							// each row, so the next iteration starts from the current value.
							O791Cupones_Cantidad = A791Cupones_Cantidad;
							AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
						}
						ScanEnd1B77( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(16, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
							pr_default.close(16);
							pr_default.SmartCacheProvider.SetUpdated("Cupones");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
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
			}
			sMode64 = Gx_mode ;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1B64( ) ;
			Gx_mode = sMode64 ;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Loads A791Cupones_Cantidad and A40000GXC1 from cursor 17, and uses 0 for both when no
		/// row comes back. If cursor 18 then finds any row, the delete is blocked with a
		/// cannot-delete-referenced message that names Modelos.
		/// </summary>
		protected void OnDeleteControls1B64( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(17, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
				if ( (pr_default.getStatus(17) != 101) )
				{
					A791Cupones_Cantidad = T001B23_A791Cupones_Cantidad[0] ;
					A40000GXC1 = T001B23_A40000GXC1[0] ;
					n40000GXC1 = T001B23_n40000GXC1[0] ;
				}
				else
				{
					A791Cupones_Cantidad = 0;
					AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
					A40000GXC1 = 0;
					n40000GXC1 = false;
					AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
				}
				pr_default.close(17);
			}
			if ( AnyError == 0 )
			{
				pr_default.execute(18, new Object[]{A5tbCountry,n768Cupones_ID,A768Cupones_ID});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[]{"Modelos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
			}
		}

	}

}
