/*
 * Declares the instance state of the partial class hdlactaentrega, a GXDataArea that also
 * implements ASP.NET's IRequiresSessionState marker, so the runtime loads read-write session state
 * for the requests it handles. Most fields form parallel groups keyed by a column number and name:
 * Z- and A-prefixed scalars, n-prefixed bool flags, and T001xx-prefixed arrays whose element types
 * match those scalars. Per-control strings and ints named after the same columns sit beside them,
 * along with a few collections, data stores and typed control objects. Every member is private, so
 * only other parts of this partial class can touch them. Changing a column's type has to be
 * carried through every group that names it.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Deploy;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GxWebSocketWrapper ;
using System.Data.SqlTypes;
using System.Security;
namespace GeneXus.Programs
{
	public partial class hdlactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Eight short columns, numbered 381, 382, 678, 383, 389, 885, 886 and 797. Each has an
      /// A-prefixed short with the same number in the block that starts at A389, but listed there
      /// in a different order, so match the two blocks by number, not by position.
      /// </summary>
      private short Z381Acta_AceptaLegal;
      private short Z382Acta_AceptaNotificaciones;
      private short Z678Acta_AceptaOtro;
      private short Z383Acta_Combustible;
      private short Z389Acta_RetiraCliente;
      private short Z885Acta_AceptaConstancia;
      private short Z886Acta_AceptaGarantia;
      private short Z797Acta_Cupones_Reclamado;
      /// <summary>
      /// These status fields are declared as short, not bool, so they hold numeric values rather
      /// than true/false. Turning one into bool would break any numeric assignment made to it
      /// elsewhere in the class.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short AnyError ;
      private short IsModified ;
      private short IsConfirmed ;
      private short nKeyPressed ;
      /// <summary>
      /// The A shorts for the same eight columns as the Z block above. Six of them (389, 381, 382,
      /// 678, 886, 885) are the columns behind the six GXCheckbox fields declared further down, so
      /// those checkbox states are carried as short, not bool. Combustible (383) and
      /// Cupones_Reclamado (797) are short as well but have no checkbox.
      /// </summary>
      private short A389Acta_RetiraCliente ;
      private short A381Acta_AceptaLegal ;
      private short A382Acta_AceptaNotificaciones ;
      private short A678Acta_AceptaOtro ;
      private short A886Acta_AceptaGarantia ;
      private short A885Acta_AceptaConstancia ;
      private short A383Acta_Combustible ;
      private short A797Acta_Cupones_Reclamado ;
      private short Gx_BScreen ;
      private short RcdFound1 ;
      /// <summary>
      /// AV12tituloPosicion and AV13tituloHasta are shorts grouped by name with the AV11titulo
      /// string and the edtavTitulo control fields. Of those control fields, Backstyle is a short
      /// while Enabled and Backcolor are ints, so the title control's fields do not share a single
      /// type.
      /// </summary>
      private short AV12tituloPosicion ;
      private short AV13tituloHasta ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Keeps the same short type as A797 and Z797. Together with i5tbCountry, it is one of only
      /// two i-prefixed fields in the class, and each of the two has the same type as its A
      /// counterpart.
      /// </summary>
      private short i797Acta_Cupones_Reclamado ;
      private short edtavTitulo_Backstyle ;
      /// <summary>
      /// Z copies of the four int columns 353, 357, 655 and 402. Their A counterparts are spread
      /// through the run of Enabled fields below, next to the edit controls with the same column
      /// names.
      /// </summary>
      private int Z353Acta_TGT_HDL ;
      private int Z357Acta_CEDT_HDL ;
      private int Z655Acta_RC13_ComunaCarlos ;
      private int Z402Acta_RC13_Vendedor ;
      /// <summary>
      /// The only O-prefixed field. Column 357 therefore has three int copies (Z357, A357 and this
      /// one) plus the T00122, T00123 and T00125 int[] arrays, and all of them must keep the same
      /// type.
      /// </summary>
      private int O357Acta_CEDT_HDL ;
      private int trnEnded ;
      /// <summary>
      /// Control state is kept in ints rather than bools. Each toolbar image has a separate
      /// separator image with its own Visible field, so hiding a button and hiding its separator
      /// are two distinct assignments. Of the toolbar images, only enter2 and delete2 also carry an
      /// Enabled field.
      /// </summary>
      private int edtavTitulo_Enabled ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      /// <summary>
      /// Holds one Enabled int for each edit field, named after the column it shows. The int
      /// columns A353, A357, A655 and A402 are declared inside this run, each beside its own edit
      /// field. No Enabled field is declared for the three GXCombobox controls or the six
      /// GXCheckbox controls.
      /// </summary>
      private int edtActa_Folio_Enabled ;
      private int edtActa_Fecha_Enabled ;
      private int A353Acta_TGT_HDL ;
      private int edtActa_TGT_HDL_Enabled ;
      private int edtActa_Hora_Enabled ;
      private int A357Acta_CEDT_HDL ;
      private int edtActa_CEDT_HDL_Enabled ;
      private int edtActa_TGT_AGENT_Enabled ;
      private int edtActa_TGT_FGNR_Enabled ;
      private int edttbCountry_Enabled ;
      private int edtActa_TGT_FABFAB_Enabled ;
      private int edtActa_TGT_FZGKOMM_Enabled ;
      private int edtActa_TGT_MODELL_Enabled ;
      private int edtActa_TGT_MODBEZ_Enabled ;
      private int edtActa_TGT_MJGI_Enabled ;
      private int edtActa_TVDescripcion_Enabled ;
      private int edtActa_KM_Enabled ;
      private int edtActa_NroFactura_Enabled ;
      private int edtActa_PlacaPatente_Enabled ;
      private int edtActa_FechaReg_Enabled ;
      private int edtActa_RC13_Nombres_Enabled ;
      private int edtActa_RC13_IdCliente_Enabled ;
      private int edtActa_RC13_Apellidos_Enabled ;
      private int edtActa_RC13_Direccion_Enabled ;
      private int edtActa_RC13_Correo_Enabled ;
      private int edtActa_RC13_Ciudad_Enabled ;
      private int edtActa_RC13_Celular_Enabled ;
      private int edtActa_RC13_ComunaNombre_Enabled ;
      private int edtActa_RC13_Telefono_Enabled ;
      private int A655Acta_RC13_ComunaCarlos ;
      private int edtActa_RC13_ComunaCarlos_Enabled ;
      private int A402Acta_RC13_Vendedor ;
      private int edtActa_RC13_Vendedor_Enabled ;
      private int edtActa_CEDT_NroFactura_Enabled ;
      private int edtActa_CEDT_FchFactura_Enabled ;
      private int edtActa_ServerFecha_Enabled ;
      private int edtActa_ServerHora_Enabled ;
      private int edtActa_RetiraNombre_Enabled ;
      private int edtActa_RetiraCedula_Enabled ;
      private int edtActa_ContactoNombre_Enabled ;
      private int edtActa_ContactoCorreo_Enabled ;
      private int edtActa_ContactoCelular_Enabled ;
      private int edtActa_GarantiaExtendida_Enabled ;
      private int edtActa_Mantencion_Enabled ;
      private int edtActa_Observacion_Enabled ;
      private int edtActa_Usuario_Enabled ;
      private int edtActa_Ixvalio_Enabled ;
      /// <summary>
      /// Three form buttons (enter, cancel and delete) that carry only a Visible field. The toolbar
      /// images enter2, cancel2 and delete2 are a separate set of controls with their own fields,
      /// so showing or hiding one set leaves the other unchanged.
      /// </summary>
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int idxLst ;
      private int edtavTitulo_Backcolor ;
      /// <summary>
      /// An int whose name pairs it with the two GxStringCollection fields gxdynajaxctrlcodr and
      /// gxdynajaxctrldescr declared near the end.
      /// </summary>
      private int gxdynajaxindex ;
      /// <summary>
      /// The four 64-bit columns are Folio, KM, NroFactura and CEDT_NroFactura, with the Z copies
      /// first and then the A copies. The T00122, T00123 and T00125 arrays declare the same four as
      /// long[]. For example, column 374 appears as Z374, A374, n374 and T00122_A374, T00123_A374
      /// and T00125_A374, so narrowing it to int means changing all six.
      /// </summary>
      private long Z374Acta_Folio ;
      private long Z385Acta_KM ;
      private long Z671Acta_NroFactura ;
      private long Z358Acta_CEDT_NroFactura ;
      private long A374Acta_Folio ;
      private long A385Acta_KM ;
      private long A671Acta_NroFactura ;
      private long A358Acta_CEDT_NroFactura ;
      private string sPrefix ;
      /// <summary>
      /// wcpOAV7Acta_TGT_FGNR, wcpOAV10usrCod and wcpOGx_mode mirror by name AV7Acta_TGT_FGNR,
      /// AV10usrCod and Gx_mode. The aP0_, aP1_ and aP2_ strings further down carry the same three
      /// names in that order, and all nine fields are strings.
      /// </summary>
      private string wcpOAV7Acta_TGT_FGNR ;
      private string wcpOAV10usrCod ;
      private string wcpOGx_mode ;
      /// <summary>
      /// The Z string columns end with Z5tbCountry, which is the only one here without the Acta_
      /// prefix. The Hora columns (376 and 718) are strings, unlike the DateTime date columns, so
      /// comparing an hour value with a date value needs an explicit conversion.
      /// </summary>
      private string Z18Acta_TGT_FGNR ;
      private string Z344Acta_TGT_FABFAB ;
      private string Z345Acta_TGT_FZGKOMM ;
      private string Z346Acta_TGT_MODELL ;
      private string Z347Acta_TGT_MODBEZ ;
      private string Z348Acta_TGT_MJGI ;
      private string Z352Acta_TGT_STAT ;
      private string Z354Acta_TGT_AGENT ;
      private string Z392Acta_RC13_IdCliente ;
      private string Z393Acta_RC13_NroCliente ;
      private string Z394Acta_RC13_Nombres ;
      private string Z395Acta_RC13_Apellidos ;
      private string Z400Acta_RC13_Tratamiento ;
      private string Z403Acta_RC13_Celular ;
      private string Z398Acta_RC13_ComunaId ;
      private string Z397Acta_RC13_Ciudad ;
      private string Z399Acta_RC13_ComunaNombre ;
      private string Z396Acta_RC13_Direccion ;
      private string Z404Acta_RC13_Telefono ;
      private string Z376Acta_Hora ;
      private string Z377Acta_Usuario ;
      private string Z378Acta_Estado ;
      private string Z388Acta_ContactoCelular ;
      private string Z386Acta_ContactoNombre ;
      private string Z384Acta_PlacaPatente ;
      private string Z390Acta_RetiraCedula ;
      private string Z391Acta_RetiraNombre ;
      private string Z670Acta_TVDescripcion ;
      private string Z718Acta_ServerHora ;
      private string Z680Acta_GarantiaExtendida ;
      private string Z887Acta_Mantencion ;
      private string Z5tbCountry ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Declared with the string type it has in every array group: T00122, T00123, T00124, T00125,
      /// T00126, T001217 and T001218 all hold an A5tbCountry string[] next to an n5tbCountry
      /// bool[].
      /// </summary>
      private string A5tbCountry ;
      private string AV7Acta_TGT_FGNR ;
      private string AV10usrCod ;
      private string Gx_mode ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtActa_CEDT_HDL_Internalname ;
      /// <summary>
      /// Each of the three GXCombobox controls has its value column declared next to its internal
      /// name: A400 with cmbActa_RC13_Tratamiento, A398 with dynActa_RC13_ComunaId, and A378 with
      /// cmbActa_Estado. Their Jsonclick strings are declared much further down.
      /// </summary>
      private string A400Acta_RC13_Tratamiento ;
      private string cmbActa_RC13_Tratamiento_Internalname ;
      private string A398Acta_RC13_ComunaId ;
      private string dynActa_RC13_ComunaId_Internalname ;
      private string A378Acta_Estado ;
      private string cmbActa_Estado_Internalname ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Internalname ;
      /// <summary>
      /// The string value shown in the edtavTitulo control. It is declared between that control's
      /// Internalname and Jsonclick fields, the same way the A columns are placed between their
      /// edit controls' fields.
      /// </summary>
      private string AV11titulo ;
      private string edtavTitulo_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      /// <summary>
      /// Every toolbar image and every separator has an Internalname and a Jsonclick string. There
      /// are eight images (first, previous, next, last, select, enter2, cancel2 and delete2), each
      /// with a separator, which gives sixteen controls and thirty-two strings in this run.
      /// </summary>
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string grpGroupdata_Caption ;
      private string tblTable1_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// From here on, the fields repeat a pattern: label Internalname and Jsonclick, edit
      /// Internalname, sometimes the A value column, then edit Jsonclick. Label names do not always
      /// match their column. lblTextblockacta_hora is declared next to the Folio edit, and
      /// lblTextblockacta_fecha2 is declared next to the Hora edit.
      /// </summary>
      private string lblTextblockacta_hora_Internalname ;
      private string lblTextblockacta_hora_Jsonclick ;
      private string edtActa_Folio_Internalname ;
      private string edtActa_Folio_Jsonclick ;
      private string lblTextblockacta_fecha_Internalname ;
      private string lblTextblockacta_fecha_Jsonclick ;
      private string edtActa_Fecha_Internalname ;
      private string edtActa_Fecha_Jsonclick ;
      private string lblTextblockacta_tgt_hdl_Internalname ;
      private string lblTextblockacta_tgt_hdl_Jsonclick ;
      private string edtActa_TGT_HDL_Internalname ;
      private string edtActa_TGT_HDL_Jsonclick ;
      private string lblTextblockacta_fecha2_Internalname ;
      private string lblTextblockacta_fecha2_Jsonclick ;
      /// <summary>
      /// The string value of the Hora edit, placed between that edit's two name fields. The
      /// DateTime value for edtActa_Fecha, by contrast, is declared with the other dates.
      /// </summary>
      private string edtActa_Hora_Internalname ;
      private string A376Acta_Hora ;
      private string edtActa_Hora_Jsonclick ;
      /// <summary>
      /// Declared next to the CEDT_HDL edit's Jsonclick. That edit's Internalname was declared
      /// earlier, beside the A400 combo fields, so the two strings for this control are far apart.
      /// </summary>
      private string lblTextblockacta_tgt_hdl2_Internalname ;
      private string lblTextblockacta_tgt_hdl2_Jsonclick ;
      private string edtActa_CEDT_HDL_Jsonclick ;
      private string lblTextblockacta_tgt_agent_Internalname ;
      private string lblTextblockacta_tgt_agent_Jsonclick ;
      private string edtActa_TGT_AGENT_Internalname ;
      private string A354Acta_TGT_AGENT ;
      private string edtActa_TGT_AGENT_Jsonclick ;
      private string lblTextblockacta_tgt_fgnr_Internalname ;
      private string lblTextblockacta_tgt_fgnr_Jsonclick ;
      private string edtActa_TGT_FGNR_Internalname ;
      private string A18Acta_TGT_FGNR ;
      private string edtActa_TGT_FGNR_Jsonclick ;
      /// <summary>
      /// The country label and edit drop the Acta_ prefix, as the edttbCountry_Enabled field does.
      /// Search for tbCountry rather than Acta_tbCountry when tracing this control.
      /// </summary>
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockacta_tgt_fabfab_Internalname ;
      private string lblTextblockacta_tgt_fabfab_Jsonclick ;
      private string edtActa_TGT_FABFAB_Internalname ;
      private string A344Acta_TGT_FABFAB ;
      private string edtActa_TGT_FABFAB_Jsonclick ;
      private string lblTextblockacta_tgt_fzgkomm_Internalname ;
      private string lblTextblockacta_tgt_fzgkomm_Jsonclick ;
      private string edtActa_TGT_FZGKOMM_Internalname ;
      private string A345Acta_TGT_FZGKOMM ;
      private string edtActa_TGT_FZGKOMM_Jsonclick ;
      private string lblTextblockacta_tgt_modell_Internalname ;
      private string lblTextblockacta_tgt_modell_Jsonclick ;
      private string edtActa_TGT_MODELL_Internalname ;
      private string A346Acta_TGT_MODELL ;
      private string edtActa_TGT_MODELL_Jsonclick ;
      private string lblTextblockacta_tgt_modbez_Internalname ;
      private string lblTextblockacta_tgt_modbez_Jsonclick ;
      private string edtActa_TGT_MODBEZ_Internalname ;
      private string A347Acta_TGT_MODBEZ ;
      private string edtActa_TGT_MODBEZ_Jsonclick ;
      private string lblTextblockacta_tgt_mjgi_Internalname ;
      private string lblTextblockacta_tgt_mjgi_Jsonclick ;
      private string edtActa_TGT_MJGI_Internalname ;
      private string A348Acta_TGT_MJGI ;
      private string edtActa_TGT_MJGI_Jsonclick ;
      /// <summary>
      /// The label is named modbez2, yet it is declared next to the TVDescripcion edit, which has
      /// its A670 string in the usual position between Internalname and Jsonclick.
      /// </summary>
      private string lblTextblockacta_tgt_modbez2_Internalname ;
      private string lblTextblockacta_tgt_modbez2_Jsonclick ;
      private string edtActa_TVDescripcion_Internalname ;
      private string A670Acta_TVDescripcion ;
      private string edtActa_TVDescripcion_Jsonclick ;
      /// <summary>
      /// Numbered labels do not follow column order. lblTextblock4 precedes the KM edit, 22
      /// precedes NroFactura, 26 precedes PlacaPatente and 23 precedes FechaReg, so locate a label
      /// by the edit declared after it, not by its number.
      /// </summary>
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      /// <summary>
      /// KM and NroFactura have no A column between their two name fields because their long values
      /// are declared with the other longs. FechaReg, likewise, has its DateTime with the dates.
      /// </summary>
      private string edtActa_KM_Internalname ;
      private string edtActa_KM_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string edtActa_NroFactura_Internalname ;
      private string edtActa_NroFactura_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string edtActa_PlacaPatente_Internalname ;
      private string A384Acta_PlacaPatente ;
      private string edtActa_PlacaPatente_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string edtActa_FechaReg_Internalname ;
      private string edtActa_FechaReg_Jsonclick ;
      /// <summary>
      /// The Tratamiento combo's Jsonclick is declared here, beside its label. Its Internalname and
      /// A400 value appear much earlier.
      /// </summary>
      private string lblTextblockacta_rc13_tratamiento_Internalname ;
      private string lblTextblockacta_rc13_tratamiento_Jsonclick ;
      private string cmbActa_RC13_Tratamiento_Jsonclick ;
      private string lblTextblockacta_rc13_nombres_Internalname ;
      private string lblTextblockacta_rc13_nombres_Jsonclick ;
      private string edtActa_RC13_Nombres_Internalname ;
      private string A394Acta_RC13_Nombres ;
      private string edtActa_RC13_Nombres_Jsonclick ;
      /// <summary>
      /// The label named nrocliente is declared next to the IdCliente edit, which holds A392. No
      /// edit-control fields carry the NroCliente name, and A393 is declared near the end with
      /// A352.
      /// </summary>
      private string lblTextblockacta_rc13_nrocliente_Internalname ;
      private string lblTextblockacta_rc13_nrocliente_Jsonclick ;
      private string edtActa_RC13_IdCliente_Internalname ;
      private string A392Acta_RC13_IdCliente ;
      private string edtActa_RC13_IdCliente_Jsonclick ;
      private string lblTextblockacta_rc13_apellidos_Internalname ;
      private string lblTextblockacta_rc13_apellidos_Jsonclick ;
      private string edtActa_RC13_Apellidos_Internalname ;
      private string A395Acta_RC13_Apellidos ;
      private string edtActa_RC13_Apellidos_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string edtActa_RC13_Direccion_Internalname ;
      private string A396Acta_RC13_Direccion ;
      private string edtActa_RC13_Direccion_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      /// <summary>
      /// The Correo edit has no A column between its names. A405Acta_RC13_Correo is one of three
      /// string columns declared late, after the n-flags.
      /// </summary>
      private string edtActa_RC13_Correo_Internalname ;
      private string edtActa_RC13_Correo_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtActa_RC13_Ciudad_Internalname ;
      private string A397Acta_RC13_Ciudad ;
      private string edtActa_RC13_Ciudad_Jsonclick ;
      /// <summary>
      /// lblTextblock14 sits next to the ComunaId GXCombobox's Jsonclick. The matching A398 value
      /// and internal name are declared earlier as a pair.
      /// </summary>
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string dynActa_RC13_ComunaId_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtActa_RC13_Celular_Internalname ;
      private string A403Acta_RC13_Celular ;
      private string edtActa_RC13_Celular_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtActa_RC13_ComunaNombre_Internalname ;
      private string A399Acta_RC13_ComunaNombre ;
      private string edtActa_RC13_ComunaNombre_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string edtActa_RC13_Telefono_Internalname ;
      private string A404Acta_RC13_Telefono ;
      private string edtActa_RC13_Telefono_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      /// <summary>
      /// The ComunaCarlos and Vendedor edits show int columns, whose A values (A655, A402) sit
      /// beside their Enabled fields rather than between these names.
      /// </summary>
      private string edtActa_RC13_ComunaCarlos_Internalname ;
      private string edtActa_RC13_ComunaCarlos_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string edtActa_RC13_Vendedor_Internalname ;
      private string edtActa_RC13_Vendedor_Jsonclick ;
      /// <summary>
      /// Invoice fields: lblFactura labels the CEDT_NroFactura edit, a long column, and
      /// lblTextblock24 labels the CEDT_FchFactura edit, a DateTime column. Neither value is
      /// declared here.
      /// </summary>
      private string lblFactura_Internalname ;
      private string lblFactura_Jsonclick ;
      private string edtActa_CEDT_NroFactura_Internalname ;
      private string edtActa_CEDT_NroFactura_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string edtActa_CEDT_FchFactura_Internalname ;
      private string edtActa_CEDT_FchFactura_Jsonclick ;
      private string lblTacta_serverfecha_Internalname ;
      private string lblTacta_serverfecha_Jsonclick ;
      private string edtActa_ServerFecha_Internalname ;
      private string edtActa_ServerFecha_Jsonclick ;
      private string lblTacta_serverhora_Internalname ;
      private string lblTacta_serverhora_Jsonclick ;
      /// <summary>
      /// The ServerHora edit holds a string column (A718), while the ServerFecha edit just above it
      /// shows a DateTime column. This repeats the Fecha/Hora split of the first table.
      /// </summary>
      private string edtActa_ServerHora_Internalname ;
      private string A718Acta_ServerHora ;
      private string edtActa_ServerHora_Jsonclick ;
      private string tblTable6_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      /// <summary>
      /// Checkbox controls get only an Internalname here. Unlike edits and combos, they have no
      /// Jsonclick string and no Enabled field.
      /// </summary>
      private string chkActa_RetiraCliente_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtActa_RetiraNombre_Internalname ;
      private string A391Acta_RetiraNombre ;
      private string edtActa_RetiraNombre_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtActa_RetiraCedula_Internalname ;
      private string A390Acta_RetiraCedula ;
      private string edtActa_RetiraCedula_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      /// <summary>
      /// Contact fields: the name and cell-phone columns are strings declared inline.
      /// A387Acta_ContactoCorreo is declared late, with A405 and A380.
      /// </summary>
      private string edtActa_ContactoNombre_Internalname ;
      private string A386Acta_ContactoNombre ;
      private string edtActa_ContactoNombre_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtActa_ContactoCorreo_Internalname ;
      private string edtActa_ContactoCorreo_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtActa_ContactoCelular_Internalname ;
      private string A388Acta_ContactoCelular ;
      private string edtActa_ContactoCelular_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      /// <summary>
      /// GarantiaExtendida (680) and Mantencion (887) are string columns. Their checkbox-like
      /// neighbours AceptaGarantia (886) and AceptaConstancia (885) are separate short columns.
      /// </summary>
      private string edtActa_GarantiaExtendida_Internalname ;
      private string A680Acta_GarantiaExtendida ;
      private string edtActa_GarantiaExtendida_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string edtActa_Mantencion_Internalname ;
      private string A887Acta_Mantencion ;
      private string edtActa_Mantencion_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      /// <summary>
      /// By declaration order, tblTable8 groups the AceptaLegal, AceptaNotificaciones and
      /// AceptaOtro checkboxes, and tblTable7 groups AceptaGarantia and AceptaConstancia. Each
      /// checkbox is followed by a numbered label.
      /// </summary>
      private string tblTable8_Internalname ;
      private string chkActa_AceptaLegal_Internalname ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string chkActa_AceptaNotificaciones_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string chkActa_AceptaOtro_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string tblTable7_Internalname ;
      private string chkActa_AceptaGarantia_Internalname ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string chkActa_AceptaConstancia_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      /// <summary>
      /// The Observacion edit has only an Internalname, with no label immediately before it and no
      /// Jsonclick. Its string value A380 is declared after the bool flags.
      /// </summary>
      private string edtActa_Observacion_Internalname ;
      private string lblTextblockacta_usuario_Internalname ;
      private string lblTextblockacta_usuario_Jsonclick ;
      private string edtActa_Usuario_Internalname ;
      private string A377Acta_Usuario ;
      private string edtActa_Usuario_Jsonclick ;
      /// <summary>
      /// lblTextblock21 is declared next to the Ixvalio edit, which shows a DateTime column (379).
      /// </summary>
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string edtActa_Ixvalio_Internalname ;
      private string edtActa_Ixvalio_Jsonclick ;
      /// <summary>
      /// Estado's label and combo Jsonclick close the form's control list. The combo's internal
      /// name and its string value A378 were declared together earlier.
      /// </summary>
      private string lblTextblockacta_estado_Internalname ;
      private string lblTextblockacta_estado_Jsonclick ;
      private string cmbActa_Estado_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// Two string columns, TGT_STAT (352) and RC13_NroCliente (393), that no edit-control fields
      /// are named after. They still have n-flags and entries in the T00122, T00123 and T00125 row
      /// arrays.
      /// </summary>
      private string A352Acta_TGT_STAT ;
      private string A393Acta_RC13_NroCliente ;
      private string hsh ;
      private string sMode1 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i5tbCountry ;
      private string gxwrpcisep ;
      /// <summary>
      /// Eight numbered string fields, declared from GXt_char8 down to GXt_char1.
      /// </summary>
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      /// <summary>
      /// The Z dates mirror the five A dates below, which are Fecha, FechaReg, CEDT_FchFactura,
      /// ServerFecha and Ixvalio. Each pair must keep the same type.
      /// </summary>
      private DateTime Z375Acta_Fecha ;
      private DateTime Z687Acta_FechaReg ;
      private DateTime Z359Acta_CEDT_FchFactura ;
      private DateTime Z717Acta_ServerFecha ;
      private DateTime Z379Acta_Ixvalio ;
      /// <summary>
      /// DateTime is a non-nullable value type, so these fields always hold some date. The separate
      /// bools n375, n687, n359, n717 and n379 are the flags declared for the same five columns.
      /// </summary>
      private DateTime A375Acta_Fecha ;
      private DateTime A687Acta_FechaReg ;
      private DateTime A359Acta_CEDT_FchFactura ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime A379Acta_Ixvalio ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// From n5tbCountry to n797 (wbErr excepted), each bool carries the number of an A column.
      /// Acta_TGT_FGNR (18) is the only column of the T00125 row without such a flag here or in any
      /// array group.
      /// </summary>
      private bool n5tbCountry ;
      private bool wbErr ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n398Acta_RC13_ComunaId ;
      private bool n389Acta_RetiraCliente ;
      private bool n381Acta_AceptaLegal ;
      private bool n382Acta_AceptaNotificaciones ;
      private bool n678Acta_AceptaOtro ;
      private bool n886Acta_AceptaGarantia ;
      private bool n885Acta_AceptaConstancia ;
      private bool n378Acta_Estado ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n346Acta_TGT_MODELL ;
      private bool n347Acta_TGT_MODBEZ ;
      private bool n348Acta_TGT_MJGI ;
      private bool n352Acta_TGT_STAT ;
      private bool n353Acta_TGT_HDL ;
      private bool n354Acta_TGT_AGENT ;
      private bool n357Acta_CEDT_HDL ;
      private bool n392Acta_RC13_IdCliente ;
      private bool n393Acta_RC13_NroCliente ;
      private bool n394Acta_RC13_Nombres ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n403Acta_RC13_Celular ;
      private bool n397Acta_RC13_Ciudad ;
      private bool n399Acta_RC13_ComunaNombre ;
      private bool n655Acta_RC13_ComunaCarlos ;
      private bool n405Acta_RC13_Correo ;
      private bool n396Acta_RC13_Direccion ;
      private bool n404Acta_RC13_Telefono ;
      private bool n402Acta_RC13_Vendedor ;
      private bool n374Acta_Folio ;
      private bool n375Acta_Fecha ;
      private bool n376Acta_Hora ;
      private bool n377Acta_Usuario ;
      private bool n383Acta_Combustible ;
      private bool n388Acta_ContactoCelular ;
      private bool n387Acta_ContactoCorreo ;
      private bool n386Acta_ContactoNombre ;
      private bool n385Acta_KM ;
      private bool n380Acta_Observacion ;
      private bool n384Acta_PlacaPatente ;
      private bool n390Acta_RetiraCedula ;
      private bool n391Acta_RetiraNombre ;
      private bool n671Acta_NroFactura ;
      private bool n670Acta_TVDescripcion ;
      private bool n687Acta_FechaReg ;
      private bool n358Acta_CEDT_NroFactura ;
      private bool n359Acta_CEDT_FchFactura ;
      private bool n717Acta_ServerFecha ;
      private bool n718Acta_ServerHora ;
      private bool n379Acta_Ixvalio ;
      private bool n680Acta_GarantiaExtendida ;
      private bool n887Acta_Mantencion ;
      private bool n797Acta_Cupones_Reclamado ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Three string columns, RC13_Correo (405), ContactoCorreo (387) and Observacion (380),
      /// declared apart from the other strings. They still pair with n405, n387 and n380 and with
      /// string[] arrays in T00122, T00123 and T00125.
      /// </summary>
      private string Z405Acta_RC13_Correo ;
      private string Z387Acta_ContactoCorreo ;
      private string Z380Acta_Observacion ;
      private string A405Acta_RC13_Correo ;
      private string A387Acta_ContactoCorreo ;
      private string A380Acta_Observacion ;
      /// <summary>
      /// The session field, typed IGxSession. Because the class implements IRequiresSessionState,
      /// ASP.NET gives session access to the requests this page handles.
      /// </summary>
      private IGxSession AV9Websession ;
      /// <summary>
      /// Two string collections paired by name with gxdynajaxindex. The names tie them to the
      /// dynamic ComunaId combo, declared as dynActa_RC13_ComunaId.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// Three separate IGxDataStore fields, while pr_default is the only IDataStoreProvider
      /// declared.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_Acta_TGT_FGNR ;
      private string aP1_usrCod ;
      private string aP2_Gx_mode ;
      /// <summary>
      /// Typed control objects: three GXCombobox and six GXCheckbox. dynActa_RC13_ComunaId is a
      /// GXCombobox like the two cmb fields, despite its different prefix.
      /// </summary>
      private GXCombobox cmbActa_RC13_Tratamiento ;
      private GXCombobox dynActa_RC13_ComunaId ;
      private GXCheckbox chkActa_RetiraCliente ;
      private GXCheckbox chkActa_AceptaLegal ;
      private GXCheckbox chkActa_AceptaNotificaciones ;
      private GXCheckbox chkActa_AceptaOtro ;
      private GXCheckbox chkActa_AceptaGarantia ;
      private GXCheckbox chkActa_AceptaConstancia ;
      private GXCombobox cmbActa_Estado ;
      private SdtSdtAcceso AV8sdtacceso ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Column-array buffers. Each value array has the same element type as its scalar column
      /// (string[], int[], long[], short[] or DateTime[]), and every array except A18Acta_TGT_FGNR
      /// is followed by a bool[] carrying the same column number.
      /// </summary>
      private string[] T00125_A18Acta_TGT_FGNR ;
      private string[] T00125_A344Acta_TGT_FABFAB ;
      private bool[] T00125_n344Acta_TGT_FABFAB ;
      private string[] T00125_A345Acta_TGT_FZGKOMM ;
      private bool[] T00125_n345Acta_TGT_FZGKOMM ;
      private string[] T00125_A346Acta_TGT_MODELL ;
      private bool[] T00125_n346Acta_TGT_MODELL ;
      private string[] T00125_A347Acta_TGT_MODBEZ ;
      private bool[] T00125_n347Acta_TGT_MODBEZ ;
      private string[] T00125_A348Acta_TGT_MJGI ;
      private bool[] T00125_n348Acta_TGT_MJGI ;
      private string[] T00125_A352Acta_TGT_STAT ;
      private bool[] T00125_n352Acta_TGT_STAT ;
      private int[] T00125_A353Acta_TGT_HDL ;
      private bool[] T00125_n353Acta_TGT_HDL ;
      private string[] T00125_A354Acta_TGT_AGENT ;
      private bool[] T00125_n354Acta_TGT_AGENT ;
      private int[] T00125_A357Acta_CEDT_HDL ;
      private bool[] T00125_n357Acta_CEDT_HDL ;
      private string[] T00125_A392Acta_RC13_IdCliente ;
      private bool[] T00125_n392Acta_RC13_IdCliente ;
      private string[] T00125_A393Acta_RC13_NroCliente ;
      private bool[] T00125_n393Acta_RC13_NroCliente ;
      private string[] T00125_A394Acta_RC13_Nombres ;
      private bool[] T00125_n394Acta_RC13_Nombres ;
      private string[] T00125_A395Acta_RC13_Apellidos ;
      private bool[] T00125_n395Acta_RC13_Apellidos ;
      private string[] T00125_A400Acta_RC13_Tratamiento ;
      private bool[] T00125_n400Acta_RC13_Tratamiento ;
      private string[] T00125_A403Acta_RC13_Celular ;
      private bool[] T00125_n403Acta_RC13_Celular ;
      private string[] T00125_A398Acta_RC13_ComunaId ;
      private bool[] T00125_n398Acta_RC13_ComunaId ;
      private string[] T00125_A397Acta_RC13_Ciudad ;
      private bool[] T00125_n397Acta_RC13_Ciudad ;
      private string[] T00125_A399Acta_RC13_ComunaNombre ;
      private bool[] T00125_n399Acta_RC13_ComunaNombre ;
      private int[] T00125_A655Acta_RC13_ComunaCarlos ;
      private bool[] T00125_n655Acta_RC13_ComunaCarlos ;
      private string[] T00125_A405Acta_RC13_Correo ;
      private bool[] T00125_n405Acta_RC13_Correo ;
      private string[] T00125_A396Acta_RC13_Direccion ;
      private bool[] T00125_n396Acta_RC13_Direccion ;
      private string[] T00125_A404Acta_RC13_Telefono ;
      private bool[] T00125_n404Acta_RC13_Telefono ;
      private int[] T00125_A402Acta_RC13_Vendedor ;
      private bool[] T00125_n402Acta_RC13_Vendedor ;
      private long[] T00125_A374Acta_Folio ;
      private bool[] T00125_n374Acta_Folio ;
      private DateTime[] T00125_A375Acta_Fecha ;
      private bool[] T00125_n375Acta_Fecha ;
      private string[] T00125_A376Acta_Hora ;
      private bool[] T00125_n376Acta_Hora ;
      private string[] T00125_A377Acta_Usuario ;
      private bool[] T00125_n377Acta_Usuario ;
      private string[] T00125_A378Acta_Estado ;
      private bool[] T00125_n378Acta_Estado ;
      private short[] T00125_A381Acta_AceptaLegal ;
      private bool[] T00125_n381Acta_AceptaLegal ;
      private short[] T00125_A382Acta_AceptaNotificaciones ;
      private bool[] T00125_n382Acta_AceptaNotificaciones ;
      private short[] T00125_A678Acta_AceptaOtro ;
      private bool[] T00125_n678Acta_AceptaOtro ;
      private short[] T00125_A383Acta_Combustible ;
      private bool[] T00125_n383Acta_Combustible ;
      private string[] T00125_A388Acta_ContactoCelular ;
      private bool[] T00125_n388Acta_ContactoCelular ;
      private string[] T00125_A387Acta_ContactoCorreo ;
      private bool[] T00125_n387Acta_ContactoCorreo ;
      private string[] T00125_A386Acta_ContactoNombre ;
      private bool[] T00125_n386Acta_ContactoNombre ;
      private long[] T00125_A385Acta_KM ;
      private bool[] T00125_n385Acta_KM ;
      private string[] T00125_A380Acta_Observacion ;
      private bool[] T00125_n380Acta_Observacion ;
      private string[] T00125_A384Acta_PlacaPatente ;
      private bool[] T00125_n384Acta_PlacaPatente ;
      private string[] T00125_A390Acta_RetiraCedula ;
      private bool[] T00125_n390Acta_RetiraCedula ;
      private short[] T00125_A389Acta_RetiraCliente ;
      private bool[] T00125_n389Acta_RetiraCliente ;
      private string[] T00125_A391Acta_RetiraNombre ;
      private bool[] T00125_n391Acta_RetiraNombre ;
      private long[] T00125_A671Acta_NroFactura ;
      private bool[] T00125_n671Acta_NroFactura ;
      private string[] T00125_A670Acta_TVDescripcion ;
      private bool[] T00125_n670Acta_TVDescripcion ;
      private DateTime[] T00125_A687Acta_FechaReg ;
      private bool[] T00125_n687Acta_FechaReg ;
      private long[] T00125_A358Acta_CEDT_NroFactura ;
      private bool[] T00125_n358Acta_CEDT_NroFactura ;
      private DateTime[] T00125_A359Acta_CEDT_FchFactura ;
      private bool[] T00125_n359Acta_CEDT_FchFactura ;
      private DateTime[] T00125_A717Acta_ServerFecha ;
      private bool[] T00125_n717Acta_ServerFecha ;
      private string[] T00125_A718Acta_ServerHora ;
      private bool[] T00125_n718Acta_ServerHora ;
      private DateTime[] T00125_A379Acta_Ixvalio ;
      private bool[] T00125_n379Acta_Ixvalio ;
      private short[] T00125_A885Acta_AceptaConstancia ;
      private bool[] T00125_n885Acta_AceptaConstancia ;
      private short[] T00125_A886Acta_AceptaGarantia ;
      private bool[] T00125_n886Acta_AceptaGarantia ;
      private string[] T00125_A680Acta_GarantiaExtendida ;
      private bool[] T00125_n680Acta_GarantiaExtendida ;
      private string[] T00125_A887Acta_Mantencion ;
      private bool[] T00125_n887Acta_Mantencion ;
      private short[] T00125_A797Acta_Cupones_Reclamado ;
      private bool[] T00125_n797Acta_Cupones_Reclamado ;
      private string[] T00125_A5tbCountry ;
      private bool[] T00125_n5tbCountry ;
      /// <summary>
      /// T00124 and T00126 hold only the country column with its flag, the same pair that T001218
      /// holds.
      /// </summary>
      private string[] T00124_A5tbCountry ;
      private bool[] T00124_n5tbCountry ;
      private string[] T00126_A5tbCountry ;
      private bool[] T00126_n5tbCountry ;
      /// <summary>
      /// T00127 holds only the Acta_TGT_FGNR column, as do T00128, T00129 and T001216.
      /// </summary>
      private string[] T00127_A18Acta_TGT_FGNR ;
      /// <summary>
      /// T00123 repeats the T00125 column list in the same order and types. A column added to one
      /// of the three full row sets belongs in all three at the same position; for example, A797
      /// short[] with its flag sits just before A5tbCountry in each.
      /// </summary>
      private string[] T00123_A18Acta_TGT_FGNR ;
      private string[] T00123_A344Acta_TGT_FABFAB ;
      private bool[] T00123_n344Acta_TGT_FABFAB ;
      private string[] T00123_A345Acta_TGT_FZGKOMM ;
      private bool[] T00123_n345Acta_TGT_FZGKOMM ;
      private string[] T00123_A346Acta_TGT_MODELL ;
      private bool[] T00123_n346Acta_TGT_MODELL ;
      private string[] T00123_A347Acta_TGT_MODBEZ ;
      private bool[] T00123_n347Acta_TGT_MODBEZ ;
      private string[] T00123_A348Acta_TGT_MJGI ;
      private bool[] T00123_n348Acta_TGT_MJGI ;
      private string[] T00123_A352Acta_TGT_STAT ;
      private bool[] T00123_n352Acta_TGT_STAT ;
      private int[] T00123_A353Acta_TGT_HDL ;
      private bool[] T00123_n353Acta_TGT_HDL ;
      private string[] T00123_A354Acta_TGT_AGENT ;
      private bool[] T00123_n354Acta_TGT_AGENT ;
      private int[] T00123_A357Acta_CEDT_HDL ;
      private bool[] T00123_n357Acta_CEDT_HDL ;
      private string[] T00123_A392Acta_RC13_IdCliente ;
      private bool[] T00123_n392Acta_RC13_IdCliente ;
      private string[] T00123_A393Acta_RC13_NroCliente ;
      private bool[] T00123_n393Acta_RC13_NroCliente ;
      private string[] T00123_A394Acta_RC13_Nombres ;
      private bool[] T00123_n394Acta_RC13_Nombres ;
      private string[] T00123_A395Acta_RC13_Apellidos ;
      private bool[] T00123_n395Acta_RC13_Apellidos ;
      private string[] T00123_A400Acta_RC13_Tratamiento ;
      private bool[] T00123_n400Acta_RC13_Tratamiento ;
      private string[] T00123_A403Acta_RC13_Celular ;
      private bool[] T00123_n403Acta_RC13_Celular ;
      private string[] T00123_A398Acta_RC13_ComunaId ;
      private bool[] T00123_n398Acta_RC13_ComunaId ;
      private string[] T00123_A397Acta_RC13_Ciudad ;
      private bool[] T00123_n397Acta_RC13_Ciudad ;
      private string[] T00123_A399Acta_RC13_ComunaNombre ;
      private bool[] T00123_n399Acta_RC13_ComunaNombre ;
      private int[] T00123_A655Acta_RC13_ComunaCarlos ;
      private bool[] T00123_n655Acta_RC13_ComunaCarlos ;
      private string[] T00123_A405Acta_RC13_Correo ;
      private bool[] T00123_n405Acta_RC13_Correo ;
      private string[] T00123_A396Acta_RC13_Direccion ;
      private bool[] T00123_n396Acta_RC13_Direccion ;
      private string[] T00123_A404Acta_RC13_Telefono ;
      private bool[] T00123_n404Acta_RC13_Telefono ;
      private int[] T00123_A402Acta_RC13_Vendedor ;
      private bool[] T00123_n402Acta_RC13_Vendedor ;
      private long[] T00123_A374Acta_Folio ;
      private bool[] T00123_n374Acta_Folio ;
      private DateTime[] T00123_A375Acta_Fecha ;
      private bool[] T00123_n375Acta_Fecha ;
      private string[] T00123_A376Acta_Hora ;
      private bool[] T00123_n376Acta_Hora ;
      private string[] T00123_A377Acta_Usuario ;
      private bool[] T00123_n377Acta_Usuario ;
      private string[] T00123_A378Acta_Estado ;
      private bool[] T00123_n378Acta_Estado ;
      private short[] T00123_A381Acta_AceptaLegal ;
      private bool[] T00123_n381Acta_AceptaLegal ;
      private short[] T00123_A382Acta_AceptaNotificaciones ;
      private bool[] T00123_n382Acta_AceptaNotificaciones ;
      private short[] T00123_A678Acta_AceptaOtro ;
      private bool[] T00123_n678Acta_AceptaOtro ;
      private short[] T00123_A383Acta_Combustible ;
      private bool[] T00123_n383Acta_Combustible ;
      private string[] T00123_A388Acta_ContactoCelular ;
      private bool[] T00123_n388Acta_ContactoCelular ;
      private string[] T00123_A387Acta_ContactoCorreo ;
      private bool[] T00123_n387Acta_ContactoCorreo ;
      private string[] T00123_A386Acta_ContactoNombre ;
      private bool[] T00123_n386Acta_ContactoNombre ;
      private long[] T00123_A385Acta_KM ;
      private bool[] T00123_n385Acta_KM ;
      private string[] T00123_A380Acta_Observacion ;
      private bool[] T00123_n380Acta_Observacion ;
      private string[] T00123_A384Acta_PlacaPatente ;
      private bool[] T00123_n384Acta_PlacaPatente ;
      private string[] T00123_A390Acta_RetiraCedula ;
      private bool[] T00123_n390Acta_RetiraCedula ;
      private short[] T00123_A389Acta_RetiraCliente ;
      private bool[] T00123_n389Acta_RetiraCliente ;
      private string[] T00123_A391Acta_RetiraNombre ;
      private bool[] T00123_n391Acta_RetiraNombre ;
      private long[] T00123_A671Acta_NroFactura ;
      private bool[] T00123_n671Acta_NroFactura ;
      private string[] T00123_A670Acta_TVDescripcion ;
      private bool[] T00123_n670Acta_TVDescripcion ;
      private DateTime[] T00123_A687Acta_FechaReg ;
      private bool[] T00123_n687Acta_FechaReg ;
      private long[] T00123_A358Acta_CEDT_NroFactura ;
      private bool[] T00123_n358Acta_CEDT_NroFactura ;
      private DateTime[] T00123_A359Acta_CEDT_FchFactura ;
      private bool[] T00123_n359Acta_CEDT_FchFactura ;
      private DateTime[] T00123_A717Acta_ServerFecha ;
      private bool[] T00123_n717Acta_ServerFecha ;
      private string[] T00123_A718Acta_ServerHora ;
      private bool[] T00123_n718Acta_ServerHora ;
      private DateTime[] T00123_A379Acta_Ixvalio ;
      private bool[] T00123_n379Acta_Ixvalio ;
      private short[] T00123_A885Acta_AceptaConstancia ;
      private bool[] T00123_n885Acta_AceptaConstancia ;
      private short[] T00123_A886Acta_AceptaGarantia ;
      private bool[] T00123_n886Acta_AceptaGarantia ;
      private string[] T00123_A680Acta_GarantiaExtendida ;
      private bool[] T00123_n680Acta_GarantiaExtendida ;
      private string[] T00123_A887Acta_Mantencion ;
      private bool[] T00123_n887Acta_Mantencion ;
      private short[] T00123_A797Acta_Cupones_Reclamado ;
      private bool[] T00123_n797Acta_Cupones_Reclamado ;
      private string[] T00123_A5tbCountry ;
      private bool[] T00123_n5tbCountry ;
      private string[] T00128_A18Acta_TGT_FGNR ;
      private string[] T00129_A18Acta_TGT_FGNR ;
      /// <summary>
      /// T00122 is the third copy of the full row layout, ending, like the other two, with the 797
      /// and 5tbCountry pairs.
      /// </summary>
      private string[] T00122_A18Acta_TGT_FGNR ;
      private string[] T00122_A344Acta_TGT_FABFAB ;
      private bool[] T00122_n344Acta_TGT_FABFAB ;
      private string[] T00122_A345Acta_TGT_FZGKOMM ;
      private bool[] T00122_n345Acta_TGT_FZGKOMM ;
      private string[] T00122_A346Acta_TGT_MODELL ;
      private bool[] T00122_n346Acta_TGT_MODELL ;
      private string[] T00122_A347Acta_TGT_MODBEZ ;
      private bool[] T00122_n347Acta_TGT_MODBEZ ;
      private string[] T00122_A348Acta_TGT_MJGI ;
      private bool[] T00122_n348Acta_TGT_MJGI ;
      private string[] T00122_A352Acta_TGT_STAT ;
      private bool[] T00122_n352Acta_TGT_STAT ;
      private int[] T00122_A353Acta_TGT_HDL ;
      private bool[] T00122_n353Acta_TGT_HDL ;
      private string[] T00122_A354Acta_TGT_AGENT ;
      private bool[] T00122_n354Acta_TGT_AGENT ;
      private int[] T00122_A357Acta_CEDT_HDL ;
      private bool[] T00122_n357Acta_CEDT_HDL ;
      private string[] T00122_A392Acta_RC13_IdCliente ;
      private bool[] T00122_n392Acta_RC13_IdCliente ;
      private string[] T00122_A393Acta_RC13_NroCliente ;
      private bool[] T00122_n393Acta_RC13_NroCliente ;
      private string[] T00122_A394Acta_RC13_Nombres ;
      private bool[] T00122_n394Acta_RC13_Nombres ;
      private string[] T00122_A395Acta_RC13_Apellidos ;
      private bool[] T00122_n395Acta_RC13_Apellidos ;
      private string[] T00122_A400Acta_RC13_Tratamiento ;
      private bool[] T00122_n400Acta_RC13_Tratamiento ;
      private string[] T00122_A403Acta_RC13_Celular ;
      private bool[] T00122_n403Acta_RC13_Celular ;
      private string[] T00122_A398Acta_RC13_ComunaId ;
      private bool[] T00122_n398Acta_RC13_ComunaId ;
      private string[] T00122_A397Acta_RC13_Ciudad ;
      private bool[] T00122_n397Acta_RC13_Ciudad ;
      private string[] T00122_A399Acta_RC13_ComunaNombre ;
      private bool[] T00122_n399Acta_RC13_ComunaNombre ;
      private int[] T00122_A655Acta_RC13_ComunaCarlos ;
      private bool[] T00122_n655Acta_RC13_ComunaCarlos ;
      private string[] T00122_A405Acta_RC13_Correo ;
      private bool[] T00122_n405Acta_RC13_Correo ;
      private string[] T00122_A396Acta_RC13_Direccion ;
      private bool[] T00122_n396Acta_RC13_Direccion ;
      private string[] T00122_A404Acta_RC13_Telefono ;
      private bool[] T00122_n404Acta_RC13_Telefono ;
      private int[] T00122_A402Acta_RC13_Vendedor ;
      private bool[] T00122_n402Acta_RC13_Vendedor ;
      private long[] T00122_A374Acta_Folio ;
      private bool[] T00122_n374Acta_Folio ;
      private DateTime[] T00122_A375Acta_Fecha ;
      private bool[] T00122_n375Acta_Fecha ;
      private string[] T00122_A376Acta_Hora ;
      private bool[] T00122_n376Acta_Hora ;
      private string[] T00122_A377Acta_Usuario ;
      private bool[] T00122_n377Acta_Usuario ;
      private string[] T00122_A378Acta_Estado ;
      private bool[] T00122_n378Acta_Estado ;
      private short[] T00122_A381Acta_AceptaLegal ;
      private bool[] T00122_n381Acta_AceptaLegal ;
      private short[] T00122_A382Acta_AceptaNotificaciones ;
      private bool[] T00122_n382Acta_AceptaNotificaciones ;
      private short[] T00122_A678Acta_AceptaOtro ;
      private bool[] T00122_n678Acta_AceptaOtro ;
      private short[] T00122_A383Acta_Combustible ;
      private bool[] T00122_n383Acta_Combustible ;
      private string[] T00122_A388Acta_ContactoCelular ;
      private bool[] T00122_n388Acta_ContactoCelular ;
      private string[] T00122_A387Acta_ContactoCorreo ;
      private bool[] T00122_n387Acta_ContactoCorreo ;
      private string[] T00122_A386Acta_ContactoNombre ;
      private bool[] T00122_n386Acta_ContactoNombre ;
      private long[] T00122_A385Acta_KM ;
      private bool[] T00122_n385Acta_KM ;
      private string[] T00122_A380Acta_Observacion ;
      private bool[] T00122_n380Acta_Observacion ;
      private string[] T00122_A384Acta_PlacaPatente ;
      private bool[] T00122_n384Acta_PlacaPatente ;
      private string[] T00122_A390Acta_RetiraCedula ;
      private bool[] T00122_n390Acta_RetiraCedula ;
      private short[] T00122_A389Acta_RetiraCliente ;
      private bool[] T00122_n389Acta_RetiraCliente ;
      private string[] T00122_A391Acta_RetiraNombre ;
      private bool[] T00122_n391Acta_RetiraNombre ;
      private long[] T00122_A671Acta_NroFactura ;
      private bool[] T00122_n671Acta_NroFactura ;
      private string[] T00122_A670Acta_TVDescripcion ;
      private bool[] T00122_n670Acta_TVDescripcion ;
      private DateTime[] T00122_A687Acta_FechaReg ;
      private bool[] T00122_n687Acta_FechaReg ;
      private long[] T00122_A358Acta_CEDT_NroFactura ;
      private bool[] T00122_n358Acta_CEDT_NroFactura ;
      private DateTime[] T00122_A359Acta_CEDT_FchFactura ;
      private bool[] T00122_n359Acta_CEDT_FchFactura ;
      private DateTime[] T00122_A717Acta_ServerFecha ;
      private bool[] T00122_n717Acta_ServerFecha ;
      private string[] T00122_A718Acta_ServerHora ;
      private bool[] T00122_n718Acta_ServerHora ;
      private DateTime[] T00122_A379Acta_Ixvalio ;
      private bool[] T00122_n379Acta_Ixvalio ;
      private short[] T00122_A885Acta_AceptaConstancia ;
      private bool[] T00122_n885Acta_AceptaConstancia ;
      private short[] T00122_A886Acta_AceptaGarantia ;
      private bool[] T00122_n886Acta_AceptaGarantia ;
      private string[] T00122_A680Acta_GarantiaExtendida ;
      private bool[] T00122_n680Acta_GarantiaExtendida ;
      private string[] T00122_A887Acta_Mantencion ;
      private bool[] T00122_n887Acta_Mantencion ;
      private short[] T00122_A797Acta_Cupones_Reclamado ;
      private bool[] T00122_n797Acta_Cupones_Reclamado ;
      private string[] T00122_A5tbCountry ;
      private bool[] T00122_n5tbCountry ;
      /// <summary>
      /// Columns 694, 695 and 741 appear only in T001213: EventoFecha as DateTime[], EventoHora as
      /// string[] and EventoLinea as short[]. None of them has a bool flag array, and all are
      /// declared alongside Acta_TGT_FGNR.
      /// </summary>
      private string[] T001213_A18Acta_TGT_FGNR ;
      private DateTime[] T001213_A694Acta_EventoFecha ;
      private string[] T001213_A695Acta_EventoHora ;
      private short[] T001213_A741Acta_EventoLinea ;
      /// <summary>
      /// T001214 and T001215 each pair Acta_TGT_FGNR with one short[] column, AccCodigo (20) and
      /// ActaAnexoLinea (19) respectively. Neither column has a flag array.
      /// </summary>
      private string[] T001214_A18Acta_TGT_FGNR ;
      private short[] T001214_A20AccCodigo ;
      private string[] T001215_A18Acta_TGT_FGNR ;
      private short[] T001215_A19ActaAnexoLinea ;
      private string[] T001216_A18Acta_TGT_FGNR ;
      /// <summary>
      /// T001217 adds ComunaId (25) as string[] and ComunaDescripcion (424) with its own n424 flag,
      /// next to the country pair. Column 25 is numbered differently from A398Acta_RC13_ComunaId,
      /// though both are strings.
      /// </summary>
      private string[] T001217_A5tbCountry ;
      private bool[] T001217_n5tbCountry ;
      private string[] T001217_A25ComunaId ;
      private string[] T001217_A424ComunaDescripcion ;
      private bool[] T001217_n424ComunaDescripcion ;
      /// <summary>
      /// T001218 holds only the country column and its flag, the same layout as T00124 and T00126.
      /// </summary>
      private string[] T001218_A5tbCountry ;
      private bool[] T001218_n5tbCountry ;
   }

}
