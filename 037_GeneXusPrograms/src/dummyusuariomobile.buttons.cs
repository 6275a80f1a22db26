/*
 * Reads a mobile user by typed code or by position in code order, runs the confirm and delete
 * buttons against the record last loaded, and writes the form's HTML. Every read ends in
 * getByPrimaryKey, which fills each column field and its null flag from cursor 1 and stores the
 * loaded code in Z37MUsrCod. The buttons then compare the code now in A37MUsrCod with Z37MUsrCod
 * to tell a new code from an edited key. RcdFound32 carries the found or not-found result of each
 * read to Show and btn_enter. Gx_mode is switched to DSP only for the span of a load and is then
 * put back. DrawControls emits the message list, the toolbar, one labelled row per column and the
 * three action buttons through three small helpers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// The rest of the dummy mobile user transaction: the form (DrawControls), the buttons, and the
	/// reads by key and by order. Loading a record (SELECT with a typed code, or the navigation
	/// buttons) keeps the mode the page was opened in; only an insert form becomes an update, since
	/// a loaded record is not inserted again.
	/// </summary>
	public partial class dummyusuariomobile : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the record whose code is in A37MUsrCod through cursor 1 (T000O3, which takes no
		/// row lock) and sets RcdFound32 to 1 or 0. Show, and through it every navigation button
		/// and btn_select, reaches the database here.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000O3 */
			pr_default.execute(1, new Object[] {A37MUsrCod});
			// Status 101 is the not-found result; any other status means the row for the key sits
			// at index 0 of the T000O3_ buffers.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0O32( 6) ;
				RcdFound32 = 1;
				// Each column is copied together with its n-prefixed null flag, in the same order
				// in which getResults fills the buffers for cursor 1.
				A37MUsrCod = T000O3_A37MUsrCod[0];
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				A88MUsrName = T000O3_A88MUsrName[0];
				n88MUsrName = T000O3_n88MUsrName[0];
				A95MUsrRut = T000O3_A95MUsrRut[0];
				n95MUsrRut = T000O3_n95MUsrRut[0];
				A602MUsrDv = T000O3_A602MUsrDv[0];
				n602MUsrDv = T000O3_n602MUsrDv[0];
				A84MUsrEmail = T000O3_A84MUsrEmail[0];
				n84MUsrEmail = T000O3_n84MUsrEmail[0];
				A86MUsrEst = T000O3_A86MUsrEst[0];
				n86MUsrEst = T000O3_n86MUsrEst[0];
				A594MUsrConect = T000O3_A594MUsrConect[0];
				n594MUsrConect = T000O3_n594MUsrConect[0];
				A600MUsrDispoId = T000O3_A600MUsrDispoId[0];
				n600MUsrDispoId = T000O3_n600MUsrDispoId[0];
				A599MUsrDipoName = T000O3_A599MUsrDipoName[0];
				n599MUsrDipoName = T000O3_n599MUsrDipoName[0];
				A601MUsrDispoOS = T000O3_A601MUsrDispoOS[0];
				n601MUsrDispoOS = T000O3_n601MUsrDispoOS[0];
				A595MUsrCreacion = T000O3_A595MUsrCreacion[0];
				n595MUsrCreacion = T000O3_n595MUsrCreacion[0];
				A85MUsrUltCon = T000O3_A85MUsrUltCon[0];
				n85MUsrUltCon = T000O3_n85MUsrUltCon[0];
				A90MUsrxPass = T000O3_A90MUsrxPass[0];
				n90MUsrxPass = T000O3_n90MUsrxPass[0];
				A91MUsrxClave = T000O3_A91MUsrxClave[0];
				n91MUsrxClave = T000O3_n91MUsrxClave[0];
				A89MUsrPerfil = T000O3_A89MUsrPerfil[0];
				n89MUsrPerfil = T000O3_n89MUsrPerfil[0];
				A603MUsrFono = T000O3_A603MUsrFono[0];
				n603MUsrFono = T000O3_n603MUsrFono[0];
				A92MUsrComa = T000O3_A92MUsrComa[0];
				n92MUsrComa = T000O3_n92MUsrComa[0];
				A87MUsrCambiar = T000O3_A87MUsrCambiar[0];
				n87MUsrCambiar = T000O3_n87MUsrCambiar[0];
				A604MUsrLocal = T000O3_A604MUsrLocal[0];
				n604MUsrLocal = T000O3_n604MUsrLocal[0];
				A608MUsrVinculacion = T000O3_A608MUsrVinculacion[0];
				n608MUsrVinculacion = T000O3_n608MUsrVinculacion[0];
				A598MUsrDesvinculacion = T000O3_A598MUsrDesvinculacion[0];
				n598MUsrDesvinculacion = T000O3_n598MUsrDesvinculacion[0];
				A607MUsrTipo = T000O3_A607MUsrTipo[0];
				n607MUsrTipo = T000O3_n607MUsrTipo[0];
				A5tbCountry = T000O3_A5tbCountry[0];
				n5tbCountry = T000O3_n5tbCountry[0];
				A26CODIGOAGENTE = T000O3_A26CODIGOAGENTE[0];
				n26CODIGOAGENTE = T000O3_n26CODIGOAGENTE[0];
				A27AgenteLocalId = T000O3_A27AgenteLocalId[0];
				n27AgenteLocalId = T000O3_n27AgenteLocalId[0];
				// Z37MUsrCod records the code of the record now on the form; btn_enter and
				// btn_delete compare against it to detect an edited key, and btn_last uses it as
				// scratch before this line resets it.
				Z37MUsrCod = A37MUsrCod;
				// Load0O32 runs with the mode forced to DSP, and the caller's mode is put back
				// afterwards, so a read never leaves the form in display mode.
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0O32( ) ;
				// If loading reported an error, the row is treated as not found and its non-key
				// fields are blanked, so the form does not keep a partial record.
				if ( AnyError == 1 )
				{
					RcdFound32 = 0;
					InitializeNonKey0O32( ) ;
				}
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: the non-key fields are cleared, but A37MUsrCod keeps the code that
				// was asked for, so btn_enter can later treat it as a new code.
				RcdFound32 = 0;
				InitializeNonKey0O32( ) ;
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, found or not.
			pr_default.close(1);
		}

		/// <summary>
		/// Takes the key from the form with GetKey0O32 and then loads that record.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0O32( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// The code after the current one (T000O12); RcdFound32 stays 0 at the end.
		/// </summary>
		protected void move_next( )
		{
			// Cleared first, so a missing successor leaves it at 0 with A37MUsrCod unchanged, and
			// Show then reloads the current record. Example: with codes ANA, BETO and CARLA and
			// BETO on screen, this yields CARLA; with CARLA on screen it finds nothing.
			RcdFound32 = 0;
			/* Using cursor T000O12 */
			pr_default.execute(10, new Object[] {A37MUsrCod});
			if ( (pr_default.getStatus(10) != 101) )
			{
				A37MUsrCod = T000O12_A37MUsrCod[0];
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				RcdFound32 = 1;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// The code before the current one (T000O13); RcdFound32 stays 0 at the start.
		/// </summary>
		protected void move_previous( )
		{
			// Mirror of move_next, using descending order: from BETO it steps to ANA, and from the
			// lowest code it finds nothing and leaves the code as it was.
			RcdFound32 = 0;
			/* Using cursor T000O13 */
			pr_default.execute(11, new Object[] {A37MUsrCod});
			if ( (pr_default.getStatus(11) != 101) )
			{
				A37MUsrCod = T000O13_A37MUsrCod[0];
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				RcdFound32 = 1;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Confirmar: inserts in insert mode (or when the typed code is new), else updates or, in
		/// delete mode, deletes the record loaded before (its code unchanged since).
		/// </summary>
		protected void btn_enter( )
		{
			// nKeyPressed is 1 for confirm, while the read buttons set it to 2.
			nKeyPressed = 1;
			GetKey0O32( ) ;
			// Insert runs in insert mode, or when RcdFound32 (as it stands after GetKey0O32) is 0
			// and the code differs from the one last loaded. Example: ANA loaded, the user types
			// DIEGO, no row matches, so a DIEGO row is inserted.
			if ( IsIns( ) || ( ( RcdFound32 == 0 ) && ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 ) ) )
			{
				/* Insert record */
				GX_FocusControl = edtMUsrCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0O32( ) ;
			}
			else if ( RcdFound32 == 0 )
			{
				// Same code as the one loaded, but no row matches it now: nothing is written, and
				// the message reports the record as deleted.
				GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "MUSRCOD");
				AnyError = 1;
			}
			else if ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 )
			{
				// A row was found, but the code was edited away from the loaded one: the loaded
				// code is put back on the form and the change is refused, because an update
				// requires the record to have been fetched under this same code first.
				A37MUsrCod = Z37MUsrCod;
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "MUSRCOD");
				AnyError = 1;
			}
			else if ( IsDlt( ) )
			{
				/* Delete record */
				delete( ) ;
			}
			else
			{
				/* Update record */
				Update0O32( ) ;
			}
			// On any error, focus is cleared instead of staying on the code field set for an
			// insert.
			if ( AnyError == 1 )
			{
				GX_FocusControl = "";
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// AfterTrn runs after success and after failure alike.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only the record that was loaded, so the code on the form must equal Z37MUsrCod.
		/// Unlike btn_enter it does not reread the key, and on a mismatch it restores the loaded
		/// code and skips AfterTrn.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 )
			{
				A37MUsrCod = Z37MUsrCod;
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "MUSRCOD");
				AnyError = 1;
			}
			else
			{
				/* Delete record */
				delete( ) ;
				AfterTrn( ) ;
			}
		}

		// A record was found by a read: show it in the page's mode (an insert form turns update).
		private void Show( )
		{
			// With no record found the message is only informational (level 0), and
			// getByPrimaryKey below still runs on whatever code is left in A37MUsrCod.
			if ( RcdFound32 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else if ( IsIns( ) )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
			standaloneModal( ) ;
		}

		protected void btn_first( )
		{
			nKeyPressed = 2;
			// The scan's first code and its found flag, as ScanStart0O32 leaves them in A37MUsrCod
			// and RcdFound32 (the same fields btn_last's loop reads), are what Show then loads;
			// the scan is closed at once.
			ScanStart0O32( ) ;
			ScanEnd0O32( ) ;
			Show( ) ;
		}

		protected void btn_last( )
		{
			nKeyPressed = 2;
			ScanStart0O32( ) ;
			if ( RcdFound32 != 0 )
			{
				// Walks every code to the end, saving each code found in Z37MUsrCod before
				// stepping on. Example: for ANA, BETO and CARLA, Z37MUsrCod becomes ANA, then
				// BETO, then CARLA; the fourth step finds nothing, so A37MUsrCod is set back to
				// CARLA and RcdFound32 is forced to 1 for Show. An empty table skips this block,
				// and Show reports that there is no record.
				while ( RcdFound32 != 0 )
				{
					Z37MUsrCod = A37MUsrCod;
					ScanNext0O32( ) ;
				}
				A37MUsrCod = Z37MUsrCod;
				RcdFound32 = 1;
			}
			ScanEnd0O32( ) ;
			Show( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			move_next( ) ;
			Show( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			move_previous( ) ;
			Show( ) ;
		}

		// SELECT: the record whose code is typed.
		protected void btn_select( )
		{
			// GetKey0O32 takes the code typed on the form; no ordering cursor is involved.
			nKeyPressed = 2;
			GetKey0O32( ) ;
			Show( ) ;
		}

		/// <summary>
		/// The form: the navigation toolbar, every MobileUsuario column as typed, and the buttons.
		/// </summary>
		protected void DrawControls( )
		{
			// The message list is drawn first, above the main table.
			ClassString = "ErrorViewer";
			StyleString = "";
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
			sStyleString = "";
			// Tablemain, opened here, is closed by the last </table>. Table2, inside the fieldset,
			// is closed by the </table> written before </fieldset>, so the order of those closing
			// writes matters.
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tr><td>") ;
			// Each event string ends in a period, as the action buttons' events do; the same
			// caption text fills both caption arguments of the button.
			DrawToolbarButton( imgBtn_first_Internalname, "Primero", "EFIRST.", imgBtn_first_Visible) ;
			DrawToolbarButton( imgBtn_previous_Internalname, "Anterior", "EPREVIOUS.", imgBtn_previous_Visible) ;
			DrawToolbarButton( imgBtn_next_Internalname, "Siguiente", "ENEXT.", imgBtn_next_Visible) ;
			DrawToolbarButton( imgBtn_last_Internalname, "Ultimo", "ELAST.", imgBtn_last_Visible) ;
			DrawToolbarButton( imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible) ;
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\">") ;
			GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
			// Each call writes one label-and-edit row; the last argument is the field's enabled
			// flag, and the one before it goes to both length arguments of the edit (see
			// DrawEdit).
			DrawEdit( lblTextblockmusrcod_Internalname, "Usuario", edtMUsrCod_Internalname, StringUtil.RTrim( A37MUsrCod), 20, edtMUsrCod_Enabled) ;
			DrawEdit( lblTextblockmusrname_Internalname, "Nombre", edtMUsrName_Internalname, StringUtil.RTrim( A88MUsrName), 60, edtMUsrName_Enabled) ;
			// Numbers are written with no decimals, at the column's digit width (8 for Rut, 4 for
			// connections, 6 for the agent), and left-trimmed.
			DrawEdit( lblTextblockmusrrut_Internalname, "Rut", edtMUsrRut_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A95MUsrRut), 8, 0, ",", "")), 8, edtMUsrRut_Enabled) ;
			DrawEdit( lblTextblockmusrdv_Internalname, "Dv", edtMUsrDv_Internalname, StringUtil.RTrim( A602MUsrDv), 1, edtMUsrDv_Enabled) ;
			DrawEdit( lblTextblockmusremail_Internalname, "Correo", edtMUsrEmail_Internalname, StringUtil.RTrim( A84MUsrEmail), 60, edtMUsrEmail_Enabled) ;
			// The numeric state is turned into one-character text before the combo matches it
			// against its items; the change flag below is handled the same way.
			DrawCombo( lblTextblockmusrest_Internalname, "Estado", cmbMUsrEst, cmbMUsrEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))) ;
			DrawEdit( lblTextblockmusrconect_Internalname, "Conexiones", edtMUsrConect_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A594MUsrConect), 4, 0, ",", "")), 4, edtMUsrConect_Enabled) ;
			DrawEdit( lblTextblockmusrdispoid_Internalname, "Id Dispositivo", edtMUsrDispoId_Internalname, A600MUsrDispoId, 40, edtMUsrDispoId_Enabled) ;
			DrawEdit( lblTextblockmusrdiponame_Internalname, "Nombre Dispositivo", edtMUsrDipoName_Internalname, A599MUsrDipoName, 40, edtMUsrDipoName_Enabled) ;
			DrawEdit( lblTextblockmusrdispoos_Internalname, "Sistema Dispositivo", edtMUsrDispoOS_Internalname, A601MUsrDispoOS, 40, edtMUsrDispoOS_Enabled) ;
			// Dates use the 99/99/9999 picture, ten characters wide.
			DrawEdit( lblTextblockmusrcreacion_Internalname, "Fecha Creación", edtMUsrCreacion_Internalname, context.localUtil.Format(A595MUsrCreacion, "99/99/9999"), 10, edtMUsrCreacion_Enabled) ;
			DrawEdit( lblTextblockmusrultcon_Internalname, "Ultima Conección", edtMUsrUltCon_Internalname, context.localUtil.TToC( A85MUsrUltCon, 8, 5, 0, 3, "/", ":", " "), 14, edtMUsrUltCon_Enabled) ;
			DrawEdit( lblTextblockmusrxpass_Internalname, "Clave", edtMUsrxPass_Internalname, StringUtil.RTrim( A90MUsrxPass), 100, edtMUsrxPass_Enabled) ;
			DrawEdit( lblTextblockmusrxclave_Internalname, "Llave", edtMUsrxClave_Internalname, StringUtil.RTrim( A91MUsrxClave), 100, edtMUsrxClave_Enabled) ;
			// The profile is already text, so it is only right-trimmed before matching.
			DrawCombo( lblTextblockmusrperfil_Internalname, "Perfil", cmbMUsrPerfil, cmbMUsrPerfil_Internalname, StringUtil.RTrim( A89MUsrPerfil)) ;
			DrawEdit( lblTextblockmusrfono_Internalname, "Fono", edtMUsrFono_Internalname, StringUtil.RTrim( A603MUsrFono), 20, edtMUsrFono_Enabled) ;
			DrawEdit( lblTextblockmusrcoma_Internalname, "Comuna", edtMUsrComa_Internalname, StringUtil.RTrim( A92MUsrComa), 40, edtMUsrComa_Enabled) ;
			DrawCombo( lblTextblockmusrcambiar_Internalname, "Cambiar Clave", cmbMUsrCambiar, cmbMUsrCambiar_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0))) ;
			DrawEdit( lblTextblockmusrlocal_Internalname, "Local", edtMUsrLocal_Internalname, StringUtil.RTrim( A604MUsrLocal), 20, edtMUsrLocal_Enabled) ;
			DrawEdit( lblTextblockmusrvinculacion_Internalname, "Fecha Vinculación", edtMUsrVinculacion_Internalname, context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"), 10, edtMUsrVinculacion_Enabled) ;
			DrawEdit( lblTextblockmusrdesvinculacion_Internalname, "Fecha Desvinculación", edtMUsrDesvinculacion_Internalname, context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"), 10, edtMUsrDesvinculacion_Enabled) ;
			DrawEdit( lblTextblockmusrtipo_Internalname, "Tipo", edtMUsrTipo_Internalname, StringUtil.RTrim( A607MUsrTipo), 20, edtMUsrTipo_Enabled) ;
			DrawEdit( lblTextblocktbcountry_Internalname, "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
			DrawEdit( lblTextblockcodigoagente_Internalname, "Concesionario", edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ",", "")), 6, edtCODIGOAGENTE_Enabled) ;
			DrawEdit( lblTextblockagentelocalid_Internalname, "Local Concesionario", edtAgenteLocalId_Internalname, StringUtil.RTrim( A27AgenteLocalId), 20, edtAgenteLocalId_Enabled) ;
			context.WriteHtmlText( "</table>") ;
			context.WriteHtmlText( "</fieldset>") ;
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			ClassString = "BtnEnter";
			StyleString = "";
			// Each action button's visibility comes from its own _Visible field; Confirmar raises
			// EENTER. and Eliminar raises EDELETE.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_DummyUsuarioMobile.htm");
			ClassString = "BtnCancel";
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_DummyUsuarioMobile.htm");
			ClassString = "BtnDelete";
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_DummyUsuarioMobile.htm");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</table>") ;
		}

		/// <summary>
		/// Writes one toolbar button that raises sEvent. It overwrites the shared ClassString and
		/// StyleString fields, which DrawControls sets again before drawing its own buttons.
		/// </summary>
		private void DrawToolbarButton( string sCtrlName ,
		                                string sCaption ,
		                                string sEvent ,
		                                int nVisible )
		{
			ClassString = "BtnToolbar";
			StyleString = "";
			GxWebStd.gx_button_ctrl( context, sCtrlName, "", sCaption, "", 5, sCaption, "", StyleString, ClassString, nVisible, 1, "standard", "'"+""+"'"+",false,"+"'"+sEvent+"'", TempTags, "", context.GetButtonType( ), "HLP_DummyUsuarioMobile.htm");
		}

		/// <summary>
		/// Writes one table row: a TextBlock label cell and a single-line text edit cell. The value
		/// is passed as both the shown value and the edit value, and nLength goes to both length
		/// arguments.
		/// </summary>
		private void DrawEdit( string sLabelName ,
		                       string sCaption ,
		                       string sCtrlName ,
		                       string sValue ,
		                       int nLength ,
		                       int nEnabled )
		{
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DummyUsuarioMobile.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DummyUsuarioMobile.htm");
			context.WriteHtmlText( "</td></tr>") ;
		}

		/// <summary>
		/// Uses the same row layout as DrawEdit, but the enabled state is read from the combo
		/// object itself rather than passed in.
		/// </summary>
		private void DrawCombo( string sLabelName ,
		                        string sCaption ,
		                        GXCombobox cmbCtrl ,
		                        string sCtrlName ,
		                        string sValue )
		{
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DummyUsuarioMobile.htm");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbCtrl, sCtrlName, sValue, 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbCtrl.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_DummyUsuarioMobile.htm");
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
