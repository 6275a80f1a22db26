/*
 * Updates or deletes one ERPParametros row, identified by A5tbCountry and A29ParCodigo, through
 * numbered pr_default statements: 8 writes the row, 9 deletes it, and 10 checks for referencing
 * rows before a delete. Each method runs its validation and hook steps in a fixed order, and each
 * step runs only while the shared AnyError flag is still 0. A successful update or delete sets
 * context.nUserReturn to 1.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GeneXus.Programs
{
	public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The first error stops every later step. EndLevel1J16 runs only if the extended-table
		/// check passed. CloseExtendedTableCursors1J16 runs in every case.
		/// </summary>
		protected void Update1J16( )
		{
			this.BeforeValidate1J16( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable1J16( ) ;
			}
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency1J16( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm1J16( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate1J16( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column passes its null flag (n…) just before its value
							// (A…). The last two values, A5tbCountry and A29ParCodigo, are the row
							// key.
							pr_default.execute(8, new Object[] {n45ParDescripcion, A45ParDescripcion, n458ParMantencion, A458ParMantencion, n46ParHTMLLogin, A46ParHTMLLogin, n609ParCodVendedor, A609ParCodVendedor, n447ParFTPServer, A447ParFTPServer, n448ParFTPUser, A448ParFTPUser, n449ParFTPPasswd, A449ParFTPPasswd, n53ParRutaImagenes, A53ParRutaImagenes, n444ParRutaPDFGraba, A444ParRutaPDFGraba, n652ParRutaURL, A652ParRutaURL, n442ParRutaProceso, A442ParRutaProceso, n445ParRutaPDFURL, A445ParRutaPDFURL, n672ParSTAT, A672ParSTAT, n690ParR14Ruta, A690ParR14Ruta, n691ParR14Name, A691ParR14Name, n692ParR14Ext, A692ParR14Ext, n722ParWSIxvaLioUsuario, A722ParWSIxvaLioUsuario, n723ParWSIxvaLioClave, A723ParWSIxvaLioClave, n724ParWSIxvaLioKey, A724ParWSIxvaLioKey, n726ParWSIxvaLioCorreoIT1, A726ParWSIxvaLioCorreoIT1, n727ParWSIxvaLioCorreoIT2, A727ParWSIxvaLioCorreoIT2, n728ParWSIxvaLioCorreoIT3, A728ParWSIxvaLioCorreoIT3, n729ParWSIxvaLioHost, A729ParWSIxvaLioHost, n730ParWSIxvaLioBaseUrl, A730ParWSIxvaLioBaseUrl, n731ParWSIxvaLioExecute, A731ParWSIxvaLioExecute, n732ParWSIxvalioSecure, A732ParWSIxvalioSecure, n736ParWSBUCHost, A736ParWSBUCHost, n734ParWSBUCBaseUrl, A734ParWSBUCBaseUrl, n735ParWSBUCExecute, A735ParWSBUCExecute, n738ParWSBUCPort, A738ParWSBUCPort, n737ParWSBUCSecure, A737ParWSBUCSecure, n789ParCUPTolerancia, A789ParCUPTolerancia, A5tbCountry, A29ParCodigo});
							pr_default.close(8);
							// The cache is marked updated right after statement 8, before its lock
							// status is checked.
							pr_default.SmartCacheProvider.SetUpdated("ERPParametros");
							// Status 103 is treated as a locked row. Because AnyError is then 1,
							// the else branch below also adds the GXM_unexp message.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1J16( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											// Only reached when the mode is update or delete and
											// no step set AnyError.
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
				this.EndLevel1J16( ) ;
			}
			this.CloseExtendedTableCursors1J16( ) ;
		}

		/// <summary>
		/// Has an empty body. Update1J16 still calls it between the lock check and the final error
		/// test.
		/// </summary>
		protected void DeferredUpdate1J16( )
		{
		}

		/// <summary>
		/// Unlike Update1J16, this skips CheckExtendedTable1J16. It also calls AfterConfirm1J16
		/// right after OnDeleteControls1J16 without first re-checking AnyError.
		/// </summary>
		protected void delete( )
		{
			this.BeforeValidate1J16( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency1J16( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1J16( ) ;
				this.AfterConfirm1J16( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete1J16( ) ;
					if ( AnyError == 0 )
					{
						// Statement 9 takes only the two key values.
						pr_default.execute(9, new Object[] {A5tbCountry, A29ParCodigo});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("ERPParametros");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsUpd() || IsDlt() )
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
			// Gx_mode is switched to DLT just for EndLevel1J16 and then restored, with AssignAttri
			// publishing each change. This runs whatever AnyError is.
			sMode16 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.EndLevel1J16( ) ;
			Gx_mode = sMode16;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1J16( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(10, new Object[] {A5tbCountry, A29ParCodigo});
				// Statement 10 uses the same key. Any status other than 101 blocks the delete as
				// CannotDeleteReferencedRecord.
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"ERPParametros CAR"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
			}
		}

	}

}
