/*
 * Loads, validates, inserts and updates rows of the AGENTELocales table, keyed by country, agent
 * code and local id, for a page class. getByPrimaryKey0914 reads a row by those three key fields,
 * copies its columns into the A fields and snapshots them into O fields, then runs Load0914 in
 * display mode to rebuild the derived id-address value. Insert0914 and Update0914 share one chain:
 * BeforeValidate, CheckExtendedTable, the concurrency check, AfterConfirm, a before-hook, and then
 * the database write. Each step runs only while AnyError is still 0. After a successful write,
 * each audited field whose A value differs from its O snapshot, or every audited field in delete
 * mode, is sent to pauditoria. Cursor status 101 is handled as "no row" and 103 as "locked".
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.Services.Protocols;
using GeneXus.WebServices;
using GeneXus.Http;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Client.OAuth1;
namespace GeneXus.Programs {
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the non-key columns for the current key through cursor 16. When a row comes
		/// back (status not 101), it sets RcdFound14 to 1 and copies each column and its null flag
		/// into the matching A and n fields; otherwise it leaves RcdFound14 and the A fields as
		/// they were. OnLoadActions0914 runs in both cases, so the derived value is rebuilt from
		/// whatever the A fields hold.
		/// </summary>
		protected void Load0914( )
		{
			/* Using cursor T000918 */
			pr_default.execute(16, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound14 = 1;
				A650AgenteLocalEstado = T000918_A650AgenteLocalEstado[0];
				n650AgenteLocalEstado = T000918_n650AgenteLocalEstado[0];
				A897AgenteKvpsService = T000918_A897AgenteKvpsService[0];
				n897AgenteKvpsService = T000918_n897AgenteKvpsService[0];
				A896AgenteKvpsSales = T000918_A896AgenteKvpsSales[0];
				n896AgenteKvpsSales = T000918_n896AgenteKvpsSales[0];
				A436AgenteDirDest = T000918_A436AgenteDirDest[0];
				n436AgenteDirDest = T000918_n436AgenteDirDest[0];
				A437AgenteTelefonoDest = T000918_A437AgenteTelefonoDest[0];
				n437AgenteTelefonoDest = T000918_n437AgenteTelefonoDest[0];
				A693AgenteLocalTaller = T000918_A693AgenteLocalTaller[0];
				n693AgenteLocalTaller = T000918_n693AgenteLocalTaller[0];
				ZM0914( -35) ;
			}
			pr_default.close(16);
			OnLoadActions0914( ) ;
		}

		protected void OnLoadActions0914( )
		{
			// The derived value is the trimmed local id, a hyphen, then the trimmed address. For
			// example, id " L01 " and address "Av. 5 " give "L01-Av. 5". AssignAttri then
			// publishes it to the screen state under its attribute name.
			A651AgenteLocalIDDireccion = StringUtil.Trim( A27AgenteLocalId)+"-"+StringUtil.Trim( A436AgenteDirDest);
			AssignAttri("", false, "A651AgenteLocalIDDireccion", A651AgenteLocalIDDireccion);
		}

		/// <summary>
		/// Runs the standalone-mode setup while nIsDirty_14 is 0 and then sets it to 1. Because
		/// this method always ends with nIsDirty_14 at 1, the modified-or-dirty test in Update0914
		/// passes whenever this method has run. Gx_BScreen is set to 1 and published as a
		/// one-character string.
		/// </summary>
		protected void CheckExtendedTable0914( )
		{
			nIsDirty_14 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0914( ) ;
			nIsDirty_14 = 1;
			A651AgenteLocalIDDireccion = StringUtil.Trim( A27AgenteLocalId)+"-"+StringUtil.Trim( A436AgenteDirDest);
			AssignAttri("", false, "A651AgenteLocalIDDireccion", A651AgenteLocalIDDireccion);
		}

		/// <summary>
		/// Has no body, so the final call to it in Insert0914 and Update0914 changes nothing.
		/// </summary>
		protected void CloseExtendedTableCursors0914( )
		{
		}

		/// <summary>
		/// Has no body; no attribute is enabled or disabled here.
		/// </summary>
		protected void enableDisable0914( )
		{
		}

		/// <summary>
		/// Tests only whether the key exists, through cursor 17, and sets RcdFound14 to 1 or 0.
		/// Unlike Load0914, it copies no columns, so the A fields keep the values that were
		/// entered.
		/// </summary>
		protected void GetKey0914( )
		{
			/* Using cursor T000917 */
			pr_default.execute(17, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound14 = 1;
			}
			else
			{
				RcdFound14 = 0;
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Fetches the row for the three key fields through cursor 1. On a hit, it clears the
		/// non-key fields, copies every column, takes the O snapshot and the Z key copy, and then
		/// calls Load0914. On a miss, it clears the non-key fields and runs the standalone setup.
		/// Either way, cursor 1 is closed at the end.
		/// </summary>
		protected void getByPrimaryKey0914( )
		{
			/* Using cursor T00093 */
			pr_default.execute(1, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0914( 35) ;
				RcdFound14 = 1;
				InitializeNonKey0914( ) ;
				A27AgenteLocalId = T00093_A27AgenteLocalId[0];
				n27AgenteLocalId = T00093_n27AgenteLocalId[0];
				A650AgenteLocalEstado = T00093_A650AgenteLocalEstado[0];
				n650AgenteLocalEstado = T00093_n650AgenteLocalEstado[0];
				A897AgenteKvpsService = T00093_A897AgenteKvpsService[0];
				n897AgenteKvpsService = T00093_n897AgenteKvpsService[0];
				A896AgenteKvpsSales = T00093_A896AgenteKvpsSales[0];
				n896AgenteKvpsSales = T00093_n896AgenteKvpsSales[0];
				A436AgenteDirDest = T00093_A436AgenteDirDest[0];
				n436AgenteDirDest = T00093_n436AgenteDirDest[0];
				A437AgenteTelefonoDest = T00093_A437AgenteTelefonoDest[0];
				n437AgenteTelefonoDest = T00093_n437AgenteTelefonoDest[0];
				A693AgenteLocalTaller = T00093_A693AgenteLocalTaller[0];
				n693AgenteLocalTaller = T00093_n693AgenteLocalTaller[0];
				// The O snapshot is taken straight after the fetch, and the audit blocks in
				// Insert0914 and Update0914 compare against it. The null flags of these five
				// fields are then set to false, replacing the flags the cursor returned.
				O27AgenteLocalId = A27AgenteLocalId;
				n27AgenteLocalId = false;
				O436AgenteDirDest = A436AgenteDirDest;
				n436AgenteDirDest = false;
				O437AgenteTelefonoDest = A437AgenteTelefonoDest;
				n437AgenteTelefonoDest = false;
				O650AgenteLocalEstado = A650AgenteLocalEstado;
				n650AgenteLocalEstado = false;
				O693AgenteLocalTaller = A693AgenteLocalTaller;
				n693AgenteLocalTaller = false;
				// The Z copies keep the key the row was read under.
				Z5tbCountry = A5tbCountry;
				Z26CODIGOAGENTE = A26CODIGOAGENTE;
				Z27AgenteLocalId = A27AgenteLocalId;
				// The mode is switched to "DSP" only while Load0914 runs and is then put back. For
				// example, "UPD" becomes "DSP" and then "UPD" again, so the caller's mode survives
				// the reload.
				sMode14 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0914( ) ;
				Gx_mode = sMode14;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row matched: RcdFound14 is 0, the non-key fields are cleared, and the
				// standalone setup runs in "DSP" mode before the saved mode is restored.
				RcdFound14 = 0;
				InitializeNonKey0914( ) ;
				sMode14 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0914( ) ;
				Gx_mode = sMode14;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode the fields are disabled, whether or not a row was found.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0914( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped when IsIns() is true. Otherwise it re-reads the stored row through cursor 0.
		/// Status 103 adds a RecordIsLocked message. A missing row, or any column differing from
		/// its Z value, adds RecordWasChanged. Both set AnyError to 1.
		/// </summary>
		protected void CheckOptimisticConcurrency0914( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00092 */
				pr_default.execute(0, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTELocales"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc becomes true when the row is missing or any of the first five
					// columns differs from its Z value; the workshop column is tested separately
					// on the next check. For example, Z650AgenteLocalEstado 1 against a stored 2
					// sets Gx_longc, logs both values and rejects the save.
					Gx_longc = false;
					if ( ! ( (pr_default.getStatus(0) != 101) && ( Z650AgenteLocalEstado == T00092_A650AgenteLocalEstado[0] ) && ( StringUtil.StrCmp(Z897AgenteKvpsService, T00092_A897AgenteKvpsService[0]) == 0 ) && ( StringUtil.StrCmp(Z896AgenteKvpsSales, T00092_A896AgenteKvpsSales[0]) == 0 ) && ( StringUtil.StrCmp(Z436AgenteDirDest, T00092_A436AgenteDirDest[0]) == 0 ) && ( StringUtil.StrCmp(Z437AgenteTelefonoDest, T00092_A437AgenteTelefonoDest[0]) == 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z693AgenteLocalTaller, T00092_A693AgenteLocalTaller[0]) != 0 ) )
					{
						// Each column that differs is logged with its old Z value and its current
						// stored value, and then a single RecordWasChanged message is added for
						// the whole row.
						if ( Z650AgenteLocalEstado != T00092_A650AgenteLocalEstado[0] )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteLocalEstado");
							GXUtil.WriteLogRaw("Old: ",Z650AgenteLocalEstado);
							GXUtil.WriteLogRaw("Current: ",T00092_A650AgenteLocalEstado[0]);
						}
						if ( StringUtil.StrCmp(Z897AgenteKvpsService, T00092_A897AgenteKvpsService[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteKvpsService");
							GXUtil.WriteLogRaw("Old: ",Z897AgenteKvpsService);
							GXUtil.WriteLogRaw("Current: ",T00092_A897AgenteKvpsService[0]);
						}
						if ( StringUtil.StrCmp(Z896AgenteKvpsSales, T00092_A896AgenteKvpsSales[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteKvpsSales");
							GXUtil.WriteLogRaw("Old: ",Z896AgenteKvpsSales);
							GXUtil.WriteLogRaw("Current: ",T00092_A896AgenteKvpsSales[0]);
						}
						if ( StringUtil.StrCmp(Z436AgenteDirDest, T00092_A436AgenteDirDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteDirDest");
							GXUtil.WriteLogRaw("Old: ",Z436AgenteDirDest);
							GXUtil.WriteLogRaw("Current: ",T00092_A436AgenteDirDest[0]);
						}
						if ( StringUtil.StrCmp(Z437AgenteTelefonoDest, T00092_A437AgenteTelefonoDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTelefonoDest");
							GXUtil.WriteLogRaw("Old: ",Z437AgenteTelefonoDest);
							GXUtil.WriteLogRaw("Current: ",T00092_A437AgenteTelefonoDest[0]);
						}
						if ( StringUtil.StrCmp(Z693AgenteLocalTaller, T00092_A693AgenteLocalTaller[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteLocalTaller");
							GXUtil.WriteLogRaw("Old: ",Z693AgenteLocalTaller);
							GXUtil.WriteLogRaw("Current: ",T00092_A693AgenteLocalTaller[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AGENTELocales"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is 0. EndLevel0914 runs whenever the validation steps
		/// passed, even if a later step failed.
		/// </summary>
		protected void Insert0914( )
		{
			BeforeValidate0914( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0914( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0914( 0) ;
				// This is the same check used for updates, but it returns at once when IsIns() is
				// true.
				CheckOptimisticConcurrency0914( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0914( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0914( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000919 */
							pr_default.execute(18, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, n650AgenteLocalEstado, A650AgenteLocalEstado, n897AgenteKvpsService, A897AgenteKvpsService, n896AgenteKvpsSales, A896AgenteKvpsSales, n436AgenteDirDest, A436AgenteDirDest, n437AgenteTelefonoDest, A437AgenteTelefonoDest, n693AgenteLocalTaller, A693AgenteLocalTaller});
							// The cursor is closed and AGENTELocales is marked as updated in the
							// smart cache before the status is read. Status 1 is reported as a
							// duplicate primary key.
							pr_default.close(18);
							pr_default.SmartCacheProvider.SetUpdated("AGENTELocales");
							if ( (pr_default.getStatus(18) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// Audits the local id: it passes the O value as old,
								// A27AgenteLocalId as new, the current mode, the label "Local
								// Codigo", the trimmed user code and the row key. For example, O27
								// "L01" and A27 "L02" produce one call recording L01 to L02. In
								// delete mode the call is made even when nothing changed.
								if ( ( StringUtil.StrCmp(A27AgenteLocalId, O27AgenteLocalId) != 0 ) || IsDlt() )
								{
									GXt_char9 = "Concesionario";
									GXt_char8 = "AgenteLocales";
									GXt_char7 = "AgenteLocalId";
									GXt_char6 = O27AgenteLocalId;
									GXt_char5 = "Local Codigo";
									GXt_char4 = StringUtil.Trim( AV13usrCod);
									GXt_char3 = "Agente";
									new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A27AgenteLocalId, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
									AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								// The numeric state is passed to pauditoria as strings built with
								// StringUtil.Str. Unlike the other audit blocks, this one does not
								// publish AV8tbCountry or Gx_mode afterwards.
								if ( A650AgenteLocalEstado != O650AgenteLocalEstado || IsDlt() )
								{
									GXt_char9 = "Concesionario";
									GXt_char8 = "AgenteLocales";
									GXt_char7 = "AgenteLocalEstado";
									GXt_char6 = StringUtil.Str( (decimal)(O650AgenteLocalEstado), 0, 0);
									GXt_char5 = StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0);
									GXt_char4 = "Local Estado";
									GXt_char3 = StringUtil.Trim( AV13usrCod);
									GXt_char2 = "Agente";
									new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A27AgenteLocalId, ref  GXt_char2) ;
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
									new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A436AgenteDirDest, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
									AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									// After the audit, the null flag is recomputed from the value.
									// An address of "   " right-trims to empty, so
									// n436AgenteDirDest becomes true and the blank address is
									// treated as null from then on.
									n436AgenteDirDest = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest))) ? true : false);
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
									new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A437AgenteTelefonoDest, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
									AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									n437AgenteTelefonoDest = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A437AgenteTelefonoDest))) ? true : false);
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
									new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A693AgenteLocalTaller, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
									AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
									AssignAttri("", false, "Gx_mode", Gx_mode);
									n693AgenteLocalTaller = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A693AgenteLocalTaller))) ? true : false);
								}
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// BeforeInsert0914 left an error, so a generic unexpected-error
							// message is added and the row is not written.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Runs when CheckOptimisticConcurrency0914 set AnyError. It re-reads the
					// stored columns into the A fields.
					Load0914( ) ;
				}
				EndLevel0914( ) ;
			}
			CloseExtendedTableCursors0914( ) ;
		}

		/// <summary>
		/// Writes only when nIsMod_14 or nIsDirty_14 is nonzero. The remaining chain matches
		/// Insert0914, except that the write is an update and the row is reloaded after the audits.
		/// </summary>
		protected void Update0914( )
		{
			BeforeValidate0914( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0914( ) ;
			}
			if ( ( nIsMod_14 != 0 ) || ( nIsDirty_14 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0914( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0914( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0914( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000920 */
								pr_default.execute(19, new Object[] {n650AgenteLocalEstado, A650AgenteLocalEstado, n897AgenteKvpsService, A897AgenteKvpsService, n896AgenteKvpsSales, A896AgenteKvpsSales, n436AgenteDirDest, A436AgenteDirDest, n437AgenteTelefonoDest, A437AgenteTelefonoDest, n693AgenteLocalTaller, A693AgenteLocalTaller, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
								pr_default.close(19);
								pr_default.SmartCacheProvider.SetUpdated("AGENTELocales");
								if ( (pr_default.getStatus(19) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTELocales"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// Runs even when the lock error was just raised; it has no body.
								DeferredUpdate0914( ) ;
								if ( AnyError == 0 )
								{
									// Uses the same audit calls and null-flag recomputation as
									// Insert0914, comparing each A field to its O snapshot.
									if ( ( StringUtil.StrCmp(A27AgenteLocalId, O27AgenteLocalId) != 0 ) || IsDlt() )
									{
										GXt_char9 = "Concesionario";
										GXt_char8 = "AgenteLocales";
										GXt_char7 = "AgenteLocalId";
										GXt_char6 = O27AgenteLocalId;
										GXt_char5 = "Local Codigo";
										GXt_char4 = StringUtil.Trim( AV13usrCod);
										GXt_char3 = "Agente";
										new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A27AgenteLocalId, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
										AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									if ( A650AgenteLocalEstado != O650AgenteLocalEstado || IsDlt() )
									{
										GXt_char9 = "Concesionario";
										GXt_char8 = "AgenteLocales";
										GXt_char7 = "AgenteLocalEstado";
										GXt_char6 = StringUtil.Str( (decimal)(O650AgenteLocalEstado), 0, 0);
										GXt_char5 = StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0);
										GXt_char4 = "Local Estado";
										GXt_char3 = StringUtil.Trim( AV13usrCod);
										GXt_char2 = "Agente";
										new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A27AgenteLocalId, ref  GXt_char2) ;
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
										new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A436AgenteDirDest, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
										AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										n436AgenteDirDest = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest))) ? true : false);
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
										new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A437AgenteTelefonoDest, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
										AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										n437AgenteTelefonoDest = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A437AgenteTelefonoDest))) ? true : false);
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
										new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A693AgenteLocalTaller, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A27AgenteLocalId, ref  GXt_char3) ;
										AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
										AssignAttri("", false, "Gx_mode", Gx_mode);
										n693AgenteLocalTaller = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A693AgenteLocalTaller))) ? true : false);
									}
									if ( AnyError == 0 )
									{
										// Reloading by key refreshes the A fields and the O
										// snapshot, so a second save on the same screen audits
										// only the changes made after this one.
										getByPrimaryKey0914( ) ;
									}
								}
								else
								{
									// BeforeUpdate0914 left an error, so a generic
									// unexpected-error message is added and no update is issued.
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0914( ) ;
				}
			}
			CloseExtendedTableCursors0914( ) ;
		}

		/// <summary>
		/// Has no body; it is called after each update write, even when the write reported a lock.
		/// </summary>
		protected void DeferredUpdate0914( )
		{
		}
	}

}
