/*
 * Processes the nested grid of coupon-accessory rows inside the coupon form. For each posted row
 * it picks insert, update or delete, checks the row's foreign keys and discount, and keeps a
 * running row count in A791Cupones_Cantidad. ProcessLevel1B64 saves the parent mode and calls
 * ProcessNestedLevel1B77, which sends each row to Insert1B77, Update1B77 or Delete1B77 based on
 * its existence, deletion and modification flags. The count passes from row to row through
 * O791Cupones_Cantidad, and the snapshot in s791Cupones_Cantidad is put back when an error occurs.
 * Database access uses numbered cursors on pr_default, each executed and then closed, and AnyError
 * is the shared flag that stops later steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks every posted grid row and applies its change to the database. It then refreshes
		/// the aggregate A40000GXC1 and clears the per-row flags so they do not carry into the next
		/// call.
		/// </summary>
		protected void ProcessNestedLevel1B77( )
		{
			// Keeps the count from before the loop so it can be restored at the end if any row
			// fails.
			s791Cupones_Cantidad = O791Cupones_Cantidad;
			AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
			nGXsfl_90_idx = 0;
			while ( nGXsfl_90_idx < nRC_GXsfl_90 )
			{
				ReadRow1B77( ) ;
				// Rows that neither exist nor were modified get no database work, but their values
				// are still posted back below.
				if ( ( nRcdExists_77 != 0 ) || ( nIsMod_77 != 0 ) )
				{
					standaloneNotModal1B77( ) ;
					GetKey1B77( ) ;
					// A row that does not exist and is not marked deleted becomes an insert. A
					// found row is deleted when it is both marked deleted and existing, and
					// updated when it only exists. An existing row whose key is no longer found
					// and that is not marked deleted reports a record-deleted error on that row's
					// code control. A new row marked deleted is ignored.
					if ( ( nRcdExists_77 == 0 ) && ( nRcdDeleted_77 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1B77( ) ;
					}
					else
					{
						if ( RcdFound77 != 0 )
						{
							if ( ( nRcdDeleted_77 != 0 ) && ( nRcdExists_77 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1B77( ) ;
							}
							else
							{
								if ( nRcdExists_77 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1B77( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_77 == 0 )
							{
								GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = dynAccCupCodigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					// The count left by this row becomes the start for the next one. For example,
					// a start of 3 followed by insert, insert and delete goes 4, 5, 4.
					O791Cupones_Cantidad = A791Cupones_Cantidad;
					AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
				}
				// Posts the row's current values and its original Z values back under per-row
				// names. The Z values are what the next postback compares against the database in
				// CheckOptimisticConcurrency1B77.
				ChangePostValue( dynAccCupMarcaCodigo_Internalname, StringUtil.RTrim( A781AccCupMarcaCodigo)) ;
				ChangePostValue( dynAccCupCodigo_Internalname, StringUtil.RTrim( A777AccCupCodigo)) ;
				ChangePostValue( edtAccCupNombre_Internalname, StringUtil.RTrim( A778AccCupNombre)) ;
				ChangePostValue( edtAccCupDescuento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A779AccCupDescuento), 3, 0, ",", ""))) ;
				ChangePostValue( cmbAccCupDetEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A784AccCupDetEstado), 1, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z777AccCupCodigo_"+sGXsfl_90_idx, StringUtil.RTrim( Z777AccCupCodigo)) ;
				ChangePostValue( "ZT_Z781AccCupMarcaCodigo_"+sGXsfl_90_idx, StringUtil.RTrim( Z781AccCupMarcaCodigo)) ;
				ChangePostValue( "ZT_Z779AccCupDescuento_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z779AccCupDescuento), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z784AccCupDetEstado_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z784AccCupDetEstado), 1, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_77_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_77), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_77_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_77), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_77_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_77), 4, 0, ",", ""))) ;
				// Enabled states are posted back only for rows the user modified.
				if ( nIsMod_77 != 0 )
				{
					ChangePostValue( "ACCCUPMARCACODIGO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ACCCUPCODIGO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupCodigo.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ACCCUPNOMBRE_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupNombre_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ACCCUPDESCUENTO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupDescuento_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "ACCCUPDETESTADO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAccCupDetEstado.Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Re-reads the aggregate for the coupon keyed by country and coupon ID. When cursor 17
			// returns no row, both the count and the aggregate are reset to zero.
			pr_default.execute(17, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
			if ( (pr_default.getStatus(17) != 101) )
			{
				A40000GXC1 = T001B23_A40000GXC1[0];
				n40000GXC1 = T001B23_n40000GXC1[0];
			}
			else
			{
				A791Cupones_Cantidad = (short)(0);
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
				A40000GXC1 = 0;
				n40000GXC1 = false;
				AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
			}
			pr_default.close(17);
			InitAll1B77( ) ;
			// On error, the pre-loop count is restored so that a retry starts from the same base.
			if ( AnyError != 0 )
			{
				O791Cupones_Cantidad = s791Cupones_Cantidad;
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
			}
			nRcdExists_77 = 0;
			nIsMod_77 = 0;
			nRcdDeleted_77 = 0;
		}

		/// <summary>
		/// Child rows set Gx_mode to INS, UPD or DLT while they are processed. Restoring the saved
		/// value afterwards keeps the parent's own mode intact.
		/// </summary>
		protected void ProcessLevel1B64( )
		{
			/* Save parent mode. */
			sMode64 = Gx_mode;
			ProcessNestedLevel1B77( ) ;
			if ( AnyError != 0 )
			{
				O791Cupones_Cantidad = s791Cupones_Cantidad;
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
			}
			/* Restore parent mode. */
			Gx_mode = sMode64;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the header level. Cursor 5 is closed only outside insert mode. The
		/// before-complete rules, ConfirmValues1B0 and trnEnded run only when no error was raised.
		/// On error, context.wjLoc and context.nUserReturn are cleared.
		/// </summary>
		protected void EndLevel1B64( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(5);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1B64( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues1B0( ) ;
				}
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// ScanStart1B64, ScanNext1B64 and ScanEnd1B64 iterate cursor 19 in that order. RcdFound64
		/// is 1 while a current row is loaded into the country and coupon ID attributes, and the
		/// loop ends once it drops to 0.
		/// </summary>
		public void ScanStart1B64( )
		{
			pr_default.execute(19);
			RcdFound64 = 0;
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound64 = 1;
				A5tbCountry = T001B25_A5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A768Cupones_ID = T001B25_A768Cupones_ID[0];
				n768Cupones_ID = T001B25_n768Cupones_ID[0];
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
			}
		}

		protected void ScanNext1B64( )
		{
			pr_default.readNext(19);
			RcdFound64 = 0;
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound64 = 1;
				A5tbCountry = T001B25_A5tbCountry[0];
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				A768Cupones_ID = T001B25_A768Cupones_ID[0];
				n768Cupones_ID = T001B25_n768Cupones_ID[0];
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
			}
		}

		protected void ScanEnd1B64( )
		{
			pr_default.close(19);
		}

		/// <summary>
		/// These rule hooks are empty. They are still called at fixed points in the insert and
		/// end-level pipelines, so any rules added here run at those points.
		/// </summary>
		protected void AfterConfirm1B64( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1B64( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1B64( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1B64( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1B64( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1B64( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Disables every header field and pushes each Enabled value to the client, which makes the
		/// header read-only.
		/// </summary>
		protected void DisableAttributes1B64( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCupones_ID_Enabled = 0;
			AssignProp("", false, edtCupones_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_ID_Enabled), 5, 0), true);
			edtCupones_Descripcion_Enabled = 0;
			AssignProp("", false, edtCupones_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_Descripcion_Enabled), 5, 0), true);
			cmbCupones_Estado.Enabled = 0;
			AssignProp("", false, cmbCupones_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCupones_Estado.Enabled), 5, 0), true);
			edtCupones_FechaDesde_Enabled = 0;
			AssignProp("", false, edtCupones_FechaDesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_FechaDesde_Enabled), 5, 0), true);
			edtCupones_FechaHasta_Enabled = 0;
			AssignProp("", false, edtCupones_FechaHasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCupones_FechaHasta_Enabled), 5, 0), true);
			dynCupones_MarcaCodigo.Enabled = 0;
			AssignProp("", false, dynCupones_MarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCupones_MarcaCodigo.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z snapshot used for concurrency checks. JID 25 or 0 copies the discount and
		/// state, taken from the row read through T001B3 outside insert mode and from the current
		/// values in insert mode. JID -25 copies every attribute, keys included, after a load.
		/// </summary>
		protected void ZM1B77( short GX_JID )
		{
			if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z779AccCupDescuento = T001B3_A779AccCupDescuento[0];
					Z784AccCupDetEstado = T001B3_A784AccCupDetEstado[0];
				}
				else
				{
					Z779AccCupDescuento = A779AccCupDescuento;
					Z784AccCupDetEstado = A784AccCupDetEstado;
				}
			}
			if ( GX_JID == -25 )
			{
				Z768Cupones_ID = A768Cupones_ID;
				Z779AccCupDescuento = A779AccCupDescuento;
				Z784AccCupDetEstado = A784AccCupDetEstado;
				Z5tbCountry = A5tbCountry;
				Z777AccCupCodigo = A777AccCupCodigo;
				Z781AccCupMarcaCodigo = A781AccCupMarcaCodigo;
				Z778AccCupNombre = A778AccCupNombre;
			}
		}

		/// <summary>
		/// Fills the brand dropdown and then disables it. It then fills the accessory-code dropdown
		/// using the country and the header's brand A787Cupones_MarcaCodigo.
		/// </summary>
		protected void standaloneNotModal1B77( )
		{
			GXAACCCUPMARCACODIGO_html1B77() ;
			dynAccCupMarcaCodigo.Enabled = 0;
			AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0), !bGXsfl_90_Refreshing);
			GXAACCCUPCODIGO_html1B77( A5tbCountry, A787Cupones_MarcaCodigo) ;
		}

		/// <summary>
		/// The code is part of the row key passed to the key cursors, so it is editable only in
		/// insert mode. The accessory name is looked up here only when Gx_BScreen is 0.
		/// </summary>
		protected void standaloneModal1B77( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				dynAccCupCodigo.Enabled = 1;
				AssignProp("", false, dynAccCupCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupCodigo.Enabled), 5, 0), !bGXsfl_90_Refreshing);
			}
			else
			{
				dynAccCupCodigo.Enabled = 0;
				AssignProp("", false, dynAccCupCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupCodigo.Enabled), 5, 0), !bGXsfl_90_Refreshing);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T001B4 */
				pr_default.execute(2, new Object[] {A5tbCountry, A777AccCupCodigo});
				A778AccCupNombre = T001B4_A778AccCupNombre[0];
				n778AccCupNombre = T001B4_n778AccCupNombre[0];
				pr_default.close(2);
			}
		}

		/// <summary>
		/// Reads the row by its full key: country, coupon ID with its null flag, code and brand.
		/// RcdFound77 is set to 1 only on a hit and is not reset on a miss. The Z snapshot is then
		/// taken and the count adjusted.
		/// </summary>
		protected void Load1B77( )
		{
			/* Using cursor T001B26 */
			pr_default.execute(20, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound77 = 1;
				A778AccCupNombre = T001B26_A778AccCupNombre[0];
				n778AccCupNombre = T001B26_n778AccCupNombre[0];
				A779AccCupDescuento = T001B26_A779AccCupDescuento[0];
				n779AccCupDescuento = T001B26_n779AccCupDescuento[0];
				A784AccCupDetEstado = T001B26_A784AccCupDetEstado[0];
				n784AccCupDetEstado = T001B26_n784AccCupDetEstado[0];
				ZM1B77( -25) ;
			}
			pr_default.close(20);
			OnLoadActions1B77( ) ;
		}

		/// <summary>
		/// Moves the running count by mode. With O791Cupones_Cantidad at 5, insert gives 6, update
		/// keeps 5 and delete gives 4.
		/// </summary>
		protected void OnLoadActions1B77( )
		{
			if ( IsIns( ) )
			{
				A791Cupones_Cantidad = (short)(O791Cupones_Cantidad+1);
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
			}
			else
			{
				if ( IsUpd( ) )
				{
					A791Cupones_Cantidad = O791Cupones_Cantidad;
					AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
				}
				else
				{
					if ( IsDlt( ) )
					{
						A791Cupones_Cantidad = (short)(O791Cupones_Cantidad-1);
						AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
					}
				}
			}
		}

		/// <summary>
		/// Setting Gx_BScreen to 1 makes standaloneModal1B77 skip its silent name lookup. The same
		/// lookup then runs here, and a miss is reported as an error.
		/// </summary>
		protected void CheckExtendedTable1B77( )
		{
			nIsDirty_77 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1B77( ) ;
			/* Using cursor T001B4 */
			pr_default.execute(2, new Object[] {A5tbCountry, A777AccCupCodigo});
			// A status of 101 means no matching accessory exists. The error is tied to this row's
			// code control through the sGXsfl_90_idx suffix.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
				GX_msglist.addItem("No existe 'Accesorios Cupon'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = dynAccCupCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A778AccCupNombre = T001B4_A778AccCupNombre[0];
			n778AccCupNombre = T001B4_n778AccCupNombre[0];
			pr_default.close(2);
			/* Using cursor T001B5 */
			pr_default.execute(3, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
			// Checks that the brand exists for the given country and accessory code.
			if ( (pr_default.getStatus(3) == 101) )
			{
				GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_90_idx;
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = dynAccCupCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(3);
			// The discount must be at least 1, so a value of 0 or below is rejected on this row's
			// discount control.
			if ( ! ( ( A779AccCupDescuento >= 1 ) ) )
			{
				GXCCtl = "ACCCUPDESCUENTO_" + sGXsfl_90_idx;
				GX_msglist.addItem("Porcentaje de descuento debe ser mayor a cero", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtAccCupDescuento_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Applies the same count change as OnLoadActions1B77 and marks the row dirty for
			// insert, update or delete.
			if ( IsIns( ) )
			{
				nIsDirty_77 = 1;
				A791Cupones_Cantidad = (short)(O791Cupones_Cantidad+1);
				AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
			}
			else
			{
				if ( IsUpd( ) )
				{
					nIsDirty_77 = 1;
					A791Cupones_Cantidad = O791Cupones_Cantidad;
					AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
				}
				else
				{
					if ( IsDlt( ) )
					{
						nIsDirty_77 = 1;
						A791Cupones_Cantidad = (short)(O791Cupones_Cantidad-1);
						AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
					}
				}
			}
		}

		/// <summary>
		/// Closes the two lookup cursors used by CheckExtendedTable1B77. Insert1B77 calls this
		/// whether or not validation passed.
		/// </summary>
		protected void CloseExtendedTableCursors1B77( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable1B77( )
		{
		}

		/// <summary>
		/// Answers a client-side lookup with the accessory name. The response is [["name"]], or
		/// [["name"],101] when no accessory matches, in which case an error is also queued.
		/// </summary>
		protected void gxLoad_26( string A5tbCountry ,
								  string A777AccCupCodigo )
		{
			/* Using cursor T001B27 */
			pr_default.execute(21, new Object[] {A5tbCountry, A777AccCupCodigo});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
				GX_msglist.addItem("No existe 'Accesorios Cupon'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = dynAccCupCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A778AccCupNombre = T001B27_A778AccCupNombre[0];
			n778AccCupNombre = T001B27_n778AccCupNombre[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A778AccCupNombre)) + "\"");
			AddString( "]");
			if ( (pr_default.getStatus(21) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(21);
		}

		/// <summary>
		/// Checks the brand for a client-side request. The response is [[]] when the brand exists,
		/// or [[],101] when it does not.
		/// </summary>
		protected void gxLoad_27( string A5tbCountry ,
								  string A777AccCupCodigo ,
								  string A781AccCupMarcaCodigo )
		{
			/* Using cursor T001B28 */
			pr_default.execute(22, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
			if ( (pr_default.getStatus(22) == 101) )
			{
				GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_90_idx;
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = dynAccCupCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			if ( (pr_default.getStatus(22) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(22);
		}

		/// <summary>
		/// Checks only whether the row exists and sets RcdFound77 to 1 or 0. ProcessNestedLevel1B77
		/// uses this to choose between update, delete and the record-deleted error.
		/// </summary>
		protected void GetKey1B77( )
		{
			/* Using cursor T001B29 */
			pr_default.execute(23, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound77 = 1;
			}
			else
			{
				RcdFound77 = 0;
			}
			pr_default.close(23);
		}

		/// <summary>
		/// On a hit, takes the Z snapshot, copies the keys to their Z fields and runs Load1B77
		/// temporarily in DSP mode before restoring the caller's mode. On a miss, clears the
		/// non-key values and runs standaloneModal1B77 in DSP mode instead. Fields are disabled
		/// afterwards in display or delete mode.
		/// </summary>
		protected void getByPrimaryKey1B77( )
		{
			/* Using cursor T001B3 */
			pr_default.execute(1, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1B77( 25) ;
				RcdFound77 = 1;
				InitializeNonKey1B77( ) ;
				A779AccCupDescuento = T001B3_A779AccCupDescuento[0];
				n779AccCupDescuento = T001B3_n779AccCupDescuento[0];
				A784AccCupDetEstado = T001B3_A784AccCupDetEstado[0];
				n784AccCupDetEstado = T001B3_n784AccCupDetEstado[0];
				A777AccCupCodigo = T001B3_A777AccCupCodigo[0];
				A781AccCupMarcaCodigo = T001B3_A781AccCupMarcaCodigo[0];
				Z5tbCountry = A5tbCountry;
				Z768Cupones_ID = A768Cupones_ID;
				Z777AccCupCodigo = A777AccCupCodigo;
				Z781AccCupMarcaCodigo = A781AccCupMarcaCodigo;
				sMode77 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1B77( ) ;
				Gx_mode = sMode77;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound77 = 0;
				InitializeNonKey1B77( ) ;
				sMode77 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1B77( ) ;
				Gx_mode = sMode77;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1B77( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside insert mode, re-reads the row through cursor 0. Status 103 reports a lock. A
		/// missing row, or a discount or state that differs from the Z snapshot, reports that the
		/// record was changed. For example, Z779AccCupDescuento of 10 against 15 in the database
		/// logs both values and sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency1B77( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001B2 */
				pr_default.execute(0, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CuponesAccesorios"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z779AccCupDescuento != T001B2_A779AccCupDescuento[0] ) || ( Z784AccCupDetEstado != T001B2_A784AccCupDetEstado[0] ) )
					{
						if ( Z779AccCupDescuento != T001B2_A779AccCupDescuento[0] )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"AccCupDescuento");
							GXUtil.WriteLogRaw("Old: ",Z779AccCupDescuento);
							GXUtil.WriteLogRaw("Current: ",T001B2_A779AccCupDescuento[0]);
						}
						if ( Z784AccCupDetEstado != T001B2_A784AccCupDetEstado[0] )
						{
							GXUtil.WriteLog("cupones:[seudo value changed for attri]"+"AccCupDetEstado");
							GXUtil.WriteLogRaw("Old: ",Z784AccCupDetEstado);
							GXUtil.WriteLogRaw("Current: ",T001B2_A784AccCupDetEstado[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CuponesAccesorios"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert pipeline: validation rules, the extended checks, a Z snapshot with JID
		/// 0, the concurrency check, after-confirm and before-insert rules, and then the insert on
		/// cursor 24. ProcessNestedLevel1B77 sets Gx_mode to INS first, so the concurrency check
		/// does nothing on this path.
		/// </summary>
		protected void Insert1B77( )
		{
			BeforeValidate1B77( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1B77( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1B77( 0) ;
				CheckOptimisticConcurrency1B77( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1B77( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1B77( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001B30 */
							pr_default.execute(24, new Object[] {n768Cupones_ID, A768Cupones_ID, n779AccCupDescuento, A779AccCupDescuento, n784AccCupDetEstado, A784AccCupDetEstado, A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
							pr_default.close(24);
							// Marks CuponesAccesorios as updated in the smart cache. A cursor
							// status of 1 is then reported as a duplicate key.
							pr_default.SmartCacheProvider.SetUpdated("CuponesAccesorios");
							if ( (pr_default.getStatus(24) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					// When the concurrency check fails, the row is reloaded from the database.
					Load1B77( ) ;
				}
				// EndLevel1B77 runs once validation has passed, whether or not the insert itself
				// succeeded.
				EndLevel1B77( ) ;
			}
			CloseExtendedTableCursors1B77( ) ;
		}

	}
}
