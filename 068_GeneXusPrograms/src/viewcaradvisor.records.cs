/*
 * Loads, looks up, steps through and saves one car-detail row keyed by country, folio and VIN for
 * a transaction web page. getEqualNoModal runs the existence check in GetKey1H84 and then
 * getByPrimaryKey. getByPrimaryKey copies every column into the A-prefixed fields, snapshots the
 * key into the Z-prefixed fields, and then re-reads the row in display mode through Load1H84.
 * move_next and move_previous change only the VIN, staying within the same country and folio.
 * btn_enter and btn_delete compare the current key with the Z snapshot to choose between insert,
 * update, delete or an error. All of these methods share state through RcdFound84, Gx_mode,
 * AnyError and GX_FocusControl.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs
{
	public partial class viewcaradvisor : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the row for the current country, folio and VIN through cursor 3. If a row comes
		/// back, each column and its null flag (the n-prefixed field) is copied into the A-fields,
		/// and every value is passed to AssignAttri. If no row is found, the A-fields keep their
		/// earlier values and RcdFound84 is not changed here. OnLoadActions1H84 runs in both cases.
		/// </summary>
		protected void Load1H84( )
		{
			/* Using cursor T001H5 */
			pr_default.execute(3, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
			// Any status other than 101 counts as a row found. The results are read only at index
			// 0, so only the first returned row is used.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound84 = 1;
				A802CarDet_modelcode = T001H5_A802CarDet_modelcode[0];
				n802CarDet_modelcode = T001H5_n802CarDet_modelcode[0];
				AssignAttri("", false, "A802CarDet_modelcode", A802CarDet_modelcode);
				A803CarDet_brand = T001H5_A803CarDet_brand[0];
				n803CarDet_brand = T001H5_n803CarDet_brand[0];
				AssignAttri("", false, "A803CarDet_brand", A803CarDet_brand);
				A804CarDet_modelvariant = T001H5_A804CarDet_modelvariant[0];
				n804CarDet_modelvariant = T001H5_n804CarDet_modelvariant[0];
				AssignAttri("", false, "A804CarDet_modelvariant", A804CarDet_modelvariant);
				A805CarDet_deliveryDate = T001H5_A805CarDet_deliveryDate[0];
				n805CarDet_deliveryDate = T001H5_n805CarDet_deliveryDate[0];
				AssignAttri("", false, "A805CarDet_deliveryDate", A805CarDet_deliveryDate);
				A915CarDet_Connected = T001H5_A915CarDet_Connected[0];
				n915CarDet_Connected = T001H5_n915CarDet_Connected[0];
				AssignAttri("", false, "A915CarDet_Connected", A915CarDet_Connected);
				A806CarDet_registrationDate = T001H5_A806CarDet_registrationDate[0];
				n806CarDet_registrationDate = T001H5_n806CarDet_registrationDate[0];
				AssignAttri("", false, "A806CarDet_registrationDate", A806CarDet_registrationDate);
				A807CarDet_countryD = T001H5_A807CarDet_countryD[0];
				n807CarDet_countryD = T001H5_n807CarDet_countryD[0];
				AssignAttri("", false, "A807CarDet_countryD", A807CarDet_countryD);
				A808CarDet_dealerNr = T001H5_A808CarDet_dealerNr[0];
				n808CarDet_dealerNr = T001H5_n808CarDet_dealerNr[0];
				AssignAttri("", false, "A808CarDet_dealerNr", A808CarDet_dealerNr);
				A864CarDet_AGENT = T001H5_A864CarDet_AGENT[0];
				n864CarDet_AGENT = T001H5_n864CarDet_AGENT[0];
				AssignAttri("", false, "A864CarDet_AGENT", A864CarDet_AGENT);
				A809CarDet_kdbId = T001H5_A809CarDet_kdbId[0];
				n809CarDet_kdbId = T001H5_n809CarDet_kdbId[0];
				AssignAttri("", false, "A809CarDet_kdbId", A809CarDet_kdbId);
				A810CarDet_vkId = T001H5_A810CarDet_vkId[0];
				n810CarDet_vkId = T001H5_n810CarDet_vkId[0];
				AssignAttri("", false, "A810CarDet_vkId", A810CarDet_vkId);
				A811CarDet_employeeFirstName = T001H5_A811CarDet_employeeFirstName[0];
				n811CarDet_employeeFirstName = T001H5_n811CarDet_employeeFirstName[0];
				AssignAttri("", false, "A811CarDet_employeeFirstName", A811CarDet_employeeFirstName);
				A812CarDet_employeeLastName = T001H5_A812CarDet_employeeLastName[0];
				n812CarDet_employeeLastName = T001H5_n812CarDet_employeeLastName[0];
				AssignAttri("", false, "A812CarDet_employeeLastName", A812CarDet_employeeLastName);
				A913CarDet_cupraspecialist = T001H5_A913CarDet_cupraspecialist[0];
				n913CarDet_cupraspecialist = T001H5_n913CarDet_cupraspecialist[0];
				AssignAttri("", false, "A913CarDet_cupraspecialist", A913CarDet_cupraspecialist);
				A813CarDet_dealerReportNr = T001H5_A813CarDet_dealerReportNr[0];
				n813CarDet_dealerReportNr = T001H5_n813CarDet_dealerReportNr[0];
				AssignAttri("", false, "A813CarDet_dealerReportNr", A813CarDet_dealerReportNr);
				A814CarDet_customerId = T001H5_A814CarDet_customerId[0];
				n814CarDet_customerId = T001H5_n814CarDet_customerId[0];
				AssignAttri("", false, "A814CarDet_customerId", A814CarDet_customerId);
				A815CarDet_gaId = T001H5_A815CarDet_gaId[0];
				n815CarDet_gaId = T001H5_n815CarDet_gaId[0];
				AssignAttri("", false, "A815CarDet_gaId", A815CarDet_gaId);
				A816CarDet_salutation = T001H5_A816CarDet_salutation[0];
				n816CarDet_salutation = T001H5_n816CarDet_salutation[0];
				AssignAttri("", false, "A816CarDet_salutation", A816CarDet_salutation);
				A817CarDet_academicTitle = T001H5_A817CarDet_academicTitle[0];
				n817CarDet_academicTitle = T001H5_n817CarDet_academicTitle[0];
				AssignAttri("", false, "A817CarDet_academicTitle", A817CarDet_academicTitle);
				A818CarDet_firstName = T001H5_A818CarDet_firstName[0];
				n818CarDet_firstName = T001H5_n818CarDet_firstName[0];
				AssignAttri("", false, "A818CarDet_firstName", A818CarDet_firstName);
				A819CarDet_lastName = T001H5_A819CarDet_lastName[0];
				n819CarDet_lastName = T001H5_n819CarDet_lastName[0];
				AssignAttri("", false, "A819CarDet_lastName", A819CarDet_lastName);
				A820CarDet_countryC = T001H5_A820CarDet_countryC[0];
				n820CarDet_countryC = T001H5_n820CarDet_countryC[0];
				AssignAttri("", false, "A820CarDet_countryC", A820CarDet_countryC);
				A821CarDet_zip = T001H5_A821CarDet_zip[0];
				n821CarDet_zip = T001H5_n821CarDet_zip[0];
				AssignAttri("", false, "A821CarDet_zip", A821CarDet_zip);
				A822CarDet_city = T001H5_A822CarDet_city[0];
				n822CarDet_city = T001H5_n822CarDet_city[0];
				AssignAttri("", false, "A822CarDet_city", A822CarDet_city);
				A823CarDet_street = T001H5_A823CarDet_street[0];
				n823CarDet_street = T001H5_n823CarDet_street[0];
				AssignAttri("", false, "A823CarDet_street", A823CarDet_street);
				A824CarDet_phone = T001H5_A824CarDet_phone[0];
				n824CarDet_phone = T001H5_n824CarDet_phone[0];
				AssignAttri("", false, "A824CarDet_phone", A824CarDet_phone);
				A825CarDet_phoneCompany = T001H5_A825CarDet_phoneCompany[0];
				n825CarDet_phoneCompany = T001H5_n825CarDet_phoneCompany[0];
				AssignAttri("", false, "A825CarDet_phoneCompany", A825CarDet_phoneCompany);
				A826CarDet_phoneMobile = T001H5_A826CarDet_phoneMobile[0];
				n826CarDet_phoneMobile = T001H5_n826CarDet_phoneMobile[0];
				AssignAttri("", false, "A826CarDet_phoneMobile", A826CarDet_phoneMobile);
				A827CarDet_nameAffix = T001H5_A827CarDet_nameAffix[0];
				n827CarDet_nameAffix = T001H5_n827CarDet_nameAffix[0];
				AssignAttri("", false, "A827CarDet_nameAffix", A827CarDet_nameAffix);
				A828CarDet_email = T001H5_A828CarDet_email[0];
				n828CarDet_email = T001H5_n828CarDet_email[0];
				AssignAttri("", false, "A828CarDet_email", A828CarDet_email);
				A829CarDet_type = T001H5_A829CarDet_type[0];
				n829CarDet_type = T001H5_n829CarDet_type[0];
				AssignAttri("", false, "A829CarDet_type", A829CarDet_type);
				A830CarDet_invoiceDate = T001H5_A830CarDet_invoiceDate[0];
				n830CarDet_invoiceDate = T001H5_n830CarDet_invoiceDate[0];
				AssignAttri("", false, "A830CarDet_invoiceDate", A830CarDet_invoiceDate);
				A831CarDet_crossOrderType = T001H5_A831CarDet_crossOrderType[0];
				n831CarDet_crossOrderType = T001H5_n831CarDet_crossOrderType[0];
				AssignAttri("", false, "A831CarDet_crossOrderType", A831CarDet_crossOrderType);
				A832CarDet_annualService = T001H5_A832CarDet_annualService[0];
				n832CarDet_annualService = T001H5_n832CarDet_annualService[0];
				AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
				A833CarDet_iacs = T001H5_A833CarDet_iacs[0];
				n833CarDet_iacs = T001H5_n833CarDet_iacs[0];
				AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
				A834CarDet_customerEventId = T001H5_A834CarDet_customerEventId[0];
				n834CarDet_customerEventId = T001H5_n834CarDet_customerEventId[0];
				AssignAttri("", false, "A834CarDet_customerEventId", A834CarDet_customerEventId);
				A835CarDet_eMobility = T001H5_A835CarDet_eMobility[0];
				n835CarDet_eMobility = T001H5_n835CarDet_eMobility[0];
				AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
				A865CarDet_Estado = T001H5_A865CarDet_Estado[0];
				n865CarDet_Estado = T001H5_n865CarDet_Estado[0];
				// Estado is numeric, so it is turned into text with StringUtil.Str before
				// AssignAttri, using width 1 and no decimals; a value of 3 is sent as "3".
				AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
				// ZM1H84 is called with -48 only on the found path, after all the columns have
				// been copied.
				ZM1H84( -48) ;
			}
			// Cursor 3 is closed whether or not a row was found.
			pr_default.close(3);
			OnLoadActions1H84( ) ;
		}

		protected void OnLoadActions1H84( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 and passes it on as one-character text before running
		/// standaloneModal, so standaloneModal runs with the flag already set.
		/// </summary>
		protected void CheckExtendedTable1H84( )
		{
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1H84( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether a row exists for the three key parts typed in, using cursor 4. It
		/// sets RcdFound84 to 1 or 0 and copies no columns, so the user's A-field values stay as
		/// they are. btn_enter relies on this result to choose between insert and update.
		/// </summary>
		protected void GetKey1H84( )
		{
			/* Using cursor T001H6 */
			pr_default.execute(4, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound84 = 1;
			}
			else
			{
				RcdFound84 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Fetches the row through cursor 1. It requires country and folio to match exactly but
		/// does not compare the VIN, so the VIN of whatever row comes back replaces A801CarDet_vin.
		/// For example, a returned row with the same country and folio but VIN "V2" makes "V2" the
		/// current VIN. If the row is found, the full load is repeated through Load1H84 in display
		/// mode; otherwise the non-key fields are cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001H3 */
			pr_default.execute(1, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
			// The row is accepted only when the cursor returned something and both the country
			// (compared as text) and the folio (compared numerically) equal the current values.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T001H3_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001H3_A839CarFolio[0] == A839CarFolio ) )
			{
				// ZM1H84 receives 48 here, before the copy, while Load1H84 passes -48 after its
				// own copy.
				ZM1H84( 48) ;
				RcdFound84 = 1;
				// Unlike Load1H84, this copy also takes the VIN from the row.
				A801CarDet_vin = T001H3_A801CarDet_vin[0];
				AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
				A802CarDet_modelcode = T001H3_A802CarDet_modelcode[0];
				n802CarDet_modelcode = T001H3_n802CarDet_modelcode[0];
				AssignAttri("", false, "A802CarDet_modelcode", A802CarDet_modelcode);
				A803CarDet_brand = T001H3_A803CarDet_brand[0];
				n803CarDet_brand = T001H3_n803CarDet_brand[0];
				AssignAttri("", false, "A803CarDet_brand", A803CarDet_brand);
				A804CarDet_modelvariant = T001H3_A804CarDet_modelvariant[0];
				n804CarDet_modelvariant = T001H3_n804CarDet_modelvariant[0];
				AssignAttri("", false, "A804CarDet_modelvariant", A804CarDet_modelvariant);
				A805CarDet_deliveryDate = T001H3_A805CarDet_deliveryDate[0];
				n805CarDet_deliveryDate = T001H3_n805CarDet_deliveryDate[0];
				AssignAttri("", false, "A805CarDet_deliveryDate", A805CarDet_deliveryDate);
				A915CarDet_Connected = T001H3_A915CarDet_Connected[0];
				n915CarDet_Connected = T001H3_n915CarDet_Connected[0];
				AssignAttri("", false, "A915CarDet_Connected", A915CarDet_Connected);
				A806CarDet_registrationDate = T001H3_A806CarDet_registrationDate[0];
				n806CarDet_registrationDate = T001H3_n806CarDet_registrationDate[0];
				AssignAttri("", false, "A806CarDet_registrationDate", A806CarDet_registrationDate);
				A807CarDet_countryD = T001H3_A807CarDet_countryD[0];
				n807CarDet_countryD = T001H3_n807CarDet_countryD[0];
				AssignAttri("", false, "A807CarDet_countryD", A807CarDet_countryD);
				A808CarDet_dealerNr = T001H3_A808CarDet_dealerNr[0];
				n808CarDet_dealerNr = T001H3_n808CarDet_dealerNr[0];
				AssignAttri("", false, "A808CarDet_dealerNr", A808CarDet_dealerNr);
				A864CarDet_AGENT = T001H3_A864CarDet_AGENT[0];
				n864CarDet_AGENT = T001H3_n864CarDet_AGENT[0];
				AssignAttri("", false, "A864CarDet_AGENT", A864CarDet_AGENT);
				A809CarDet_kdbId = T001H3_A809CarDet_kdbId[0];
				n809CarDet_kdbId = T001H3_n809CarDet_kdbId[0];
				AssignAttri("", false, "A809CarDet_kdbId", A809CarDet_kdbId);
				A810CarDet_vkId = T001H3_A810CarDet_vkId[0];
				n810CarDet_vkId = T001H3_n810CarDet_vkId[0];
				AssignAttri("", false, "A810CarDet_vkId", A810CarDet_vkId);
				A811CarDet_employeeFirstName = T001H3_A811CarDet_employeeFirstName[0];
				n811CarDet_employeeFirstName = T001H3_n811CarDet_employeeFirstName[0];
				AssignAttri("", false, "A811CarDet_employeeFirstName", A811CarDet_employeeFirstName);
				A812CarDet_employeeLastName = T001H3_A812CarDet_employeeLastName[0];
				n812CarDet_employeeLastName = T001H3_n812CarDet_employeeLastName[0];
				AssignAttri("", false, "A812CarDet_employeeLastName", A812CarDet_employeeLastName);
				A913CarDet_cupraspecialist = T001H3_A913CarDet_cupraspecialist[0];
				n913CarDet_cupraspecialist = T001H3_n913CarDet_cupraspecialist[0];
				AssignAttri("", false, "A913CarDet_cupraspecialist", A913CarDet_cupraspecialist);
				A813CarDet_dealerReportNr = T001H3_A813CarDet_dealerReportNr[0];
				n813CarDet_dealerReportNr = T001H3_n813CarDet_dealerReportNr[0];
				AssignAttri("", false, "A813CarDet_dealerReportNr", A813CarDet_dealerReportNr);
				A814CarDet_customerId = T001H3_A814CarDet_customerId[0];
				n814CarDet_customerId = T001H3_n814CarDet_customerId[0];
				AssignAttri("", false, "A814CarDet_customerId", A814CarDet_customerId);
				A815CarDet_gaId = T001H3_A815CarDet_gaId[0];
				n815CarDet_gaId = T001H3_n815CarDet_gaId[0];
				AssignAttri("", false, "A815CarDet_gaId", A815CarDet_gaId);
				A816CarDet_salutation = T001H3_A816CarDet_salutation[0];
				n816CarDet_salutation = T001H3_n816CarDet_salutation[0];
				AssignAttri("", false, "A816CarDet_salutation", A816CarDet_salutation);
				A817CarDet_academicTitle = T001H3_A817CarDet_academicTitle[0];
				n817CarDet_academicTitle = T001H3_n817CarDet_academicTitle[0];
				AssignAttri("", false, "A817CarDet_academicTitle", A817CarDet_academicTitle);
				A818CarDet_firstName = T001H3_A818CarDet_firstName[0];
				n818CarDet_firstName = T001H3_n818CarDet_firstName[0];
				AssignAttri("", false, "A818CarDet_firstName", A818CarDet_firstName);
				A819CarDet_lastName = T001H3_A819CarDet_lastName[0];
				n819CarDet_lastName = T001H3_n819CarDet_lastName[0];
				AssignAttri("", false, "A819CarDet_lastName", A819CarDet_lastName);
				A820CarDet_countryC = T001H3_A820CarDet_countryC[0];
				n820CarDet_countryC = T001H3_n820CarDet_countryC[0];
				AssignAttri("", false, "A820CarDet_countryC", A820CarDet_countryC);
				A821CarDet_zip = T001H3_A821CarDet_zip[0];
				n821CarDet_zip = T001H3_n821CarDet_zip[0];
				AssignAttri("", false, "A821CarDet_zip", A821CarDet_zip);
				A822CarDet_city = T001H3_A822CarDet_city[0];
				n822CarDet_city = T001H3_n822CarDet_city[0];
				AssignAttri("", false, "A822CarDet_city", A822CarDet_city);
				A823CarDet_street = T001H3_A823CarDet_street[0];
				n823CarDet_street = T001H3_n823CarDet_street[0];
				AssignAttri("", false, "A823CarDet_street", A823CarDet_street);
				A824CarDet_phone = T001H3_A824CarDet_phone[0];
				n824CarDet_phone = T001H3_n824CarDet_phone[0];
				AssignAttri("", false, "A824CarDet_phone", A824CarDet_phone);
				A825CarDet_phoneCompany = T001H3_A825CarDet_phoneCompany[0];
				n825CarDet_phoneCompany = T001H3_n825CarDet_phoneCompany[0];
				AssignAttri("", false, "A825CarDet_phoneCompany", A825CarDet_phoneCompany);
				A826CarDet_phoneMobile = T001H3_A826CarDet_phoneMobile[0];
				n826CarDet_phoneMobile = T001H3_n826CarDet_phoneMobile[0];
				AssignAttri("", false, "A826CarDet_phoneMobile", A826CarDet_phoneMobile);
				A827CarDet_nameAffix = T001H3_A827CarDet_nameAffix[0];
				n827CarDet_nameAffix = T001H3_n827CarDet_nameAffix[0];
				AssignAttri("", false, "A827CarDet_nameAffix", A827CarDet_nameAffix);
				A828CarDet_email = T001H3_A828CarDet_email[0];
				n828CarDet_email = T001H3_n828CarDet_email[0];
				AssignAttri("", false, "A828CarDet_email", A828CarDet_email);
				A829CarDet_type = T001H3_A829CarDet_type[0];
				n829CarDet_type = T001H3_n829CarDet_type[0];
				AssignAttri("", false, "A829CarDet_type", A829CarDet_type);
				A830CarDet_invoiceDate = T001H3_A830CarDet_invoiceDate[0];
				n830CarDet_invoiceDate = T001H3_n830CarDet_invoiceDate[0];
				AssignAttri("", false, "A830CarDet_invoiceDate", A830CarDet_invoiceDate);
				A831CarDet_crossOrderType = T001H3_A831CarDet_crossOrderType[0];
				n831CarDet_crossOrderType = T001H3_n831CarDet_crossOrderType[0];
				AssignAttri("", false, "A831CarDet_crossOrderType", A831CarDet_crossOrderType);
				A832CarDet_annualService = T001H3_A832CarDet_annualService[0];
				n832CarDet_annualService = T001H3_n832CarDet_annualService[0];
				AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
				A833CarDet_iacs = T001H3_A833CarDet_iacs[0];
				n833CarDet_iacs = T001H3_n833CarDet_iacs[0];
				AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
				A834CarDet_customerEventId = T001H3_A834CarDet_customerEventId[0];
				n834CarDet_customerEventId = T001H3_n834CarDet_customerEventId[0];
				AssignAttri("", false, "A834CarDet_customerEventId", A834CarDet_customerEventId);
				A835CarDet_eMobility = T001H3_A835CarDet_eMobility[0];
				n835CarDet_eMobility = T001H3_n835CarDet_eMobility[0];
				AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
				A865CarDet_Estado = T001H3_A865CarDet_Estado[0];
				n865CarDet_Estado = T001H3_n865CarDet_Estado[0];
				AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
				// Dealer number, agent, customer event id and Estado are also kept in O-prefixed
				// fields, and their null flags are forced to false. From this point these four
				// count as non-null even if the row held nulls, and each value is passed to
				// AssignAttri again.
				O808CarDet_dealerNr = A808CarDet_dealerNr;
				n808CarDet_dealerNr = false;
				AssignAttri("", false, "A808CarDet_dealerNr", A808CarDet_dealerNr);
				O864CarDet_AGENT = A864CarDet_AGENT;
				n864CarDet_AGENT = false;
				AssignAttri("", false, "A864CarDet_AGENT", A864CarDet_AGENT);
				O834CarDet_customerEventId = A834CarDet_customerEventId;
				n834CarDet_customerEventId = false;
				AssignAttri("", false, "A834CarDet_customerEventId", A834CarDet_customerEventId);
				O865CarDet_Estado = A865CarDet_Estado;
				n865CarDet_Estado = false;
				AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
				// The loaded key is saved in the Z-fields. btn_enter and btn_delete compare
				// against this snapshot to detect a key edited since the load.
				Z5tbCountry = A5tbCountry;
				Z839CarFolio = A839CarFolio;
				Z801CarDet_vin = A801CarDet_vin;
				// The caller's mode is saved in sMode84 and Gx_mode is switched to "DSP" only for
				// the Load1H84 call. It is restored afterwards, so a mode such as "UPD" survives
				// the reload.
				sMode84 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1H84( ) ;
				// If AnyError is 1 after Load1H84, the record is reported as not found and its
				// non-key fields are cleared, even though cursor 1 returned it.
				if ( AnyError == 1 )
				{
					RcdFound84 = 0;
					InitializeNonKey1H84( ) ;
				}
				Gx_mode = sMode84;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not-found path: the non-key fields are cleared and standaloneModal runs under
				// "DSP" before the mode is restored. The Z-fields are not touched, so they keep
				// the previous snapshot.
				RcdFound84 = 0;
				InitializeNonKey1H84( ) ;
				sMode84 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode84;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both the found and the not-found path.
			pr_default.close(1);
		}

		/// <summary>
		/// Both branches below are empty, so getByPrimaryKey always runs and its result decides the
		/// final RcdFound84.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1H84( ) ;
			if ( RcdFound84 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next VIN within the same country and folio using cursor 5, whose parameters
		/// are ordered VIN, country, folio. Rows whose VIN sorts below the current one are skipped;
		/// the first row with a strictly greater VIN is taken. For example, with current VIN "B"
		/// and returned rows "A" then "C", "A" is skipped and "C" is taken.
		/// </summary>
		protected void move_next( )
		{
			// RcdFound84 is reset first, so every exit without a match reports 0.
			RcdFound84 = 0;
			/* Using cursor T001H7 */
			pr_default.execute(5, new Object[] {A801CarDet_vin, A5tbCountry, A839CarFolio});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// The loop also stops when the cursor runs out or when the country or folio of the
				// row differs from the current one.
				while ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T001H7_A801CarDet_vin[0], A801CarDet_vin) < 0 ) && ( StringUtil.StrCmp(T001H7_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001H7_A839CarFolio[0] == A839CarFolio ) )
				{
					pr_default.readNext(5);
				}
				// A row is accepted only if its VIN is strictly greater and it still belongs to
				// the same country and folio. Otherwise RcdFound84 stays 0 and the current VIN is
				// kept.
				if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T001H7_A801CarDet_vin[0], A801CarDet_vin) > 0 ) && ( StringUtil.StrCmp(T001H7_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001H7_A839CarFolio[0] == A839CarFolio ) )
				{
					// Only the VIN is taken from the row; no other column is copied here.
					A801CarDet_vin = T001H7_A801CarDet_vin[0];
					AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
					RcdFound84 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Mirrors move_next using cursor 6. VINs above the current one are skipped and the first
		/// strictly smaller VIN in the same country and folio is taken. For example, with current
		/// VIN "B" and returned rows "C" then "A", "C" is skipped and "A" is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound84 = 0;
			/* Using cursor T001H8 */
			pr_default.execute(6, new Object[] {A801CarDet_vin, A5tbCountry, A839CarFolio});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T001H8_A801CarDet_vin[0], A801CarDet_vin) > 0 ) && ( StringUtil.StrCmp(T001H8_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001H8_A839CarFolio[0] == A839CarFolio ) )
				{
					pr_default.readNext(6);
				}
				// If no smaller VIN in the same country and folio is reached, RcdFound84 stays 0
				// and A801CarDet_vin is unchanged.
				if ( (pr_default.getStatus(6) != 101) && ( StringUtil.StrCmp(T001H8_A801CarDet_vin[0], A801CarDet_vin) < 0 ) && ( StringUtil.StrCmp(T001H8_A5tbCountry[0], A5tbCountry) == 0 ) && ( T001H8_A839CarFolio[0] == A839CarFolio ) )
				{
					A801CarDet_vin = T001H8_A801CarDet_vin[0];
					AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
					RcdFound84 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Handles the confirm action. It sets nKeyPressed, refreshes RcdFound84 with GetKey1H84,
		/// and then picks an action. In insert mode it always inserts. If the row is found and the
		/// key is unchanged, it deletes in delete mode and updates otherwise. If the row is found
		/// but the key was edited, it reports an error. If the row is not found, it inserts unless
		/// the mode is "UPD" and the key is unchanged.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1H84( ) ;
			if ( IsIns( )  )
			{
				// Focus is moved to the Connected checkbox before the insert and cleared again if
				// the insert sets AnyError.
				GX_FocusControl = chkCarDet_Connected_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1H84( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound84 == 1 )
				{
					// Any difference in one of the three key parts from the Z snapshot means the
					// key was edited after the last load. For example, if VIN "X" was loaded and
					// the user types an existing VIN "Y", the message GXM_getbeforeupd is shown
					// against TBCOUNTRY and the VIN goes back to "X".
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A839CarFolio != Z839CarFolio ) || ( StringUtil.StrCmp(A801CarDet_vin, Z801CarDet_vin) != 0 ) )
					{
						// Only the VIN is restored from the snapshot; an edited country or folio
						// keeps its typed value.
						A801CarDet_vin = Z801CarDet_vin;
						AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// AfterTrn runs here and again at the end of btn_enter, so on the delete
						// path it is called twice.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = chkCarDet_Connected_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update1H84( ) ;
						GX_FocusControl = chkCarDet_Connected_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The row was not found and the key differs from the snapshot, so the typed
					// key is treated as a new row and inserted.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A839CarFolio != Z839CarFolio ) || ( StringUtil.StrCmp(A801CarDet_vin, Z801CarDet_vin) != 0 ) )
					{
						GX_FocusControl = chkCarDet_Connected_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1H84( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row is not found, the key is unchanged and the mode is "UPD": the
						// row loaded earlier no longer exists, so GXM_recdeleted is reported and
						// focus goes to the country field.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// In any mode other than "UPD", an unchanged key with no matching row
							// falls through to an insert.
							GX_FocusControl = chkCarDet_Connected_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1H84( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path. nUserReturn is set to 1 only in insert, update or
			// delete mode, and only when AnyError is still 0.
			AfterTrn( ) ;
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the current row only if none of the three key parts has changed since the last
		/// load. Otherwise it restores the VIN from Z801CarDet_vin, reports GXM_getbeforedlt and
		/// moves focus to the country field. It does not check RcdFound84 before calling delete.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A839CarFolio != Z839CarFolio ) || ( StringUtil.StrCmp(A801CarDet_vin, Z801CarDet_vin) != 0 ) )
			{
				A801CarDet_vin = Z801CarDet_vin;
				AssignAttri("", false, "A801CarDet_vin", A801CarDet_vin);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = chkCarDet_Connected_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}
	}
}
