/*
 * Sets the internal name of every control in one grid row by appending the current row index
 * string to a fixed per-column prefix, so controls repeated on each row get distinct names.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class consultacaradvisorenviado : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The caller must set sGXsfl_95_fel_idx to the row's index before calling, because every
		/// name is built from that field. For example, with index "0003" the folio control becomes
		/// "CARFOLIO_0003".
		/// </summary>
		protected void SubsflControlProps_fel_952( )
		{
			// The names are overwritten on each call and so always reflect the most recent index.
			edtUsrCod_Internalname = "USRCOD_"+sGXsfl_95_fel_idx;
			edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_95_fel_idx;
			edtavImgdisplay_Internalname = "vIMGDISPLAY_"+sGXsfl_95_fel_idx;
			edtavImgws_Internalname = "vIMGWS_"+sGXsfl_95_fel_idx;
			edtCarFolio_Internalname = "CARFOLIO_"+sGXsfl_95_fel_idx;
			edtavImgeliminar_Internalname = "vIMGELIMINAR_"+sGXsfl_95_fel_idx;
			edtCarFileName_Internalname = "CARFILENAME_"+sGXsfl_95_fel_idx;
			edtCarDet_vin_Internalname = "CARDET_VIN_"+sGXsfl_95_fel_idx;
			edtCarDet_dealerNr_Internalname = "CARDET_DEALERNR_"+sGXsfl_95_fel_idx;
			edtCarDet_AGENT_Internalname = "CARDET_AGENT_"+sGXsfl_95_fel_idx;
			edtavImgcar_Internalname = "vIMGCAR_"+sGXsfl_95_fel_idx;
			edtavImgcarresp_Internalname = "vIMGCARRESP_"+sGXsfl_95_fel_idx;
			edtCarDet_customerId_Internalname = "CARDET_CUSTOMERID_"+sGXsfl_95_fel_idx;
			edtCarDet_firstName_Internalname = "CARDET_FIRSTNAME_"+sGXsfl_95_fel_idx;
			edtCarDet_lastName_Internalname = "CARDET_LASTNAME_"+sGXsfl_95_fel_idx;
			edtCarDet_email_Internalname = "CARDET_EMAIL_"+sGXsfl_95_fel_idx;
			edtCarFechaUpload_Internalname = "CARFECHAUPLOAD_"+sGXsfl_95_fel_idx;
			edtCarHoraUpload_Internalname = "CARHORAUPLOAD_"+sGXsfl_95_fel_idx;
			edtavImgreenvia_Internalname = "vIMGREENVIA_"+sGXsfl_95_fel_idx;
			edtCarDet_customerEventId_Internalname = "CARDET_CUSTOMEREVENTID_"+sGXsfl_95_fel_idx;
			// The status combo box is named with the same prefix-plus-index pattern as the edit
			// fields.
			cmbCarDet_Estado_Internalname = "CARDET_ESTADO_"+sGXsfl_95_fel_idx;
		}
	}
}
