/*
 * Maintains one AGENTELocales row, keyed by A5tbCountry, A26CODIGOAGENTE and A27AgenteLocalId,
 * behind a web form. It reads, steps through, inserts, updates and deletes that row through
 * numbered pr_default cursors, and sends each changed value or control state to the page with
 * AssignAttri and AssignProp. GetKey1K14, getByPrimaryKey and Load1K14 set RcdFound14 and copy
 * cursor buffers into the A-prefixed fields, while the Z-prefixed fields keep the key last loaded.
 * btn_enter and btn_delete compare those keys to choose insert, update, delete or an error.
 * Insert1K14, Update1K14 and delete run each step only while the shared AnyError flag is still 0,
 * and Gx_mode is saved and restored around calls that need a different mode.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XMLSerializable;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs {
public partial class agentekvps : GeneXus.Http.GXDataArea
 , System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Disables the title, RZAGENTE and AgenteDirDest inputs and the delete button, and resets
	/// Gx_BScreen to 0 so standaloneModal may apply its insert defaults. It then looks up the agent
	/// by country and code to fill A57RZAGENTE.
	/// </summary>
	protected void standaloneNotModal( )
	{
		edtavTitulo_Enabled = 0;
		AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
		edtRZAGENTE_Enabled = 0;
		AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
		edtAgenteDirDest_Enabled = 0;
		AssignProp("", false, edtAgenteDirDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDirDest_Enabled), 5, 0), true);
		// Gx_BScreen 0 marks a normal screen pass; CheckExtendedTable1K14 sets it to 1 so that
		// standaloneModal skips the insert defaults.
		Gx_BScreen = 0;
		AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      edtavTitulo_Enabled = 0;
      AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
      edtRZAGENTE_Enabled = 0;
      AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
      edtAgenteDirDest_Enabled = 0;
      AssignProp("", false, edtAgenteDirDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDirDest_Enabled), 5, 0), true);
      imgBtn_delete3_Enabled = 0;
      AssignProp("", false, imgBtn_delete3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Enabled), 5, 0), true);
      // Cursor 5 reads the agent named by A5tbCountry and A26CODIGOAGENTE. Status 101 means no
      // such row: a ForeignKeyNotFound message is attached to CODIGOAGENTE and AnyError is set,
      // but the method goes on.
      pr_default.execute(5, new Object[] {n5tbCountry , A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
      if ( (pr_default.getStatus(5) == 101) )
      {
         GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
         AnyError = 1;
      }
      // Copies the agent's RZAGENTE and its null flag from the cursor buffer and sends the value
      // to the page before the cursor is closed.
      A57RZAGENTE = T001K7_A57RZAGENTE[0];
      n57RZAGENTE = T001K7_n57RZAGENTE[0];
      AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
      pr_default.close(5);
	}

	/// <summary>
	/// Sets control states and defaults that depend on Gx_mode. The local id input is editable only
	/// when inserting, the enter button is disabled in "DSP" mode, and outside insert the key comes
	/// from AV7AgenteLocalId.
	/// </summary>
	protected void standaloneModal( )
	{
		if ( IsIns( )  )
		{
			edtAgenteLocalId_Enabled = 1;
			AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), true);
		}
		else
		{
			edtAgenteLocalId_Enabled = 0;
			AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), true);
		}
		if ( ! IsIns( )  )
		{
			edtAgenteLocalId_Enabled = 0;
			AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), true);
		}
		if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
		{
			imgBtn_enter3_Enabled = 0;
			AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
		}
		else
		{
			imgBtn_enter3_Enabled = 1;
			AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
		}
		if ( ! IsIns( ) )
		{
			// Outside insert, the local id part of the key is taken from AV7AgenteLocalId rather
			// than from the page, and its null flag is cleared.
			A27AgenteLocalId = AV7AgenteLocalId;
			n27AgenteLocalId = false;
			AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
		}
		// Each of the three defaults applies only on insert, only when the field is blank or zero,
		// and only when Gx_BScreen is 0. It keeps the value but clears the null flag, so the
		// column is passed to the cursors with its null flag false.
		if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A897AgenteKvpsService)) && ( Gx_BScreen == 0 ) )
		{
			A897AgenteKvpsService = "";
			n897AgenteKvpsService = false;
			AssignAttri("", false, "A897AgenteKvpsService", A897AgenteKvpsService);
		}
		if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A896AgenteKvpsSales)) && ( Gx_BScreen == 0 ) )
		{
			A896AgenteKvpsSales = "";
			n896AgenteKvpsSales = false;
			AssignAttri("", false, "A896AgenteKvpsSales", A896AgenteKvpsSales);
		}
		if ( IsIns( )  && (0==A650AgenteLocalEstado) && ( Gx_BScreen == 0 ) )
		{
			A650AgenteLocalEstado = 0;
			n650AgenteLocalEstado = false;
			AssignAttri("", false, "A650AgenteLocalEstado", StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0));
		}
	}

	/// <summary>
	/// Cursor 6 reads the non-key columns for the full three-part key. On a hit it sets RcdFound14
	/// to 1, copies each value with its null flag and calls ZM1K14(-16). On a miss, the fields and
	/// RcdFound14 are left unchanged. OnLoadActions1K14 then runs, and it is empty.
	/// </summary>
	protected void Load1K14( )
	{
      /* Using cursor T001K8 */
      pr_default.execute(6, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
      if ( (pr_default.getStatus(6) != 101) )
      {
         RcdFound14 = 1;
         A57RZAGENTE = T001K8_A57RZAGENTE[0];
         n57RZAGENTE = T001K8_n57RZAGENTE[0];
         AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
         A436AgenteDirDest = T001K8_A436AgenteDirDest[0];
         n436AgenteDirDest = T001K8_n436AgenteDirDest[0];
         AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
         A897AgenteKvpsService = T001K8_A897AgenteKvpsService[0];
         n897AgenteKvpsService = T001K8_n897AgenteKvpsService[0];
         A896AgenteKvpsSales = T001K8_A896AgenteKvpsSales[0];
         n896AgenteKvpsSales = T001K8_n896AgenteKvpsSales[0];
         A650AgenteLocalEstado = T001K8_A650AgenteLocalEstado[0];
         n650AgenteLocalEstado = T001K8_n650AgenteLocalEstado[0];
         ZM1K14( -16) ;
      }
      pr_default.close(6);
      OnLoadActions1K14( ) ;
	}

	protected void OnLoadActions1K14( )
	{
	}

	/// <summary>
	/// Sets Gx_BScreen to 1 before standaloneModal, so control states are reapplied but the insert
	/// defaults are skipped. Insert1K14 and Update1K14 call this right after BeforeValidate1K14.
	/// </summary>
	protected void CheckExtendedTable1K14( )
	{
		Gx_BScreen = 1;
		AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
		standaloneModal( ) ;
	}

	protected void CloseExtendedTableCursors1K14( )
	{
	}

	protected void enableDisable( )
	{
	}

	/// <summary>
	/// Checks only that the row exists. Cursor 7, run for the three-part key, sets RcdFound14 to 1
	/// or 0 and copies no columns; btn_enter relies on this to choose between insert and update.
	/// </summary>
	protected void GetKey1K14( )
	{
      /* Using cursor T001K9 */
      pr_default.execute(7, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
      if ( (pr_default.getStatus(7) != 101) )
      {
         RcdFound14 = 1;
      }
      else
      {
         RcdFound14 = 0;
      }
      pr_default.close(7);
	}

	/// <summary>
	/// Loads the row for the current key into the A fields and records its key in the Z fields.
	/// btn_enter and btn_delete later compare against those Z fields to detect a key change.
	/// </summary>
	protected void getByPrimaryKey( )
	{
      /* Using cursor T001K6 */
      pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
      // Besides a status other than 101, the buffer's country and agent code must equal the
      // current ones, so a row for another agent counts as not found.
      if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T001K6_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001K6_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) )
      {
         ZM1K14( 16) ;
         RcdFound14 = 1;
         A27AgenteLocalId = T001K6_A27AgenteLocalId[0];
         n27AgenteLocalId = T001K6_n27AgenteLocalId[0];
         AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
         A436AgenteDirDest = T001K6_A436AgenteDirDest[0];
         n436AgenteDirDest = T001K6_n436AgenteDirDest[0];
         AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
         A897AgenteKvpsService = T001K6_A897AgenteKvpsService[0];
         n897AgenteKvpsService = T001K6_n897AgenteKvpsService[0];
         A896AgenteKvpsSales = T001K6_A896AgenteKvpsSales[0];
         n896AgenteKvpsSales = T001K6_n896AgenteKvpsSales[0];
         A650AgenteLocalEstado = T001K6_A650AgenteLocalEstado[0];
         n650AgenteLocalEstado = T001K6_n650AgenteLocalEstado[0];
         Z5tbCountry = A5tbCountry;
         Z26CODIGOAGENTE = A26CODIGOAGENTE;
         Z27AgenteLocalId = A27AgenteLocalId;
         // Gx_mode is switched to "DSP" only while Load1K14 runs and is restored afterwards. If
         // loading raised an error, the row is treated as missing and its non-key fields are
         // cleared.
         sMode14 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         Load1K14( ) ;
         if ( AnyError == 1 )
         {
            RcdFound14 = 0;
            InitializeNonKey1K14( ) ;
         }
         Gx_mode = sMode14;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         // On a miss, the non-key fields are cleared and standaloneModal runs under "DSP", which
         // disables the enter button, before the saved mode is put back.
         RcdFound14 = 0;
         InitializeNonKey1K14( ) ;
         sMode14 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         standaloneModal( ) ;
         Gx_mode = sMode14;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      pr_default.close(4);
	}

	/// <summary>
	/// Calls GetKey1K14, but both branches on its result are empty. The RcdFound14 that remains is
	/// therefore the one set by getByPrimaryKey.
	/// </summary>
	protected void getEqualNoModal( )
	{
		GetKey1K14( ) ;
		if ( RcdFound14 == 0 )
		{
		}
		else
		{
		}
		getByPrimaryKey( ) ;
	}

	/// <summary>
	/// Moves to the next local id within the same country and agent. Cursor 8 takes the local id
	/// first. Rows whose id sorts below the current one are skipped, and the first row sorting
	/// strictly above it becomes the new key. With current "B" and rows "A" then "C", "A" is
	/// skipped and "C" is taken with RcdFound14 1. If the scan first meets a row equal to the
	/// current id, or leaves the country and agent, RcdFound14 stays 0 and the key is unchanged.
	/// </summary>
	protected void move_next( )
	{
		RcdFound14 = 0;
      /* Using cursor T001K10 */
      pr_default.execute(8, new Object[] {n27AgenteLocalId, A27AgenteLocalId, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
      if ( (pr_default.getStatus(8) != 101) )
      {
         while ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T001K10_A27AgenteLocalId[0], A27AgenteLocalId) < 0 ) && ( StringUtil.StrCmp(T001K10_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001K10_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) )
         {
            pr_default.readNext(8);
         }
         if ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T001K10_A27AgenteLocalId[0], A27AgenteLocalId) > 0 ) && ( StringUtil.StrCmp(T001K10_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001K10_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) )
         {
            A27AgenteLocalId = T001K10_A27AgenteLocalId[0];
            n27AgenteLocalId = T001K10_n27AgenteLocalId[0];
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            RcdFound14 = 1;
         }
      }
      pr_default.close(8);
	}

	/// <summary>
	/// Mirrors move_next, again only within the same country and agent. It skips rows whose local
	/// id sorts above the current one and takes the first that sorts strictly below it; RcdFound14
	/// stays 0 when no row qualifies.
	/// </summary>
	protected void move_previous( )
	{
		RcdFound14 = 0;
      /* Using cursor T001K11 */
      pr_default.execute(9, new Object[] {n27AgenteLocalId, A27AgenteLocalId, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
      if ( (pr_default.getStatus(9) != 101) )
      {
         while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T001K11_A27AgenteLocalId[0], A27AgenteLocalId) > 0 ) && ( StringUtil.StrCmp(T001K11_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001K11_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) )
         {
            pr_default.readNext(9);
         }
         if ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T001K11_A27AgenteLocalId[0], A27AgenteLocalId) < 0 ) && ( StringUtil.StrCmp(T001K11_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001K11_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) )
         {
            A27AgenteLocalId = T001K11_A27AgenteLocalId[0];
            n27AgenteLocalId = T001K11_n27AgenteLocalId[0];
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            RcdFound14 = 1;
         }
      }
      pr_default.close(9);
	}

	/// <summary>
	/// Handles the confirm action. nKeyPressed is set and GetKey1K14 fills RcdFound14. In insert
	/// mode the row is inserted; an existing row is deleted or updated; a missing row is inserted
	/// unless the form was in "UPD" mode. Focus goes to the local id input after the action and is
	/// cleared when an insert fails.
	/// </summary>
	protected void btn_enter( )
	{
		nKeyPressed = 1;
		GetKey1K14( ) ;
		if ( IsIns( )  )
		{
			/* Insert record */
			GX_FocusControl = edtAgenteLocalId_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			Insert1K14( ) ;
			if ( AnyError == 1 )
			{
				GX_FocusControl = "";
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
		else
		{
			if ( RcdFound14 == 1 )
			{
				// A key that differs from the Z key last loaded means the key was edited without
				// fetching that row. The local id is rolled back and GXM_getbeforeupd is raised
				// instead of writing.
				if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId) != 0 ) )
				{
					A27AgenteLocalId = Z27AgenteLocalId;
					n27AgenteLocalId = false;
					AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( IsDlt( )  )
				{
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtAgenteLocalId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					/* Update record */
					Update1K14( ) ;
					GX_FocusControl = edtAgenteLocalId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// With no stored row, a changed key is a new row to insert. An unchanged key in
				// "UPD" mode means the loaded row no longer exists, which is reported as
				// GXM_recdeleted.
				if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId) != 0 ) )
				{
					GX_FocusControl = edtAgenteLocalId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					/* Insert record */
					Insert1K14( ) ;
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						/* Record is deleted */
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Insert record */
						GX_FocusControl = edtAgenteLocalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1K14( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
		}
		// After the chosen action, nUserReturn is set to 1 only when the mode is insert, update or
		// delete and AnyError is still 0.
		AfterTrn( ) ;
		if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
		{
			if ( AnyError == 0 )
			{
				context.nUserReturn = 1;
			}
		}
	}

	/// <summary>
	/// Deletes only when the current key equals the Z key last loaded; otherwise the local id is
	/// rolled back and GXM_getbeforedlt is raised. The closing empty check on AnyError has no
	/// effect.
	/// </summary>
	protected void btn_delete( )
	{
		if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId) != 0 ) )
		{
			A27AgenteLocalId = Z27AgenteLocalId;
			n27AgenteLocalId = false;
			AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
			GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
			AnyError = 1;
			GX_FocusControl = edttbCountry_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		else
		{
			delete( ) ;
			AfterTrn( ) ;
			GX_FocusControl = edtAgenteLocalId_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		if ( AnyError == 0 )
		{
		}
	}

	/// <summary>
	/// Before a write, re-reads the stored row through cursor 3 and does nothing when IsIns() is
	/// true. Status 103 means the row is locked. Status 101, or any difference between the Z
	/// snapshot and the stored AgenteDirDest, AgenteKvpsService, AgenteKvpsSales or
	/// AgenteLocalEstado, means the row changed. Each differing field is logged with its old and
	/// current value, then GXM_waschg is raised and AnyError set.
	/// </summary>
	protected void CheckOptimisticConcurrency1K14( )
	{
		if ( ! IsIns( ) )
		{
			/* Using cursor T001K5 */
			pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
			if ( (pr_default.getStatus(3) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AGENTELocales"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else
			{
				if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z436AgenteDirDest, T001K5_A436AgenteDirDest[0]) != 0 ) || ( StringUtil.StrCmp(Z897AgenteKvpsService, T001K5_A897AgenteKvpsService[0]) != 0 ) || ( StringUtil.StrCmp(Z896AgenteKvpsSales, T001K5_A896AgenteKvpsSales[0]) != 0 ) || ( Z650AgenteLocalEstado != T001K5_A650AgenteLocalEstado[0] ) )
				{
					if ( StringUtil.StrCmp(Z436AgenteDirDest, T001K5_A436AgenteDirDest[0]) != 0 )
					{
						GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"AgenteDirDest");
						GXUtil.WriteLogRaw("Old: ",Z436AgenteDirDest);
						GXUtil.WriteLogRaw("Current: ",T001K5_A436AgenteDirDest[0]);
					}
					if ( StringUtil.StrCmp(Z897AgenteKvpsService, T001K5_A897AgenteKvpsService[0]) != 0 )
					{
						GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"AgenteKvpsService");
						GXUtil.WriteLogRaw("Old: ",Z897AgenteKvpsService);
						GXUtil.WriteLogRaw("Current: ",T001K5_A897AgenteKvpsService[0]);
					}
					if ( StringUtil.StrCmp(Z896AgenteKvpsSales, T001K5_A896AgenteKvpsSales[0]) != 0 )
					{
						GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"AgenteKvpsSales");
						GXUtil.WriteLogRaw("Old: ",Z896AgenteKvpsSales);
						GXUtil.WriteLogRaw("Current: ",T001K5_A896AgenteKvpsSales[0]);
					}
					if ( Z650AgenteLocalEstado != T001K5_A650AgenteLocalEstado[0] )
					{
						GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"AgenteLocalEstado");
						GXUtil.WriteLogRaw("Old: ",Z650AgenteLocalEstado);
						GXUtil.WriteLogRaw("Current: ",T001K5_A650AgenteLocalEstado[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AGENTELocales"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
				else
				{
				}
			}
		}
	}

	/// <summary>
	/// Runs the insert steps while AnyError stays 0: BeforeValidate1K14, CheckExtendedTable1K14,
	/// ZM1K14(0), the concurrency check, AfterConfirm1K14 and BeforeInsert1K14. Cursor 10 then
	/// writes the row with the key columns last. If the concurrency check fails, the row is
	/// reloaded with Load1K14 instead. EndLevel1K14 runs whenever validation passed, and
	/// CloseExtendedTableCursors1K14 always runs.
	/// </summary>
	protected void Insert1K14( )
	{
		BeforeValidate1K14( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1K14( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM1K14( 0) ;
			CheckOptimisticConcurrency1K14( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1K14( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert1K14( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001K14 */
						pr_default.execute(10, new Object[] {n27AgenteLocalId, A27AgenteLocalId, n436AgenteDirDest, A436AgenteDirDest, n897AgenteKvpsService, A897AgenteKvpsService, n896AgenteKvpsSales, A896AgenteKvpsSales, n650AgenteLocalEstado, A650AgenteLocalEstado, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
						pr_default.close(10);
						// Marks AGENTELocales as changed in the smart cache right after the write.
						// A status of 1 from cursor 10 is reported as a duplicate primary key.
						pr_default.SmartCacheProvider.SetUpdated("AGENTELocales");
						if ( (pr_default.getStatus(10) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel1K14( ) ;
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
						}
					}
					else
					{
						// Reached when BeforeInsert1K14 left AnyError set; GXM_unexp is added on
						// top of that error.
						GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
						AnyError = 1;
					}
				}
			}
			else
			{
				Load1K14( ) ;
			}
			EndLevel1K14( ) ;
		}
		CloseExtendedTableCursors1K14( ) ;
	}

	/// <summary>
	/// Follows the same steps as Insert1K14 without ZM1K14(0). Cursor 11 writes the four non-key
	/// columns and matches the row by the three key columns passed last. Status 103 means the row
	/// was locked; it sets AnyError, after which the else branch adds GXM_unexp. DeferredUpdate1K14
	/// is empty.
	/// </summary>
	protected void Update1K14( )
	{
		BeforeValidate1K14( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable1K14( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1K14( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm1K14( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate1K14( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001K15 */
						pr_default.execute(11, new Object[] {n436AgenteDirDest, A436AgenteDirDest, n897AgenteKvpsService, A897AgenteKvpsService, n896AgenteKvpsSales, A896AgenteKvpsSales, n650AgenteLocalEstado, A650AgenteLocalEstado, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
						pr_default.close(11);
						pr_default.SmartCacheProvider.SetUpdated("AGENTELocales");
						if ( (pr_default.getStatus(11) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AGENTELocales"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate1K14( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel1K14( ) ;
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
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
			EndLevel1K14( ) ;
		}
		CloseExtendedTableCursors1K14( ) ;
	}

	protected void DeferredUpdate1K14( )
	{
	}

	/// <summary>
	/// Runs validation and the concurrency check first, then OnDeleteControls1K14, AfterConfirm1K14
	/// and BeforeDelete1K14. Each row visited by the ScanStart1K88/ScanNext1K88 loop is loaded and
	/// deleted before cursor 12 removes this row.
	/// </summary>
	protected void delete( )
	{
		BeforeValidate1K14( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency1K14( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls1K14( ) ;
			AfterConfirm1K14( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete1K14( ) ;
				if ( AnyError == 0 )
				{
					// The loop ends when RcdFound88 is 0. An error left by Delete1K88 keeps cursor
					// 12 from running.
					ScanStart1K88( ) ;
					while ( RcdFound88 != 0 )
					{
						getByPrimaryKey1K88( ) ;
						Delete1K88( ) ;
						ScanNext1K88( ) ;
					}
					ScanEnd1K88( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001K16 */
						pr_default.execute(12, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
						pr_default.close(12);
						pr_default.SmartCacheProvider.SetUpdated("AGENTELocales");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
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
		// EndLevel1K14 runs with Gx_mode forced to "DLT" whether or not the delete succeeded, and
		// the previous mode is restored afterwards.
		sMode14 = Gx_mode;
		Gx_mode = "DLT";
		AssignAttri("", false, "Gx_mode", Gx_mode);
		EndLevel1K14( ) ;
		Gx_mode = sMode14;
		AssignAttri("", false, "Gx_mode", Gx_mode);
	}
}
}
