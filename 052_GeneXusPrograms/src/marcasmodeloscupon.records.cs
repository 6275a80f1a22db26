/*
 * Handles the record-level logic of a web transaction form for rows keyed by MarcaCodigo,
 * tbCountry and GtiaModelo, each with an optional link to a Cupones row. Every database access
 * goes through a numbered cursor on pr_default. getByPrimaryKey loads a row, saves its key in the
 * Z fields and its loaded values in the O fields, then calls Load1D44 in display mode. move_next
 * and move_previous step to the next or previous GtiaModelo within the same brand and country.
 * btn_enter and btn_delete compare the current key with the Z key to choose an insert, update,
 * delete or error. The write methods run a fixed chain of steps, and each step is gated on
 * AnyError.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Search;
using System;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class marcasmodeloscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Reads the full row and its joined Cupones description and state through cursor 5, using
		/// the three key fields. On a hit it copies each value together with its n null flag and
		/// pushes the displayed ones to the client with AssignAttri. On a miss it leaves the
		/// attributes and RcdFound44 as they were.
		/// </summary>
		protected void Load1D44( )
		{
			/* Using cursor T001D7 */
			pr_default.execute(5, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound44 = 1;
				A417MarcaDescripcion = T001D7_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T001D7_n417MarcaDescripcion[0];
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				A683GtiaVersion = T001D7_A683GtiaVersion[0];
				n683GtiaVersion = T001D7_n683GtiaVersion[0];
				AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
				A800GtiaEstado = T001D7_A800GtiaEstado[0];
				n800GtiaEstado = T001D7_n800GtiaEstado[0];
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				A769Cupones_Descripcion = T001D7_A769Cupones_Descripcion[0];
				n769Cupones_Descripcion = T001D7_n769Cupones_Descripcion[0];
				AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
				A770Cupones_Estado = T001D7_A770Cupones_Estado[0];
				n770Cupones_Estado = T001D7_n770Cupones_Estado[0];
				A873GtiaAdjunto2 = T001D7_A873GtiaAdjunto2[0];
				n873GtiaAdjunto2 = T001D7_n873GtiaAdjunto2[0];
				A793MarcaModeloAlternativo = T001D7_A793MarcaModeloAlternativo[0];
				n793MarcaModeloAlternativo = T001D7_n793MarcaModeloAlternativo[0];
				A768Cupones_ID = T001D7_A768Cupones_ID[0];
				n768Cupones_ID = T001D7_n768Cupones_ID[0];
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				// Called with -14 after a hit, whereas getByPrimaryKey passes 14 and Insert1D44
				// passes 0.
				ZM1D44( -14) ;
			}
			// The cursor is closed before OnLoadActions1D44, which is empty, so both the hit and
			// the miss path end the same way.
			pr_default.close(5);
			OnLoadActions1D44( ) ;
		}

		protected void OnLoadActions1D44( )
		{
		}

		/// <summary>
		/// Validates the foreign key from tbCountry and Cupones_ID to Cupones through cursor 4,
		/// after setting Gx_BScreen to 1 and running standaloneModal.
		/// </summary>
		protected void CheckExtendedTable1D44( )
		{
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( );
			/* Using cursor T001D6 */
			pr_default.execute(4, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
			// Status 101 is how this code detects that no matching Cupones row exists.
			if ( (pr_default.getStatus(4) == 101) )
			{
				// A missing row is only an error when both country and coupon ID are non-blank
				// after trailing spaces are trimmed. For example, country "AR" with an empty
				// Cupones_ID reports nothing, because a blank ID means no coupon is linked.
				if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID)) ) ) )
				{
					GX_msglist.addItem("No existe 'Cupones'.", "ForeignKeyNotFound", 1, "CUPONES_ID");
					AnyError = 1;
					GX_FocusControl = dynCupones_ID_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The description and state are copied from the cursor buffers whether or not the
			// lookup found a row.
			A769Cupones_Descripcion = T001D6_A769Cupones_Descripcion[0];
			n769Cupones_Descripcion = T001D6_n769Cupones_Descripcion[0];
			AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
			A770Cupones_Estado = T001D6_A770Cupones_Estado[0];
			n770Cupones_Estado = T001D6_n770Cupones_Estado[0];
			pr_default.close(4);
		}

		/// <summary>
		/// Closes cursor 4 at the end of Insert1D44 and Update1D44, even on paths where
		/// CheckExtendedTable1D44 did not run or had already closed it.
		/// </summary>
		protected void CloseExtendedTableCursors1D44( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Runs the same Cupones lookup as CheckExtendedTable1D44, but on cursor 6, and writes the
		/// result to the response as a JSON array. A found row gives [["description","state"]] and
		/// a missing one gives [["…","…"],101]. Both values are right-trimmed and encoded with
		/// EncodeJSConstant.
		/// </summary>
		protected void gxLoad_17( string A5tbCountry ,
		                          string A768Cupones_ID )
		{
			/* Using cursor T001D8 */
			pr_default.execute(6, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID)) ) ) )
				{
					GX_msglist.addItem("No existe 'Cupones'.", "ForeignKeyNotFound", 1, "CUPONES_ID");
					AnyError = 1;
					GX_FocusControl = dynCupones_ID_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A769Cupones_Descripcion = T001D8_A769Cupones_Descripcion[0];
			n769Cupones_Descripcion = T001D8_n769Cupones_Descripcion[0];
			AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
			A770Cupones_Estado = T001D8_A770Cupones_Estado[0];
			n770Cupones_Estado = T001D8_n770Cupones_Estado[0];
			// Headers are set before any body text is written.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")
			;
			AddString( "\"")
			;
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A769Cupones_Descripcion)))
			;
			AddString( "\",\"")
			;
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A770Cupones_Estado)))
			;
			AddString( "\"")
			;
			AddString( "]")
			;
			// The status is read again before the cursor closes, so the trailing 101 marker
			// matches the lookup result.
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ",")
				;
				AddString( "101")
				;
			}
			AddString( "]")
			;
			pr_default.close(6);
		}

		/// <summary>
		/// Only checks whether a row exists for the current key through cursor 7, setting
		/// RcdFound44 to 1 or 0 without loading any field. btn_enter relies on this flag.
		/// </summary>
		protected void GetKey1D44( )
		{
			/* Using cursor T001D9 */
			pr_default.execute(7, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound44 = 1;
			}
			else
			{
				RcdFound44 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the row for the current key through cursor 1 and fills the attributes, the O
		/// fields and the Z key. It then calls Load1D44 to bring in the joined Cupones data.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001D3 */
			pr_default.execute(1, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
			// A hit requires a non-101 status and a returned MarcaCodigo and tbCountry equal to
			// the requested ones. GtiaModelo is taken from the row instead of being compared.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T001D3_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T001D3_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				ZM1D44( 14) ;
				RcdFound44 = 1;
				A679GtiaModelo = T001D3_A679GtiaModelo[0];
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
				A683GtiaVersion = T001D3_A683GtiaVersion[0];
				n683GtiaVersion = T001D3_n683GtiaVersion[0];
				AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
				A800GtiaEstado = T001D3_A800GtiaEstado[0];
				n800GtiaEstado = T001D3_n800GtiaEstado[0];
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				A873GtiaAdjunto2 = T001D3_A873GtiaAdjunto2[0];
				n873GtiaAdjunto2 = T001D3_n873GtiaAdjunto2[0];
				A793MarcaModeloAlternativo = T001D3_A793MarcaModeloAlternativo[0];
				n793MarcaModeloAlternativo = T001D3_n793MarcaModeloAlternativo[0];
				A768Cupones_ID = T001D3_A768Cupones_ID[0];
				n768Cupones_ID = T001D3_n768Cupones_ID[0];
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				// The O fields keep the values as loaded, and the null flags of these attributes
				// are cleared.
				O679GtiaModelo = A679GtiaModelo;
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
				O683GtiaVersion = A683GtiaVersion;
				n683GtiaVersion = false;
				AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
				O800GtiaEstado = A800GtiaEstado;
				n800GtiaEstado = false;
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				O768Cupones_ID = A768Cupones_ID;
				n768Cupones_ID = false;
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				// The Z key records what was loaded. btn_enter and btn_delete compare against it
				// to detect key edits made after loading.
				Z21MarcaCodigo = A21MarcaCodigo;
				Z5tbCountry = A5tbCountry;
				Z679GtiaModelo = A679GtiaModelo;
				// The mode switches to DSP while Load1D44 runs and is then restored. If AnyError
				// is set at that point, the row is treated as not found and its non-key fields are
				// cleared.
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1D44( ) ;
				if ( AnyError == 1 )
				{
					RcdFound44 = 0;
					InitializeNonKey1D44( ) ;
				}
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are cleared and standaloneModal runs in display
				// mode, then the previous mode is restored.
				RcdFound44 = 0;
				InitializeNonKey1D44( ) ;
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Both branches are empty, so the flag set by GetKey1D44 is replaced by the one
		/// getByPrimaryKey sets.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1D44( ) ;
			if ( RcdFound44 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next GtiaModelo within the same MarcaCodigo and tbCountry through cursor 8.
		/// Rows below the current model are skipped, and the first row strictly above it is
		/// accepted. Only GtiaModelo changes, so the rest of the row must be loaded afterward. For
		/// example, current "M2" with rows "M3" and "M5" gives "M3".
		/// </summary>
		protected void move_next( )
		{
			RcdFound44 = 0;
			/* Using cursor T001D10 */
			pr_default.execute(8, new Object[] {A679GtiaModelo, A21MarcaCodigo, A5tbCountry});
			// If the cursor returns no rows at all, RcdFound44 stays 0 and GtiaModelo is
			// unchanged.
			if ( (pr_default.getStatus(8) != 101) )
			{
				while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001D10_A679GtiaModelo[0], A679GtiaModelo) < 0 ) ) && ( StringUtil.StrCmp(T001D10_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T001D10_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001D10_A679GtiaModelo[0], A679GtiaModelo) > 0 ) ) && ( StringUtil.StrCmp(T001D10_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T001D10_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A679GtiaModelo = T001D10_A679GtiaModelo[0];
					AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
					RcdFound44 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Mirrors move_next with cursor 9. Rows above the current model are skipped, and the first
		/// row strictly below it, within the same brand and country, becomes the new GtiaModelo.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound44 = 0;
			/* Using cursor T001D11 */
			pr_default.execute(9, new Object[] {A679GtiaModelo, A21MarcaCodigo, A5tbCountry});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001D11_A679GtiaModelo[0], A679GtiaModelo) > 0 ) ) && ( StringUtil.StrCmp(T001D11_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T001D11_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001D11_A679GtiaModelo[0], A679GtiaModelo) < 0 ) ) && ( StringUtil.StrCmp(T001D11_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T001D11_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A679GtiaModelo = T001D11_A679GtiaModelo[0];
					AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
					RcdFound44 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Decides what the confirm action does from the mode, from whether the key exists, and
		/// from whether the key differs from the loaded Z key.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1D44( ) ;
			// In insert mode a row is always inserted; the existence flag from GetKey1D44 is not
			// consulted.
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtGtiaModelo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1D44( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound44 == 1 )
				{
					// The row exists, but its key differs from the one loaded. GtiaModelo is
					// reverted to the Z value and the user is told to fetch the row before
					// updating.
					if ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) || ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A679GtiaModelo, Z679GtiaModelo) != 0 ) )
					{
						A679GtiaModelo = Z679GtiaModelo;
						AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "MARCACODIGO");
						AnyError = 1;
						GX_FocusControl = edtMarcaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtGtiaModelo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update1D44( ) ;
						GX_FocusControl = edtGtiaModelo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key does not exist. If it was edited after loading, a new row is
					// inserted; if it was not edited, the update branch reports that the row has
					// been deleted.
					if ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) || ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A679GtiaModelo, Z679GtiaModelo) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtGtiaModelo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1D44( ) ;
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
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "MARCACODIGO");
							AnyError = 1;
							GX_FocusControl = edtMarcaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtGtiaModelo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1D44( ) ;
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
			// nUserReturn is set only after an update or delete that finished without error.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the current key matches the loaded Z key. Otherwise GtiaModelo is
		/// reverted and the user is told to fetch the row before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) || ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A679GtiaModelo, Z679GtiaModelo) != 0 ) )
			{
				A679GtiaModelo = Z679GtiaModelo;
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtGtiaModelo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Outside insert mode, re-reads the row through cursor 0 and compares it with the Z
		/// values. Status 103 is treated as a lock. A missing row, or any differing field, is
		/// treated as a concurrent change, and each changed field is logged with its old and
		/// current value.
		/// </summary>
		protected void CheckOptimisticConcurrency1D44( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001D2 */
				pr_default.execute(0, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MarcasPaisModelos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The compared fields are GtiaVersion, GtiaEstado, GtiaAdjunto2,
					// MarcaModeloAlternativo and Cupones_ID. The key fields are not compared
					// because they were used to find the row.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z683GtiaVersion, T001D2_A683GtiaVersion[0]) != 0 ) || ( Z800GtiaEstado != T001D2_A800GtiaEstado[0] ) || ( Z873GtiaAdjunto2 != T001D2_A873GtiaAdjunto2[0] ) || ( StringUtil.StrCmp(Z793MarcaModeloAlternativo, T001D2_A793MarcaModeloAlternativo[0]) != 0 ) || ( StringUtil.StrCmp(Z768Cupones_ID, T001D2_A768Cupones_ID[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z683GtiaVersion, T001D2_A683GtiaVersion[0]) != 0 )
						{
							GXUtil.WriteLog("marcasmodeloscupon:[seudo value changed for attri]"+"GtiaVersion");
							GXUtil.WriteLogRaw("Old: ",Z683GtiaVersion);
							GXUtil.WriteLogRaw("Current: ",T001D2_A683GtiaVersion[0]);
						}
						if ( Z800GtiaEstado != T001D2_A800GtiaEstado[0] )
						{
							GXUtil.WriteLog("marcasmodeloscupon:[seudo value changed for attri]"+"GtiaEstado");
							GXUtil.WriteLogRaw("Old: ",Z800GtiaEstado);
							GXUtil.WriteLogRaw("Current: ",T001D2_A800GtiaEstado[0]);
						}
						if ( Z873GtiaAdjunto2 != T001D2_A873GtiaAdjunto2[0] )
						{
							GXUtil.WriteLog("marcasmodeloscupon:[seudo value changed for attri]"+"GtiaAdjunto2");
							GXUtil.WriteLogRaw("Old: ",Z873GtiaAdjunto2);
							GXUtil.WriteLogRaw("Current: ",T001D2_A873GtiaAdjunto2[0]);
						}
						if ( StringUtil.StrCmp(Z793MarcaModeloAlternativo, T001D2_A793MarcaModeloAlternativo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasmodeloscupon:[seudo value changed for attri]"+"MarcaModeloAlternativo");
							GXUtil.WriteLogRaw("Old: ",Z793MarcaModeloAlternativo);
							GXUtil.WriteLogRaw("Current: ",T001D2_A793MarcaModeloAlternativo[0]);
						}
						if ( StringUtil.StrCmp(Z768Cupones_ID, T001D2_A768Cupones_ID[0]) != 0 )
						{
							GXUtil.WriteLog("marcasmodeloscupon:[seudo value changed for attri]"+"Cupones_ID");
							GXUtil.WriteLogRaw("Old: ",Z768Cupones_ID);
							GXUtil.WriteLogRaw("Current: ",T001D2_A768Cupones_ID[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"MarcasPaisModelos"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert chain: validate, check Cupones, check concurrency, confirm,
		/// before-insert hook, then write through cursor 10. Each step runs only while AnyError is
		/// still 0.
		/// </summary>
		protected void Insert1D44( )
		{
			BeforeValidate1D44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1D44( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1D44 is called with 0 before the concurrency check.
				ZM1D44( 0) ;
				CheckOptimisticConcurrency1D44( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1D44( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1D44( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001D12 */
							pr_default.execute(10, new Object[] {A679GtiaModelo, n683GtiaVersion, A683GtiaVersion, n800GtiaEstado, A800GtiaEstado, n873GtiaAdjunto2, A873GtiaAdjunto2, n793MarcaModeloAlternativo, A793MarcaModeloAlternativo, A21MarcaCodigo, A5tbCountry, n768Cupones_ID, A768Cupones_ID});
							// The status is read after the close. Status 1 is treated as a
							// duplicate primary key.
							pr_default.close(10);
							// Marks MarcasPaisModelos as updated in the smart cache provider after
							// the write.
							pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos");
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success message and code are stored for the end of the
									// transaction rather than added to the message list.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption1D0( ) ;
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
					// When the concurrency check fails, the row is reloaded so the form shows the
					// current database values.
					Load1D44( ) ;
				}
				// EndLevel1D44 runs whenever validation passed, whether or not the write
				// succeeded.
				EndLevel1D44( ) ;
			}
			CloseExtendedTableCursors1D44( ) ;
		}

		/// <summary>
		/// Runs the same chain as Insert1D44 but writes through cursor 11. The key fields come last
		/// in the parameter list, and the nullable fields are passed as flag and value pairs.
		/// </summary>
		protected void Update1D44( )
		{
			BeforeValidate1D44( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1D44( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1D44( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1D44( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1D44( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001D13 */
							pr_default.execute(11, new Object[] {n683GtiaVersion, A683GtiaVersion, n800GtiaEstado, A800GtiaEstado, n873GtiaAdjunto2, A873GtiaAdjunto2, n793MarcaModeloAlternativo, A793MarcaModeloAlternativo, n768Cupones_ID, A768Cupones_ID, A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos");
							// Status 103 on the update is treated as the row being locked.
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MarcasPaisModelos"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1D44( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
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
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1D44( ) ;
			}
			CloseExtendedTableCursors1D44( ) ;
		}

		protected void DeferredUpdate1D44( )
		{
		}

		/// <summary>
		/// Deletes the row through cursor 12. No Cupones check runs, because the coupon link only
		/// matters for rows being written. OnDeleteControls1D44 and AfterConfirm1D44 both run once
		/// the concurrency check passes.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate1D44( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1D44( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1D44( ) ;
				AfterConfirm1D44( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1D44( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001D14 */
						pr_default.execute(12, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
						pr_default.close(12);
						pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsUpd( ) || IsDlt( ) )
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
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1D44 always runs in DLT mode here, even when an earlier step failed. The
			// previous mode is restored afterward.
			sMode44 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1D44( ) ;
			Gx_mode = sMode44;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the Cupones description and state for display through cursor 13. No not-found
		/// check is made, so a missing coupon does not block the delete.
		/// </summary>
		protected void OnDeleteControls1D44( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001D15 */
				pr_default.execute(13, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
				A769Cupones_Descripcion = T001D15_A769Cupones_Descripcion[0];
				n769Cupones_Descripcion = T001D15_n769Cupones_Descripcion[0];
				AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
				A770Cupones_Estado = T001D15_A770Cupones_Estado[0];
				n770Cupones_Estado = T001D15_n770Cupones_Estado[0];
				pr_default.close(13);
			}
		}

	}
}
