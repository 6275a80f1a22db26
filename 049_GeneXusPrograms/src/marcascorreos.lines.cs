/*
 * Loads, validates, inserts and updates rows of the MarcasCorreos table, keyed by A5tbCountry,
 * A21MarcaCodigo and A571MarcaCCorreo, for one grid row of a web transaction. Every phase is gated
 * on the shared AnyError flag, so an error in validation, the concurrency recheck or a before-step
 * skips the later phases. getByPrimaryKey0U43 copies the stored row into the A fields and keeps
 * old copies in the O and Z fields. CheckOptimisticConcurrency0U43 compares the Z copies with a
 * fresh read, and Insert0U43 and Update0U43 compare A with O to send one pauditoria call per
 * changed column. The number passed to pr_default selects the statement: 1, 21 and 22 read, 0
 * rereads for concurrency, 23 inserts and 24 updates.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Programs
{
	public partial class marcascorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the four non-key columns and their null flags for the current key through cursor
		/// 21. RcdFound43 is only set to 1 here and is never cleared, so callers must reset it
		/// first.
		/// </summary>
		protected void Load0U43( )
		{
			pr_default.execute(21, new Object[]{A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo});
			// A status other than 101 is treated as a row found.
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound43 = 1;
				A857MarcaCWsIxvalio = T000U23_A857MarcaCWsIxvalio[0];
				n857MarcaCWsIxvalio = T000U23_n857MarcaCWsIxvalio[0];
				A856MarcaCTgt = T000U23_A856MarcaCTgt[0];
				n856MarcaCTgt = T000U23_n856MarcaCTgt[0];
				A855MarcaCReporte = T000U23_A855MarcaCReporte[0];
				n855MarcaCReporte = T000U23_n855MarcaCReporte[0];
				A572MarcaCTipo = T000U23_A572MarcaCTipo[0];
				n572MarcaCTipo = T000U23_n572MarcaCTipo[0];
				ZM0U43( -38) ;
			}
			pr_default.close(21);
			OnLoadActions0U43( ) ;
		}

		/// <summary>
		/// Has no body; Load0U43 calls it after cursor 21 is closed, so any step added here sees
		/// the loaded values.
		/// </summary>
		protected void OnLoadActions0U43( )
		{
		}

		/// <summary>
		/// Row-level validation of the email key. Each failure adds its own message, so one value
		/// can produce two errors.
		/// </summary>
		protected void CheckExtendedTable0U43( )
		{
			// The dirty flag is cleared here, before standaloneModal0U43 runs, so Update0U43's
			// later test sees only what was set after this point.
			nIsDirty_43 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0U43( ) ;
			if ( ! GxRegex.IsMatch(A571MarcaCCorreo, "^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") )
			{
				// The control name carries the grid row index, so the message attaches to this
				// row's email cell and not to the first row.
				GXCCtl = "MARCACCORREO_" + sGXsfl_132_idx;
				GX_msglist.addItem("El valor de Marca Correo no coincide con el patrón especificado", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtMarcaCCorreo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ( GxRegex.IsMatch(A571MarcaCCorreo, "^[a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$") ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A571MarcaCCorreo)) ) )
			{
			}
			else
			{
				GXCCtl = "MARCACCORREO_" + sGXsfl_132_idx;
				GX_msglist.addItem("Error : Ingreso Correo", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtMarcaCCorreo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0U43( )
		{
		}

		protected void enableDisable0U43( )
		{
		}

		/// <summary>
		/// Checks whether the key exists through cursor 22, setting RcdFound43 to 1 or 0 without
		/// loading any values.
		/// </summary>
		protected void GetKey0U43( )
		{
			pr_default.execute(22, new Object[]{A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo});
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound43 = 1;
			}
			else
			{
				RcdFound43 = 0;
			}
			pr_default.close(22);
		}

		/// <summary>
		/// Fetches the row through cursor 1 and fills the A, O and Z fields. Update0U43 calls it
		/// after saving, so the snapshots match the stored row for the next save.
		/// </summary>
		protected void getByPrimaryKey0U43( )
		{
			pr_default.execute(1, new Object[]{A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo});
			// A row counts only when the country returned equals the current A5tbCountry, in
			// addition to a status other than 101.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000U3_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				ZM0U43( 38) ;
				RcdFound43 = 1;
				InitializeNonKey0U43( ) ;
				A571MarcaCCorreo = T000U3_A571MarcaCCorreo[0];
				A857MarcaCWsIxvalio = T000U3_A857MarcaCWsIxvalio[0];
				n857MarcaCWsIxvalio = T000U3_n857MarcaCWsIxvalio[0];
				A856MarcaCTgt = T000U3_A856MarcaCTgt[0];
				n856MarcaCTgt = T000U3_n856MarcaCTgt[0];
				A855MarcaCReporte = T000U3_A855MarcaCReporte[0];
				n855MarcaCReporte = T000U3_n855MarcaCReporte[0];
				A572MarcaCTipo = T000U3_A572MarcaCTipo[0];
				n572MarcaCTipo = T000U3_n572MarcaCTipo[0];
				// The O copies are the old values that Insert0U43 and Update0U43 compare against
				// to decide which columns to audit.
				O571MarcaCCorreo = A571MarcaCCorreo;
				O572MarcaCTipo = A572MarcaCTipo;
				n572MarcaCTipo = false;
				O855MarcaCReporte = A855MarcaCReporte;
				n855MarcaCReporte = false;
				O856MarcaCTgt = A856MarcaCTgt;
				n856MarcaCTgt = false;
				O857MarcaCWsIxvalio = A857MarcaCWsIxvalio;
				n857MarcaCWsIxvalio = false;
				// The Z key copies are the key values remembered for the concurrency recheck.
				Z5tbCountry = A5tbCountry;
				Z21MarcaCodigo = A21MarcaCodigo;
				Z571MarcaCCorreo = A571MarcaCCorreo;
				// Mode is switched to "DSP" only while Load0U43 runs and is restored afterwards.
				// Each change is pushed to the client with AssignAttri.
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0U43( ) ;
				Gx_mode = sMode43;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are cleared and the standalone rules run in
				// display mode, so the form shows an empty row.
				RcdFound43 = 0;
				InitializeNonKey0U43( ) ;
				sMode43 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0U43( ) ;
				Gx_mode = sMode43;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0U43( ) ;
			}
			// Cursor 1 is closed only at the end, so it stays open while Load0U43 uses cursor 21.
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped for inserts. For other modes, cursor 0 reads the stored row again and compares
		/// it with the Z snapshot taken at load time.
		/// </summary>
		protected void CheckOptimisticConcurrency0U43( )
		{
			if ( !( IsIns() ) )
			{
				pr_default.execute(0, new Object[]{A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo});
				// Status 103 is reported as a locked record.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasCorreos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z857MarcaCWsIxvalio, T000U2_A857MarcaCWsIxvalio[0]) != 0 ) || ( StringUtil.StrCmp(Z856MarcaCTgt, T000U2_A856MarcaCTgt[0]) != 0 ) || ( StringUtil.StrCmp(Z855MarcaCReporte, T000U2_A855MarcaCReporte[0]) != 0 ) || ( StringUtil.StrCmp(Z572MarcaCTipo, T000U2_A572MarcaCTipo[0]) != 0 ) )
				{
					// The row is reported as changed when it is gone (status 101) or when any of
					// the four non-key columns differs. Each differing column is logged with its
					// old and current value before the single error message is added.
					if ( StringUtil.StrCmp(Z857MarcaCWsIxvalio, T000U2_A857MarcaCWsIxvalio[0]) != 0 )
					{
						GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCWsIxvalio");
						GXUtil.WriteLogRaw("Old: ",Z857MarcaCWsIxvalio);
						GXUtil.WriteLogRaw("Current: ",T000U2_A857MarcaCWsIxvalio[0]);
					}
					if ( StringUtil.StrCmp(Z856MarcaCTgt, T000U2_A856MarcaCTgt[0]) != 0 )
					{
						GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCTgt");
						GXUtil.WriteLogRaw("Old: ",Z856MarcaCTgt);
						GXUtil.WriteLogRaw("Current: ",T000U2_A856MarcaCTgt[0]);
					}
					if ( StringUtil.StrCmp(Z855MarcaCReporte, T000U2_A855MarcaCReporte[0]) != 0 )
					{
						GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCReporte");
						GXUtil.WriteLogRaw("Old: ",Z855MarcaCReporte);
						GXUtil.WriteLogRaw("Current: ",T000U2_A855MarcaCReporte[0]);
					}
					if ( StringUtil.StrCmp(Z572MarcaCTipo, T000U2_A572MarcaCTipo[0]) != 0 )
					{
						GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCTipo");
						GXUtil.WriteLogRaw("Old: ",Z572MarcaCTipo);
						GXUtil.WriteLogRaw("Current: ",T000U2_A572MarcaCTipo[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MarcasCorreos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// The insert pipeline is BeforeValidate, extended-table checks, ZM0U43(0), concurrency
		/// check, AfterConfirm, BeforeInsert, then cursor 23 and the audit calls. Each step runs
		/// only while AnyError is 0.
		/// </summary>
		protected void Insert0U43( )
		{
			BeforeValidate0U43( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U43( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0U43( 0) ;
				CheckOptimisticConcurrency0U43( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U43( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0U43( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable value is preceded by its null flag. The three key
							// values come first.
							pr_default.execute(23, new Object[] {A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo, n857MarcaCWsIxvalio, A857MarcaCWsIxvalio, n856MarcaCTgt, A856MarcaCTgt, n855MarcaCReporte, A855MarcaCReporte, n572MarcaCTipo, A572MarcaCTipo});
							pr_default.close(23);
							// The cache entry for MarcasCorreos is marked as updated before the
							// status is checked, so this happens even when the insert fails.
							pr_default.SmartCacheProvider.SetUpdated("MarcasCorreos");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(23) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( ( StringUtil.StrCmp(A571MarcaCCorreo, O571MarcaCCorreo) != 0 ) && ! IsDlt() )
								{
									GXt_char7 = "MarcasCorreos";
									GXt_char6 = "MarcasCorreos";
									GXt_char5 = "MarcaCCorreo";
									GXt_char4 = O571MarcaCCorreo;
									GXt_char3 = StringUtil.Trim( A571MarcaCCorreo);
									GXt_char2 = "Correo";
									GXt_char1 = StringUtil.Trim( AV12UsrCod);
									GXt_char8 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
									GXt_char9 = "MarcasCorreos";
									// Country and mode are passed by ref, so both are pushed back
									// to the client after the call.
									new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  Gx_mode, ref  GXt_char2, ref  GXt_char1, ref  GXt_char8, ref  GXt_char9) ;
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								if ( ( StringUtil.StrCmp(A855MarcaCReporte, O855MarcaCReporte) != 0 ) && ! IsDlt() )
								{
									GXt_char9 = "MarcasCorreos";
									GXt_char8 = "MarcasCorreos";
									GXt_char7 = "MarcaCReporte";
									GXt_char6 = O855MarcaCReporte;
									GXt_char5 = "Correo Reporte";
									GXt_char4 = StringUtil.Trim( AV12UsrCod);
									GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
									GXt_char2 = "MarcasCorreos";
									// Here the attribute itself is passed by ref as the new value,
									// so the procedure may change it. Its null flag is then
									// recomputed, and a blank value becomes null.
									new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A855MarcaCReporte, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
								}
								if ( ( StringUtil.StrCmp(A856MarcaCTgt, O856MarcaCTgt) != 0 ) && ! IsDlt() )
								{
									GXt_char9 = "MarcasCorreos";
									GXt_char8 = "MarcasCorreos";
									GXt_char7 = "MarcaCTgt";
									GXt_char6 = O856MarcaCTgt;
									GXt_char5 = "Correo Tagestab";
									GXt_char4 = StringUtil.Trim( AV12UsrCod);
									GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
									GXt_char2 = "MarcasCorreos";
									new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A856MarcaCTgt, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
								}
								if ( ( StringUtil.StrCmp(A857MarcaCWsIxvalio, O857MarcaCWsIxvalio) != 0 ) && ! IsDlt() )
								{
									GXt_char9 = "MarcasCorreos";
									GXt_char8 = "MarcasCorreos";
									GXt_char7 = "MarcaCWsIxvalio";
									GXt_char6 = O857MarcaCWsIxvalio;
									GXt_char5 = "Correo Ws IxvaLio";
									GXt_char4 = StringUtil.Trim( AV12UsrCod);
									GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
									GXt_char2 = "MarcasCorreos";
									new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A857MarcaCWsIxvalio, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? true : false);
								}
								if ( ( StringUtil.StrCmp(A572MarcaCTipo, O572MarcaCTipo) != 0 ) && ! IsDlt() )
								{
									GXt_char9 = "MarcasCorreos";
									GXt_char8 = "MarcasCorreos";
									GXt_char7 = "MarcaCTipo";
									GXt_char6 = O572MarcaCTipo;
									// For the type column, as for the email, a trimmed copy is
									// passed, so the attribute itself cannot be changed by the
									// call.
									GXt_char5 = StringUtil.Trim( A572MarcaCTipo);
									GXt_char4 = "Tipo Correo";
									GXt_char3 = StringUtil.Trim( AV12UsrCod);
									GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
									GXt_char1 = "MarcasCorreos";
									new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
									AssignAttri("", false, "A5tbCountry", A5tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0U43 leaves an error, in which case a
							// generic unexpected-error message is also added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency step reports an error, the row is reloaded from the
					// database.
					Load0U43( ) ;
				}
				EndLevel0U43( ) ;
			}
			CloseExtendedTableCursors0U43( ) ;
		}

		/// <summary>
		/// Same pipeline as Insert0U43, using cursor 24. It writes only when the row is flagged as
		/// modified or dirty after the extended-table checks.
		/// </summary>
		protected void Update0U43( )
		{
			BeforeValidate0U43( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U43( ) ;
			}
			if ( ( nIsMod_43 != 0 ) || ( nIsDirty_43 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0U43( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0U43( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0U43( ) ;
							if ( AnyError == 0 )
							{
								// The non-key columns and null flags come first and the three key
								// values last, so the key columns themselves are never rewritten
								// by this statement.
								pr_default.execute(24, new Object[] {n857MarcaCWsIxvalio, A857MarcaCWsIxvalio, n856MarcaCTgt, A856MarcaCTgt, n855MarcaCReporte, A855MarcaCReporte, n572MarcaCTipo, A572MarcaCTipo, A5tbCountry, A21MarcaCodigo, A571MarcaCCorreo});
								pr_default.close(24);
								pr_default.SmartCacheProvider.SetUpdated("MarcasCorreos");
								// Status 103 means the row was locked. DeferredUpdate0U43 still
								// runs after this check.
								if ( (pr_default.getStatus(24) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasCorreos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0U43( ) ;
								if ( AnyError == 0 )
								{
									if ( ( StringUtil.StrCmp(A571MarcaCCorreo, O571MarcaCCorreo) != 0 ) && ! IsDlt() )
									{
										GXt_char9 = "MarcasCorreos";
										GXt_char8 = "MarcasCorreos";
										GXt_char7 = "MarcaCCorreo";
										GXt_char6 = O571MarcaCCorreo;
										GXt_char5 = StringUtil.Trim( A571MarcaCCorreo);
										GXt_char4 = "Correo";
										GXt_char3 = StringUtil.Trim( AV12UsrCod);
										GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
										GXt_char1 = "MarcasCorreos";
										new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
										AssignAttri("", false, "A5tbCountry", A5tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									if ( ( StringUtil.StrCmp(A855MarcaCReporte, O855MarcaCReporte) != 0 ) && ! IsDlt() )
									{
										GXt_char9 = "MarcasCorreos";
										GXt_char8 = "MarcasCorreos";
										GXt_char7 = "MarcaCReporte";
										GXt_char6 = O855MarcaCReporte;
										GXt_char5 = "Correo Reporte";
										GXt_char4 = StringUtil.Trim( AV12UsrCod);
										GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
										GXt_char2 = "MarcasCorreos";
										new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A855MarcaCReporte, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
										AssignAttri("", false, "A5tbCountry", A5tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
									}
									if ( ( StringUtil.StrCmp(A856MarcaCTgt, O856MarcaCTgt) != 0 ) && ! IsDlt() )
									{
										GXt_char9 = "MarcasCorreos";
										GXt_char8 = "MarcasCorreos";
										GXt_char7 = "MarcaCTgt";
										GXt_char6 = O856MarcaCTgt;
										GXt_char5 = "Correo Tagestab";
										GXt_char4 = StringUtil.Trim( AV12UsrCod);
										GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
										GXt_char2 = "MarcasCorreos";
										new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A856MarcaCTgt, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
										AssignAttri("", false, "A5tbCountry", A5tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
									}
									if ( ( StringUtil.StrCmp(A857MarcaCWsIxvalio, O857MarcaCWsIxvalio) != 0 ) && ! IsDlt() )
									{
										GXt_char9 = "MarcasCorreos";
										GXt_char8 = "MarcasCorreos";
										GXt_char7 = "MarcaCWsIxvalio";
										GXt_char6 = O857MarcaCWsIxvalio;
										GXt_char5 = "Correo Ws IxvaLio";
										GXt_char4 = StringUtil.Trim( AV12UsrCod);
										GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
										GXt_char2 = "MarcasCorreos";
										new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A857MarcaCWsIxvalio, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
										AssignAttri("", false, "A5tbCountry", A5tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? true : false);
									}
									if ( ( StringUtil.StrCmp(A572MarcaCTipo, O572MarcaCTipo) != 0 ) && ! IsDlt() )
									{
										GXt_char9 = "MarcasCorreos";
										GXt_char8 = "MarcasCorreos";
										GXt_char7 = "MarcaCTipo";
										GXt_char6 = O572MarcaCTipo;
										GXt_char5 = StringUtil.Trim( A572MarcaCTipo);
										GXt_char4 = "Tipo Correo";
										GXt_char3 = StringUtil.Trim( AV12UsrCod);
										GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
										GXt_char1 = "MarcasCorreos";
										new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
										AssignAttri("", false, "A5tbCountry", A5tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									// A successful save reloads the row, so the O and Z snapshots
									// hold the values just written.
									if ( AnyError == 0 )
									{
										getByPrimaryKey0U43( ) ;
									}
								}
								else
								{
									// Reached when the lock check or DeferredUpdate0U43 left an
									// error; a generic unexpected-error message is then added as
									// well.
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0U43( ) ;
				}
			}
			CloseExtendedTableCursors0U43( ) ;
		}

		/// <summary>
		/// Has no body; Update0U43 calls it right after the update cursor and before the audit
		/// calls.
		/// </summary>
		protected void DeferredUpdate0U43( )
		{
		}
	}
}
