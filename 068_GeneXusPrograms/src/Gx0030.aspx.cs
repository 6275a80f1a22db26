/*
 * Sets up the read-only state of a car detail form and checks that its parent record exists, then
 * applies the mode-dependent settings. standaloneNotModal disables every field, checkbox and the
 * status combo, pushing each Enabled value to the client with AssignProp. It also resets
 * Gx_BScreen and disables the delete button. It then runs cursor 2 keyed by A5tbCountry and
 * A839CarFolio, and when no row comes back it queues a ForeignKeyNotFound message and raises
 * AnyError. standaloneModal turns the confirm button on or off by Gx_mode and takes the VIN key
 * from AV7CarDet_vin outside insert mode. On insert, while Gx_BScreen is 0, it gives the status
 * and three flags their default values and marks them as not null.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs{
	public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Disables every editable control on the form. Each control's Enabled field is set to 0
		/// and that value is sent to the client, so the page and the server-side state agree.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// Each field keeps its enabled state in its own integer field, where 0 means disabled.
			// AssignProp passes that integer as text under the "Enabled" property of the control's
			// internal name.
			edtavTitulo_Enabled = 0;
			// LTrimStr formats the value with length 5 and no decimals and trims it on the left,
			// so 0 is sent as "0".
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCarFolio_Enabled = 0;
			AssignProp("", false, edtCarFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarFolio_Enabled), 5, 0), true);
			edtCarDet_vin_Enabled = 0;
			AssignProp("", false, edtCarDet_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vin_Enabled), 5, 0), true);
			edtCarDet_modelcode_Enabled = 0;
			AssignProp("", false, edtCarDet_modelcode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelcode_Enabled), 5, 0), true);
			edtCarDet_brand_Enabled = 0;
			AssignProp("", false, edtCarDet_brand_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_brand_Enabled), 5, 0), true);
			edtCarDet_modelvariant_Enabled = 0;
			AssignProp("", false, edtCarDet_modelvariant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0), true);
			edtCarDet_deliveryDate_Enabled = 0;
			AssignProp("", false, edtCarDet_deliveryDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0), true);
			edtCarDet_registrationDate_Enabled = 0;
			AssignProp("", false, edtCarDet_registrationDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0), true);
			edtCarDet_countryD_Enabled = 0;
			AssignProp("", false, edtCarDet_countryD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryD_Enabled), 5, 0), true);
			edtCarDet_dealerNr_Enabled = 0;
			AssignProp("", false, edtCarDet_dealerNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0), true);
			edtCarDet_AGENT_Enabled = 0;
			AssignProp("", false, edtCarDet_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_AGENT_Enabled), 5, 0), true);
			edtCarDet_kdbId_Enabled = 0;
			AssignProp("", false, edtCarDet_kdbId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_kdbId_Enabled), 5, 0), true);
			edtCarDet_vkId_Enabled = 0;
			AssignProp("", false, edtCarDet_vkId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vkId_Enabled), 5, 0), true);
			edtCarDet_employeeFirstName_Enabled = 0;
			AssignProp("", false, edtCarDet_employeeFirstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0), true);
			edtCarDet_employeeLastName_Enabled = 0;
			AssignProp("", false, edtCarDet_employeeLastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0), true);
			// Checkboxes and the combo hold Enabled on the control object itself, not in a
			// separate field, so the value is read back from that object when it is sent.
			chkCarDet_cupraspecialist.Enabled = 0;
			AssignProp("", false, chkCarDet_cupraspecialist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0), true);
			edtCarDet_dealerReportNr_Enabled = 0;
			AssignProp("", false, edtCarDet_dealerReportNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0), true);
			edtCarDet_customerId_Enabled = 0;
			AssignProp("", false, edtCarDet_customerId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_customerId_Enabled), 5, 0), true);
			edtCarDet_gaId_Enabled = 0;
			AssignProp("", false, edtCarDet_gaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_gaId_Enabled), 5, 0), true);
			edtCarDet_salutation_Enabled = 0;
			AssignProp("", false, edtCarDet_salutation_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_salutation_Enabled), 5, 0), true);
			edtCarDet_academicTitle_Enabled = 0;
			AssignProp("", false, edtCarDet_academicTitle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0), true);
			edtCarDet_firstName_Enabled = 0;
			AssignProp("", false, edtCarDet_firstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_firstName_Enabled), 5, 0), true);
			edtCarDet_lastName_Enabled = 0;
			AssignProp("", false, edtCarDet_lastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_lastName_Enabled), 5, 0), true);
			edtCarDet_countryC_Enabled = 0;
			AssignProp("", false, edtCarDet_countryC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryC_Enabled), 5, 0), true);
			edtCarDet_zip_Enabled = 0;
			AssignProp("", false, edtCarDet_zip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_zip_Enabled), 5, 0), true);
			edtCarDet_city_Enabled = 0;
			AssignProp("", false, edtCarDet_city_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_city_Enabled), 5, 0), true);
			edtCarDet_street_Enabled = 0;
			AssignProp("", false, edtCarDet_street_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_street_Enabled), 5, 0), true);
			edtCarDet_phoneCompany_Enabled = 0;
			AssignProp("", false, edtCarDet_phoneCompany_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0), true);
			edtCarDet_phoneMobile_Enabled = 0;
			AssignProp("", false, edtCarDet_phoneMobile_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0), true);
			edtCarDet_nameAffix_Enabled = 0;
			AssignProp("", false, edtCarDet_nameAffix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0), true);
			edtCarDet_type_Enabled = 0;
			AssignProp("", false, edtCarDet_type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_type_Enabled), 5, 0), true);
			edtCarDet_invoiceDate_Enabled = 0;
			AssignProp("", false, edtCarDet_invoiceDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0), true);
			edtCarDet_crossOrderType_Enabled = 0;
			AssignProp("", false, edtCarDet_crossOrderType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0), true);
			chkCarDet_annualService.Enabled = 0;
			AssignProp("", false, chkCarDet_annualService_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_annualService.Enabled), 5, 0), true);
			chkCarDet_iacs.Enabled = 0;
			AssignProp("", false, chkCarDet_iacs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_iacs.Enabled), 5, 0), true);
			chkCarDet_eMobility.Enabled = 0;
			AssignProp("", false, chkCarDet_eMobility_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_eMobility.Enabled), 5, 0), true);
			// The status combo is disabled in the same way as the checkboxes, through its own
			// Enabled property.
			cmbCarDet_Estado.Enabled = 0;
			AssignProp("", false, cmbCarDet_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCarDet_Estado.Enabled), 5, 0), true);
			// Gx_BScreen is reset to 0 here. standaloneModal applies its insert-time defaults only
			// while this value is 0.
			Gx_BScreen = 0;
			// Str with length 1 and no decimals sends the single digit, for example "0".
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// The disable pass runs again over the whole set of controls, and this time it ends
			// with the delete button. Every control ends up at Enabled 0 whichever pass is looked
			// at.
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCarFolio_Enabled = 0;
			AssignProp("", false, edtCarFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarFolio_Enabled), 5, 0), true);
			edtCarDet_vin_Enabled = 0;
			AssignProp("", false, edtCarDet_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vin_Enabled), 5, 0), true);
			edtCarDet_modelcode_Enabled = 0;
			AssignProp("", false, edtCarDet_modelcode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelcode_Enabled), 5, 0), true);
			edtCarDet_brand_Enabled = 0;
			AssignProp("", false, edtCarDet_brand_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_brand_Enabled), 5, 0), true);
			edtCarDet_modelvariant_Enabled = 0;
			AssignProp("", false, edtCarDet_modelvariant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0), true);
			edtCarDet_deliveryDate_Enabled = 0;
			AssignProp("", false, edtCarDet_deliveryDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0), true);
			edtCarDet_registrationDate_Enabled = 0;
			AssignProp("", false, edtCarDet_registrationDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0), true);
			edtCarDet_countryD_Enabled = 0;
			AssignProp("", false, edtCarDet_countryD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryD_Enabled), 5, 0), true);
			edtCarDet_dealerNr_Enabled = 0;
			AssignProp("", false, edtCarDet_dealerNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0), true);
			edtCarDet_AGENT_Enabled = 0;
			AssignProp("", false, edtCarDet_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_AGENT_Enabled), 5, 0), true);
			edtCarDet_kdbId_Enabled = 0;
			AssignProp("", false, edtCarDet_kdbId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_kdbId_Enabled), 5, 0), true);
			edtCarDet_vkId_Enabled = 0;
			AssignProp("", false, edtCarDet_vkId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vkId_Enabled), 5, 0), true);
			edtCarDet_employeeFirstName_Enabled = 0;
			AssignProp("", false, edtCarDet_employeeFirstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0), true);
			edtCarDet_employeeLastName_Enabled = 0;
			AssignProp("", false, edtCarDet_employeeLastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0), true);
			chkCarDet_cupraspecialist.Enabled = 0;
			AssignProp("", false, chkCarDet_cupraspecialist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0), true);
			edtCarDet_dealerReportNr_Enabled = 0;
			AssignProp("", false, edtCarDet_dealerReportNr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0), true);
			edtCarDet_customerId_Enabled = 0;
			AssignProp("", false, edtCarDet_customerId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_customerId_Enabled), 5, 0), true);
			edtCarDet_gaId_Enabled = 0;
			AssignProp("", false, edtCarDet_gaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_gaId_Enabled), 5, 0), true);
			edtCarDet_salutation_Enabled = 0;
			AssignProp("", false, edtCarDet_salutation_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_salutation_Enabled), 5, 0), true);
			edtCarDet_academicTitle_Enabled = 0;
			AssignProp("", false, edtCarDet_academicTitle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0), true);
			edtCarDet_firstName_Enabled = 0;
			AssignProp("", false, edtCarDet_firstName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_firstName_Enabled), 5, 0), true);
			edtCarDet_lastName_Enabled = 0;
			AssignProp("", false, edtCarDet_lastName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_lastName_Enabled), 5, 0), true);
			edtCarDet_countryC_Enabled = 0;
			AssignProp("", false, edtCarDet_countryC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_countryC_Enabled), 5, 0), true);
			edtCarDet_zip_Enabled = 0;
			AssignProp("", false, edtCarDet_zip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_zip_Enabled), 5, 0), true);
			edtCarDet_city_Enabled = 0;
			AssignProp("", false, edtCarDet_city_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_city_Enabled), 5, 0), true);
			edtCarDet_street_Enabled = 0;
			AssignProp("", false, edtCarDet_street_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_street_Enabled), 5, 0), true);
			edtCarDet_phoneCompany_Enabled = 0;
			AssignProp("", false, edtCarDet_phoneCompany_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0), true);
			edtCarDet_phoneMobile_Enabled = 0;
			AssignProp("", false, edtCarDet_phoneMobile_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0), true);
			edtCarDet_nameAffix_Enabled = 0;
			AssignProp("", false, edtCarDet_nameAffix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0), true);
			edtCarDet_type_Enabled = 0;
			AssignProp("", false, edtCarDet_type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_type_Enabled), 5, 0), true);
			edtCarDet_invoiceDate_Enabled = 0;
			AssignProp("", false, edtCarDet_invoiceDate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0), true);
			edtCarDet_crossOrderType_Enabled = 0;
			AssignProp("", false, edtCarDet_crossOrderType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0), true);
			chkCarDet_annualService.Enabled = 0;
			AssignProp("", false, chkCarDet_annualService_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_annualService.Enabled), 5, 0), true);
			chkCarDet_iacs.Enabled = 0;
			AssignProp("", false, chkCarDet_iacs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_iacs.Enabled), 5, 0), true);
			chkCarDet_eMobility.Enabled = 0;
			AssignProp("", false, chkCarDet_eMobility_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCarDet_eMobility.Enabled), 5, 0), true);
			cmbCarDet_Estado.Enabled = 0;
			AssignProp("", false, cmbCarDet_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCarDet_Estado.Enabled), 5, 0), true);
			// The delete button is disabled together with the data controls, so nothing on the
			// form can change or remove the record in this state.
			imgBtn_delete3_Enabled = 0;
			AssignProp("", false, imgBtn_delete3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Enabled), 5, 0), true);
			// Looks up the parent record through cursor 2, using the country and folio values held
			// in A5tbCountry and A839CarFolio.
			pr_default.execute(2, new Object[] {A5tbCountry, A839CarFolio});
			// The code treats status 101 from the cursor as "no matching row". Any other status
			// lets the method go on without an error.
			if ( (pr_default.getStatus(2) == 101) )
			{
				// The message is queued under the id "ForeignKeyNotFound" with type 1 and is tied
				// to the CARFOLIO field, so it is reported against the folio input.
				GX_msglist.addItem("No existe 'Carga Car Advisor'.", "ForeignKeyNotFound", 1, "CARFOLIO");
				// AnyError is set to 1 here and nowhere else in this method. Other steps can check
				// it to tell that the parent lookup failed.
				AnyError = 1;
			}
			// Cursor 2 is closed on both paths, after the status has been read, so it is released
			// whether or not a row was found.
			pr_default.close(2);
		}

		/// <summary>
		/// Applies the settings that depend on the current mode. The confirm button always gets an
		/// explicit state, and the key and default values are set according to whether a record is
		/// being inserted.
		/// </summary>
		protected void standaloneModal( )
		{
			// StrCmp returns 0 when the strings are equal. Only the "DSP" mode disables the
			// confirm button, and every other mode, insert included, enables it.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter3_Enabled = 0;
				AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
			}
			else
			{
				// In any mode other than "DSP" the confirm button is set to 1, which is sent to
				// the client as "1".
				imgBtn_enter3_Enabled = 1;
				AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
			}
			// Outside insert mode the record is found by the VIN given in AV7CarDet_vin, so the
			// key field is overwritten with it and shown to the client.
			if ( ! IsIns( )  )
			{
				A801CarDet_vin = AV7CarDet_vin;
				AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
			}
			// The default is applied only on insert, only while the status is still 0, and only
			// while Gx_BScreen is 0. In any other mode, or after Gx_BScreen has changed, the
			// current value is left alone.
			if ( IsIns( )  && (0==A865CarDet_Estado) && ( Gx_BScreen == 0 ) )
			{
				// The value stays 0, but n865CarDet_Estado is set to false, so a new record's
				// status counts as a real 0 and not as null. For example, on insert with the
				// status at 0 and Gx_BScreen at 0, the attribute stays 0, the null flag becomes
				// false and "0" is sent to the client.
				A865CarDet_Estado = 0;
				n865CarDet_Estado = false;
				AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
			}
			// The same insert-time default for the e-mobility flag: when it is false on insert and
			// Gx_BScreen is 0, it stays false but is marked as not null.
			if ( IsIns( )  && ( A835CarDet_eMobility == false ) && ( Gx_BScreen == 0 ) )
			{
				A835CarDet_eMobility = false;
				// Setting the n-prefixed flag to false is what changes here, since the value
				// itself is already false.
				n835CarDet_eMobility = false;
				AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
			}
			// The same default for the iacs flag, under the same three conditions: insert mode,
			// value false and Gx_BScreen 0.
			if ( IsIns( )  && ( A833CarDet_iacs == false ) && ( Gx_BScreen == 0 ) )
			{
				A833CarDet_iacs = false;
				n833CarDet_iacs = false;
				AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
			}
			// The same default for the annual-service flag, the last of the insert-time defaults.
			// It stays false, is marked as not null and is sent to the client.
			if ( IsIns( )  && ( A832CarDet_annualService == false ) && ( Gx_BScreen == 0 ) )
			{
				A832CarDet_annualService = false;
				n832CarDet_annualService = false;
				AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
			}
		}
	}

}
