/*
 * Maintains the child records of a mobile access type, each keyed by the pair A38MTipoAccCod and
 * A39MTipoAccObjCod and shown as rows of grid 72, and sets whether their input fields are enabled.
 * Insert0K31, Update0K31 and Delete0K31 each run validation, a concurrency check and one write
 * cursor in turn, and every step is skipped once AnyError becomes nonzero. The Z fields keep the
 * values last read from the database, and CheckOptimisticConcurrency0K31 compares the stored row
 * against them before any change is written. Gx_mode is shared state: several methods switch it to
 * "DSP" or "DLT" for a while and then restore it. A cursor status of 101 is treated as no row and
 * 103 as a locked row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class mobiletipoacceso : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Disables the title field and every header-level field, and sends each Enabled value to
		/// the client through AssignProp. Unlike DisableAttributes0K31, the last AssignProp
		/// argument here is always true.
		/// </summary>
		protected void DisableAttributes0K30( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edtMTipoAccCod_Enabled = 0;
			AssignProp("", false, edtMTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccCod_Enabled), 5, 0), true);
			edtMTipoAccNom_Enabled = 0;
			AssignProp("", false, edtMTipoAccNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccNom_Enabled), 5, 0), true);
			cmbMTipoAccEst.Enabled = 0;
			AssignProp("", false, cmbMTipoAccEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMTipoAccEst.Enabled), 5, 0), true);
			edtMTipoAccOrd_Enabled = 0;
			AssignProp("", false, edtMTipoAccOrd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccOrd_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z snapshot that CheckOptimisticConcurrency0K31 later compares against. GX_JID
		/// 8 or 0 copies only the non-key columns: from the T000K3 buffer when not inserting, or
		/// from the current A values on insert. GX_JID -8 copies every A value, key included, after
		/// Load0K31 has read a row.
		/// </summary>
		protected void ZM0K31( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z495MTipoAccObjEst = T000K3_A495MTipoAccObjEst[0];
					Z590MTipoAccObjNom = T000K3_A590MTipoAccObjNom[0];
					Z591MTipoAccObjOrd = T000K3_A591MTipoAccObjOrd[0];
				}
				else
				{
					Z495MTipoAccObjEst = A495MTipoAccObjEst;
					Z590MTipoAccObjNom = A590MTipoAccObjNom;
					Z591MTipoAccObjOrd = A591MTipoAccObjOrd;
				}
			}
			if ( GX_JID == -8 )
			{
				Z38MTipoAccCod = A38MTipoAccCod;
				Z39MTipoAccObjCod = A39MTipoAccObjCod;
				Z495MTipoAccObjEst = A495MTipoAccObjEst;
				Z590MTipoAccObjNom = A590MTipoAccObjNom;
				Z591MTipoAccObjOrd = A591MTipoAccObjOrd;
			}
		}

		protected void standaloneNotModal0K31( )
		{
		}

		protected void standaloneModal0K31( )
		{
			// The default state 2 applies only to a new row whose state is still 0 while
			// Gx_BScreen is 0. CheckExtendedTable0K31 sets Gx_BScreen to 1 first, so this default
			// is not applied during that validation pass.
			if ( IsIns( )  && (0==A495MTipoAccObjEst) && ( Gx_BScreen == 0 ) )
			{
				A495MTipoAccObjEst = 2;
				n495MTipoAccObjEst = false;
			}
			// The object code is part of the key, so it can be edited only in "INS" mode. In
			// "DSP", "UPD" or "DLT" the field is disabled.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtMTipoAccObjCod_Enabled = 0;
				AssignProp("", false, edtMTipoAccObjCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			}
			else
			{
				edtMTipoAccObjCod_Enabled = 1;
				AssignProp("", false, edtMTipoAccObjCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			}
		}

		/// <summary>
		/// Reads the row for the full key through cursor 12. When no row is found, RcdFound31 is
		/// left as it was, because it is never set to 0 here. When a row is found, ZM0K31(-8)
		/// copies the loaded values into the Z snapshot.
		/// </summary>
		protected void Load0K31( )
		{
			/* Using cursor T000K14 */
			pr_default.execute(12, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound31 = 1;
				A495MTipoAccObjEst = T000K14_A495MTipoAccObjEst[0];
				n495MTipoAccObjEst = T000K14_n495MTipoAccObjEst[0];
				A590MTipoAccObjNom = T000K14_A590MTipoAccObjNom[0];
				n590MTipoAccObjNom = T000K14_n590MTipoAccObjNom[0];
				A591MTipoAccObjOrd = T000K14_A591MTipoAccObjOrd[0];
				n591MTipoAccObjOrd = T000K14_n591MTipoAccObjOrd[0];
				ZM0K31( -8) ;
			}
			pr_default.close(12);
			OnLoadActions0K31( ) ;
		}

		protected void OnLoadActions0K31( )
		{
		}

		/// <summary>
		/// Resets nIsDirty_31 and sets Gx_BScreen to 1 before standaloneModal0K31 runs, which stops
		/// that method from applying the insert default for the state.
		/// </summary>
		protected void CheckExtendedTable0K31( )
		{
			nIsDirty_31 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0K31( ) ;
		}

		protected void CloseExtendedTableCursors0K31( )
		{
		}

		protected void enableDisable0K31( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists and sets RcdFound31 to 1 or 0. Unlike
		/// getByPrimaryKey0K31, it loads no columns.
		/// </summary>
		protected void GetKey0K31( )
		{
			/* Using cursor T000K15 */
			pr_default.execute(13, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound31 = 1;
			}
			else
			{
				RcdFound31 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Loads a row by its full key through cursor 1. On a hit, ZM0K31(8) runs first so the Z
		/// snapshot comes from the cursor buffer before the A fields are overwritten.
		/// </summary>
		protected void getByPrimaryKey0K31( )
		{
			/* Using cursor T000K3 */
			pr_default.execute(1, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0K31( 8) ;
				RcdFound31 = 1;
				InitializeNonKey0K31( ) ;
				A39MTipoAccObjCod = T000K3_A39MTipoAccObjCod[0];
				A495MTipoAccObjEst = T000K3_A495MTipoAccObjEst[0];
				n495MTipoAccObjEst = T000K3_n495MTipoAccObjEst[0];
				A590MTipoAccObjNom = T000K3_A590MTipoAccObjNom[0];
				n590MTipoAccObjNom = T000K3_n590MTipoAccObjNom[0];
				A591MTipoAccObjOrd = T000K3_A591MTipoAccObjOrd[0];
				n591MTipoAccObjOrd = T000K3_n591MTipoAccObjOrd[0];
				Z38MTipoAccCod = A38MTipoAccCod;
				Z39MTipoAccObjCod = A39MTipoAccObjCod;
				// The mode is saved to sMode31 and set to "DSP" only while Load0K31 or
				// standaloneModal0K31 runs, then restored. Under "DSP", standaloneModal0K31
				// disables the key field, because the mode is not "INS".
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0K31( ) ;
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound31 = 0;
				InitializeNonKey0K31( ) ;
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0K31( ) ;
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode every grid field of the row is disabled, whether or not
			// the row was found.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0K31( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Not run on insert. Otherwise cursor 0 reads the stored row again; status 103 reports a
		/// lock. A missing row, or any column that differs from its Z value, is reported as
		/// changed. For example, if Z590MTipoAccObjNom is "A" and the stored value is now "B",
		/// StrCmp is nonzero, so the old and current values are logged and AnyError is set. Cursor
		/// 0 stays open until EndLevel0K31 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0K31( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000K2 */
				pr_default.execute(0, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"MobileTipoAccesoObjetos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z495MTipoAccObjEst != T000K2_A495MTipoAccObjEst[0] ) || ( StringUtil.StrCmp(Z590MTipoAccObjNom, T000K2_A590MTipoAccObjNom[0]) != 0 ) || ( Z591MTipoAccObjOrd != T000K2_A591MTipoAccObjOrd[0] ) )
					{
						if ( Z495MTipoAccObjEst != T000K2_A495MTipoAccObjEst[0] )
						{
							GXUtil.WriteLog("mobiletipoacceso:[seudo value changed for attri]"+"MTipoAccObjEst");
							GXUtil.WriteLogRaw("Old: ",Z495MTipoAccObjEst);
							GXUtil.WriteLogRaw("Current: ",T000K2_A495MTipoAccObjEst[0]);
						}
						if ( StringUtil.StrCmp(Z590MTipoAccObjNom, T000K2_A590MTipoAccObjNom[0]) != 0 )
						{
							GXUtil.WriteLog("mobiletipoacceso:[seudo value changed for attri]"+"MTipoAccObjNom");
							GXUtil.WriteLogRaw("Old: ",Z590MTipoAccObjNom);
							GXUtil.WriteLogRaw("Current: ",T000K2_A590MTipoAccObjNom[0]);
						}
						if ( Z591MTipoAccObjOrd != T000K2_A591MTipoAccObjOrd[0] )
						{
							GXUtil.WriteLog("mobiletipoacceso:[seudo value changed for attri]"+"MTipoAccObjOrd");
							GXUtil.WriteLogRaw("Old: ",Z591MTipoAccObjOrd);
							GXUtil.WriteLogRaw("Current: ",T000K2_A591MTipoAccObjOrd[0]);
						}
						GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"MobileTipoAccesoObjetos"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		protected void Insert0K31( )
		{
			BeforeValidate0K31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0K31( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode ZM0K31(0) takes the snapshot from the current A values, and the
				// concurrency check that follows does nothing.
				ZM0K31( 0) ;
				CheckOptimisticConcurrency0K31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0K31( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0K31( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000K16 */
							pr_default.execute(14, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod, n495MTipoAccObjEst, A495MTipoAccObjEst, n590MTipoAccObjNom, A590MTipoAccObjNom, n591MTipoAccObjOrd, A591MTipoAccObjOrd});
							pr_default.close(14);
							// Marks the table as updated in the smart cache right after the write,
							// before the status is checked.
							pr_default.SmartCacheProvider.SetUpdated("MobileTipoAccesoObjetos");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
							}
							if ( AnyError == 0 )
							{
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
					// If the concurrency check set an error, the row is read back from the
					// database.
					Load0K31( ) ;
				}
				EndLevel0K31( ) ;
			}
			CloseExtendedTableCursors0K31( ) ;
		}

		protected void Update0K31( )
		{
			BeforeValidate0K31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0K31( ) ;
			}
			// CheckExtendedTable0K31 has just reset nIsDirty_31 to 0, so the write goes ahead only
			// when nIsMod_31 is nonzero. EndLevel0K31 and the cursor close still run afterwards.
			if ( ( nIsMod_31 != 0 ) || ( nIsDirty_31 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0K31( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0K31( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0K31( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000K17 */
								pr_default.execute(15, new Object[] {n495MTipoAccObjEst, A495MTipoAccObjEst, n590MTipoAccObjNom, A590MTipoAccObjNom, n591MTipoAccObjOrd, A591MTipoAccObjOrd, A38MTipoAccCod, A39MTipoAccObjCod});
								pr_default.close(15);
								pr_default.SmartCacheProvider.SetUpdated("MobileTipoAccesoObjetos");
								// Status 103 after the update cursor means the row was locked.
								if ( (pr_default.getStatus(15) == 103) )
								{
									GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"MobileTipoAccesoObjetos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0K31( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful write, the row is read again so that
										// the A fields and the Z snapshot hold the stored values.
										getByPrimaryKey0K31( ) ;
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
					EndLevel0K31( ) ;
				}
			}
			CloseExtendedTableCursors0K31( ) ;
		}

		protected void DeferredUpdate0K31( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode and skips CheckExtendedTable0K31. OnDeleteControls0K31 must find no
		/// referencing rows before the delete cursor runs.
		/// </summary>
		protected void Delete0K31( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0K31( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0K31( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0K31( ) ;
				AfterConfirm0K31( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0K31( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000K18 */
						pr_default.execute(16, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
						pr_default.close(16);
						pr_default.SmartCacheProvider.SetUpdated("MobileTipoAccesoObjetos");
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
			sMode31 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0K31( ) ;
			Gx_mode = sMode31;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 17 looks for rows in "Mobile Usuario Tipo Objeto" that point to this key. If any
		/// exists, the delete is refused with CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls0K31( )
		{
			standaloneModal0K31( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000K19 */
				pr_default.execute(17, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new   object[]  {"Mobile Usuario Tipo Objeto"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
			}
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency0K31 opens only outside insert mode. On
		/// error it clears context.wjLoc and sets nUserReturn to 0.
		/// </summary>
		protected void EndLevel0K31( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 18 filtered only by the parent code and loads the first child key into
		/// A39MTipoAccObjCod. The cursor stays open: ScanNext0K31 moves to the next row, and
		/// ScanEnd0K31 must close it.
		/// </summary>
		public void ScanStart0K31( )
		{
			/* Scan By routine */
			/* Using cursor T000K20 */
			pr_default.execute(18, new Object[] {A38MTipoAccCod});
			RcdFound31 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound31 = 1;
				A39MTipoAccObjCod = T000K20_A39MTipoAccObjCod[0];
			}
		}

		protected void ScanNext0K31( )
		{
			/* Scan next routine */
			pr_default.readNext(18);
			RcdFound31 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound31 = 1;
				A39MTipoAccObjCod = T000K20_A39MTipoAccObjCod[0];
			}
		}

		protected void ScanEnd0K31( )
		{
			pr_default.close(18);
		}

		/// <summary>
		/// Empty rule hook, called at a fixed point in the insert, update and delete sequences. The
		/// hooks below follow the same pattern.
		/// </summary>
		protected void AfterConfirm0K31( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0K31( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0K31( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0K31( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0K31( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0K31( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Disables all four fields of the current grid row. Each control name depends on the row
		/// index last set by SubsflControlProps_7231.
		/// </summary>
		protected void DisableAttributes0K31( )
		{
			edtMTipoAccObjCod_Enabled = 0;
			AssignProp("", false, edtMTipoAccObjCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			edtMTipoAccObjNom_Enabled = 0;
			AssignProp("", false, edtMTipoAccObjNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccObjNom_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			edtMTipoAccObjOrd_Enabled = 0;
			AssignProp("", false, edtMTipoAccObjOrd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccObjOrd_Enabled), 5, 0), !bGXsfl_72_Refreshing);
			cmbMTipoAccObjEst.Enabled = 0;
			AssignProp("", false, cmbMTipoAccObjEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMTipoAccObjEst.Enabled), 5, 0), !bGXsfl_72_Refreshing);
		}

		protected void send_integrity_lvl_hashes0K31( )
		{
		}

		protected void send_integrity_lvl_hashes0K30( )
		{
		}

		/// <summary>
		/// Builds the control names for the current row by adding the padded index. For example,
		/// when sGXsfl_72_idx is "0003" the code field becomes "MTIPOACCOBJCOD_0003". The _fel
		/// variant below does the same with sGXsfl_72_fel_idx.
		/// </summary>
		protected void SubsflControlProps_7231( )
		{
			edtMTipoAccObjCod_Internalname = "MTIPOACCOBJCOD_"+sGXsfl_72_idx;
			edtMTipoAccObjNom_Internalname = "MTIPOACCOBJNOM_"+sGXsfl_72_idx;
			edtMTipoAccObjOrd_Internalname = "MTIPOACCOBJORD_"+sGXsfl_72_idx;
			cmbMTipoAccObjEst_Internalname = "MTIPOACCOBJEST_"+sGXsfl_72_idx;
		}

		protected void SubsflControlProps_fel_7231( )
		{
			edtMTipoAccObjCod_Internalname = "MTIPOACCOBJCOD_"+sGXsfl_72_fel_idx;
			edtMTipoAccObjNom_Internalname = "MTIPOACCOBJNOM_"+sGXsfl_72_fel_idx;
			edtMTipoAccObjOrd_Internalname = "MTIPOACCOBJORD_"+sGXsfl_72_fel_idx;
			cmbMTipoAccObjEst_Internalname = "MTIPOACCOBJEST_"+sGXsfl_72_fel_idx;
		}

		/// <summary>
		/// Moves the row index forward and pads it to four digits, so 11 becomes 12 and then
		/// "0012". It renames the row controls before SendRow0K31 sends the row.
		/// </summary>
		protected void AddRow0K31( )
		{
			nGXsfl_72_idx = (int)(nGXsfl_72_idx+1);
			sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
			SubsflControlProps_7231( ) ;
			SendRow0K31( ) ;
		}

	}
}
