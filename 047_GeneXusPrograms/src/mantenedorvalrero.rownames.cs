/*
 * Builds the internal names of one grid row's controls by joining a fixed prefix for each column
 * with the shared row suffix field sGXsfl_80_fel_idx. The method only reads that suffix, so the
 * suffix must already hold the target row's value when the method is called. Calling it again with
 * another suffix overwrites every name field for the new row.
 */
using GeneXus.Data.NTier;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Web;

using GeneXus.XML;

using GeneXus.Application;

using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class mantenedorvalrero : GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		protected void SubsflControlProps_fel_802( )
		{
			// With a suffix of "0001", this yields "vIMGUPDATE_0001". The image columns use the
			// lowercase "v" prefix, unlike the VALRERO_ columns below.
			edtavImgupdate_Internalname = "vIMGUPDATE_" + sGXsfl_80_fel_idx ;
			edtavImgdelete_Internalname = "vIMGDELETE_" + sGXsfl_80_fel_idx ;
			edtavImgver_Internalname = "vIMGVER_" + sGXsfl_80_fel_idx ;
			edtavImgpdf_Internalname = "vIMGPDF_" + sGXsfl_80_fel_idx ;
			edtValreRo_VIN_Internalname = "VALRERO_VIN_" + sGXsfl_80_fel_idx ;
			edtValreRo_dealer_code_Internalname = "VALRERO_DEALER_CODE_" + sGXsfl_80_fel_idx ;
			edtValreRo_user_id_card_Internalname = "VALRERO_USER_ID_CARD_" + sGXsfl_80_fel_idx ;
			edtValreRo_user_First_Name_Internalname = "VALRERO_USER_FIRST_NAME_" + sGXsfl_80_fel_idx ;
			edtValreRo_user_Last_Name_Internalname = "VALRERO_USER_LAST_NAME_" + sGXsfl_80_fel_idx ;
			edtValreRo_user_id_validity_date_Internalname = "VALRERO_USER_ID_VALIDITY_DATE_" + sGXsfl_80_fel_idx ;
			edtValreRo_user_phone_Internalname = "VALRERO_USER_PHONE_" + sGXsfl_80_fel_idx ;
			edtValreRo_user_email_Internalname = "VALRERO_USER_EMAIL_" + sGXsfl_80_fel_idx ;
			// The protect checkbox follows the same prefix-plus-suffix rule, so client-side
			// lookups by the "VALRERO_PROTECT_" prefix and row suffix must match this exact
			// spelling.
			chkValreRo_Protect_Internalname = "VALRERO_PROTECT_" + sGXsfl_80_fel_idx ;
			edtValreRo_warranty_start_date_Internalname = "VALRERO_WARRANTY_START_DATE_" + sGXsfl_80_fel_idx ;
			edtValreRo_Tipo_Internalname = "VALRERO_TIPO_" + sGXsfl_80_fel_idx ;
			edtValreRo_Fecha_Internalname = "VALRERO_FECHA_" + sGXsfl_80_fel_idx ;
			edtValreRo_Hora_Internalname = "VALRERO_HORA_" + sGXsfl_80_fel_idx ;
			// The image columns sit between the data columns here. The order of these assignments
			// does not matter, because each line writes only its own field.
			edtavImgacta_Internalname = "vIMGACTA_" + sGXsfl_80_fel_idx ;
			edtValreRo_FolioActa_Internalname = "VALRERO_FOLIOACTA_" + sGXsfl_80_fel_idx ;
			edtavImgenvio_Internalname = "vIMGENVIO_" + sGXsfl_80_fel_idx ;
			cmbValreRo_Estado_Internalname = "VALRERO_ESTADO_" + sGXsfl_80_fel_idx ;
		}
	}
}
