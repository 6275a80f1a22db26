/*
 * Writes one detail row, keyed by A5tbCountry, A839CarFolio and A801CarDet_vin, to the database
 * for insert, update and delete. Each operation runs the same chain of rule hooks and checks, and
 * AnyError gates every later step, so the first step that sets it stops the write. Row data
 * travels in A-prefixed fields, each nullable one paired with an n-prefixed null flag, into
 * numbered pr_default cursors: 21 inserts, 22 updates, 23 deletes and 24 scans. After each write
 * the smart cache entry for CargaCarAdvisorDetalle is marked updated. The scan methods step
 * through the VINs under one country and folio, and OnDeleteControls moves A894CarSuma up or down
 * from its old value by mode.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebComponents;
namespace GeneXus.Programs
{
	public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks run in a fixed order: BeforeValidate, CheckExtendedTable, ZM1F84(0), the
		/// optimistic concurrency check, AfterConfirm, BeforeInsert, then the write. Each step
		/// after the first runs only while AnyError is still 0. CloseExtendedTableCursors1F84 runs
		/// on every path, including the paths that end in an error.
		/// </summary>
		protected void Insert1F84( )
		{
			BeforeValidate1F84( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F84( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1F84( 0) ;
				// If the concurrency check sets AnyError, no write is attempted and control drops
				// to the else branch, which calls Load1F84.
				CheckOptimisticConcurrency1F84( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F84( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1F84( ) ;
						if ( AnyError == 0 )
						{
							// The parameters are the three key values first, then each nullable
							// column as a null-flag and value pair. The same columns appear in
							// Update1F84, but in a different order, so both lists must change
							// together when a column is added.
							pr_default.execute(21, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin, n865CarDet_Estado, A865CarDet_Estado, n835CarDet_eMobility, A835CarDet_eMobility, n833CarDet_iacs, A833CarDet_iacs, n832CarDet_annualService, A832CarDet_annualService, n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n864CarDet_AGENT, A864CarDet_AGENT, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n834CarDet_customerEventId, A834CarDet_customerEventId, n902CarDet_Envio, A902CarDet_Envio, n903CarDet_Respuesta, A903CarDet_Respuesta, n915CarDet_Connected, A915CarDet_Connected});
							pr_default.close(21);
							// This runs before the status is read, so the cache entry is marked
							// updated even when the insert reports a duplicate key.
							pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key and sets AnyError. EndLevel1F84 then clears the pending
							// navigation.
							if ( (pr_default.getStatus(21) == 1) )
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
							// Reached only when BeforeInsert1F84 has set AnyError. It adds a
							// generic unexpected-error message on top of any message already
							// queued.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load1F84( ) ;
				}
				// Runs whenever CheckExtendedTable passed, whether or not the write succeeded, so
				// the EndLevel cleanup on error always happens.
				EndLevel1F84( ) ;
			}
			CloseExtendedTableCursors1F84( ) ;
		}

		/// <summary>
		/// Unlike Insert1F84, the row is written only when nIsMod_84 or nIsDirty_84 is nonzero. An
		/// unchanged row only passes validation and has its cursors closed, and EndLevel1F84 is not
		/// reached in that case.
		/// </summary>
		protected void Update1F84( )
		{
			BeforeValidate1F84( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F84( ) ;
			}
			if ( ( nIsMod_84 != 0 ) || ( nIsDirty_84 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1F84( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1F84( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1F84( ) ;
							if ( AnyError == 0 )
							{
								// Here the changed columns come first and the three key values
								// come last, the reverse of the insert layout.
								pr_default.execute(22, new Object[] {n865CarDet_Estado, A865CarDet_Estado, n835CarDet_eMobility, A835CarDet_eMobility, n833CarDet_iacs, A833CarDet_iacs, n832CarDet_annualService, A832CarDet_annualService, n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n864CarDet_AGENT, A864CarDet_AGENT, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n834CarDet_customerEventId, A834CarDet_customerEventId, n902CarDet_Envio, A902CarDet_Envio, n903CarDet_Respuesta, A903CarDet_Respuesta, n915CarDet_Connected, A915CarDet_Connected, A5tbCountry, A839CarFolio, A801CarDet_vin});
								pr_default.close(22);
								pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
								// Status 103 means the row is locked. AnyError is set, and the
								// branch below then adds the unexpected-error message as well, so
								// a lock produces two messages.
								if ( (pr_default.getStatus(22) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargaCarAdvisorDetalle"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// Called before AnyError is checked, so it runs even after a lock.
								// Its body is empty.
								DeferredUpdate1F84( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update the row is read again by its
										// key through getByPrimaryKey1F84.
										getByPrimaryKey1F84( ) ;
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
					EndLevel1F84( ) ;
				}
			}
			CloseExtendedTableCursors1F84( ) ;
		}

		protected void DeferredUpdate1F84( )
		{
		}

		/// <summary>
		/// Sets the mode to DLT and sends it to the client before the rules run. IsDlt() is
		/// therefore true inside OnDeleteControls1F84. Unlike insert and update, this path does not
		/// call CheckExtendedTable1F84.
		/// </summary>
		protected void Delete1F84( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1F84( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F84( ) ;
			}
			if ( AnyError == 0 )
			{
				/* No cascading delete specified. */
				OnDeleteControls1F84( ) ;
				AfterConfirm1F84( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1F84( ) ;
					if ( AnyError == 0 )
					{
						// Only the three key values are passed, matching the key layout used by
						// the insert and scan cursors.
						pr_default.execute(23, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
						pr_default.close(23);
						pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The current mode is saved, EndLevel1F84 runs under DLT, and the saved mode is then
			// restored and sent to the client again. EndLevel's "not insert" cursor close
			// therefore always applies on delete.
			sMode84 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1F84( ) ;
			Gx_mode = sMode84;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Despite its name, this handles all three modes and derives A894CarSuma from the stored
		/// old value O894CarSuma. For example, with O894CarSuma = 5, insert gives 6, update keeps 5
		/// and delete gives 4. Called from Delete1F84, the mode is always DLT, so the decrement
		/// branch is taken. Nothing runs if standaloneModal1F84 leaves AnyError set.
		/// </summary>
		protected void OnDeleteControls1F84( )
		{
			standaloneModal1F84( ) ;
			if ( AnyError == 0 )
			{
				if ( IsIns( ) )
				{
					A894CarSuma = O894CarSuma + 1;
					// Clearing the null flag makes the new total a stored value instead of NULL,
					// even when the old value was null.
					n894CarSuma = false;
					// Sends the value to the client as a left-trimmed integer string, 6 digits
					// with 0 decimals.
					AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
				}
				else if ( IsUpd( ) )
				{
					A894CarSuma = O894CarSuma;
					n894CarSuma = false;
					AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
				}
				else if ( IsDlt( ) )
				{
					A894CarSuma = O894CarSuma - 1;
					n894CarSuma = false;
					AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
				}
			}
		}

		/// <summary>
		/// Cursor 0 is closed only outside insert mode. After an error, context.wjLoc is emptied
		/// and context.nUserReturn is reset to 0.
		/// </summary>
		protected void EndLevel1F84( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 24 for the current A5tbCountry and A839CarFolio. Status 101 means no row,
		/// which leaves RcdFound84 at 0. Otherwise RcdFound84 becomes 1 and A801CarDet_vin is taken
		/// from the first slot of the T001F30 buffer. Callers must use ScanStart, then ScanNext
		/// while RcdFound84 is 1, then ScanEnd to close the cursor.
		/// </summary>
		public void ScanStart1F84( )
		{
			/* Using cursor T001F30 */
			pr_default.execute(24, new Object[] {A5tbCountry, A839CarFolio});
			RcdFound84 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound84 = 1;
				A801CarDet_vin = T001F30_A801CarDet_vin[0];
			}
		}

		protected void ScanNext1F84( )
		{
			/* Scan next routine */
			pr_default.readNext(24);
			// RcdFound84 is reset before each read, so it is 1 only when this particular readNext
			// returned a row.
			RcdFound84 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound84 = 1;
				A801CarDet_vin = T001F30_A801CarDet_vin[0];
			}
		}

		protected void ScanEnd1F84( )
		{
			// Closes the cursor opened by ScanStart1F84. Skipping this call leaves cursor 24 open.
			pr_default.close(24);
		}

		/// <summary>
		/// This hook and the other Before hooks below are empty. The AnyError checks after them in
		/// the write methods therefore only ever see errors set by earlier steps.
		/// </summary>
		protected void AfterConfirm1F84( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1F84( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1F84( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1F84( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1F84( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1F84( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Turns off the inputs of the current grid row. Each control's Enabled value is set to 0
		/// and pushed to the client with AssignProp, sent as a 5-digit integer string. Edit fields
		/// keep their Enabled value in separate fields, while check boxes and the combo keep it on
		/// the control object.
		/// </summary>
		protected void DisableAttributes1F84( )
		{
			edtCarDet_vin_Enabled = 0;
			// Each call passes the negation of bGXsfl_101_Refreshing as its last argument, so the
			// value depends on whether the grid is being refreshed.
			AssignProp("", false, edtCarDet_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vin_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_modelcode_Enabled = 0;
			AssignProp("", false, edtCarDet_modelcode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelcode_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_brand_Enabled = 0;
			AssignProp("", false, edtCarDet_brand_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_brand_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_modelvariant_Enabled = 0;
			AssignProp("", false, edtCarDet_modelvariant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_deliveryDate_Enabled = 0;
			AssignProp("", false, edtCarDet_deliveryDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_registrationDate_Enabled = 0;
			AssignProp("", false, edtCarDet_registrationDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_countryD_Enabled = 0;
			AssignProp("", false, edtCarDet_countryD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryD_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_dealerNr_Enabled = 0;
			AssignProp("", false, edtCarDet_dealerNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_AGENT_Enabled = 0;
			AssignProp("", false, edtCarDet_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_AGENT_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_kdbId_Enabled = 0;
			AssignProp("", false, edtCarDet_kdbId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_kdbId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_vkId_Enabled = 0;
			AssignProp("", false, edtCarDet_vkId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vkId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_employeeFirstName_Enabled = 0;
			AssignProp("", false, edtCarDet_employeeFirstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_employeeLastName_Enabled = 0;
			AssignProp("", false, edtCarDet_employeeLastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			chkCarDet_cupraspecialist.Enabled = 0;
			AssignProp("", false, chkCarDet_cupraspecialist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_dealerReportNr_Enabled = 0;
			AssignProp("", false, edtCarDet_dealerReportNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_customerId_Enabled = 0;
			AssignProp("", false, edtCarDet_customerId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_customerId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_gaId_Enabled = 0;
			AssignProp("", false, edtCarDet_gaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_gaId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_salutation_Enabled = 0;
			AssignProp("", false, edtCarDet_salutation_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_salutation_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_academicTitle_Enabled = 0;
			AssignProp("", false, edtCarDet_academicTitle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_firstName_Enabled = 0;
			AssignProp("", false, edtCarDet_firstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_firstName_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_lastName_Enabled = 0;
			AssignProp("", false, edtCarDet_lastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_lastName_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_countryC_Enabled = 0;
			AssignProp("", false, edtCarDet_countryC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryC_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_zip_Enabled = 0;
			AssignProp("", false, edtCarDet_zip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_zip_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_city_Enabled = 0;
			AssignProp("", false, edtCarDet_city_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_city_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_street_Enabled = 0;
			AssignProp("", false, edtCarDet_street_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_street_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_phone_Enabled = 0;
			AssignProp("", false, edtCarDet_phone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phone_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_phoneCompany_Enabled = 0;
			AssignProp("", false, edtCarDet_phoneCompany_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_phoneMobile_Enabled = 0;
			AssignProp("", false, edtCarDet_phoneMobile_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_nameAffix_Enabled = 0;
			AssignProp("", false, edtCarDet_nameAffix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_email_Enabled = 0;
			AssignProp("", false, edtCarDet_email_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_email_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_type_Enabled = 0;
			AssignProp("", false, edtCarDet_type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_type_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_invoiceDate_Enabled = 0;
			AssignProp("", false, edtCarDet_invoiceDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_crossOrderType_Enabled = 0;
			AssignProp("", false, edtCarDet_crossOrderType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			chkCarDet_annualService.Enabled = 0;
			AssignProp("", false, chkCarDet_annualService_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_annualService.Enabled), 5, 0), !bGXsfl_101_Refreshing);
			chkCarDet_iacs.Enabled = 0;
			AssignProp("", false, chkCarDet_iacs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_iacs.Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_customerEventId_Enabled = 0;
			AssignProp("", false, edtCarDet_customerEventId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_customerEventId_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			chkCarDet_eMobility.Enabled = 0;
			AssignProp("", false, chkCarDet_eMobility_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_eMobility.Enabled), 5, 0), !bGXsfl_101_Refreshing);
			cmbCarDet_Estado.Enabled = 0;
			AssignProp("", false, cmbCarDet_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCarDet_Estado.Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_Envio_Enabled = 0;
			AssignProp("", false, edtCarDet_Envio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_Envio_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			edtCarDet_Respuesta_Enabled = 0;
			AssignProp("", false, edtCarDet_Respuesta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_Respuesta_Enabled), 5, 0), !bGXsfl_101_Refreshing);
			chkCarDet_Connected.Enabled = 0;
			AssignProp("", false, chkCarDet_Connected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_Connected.Enabled), 5, 0), !bGXsfl_101_Refreshing);
		}

		protected void send_integrity_lvl_hashes1F84( )
		{
		}

		protected void send_integrity_lvl_hashes1F83( )
		{
		}
	}
}
