/*
 * Reads, navigates and writes one MobileUsuario record keyed by MUsrCod, and lookups and moves
 * only accept rows whose tbCountry equals the current A5tbCountry. Lookups and next/previous moves
 * run numbered cursors on pr_default. They copy row columns into the A-prefixed attributes with
 * their n-prefixed null flags, and push displayed values to the client through AssignAttri. The
 * Enter and Delete handlers compare the edited key with the Z37MUsrCod snapshot taken at load time
 * to choose between insert, update, delete or an error, and set AnyError to signal failure. The
 * concurrency check rereads the row and raises an error if any column differs from its Z-prefixed
 * snapshot.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class mobileusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
				/// <summary>
				/// Loads the row for A37MUsrCod through cursor 1. The row counts as found only when
				/// the cursor status is not 101 and its country equals A5tbCountry, so a matching
				/// code under another country is handled like a missing one.
				/// </summary>
				protected void getByPrimaryKey( )
		{
			/* Using cursor T000L3 */
			pr_default.execute(1, new Object[] {A37MUsrCod});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000L3_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				ZM0L32( 20) ;
				RcdFound32 = 1;
				A37MUsrCod = T000L3_A37MUsrCod[0];
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				A88MUsrName = T000L3_A88MUsrName[0];
				n88MUsrName = T000L3_n88MUsrName[0];
				AssignAttri("", false, "A88MUsrName", A88MUsrName);
				A95MUsrRut = T000L3_A95MUsrRut[0];
				n95MUsrRut = T000L3_n95MUsrRut[0];
				// RUT is sent as text, left-trimmed with a length of 8 and no decimals, so
				// 12345678 shows as "12345678".
				AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
				A602MUsrDv = T000L3_A602MUsrDv[0];
				n602MUsrDv = T000L3_n602MUsrDv[0];
				AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
				A84MUsrEmail = T000L3_A84MUsrEmail[0];
				n84MUsrEmail = T000L3_n84MUsrEmail[0];
				AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
				A86MUsrEst = T000L3_A86MUsrEst[0];
				n86MUsrEst = T000L3_n86MUsrEst[0];
				// The state is formatted as a one-character field with no decimals, so 1 is sent
				// as "1".
				AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
				// The connection, device, date, password, flag and type columns are loaded without
				// AssignAttri. They update server-side state but are not pushed to the client
				// here.
				A594MUsrConect = T000L3_A594MUsrConect[0];
				n594MUsrConect = T000L3_n594MUsrConect[0];
				A600MUsrDispoId = T000L3_A600MUsrDispoId[0];
				n600MUsrDispoId = T000L3_n600MUsrDispoId[0];
				A599MUsrDipoName = T000L3_A599MUsrDipoName[0];
				n599MUsrDipoName = T000L3_n599MUsrDipoName[0];
				A601MUsrDispoOS = T000L3_A601MUsrDispoOS[0];
				n601MUsrDispoOS = T000L3_n601MUsrDispoOS[0];
				A595MUsrCreacion = T000L3_A595MUsrCreacion[0];
				n595MUsrCreacion = T000L3_n595MUsrCreacion[0];
				A85MUsrUltCon = T000L3_A85MUsrUltCon[0];
				n85MUsrUltCon = T000L3_n85MUsrUltCon[0];
				A90MUsrxPass = T000L3_A90MUsrxPass[0];
				n90MUsrxPass = T000L3_n90MUsrxPass[0];
				A91MUsrxClave = T000L3_A91MUsrxClave[0];
				n91MUsrxClave = T000L3_n91MUsrxClave[0];
				A89MUsrPerfil = T000L3_A89MUsrPerfil[0];
				n89MUsrPerfil = T000L3_n89MUsrPerfil[0];
				AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
				A603MUsrFono = T000L3_A603MUsrFono[0];
				n603MUsrFono = T000L3_n603MUsrFono[0];
				AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
				A92MUsrComa = T000L3_A92MUsrComa[0];
				n92MUsrComa = T000L3_n92MUsrComa[0];
				A87MUsrCambiar = T000L3_A87MUsrCambiar[0];
				n87MUsrCambiar = T000L3_n87MUsrCambiar[0];
				A604MUsrLocal = T000L3_A604MUsrLocal[0];
				n604MUsrLocal = T000L3_n604MUsrLocal[0];
				A608MUsrVinculacion = T000L3_A608MUsrVinculacion[0];
				n608MUsrVinculacion = T000L3_n608MUsrVinculacion[0];
				A598MUsrDesvinculacion = T000L3_A598MUsrDesvinculacion[0];
				n598MUsrDesvinculacion = T000L3_n598MUsrDesvinculacion[0];
				A607MUsrTipo = T000L3_A607MUsrTipo[0];
				n607MUsrTipo = T000L3_n607MUsrTipo[0];
				A26CODIGOAGENTE = T000L3_A26CODIGOAGENTE[0];
				n26CODIGOAGENTE = T000L3_n26CODIGOAGENTE[0];
				// Agent code is formatted with a length of 6 and no decimals before it goes to the
				// client.
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
				A27AgenteLocalId = T000L3_A27AgenteLocalId[0];
				n27AgenteLocalId = T000L3_n27AgenteLocalId[0];
				AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
				// O-prefixed copies keep the loaded values of the displayed fields, and their null
				// flags are then cleared. These fields therefore count as non-null after a load
				// even when the column was null.
				O37MUsrCod = A37MUsrCod;
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				O88MUsrName = A88MUsrName;
				n88MUsrName = false;
				AssignAttri("", false, "A88MUsrName", A88MUsrName);
				O95MUsrRut = A95MUsrRut;
				n95MUsrRut = false;
				AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
				O602MUsrDv = A602MUsrDv;
				n602MUsrDv = false;
				AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
				O84MUsrEmail = A84MUsrEmail;
				n84MUsrEmail = false;
				AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
				O86MUsrEst = A86MUsrEst;
				n86MUsrEst = false;
				AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
				O89MUsrPerfil = A89MUsrPerfil;
				n89MUsrPerfil = false;
				AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
				O603MUsrFono = A603MUsrFono;
				n603MUsrFono = false;
				AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
				O26CODIGOAGENTE = A26CODIGOAGENTE;
				n26CODIGOAGENTE = false;
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
				O27AgenteLocalId = A27AgenteLocalId;
				n27AgenteLocalId = false;
				AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
				// Z37MUsrCod keeps the loaded key. btn_enter and btn_delete compare the edited key
				// against it to detect a key change.
				Z37MUsrCod = A37MUsrCod;
				// Mode is switched to DSP around Load0L32 and then restored, so the mode in effect
				// before the lookup is back in place afterwards.
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0L32( ) ;
				// A load that raises an error demotes the row to not found and clears its non-key
				// fields.
				if ( AnyError == 1 )
				{
					RcdFound32 = 0;
					InitializeNonKey0L32( ) ;
				}
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are reset and standaloneModal runs under DSP mode,
				// then the previous mode comes back.
				RcdFound32 = 0;
				InitializeNonKey0L32( ) ;
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both the found and the missing path.
			pr_default.close(1);
		}

		/// <summary>
		/// Reads the key from the form and then always performs the lookup. Both branches on
		/// RcdFound32 are empty, so its earlier value does not change what happens.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0L32( ) ;
			if ( RcdFound32 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next code in the same country. Cursor 9 is scanned past rows whose code sorts
		/// below the current key, and the first remaining row is accepted only if its code is
		/// strictly greater and its country still matches. With current key "B" and rows "A", "C",
		/// row "A" is skipped and the key becomes "C". If no row qualifies, RcdFound32 stays 0 and
		/// the key is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound32 = 0;
			/* Using cursor T000L11 */
			pr_default.execute(9, new Object[] {A37MUsrCod, n5tbCountry, A5tbCountry});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000L11_A37MUsrCod[0], A37MUsrCod) < 0 ) && ( StringUtil.StrCmp(T000L11_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000L11_A37MUsrCod[0], A37MUsrCod) > 0 ) && ( StringUtil.StrCmp(T000L11_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A37MUsrCod = T000L11_A37MUsrCod[0];
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					RcdFound32 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Mirror of move_next on cursor 10. Rows with codes above the current key are skipped, and
		/// the first row with a strictly smaller code in the same country becomes the key. With key
		/// "B" and rows "C", "A", the result is "A".
		/// </summary>
		protected void move_previous( )
		{
			RcdFound32 = 0;
			/* Using cursor T000L12 */
			pr_default.execute(10, new Object[] {A37MUsrCod, n5tbCountry, A5tbCountry});
			if ( (pr_default.getStatus(10) != 101) )
			{
				while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000L12_A37MUsrCod[0], A37MUsrCod) > 0 ) && ( StringUtil.StrCmp(T000L12_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(10);
				}
				if ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000L12_A37MUsrCod[0], A37MUsrCod) < 0 ) && ( StringUtil.StrCmp(T000L12_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A37MUsrCod = T000L12_A37MUsrCod[0];
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					RcdFound32 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Handles Enter. The mode, RcdFound32 and whether the key still matches Z37MUsrCod decide
		/// between insert, update, delete or an error message attached to MUSRCOD.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0L32( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtMUsrCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0L32( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound32 == 1 )
				{
					// An edited key on a found record is refused. The key is restored from
					// Z37MUsrCod and the user is told to retrieve the record before updating.
					if ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 )
					{
						A37MUsrCod = Z37MUsrCod;
						AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "MUSRCOD");
						AnyError = 1;
						GX_FocusControl = edtMUsrCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// With the key unchanged, DLT mode deletes and calls AfterTrn here, while
						// any other mode updates.
						if ( IsDlt( ) )
						{
							/* Delete record */
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtMUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update0L32( ) ;
							GX_FocusControl = edtMUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// With no record loaded, a new key leads to an insert. The same key in UPD
					// mode adds the GXM_recdeleted error instead, and any other mode inserts.
					if ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 )
					{
						/* Insert record */
						GX_FocusControl = edtMUsrCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0L32( ) ;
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
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "MUSRCOD");
							AnyError = 1;
							GX_FocusControl = edtMUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtMUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0L32( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// nUserReturn is set only when an insert, update or delete mode ends with AnyError
			// still 0. Display mode never sets it.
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
		/// Deletes only when the key matches the loaded Z37MUsrCod. Otherwise it restores the key
		/// and asks the user to retrieve the record before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) != 0 )
			{
				A37MUsrCod = Z37MUsrCod;
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "MUSRCOD");
				AnyError = 1;
				GX_FocusControl = edtMUsrCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				/* Delete record */
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtMUsrCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}

		/// <summary>
		/// Does nothing in insert mode. Otherwise it rereads the row by key with cursor 0 and
		/// compares each column with its Z-prefixed snapshot.
		/// </summary>
		protected void CheckOptimisticConcurrency0L32( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000L2 */
				pr_default.execute(0, new Object[] {A37MUsrCod});
				// Status 103 is reported as a locked record, and no column comparison follows.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileUsuario"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects column differences across the chained checks. Once any
					// compared column differs the flag is true, and status 101 sets it as well, so
					// that status is reported as a change.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z88MUsrName, T000L2_A88MUsrName[0]) != 0 ) || ( Z95MUsrRut != T000L2_A95MUsrRut[0] ) || ( StringUtil.StrCmp(Z602MUsrDv, T000L2_A602MUsrDv[0]) != 0 ) || ( StringUtil.StrCmp(Z84MUsrEmail, T000L2_A84MUsrEmail[0]) != 0 ) || ( Z86MUsrEst != T000L2_A86MUsrEst[0] ) )
					{
						Gx_longc = true;
					}
					// Dates are compared through ResetTime, so only the date part counts. Two
					// values that differ only in time of day are equal here.
					if ( ! Gx_longc && ( Z594MUsrConect != T000L2_A594MUsrConect[0] ) || ( StringUtil.StrCmp(Z600MUsrDispoId, T000L2_A600MUsrDispoId[0]) != 0 ) || ( StringUtil.StrCmp(Z599MUsrDipoName, T000L2_A599MUsrDipoName[0]) != 0 ) || ( StringUtil.StrCmp(Z601MUsrDispoOS, T000L2_A601MUsrDispoOS[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z595MUsrCreacion ) != DateTimeUtil.ResetTime ( T000L2_A595MUsrCreacion[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( Z85MUsrUltCon != T000L2_A85MUsrUltCon[0] ) || ( StringUtil.StrCmp(Z90MUsrxPass, T000L2_A90MUsrxPass[0]) != 0 ) || ( StringUtil.StrCmp(Z91MUsrxClave, T000L2_A91MUsrxClave[0]) != 0 ) || ( StringUtil.StrCmp(Z89MUsrPerfil, T000L2_A89MUsrPerfil[0]) != 0 ) || ( StringUtil.StrCmp(Z603MUsrFono, T000L2_A603MUsrFono[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z92MUsrComa, T000L2_A92MUsrComa[0]) != 0 ) || ( Z87MUsrCambiar != T000L2_A87MUsrCambiar[0] ) || ( StringUtil.StrCmp(Z604MUsrLocal, T000L2_A604MUsrLocal[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z608MUsrVinculacion ) != DateTimeUtil.ResetTime ( T000L2_A608MUsrVinculacion[0] ) ) || ( DateTimeUtil.ResetTime ( Z598MUsrDesvinculacion ) != DateTimeUtil.ResetTime ( T000L2_A598MUsrDesvinculacion[0] ) ) )
					{
						Gx_longc = true;
					}
					// The last group of columns is tested here directly. A difference in any group
					// logs each changed column and raises the GXM_waschg error.
					if ( Gx_longc || ( StringUtil.StrCmp(Z607MUsrTipo, T000L2_A607MUsrTipo[0]) != 0 ) || ( Z26CODIGOAGENTE != T000L2_A26CODIGOAGENTE[0] ) || ( StringUtil.StrCmp(Z27AgenteLocalId, T000L2_A27AgenteLocalId[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z88MUsrName, T000L2_A88MUsrName[0]) != 0 )
						{
							// Each differing column is written to the log by name, followed by its
							// snapshot value and its current database value.
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrName");
							GXUtil.WriteLogRaw("Old: ",Z88MUsrName);
							GXUtil.WriteLogRaw("Current: ",T000L2_A88MUsrName[0]);
						}
						if ( Z95MUsrRut != T000L2_A95MUsrRut[0] )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrRut");
							GXUtil.WriteLogRaw("Old: ",Z95MUsrRut);
							GXUtil.WriteLogRaw("Current: ",T000L2_A95MUsrRut[0]);
						}
						if ( StringUtil.StrCmp(Z602MUsrDv, T000L2_A602MUsrDv[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrDv");
							GXUtil.WriteLogRaw("Old: ",Z602MUsrDv);
							GXUtil.WriteLogRaw("Current: ",T000L2_A602MUsrDv[0]);
						}
						if ( StringUtil.StrCmp(Z84MUsrEmail, T000L2_A84MUsrEmail[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrEmail");
							GXUtil.WriteLogRaw("Old: ",Z84MUsrEmail);
							GXUtil.WriteLogRaw("Current: ",T000L2_A84MUsrEmail[0]);
						}
						if ( Z86MUsrEst != T000L2_A86MUsrEst[0] )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrEst");
							GXUtil.WriteLogRaw("Old: ",Z86MUsrEst);
							GXUtil.WriteLogRaw("Current: ",T000L2_A86MUsrEst[0]);
						}
						if ( Z594MUsrConect != T000L2_A594MUsrConect[0] )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrConect");
							GXUtil.WriteLogRaw("Old: ",Z594MUsrConect);
							GXUtil.WriteLogRaw("Current: ",T000L2_A594MUsrConect[0]);
						}
						if ( StringUtil.StrCmp(Z600MUsrDispoId, T000L2_A600MUsrDispoId[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrDispoId");
							GXUtil.WriteLogRaw("Old: ",Z600MUsrDispoId);
							GXUtil.WriteLogRaw("Current: ",T000L2_A600MUsrDispoId[0]);
						}
						if ( StringUtil.StrCmp(Z599MUsrDipoName, T000L2_A599MUsrDipoName[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrDipoName");
							GXUtil.WriteLogRaw("Old: ",Z599MUsrDipoName);
							GXUtil.WriteLogRaw("Current: ",T000L2_A599MUsrDipoName[0]);
						}
						if ( StringUtil.StrCmp(Z601MUsrDispoOS, T000L2_A601MUsrDispoOS[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrDispoOS");
							GXUtil.WriteLogRaw("Old: ",Z601MUsrDispoOS);
							GXUtil.WriteLogRaw("Current: ",T000L2_A601MUsrDispoOS[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z595MUsrCreacion ) != DateTimeUtil.ResetTime ( T000L2_A595MUsrCreacion[0] ) )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrCreacion");
							GXUtil.WriteLogRaw("Old: ",Z595MUsrCreacion);
							GXUtil.WriteLogRaw("Current: ",T000L2_A595MUsrCreacion[0]);
						}
						if ( Z85MUsrUltCon != T000L2_A85MUsrUltCon[0] )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrUltCon");
							GXUtil.WriteLogRaw("Old: ",Z85MUsrUltCon);
							GXUtil.WriteLogRaw("Current: ",T000L2_A85MUsrUltCon[0]);
						}
						// For MUsrxPass and MUsrxClave only the column name is logged, not the old
						// and current values.
						if ( StringUtil.StrCmp(Z90MUsrxPass, T000L2_A90MUsrxPass[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrxPass");
						}
						if ( StringUtil.StrCmp(Z91MUsrxClave, T000L2_A91MUsrxClave[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrxClave");
						}
						if ( StringUtil.StrCmp(Z89MUsrPerfil, T000L2_A89MUsrPerfil[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrPerfil");
							GXUtil.WriteLogRaw("Old: ",Z89MUsrPerfil);
							GXUtil.WriteLogRaw("Current: ",T000L2_A89MUsrPerfil[0]);
						}
						if ( StringUtil.StrCmp(Z603MUsrFono, T000L2_A603MUsrFono[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrFono");
							GXUtil.WriteLogRaw("Old: ",Z603MUsrFono);
							GXUtil.WriteLogRaw("Current: ",T000L2_A603MUsrFono[0]);
						}
						if ( StringUtil.StrCmp(Z92MUsrComa, T000L2_A92MUsrComa[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrComa");
							GXUtil.WriteLogRaw("Old: ",Z92MUsrComa);
							GXUtil.WriteLogRaw("Current: ",T000L2_A92MUsrComa[0]);
						}
						if ( Z87MUsrCambiar != T000L2_A87MUsrCambiar[0] )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrCambiar");
							GXUtil.WriteLogRaw("Old: ",Z87MUsrCambiar);
							GXUtil.WriteLogRaw("Current: ",T000L2_A87MUsrCambiar[0]);
						}
						if ( StringUtil.StrCmp(Z604MUsrLocal, T000L2_A604MUsrLocal[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrLocal");
							GXUtil.WriteLogRaw("Old: ",Z604MUsrLocal);
							GXUtil.WriteLogRaw("Current: ",T000L2_A604MUsrLocal[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z608MUsrVinculacion ) != DateTimeUtil.ResetTime ( T000L2_A608MUsrVinculacion[0] ) )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrVinculacion");
							GXUtil.WriteLogRaw("Old: ",Z608MUsrVinculacion);
							GXUtil.WriteLogRaw("Current: ",T000L2_A608MUsrVinculacion[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z598MUsrDesvinculacion ) != DateTimeUtil.ResetTime ( T000L2_A598MUsrDesvinculacion[0] ) )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrDesvinculacion");
							GXUtil.WriteLogRaw("Old: ",Z598MUsrDesvinculacion);
							GXUtil.WriteLogRaw("Current: ",T000L2_A598MUsrDesvinculacion[0]);
						}
						if ( StringUtil.StrCmp(Z607MUsrTipo, T000L2_A607MUsrTipo[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"MUsrTipo");
							GXUtil.WriteLogRaw("Old: ",Z607MUsrTipo);
							GXUtil.WriteLogRaw("Current: ",T000L2_A607MUsrTipo[0]);
						}
						if ( Z26CODIGOAGENTE != T000L2_A26CODIGOAGENTE[0] )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"CODIGOAGENTE");
							GXUtil.WriteLogRaw("Old: ",Z26CODIGOAGENTE);
							GXUtil.WriteLogRaw("Current: ",T000L2_A26CODIGOAGENTE[0]);
						}
						if ( StringUtil.StrCmp(Z27AgenteLocalId, T000L2_A27AgenteLocalId[0]) != 0 )
						{
							GXUtil.WriteLog("mobileusuario:[seudo value changed for attri]"+"AgenteLocalId");
							GXUtil.WriteLogRaw("Old: ",Z27AgenteLocalId);
							GXUtil.WriteLogRaw("Current: ",T000L2_A27AgenteLocalId[0]);
						}
						// AnyError is left at 1 together with the record-changed message, so code
						// that checks AnyError after this method sees the failure.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MobileUsuario"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}
   }
}
