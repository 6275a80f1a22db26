/*
 * Keeps one row of the MarcasPais table, keyed by a country (A5tbCountry) and a brand code
 * (A21MarcaCodigo), with a set of text columns and a numeric CorreosCodigo. getByPrimaryKey copies
 * a stored row into the A fields and records the loaded key in Z5tbCountry and Z21MarcaCodigo.
 * move_next and move_previous step through brand codes within the same country. btn_enter and
 * btn_delete compare the current key against that Z key to choose between insert, update, delete
 * or an error. Insert0U42 and Update0U42 then run a validation chain that checks AnyError after
 * every step, with CheckOptimisticConcurrency0U42 comparing Z snapshots against the stored row
 * before any write.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Objects;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using System.Data.SqlTypes;

namespace GeneXus.Programs
{
	public partial class marcascorreos : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the row for the current A5tbCountry and A21MarcaCodigo through cursor 3. Whether
		/// or not a row is found, Gx_mode is switched to "DSP" for the loading step and then
		/// restored, so the caller's mode survives. RcdFound42 reports the outcome as 1 or 0 for
		/// btn_enter.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000U5 */
			pr_default.execute(3, new Object[] {A5tbCountry, A21MarcaCodigo});
			// A row counts as found only when the cursor status is not 101 and the returned
			// country equals A5tbCountry exactly; any other result goes to the not-found branch.
			if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T000U5_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				ZM0U42( 34) ;
				RcdFound42 = 1;
				A850MarcaCorreoGtia = T000U5_A850MarcaCorreoGtia[0];
				n850MarcaCorreoGtia = T000U5_n850MarcaCorreoGtia[0];
				AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
				A851MarcaCorreoGtia2 = T000U5_A851MarcaCorreoGtia2[0];
				n851MarcaCorreoGtia2 = T000U5_n851MarcaCorreoGtia2[0];
				AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
				A877MarcaCorreoGtia3 = T000U5_A877MarcaCorreoGtia3[0];
				n877MarcaCorreoGtia3 = T000U5_n877MarcaCorreoGtia3[0];
				AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
				A852MarcaCorreoPDF = T000U5_A852MarcaCorreoPDF[0];
				n852MarcaCorreoPDF = T000U5_n852MarcaCorreoPDF[0];
				AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
				A853MarcaCorreoCedula = T000U5_A853MarcaCorreoCedula[0];
				n853MarcaCorreoCedula = T000U5_n853MarcaCorreoCedula[0];
				AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
				A854MarcaCorreoFoto = T000U5_A854MarcaCorreoFoto[0];
				n854MarcaCorreoFoto = T000U5_n854MarcaCorreoFoto[0];
				AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
				A998MarcaCorreoGtia4 = T000U5_A998MarcaCorreoGtia4[0];
				n998MarcaCorreoGtia4 = T000U5_n998MarcaCorreoGtia4[0];
				AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
				A999MarcaCorreoGtia5 = T000U5_A999MarcaCorreoGtia5[0];
				n999MarcaCorreoGtia5 = T000U5_n999MarcaCorreoGtia5[0];
				AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
				A1000MarcaCorreoGtia6 = T000U5_A1000MarcaCorreoGtia6[0];
				n1000MarcaCorreoGtia6 = T000U5_n1000MarcaCorreoGtia6[0];
				AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
				A1001MarcaCorreoGtia7 = T000U5_A1001MarcaCorreoGtia7[0];
				n1001MarcaCorreoGtia7 = T000U5_n1001MarcaCorreoGtia7[0];
				AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
				// MarcaMantencion and its null flag are copied like the other columns but are not
				// passed to AssignAttri here.
				A881MarcaMantencion = T000U5_A881MarcaMantencion[0];
				n881MarcaMantencion = T000U5_n881MarcaMantencion[0];
				A28CorreosCodigo = T000U5_A28CorreosCodigo[0];
				n28CorreosCodigo = T000U5_n28CorreosCodigo[0];
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
				A21MarcaCodigo = T000U5_A21MarcaCodigo[0];
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
				// The O copies hold the values as loaded for the key and six of the columns; their
				// null flags are then forced to false, so those attributes are treated as present
				// from here on.
				O21MarcaCodigo = A21MarcaCodigo;
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
				O850MarcaCorreoGtia = A850MarcaCorreoGtia;
				n850MarcaCorreoGtia = false;
				AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
				O851MarcaCorreoGtia2 = A851MarcaCorreoGtia2;
				n851MarcaCorreoGtia2 = false;
				AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
				O877MarcaCorreoGtia3 = A877MarcaCorreoGtia3;
				n877MarcaCorreoGtia3 = false;
				AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
				O852MarcaCorreoPDF = A852MarcaCorreoPDF;
				n852MarcaCorreoPDF = false;
				AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
				O853MarcaCorreoCedula = A853MarcaCorreoCedula;
				n853MarcaCorreoCedula = false;
				AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
				O854MarcaCorreoFoto = A854MarcaCorreoFoto;
				n854MarcaCorreoFoto = false;
				AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
				// The Z key records which row is now loaded. btn_enter and btn_delete treat any
				// difference between it and the A key as an edited key.
				Z5tbCountry = A5tbCountry;
				Z21MarcaCodigo = A21MarcaCodigo;
				// The current mode is kept in sMode42 while Load0U42 runs in display mode, and it
				// is put back afterwards.
				sMode42 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0U42( ) ;
				// If loading reports an error, the row is treated as absent: RcdFound42 drops to 0
				// and the non-key fields are reset.
				if ( AnyError == 1 )
				{
					RcdFound42 = 0;
					InitializeNonKey0U42( ) ;
				}
				Gx_mode = sMode42;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No matching row: the non-key fields are reset and standaloneModal runs in
				// display mode. The Z key is not updated here, so it still holds the previously
				// loaded key.
				RcdFound42 = 0;
				InitializeNonKey0U42( ) ;
				sMode42 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode42;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Reads the key from the request with GetKey0U42, then loads that row. Because
		/// getByPrimaryKey depends on the A key fields, the order of the two calls matters.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0U42( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Looks for the next brand code in the same country. Cursor 11 is read past rows whose
		/// code sorts below the current one. Only a row with a strictly greater code and the same
		/// country is taken. An equal code, another country, or the end of the cursor leaves
		/// RcdFound42 at 0 and A21MarcaCodigo unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound42 = 0;
			/* Using cursor T000U13 */
			pr_default.execute(11, new Object[] {A21MarcaCodigo, A5tbCountry});
			if ( (pr_default.getStatus(11) != 101) )
			{
				while ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(T000U13_A21MarcaCodigo[0], A21MarcaCodigo) < 0 ) && ( StringUtil.StrCmp(T000U13_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(11);
				}
				if ( (pr_default.getStatus(11) != 101) && ( StringUtil.StrCmp(T000U13_A21MarcaCodigo[0], A21MarcaCodigo) > 0 ) && ( StringUtil.StrCmp(T000U13_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A21MarcaCodigo = T000U13_A21MarcaCodigo[0];
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					RcdFound42 = 1;
				}
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Mirror of move_next using cursor 12. It skips rows whose code sorts above the current
		/// one, and it accepts only a strictly smaller code within the same country.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound42 = 0;
			/* Using cursor T000U14 */
			pr_default.execute(12, new Object[] {A21MarcaCodigo, A5tbCountry});
			if ( (pr_default.getStatus(12) != 101) )
			{
				while ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T000U14_A21MarcaCodigo[0], A21MarcaCodigo) > 0 ) && ( StringUtil.StrCmp(T000U14_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(12);
				}
				if ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T000U14_A21MarcaCodigo[0], A21MarcaCodigo) < 0 ) && ( StringUtil.StrCmp(T000U14_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A21MarcaCodigo = T000U14_A21MarcaCodigo[0];
					AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
					RcdFound42 = 1;
				}
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Handles the confirm action. The outcome is chosen from the mode, RcdFound42 and whether
		/// the A key still equals the loaded Z key. Insert mode always inserts. A loaded row whose
		/// key was edited raises an error and restores the brand code. A loaded, unchanged key
		/// leads to a delete or an update. When no row is loaded, a new key is inserted, while an
		/// unchanged key in update mode reports the record as deleted.
		/// </summary>
		protected void btn_enter( )
		{
			// GetKey0U42 must run before the branches, because every test below reads the A key
			// fields it fills.
			nKeyPressed = 1;
			GetKey0U42( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0U42( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// RcdFound42 comes from the most recent getByPrimaryKey, so this branch trusts
				// that the row was present at load time.
				if ( RcdFound42 == 1 )
				{
					// Example: the loaded key is ("CL","X1") and the user changed the code to
					// "X2". A21MarcaCodigo goes back to "X1" and an error is reported; nothing is
					// updated.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) )
					{
						A21MarcaCodigo = Z21MarcaCodigo;
						AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtMarcaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0U42( ) ;
						GX_FocusControl = edtMarcaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row is loaded, but the key differs from the last one tried, so it is
					// treated as a new record and inserted.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtMarcaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0U42( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged, no row exists, and the mode is "UPD": the row the
						// user was editing is no longer there, so an error is reported instead of
						// an insert.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtMarcaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0U42( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs after every branch. On the delete branch it therefore runs twice, once
			// right after delete and once here.
			AfterTrn( ) ;
			// nUserReturn is set only when the transaction mode is insert, update or delete and no
			// step raised an error.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key on screen is still the one loaded. Otherwise the brand code is
		/// restored from Z21MarcaCodigo and an error is raised, pointing at the country field.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) )
			{
				A21MarcaCodigo = Z21MarcaCodigo;
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Skipped in insert mode. Otherwise cursor 2 re-reads the stored row. Status 103 means the
		/// row is locked. Status 101 (no row), or any column that differs from its Z snapshot,
		/// counts as a change made by someone else. Each differing column is logged with its old
		/// and current value, and a single "was changed" error is added.
		/// </summary>
		protected void CheckOptimisticConcurrency0U42( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000U4 */
				pr_default.execute(2, new Object[] {A5tbCountry, A21MarcaCodigo});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasPais"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparison is split over three conditions that pass Gx_longc along; a
					// true result from an earlier condition makes the later ones true as well.
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z850MarcaCorreoGtia, T000U4_A850MarcaCorreoGtia[0]) != 0 ) || ( StringUtil.StrCmp(Z851MarcaCorreoGtia2, T000U4_A851MarcaCorreoGtia2[0]) != 0 ) || ( StringUtil.StrCmp(Z877MarcaCorreoGtia3, T000U4_A877MarcaCorreoGtia3[0]) != 0 ) || ( StringUtil.StrCmp(Z852MarcaCorreoPDF, T000U4_A852MarcaCorreoPDF[0]) != 0 ) || ( StringUtil.StrCmp(Z853MarcaCorreoCedula, T000U4_A853MarcaCorreoCedula[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z854MarcaCorreoFoto, T000U4_A854MarcaCorreoFoto[0]) != 0 ) || ( StringUtil.StrCmp(Z998MarcaCorreoGtia4, T000U4_A998MarcaCorreoGtia4[0]) != 0 ) || ( StringUtil.StrCmp(Z999MarcaCorreoGtia5, T000U4_A999MarcaCorreoGtia5[0]) != 0 ) || ( StringUtil.StrCmp(Z1000MarcaCorreoGtia6, T000U4_A1000MarcaCorreoGtia6[0]) != 0 ) || ( StringUtil.StrCmp(Z1001MarcaCorreoGtia7, T000U4_A1001MarcaCorreoGtia7[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// CorreosCodigo is numeric, so it is compared with != rather than StrCmp.
					if ( Gx_longc || ( StringUtil.StrCmp(Z881MarcaMantencion, T000U4_A881MarcaMantencion[0]) != 0 ) || ( Z28CorreosCodigo != T000U4_A28CorreosCodigo[0] ) )
					{
						if ( StringUtil.StrCmp(Z850MarcaCorreoGtia, T000U4_A850MarcaCorreoGtia[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia");
							GXUtil.WriteLogRaw("Old: ",Z850MarcaCorreoGtia);
							GXUtil.WriteLogRaw("Current: ",T000U4_A850MarcaCorreoGtia[0]);
						}
						if ( StringUtil.StrCmp(Z851MarcaCorreoGtia2, T000U4_A851MarcaCorreoGtia2[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia2");
							GXUtil.WriteLogRaw("Old: ",Z851MarcaCorreoGtia2);
							GXUtil.WriteLogRaw("Current: ",T000U4_A851MarcaCorreoGtia2[0]);
						}
						if ( StringUtil.StrCmp(Z877MarcaCorreoGtia3, T000U4_A877MarcaCorreoGtia3[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia3");
							GXUtil.WriteLogRaw("Old: ",Z877MarcaCorreoGtia3);
							GXUtil.WriteLogRaw("Current: ",T000U4_A877MarcaCorreoGtia3[0]);
						}
						if ( StringUtil.StrCmp(Z852MarcaCorreoPDF, T000U4_A852MarcaCorreoPDF[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoPDF");
							GXUtil.WriteLogRaw("Old: ",Z852MarcaCorreoPDF);
							GXUtil.WriteLogRaw("Current: ",T000U4_A852MarcaCorreoPDF[0]);
						}
						if ( StringUtil.StrCmp(Z853MarcaCorreoCedula, T000U4_A853MarcaCorreoCedula[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoCedula");
							GXUtil.WriteLogRaw("Old: ",Z853MarcaCorreoCedula);
							GXUtil.WriteLogRaw("Current: ",T000U4_A853MarcaCorreoCedula[0]);
						}
						if ( StringUtil.StrCmp(Z854MarcaCorreoFoto, T000U4_A854MarcaCorreoFoto[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoFoto");
							GXUtil.WriteLogRaw("Old: ",Z854MarcaCorreoFoto);
							GXUtil.WriteLogRaw("Current: ",T000U4_A854MarcaCorreoFoto[0]);
						}
						if ( StringUtil.StrCmp(Z998MarcaCorreoGtia4, T000U4_A998MarcaCorreoGtia4[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia4");
							GXUtil.WriteLogRaw("Old: ",Z998MarcaCorreoGtia4);
							GXUtil.WriteLogRaw("Current: ",T000U4_A998MarcaCorreoGtia4[0]);
						}
						if ( StringUtil.StrCmp(Z999MarcaCorreoGtia5, T000U4_A999MarcaCorreoGtia5[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia5");
							GXUtil.WriteLogRaw("Old: ",Z999MarcaCorreoGtia5);
							GXUtil.WriteLogRaw("Current: ",T000U4_A999MarcaCorreoGtia5[0]);
						}
						if ( StringUtil.StrCmp(Z1000MarcaCorreoGtia6, T000U4_A1000MarcaCorreoGtia6[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia6");
							GXUtil.WriteLogRaw("Old: ",Z1000MarcaCorreoGtia6);
							GXUtil.WriteLogRaw("Current: ",T000U4_A1000MarcaCorreoGtia6[0]);
						}
						if ( StringUtil.StrCmp(Z1001MarcaCorreoGtia7, T000U4_A1001MarcaCorreoGtia7[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaCorreoGtia7");
							GXUtil.WriteLogRaw("Old: ",Z1001MarcaCorreoGtia7);
							GXUtil.WriteLogRaw("Current: ",T000U4_A1001MarcaCorreoGtia7[0]);
						}
						if ( StringUtil.StrCmp(Z881MarcaMantencion, T000U4_A881MarcaMantencion[0]) != 0 )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"MarcaMantencion");
							GXUtil.WriteLogRaw("Old: ",Z881MarcaMantencion);
							GXUtil.WriteLogRaw("Current: ",T000U4_A881MarcaMantencion[0]);
						}
						if ( Z28CorreosCodigo != T000U4_A28CorreosCodigo[0] )
						{
							GXUtil.WriteLog("marcascorreos:[seudo value changed for attri]"+"CorreosCodigo");
							GXUtil.WriteLogRaw("Old: ",Z28CorreosCodigo);
							GXUtil.WriteLogRaw("Current: ",T000U4_A28CorreosCodigo[0]);
						}
						// The error is added once, however many columns differ, after all of them
						// have been logged.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MarcasPais"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert chain: before-validate, extended-table check, snapshot via ZM0U42(0), concurrency
		/// check, after-confirm, before-insert, then the insert through cursor 13. Each step runs
		/// only while AnyError is 0. EndLevel0U42 runs whenever validation passed, and
		/// CloseExtendedTableCursors0U42 always runs.
		/// </summary>
		protected void Insert0U42( )
		{
			BeforeValidate0U42( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U42( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0U42( 0) ;
				CheckOptimisticConcurrency0U42( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U42( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0U42( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000U15 */
							pr_default.execute(13, new Object[] {n850MarcaCorreoGtia, A850MarcaCorreoGtia, n851MarcaCorreoGtia2, A851MarcaCorreoGtia2, n877MarcaCorreoGtia3, A877MarcaCorreoGtia3, n852MarcaCorreoPDF, A852MarcaCorreoPDF, n853MarcaCorreoCedula, A853MarcaCorreoCedula, n854MarcaCorreoFoto, A854MarcaCorreoFoto, n998MarcaCorreoGtia4, A998MarcaCorreoGtia4, n999MarcaCorreoGtia5, A999MarcaCorreoGtia5, n1000MarcaCorreoGtia6, A1000MarcaCorreoGtia6, n1001MarcaCorreoGtia7, A1001MarcaCorreoGtia7, n881MarcaMantencion, A881MarcaMantencion, A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A21MarcaCodigo});
							pr_default.close(13);
							// The smart cache entry for MarcasPais is marked as updated whether or
							// not the insert succeeded.
							pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(13) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0U42( ) ;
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
							// Reached when BeforeInsert0U42 set AnyError; an unexpected-error
							// message is added on top of whatever that step reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a concurrency failure, the row is reloaded so that the form shows its
					// current stored values.
					Load0U42( ) ;
				}
				EndLevel0U42( ) ;
			}
			CloseExtendedTableCursors0U42( ) ;
		}

		/// <summary>
		/// Same chain as Insert0U42 but without the ZM0U42(0) snapshot, ending in an update through
		/// cursor 14. Status 103 means the row was locked at write time.
		/// </summary>
		protected void Update0U42( )
		{
			BeforeValidate0U42( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U42( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0U42( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U42( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0U42( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000U16 */
							pr_default.execute(14, new Object[] {n850MarcaCorreoGtia, A850MarcaCorreoGtia, n851MarcaCorreoGtia2, A851MarcaCorreoGtia2, n877MarcaCorreoGtia3, A877MarcaCorreoGtia3, n852MarcaCorreoPDF, A852MarcaCorreoPDF, n853MarcaCorreoCedula, A853MarcaCorreoCedula, n854MarcaCorreoFoto, A854MarcaCorreoFoto, n998MarcaCorreoGtia4, A998MarcaCorreoGtia4, n999MarcaCorreoGtia5, A999MarcaCorreoGtia5, n1000MarcaCorreoGtia6, A1000MarcaCorreoGtia6, n1001MarcaCorreoGtia7, A1001MarcaCorreoGtia7, n881MarcaMantencion, A881MarcaMantencion, n28CorreosCodigo, A28CorreosCodigo, A5tbCountry, A21MarcaCodigo});
							pr_default.close(14);
							pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
							if ( (pr_default.getStatus(14) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasPais"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0U42 runs after the write, whatever its status.
							DeferredUpdate0U42( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0U42( ) ;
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
								// Also reached when the lock check just above set AnyError, so a
								// locked row produces both the lock message and this
								// unexpected-error message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0U42( ) ;
			}
			CloseExtendedTableCursors0U42( ) ;
		}

		/// <summary>
		/// The body is empty. It runs between the update write and ProcessLevel0U42, so any
		/// statement added here executes after the row has been written.
		/// </summary>
		protected void DeferredUpdate0U42( )
		{
		}
	}
}
