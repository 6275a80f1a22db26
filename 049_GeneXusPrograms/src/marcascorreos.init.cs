/*
 * Gives the marcascorreos web data area its starting state through its initialize override, a
 * straight run of assignments with no branches. It first sets every string field to an empty
 * string and builds the web objects: the form, the grid container, row and column, and the
 * property and string collections. Next it takes the current session and allocates a one-element
 * buffer array for each column that a database statement fills, with a bool array beside each
 * nullable column. Those buffers are then passed, grouped per statement, to a new
 * DataStoreProvider together with a marcascorreos__default instance. Last, it resets the country
 * key and gives each yes/no flag field the default "N" in all of its copies.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class marcascorreos : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Order matters inside this method: the T000U buffer arrays must already exist when
		/// pr_default is built, and the "N" flag defaults come after that block. Those defaults
		/// override the empty strings set earlier for the same fields, so they must stay below
		/// them.
		/// </summary>
		public override void initialize( )
		{
			// The run of empty-string assignments down to this block's end means no string field
			// of the class starts as null. Later concatenation, comparison or rendering of these
			// fields therefore sees "" until some other step writes a value.
			sPrefix = "";
			// The wcpO fields and Gx_mode's copy start empty, like every other string field reset
			// in this block.
			wcpOA5tbCountry = "";
			wcpOAV7MarcaCodigo = "";
			wcpOAV12UsrCod = "";
			wcpOGx_mode = "";
			// Every field in the Z group is set to "" here, and some are set again further down.
			// The flag members of the group then end as "N", while Z21MarcaCodigo,
			// Z571MarcaCCorreo and Z572MarcaCTipo stay "".
			Z5tbCountry = "";
			Z21MarcaCodigo = "";
			Z850MarcaCorreoGtia = "";
			Z851MarcaCorreoGtia2 = "";
			Z877MarcaCorreoGtia3 = "";
			Z852MarcaCorreoPDF = "";
			Z853MarcaCorreoCedula = "";
			Z854MarcaCorreoFoto = "";
			Z998MarcaCorreoGtia4 = "";
			Z999MarcaCorreoGtia5 = "";
			Z1000MarcaCorreoGtia6 = "";
			Z1001MarcaCorreoGtia7 = "";
			Z881MarcaMantencion = "";
			// In this method, O copies appear only for the key, the six flags 850 to 854 plus 877,
			// and the grid columns 571, 572 and 855 to 857. The flags 881 and 998 to 1001 have Z,
			// A and i copies but no O copy.
			O21MarcaCodigo = "";
			O850MarcaCorreoGtia = "";
			O851MarcaCorreoGtia2 = "";
			O877MarcaCorreoGtia3 = "";
			O852MarcaCorreoPDF = "";
			O853MarcaCorreoCedula = "";
			O854MarcaCorreoFoto = "";
			Z571MarcaCCorreo = "";
			Z857MarcaCWsIxvalio = "";
			Z856MarcaCTgt = "";
			Z855MarcaCReporte = "";
			Z572MarcaCTipo = "";
			O571MarcaCCorreo = "";
			O572MarcaCTipo = "";
			O855MarcaCReporte = "";
			O856MarcaCTgt = "";
			O857MarcaCWsIxvalio = "";
			// gxfirstwebparm and its _bkp partner start equal and empty.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A21MarcaCodigo = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			A850MarcaCorreoGtia = "";
			A851MarcaCorreoGtia2 = "";
			A998MarcaCorreoGtia4 = "";
			A1000MarcaCorreoGtia6 = "";
			A852MarcaCorreoPDF = "";
			A877MarcaCorreoGtia3 = "";
			A999MarcaCorreoGtia5 = "";
			A1001MarcaCorreoGtia7 = "";
			A854MarcaCorreoFoto = "";
			A853MarcaCorreoCedula = "";
			sStyleString = "";
			TempTags = "";
			AV8titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgBtn_first_Jsonclick = "";
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockmarcacodigo_Jsonclick = "";
			A417MarcaDescripcion = "";
			lblTextblockmarcacodigoaak2_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTitlecorreos_Jsonclick = "";
			Gridmarcascorreos_correosContainer = new GeneXus.WebControls.GXWebGrid( context);
			B21MarcaCodigo = "";
			B850MarcaCorreoGtia = "";
			B851MarcaCorreoGtia2 = "";
			B877MarcaCorreoGtia3 = "";
			B852MarcaCorreoPDF = "";
			B853MarcaCorreoCedula = "";
			B854MarcaCorreoFoto = "";
			sMode43 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A881MarcaMantencion = "";
			forbiddenHiddens = new GeneXus.Utils.GXProperties();
			hsh = "";
			sMode42 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A571MarcaCCorreo = "";
			A572MarcaCTipo = "";
			A855MarcaCReporte = "";
			A856MarcaCTgt = "";
			A857MarcaCWsIxvalio = "";
			T571MarcaCCorreo = "";
			T572MarcaCTipo = "";
			T855MarcaCReporte = "";
			T856MarcaCTgt = "";
			T857MarcaCWsIxvalio = "";
			// Reads the session once into AV11WebSession. The class implements the ASP.NET
			// IRequiresSessionState marker, which makes session state available to the request
			// that runs this code.
			AV11WebSession = context.GetSession();
			Z417MarcaDescripcion = "";
			// Each T000U buffer holds exactly one element. A string buffer starts as {""} and a
			// bool buffer as {false}, so the fields read empty and not-null before any statement
			// has filled them.
			T000U6_A5tbCountry = new string[] {""} ;
			T000U8_A417MarcaDescripcion = new string[] {""} ;
			// A bool array with an n prefix is paired with each nullable column buffer, for
			// example T000U8_n417MarcaDescripcion beside T000U8_A417MarcaDescripcion. Key columns
			// such as tbCountry and MarcaCodigo have no n partner in any buffer group.
			T000U8_n417MarcaDescripcion = new bool[] {false} ;
			T000U9_A417MarcaDescripcion = new string[] {""} ;
			T000U9_n417MarcaDescripcion = new bool[] {false} ;
			T000U9_A850MarcaCorreoGtia = new string[] {""} ;
			T000U9_n850MarcaCorreoGtia = new bool[] {false} ;
			T000U9_A851MarcaCorreoGtia2 = new string[] {""} ;
			T000U9_n851MarcaCorreoGtia2 = new bool[] {false} ;
			T000U9_A877MarcaCorreoGtia3 = new string[] {""} ;
			T000U9_n877MarcaCorreoGtia3 = new bool[] {false} ;
			T000U9_A852MarcaCorreoPDF = new string[] {""} ;
			T000U9_n852MarcaCorreoPDF = new bool[] {false} ;
			T000U9_A853MarcaCorreoCedula = new string[] {""} ;
			T000U9_n853MarcaCorreoCedula = new bool[] {false} ;
			T000U9_A854MarcaCorreoFoto = new string[] {""} ;
			T000U9_n854MarcaCorreoFoto = new bool[] {false} ;
			T000U9_A998MarcaCorreoGtia4 = new string[] {""} ;
			T000U9_n998MarcaCorreoGtia4 = new bool[] {false} ;
			T000U9_A999MarcaCorreoGtia5 = new string[] {""} ;
			T000U9_n999MarcaCorreoGtia5 = new bool[] {false} ;
			T000U9_A1000MarcaCorreoGtia6 = new string[] {""} ;
			T000U9_n1000MarcaCorreoGtia6 = new bool[] {false} ;
			T000U9_A1001MarcaCorreoGtia7 = new string[] {""} ;
			T000U9_n1001MarcaCorreoGtia7 = new bool[] {false} ;
			T000U9_A881MarcaMantencion = new string[] {""} ;
			T000U9_n881MarcaMantencion = new bool[] {false} ;
			T000U9_A5tbCountry = new string[] {""} ;
			// Numeric buffers are written as new short[1] or new int[1] with no initializer, so
			// their one element starts at 0.
			T000U9_A28CorreosCodigo = new short[1] ;
			T000U9_n28CorreosCodigo = new bool[] {false} ;
			T000U9_A21MarcaCodigo = new string[] {""} ;
			T000U7_A5tbCountry = new string[] {""} ;
			T000U10_A5tbCountry = new string[] {""} ;
			T000U11_A417MarcaDescripcion = new string[] {""} ;
			T000U11_n417MarcaDescripcion = new bool[] {false} ;
			T000U12_A5tbCountry = new string[] {""} ;
			T000U12_A21MarcaCodigo = new string[] {""} ;
			T000U5_A850MarcaCorreoGtia = new string[] {""} ;
			T000U5_n850MarcaCorreoGtia = new bool[] {false} ;
			T000U5_A851MarcaCorreoGtia2 = new string[] {""} ;
			T000U5_n851MarcaCorreoGtia2 = new bool[] {false} ;
			T000U5_A877MarcaCorreoGtia3 = new string[] {""} ;
			T000U5_n877MarcaCorreoGtia3 = new bool[] {false} ;
			T000U5_A852MarcaCorreoPDF = new string[] {""} ;
			T000U5_n852MarcaCorreoPDF = new bool[] {false} ;
			T000U5_A853MarcaCorreoCedula = new string[] {""} ;
			T000U5_n853MarcaCorreoCedula = new bool[] {false} ;
			T000U5_A854MarcaCorreoFoto = new string[] {""} ;
			T000U5_n854MarcaCorreoFoto = new bool[] {false} ;
			T000U5_A998MarcaCorreoGtia4 = new string[] {""} ;
			T000U5_n998MarcaCorreoGtia4 = new bool[] {false} ;
			T000U5_A999MarcaCorreoGtia5 = new string[] {""} ;
			T000U5_n999MarcaCorreoGtia5 = new bool[] {false} ;
			T000U5_A1000MarcaCorreoGtia6 = new string[] {""} ;
			T000U5_n1000MarcaCorreoGtia6 = new bool[] {false} ;
			T000U5_A1001MarcaCorreoGtia7 = new string[] {""} ;
			T000U5_n1001MarcaCorreoGtia7 = new bool[] {false} ;
			T000U5_A881MarcaMantencion = new string[] {""} ;
			T000U5_n881MarcaMantencion = new bool[] {false} ;
			T000U5_A5tbCountry = new string[] {""} ;
			T000U5_A28CorreosCodigo = new short[1] ;
			T000U5_n28CorreosCodigo = new bool[] {false} ;
			T000U5_A21MarcaCodigo = new string[] {""} ;
			T000U13_A5tbCountry = new string[] {""} ;
			T000U13_A21MarcaCodigo = new string[] {""} ;
			T000U14_A5tbCountry = new string[] {""} ;
			T000U14_A21MarcaCodigo = new string[] {""} ;
			T000U4_A850MarcaCorreoGtia = new string[] {""} ;
			T000U4_n850MarcaCorreoGtia = new bool[] {false} ;
			T000U4_A851MarcaCorreoGtia2 = new string[] {""} ;
			T000U4_n851MarcaCorreoGtia2 = new bool[] {false} ;
			T000U4_A877MarcaCorreoGtia3 = new string[] {""} ;
			T000U4_n877MarcaCorreoGtia3 = new bool[] {false} ;
			T000U4_A852MarcaCorreoPDF = new string[] {""} ;
			T000U4_n852MarcaCorreoPDF = new bool[] {false} ;
			T000U4_A853MarcaCorreoCedula = new string[] {""} ;
			T000U4_n853MarcaCorreoCedula = new bool[] {false} ;
			T000U4_A854MarcaCorreoFoto = new string[] {""} ;
			T000U4_n854MarcaCorreoFoto = new bool[] {false} ;
			T000U4_A998MarcaCorreoGtia4 = new string[] {""} ;
			T000U4_n998MarcaCorreoGtia4 = new bool[] {false} ;
			T000U4_A999MarcaCorreoGtia5 = new string[] {""} ;
			T000U4_n999MarcaCorreoGtia5 = new bool[] {false} ;
			T000U4_A1000MarcaCorreoGtia6 = new string[] {""} ;
			T000U4_n1000MarcaCorreoGtia6 = new bool[] {false} ;
			T000U4_A1001MarcaCorreoGtia7 = new string[] {""} ;
			T000U4_n1001MarcaCorreoGtia7 = new bool[] {false} ;
			T000U4_A881MarcaMantencion = new string[] {""} ;
			T000U4_n881MarcaMantencion = new bool[] {false} ;
			T000U4_A5tbCountry = new string[] {""} ;
			T000U4_A28CorreosCodigo = new short[1] ;
			T000U4_n28CorreosCodigo = new bool[] {false} ;
			T000U4_A21MarcaCodigo = new string[] {""} ;
			T000U18_A417MarcaDescripcion = new string[] {""} ;
			T000U18_n417MarcaDescripcion = new bool[] {false} ;
			T000U19_A5tbCountry = new string[] {""} ;
			// T000U19 is the only group with an int buffer (A26CODIGOAGENTE). Every other numeric
			// buffer in the method is short.
			T000U19_A26CODIGOAGENTE = new int[1] ;
			T000U19_A27AgenteLocalId = new string[] {""} ;
			T000U19_A21MarcaCodigo = new string[] {""} ;
			// T000U20 lists MarcaCodigo before tbCountry, the reverse of the other key-pair
			// groups. Its registration in pr_default keeps that same order, so the two must change
			// together.
			T000U20_A21MarcaCodigo = new string[] {""} ;
			T000U20_A5tbCountry = new string[] {""} ;
			T000U20_A679GtiaModelo = new string[] {""} ;
			T000U21_A5tbCountry = new string[] {""} ;
			T000U21_A21MarcaCodigo = new string[] {""} ;
			T000U21_A20AccCodigo = new short[1] ;
			T000U22_A5tbCountry = new string[] {""} ;
			T000U22_A21MarcaCodigo = new string[] {""} ;
			T000U23_A5tbCountry = new string[] {""} ;
			T000U23_A21MarcaCodigo = new string[] {""} ;
			T000U23_A571MarcaCCorreo = new string[] {""} ;
			T000U23_A857MarcaCWsIxvalio = new string[] {""} ;
			T000U23_n857MarcaCWsIxvalio = new bool[] {false} ;
			T000U23_A856MarcaCTgt = new string[] {""} ;
			T000U23_n856MarcaCTgt = new bool[] {false} ;
			T000U23_A855MarcaCReporte = new string[] {""} ;
			T000U23_n855MarcaCReporte = new bool[] {false} ;
			T000U23_A572MarcaCTipo = new string[] {""} ;
			T000U23_n572MarcaCTipo = new bool[] {false} ;
			T000U24_A5tbCountry = new string[] {""} ;
			T000U24_A21MarcaCodigo = new string[] {""} ;
			T000U24_A571MarcaCCorreo = new string[] {""} ;
			T000U3_A5tbCountry = new string[] {""} ;
			T000U3_A21MarcaCodigo = new string[] {""} ;
			T000U3_A571MarcaCCorreo = new string[] {""} ;
			T000U3_A857MarcaCWsIxvalio = new string[] {""} ;
			T000U3_n857MarcaCWsIxvalio = new bool[] {false} ;
			T000U3_A856MarcaCTgt = new string[] {""} ;
			T000U3_n856MarcaCTgt = new bool[] {false} ;
			T000U3_A855MarcaCReporte = new string[] {""} ;
			T000U3_n855MarcaCReporte = new bool[] {false} ;
			T000U3_A572MarcaCTipo = new string[] {""} ;
			T000U3_n572MarcaCTipo = new bool[] {false} ;
			T000U2_A5tbCountry = new string[] {""} ;
			T000U2_A21MarcaCodigo = new string[] {""} ;
			T000U2_A571MarcaCCorreo = new string[] {""} ;
			T000U2_A857MarcaCWsIxvalio = new string[] {""} ;
			T000U2_n857MarcaCWsIxvalio = new bool[] {false} ;
			T000U2_A856MarcaCTgt = new string[] {""} ;
			T000U2_n856MarcaCTgt = new bool[] {false} ;
			T000U2_A855MarcaCReporte = new string[] {""} ;
			T000U2_n855MarcaCReporte = new bool[] {false} ;
			T000U2_A572MarcaCTipo = new string[] {""} ;
			T000U2_n572MarcaCTipo = new bool[] {false} ;
			T000U28_A5tbCountry = new string[] {""} ;
			T000U28_A21MarcaCodigo = new string[] {""} ;
			T000U28_A571MarcaCCorreo = new string[] {""} ;
			Gridmarcascorreos_correosRow = new GeneXus.WebControls.GXWebRow();
			subGridmarcascorreos_correos_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i881MarcaMantencion = "";
			i1001MarcaCorreoGtia7 = "";
			i1000MarcaCorreoGtia6 = "";
			i999MarcaCorreoGtia5 = "";
			i998MarcaCorreoGtia4 = "";
			i854MarcaCorreoFoto = "";
			i853MarcaCorreoCedula = "";
			i852MarcaCorreoPDF = "";
			i877MarcaCorreoGtia3 = "";
			i851MarcaCorreoGtia2 = "";
			i850MarcaCorreoGtia = "";
			i857MarcaCWsIxvalio = "";
			i856MarcaCTgt = "";
			i855MarcaCReporte = "";
			Gridmarcascorreos_correosColumn = new GeneXus.WebControls.GXWebColumn();
			// The two GxStringCollection fields start as new, separate empty collections.
			gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
			gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
			gxwrpcisep = "";
			T000U29_A5tbCountry = new string[] {""} ;
			T000U29_A28CorreosCodigo = new short[1] ;
			T000U29_n28CorreosCodigo = new bool[] {false} ;
			T000U29_A72CorreosDescripcion = new string[] {""} ;
			T000U29_n72CorreosDescripcion = new bool[] {false} ;
			// The GXt_char temporaries are numbered 1 to 9 and all start empty. Only their names,
			// not any shared value, link them.
			GXt_char1 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			// T000U30 has the same two-array shape as T000U8, T000U11 and T000U18, while T000U31
			// matches the single-country shape of T000U6, T000U7 and T000U10.
			T000U30_A417MarcaDescripcion = new string[] {""} ;
			T000U30_n417MarcaDescripcion = new bool[] {false} ;
			T000U31_A5tbCountry = new string[] {""} ;
			// The provider gets the context, a new marcascorreos__default, and an array of 30
			// Object[] slots. Each slot lists one statement's buffer arrays in the same order as
			// the column declarations above. The numbering skips T000U15 to 17 and T000U25 to 27,
			// but empty slots hold those places, so a slot index is always its T000U number minus
			// two. For example, T000U9 is slot 7 and T000U28 is slot 26. Because the provider is
			// handed these array objects, reassigning a T000U field after this line would not
			// change what the provider holds.
			pr_default = new DataStoreProvider(context, new marcascorreos__default(),
				new Object[][] {
					new Object[] {
					T000U2_A5tbCountry, T000U2_A21MarcaCodigo, T000U2_A571MarcaCCorreo, T000U2_A857MarcaCWsIxvalio, T000U2_n857MarcaCWsIxvalio, T000U2_A856MarcaCTgt, T000U2_n856MarcaCTgt, T000U2_A855MarcaCReporte, T000U2_n855MarcaCReporte, T000U2_A572MarcaCTipo,
					T000U2_n572MarcaCTipo
					}
					, new Object[] {
					T000U3_A5tbCountry, T000U3_A21MarcaCodigo, T000U3_A571MarcaCCorreo, T000U3_A857MarcaCWsIxvalio, T000U3_n857MarcaCWsIxvalio, T000U3_A856MarcaCTgt, T000U3_n856MarcaCTgt, T000U3_A855MarcaCReporte, T000U3_n855MarcaCReporte, T000U3_A572MarcaCTipo,
					T000U3_n572MarcaCTipo
					}
					, new Object[] {
					T000U4_A850MarcaCorreoGtia, T000U4_n850MarcaCorreoGtia, T000U4_A851MarcaCorreoGtia2, T000U4_n851MarcaCorreoGtia2, T000U4_A877MarcaCorreoGtia3, T000U4_n877MarcaCorreoGtia3, T000U4_A852MarcaCorreoPDF, T000U4_n852MarcaCorreoPDF, T000U4_A853MarcaCorreoCedula, T000U4_n853MarcaCorreoCedula,
					T000U4_A854MarcaCorreoFoto, T000U4_n854MarcaCorreoFoto, T000U4_A998MarcaCorreoGtia4, T000U4_n998MarcaCorreoGtia4, T000U4_A999MarcaCorreoGtia5, T000U4_n999MarcaCorreoGtia5, T000U4_A1000MarcaCorreoGtia6, T000U4_n1000MarcaCorreoGtia6, T000U4_A1001MarcaCorreoGtia7, T000U4_n1001MarcaCorreoGtia7,
					T000U4_A881MarcaMantencion, T000U4_n881MarcaMantencion, T000U4_A5tbCountry, T000U4_A28CorreosCodigo, T000U4_n28CorreosCodigo, T000U4_A21MarcaCodigo
					}
					, new Object[] {
					T000U5_A850MarcaCorreoGtia, T000U5_n850MarcaCorreoGtia, T000U5_A851MarcaCorreoGtia2, T000U5_n851MarcaCorreoGtia2, T000U5_A877MarcaCorreoGtia3, T000U5_n877MarcaCorreoGtia3, T000U5_A852MarcaCorreoPDF, T000U5_n852MarcaCorreoPDF, T000U5_A853MarcaCorreoCedula, T000U5_n853MarcaCorreoCedula,
					T000U5_A854MarcaCorreoFoto, T000U5_n854MarcaCorreoFoto, T000U5_A998MarcaCorreoGtia4, T000U5_n998MarcaCorreoGtia4, T000U5_A999MarcaCorreoGtia5, T000U5_n999MarcaCorreoGtia5, T000U5_A1000MarcaCorreoGtia6, T000U5_n1000MarcaCorreoGtia6, T000U5_A1001MarcaCorreoGtia7, T000U5_n1001MarcaCorreoGtia7,
					T000U5_A881MarcaMantencion, T000U5_n881MarcaMantencion, T000U5_A5tbCountry, T000U5_A28CorreosCodigo, T000U5_n28CorreosCodigo, T000U5_A21MarcaCodigo
					}
					, new Object[] {
					T000U6_A5tbCountry
					}
					, new Object[] {
					T000U7_A5tbCountry
					}
					, new Object[] {
					T000U8_A417MarcaDescripcion, T000U8_n417MarcaDescripcion
					}
					, new Object[] {
					T000U9_A417MarcaDescripcion, T000U9_n417MarcaDescripcion, T000U9_A850MarcaCorreoGtia, T000U9_n850MarcaCorreoGtia, T000U9_A851MarcaCorreoGtia2, T000U9_n851MarcaCorreoGtia2, T000U9_A877MarcaCorreoGtia3, T000U9_n877MarcaCorreoGtia3, T000U9_A852MarcaCorreoPDF, T000U9_n852MarcaCorreoPDF,
					T000U9_A853MarcaCorreoCedula, T000U9_n853MarcaCorreoCedula, T000U9_A854MarcaCorreoFoto, T000U9_n854MarcaCorreoFoto, T000U9_A998MarcaCorreoGtia4, T000U9_n998MarcaCorreoGtia4, T000U9_A999MarcaCorreoGtia5, T000U9_n999MarcaCorreoGtia5, T000U9_A1000MarcaCorreoGtia6, T000U9_n1000MarcaCorreoGtia6,
					T000U9_A1001MarcaCorreoGtia7, T000U9_n1001MarcaCorreoGtia7, T000U9_A881MarcaMantencion, T000U9_n881MarcaMantencion, T000U9_A5tbCountry, T000U9_A28CorreosCodigo, T000U9_n28CorreosCodigo, T000U9_A21MarcaCodigo
					}
					, new Object[] {
					T000U10_A5tbCountry
					}
					, new Object[] {
					T000U11_A417MarcaDescripcion, T000U11_n417MarcaDescripcion
					}
					, new Object[] {
					T000U12_A5tbCountry, T000U12_A21MarcaCodigo
					}
					, new Object[] {
					T000U13_A5tbCountry, T000U13_A21MarcaCodigo
					}
					, new Object[] {
					T000U14_A5tbCountry, T000U14_A21MarcaCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000U18_A417MarcaDescripcion, T000U18_n417MarcaDescripcion
					}
					, new Object[] {
					T000U19_A5tbCountry, T000U19_A26CODIGOAGENTE, T000U19_A27AgenteLocalId, T000U19_A21MarcaCodigo
					}
					, new Object[] {
					T000U20_A21MarcaCodigo, T000U20_A5tbCountry, T000U20_A679GtiaModelo
					}
					, new Object[] {
					T000U21_A5tbCountry, T000U21_A21MarcaCodigo, T000U21_A20AccCodigo
					}
					, new Object[] {
					T000U22_A5tbCountry, T000U22_A21MarcaCodigo
					}
					, new Object[] {
					T000U23_A5tbCountry, T000U23_A21MarcaCodigo, T000U23_A571MarcaCCorreo, T000U23_A857MarcaCWsIxvalio, T000U23_n857MarcaCWsIxvalio, T000U23_A856MarcaCTgt, T000U23_n856MarcaCTgt, T000U23_A855MarcaCReporte, T000U23_n855MarcaCReporte, T000U23_A572MarcaCTipo,
					T000U23_n572MarcaCTipo
					}
					, new Object[] {
					T000U24_A5tbCountry, T000U24_A21MarcaCodigo, T000U24_A571MarcaCCorreo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000U28_A5tbCountry, T000U28_A21MarcaCodigo, T000U28_A571MarcaCCorreo
					}
					, new Object[] {
					T000U29_A5tbCountry, T000U29_A28CorreosCodigo, T000U29_A72CorreosDescripcion, T000U29_n72CorreosDescripcion
					}
					, new Object[] {
					T000U30_A417MarcaDescripcion, T000U30_n417MarcaDescripcion
					}
					, new Object[] {
					T000U31_A5tbCountry
					}
				}
			);
			// Z5tbCountry is set to "" a second time here, and A5tbCountry gets its only
			// assignment in this method. Both country copies start empty before the flag defaults.
			Z5tbCountry = "";
			A5tbCountry = "";
			// The grid-row flags 855, 856 and 857 get "N" in five copies (Z, O, A, T, i), each
			// followed by its n flag set false. Only these three have T copies among the flags.
			// Their grid siblings T571MarcaCCorreo and T572MarcaCTipo get no default and stay "".
			Z857MarcaCWsIxvalio = "N";
			n857MarcaCWsIxvalio = false;
			O857MarcaCWsIxvalio = "N";
			n857MarcaCWsIxvalio = false;
			A857MarcaCWsIxvalio = "N";
			n857MarcaCWsIxvalio = false;
			T857MarcaCWsIxvalio = "N";
			n857MarcaCWsIxvalio = false;
			i857MarcaCWsIxvalio = "N";
			n857MarcaCWsIxvalio = false;
			// Whichever copy is written, the shared n856MarcaCTgt is reset to false after it. The
			// flag therefore ends false, marking the "N" value as present, not null.
			Z856MarcaCTgt = "N";
			n856MarcaCTgt = false;
			O856MarcaCTgt = "N";
			n856MarcaCTgt = false;
			A856MarcaCTgt = "N";
			n856MarcaCTgt = false;
			T856MarcaCTgt = "N";
			n856MarcaCTgt = false;
			i856MarcaCTgt = "N";
			n856MarcaCTgt = false;
			Z855MarcaCReporte = "N";
			n855MarcaCReporte = false;
			O855MarcaCReporte = "N";
			n855MarcaCReporte = false;
			A855MarcaCReporte = "N";
			n855MarcaCReporte = false;
			T855MarcaCReporte = "N";
			n855MarcaCReporte = false;
			i855MarcaCReporte = "N";
			n855MarcaCReporte = false;
			// Flags 881 and 998 to 1001 get "N" only in their Z, A and i copies, with the n flag
			// cleared after each. No O or T copy is touched for them.
			Z881MarcaMantencion = "N";
			n881MarcaMantencion = false;
			A881MarcaMantencion = "N";
			n881MarcaMantencion = false;
			i881MarcaMantencion = "N";
			n881MarcaMantencion = false;
			Z1001MarcaCorreoGtia7 = "N";
			n1001MarcaCorreoGtia7 = false;
			A1001MarcaCorreoGtia7 = "N";
			n1001MarcaCorreoGtia7 = false;
			i1001MarcaCorreoGtia7 = "N";
			n1001MarcaCorreoGtia7 = false;
			Z1000MarcaCorreoGtia6 = "N";
			n1000MarcaCorreoGtia6 = false;
			A1000MarcaCorreoGtia6 = "N";
			n1000MarcaCorreoGtia6 = false;
			i1000MarcaCorreoGtia6 = "N";
			n1000MarcaCorreoGtia6 = false;
			Z999MarcaCorreoGtia5 = "N";
			n999MarcaCorreoGtia5 = false;
			A999MarcaCorreoGtia5 = "N";
			n999MarcaCorreoGtia5 = false;
			i999MarcaCorreoGtia5 = "N";
			n999MarcaCorreoGtia5 = false;
			Z998MarcaCorreoGtia4 = "N";
			n998MarcaCorreoGtia4 = false;
			A998MarcaCorreoGtia4 = "N";
			n998MarcaCorreoGtia4 = false;
			i998MarcaCorreoGtia4 = "N";
			n998MarcaCorreoGtia4 = false;
			// Flags 850 to 854 and 877 get "N" in four copies (Z, O, A, i), with each n flag
			// ending false. Their B copies set near the grid container keep the empty string.
			Z854MarcaCorreoFoto = "N";
			n854MarcaCorreoFoto = false;
			O854MarcaCorreoFoto = "N";
			n854MarcaCorreoFoto = false;
			A854MarcaCorreoFoto = "N";
			n854MarcaCorreoFoto = false;
			i854MarcaCorreoFoto = "N";
			n854MarcaCorreoFoto = false;
			Z853MarcaCorreoCedula = "N";
			n853MarcaCorreoCedula = false;
			O853MarcaCorreoCedula = "N";
			n853MarcaCorreoCedula = false;
			A853MarcaCorreoCedula = "N";
			n853MarcaCorreoCedula = false;
			i853MarcaCorreoCedula = "N";
			n853MarcaCorreoCedula = false;
			Z852MarcaCorreoPDF = "N";
			n852MarcaCorreoPDF = false;
			O852MarcaCorreoPDF = "N";
			n852MarcaCorreoPDF = false;
			A852MarcaCorreoPDF = "N";
			n852MarcaCorreoPDF = false;
			i852MarcaCorreoPDF = "N";
			n852MarcaCorreoPDF = false;
			Z877MarcaCorreoGtia3 = "N";
			n877MarcaCorreoGtia3 = false;
			O877MarcaCorreoGtia3 = "N";
			n877MarcaCorreoGtia3 = false;
			A877MarcaCorreoGtia3 = "N";
			n877MarcaCorreoGtia3 = false;
			i877MarcaCorreoGtia3 = "N";
			n877MarcaCorreoGtia3 = false;
			Z851MarcaCorreoGtia2 = "N";
			n851MarcaCorreoGtia2 = false;
			O851MarcaCorreoGtia2 = "N";
			n851MarcaCorreoGtia2 = false;
			A851MarcaCorreoGtia2 = "N";
			n851MarcaCorreoGtia2 = false;
			i851MarcaCorreoGtia2 = "N";
			n851MarcaCorreoGtia2 = false;
			// MarcaCorreoGtia is the last flag defaulted. After this line, every flag field listed
			// in this block reads "N" and is marked not null in each copy assigned here.
			Z850MarcaCorreoGtia = "N";
			n850MarcaCorreoGtia = false;
			O850MarcaCorreoGtia = "N";
			n850MarcaCorreoGtia = false;
			A850MarcaCorreoGtia = "N";
			n850MarcaCorreoGtia = false;
			i850MarcaCorreoGtia = "N";
			n850MarcaCorreoGtia = false;
		}

	}
}
