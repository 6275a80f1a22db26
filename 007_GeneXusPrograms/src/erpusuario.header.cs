/*
 * Runs a user-maintenance page built on GeneXus. Each record is keyed by country (A5tbCountry) and
 * user code (A36UsrCod), and the page also holds a grid of rows keyed by USRFABFAB. The shared
 * state lives in the working A* attributes, the Z* and O* snapshots of the values last read,
 * Gx_mode, the RcdFound flags and the AnyError flag. The pr_default cursors are opened by index
 * and closed by each method that opens them. GetKey0F22 and getByPrimaryKey fill RcdFound22, which
 * btn_enter and the navigation methods then use to choose between insert, update, delete and
 * error.
 */
using System;
using GeneXus.Presentation;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Date;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Storage.GXStorage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class erpusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks the posted grid rows and works out what each row needs. A row that did not exist
		/// and is not marked deleted is an insert. A row that exists in the database and is marked
		/// deleted is a delete, and one that exists and is modified is an update. Only inserts and
		/// updates run the extended-table checks, and they set IsConfirmed when no error occurs.
		/// </summary>
		protected void CONFIRM_0F48( )
		{
			nGXsfl_81_idx = 0;
			while ( nGXsfl_81_idx < nRC_GXsfl_81 )
			{
				ReadRow0F48( ) ;
				// Rows that neither came from the database nor were edited skip all checks, but
				// their post values below are still re-emitted.
				if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
				{
					GetKey0F48( ) ;
					if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
					{
						// A new row whose key is already in the database raises the duplicate-key
						// error instead of an insert.
						if ( RcdFound48 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0F48( ) ;
							if ( AnyError == 0 )
							{
								/* Level1 Validations */
								/* Step 1 Record Check */
								CheckExtendedTable0F48( ) ;
								CloseExtendedTableCursors0F48( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The message targets the row's own control, built from a prefix and
							// the row suffix. With sGXsfl_81_idx equal to 0001, the control name
							// is USRFABFAB_0001.
							GXCCtl = "USRFABFAB_" + sGXsfl_81_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = dynUsrFabFab_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row came from the database or was marked deleted, so what happens
						// depends on whether its key is still present.
						if ( RcdFound48 != 0 )
						{
							if ( nRcdDeleted_48 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// The delete path reads the stored values before
								// BeforeValidate0F48 and OnDeleteControls0F48, so those steps see
								// the database row rather than the posted one.
								getByPrimaryKey0F48( ) ;
								Load0F48( ) ;
								BeforeValidate0F48( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0F48( ) ;
								}
							}
							else
							{
								if ( nIsMod_48 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0F48( ) ;
									if ( AnyError == 0 )
									{
										/* Level1 Validations */
										/* Step 1 Record Check */
										CheckExtendedTable0F48( ) ;
										CloseExtendedTableCursors0F48( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// The row was expected in the database but its key is gone. Unless the
							// user also marked it deleted, this raises the GXM_recdeleted message.
							// A deleted row that is already gone is silently accepted.
							if ( nRcdDeleted_48 == 0 )
							{
								GXCCtl = "USRFABFAB_" + sGXsfl_81_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = dynUsrFabFab_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes back the current, Z and O values together with the three row flags under
				// row-suffixed names. The next round trip can then rebuild each row's state from
				// the post data.
				ChangePostValue( dynUsrFabFab_Internalname, StringUtil.RTrim( A705UsrFabFab)) ;
				ChangePostValue( "ZT_Z705UsrFabFab_"+sGXsfl_81_idx, StringUtil.RTrim( Z705UsrFabFab)) ;
				ChangePostValue( "T705UsrFabFab_"+sGXsfl_81_idx, StringUtil.RTrim( O705UsrFabFab)) ;
				// The flags are sent as plain integers of up to 4 digits, with a comma as the
				// decimal separator and no thousands separator.
				ChangePostValue( "nRcdDeleted_48_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_48_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_48_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", ""))) ;
				// The enabled state is posted back only for rows the user modified.
				if ( nIsMod_48 != 0 )
				{
					ChangePostValue( "USRFABFAB_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynUsrFabFab.Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption0F0( )
		{
		}

		/// <summary>
		/// Start routine. Sets the group caption from the USUARIOS session value and sends the page
		/// to login when the session carries no user code.
		/// </summary>
		protected void E110F2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV12titulo = AV10WebSession.Get("USUARIOS");
			AssignAttri("", false, "AV12titulo", AV12titulo);
			// The caption is the text after the first ">". For "Menu>Usuarios" (length 13), the
			// ">" is at 5, so the position is 6 and the length is 13-(6-1)=8. Substring(…,6,8)
			// then gives "Usuarios".
			AV13tituloPosicion = (short)(StringUtil.StringSearch( AV12titulo, ">", 1)+1);
			AssignAttri("", false, "AV13tituloPosicion", StringUtil.LTrimStr( (decimal)(AV13tituloPosicion), 4, 0));
			AV14tituloHasta = (short)(StringUtil.Len( AV12titulo)-(AV13tituloPosicion-1));
			AssignAttri("", false, "AV14tituloHasta", StringUtil.LTrimStr( (decimal)(AV14tituloHasta), 4, 0));
			grpGroupdata_Caption = StringUtil.Substring( AV12titulo, AV13tituloPosicion, AV14tituloHasta);
			AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
			// The Acceso session value holds XML for the access object. An empty or blank user
			// code in it triggers the redirect to applogin.aspx with an empty acceso parameter,
			// and the form is disabled.
			AV7sdtacceso.FromXml(AV10WebSession.Get("Acceso"), null, "", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7sdtacceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
		}

		protected void E120F2( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Copies values into the Z* fields that later comparisons treat as the originals. Codes 18
		/// and 0 fill the non-key fields. Outside insert mode they come from the cursor 3 buffers,
		/// so the call must follow a successful read of cursor 3, as getByPrimaryKey does. In
		/// insert mode they come from the current A* values. Code -18 copies every A* field,
		/// including both key parts, and is used after Load0F22 has refreshed them.
		/// </summary>
		protected void ZM0F22( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z59UsrName = T000F5_A59UsrName[0];
					Z61UsrEMail = T000F5_A61UsrEMail[0];
					Z60UsrEst = T000F5_A60UsrEst[0];
					Z67UsrXPss = T000F5_A67UsrXPss[0];
					Z68UsrxClave = T000F5_A68UsrxClave[0];
					Z62UsrPerfil = T000F5_A62UsrPerfil[0];
					Z501UsrFono = T000F5_A501UsrFono[0];
					Z500UsrUserCoreCodigo = T000F5_A500UsrUserCoreCodigo[0];
					Z66UsrFechaUltAcceso = T000F5_A66UsrFechaUltAcceso[0];
					Z496UsrFechaActAcceso = T000F5_A496UsrFechaActAcceso[0];
				}
				else
				{
					Z59UsrName = A59UsrName;
					Z61UsrEMail = A61UsrEMail;
					Z60UsrEst = A60UsrEst;
					Z67UsrXPss = A67UsrXPss;
					Z68UsrxClave = A68UsrxClave;
					Z62UsrPerfil = A62UsrPerfil;
					Z501UsrFono = A501UsrFono;
					Z500UsrUserCoreCodigo = A500UsrUserCoreCodigo;
					Z66UsrFechaUltAcceso = A66UsrFechaUltAcceso;
					Z496UsrFechaActAcceso = A496UsrFechaActAcceso;
				}
			}
			if ( GX_JID == -18 )
			{
				Z36UsrCod = A36UsrCod;
				Z59UsrName = A59UsrName;
				Z61UsrEMail = A61UsrEMail;
				Z60UsrEst = A60UsrEst;
				Z67UsrXPss = A67UsrXPss;
				Z68UsrxClave = A68UsrxClave;
				Z62UsrPerfil = A62UsrPerfil;
				Z501UsrFono = A501UsrFono;
				Z500UsrUserCoreCodigo = A500UsrUserCoreCodigo;
				Z66UsrFechaUltAcceso = A66UsrFechaUltAcceso;
				Z496UsrFechaActAcceso = A496UsrFechaActAcceso;
				Z5tbCountry = A5tbCountry;
			}
		}

		/// <summary>
		/// Locks the country and title edits and the delete button, then resets Gx_BScreen to 0.
		/// The country key is taken from AV8tbCountry rather than from the user, so every lookup in
		/// this file runs within that country.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			A5tbCountry = AV8tbCountry;
			AssignAttri("", false, "A5tbCountry", A5tbCountry);
		}

		/// <summary>
		/// Applies the settings that depend on the mode. The user code can be edited only when
		/// inserting, and the enter button is disabled in display mode.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  )
			{
				edtUsrCod_Enabled = 1;
				AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
			}
			else
			{
				edtUsrCod_Enabled = 0;
				AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
			}
			if ( ! (IsIns()) )
			{
				edtUsrCod_Enabled = 0;
				AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
			}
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
			// Outside insert mode, the user-code key is taken from AV9usrcod, replacing any value
			// on the form.
			if ( ! (IsIns()) )
			{
				A36UsrCod = AV9usrcod;
				n36UsrCod = false;
				AssignAttri("", false, "A36UsrCod", A36UsrCod);
			}
			// On insert, and only while Gx_BScreen is 0, a zero status is given an explicit 0 with
			// its null flag cleared, so it is stored as a value rather than as null.
			// CheckExtendedTable0F22 sets Gx_BScreen to 1 first, so validation does not re-apply
			// this default.
			if ( IsIns( )  && (0==A60UsrEst) && ( Gx_BScreen == 0 ) )
			{
				A60UsrEst = 0;
				n60UsrEst = false;
				AssignAttri("", false, "A60UsrEst", StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
			}
		}

		/// <summary>
		/// Reads the full non-key row for the current country and user code through cursor 5, where
		/// status 101 means no row. On a hit it fills each A* field and its null flag, then
		/// snapshots all of them with ZM0F22(-18). On a miss it leaves RcdFound22 and the fields as
		/// they were.
		/// </summary>
		protected void Load0F22( )
		{
			/* Using cursor T000F7 */
			pr_default.execute(5, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound22 = 1;
				A59UsrName = T000F7_A59UsrName[0];
				n59UsrName = T000F7_n59UsrName[0];
				AssignAttri("", false, "A59UsrName", A59UsrName);
				A61UsrEMail = T000F7_A61UsrEMail[0];
				n61UsrEMail = T000F7_n61UsrEMail[0];
				AssignAttri("", false, "A61UsrEMail", A61UsrEMail);
				A60UsrEst = T000F7_A60UsrEst[0];
				n60UsrEst = T000F7_n60UsrEst[0];
				AssignAttri("", false, "A60UsrEst", StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
				A67UsrXPss = T000F7_A67UsrXPss[0];
				n67UsrXPss = T000F7_n67UsrXPss[0];
				A68UsrxClave = T000F7_A68UsrxClave[0];
				n68UsrxClave = T000F7_n68UsrxClave[0];
				A62UsrPerfil = T000F7_A62UsrPerfil[0];
				n62UsrPerfil = T000F7_n62UsrPerfil[0];
				AssignAttri("", false, "A62UsrPerfil", A62UsrPerfil);
				A501UsrFono = T000F7_A501UsrFono[0];
				n501UsrFono = T000F7_n501UsrFono[0];
				AssignAttri("", false, "A501UsrFono", A501UsrFono);
				A500UsrUserCoreCodigo = T000F7_A500UsrUserCoreCodigo[0];
				n500UsrUserCoreCodigo = T000F7_n500UsrUserCoreCodigo[0];
				A66UsrFechaUltAcceso = T000F7_A66UsrFechaUltAcceso[0];
				n66UsrFechaUltAcceso = T000F7_n66UsrFechaUltAcceso[0];
				A496UsrFechaActAcceso = T000F7_A496UsrFechaActAcceso[0];
				n496UsrFechaActAcceso = T000F7_n496UsrFechaActAcceso[0];
				ZM0F22( -18) ;
			}
			pr_default.close(5);
			OnLoadActions0F22( ) ;
		}

		protected void OnLoadActions0F22( )
		{
		}

		/// <summary>
		/// Record-level validation. It sets Gx_BScreen to 1 and reapplies the mode settings, then
		/// checks that the country exists through cursor 4. Finally it tests the e-mail against two
		/// patterns. Any failure sets AnyError but does not stop the later checks.
		/// </summary>
		protected void CheckExtendedTable0F22( )
		{
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000F4 */
			pr_default.execute(4, new Object[] {A5tbCountry});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(4);
			// An empty, blank or whitespace-only address passes both pattern checks. A non-empty
			// value must satisfy both patterns, and failing both adds two messages to the list.
			if ( ! ( GxRegex.IsMatch(A61UsrEMail,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A61UsrEMail)) ) )
			{
				GX_msglist.addItem("El valor de Correo no coincide con el patrón especificado", "OutOfRange", 1, "USREMAIL");
				AnyError = 1;
				GX_FocusControl = edtUsrEMail_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( GxRegex.IsMatch(A61UsrEMail,"^[a-zA-Z0-9.!#$%&\'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$") || String.IsNullOrEmpty(StringUtil.RTrim( A61UsrEMail)) ) )
			{
				GX_msglist.addItem("Error : Ingreso Correo", 1, "USREMAIL");
				AnyError = 1;
				GX_FocusControl = edtUsrEMail_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 4, the one opened by the extended-table check, after the caller has
		/// finished validating.
		/// </summary>
		protected void CloseExtendedTableCursors0F22( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side request that checks a country through cursor 6. A missing country
		/// also adds the ForeignKeyNotFound message and sets AnyError.
		/// </summary>
		protected void gxLoad_19( string A5tbCountry )
		{
			/* Using cursor T000F12 */
			pr_default.execute(6, new Object[] {A5tbCountry});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The response is "[[]]" when the country exists and "[[],101]" when it does not.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(6);
		}

		/// <summary>
		/// Tests only whether the key exists and sets RcdFound22 to 1 or 0. It loads no fields.
		/// </summary>
		protected void GetKey0F22( )
		{
			/* Using cursor T000F13 */
			pr_default.execute(7, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound22 = 1;
			}
			else
			{
				RcdFound22 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the record for the current key through cursor 3. ZM0F22(18) runs before the A*
		/// fields are overwritten, so the Z* snapshot holds the database values. The O* copies
		/// record the loaded values, and each null flag is cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000F5 */
			pr_default.execute(3, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0F22( 18) ;
				RcdFound22 = 1;
				A36UsrCod = T000F5_A36UsrCod[0];
				n36UsrCod = T000F5_n36UsrCod[0];
				AssignAttri("", false, "A36UsrCod", A36UsrCod);
				A59UsrName = T000F5_A59UsrName[0];
				n59UsrName = T000F5_n59UsrName[0];
				AssignAttri("", false, "A59UsrName", A59UsrName);
				A61UsrEMail = T000F5_A61UsrEMail[0];
				n61UsrEMail = T000F5_n61UsrEMail[0];
				AssignAttri("", false, "A61UsrEMail", A61UsrEMail);
				A60UsrEst = T000F5_A60UsrEst[0];
				n60UsrEst = T000F5_n60UsrEst[0];
				AssignAttri("", false, "A60UsrEst", StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
				A67UsrXPss = T000F5_A67UsrXPss[0];
				n67UsrXPss = T000F5_n67UsrXPss[0];
				A68UsrxClave = T000F5_A68UsrxClave[0];
				n68UsrxClave = T000F5_n68UsrxClave[0];
				A62UsrPerfil = T000F5_A62UsrPerfil[0];
				n62UsrPerfil = T000F5_n62UsrPerfil[0];
				AssignAttri("", false, "A62UsrPerfil", A62UsrPerfil);
				A501UsrFono = T000F5_A501UsrFono[0];
				n501UsrFono = T000F5_n501UsrFono[0];
				AssignAttri("", false, "A501UsrFono", A501UsrFono);
				A500UsrUserCoreCodigo = T000F5_A500UsrUserCoreCodigo[0];
				n500UsrUserCoreCodigo = T000F5_n500UsrUserCoreCodigo[0];
				A66UsrFechaUltAcceso = T000F5_A66UsrFechaUltAcceso[0];
				n66UsrFechaUltAcceso = T000F5_n66UsrFechaUltAcceso[0];
				A496UsrFechaActAcceso = T000F5_A496UsrFechaActAcceso[0];
				n496UsrFechaActAcceso = T000F5_n496UsrFechaActAcceso[0];
				A5tbCountry = T000F5_A5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				O36UsrCod = A36UsrCod;
				n36UsrCod = false;
				AssignAttri("", false, "A36UsrCod", A36UsrCod);
				O59UsrName = A59UsrName;
				n59UsrName = false;
				AssignAttri("", false, "A59UsrName", A59UsrName);
				O61UsrEMail = A61UsrEMail;
				n61UsrEMail = false;
				AssignAttri("", false, "A61UsrEMail", A61UsrEMail);
				O60UsrEst = A60UsrEst;
				n60UsrEst = false;
				AssignAttri("", false, "A60UsrEst", StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
				O62UsrPerfil = A62UsrPerfil;
				n62UsrPerfil = false;
				AssignAttri("", false, "A62UsrPerfil", A62UsrPerfil);
				O501UsrFono = A501UsrFono;
				n501UsrFono = false;
				AssignAttri("", false, "A501UsrFono", A501UsrFono);
				Z5tbCountry = A5tbCountry;
				Z36UsrCod = A36UsrCod;
				// Switches to display mode only for the call to Load0F22, then restores the
				// caller's mode. If the reload reports an error, the record is treated as not
				// found and the non-key fields are cleared.
				sMode22 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0F22( ) ;
				if ( AnyError == 1 )
				{
					RcdFound22 = 0;
					InitializeNonKey0F22( ) ;
				}
				Gx_mode = sMode22;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the key is not found, the non-key fields are cleared and the mode settings
				// are applied in display mode. Since display is not insert, standaloneModal
				// disables the enter button and takes the user code from AV9usrcod again.
				RcdFound22 = 0;
				InitializeNonKey0F22( ) ;
				sMode22 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode22;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// The GetKey0F22 result does not change the flow, because getByPrimaryKey sets RcdFound22
		/// again itself.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0F22( ) ;
			if ( RcdFound22 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next record in (country, user code) order through cursor 8. It skips any
		/// returned rows that order at or before the current key by string comparison and takes the
		/// first one after it. Only the two key fields are copied, so the caller must load the
		/// rest.
		/// </summary>
		protected void move_next( )
		{
			RcdFound22 = 0;
			/* Using cursor T000F10 */
			pr_default.execute(8, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// For example, with the current key ("AR","u2"), a returned ("AR","u1") is skipped
				// and ("AR","u3") is taken. If the rows run out, RcdFound22 stays 0 and the key is
				// left unchanged.
				while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000F10_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T000F10_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F10_A36UsrCod[0], A36UsrCod) < 0 ) ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000F10_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T000F10_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F10_A36UsrCod[0], A36UsrCod) > 0 ) ) )
				{
					A5tbCountry = T000F10_A5tbCountry[0];
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A36UsrCod = T000F10_A36UsrCod[0];
					n36UsrCod = T000F10_n36UsrCod[0];
					AssignAttri("", false, "A36UsrCod", A36UsrCod);
					RcdFound22 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Mirrors move_next through cursor 9, taking the nearest key that orders before the
		/// current one and copying only the key fields.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound22 = 0;
			/* Using cursor T000F11 */
			pr_default.execute(9, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000F11_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T000F11_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F11_A36UsrCod[0], A36UsrCod) > 0 ) ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000F11_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T000F11_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T000F11_A36UsrCod[0], A36UsrCod) < 0 ) ) )
				{
					A5tbCountry = T000F11_A5tbCountry[0];
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A36UsrCod = T000F11_A36UsrCod[0];
					n36UsrCod = T000F11_n36UsrCod[0];
					AssignAttri("", false, "A36UsrCod", A36UsrCod);
					RcdFound22 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Handles the enter action. In insert mode it inserts. Otherwise, when the key exists, it
		/// updates or deletes, but only if the key still equals the loaded Z* key. A key that was
		/// edited after loading is restored and GXM_getbeforeupd is raised.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0F22( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtUsrCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0F22( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound22 == 1 )
				{
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A36UsrCod, Z36UsrCod) != 0 ) )
					{
						A5tbCountry = Z5tbCountry;
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A36UsrCod = Z36UsrCod;
						n36UsrCod = false;
						AssignAttri("", false, "A36UsrCod", A36UsrCod);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						if ( IsDlt( )  )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update0F22( ) ;
							GX_FocusControl = edtUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row exists for the key. A key that differs from the loaded one is taken
					// as a new record. An unchanged key in update mode means the record has
					// vanished, and any other mode inserts.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A36UsrCod, Z36UsrCod) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtUsrCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0F22( ) ;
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
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtUsrCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0F22( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// After a successful update or delete, context.nUserReturn is set to 1. Inserts and
			// failed operations leave it as it was.
			AfterTrn( ) ;
			if ( ( IsUpd() ) || ( IsDlt() ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}
	}
}
