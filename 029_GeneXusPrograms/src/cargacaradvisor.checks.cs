/*
 * Server-side validation handlers for a form whose records are keyed by country and folio,
 * together with the registration of its AJAX events and the closing of its cursors. Valid_Carfolio
 * reads the state combo, redraws the screen, loads a sum through cursor 17, and sends the current
 * A values, the original Z values and the O sum back to the client. Valid_Usrcod checks through
 * cursor 26 that the user code exists for the country. InitializeDynEvents binds each event name
 * to its handler and parameter lists, and cleanup closes the cursors these handlers open.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class cargacaradvisor : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		public void Valid_Carfolio()
		{
			n838CarEstado = false;
			// Parses the combo's posted text with "." as the decimal separator and narrows the
			// result to short.
			A838CarEstado = (short)(NumberUtil.Val( cmbCarEstado.CurrentValue, "."));
			n838CarEstado = false;
			// Writes the value back as one character with no decimals, so 3 becomes "3".
			cmbCarEstado.CurrentValue = StringUtil.Str( (decimal)(A838CarEstado), 1, 0);
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			/* Using cursor T001F23 */
			pr_default.execute(17, new Object[] {A5tbCountry, A839CarFolio});
			// Any status other than 101 is treated as a row found, and its sum and null flag are
			// copied from the cursor buffers.
			if ( (pr_default.getStatus(17) != 101) )
			{
				A894CarSuma = T001F23_A894CarSuma[0];
				n894CarSuma = T001F23_n894CarSuma[0];
			}
			else
			{
				// When no row comes back, the sum is 0 and is marked non-null rather than being
				// left unset.
				A894CarSuma = 0;
				n894CarSuma = false;
			}
			// Cursor 17 is closed right after its single read so it can run again on the next
			// validation.
			pr_default.close(17);
			dynload_actions( ) ;

			// This runs only when the combo has items; the value then goes through getValidValue,
			// so a state of 2 is checked as "2".
			if ( cmbCarEstado.ItemCount > 0 )
			{
				A838CarEstado = (short)(NumberUtil.Val( cmbCarEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A838CarEstado), 1, 0))), "."));
				n838CarEstado = false;
				cmbCarEstado.CurrentValue = StringUtil.Str( (decimal)(A838CarEstado), 1, 0);
			}
			if ( ! context.isAjaxRequest( ) )
			{
				cmbCarEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A838CarEstado), 1, 0));
			}
			// Each AssignAttri pushes one of the outputs listed for VALID_CARFOLIO in
			// InitializeDynEvents; dates use the 99/99/9999 picture.
			AssignAttri("", false, "A840CarFileName", StringUtil.RTrim( A840CarFileName));
			AssignAttri("", false, "A36UsrCod", StringUtil.RTrim( A36UsrCod));
			AssignAttri("", false, "A841CarFechaUpload", context.localUtil.Format(A841CarFechaUpload, "99/99/9999"));
			AssignAttri("", false, "A842CarHoraUpload", StringUtil.RTrim( A842CarHoraUpload));
			AssignAttri("", false, "A843CarFechaSend", context.localUtil.Format(A843CarFechaSend, "99/99/9999"));
			AssignAttri("", false, "A844CarHoraSend", StringUtil.RTrim( A844CarHoraSend));
			AssignAttri("", false, "A838CarEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A838CarEstado), 1, 0, ".", "")));
			cmbCarEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A838CarEstado), 1, 0));
			AssignProp("", false, cmbCarEstado_Internalname, "Values", cmbCarEstado.ToJavascriptSource(), true);
			AssignAttri("", false, "A868CarJsonEnviado", A868CarJsonEnviado);
			AssignAttri("", false, "A869CarJsonRespuesta", A869CarJsonRespuesta);
			AssignAttri("", false, "A894CarSuma", StringUtil.LTrim( StringUtil.NToC( (decimal)(A894CarSuma), 6, 0, ".", "")));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z fields go into hidden inputs with the form's original values; a folio of 1234
			// is formatted with 10 digits and 0 decimals and left-trimmed to "1234".
			GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
			GxWebStd.gx_hidden_field( context, "Z839CarFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z839CarFolio), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z840CarFileName", StringUtil.RTrim( Z840CarFileName));
			GxWebStd.gx_hidden_field( context, "Z36UsrCod", StringUtil.RTrim( Z36UsrCod));
			GxWebStd.gx_hidden_field( context, "Z841CarFechaUpload", context.localUtil.Format(Z841CarFechaUpload, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z842CarHoraUpload", StringUtil.RTrim( Z842CarHoraUpload));
			GxWebStd.gx_hidden_field( context, "Z843CarFechaSend", context.localUtil.Format(Z843CarFechaSend, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z844CarHoraSend", StringUtil.RTrim( Z844CarHoraSend));
			GxWebStd.gx_hidden_field( context, "Z838CarEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z838CarEstado), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z868CarJsonEnviado", Z868CarJsonEnviado);
			GxWebStd.gx_hidden_field( context, "Z869CarJsonRespuesta", Z869CarJsonRespuesta);
			GxWebStd.gx_hidden_field( context, "Z894CarSuma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z894CarSuma), 6, 0, ".", "")));
			// With 0 decimals no separator character appears, so a sum of 250 is sent as "250".
			AssignAttri("", false, "O894CarSuma", StringUtil.LTrim( StringUtil.NToC( (decimal)(O894CarSuma), 6, 0, ",", "")));
			// The enabled flags of the delete and enter buttons go to the client as control
			// properties, matching the BTN_DELETE2 and BTN_ENTER2 outputs.
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		public void Valid_Usrcod()
		{
			// Clearing the null flag makes cursor 26 look up the user code as a value and not as
			// null.
			n36UsrCod = false;
			pr_default.execute(26, new Object[] {A5tbCountry, n36UsrCod, A36UsrCod});
			if ( (pr_default.getStatus(26) == 101) )
			{
				// The error is raised only when neither the country nor the user code is blank
				// after right-trimming, so a blank key passes this check even when the lookup
				// returns 101.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A36UsrCod)) ) ) )
				{
					GX_msglist.addItem("No existe 'Usuario'.", "ForeignKeyNotFound", 1, "USRCOD");
					AnyError = 1;
					// Focus goes to the country field, not to the user code field.
					GX_FocusControl = edttbCountry_Internalname;
				}
			}
			pr_default.close(26);
			dynload_actions( ) ;
		}

		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		public override void InitializeDynEvents( )
		{
			// Each event is registered in two calls; the first opens the object with its handler
			// and input list, and the second adds the output list and the closing brace.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			// The inputs name what the client sends for folio validation (the combo, state,
			// country, folio, screen flag and mode), and the outputs list every field that
			// Valid_Carfolio writes back.
			setEventMetadata("VALID_CARFOLIO","{handler:'Valid_Carfolio',iparms:[{av:'cmbCarEstado'},{av:'A838CarEstado',fld:'CARESTADO',pic:'9',type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9',type:'int'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
			setEventMetadata("VALID_CARFOLIO",",oparms:[{av:'A840CarFileName',fld:'CARFILENAME',pic:'',type:'char'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'},{av:'A841CarFechaUpload',fld:'CARFECHAUPLOAD',pic:'',type:'date'},{av:'A842CarHoraUpload',fld:'CARHORAUPLOAD',pic:'',type:'char'},{av:'A843CarFechaSend',fld:'CARFECHASEND',pic:'',type:'date'},{av:'A844CarHoraSend',fld:'CARHORASEND',pic:'',type:'char'},{av:'cmbCarEstado'},{av:'A838CarEstado',fld:'CARESTADO',pic:'9',type:'int'},{av:'A868CarJsonEnviado',fld:'CARJSONENVIADO',pic:'',type:'vchar'},{av:'A869CarJsonRespuesta',fld:'CARJSONRESPUESTA',pic:'',type:'vchar'},{av:'A894CarSuma',fld:'CARSUMA',pic:'ZZZZZ9',type:'int'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'Z5tbCountry',type:'char'},{av:'Z839CarFolio',type:'int'},{av:'Z840CarFileName',type:'char'},{av:'Z36UsrCod',type:'char'},{av:'Z841CarFechaUpload',type:'date'},{av:'Z842CarHoraUpload',type:'char'},{av:'Z843CarFechaSend',type:'date'},{av:'Z844CarHoraSend',type:'char'},{av:'Z838CarEstado',type:'int'},{av:'Z868CarJsonEnviado',type:'vchar'},{av:'Z869CarJsonRespuesta',type:'vchar'},{av:'Z894CarSuma',type:'int'},{av:'O894CarSuma',type:'int'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
			setEventMetadata("VALID_USRCOD","{handler:'Valid_Usrcod',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'}]");
			setEventMetadata("VALID_USRCOD",",oparms:[]}");
			setEventMetadata("VALID_CARFECHAUPLOAD","{handler:'Valid_Carfechaupload',iparms:[]");
			setEventMetadata("VALID_CARFECHAUPLOAD",",oparms:[]}");
			setEventMetadata("VALID_CARFECHASEND","{handler:'Valid_Carfechasend',iparms:[]");
			setEventMetadata("VALID_CARFECHASEND",",oparms:[]}");
			setEventMetadata("VALID_CARDET_VIN","{handler:'Valid_Cardet_vin',iparms:[]");
			setEventMetadata("VALID_CARDET_VIN",",oparms:[]}");
			setEventMetadata("VALID_CARDET_BRAND","{handler:'Valid_Cardet_brand',iparms:[]");
			setEventMetadata("VALID_CARDET_BRAND",",oparms:[]}");
			// The event name here is "NULL", bound to the Valid_Cardet_connected handler.
			setEventMetadata("NULL","{handler:'Valid_Cardet_connected',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed first; connections are closed only when this object is the main
		/// program.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Cursors 17 and 26, which the validators above open, are closed here along with cursors
		/// 1, 3 and 25.
		/// </summary>
		protected override void CloseCursors()
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(25);
			pr_default.close(26);
			pr_default.close(17);
		}
	}
}
