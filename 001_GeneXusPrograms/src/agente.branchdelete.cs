/*
 * Deletes one row of the grid level numbered 0914, keyed by country, agent code and local id,
 * after checking that no other records refer to it, and writes one audit entry per field.
 * Delete0914 drives the steps: it forces delete mode, runs the hooks, checks concurrency, runs
 * OnDeleteControls0914, executes the delete and then audits. EndLevel0914 runs at the end whatever
 * happened. All steps share AnyError, Gx_mode, the current and old attribute pairs, and the
 * pr_default statement slots, which each step opens and closes by number. The scan methods must be
 * called as start, next repeatedly, then end, all on slot 24.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Search;

namespace GeneXus.Programs {
	public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void Delete0914( )
		{
			// The mode is set first so that IsDlt() is true in the audit checks below, which makes
			// every audit branch fire even when a value did not change.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0914( ) ;
			// Each later stage runs only while AnyError is still 0, so the first failure skips the
			// rest.
			if ( ( AnyError == 0 ) )
			{
				CheckOptimisticConcurrency0914( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				OnDeleteControls0914( ) ;
				AfterConfirm0914( ) ;
				if ( ( AnyError == 0 ) )
				{
					BeforeDelete0914( ) ;
					if ( ( AnyError == 0 ) )
					{
						// Statement 20 deletes by the three-part key, and each key value is passed
						// right after its null flag.
						pr_default.execute(20, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
						pr_default.close(20);
						// Marks the table as changed in the smart cache so that later cached reads
						// of it are refreshed.
						pr_default.SmartCacheProvider.SetUpdated("AGENTELocales");
						if ( ( AnyError == 0 ) )
						{
							if ( ( StringUtil.StrCmp(A27AgenteLocalId, O27AgenteLocalId) != 0 ) || IsDlt() )
							{
								// These temporaries are needed because pauditoria takes every
								// argument by ref, and a literal cannot be passed by ref.
								GXt_char9 = "Concesionario";
								GXt_char8 = "AgenteLocales";
								GXt_char7 = "AgenteLocalId";
								GXt_char6 = O27AgenteLocalId;
								GXt_char5 = "Local Codigo";
								GXt_char4 = StringUtil.Trim( AV13usrCod);
								GXt_char3 = "Agente";
								// Arguments in order are country, module, table, column, old
								// value, new value, mode, label, trimmed user code, row key and
								// entity.
								new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A27AgenteLocalId, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
								// Because the country and mode were passed by ref, they are pushed
								// back to the client after the call in case the audit changed
								// them.
								AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
								AssignAttri("", false, "Gx_mode", Gx_mode);
							}
							if ( ( A650AgenteLocalEstado != O650AgenteLocalEstado ) || IsDlt() )
							{
								GXt_char9 = "Concesionario";
								GXt_char8 = "AgenteLocales";
								GXt_char7 = "AgenteLocalEstado";
								GXt_char6 = StringUtil.Str( (decimal)(O650AgenteLocalEstado), 0, 0);
								GXt_char5 = StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0);
								GXt_char4 = "Local Estado";
								GXt_char3 = StringUtil.Trim( AV13usrCod);
								GXt_char2 = "Agente";
								new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A27AgenteLocalId, ref  GXt_char2) ;
							}
							if ( ( StringUtil.StrCmp(A436AgenteDirDest, O436AgenteDirDest) != 0 ) || IsDlt() )
							{
								GXt_char9 = "Concesionario";
								GXt_char8 = "AgenteLocales";
								GXt_char7 = "AgenteDirDest";
								GXt_char6 = O436AgenteDirDest;
								GXt_char5 = "Local Direccion";
								GXt_char4 = StringUtil.Trim( AV13usrCod);
								GXt_char3 = "Agente";
								new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A436AgenteDirDest, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
								AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// After auditing, the null flag is recomputed: an empty or
								// all-blank address counts as null.
								n436AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest)) ? true : false);
							}
							if ( ( StringUtil.StrCmp(A437AgenteTelefonoDest, O437AgenteTelefonoDest) != 0 ) || IsDlt() )
							{
								GXt_char9 = "Concesionario";
								GXt_char8 = "AgenteLocales";
								GXt_char7 = "AgenteTelefonoDest";
								GXt_char6 = O437AgenteTelefonoDest;
								GXt_char5 = "Local Telefono";
								GXt_char4 = StringUtil.Trim( AV13usrCod);
								GXt_char3 = "Agente";
								new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A437AgenteTelefonoDest, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
								AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
								AssignAttri("", false, "Gx_mode", Gx_mode);
								n437AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A437AgenteTelefonoDest)) ? true : false);
							}
							if ( ( StringUtil.StrCmp(A693AgenteLocalTaller, O693AgenteLocalTaller) != 0 ) || IsDlt() )
							{
								GXt_char9 = "Concesionario";
								GXt_char8 = "AgenteLocales";
								GXt_char7 = "AgenteLocalTaller";
								GXt_char6 = O693AgenteLocalTaller;
								GXt_char5 = "Taller";
								GXt_char4 = StringUtil.Trim( AV13usrCod);
								GXt_char3 = "Agente";
								new GeneXus.Programs.pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A693AgenteLocalTaller, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
								AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
								AssignAttri("", false, "Gx_mode", Gx_mode);
								n693AgenteLocalTaller = (String.IsNullOrEmpty(StringUtil.RTrim( A693AgenteLocalTaller)) ? true : false);
							}
						}
						else
						{
							// Reached only when the delete statement itself raised an error; the
							// user sees the generic unexpected-error message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The current mode is saved and delete mode is forced for EndLevel0914, so that
			// IsIns() is false and cursor 0 is closed; the saved mode is then restored.
			sMode14 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0914( ) ;
			Gx_mode = sMode14;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0914( )
		{
			standaloneModal0914( ) ;
			if ( ( AnyError == 0 ) )
			{
				// Rebuilds the combined id as the trimmed local id, a hyphen, then the trimmed
				// address; for example "L01" and "Main St" give "L01-Main St".
				A651AgenteLocalIDDireccion = StringUtil.Trim( A27AgenteLocalId) + "-" + StringUtil.Trim( A436AgenteDirDest);
				AssignAttri("", false, "A651AgenteLocalIDDireccion", A651AgenteLocalIDDireccion);
			}
			if ( ( AnyError == 0 ) )
			{
				// Statements 21 to 23 each look for a record that refers to this key. Status 101
				// means none was found, and any other status blocks the delete. All three checks
				// run, so several messages can build up at once.
				pr_default.execute(21, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Mobile Usuario"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				pr_default.execute(22, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"KVPS"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				pr_default.execute(23, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vendedor"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		protected void EndLevel0914( )
		{
			// Cursor 0 is closed only when the form is not in insert mode.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, the redirect target and user return are cleared so the page stays
				// where it is.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		public void ScanStart0914( )
		{
			// Opens cursor 24 over every local of the current country and agent. RcdFound14 is set
			// to 1 when a row was loaded into A27AgenteLocalId and its null flag, and to 0 when no
			// row is left.
			pr_default.execute(24, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
			RcdFound14 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound14 = 1;
				A27AgenteLocalId = T000926_A27AgenteLocalId[0];
				n27AgenteLocalId = T000926_n27AgenteLocalId[0];
			}
		}

		protected void ScanNext0914( )
		{
			// Moves the same cursor forward, so it is only valid after ScanStart0914 and before
			// ScanEnd0914.
			pr_default.readNext(24);
			RcdFound14 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound14 = 1;
				A27AgenteLocalId = T000926_A27AgenteLocalId[0];
				n27AgenteLocalId = T000926_n27AgenteLocalId[0];
			}
		}

		protected void ScanEnd0914( )
		{
			pr_default.close(24);
		}

		/// <summary>
		/// The hooks below are empty; Delete0914 still calls AfterConfirm0914, BeforeDelete0914 and
		/// BeforeValidate0914 at fixed points, so code added to them runs there.
		/// </summary>
		protected void AfterConfirm0914( )
		{
		}

		protected void BeforeInsert0914( )
		{
		}

		protected void BeforeUpdate0914( )
		{
		}

		protected void BeforeDelete0914( )
		{
		}

		protected void BeforeComplete0914( )
		{
		}

		protected void BeforeValidate0914( )
		{
		}

		protected void DisableAttributes0914( )
		{
			// Disables all five grid column controls. The last argument stops the change from
			// being pushed while the grid is refreshing.
			edtAgenteLocalId_Enabled = 0;
			AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), !bGXsfl_115_Refreshing);
			edtAgenteDirDest_Enabled = 0;
			AssignProp("", false, edtAgenteDirDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDirDest_Enabled), 5, 0), !bGXsfl_115_Refreshing);
			edtAgenteTelefonoDest_Enabled = 0;
			AssignProp("", false, edtAgenteTelefonoDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0), !bGXsfl_115_Refreshing);
			edtAgenteLocalTaller_Enabled = 0;
			AssignProp("", false, edtAgenteLocalTaller_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalTaller_Enabled), 5, 0), !bGXsfl_115_Refreshing);
			cmbAgenteLocalEstado.Enabled = 0;
			AssignProp("", false, cmbAgenteLocalEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAgenteLocalEstado.Enabled), 5, 0), !bGXsfl_115_Refreshing);
		}

		protected void send_integrity_lvl_hashes0914( )
		{
		}

		protected void send_integrity_lvl_hashes0913( )
		{
		}

		protected void SubsflControlProps_11514( )
		{
			// Each control name gets the current row index as a suffix, so every grid row has its
			// own control ids.
			edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_115_idx;
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST_"+sGXsfl_115_idx;
			edtAgenteTelefonoDest_Internalname = "AGENTETELEFONODEST_"+sGXsfl_115_idx;
			edtAgenteLocalTaller_Internalname = "AGENTELOCALTALLER_"+sGXsfl_115_idx;
			cmbAgenteLocalEstado_Internalname = "AGENTELOCALESTADO_"+sGXsfl_115_idx;
		}

		protected void SubsflControlProps_fel_11514( )
		{
			// Same naming as the method above, but built from the separate fel row index.
			edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_115_fel_idx;
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST_"+sGXsfl_115_fel_idx;
			edtAgenteTelefonoDest_Internalname = "AGENTETELEFONODEST_"+sGXsfl_115_fel_idx;
			edtAgenteLocalTaller_Internalname = "AGENTELOCALTALLER_"+sGXsfl_115_fel_idx;
			cmbAgenteLocalEstado_Internalname = "AGENTELOCALESTADO_"+sGXsfl_115_fel_idx;
		}

		protected void AddRow0914( )
		{
			nGXsfl_115_idx = (int)(nGXsfl_115_idx+1);
			// The index is padded to four digits with zeros, so row 7 becomes "0007". The control
			// names are then set for the new index before SendRow0914 writes the row.
			sGXsfl_115_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_115_idx), 4, 0), 4, "0");
			SubsflControlProps_11514( ) ;
			SendRow0914( ) ;
		}
	}


}
