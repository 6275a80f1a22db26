/*
 * Serves a web page that shows one car-detail row, keyed by country and folio, inside the
 * masterhomeapp master page; it can be reached from a URL or from a direct execute call that takes
 * the same five values. Each request builds the check boxes and the combo, reads the parameters,
 * keeps the URL-form values in the wcpO fields and makes sure a session cookie exists. It then
 * hands control to the master page's webExecute and runs cleanup afterwards. Drawing writes a
 * two-column table of labels and fields. Closing the form writes the saved Z and O values, the
 * mode and the key values as hidden fields, followed by a hash over the read-only field values,
 * keyed from the session cookie. GetSelfLink rebuilds the same URL, so each post returns to this
 * page with the same parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What the car-advisor row page lacked to run: its entry and parameters
   /// (viewcaradvisor.aspx?tbCountry,CarFolio,CarDet_vin,usrCod,Mode), the start of a request, the
   /// drawing of its form with the saved values and the hash of the read-only fields it checks.
   /// </summary>
   public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it builds its own context, loads the data stores, picks the three
      /// this page holds, marks itself as the main page and sets the theme. The overload below
      /// instead takes the caller's context and does none of the loading or theming.
      /// </summary>
      public viewcaradvisor( )
      {
         context = new GxContext(  );
         // Loading comes first so that the three lookups by name below run against stores that
         // have already been loaded into this new context.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor for use inside another object's request. It reuses that context and fetches
      /// the three stores from it, and the page is marked as not main.
      /// </summary>
      public viewcaradvisor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Direct entry point. The five arguments go into the same fields that webExecute fills from
      /// the URL, in the same order, and then the normal web cycle runs. webExecute keeps these
      /// values only when the first URL parameter is "viewer"; otherwise it replaces all five from
      /// the URL.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           long aP1_CarFolio ,
                           string aP2_CarDet_vin ,
                           string aP3_usrCod ,
                           string aP4_Gx_mode )
      {
         this.A5tbCountry = aP0_tbCountry;
         this.A839CarFolio = aP1_CarFolio;
         this.AV7CarDet_vin = aP2_CarDet_vin;
         this.AV9usrCod = aP3_usrCod;
         this.Gx_mode = aP4_Gx_mode;
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as non-static, then runs the full request cycle through webExecute.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the five check boxes and the status combo. webExecute calls this ahead of
      /// initialize and initialize_properties, and the drawing code later reads their Enabled
      /// state.
      /// </summary>
      protected override void createObjects( )
      {
         chkCarDet_Connected = new GXCheckbox();
         chkCarDet_cupraspecialist = new GXCheckbox();
         chkCarDet_annualService = new GXCheckbox();
         chkCarDet_iacs = new GXCheckbox();
         chkCarDet_eMobility = new GXCheckbox();
         cmbCarDet_Estado = new GXCombobox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         initialize_properties( ) ;
         // The URL carries a comma-separated list: tbCountry, CarFolio, CarDet_vin, usrCod, Mode.
         // When the first value is the literal "viewer", none are read and the fields keep
         // whatever values they already hold.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            A5tbCountry = gxfirstwebparm;
            // Folio is parsed as a number with "." as the decimal point and cast to long; for
            // example, "1234" gives 1234.
            A839CarFolio = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AV7CarDet_vin = GetNextPar( );
            AV9usrCod = GetNextPar( );
            Gx_mode = GetNextPar( );
         }
         // These copies keep the page's parameters as they arrived. GetSelfLink builds the post
         // URL from them, so the form returns to the same address even if the working fields
         // change. Folio has no copy, and GetSelfLink reads A839CarFolio directly.
         wcpOA5tbCountry = A5tbCountry;
         wcpOAV7CarDet_vin = AV7CarDet_vin;
         wcpOAV9usrCod = AV9usrCod;
         wcpOGx_mode = Gx_mode;
         init_web_controls( ) ;
         // When the GX_SESSION_ID cookie is missing, empty or all blanks, a new one is set to the
         // encryption key encrypted with the server key, with an empty path, DateTime.MinValue as
         // expiry and the secure flag taken from the context. SendCloseFormHiddens decrypts this
         // cookie to key the hash.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // The master page is created by name with this context and given this page as its data
         // area. ValidateSpaRequest runs between that wiring and the master page's own webExecute,
         // and cleanup runs last.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>
      /// Start stage: server-side startup and the enabling of controls run on every call, and
      /// Process runs only when no web error was recorded. The return value is always 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         if ( GxWebError == 0 )
         {
            Process( ) ;
         }
         return 0 ;
      }

      /// <summary>
      /// Draws only when no redirect is pending and no web error is set; otherwise the body div
      /// written by RenderHtmlContent stays empty. Standard buttons are disabled and controls
      /// enabled before the caption and the controls are written.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) && ( GxWebError == 0 ) )
         {
            disable_std_buttons( ) ;
            enableDisable( );
            set_caption( );
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// Writes one table: a title row spanning both columns, then one row per field with a label
      /// cell and a control cell, then a row holding the Confirmar and Eliminar buttons. Text
      /// fields go through Edit, which closes its own row. Check boxes and the combo are written
      /// directly here, so each one is followed by its own closing of the row.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         GxWebStd.gx_table_start( context, tblTablemain2_Internalname, tblTablemain2_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
         context.WriteHtmlText( "<tr><td colspan=\"2\" class=\"Titulo\">") ;
         context.SendWebValue( AV8titulo) ;
         /* The title is also a field the post reads back. */
         GxWebStd.gx_hidden_field( context, edtavTitulo_Internalname, AV8titulo);
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblocktbcountry2_Internalname, "País") ;
         Edit( edttbCountry_Internalname, A5tbCountry, edttbCountry_Enabled) ;
         DrawLabel( lblTextblockcarfolio_Internalname, "Folio") ;
         // Folio is written with no decimals in a width of 10 and left-trimmed; for example, 1234
         // gives "1234".
         Edit( edtCarFolio_Internalname, StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0), edtCarFolio_Enabled) ;
         DrawLabel( lblTextblockcardet_vin_Internalname, "vin") ;
         Edit( edtCarDet_vin_Internalname, A801CarDet_vin, edtCarDet_vin_Enabled) ;
         DrawLabel( lblTextblockcardet_modelcode_Internalname, "modelcode") ;
         Edit( edtCarDet_modelcode_Internalname, A802CarDet_modelcode, edtCarDet_modelcode_Enabled) ;
         DrawLabel( lblTextblockcardet_brand_Internalname, "brand") ;
         Edit( edtCarDet_brand_Internalname, A803CarDet_brand, edtCarDet_brand_Enabled) ;
         DrawLabel( lblTextblockcardet_modelvariant_Internalname, "modelvariant") ;
         Edit( edtCarDet_modelvariant_Internalname, A804CarDet_modelvariant, edtCarDet_modelvariant_Enabled) ;
         DrawLabel( lblTextblockcardet_deliverydate_Internalname, "deliveryDate") ;
         Edit( edtCarDet_deliveryDate_Internalname, A805CarDet_deliveryDate, edtCarDet_deliveryDate_Enabled) ;
         DrawLabel( lblTextblockcardet_registrationdate2_Internalname, "Connected") ;
         // Each check box shows its bool as text through BoolToStr. Its enabled state comes from
         // the control object created in createObjects, not from an _Enabled field as the text
         // fields use.
         GxWebStd.gx_checkbox_ctrl( context, chkCarDet_Connected_Internalname, StringUtil.BoolToStr( A915CarDet_Connected), "", "", 1, chkCarDet_Connected.Enabled, "true", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblockcardet_registrationdate_Internalname, "registrationDate") ;
         Edit( edtCarDet_registrationDate_Internalname, A806CarDet_registrationDate, edtCarDet_registrationDate_Enabled) ;
         DrawLabel( lblTextblockcardet_countryd_Internalname, "countryD") ;
         Edit( edtCarDet_countryD_Internalname, A807CarDet_countryD, edtCarDet_countryD_Enabled) ;
         DrawLabel( lblTextblockcardet_dealernr_Internalname, "dealerNr") ;
         Edit( edtCarDet_dealerNr_Internalname, A808CarDet_dealerNr, edtCarDet_dealerNr_Enabled) ;
         DrawLabel( lblTextblockcardet_agent_Internalname, "AGENT") ;
         Edit( edtCarDet_AGENT_Internalname, A864CarDet_AGENT, edtCarDet_AGENT_Enabled) ;
         DrawLabel( lblTextblockcardet_kdbid_Internalname, "kdbId") ;
         Edit( edtCarDet_kdbId_Internalname, A809CarDet_kdbId, edtCarDet_kdbId_Enabled) ;
         DrawLabel( lblTextblockcardet_vkid_Internalname, "vkId") ;
         Edit( edtCarDet_vkId_Internalname, A810CarDet_vkId, edtCarDet_vkId_Enabled) ;
         DrawLabel( lblTextblockcardet_employeefirstname_Internalname, "employeeFirstName") ;
         Edit( edtCarDet_employeeFirstName_Internalname, A811CarDet_employeeFirstName, edtCarDet_employeeFirstName_Enabled) ;
         DrawLabel( lblTextblockcardet_employeelastname_Internalname, "employeeLastName") ;
         Edit( edtCarDet_employeeLastName_Internalname, A812CarDet_employeeLastName, edtCarDet_employeeLastName_Enabled) ;
         DrawLabel( lblTextblockcardet_cupraspecialist_Internalname, "cupraspecialist") ;
         GxWebStd.gx_checkbox_ctrl( context, chkCarDet_cupraspecialist_Internalname, StringUtil.BoolToStr( A913CarDet_cupraspecialist), "", "", 1, chkCarDet_cupraspecialist.Enabled, "true", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblockcardet_dealerreportnr_Internalname, "dealerReportNr") ;
         Edit( edtCarDet_dealerReportNr_Internalname, A813CarDet_dealerReportNr, edtCarDet_dealerReportNr_Enabled) ;
         DrawLabel( lblTextblockcardet_customerid_Internalname, "customerId") ;
         Edit( edtCarDet_customerId_Internalname, A814CarDet_customerId, edtCarDet_customerId_Enabled) ;
         DrawLabel( lblTextblockcardet_gaid_Internalname, "gaId") ;
         Edit( edtCarDet_gaId_Internalname, A815CarDet_gaId, edtCarDet_gaId_Enabled) ;
         DrawLabel( lblTextblockcardet_salutation_Internalname, "salutation") ;
         Edit( edtCarDet_salutation_Internalname, A816CarDet_salutation, edtCarDet_salutation_Enabled) ;
         DrawLabel( lblTextblockcardet_academictitle_Internalname, "academicTitle") ;
         Edit( edtCarDet_academicTitle_Internalname, A817CarDet_academicTitle, edtCarDet_academicTitle_Enabled) ;
         DrawLabel( lblTextblockcardet_firstname_Internalname, "firstName") ;
         Edit( edtCarDet_firstName_Internalname, A818CarDet_firstName, edtCarDet_firstName_Enabled) ;
         DrawLabel( lblTextblockcardet_lastname_Internalname, "lastName") ;
         Edit( edtCarDet_lastName_Internalname, A819CarDet_lastName, edtCarDet_lastName_Enabled) ;
         DrawLabel( lblTextblockcardet_countryc_Internalname, "countryC") ;
         Edit( edtCarDet_countryC_Internalname, A820CarDet_countryC, edtCarDet_countryC_Enabled) ;
         DrawLabel( lblTextblockcardet_zip_Internalname, "zip") ;
         Edit( edtCarDet_zip_Internalname, A821CarDet_zip, edtCarDet_zip_Enabled) ;
         DrawLabel( lblTextblockcardet_city_Internalname, "city") ;
         Edit( edtCarDet_city_Internalname, A822CarDet_city, edtCarDet_city_Enabled) ;
         DrawLabel( lblTextblockcardet_street_Internalname, "street") ;
         Edit( edtCarDet_street_Internalname, A823CarDet_street, edtCarDet_street_Enabled) ;
         DrawLabel( lblTextblockcardet_phone_Internalname, "phone") ;
         Edit( edtCarDet_phone_Internalname, A824CarDet_phone, edtCarDet_phone_Enabled) ;
         DrawLabel( lblTextblockcardet_phonecompany_Internalname, "phoneCompany") ;
         Edit( edtCarDet_phoneCompany_Internalname, A825CarDet_phoneCompany, edtCarDet_phoneCompany_Enabled) ;
         DrawLabel( lblTextblockcardet_phonemobile_Internalname, "phoneMobile") ;
         Edit( edtCarDet_phoneMobile_Internalname, A826CarDet_phoneMobile, edtCarDet_phoneMobile_Enabled) ;
         DrawLabel( lblTextblockcardet_nameaffix_Internalname, "nameAffix") ;
         Edit( edtCarDet_nameAffix_Internalname, A827CarDet_nameAffix, edtCarDet_nameAffix_Enabled) ;
         DrawLabel( lblTextblockcardet_email_Internalname, "email") ;
         Edit( edtCarDet_email_Internalname, A828CarDet_email, edtCarDet_email_Enabled) ;
         DrawLabel( lblTextblockcardet_type_Internalname, "type") ;
         Edit( edtCarDet_type_Internalname, A829CarDet_type, edtCarDet_type_Enabled) ;
         DrawLabel( lblTextblockcardet_invoicedate_Internalname, "invoiceDate") ;
         Edit( edtCarDet_invoiceDate_Internalname, A830CarDet_invoiceDate, edtCarDet_invoiceDate_Enabled) ;
         DrawLabel( lblTextblockcardet_crossordertype_Internalname, "crossOrderType") ;
         Edit( edtCarDet_crossOrderType_Internalname, A831CarDet_crossOrderType, edtCarDet_crossOrderType_Enabled) ;
         DrawLabel( lblTextblockcardet_annualservice_Internalname, "annualService") ;
         GxWebStd.gx_checkbox_ctrl( context, chkCarDet_annualService_Internalname, StringUtil.BoolToStr( A832CarDet_annualService), "", "", 1, chkCarDet_annualService.Enabled, "true", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblockcardet_iacs_Internalname, "iacs") ;
         GxWebStd.gx_checkbox_ctrl( context, chkCarDet_iacs_Internalname, StringUtil.BoolToStr( A833CarDet_iacs), "", "", 1, chkCarDet_iacs.Enabled, "true", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblockcardet_customereventid_Internalname, "customerEventId") ;
         Edit( edtCarDet_customerEventId_Internalname, A834CarDet_customerEventId, edtCarDet_customerEventId_Enabled) ;
         DrawLabel( lblTextblockcardet_emobility_Internalname, "eMobility") ;
         GxWebStd.gx_checkbox_ctrl( context, chkCarDet_eMobility_Internalname, StringUtil.BoolToStr( A835CarDet_eMobility), "", "", 1, chkCarDet_eMobility.Enabled, "true", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblockcardet_estado_Internalname, "Estado") ;
         // The combo's selected value is the status written with length 1 and no decimals, then
         // trimmed; for example, 3 gives "3". Its enabled state comes from the combo object.
         GxWebStd.gx_combobox_ctrl1( context, cmbCarDet_Estado, cmbCarDet_Estado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A865CarDet_Estado), 1, 0)), 1, cmbCarDet_Estado_Jsonclick, 0, "", "int", "", 1, cmbCarDet_Estado.Enabled);
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         // The last argument is the button's client event. For Confirmar the concatenation yields
         // '',false,'EENTER.' and for Eliminar '',false,'EDELETE.'. Each button's visibility comes
         // from its bttBtn_*_Visible field.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter4_Internalname, "", "Confirmar", bttBtn_enter4_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete4_Internalname, "", "Eliminar", bttBtn_delete4_Jsonclick, 5, "Eliminar", "", StyleString, "BtnDelete", bttBtn_delete4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a row and its label cell, writes the label and opens the value cell. The caller must
      /// then write the control and close the row with "&lt;/td&gt;&lt;/tr&gt;".
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "", "", "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
      }

      // A text field (read only when not enabled: it still posts its value).
      protected void Edit( string name ,
                           string value ,
                           int enabled )
      {
         // Trailing blanks are removed from the value, which is passed twice, so a padded "ABC   "
         // shows as "ABC". The row is closed afterwards, so every Edit call must follow a
         // DrawLabel that opened the row.
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", "", "", "", "", "", "", "", 1, enabled, "", "text");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Writes the page title from Form.Caption, closes the head, and opens the body and a post
      /// form whose action is GetSelfLink, so a post reaches this page with the same parameters.
      /// The _EventName hidden field starts empty.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>
      /// Runs before the form closes, so each value below is posted back with the form. Numbers go
      /// through NToC with a fixed width and no decimals, then are left-trimmed; for example, Folio
      /// 1234 becomes "1234" and Estado 2 becomes "2". The O fields add a second set of values for
      /// dealerNr, AGENT, customerEventId and Estado.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z839CarFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z839CarFolio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z801CarDet_vin", Z801CarDet_vin);
         GxWebStd.gx_hidden_field( context, "Z802CarDet_modelcode", Z802CarDet_modelcode);
         GxWebStd.gx_hidden_field( context, "Z803CarDet_brand", Z803CarDet_brand);
         GxWebStd.gx_hidden_field( context, "Z804CarDet_modelvariant", Z804CarDet_modelvariant);
         GxWebStd.gx_hidden_field( context, "Z805CarDet_deliveryDate", Z805CarDet_deliveryDate);
         GxWebStd.gx_hidden_field( context, "Z915CarDet_Connected", StringUtil.BoolToStr( Z915CarDet_Connected));
         GxWebStd.gx_hidden_field( context, "Z806CarDet_registrationDate", Z806CarDet_registrationDate);
         GxWebStd.gx_hidden_field( context, "Z807CarDet_countryD", Z807CarDet_countryD);
         GxWebStd.gx_hidden_field( context, "Z808CarDet_dealerNr", Z808CarDet_dealerNr);
         GxWebStd.gx_hidden_field( context, "Z864CarDet_AGENT", Z864CarDet_AGENT);
         GxWebStd.gx_hidden_field( context, "Z809CarDet_kdbId", Z809CarDet_kdbId);
         GxWebStd.gx_hidden_field( context, "Z810CarDet_vkId", Z810CarDet_vkId);
         GxWebStd.gx_hidden_field( context, "Z811CarDet_employeeFirstName", Z811CarDet_employeeFirstName);
         GxWebStd.gx_hidden_field( context, "Z812CarDet_employeeLastName", Z812CarDet_employeeLastName);
         GxWebStd.gx_hidden_field( context, "Z913CarDet_cupraspecialist", StringUtil.BoolToStr( Z913CarDet_cupraspecialist));
         GxWebStd.gx_hidden_field( context, "Z813CarDet_dealerReportNr", Z813CarDet_dealerReportNr);
         GxWebStd.gx_hidden_field( context, "Z814CarDet_customerId", Z814CarDet_customerId);
         GxWebStd.gx_hidden_field( context, "Z815CarDet_gaId", Z815CarDet_gaId);
         GxWebStd.gx_hidden_field( context, "Z816CarDet_salutation", Z816CarDet_salutation);
         GxWebStd.gx_hidden_field( context, "Z817CarDet_academicTitle", Z817CarDet_academicTitle);
         GxWebStd.gx_hidden_field( context, "Z818CarDet_firstName", Z818CarDet_firstName);
         GxWebStd.gx_hidden_field( context, "Z819CarDet_lastName", Z819CarDet_lastName);
         GxWebStd.gx_hidden_field( context, "Z820CarDet_countryC", Z820CarDet_countryC);
         GxWebStd.gx_hidden_field( context, "Z821CarDet_zip", Z821CarDet_zip);
         GxWebStd.gx_hidden_field( context, "Z822CarDet_city", Z822CarDet_city);
         GxWebStd.gx_hidden_field( context, "Z823CarDet_street", Z823CarDet_street);
         GxWebStd.gx_hidden_field( context, "Z824CarDet_phone", Z824CarDet_phone);
         GxWebStd.gx_hidden_field( context, "Z825CarDet_phoneCompany", Z825CarDet_phoneCompany);
         GxWebStd.gx_hidden_field( context, "Z826CarDet_phoneMobile", Z826CarDet_phoneMobile);
         GxWebStd.gx_hidden_field( context, "Z827CarDet_nameAffix", Z827CarDet_nameAffix);
         GxWebStd.gx_hidden_field( context, "Z828CarDet_email", Z828CarDet_email);
         GxWebStd.gx_hidden_field( context, "Z829CarDet_type", Z829CarDet_type);
         GxWebStd.gx_hidden_field( context, "Z830CarDet_invoiceDate", Z830CarDet_invoiceDate);
         GxWebStd.gx_hidden_field( context, "Z831CarDet_crossOrderType", Z831CarDet_crossOrderType);
         GxWebStd.gx_hidden_field( context, "Z832CarDet_annualService", StringUtil.BoolToStr( Z832CarDet_annualService));
         GxWebStd.gx_hidden_field( context, "Z833CarDet_iacs", StringUtil.BoolToStr( Z833CarDet_iacs));
         GxWebStd.gx_hidden_field( context, "Z834CarDet_customerEventId", Z834CarDet_customerEventId);
         GxWebStd.gx_hidden_field( context, "Z835CarDet_eMobility", StringUtil.BoolToStr( Z835CarDet_eMobility));
         GxWebStd.gx_hidden_field( context, "Z865CarDet_Estado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z865CarDet_Estado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O808CarDet_dealerNr", O808CarDet_dealerNr);
         GxWebStd.gx_hidden_field( context, "O864CarDet_AGENT", O864CarDet_AGENT);
         GxWebStd.gx_hidden_field( context, "O834CarDet_customerEventId", O834CarDet_customerEventId);
         GxWebStd.gx_hidden_field( context, "O865CarDet_Estado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O865CarDet_Estado), 1, 0, ",", "")));
         // IsConfirmed and IsModified are written in a width of four digits. Mode, the vin
         // parameter, Gx_BScreen and the user code follow, so a post still carries the page's
         // parameters and state.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vCARDET_VIN", AV7CarDet_vin);
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV9usrCod));
         /* The hash of the read-only fields, as the start of a post checks it. */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // GXKey is the session cookie decrypted with the server key, which makes it the
         // encryption key that webExecute stored there. The list begins with a fixed salt and then
         // names the read-only fields with their current values. Since the hashed text is this
         // list's ToString, any change to a name, a value or its formatting here changes the hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshViewCarAdvisor");
         // Text values are formatted with an empty picture and right-trimmed, and booleans use
         // BoolToStr. Fields left out of the list include tbCountry, Folio, vin, Connected,
         // dealerNr, AGENT, phone, email, customerEventId and Estado.
         forbiddenHiddens.Add("CarDet_modelcode", StringUtil.RTrim( context.localUtil.Format( A802CarDet_modelcode, "")));
         forbiddenHiddens.Add("CarDet_brand", StringUtil.RTrim( context.localUtil.Format( A803CarDet_brand, "")));
         forbiddenHiddens.Add("CarDet_modelvariant", StringUtil.RTrim( context.localUtil.Format( A804CarDet_modelvariant, "")));
         forbiddenHiddens.Add("CarDet_deliveryDate", StringUtil.RTrim( context.localUtil.Format( A805CarDet_deliveryDate, "")));
         forbiddenHiddens.Add("CarDet_registrationDate", StringUtil.RTrim( context.localUtil.Format( A806CarDet_registrationDate, "")));
         forbiddenHiddens.Add("CarDet_countryD", StringUtil.RTrim( context.localUtil.Format( A807CarDet_countryD, "")));
         forbiddenHiddens.Add("CarDet_kdbId", StringUtil.RTrim( context.localUtil.Format( A809CarDet_kdbId, "")));
         forbiddenHiddens.Add("CarDet_vkId", StringUtil.RTrim( context.localUtil.Format( A810CarDet_vkId, "")));
         forbiddenHiddens.Add("CarDet_employeeFirstName", StringUtil.RTrim( context.localUtil.Format( A811CarDet_employeeFirstName, "")));
         forbiddenHiddens.Add("CarDet_employeeLastName", StringUtil.RTrim( context.localUtil.Format( A812CarDet_employeeLastName, "")));
         forbiddenHiddens.Add("CarDet_cupraspecialist", StringUtil.BoolToStr( A913CarDet_cupraspecialist));
         forbiddenHiddens.Add("CarDet_dealerReportNr", StringUtil.RTrim( context.localUtil.Format( A813CarDet_dealerReportNr, "")));
         forbiddenHiddens.Add("CarDet_customerId", StringUtil.RTrim( context.localUtil.Format( A814CarDet_customerId, "")));
         forbiddenHiddens.Add("CarDet_gaId", StringUtil.RTrim( context.localUtil.Format( A815CarDet_gaId, "")));
         forbiddenHiddens.Add("CarDet_salutation", StringUtil.RTrim( context.localUtil.Format( A816CarDet_salutation, "")));
         forbiddenHiddens.Add("CarDet_academicTitle", StringUtil.RTrim( context.localUtil.Format( A817CarDet_academicTitle, "")));
         forbiddenHiddens.Add("CarDet_firstName", StringUtil.RTrim( context.localUtil.Format( A818CarDet_firstName, "")));
         forbiddenHiddens.Add("CarDet_lastName", StringUtil.RTrim( context.localUtil.Format( A819CarDet_lastName, "")));
         forbiddenHiddens.Add("CarDet_countryC", StringUtil.RTrim( context.localUtil.Format( A820CarDet_countryC, "")));
         forbiddenHiddens.Add("CarDet_zip", StringUtil.RTrim( context.localUtil.Format( A821CarDet_zip, "")));
         forbiddenHiddens.Add("CarDet_city", StringUtil.RTrim( context.localUtil.Format( A822CarDet_city, "")));
         forbiddenHiddens.Add("CarDet_street", StringUtil.RTrim( context.localUtil.Format( A823CarDet_street, "")));
         forbiddenHiddens.Add("CarDet_phoneCompany", StringUtil.RTrim( context.localUtil.Format( A825CarDet_phoneCompany, "")));
         forbiddenHiddens.Add("CarDet_phoneMobile", StringUtil.RTrim( context.localUtil.Format( A826CarDet_phoneMobile, "")));
         forbiddenHiddens.Add("CarDet_nameAffix", StringUtil.RTrim( context.localUtil.Format( A827CarDet_nameAffix, "")));
         forbiddenHiddens.Add("CarDet_type", StringUtil.RTrim( context.localUtil.Format( A829CarDet_type, "")));
         forbiddenHiddens.Add("CarDet_invoiceDate", StringUtil.RTrim( context.localUtil.Format( A830CarDet_invoiceDate, "")));
         forbiddenHiddens.Add("CarDet_crossOrderType", StringUtil.RTrim( context.localUtil.Format( A831CarDet_crossOrderType, "")));
         forbiddenHiddens.Add("CarDet_annualService", StringUtil.BoolToStr( A832CarDet_annualService));
         forbiddenHiddens.Add("CarDet_iacs", StringUtil.BoolToStr( A833CarDet_iacs));
         forbiddenHiddens.Add("CarDet_eMobility", StringUtil.BoolToStr( A835CarDet_eMobility));
         // Mode is the one entry formatted with the "@!" picture instead of an empty one.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // The hash over the list's text, computed with GXKey, goes out as the hidden field hsh.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Writes, in order, the saved values and the hash, then the focus control, then the state
      /// through SendState, and finally closes the form that RenderHtmlOpenForm opened.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Wraps the drawing in a div whose class is "gx-ct-body " plus Form.Class, or
      /// "form-horizontal Form" when that is blank, with "-fx" appended. For example, a blank class
      /// gives "gx-ct-body form-horizontal Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Posted events go through the same Process as the start stage, but without the startup and
      /// enabling steps and without the web error check.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always returns true, so the page reports that it has an enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Rebuilds the page URL from the wcpO copies and the current folio, each trimmed,
      /// URL-encoded and joined by commas. For example, country "MX", folio 1234, vin "ABC", user
      /// "u1" and mode "UPD" give viewcaradvisor.aspx?MX,1234,ABC,u1,UPD after formatLink.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("viewcaradvisor.aspx") + "?" + UrlEncode(StringUtil.RTrim(wcpOA5tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(A839CarFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(wcpOAV7CarDet_vin)) + "," + UrlEncode(StringUtil.RTrim(wcpOAV9usrCod)) + "," + UrlEncode(StringUtil.RTrim(wcpOGx_mode)) ;
      }

      /// <summary>
      /// Returns the page's form, whose Caption and Class the rendering methods read.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Program name of the page; GetPgmdesc below returns its description.
      /// </summary>
      public override string GetPgmname( )
      {
         return "ViewCarAdvisor" ;
      }

      public override string GetPgmdesc( )
      {
         return "View Car Advisor" ;
      }

      /// <summary>
      /// Handles to the Finanzas, SytaVia and Default stores, set by either constructor from the
      /// context in use.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
   }
}
