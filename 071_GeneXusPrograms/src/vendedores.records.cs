using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class vendedores : GXDataArea, IRequiresSessionState
	{
		protected void standaloneModal( )
		{
			// In update or delete the salesperson code cannot be edited, so the key stays the one
			// fetched.
			if ( IsUpd( )  || IsDlt( )  )
			{
				edtVendedorCodigo_Enabled = 0;
				// LTrimStr with width 5 and 0 decimals renders 1 as "1".
				AssignProp("", false, edtVendedorCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVendedorCodigo_Enabled), 5, 0), true);
			}
			else
			{
				edtVendedorCodigo_Enabled = 1;
				AssignProp("", false, edtVendedorCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVendedorCodigo_Enabled), 5, 0), true);
			}
			// The branch selector is locked in update and delete for the same reason.
			if ( IsUpd( )  || IsDlt( )  )
			{
				dynAgenteLocalId.Enabled = 0;
				AssignProp("", false, dynAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAgenteLocalId.Enabled), 5, 0), true);
			}
			else
			{
				dynAgenteLocalId.Enabled = 1;
				AssignProp("", false, dynAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAgenteLocalId.Enabled), 5, 0), true);
			}
			if ( IsUpd( )  || IsDlt( )  )
			{
				edtVendedorCodigo_Enabled = 0;
				AssignProp("", false, edtVendedorCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVendedorCodigo_Enabled), 5, 0), true);
			}
			if ( IsUpd( )  || IsDlt( )  )
			{
				dynAgenteLocalId.Enabled = 0;
				AssignProp("", false, dynAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAgenteLocalId.Enabled), 5, 0), true);
			}
			// The enter button is disabled only in display mode.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				imgBtn_enter3_Enabled = 1;
				AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter3_Enabled = 0;
				AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
			}
			// In update or delete the key comes from AV9VendedorCodigo and AV10AgenteLocalId, not
			// from what the form holds.
			if ( IsUpd( )  || IsDlt( )  )
			{
				A658VendedorCodigo = AV9VendedorCodigo;
				AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
			}
			if ( IsUpd( )  || IsDlt( )  )
			{
				A27AgenteLocalId = AV10AgenteLocalId;
				AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
			}
			// Only in INS mode and only while Gx_BScreen is 0, fill the agent name and branch
			// address for display. CheckExtendedTable0Q39 sets Gx_BScreen to 1 to skip this.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000Q4 */
				pr_default.execute(2, new Object[] {A5tbCountry, A26CODIGOAGENTE});
				A57RZAGENTE = T000Q4_A57RZAGENTE[0];
				n57RZAGENTE = T000Q4_n57RZAGENTE[0];
				AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
				pr_default.close(2);
				/* Using cursor T000Q5 */
				pr_default.execute(3, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId});
				A436AgenteDirDest = T000Q5_A436AgenteDirDest[0];
				n436AgenteDirDest = T000Q5_n436AgenteDirDest[0];
				AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Reads the non-key columns and both lookup values in one cursor. OnLoadActions0Q39 runs
		/// whether or not a row was found.
		/// </summary>
		protected void Load0Q39( )
		{
			/* Using cursor T000Q6 */
			pr_default.execute(4, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
			// Status 101 is treated as "no row". When no row is found the non-key fields keep
			// their previous values.
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound39 = 1;
				A57RZAGENTE = T000Q6_A57RZAGENTE[0];
				n57RZAGENTE = T000Q6_n57RZAGENTE[0];
				AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
				A436AgenteDirDest = T000Q6_A436AgenteDirDest[0];
				n436AgenteDirDest = T000Q6_n436AgenteDirDest[0];
				AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
				A659VendedorNombre = T000Q6_A659VendedorNombre[0];
				n659VendedorNombre = T000Q6_n659VendedorNombre[0];
				AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
				A660VendoedorEstado = T000Q6_A660VendoedorEstado[0];
				n660VendoedorEstado = T000Q6_n660VendoedorEstado[0];
				AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
				ZM0Q39( -17) ;
			}
			pr_default.close(4);
			OnLoadActions0Q39( ) ;
		}

		protected void OnLoadActions0Q39( )
		{
		}

		/// <summary>
		/// Validates that the agent and the branch exist. Each failure sets AnyError and moves
		/// focus to the country field.
		/// </summary>
		protected void CheckExtendedTable0Q39( )
		{
			// Gx_BScreen = 1 makes standaloneModal skip its insert-mode lookups. The same lookups
			// follow below with existence checks.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T000Q4 */
			pr_default.execute(2, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			// A missing agent adds a message and sets AnyError but does not stop. The branch check
			// below still runs, so both errors can be reported together.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A57RZAGENTE = T000Q4_A57RZAGENTE[0];
			n57RZAGENTE = T000Q4_n57RZAGENTE[0];
			AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
			pr_default.close(2);
			/* Using cursor T000Q5 */
			pr_default.execute(3, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A436AgenteDirDest = T000Q5_A436AgenteDirDest[0];
			n436AgenteDirDest = T000Q5_n436AgenteDirDest[0];
			AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
			pr_default.close(3);
		}

		/// <summary>
		/// Closes the two lookup cursors that CheckExtendedTable0Q39 opens.
		/// </summary>
		protected void CloseExtendedTableCursors0Q39( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a lookup for the agent name with a small array. For example, a name "Norte  "
		/// gives [["Norte"]], and a missing agent gives [["..."],101].
		/// </summary>
		protected void gxLoad_18( string A5tbCountry ,
                                  int A26CODIGOAGENTE )
		{
			/* Using cursor T000Q7 */
			pr_default.execute(5, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A57RZAGENTE = T000Q7_A57RZAGENTE[0];
			n57RZAGENTE = T000Q7_n57RZAGENTE[0];
			AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// RTrim drops padding and EncodeJSConstant escapes the text, so it can sit inside the
			// quoted string.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A57RZAGENTE))+"\"") ;
			AddString( "]") ;
			// 101 is appended after the value array so the caller can tell the agent was not
			// found.
			if ( (pr_default.getStatus(5) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(5);
		}

		/// <summary>
		/// Same response shape as gxLoad_18, but for the branch address keyed by country, agent and
		/// branch id.
		/// </summary>
		protected void gxLoad_19( string A5tbCountry ,
                                  int A26CODIGOAGENTE ,
                                  string A27AgenteLocalId )
		{
			/* Using cursor T000Q8 */
			pr_default.execute(6, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A436AgenteDirDest = T000Q8_A436AgenteDirDest[0];
			n436AgenteDirDest = T000Q8_n436AgenteDirDest[0];
			AssignAttri("", false, "A436AgenteDirDest", A436AgenteDirDest);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A436AgenteDirDest))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(6);
		}

		/// <summary>
		/// Existence check only. It sets RcdFound39 to 1 or 0 and loads no columns.
		/// </summary>
		protected void GetKey0Q39( )
		{
			/* Using cursor T000Q9 */
			pr_default.execute(7, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound39 = 1;
			}
			else
			{
				RcdFound39 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the record for the four-part key. If it is absent, the non-key fields are cleared
		/// and RcdFound39 is 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000Q3 */
			pr_default.execute(1, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0Q39( 17) ;
				RcdFound39 = 1;
				A658VendedorCodigo = T000Q3_A658VendedorCodigo[0];
				AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
				A659VendedorNombre = T000Q3_A659VendedorNombre[0];
				n659VendedorNombre = T000Q3_n659VendedorNombre[0];
				AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
				A660VendoedorEstado = T000Q3_A660VendoedorEstado[0];
				n660VendoedorEstado = T000Q3_n660VendoedorEstado[0];
				AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
				A5tbCountry = T000Q3_A5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A26CODIGOAGENTE = T000Q3_A26CODIGOAGENTE[0];
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
				A27AgenteLocalId = T000Q3_A27AgenteLocalId[0];
				AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
				// O fields hold the values as loaded, and the n flags are cleared since values
				// were just read.
				O658VendedorCodigo = A658VendedorCodigo;
				AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
				O659VendedorNombre = A659VendedorNombre;
				n659VendedorNombre = false;
				AssignAttri("", false, "A659VendedorNombre", A659VendedorNombre);
				O660VendoedorEstado = A660VendoedorEstado;
				n660VendoedorEstado = false;
				AssignAttri("", false, "A660VendoedorEstado", StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0));
				// The Z fields record the fetched key. btn_enter and btn_delete compare against
				// them to detect key edits.
				Z5tbCountry = A5tbCountry;
				Z26CODIGOAGENTE = A26CODIGOAGENTE;
				Z27AgenteLocalId = A27AgenteLocalId;
				Z658VendedorCodigo = A658VendedorCodigo;
				// Load0Q39 runs with Gx_mode set to DSP, and the saved mode is restored afterwards
				// whatever the outcome.
				sMode39 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0Q39( ) ;
				// An error while loading is treated as record not found, and the non-key fields
				// are cleared.
				if ( AnyError == 1 )
				{
					RcdFound39 = 0;
					InitializeNonKey0Q39( ) ;
				}
				Gx_mode = sMode39;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound39 = 0;
				InitializeNonKey0Q39( ) ;
				sMode39 = Gx_mode;
				// With Gx_mode at DSP, standaloneModal disables the enter button and skips the
				// insert-mode lookups. The real mode is restored right after.
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode39;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		protected void getEqualNoModal( )
		{
			GetKey0Q39( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next record in key order. RcdFound39 is 0 when there is none.
		/// </summary>
		protected void move_next( )
		{
			RcdFound39 = 0;
			/* Using cursor T000Q10 */
			pr_default.execute(8, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// && binds tighter than ||, so this reads as a lexicographic compare on country,
				// agent code, branch id, then salesperson code. Rows that sort before the current
				// key are skipped.
				while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q10_A26CODIGOAGENTE[0] < A26CODIGOAGENTE ) || ( T000Q10_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000Q10_A27AgenteLocalId[0], A27AgenteLocalId) < 0 ) || ( StringUtil.StrCmp(T000Q10_A27AgenteLocalId[0], A27AgenteLocalId) == 0 ) && ( T000Q10_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q10_A658VendedorCodigo[0] < A658VendedorCodigo ) ) )
				{
					pr_default.readNext(8);
				}
				// Only a row strictly after the current key is taken. If the cursor ends, or stops
				// on a row equal to the current key, RcdFound39 stays 0 and the key fields keep
				// their values.
				if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q10_A26CODIGOAGENTE[0] > A26CODIGOAGENTE ) || ( T000Q10_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000Q10_A27AgenteLocalId[0], A27AgenteLocalId) > 0 ) || ( StringUtil.StrCmp(T000Q10_A27AgenteLocalId[0], A27AgenteLocalId) == 0 ) && ( T000Q10_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q10_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q10_A658VendedorCodigo[0] > A658VendedorCodigo ) ) )
				{
					A5tbCountry = T000Q10_A5tbCountry[0];
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A26CODIGOAGENTE = T000Q10_A26CODIGOAGENTE[0];
					AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
					A27AgenteLocalId = T000Q10_A27AgenteLocalId[0];
					AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
					A658VendedorCodigo = T000Q10_A658VendedorCodigo[0];
					AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
					RcdFound39 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Moves to the previous record in key order. RcdFound39 is 0 when there is none.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound39 = 0;
			/* Using cursor T000Q11 */
			pr_default.execute(9, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Mirror of move_next: rows that sort after the current key are skipped, using the
				// same country, agent, branch, code order.
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q11_A26CODIGOAGENTE[0] > A26CODIGOAGENTE ) || ( T000Q11_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000Q11_A27AgenteLocalId[0], A27AgenteLocalId) > 0 ) || ( StringUtil.StrCmp(T000Q11_A27AgenteLocalId[0], A27AgenteLocalId) == 0 ) && ( T000Q11_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q11_A658VendedorCodigo[0] > A658VendedorCodigo ) ) )
				{
					pr_default.readNext(9);
				}
				// Only a row strictly before the current key is taken. Otherwise RcdFound39 stays
				// 0 and the key is unchanged.
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q11_A26CODIGOAGENTE[0] < A26CODIGOAGENTE ) || ( T000Q11_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000Q11_A27AgenteLocalId[0], A27AgenteLocalId) < 0 ) || ( StringUtil.StrCmp(T000Q11_A27AgenteLocalId[0], A27AgenteLocalId) == 0 ) && ( T000Q11_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T000Q11_A5tbCountry[0], A5tbCountry) == 0 ) && ( T000Q11_A658VendedorCodigo[0] < A658VendedorCodigo ) ) )
				{
					A5tbCountry = T000Q11_A5tbCountry[0];
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A26CODIGOAGENTE = T000Q11_A26CODIGOAGENTE[0];
					AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
					A27AgenteLocalId = T000Q11_A27AgenteLocalId[0];
					AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
					A658VendedorCodigo = T000Q11_A658VendedorCodigo[0];
					AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
					RcdFound39 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// GetKey0Q39 runs first, so RcdFound39 reflects the key as currently entered.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0Q39( ) ;
			if ( IsIns( )  )
			{
				GX_FocusControl = dynAgenteLocalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				/* Insert record */
				Insert0Q39( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound39 == 1 )
				{
					// The key differs from the one last fetched (the Z fields), so neither update
					// nor delete runs. The key is put back to the fetched values and
					// GXM_getbeforeupd is reported.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId) != 0 ) || ( A658VendedorCodigo != Z658VendedorCodigo ) )
					{
						A5tbCountry = Z5tbCountry;
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A26CODIGOAGENTE = Z26CODIGOAGENTE;
						AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
						A27AgenteLocalId = Z27AgenteLocalId;
						AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
						A658VendedorCodigo = Z658VendedorCodigo;
						AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						/* Delete */
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = dynAgenteLocalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0Q39( ) ;
						GX_FocusControl = dynAgenteLocalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for this key and it differs from the last fetched key, so the
					// entry is treated as a new record.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId) != 0 ) || ( A658VendedorCodigo != Z658VendedorCodigo ) )
					{
						GX_FocusControl = dynAgenteLocalId_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert0Q39( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same key as fetched but the row is gone. In UPD mode this is reported as
						// GXM_recdeleted instead of silently inserting it again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = dynAgenteLocalId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Insert record */
							Insert0Q39( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// context.nUserReturn is set only when an update or delete finished with no error.
			if ( IsUpd( )  || IsDlt( )  )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the fetched record only if its key fields are untouched.
		/// </summary>
		protected void btn_delete( )
		{
			// Delete runs only on the exact key last fetched. An edited key is reverted and
			// GXM_getbeforedlt is reported.
			if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( StringUtil.StrCmp(A27AgenteLocalId, Z27AgenteLocalId) != 0 ) || ( A658VendedorCodigo != Z658VendedorCodigo ) )
			{
				A5tbCountry = Z5tbCountry;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A26CODIGOAGENTE = Z26CODIGOAGENTE;
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
				A27AgenteLocalId = Z27AgenteLocalId;
				AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
				A658VendedorCodigo = Z658VendedorCodigo;
				AssignAttri("", false, "A658VendedorCodigo", StringUtil.LTrimStr( (decimal)(A658VendedorCodigo), 5, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = dynAgenteLocalId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

#if VENDEDORES_FIELDS_COPY // the same fields stand in vendedores.cs, which is built
		private short O660VendoedorEstado ;
		private short AnyError ;
		private short nKeyPressed ;
		private short A660VendoedorEstado ;
		private short RcdFound39 ;
		private short Gx_BScreen ;
		/// <summary>
		/// Z fields are the key as last fetched. A fields are the current values.
		/// </summary>
		private int Z26CODIGOAGENTE ;
		private int Z658VendedorCodigo ;
		private int O658VendedorCodigo ;
		private int A26CODIGOAGENTE ;
		private int AV9VendedorCodigo ;
		private int imgBtn_enter3_Enabled ;
		private int A658VendedorCodigo ;
		private int edtVendedorCodigo_Enabled ;
		private string Z5tbCountry ;
		private string Z27AgenteLocalId ;
		private string O659VendedorNombre ;
		private string A5tbCountry ;
		private string A27AgenteLocalId ;
		private string AV10AgenteLocalId ;
		private string Gx_mode ;
		private string GX_FocusControl ;
		private string dynAgenteLocalId_Internalname ;
		private string imgBtn_enter3_Internalname ;
		private string edttbCountry_Internalname ;
		private string A57RZAGENTE ;
		private string A436AgenteDirDest ;
		private string edtVendedorCodigo_Internalname ;
		private string A659VendedorNombre ;
		private string sMode39 ;
		/// <summary>
		/// The n flags are read alongside each nullable column from the cursor buffers.
		/// </summary>
		private bool n660VendoedorEstado ;
		private bool n659VendedorNombre ;
		private bool n57RZAGENTE ;
		private bool n436AgenteDirDest ;
		private GXCombobox dynAgenteLocalId ;
		private IDataStoreProvider pr_default ;
		private string[] T000Q4_A57RZAGENTE ;
		private bool[] T000Q4_n57RZAGENTE ;
		private string[] T000Q5_A436AgenteDirDest ;
		private bool[] T000Q5_n436AgenteDirDest ;
		private string[] T000Q6_A57RZAGENTE ;
		private bool[] T000Q6_n57RZAGENTE ;
		private string[] T000Q6_A436AgenteDirDest ;
		private bool[] T000Q6_n436AgenteDirDest ;
		private string[] T000Q6_A659VendedorNombre ;
		private bool[] T000Q6_n659VendedorNombre ;
		private short[] T000Q6_A660VendoedorEstado ;
		private bool[] T000Q6_n660VendoedorEstado ;
		private string[] T000Q7_A57RZAGENTE ;
		private bool[] T000Q7_n57RZAGENTE ;
		private string[] T000Q8_A436AgenteDirDest ;
		private bool[] T000Q8_n436AgenteDirDest ;
		private int[] T000Q3_A658VendedorCodigo ;
		private string[] T000Q3_A659VendedorNombre ;
		private bool[] T000Q3_n659VendedorNombre ;
		private short[] T000Q3_A660VendoedorEstado ;
		private bool[] T000Q3_n660VendoedorEstado ;
		private string[] T000Q3_A5tbCountry ;
		private int[] T000Q3_A26CODIGOAGENTE ;
		private string[] T000Q3_A27AgenteLocalId ;
		private string[] T000Q10_A5tbCountry ;
		private int[] T000Q10_A26CODIGOAGENTE ;
		private string[] T000Q10_A27AgenteLocalId ;
		private int[] T000Q10_A658VendedorCodigo ;
		private string[] T000Q11_A5tbCountry ;
		private int[] T000Q11_A26CODIGOAGENTE ;
		private string[] T000Q11_A27AgenteLocalId ;
		private int[] T000Q11_A658VendedorCodigo ;
#endif
	}

}
