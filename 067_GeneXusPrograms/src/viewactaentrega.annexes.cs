/*
 * Reads and writes two child levels of a record keyed by A18Acta_TGT_FGNR, and keeps the screen
 * controls in step with them. Level 0R3 rows are also keyed by A20AccCodigo, and level 0R2 rows by
 * A19ActaAnexoLinea; every database access goes through numbered pr_default cursors. Insert,
 * update and delete each run a fixed chain: validation hooks, an optimistic concurrency check
 * against the Z snapshot fields, the cursor, a cache notice, then EndLevel to close the check
 * cursor. AnyError is the shared flag, and once a step sets it to 1 the later steps are skipped.
 * Scan routines must run in the order start, next, end, with RcdFound2 or RcdFound3 telling
 * whether the last read found a row.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
	public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Deletes one 0R3 row by A18Acta_TGT_FGNR and A20AccCodigo. Each stage runs only while
		/// AnyError is still 0, so a failed concurrency check or hook skips the delete cursor
		/// entirely.
		/// </summary>
		protected void Delete0R3( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0R3( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0R3( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0R3( ) ;
				AfterConfirm0R3( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0R3( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000R22 */
						pr_default.execute(21, new Object[] {A18Acta_TGT_FGNR, A20AccCodigo});
						pr_default.close(21);
						// Every write cursor in this code is followed by this notice to the cache
						// provider, naming the table just changed.
						pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAccesorios");
						// The else branch turns any error raised during the cursor call into the
						// generic unexpected-error message.
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Delete mode is forced around EndLevel0R3 and the caller's mode is then restored from
			// sMode3, so the caller does not see its mode changed by the delete.
			sMode3 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0R3( ) ;
			Gx_mode = sMode3;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0R3( )
		{
			standaloneModal0R3( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Closes cursor 2 outside insert mode only, mirroring EndLevel0R2's close of the
		/// concurrency cursor. On error it resets context.wjLoc to empty and context.nUserReturn to
		/// 0.
		/// </summary>
		protected void EndLevel0R3( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
			}
			else
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 22 over all 0R3 rows of the current A18Acta_TGT_FGNR and loads the first
		/// A20AccCodigo. Status 101 means no row, which leaves RcdFound3 at 0; callers advance with
		/// ScanNext0R3 and must close with ScanEnd0R3.
		/// </summary>
		public void ScanStart0R3( )
		{
			/* Scan By routine */
			/* Using cursor T000R24 */
			pr_default.execute(22, new Object[] {A18Acta_TGT_FGNR});
			RcdFound3 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound3 = 1;
				A20AccCodigo = T000R24_A20AccCodigo[0];
			}
		}

		protected void ScanNext0R3( )
		{
			/* Scan next routine */
			pr_default.readNext(22);
			// RcdFound3 is cleared before each read so that reaching the end of the rows reads as
			// not found; A20AccCodigo then keeps its last value.
			RcdFound3 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound3 = 1;
				A20AccCodigo = T000R24_A20AccCodigo[0];
			}
		}

		protected void ScanEnd0R3( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm0R3( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0R3( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0R3( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0R3( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0R3( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0R3( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes the four 0R3 grid controls read-only. Each Enabled value is sent as text, so 0
		/// becomes "0" through LTrimStr with 5 digits and no decimals.
		/// </summary>
		protected void DisableAttributes0R3( )
		{
			edtAccCodigo_Enabled = 0;
			AssignProp("", false, edtAccCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCodigo_Enabled), 5, 0), !bGXsfl_324_Refreshing);
			edtActa_Acc_Nombre_Enabled = 0;
			AssignProp("", false, edtActa_Acc_Nombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Acc_Nombre_Enabled), 5, 0), !bGXsfl_324_Refreshing);
			edtActa_Acc_Orden_Enabled = 0;
			AssignProp("", false, edtActa_Acc_Orden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Acc_Orden_Enabled), 5, 0), !bGXsfl_324_Refreshing);
			chkAccTicket.Enabled = 0;
			AssignProp("", false, chkAccTicket_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkAccTicket.Enabled), 5, 0), !bGXsfl_324_Refreshing);
		}

		protected void send_integrity_lvl_hashes0R3( )
		{
		}

		/// <summary>
		/// Fills the Z snapshot that CheckOptimisticConcurrency0R2 compares against. For GX_JID 83
		/// or 0, name and extension come from the T000R3 fetch buffers outside insert mode, and
		/// from the current A fields in insert mode. For -83, every A field, keys and image
		/// included, is copied.
		/// </summary>
		protected void ZM0R2( short GX_JID )
		{
			if ( ( GX_JID == 83 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z411ActaAnexoName = T000R3_A411ActaAnexoName[0];
					Z410ActaAnexoExt = T000R3_A410ActaAnexoExt[0];
				}
				else
				{
					Z411ActaAnexoName = A411ActaAnexoName;
					Z410ActaAnexoExt = A410ActaAnexoExt;
				}
			}
			if ( GX_JID == -83 )
			{
				Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
				Z19ActaAnexoLinea = A19ActaAnexoLinea;
				Z411ActaAnexoName = A411ActaAnexoName;
				Z410ActaAnexoExt = A410ActaAnexoExt;
				Z706ActaAnexoImagen = A706ActaAnexoImagen;
				Z40000ActaAnexoImagen_GXI = A40000ActaAnexoImagen_GXI;
			}
		}

		protected void standaloneNotModal0R2( )
		{
		}

		/// <summary>
		/// A19ActaAnexoLinea is part of the key that every 0R2 cursor uses, so its combo is
		/// editable only in "INS" mode; any other mode, "DSP" included, disables it.
		/// </summary>
		protected void standaloneModal0R2( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				cmbActaAnexoLinea.Enabled = 0;
				AssignProp("", false, cmbActaAnexoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0), !bGXsfl_330_Refreshing);
			}
			else
			{
				cmbActaAnexoLinea.Enabled = 1;
				AssignProp("", false, cmbActaAnexoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0), !bGXsfl_330_Refreshing);
			}
		}

		/// <summary>
		/// Reads one 0R2 row through cursor 23. When it is found, the fields and their null flags
		/// are copied and the Z snapshot is refreshed; when it is not found, nothing is changed
		/// except closing the cursor.
		/// </summary>
		protected void Load0R2( )
		{
			/* Using cursor T000R25 */
			pr_default.execute(23, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound2 = 1;
				A411ActaAnexoName = T000R25_A411ActaAnexoName[0];
				n411ActaAnexoName = T000R25_n411ActaAnexoName[0];
				A410ActaAnexoExt = T000R25_A410ActaAnexoExt[0];
				n410ActaAnexoExt = T000R25_n410ActaAnexoExt[0];
				A40000ActaAnexoImagen_GXI = T000R25_A40000ActaAnexoImagen_GXI[0];
				n40000ActaAnexoImagen_GXI = T000R25_n40000ActaAnexoImagen_GXI[0];
				// A706ActaAnexoImagen still holds its earlier value here; the same pair after the
				// next read repeats the work with the fetched value. A blank image path, after
				// trimming, shows the A40000ActaAnexoImagen_GXI value; otherwise the path is
				// turned into a relative URL.
				AssignProp("", false, edtActaAnexoImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? A40000ActaAnexoImagen_GXI : context.convertURL( context.PathToRelativeUrl( A706ActaAnexoImagen))), !bGXsfl_330_Refreshing);
				AssignProp("", false, edtActaAnexoImagen_Internalname, "SrcSet", context.GetImageSrcSet( A706ActaAnexoImagen), true);
				A706ActaAnexoImagen = T000R25_A706ActaAnexoImagen[0];
				n706ActaAnexoImagen = T000R25_n706ActaAnexoImagen[0];
				AssignProp("", false, edtActaAnexoImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? A40000ActaAnexoImagen_GXI : context.convertURL( context.PathToRelativeUrl( A706ActaAnexoImagen))), !bGXsfl_330_Refreshing);
				AssignProp("", false, edtActaAnexoImagen_Internalname, "SrcSet", context.GetImageSrcSet( A706ActaAnexoImagen), true);
				ZM0R2( -83) ;
			}
			pr_default.close(23);
			OnLoadActions0R2( ) ;
		}

		protected void OnLoadActions0R2( )
		{
		}

		/// <summary>
		/// Zeroes nIsDirty_2 and sets Gx_BScreen to 1 before reapplying the combo rule. Update0R2
		/// calls this before testing nIsDirty_2, so there the write depends on nIsMod_2.
		/// </summary>
		protected void CheckExtendedTable0R2( )
		{
			nIsDirty_2 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0R2( ) ;
		}

		protected void CloseExtendedTableCursors0R2( )
		{
		}

		protected void enableDisable0R2( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists: it sets RcdFound2 to 1 or 0 and closes cursor 24
		/// without copying any field.
		/// </summary>
		protected void GetKey0R2( )
		{
			/* Using cursor T000R26 */
			pr_default.execute(24, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound2 = 1;
			}
			else
			{
				RcdFound2 = 0;
			}
			pr_default.close(24);
		}

		/// <summary>
		/// Fetches a 0R2 row through cursor 1. ZM0R2(83) runs before the fields are copied, so
		/// outside insert mode the snapshot takes name and extension straight from the buffers.
		/// Display or delete mode then disables all four controls, and cursor 1 is closed at the
		/// end.
		/// </summary>
		protected void getByPrimaryKey0R2( )
		{
			/* Using cursor T000R3 */
			pr_default.execute(1, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0R2( 83) ;
				RcdFound2 = 1;
				InitializeNonKey0R2( ) ;
				A19ActaAnexoLinea = T000R3_A19ActaAnexoLinea[0];
				A411ActaAnexoName = T000R3_A411ActaAnexoName[0];
				n411ActaAnexoName = T000R3_n411ActaAnexoName[0];
				A410ActaAnexoExt = T000R3_A410ActaAnexoExt[0];
				n410ActaAnexoExt = T000R3_n410ActaAnexoExt[0];
				A40000ActaAnexoImagen_GXI = T000R3_A40000ActaAnexoImagen_GXI[0];
				n40000ActaAnexoImagen_GXI = T000R3_n40000ActaAnexoImagen_GXI[0];
				AssignProp("", false, edtActaAnexoImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? A40000ActaAnexoImagen_GXI : context.convertURL( context.PathToRelativeUrl( A706ActaAnexoImagen))), !bGXsfl_330_Refreshing);
				AssignProp("", false, edtActaAnexoImagen_Internalname, "SrcSet", context.GetImageSrcSet( A706ActaAnexoImagen), true);
				A706ActaAnexoImagen = T000R3_A706ActaAnexoImagen[0];
				n706ActaAnexoImagen = T000R3_n706ActaAnexoImagen[0];
				AssignProp("", false, edtActaAnexoImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? A40000ActaAnexoImagen_GXI : context.convertURL( context.PathToRelativeUrl( A706ActaAnexoImagen))), !bGXsfl_330_Refreshing);
				AssignProp("", false, edtActaAnexoImagen_Internalname, "SrcSet", context.GetImageSrcSet( A706ActaAnexoImagen), true);
				Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
				Z19ActaAnexoLinea = A19ActaAnexoLinea;
				// Load0R2 is run in "DSP" mode, and the caller's mode is restored from sMode2
				// afterwards.
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0R2( ) ;
				Gx_mode = sMode2;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound2 = 0;
				InitializeNonKey0R2( ) ;
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// In "DSP" mode standaloneModal0R2 disables the line combo, because the mode is
				// not "INS".
				standaloneModal0R2( ) ;
				Gx_mode = sMode2;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0R2( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside insert mode, cursor 0 rereads the stored row. Status 103 reports a locked
		/// record. Status 101, a row that is gone, or a name or extension that differs from the Z
		/// snapshot reports RecordWasChanged; for example, a snapshot name "X" against a stored "Y"
		/// logs both values and sets AnyError. The image fields are not compared, and cursor 0
		/// stays open until EndLevel0R2 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0R2( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000R2 */
				pr_default.execute(0, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntregaAnexos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z411ActaAnexoName, T000R2_A411ActaAnexoName[0]) != 0 ) || ( StringUtil.StrCmp(Z410ActaAnexoExt, T000R2_A410ActaAnexoExt[0]) != 0 ) )
				{
					if ( StringUtil.StrCmp(Z411ActaAnexoName, T000R2_A411ActaAnexoName[0]) != 0 )
					{
						GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]ActaAnexoName");
						GXUtil.WriteLogRaw("Old: ",Z411ActaAnexoName);
						GXUtil.WriteLogRaw("Current: ",T000R2_A411ActaAnexoName[0]);
					}
					if ( StringUtil.StrCmp(Z410ActaAnexoExt, T000R2_A410ActaAnexoExt[0]) != 0 )
					{
						GXUtil.WriteLog("viewactaentrega:[seudo value changed for attri]ActaAnexoExt");
						GXUtil.WriteLogRaw("Old: ",Z410ActaAnexoExt);
						GXUtil.WriteLogRaw("Current: ",T000R2_A410ActaAnexoExt[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ActaEntregaAnexos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// In insert mode ZM0R2(0) copies the A name and extension into Z, and the concurrency
		/// check does nothing. Cursor 25 inserts every column, and status 1 is reported as a
		/// duplicate primary key. A failed concurrency check reloads the row instead.
		/// </summary>
		protected void Insert0R2( )
		{
			BeforeValidate0R2( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R2( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0R2( 0) ;
				CheckOptimisticConcurrency0R2( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0R2( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0R2( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000R27 */
							pr_default.execute(25, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea, n411ActaAnexoName, A411ActaAnexoName, n410ActaAnexoExt, A410ActaAnexoExt, n706ActaAnexoImagen, A706ActaAnexoImagen, n40000ActaAnexoImagen_GXI, A40000ActaAnexoImagen_GXI});
							pr_default.close(25);
							pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0R2 leaves AnyError set; the insert cursor
							// is then skipped.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0R2( ) ;
				}
				EndLevel0R2( ) ;
			}
			CloseExtendedTableCursors0R2( ) ;
		}

		/// <summary>
		/// Writes only when nIsMod_2 or nIsDirty_2 is nonzero. Cursor 26 updates name and extension
		/// by key, and status 103 means locked. The image columns follow in DeferredUpdate0R2, and
		/// getByPrimaryKey0R2 then reloads the row so the Z snapshot and the screen match what was
		/// stored.
		/// </summary>
		protected void Update0R2( )
		{
			BeforeValidate0R2( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R2( ) ;
			}
			if ( ( nIsMod_2 != 0 ) || ( nIsDirty_2 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0R2( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0R2( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0R2( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000R28 */
								pr_default.execute(26, new Object[] {n411ActaAnexoName, A411ActaAnexoName, n410ActaAnexoExt, A410ActaAnexoExt, A18Acta_TGT_FGNR, A19ActaAnexoLinea});
								pr_default.close(26);
								pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
								if ( (pr_default.getStatus(26) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntregaAnexos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// Called even after a lock error, but it checks AnyError itself,
								// so the image write is then skipped.
								DeferredUpdate0R2( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey0R2( ) ;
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
					EndLevel0R2( ) ;
				}
			}
			CloseExtendedTableCursors0R2( ) ;
		}

		/// <summary>
		/// Writes A706ActaAnexoImagen and A40000ActaAnexoImagen_GXI with their null flags through
		/// cursor 27, separately from the other columns, and only when no error is pending.
		/// </summary>
		protected void DeferredUpdate0R2( )
		{
			if ( AnyError == 0 )
			{
				/* Using cursor T000R29 */
				pr_default.execute(27, new Object[] {n706ActaAnexoImagen, A706ActaAnexoImagen, n40000ActaAnexoImagen_GXI, A40000ActaAnexoImagen_GXI, A18Acta_TGT_FGNR, A19ActaAnexoLinea});
				pr_default.close(27);
				pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
			}
		}

		/// <summary>
		/// Same chain as Delete0R3, applied to one 0R2 row through cursor 28, keyed by
		/// A18Acta_TGT_FGNR and A19ActaAnexoLinea.
		/// </summary>
		protected void Delete0R2( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0R2( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0R2( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0R2( ) ;
				AfterConfirm0R2( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0R2( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000R30 */
						pr_default.execute(28, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
						pr_default.close(28);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode2 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0R2( ) ;
			Gx_mode = sMode2;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0R2( )
		{
			standaloneModal0R2( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency0R2 opens only when not inserting; both
		/// use the same IsIns test.
		/// </summary>
		protected void EndLevel0R2( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
			}
			else
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 29 over all 0R2 rows of the current A18Acta_TGT_FGNR. The start, next and
		/// end contract is the same as the 0R3 scan.
		/// </summary>
		public void ScanStart0R2( )
		{
			/* Scan By routine */
			/* Using cursor T000R31 */
			pr_default.execute(29, new Object[] {A18Acta_TGT_FGNR});
			RcdFound2 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound2 = 1;
				A19ActaAnexoLinea = T000R31_A19ActaAnexoLinea[0];
			}
		}

		protected void ScanNext0R2( )
		{
			/* Scan next routine */
			pr_default.readNext(29);
			// Cleared before the test, so a read past the last row leaves RcdFound2 at 0.
			RcdFound2 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound2 = 1;
				A19ActaAnexoLinea = T000R31_A19ActaAnexoLinea[0];
			}
		}

		protected void ScanEnd0R2( )
		{
			pr_default.close(29);
		}

		protected void AfterConfirm0R2( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0R2( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0R2( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0R2( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0R2( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0R2( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes all four 0R2 controls read-only, the key combo included, passing each Enabled
		/// value as text in the same way as DisableAttributes0R3.
		/// </summary>
		protected void DisableAttributes0R2( )
		{
			cmbActaAnexoLinea.Enabled = 0;
			AssignProp("", false, cmbActaAnexoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0), !bGXsfl_330_Refreshing);
			edtActaAnexoName_Enabled = 0;
			AssignProp("", false, edtActaAnexoName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActaAnexoName_Enabled), 5, 0), !bGXsfl_330_Refreshing);
			edtActaAnexoExt_Enabled = 0;
			AssignProp("", false, edtActaAnexoExt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActaAnexoExt_Enabled), 5, 0), !bGXsfl_330_Refreshing);
			edtActaAnexoImagen_Enabled = 0;
			AssignProp("", false, edtActaAnexoImagen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActaAnexoImagen_Enabled), 5, 0), !bGXsfl_330_Refreshing);
		}

		protected void send_integrity_lvl_hashes0R2( )
		{
		}

		protected void send_integrity_lvl_hashes0R1( )
		{
		}

		/// <summary>
		/// Gives each control of the current 0R3 grid row its own name by appending sGXsfl_324_idx;
		/// for example, an index of "0003" gives "ACCCODIGO_0003".
		/// </summary>
		protected void SubsflControlProps_3243( )
		{
			edtAccCodigo_Internalname = "ACCCODIGO_"+sGXsfl_324_idx;
			edtActa_Acc_Nombre_Internalname = "ACTA_ACC_NOMBRE_"+sGXsfl_324_idx;
			edtActa_Acc_Orden_Internalname = "ACTA_ACC_ORDEN_"+sGXsfl_324_idx;
			chkAccTicket_Internalname = "ACCTICKET_"+sGXsfl_324_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_3243, but the suffix comes from sGXsfl_324_fel_idx
		/// instead of sGXsfl_324_idx.
		/// </summary>
		protected void SubsflControlProps_fel_3243( )
		{
			edtAccCodigo_Internalname = "ACCCODIGO_"+sGXsfl_324_fel_idx;
			edtActa_Acc_Nombre_Internalname = "ACTA_ACC_NOMBRE_"+sGXsfl_324_fel_idx;
			edtActa_Acc_Orden_Internalname = "ACTA_ACC_ORDEN_"+sGXsfl_324_fel_idx;
			chkAccTicket_Internalname = "ACCTICKET_"+sGXsfl_324_fel_idx;
		}

		/// <summary>
		/// Advances the row counter and formats it as four zero-padded digits, so 7 becomes "0007".
		/// The control names must be rebuilt before SendRow0R3, or the new row would reuse the
		/// previous row's names.
		/// </summary>
		protected void AddRow0R3( )
		{
			nGXsfl_324_idx = (int)(nGXsfl_324_idx+1);
			sGXsfl_324_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_324_idx), 4, 0), 4, "0");
			SubsflControlProps_3243( ) ;
			SendRow0R3( ) ;
		}
	}
}
