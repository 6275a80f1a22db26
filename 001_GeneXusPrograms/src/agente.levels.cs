/*
 * Code-behind for the agente transaction form, covering deletion checks, saving the nested grid of
 * local rows, auditing header changes and scanning agents. Each step runs only while AnyError is
 * still 0, so an error from an earlier check stops the later ones. ProcessLevel0913 drives
 * ProcessNestedLevel0914, which sets Gx_mode to INS, UPD or DLT for each grid row;
 * ProcessLevel0913 restores the parent mode afterwards. EndLevel0913 compares each header
 * attribute (A prefix) with its O-prefixed counterpart and calls pauditoria for every field that
 * differs. Cursors on pr_default are addressed by number, and each is closed by the code that
 * opened it or by a matching end routine.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Recomputes the display key and then refuses the delete while other tables still
		/// reference this agent. A pr_default status other than 101 is treated as "a row was
		/// found".
		/// </summary>
		protected void OnDeleteControls0913( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Trn OnDeleteControls */
				A649AgenteIDNombre = StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0)) + "-" + StringUtil.Trim( A433AgenteNombreCorto);
				AssignAttri("", false, "A649AgenteIDNombre", A649AgenteIDNombre);
			}
			// Cursors 13 and 14 are both run under this single AnyError check. A hit on the first
			// cursor therefore does not skip the second, and the user can get two messages.
			if ( AnyError == 0 )
			{
				/* Using cursor T000910 */
				pr_default.execute(13, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"AGENTECorreos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				// The cursor is closed immediately so that slot 13 is free to be reopened on the
				// next call.
				pr_default.close(13);
				/* Using cursor T000911 */
				pr_default.execute(14, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vendedor"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
			}
		}

		/// <summary>
		/// Walks the posted rows of grid 115 and applies an insert, update or delete for each one.
		/// The mode is chosen from three per-row flags: nRcdExists_14, nIsMod_14 and
		/// nRcdDeleted_14.
		/// </summary>
		protected void ProcessNestedLevel0914( )
		{
			nGXsfl_115_idx = 0;
			// Nothing in this loop body increments nGXsfl_115_idx, so the loop only ends if
			// ReadRow0914 advances it.
			while ( nGXsfl_115_idx < nRC_GXsfl_115 )
			{
				ReadRow0914( ) ;
				// Rows that neither exist in the database nor were edited, such as blank trailing
				// grid lines, are skipped without any database work.
				if ( ( nRcdExists_14 != 0 ) || ( nIsMod_14 != 0 ) )
				{
					standaloneNotModal0914( ) ;
					GetKey0914( ) ;
					// A row that is new and not marked deleted is inserted. A row that is new but
					// marked deleted falls into the else branch and ends up doing nothing.
					if ( ( nRcdExists_14 == 0 ) && ( nRcdDeleted_14 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0914( ) ;
					}
					else
					{
						// RcdFound14 is set by GetKey0914 from the row key just read.
						if ( RcdFound14 != 0 )
						{
							// A delete needs both flags set. A row that only has nRcdExists_14 set
							// is updated instead.
							if ( ( nRcdDeleted_14 != 0 ) && ( nRcdExists_14 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0914( ) ;
							}
							else
							{
								if ( nRcdExists_14 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0914( ) ;
								}
							}
						}
						else
						{
							// The row was posted as existing, but its key is no longer found. This
							// is an error unless the user deleted that row anyway; focus moves to
							// the row's id cell.
							if ( nRcdDeleted_14 == 0 )
							{
								GXCCtl = "AGENTELOCALID_" + sGXsfl_115_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtAgenteLocalId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's values back into the post data under row-suffixed names. The
				// ZT_ names carry the compared-against (Z) values and the T names carry the O
				// values, so the next round trip can rebuild the row.
				ChangePostValue( edtAgenteLocalId_Internalname, StringUtil.RTrim( A27AgenteLocalId)) ;
				ChangePostValue( edtAgenteDirDest_Internalname, StringUtil.RTrim( A436AgenteDirDest)) ;
				ChangePostValue( edtAgenteTelefonoDest_Internalname, StringUtil.RTrim( A437AgenteTelefonoDest)) ;
				ChangePostValue( edtAgenteLocalTaller_Internalname, StringUtil.RTrim( A693AgenteLocalTaller)) ;
				ChangePostValue( cmbAgenteLocalEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A650AgenteLocalEstado), 1, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z27AgenteLocalId_"+sGXsfl_115_idx, StringUtil.RTrim( Z27AgenteLocalId)) ;
				ChangePostValue( "ZT_Z650AgenteLocalEstado_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z650AgenteLocalEstado), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z897AgenteKvpsService_"+sGXsfl_115_idx, StringUtil.RTrim( Z897AgenteKvpsService)) ;
				ChangePostValue( "ZT_Z896AgenteKvpsSales_"+sGXsfl_115_idx, StringUtil.RTrim( Z896AgenteKvpsSales)) ;
				ChangePostValue( "ZT_Z436AgenteDirDest_"+sGXsfl_115_idx, StringUtil.RTrim( Z436AgenteDirDest)) ;
				ChangePostValue( "ZT_Z437AgenteTelefonoDest_"+sGXsfl_115_idx, StringUtil.RTrim( Z437AgenteTelefonoDest)) ;
				ChangePostValue( "ZT_Z693AgenteLocalTaller_"+sGXsfl_115_idx, StringUtil.RTrim( Z693AgenteLocalTaller)) ;
				ChangePostValue( "T27AgenteLocalId_"+sGXsfl_115_idx, StringUtil.RTrim( O27AgenteLocalId)) ;
				ChangePostValue( "T436AgenteDirDest_"+sGXsfl_115_idx, StringUtil.RTrim( O436AgenteDirDest)) ;
				ChangePostValue( "T437AgenteTelefonoDest_"+sGXsfl_115_idx, StringUtil.RTrim( O437AgenteTelefonoDest)) ;
				ChangePostValue( "T650AgenteLocalEstado_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O650AgenteLocalEstado), 1, 0, ",", ""))) ;
				ChangePostValue( "T693AgenteLocalTaller_"+sGXsfl_115_idx, StringUtil.RTrim( O693AgenteLocalTaller)) ;
				// The three row flags are posted back too, so a redisplayed grid keeps each row's
				// insert, update or delete state.
				ChangePostValue( "nRcdDeleted_14_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_14_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_14_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", ""))) ;
				// Control enabled states are only posted for rows the user modified.
				if ( nIsMod_14 != 0 )
				{
					ChangePostValue( "AGENTELOCALID_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTEDIRDEST_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTETELEFONODEST_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTELOCALTALLER_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalTaller_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTELOCALESTADO_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteLocalEstado.Enabled), 5, 0, ".", ""))) ;
				}
			}
			/* Start of After( level) rules */
			InitAll0914( ) ;
			if ( AnyError != 0 )
			{
			}
			// The flags are cleared so that values from the last grid row do not leak into later
			// processing of the parent level.
			nRcdExists_14 = 0;
			nIsMod_14 = 0;
			nRcdDeleted_14 = 0;
		}

		/// <summary>
		/// Saves and restores Gx_mode around the nested level, because ProcessNestedLevel0914
		/// overwrites it with INS, UPD or DLT for each row.
		/// </summary>
		protected void ProcessLevel0913( )
		{
			/* Save parent mode. */
			sMode13 = Gx_mode;
			ProcessNestedLevel0914( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode13;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the header level. Cursor 2 is closed outside insert mode. When no error is
		/// pending, an audit record is written for each changed header field and trnEnded is set.
		/// </summary>
		protected void EndLevel0913( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				/* Before Complete Rules */
				BeforeComplete0913( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Start of After( update) rules */
				if ( AnyError == 0 )
				{
					ConfirmValues090( ) ;
				}
				// Each audit call passes, in order: the country, "Concesionario", "Agente", the
				// column name, the old value, the new value, the mode, a label, the trimmed user
				// code, the padded agent code and "Agente". The GXt_char temporaries exist only
				// because the parameters are by ref; which temporary holds which value changes
				// between blocks.
				if ( A26CODIGOAGENTE != O26CODIGOAGENTE )
				{
					GXt_char1 = "Concesionario";
					GXt_char2 = "Agente";
					GXt_char3 = "CODIGOAGENTE";
					// The old value is formatted with length 0 and the new one with width 6, so
					// the two audit texts do not have the same padding.
					GXt_char4 = StringUtil.Str( (decimal)(O26CODIGOAGENTE), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char6 = "Codigo";
					GXt_char7 = StringUtil.Trim( AV13usrCod);
					GXt_char8 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char9 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  Gx_mode, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  GXt_char9) ;
				}
				if ( StringUtil.StrCmp(A57RZAGENTE, O57RZAGENTE) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "RZAGENTE";
					GXt_char6 = O57RZAGENTE;
					GXt_char5 = "Razon Social";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					// A57RZAGENTE is passed directly by ref, so the procedure can change it. The
					// null flag is therefore recomputed from the value after the call.
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A57RZAGENTE, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					// A blank or empty name makes the attribute null.
					n57RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A57RZAGENTE)) ? true : false);
				}
				// Numeric fields go through temporaries rather than by ref, so their null flags
				// are not touched here.
				if ( A58RUTAGENTE != O58RUTAGENTE )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "RUTAGENTE";
					GXt_char6 = StringUtil.Str( (decimal)(O58RUTAGENTE), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A58RUTAGENTE), 10, 0);
					GXt_char4 = "Rut";
					GXt_char3 = StringUtil.Trim( AV13usrCod);
					GXt_char2 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char1 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				}
				if ( StringUtil.StrCmp(A431AgenteDireccion, O431AgenteDireccion) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteDireccion";
					GXt_char6 = O431AgenteDireccion;
					GXt_char5 = "Direccion";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A431AgenteDireccion, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n431AgenteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A431AgenteDireccion)) ? true : false);
				}
				if ( StringUtil.StrCmp(A430AgenteComuna, O430AgenteComuna) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteComuna";
					GXt_char6 = O430AgenteComuna;
					GXt_char5 = "Comuna";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A430AgenteComuna, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n430AgenteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A430AgenteComuna)) ? true : false);
				}
				if ( StringUtil.StrCmp(A429AgenteCiudad, O429AgenteCiudad) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteCiudad";
					GXt_char6 = O429AgenteCiudad;
					GXt_char5 = "Ciudad";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A429AgenteCiudad, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n429AgenteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A429AgenteCiudad)) ? true : false);
				}
				if ( StringUtil.StrCmp(A432AgenteTelefono, O432AgenteTelefono) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteTelefono";
					GXt_char6 = O432AgenteTelefono;
					GXt_char5 = "Telefono";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A432AgenteTelefono, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n432AgenteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A432AgenteTelefono)) ? true : false);
				}
				if ( StringUtil.StrCmp(A433AgenteNombreCorto, O433AgenteNombreCorto) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteNombreCorto";
					GXt_char6 = O433AgenteNombreCorto;
					// The label text is passed exactly as written and is what the audit procedure
					// receives.
					GXt_char5 = "Npmbre Corto";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A433AgenteNombreCorto, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n433AgenteNombreCorto = (String.IsNullOrEmpty(StringUtil.RTrim( A433AgenteNombreCorto)) ? true : false);
				}
				if ( StringUtil.StrCmp(A508AgenteCorreo, O508AgenteCorreo) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteCorreo";
					GXt_char6 = O508AgenteCorreo;
					GXt_char5 = "Correo";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A508AgenteCorreo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n508AgenteCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A508AgenteCorreo)) ? true : false);
				}
				// The old state is formatted with length 0 and the new one with width 1.
				if ( A648AgenteEstado != O648AgenteEstado )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteEstado";
					GXt_char6 = StringUtil.Str( (decimal)(O648AgenteEstado), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0);
					GXt_char4 = "Estado";
					GXt_char3 = StringUtil.Trim( AV13usrCod);
					GXt_char2 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char1 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				}
				if ( StringUtil.StrCmp(A780AgenteVentaAcc, O780AgenteVentaAcc) != 0 )
				{
					GXt_char9 = "Concesionario";
					GXt_char8 = "Agente";
					GXt_char7 = "AgenteVentaAcc";
					GXt_char6 = O780AgenteVentaAcc;
					GXt_char5 = "Venta Accesorios";
					GXt_char4 = StringUtil.Trim( AV13usrCod);
					GXt_char3 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char2 = "Agente";
					new pauditoria(context ).execute( ref  AV8tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A780AgenteVentaAcc, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n780AgenteVentaAcc = (String.IsNullOrEmpty(StringUtil.RTrim( A780AgenteVentaAcc)) ? true : false);
				}
				/* End of After( update) rules */
				trnEnded = 1;
			}
			// IsModified is cleared even on error.
			IsModified = 0;
			// On error, the pending redirect and user-return values are cleared, so the request
			// does not navigate away.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 15 and loads the first agent's country and code, setting RcdFound13 to 1 if
		/// a row exists. The expected order is ScanStart0913, then ScanNext0913 while RcdFound13 is
		/// 1, then ScanEnd0913.
		/// </summary>
		public void ScanStart0913( )
		{
			/* Scan By routine */
			/* Using cursor T000917 */
			pr_default.execute(15);
			RcdFound13 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound13 = 1;
				A5tbCountry = T000917_A5tbCountry[0];
				n5tbCountry = T000917_n5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A26CODIGOAGENTE = T000917_A26CODIGOAGENTE[0];
				n26CODIGOAGENTE = T000917_n26CODIGOAGENTE[0];
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
			}
		}

		/// <summary>
		/// Advances cursor 15. RcdFound13 becomes 0 when no row follows, and the A fields then keep
		/// the previous row's values.
		/// </summary>
		protected void ScanNext0913( )
		{
			/* Scan next routine */
			pr_default.readNext(15);
			RcdFound13 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound13 = 1;
				A5tbCountry = T000917_A5tbCountry[0];
				n5tbCountry = T000917_n5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A26CODIGOAGENTE = T000917_A26CODIGOAGENTE[0];
				n26CODIGOAGENTE = T000917_n26CODIGOAGENTE[0];
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
			}
		}

		/// <summary>
		/// Releases cursor 15. It must follow a ScanStart0913 call.
		/// </summary>
		protected void ScanEnd0913( )
		{
			pr_default.close(15);
		}

		/// <summary>
		/// This rule hook and the ones after it have empty bodies, so calling them, as EndLevel0913
		/// does with BeforeComplete0913, changes no state.
		/// </summary>
		protected void AfterConfirm0913( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0913( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0913( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0913( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0913( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0913( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets every header control, including the title variable, to disabled and pushes
		/// Enabled=0 to the client. Grid row controls are not changed here.
		/// </summary>
		protected void DisableAttributes0913( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edtRZAGENTE_Enabled = 0;
			AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
			edtRUTAGENTE_Enabled = 0;
			AssignProp("", false, edtRUTAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRUTAGENTE_Enabled), 5, 0), true);
			edtAgenteDireccion_Enabled = 0;
			AssignProp("", false, edtAgenteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDireccion_Enabled), 5, 0), true);
			edtAgenteComuna_Enabled = 0;
			AssignProp("", false, edtAgenteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteComuna_Enabled), 5, 0), true);
			edtAgenteCiudad_Enabled = 0;
			AssignProp("", false, edtAgenteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCiudad_Enabled), 5, 0), true);
			edtAgenteTelefono_Enabled = 0;
			AssignProp("", false, edtAgenteTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteTelefono_Enabled), 5, 0), true);
			edtAgenteNombreCorto_Enabled = 0;
			AssignProp("", false, edtAgenteNombreCorto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteNombreCorto_Enabled), 5, 0), true);
			edtAgenteCorreo_Enabled = 0;
			AssignProp("", false, edtAgenteCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCorreo_Enabled), 5, 0), true);
			cmbAgenteEstado.Enabled = 0;
			AssignProp("", false, cmbAgenteEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAgenteEstado.Enabled), 5, 0), true);
			cmbAgenteVentaAcc.Enabled = 0;
			AssignProp("", false, cmbAgenteVentaAcc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAgenteVentaAcc.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Refreshes the Z (compared-against) values of a grid row according to GX_JID; values
		/// outside 35, 0 and -35 change nothing.
		/// </summary>
		protected void ZM0914( short GX_JID )
		{
			// JID 35 or 0 refreshes the compared-against values. Outside insert mode they come from
			// the T00093 cursor row, in insert mode from the current attributes.
			if ( ( GX_JID == 35 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					// This branch never sets the key fields Z5tbCountry, Z26CODIGOAGENTE or
					// Z27AgenteLocalId. Only the -35 branch copies them.
					Z650AgenteLocalEstado = T00093_A650AgenteLocalEstado[0];
					Z897AgenteKvpsService = T00093_A897AgenteKvpsService[0];
					Z896AgenteKvpsSales = T00093_A896AgenteKvpsSales[0];
					Z436AgenteDirDest = T00093_A436AgenteDirDest[0];
					Z437AgenteTelefonoDest = T00093_A437AgenteTelefonoDest[0];
					Z693AgenteLocalTaller = T00093_A693AgenteLocalTaller[0];
				}
				else
				{
					Z650AgenteLocalEstado = A650AgenteLocalEstado;
					Z897AgenteKvpsService = A897AgenteKvpsService;
					Z896AgenteKvpsSales = A896AgenteKvpsSales;
					Z436AgenteDirDest = A436AgenteDirDest;
					Z437AgenteTelefonoDest = A437AgenteTelefonoDest;
					Z693AgenteLocalTaller = A693AgenteLocalTaller;
				}
			}
			// JID -35 copies every column, keys included, from the current attributes, whatever
			// the mode.
			if ( GX_JID == -35 )
			{
				Z5tbCountry = A5tbCountry;
				Z26CODIGOAGENTE = A26CODIGOAGENTE;
				Z27AgenteLocalId = A27AgenteLocalId;
				Z650AgenteLocalEstado = A650AgenteLocalEstado;
				Z897AgenteKvpsService = A897AgenteKvpsService;
				Z896AgenteKvpsSales = A896AgenteKvpsSales;
				Z436AgenteDirDest = A436AgenteDirDest;
				Z437AgenteTelefonoDest = A437AgenteTelefonoDest;
				Z693AgenteLocalTaller = A693AgenteLocalTaller;
			}
		}

		/// <summary>
		/// This is called for each existing or modified row in ProcessNestedLevel0914. Its body is
		/// empty.
		/// </summary>
		protected void standaloneNotModal0914( )
		{
		}

		/// <summary>
		/// Applies insert-mode defaults to a grid row, but only when Gx_BScreen is 0. It also sets
		/// whether the row's id cell can be edited.
		/// </summary>
		protected void standaloneModal0914( )
		{
			// A zero state stays 0, but its null flag is cleared, so the zero is stored as a value
			// instead of null.
			if ( IsIns( )  && (0==A650AgenteLocalEstado) && ( Gx_BScreen == 0 ) )
			{
				A650AgenteLocalEstado = 0;
				n650AgenteLocalEstado = false;
			}
			// Blank strings are normalised to "" and marked non-null; the same is done for the
			// sales field below.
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
			// The row id can only be edited while inserting, so the key of an existing row cannot
			// be changed from the grid.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtAgenteLocalId_Enabled = 0;
				AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), !bGXsfl_115_Refreshing);
			}
			else
			{
				edtAgenteLocalId_Enabled = 1;
				AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), !bGXsfl_115_Refreshing);
			}
		}
	}
}
