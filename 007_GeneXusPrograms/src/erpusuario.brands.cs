/*
 * Handles the brand rows of a user maintenance page. Each row of grid 81 holds one brand value,
 * A705UsrFabFab, tied to the country A5tbCountry and the user code A36UsrCod. ReadRow0F48 loads a
 * posted row's values and hidden flags into fields. Then Insert0F48, Update0F48 or Delete0F48 runs
 * a chain of steps, each of which goes ahead only while AnyError is 0, and the chain closes with
 * EndLevel0F48. A write calls pauditoria when the brand differs from the earlier value
 * O705UsrFabFab or IsDlt() holds. SendRow0F48 writes each row with hidden Z, O and flag fields,
 * which ReadRow0F48 reads back on the next post.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class erpusuario : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region UI Data Events
		/// <summary>
		/// Per-row flags. SendRow0F48 writes them to hidden fields named with the row suffix, and
		/// ReadRow0F48 reads them back; nIsMod_48 becomes 1 on the client when the row's combo
		/// changes.
		/// </summary>
		private short nRcdDeleted_48 ;
		private short nRcdExists_48 ;
		private short nIsMod_48 ;
		/// <summary>
		/// Set to 1 by any step that fails, such as a lock, a changed row or a duplicate key; each
		/// later step in the write chains checks it first.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// 1 when the last cursor call on this level returned a row and 0 otherwise; status 101 is
		/// the only status treated as no row.
		/// </summary>
		private short RcdFound48 ;
		private short Gx_BScreen ;
		private short nIsDirty_48 ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Backstyle ;
		private int nRC_GXsfl_81 ;
		private int edtavTitulo_Enabled ;
		private int edttbCountry_Enabled ;
		private int edtUsrCod_Enabled ;
		private int edtUsrName_Enabled ;
		private int edtUsrEMail_Enabled ;
		private int edtUsrFono_Enabled ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int defdynUsrFabFab_Enabled ;
		/// <summary>
		/// Snapshot of the key values taken when a row is loaded. Z705UsrFabFab also goes into each
		/// row's hidden field.
		/// </summary>
		private string Z5tbCountry ;
		private string Z36UsrCod ;
		private string Z705UsrFabFab ;
		/// <summary>
		/// Brand value before the user's edit; A705UsrFabFab is compared with it to decide on the
		/// audit call, and it is sent to pauditoria as the old value.
		/// </summary>
		private string O705UsrFabFab ;
		/// <summary>
		/// Current values, passed to every key cursor in the order country, n36UsrCod, user code,
		/// brand.
		/// </summary>
		private string A5tbCountry ;
		private string AV8tbCountry ;
		private string AV9usrcod ;
		private string AV15pUsrCod ;
		private string Gx_mode ;
		private string edtUsrCod_Internalname ;
		private string cmbUsrEst_Internalname ;
		private string cmbUsrPerfil_Internalname ;
		private string TempTags ;
		private string edtavTitulo_Internalname ;
		private string edttbCountry_Internalname ;
		private string A36UsrCod ;
		private string edtUsrName_Internalname ;
		private string edtUsrEMail_Internalname ;
		private string edtUsrFono_Internalname ;
		/// <summary>
		/// Holds Gx_mode while it is switched to DSP or DLT for a moment, so the earlier mode can
		/// be put back.
		/// </summary>
		private string sMode48 ;
		private string dynUsrFabFab_Internalname ;
		private string GXCCtl ;
		private string A705UsrFabFab ;
		private string T705UsrFabFab ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string dynUsrFabFab_Jsonclick ;
		/// <summary>
		/// Temporaries for the string arguments of pauditoria, which takes every argument by ref,
		/// and C# cannot pass literals by ref.
		/// </summary>
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		/// <summary>
		/// Null indicator for A36UsrCod; it is passed to each cursor just before the user code.
		/// </summary>
		private bool n36UsrCod ;
		private GeneXus.WebControls.GXWebGrid Grid1Container ;
		private GeneXus.WebControls.GXWebRow Grid1Row ;
		private GXWebForm Form ;
		private GXCombobox cmbUsrEst ;
		private GXCombobox cmbUsrPerfil ;
		private GXCombobox dynUsrFabFab ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers of the cursors; element 0 holds the brand of the row just read.
		/// </summary>
		private string[] T000F3_A705UsrFabFab ;
		private string[] T000F22_A705UsrFabFab ;
		/// <summary>
		/// Current grid row number; sGXsfl_81_idx is the same number padded to four digits, for
		/// example 7 becomes "0007", and it is used as the suffix of each control name in the row.
		/// </summary>
		private int nGXsfl_81_idx=1 ;
		private string sGXsfl_81_idx="0001" ;
		private string sGXsfl_81_fel_idx="0001" ;
		/// <summary>
		/// When true, the combo's AssignProp calls pass false as their last argument.
		/// </summary>
		private bool bGXsfl_81_Refreshing=false ;
		#endregion

		#region Webpage
		/// <summary>
		/// Disables the header fields and the two combos, pushing each Enabled value of 0 to the
		/// client. Only the grid combo has its own method, DisableAttributes0F48.
		/// </summary>
		protected void DisableAttributes0F22( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtUsrCod_Enabled = 0;
			AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
			edtUsrName_Enabled = 0;
			AssignProp("", false, edtUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrName_Enabled), 5, 0), true);
			edtUsrEMail_Enabled = 0;
			AssignProp("", false, edtUsrEMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrEMail_Enabled), 5, 0), true);
			cmbUsrEst.Enabled = 0;
			AssignProp("", false, cmbUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrEst.Enabled), 5, 0), true);
			cmbUsrPerfil.Enabled = 0;
			AssignProp("", false, cmbUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrPerfil.Enabled), 5, 0), true);
			edtUsrFono_Enabled = 0;
			AssignProp("", false, edtUsrFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrFono_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Only GX_JID -20 changes any state: it copies the current key values into the Z snapshot,
		/// which Load0F48 does after finding a row.
		/// </summary>
		protected void ZM0F48( short GX_JID )
		{
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
				if ( IsIns( )  )
				{
				}
				else
				{
				}
			}
			if ( GX_JID == -20 )
			{
				Z5tbCountry = A5tbCountry;
				Z36UsrCod = A36UsrCod;
				Z705UsrFabFab = A705UsrFabFab;
			}
		}

		/// <summary>
		/// Makes the same GXAUSRFABFAB_html0F48 call that SendRow0F48 makes before it renders each
		/// row's combo.
		/// </summary>
		protected void standaloneNotModal0F48( )
		{
			GXAUSRFABFAB_html0F48( ) ;
		}

		/// <summary>
		/// The brand goes with country and user code to the lookup, update and delete cursors, so
		/// the combo is editable only in INS mode; any other mode, such as UPD, DSP or DLT,
		/// disables it.
		/// </summary>
		protected void standaloneModal0F48( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				dynUsrFabFab.Enabled = 0;
				AssignProp("", false, dynUsrFabFab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynUsrFabFab.Enabled), 5, 0), !bGXsfl_81_Refreshing);
			}
			else
			{
				dynUsrFabFab.Enabled = 1;
				AssignProp("", false, dynUsrFabFab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynUsrFabFab.Enabled), 5, 0), !bGXsfl_81_Refreshing);
			}
		}

		/// <summary>
		/// Runs cursor 16 with the four key values; on a hit it sets RcdFound48 and refreshes the Z
		/// snapshot. The cursor is closed whether or not a row came back.
		/// </summary>
		protected void Load0F48( )
		{
			/* Using cursor T000F22 */
			pr_default.execute(16, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod, A705UsrFabFab});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound48 = 1;
				ZM0F48( -20) ;
			}
			pr_default.close(16);
			OnLoadActions0F48( ) ;
		}

		protected void OnLoadActions0F48( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_48, sets Gx_BScreen to 1 and sends it to the client, then applies the
		/// mode-based combo state again.
		/// </summary>
		protected void CheckExtendedTable0F48( )
		{
			nIsDirty_48 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0F48( ) ;
		}

		protected void CloseExtendedTableCursors0F48( )
		{
		}

		protected void enableDisable0F48( )
		{
		}

		/// <summary>
		/// Existence check only: cursor 17 sets RcdFound48 and loads no values.
		/// </summary>
		protected void GetKey0F48( )
		{
			/* Using cursor T000F23 */
			pr_default.execute(17, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod, A705UsrFabFab});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound48 = 1;
			}
			else
			{
				RcdFound48 = 0;
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Looks up the row through cursor 1. On a hit it copies the brand into both A and O, so no
		/// brand change shows until the user edits; it refreshes Z, then runs Load0F48 in DSP mode
		/// and restores the caller's mode. On a miss it clears the non-key fields and applies the
		/// enablement rules under DSP. Update0F48 calls it after a write to reload the row.
		/// </summary>
		protected void getByPrimaryKey0F48( )
		{
			/* Using cursor T000F3 */
			pr_default.execute(1, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod, A705UsrFabFab});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0F48( 20) ;
				RcdFound48 = 1;
				InitializeNonKey0F48( ) ;
				A705UsrFabFab = T000F3_A705UsrFabFab[0];
				O705UsrFabFab = A705UsrFabFab;
				Z5tbCountry = A5tbCountry;
				Z36UsrCod = A36UsrCod;
				Z705UsrFabFab = A705UsrFabFab;
				sMode48 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0F48( ) ;
				Gx_mode = sMode48;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound48 = 0;
				InitializeNonKey0F48( ) ;
				sMode48 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0F48( ) ;
				Gx_mode = sMode48;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0F48( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped when inserting. Cursor 0 is read with the four key values: status 103 reports
		/// RecordIsLocked and status 101, no row, reports RecordWasChanged; both set AnyError. The
		/// cursor stays open until EndLevel0F48 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0F48( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000F21 */
				pr_default.execute(0, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod, A705UsrFabFab});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuarioMarcas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPUsuarioMarcas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Order: validate, run the extended checks, ZM0F48(0), the concurrency check (skipped for
		/// INS), the confirm and before-insert hooks, then insert through cursor 18. A failed
		/// concurrency check leads to Load0F48 instead.
		/// </summary>
		protected void Insert0F48( )
		{
			BeforeValidate0F48( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0F48( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0F48( 0) ;
				CheckOptimisticConcurrency0F48( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0F48( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0F48( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000F24 */
							pr_default.execute(18, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod, A705UsrFabFab});
							pr_default.close(18);
							// Marks ERPUsuarioMarcas as updated in the smart cache.
							pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioMarcas");
							// The status of cursor 18 is read after it is closed; status 1 is
							// reported as DuplicatePrimaryKey.
							if ( (pr_default.getStatus(18) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// Example: O705UsrFabFab "A" and A705UsrFabFab "B" trigger an
								// audit with old "A" and new "B"; equal values skip it unless
								// IsDlt() holds.
								if ( ( StringUtil.StrCmp(A705UsrFabFab, O705UsrFabFab) != 0 ) || IsDlt( ) )
								{
									GXt_char8 = "Usuario";
									GXt_char7 = "ERPUsuario";
									GXt_char6 = "UsrFabFab";
									GXt_char5 = O705UsrFabFab;
									GXt_char4 = "Marca";
									GXt_char3 = StringUtil.Trim( AV15pUsrCod);
									GXt_char2 = "ERPUsuario";
									// The arguments are country, three literals, old brand, new
									// brand, mode, a literal, the trimmed AV15pUsrCod, user code
									// and a literal. Since all are ref, pauditoria may change
									// AV8tbCountry, Gx_mode or A36UsrCod, and the next lines push
									// those three to the client.
									new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A705UsrFabFab, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A36UsrCod, ref  GXt_char2) ;
									AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									AssignAttri("", false, "A36UsrCod", A36UsrCod);
								}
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
					// Reached when the concurrency check set AnyError; reloads the row's stored
					// state.
					Load0F48( ) ;
				}
				EndLevel0F48( ) ;
			}
			CloseExtendedTableCursors0F48( ) ;
		}

		/// <summary>
		/// Only rows marked modified by the client through nIsMod_48, or dirty through nIsDirty_48,
		/// go past the extended checks; an untouched row skips concurrency, the audit and the
		/// reload.
		/// </summary>
		protected void Update0F48( )
		{
			BeforeValidate0F48( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0F48( ) ;
			}
			if ( ( nIsMod_48 != 0 ) || ( nIsDirty_48 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0F48( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0F48( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0F48( ) ;
							if ( AnyError == 0 )
							{
								// DeferredUpdate0F48 has no body, so this path runs no update
								// cursor; what follows is the audit call and the reload through
								// getByPrimaryKey0F48.
								DeferredUpdate0F48( ) ;
								if ( AnyError == 0 )
								{
									if ( ( StringUtil.StrCmp(A705UsrFabFab, O705UsrFabFab) != 0 ) || IsDlt( ) )
									{
										GXt_char8 = "Usuario";
										GXt_char7 = "ERPUsuario";
										GXt_char6 = "UsrFabFab";
										GXt_char5 = O705UsrFabFab;
										GXt_char4 = "Marca";
										GXt_char3 = StringUtil.Trim( AV15pUsrCod);
										GXt_char2 = "ERPUsuario";
										new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A705UsrFabFab, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A36UsrCod, ref  GXt_char2) ;
										AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										AssignAttri("", false, "A36UsrCod", A36UsrCod);
									}
									if ( AnyError == 0 )
									{
										getByPrimaryKey0F48( ) ;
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
					EndLevel0F48( ) ;
				}
			}
			CloseExtendedTableCursors0F48( ) ;
		}

		protected void DeferredUpdate0F48( )
		{
		}

		/// <summary>
		/// Sets DLT before anything else, so IsDlt() holds for the audit check and the row is
		/// always audited after cursor 19 deletes it. OnDeleteControls0F48 disables the combo
		/// first.
		/// </summary>
		protected void Delete0F48( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0F48( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0F48( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0F48( ) ;
				AfterConfirm0F48( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0F48( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000F25 */
						pr_default.execute(19, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod, A705UsrFabFab});
						pr_default.close(19);
						pr_default.SmartCacheProvider.SetUpdated("ERPUsuarioMarcas");
						if ( AnyError == 0 )
						{
							if ( ( StringUtil.StrCmp(A705UsrFabFab, O705UsrFabFab) != 0 ) || IsDlt( ) )
							{
								GXt_char8 = "Usuario";
								GXt_char7 = "ERPUsuario";
								GXt_char6 = "UsrFabFab";
								GXt_char5 = O705UsrFabFab;
								GXt_char4 = "Marca";
								GXt_char3 = StringUtil.Trim( AV15pUsrCod);
								GXt_char2 = "ERPUsuario";
								new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A705UsrFabFab, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A36UsrCod, ref  GXt_char2) ;
								AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
								AssignAttri("", false, "Gx_mode", Gx_mode);
								AssignAttri("", false, "A36UsrCod", A36UsrCod);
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
			// EndLevel0F48 runs with Gx_mode DLT, so IsIns() is false and cursor 0 from the
			// concurrency check gets closed.
			sMode48 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0F48( ) ;
			Gx_mode = sMode48;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0F48( )
		{
			standaloneModal0F48( ) ;
		}

		/// <summary>
		/// Closes cursor 0 in every mode but insert, the one mode in which
		/// CheckOptimisticConcurrency0F48 does not open it. On error it resets context.wjLoc and
		/// context.nUserReturn.
		/// </summary>
		protected void EndLevel0F48( )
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
		/// Opens cursor 20 filtered by country and user code only, not brand, so it runs over each
		/// brand row of that user, and loads the first brand. ScanNext0F48 moves on row by row,
		/// RcdFound48 tells whether A705UsrFabFab holds a new value, and ScanEnd0F48 closes the
		/// cursor.
		/// </summary>
		public void ScanStart0F48( )
		{
			pr_default.execute(20, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			RcdFound48 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound48 = 1;
				A705UsrFabFab = T000F22_A705UsrFabFab[0];
			}
		}

		protected void ScanNext0F48( )
		{
			pr_default.readNext(20);
			RcdFound48 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound48 = 1;
				A705UsrFabFab = T000F22_A705UsrFabFab[0];
			}
		}

		protected void ScanEnd0F48( )
		{
			pr_default.close(20);
		}

		/// <summary>
		/// Hook points in the write chains; they have no body, so none of them sets AnyError.
		/// </summary>
		protected void AfterConfirm0F48( )
		{
		}

		protected void BeforeInsert0F48( )
		{
		}

		protected void BeforeUpdate0F48( )
		{
		}

		protected void BeforeDelete0F48( )
		{
		}

		protected void BeforeComplete0F48( )
		{
		}

		protected void BeforeValidate0F48( )
		{
		}

		/// <summary>
		/// Disables only the grid's brand combo; getByPrimaryKey0F48 calls it in DSP and DLT modes.
		/// </summary>
		protected void DisableAttributes0F48( )
		{
			dynUsrFabFab.Enabled = 0;
			AssignProp("", false, dynUsrFabFab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynUsrFabFab.Enabled), 5, 0), !bGXsfl_81_Refreshing);
		}

		protected void send_integrity_lvl_hashes0F48( )
		{
		}

		protected void send_integrity_lvl_hashes0F22( )
		{
		}

		/// <summary>
		/// Gives the combo its per-row name; for example, row 3 gives "USRFABFAB_0003". The fel
		/// variant below uses sGXsfl_81_fel_idx instead.
		/// </summary>
		protected void SubsflControlProps_8148( )
		{
			dynUsrFabFab_Internalname = "USRFABFAB_"+sGXsfl_81_idx;
		}

		protected void SubsflControlProps_fel_8148( )
		{
			dynUsrFabFab_Internalname = "USRFABFAB_"+sGXsfl_81_fel_idx;
		}

		/// <summary>
		/// Advances the row number and its padded suffix before rendering, so the new row's
		/// controls get a fresh name.
		/// </summary>
		protected void AddRow0F48( )
		{
			nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
			sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
			SubsflControlProps_8148( ) ;
			SendRow0F48( ) ;
		}

		/// <summary>
		/// Sets the row's look from subGrid1_Backcolorstyle 0 to 3, then adds the combo and the
		/// hidden state fields. A class suffix is added only when subGrid1_Class is not empty.
		/// </summary>
		protected void SendRow0F48( )
		{
			Grid1Row = GXWebRow.GetNew(context);
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// Report style alternates by row parity. For example, with class "Grid", row 4
				// gets back color 0x0 and "GridEven", and row 5 gets 0xF0F0F0 and "GridOdd".
				if ( ((int)((nGXsfl_81_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			GXAUSRFABFAB_html0F48( ) ;
			// The data-gxoch1 script sets this row's hidden nIsMod_48 field to 1 on the client,
			// which later lets Update0F48 proceed for the row.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_48_" + sGXsfl_81_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 82,'',false,'" + sGXsfl_81_idx + "',81)\"";
			/* ComboBox */
			GXCCtl = "USRFABFAB_" + sGXsfl_81_idx;
			dynUsrFabFab.Name = GXCCtl ;
			dynUsrFabFab.WebTags = "";
			// Adds the combo column bound to the right-trimmed brand, using the current Enabled
			// value, so INS rows stay editable and other modes do not.
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynUsrFabFab,(string)dynUsrFabFab_Internalname,StringUtil.RTrim( A705UsrFabFab),(short)1,(string)dynUsrFabFab_Jsonclick,(short)0,(string)"'',false,''",(string)"char",(string)"",(short)-1,(int)dynUsrFabFab.Enabled,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,82);\"",(string)"",(bool)true,(short)1});
			dynUsrFabFab.CurrentValue = StringUtil.RTrim( A705UsrFabFab);
			AssignProp("", false, dynUsrFabFab_Internalname, "Values", (string)(dynUsrFabFab.ToJavascriptSource()), !bGXsfl_81_Refreshing);
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			send_integrity_lvl_hashes0F48( ) ;
			// Hidden per-row state. ReadRow0F48 reads back Z, O and the three flags, and the
			// Enabled field restores the combo state on the next post.
			GXCCtl = "Z705UsrFabFab_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z705UsrFabFab));
			GXCCtl = "O705UsrFabFab_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O705UsrFabFab));
			GXCCtl = "nRcdDeleted_48_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_48_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", "")));
			GXCCtl = "nIsMod_48_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", "")));
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8tbCountry));
			GXCCtl = "vUSRCOD_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV9usrcod));
			GXCCtl = "vPUSRCOD_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV15pUsrCod));
			GXCCtl = "vMODE_" + sGXsfl_81_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "USRFABFAB_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynUsrFabFab.Enabled), 5, 0, ".", "")));
			// Ends the ajax row context before the row is added to the grid.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Grid1Container.AddRow(Grid1Row);
		}

		/// <summary>
		/// Mirrors SendRow0F48: it advances the same suffix and reads the same field names. Numbers
		/// are parsed with CToN using "," and "." and rounded half to even, so a posted "1" gives
		/// nIsMod_48 = 1.
		/// </summary>
		protected void ReadRow0F48( )
		{
			nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
			sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
			SubsflControlProps_8148( ) ;
			dynUsrFabFab.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "USRFABFAB_"+sGXsfl_81_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			dynUsrFabFab.Name = dynUsrFabFab_Internalname;
			dynUsrFabFab.CurrentValue = cgiGet( dynUsrFabFab_Internalname);
			A705UsrFabFab = cgiGet( dynUsrFabFab_Internalname);
			GXCCtl = "Z705UsrFabFab_" + sGXsfl_81_idx;
			Z705UsrFabFab = cgiGet( GXCCtl);
			GXCCtl = "O705UsrFabFab_" + sGXsfl_81_idx;
			O705UsrFabFab = cgiGet( GXCCtl);
			GXCCtl = "nRcdDeleted_48_" + sGXsfl_81_idx;
			nRcdDeleted_48 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_48_" + sGXsfl_81_idx;
			nRcdExists_48 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_48_" + sGXsfl_81_idx;
			nIsMod_48 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		/// <summary>
		/// Keeps the combo's Enabled value as the default.
		/// </summary>
		protected void assign_properties_default( )
		{
			defdynUsrFabFab_Enabled = dynUsrFabFab.Enabled;
		}

		/// <summary>
		/// For rows 1 up to nRC_GXsfl_81, it replaces each posted Z705UsrFabFab_&lt;row&gt; with
		/// the value of ZT_Z705UsrFabFab_&lt;row&gt; and deletes the ZT_ field. For example, a
		/// count of 2 touches rows 0001 and 0002, and a count of 0 touches none. O705UsrFabFab is
		/// then taken from T705UsrFabFab in the same way.
		/// </summary>
		protected void ConfirmValues0F0( )
		{
			nGXsfl_81_idx = 0;
			sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
			SubsflControlProps_8148( ) ;
			while ( nGXsfl_81_idx < nRC_GXsfl_81 )
			{
				nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
				sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
				SubsflControlProps_8148( ) ;
				ChangePostValue( "Z705UsrFabFab_"+sGXsfl_81_idx, cgiGet( "ZT_Z705UsrFabFab_"+sGXsfl_81_idx)) ;
				DeletePostValue( "ZT_Z705UsrFabFab_"+sGXsfl_81_idx) ;
			}
			ChangePostValue( "O705UsrFabFab", cgiGet( "T705UsrFabFab")) ;
			DeletePostValue( "T705UsrFabFab") ;
		}

		/// <summary>
		/// Writes the page's HTML headers using the form's meta and meta-equiv values.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		#endregion
	}
}
