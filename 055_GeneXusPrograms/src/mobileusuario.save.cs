/*
 * Runs the save, update and delete steps for one MobileUsuario record behind a web form, and
 * disables its input controls when needed. Insert0L32, Update0L32 and delete each run a chain of
 * rule hooks and checks, and each step runs only while the shared AnyError flag is still 0. Any
 * failure sets that flag and adds a message to GX_msglist. After a write, each of them calls
 * EndLevel0L32, which calls pauditoria once for each tracked field whose value differs from its
 * O-prefixed copy. ScanStart0L32, ScanNext0L32 and ScanEnd0L32 must be called in that order to
 * walk the records of one country.
 */
using System;
using System.Web;

using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;


using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Mime;

using GeneXus.XML;
using GeneXus.Security;
using System.Web.SessionState;
using GeneXus.Data.NTier;

using GeneXus.Programs;
using Control = System.Web.UI.Control;
namespace GeneXus.Programs
{
	public partial class mobileusuario : GXDataArea, IRequiresSessionState
	{
		#region Action execution
		/// <summary>
		/// Adds the current record. Every step after BeforeValidate0L32 is skipped once AnyError is
		/// nonzero. CloseExtendedTableCursors0L32 runs on every path, so cursors opened by the
		/// checks are released even when validation fails.
		/// </summary>
		protected void Insert0L32( )
		{
			BeforeValidate0L32( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckExtendedTable0L32( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				// ZM0L32 is called here with 0, and only in the insert path.
				ZM0L32( 0) ;
				// If the concurrency check fails, the else branch below calls Load0L32 instead of
				// writing. EndLevel0L32 still runs after either branch.
				CheckOptimisticConcurrency0L32( ) ;
				if ( ( AnyError == 0 ) )
				{
					AfterConfirm0L32( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeInsert0L32( ) ;
						if ( ( AnyError == 0 ) )
						{
							// Each nullable column is passed as a pair: its n-prefixed null flag
							// first, then the value. A37MUsrCod is the only value without a flag,
							// and it sits in the third position, right after the country pair.
							pr_default.execute(11, new Object[] {n5tbCountry, A5tbCountry, A37MUsrCod, n88MUsrName, A88MUsrName, n95MUsrRut, A95MUsrRut, n602MUsrDv, A602MUsrDv, n84MUsrEmail, A84MUsrEmail, n86MUsrEst, A86MUsrEst, n594MUsrConect, A594MUsrConect, n600MUsrDispoId, A600MUsrDispoId, n599MUsrDipoName, A599MUsrDipoName, n601MUsrDispoOS, A601MUsrDispoOS, n595MUsrCreacion, A595MUsrCreacion, n85MUsrUltCon, A85MUsrUltCon, n90MUsrxPass, A90MUsrxPass, n91MUsrxClave, A91MUsrxClave, n89MUsrPerfil, A89MUsrPerfil, n603MUsrFono, A603MUsrFono, n92MUsrComa, A92MUsrComa, n87MUsrCambiar, A87MUsrCambiar, n604MUsrLocal, A604MUsrLocal, n608MUsrVinculacion, A608MUsrVinculacion, n598MUsrDesvinculacion, A598MUsrDesvinculacion, n607MUsrTipo, A607MUsrTipo, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
							pr_default.close(11);
							// Marks the MobileUsuario table as changed in the smart cache, so
							// later reads do not serve stale rows. This happens before the status
							// check, so the mark is set even when the insert was rejected.
							pr_default.SmartCacheProvider.SetUpdated("MobileUsuario");
							// A status of 1 from the insert cursor is treated as a duplicate
							// primary key. The write is then reported as GXM_noupdate, with the
							// DuplicatePrimaryKey tag.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
									{
										if ( ( AnyError == 0 ) )
										{
											// Sets nUserReturn only when the form is in insert,
											// update or delete mode and no error is pending.
											// EndLevel0L32 resets it to 0 if an error shows up
											// later.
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
				else
				{
					Load0L32( ) ;
				}
				EndLevel0L32( ) ;
			}
			CloseExtendedTableCursors0L32( ) ;
		}

		/// <summary>
		/// Updates the current record. It follows the same guarded chain as Insert0L32, but without
		/// ZM0L32 and without the reload on a concurrency failure.
		/// </summary>
		protected void Update0L32( )
		{
			BeforeValidate0L32( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckExtendedTable0L32( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				CheckOptimisticConcurrency0L32( ) ;
				if ( ( AnyError == 0 ) )
				{
					AfterConfirm0L32( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeUpdate0L32( ) ;
						if ( ( AnyError == 0 ) )
						{
							// The parameter list is the same as for the insert, except that
							// A37MUsrCod moves to the last position, where it identifies the row
							// to change.
							pr_default.execute(12, new Object[] {n5tbCountry, A5tbCountry, n88MUsrName, A88MUsrName, n95MUsrRut, A95MUsrRut, n602MUsrDv, A602MUsrDv, n84MUsrEmail, A84MUsrEmail, n86MUsrEst, A86MUsrEst, n594MUsrConect, A594MUsrConect, n600MUsrDispoId, A600MUsrDispoId, n599MUsrDipoName, A599MUsrDipoName, n601MUsrDispoOS, A601MUsrDispoOS, n595MUsrCreacion, A595MUsrCreacion, n85MUsrUltCon, A85MUsrUltCon, n90MUsrxPass, A90MUsrxPass, n91MUsrxClave, A91MUsrxClave, n89MUsrPerfil, A89MUsrPerfil, n603MUsrFono, A603MUsrFono, n92MUsrComa, A92MUsrComa, n87MUsrCambiar, A87MUsrCambiar, n604MUsrLocal, A604MUsrLocal, n608MUsrVinculacion, A608MUsrVinculacion, n598MUsrDesvinculacion, A598MUsrDesvinculacion, n607MUsrTipo, A607MUsrTipo, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A37MUsrCod});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("MobileUsuario");
							// A status of 103 means the row is locked by another session, so the
							// update is reported as RecordIsLocked.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileUsuario"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0L32( ) ;
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
									{
										if ( ( AnyError == 0 ) )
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
				EndLevel0L32( ) ;
			}
			CloseExtendedTableCursors0L32( ) ;
		}

		protected void DeferredUpdate0L32( )
		{
		}

		/// <summary>
		/// Deletes the current record. The extended table check is skipped, because only the key
		/// and the referencing rows matter here.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0L32( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckOptimisticConcurrency0L32( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				OnDeleteControls0L32( ) ;
				// AfterConfirm0L32 runs even when OnDeleteControls0L32 has just set AnyError. The
				// guard after it then stops the actual delete.
				AfterConfirm0L32( ) ;
				if ( ( AnyError == 0 ) )
				{
					BeforeDelete0L32( ) ;
					if ( ( AnyError == 0 ) )
					{
						// Deletes by key alone. Cursor 13 receives only A37MUsrCod.
						pr_default.execute(13, new Object[] {A37MUsrCod});
						pr_default.close(13);
						pr_default.SmartCacheProvider.SetUpdated("MobileUsuario");
						if ( ( AnyError == 0 ) )
						{
							if ( ( AnyError == 0 ) )
							{
								if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
								{
									if ( ( AnyError == 0 ) )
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
			// Gx_mode is forced to "DLT" for the length of EndLevel0L32, so each pauditoria call
			// made there records a delete. The saved mode is then restored, and both changes are
			// pushed to the client with AssignAttri.
			sMode32 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0L32( ) ;
			Gx_mode = sMode32;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Checks that run before a delete. It refreshes the agent-local list for the current
		/// country and agent, and shows the decrypted password in AV9Password.
		/// </summary>
		protected void OnDeleteControls0L32( )
		{
			standaloneModal( ) ;
			if ( ( AnyError == 0 ) )
			{
				GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
				// Decrypt64 is given A90MUsrxPass and A91MUsrxClave, and its result is assigned to
				// AV9Password.
				AV9Password = Decrypt64( A90MUsrxPass, A91MUsrxClave);
				AssignAttri("", false, "AV9Password", AV9Password);
			}
			if ( ( AnyError == 0 ) )
			{
				// Cursor 14 looks for MobileUsuarioTipoAcceso rows that reference this user code.
				// Any status other than 101 (no row found) blocks the delete with
				// CannotDeleteReferencedRecord.
				pr_default.execute(14, new Object[] {A37MUsrCod});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"MobileUsuarioTipoAcceso"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
			}
		}

		/// <summary>
		/// Finishes a save or delete. It closes cursor 0 except in insert mode, writes one audit
		/// entry for each changed field, and marks the transaction as ended only when AnyError is
		/// 0.
		/// </summary>
		protected void EndLevel0L32( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( ( AnyError == 0 ) )
			{
				BeforeComplete0L32( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				if ( ( AnyError == 0 ) )
				{
					ConfirmValues0L0( ) ;
				}
				// Each audit block compares the current value with its O-prefixed copy and calls
				// pauditoria only when the two differ. Ten fields are checked this way: code,
				// name, Rut, Dv, email, state, profile, phone, agent code and agent local. None of
				// the other columns written by the insert and update cursors is audited.
				if ( StringUtil.StrCmp(A37MUsrCod, O37MUsrCod) != 0 )
				{
					// The GXt_char temporaries are passed by ref and are filled again before every
					// call. No block relies on what an earlier call left in them.
					GXt_char1 = "Usuario";
					GXt_char2 = "MobileUsuario";
					GXt_char3 = "MusrCod";
					GXt_char4 = O37MUsrCod;
					GXt_char5 = "Codigo";
					GXt_char6 = StringUtil.Trim( AV14usrCod);
					GXt_char7 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A37MUsrCod, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  A37MUsrCod, ref  GXt_char7) ;
					// pauditoria receives A5tbCountry, the current value and Gx_mode by ref. Their
					// values after the call are pushed back to the client.
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					// The null flag is rebuilt from the possibly changed value: a country that is
					// empty after RTrim gets n5tbCountry set to true, so it goes to the database
					// as null.
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
				}
				if ( StringUtil.StrCmp(A88MUsrName, O88MUsrName) != 0 )
				{
					GXt_char7 = "Usuario";
					GXt_char6 = "MobileUsuario";
					GXt_char5 = "MUsrName";
					GXt_char4 = O88MUsrName;
					GXt_char3 = "Nombre";
					GXt_char2 = StringUtil.Trim( AV14usrCod);
					GXt_char1 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A88MUsrName, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A37MUsrCod, ref  GXt_char1) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A88MUsrName", A88MUsrName);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
				}
				if ( A95MUsrRut != O95MUsrRut )
				{
					GXt_char7 = "Usuario";
					GXt_char6 = "MobileUsuario";
					GXt_char5 = "MUsrRut";
					// Numeric fields are audited as text. The old Rut is formatted with
					// StringUtil.Str at length 0 and the new one at length 8. The same pattern
					// holds for state (length 1) and agent code (length 6).
					GXt_char4 = StringUtil.Str( (decimal)(O95MUsrRut), 0, 0);
					GXt_char3 = StringUtil.Str( (decimal)(A95MUsrRut), 8, 0);
					GXt_char2 = "Rut";
					GXt_char1 = StringUtil.Trim( AV14usrCod);
					GXt_char8 = "MobileUsuario";
					// The current value here is a formatted temporary and not the attribute
					// itself, so no AssignAttri follows for it. Only the country null flag is
					// recomputed.
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  Gx_mode, ref  GXt_char2, ref  GXt_char1, ref  A37MUsrCod, ref  GXt_char8) ;
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
				}
				if ( StringUtil.StrCmp(A602MUsrDv, O602MUsrDv) != 0 )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "MUsrDv";
					GXt_char5 = O602MUsrDv;
					GXt_char4 = "Dv";
					GXt_char3 = StringUtil.Trim( AV14usrCod);
					GXt_char2 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A602MUsrDv, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
				}
				if ( StringUtil.StrCmp(A84MUsrEmail, O84MUsrEmail) != 0 )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "MUsrEmail";
					GXt_char5 = O84MUsrEmail;
					GXt_char4 = "Correo";
					GXt_char3 = StringUtil.Trim( AV14usrCod);
					GXt_char2 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A84MUsrEmail, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
				}
				if ( A86MUsrEst != O86MUsrEst )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "MUsrEst";
					GXt_char5 = StringUtil.Str( (decimal)(O86MUsrEst), 0, 0);
					GXt_char4 = StringUtil.Str( (decimal)(A86MUsrEst), 1, 0);
					GXt_char3 = "Estado";
					GXt_char2 = StringUtil.Trim( AV14usrCod);
					GXt_char1 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A37MUsrCod, ref  GXt_char1) ;
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
				}
				if ( StringUtil.StrCmp(A89MUsrPerfil, O89MUsrPerfil) != 0 )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "MusrPerfil";
					GXt_char5 = O89MUsrPerfil;
					GXt_char4 = "Perfil";
					GXt_char3 = StringUtil.Trim( AV14usrCod);
					GXt_char2 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A89MUsrPerfil, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
				}
				if ( StringUtil.StrCmp(A603MUsrFono, O603MUsrFono) != 0 )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "MUsrFono";
					GXt_char5 = O603MUsrFono;
					GXt_char4 = "Telefono";
					GXt_char3 = StringUtil.Trim( AV14usrCod);
					GXt_char2 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A603MUsrFono, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
				}
				if ( A26CODIGOAGENTE != O26CODIGOAGENTE )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "CODIGOAGENTE";
					GXt_char5 = StringUtil.Str( (decimal)(O26CODIGOAGENTE), 0, 0);
					GXt_char4 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char3 = "Agente";
					GXt_char2 = StringUtil.Trim( AV14usrCod);
					GXt_char1 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A37MUsrCod, ref  GXt_char1) ;
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
				}
				if ( StringUtil.StrCmp(A27AgenteLocalId, O27AgenteLocalId) != 0 )
				{
					GXt_char8 = "Usuario";
					GXt_char7 = "MobileUsuario";
					GXt_char6 = "AgenteLocalId";
					GXt_char5 = O27AgenteLocalId;
					GXt_char4 = "Local";
					GXt_char3 = StringUtil.Trim( AV14usrCod);
					GXt_char2 = "MobileUsuario";
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A27AgenteLocalId, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
					AssignAttri("", false, "Gx_mode", Gx_mode);
					AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
					n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
				}
				// trnEnded is set to 1 only on the error-free path. On an error it is left as it
				// was.
				trnEnded = 1;
			}
			// IsModified is cleared whether or not the save succeeded.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On any error, the pending location and nUserReturn are cleared, so the page does
				// not move on after a failed save.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 15, filtered by the country pair, and loads the first matching user code
		/// into A37MUsrCod. RcdFound32 is 1 if a row was read and 0 otherwise.
		/// </summary>
		public void ScanStart0L32( )
		{
			/* Using cursor T000L17 */
			pr_default.execute(15, new Object[] {n5tbCountry, A5tbCountry});
			// RcdFound32 is reset before the status check, so a caller can loop while it equals 1.
			// A status of 101 means no more rows.
			RcdFound32 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound32 = 1;
				A37MUsrCod = T000L17_A37MUsrCod[0];
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
			}
		}

		/// <summary>
		/// Moves cursor 15 to its next row and sets RcdFound32 and A37MUsrCod in the same way as
		/// ScanStart0L32. It must only be called after ScanStart0L32 has opened the cursor.
		/// </summary>
		protected void ScanNext0L32( )
		{
			/* Scan next routine */
			pr_default.readNext(15);
			RcdFound32 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound32 = 1;
				A37MUsrCod = T000L17_A37MUsrCod[0];
				AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
			}
		}

		protected void ScanEnd0L32( )
		{
			// Releases cursor 15. It is called once scanning is finished, whether or not the last
			// read found a row.
			pr_default.close(15);
		}

		protected void AfterConfirm0L32( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0L32( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0L32( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0L32( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0L32( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0L32( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes every input control on the form read-only. Each control's Enabled value is set to
		/// 0 and then sent to the client as the string that StringUtil.LTrimStr produces for it,
		/// with length 5 and no decimals.
		/// </summary>
		protected void DisableAttributes0L32( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edtMUsrCod_Enabled = 0;
			AssignProp("", false, edtMUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrCod_Enabled), 5, 0), true);
			edtMUsrName_Enabled = 0;
			AssignProp("", false, edtMUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrName_Enabled), 5, 0), true);
			edtMUsrRut_Enabled = 0;
			AssignProp("", false, edtMUsrRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrRut_Enabled), 5, 0), true);
			edtMUsrDv_Enabled = 0;
			AssignProp("", false, edtMUsrDv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrDv_Enabled), 5, 0), true);
			edtMUsrEmail_Enabled = 0;
			AssignProp("", false, edtMUsrEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrEmail_Enabled), 5, 0), true);
			// The combo boxes and dynamic lists store Enabled on the control object, while the
			// plain edit fields use separate _Enabled fields. Both kinds are pushed to the client
			// with AssignProp.
			cmbMUsrPerfil.Enabled = 0;
			AssignProp("", false, cmbMUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMUsrPerfil.Enabled), 5, 0), true);
			edtMUsrFono_Enabled = 0;
			AssignProp("", false, edtMUsrFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrFono_Enabled), 5, 0), true);
			cmbMUsrEst.Enabled = 0;
			AssignProp("", false, cmbMUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMUsrEst.Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			dynCODIGOAGENTE.Enabled = 0;
			AssignProp("", false, dynCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCODIGOAGENTE.Enabled), 5, 0), true);
			edtavPassword_Enabled = 0;
			AssignProp("", false, edtavPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPassword_Enabled), 5, 0), true);
			dynAgenteLocalId.Enabled = 0;
			AssignProp("", false, dynAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAgenteLocalId.Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes0L32( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0L0( )
		{
		}

		/// <summary>
		/// Writes the page's HTML headers, passing the form's Meta and Metaequiv collections to
		/// GxWebStd.gx_html_headers.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		#endregion
	}
}
