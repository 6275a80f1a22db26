/*
 * Part of a web form that edits one header record keyed by country and folio, with a grid
 * (numbered 101) of detail rows keyed by a vin value. The overridden render methods write the page
 * head and opening body and form tags, wrap the drawn content, then close the form with hidden
 * fields, where the old header values are posted back as Z-prefixed fields. On a postback,
 * ConfirmValues1F0 moves each grid row's old values from their ZT_-prefixed keys to their
 * Z-prefixed keys. The InitAll and InitializeNonKey methods reset the header (1F83) and detail
 * (1F84) fields to defaults, along with their null flags and old-value copies.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class cargacaradvisor : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Saves the current enabled state of the vin edit control as its default, so it can be
		/// restored later.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtCarDet_vin_Enabled = edtCarDet_vin_Enabled;
		}

		/// <summary>
		/// Walks the posted grid rows 1..nRC_GXsfl_101 and renames each row's old values from the
		/// ZT_Z... key to the Z... key, deleting the ZT_ entry. If the row count is zero or less,
		/// the loop body never runs.
		/// </summary>
		protected void ConfirmValues1F0( )
		{
			nGXsfl_101_idx = 0;
			// The row suffix is the index zero-padded to four characters: index 7 gives "0007", so
			// a control name becomes, for example, "Z801CarDet_vin_0007".
			sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0");
			// Runs once with suffix "0000" before the loop and again after each increment, so it
			// is always called with the current suffix.
			SubsflControlProps_10184( ) ;
			while ( nGXsfl_101_idx < nRC_GXsfl_101 )
			{
				nGXsfl_101_idx = (int)(nGXsfl_101_idx+1);
				sGXsfl_101_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_101_idx), 4, 0), 4, "0");
				SubsflControlProps_10184( ) ;
				// For row 3 this copies the posted value of "ZT_Z801CarDet_vin_0003" into
				// "Z801CarDet_vin_0003" and then removes the ZT_ key. The same pair of steps
				// repeats for every detail column below.
				ChangePostValue( "Z801CarDet_vin_"+sGXsfl_101_idx, cgiGet( "ZT_Z801CarDet_vin_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z801CarDet_vin_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z865CarDet_Estado_"+sGXsfl_101_idx, cgiGet( "ZT_Z865CarDet_Estado_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z865CarDet_Estado_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z835CarDet_eMobility_"+sGXsfl_101_idx, cgiGet( "ZT_Z835CarDet_eMobility_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z835CarDet_eMobility_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z833CarDet_iacs_"+sGXsfl_101_idx, cgiGet( "ZT_Z833CarDet_iacs_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z833CarDet_iacs_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z832CarDet_annualService_"+sGXsfl_101_idx, cgiGet( "ZT_Z832CarDet_annualService_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z832CarDet_annualService_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z802CarDet_modelcode_"+sGXsfl_101_idx, cgiGet( "ZT_Z802CarDet_modelcode_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z802CarDet_modelcode_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z803CarDet_brand_"+sGXsfl_101_idx, cgiGet( "ZT_Z803CarDet_brand_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z803CarDet_brand_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z804CarDet_modelvariant_"+sGXsfl_101_idx, cgiGet( "ZT_Z804CarDet_modelvariant_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z804CarDet_modelvariant_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z805CarDet_deliveryDate_"+sGXsfl_101_idx, cgiGet( "ZT_Z805CarDet_deliveryDate_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z805CarDet_deliveryDate_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z806CarDet_registrationDate_"+sGXsfl_101_idx, cgiGet( "ZT_Z806CarDet_registrationDate_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z806CarDet_registrationDate_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z807CarDet_countryD_"+sGXsfl_101_idx, cgiGet( "ZT_Z807CarDet_countryD_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z807CarDet_countryD_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z808CarDet_dealerNr_"+sGXsfl_101_idx, cgiGet( "ZT_Z808CarDet_dealerNr_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z808CarDet_dealerNr_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z864CarDet_AGENT_"+sGXsfl_101_idx, cgiGet( "ZT_Z864CarDet_AGENT_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z864CarDet_AGENT_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z809CarDet_kdbId_"+sGXsfl_101_idx, cgiGet( "ZT_Z809CarDet_kdbId_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z809CarDet_kdbId_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z810CarDet_vkId_"+sGXsfl_101_idx, cgiGet( "ZT_Z810CarDet_vkId_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z810CarDet_vkId_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z811CarDet_employeeFirstName_"+sGXsfl_101_idx, cgiGet( "ZT_Z811CarDet_employeeFirstName_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z811CarDet_employeeFirstName_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z812CarDet_employeeLastName_"+sGXsfl_101_idx, cgiGet( "ZT_Z812CarDet_employeeLastName_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z812CarDet_employeeLastName_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z913CarDet_cupraspecialist_"+sGXsfl_101_idx, cgiGet( "ZT_Z913CarDet_cupraspecialist_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z913CarDet_cupraspecialist_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z813CarDet_dealerReportNr_"+sGXsfl_101_idx, cgiGet( "ZT_Z813CarDet_dealerReportNr_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z813CarDet_dealerReportNr_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z814CarDet_customerId_"+sGXsfl_101_idx, cgiGet( "ZT_Z814CarDet_customerId_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z814CarDet_customerId_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z815CarDet_gaId_"+sGXsfl_101_idx, cgiGet( "ZT_Z815CarDet_gaId_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z815CarDet_gaId_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z816CarDet_salutation_"+sGXsfl_101_idx, cgiGet( "ZT_Z816CarDet_salutation_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z816CarDet_salutation_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z817CarDet_academicTitle_"+sGXsfl_101_idx, cgiGet( "ZT_Z817CarDet_academicTitle_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z817CarDet_academicTitle_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z818CarDet_firstName_"+sGXsfl_101_idx, cgiGet( "ZT_Z818CarDet_firstName_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z818CarDet_firstName_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z819CarDet_lastName_"+sGXsfl_101_idx, cgiGet( "ZT_Z819CarDet_lastName_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z819CarDet_lastName_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z820CarDet_countryC_"+sGXsfl_101_idx, cgiGet( "ZT_Z820CarDet_countryC_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z820CarDet_countryC_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z821CarDet_zip_"+sGXsfl_101_idx, cgiGet( "ZT_Z821CarDet_zip_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z821CarDet_zip_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z822CarDet_city_"+sGXsfl_101_idx, cgiGet( "ZT_Z822CarDet_city_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z822CarDet_city_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z823CarDet_street_"+sGXsfl_101_idx, cgiGet( "ZT_Z823CarDet_street_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z823CarDet_street_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z824CarDet_phone_"+sGXsfl_101_idx, cgiGet( "ZT_Z824CarDet_phone_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z824CarDet_phone_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z825CarDet_phoneCompany_"+sGXsfl_101_idx, cgiGet( "ZT_Z825CarDet_phoneCompany_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z825CarDet_phoneCompany_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z826CarDet_phoneMobile_"+sGXsfl_101_idx, cgiGet( "ZT_Z826CarDet_phoneMobile_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z826CarDet_phoneMobile_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z827CarDet_nameAffix_"+sGXsfl_101_idx, cgiGet( "ZT_Z827CarDet_nameAffix_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z827CarDet_nameAffix_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z828CarDet_email_"+sGXsfl_101_idx, cgiGet( "ZT_Z828CarDet_email_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z828CarDet_email_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z829CarDet_type_"+sGXsfl_101_idx, cgiGet( "ZT_Z829CarDet_type_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z829CarDet_type_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z830CarDet_invoiceDate_"+sGXsfl_101_idx, cgiGet( "ZT_Z830CarDet_invoiceDate_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z830CarDet_invoiceDate_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z831CarDet_crossOrderType_"+sGXsfl_101_idx, cgiGet( "ZT_Z831CarDet_crossOrderType_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z831CarDet_crossOrderType_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z834CarDet_customerEventId_"+sGXsfl_101_idx, cgiGet( "ZT_Z834CarDet_customerEventId_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z834CarDet_customerEventId_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z902CarDet_Envio_"+sGXsfl_101_idx, cgiGet( "ZT_Z902CarDet_Envio_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z902CarDet_Envio_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z903CarDet_Respuesta_"+sGXsfl_101_idx, cgiGet( "ZT_Z903CarDet_Respuesta_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z903CarDet_Respuesta_"+sGXsfl_101_idx) ;
				ChangePostValue( "Z915CarDet_Connected_"+sGXsfl_101_idx, cgiGet( "ZT_Z915CarDet_Connected_"+sGXsfl_101_idx)) ;
				DeletePostValue( "ZT_Z915CarDet_Connected_"+sGXsfl_101_idx) ;
			}
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard HTML header block using the form's meta and meta-equiv
			// collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the head contents and opens the body and MAINFORM form. In SPA requests, output
		/// is switched on only around the title and the late script and raw-header section, and is
		/// off elsewhere.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A base href is emitted only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			/* Send master page styles */
			MasterPageObj.master_styles();
			CloseStyles();
			// json2.js is added only for browser types 1 or 5 that report a version string exactly
			// equal to "7.0".
			if ( ( context.GetBrowserType( ) == 1   || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
			}
			// Script URLs carry a build-number query string, and gxcfg.js carries a
			// cache-invalidation token instead, so browsers refetch them when those values change.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 25060), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// Marks the body as handling the Enter key, which matches HasEnterEvent returning
			// true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				// A background image is appended only when Form.Background is non-blank after
				// right-trimming.
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same page, cargacaradvisor.aspx. The three empty hidden
			// fields that follow carry the event name, grid id and row id of the event being
			// raised.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("cargacaradvisor.aspx") + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Records whether JavaScript output was enabled before SPA requests turn it off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		protected void send_integrity_footer_hashes( )
		{
			// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key. It runs first
			// in SendCloseFormHiddens, before any hidden field is written.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Emits the header's old (Z) values, the O894CarSuma copy, the confirmation and
		/// modification flags, the mode and the grid row count as hidden fields, so the next
		/// postback can compare them against the submitted values.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
			// Numbers are converted to fixed-width text and then left-trimmed: the folio allows 10
			// digits, so 42 is posted as "42".
			GxWebStd.gx_hidden_field( context, "Z839CarFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z839CarFolio), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z840CarFileName", StringUtil.RTrim( Z840CarFileName));
			GxWebStd.gx_hidden_field( context, "Z841CarFechaUpload", context.localUtil.DToC( Z841CarFechaUpload, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z842CarHoraUpload", StringUtil.RTrim( Z842CarHoraUpload));
			GxWebStd.gx_hidden_field( context, "Z843CarFechaSend", context.localUtil.DToC( Z843CarFechaSend, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z844CarHoraSend", StringUtil.RTrim( Z844CarHoraSend));
			GxWebStd.gx_hidden_field( context, "Z838CarEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z838CarEstado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z36UsrCod", StringUtil.RTrim( Z36UsrCod));
			GxWebStd.gx_hidden_field( context, "O894CarSuma", StringUtil.LTrim( StringUtil.NToC( (decimal)(O894CarSuma), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The value posted under the name nRC_GXsfl_101 is the current grid index
			// nGXsfl_101_idx at the time the form closes.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_101", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_101_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		}

		/// <summary>
		/// The closing order is hidden values, focus control, AJAX key, security token, component
		/// objects, server commands, and then state. In SPA requests the closing form tag is
		/// suppressed, but the script includes still go out.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			/* Send Script blocks. */
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standalone startup and returns 1 when the request is an AJAX call, otherwise 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The body class combines Form.Class with an "-fx" suffix, falling back to "Form" when
			// the class is blank. An empty class gives "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is delegated entirely to Process.
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// Always reports an Enter event, consistent with data-HasEnter="true" on the body.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Self link, program name and description are fixed strings for this page.
			return formatLink("cargacaradvisor.aspx") ;
		}

		public override String GetPgmname( )
		{
			return "CargaCarAdvisor" ;
		}

		public override String GetPgmdesc( )
		{
			return "Carga Car Advisor" ;
		}

		/// <summary>
		/// Resets every header non-key field, publishing each value with AssignAttri and resetting
		/// the Z copies. Each null flag is first cleared and then recomputed from the value, so
		/// blank strings and DateTime.MinValue dates end up flagged null. CarEstado and CarSuma are
		/// numeric and stay non-null at 0.
		/// </summary>
		protected void InitializeNonKey1F83( )
		{
			A840CarFileName = "";
			AssignAttri("", false, "A840CarFileName", A840CarFileName);
			A36UsrCod = "";
			n36UsrCod = false;
			AssignAttri("", false, "A36UsrCod", A36UsrCod);
			// Because A36UsrCod was just set to "", this recomputation always leaves n36UsrCod
			// true.
			n36UsrCod = (String.IsNullOrEmpty(StringUtil.RTrim( A36UsrCod)) ? true : false);
			A841CarFechaUpload = DateTime.MinValue;
			n841CarFechaUpload = false;
			// The date is published in "99/99/9999" format, and the null flag on the following
			// line is then set because the value is DateTime.MinValue.
			AssignAttri("", false, "A841CarFechaUpload", context.localUtil.Format(A841CarFechaUpload, "99/99/9999"));
			n841CarFechaUpload = ((DateTime.MinValue==A841CarFechaUpload) ? true : false);
			A842CarHoraUpload = "";
			n842CarHoraUpload = false;
			AssignAttri("", false, "A842CarHoraUpload", A842CarHoraUpload);
			n842CarHoraUpload = (String.IsNullOrEmpty(StringUtil.RTrim( A842CarHoraUpload)) ? true : false);
			A843CarFechaSend = DateTime.MinValue;
			n843CarFechaSend = false;
			AssignAttri("", false, "A843CarFechaSend", context.localUtil.Format(A843CarFechaSend, "99/99/9999"));
			n843CarFechaSend = ((DateTime.MinValue==A843CarFechaSend) ? true : false);
			A844CarHoraSend = "";
			n844CarHoraSend = false;
			AssignAttri("", false, "A844CarHoraSend", A844CarHoraSend);
			n844CarHoraSend = (String.IsNullOrEmpty(StringUtil.RTrim( A844CarHoraSend)) ? true : false);
			A838CarEstado = 0;
			n838CarEstado = false;
			AssignAttri("", false, "A838CarEstado", StringUtil.Str( (decimal)(A838CarEstado), 1, 0));
			A868CarJsonEnviado = "";
			n868CarJsonEnviado = false;
			AssignAttri("", false, "A868CarJsonEnviado", A868CarJsonEnviado);
			n868CarJsonEnviado = (String.IsNullOrEmpty(StringUtil.RTrim( A868CarJsonEnviado)) ? true : false);
			A869CarJsonRespuesta = "";
			n869CarJsonRespuesta = false;
			AssignAttri("", false, "A869CarJsonRespuesta", A869CarJsonRespuesta);
			n869CarJsonRespuesta = (String.IsNullOrEmpty(StringUtil.RTrim( A869CarJsonRespuesta)) ? true : false);
			A894CarSuma = 0;
			n894CarSuma = false;
			AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
			// O894CarSuma keeps the starting value of CarSuma (0 here); SendCloseFormHiddens posts
			// it as O894CarSuma.
			O894CarSuma = A894CarSuma;
			n894CarSuma = false;
			AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
			Z840CarFileName = "";
			Z841CarFechaUpload = DateTime.MinValue;
			Z842CarHoraUpload = "";
			Z843CarFechaSend = DateTime.MinValue;
			Z844CarHoraSend = "";
			Z838CarEstado = 0;
			Z36UsrCod = "";
		}

		/// <summary>
		/// Sets the header key to country "CL" and folio 0, publishes both, and then clears the
		/// non-key fields. The key must be set first because InitializeNonKey1F83 does not touch
		/// it.
		/// </summary>
		protected void InitAll1F83( )
		{
			A5tbCountry = "CL";
			AssignAttri("", false, "A5tbCountry", A5tbCountry);
			A839CarFolio = 0;
			AssignAttri("", false, "A839CarFolio", StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0));
			InitializeNonKey1F83( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Resets every detail non-key field and its Z copy. Unlike the header reset, all null
		/// flags here are left false, even for empty strings.
		/// </summary>
		protected void InitializeNonKey1F84( )
		{
			A802CarDet_modelcode = "";
			n802CarDet_modelcode = false;
			A803CarDet_brand = "";
			n803CarDet_brand = false;
			A804CarDet_modelvariant = "";
			n804CarDet_modelvariant = false;
			A805CarDet_deliveryDate = "";
			n805CarDet_deliveryDate = false;
			A806CarDet_registrationDate = "";
			n806CarDet_registrationDate = false;
			A807CarDet_countryD = "";
			n807CarDet_countryD = false;
			A808CarDet_dealerNr = "";
			n808CarDet_dealerNr = false;
			A864CarDet_AGENT = "";
			n864CarDet_AGENT = false;
			A809CarDet_kdbId = "";
			n809CarDet_kdbId = false;
			A810CarDet_vkId = "";
			n810CarDet_vkId = false;
			A811CarDet_employeeFirstName = "";
			n811CarDet_employeeFirstName = false;
			A812CarDet_employeeLastName = "";
			n812CarDet_employeeLastName = false;
			A913CarDet_cupraspecialist = false;
			n913CarDet_cupraspecialist = false;
			A813CarDet_dealerReportNr = "";
			n813CarDet_dealerReportNr = false;
			A814CarDet_customerId = "";
			n814CarDet_customerId = false;
			A815CarDet_gaId = "";
			n815CarDet_gaId = false;
			A816CarDet_salutation = "";
			n816CarDet_salutation = false;
			A817CarDet_academicTitle = "";
			n817CarDet_academicTitle = false;
			A818CarDet_firstName = "";
			n818CarDet_firstName = false;
			A819CarDet_lastName = "";
			n819CarDet_lastName = false;
			A820CarDet_countryC = "";
			n820CarDet_countryC = false;
			A821CarDet_zip = "";
			n821CarDet_zip = false;
			A822CarDet_city = "";
			n822CarDet_city = false;
			A823CarDet_street = "";
			n823CarDet_street = false;
			A824CarDet_phone = "";
			n824CarDet_phone = false;
			A825CarDet_phoneCompany = "";
			n825CarDet_phoneCompany = false;
			A826CarDet_phoneMobile = "";
			n826CarDet_phoneMobile = false;
			A827CarDet_nameAffix = "";
			n827CarDet_nameAffix = false;
			A828CarDet_email = "";
			n828CarDet_email = false;
			A829CarDet_type = "";
			n829CarDet_type = false;
			A830CarDet_invoiceDate = "";
			n830CarDet_invoiceDate = false;
			A831CarDet_crossOrderType = "";
			n831CarDet_crossOrderType = false;
			A834CarDet_customerEventId = "";
			n834CarDet_customerEventId = false;
			A902CarDet_Envio = "";
			n902CarDet_Envio = false;
			A903CarDet_Respuesta = "";
			n903CarDet_Respuesta = false;
			A915CarDet_Connected = false;
			n915CarDet_Connected = false;
			A865CarDet_Estado = 0;
			n865CarDet_Estado = false;
			A835CarDet_eMobility = false;
			n835CarDet_eMobility = false;
			A833CarDet_iacs = false;
			n833CarDet_iacs = false;
			A832CarDet_annualService = false;
			n832CarDet_annualService = false;
			Z865CarDet_Estado = 0;
			Z835CarDet_eMobility = false;
			Z833CarDet_iacs = false;
			Z832CarDet_annualService = false;
			Z802CarDet_modelcode = "";
			Z803CarDet_brand = "";
			Z804CarDet_modelvariant = "";
			Z805CarDet_deliveryDate = "";
			Z806CarDet_registrationDate = "";
			Z807CarDet_countryD = "";
			Z808CarDet_dealerNr = "";
			Z864CarDet_AGENT = "";
			Z809CarDet_kdbId = "";
			Z810CarDet_vkId = "";
			Z811CarDet_employeeFirstName = "";
			Z812CarDet_employeeLastName = "";
			Z913CarDet_cupraspecialist = false;
			Z813CarDet_dealerReportNr = "";
			Z814CarDet_customerId = "";
			Z815CarDet_gaId = "";
			Z816CarDet_salutation = "";
			Z817CarDet_academicTitle = "";
			Z818CarDet_firstName = "";
			Z819CarDet_lastName = "";
			Z820CarDet_countryC = "";
			Z821CarDet_zip = "";
			Z822CarDet_city = "";
			Z823CarDet_street = "";
			Z824CarDet_phone = "";
			Z825CarDet_phoneCompany = "";
			Z826CarDet_phoneMobile = "";
			Z827CarDet_nameAffix = "";
			Z828CarDet_email = "";
			Z829CarDet_type = "";
			Z830CarDet_invoiceDate = "";
			Z831CarDet_crossOrderType = "";
			Z834CarDet_customerEventId = "";
			Z902CarDet_Envio = "";
			Z903CarDet_Respuesta = "";
			Z915CarDet_Connected = false;
		}

		/// <summary>
		/// Clears the detail key vin and then all non-key detail fields.
		/// </summary>
		protected void InitAll1F84( )
		{
			A801CarDet_vin = "";
			InitializeNonKey1F84( ) ;
		}

		/// <summary>
		/// Seeds four detail fields from their i-prefixed counterparts and marks each as non-null,
		/// so a newly inserted row starts from those values rather than from the zeros and falses
		/// set by InitializeNonKey1F84.
		/// </summary>
		protected void StandaloneModalInsert1F84( )
		{
			A865CarDet_Estado = i865CarDet_Estado;
			n865CarDet_Estado = false;
			A835CarDet_eMobility = i835CarDet_eMobility;
			n835CarDet_eMobility = false;
			A833CarDet_iacs = i833CarDet_iacs;
			n833CarDet_iacs = false;
			A832CarDet_annualService = i832CarDet_annualService;
			n832CarDet_annualService = false;
		}
	}
}
