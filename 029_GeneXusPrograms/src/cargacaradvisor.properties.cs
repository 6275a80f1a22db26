/*
 * Sets up the web form that loads car advisor records: default control properties, the HTML ids of
 * every control, the rows of the detail grid, and the checks run once a record key is known.
 * initialize_properties calls init_default_properties first and then overwrites captions, click
 * scripts and enabled and visible flags. gxnrGridcargacaradvisor_detalle_newrow renders grid rows
 * in insert mode and calls init_web_controls for each row, so every row's checkboxes and combos
 * are named with that row's suffix. AfterKeyLoadScreen and Valid_Tbcountry both use cursor 25 to
 * reject an unknown country. The Is* helpers read the mode string kept in Gx_mode.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using GeneXus.Application;

using GeneXus.Encryption;

using GeneXus.Http.Client;

using GeneXus.Utils;
using GeneXus.WebControls;

using GeneXus.Web.Security;
using System.Web.UI;
using GeneXus.Data.ADO;
using GeneXus.Procedure ;
using GeneXus.XML ;
using System.Xml.Serialization ;
namespace GeneXus.Programs
{
	/// <summary>
	/// cargacaradvisor
	/// </summary>
	public partial class cargacaradvisor : GXDataArea,
										 System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize_properties( )
		{
			// JS output is suspended for SPA requests while the bulk assignments below run, and
			// the matching check at the end of the method turns it back on, so the two blocks must
			// stay paired.
			context.SetDefaultTheme("MACOCSS", false);
			if ( context.isSpaRequest( ) )
			{
				this.disableJsOutput();
			}
			// Internal names are assigned before any property below because later code, such as
			// the AssignProp calls in init_web_controls, addresses controls by those names.
			init_default_properties( ) ;
			// The detail grid starts with row collapsing and row selection both turned off (0) and
			// with no header text.
			subGridcargacaradvisor_detalle_Allowcollapsing = 0;
			subGridcargacaradvisor_detalle_Allowselection = 0;
			subGridcargacaradvisor_detalle_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is the RGB value for white, so the form gets a white background and, from
			// the line above, black text (0).
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Carga Car Advisor";
			chkCarDet_Connected.Caption = "";
			edtCarDet_Respuesta_Jsonclick = "";
			edtCarDet_Envio_Jsonclick = "";
			cmbCarDet_Estado_Jsonclick = "";
			chkCarDet_eMobility.Caption = "";
			edtCarDet_customerEventId_Jsonclick = "";
			chkCarDet_iacs.Caption = "";
			chkCarDet_annualService.Caption = "";
			edtCarDet_crossOrderType_Jsonclick = "";
			edtCarDet_invoiceDate_Jsonclick = "";
			edtCarDet_type_Jsonclick = "";
			edtCarDet_email_Jsonclick = "";
			edtCarDet_nameAffix_Jsonclick = "";
			edtCarDet_phoneMobile_Jsonclick = "";
			edtCarDet_phoneCompany_Jsonclick = "";
			edtCarDet_phone_Jsonclick = "";
			edtCarDet_street_Jsonclick = "";
			edtCarDet_city_Jsonclick = "";
			edtCarDet_zip_Jsonclick = "";
			edtCarDet_countryC_Jsonclick = "";
			edtCarDet_lastName_Jsonclick = "";
			edtCarDet_firstName_Jsonclick = "";
			edtCarDet_academicTitle_Jsonclick = "";
			edtCarDet_salutation_Jsonclick = "";
			edtCarDet_gaId_Jsonclick = "";
			edtCarDet_customerId_Jsonclick = "";
			edtCarDet_dealerReportNr_Jsonclick = "";
			chkCarDet_cupraspecialist.Caption = "";
			edtCarDet_employeeLastName_Jsonclick = "";
			edtCarDet_employeeFirstName_Jsonclick = "";
			edtCarDet_vkId_Jsonclick = "";
			edtCarDet_kdbId_Jsonclick = "";
			edtCarDet_AGENT_Jsonclick = "";
			edtCarDet_dealerNr_Jsonclick = "";
			edtCarDet_countryD_Jsonclick = "";
			edtCarDet_registrationDate_Jsonclick = "";
			edtCarDet_deliveryDate_Jsonclick = "";
			edtCarDet_modelvariant_Jsonclick = "";
			edtCarDet_brand_Jsonclick = "";
			edtCarDet_modelcode_Jsonclick = "";
			edtCarDet_vin_Jsonclick = "";
			// Grid style class and backcolor style 2 apply to every row rendered later by
			// gxnrGridcargacaradvisor_detalle_newrow.
			subGridcargacaradvisor_detalle_Class = "Grid";
			subGridcargacaradvisor_detalle_Backcolorstyle = 2;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			chkCarDet_Connected.Enabled = 1;
			edtCarDet_Respuesta_Enabled = 1;
			edtCarDet_Envio_Enabled = 1;
			cmbCarDet_Estado.Enabled = 1;
			chkCarDet_eMobility.Enabled = 1;
			edtCarDet_customerEventId_Enabled = 1;
			chkCarDet_iacs.Enabled = 1;
			chkCarDet_annualService.Enabled = 1;
			edtCarDet_crossOrderType_Enabled = 1;
			edtCarDet_invoiceDate_Enabled = 1;
			edtCarDet_type_Enabled = 1;
			edtCarDet_email_Enabled = 1;
			edtCarDet_nameAffix_Enabled = 1;
			edtCarDet_phoneMobile_Enabled = 1;
			edtCarDet_phoneCompany_Enabled = 1;
			edtCarDet_phone_Enabled = 1;
			edtCarDet_street_Enabled = 1;
			edtCarDet_city_Enabled = 1;
			edtCarDet_zip_Enabled = 1;
			edtCarDet_countryC_Enabled = 1;
			edtCarDet_lastName_Enabled = 1;
			edtCarDet_firstName_Enabled = 1;
			edtCarDet_academicTitle_Enabled = 1;
			edtCarDet_salutation_Enabled = 1;
			edtCarDet_gaId_Enabled = 1;
			edtCarDet_customerId_Enabled = 1;
			edtCarDet_dealerReportNr_Enabled = 1;
			chkCarDet_cupraspecialist.Enabled = 1;
			edtCarDet_employeeLastName_Enabled = 1;
			edtCarDet_employeeFirstName_Enabled = 1;
			edtCarDet_vkId_Enabled = 1;
			edtCarDet_kdbId_Enabled = 1;
			edtCarDet_AGENT_Enabled = 1;
			edtCarDet_dealerNr_Enabled = 1;
			edtCarDet_countryD_Enabled = 1;
			edtCarDet_registrationDate_Enabled = 1;
			edtCarDet_deliveryDate_Enabled = 1;
			edtCarDet_modelvariant_Enabled = 1;
			edtCarDet_brand_Enabled = 1;
			edtCarDet_modelcode_Enabled = 1;
			edtCarDet_vin_Enabled = 1;
			// CarSuma is the only header field created disabled. Its value comes from cursor 17 in
			// AfterKeyLoadScreen, not from user input.
			edtCarSuma_Jsonclick = "";
			edtCarSuma_Enabled = 0;
			edtCarJsonRespuesta_Enabled = 1;
			edtCarJsonEnviado_Enabled = 1;
			cmbCarEstado_Jsonclick = "";
			cmbCarEstado.Enabled = 1;
			edtCarHoraSend_Jsonclick = "";
			edtCarHoraSend_Enabled = 1;
			edtCarFechaSend_Jsonclick = "";
			edtCarFechaSend_Enabled = 1;
			edtCarHoraUpload_Jsonclick = "";
			edtCarHoraUpload_Enabled = 1;
			edtCarFechaUpload_Jsonclick = "";
			edtCarFechaUpload_Enabled = 1;
			edtUsrCod_Jsonclick = "";
			edtUsrCod_Enabled = 1;
			edtCarFileName_Enabled = 1;
			edtCarFolio_Jsonclick = "";
			edtCarFolio_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// Every toolbar image button and its separator starts visible. Among them, only
			// delete2 and enter2 also get an Enabled flag here.
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			// Message list display mode is set once per initialization, after all control
			// defaults.
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Empty hook, called after each grid row is set up and after the country check in
		/// Valid_Tbcountry. Anything added here runs in both places.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Maps each control field to the upper-case id used in the page and in Ajax assignments.
		/// Grid column ids are base names. The checkbox and combo names in the grid get a row
		/// suffix added in init_web_controls.
		/// </summary>
		protected void init_default_properties( )
		{
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblockcarfolio_Internalname = "TEXTBLOCKCARFOLIO";
			edtCarFolio_Internalname = "CARFOLIO";
			lblTextblockcarfilename_Internalname = "TEXTBLOCKCARFILENAME";
			edtCarFileName_Internalname = "CARFILENAME";
			lblTextblockusrcod_Internalname = "TEXTBLOCKUSRCOD";
			edtUsrCod_Internalname = "USRCOD";
			lblTextblockcarfechaupload_Internalname = "TEXTBLOCKCARFECHAUPLOAD";
			edtCarFechaUpload_Internalname = "CARFECHAUPLOAD";
			lblTextblockcarhoraupload_Internalname = "TEXTBLOCKCARHORAUPLOAD";
			edtCarHoraUpload_Internalname = "CARHORAUPLOAD";
			lblTextblockcarfechasend_Internalname = "TEXTBLOCKCARFECHASEND";
			edtCarFechaSend_Internalname = "CARFECHASEND";
			lblTextblockcarhorasend_Internalname = "TEXTBLOCKCARHORASEND";
			edtCarHoraSend_Internalname = "CARHORASEND";
			lblTextblockcarestado_Internalname = "TEXTBLOCKCARESTADO";
			cmbCarEstado_Internalname = "CARESTADO";
			lblTextblockcarjsonenviado_Internalname = "TEXTBLOCKCARJSONENVIADO";
			edtCarJsonEnviado_Internalname = "CARJSONENVIADO";
			lblTextblockcarjsonrespuesta_Internalname = "TEXTBLOCKCARJSONRESPUESTA";
			edtCarJsonRespuesta_Internalname = "CARJSONRESPUESTA";
			lblTextblockcarsuma_Internalname = "TEXTBLOCKCARSUMA";
			edtCarSuma_Internalname = "CARSUMA";
			lblTitledetalle_Internalname = "TITLEDETALLE";
			tblTable3_Internalname = "TABLE3";
			edtCarDet_vin_Internalname = "CARDET_VIN";
			edtCarDet_modelcode_Internalname = "CARDET_MODELCODE";
			edtCarDet_brand_Internalname = "CARDET_BRAND";
			edtCarDet_modelvariant_Internalname = "CARDET_MODELVARIANT";
			edtCarDet_deliveryDate_Internalname = "CARDET_DELIVERYDATE";
			edtCarDet_registrationDate_Internalname = "CARDET_REGISTRATIONDATE";
			edtCarDet_countryD_Internalname = "CARDET_COUNTRYD";
			edtCarDet_dealerNr_Internalname = "CARDET_DEALERNR";
			edtCarDet_AGENT_Internalname = "CARDET_AGENT";
			edtCarDet_kdbId_Internalname = "CARDET_KDBID";
			edtCarDet_vkId_Internalname = "CARDET_VKID";
			edtCarDet_employeeFirstName_Internalname = "CARDET_EMPLOYEEFIRSTNAME";
			edtCarDet_employeeLastName_Internalname = "CARDET_EMPLOYEELASTNAME";
			chkCarDet_cupraspecialist_Internalname = "CARDET_CUPRASPECIALIST";
			edtCarDet_dealerReportNr_Internalname = "CARDET_DEALERREPORTNR";
			edtCarDet_customerId_Internalname = "CARDET_CUSTOMERID";
			edtCarDet_gaId_Internalname = "CARDET_GAID";
			edtCarDet_salutation_Internalname = "CARDET_SALUTATION";
			edtCarDet_academicTitle_Internalname = "CARDET_ACADEMICTITLE";
			edtCarDet_firstName_Internalname = "CARDET_FIRSTNAME";
			edtCarDet_lastName_Internalname = "CARDET_LASTNAME";
			edtCarDet_countryC_Internalname = "CARDET_COUNTRYC";
			edtCarDet_zip_Internalname = "CARDET_ZIP";
			edtCarDet_city_Internalname = "CARDET_CITY";
			edtCarDet_street_Internalname = "CARDET_STREET";
			edtCarDet_phone_Internalname = "CARDET_PHONE";
			edtCarDet_phoneCompany_Internalname = "CARDET_PHONECOMPANY";
			edtCarDet_phoneMobile_Internalname = "CARDET_PHONEMOBILE";
			edtCarDet_nameAffix_Internalname = "CARDET_NAMEAFFIX";
			edtCarDet_email_Internalname = "CARDET_EMAIL";
			edtCarDet_type_Internalname = "CARDET_TYPE";
			edtCarDet_invoiceDate_Internalname = "CARDET_INVOICEDATE";
			edtCarDet_crossOrderType_Internalname = "CARDET_CROSSORDERTYPE";
			chkCarDet_annualService_Internalname = "CARDET_ANNUALSERVICE";
			chkCarDet_iacs_Internalname = "CARDET_IACS";
			edtCarDet_customerEventId_Internalname = "CARDET_CUSTOMEREVENTID";
			chkCarDet_eMobility_Internalname = "CARDET_EMOBILITY";
			cmbCarDet_Estado_Internalname = "CARDET_ESTADO";
			edtCarDet_Envio_Internalname = "CARDET_ENVIO";
			edtCarDet_Respuesta_Internalname = "CARDET_RESPUESTA";
			chkCarDet_Connected_Internalname = "CARDET_CONNECTED";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			Form.Internalname = "FORM";
			subGridcargacaradvisor_detalle_Internalname = "GRIDCARGACARADVISOR_DETALLE";
		}

		/// <summary>
		/// Builds the JSON for new detail grid rows, running the full per-row setup for each index
		/// from nGXsfl_101_idx up to nRC_GXsfl_101 and sending each row before advancing.
		/// </summary>
		protected void gxnrGridcargacaradvisor_detalle_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Insert mode is set and published before the loop, so IsIns() is true inside
			// init_web_controls for every row, which turns on the insert-only defaults there.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Called before the loop and again after each increment, so control properties always
			// follow the current row index.
			SubsflControlProps_10184( ) ;
			// The bound is inclusive. For example, with an index of 3 and nRC_GXsfl_101 of 5, rows
			// 3, 4 and 5 are sent. If the index already exceeds the bound, no row is sent but the
			// empty container is still written.
			while ( nGXsfl_101_idx <= nRC_GXsfl_101 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1F84( ) ;
				standaloneModal1F84( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1F84( ) ;
				nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
				// The row suffix is the index padded to four digits with zeros, for example 12
				// becomes "0012", and it is reused in control names such as "CARDET_IACS_0012".
				sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0");
				SubsflControlProps_10184( ) ;
			}
			// After all rows are sent, the grid container is serialized as a JSON response and
			// appended to the output.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridcargacaradvisor_detalleContainer)) ;
		}

		protected void init_web_controls( )
		{
			// The header state combo codes are 0 Creado, 1 Procesado and 2 Enviado.
			cmbCarEstado.Name = "CARESTADO";
			cmbCarEstado.WebTags = "";
			cmbCarEstado.addItem("0", "Creado", 0);
			cmbCarEstado.addItem("1", "Procesado", 0);
			cmbCarEstado.addItem("2", "Enviado", 0);
			if ( cmbCarEstado.ItemCount > 0 )
			{
				// The current A838CarEstado is formatted as a one-digit string, passed through
				// getValidValue, parsed back with "." as the decimal separator, rounded
				// half-to-even and cast to short. For example, 2 becomes "2" and then 2 again. The
				// n flag is then cleared to mark the value as present.
				A838CarEstado = (short)(Math.Round(NumberUtil.Val( cmbCarEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A838CarEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
				n838CarEstado = false;
				AssignAttri("", false, "A838CarEstado", StringUtil.Str( (decimal)(A838CarEstado), 1, 0));
			}
			// GXCCtl is one shared scratch field, rebuilt before each row control, so a control's
			// name must be taken right after it is assigned. Row "0003" gives
			// "CARDET_CUPRASPECIALIST_0003".
			GXCCtl = "CARDET_CUPRASPECIALIST_" + sGXsfl_101_idx;
			chkCarDet_cupraspecialist.Name = GXCCtl;
			chkCarDet_cupraspecialist.WebTags = "";
			chkCarDet_cupraspecialist.Caption = "";
			// The last argument passes !bGXsfl_101_Refreshing, so the caption assignment is
			// flagged differently while the grid is refreshing.
			AssignProp("", false, chkCarDet_cupraspecialist_Internalname, "TitleCaption", chkCarDet_cupraspecialist.Caption, !bGXsfl_101_Refreshing);
			chkCarDet_cupraspecialist.CheckedValue = "false";
			// The value is round-tripped from bool to string and back, and its null flag is
			// cleared, so the checkbox always holds a non-null bool.
			A913CarDet_cupraspecialist = StringUtil.StrToBool( StringUtil.BoolToStr( A913CarDet_cupraspecialist));
			n913CarDet_cupraspecialist = false;
			GXCCtl = "CARDET_ANNUALSERVICE_" + sGXsfl_101_idx;
			chkCarDet_annualService.Name = GXCCtl;
			chkCarDet_annualService.WebTags = "";
			chkCarDet_annualService.Caption = "";
			AssignProp("", false, chkCarDet_annualService_Internalname, "TitleCaption", chkCarDet_annualService.Caption, !bGXsfl_101_Refreshing);
			chkCarDet_annualService.CheckedValue = "false";
			// Only in insert mode is a false value assigned false again and marked non-null. In
			// other modes, both the value and its null flag are left as loaded.
			if ( ( IsIns( ) ) && ( false == A832CarDet_annualService ) )
			{
				A832CarDet_annualService = false;
				n832CarDet_annualService = false;
			}
			GXCCtl = "CARDET_IACS_" + sGXsfl_101_idx;
			chkCarDet_iacs.Name = GXCCtl;
			chkCarDet_iacs.WebTags = "";
			chkCarDet_iacs.Caption = "";
			AssignProp("", false, chkCarDet_iacs_Internalname, "TitleCaption", chkCarDet_iacs.Caption, !bGXsfl_101_Refreshing);
			chkCarDet_iacs.CheckedValue = "false";
			if ( ( IsIns( ) ) && ( false == A833CarDet_iacs ) )
			{
				A833CarDet_iacs = false;
				n833CarDet_iacs = false;
			}
			GXCCtl = "CARDET_EMOBILITY_" + sGXsfl_101_idx;
			chkCarDet_eMobility.Name = GXCCtl;
			chkCarDet_eMobility.WebTags = "";
			chkCarDet_eMobility.Caption = "";
			AssignProp("", false, chkCarDet_eMobility_Internalname, "TitleCaption", chkCarDet_eMobility.Caption, !bGXsfl_101_Refreshing);
			chkCarDet_eMobility.CheckedValue = "false";
			if ( ( IsIns( ) ) && ( false == A835CarDet_eMobility ) )
			{
				A835CarDet_eMobility = false;
				n835CarDet_eMobility = false;
			}
			GXCCtl = "CARDET_ESTADO_" + sGXsfl_101_idx;
			cmbCarDet_Estado.Name = GXCCtl;
			cmbCarDet_Estado.WebTags = "";
			// The row state codes are "1" Creado, "0" Enviado and "2" Error. They are not the same
			// as the header combo codes above, so values cannot be copied between the two combos.
			cmbCarDet_Estado.addItem("1", "Creado", 0);
			cmbCarDet_Estado.addItem("0", "Enviado", 0);
			cmbCarDet_Estado.addItem("2", "Error", 0);
			if ( cmbCarDet_Estado.ItemCount > 0 )
			{
				// This default is applied only when the combo has items, the mode is insert and
				// the state is 0. The state then stays 0 and is marked non-null.
				if ( ( IsIns( ) ) && ( 0 == A865CarDet_Estado ) )
				{
					A865CarDet_Estado = 0;
					n865CarDet_Estado = false;
				}
			}
			GXCCtl = "CARDET_CONNECTED_" + sGXsfl_101_idx;
			chkCarDet_Connected.Name = GXCCtl;
			chkCarDet_Connected.WebTags = "";
			chkCarDet_Connected.Caption = "";
			AssignProp("", false, chkCarDet_Connected_Internalname, "TitleCaption", chkCarDet_Connected.Caption, !bGXsfl_101_Refreshing);
			chkCarDet_Connected.CheckedValue = "false";
			A915CarDet_Connected = StringUtil.StrToBool( StringUtil.BoolToStr( A915CarDet_Connected));
			n915CarDet_Connected = false;
		}

		/// <summary>
		/// Runs once the key fields are on screen. It resets confirmation, loads the record,
		/// validates the country, loads CarSuma, sets focus and then runs the standalone routines.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Confirmation is reset to 0 and published, so any earlier confirmation does not carry
			// over to the newly loaded key.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			// Cursor 25 is looked up by A5tbCountry. A status of 101 is handled as not found: it
			// adds the "No existe 'Pais'." error, sets AnyError to 1 and points focus at the
			// country field.
			pr_default.execute(25, new Object[] {A5tbCountry});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Cursor 25 is closed here so that Valid_Tbcountry can execute it again.
			pr_default.close(25);
			// Cursor 17 is keyed by country and folio. When it finds a row, CarSuma and its null
			// flag come from the first slot of the T001F23 buffers. Otherwise, CarSuma becomes 0
			// and is marked non-null. Either way it is shown trimmed to up to six digits, for
			// example 42 as "42".
			pr_default.execute(17, new Object[] {A5tbCountry, A839CarFolio});
			if ( (pr_default.getStatus(17) != 101) )
			{
				A894CarSuma = T001F23_A894CarSuma[0];
				n894CarSuma = T001F23_n894CarSuma[0];
				AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
			}
			else
			{
				A894CarSuma = 0;
				n894CarSuma = false;
				AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
			}
			pr_default.close(17);
			// This focus assignment runs after the country check, so it replaces any focus set
			// there by the not-found branch.
			GX_FocusControl = edtCarFileName_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The standalone routines run last, so they see the loaded CarSuma and the reset
			// confirmation flag.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Each mode helper compares Gx_mode with a single code, so at most one of IsIns, IsDlt,
		/// IsUpd and IsDsp is true at a time.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		/// <summary>
		/// Repeats the country check from AfterKeyLoadScreen for field validation. Unlike that
		/// method, it neither publishes the focus change with AssignAttri nor resets AnyError when
		/// the country exists, and it calls dynload_actions after closing the cursor.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			pr_default.execute(25, new Object[] {A5tbCountry});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			pr_default.close(25);
			dynload_actions( ) ;
		}

	}

}
