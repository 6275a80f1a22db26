/*
 * Maintains a mobile user record on a web form: it loads the record by A37MUsrCod, validates its
 * dates and its country, agent and branch references, confirms inserts, updates or deletes, and
 * shows or hides the form's enter and delete controls by mode. Load0O32 reads the row through
 * cursor 5 into the A fields and their n null flags, then ZM0O32(-6) copies them into the Z
 * fields. CONFIRM_0O0 runs BeforeValidate0O32 and then either the delete checks or
 * CheckExtendedTable0O32. That check reports failures through GX_msglist, sets AnyError and moves
 * focus, and IsConfirmed becomes 1 only if no error was raised. The gxLoad methods answer single
 * reference lookups with a short bracketed reply, and field and control changes are pushed to the
 * client through AssignAttri or AssignProp.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class dummyusuariomobile : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Hides the delete image, its separator and the delete button in every mode, setting
		/// Visible to 0 and sending each value to the client. Display and delete modes then also
		/// lock the fields, and display mode hides the enter controls too.
		/// </summary>
		protected void disable_std_buttons()
		{
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			// Inside this branch the delete controls are set hidden again, so the states that
			// actually change here are the enter controls in display mode and the attributes
			// locked by DisableAttributes0O32.
			if ( ( IsDsp() || IsDlt() ) )
			{
				imgBtn_delete2_Visible = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
				imgBtn_delete2_separator_Visible = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
				bttBtn_delete_Visible = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
				// Display mode also hides the enter image, its separator and its button, leaving
				// no control to submit the form.
				if ( ( IsDsp() ) )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				// Called for both display and delete, so no field can be edited while viewing or
				// deleting.
				DisableAttributes0O32( ) ;
			}
		}

		/// <summary>
		/// Adds a message only after a confirmation step that left AnyError at 0: the
		/// GXM_confdelete text when deleting, otherwise GXM_mustconfirm, both fetched through
		/// context.GetMessage with an empty default.
		/// </summary>
		protected void set_caption()
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Runs the pre-save checks for the current mode; BeforeValidate0O32 goes first, and the
		/// later checks run only if it left AnyError at 0.
		/// </summary>
		protected void CONFIRM_0O0( )
		{
			BeforeValidate0O32( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt() )
				{
					// Delete mode runs only the delete-related checks; the range and reference
					// checks in the else branch are skipped.
					OnDeleteControls0O32( ) ;
				}
				else
				{
					CheckExtendedTable0O32( ) ;
					// CheckExtendedTable0O32 already closes cursors 2, 3 and 4, so this second
					// close keeps them shut whatever path the checks took.
					CloseExtendedTableCursors0O32( ) ;
				}
			}
			// AnyError is tested again because the steps above can set it; on any failure
			// IsConfirmed stays unchanged, so set_caption then adds no message.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0O0( )
		{
		}

		/// <summary>
		/// Fills the Z fields from one of two sources chosen by GX_JID. For 6 or 0, outside insert
		/// mode they come from the T000O3 buffers at index 0, and in insert mode from the current A
		/// fields. For -6, as called at the end of Load0O32, every Z field including Z37MUsrCod is
		/// copied from the A fields. Any other GX_JID leaves the Z fields untouched.
		/// </summary>
		protected void ZM0O32( short GX_JID )
		{
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				// Insert mode has no stored row, so the Z fields take the entered values instead
				// of cursor values.
				if ( ! IsIns( )  )
				{
					Z88MUsrName = T000O3_A88MUsrName[0];
					Z95MUsrRut = T000O3_A95MUsrRut[0];
					Z602MUsrDv = T000O3_A602MUsrDv[0];
					Z84MUsrEmail = T000O3_A84MUsrEmail[0];
					Z86MUsrEst = T000O3_A86MUsrEst[0];
					Z594MUsrConect = T000O3_A594MUsrConect[0];
					Z600MUsrDispoId = T000O3_A600MUsrDispoId[0];
					Z599MUsrDipoName = T000O3_A599MUsrDipoName[0];
					Z601MUsrDispoOS = T000O3_A601MUsrDispoOS[0];
					Z595MUsrCreacion = T000O3_A595MUsrCreacion[0];
					Z85MUsrUltCon = T000O3_A85MUsrUltCon[0];
					Z90MUsrxPass = T000O3_A90MUsrxPass[0];
					Z91MUsrxClave = T000O3_A91MUsrxClave[0];
					Z89MUsrPerfil = T000O3_A89MUsrPerfil[0];
					Z603MUsrFono = T000O3_A603MUsrFono[0];
					Z92MUsrComa = T000O3_A92MUsrComa[0];
					Z87MUsrCambiar = T000O3_A87MUsrCambiar[0];
					Z604MUsrLocal = T000O3_A604MUsrLocal[0];
					Z608MUsrVinculacion = T000O3_A608MUsrVinculacion[0];
					Z598MUsrDesvinculacion = T000O3_A598MUsrDesvinculacion[0];
					Z607MUsrTipo = T000O3_A607MUsrTipo[0];
					Z5tbCountry = T000O3_A5tbCountry[0];
					Z26CODIGOAGENTE = T000O3_A26CODIGOAGENTE[0];
					Z27AgenteLocalId = T000O3_A27AgenteLocalId[0];
				}
				else
				{
					Z88MUsrName = A88MUsrName;
					Z95MUsrRut = A95MUsrRut;
					Z602MUsrDv = A602MUsrDv;
					Z84MUsrEmail = A84MUsrEmail;
					Z86MUsrEst = A86MUsrEst;
					Z594MUsrConect = A594MUsrConect;
					Z600MUsrDispoId = A600MUsrDispoId;
					Z599MUsrDipoName = A599MUsrDipoName;
					Z601MUsrDispoOS = A601MUsrDispoOS;
					Z595MUsrCreacion = A595MUsrCreacion;
					Z85MUsrUltCon = A85MUsrUltCon;
					Z90MUsrxPass = A90MUsrxPass;
					Z91MUsrxClave = A91MUsrxClave;
					Z89MUsrPerfil = A89MUsrPerfil;
					Z603MUsrFono = A603MUsrFono;
					Z92MUsrComa = A92MUsrComa;
					Z87MUsrCambiar = A87MUsrCambiar;
					Z604MUsrLocal = A604MUsrLocal;
					Z608MUsrVinculacion = A608MUsrVinculacion;
					Z598MUsrDesvinculacion = A598MUsrDesvinculacion;
					Z607MUsrTipo = A607MUsrTipo;
					Z5tbCountry = A5tbCountry;
					Z26CODIGOAGENTE = A26CODIGOAGENTE;
					Z27AgenteLocalId = A27AgenteLocalId;
				}
			}
			// Only this branch copies the key A37MUsrCod, which is why it is the one used right
			// after a row has been loaded.
			if ( GX_JID == -6 )
			{
				Z37MUsrCod = A37MUsrCod;
				Z88MUsrName = A88MUsrName;
				Z95MUsrRut = A95MUsrRut;
				Z602MUsrDv = A602MUsrDv;
				Z84MUsrEmail = A84MUsrEmail;
				Z86MUsrEst = A86MUsrEst;
				Z594MUsrConect = A594MUsrConect;
				Z600MUsrDispoId = A600MUsrDispoId;
				Z599MUsrDipoName = A599MUsrDipoName;
				Z601MUsrDispoOS = A601MUsrDispoOS;
				Z595MUsrCreacion = A595MUsrCreacion;
				Z85MUsrUltCon = A85MUsrUltCon;
				Z90MUsrxPass = A90MUsrxPass;
				Z91MUsrxClave = A91MUsrxClave;
				Z89MUsrPerfil = A89MUsrPerfil;
				Z603MUsrFono = A603MUsrFono;
				Z92MUsrComa = A92MUsrComa;
				Z87MUsrCambiar = A87MUsrCambiar;
				Z604MUsrLocal = A604MUsrLocal;
				Z608MUsrVinculacion = A608MUsrVinculacion;
				Z598MUsrDesvinculacion = A598MUsrDesvinculacion;
				Z607MUsrTipo = A607MUsrTipo;
				Z5tbCountry = A5tbCountry;
				Z26CODIGOAGENTE = A26CODIGOAGENTE;
				Z27AgenteLocalId = A27AgenteLocalId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, which allows standaloneModal to apply the insert-mode default
		/// country, and disables the delete image, pushing both values to the client.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Enables the enter image in every mode except DSP, and on insert fills an empty country.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			// The default needs insert mode, a country that is blank after right-trimming, and
			// Gx_BScreen at 0. CheckExtendedTable0O32 sets Gx_BScreen to 1 before calling here, so
			// validation never fills the country itself, and a blank country then skips the
			// reference checks.
			if ( IsIns() && (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) && ( Gx_BScreen == 0 ) )
			{
				// n5tbCountry is cleared so the value is treated as non-null when it is passed to
				// the cursors.
				A5tbCountry = "CL";
				n5tbCountry = false;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
			}
		}

		/// <summary>
		/// Reads the row for key A37MUsrCod through cursor 5; a status other than 101 means a row
		/// came back.
		/// </summary>
		protected void Load0O32( )
		{
			/* Using cursor T000O7 */
			pr_default.execute(5, new Object[] {A37MUsrCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// RcdFound32 is set only on a hit; a miss leaves it as it was.
				RcdFound32 = 1;
				// Each column is copied with its null flag into the matching A and n fields and
				// sent to the client. Numbers are left-trimmed to their width, for example
				// A95MUsrRut with 8 digits and no decimals, and dates use the 99/99/9999 picture.
				A88MUsrName = T000O7_A88MUsrName[0];
				n88MUsrName = T000O7_n88MUsrName[0];
				AssignAttri("", false, "A88MUsrName", A88MUsrName);
				A95MUsrRut = T000O7_A95MUsrRut[0];
				n95MUsrRut = T000O7_n95MUsrRut[0];
				AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
				A602MUsrDv = T000O7_A602MUsrDv[0];
				n602MUsrDv = T000O7_n602MUsrDv[0];
				AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
				A84MUsrEmail = T000O7_A84MUsrEmail[0];
				n84MUsrEmail = T000O7_n84MUsrEmail[0];
				AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
				A86MUsrEst = T000O7_A86MUsrEst[0];
				n86MUsrEst = T000O7_n86MUsrEst[0];
				AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
				A594MUsrConect = T000O7_A594MUsrConect[0];
				n594MUsrConect = T000O7_n594MUsrConect[0];
				AssignAttri("", false, "A594MUsrConect", StringUtil.LTrimStr( (decimal)(A594MUsrConect), 4, 0));
				A600MUsrDispoId = T000O7_A600MUsrDispoId[0];
				n600MUsrDispoId = T000O7_n600MUsrDispoId[0];
				AssignAttri("", false, "A600MUsrDispoId", A600MUsrDispoId);
				A599MUsrDipoName = T000O7_A599MUsrDipoName[0];
				n599MUsrDipoName = T000O7_n599MUsrDipoName[0];
				AssignAttri("", false, "A599MUsrDipoName", A599MUsrDipoName);
				A601MUsrDispoOS = T000O7_A601MUsrDispoOS[0];
				n601MUsrDispoOS = T000O7_n601MUsrDispoOS[0];
				AssignAttri("", false, "A601MUsrDispoOS", A601MUsrDispoOS);
				A595MUsrCreacion = T000O7_A595MUsrCreacion[0];
				n595MUsrCreacion = T000O7_n595MUsrCreacion[0];
				AssignAttri("", false, "A595MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
				A85MUsrUltCon = T000O7_A85MUsrUltCon[0];
				n85MUsrUltCon = T000O7_n85MUsrUltCon[0];
				AssignAttri("", false, "A85MUsrUltCon", context.localUtil.TToC( A85MUsrUltCon, 8, 5, 0, 3, "/", ":", " "));
				A90MUsrxPass = T000O7_A90MUsrxPass[0];
				n90MUsrxPass = T000O7_n90MUsrxPass[0];
				AssignAttri("", false, "A90MUsrxPass", A90MUsrxPass);
				A91MUsrxClave = T000O7_A91MUsrxClave[0];
				n91MUsrxClave = T000O7_n91MUsrxClave[0];
				AssignAttri("", false, "A91MUsrxClave", A91MUsrxClave);
				A89MUsrPerfil = T000O7_A89MUsrPerfil[0];
				n89MUsrPerfil = T000O7_n89MUsrPerfil[0];
				AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
				A603MUsrFono = T000O7_A603MUsrFono[0];
				n603MUsrFono = T000O7_n603MUsrFono[0];
				AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
				A92MUsrComa = T000O7_A92MUsrComa[0];
				n92MUsrComa = T000O7_n92MUsrComa[0];
				AssignAttri("", false, "A92MUsrComa", A92MUsrComa);
				A87MUsrCambiar = T000O7_A87MUsrCambiar[0];
				n87MUsrCambiar = T000O7_n87MUsrCambiar[0];
				AssignAttri("", false, "A87MUsrCambiar", StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
				A604MUsrLocal = T000O7_A604MUsrLocal[0];
				n604MUsrLocal = T000O7_n604MUsrLocal[0];
				AssignAttri("", false, "A604MUsrLocal", A604MUsrLocal);
				A608MUsrVinculacion = T000O7_A608MUsrVinculacion[0];
				n608MUsrVinculacion = T000O7_n608MUsrVinculacion[0];
				AssignAttri("", false, "A608MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
				A598MUsrDesvinculacion = T000O7_A598MUsrDesvinculacion[0];
				n598MUsrDesvinculacion = T000O7_n598MUsrDesvinculacion[0];
				AssignAttri("", false, "A598MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
				A607MUsrTipo = T000O7_A607MUsrTipo[0];
				n607MUsrTipo = T000O7_n607MUsrTipo[0];
				AssignAttri("", false, "A607MUsrTipo", A607MUsrTipo);
				A5tbCountry = T000O7_A5tbCountry[0];
				n5tbCountry = T000O7_n5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A26CODIGOAGENTE = T000O7_A26CODIGOAGENTE[0];
				n26CODIGOAGENTE = T000O7_n26CODIGOAGENTE[0];
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
				A27AgenteLocalId = T000O7_A27AgenteLocalId[0];
				n27AgenteLocalId = T000O7_n27AgenteLocalId[0];
				AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
				// With every A field loaded, the -6 branch of ZM0O32 copies them and the key into
				// the Z fields.
				ZM0O32( -6) ;
			}
			// The cursor is closed and OnLoadActions0O32 runs whether or not a row was found.
			pr_default.close(5);
			OnLoadActions0O32( ) ;
		}

		protected void OnLoadActions0O32( )
		{
		}

		/// <summary>
		/// Validates the entered row: three dates and one timestamp against a lower bound, then the
		/// country, agent and branch references through cursors 2, 3 and 4. A failure adds a
		/// message tied to its field, sets AnyError to 1 and moves focus. The checks keep running
		/// after a failure, so several messages can appear at once and focus ends on the last
		/// failure.
		/// </summary>
		protected void CheckExtendedTable0O32( )
		{
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// A date passes if it equals DateTime.MinValue or is not earlier than 1753-01-01 once
			// the time part is dropped; for example 1700-05-01 fails and 1753-01-01 passes.
			if ( ! ( DateTime.MinValue == A595MUsrCreacion || (DateTimeUtil.ResetTime(A595MUsrCreacion) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1))) ) )
			{
				GX_msglist.addItem("Campo Fecha Creación fuera de rango", "OutOfRange", 1, "MUSRCREACION");
				AnyError = 1;
				GX_FocusControl = edtMUsrCreacion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The last-connection value keeps its time part and is compared against midnight of
			// 1753-01-01.
			if ( ! ( DateTime.MinValue == A85MUsrUltCon || (A85MUsrUltCon >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Ultima Conección fuera de rango", "OutOfRange", 1, "MUSRULTCON");
				AnyError = 1;
				GX_FocusControl = edtMUsrUltCon_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( DateTime.MinValue == A608MUsrVinculacion || (DateTimeUtil.ResetTime(A608MUsrVinculacion) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1))) ) )
			{
				GX_msglist.addItem("Campo Fecha Vinculación fuera de rango", "OutOfRange", 1, "MUSRVINCULACION");
				AnyError = 1;
				GX_FocusControl = edtMUsrVinculacion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( DateTime.MinValue == A598MUsrDesvinculacion || (DateTimeUtil.ResetTime(A598MUsrDesvinculacion) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1))) ) )
			{
				GX_msglist.addItem("Campo Fecha Desvinculación fuera de rango", "OutOfRange", 1, "MUSRDESVINCULACION");
				AnyError = 1;
				GX_FocusControl = edtMUsrDesvinculacion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T000O4 */
			pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry});
			// Status 101 means no country row matched. A blank country is let through, so only a
			// non-blank unknown code is an error.
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ) )
				{
					GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(2);
			/* Using cursor T000O5 */
			pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
			// The agent check is keyed by country and agent code, and it is skipped when the agent
			// code is 0 or the country is blank.
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( (0==A26CODIGOAGENTE) || (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ) )
				{
					GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
					AnyError = 1;
					// Focus moves to the country field for this error and for the branch error
					// below.
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(3);
			/* Using cursor T000O6 */
			pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
			// The branch check is keyed by country, agent and branch id; a zero agent code, a
			// blank country or a blank branch id skips it.
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( ((0==A26CODIGOAGENTE)||(String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))))||(String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId))) ) )
				{
					GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Closes the three cursors that CheckExtendedTable0O32 opens.
		/// </summary>
		protected void CloseExtendedTableCursors0O32( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a country lookup. The parameter A5tbCountry is passed with the n5tbCountry field
		/// as its null flag, and a missing non-blank country adds the error. The reply is written
		/// as "[[]]" when found or "[[],101]" when not.
		/// </summary>
		protected void gxLoad_7( string A5tbCountry )
		{
			/* Using cursor T000O8 */
			pr_default.execute(6, new Object[] {n5tbCountry, A5tbCountry});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ) )
				{
					GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// The pieces build the reply in order: "[[" then "]", optionally "," and "101", then
			// the closing "]", giving "[[],101]" for a miss.
			AddString( "[[");
			AddString( "]");
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(6);
		}

		/// <summary>
		/// Uses the same reply format as gxLoad_7 for the agent lookup, and the same skip rule as
		/// CheckExtendedTable0O32 when the agent code is 0 or the country is blank.
		/// </summary>
		protected void gxLoad_8( string A5tbCountry ,
								 int A26CODIGOAGENTE )
		{
			/* Using cursor T000O9 */
			pr_default.execute(7, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( ((0==A26CODIGOAGENTE)||(String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)))) ) )
				{
					GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			if ( (pr_default.getStatus(7) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(7);
		}

		/// <summary>
		/// Uses the same reply format for the branch lookup; the error is skipped when the agent
		/// code is 0 or the country or branch id is blank.
		/// </summary>
		protected void gxLoad_9( string A5tbCountry ,
								 int A26CODIGOAGENTE ,
								 string A27AgenteLocalId )
		{
			/* Using cursor T000O10 */
			pr_default.execute(8, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( ((0==A26CODIGOAGENTE)||(String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))))||(String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId))) ) )
				{
					GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(8);
		}

		/// <summary>
		/// Checks whether a row exists for key A37MUsrCod without loading its fields, setting
		/// RcdFound32 to 1 on a hit and to 0 on status 101.
		/// </summary>
		protected void GetKey0O32( )
		{
			/* Using cursor T000O11 */
			pr_default.execute(9, new Object[] {A37MUsrCod});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound32 = 1;
			}
			else
			{
				RcdFound32 = 0;
			}
			pr_default.close(9);
		}
	}
}
