/*
 * Sets up the screen state and the client event wiring for the mantenedorvalrero web panel, a list
 * of ValreRo records shown in a paged grid with filter fields. initialize_properties runs
 * init_default_properties first and then overwrites selected properties: theme, grid settings,
 * read-only record columns, the message component and the form. InitializeDynEvents tells the
 * client which server handler each event calls and which variables and controls go each way.
 * cleanup releases cursors, and also the context connections when this object is the main one.
 */
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Security;
using System.Security.Policy;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class mantenedorvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs while the page is built. Every assignment here follows init_default_properties, so
		/// these values replace whatever that call set for the same properties.
		/// </summary>
		public override void initialize_properties( )
		{
			// Applies the MACOCSS theme as the page default before any control property is set.
			context.SetDefaultTheme("MACOCSS", false);
			// JavaScript output is turned off for a SPA request here and turned back on by the
			// matching check at the end of the method. Both checks test the same condition, so
			// keep them paired when editing.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Must stay ahead of the assignments below, or the defaults would overwrite them.
			init_default_properties( ) ;
			// Grid behaviour flags: no row collapsing and no hover effect, but rows can be
			// selected, shown in the selection colour set next.
			subSubfile1_Allowcollapsing = 0;
			subSubfile1_Allowhovering = 0;
			subSubfile1_Selectioncolor = (int)(0x80FFFF);
			subSubfile1_Allowselection = 1;
			subSubfile1_Header = "";
			// Every Jsonclick handler starts as an empty string, so no control carries a client
			// click script at load.
			cmbValreRo_Estado_Jsonclick = "";
			edtavImgenvio_Jsonclick = "";
			edtValreRo_FolioActa_Jsonclick = "";
			edtavImgacta_Jsonclick = "";
			edtValreRo_Hora_Jsonclick = "";
			edtValreRo_Fecha_Jsonclick = "";
			edtValreRo_Tipo_Jsonclick = "";
			edtValreRo_warranty_start_date_Jsonclick = "";
			chkValreRo_Protect.Caption = "";
			edtValreRo_user_email_Jsonclick = "";
			edtValreRo_user_phone_Jsonclick = "";
			edtValreRo_user_id_validity_date_Jsonclick = "";
			edtValreRo_user_Last_Name_Jsonclick = "";
			edtValreRo_user_First_Name_Jsonclick = "";
			edtValreRo_user_id_card_Jsonclick = "";
			edtValreRo_dealer_code_Jsonclick = "";
			edtValreRo_VIN_Jsonclick = "";
			edtavImgpdf_Jsonclick = "";
			// The view, delete and update image columns start with empty links.
			edtavImgver_Link = "";
			edtavImgdelete_Link = "";
			edtavImgupdate_Link = "";
			// WorkWith is the CSS class of the grid.
			subSubfile1_Class = "WorkWith";
			edtavValrero_user_last_name_Jsonclick = "";
			edtavTvalrero_fecha_Jsonclick = "";
			edtavValrero_user_id_card_Jsonclick = "";
			edtavValrero_user_first_name_Jsonclick = "";
			cmbavValrero_tipo_Jsonclick = "";
			edtavIvalrero_fecha_Jsonclick = "";
			edtavValrero_vin_Jsonclick = "";
			// The insert button is visible. Its click goes to the 'INSERTAR' event registered in
			// InitializeDynEvents.
			imgBtninsert_Visible = 1;
			edtavTitulo_Jsonclick = "";
			// The title field gets its own back style and colour and stays enabled, unlike the
			// record columns below.
			edtavTitulo_Backstyle = -1;
			edtavTitulo_Backcolor = (int)(0x919195);
			edtavTitulo_Enabled = 1;
			// Every ValreRo record column in the grid is disabled, so the grid only displays
			// records. The edtav filter fields are not disabled here.
			cmbValreRo_Estado.Enabled = 0;
			edtValreRo_FolioActa_Enabled = 0;
			edtValreRo_Hora_Enabled = 0;
			edtValreRo_Fecha_Enabled = 0;
			edtValreRo_Tipo_Enabled = 0;
			edtValreRo_warranty_start_date_Enabled = 0;
			chkValreRo_Protect.Enabled = 0;
			edtValreRo_user_email_Enabled = 0;
			edtValreRo_user_phone_Enabled = 0;
			edtValreRo_user_id_validity_date_Enabled = 0;
			edtValreRo_user_Last_Name_Enabled = 0;
			edtValreRo_user_First_Name_Enabled = 0;
			edtValreRo_user_id_card_Enabled = 0;
			edtValreRo_dealer_code_Enabled = 0;
			edtValreRo_VIN_Enabled = 0;
			// The grid has no column sorting. Backcolorstyle is set to 2.
			subSubfile1_Sortable = 0;
			subSubfile1_Backcolorstyle = 2;
			// Texts and colours of the Scamessage1 notification component, which shows its
			// messages with the pinesnotify type.
			Scamessage1_Dialogdefaultmessagetitle = "Mensage";
			Scamessage1_Niftymessagetextcolor = (int)(0xFFFFFF);
			Scamessage1_Niftybuttonhovercolor = (int)(0xF69200);
			Scamessage1_Niftybuttoncolor = (int)(0x525052);
			Scamessage1_Niftymessagebackgroundcolor = (int)(0xB5B5B5);
			Scamessage1_Niftybuttontext = "Cerrar";
			Scamessage1_Niftydefaultmessagetitle = "Usuarios";
			// StrToBool("False") gives false, so notifications do not close by themselves.
			Scamessage1_Autoclose = StringUtil.StrToBool( "False");
			Scamessage1_Messagetype = "pinesnotify";
			// The form has an empty header HTML and background, a white back colour and the
			// caption "Mantenedor ValreRo".
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Mantenedor ValreRo";
			// The client sends this value back as an input of Refresh, the paging events, 'ACTA'
			// and 'ENVIO' (ctrl vIMGUPDATE, prop Visible), so those handlers read it from the
			// request.
			edtavImgupdate_Visible = -1;
			// 20 rows per page. The paging events send Rows together with
			// SUBFILE1_nFirstRecordOnPage and SUBFILE1_nEOF to work out which page to load.
			subSubfile1_Rows = 20;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returning true lets the page answer the ajax event requests registered in
		/// InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered with two calls under the same key. The first opens the
		/// descriptor with the handler name and iparms. The second adds oparms and closes the
		/// brace. Both halves are needed, in this order, for the descriptor to be complete.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh takes the grid paging state, the type filter combo, the VIN, first name,
			// last name and id card filters, and the date pair iValreRo_Fecha/tValreRo_Fecha, plus
			// the row image variables. It returns no parameters.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// 'INSERTAR' goes to handler E122X2. It sends the country and VIN variables and gets
			// both back, so the handler can change them on the client.
			setEventMetadata("'INSERTAR'","{handler:'E122X2',iparms:[{av:'AV16TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'}]");
			setEventMetadata("'INSERTAR'",",oparms:[{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV16TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
			// 'PDF' goes to handler E152X2. It reads the current row's estado, country, VIN and
			// document columns along with gtbCountry, VIN and cFilePdf, and returns those three
			// variables.
			setEventMetadata("'PDF'","{handler:'E152X2',iparms:[{av:'cmbValreRo_Estado'},{av:'A980ValreRo_Estado',fld:'VALRERO_ESTADO',pic:'',hsh:true,type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A918ValreRo_VIN',fld:'VALRERO_VIN',pic:'',hsh:true,type:'char'},{av:'AV32gtbCountry',fld:'vGTBCOUNTRY',pic:'@!',type:'char'},{av:'AV29VIN',fld:'vVIN',pic:'',type:'char'},{av:'A929ValreRo_Document',fld:'VALRERO_DOCUMENT',pic:'',type:'vchar'},{av:'AV5cFilePdf',fld:'vCFILEPDF',pic:'',type:'char'}]");
			setEventMetadata("'PDF'",",oparms:[{av:'AV32gtbCountry',fld:'vGTBCOUNTRY',pic:'@!',type:'char'},{av:'AV29VIN',fld:'vVIN',pic:'',type:'char'},{av:'AV5cFilePdf',fld:'vCFILEPDF',pic:'',type:'char'}]}");
			// 'ACTA' (E162X2) also sends the full paging and filter state used by Refresh, besides
			// the row's estado, VIN, email and FolioActa and the user code. It returns the user
			// code and FolioActa.
			setEventMetadata("'ACTA'","{handler:'E162X2',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'cmbValreRo_Estado'},{av:'A980ValreRo_Estado',fld:'VALRERO_ESTADO',pic:'',hsh:true,type:'char'},{av:'A918ValreRo_VIN',fld:'VALRERO_VIN',pic:'',hsh:true,type:'char'},{av:'A924ValreRo_user_email',fld:'VALRERO_USER_EMAIL',pic:'',hsh:true,type:'char'},{av:'A981ValreRo_FolioActa',fld:'VALRERO_FOLIOACTA',pic:'ZZZZZZZZ9',type:'int'},{av:'AV20UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
			setEventMetadata("'ACTA'",",oparms:[{av:'AV20UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A981ValreRo_FolioActa',fld:'VALRERO_FOLIOACTA',pic:'ZZZZZZZZ9',type:'int'}]}");
			// 'ENVIO' (E172X2) sends the same inputs as 'ACTA' and returns nothing.
			setEventMetadata("'ENVIO'","{handler:'E172X2',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'A981ValreRo_FolioActa',fld:'VALRERO_FOLIOACTA',pic:'ZZZZZZZZ9',type:'int'},{av:'cmbValreRo_Estado'},{av:'A980ValreRo_Estado',fld:'VALRERO_ESTADO',pic:'',hsh:true,type:'char'},{av:'A918ValreRo_VIN',fld:'VALRERO_VIN',pic:'',hsh:true,type:'char'},{av:'A924ValreRo_user_email',fld:'VALRERO_USER_EMAIL',pic:'',hsh:true,type:'char'},{av:'AV20UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
			setEventMetadata("'ENVIO'",",oparms:[]}");
			// The first, previous, next and last page events all share Refresh's parameter list,
			// so every page change runs with the current filters and image state.
			setEventMetadata("SUBFILE1_FIRSTPAGE","{handler:'subsubfile1_firstpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'}]");
			setEventMetadata("SUBFILE1_FIRSTPAGE",",oparms:[]}");
			setEventMetadata("SUBFILE1_PREVPAGE","{handler:'subsubfile1_previouspage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'}]");
			setEventMetadata("SUBFILE1_PREVPAGE",",oparms:[]}");
			setEventMetadata("SUBFILE1_NEXTPAGE","{handler:'subsubfile1_nextpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'}]");
			setEventMetadata("SUBFILE1_NEXTPAGE",",oparms:[]}");
			setEventMetadata("SUBFILE1_LASTPAGE","{handler:'subsubfile1_lastpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavValrero_tipo'},{av:'AV37ValreRo_Tipo',fld:'vVALRERO_TIPO',pic:'',type:'char'},{av:'AV11ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV13ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV12Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV10Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV33ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV34ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV14ValreRo_VIN',fld:'vVALRERO_VIN',pic:'',type:'char'},{av:'AV25ValreRo_user_First_Name',fld:'vVALRERO_USER_FIRST_NAME',pic:'',type:'char'},{av:'AV26ValreRo_user_Last_Name',fld:'vVALRERO_USER_LAST_NAME',pic:'',type:'char'},{av:'AV27ValreRo_user_id_card',fld:'vVALRERO_USER_ID_CARD',pic:'',type:'char'},{av:'AV35iValreRo_Fecha',fld:'vIVALRERO_FECHA',pic:'',type:'date'},{av:'AV36tValreRo_Fecha',fld:'vTVALRERO_FECHA',pic:'',type:'date'}]");
			setEventMetadata("SUBFILE1_LASTPAGE",",oparms:[]}");
			// The two date filter fields have validation events that take and return no
			// parameters.
			setEventMetadata("VALIDV_IVALRERO_FECHA","{handler:'Validv_Ivalrero_fecha',iparms:[]");
			setEventMetadata("VALIDV_IVALRERO_FECHA",",oparms:[]}");
			setEventMetadata("VALIDV_TVALRERO_FECHA","{handler:'Validv_Tvalrero_fecha',iparms:[]");
			setEventMetadata("VALIDV_TVALRERO_FECHA",",oparms:[]}");
			// The key NULL maps to the Valid_Valrero_estado handler and carries no parameters.
			setEventMetadata("NULL","{handler:'Valid_Valrero_estado',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed on every call. The context connections are closed only when IsMain is
		/// true, and otherwise stay open.
		/// </summary>
		public override void cleanup( )
		{
			// Cursors are closed before the connections they use.
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}

}
