/*
 * Sets up a car detail web page and handles changes to four of its fields. initialize_properties
 * sets the theme, the form caption and colours, and which controls are shown or editable. Most
 * fields are read-only; customer event id, email, phone and the Connected checkbox are editable.
 * init_web_controls gives the checkboxes their names and fills the status combo. Each XC_ handler
 * compares a current A-prefixed value with its O-prefixed original. When they differ, it passes
 * both to pauditoria, keyed by user, folio-VIN and Gx_mode, and then writes a fixed reply body.
 * The handlers share the GXt_char temporaries.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is set before anything else so the control defaults applied by
         // init_default_properties and the lines below are built against it.
         context.SetDefaultTheme("MACOCSS", false);
         // In SPA requests, script output is switched off while the properties are assigned and
         // switched back on at the end of the method. This stops the assignments below from being
         // written to the client as separate script calls.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Base defaults are applied first, and every assignment after this call overrides them.
         // Moving this call further down would undo those overrides.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white as an RGB integer. Textcolor 0 above is black.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "View Car Advisor";
         // The three action buttons start visible; 1 means shown and 0 means hidden in the Visible
         // and Enabled flags below.
         bttBtn_delete4_Visible = 1;
         bttBtn_cancel5_Visible = 1;
         bttBtn_enter4_Visible = 1;
         cmbCarDet_Estado_Jsonclick = "";
         // The status combo and all checkboxes except Connected are disabled, so their values can
         // only come from the record or from init_web_controls.
         cmbCarDet_Estado.Enabled = 0;
         chkCarDet_eMobility.Enabled = 0;
         edtCarDet_customerEventId_Jsonclick = "";
         // Customer event id is one of only three text fields left editable (with email and
         // phone). Its change handler, XC_46_1H84, is the only one of the four that tracks an
         // editable text field.
         edtCarDet_customerEventId_Enabled = 1;
         chkCarDet_iacs.Enabled = 0;
         chkCarDet_annualService.Enabled = 0;
         edtCarDet_crossOrderType_Jsonclick = "";
         edtCarDet_crossOrderType_Enabled = 0;
         edtCarDet_invoiceDate_Jsonclick = "";
         edtCarDet_invoiceDate_Enabled = 0;
         edtCarDet_type_Jsonclick = "";
         edtCarDet_type_Enabled = 0;
         edtCarDet_email_Jsonclick = "";
         // Email and phone are editable, but no change handler here compares their old and new
         // values.
         edtCarDet_email_Enabled = 1;
         edtCarDet_nameAffix_Jsonclick = "";
         edtCarDet_nameAffix_Enabled = 0;
         edtCarDet_phoneMobile_Jsonclick = "";
         edtCarDet_phoneMobile_Enabled = 0;
         edtCarDet_phoneCompany_Jsonclick = "";
         edtCarDet_phoneCompany_Enabled = 0;
         edtCarDet_phone_Jsonclick = "";
         edtCarDet_phone_Enabled = 1;
         edtCarDet_street_Jsonclick = "";
         edtCarDet_street_Enabled = 0;
         edtCarDet_city_Jsonclick = "";
         edtCarDet_city_Enabled = 0;
         edtCarDet_zip_Jsonclick = "";
         edtCarDet_zip_Enabled = 0;
         edtCarDet_countryC_Jsonclick = "";
         edtCarDet_countryC_Enabled = 0;
         edtCarDet_lastName_Jsonclick = "";
         edtCarDet_lastName_Enabled = 0;
         edtCarDet_firstName_Jsonclick = "";
         edtCarDet_firstName_Enabled = 0;
         edtCarDet_academicTitle_Jsonclick = "";
         edtCarDet_academicTitle_Enabled = 0;
         edtCarDet_salutation_Jsonclick = "";
         edtCarDet_salutation_Enabled = 0;
         edtCarDet_gaId_Jsonclick = "";
         edtCarDet_gaId_Enabled = 0;
         edtCarDet_customerId_Jsonclick = "";
         edtCarDet_customerId_Enabled = 0;
         edtCarDet_dealerReportNr_Jsonclick = "";
         edtCarDet_dealerReportNr_Enabled = 0;
         chkCarDet_cupraspecialist.Enabled = 0;
         edtCarDet_employeeLastName_Jsonclick = "";
         edtCarDet_employeeLastName_Enabled = 0;
         edtCarDet_employeeFirstName_Jsonclick = "";
         edtCarDet_employeeFirstName_Enabled = 0;
         edtCarDet_vkId_Jsonclick = "";
         edtCarDet_vkId_Enabled = 0;
         edtCarDet_kdbId_Jsonclick = "";
         edtCarDet_kdbId_Enabled = 0;
         edtCarDet_AGENT_Jsonclick = "";
         edtCarDet_AGENT_Enabled = 0;
         // Dealer number and agent are read-only on the page, yet XC_44_1H84 and XC_45_1H84 still
         // report changes to them if their values differ from the originals.
         edtCarDet_dealerNr_Jsonclick = "";
         edtCarDet_dealerNr_Enabled = 0;
         edtCarDet_countryD_Jsonclick = "";
         edtCarDet_countryD_Enabled = 0;
         edtCarDet_registrationDate_Jsonclick = "";
         edtCarDet_registrationDate_Enabled = 0;
         // Connected is the only checkbox left enabled. Its stored value is normalised in
         // init_web_controls.
         chkCarDet_Connected.Enabled = 1;
         edtCarDet_deliveryDate_Jsonclick = "";
         edtCarDet_deliveryDate_Enabled = 0;
         edtCarDet_modelvariant_Jsonclick = "";
         edtCarDet_modelvariant_Enabled = 0;
         edtCarDet_brand_Jsonclick = "";
         edtCarDet_brand_Enabled = 0;
         edtCarDet_modelcode_Jsonclick = "";
         edtCarDet_modelcode_Enabled = 0;
         edtCarDet_vin_Jsonclick = "";
         edtCarDet_vin_Enabled = 0;
         edtCarFolio_Jsonclick = "";
         edtCarFolio_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         // All navigation, select, enter, cancel and delete image buttons and their separators
         // start visible and enabled.
         imgBtn_delete2_separator2_Visible = 1;
         imgBtn_delete3_Enabled = 1;
         imgBtn_delete3_Visible = 1;
         imgBtn_cancel2_separator2_Visible = 1;
         imgBtn_cancel4_Visible = 1;
         imgBtn_enter2_separator2_Visible = 1;
         imgBtn_enter3_Enabled = 1;
         imgBtn_enter3_Visible = 1;
         imgBtn_select_separator2_Visible = 1;
         imgBtn_select2_Visible = 1;
         imgBtn_last_separator2_Visible = 1;
         imgBtn_last2_Visible = 1;
         imgBtn_next_separator2_Visible = 1;
         imgBtn_next2_Visible = 1;
         imgBtn_previous_separator2_Visible = 1;
         imgBtn_previous2_Visible = 1;
         imgBtn_first_separator2_Visible = 1;
         imgBtn_first2_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = 9539989;
         // The title variable is display-only, with a fixed back style and back colour.
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            // This re-enables the script output that was disabled at the top for SPA requests;
            // both checks use the same condition, so the calls stay paired.
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void XC_44_1H84( )
      {
         // StrCmp returns 0 for equal strings, so the report runs only when the dealer number
         // differs from its original copy. Unchanged input just produces the reply below.
         if ( StringUtil.StrCmp(A808CarDet_dealerNr, O808CarDet_dealerNr) != 0 )
         {
            // The temporaries are filled in pauditoria's argument order: table, process, field,
            // old value, (new value), mode, label, user, key, page. They are passed by ref, so
            // they are reused as holders rather than passed as literals.
            GXt_char9 = "CarAdvisor";
            GXt_char8 = "CargaCarAdvisorDetalle";
            GXt_char7 = "CarDet_dealerNr";
            GXt_char6 = O808CarDet_dealerNr;
            GXt_char5 = "Agente";
            // The user code is trimmed so padding does not reach the report.
            GXt_char4 = StringUtil.Trim( AV9usrCod);
            // The key joins folio and VIN with a dash. For example, folio 42 and VIN "  ABC  "
            // give Str "        42", trimmed to "42", so the key is "42-ABC".
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0))+"-"+StringUtil.Trim( A801CarDet_vin);
            GXt_char2 = "ViewCarAdvisor";
            // The current dealer number goes by ref as the new value, so any change pauditoria
            // makes to it is seen by the null-flag line that follows.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A808CarDet_dealerNr, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // The null flag is recomputed after the call. A value that is empty once trailing
            // blanks are removed counts as null. For example, "   " sets n808CarDet_dealerNr to
            // true.
            n808CarDet_dealerNr = (String.IsNullOrEmpty(StringUtil.RTrim( A808CarDet_dealerNr)) ? true : false);
         }
         // The response headers are written whether or not a change was reported.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The five pieces join into the body "[[],101]". The body is the same for every handler
         // in this file.
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_45_1H84( )
      {
         // This is the same pattern as XC_44_1H84, applied to the agent field with its own label.
         // The field name sent is CarDet_AGENT.
         if ( StringUtil.StrCmp(A864CarDet_AGENT, O864CarDet_AGENT) != 0 )
         {
            GXt_char9 = "CarAdvisor";
            GXt_char8 = "CargaCarAdvisorDetalle";
            GXt_char7 = "CarDet_AGENT";
            GXt_char6 = O864CarDet_AGENT;
            GXt_char5 = "Sucursal";
            GXt_char4 = StringUtil.Trim( AV9usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0))+"-"+StringUtil.Trim( A801CarDet_vin);
            GXt_char2 = "ViewCarAdvisor";
            // The agent value is passed by ref as the new value, and its null flag is rebuilt
            // after the call.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A864CarDet_AGENT, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            n864CarDet_AGENT = (String.IsNullOrEmpty(StringUtil.RTrim( A864CarDet_AGENT)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_46_1H84( )
      {
         // This is the same pattern, applied to customer event id, the editable field. An edit
         // that only changes trailing spaces still differs under StrCmp and is reported.
         if ( StringUtil.StrCmp(A834CarDet_customerEventId, O834CarDet_customerEventId) != 0 )
         {
            GXt_char9 = "CarAdvisor";
            GXt_char8 = "CargaCarAdvisorDetalle";
            GXt_char7 = "CarDet_customerEventId";
            GXt_char6 = O834CarDet_customerEventId;
            GXt_char5 = "Event Id";
            GXt_char4 = StringUtil.Trim( AV9usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0))+"-"+StringUtil.Trim( A801CarDet_vin);
            GXt_char2 = "ViewCarAdvisor";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A834CarDet_customerEventId, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // An event id cleared to blanks is marked null after the report.
            n834CarDet_customerEventId = (String.IsNullOrEmpty(StringUtil.RTrim( A834CarDet_customerEventId)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_47_1H84( )
      {
         // Status is numeric, so the values are compared directly. Both are converted to text
         // before being passed, because pauditoria takes strings by ref.
         if ( A865CarDet_Estado != O865CarDet_Estado )
         {
            GXt_char9 = "CarAdvisor";
            GXt_char8 = "CargaCarAdvisorDetalle";
            GXt_char7 = "CarDet_Estado";
            // The old value is formatted with length 0 and the new value with length 1, both with
            // no decimals. For a status of 2, the new value is "2".
            GXt_char6 = StringUtil.Str( (decimal)(O865CarDet_Estado), 0, 0);
            GXt_char5 = StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0);
            // Converting the status to text uses up one more temporary, so every slot from the
            // label onward moves down one GXt_char, ending at GXt_char1. The argument order passed
            // to pauditoria is unchanged.
            GXt_char4 = "Estado";
            GXt_char3 = StringUtil.Trim( AV9usrCod);
            GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0))+"-"+StringUtil.Trim( A801CarDet_vin);
            GXt_char1 = "ViewCarAdvisor";
            // No null flag is recomputed here, unlike the three string handlers. The status stays
            // as it was before the call.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// This configures the five checkboxes and the status combo, and pushes their values to the
      /// client with AssignAttri. The insert-mode defaults only apply when Gx_mode is already
      /// "INS".
      /// </summary>
      protected void init_web_controls( )
      {
         chkCarDet_Connected.Name = "CARDET_CONNECTED";
         chkCarDet_Connected.WebTags = "";
         chkCarDet_Connected.Caption = "";
         AssignProp("", false, chkCarDet_Connected_Internalname, "TitleCaption", chkCarDet_Connected.Caption, true);
         // The value "false" is used as the checked value for every checkbox configured here.
         chkCarDet_Connected.CheckedValue = "false";
         // This round trip through text rewrites Connected with the same boolean value. It then
         // clears the null flag whatever the mode, so the field is always treated as present.
         A915CarDet_Connected = StringUtil.StrToBool( StringUtil.BoolToStr( A915CarDet_Connected));
         n915CarDet_Connected = false;
         AssignAttri("", false, "A915CarDet_Connected", A915CarDet_Connected);
         chkCarDet_cupraspecialist.Name = "CARDET_CUPRASPECIALIST";
         chkCarDet_cupraspecialist.WebTags = "";
         chkCarDet_cupraspecialist.Caption = "";
         AssignProp("", false, chkCarDet_cupraspecialist_Internalname, "TitleCaption", chkCarDet_cupraspecialist.Caption, true);
         chkCarDet_cupraspecialist.CheckedValue = "false";
         // Cupra specialist gets the same normalisation and unconditional clearing of the null
         // flag as Connected.
         A913CarDet_cupraspecialist = StringUtil.StrToBool( StringUtil.BoolToStr( A913CarDet_cupraspecialist));
         n913CarDet_cupraspecialist = false;
         AssignAttri("", false, "A913CarDet_cupraspecialist", A913CarDet_cupraspecialist);
         chkCarDet_annualService.Name = "CARDET_ANNUALSERVICE";
         chkCarDet_annualService.WebTags = "";
         chkCarDet_annualService.Caption = "";
         AssignProp("", false, chkCarDet_annualService_Internalname, "TitleCaption", chkCarDet_annualService.Caption, true);
         chkCarDet_annualService.CheckedValue = "false";
         // In insert mode, when the value is already false, it is set to false again. The real
         // effects are that the null flag is cleared and the value is sent to the client. Other
         // modes leave the field and its null flag untouched.
         if ( IsIns( )  && (false==A832CarDet_annualService) )
         {
            A832CarDet_annualService = false;
            n832CarDet_annualService = false;
            AssignAttri("", false, "A832CarDet_annualService", A832CarDet_annualService);
         }
         chkCarDet_iacs.Name = "CARDET_IACS";
         chkCarDet_iacs.WebTags = "";
         chkCarDet_iacs.Caption = "";
         AssignProp("", false, chkCarDet_iacs_Internalname, "TitleCaption", chkCarDet_iacs.Caption, true);
         chkCarDet_iacs.CheckedValue = "false";
         // This applies the same insert-only defaulting to the iacs checkbox.
         if ( IsIns( )  && (false==A833CarDet_iacs) )
         {
            A833CarDet_iacs = false;
            n833CarDet_iacs = false;
            AssignAttri("", false, "A833CarDet_iacs", A833CarDet_iacs);
         }
         chkCarDet_eMobility.Name = "CARDET_EMOBILITY";
         chkCarDet_eMobility.WebTags = "";
         chkCarDet_eMobility.Caption = "";
         AssignProp("", false, chkCarDet_eMobility_Internalname, "TitleCaption", chkCarDet_eMobility.Caption, true);
         chkCarDet_eMobility.CheckedValue = "false";
         // This applies the same insert-only defaulting to the eMobility checkbox.
         if ( IsIns( )  && (false==A835CarDet_eMobility) )
         {
            A835CarDet_eMobility = false;
            n835CarDet_eMobility = false;
            AssignAttri("", false, "A835CarDet_eMobility", A835CarDet_eMobility);
         }
         cmbCarDet_Estado.Name = "CARDET_ESTADO";
         cmbCarDet_Estado.WebTags = "";
         // The combo items are stored out of numeric order, 1, 0, then 2. The value 0 is listed
         // second and labelled Enviado.
         cmbCarDet_Estado.addItem("1", "Creado", 0);
         cmbCarDet_Estado.addItem("0", "Enviado", 0);
         cmbCarDet_Estado.addItem("2", "Error", 0);
         // After three addItem calls the count is above zero, so this block runs whenever this
         // method does.
         if ( cmbCarDet_Estado.ItemCount > 0 )
         {
            // When inserting a record whose status is 0, the status stays 0 but is marked
            // non-null. It is sent to the client as "0" using a length of 1.
            if ( IsIns( )  && (0==A865CarDet_Estado) )
            {
               A865CarDet_Estado = 0;
               n865CarDet_Estado = false;
               AssignAttri("", false, "A865CarDet_Estado", StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0));
            }
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" or "DSP". Case and
      /// trailing spaces therefore matter, and any other value makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Returning true marks the page as accepting AJAX events, which is how the XC_ handlers'
      /// bare "[[],101]" replies are delivered.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
      /// <summary>
      /// The O-prefixed fields hold the original values, and the A-prefixed fields hold the current
      /// ones. The XC_ handlers compare each pair to decide whether to call pauditoria.
      /// </summary>
      private short O865CarDet_Estado ;
      private short A865CarDet_Estado ;
      private short edtavTitulo_Backstyle ;
      private int edtavTitulo_Enabled ;
      private int imgBtn_first2_Visible ;
      private int imgBtn_first_separator2_Visible ;
      private int imgBtn_previous2_Visible ;
      private int imgBtn_previous_separator2_Visible ;
      private int imgBtn_next2_Visible ;
      private int imgBtn_next_separator2_Visible ;
      private int imgBtn_last2_Visible ;
      private int imgBtn_last_separator2_Visible ;
      private int imgBtn_select2_Visible ;
      private int imgBtn_select_separator2_Visible ;
      private int imgBtn_enter3_Visible ;
      private int imgBtn_enter3_Enabled ;
      private int imgBtn_enter2_separator2_Visible ;
      private int imgBtn_cancel4_Visible ;
      private int imgBtn_cancel2_separator2_Visible ;
      private int imgBtn_delete3_Visible ;
      private int imgBtn_delete3_Enabled ;
      private int imgBtn_delete2_separator2_Visible ;
      private int edttbCountry_Enabled ;
      private int edtCarFolio_Enabled ;
      private int edtCarDet_vin_Enabled ;
      private int edtCarDet_modelcode_Enabled ;
      private int edtCarDet_brand_Enabled ;
      private int edtCarDet_modelvariant_Enabled ;
      private int edtCarDet_deliveryDate_Enabled ;
      private int edtCarDet_registrationDate_Enabled ;
      private int edtCarDet_countryD_Enabled ;
      private int edtCarDet_dealerNr_Enabled ;
      private int edtCarDet_AGENT_Enabled ;
      private int edtCarDet_kdbId_Enabled ;
      private int edtCarDet_vkId_Enabled ;
      private int edtCarDet_employeeFirstName_Enabled ;
      private int edtCarDet_employeeLastName_Enabled ;
      private int edtCarDet_dealerReportNr_Enabled ;
      private int edtCarDet_customerId_Enabled ;
      private int edtCarDet_gaId_Enabled ;
      private int edtCarDet_salutation_Enabled ;
      private int edtCarDet_academicTitle_Enabled ;
      private int edtCarDet_firstName_Enabled ;
      private int edtCarDet_lastName_Enabled ;
      private int edtCarDet_countryC_Enabled ;
      private int edtCarDet_zip_Enabled ;
      private int edtCarDet_city_Enabled ;
      private int edtCarDet_street_Enabled ;
      private int edtCarDet_phone_Enabled ;
      private int edtCarDet_phoneCompany_Enabled ;
      private int edtCarDet_phoneMobile_Enabled ;
      private int edtCarDet_nameAffix_Enabled ;
      private int edtCarDet_email_Enabled ;
      private int edtCarDet_type_Enabled ;
      private int edtCarDet_invoiceDate_Enabled ;
      private int edtCarDet_crossOrderType_Enabled ;
      private int edtCarDet_customerEventId_Enabled ;
      private int bttBtn_enter4_Visible ;
      private int bttBtn_cancel5_Visible ;
      private int bttBtn_delete4_Visible ;
      private int edtavTitulo_Backcolor ;
      /// <summary>
      /// The folio is a long, but it is formatted with a width of 10 in the key. Larger values than
      /// that width would not fit the Str formatting.
      /// </summary>
      private long A839CarFolio ;
      /// <summary>
      /// This is passed by ref as the first pauditoria argument in all four handlers.
      /// </summary>
      private String A5tbCountry ;
      private String AV9usrCod ;
      /// <summary>
      /// This holds the mode code tested by IsIns, IsDlt, IsUpd and IsDsp. It is also passed to
      /// pauditoria in every change handler.
      /// </summary>
      private String Gx_mode ;
      private String chkCarDet_Connected_Internalname ;
      private String edtavTitulo_Jsonclick ;
      private String edttbCountry_Jsonclick ;
      private String edtCarFolio_Jsonclick ;
      private String edtCarDet_vin_Jsonclick ;
      private String edtCarDet_modelcode_Jsonclick ;
      private String edtCarDet_brand_Jsonclick ;
      private String edtCarDet_modelvariant_Jsonclick ;
      private String edtCarDet_deliveryDate_Jsonclick ;
      private String edtCarDet_registrationDate_Jsonclick ;
      private String edtCarDet_countryD_Jsonclick ;
      private String edtCarDet_dealerNr_Jsonclick ;
      private String edtCarDet_AGENT_Jsonclick ;
      private String edtCarDet_kdbId_Jsonclick ;
      private String edtCarDet_vkId_Jsonclick ;
      private String edtCarDet_employeeFirstName_Jsonclick ;
      private String edtCarDet_employeeLastName_Jsonclick ;
      private String chkCarDet_cupraspecialist_Internalname ;
      private String edtCarDet_dealerReportNr_Jsonclick ;
      private String edtCarDet_customerId_Jsonclick ;
      private String edtCarDet_gaId_Jsonclick ;
      private String edtCarDet_salutation_Jsonclick ;
      private String edtCarDet_academicTitle_Jsonclick ;
      private String edtCarDet_firstName_Jsonclick ;
      private String edtCarDet_lastName_Jsonclick ;
      private String edtCarDet_countryC_Jsonclick ;
      private String edtCarDet_zip_Jsonclick ;
      private String edtCarDet_city_Jsonclick ;
      private String edtCarDet_street_Jsonclick ;
      private String edtCarDet_phone_Jsonclick ;
      private String edtCarDet_phoneCompany_Jsonclick ;
      private String edtCarDet_phoneMobile_Jsonclick ;
      private String edtCarDet_nameAffix_Jsonclick ;
      private String edtCarDet_email_Jsonclick ;
      private String edtCarDet_type_Jsonclick ;
      private String edtCarDet_invoiceDate_Jsonclick ;
      private String edtCarDet_crossOrderType_Jsonclick ;
      private String chkCarDet_annualService_Internalname ;
      private String chkCarDet_iacs_Internalname ;
      private String edtCarDet_customerEventId_Jsonclick ;
      private String chkCarDet_eMobility_Internalname ;
      private String cmbCarDet_Estado_Jsonclick ;
      /// <summary>
      /// These are scratch strings reused by each handler as ref arguments to pauditoria. They hold
      /// only the last report's values between calls.
      /// </summary>
      private String GXt_char9 ;
      private String GXt_char8 ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      /// <summary>
      /// Each A-prefixed boolean field has an n-prefixed partner that marks it as null.
      /// init_web_controls clears these partners.
      /// </summary>
      private bool A915CarDet_Connected ;
      private bool n915CarDet_Connected ;
      private bool A913CarDet_cupraspecialist ;
      private bool n913CarDet_cupraspecialist ;
      private bool A832CarDet_annualService ;
      private bool n832CarDet_annualService ;
      private bool A833CarDet_iacs ;
      private bool n833CarDet_iacs ;
      private bool A835CarDet_eMobility ;
      private bool n835CarDet_eMobility ;
      /// <summary>
      /// The n-prefixed flags for dealer number, agent and event id are recomputed from blank-ness
      /// after each report.
      /// </summary>
      private bool n865CarDet_Estado ;
      private bool n808CarDet_dealerNr ;
      private bool n864CarDet_AGENT ;
      private bool n834CarDet_customerEventId ;
      /// <summary>
      /// These original copies must hold the value as it was before the edit; otherwise the XC_
      /// handlers would compare against the wrong value.
      /// </summary>
      private String O808CarDet_dealerNr ;
      private String O864CarDet_AGENT ;
      private String O834CarDet_customerEventId ;
      private String A801CarDet_vin ;
      private String A808CarDet_dealerNr ;
      private String A864CarDet_AGENT ;
      /// <summary>
      /// The current value of customer event id. XC_46_1H84 passes it by ref as the new value.
      /// </summary>
      private String A834CarDet_customerEventId ;
      private GXWebForm Form ;
      private GXCheckbox chkCarDet_Connected ;
      private GXCheckbox chkCarDet_cupraspecialist ;
      private GXCheckbox chkCarDet_annualService ;
      private GXCheckbox chkCarDet_iacs ;
      private GXCheckbox chkCarDet_eMobility ;
      /// <summary>
      /// This combo offers three status codes, and its selected value mirrors A865CarDet_Estado.
      /// </summary>
      private GXCombobox cmbCarDet_Estado ;
   }

}
