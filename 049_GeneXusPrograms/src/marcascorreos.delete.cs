/*
 * Deletes a record identified by A5tbCountry and A21MarcaCodigo, and handles the form's grid of
 * child rows, which are inserted, updated or deleted one by one. delete() runs the rule hooks,
 * checks three referencing tables, removes every child row and then runs one delete statement for
 * the parent. EndLevel0U42 then runs the audit calls for each tracked field that differs from its
 * original O-prefixed value. All of these methods share AnyError. A step that sets it to 1 stops
 * the later steps. Gx_mode is saved and restored around any step that must run under a different
 * mode.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class marcascorreos : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Runs the delete steps in a fixed order: validate, concurrency check, reference checks,
		/// hooks, child deletes, parent delete. Each later step runs only while AnyError is still
		/// 0.
		/// </summary>
		protected void delete( )
		{

			// The optimistic concurrency check is skipped if the validate hook has already set an
			// error.
			BeforeValidate0U42(); if (AnyError == 0) { CheckOptimisticConcurrency0U42(); }
			if ( AnyError == 0)
			{
				OnDeleteControls0U42( ) ;
				AfterConfirm0U42( ) ;
				if ( AnyError == 0)
				{
					BeforeDelete0U42( ) ;
					if ( AnyError == 0 )
					{
						// Deletes child rows before the parent. ScanStart0U43 sets RcdFound43.
						// Each pass re-reads the row by its key, deletes it and advances.
						// ScanEnd0U43 releases the scan even if the loop never ran.
						ScanStart0U43();
						while ( RcdFound43 != 0 )
						{
							getByPrimaryKey0U43( ) ;
							Delete0U43( ) ;
							ScanNext0U43( );
						}
						ScanEnd0U43( );
						if ( AnyError == 0 )
						{
							/* Optimized DELETE. */
							pr_default.execute(15, new Object[] {A5tbCountry, A21MarcaCodigo});
							// Closes cursor 15 right after the delete statement so it is not left
							// open for the later steps.
							pr_default.close(15);
							// Flags the table as updated in the smart cache, so cached reads of it
							// are not served as they were before the delete.
							pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
							/* End optimized DELETE. */
							if ( AnyError == 0 )
							{
								// On success in any of the three modes, nUserReturn is set to 1.
								// EndLevel0U42 puts it back to 0 if an error is present by then.
								if ( AnyError == 0 )
								{
									if ( IsIns() || IsUpd() || IsDlt( ) )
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
								AnyError = 1 ;
							}
						}
					}
				}
			}
			// EndLevel0U42 always runs under "DLT", on both success and error, so the audit calls
			// receive the delete mode. The caller's mode is restored afterwards.
			sMode42 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0U42( ) ;
			Gx_mode = sMode42;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Loads the brand description for display, then refuses the delete if any of three related
		/// tables still has rows for this country and code.
		/// </summary>
		protected void OnDeleteControls0U42( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000U18 */
				pr_default.execute(16, new Object[] {A21MarcaCodigo});
				// Cursor 16 is keyed on the brand code alone. Index 0 of its result buffer holds
				// the single row read, and the n-prefixed flag marks the description as null.
				A417MarcaDescripcion = T000U18_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T000U18_n417MarcaDescripcion[0];
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				pr_default.close(16);
			}
			if ( AnyError == 0 )
			{
				pr_default.execute(17, new Object[] {A5tbCountry, A21MarcaCodigo});
				// A status other than 101 means the cursor returned a row. The check does not
				// return early, so the user sees a message for every table that still references
				// the record.
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"KVPS"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(17);
				pr_default.execute(18, new Object[] {A5tbCountry, A21MarcaCodigo});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Modelos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(18);
				pr_default.execute(19, new Object[] {A5tbCountry, A21MarcaCodigo});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {"Marca Accesorios"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(19);
			}
		}

		/// <summary>
		/// Walks the posted grid rows. For each row it chooses insert, update, delete or an error
		/// from the row's exists, modified and deleted flags, then writes the row state back to the
		/// post data.
		/// </summary>
		protected void ProcessNestedLevel0U43( )
		{
			nGXsfl_132_idx = 0;
			// Nothing in this loop increments nGXsfl_132_idx, so the loop ends only if ReadRow0U43
			// moves the index forward.
			while ( nGXsfl_132_idx < nRC_GXsfl_132 )
			{
				ReadRow0U43( ) ;
				// Rows that are neither stored nor edited get no database work, but their values
				// are still written back below.
				if ( ( nRcdExists_43 != 0 ) || ( nIsMod_43 != 0 ) )
				{
					standaloneNotModal0U43( ) ;
					GetKey0U43( ) ;
					// A row that is not stored yet and not marked deleted is inserted. Example:
					// exists=0, deleted=0 gives Insert0U43 in "INS" mode.
					if ( ( nRcdExists_43 == 0 ) && ( nRcdDeleted_43 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0U43( ) ;
					}
					else
					{
						// RcdFound43 comes from GetKey0U43. A stored row marked deleted is
						// removed, and any other stored row is updated.
						if ( RcdFound43 != 0 )
						{
							if ( ( nRcdDeleted_43 != 0 ) && ( nRcdExists_43 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0U43( ) ;
							}
							else
							{
								if ( nRcdExists_43 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0U43( ) ;
								}
							}
						}
						else
						{
							// The posted row claims to exist, but its key is no longer in the
							// database. If the user did not delete it, this is an error, and focus
							// goes to that row's email cell. Example: exists=1, deleted=0, found=0
							// gives GXM_recdeleted. With deleted=1 the row is skipped without a
							// message.
							if ( nRcdDeleted_43 == 0 )
							{
								GXCCtl = "MARCACCORREO_" + sGXsfl_132_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1 ;
								GX_FocusControl = edtMarcaCCorreo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Echoes the current, Z-prefixed and O-prefixed values plus the row flags into the
				// post data, using per-row names that end in sGXsfl_132_idx, so the next round
				// trip can rebuild the row.
				ChangePostValue( edtMarcaCCorreo_Internalname, A571MarcaCCorreo) ;
				ChangePostValue( cmbMarcaCTipo_Internalname, StringUtil.RTrim( A572MarcaCTipo)) ;
				// Checkbox values are normalized: only an exact "N" stays "N", and anything else,
				// including an empty string, is posted as "S".
				ChangePostValue( chkMarcaCReporte_Internalname, ((StringUtil.StrCmp(A855MarcaCReporte, "N")==0) ? "N" : "S")) ;
				ChangePostValue( chkMarcaCTgt_Internalname, ((StringUtil.StrCmp(A856MarcaCTgt, "N")==0) ? "N" : "S")) ;
				ChangePostValue( chkMarcaCWsIxvalio_Internalname, ((StringUtil.StrCmp(A857MarcaCWsIxvalio, "N")==0) ? "N" : "S")) ;
				ChangePostValue( "ZT_Z571MarcaCCorreo_"+sGXsfl_132_idx, Z571MarcaCCorreo) ;
				ChangePostValue( "ZT_Z857MarcaCWsIxvalio_"+sGXsfl_132_idx, StringUtil.RTrim( Z857MarcaCWsIxvalio)) ;
				ChangePostValue( "ZT_Z856MarcaCTgt_"+sGXsfl_132_idx, StringUtil.RTrim( Z856MarcaCTgt)) ;
				ChangePostValue( "ZT_Z855MarcaCReporte_"+sGXsfl_132_idx, StringUtil.RTrim( Z855MarcaCReporte)) ;
				ChangePostValue( "ZT_Z572MarcaCTipo_"+sGXsfl_132_idx, StringUtil.RTrim( Z572MarcaCTipo)) ;
				ChangePostValue( "T571MarcaCCorreo_"+sGXsfl_132_idx, O571MarcaCCorreo) ;
				ChangePostValue( "T572MarcaCTipo_"+sGXsfl_132_idx, StringUtil.RTrim( O572MarcaCTipo)) ;
				ChangePostValue( "T855MarcaCReporte_"+sGXsfl_132_idx, StringUtil.RTrim( O855MarcaCReporte)) ;
				ChangePostValue( "T856MarcaCTgt_"+sGXsfl_132_idx, StringUtil.RTrim( O856MarcaCTgt)) ;
				ChangePostValue( "T857MarcaCWsIxvalio_"+sGXsfl_132_idx, StringUtil.RTrim( O857MarcaCWsIxvalio)) ;
				// Each flag is formatted as an integer of up to 4 digits with no decimals, then
				// left-trimmed.
				ChangePostValue( "nRcdDeleted_43_"+sGXsfl_132_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_43_"+sGXsfl_132_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_43_"+sGXsfl_132_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", ""))) ;
				// Enabled states are posted only for rows the user changed.
				if ( nIsMod_43 != 0 )
				{
					ChangePostValue( "MARCACCORREO_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMarcaCCorreo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACTIPO_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbMarcaCTipo.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACREPORTE_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCReporte.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACTGT_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCTgt.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MARCACWSAAK_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCWsIxvalio.Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Clears the row flags after the loop so the values from the last row are not carried
			// into the next call.
			InitAll0U43( ) ;
			nRcdExists_43 = 0;
			nIsMod_43 = 0;
			nRcdDeleted_43 = 0;
		}

		/// <summary>
		/// Saves Gx_mode before the grid is processed, because ProcessNestedLevel0U43 sets it per
		/// row to "INS", "UPD" or "DLT". Restoring it keeps the parent's mode for the steps that
		/// follow.
		/// </summary>
		protected void ProcessLevel0U42( )
		{
			/* Save parent mode. */
			sMode42 = Gx_mode;
			ProcessNestedLevel0U43( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode42;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the transaction level: closes cursor 2 outside insert mode, runs the complete
		/// hook, writes audit entries, marks the transaction as ended, and clears the return state
		/// when an error exists.
		/// </summary>
		protected void EndLevel0U42( )
		{
			if ( ! ( IsIns() ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0)
			{
				BeforeComplete0U42( ) ;
			}
			if ( AnyError == 0)
			{
				/* After confirm, delete and audit rules. */
				if ( AnyError == 0 )
				{
					/* Update SDT row */
					ConfirmValues0U0( ) ;
				}
				// Each audit block fires only when the current value differs from its O-prefixed
				// original. It passes pauditoria the country, table names, field name, old value,
				// new value, mode, label, trimmed user code, key and screen name. For this field
				// the new value and the key are the same variable.
				if ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCodigo";
					GXt_char4 = O21MarcaCodigo;
					GXt_char5 = "Codigo";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					// Every argument is passed by ref, so pauditoria may change these fields. The
					// AssignAttri calls that follow push the possibly changed values back to the
					// form.
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
				}
				if ( StringUtil.StrCmp(A850MarcaCorreoGtia, O850MarcaCorreoGtia) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCorreoGtia";
					GXt_char4 = O850MarcaCorreoGtia;
					GXt_char5 = "Flag Gtia1";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A850MarcaCorreoGtia, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					// The null indicator is recomputed after the call: a value that is empty after
					// RTrim counts as null. Example: "   " becomes "", so n850MarcaCorreoGtia is
					// true.
					n850MarcaCorreoGtia = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia))==true) ? true : false);
				}
				if ( StringUtil.StrCmp(A851MarcaCorreoGtia2, O851MarcaCorreoGtia2) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCorreoGtia2";
					GXt_char4 = O851MarcaCorreoGtia2;
					GXt_char5 = "Flag Gtia2";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A851MarcaCorreoGtia2, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					n851MarcaCorreoGtia2 = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2))==true) ? true : false);
				}
				if ( StringUtil.StrCmp(A877MarcaCorreoGtia3, O877MarcaCorreoGtia3) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCorreoGtia3";
					GXt_char4 = O877MarcaCorreoGtia3;
					GXt_char5 = "Flag Gtia3";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A877MarcaCorreoGtia3, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					n877MarcaCorreoGtia3 = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3))==true) ? true : false);
				}
				if ( StringUtil.StrCmp(A852MarcaCorreoPDF, O852MarcaCorreoPDF) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCorreoPDF";
					GXt_char4 = O852MarcaCorreoPDF;
					GXt_char5 = "Flag Pdf";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A852MarcaCorreoPDF, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					n852MarcaCorreoPDF = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF))==true) ? true : false);
				}
				if ( StringUtil.StrCmp(A853MarcaCorreoCedula, O853MarcaCorreoCedula) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCorreoCedula";
					GXt_char4 = O853MarcaCorreoCedula;
					GXt_char5 = "Flag Cedula";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A853MarcaCorreoCedula, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					n853MarcaCorreoCedula = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula))==true) ? true : false);
				}
				if ( StringUtil.StrCmp(A854MarcaCorreoFoto, O854MarcaCorreoFoto) != 0 )
				{
					/* Execute exit audit rule. */
					GXt_char1 = "Marcas";
					GXt_char2 = "MarcasPais";
					GXt_char3 = "MarcaCorreoFoto";
					GXt_char4 = O854MarcaCorreoFoto;
					GXt_char5 = "Flag Foto";
					GXt_char6 = StringUtil.Trim( AV12UsrCod);
					GXt_char7 = "MarcasCorreos";
					new GeneXus.Programs.pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A854MarcaCorreoFoto, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A21MarcaCodigo, ref  GXt_char7) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					n854MarcaCorreoFoto = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto))==true) ? true : false);
				}
				// trnEnded is set only when no error occurred before the audit step.
				trnEnded = 1;
			}
			// IsModified is cleared on both success and error. On error the pending redirect and
			// the user-return flag are also dropped.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Starts a scan over cursor 20 for the current country. The caller then calls ScanNext0U42
		/// while RcdFound42 is 1, and finishes with ScanEnd0U42 to release the cursor. Each row
		/// found overwrites A21MarcaCodigo.
		/// </summary>
		public void ScanStart0U42( )
		{
			/* Using cursor T000U22 */
			pr_default.execute(20, new Object[] {A5tbCountry});
			RcdFound42 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound42 = 1;
				A21MarcaCodigo = T000U22_A21MarcaCodigo[0];
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
			}
		}

		/// <summary>
		/// Advances cursor 20. When the status is 101, RcdFound42 drops to 0 and A21MarcaCodigo
		/// keeps the last code read.
		/// </summary>
		protected void ScanNext0U42( )
		{
			/* Scan next routine */
			pr_default.readNext(20);
			RcdFound42 = 0;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound42 = 1;
				A21MarcaCodigo = T000U22_A21MarcaCodigo[0];
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
			}
		}

		protected void ScanEnd0U42( )
		{
			pr_default.close(20);
		}

		/// <summary>
		/// This rule hook has no body. delete() calls it after the reference checks and before
		/// BeforeDelete0U42, so any rule placed here would run before any row is removed.
		/// </summary>
		protected void AfterConfirm0U42( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0U42( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0U42( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0U42( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Called from EndLevel0U42 only while no error exists, and before the audit step.
		/// </summary>
		protected void BeforeComplete0U42( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0U42( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes the header fields read-only. Each field's Enabled value is set to 0 and then sent
		/// to the client through AssignProp as the formatted string of that value.
		/// </summary>
		protected void DisableAttributes0U42( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtMarcaCodigo_Enabled = 0;
			AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
			edtMarcaDescripcion_Enabled = 0;
			AssignProp("", false, edtMarcaDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaDescripcion_Enabled), 5, 0), true);
			dynCorreosCodigo.Enabled = 0;
			AssignProp("", false, dynCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCorreosCodigo.Enabled), 5, 0), true);
			chkMarcaCorreoGtia.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia.Enabled), 5, 0), true);
			chkMarcaCorreoGtia2.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia2.Enabled), 5, 0), true);
			chkMarcaCorreoGtia4.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia4.Enabled), 5, 0), true);
			chkMarcaCorreoGtia6.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia6.Enabled), 5, 0), true);
			chkMarcaCorreoPDF.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoPDF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoPDF.Enabled), 5, 0), true);
			chkMarcaCorreoGtia3.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia3.Enabled), 5, 0), true);
			chkMarcaCorreoGtia5.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia5.Enabled), 5, 0), true);
			chkMarcaCorreoGtia7.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoGtia7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoGtia7.Enabled), 5, 0), true);
			chkMarcaCorreoFoto.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoFoto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoFoto.Enabled), 5, 0), true);
			chkMarcaCorreoCedula.Enabled = 0;
			AssignProp("", false, chkMarcaCorreoCedula_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCorreoCedula.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z-prefixed (old) child values. For job id 38 or 0 outside insert mode they
		/// come from the row buffered in T000U3, and in insert mode from the current values. Job id
		/// -38 copies every current value, keys included. ProcessNestedLevel0U43 posts these values
		/// as the ZT_ fields.
		/// </summary>
		protected void ZM0U43( short GX_JID )
		{
			if ( ( GX_JID == 38 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z857MarcaCWsIxvalio = T000U3_A857MarcaCWsIxvalio[0];
					Z856MarcaCTgt = T000U3_A856MarcaCTgt[0];
					Z855MarcaCReporte = T000U3_A855MarcaCReporte[0];
					Z572MarcaCTipo = T000U3_A572MarcaCTipo[0];
				}
				else
				{
					Z857MarcaCWsIxvalio = A857MarcaCWsIxvalio;
					Z856MarcaCTgt = A856MarcaCTgt;
					Z855MarcaCReporte = A855MarcaCReporte;
					Z572MarcaCTipo = A572MarcaCTipo;
				}
			}
			if ( GX_JID == -38 )
			{
				Z5tbCountry = A5tbCountry;
				Z21MarcaCodigo = A21MarcaCodigo;
				Z571MarcaCCorreo = A571MarcaCCorreo;
				Z857MarcaCWsIxvalio = A857MarcaCWsIxvalio;
				Z856MarcaCTgt = A856MarcaCTgt;
				Z855MarcaCReporte = A855MarcaCReporte;
				Z572MarcaCTipo = A572MarcaCTipo;
			}
		}

		/// <summary>
		/// This hook is empty, but ProcessNestedLevel0U43 still calls it for every stored or edited
		/// row, before GetKey0U43.
		/// </summary>
		protected void standaloneNotModal0U43( )
		{
		}

		/// <summary>
		/// In insert mode, and only when Gx_BScreen is 0, three blank flags default to "N" and
		/// their null indicators are cleared. The type field gets no default. Example:
		/// A856MarcaCTgt of "  " becomes "N".
		/// </summary>
		protected void standaloneModal0U43( )
		{
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) && ( Gx_BScreen == 0 ) )
			{
				A857MarcaCWsIxvalio = "N";
				n857MarcaCWsIxvalio = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) && ( Gx_BScreen == 0 ) )
			{
				A856MarcaCTgt = "N";
				n856MarcaCTgt = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) && ( Gx_BScreen == 0 ) )
			{
				A855MarcaCReporte = "N";
				n855MarcaCReporte = false;
			}
			// The email cell can be edited only in insert mode. When the grid is being refreshed,
			// the last AssignProp argument is false, because bGXsfl_132_Refreshing is negated
			// there.
			if ( IsIns( ) )
			{
				edtMarcaCCorreo_Enabled = 1;
				AssignProp("", false, edtMarcaCCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCCorreo_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			}
			else
			{
				edtMarcaCCorreo_Enabled = 0;
				AssignProp("", false, edtMarcaCCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCCorreo_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			}
		}

	}
}
