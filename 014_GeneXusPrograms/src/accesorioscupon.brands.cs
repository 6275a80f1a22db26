/*
 * Manages the brand-detail rows (table AccesoriosCuponMarcas, keyed by country, coupon code and
 * brand code) of a coupon page. It reads, checks, inserts, updates and deletes those rows through
 * numbered cursors on pr_default, and it writes and reads the rows of grid 73. Steps share the
 * AnyError flag: most steps run only while it is 0, and EndLevel1C74 reacts when it is not.
 * Z-prefixed fields keep the values loaded earlier and travel with each grid row as hidden fields,
 * so CheckOptimisticConcurrency1C74 can compare them with the stored row. Gx_mode is briefly
 * switched to "DSP" or "DLT" around loading and end-of-level work, then restored.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Reports;
namespace GeneXus.Programs {
	public partial class accesorioscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Reads the row for the current key through cursor 1 and sets RcdFound74 to 1 when found
		/// and 0 otherwise; a status of 101 means no row came back.
		/// </summary>
		protected void getByPrimaryKey1C74( )
		{
			/* Using cursor T001C3 */
			pr_default.execute(1, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// A returned row still counts as not found unless its country matches A5tbCountry
				// exactly, so both branches below reset the non-key fields.
				if ( StringUtil.StrCmp(T001C3_A5tbCountry[0], A5tbCountry) == 0 )
				{
					ZM1C74( 8) ;
					RcdFound74 = 1;
					InitializeNonKey1C74( ) ;
					A781AccCupMarcaCodigo = T001C3_A781AccCupMarcaCodigo[0];
					A788AccCupDetMarcaEstado = T001C3_A788AccCupDetMarcaEstado[0];
					n788AccCupDetMarcaEstado = T001C3_n788AccCupDetMarcaEstado[0];
					// The key just read is copied into the Z fields, so later concurrency checks
					// and hidden fields work against this loaded state.
					Z5tbCountry = A5tbCountry;
					Z777AccCupCodigo = A777AccCupCodigo;
					Z781AccCupMarcaCodigo = A781AccCupMarcaCodigo;
					// The caller's mode is saved and Gx_mode is forced to "DSP" only while
					// Load1C74 runs. It is then restored, so an update or insert in progress keeps
					// its mode.
					sMode74 = Gx_mode;
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					Load1C74( ) ;
					Gx_mode = sMode74;
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
				else
				{
					RcdFound74 = 0;
					InitializeNonKey1C74( ) ;
					sMode74 = Gx_mode;
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal1C74( ) ;
					Gx_mode = sMode74;
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			else
			{
				// No row at all: non-key fields are reset and standaloneModal1C74 runs under
				// "DSP", the same as the country-mismatch case.
				RcdFound74 = 0;
				InitializeNonKey1C74( ) ;
				sMode74 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1C74( ) ;
				Gx_mode = sMode74;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode both row controls are disabled, so the user cannot edit a
			// row that is only shown or about to be removed.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1C74( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped for inserts, because no stored row exists yet. Cursor 0 is left open here and
		/// closed by EndLevel1C74. Status 103 means the row is locked. Status 101, or a state that
		/// differs from Z788, means another change got in first. Example: Z788 was loaded as 0, the
		/// stored value is now 1, so both values are logged and RecordWasChanged is raised.
		/// </summary>
		protected void CheckOptimisticConcurrency1C74( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001C2 */
				pr_default.execute(0, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AccesoriosCuponMarcas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Only the state column is compared, since the other three columns form the
					// key used to find the row.
					if ( (pr_default.getStatus(0) == 101) || ( Z788AccCupDetMarcaEstado != T001C2_A788AccCupDetMarcaEstado[0] ) )
					{
						if ( Z788AccCupDetMarcaEstado != T001C2_A788AccCupDetMarcaEstado[0] )
						{
							GXUtil.WriteLog("accesorioscupon:[seudo value changed for attri]"+"AccCupDetMarcaEstado");
							GXUtil.WriteLogRaw("Old: ",Z788AccCupDetMarcaEstado);
							GXUtil.WriteLogRaw("Current: ",T001C2_A788AccCupDetMarcaEstado[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AccesoriosCuponMarcas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Order of steps: validate rules, extended-table checks, concurrency check (a no-op in
		/// insert mode), after-confirm rules, before-insert rules, then the insert through cursor
		/// 16. Each step after the first runs only while AnyError is still 0.
		/// </summary>
		protected void Insert1C74( )
		{
			BeforeValidate1C74( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1C74( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1C74( 0) ;
				CheckOptimisticConcurrency1C74( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1C74( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1C74( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001C23 */
							pr_default.execute(16, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo, n788AccCupDetMarcaEstado, A788AccCupDetMarcaEstado});
							pr_default.close(16);
							// The table is marked as updated in the smart cache provider after
							// each write, here and in update and delete.
							pr_default.SmartCacheProvider.SetUpdated("AccesoriosCuponMarcas");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(16) == 1) )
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check failed, the row's values are reloaded instead of
					// inserting.
					Load1C74( ) ;
				}
				// EndLevel1C74 closes cursor 0 outside insert mode and clears context return state
				// when an error was raised.
				EndLevel1C74( ) ;
			}
			// Extended-table cursors are closed on every path, including after errors.
			CloseExtendedTableCursors1C74( ) ;
		}

		/// <summary>
		/// The write happens only when the row is flagged as modified (nIsMod_74, read back from
		/// the grid's hidden field) or dirty. Validation and extended-table checks run either way.
		/// </summary>
		protected void Update1C74( )
		{
			BeforeValidate1C74( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1C74( ) ;
			}
			if ( ( nIsMod_74 != 0 ) || ( nIsDirty_74 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1C74( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1C74( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1C74( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T001C24 */
								pr_default.execute(17, new Object[] {n788AccCupDetMarcaEstado, A788AccCupDetMarcaEstado, A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
								pr_default.close(17);
								pr_default.SmartCacheProvider.SetUpdated("AccesoriosCuponMarcas");
								// Status 103 from the update cursor means the row was locked by
								// someone else.
								if ( (pr_default.getStatus(17) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AccesoriosCuponMarcas"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// DeferredUpdate1C74 has an empty body.
								DeferredUpdate1C74( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a clean update the row is read again, so the A and
										// Z fields match what is now stored.
										getByPrimaryKey1C74( ) ;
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
					EndLevel1C74( ) ;
				}
			}
			CloseExtendedTableCursors1C74( ) ;
		}

		protected void DeferredUpdate1C74( )
		{
		}

		/// <summary>
		/// Gx_mode is set to "DLT" before anything else, so IsDlt() holds during the checks and
		/// EndLevel1C74.
		/// </summary>
		protected void Delete1C74( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1C74( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1C74( ) ;
			}
			if ( AnyError == 0 )
			{
				// Referencing records are checked before the delete rules run; if any exist,
				// AnyError stops the delete cursor.
				OnDeleteControls1C74( ) ;
				AfterConfirm1C74( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1C74( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001C25 */
						pr_default.execute(18, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
						pr_default.close(18);
						pr_default.SmartCacheProvider.SetUpdated("AccesoriosCuponMarcas");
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
			// Gx_mode is already "DLT" at this point, so saving and restoring it around
			// EndLevel1C74 leaves the mode as "DLT".
			sMode74 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1C74( ) ;
			Gx_mode = sMode74;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 19 looks for records in Accesorios that use this coupon, country and brand. Any
		/// row found (status not 101) blocks the delete with CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls1C74( )
		{
			standaloneModal1C74( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001C26 */
				pr_default.execute(19, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Accesorios"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
			}
		}

		/// <summary>
		/// Cursor 0 is opened only by the concurrency check, which does not run for inserts, so it
		/// is closed only outside insert mode.
		/// </summary>
		protected void EndLevel1C74( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, the context's wjLoc and nUserReturn are reset, so the request does not
				// go on with a location or return that was set earlier.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Scans the brand codes for the current country and coupon through cursor 20. Call
		/// ScanStart1C74, then ScanNext1C74 while RcdFound74 is 1, then ScanEnd1C74 to close the
		/// cursor.
		/// </summary>
		public void ScanStart1C74( )
		{
			/* Using cursor T001C22 */
			pr_default.execute(20, new Object[] {A5tbCountry, A777AccCupCodigo});
			RcdFound74 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound74 = 1;
				A781AccCupMarcaCodigo = T001C22_A781AccCupMarcaCodigo[0];
			}
		}

		protected void ScanNext1C74( )
		{
			pr_default.readNext(20);
			RcdFound74 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound74 = 1;
				A781AccCupMarcaCodigo = T001C22_A781AccCupMarcaCodigo[0];
			}
		}

		protected void ScanEnd1C74( )
		{
			pr_default.close(20);
		}

		/// <summary>
		/// The rule hooks are empty, but Insert1C74, Update1C74 and Delete1C74 call them in a fixed
		/// order and test AnyError after each.
		/// </summary>
		protected void AfterConfirm1C74( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1C74( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1C74( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1C74( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1C74( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1C74( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1C74( )
		{
			dynAccCupMarcaCodigo.Enabled = 0;
			// Each Enabled change is also pushed to the client through AssignProp; the last
			// argument is false while the grid is refreshing.
			AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0), !bGXsfl_73_Refreshing);
			cmbAccCupDetMarcaEstado.Enabled = 0;
			AssignProp("", false, cmbAccCupDetMarcaEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAccCupDetMarcaEstado.Enabled), 5, 0), !bGXsfl_73_Refreshing);
		}

		/// <summary>
		/// Both integrity-hash methods have empty bodies, so SendRow1C74 adds no hash fields.
		/// </summary>
		protected void send_integrity_lvl_hashes1C74( )
		{
		}

		protected void send_integrity_lvl_hashes1C66( )
		{
		}

		/// <summary>
		/// Builds per-row control names from the padded row index; for example, row "0003" gives
		/// "ACCCUPMARCACODIGO_0003" and "ACCCUPDETMARCAESTADO_0003".
		/// </summary>
		protected void SubsflControlProps_7374( )
		{
			dynAccCupMarcaCodigo_Internalname = "ACCCUPMARCACODIGO_"+sGXsfl_73_idx;
			cmbAccCupDetMarcaEstado_Internalname = "ACCCUPDETMARCAESTADO_"+sGXsfl_73_idx;
		}

		/// <summary>
		/// Same naming as above, but built from the sGXsfl_73_fel_idx index instead of
		/// sGXsfl_73_idx.
		/// </summary>
		protected void SubsflControlProps_fel_7374( )
		{
			dynAccCupMarcaCodigo_Internalname = "ACCCUPMARCACODIGO_"+sGXsfl_73_fel_idx;
			cmbAccCupDetMarcaEstado_Internalname = "ACCCUPDETMARCAESTADO_"+sGXsfl_73_fel_idx;
		}

		protected void AddRow1C74( )
		{
			nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
			// The index is padded to four digits; for example, 12 becomes "0012". The hidden-field
			// names in SendRow1C74 and ReadRow1C74 depend on this padding.
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_7374( ) ;
			SendRow1C74( ) ;
		}

		protected void SendRow1C74( )
		{
			Gridaccesorioscupon_marcasRow = GXWebRow.GetNew(context);
			// Backcolorstyle chooses the row look: 0 none, 1 uniform, 2 header, 3 report. A CSS
			// class is added only when subGridaccesorioscupon_marcas_Class is not empty.
			if ( subGridaccesorioscupon_marcas_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridaccesorioscupon_marcas_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridaccesorioscupon_marcas_Class, "") != 0 )
				{
					subGridaccesorioscupon_marcas_Linesclass = subGridaccesorioscupon_marcas_Class+"Odd";
				}
			}
			else if ( subGridaccesorioscupon_marcas_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridaccesorioscupon_marcas_Backstyle = 0;
				subGridaccesorioscupon_marcas_Backcolor = subGridaccesorioscupon_marcas_Allbackcolor;
				if ( StringUtil.StrCmp(subGridaccesorioscupon_marcas_Class, "") != 0 )
				{
					subGridaccesorioscupon_marcas_Linesclass = subGridaccesorioscupon_marcas_Class+"Uniform";
				}
			}
			else if ( subGridaccesorioscupon_marcas_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridaccesorioscupon_marcas_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridaccesorioscupon_marcas_Class, "") != 0 )
				{
					subGridaccesorioscupon_marcas_Linesclass = subGridaccesorioscupon_marcas_Class+"Odd";
				}
				subGridaccesorioscupon_marcas_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGridaccesorioscupon_marcas_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridaccesorioscupon_marcas_Backstyle = 1;
				// Report style alternates rows by index parity: row 1 gets the "Odd" class and
				// 0xF0F0F0, row 2 gets "Even" and 0x0.
				if ( ((int)((nGXsfl_73_idx) % (2))) == 0 )
				{
					subGridaccesorioscupon_marcas_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridaccesorioscupon_marcas_Class, "") != 0 )
					{
						subGridaccesorioscupon_marcas_Linesclass = subGridaccesorioscupon_marcas_Class+"Even";
					}
				}
				else
				{
					subGridaccesorioscupon_marcas_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGridaccesorioscupon_marcas_Class, "") != 0 )
					{
						subGridaccesorioscupon_marcas_Linesclass = subGridaccesorioscupon_marcas_Class+"Odd";
					}
				}
			}
			/* Subfile cell */
			GXAACCCUPMARCACODIGO_html1C74( ) ;
			// The data-gxoch1 script sets the row's hidden nIsMod_74 field to 1 on the client.
			// ReadRow1C74 reads that flag back, and Update1C74 tests it.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_73_idx+"',73)\"";
			GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_73_idx;
			dynAccCupMarcaCodigo.Name = GXCCtl;
			dynAccCupMarcaCodigo.WebTags = "";
			/* ComboBox */
			Gridaccesorioscupon_marcasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynAccCupMarcaCodigo,(string)dynAccCupMarcaCodigo_Internalname,StringUtil.RTrim( A781AccCupMarcaCodigo),(short)1,(string)dynAccCupMarcaCodigo_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(int)dynAccCupMarcaCodigo.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,74);\"","","",(bool)true,(short)1});
			dynAccCupMarcaCodigo.CurrentValue = StringUtil.RTrim( A781AccCupMarcaCodigo);
			AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Values", (string)(dynAccCupMarcaCodigo.ToJavascriptSource()), !bGXsfl_73_Refreshing);
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_"+sGXsfl_73_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_73_idx+"',73)\"";
			// During Ajax calls, the state combo is filled only when it has no items, with "0"
			// Activo and "1" Bloqueado.
			if ( ( cmbAccCupDetMarcaEstado.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "ACCCUPDETMARCAESTADO_" + sGXsfl_73_idx;
				cmbAccCupDetMarcaEstado.Name = GXCCtl;
				cmbAccCupDetMarcaEstado.WebTags = "";
				cmbAccCupDetMarcaEstado.addItem("0", "Activo", 0);
				cmbAccCupDetMarcaEstado.addItem("1", "Bloqueado", 0);
				if ( cmbAccCupDetMarcaEstado.ItemCount > 0 )
				{
					// The current state is turned into a one-digit string, checked against the
					// combo items through getValidValue, parsed back and rounded to a short, and
					// marked as not null.
					A788AccCupDetMarcaEstado = (short)(Math.Round(NumberUtil.Val( cmbAccCupDetMarcaEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A788AccCupDetMarcaEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
					n788AccCupDetMarcaEstado = false;
				}
			}
			/* ComboBox */
			Gridaccesorioscupon_marcasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbAccCupDetMarcaEstado,(string)cmbAccCupDetMarcaEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A788AccCupDetMarcaEstado), 1, 0)),(short)1,(string)cmbAccCupDetMarcaEstado_Jsonclick,(short)0,"'',false,''","int","",(short)-1,(int)cmbAccCupDetMarcaEstado.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,75);\"","","",(bool)true,(short)1});
			cmbAccCupDetMarcaEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A788AccCupDetMarcaEstado), 1, 0));
			AssignProp("", false, cmbAccCupDetMarcaEstado_Internalname, "Values", (string)(cmbAccCupDetMarcaEstado.ToJavascriptSource()), !bGXsfl_73_Refreshing);
			context.httpAjaxContext.ajax_sending_grid_row(Gridaccesorioscupon_marcasRow);
			send_integrity_lvl_hashes1C74( ) ;
			// Hidden fields per row carry the Z values, the deleted, exists and modified flags,
			// the coupon code, the mode and the Enabled states. ReadRow1C74 reads them back on the
			// next post.
			GXCCtl = "Z781AccCupMarcaCodigo_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z781AccCupMarcaCodigo));
			GXCCtl = "Z788AccCupDetMarcaEstado_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z788AccCupDetMarcaEstado), 1, 0, ",", "")));
			GXCCtl = "nRcdDeleted_74_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_74_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", "")));
			GXCCtl = "nIsMod_74_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", "")));
			GXCCtl = "vACCCUPCODIGO_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV9AccCupCodigo));
			GXCCtl = "vMODE_" + sGXsfl_73_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "ACCCUPMARCACODIGO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ACCCUPDETMARCAESTADO_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAccCupDetMarcaEstado.Enabled), 5, 0, ".", "")));
			// The Ajax row context is ended before the finished row is added to the grid
			// container.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridaccesorioscupon_marcasContainer.AddRow(Gridaccesorioscupon_marcasRow);
		}

		/// <summary>
		/// Reads posted row data in the same order as SendRow1C74: the index is advanced the same
		/// way, so rows must be read in the sequence they were sent.
		/// </summary>
		protected void ReadRow1C74( )
		{
			nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_7374( ) ;
			// Enabled flags and numeric hidden fields are parsed with CToN using "," and "." as
			// separators, then rounded to whole numbers.
			dynAccCupMarcaCodigo.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPMARCACODIGO_"+sGXsfl_73_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			cmbAccCupDetMarcaEstado.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPDETMARCAESTADO_"+sGXsfl_73_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			dynAccCupMarcaCodigo.Name = dynAccCupMarcaCodigo_Internalname;
			dynAccCupMarcaCodigo.CurrentValue = cgiGet( dynAccCupMarcaCodigo_Internalname);
			A781AccCupMarcaCodigo = cgiGet( dynAccCupMarcaCodigo_Internalname);
			cmbAccCupDetMarcaEstado.Name = cmbAccCupDetMarcaEstado_Internalname;
			cmbAccCupDetMarcaEstado.CurrentValue = cgiGet( cmbAccCupDetMarcaEstado_Internalname);
			// The state is parsed with "." as the decimal point, and n788 is set to false, so a
			// posted row never carries a null state.
			A788AccCupDetMarcaEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbAccCupDetMarcaEstado_Internalname), "."), 18, MidpointRounding.ToEven));
			n788AccCupDetMarcaEstado = false;
			GXCCtl = "Z781AccCupMarcaCodigo_" + sGXsfl_73_idx;
			Z781AccCupMarcaCodigo = cgiGet( GXCCtl);
			GXCCtl = "Z788AccCupDetMarcaEstado_" + sGXsfl_73_idx;
			Z788AccCupDetMarcaEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdDeleted_74_" + sGXsfl_73_idx;
			nRcdDeleted_74 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_74_" + sGXsfl_73_idx;
			nRcdExists_74 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_74_" + sGXsfl_73_idx;
			nIsMod_74 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		protected void assign_properties_default( )
		{
			// The brand combo's current Enabled value is stored as its default.
			defdynAccCupMarcaCodigo_Enabled = dynAccCupMarcaCodigo.Enabled;
		}

		/// <summary>
		/// For each posted row, from "0001" up to nRC_GXsfl_73, the value of each "ZT_"-prefixed Z
		/// field is copied to the plain Z name and the "ZT_" entry is removed. With nRC_GXsfl_73 =
		/// 0 the loop does nothing.
		/// </summary>
		protected void ConfirmValues1C0( )
		{
			nGXsfl_73_idx = 0;
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_7374( ) ;
			while ( nGXsfl_73_idx < nRC_GXsfl_73 )
			{
				nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
				sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
				SubsflControlProps_7374( ) ;
				ChangePostValue( "Z781AccCupMarcaCodigo_"+sGXsfl_73_idx, cgiGet( "ZT_Z781AccCupMarcaCodigo_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z781AccCupMarcaCodigo_"+sGXsfl_73_idx);
				ChangePostValue( "Z788AccCupDetMarcaEstado_"+sGXsfl_73_idx, cgiGet( "ZT_Z788AccCupDetMarcaEstado_"+sGXsfl_73_idx)) ;
				DeletePostValue( "ZT_Z788AccCupDetMarcaEstado_"+sGXsfl_73_idx);
			}
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the page's HTML headers from the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}
	}
}
