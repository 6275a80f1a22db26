/*
 * Resets the page class's state so it starts from known defaults rather than nulls. Strings become
 * empty, dates become DateTime.MinValue, and page controls, grid, message lists and session handle
 * get fresh objects. Single-element buffers are then created for six query result sets and handed
 * to a DataStoreProvider built over pcupones__default. Last, the error code is cleared and three
 * input controls are set to disabled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pcupones : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize( )
		{
			// The wcpO-prefixed strings start empty, so any comparison made against them sees an
			// empty string until a real value is stored.
			wcpOAV12tbCountry = "";
			wcpOAV38pCupones_ID = "";
			wcpOAV31modo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV6Cupones_ID = "";
			AV22Cupones_MarcaCodigo = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			Gx_msg = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			// The grid container is created with the current context, unlike Grid1Row and
			// Grid1Column further down, which use parameterless constructors.
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A777AccCupCodigo = "";
			A778AccCupNombre = "";
			AV23ImgSelect = "";
			AV40Imgselect_GXI = "";
			A781AccCupMarcaCodigo = "";
			A5tbCountry = "";
			A768Cupones_ID = "";
			// These two string collections start empty here, so any code that fills them begins
			// from a clean list.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// Each buffer array has exactly one element, a single row's slot: "" for strings,
			// false for bools, and zero for short[1]. The H002J2 and H002J3 groups have the same
			// column shape: code, description, flag, state, flag.
			H002J2_A21MarcaCodigo = new string[] {""} ;
			H002J2_A417MarcaDescripcion = new string[] {""} ;
			H002J2_n417MarcaDescripcion = new bool[] {false} ;
			H002J2_A419MarcaEstado = new short[1] ;
			H002J2_n419MarcaEstado = new bool[] {false} ;
			H002J3_A21MarcaCodigo = new string[] {""} ;
			H002J3_A417MarcaDescripcion = new string[] {""} ;
			H002J3_n417MarcaDescripcion = new bool[] {false} ;
			H002J3_A419MarcaEstado = new short[1] ;
			H002J3_n419MarcaEstado = new bool[] {false} ;
			AV19Cupones_Estado = "";
			H002J4_A768Cupones_ID = new string[] {""} ;
			H002J4_A5tbCountry = new string[] {""} ;
			H002J4_A781AccCupMarcaCodigo = new string[] {""} ;
			H002J4_A788AccCupDetMarcaEstado = new short[1] ;
			H002J4_n788AccCupDetMarcaEstado = new bool[] {false} ;
			H002J4_A779AccCupDescuento = new short[1] ;
			H002J4_n779AccCupDescuento = new bool[] {false} ;
			H002J4_A778AccCupNombre = new string[] {""} ;
			H002J4_n778AccCupNombre = new bool[] {false} ;
			H002J4_A777AccCupCodigo = new string[] {""} ;
			AV18Cupones_Descripcion = "";
			// DateTime.MinValue is the empty value for every date field here, in both the AV
			// variables and the H002J6 buffers.
			AV20Cupones_FechaDesde = DateTime.MinValue;
			AV21Cupones_FechaHasta = DateTime.MinValue;
			AV27AccCupCodigo = "";
			AV33acccupnombre = "";
			AV11sdtAcceso = new SdtSdtAcceso(context);
			// The session is read from the context once, at initialization, and kept in this
			// field; the class implements IRequiresSessionState, so ASP.NET makes session state
			// available to the page.
			AV16WebSession = context.GetSession();
			H002J6_A768Cupones_ID = new string[] {""} ;
			H002J6_A5tbCountry = new string[] {""} ;
			H002J6_A769Cupones_Descripcion = new string[] {""} ;
			H002J6_n769Cupones_Descripcion = new bool[] {false} ;
			H002J6_A770Cupones_Estado = new string[] {""} ;
			H002J6_n770Cupones_Estado = new bool[] {false} ;
			H002J6_A771Cupones_FechaDesde = new DateTime[] {DateTime.MinValue} ;
			H002J6_n771Cupones_FechaDesde = new bool[] {false} ;
			H002J6_A772Cupones_FechaHasta = new DateTime[] {DateTime.MinValue} ;
			H002J6_n772Cupones_FechaHasta = new bool[] {false} ;
			H002J6_A787Cupones_MarcaCodigo = new string[] {""} ;
			H002J6_n787Cupones_MarcaCodigo = new bool[] {false} ;
			H002J6_A791Cupones_Cantidad = new short[1] ;
			H002J6_n791Cupones_Cantidad = new bool[] {false} ;
			A769Cupones_Descripcion = "";
			A770Cupones_Estado = "";
			A771Cupones_FechaDesde = DateTime.MinValue;
			A772Cupones_FechaHasta = DateTime.MinValue;
			A787Cupones_MarcaCodigo = "";
			Grid1Row = new GXWebRow();
			GXt_char1 = "";
			GXt_char2 = "";
			H002J7_A781AccCupMarcaCodigo = new string[] {""} ;
			H002J7_A788AccCupDetMarcaEstado = new short[1] ;
			H002J7_n788AccCupDetMarcaEstado = new bool[] {false} ;
			H002J7_A777AccCupCodigo = new string[] {""} ;
			H002J7_A5tbCountry = new string[] {""} ;
			H002J8_A781AccCupMarcaCodigo = new string[] {""} ;
			H002J8_A777AccCupCodigo = new string[] {""} ;
			H002J8_A5tbCountry = new string[] {""} ;
			H002J8_A778AccCupNombre = new string[] {""} ;
			H002J8_n778AccCupNombre = new bool[] {false} ;
			H002J8_A783AccCupEstado = new short[1] ;
			H002J8_n783AccCupEstado = new bool[] {false} ;
			lblTxtsoporte_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			ucScamessage1 = new GXUserControl();
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblockcupones_marcacodigo4_Jsonclick = "";
			sImgUrl = "";
			imgImginsertar_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblockcupones_descripcion_Jsonclick = "";
			lblTextblockcupones_fechadesde_Jsonclick = "";
			lblTextblockcupones_estado_Jsonclick = "";
			lblTextblockcupones_fechahasta_Jsonclick = "";
			lblTextblockcupones_marcacodigo_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			// Two separate message lists are created, so messages in one stay apart from the
			// other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			Grid1Column = new GXWebColumn();
			// Every buffer array above must already exist at this point, because their references
			// go into the provider's Object[][]. The groups are listed in the order H002J2, J3,
			// J4, J6, J7, J8, six in all, each paired positionally with the cursor definitions of
			// pcupones__default. If a buffer were reassigned after this call, the provider would
			// still point at the old array.
			pr_default = new DataStoreProvider(context, new pcupones__default(),
				new Object[][] {
					new Object[] {
					H002J2_A21MarcaCodigo, H002J2_A417MarcaDescripcion, H002J2_n417MarcaDescripcion, H002J2_A419MarcaEstado, H002J2_n419MarcaEstado
					}
					,
					new Object[] {
					H002J3_A21MarcaCodigo, H002J3_A417MarcaDescripcion, H002J3_n417MarcaDescripcion, H002J3_A419MarcaEstado, H002J3_n419MarcaEstado
					}
					,
					new Object[] {
					H002J4_A768Cupones_ID, H002J4_A5tbCountry, H002J4_A781AccCupMarcaCodigo, H002J4_A788AccCupDetMarcaEstado, H002J4_n788AccCupDetMarcaEstado, H002J4_A779AccCupDescuento, H002J4_n779AccCupDescuento, H002J4_A778AccCupNombre, H002J4_n778AccCupNombre, H002J4_A777AccCupCodigo
					}
					,
					new Object[] {
					H002J6_A768Cupones_ID, H002J6_A5tbCountry, H002J6_A769Cupones_Descripcion, H002J6_n769Cupones_Descripcion, H002J6_A770Cupones_Estado, H002J6_n770Cupones_Estado, H002J6_A771Cupones_FechaDesde, H002J6_n771Cupones_FechaDesde, H002J6_A772Cupones_FechaHasta, H002J6_n772Cupones_FechaHasta,
					H002J6_A787Cupones_MarcaCodigo, H002J6_n787Cupones_MarcaCodigo, H002J6_A791Cupones_Cantidad, H002J6_n791Cupones_Cantidad
					}
					,
					new Object[] {
					H002J7_A781AccCupMarcaCodigo, H002J7_A788AccCupDetMarcaEstado, H002J7_n788AccCupDetMarcaEstado, H002J7_A777AccCupCodigo, H002J7_A5tbCountry
					}
					,
					new Object[] {
					H002J8_A781AccCupMarcaCodigo, H002J8_A777AccCupCodigo, H002J8_A5tbCountry, H002J8_A778AccCupNombre, H002J8_n778AccCupNombre, H002J8_A783AccCupEstado, H002J8_n783AccCupEstado
					}
				}
			);
			// Clears the context error code only after the provider is built, so initialization
			// ends with no error set.
			context.Gx_err = 0;
			// Enabled is set to 0 on the country edit, the status combo and the name edit, so
			// these three start disabled. This happens after the provider setup, as the last step
			// of initialize.
			edtavTbcountry_Enabled = 0;
			cmbavCupones_estado.Enabled = 0;
			edtavAcccupnombre_Enabled = 0;
		}

	}
}
