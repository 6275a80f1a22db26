/*
 * Runs a web page that lists records filtered by VIN, name, ID card, type and a date range. On a
 * POST it reads the filter fields, the grid paging values and the selected grid row, and resets
 * the grid to page one when a filter changed. The Start event needs a logged-in user in the
 * session "Acceso" entry and restores the filters that the Refresh event saved to the session.
 * Each loaded grid row gets links to trnvalrero.aspx in delete, update and display modes. Row
 * buttons either open the stored PDF document in a popup or call a procedure for records in states
 * DC or AC.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class mantenedorvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start-up for each request: runs stand-alone formulas and the Start event first, then on
		/// a POST reads the posted values back into the page variables; any other method runs
		/// dynload_actions instead.
		/// </summary>
		protected void STRUP2X0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start event runs and 1 after it.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E132X2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_80 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_80"), ",", "."));
				// Paging state of grid 80 from the hidden fields; the filter checks at the end of
				// this method may set the first record back to 0.
				SUBFILE1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
				SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
				/* Read variables values. */
				Scamessage1_Messagetype = cgiGet( "SCAMESSAGE1_Messagetype");
				// The flag arrives as text and is turned into a boolean.
				Scamessage1_Autoclose = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Autoclose"));
				Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
				Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
				// Colours come in as text and are parsed as numbers with "," and "." as the
				// separators passed to CToN.
				Scamessage1_Niftymessagebackgroundcolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."));
				Scamessage1_Niftybuttoncolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."));
				Scamessage1_Niftybuttonhovercolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."));
				Scamessage1_Niftymessagetextcolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."));
				Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
				// Filter fields are read back and pushed to the client with AssignAttri so the
				// client and server values stay the same.
				AV18titulo = cgiGet( edtavTitulo_Internalname);
				AssignAttri("", false, "AV18titulo", AV18titulo);
				AV14ValreRo_VIN = cgiGet( edtavValrero_vin_Internalname);
				AssignAttri("", false, "AV14ValreRo_VIN", AV14ValreRo_VIN);
				// VCDate returning 0 means the date text did not pass validation for format 2: an
				// error is queued for vIVALRERO_FECHA, focus moves to that field, wbErr is set and
				// the variable becomes DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavIvalrero_fecha_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"i ValreRo_Fecha"}), 1, "vIVALRERO_FECHA");
					GX_FocusControl = edtavIvalrero_fecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35iValreRo_Fecha = DateTime.MinValue;
					AssignAttri("", false, "AV35iValreRo_Fecha", context.localUtil.Format(AV35iValreRo_Fecha, "99/99/99"));
				}
				else
				{
					// Valid text is converted with the same format 2 and echoed back in the
					// "99/99/99" picture.
					AV35iValreRo_Fecha = context.localUtil.CToD( cgiGet( edtavIvalrero_fecha_Internalname), 2);
					AssignAttri("", false, "AV35iValreRo_Fecha", context.localUtil.Format(AV35iValreRo_Fecha, "99/99/99"));
				}
				// The combo's posted value is stored both as its current selection and in the
				// variable used as a filter.
				cmbavValrero_tipo.Name = cmbavValrero_tipo_Internalname;
				cmbavValrero_tipo.CurrentValue = cgiGet( cmbavValrero_tipo_Internalname);
				AV37ValreRo_Tipo = cgiGet( cmbavValrero_tipo_Internalname);
				AssignAttri("", false, "AV37ValreRo_Tipo", AV37ValreRo_Tipo);
				AV25ValreRo_user_First_Name = cgiGet( edtavValrero_user_first_name_Internalname);
				AssignAttri("", false, "AV25ValreRo_user_First_Name", AV25ValreRo_user_First_Name);
				AV27ValreRo_user_id_card = cgiGet( edtavValrero_user_id_card_Internalname);
				AssignAttri("", false, "AV27ValreRo_user_id_card", AV27ValreRo_user_id_card);
				// The end-of-range date is checked the same way, with its own message argument and
				// field name.
				if ( context.localUtil.VCDate( cgiGet( edtavTvalrero_fecha_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"t ValreRo_Fecha"}), 1, "vTVALRERO_FECHA");
					GX_FocusControl = edtavTvalrero_fecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV36tValreRo_Fecha = DateTime.MinValue;
					AssignAttri("", false, "AV36tValreRo_Fecha", context.localUtil.Format(AV36tValreRo_Fecha, "99/99/99"));
				}
				else
				{
					AV36tValreRo_Fecha = context.localUtil.CToD( cgiGet( edtavTvalrero_fecha_Internalname), 2);
					AssignAttri("", false, "AV36tValreRo_Fecha", context.localUtil.Format(AV36tValreRo_Fecha, "99/99/99"));
				}
				AV26ValreRo_user_Last_Name = cgiGet( edtavValrero_user_last_name_Internalname);
				AssignAttri("", false, "AV26ValreRo_user_Last_Name", AV26ValreRo_user_Last_Name);
				/* Read subfile selected row values. */
				nGXsfl_80_idx = (int)(context.localUtil.CToN( cgiGet( subSubfile1_Internalname+"_ROW"), ",", "."));
				sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
				SubsflControlProps_802( ) ;
				// Row values are read only when a row was selected, so the A-attributes keep their
				// old values on a POST without one.
				if ( nGXsfl_80_idx > 0 )
				{
					AV13ImgUpdate = cgiGet( edtavImgupdate_Internalname);
					AV11ImgDelete = cgiGet( edtavImgdelete_Internalname);
					AV10Imgver = cgiGet( edtavImgver_Internalname);
					AV12Imgpdf = cgiGet( edtavImgpdf_Internalname);
					A918ValreRo_VIN = cgiGet( edtValreRo_VIN_Internalname);
					A926ValreRo_dealer_code = (int)(context.localUtil.CToN( cgiGet( edtValreRo_dealer_code_Internalname), ",", "."));
					// Each n-flag set to false marks its attribute as holding a value, not null.
					n926ValreRo_dealer_code = false;
					A922ValreRo_user_id_card = cgiGet( edtValreRo_user_id_card_Internalname);
					n922ValreRo_user_id_card = false;
					A920ValreRo_user_First_Name = cgiGet( edtValreRo_user_First_Name_Internalname);
					n920ValreRo_user_First_Name = false;
					A921ValreRo_user_Last_Name = cgiGet( edtValreRo_user_Last_Name_Internalname);
					n921ValreRo_user_Last_Name = false;
					A923ValreRo_user_id_validity_date = context.localUtil.CToD( cgiGet( edtValreRo_user_id_validity_date_Internalname), 2);
					n923ValreRo_user_id_validity_date = false;
					A925ValreRo_user_phone = cgiGet( edtValreRo_user_phone_Internalname);
					n925ValreRo_user_phone = false;
					A924ValreRo_user_email = cgiGet( edtValreRo_user_email_Internalname);
					n924ValreRo_user_email = false;
					// The checkbox posts "1" when checked; any other text, including an empty one,
					// gives 0.
					A927ValreRo_Protect = (short)(StringUtil.StrCmp(cgiGet( chkValreRo_Protect_Internalname), "1")==0 ? 1 : 0);
					n927ValreRo_Protect = false;
					A928ValreRo_warranty_start_date = context.localUtil.CToD( cgiGet( edtValreRo_warranty_start_date_Internalname), 2);
					n928ValreRo_warranty_start_date = false;
					A932ValreRo_Tipo = cgiGet( edtValreRo_Tipo_Internalname);
					n932ValreRo_Tipo = false;
					A930ValreRo_Fecha = context.localUtil.CToD( cgiGet( edtValreRo_Fecha_Internalname), 2);
					n930ValreRo_Fecha = false;
					A931ValreRo_Hora = cgiGet( edtValreRo_Hora_Internalname);
					n931ValreRo_Hora = false;
					AV33ImgActa = cgiGet( edtavImgacta_Internalname);
					A981ValreRo_FolioActa = (int)(context.localUtil.CToN( cgiGet( edtValreRo_FolioActa_Internalname), ",", "."));
					n981ValreRo_FolioActa = false;
					AV34ImgEnvio = cgiGet( edtavImgenvio_Internalname);
					// The state combo value is later tested by the download and button routines
					// (IN, AK, DC, AC).
					cmbValreRo_Estado.Name = cmbValreRo_Estado_Internalname;
					cmbValreRo_Estado.CurrentValue = cgiGet( cmbValreRo_Estado_Internalname);
					A980ValreRo_Estado = cgiGet( cmbValreRo_Estado_Internalname);
					n980ValreRo_Estado = false;
				}
				/* Check if conditions changed and reset current page numbers */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Each GXH_ hidden field holds a filter's value from the last render; a mismatch
				// means the user changed that filter, so the grid starts again at the first record
				// instead of keeping a page offset the new filter may not reach.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVALRERO_VIN"), AV14ValreRo_VIN) != 0 )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
				// Dates are compared with time parts removed, so only the day counts.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vIVALRERO_FECHA"), 2) ) != DateTimeUtil.ResetTime( AV35iValreRo_Fecha ) )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVALRERO_TIPO"), AV37ValreRo_Tipo) != 0 )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVALRERO_USER_FIRST_NAME"), AV25ValreRo_user_First_Name) != 0 )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVALRERO_USER_ID_CARD"), AV27ValreRo_user_id_card) != 0 )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vTVALRERO_FECHA"), 2) ) != DateTimeUtil.ResetTime( AV36tValreRo_Fecha ) )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vVALRERO_USER_LAST_NAME"), AV26ValreRo_user_Last_Name) != 0 )
				{
					SUBFILE1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event outside the POST flow; returnInSub tells whether a subroutine asked
		/// to return early.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E132X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: checks the login, sets title, country and user code from the session, gives
		/// each row icon its image, restores the saved filters and hides the insert and update
		/// controls.
		/// </summary>
		protected void E132X2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The access data is kept in the session as XML under "Acceso".
			AV15sdtAcceso.FromXml(AV24WebSession.Get("Acceso"), null, "", "");
			// An empty or blank user code sends the browser to applogin.aspx and disables the
			// form; the rest of the routine still runs afterwards.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV18titulo = AV24WebSession.Get("VALRERO");
			AssignAttri("", false, "AV18titulo", AV18titulo);
			AV16TBCOUNTRY = AV15sdtAcceso.gxTpr_Tbcountry;
			AssignAttri("", false, "AV16TBCOUNTRY", AV16TBCOUNTRY);
			AV20UsrCod = AV15sdtAcceso.gxTpr_Usrcod;
			AssignAttri("", false, "AV20UsrCod", AV20UsrCod);
			AV11ImgDelete = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
			// Each icon's Bitmap uses the local image path when it is not blank and the _GXI URL
			// otherwise; during a grid refresh the change is not sent to the client.
			AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV11ImgDelete)) ? AV38Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV11ImgDelete))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV11ImgDelete), true);
			// The _GXI URL is computed from the same image and theme, and the Bitmap and SrcSet
			// are assigned again with it.
			AV38Imgdelete_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), context);
			AssignProp("", false, edtavImgdelete_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV11ImgDelete)) ? AV38Imgdelete_GXI : context.convertURL( context.PathToRelativeUrl( AV11ImgDelete))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgdelete_Internalname, "SrcSet", context.GetImageSrcSet( AV11ImgDelete), true);
			AV13ImgUpdate = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV13ImgUpdate)) ? AV39Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV13ImgUpdate))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV13ImgUpdate), true);
			AV39Imgupdate_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
			AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV13ImgUpdate)) ? AV39Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV13ImgUpdate))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV13ImgUpdate), true);
			AV12Imgpdf = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
			AssignProp("", false, edtavImgpdf_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12Imgpdf)) ? AV40Imgpdf_GXI : context.convertURL( context.PathToRelativeUrl( AV12Imgpdf))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgpdf_Internalname, "SrcSet", context.GetImageSrcSet( AV12Imgpdf), true);
			AV40Imgpdf_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )), context);
			AssignProp("", false, edtavImgpdf_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12Imgpdf)) ? AV40Imgpdf_GXI : context.convertURL( context.PathToRelativeUrl( AV12Imgpdf))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgpdf_Internalname, "SrcSet", context.GetImageSrcSet( AV12Imgpdf), true);
			AV10Imgver = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
			AssignProp("", false, edtavImgver_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV10Imgver)) ? AV41Imgver_GXI : context.convertURL( context.PathToRelativeUrl( AV10Imgver))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgver_Internalname, "SrcSet", context.GetImageSrcSet( AV10Imgver), true);
			AV41Imgver_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )), context);
			AssignProp("", false, edtavImgver_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV10Imgver)) ? AV41Imgver_GXI : context.convertURL( context.PathToRelativeUrl( AV10Imgver))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgver_Internalname, "SrcSet", context.GetImageSrcSet( AV10Imgver), true);
			AV33ImgActa = context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( ));
			AssignProp("", false, edtavImgacta_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV33ImgActa)) ? AV42Imgacta_GXI : context.convertURL( context.PathToRelativeUrl( AV33ImgActa))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgacta_Internalname, "SrcSet", context.GetImageSrcSet( AV33ImgActa), true);
			AV42Imgacta_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( )), context);
			AssignProp("", false, edtavImgacta_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV33ImgActa)) ? AV42Imgacta_GXI : context.convertURL( context.PathToRelativeUrl( AV33ImgActa))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgacta_Internalname, "SrcSet", context.GetImageSrcSet( AV33ImgActa), true);
			AV34ImgEnvio = context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( ));
			AssignProp("", false, edtavImgenvio_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34ImgEnvio)) ? AV43Imgenvio_GXI : context.convertURL( context.PathToRelativeUrl( AV34ImgEnvio))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgenvio_Internalname, "SrcSet", context.GetImageSrcSet( AV34ImgEnvio), true);
			AV43Imgenvio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( )), context);
			AssignProp("", false, edtavImgenvio_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34ImgEnvio)) ? AV43Imgenvio_GXI : context.convertURL( context.PathToRelativeUrl( AV34ImgEnvio))), !bGXsfl_80_Refreshing);
			AssignProp("", false, edtavImgenvio_Internalname, "SrcSet", context.GetImageSrcSet( AV34ImgEnvio), true);
			// The filters come back from the session keys written by the Refresh event, which lets
			// them survive leaving and returning to the page.
			AV14ValreRo_VIN = AV24WebSession.Get("#VIN#");
			AssignAttri("", false, "AV14ValreRo_VIN", AV14ValreRo_VIN);
			AV25ValreRo_user_First_Name = AV24WebSession.Get("#NOMBRE#");
			AssignAttri("", false, "AV25ValreRo_user_First_Name", AV25ValreRo_user_First_Name);
			AV26ValreRo_user_Last_Name = AV24WebSession.Get("#APELLIDO#");
			AssignAttri("", false, "AV26ValreRo_user_Last_Name", AV26ValreRo_user_Last_Name);
			AV27ValreRo_user_id_card = AV24WebSession.Get("#RUT#");
			AssignAttri("", false, "AV27ValreRo_user_id_card", AV27ValreRo_user_id_card);
			// Dates are parsed with format 2, the same one DToC uses in the Refresh event when it
			// stores them.
			AV35iValreRo_Fecha = context.localUtil.CToD( AV24WebSession.Get("#IFECHA#"), 2);
			AssignAttri("", false, "AV35iValreRo_Fecha", context.localUtil.Format(AV35iValreRo_Fecha, "99/99/99"));
			AV36tValreRo_Fecha = context.localUtil.CToD( AV24WebSession.Get("#TFECHA#"), 2);
			AssignAttri("", false, "AV36tValreRo_Fecha", context.localUtil.Format(AV36tValreRo_Fecha, "99/99/99"));
			// The insert button and the update column are hidden; their handlers remain defined.
			imgBtninsert_Visible = 0;
			AssignProp("", false, imgBtninsert_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtninsert_Visible), 5, 0), true);
			edtavImgupdate_Visible = 0;
			AssignProp("", false, edtavImgupdate_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgupdate_Visible), 5, 0), !bGXsfl_80_Refreshing);
		}

		/// <summary>
		/// Refresh event: stores the current filters in the session so the Start event can restore
		/// them next time.
		/// </summary>
		protected void E112X2( )
		{
			/* Refresh Routine */
			if (gx_refresh_fired)
			{
			}
			else
			{
				// gx_refresh_fired makes the session writes happen only once, even if Refresh is
				// raised again for the same request.
				gx_refresh_fired = true;
				returnInSub = false;
				// The type filter is not among the saved keys, so the Start event does not restore
				// it.
				AV24WebSession.Set("#VIN#", AV14ValreRo_VIN);
				AV24WebSession.Set("#NOMBRE#", AV25ValreRo_user_First_Name);
				AV24WebSession.Set("#APELLIDO#", AV26ValreRo_user_Last_Name);
				AV24WebSession.Set("#RUT#", AV27ValreRo_user_id_card);
				// Dates are stored as text with format 2 and "/" separators.
				AV24WebSession.Set("#IFECHA#", context.localUtil.DToC( AV35iValreRo_Fecha, 2, "/"));
				AV24WebSession.Set("#TFECHA#", context.localUtil.DToC( AV36tValreRo_Fecha, 2, "/"));
			}
		}

		/// <summary>
		/// Load event of grid 80, run once per record: builds the row's links, sends the row and
		/// counts it.
		/// </summary>
		private void E142X2( )
		{
			/* Subfile1_Load Routine */
			returnInSub = false;
			// The three links carry the row's own country and VIN and differ only in Mode: DLT,
			// UPD or DSP.
			edtavImgdelete_Link = formatLink("trnvalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A918ValreRo_VIN)),UrlEncode(StringUtil.RTrim("DLT"))}, new string[] {"tbcountry","ValreRo_VIN","Mode"}) ;
			edtavImgupdate_Link = formatLink("trnvalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A918ValreRo_VIN)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"tbcountry","ValreRo_VIN","Mode"}) ;
			edtavImgver_Link = formatLink("trnvalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A918ValreRo_VIN)),UrlEncode(StringUtil.RTrim("DSP"))}, new string[] {"tbcountry","ValreRo_VIN","Mode"}) ;
			/* Send data. */
			sendrow_802( ) ;
			// Counts the rows sent so far for grid paging.
			SUBFILE1_nCurrentRecord = (long)(SUBFILE1_nCurrentRecord+1);
			if ( isFullAjaxMode( ) && ! bGXsfl_80_Refreshing )
			{
				// In full Ajax mode, and only outside a grid refresh, each row is pushed to grid
				// 80 as soon as it is loaded.
				context.DoAjaxLoad(80, Subfile1Row);
			}
		}

		/// <summary>
		/// Insert action: opens trnvalrero.aspx in INS mode with the session country and the
		/// current VIN filter, not a row's values.
		/// </summary>
		protected void E122X2( )
		{
			/* 'INSERT Routine */
			returnInSub = false;
			CallWebObject(formatLink("trnvalrero.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV16TBCOUNTRY)),UrlEncode(StringUtil.RTrim(AV14ValreRo_VIN)),UrlEncode(StringUtil.RTrim("INS"))}, new string[] {"tbcountry","ValreRo_VIN","Mode"}) );
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Download action for the selected row: writes the stored document to a PDF in the app's
		/// temporary storage and opens it through infpdf.aspx.
		/// </summary>
		protected void E152X2( )
		{
			/* Downloadlogi_Click Routine */
			returnInSub = false;
			// States IN and AK stop here with "No existe Documento"; every other state tries to
			// build the PDF.
			if ( StringUtil.StrCmp(A980ValreRo_Estado, "IN") != 0 && StringUtil.StrCmp(A980ValreRo_Estado, "AK") != 0 )
			{
				// The row keys are copied into the variables that S112 passes to its cursor.
				AV32gtbCountry = A5tbCountry;
				AssignAttri("", false, "AV32gtbCountry", AV32gtbCountry);
				AV29VIN = A918ValreRo_VIN;
				AssignAttri("", false, "AV29VIN", AV29VIN);
				GXt_char1 = AV5cFilePdf;
				// The procedure returns a base path through an out parameter, using a temporary
				// variable.
				new getpathapp(context ).execute( out  GXt_char1) ;
				// For a VIN of "ABC 1" plus trailing blanks, the file becomes base path +
				// "PublicTempStorage\ABC 1.pdf"; Trim removes only leading and trailing blanks.
				AV5cFilePdf = GXt_char1 + "PublicTempStorage\\" + StringUtil.Trim( AV29VIN) + ".pdf";
				AssignAttri("", false, "AV5cFilePdf", AV5cFilePdf);
				// S112 writes the file; the routine returns at once if S112 set returnInSub.
				S112 ();
				if (returnInSub) return;
				AV28file.Source = AV5cFilePdf;
				// The file is missing when S112 found no row for the country and VIN, and the user
				// then gets "No Existe PDF".
				if ( AV28file.Exists() )
				{
					GXt_char1 = AV5cFilePdf;
					// The same file is addressed from the browser with the app URL and forward
					// slashes.
					new geturlapp(context ).execute( out  GXt_char1) ;
					AV5cFilePdf = GXt_char1 + "PublicTempStorage/" + StringUtil.Trim( AV29VIN) + ".pdf";
					AssignAttri("", false, "AV5cFilePdf", AV5cFilePdf);
					// The link is stored in the session under "URL" because the popup link is
					// built without parameters.
					AV24WebSession.Set("URL", AV5cFilePdf);
					context.PopUp(formatLink("infpdf.aspx") , new Object[] {});
				}
				else
				{
					GX_msglist.addItem("No Existe PDF");
				}
			}
			else
			{
				GX_msglist.addItem("No existe Documento");
			}
		}

		/// <summary>
		/// Reads the document for the country and VIN in AV32gtbCountry and AV29VIN and saves it to
		/// the path in AV5cFilePdf.
		/// </summary>
		protected void S112( )
		{
			/* 'DOCUMENTO' Routine */
			returnInSub = false;
			/* Using cursor H002X4 */
			pr_default.execute(2, new Object[] {AV32gtbCountry, AV29VIN});
			// Status 101 ends the cursor; the loop breaks after the first row, so at most one
			// record is used.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// The cursor values replace the current row's VIN and country attributes.
				A918ValreRo_VIN = H002X4_A918ValreRo_VIN[0];
				A5tbCountry = H002X4_A5tbCountry[0];
				A929ValreRo_Document = H002X4_A929ValreRo_Document[0];
				n929ValreRo_Document = H002X4_n929ValreRo_Document[0];
				// The document is stored as base64 text; it is decoded to a blob, copied to the
				// PDF path and the file handle closed.
				AV30blob = context.FileFromBase64( A929ValreRo_Document);
				AV28file.Source = AV30blob;
				AV28file.Copy(AV5cFilePdf);
				AV28file.Close();
				/* Exiting from a For First loop. */
				break;
			}
			// The cursor is closed whether or not a row was found.
			pr_default.close(2);
		}

		/// <summary>
		/// Button action for the selected row: only records in state DC or AC call
		/// pcreaactalogicpic; every other state gets "No existe documento".
		/// </summary>
		protected void E162X2( )
		{
			/* 'Button2_Click' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(A980ValreRo_Estado, "DC") == 0 || StringUtil.StrCmp(A980ValreRo_Estado, "AC") == 0 )
			{
				// The literal "A" goes through a temporary variable because C# cannot pass a
				// constant by ref.
				GXt_char1 = "A";
				// Folio and user code are passed by ref, so the procedure may change them; the
				// user code is sent back to the client next.
				new pcreaactalogicpic(context ).execute(  A918ValreRo_VIN,  A924ValreRo_user_email, ref  A981ValreRo_FolioActa, ref  AV20UsrCod, ref  GXt_char1) ;
				AssignAttri("", false, "AV20UsrCod", AV20UsrCod);
				// Asks for an Ajax refresh so the page shows values the procedure may have
				// changed.
				context.DoAjaxRefresh();
			}
			else
			{
				GX_msglist.addItem("No existe documento");
			}
		}
	}

}
