/*
 * Gives every field of the datos_r14 data area a defined starting value and connects a
 * DataStoreProvider to the one-element arrays that receive its column values. initialize works in
 * a fixed order. It first blanks the fields: strings become "", dates become DateTime.MinValue and
 * numeric buffers start at 0. Next it allocates the T001N output arrays and hands them, grouped
 * per statement, to a DataStoreProvider built over datos_r14__default. Only after that does it set
 * the country key to "CL" and stamp the current date and time. Arrays are reference types, so
 * anything written into element 0 of an array passed to the provider can be read through the same
 * field, as long as that field is never reassigned.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.Data.NTier;
using System.ServiceModel.Activation;
namespace GeneXus.Programs {
	public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The steps must stay in order. Plain fields come first. The buffer arrays must exist
		/// before the provider receives them. The "CL" country value and the current date and time
		/// come last, so they overwrite the blanks set earlier rather than being overwritten by
		/// them.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO fields and sPrefix start as "" rather than null, so string members such as
			// Length or Trim called on them cannot throw on first use.
			sPrefix = "";
			wcpOAV10tbcountry = "";
			wcpOAV7R14_Fab = "";
			wcpOAV8R14_NroCom = "";
			wcpOAV9R14_Chassis = "";
			wcpOGx_mode = "";
			// Each Z field has an A field of the same number and name (Z933 with A933, and so on),
			// and both get the same blank start. Z5tbCountry and A5tbCountry are set again to "CL"
			// at the end of the method, so the "" here lasts only until then.
			Z5tbCountry = "";
			Z933R14_Fab = "";
			Z934R14_NroCom = "";
			Z935R14_Chassis = "";
			Z936R14_Tipo = "";
			Z937R14_CodModelo = "";
			Z938R14_DescModelo = "";
			Z941R14_DealerName = "";
			Z943R14_Titulo = "";
			Z944R14_NNam = "";
			Z945R14_VNam = "";
			Z946R14_Ort = "";
			Z947R14_Srt = "";
			Z948R14_DuId = "";
			Z949R14_NroIco = "";
			Z951R14_Usuario = "";
			// DateTime is a value type and cannot be null, so date fields use DateTime.MinValue as
			// their blank value. Z952, Z964, A952, A964, Gx_date and i964 all follow this rule.
			Z952R14_UsuarioFechaIngreso = DateTime.MinValue;
			Z953R14_UsuarioHoraIngreso = "";
			Z954R14_Fir = "";
			Z955R14_Fax = "";
			Z956R14_Han = "";
			Z957R14_Pri = "";
			Z958R14_Email = "";
			Z959R14_Fir2 = "";
			Z960R14_Fax2 = "";
			Z961R14_Han2 = "";
			Z962R14_Pri2 = "";
			Z963R14_Email2 = "";
			Z964R14_CargaFecha = DateTime.MinValue;
			Z965R14_CargaHora = "";
			// gxfirstwebparm and its _bkp copy both start empty, so they compare equal until one
			// of them is changed.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Blanked here, then set to "CL" after the provider is built; any code placed between
			// these two points would still see "".
			A5tbCountry = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on each initialize call, so this instance does not share
			// a form object with any other instance.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			AV12titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Each image button has two click-script strings, one for the button and one for its
			// separator, and all of them start empty.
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
			// Label click scripts are interleaved with the A fields of matching name. Grupo,
			// Dealer, Agente and Vendedor have labels but no A field blanked here; their buffers
			// are the numeric short and int arrays allocated further down.
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockr14_fab_Jsonclick = "";
			A933R14_Fab = "";
			lblTextblockr14_nrocom_Jsonclick = "";
			A934R14_NroCom = "";
			lblTextblockr14_chassis_Jsonclick = "";
			A935R14_Chassis = "";
			lblTextblockr14_tipo_Jsonclick = "";
			A936R14_Tipo = "";
			lblTextblockr14_grupo_Jsonclick = "";
			lblTextblockr14_codmodelo_Jsonclick = "";
			A937R14_CodModelo = "";
			lblTextblockr14_descmodelo_Jsonclick = "";
			A938R14_DescModelo = "";
			lblTextblockr14_dealer_Jsonclick = "";
			lblTextblockr14_dealername_Jsonclick = "";
			A941R14_DealerName = "";
			lblTextblockr14_agente_Jsonclick = "";
			lblTextblockr14_titulo_Jsonclick = "";
			A943R14_Titulo = "";
			lblTextblockr14_nnam_Jsonclick = "";
			A944R14_NNam = "";
			lblTextblockr14_vnam_Jsonclick = "";
			A945R14_VNam = "";
			lblTextblockr14_ort_Jsonclick = "";
			A946R14_Ort = "";
			lblTextblockr14_srt_Jsonclick = "";
			A947R14_Srt = "";
			lblTextblockr14_duid_Jsonclick = "";
			A948R14_DuId = "";
			lblTextblockr14_nroico_Jsonclick = "";
			A949R14_NroIco = "";
			lblTextblockr14_vendedor_Jsonclick = "";
			lblTextblockr14_usuario_Jsonclick = "";
			A951R14_Usuario = "";
			lblTextblockr14_usuariofechaingreso_Jsonclick = "";
			A952R14_UsuarioFechaIngreso = DateTime.MinValue;
			lblTextblockr14_usuariohoraingreso_Jsonclick = "";
			A953R14_UsuarioHoraIngreso = "";
			lblTextblockr14_fir_Jsonclick = "";
			A954R14_Fir = "";
			lblTextblockr14_fax_Jsonclick = "";
			A955R14_Fax = "";
			lblTextblockr14_han_Jsonclick = "";
			A956R14_Han = "";
			lblTextblockr14_pri_Jsonclick = "";
			A957R14_Pri = "";
			lblTextblockr14_email_Jsonclick = "";
			A958R14_Email = "";
			lblTextblockr14_fir2_Jsonclick = "";
			A959R14_Fir2 = "";
			lblTextblockr14_fax2_Jsonclick = "";
			A960R14_Fax2 = "";
			lblTextblockr14_han2_Jsonclick = "";
			A961R14_Han2 = "";
			lblTextblockr14_pri2_Jsonclick = "";
			A962R14_Pri2 = "";
			lblTextblockr14_email2_Jsonclick = "";
			A963R14_Email2 = "";
			lblTextblockr14_cargafecha_Jsonclick = "";
			A964R14_CargaFecha = DateTime.MinValue;
			lblTextblockr14_cargahora_Jsonclick = "";
			A965R14_CargaHora = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Gx_date and Gx_time are only placeholders at this point; the last two steps of the
			// method replace them with the current date and time.
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV14usrCod = "";
			// forbiddenHiddens starts as a new, empty GXProperties on each call, with no entries
			// carried over.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode96 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Because the class implements IRequiresSessionState, ASP.NET gives this handler
			// read-write session state. The session is fetched once here and kept in
			// AV13WebSession for the rest of the instance's life.
			AV13WebSession = context.GetSession();
			// Each T001N array has exactly one element, so it holds one column value at a time.
			// String slots start as "", DateTime slots as DateTime.MinValue and bool slots as
			// false.
			T001N5_A933R14_Fab = new string[] {""} ;
			T001N5_A934R14_NroCom = new string[] {""} ;
			T001N5_A935R14_Chassis = new string[] {""} ;
			T001N5_A936R14_Tipo = new string[] {""} ;
			// In the provider lists a bool array follows the array of every non-key column. The
			// key columns tbCountry, Fab, NroCom and Chassis have no bool partner.
			T001N5_n936R14_Tipo = new bool[] {false} ;
			T001N5_A937R14_CodModelo = new string[] {""} ;
			T001N5_n937R14_CodModelo = new bool[] {false} ;
			T001N5_A938R14_DescModelo = new string[] {""} ;
			T001N5_n938R14_DescModelo = new bool[] {false} ;
			// Grupo and Vendedor are short buffers, and Dealer and Agente are int buffers. new
			// short[1] and new int[1] start at 0, so these slots need no explicit initial value,
			// unlike the string and bool slots.
			T001N5_A939R14_Grupo = new short[1] ;
			T001N5_n939R14_Grupo = new bool[] {false} ;
			T001N5_A940R14_Dealer = new int[1] ;
			T001N5_n940R14_Dealer = new bool[] {false} ;
			T001N5_A941R14_DealerName = new string[] {""} ;
			T001N5_n941R14_DealerName = new bool[] {false} ;
			T001N5_A942R14_Agente = new int[1] ;
			T001N5_n942R14_Agente = new bool[] {false} ;
			T001N5_A943R14_Titulo = new string[] {""} ;
			T001N5_n943R14_Titulo = new bool[] {false} ;
			T001N5_A944R14_NNam = new string[] {""} ;
			T001N5_n944R14_NNam = new bool[] {false} ;
			T001N5_A945R14_VNam = new string[] {""} ;
			T001N5_n945R14_VNam = new bool[] {false} ;
			T001N5_A946R14_Ort = new string[] {""} ;
			T001N5_n946R14_Ort = new bool[] {false} ;
			T001N5_A947R14_Srt = new string[] {""} ;
			T001N5_n947R14_Srt = new bool[] {false} ;
			T001N5_A948R14_DuId = new string[] {""} ;
			T001N5_n948R14_DuId = new bool[] {false} ;
			T001N5_A949R14_NroIco = new string[] {""} ;
			T001N5_n949R14_NroIco = new bool[] {false} ;
			T001N5_A950R14_Vendedor = new short[1] ;
			T001N5_n950R14_Vendedor = new bool[] {false} ;
			T001N5_A951R14_Usuario = new string[] {""} ;
			T001N5_n951R14_Usuario = new bool[] {false} ;
			T001N5_A952R14_UsuarioFechaIngreso = new DateTime[] {DateTime.MinValue} ;
			T001N5_n952R14_UsuarioFechaIngreso = new bool[] {false} ;
			T001N5_A953R14_UsuarioHoraIngreso = new string[] {""} ;
			T001N5_n953R14_UsuarioHoraIngreso = new bool[] {false} ;
			T001N5_A954R14_Fir = new string[] {""} ;
			T001N5_n954R14_Fir = new bool[] {false} ;
			T001N5_A955R14_Fax = new string[] {""} ;
			T001N5_n955R14_Fax = new bool[] {false} ;
			T001N5_A956R14_Han = new string[] {""} ;
			T001N5_n956R14_Han = new bool[] {false} ;
			T001N5_A957R14_Pri = new string[] {""} ;
			T001N5_n957R14_Pri = new bool[] {false} ;
			T001N5_A958R14_Email = new string[] {""} ;
			T001N5_n958R14_Email = new bool[] {false} ;
			T001N5_A959R14_Fir2 = new string[] {""} ;
			T001N5_n959R14_Fir2 = new bool[] {false} ;
			T001N5_A960R14_Fax2 = new string[] {""} ;
			T001N5_n960R14_Fax2 = new bool[] {false} ;
			T001N5_A961R14_Han2 = new string[] {""} ;
			T001N5_n961R14_Han2 = new bool[] {false} ;
			T001N5_A962R14_Pri2 = new string[] {""} ;
			T001N5_n962R14_Pri2 = new bool[] {false} ;
			T001N5_A963R14_Email2 = new string[] {""} ;
			T001N5_n963R14_Email2 = new bool[] {false} ;
			T001N5_A964R14_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T001N5_n964R14_CargaFecha = new bool[] {false} ;
			T001N5_A965R14_CargaHora = new string[] {""} ;
			T001N5_n965R14_CargaHora = new bool[] {false} ;
			T001N5_A5tbCountry = new string[] {""} ;
			// T001N4 and T001N6 each get only a tbCountry buffer, so their provider entries have a
			// single column.
			T001N4_A5tbCountry = new string[] {""} ;
			T001N6_A5tbCountry = new string[] {""} ;
			T001N7_A5tbCountry = new string[] {""} ;
			// T001N7, T001N8, T001N9 and T001N13 get only the four key buffers. In the provider
			// lists these appear in the order tbCountry, Fab, NroCom, Chassis, so tbCountry comes
			// first, unlike in the full-row lists.
			T001N7_A933R14_Fab = new string[] {""} ;
			T001N7_A934R14_NroCom = new string[] {""} ;
			T001N7_A935R14_Chassis = new string[] {""} ;
			// T001N3, like T001N2 and T001N5, gets the full column set. That is 3 key buffers, 30
			// value buffers each with a bool partner, and tbCountry last, giving 64 entries in its
			// provider list (3 + 60 + 1).
			T001N3_A933R14_Fab = new string[] {""} ;
			T001N3_A934R14_NroCom = new string[] {""} ;
			T001N3_A935R14_Chassis = new string[] {""} ;
			T001N3_A936R14_Tipo = new string[] {""} ;
			T001N3_n936R14_Tipo = new bool[] {false} ;
			T001N3_A937R14_CodModelo = new string[] {""} ;
			T001N3_n937R14_CodModelo = new bool[] {false} ;
			T001N3_A938R14_DescModelo = new string[] {""} ;
			T001N3_n938R14_DescModelo = new bool[] {false} ;
			T001N3_A939R14_Grupo = new short[1] ;
			T001N3_n939R14_Grupo = new bool[] {false} ;
			T001N3_A940R14_Dealer = new int[1] ;
			T001N3_n940R14_Dealer = new bool[] {false} ;
			T001N3_A941R14_DealerName = new string[] {""} ;
			T001N3_n941R14_DealerName = new bool[] {false} ;
			T001N3_A942R14_Agente = new int[1] ;
			T001N3_n942R14_Agente = new bool[] {false} ;
			T001N3_A943R14_Titulo = new string[] {""} ;
			T001N3_n943R14_Titulo = new bool[] {false} ;
			T001N3_A944R14_NNam = new string[] {""} ;
			T001N3_n944R14_NNam = new bool[] {false} ;
			T001N3_A945R14_VNam = new string[] {""} ;
			T001N3_n945R14_VNam = new bool[] {false} ;
			T001N3_A946R14_Ort = new string[] {""} ;
			T001N3_n946R14_Ort = new bool[] {false} ;
			T001N3_A947R14_Srt = new string[] {""} ;
			T001N3_n947R14_Srt = new bool[] {false} ;
			T001N3_A948R14_DuId = new string[] {""} ;
			T001N3_n948R14_DuId = new bool[] {false} ;
			T001N3_A949R14_NroIco = new string[] {""} ;
			T001N3_n949R14_NroIco = new bool[] {false} ;
			T001N3_A950R14_Vendedor = new short[1] ;
			T001N3_n950R14_Vendedor = new bool[] {false} ;
			T001N3_A951R14_Usuario = new string[] {""} ;
			T001N3_n951R14_Usuario = new bool[] {false} ;
			T001N3_A952R14_UsuarioFechaIngreso = new DateTime[] {DateTime.MinValue} ;
			T001N3_n952R14_UsuarioFechaIngreso = new bool[] {false} ;
			T001N3_A953R14_UsuarioHoraIngreso = new string[] {""} ;
			T001N3_n953R14_UsuarioHoraIngreso = new bool[] {false} ;
			T001N3_A954R14_Fir = new string[] {""} ;
			T001N3_n954R14_Fir = new bool[] {false} ;
			T001N3_A955R14_Fax = new string[] {""} ;
			T001N3_n955R14_Fax = new bool[] {false} ;
			T001N3_A956R14_Han = new string[] {""} ;
			T001N3_n956R14_Han = new bool[] {false} ;
			T001N3_A957R14_Pri = new string[] {""} ;
			T001N3_n957R14_Pri = new bool[] {false} ;
			T001N3_A958R14_Email = new string[] {""} ;
			T001N3_n958R14_Email = new bool[] {false} ;
			T001N3_A959R14_Fir2 = new string[] {""} ;
			T001N3_n959R14_Fir2 = new bool[] {false} ;
			T001N3_A960R14_Fax2 = new string[] {""} ;
			T001N3_n960R14_Fax2 = new bool[] {false} ;
			T001N3_A961R14_Han2 = new string[] {""} ;
			T001N3_n961R14_Han2 = new bool[] {false} ;
			T001N3_A962R14_Pri2 = new string[] {""} ;
			T001N3_n962R14_Pri2 = new bool[] {false} ;
			T001N3_A963R14_Email2 = new string[] {""} ;
			T001N3_n963R14_Email2 = new bool[] {false} ;
			T001N3_A964R14_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T001N3_n964R14_CargaFecha = new bool[] {false} ;
			T001N3_A965R14_CargaHora = new string[] {""} ;
			T001N3_n965R14_CargaHora = new bool[] {false} ;
			T001N3_A5tbCountry = new string[] {""} ;
			// Same four-key layout as T001N7: tbCountry, Fab, NroCom and Chassis, with no bool
			// partners.
			T001N8_A5tbCountry = new string[] {""} ;
			T001N8_A933R14_Fab = new string[] {""} ;
			T001N8_A934R14_NroCom = new string[] {""} ;
			T001N8_A935R14_Chassis = new string[] {""} ;
			T001N9_A5tbCountry = new string[] {""} ;
			T001N9_A933R14_Fab = new string[] {""} ;
			T001N9_A934R14_NroCom = new string[] {""} ;
			T001N9_A935R14_Chassis = new string[] {""} ;
			// T001N2 gets the same 64-entry full-row layout as T001N3 and T001N5. Its list sits at
			// index 0 of the provider array, ahead of the others.
			T001N2_A933R14_Fab = new string[] {""} ;
			T001N2_A934R14_NroCom = new string[] {""} ;
			T001N2_A935R14_Chassis = new string[] {""} ;
			T001N2_A936R14_Tipo = new string[] {""} ;
			T001N2_n936R14_Tipo = new bool[] {false} ;
			T001N2_A937R14_CodModelo = new string[] {""} ;
			T001N2_n937R14_CodModelo = new bool[] {false} ;
			T001N2_A938R14_DescModelo = new string[] {""} ;
			T001N2_n938R14_DescModelo = new bool[] {false} ;
			T001N2_A939R14_Grupo = new short[1] ;
			T001N2_n939R14_Grupo = new bool[] {false} ;
			T001N2_A940R14_Dealer = new int[1] ;
			T001N2_n940R14_Dealer = new bool[] {false} ;
			T001N2_A941R14_DealerName = new string[] {""} ;
			T001N2_n941R14_DealerName = new bool[] {false} ;
			T001N2_A942R14_Agente = new int[1] ;
			T001N2_n942R14_Agente = new bool[] {false} ;
			T001N2_A943R14_Titulo = new string[] {""} ;
			T001N2_n943R14_Titulo = new bool[] {false} ;
			T001N2_A944R14_NNam = new string[] {""} ;
			T001N2_n944R14_NNam = new bool[] {false} ;
			T001N2_A945R14_VNam = new string[] {""} ;
			T001N2_n945R14_VNam = new bool[] {false} ;
			T001N2_A946R14_Ort = new string[] {""} ;
			T001N2_n946R14_Ort = new bool[] {false} ;
			T001N2_A947R14_Srt = new string[] {""} ;
			T001N2_n947R14_Srt = new bool[] {false} ;
			T001N2_A948R14_DuId = new string[] {""} ;
			T001N2_n948R14_DuId = new bool[] {false} ;
			T001N2_A949R14_NroIco = new string[] {""} ;
			T001N2_n949R14_NroIco = new bool[] {false} ;
			T001N2_A950R14_Vendedor = new short[1] ;
			T001N2_n950R14_Vendedor = new bool[] {false} ;
			T001N2_A951R14_Usuario = new string[] {""} ;
			T001N2_n951R14_Usuario = new bool[] {false} ;
			T001N2_A952R14_UsuarioFechaIngreso = new DateTime[] {DateTime.MinValue} ;
			T001N2_n952R14_UsuarioFechaIngreso = new bool[] {false} ;
			T001N2_A953R14_UsuarioHoraIngreso = new string[] {""} ;
			T001N2_n953R14_UsuarioHoraIngreso = new bool[] {false} ;
			T001N2_A954R14_Fir = new string[] {""} ;
			T001N2_n954R14_Fir = new bool[] {false} ;
			T001N2_A955R14_Fax = new string[] {""} ;
			T001N2_n955R14_Fax = new bool[] {false} ;
			T001N2_A956R14_Han = new string[] {""} ;
			T001N2_n956R14_Han = new bool[] {false} ;
			T001N2_A957R14_Pri = new string[] {""} ;
			T001N2_n957R14_Pri = new bool[] {false} ;
			T001N2_A958R14_Email = new string[] {""} ;
			T001N2_n958R14_Email = new bool[] {false} ;
			T001N2_A959R14_Fir2 = new string[] {""} ;
			T001N2_n959R14_Fir2 = new bool[] {false} ;
			T001N2_A960R14_Fax2 = new string[] {""} ;
			T001N2_n960R14_Fax2 = new bool[] {false} ;
			T001N2_A961R14_Han2 = new string[] {""} ;
			T001N2_n961R14_Han2 = new bool[] {false} ;
			T001N2_A962R14_Pri2 = new string[] {""} ;
			T001N2_n962R14_Pri2 = new bool[] {false} ;
			T001N2_A963R14_Email2 = new string[] {""} ;
			T001N2_n963R14_Email2 = new bool[] {false} ;
			T001N2_A964R14_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T001N2_n964R14_CargaFecha = new bool[] {false} ;
			T001N2_A965R14_CargaHora = new string[] {""} ;
			T001N2_n965R14_CargaHora = new bool[] {false} ;
			T001N2_A5tbCountry = new string[] {""} ;
			// T001N13 again gets only the four key buffers, and its list sits at provider index
			// 11.
			T001N13_A5tbCountry = new string[] {""} ;
			T001N13_A933R14_Fab = new string[] {""} ;
			T001N13_A934R14_NroCom = new string[] {""} ;
			T001N13_A935R14_Chassis = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle start empty, like the other page-level strings.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// i964R14_CargaFecha and i965R14_CargaHora are separate fields from A964/A965 and
			// Z964/Z965, blanked the same way: MinValue for the date and "" for the string.
			i964R14_CargaFecha = DateTime.MinValue;
			i965R14_CargaHora = "";
			// The eight GXt_char temporaries all start empty.
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			// T001N14 is allocated after the rest of the buffers but still before the provider,
			// which takes it as its thirteenth and last entry.
			T001N14_A5tbCountry = new string[] {""} ;
			// The provider receives one Object[] per statement, in a fixed order. Index k belongs
			// to T001N(k+2): 0 is T001N2, 1 is T001N3, 2 is T001N4, 3 is T001N5, 4 is T001N6, 5 is
			// T001N7, 6 is T001N8, 7 is T001N9, 11 is T001N13 and 12 is T001N14. Indexes 8 to 10
			// are empty lists with no output buffers. Each list is positional, so inserting,
			// moving or dropping a buffer changes which array every later position refers to.
			pr_default = new DataStoreProvider(context, new datos_r14__default(),
				new Object[][] {
					new Object[] {
					T001N2_A933R14_Fab, T001N2_A934R14_NroCom, T001N2_A935R14_Chassis, T001N2_A936R14_Tipo, T001N2_n936R14_Tipo, T001N2_A937R14_CodModelo, T001N2_n937R14_CodModelo, T001N2_A938R14_DescModelo, T001N2_n938R14_DescModelo, T001N2_A939R14_Grupo,
					T001N2_n939R14_Grupo, T001N2_A940R14_Dealer, T001N2_n940R14_Dealer, T001N2_A941R14_DealerName, T001N2_n941R14_DealerName, T001N2_A942R14_Agente, T001N2_n942R14_Agente, T001N2_A943R14_Titulo, T001N2_n943R14_Titulo, T001N2_A944R14_NNam,
					T001N2_n944R14_NNam, T001N2_A945R14_VNam, T001N2_n945R14_VNam, T001N2_A946R14_Ort, T001N2_n946R14_Ort, T001N2_A947R14_Srt, T001N2_n947R14_Srt, T001N2_A948R14_DuId, T001N2_n948R14_DuId, T001N2_A949R14_NroIco,
					T001N2_n949R14_NroIco, T001N2_A950R14_Vendedor, T001N2_n950R14_Vendedor, T001N2_A951R14_Usuario, T001N2_n951R14_Usuario, T001N2_A952R14_UsuarioFechaIngreso, T001N2_n952R14_UsuarioFechaIngreso, T001N2_A953R14_UsuarioHoraIngreso, T001N2_n953R14_UsuarioHoraIngreso, T001N2_A954R14_Fir,
					T001N2_n954R14_Fir, T001N2_A955R14_Fax, T001N2_n955R14_Fax, T001N2_A956R14_Han, T001N2_n956R14_Han, T001N2_A957R14_Pri, T001N2_n957R14_Pri, T001N2_A958R14_Email, T001N2_n958R14_Email, T001N2_A959R14_Fir2,
					T001N2_n959R14_Fir2, T001N2_A960R14_Fax2, T001N2_n960R14_Fax2, T001N2_A961R14_Han2, T001N2_n961R14_Han2, T001N2_A962R14_Pri2, T001N2_n962R14_Pri2, T001N2_A963R14_Email2, T001N2_n963R14_Email2, T001N2_A964R14_CargaFecha,
					T001N2_n964R14_CargaFecha, T001N2_A965R14_CargaHora, T001N2_n965R14_CargaHora, T001N2_A5tbCountry
					}
					, new Object[] {
					T001N3_A933R14_Fab, T001N3_A934R14_NroCom, T001N3_A935R14_Chassis, T001N3_A936R14_Tipo, T001N3_n936R14_Tipo, T001N3_A937R14_CodModelo, T001N3_n937R14_CodModelo, T001N3_A938R14_DescModelo, T001N3_n938R14_DescModelo, T001N3_A939R14_Grupo,
					T001N3_n939R14_Grupo, T001N3_A940R14_Dealer, T001N3_n940R14_Dealer, T001N3_A941R14_DealerName, T001N3_n941R14_DealerName, T001N3_A942R14_Agente, T001N3_n942R14_Agente, T001N3_A943R14_Titulo, T001N3_n943R14_Titulo, T001N3_A944R14_NNam,
					T001N3_n944R14_NNam, T001N3_A945R14_VNam, T001N3_n945R14_VNam, T001N3_A946R14_Ort, T001N3_n946R14_Ort, T001N3_A947R14_Srt, T001N3_n947R14_Srt, T001N3_A948R14_DuId, T001N3_n948R14_DuId, T001N3_A949R14_NroIco,
					T001N3_n949R14_NroIco, T001N3_A950R14_Vendedor, T001N3_n950R14_Vendedor, T001N3_A951R14_Usuario, T001N3_n951R14_Usuario, T001N3_A952R14_UsuarioFechaIngreso, T001N3_n952R14_UsuarioFechaIngreso, T001N3_A953R14_UsuarioHoraIngreso, T001N3_n953R14_UsuarioHoraIngreso, T001N3_A954R14_Fir,
					T001N3_n954R14_Fir, T001N3_A955R14_Fax, T001N3_n955R14_Fax, T001N3_A956R14_Han, T001N3_n956R14_Han, T001N3_A957R14_Pri, T001N3_n957R14_Pri, T001N3_A958R14_Email, T001N3_n958R14_Email, T001N3_A959R14_Fir2,
					T001N3_n959R14_Fir2, T001N3_A960R14_Fax2, T001N3_n960R14_Fax2, T001N3_A961R14_Han2, T001N3_n961R14_Han2, T001N3_A962R14_Pri2, T001N3_n962R14_Pri2, T001N3_A963R14_Email2, T001N3_n963R14_Email2, T001N3_A964R14_CargaFecha,
					T001N3_n964R14_CargaFecha, T001N3_A965R14_CargaHora, T001N3_n965R14_CargaHora, T001N3_A5tbCountry
					}
					, new Object[] {
					T001N4_A5tbCountry
					}
					, new Object[] {
					T001N5_A933R14_Fab, T001N5_A934R14_NroCom, T001N5_A935R14_Chassis, T001N5_A936R14_Tipo, T001N5_n936R14_Tipo, T001N5_A937R14_CodModelo, T001N5_n937R14_CodModelo, T001N5_A938R14_DescModelo, T001N5_n938R14_DescModelo, T001N5_A939R14_Grupo,
					T001N5_n939R14_Grupo, T001N5_A940R14_Dealer, T001N5_n940R14_Dealer, T001N5_A941R14_DealerName, T001N5_n941R14_DealerName, T001N5_A942R14_Agente, T001N5_n942R14_Agente, T001N5_A943R14_Titulo, T001N5_n943R14_Titulo, T001N5_A944R14_NNam,
					T001N5_n944R14_NNam, T001N5_A945R14_VNam, T001N5_n945R14_VNam, T001N5_A946R14_Ort, T001N5_n946R14_Ort, T001N5_A947R14_Srt, T001N5_n947R14_Srt, T001N5_A948R14_DuId, T001N5_n948R14_DuId, T001N5_A949R14_NroIco,
					T001N5_n949R14_NroIco, T001N5_A950R14_Vendedor, T001N5_n950R14_Vendedor, T001N5_A951R14_Usuario, T001N5_n951R14_Usuario, T001N5_A952R14_UsuarioFechaIngreso, T001N5_n952R14_UsuarioFechaIngreso, T001N5_A953R14_UsuarioHoraIngreso, T001N5_n953R14_UsuarioHoraIngreso, T001N5_A954R14_Fir,
					T001N5_n954R14_Fir, T001N5_A955R14_Fax, T001N5_n955R14_Fax, T001N5_A956R14_Han, T001N5_n956R14_Han, T001N5_A957R14_Pri, T001N5_n957R14_Pri, T001N5_A958R14_Email, T001N5_n958R14_Email, T001N5_A959R14_Fir2,
					T001N5_n959R14_Fir2, T001N5_A960R14_Fax2, T001N5_n960R14_Fax2, T001N5_A961R14_Han2, T001N5_n961R14_Han2, T001N5_A962R14_Pri2, T001N5_n962R14_Pri2, T001N5_A963R14_Email2, T001N5_n963R14_Email2, T001N5_A964R14_CargaFecha,
					T001N5_n964R14_CargaFecha, T001N5_A965R14_CargaHora, T001N5_n965R14_CargaHora, T001N5_A5tbCountry
					}
					, new Object[] {
					T001N6_A5tbCountry
					}
					, new Object[] {
					T001N7_A5tbCountry, T001N7_A933R14_Fab, T001N7_A934R14_NroCom, T001N7_A935R14_Chassis
					}
					, new Object[] {
					T001N8_A5tbCountry, T001N8_A933R14_Fab, T001N8_A934R14_NroCom, T001N8_A935R14_Chassis
					}
					, new Object[] {
					T001N9_A5tbCountry, T001N9_A933R14_Fab, T001N9_A934R14_NroCom, T001N9_A935R14_Chassis
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001N13_A5tbCountry, T001N13_A933R14_Fab, T001N13_A934R14_NroCom, T001N13_A935R14_Chassis
					}
					, new Object[] {
					T001N14_A5tbCountry
					}
				}
			);
			// Both the Z and A copies of tbCountry are set to "CL" after the provider exists,
			// replacing the "" given earlier. From here on the two copies agree on "CL" rather
			// than on a blank.
			Z5tbCountry = "CL";
			A5tbCountry = "CL";
			// context.localUtil.Time() returns the time as a string, which matches Gx_time's
			// string type. Gx_time and Gx_date are read once here, so they keep the moment
			// initialize ran rather than tracking the clock afterwards.
			Gx_time = context.localUtil.Time( );
			// The date comes from DateTimeUtil.Today with the context passed in; this replaces the
			// DateTime.MinValue that Gx_date held until now.
			Gx_date = DateTimeUtil.Today( context);
		}

	}
}
