/*
 * Declares the per-request state of the erpparametros web page class, a GXDataArea that implements
 * IRequiresSessionState so ASP.NET gives it read-write session access. The fields fall into three
 * groups. The first holds the record being worked on, keyed by a short ParCodigo and a string
 * tbCountry, with A, Z and O scalar copies and n-prefixed bool flags per column. The second holds
 * screen-control properties such as Visible, Enabled, Internalname and Jsonclick. The third holds
 * the T001J arrays that are paired with the pr_default data-store provider. Each column keeps the
 * same C# type across all these copies.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Skins;
using GeneXus.Themes;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class erpparametros : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The four wcpO fields line up one for one, in type and in order, with aP0_tbCountry
		/// (string), aP1_ParCodigo (short), aP2_usrCod (string) and aP3_Gx_mode (string). They hold
		/// a separate copy of each entry value next to AV7ParCodigo, A5tbCountry, AV8usrCod and
		/// Gx_mode.
		/// </summary>
		private short wcpOAV7ParCodigo ;
		/// <summary>
		/// The Z set covers every column, including the two key columns ParCodigo and tbCountry,
		/// and each Z field has the same type as its A field.
		/// </summary>
		private short Z29ParCodigo ;
		private short Z732ParWSIxvalioSecure ;
		/// <summary>
		/// Z737ParWSBUCSecure keeps the same short type as A737 and O737, in line with the IxvaLio
		/// secure flag. Both flags must change type together if either does.
		/// </summary>
		private short Z737ParWSBUCSecure ;
		private short Z789ParCUPTolerancia ;
		/// <summary>
		/// The O set covers the 32 non-key columns only. No O copy exists for ParCodigo or
		/// tbCountry, so nothing in this class holds a second copy of a key in O form.
		/// </summary>
		private short O732ParWSIxvalioSecure ;
		private short O737ParWSBUCSecure ;
		private short O789ParCUPTolerancia ;
		/// <summary>
		/// GxWebError is a short rather than a bool, like the other status fields below it.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// AV7ParCodigo is a short, the same type as aP1_ParCodigo, wcpOAV7ParCodigo and
		/// A29ParCodigo, so a code value can move between them without conversion.
		/// </summary>
		private short AV7ParCodigo ;
		private short gxcookieaux ;
		/// <summary>
		/// AnyError, IsModified, IsConfirmed and nKeyPressed are shorts, not bools, so any test of
		/// them is a numeric comparison rather than a boolean one.
		/// </summary>
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		/// <summary>
		/// The A fields hold one value per column, with the same type as the matching element
		/// arrays in T001J2, T001J3 and T001J5. For example, A732ParWSIxvalioSecure is a short and
		/// T001J2_A732ParWSIxvalioSecure is a short[].
		/// </summary>
		private short A732ParWSIxvalioSecure ;
		private short A737ParWSBUCSecure ;
		/// <summary>
		/// A29ParCodigo is a short, like every ParCodigo array in the T001J groups. A code above
		/// 32767 cannot be held in any of them.
		/// </summary>
		private short A29ParCodigo ;
		/// <summary>
		/// The cut-off for ParCUPTolerancia is also a short across its A, Z, O and array forms, so
		/// the same 32767 ceiling applies to it.
		/// </summary>
		private short A789ParCUPTolerancia ;
		private short Gx_BScreen ;
		/// <summary>
		/// RcdFound16 is a short, and the string sMode16 carries the same numeric suffix.
		/// </summary>
		private short RcdFound16 ;
		/// <summary>
		/// AV21tituloPosicion and AV20tituloHasta are shorts that sit next to the string AV19titulo
		/// and the edtavTitulo control fields. AV17TabOrder is also a short.
		/// </summary>
		private short AV21tituloPosicion ;
		private short AV20tituloHasta ;
		private short AV17TabOrder ;
		/// <summary>
		/// GXt_int3 and GXt_int1 are short scratch fields. They have no column or control
		/// counterpart in this class.
		/// </summary>
		private short GXt_int3 ;
		private short GXt_int1 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// edtavTitulo_Backstyle is a short, while edtavTitulo_Backcolor is an int, so the two
		/// styling values of the same control use different widths.
		/// </summary>
		private short edtavTitulo_Backstyle ;
		/// <summary>
		/// ParCodVendedor and ParWSBUCPort are the only int columns. Their A, Z and O fields are
		/// int and their T001J arrays are int[], so a port or seller code above 32767 fits here,
		/// unlike the short columns.
		/// </summary>
		private int Z609ParCodVendedor ;
		private int Z738ParWSBUCPort ;
		private int O609ParCodVendedor ;
		private int O738ParWSBUCPort ;
		/// <summary>
		/// trnEnded is an int, unlike the short status flags above.
		/// </summary>
		private int trnEnded ;
		private int edtavTitulo_Enabled ;
		/// <summary>
		/// There are eight toolbar images (first, previous, next, last, select, enter2, cancel2,
		/// delete2), and each has a separator. Every image and separator has an int Visible field.
		/// Only enter2 and delete2 also have an Enabled field.
		/// </summary>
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
		/// <summary>
		/// imgBtn_enter2_Enabled and imgBtn_delete2_Enabled are the only Enabled fields among the
		/// toolbar images, so only those two can be greyed out while still visible.
		/// </summary>
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		/// <summary>
		/// There are seven tab-title edit controls, numbered 1 to 7, each with an int Enabled
		/// field. They match the AV22 to AV28 TitleTab variables one to one.
		/// </summary>
		private int edtavTitletab1_Enabled ;
		private int edtavTitletab2_Enabled ;
		private int edtavTitletab3_Enabled ;
		private int edtavTitletab4_Enabled ;
		private int edtavTitletab5_Enabled ;
		private int edtavTitletab6_Enabled ;
		private int edtavTitletab7_Enabled ;
		/// <summary>
		/// There are seven panel tables (basico, html, wsaak, wsbuc, cupon, r14, correos), each
		/// with an int Visible field. Each one pairs with a tblTabletab table of the same suffix,
		/// which has its own Background and Internalname strings.
		/// </summary>
		private int tblTblbasico_Visible ;
		/// <summary>
		/// The key columns tbCountry and ParCodigo each have their own Enabled field, so they can
		/// be locked independently of the data fields.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtParCodigo_Enabled ;
		private int edtParDescripcion_Enabled ;
		/// <summary>
		/// A609ParCodVendedor is an int, like its Z, O and array copies.
		/// </summary>
		private int A609ParCodVendedor ;
		private int edtParCodVendedor_Enabled ;
		private int edtParSTAT_Enabled ;
		private int edtParFTPServer_Enabled ;
		private int edtParRutaImagenes_Enabled ;
		private int edtParFTPUser_Enabled ;
		private int edtParRutaPDFGraba_Enabled ;
		private int edtParFTPPasswd_Enabled ;
		private int edtParRutaPDFURL_Enabled ;
		private int edtParRutaURL_Enabled ;
		private int edtParRutaProceso_Enabled ;
		/// <summary>
		/// The html panel has no edit Enabled field of its own. The only control tied to it by name
		/// is the Parhtmllogin user control, whose enabled state is the bool Parhtmllogin_Enabled.
		/// </summary>
		private int tblTblhtml_Visible ;
		/// <summary>
		/// The wsaak panel groups nine IxvaLio edits, each with an Enabled field: Usuario,
		/// CorreoIT1, Clave, CorreoIT2, Key, CorreoIT3, Host, Execute and BaseUrl. The IxvaLio
		/// secure flag is a checkbox and has no Enabled field here.
		/// </summary>
		private int tblTblwsaak_Visible ;
		private int edtParWSIxvaLioUsuario_Enabled ;
		private int edtParWSIxvaLioCorreoIT1_Enabled ;
		private int edtParWSIxvaLioClave_Enabled ;
		private int edtParWSIxvaLioCorreoIT2_Enabled ;
		private int edtParWSIxvaLioKey_Enabled ;
		private int edtParWSIxvaLioCorreoIT3_Enabled ;
		private int edtParWSIxvaLioHost_Enabled ;
		private int edtParWSIxvaLioExecute_Enabled ;
		private int edtParWSIxvaLioBaseUrl_Enabled ;
		/// <summary>
		/// The wsbuc panel groups four BUC edits, each with an Enabled field: Host, Execute,
		/// BaseUrl and the int Port. Its secure flag is a checkbox.
		/// </summary>
		private int tblTblwsbuc_Visible ;
		private int edtParWSBUCHost_Enabled ;
		private int edtParWSBUCExecute_Enabled ;
		private int edtParWSBUCBaseUrl_Enabled ;
		/// <summary>
		/// A738ParWSBUCPort is an int, so a port up to 65535 fits, which a short column could not
		/// hold.
		/// </summary>
		private int A738ParWSBUCPort ;
		private int edtParWSBUCPort_Enabled ;
		/// <summary>
		/// The cupon panel holds a single edit, for the short ParCUPTolerancia.
		/// </summary>
		private int tblTblcupon_Visible ;
		private int edtParCUPTolerancia_Enabled ;
		/// <summary>
		/// The r14 panel holds three string edits: Name, Ruta and Ext.
		/// </summary>
		private int tblTblr14_Visible ;
		private int edtParR14Name_Enabled ;
		private int edtParR14Ruta_Enabled ;
		private int edtParR14Ext_Enabled ;
		/// <summary>
		/// The correos panel holds the two image controls imgavImgven and imgavImgccs. Each has
		/// both Visible and Enabled ints.
		/// </summary>
		private int tblTblcorreos_Visible ;
		private int imgavImgven_Visible ;
		private int imgavImgven_Enabled ;
		private int imgavImgccs_Visible ;
		private int imgavImgccs_Enabled ;
		/// <summary>
		/// The enter, cancel and delete buttons have Visible fields only. Unlike the enter2 and
		/// delete2 toolbar images, they have no Enabled field.
		/// </summary>
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		/// <summary>
		/// The Scamessage1 colour properties are ints, while its titles, tags and font family are
		/// strings.
		/// </summary>
		private int Scamessage1_Niftymessagebackgroundcolor ;
		private int Scamessage1_Niftybuttoncolor ;
		private int Scamessage1_Niftybuttonhovercolor ;
		private int Scamessage1_Niftymessagetextcolor ;
		/// <summary>
		/// Parhtmllogin_Color and Parhtmllogin_Coltitlecolor are ints. The caption, title and font
		/// settings of the same control are strings.
		/// </summary>
		private int Parhtmllogin_Color ;
		private int Parhtmllogin_Coltitlecolor ;
		/// <summary>
		/// Scamessage1_Delayuntilclose and Scamessage1_Animationspeed are ints, next to the bool
		/// Scamessage1_Autoclose.
		/// </summary>
		private int Scamessage1_Delayuntilclose ;
		private int Scamessage1_Animationspeed ;
		private int idxLst ;
		/// <summary>
		/// edtavTitulo_Backcolor is an int, while Backstyle for the same control is a short.
		/// </summary>
		private int edtavTitulo_Backcolor ;
		private string sPrefix ;
		/// <summary>
		/// wcpOA5tbCountry is a string, as are aP0_tbCountry and A5tbCountry.
		/// </summary>
		private string wcpOA5tbCountry ;
		private string wcpOAV8usrCod ;
		private string wcpOGx_mode ;
		/// <summary>
		/// Z5tbCountry is the string key copy. It has a Z form but no O form.
		/// </summary>
		private string Z5tbCountry ;
		/// <summary>
		/// These Z string fields cover 23 columns. Z46ParHTMLLogin and the three Z726 to Z728
		/// CorreoIT fields are declared further down, with their A and O forms.
		/// </summary>
		private string Z45ParDescripcion ;
		private string Z458ParMantencion ;
		private string Z447ParFTPServer ;
		private string Z448ParFTPUser ;
		private string Z449ParFTPPasswd ;
		private string Z53ParRutaImagenes ;
		private string Z444ParRutaPDFGraba ;
		private string Z652ParRutaURL ;
		private string Z442ParRutaProceso ;
		private string Z445ParRutaPDFURL ;
		private string Z672ParSTAT ;
		private string Z690ParR14Ruta ;
		private string Z691ParR14Name ;
		private string Z692ParR14Ext ;
		private string Z722ParWSIxvaLioUsuario ;
		private string Z723ParWSIxvaLioClave ;
		private string Z724ParWSIxvaLioKey ;
		private string Z729ParWSIxvaLioHost ;
		private string Z730ParWSIxvaLioBaseUrl ;
		private string Z731ParWSIxvaLioExecute ;
		private string Z736ParWSBUCHost ;
		private string Z734ParWSBUCBaseUrl ;
		private string Z735ParWSBUCExecute ;
		/// <summary>
		/// This O string block covers the same 23 columns as the Z block above, in the same order.
		/// </summary>
		private string O45ParDescripcion ;
		private string O458ParMantencion ;
		private string O447ParFTPServer ;
		private string O448ParFTPUser ;
		private string O449ParFTPPasswd ;
		private string O53ParRutaImagenes ;
		private string O444ParRutaPDFGraba ;
		private string O652ParRutaURL ;
		private string O442ParRutaProceso ;
		private string O445ParRutaPDFURL ;
		private string O672ParSTAT ;
		private string O690ParR14Ruta ;
		private string O691ParR14Name ;
		private string O692ParR14Ext ;
		private string O722ParWSIxvaLioUsuario ;
		private string O723ParWSIxvaLioClave ;
		private string O724ParWSIxvaLioKey ;
		private string O729ParWSIxvaLioHost ;
		private string O730ParWSIxvaLioBaseUrl ;
		private string O731ParWSIxvaLioExecute ;
		private string O736ParWSBUCHost ;
		private string O734ParWSBUCBaseUrl ;
		private string O735ParWSBUCExecute ;
		/// <summary>
		/// gxfirstwebparm and gxfirstwebparm_bkp are two string slots of the same type, so one can
		/// hold a copy of the other.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// A5tbCountry is the string key column. Every T001J array group that carries a key has an
		/// A5tbCountry array, and T001J4 holds nothing else.
		/// </summary>
		private string A5tbCountry ;
		/// <summary>
		/// AV8usrCod is a string, the same type as aP2_usrCod and wcpOAV8usrCod.
		/// </summary>
		private string AV8usrCod ;
		/// <summary>
		/// Gx_mode is a string, like aP3_Gx_mode and wcpOGx_mode.
		/// </summary>
		private string Gx_mode ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtParCodigo_Internalname ;
		/// <summary>
		/// A458ParMantencion is a string column. It is the only column with an extra i-prefixed
		/// copy, i458ParMantencion.
		/// </summary>
		private string A458ParMantencion ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string TempTags ;
		private string edtavTitulo_Internalname ;
		/// <summary>
		/// AV19titulo is a string shown through the edtavTitulo controls, whose Enabled, Backstyle
		/// and Backcolor fields are declared above.
		/// </summary>
		private string AV19titulo ;
		private string edtavTitulo_Jsonclick ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		/// <summary>
		/// Each toolbar image and separator has a string Internalname and a string Jsonclick, in
		/// addition to its Visible int.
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
		/// <summary>
		/// grpGroupdata_Caption is one of only two Caption strings in this class. The other is
		/// lblTextbuc_Caption.
		/// </summary>
		private string grpGroupdata_Internalname ;
		private string grpGroupdata_Caption ;
		private string tblTable1_Internalname ;
		private string tblTable4_Internalname ;
		/// <summary>
		/// Each of the seven tab tables has a Background string and an Internalname string. Each
		/// tab-title edit has its own TitleTab variable, Tooltiptext and Jsonclick.
		/// </summary>
		private string tblTabletabbasico_Background ;
		private string tblTabletabbasico_Internalname ;
		private string edtavTitletab1_Internalname ;
		/// <summary>
		/// AV22 to AV28 are the seven TitleTab strings. Their numbers run in step with tabs 1 to 7.
		/// </summary>
		private string AV22TitleTab1 ;
		private string edtavTitletab1_Tooltiptext ;
		private string edtavTitletab1_Jsonclick ;
		private string tblTabletabhtml_Background ;
		private string tblTabletabhtml_Internalname ;
		private string edtavTitletab2_Internalname ;
		private string AV23TitleTab2 ;
		private string edtavTitletab2_Tooltiptext ;
		private string edtavTitletab2_Jsonclick ;
		private string tblTabletabwsaak_Background ;
		private string tblTabletabwsaak_Internalname ;
		private string edtavTitletab3_Internalname ;
		private string AV24TitleTab3 ;
		private string edtavTitletab3_Tooltiptext ;
		private string edtavTitletab3_Jsonclick ;
		private string tblTabletabwsbuc_Background ;
		private string tblTabletabwsbuc_Internalname ;
		private string edtavTitletab4_Internalname ;
		private string AV25TitleTab4 ;
		private string edtavTitletab4_Tooltiptext ;
		private string edtavTitletab4_Jsonclick ;
		private string tblTabletabcupon_Background ;
		private string tblTabletabcupon_Internalname ;
		private string edtavTitletab5_Internalname ;
		private string AV26TitleTab5 ;
		private string edtavTitletab5_Tooltiptext ;
		private string edtavTitletab5_Jsonclick ;
		private string tblTabletabr14_Background ;
		private string tblTabletabr14_Internalname ;
		private string edtavTitletab6_Internalname ;
		private string AV27TitleTab6 ;
		private string edtavTitletab6_Tooltiptext ;
		private string edtavTitletab6_Jsonclick ;
		private string tblTabletabcorreos_Background ;
		private string tblTabletabcorreos_Internalname ;
		private string edtavTitletab7_Internalname ;
		private string AV28TitleTab7 ;
		private string edtavTitletab7_Tooltiptext ;
		private string edtavTitletab7_Jsonclick ;
		private string tblTable2_Internalname ;
		private string tblTblbasico_Internalname ;
		/// <summary>
		/// Every lblTextblock label has an Internalname string and a Jsonclick string, and no
		/// Visible or Enabled field.
		/// </summary>
		private string lblTextblock51_Internalname ;
		private string lblTextblock51_Jsonclick ;
		private string lblTextblocktbcountry_Internalname ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblockparcodigo_Internalname ;
		private string lblTextblockparcodigo_Jsonclick ;
		private string edtParCodigo_Jsonclick ;
		private string lblTextbloc8_Internalname ;
		private string lblTextbloc8_Jsonclick ;
		/// <summary>
		/// A45ParDescripcion is declared between its edit control's Internalname and Jsonclick
		/// strings, the same layout used for the other edit-backed columns in this block.
		/// </summary>
		private string edtParDescripcion_Internalname ;
		private string A45ParDescripcion ;
		private string edtParDescripcion_Jsonclick ;
		private string lblTextblocktbcountry2_Internalname ;
		private string lblTextblocktbcountry2_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		/// <summary>
		/// The three checkboxes have only an Internalname string here, with no Jsonclick field,
		/// unlike the edit controls.
		/// </summary>
		private string chkParMantencion_Internalname ;
		private string lblTextblockparempcod_Internalname ;
		private string lblTextblockparempcod_Jsonclick ;
		private string edtParCodVendedor_Internalname ;
		private string edtParCodVendedor_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtParSTAT_Internalname ;
		private string A672ParSTAT ;
		private string edtParSTAT_Jsonclick ;
		private string lblTextblocktbcountry3_Internalname ;
		private string lblTextblocktbcountry3_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtParFTPServer_Internalname ;
		private string A447ParFTPServer ;
		private string edtParFTPServer_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtParRutaImagenes_Internalname ;
		private string A53ParRutaImagenes ;
		private string edtParRutaImagenes_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtParFTPUser_Internalname ;
		private string A448ParFTPUser ;
		private string edtParFTPUser_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtParRutaPDFGraba_Internalname ;
		private string A444ParRutaPDFGraba ;
		private string edtParRutaPDFGraba_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtParFTPPasswd_Internalname ;
		private string A449ParFTPPasswd ;
		private string edtParFTPPasswd_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtParRutaPDFURL_Internalname ;
		private string A445ParRutaPDFURL ;
		private string edtParRutaPDFURL_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtParRutaURL_Internalname ;
		private string A652ParRutaURL ;
		private string edtParRutaURL_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtParRutaProceso_Internalname ;
		private string A442ParRutaProceso ;
		private string edtParRutaProceso_Jsonclick ;
		private string tblTblhtml_Internalname ;
		/// <summary>
		/// Parhtmllogin_Internalname belongs to the user control held in ucParhtmllogin, whose many
		/// Parhtmllogin_ properties follow further down.
		/// </summary>
		private string Parhtmllogin_Internalname ;
		private string tblTblwsaak_Internalname ;
		private string lblTextblock46_Internalname ;
		private string lblTextblock46_Jsonclick ;
		private string lblTextblock32_Internalname ;
		private string lblTextblock32_Jsonclick ;
		private string edtParWSIxvaLioUsuario_Internalname ;
		private string A722ParWSIxvaLioUsuario ;
		private string edtParWSIxvaLioUsuario_Jsonclick ;
		private string lblTextblock37_Internalname ;
		private string lblTextblock37_Jsonclick ;
		/// <summary>
		/// The three CorreoIT edits have Internalname and Jsonclick strings here. Their A, Z and O
		/// column strings are declared later, after the bool block.
		/// </summary>
		private string edtParWSIxvaLioCorreoIT1_Internalname ;
		private string edtParWSIxvaLioCorreoIT1_Jsonclick ;
		private string lblTextblock33_Internalname ;
		private string lblTextblock33_Jsonclick ;
		private string edtParWSIxvaLioClave_Internalname ;
		private string A723ParWSIxvaLioClave ;
		private string edtParWSIxvaLioClave_Jsonclick ;
		private string lblTextblock38_Internalname ;
		private string lblTextblock38_Jsonclick ;
		private string edtParWSIxvaLioCorreoIT2_Internalname ;
		private string edtParWSIxvaLioCorreoIT2_Jsonclick ;
		private string lblTextblock34_Internalname ;
		private string lblTextblock34_Jsonclick ;
		private string edtParWSIxvaLioKey_Internalname ;
		private string A724ParWSIxvaLioKey ;
		private string edtParWSIxvaLioKey_Jsonclick ;
		private string lblTextblock39_Internalname ;
		private string lblTextblock39_Jsonclick ;
		private string edtParWSIxvaLioCorreoIT3_Internalname ;
		private string edtParWSIxvaLioCorreoIT3_Jsonclick ;
		private string lblTextblock35_Internalname ;
		private string lblTextblock35_Jsonclick ;
		private string edtParWSIxvaLioHost_Internalname ;
		private string A729ParWSIxvaLioHost ;
		private string edtParWSIxvaLioHost_Jsonclick ;
		private string lblTextblock40_Internalname ;
		private string lblTextblock40_Jsonclick ;
		private string edtParWSIxvaLioExecute_Internalname ;
		private string A731ParWSIxvaLioExecute ;
		private string edtParWSIxvaLioExecute_Jsonclick ;
		private string lblTextblock36_Internalname ;
		private string lblTextblock36_Jsonclick ;
		private string edtParWSIxvaLioBaseUrl_Internalname ;
		private string A730ParWSIxvaLioBaseUrl ;
		private string edtParWSIxvaLioBaseUrl_Jsonclick ;
		private string lblTextblock41_Internalname ;
		private string lblTextblock41_Jsonclick ;
		private string chkParWSIxvalioSecure_Internalname ;
		private string tblTblwsbuc_Internalname ;
		/// <summary>
		/// lblTextbuc is the only text-block label with a Caption field.
		/// </summary>
		private string lblTextbuc_Internalname ;
		private string lblTextbuc_Caption ;
		private string lblTextbuc_Jsonclick ;
		private string lblTextblock42_Internalname ;
		private string lblTextblock42_Jsonclick ;
		private string edtParWSBUCHost_Internalname ;
		private string A736ParWSBUCHost ;
		private string edtParWSBUCHost_Jsonclick ;
		private string lblTextblock43_Internalname ;
		private string lblTextblock43_Jsonclick ;
		private string edtParWSBUCExecute_Internalname ;
		private string A735ParWSBUCExecute ;
		private string edtParWSBUCExecute_Jsonclick ;
		private string lblTextblock44_Internalname ;
		private string lblTextblock44_Jsonclick ;
		private string edtParWSBUCBaseUrl_Internalname ;
		private string A734ParWSBUCBaseUrl ;
		private string edtParWSBUCBaseUrl_Jsonclick ;
		private string lblTextblock45_Internalname ;
		private string lblTextblock45_Jsonclick ;
		private string chkParWSBUCSecure_Internalname ;
		private string lblTextblock47_Internalname ;
		private string lblTextblock47_Jsonclick ;
		/// <summary>
		/// The BUC port edit is backed by the int A738ParWSBUCPort, not by a string.
		/// </summary>
		private string edtParWSBUCPort_Internalname ;
		private string edtParWSBUCPort_Jsonclick ;
		private string tblTblcupon_Internalname ;
		private string lblTextblock52_Internalname ;
		private string lblTextblock52_Jsonclick ;
		private string lblTextblock65_Internalname ;
		private string lblTextblock65_Jsonclick ;
		/// <summary>
		/// The tolerance edit is backed by the short A789ParCUPTolerancia, which is declared with
		/// the other shorts near the top.
		/// </summary>
		private string edtParCUPTolerancia_Internalname ;
		private string edtParCUPTolerancia_Jsonclick ;
		private string tblTblr14_Internalname ;
		private string lblTextblock50_Internalname ;
		private string lblTextblock50_Jsonclick ;
		private string lblTextblock62_Internalname ;
		private string lblTextblock62_Jsonclick ;
		private string edtParR14Name_Internalname ;
		private string A691ParR14Name ;
		private string edtParR14Name_Jsonclick ;
		private string lblTextblock63_Internalname ;
		private string lblTextblock63_Jsonclick ;
		private string edtParR14Ruta_Internalname ;
		private string A690ParR14Ruta ;
		private string edtParR14Ruta_Jsonclick ;
		private string lblTextblock64_Internalname ;
		private string lblTextblock64_Jsonclick ;
		private string edtParR14Ext_Internalname ;
		private string A692ParR14Ext ;
		private string edtParR14Ext_Jsonclick ;
		private string tblTblcorreos_Internalname ;
		private string lblTextblock53_Internalname ;
		private string lblTextblock53_Jsonclick ;
		private string lblTextblock66_Internalname ;
		private string lblTextblock66_Jsonclick ;
		/// <summary>
		/// The imgavImgven and imgavImgccs controls pair with the string variables AV12ImgVen and
		/// AV11ImgCcs, their _IsBlob bools and their _GXI strings.
		/// </summary>
		private string imgavImgven_Internalname ;
		private string imgavImgven_Jsonclick ;
		private string lblTextblock67_Internalname ;
		private string lblTextblock67_Jsonclick ;
		private string imgavImgccs_Internalname ;
		private string imgavImgccs_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		/// <summary>
		/// The Scamessage1 text fields hold the default titles and button text, alongside its other
		/// string, int and bool properties.
		/// </summary>
		private string Scamessage1_Niftydefaultmessagetitle ;
		private string Scamessage1_Niftybuttontext ;
		private string Scamessage1_Dialogdefaultmessagetitle ;
		private string Scamessage1_Internalname ;
		/// <summary>
		/// The Parhtmllogin string properties sit with its int colours and its bool flags for the
		/// toolbar, visibility and layout.
		/// </summary>
		private string Parhtmllogin_Objectcall ;
		private string Parhtmllogin_Class ;
		private string Parhtmllogin_Width ;
		private string Parhtmllogin_Height ;
		private string Parhtmllogin_Skin ;
		private string Parhtmllogin_Toolbar ;
		private string Parhtmllogin_Customtoolbar ;
		private string Parhtmllogin_Customconfiguration ;
		private string Parhtmllogin_Buttonpressedid ;
		private string Parhtmllogin_Captionvalue ;
		private string Parhtmllogin_Captionclass ;
		private string Parhtmllogin_Captionstyle ;
		private string Parhtmllogin_Captionposition ;
		private string Parhtmllogin_Coltitle ;
		private string Parhtmllogin_Coltitlefont ;
		private string Scamessage1_Objectcall ;
		private string Scamessage1_Class ;
		private string Scamessage1_Width ;
		private string Scamessage1_Height ;
		private string Scamessage1_Messagetype ;
		private string Scamessage1_Animationtype ;
		private string Scamessage1_Startposition ;
		private string Scamessage1_Niftyanimationtype ;
		private string Scamessage1_Niftymessagetitletag ;
		private string Scamessage1_Niftymessagefontfamily ;
		private string Scamessage1_Nextmessageposition ;
		private string Scamessage1_Dialogmessagetitletag ;
		private string hsh ;
		/// <summary>
		/// sMode16 shares its numeric suffix with RcdFound16.
		/// </summary>
		private string sMode16 ;
		/// <summary>
		/// sEvt, EvtGridId, EvtRowId and sEvtType are four string slots. Their names tie them to
		/// event handling.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod are a pair of strings next to the int trnEnded.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string AV29Op ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// i458ParMantencion is a string, matching the type of A458ParMantencion.
		/// </summary>
		private string i458ParMantencion ;
		/// <summary>
		/// These are nine string scratch fields (GXt_char2 and GXt_char4 to GXt_char11). They have
		/// no column counterpart.
		/// </summary>
		private string GXt_char11 ;
		private string GXt_char10 ;
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char2 ;
		/// <summary>
		/// entryPointCalled, toggleJsOutput and wbErr are the first true bools. Many other status
		/// flags in this class are shorts.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Each of the 32 non-key columns has an n-prefixed bool, and ParCodigo and tbCountry have
		/// none. T001J2, T001J3 and T001J5 mirror this with a bool[] next to each non-key column
		/// array.
		/// </summary>
		private bool n458ParMantencion ;
		private bool n732ParWSIxvalioSecure ;
		private bool n737ParWSBUCSecure ;
		/// <summary>
		/// AV12ImgVen_IsBlob and AV11ImgCcs_IsBlob are bool companions of the two image variables.
		/// </summary>
		private bool AV12ImgVen_IsBlob ;
		private bool AV11ImgCcs_IsBlob ;
		private bool n45ParDescripcion ;
		private bool n609ParCodVendedor ;
		private bool n447ParFTPServer ;
		private bool n448ParFTPUser ;
		private bool n449ParFTPPasswd ;
		private bool n53ParRutaImagenes ;
		private bool n444ParRutaPDFGraba ;
		private bool n652ParRutaURL ;
		private bool n442ParRutaProceso ;
		private bool n445ParRutaPDFURL ;
		private bool n672ParSTAT ;
		private bool n690ParR14Ruta ;
		private bool n691ParR14Name ;
		private bool n692ParR14Ext ;
		private bool n722ParWSIxvaLioUsuario ;
		private bool n723ParWSIxvaLioClave ;
		private bool n724ParWSIxvaLioKey ;
		private bool n726ParWSIxvaLioCorreoIT1 ;
		private bool n727ParWSIxvaLioCorreoIT2 ;
		private bool n728ParWSIxvaLioCorreoIT3 ;
		private bool n729ParWSIxvaLioHost ;
		private bool n730ParWSIxvaLioBaseUrl ;
		private bool n731ParWSIxvaLioExecute ;
		private bool n736ParWSBUCHost ;
		private bool n734ParWSBUCBaseUrl ;
		private bool n735ParWSBUCExecute ;
		private bool n738ParWSBUCPort ;
		private bool n789ParCUPTolerancia ;
		/// <summary>
		/// n46ParHTMLLogin is declared after the other n flags, but it follows the same pattern for
		/// the ParHTMLLogin column.
		/// </summary>
		private bool n46ParHTMLLogin ;
		private bool Parhtmllogin_Enabled ;
		private bool Parhtmllogin_Toolbarcancollapse ;
		private bool Parhtmllogin_Toolbarexpanded ;
		private bool Parhtmllogin_Isabstractlayoutcontrol ;
		private bool Parhtmllogin_Usercontroliscolumn ;
		private bool Parhtmllogin_Visible ;
		private bool Scamessage1_Enabled ;
		private bool Scamessage1_Autoclose ;
		private bool Scamessage1_Showclosebutton ;
		private bool Scamessage1_Displayhistorymenu ;
		private bool Scamessage1_Visible ;
		/// <summary>
		/// returnInSub and Gx_longc are bools with no column or control counterpart.
		/// </summary>
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// ParHTMLLogin also has a plain field with no prefix, declared beside its O, A and Z
		/// strings, so four string fields carry that column's name.
		/// </summary>
		private string O46ParHTMLLogin ;
		private string ParHTMLLogin ;
		private string A46ParHTMLLogin ;
		private string Z46ParHTMLLogin ;
		/// <summary>
		/// These are the Z, O and A strings for the three CorreoIT columns, declared apart from the
		/// main string blocks. They are the same type as the other text columns.
		/// </summary>
		private string Z726ParWSIxvaLioCorreoIT1 ;
		private string Z727ParWSIxvaLioCorreoIT2 ;
		private string Z728ParWSIxvaLioCorreoIT3 ;
		private string O726ParWSIxvaLioCorreoIT1 ;
		private string O727ParWSIxvaLioCorreoIT2 ;
		private string O728ParWSIxvaLioCorreoIT3 ;
		private string A726ParWSIxvaLioCorreoIT1 ;
		private string A727ParWSIxvaLioCorreoIT2 ;
		private string A728ParWSIxvaLioCorreoIT3 ;
		/// <summary>
		/// AV30Imgven_GXI and AV31Imgccs_GXI are string companions of AV12ImgVen and AV11ImgCcs.
		/// Each image is carried by a value string, a _GXI string and an _IsBlob bool.
		/// </summary>
		private string AV30Imgven_GXI ;
		private string AV31Imgccs_GXI ;
		private string AV12ImgVen ;
		private string AV11ImgCcs ;
		/// <summary>
		/// AV9WebSession is typed as the GeneXus IGxSession interface.
		/// </summary>
		private IGxSession AV9WebSession ;
		/// <summary>
		/// forbiddenHiddens is a GXProperties collection, a keyed property bag.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// ucParhtmllogin and ucScamessage1 are the two GXUserControl instances. Their settings are
		/// the Parhtmllogin_ and Scamessage1_ fields above.
		/// </summary>
		private GXUserControl ucParhtmllogin ;
		private GXUserControl ucScamessage1 ;
		private GXWebForm Form ;
		/// <summary>
		/// There are three data-store references (dsFinanzas, dsSytaVia and dsDefault), plus the
		/// pr_default provider below.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// aP0 to aP3 are, in order, tbCountry (string), ParCodigo (short), usrCod (string) and
		/// Gx_mode (string). Their types match the wcpO fields.
		/// </summary>
		private string aP0_tbCountry ;
		private short aP1_ParCodigo ;
		private string aP2_usrCod ;
		private string aP3_Gx_mode ;
		/// <summary>
		/// There are three checkboxes, for maintenance, IxvaLio secure and BUC secure. Maintenance is a
		/// string column (A458ParMantencion), while the two secure columns are shorts, so the
		/// checkboxes do not all carry values of one type.
		/// </summary>
		private GXCheckbox chkParMantencion ;
		private GXCheckbox chkParWSIxvalioSecure ;
		private GXCheckbox chkParWSBUCSecure ;
		/// <summary>
		/// pr_default is an IDataStoreProvider, the object paired with the T001J arrays that
		/// follow.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T001J4 carries only the string tbCountry column.
		/// </summary>
		private string[] T001J4_A5tbCountry ;
		/// <summary>
		/// T001J5, like T001J3 and T001J2, holds ParCodigo, tbCountry and the same 32 non-key
		/// columns with a bool[] for each. The element types match the scalar A fields: short for
		/// the secure flags and tolerance, int for seller code and port, and string for the rest.
		/// </summary>
		private short[] T001J5_A29ParCodigo ;
		private string[] T001J5_A45ParDescripcion ;
		private bool[] T001J5_n45ParDescripcion ;
		private string[] T001J5_A458ParMantencion ;
		private bool[] T001J5_n458ParMantencion ;
		private string[] T001J5_A46ParHTMLLogin ;
		private bool[] T001J5_n46ParHTMLLogin ;
		private int[] T001J5_A609ParCodVendedor ;
		private bool[] T001J5_n609ParCodVendedor ;
		private string[] T001J5_A447ParFTPServer ;
		private bool[] T001J5_n447ParFTPServer ;
		private string[] T001J5_A448ParFTPUser ;
		private bool[] T001J5_n448ParFTPUser ;
		private string[] T001J5_A449ParFTPPasswd ;
		private bool[] T001J5_n449ParFTPPasswd ;
		private string[] T001J5_A53ParRutaImagenes ;
		private bool[] T001J5_n53ParRutaImagenes ;
		private string[] T001J5_A444ParRutaPDFGraba ;
		private bool[] T001J5_n444ParRutaPDFGraba ;
		private string[] T001J5_A652ParRutaURL ;
		private bool[] T001J5_n652ParRutaURL ;
		private string[] T001J5_A442ParRutaProceso ;
		private bool[] T001J5_n442ParRutaProceso ;
		private string[] T001J5_A445ParRutaPDFURL ;
		private bool[] T001J5_n445ParRutaPDFURL ;
		private string[] T001J5_A672ParSTAT ;
		private bool[] T001J5_n672ParSTAT ;
		private string[] T001J5_A690ParR14Ruta ;
		private bool[] T001J5_n690ParR14Ruta ;
		private string[] T001J5_A691ParR14Name ;
		private bool[] T001J5_n691ParR14Name ;
		private string[] T001J5_A692ParR14Ext ;
		private bool[] T001J5_n692ParR14Ext ;
		private string[] T001J5_A722ParWSIxvaLioUsuario ;
		private bool[] T001J5_n722ParWSIxvaLioUsuario ;
		private string[] T001J5_A723ParWSIxvaLioClave ;
		private bool[] T001J5_n723ParWSIxvaLioClave ;
		private string[] T001J5_A724ParWSIxvaLioKey ;
		private bool[] T001J5_n724ParWSIxvaLioKey ;
		private string[] T001J5_A726ParWSIxvaLioCorreoIT1 ;
		private bool[] T001J5_n726ParWSIxvaLioCorreoIT1 ;
		private string[] T001J5_A727ParWSIxvaLioCorreoIT2 ;
		private bool[] T001J5_n727ParWSIxvaLioCorreoIT2 ;
		private string[] T001J5_A728ParWSIxvaLioCorreoIT3 ;
		private bool[] T001J5_n728ParWSIxvaLioCorreoIT3 ;
		private string[] T001J5_A729ParWSIxvaLioHost ;
		private bool[] T001J5_n729ParWSIxvaLioHost ;
		private string[] T001J5_A730ParWSIxvaLioBaseUrl ;
		private bool[] T001J5_n730ParWSIxvaLioBaseUrl ;
		private string[] T001J5_A731ParWSIxvaLioExecute ;
		private bool[] T001J5_n731ParWSIxvaLioExecute ;
		private short[] T001J5_A732ParWSIxvalioSecure ;
		private bool[] T001J5_n732ParWSIxvalioSecure ;
		private string[] T001J5_A736ParWSBUCHost ;
		private bool[] T001J5_n736ParWSBUCHost ;
		private string[] T001J5_A734ParWSBUCBaseUrl ;
		private bool[] T001J5_n734ParWSBUCBaseUrl ;
		private string[] T001J5_A735ParWSBUCExecute ;
		private bool[] T001J5_n735ParWSBUCExecute ;
		private int[] T001J5_A738ParWSBUCPort ;
		private bool[] T001J5_n738ParWSBUCPort ;
		private short[] T001J5_A737ParWSBUCSecure ;
		private bool[] T001J5_n737ParWSBUCSecure ;
		private short[] T001J5_A789ParCUPTolerancia ;
		private bool[] T001J5_n789ParCUPTolerancia ;
		private string[] T001J5_A5tbCountry ;
		/// <summary>
		/// T001J6, T001J7, T001J8 and T001J13 each hold only the key pair, tbCountry and ParCodigo.
		/// </summary>
		private string[] T001J6_A5tbCountry ;
		private short[] T001J6_A29ParCodigo ;
		/// <summary>
		/// T001J3 repeats the T001J5 column set, with the same element types.
		/// </summary>
		private short[] T001J3_A29ParCodigo ;
		private string[] T001J3_A45ParDescripcion ;
		private bool[] T001J3_n45ParDescripcion ;
		private string[] T001J3_A458ParMantencion ;
		private bool[] T001J3_n458ParMantencion ;
		private string[] T001J3_A46ParHTMLLogin ;
		private bool[] T001J3_n46ParHTMLLogin ;
		private int[] T001J3_A609ParCodVendedor ;
		private bool[] T001J3_n609ParCodVendedor ;
		private string[] T001J3_A447ParFTPServer ;
		private bool[] T001J3_n447ParFTPServer ;
		private string[] T001J3_A448ParFTPUser ;
		private bool[] T001J3_n448ParFTPUser ;
		private string[] T001J3_A449ParFTPPasswd ;
		private bool[] T001J3_n449ParFTPPasswd ;
		private string[] T001J3_A53ParRutaImagenes ;
		private bool[] T001J3_n53ParRutaImagenes ;
		private string[] T001J3_A444ParRutaPDFGraba ;
		private bool[] T001J3_n444ParRutaPDFGraba ;
		private string[] T001J3_A652ParRutaURL ;
		private bool[] T001J3_n652ParRutaURL ;
		private string[] T001J3_A442ParRutaProceso ;
		private bool[] T001J3_n442ParRutaProceso ;
		private string[] T001J3_A445ParRutaPDFURL ;
		private bool[] T001J3_n445ParRutaPDFURL ;
		private string[] T001J3_A672ParSTAT ;
		private bool[] T001J3_n672ParSTAT ;
		private string[] T001J3_A690ParR14Ruta ;
		private bool[] T001J3_n690ParR14Ruta ;
		private string[] T001J3_A691ParR14Name ;
		private bool[] T001J3_n691ParR14Name ;
		private string[] T001J3_A692ParR14Ext ;
		private bool[] T001J3_n692ParR14Ext ;
		private string[] T001J3_A722ParWSIxvaLioUsuario ;
		private bool[] T001J3_n722ParWSIxvaLioUsuario ;
		private string[] T001J3_A723ParWSIxvaLioClave ;
		private bool[] T001J3_n723ParWSIxvaLioClave ;
		private string[] T001J3_A724ParWSIxvaLioKey ;
		private bool[] T001J3_n724ParWSIxvaLioKey ;
		private string[] T001J3_A726ParWSIxvaLioCorreoIT1 ;
		private bool[] T001J3_n726ParWSIxvaLioCorreoIT1 ;
		private string[] T001J3_A727ParWSIxvaLioCorreoIT2 ;
		private bool[] T001J3_n727ParWSIxvaLioCorreoIT2 ;
		private string[] T001J3_A728ParWSIxvaLioCorreoIT3 ;
		private bool[] T001J3_n728ParWSIxvaLioCorreoIT3 ;
		private string[] T001J3_A729ParWSIxvaLioHost ;
		private bool[] T001J3_n729ParWSIxvaLioHost ;
		private string[] T001J3_A730ParWSIxvaLioBaseUrl ;
		private bool[] T001J3_n730ParWSIxvaLioBaseUrl ;
		private string[] T001J3_A731ParWSIxvaLioExecute ;
		private bool[] T001J3_n731ParWSIxvaLioExecute ;
		private short[] T001J3_A732ParWSIxvalioSecure ;
		private bool[] T001J3_n732ParWSIxvalioSecure ;
		private string[] T001J3_A736ParWSBUCHost ;
		private bool[] T001J3_n736ParWSBUCHost ;
		private string[] T001J3_A734ParWSBUCBaseUrl ;
		private bool[] T001J3_n734ParWSBUCBaseUrl ;
		private string[] T001J3_A735ParWSBUCExecute ;
		private bool[] T001J3_n735ParWSBUCExecute ;
		private int[] T001J3_A738ParWSBUCPort ;
		private bool[] T001J3_n738ParWSBUCPort ;
		private short[] T001J3_A737ParWSBUCSecure ;
		private bool[] T001J3_n737ParWSBUCSecure ;
		private short[] T001J3_A789ParCUPTolerancia ;
		private bool[] T001J3_n789ParCUPTolerancia ;
		private string[] T001J3_A5tbCountry ;
		private string[] T001J7_A5tbCountry ;
		private short[] T001J7_A29ParCodigo ;
		private string[] T001J8_A5tbCountry ;
		private short[] T001J8_A29ParCodigo ;
		/// <summary>
		/// T001J2 is the third group with the full column set, in the same order as T001J5 and
		/// T001J3.
		/// </summary>
		private short[] T001J2_A29ParCodigo ;
		private string[] T001J2_A45ParDescripcion ;
		private bool[] T001J2_n45ParDescripcion ;
		private string[] T001J2_A458ParMantencion ;
		private bool[] T001J2_n458ParMantencion ;
		private string[] T001J2_A46ParHTMLLogin ;
		private bool[] T001J2_n46ParHTMLLogin ;
		private int[] T001J2_A609ParCodVendedor ;
		private bool[] T001J2_n609ParCodVendedor ;
		private string[] T001J2_A447ParFTPServer ;
		private bool[] T001J2_n447ParFTPServer ;
		private string[] T001J2_A448ParFTPUser ;
		private bool[] T001J2_n448ParFTPUser ;
		private string[] T001J2_A449ParFTPPasswd ;
		private bool[] T001J2_n449ParFTPPasswd ;
		private string[] T001J2_A53ParRutaImagenes ;
		private bool[] T001J2_n53ParRutaImagenes ;
		private string[] T001J2_A444ParRutaPDFGraba ;
		private bool[] T001J2_n444ParRutaPDFGraba ;
		private string[] T001J2_A652ParRutaURL ;
		private bool[] T001J2_n652ParRutaURL ;
		private string[] T001J2_A442ParRutaProceso ;
		private bool[] T001J2_n442ParRutaProceso ;
		private string[] T001J2_A445ParRutaPDFURL ;
		private bool[] T001J2_n445ParRutaPDFURL ;
		private string[] T001J2_A672ParSTAT ;
		private bool[] T001J2_n672ParSTAT ;
		private string[] T001J2_A690ParR14Ruta ;
		private bool[] T001J2_n690ParR14Ruta ;
		private string[] T001J2_A691ParR14Name ;
		private bool[] T001J2_n691ParR14Name ;
		private string[] T001J2_A692ParR14Ext ;
		private bool[] T001J2_n692ParR14Ext ;
		private string[] T001J2_A722ParWSIxvaLioUsuario ;
		private bool[] T001J2_n722ParWSIxvaLioUsuario ;
		private string[] T001J2_A723ParWSIxvaLioClave ;
		private bool[] T001J2_n723ParWSIxvaLioClave ;
		private string[] T001J2_A724ParWSIxvaLioKey ;
		private bool[] T001J2_n724ParWSIxvaLioKey ;
		private string[] T001J2_A726ParWSIxvaLioCorreoIT1 ;
		private bool[] T001J2_n726ParWSIxvaLioCorreoIT1 ;
		private string[] T001J2_A727ParWSIxvaLioCorreoIT2 ;
		private bool[] T001J2_n727ParWSIxvaLioCorreoIT2 ;
		private string[] T001J2_A728ParWSIxvaLioCorreoIT3 ;
		private bool[] T001J2_n728ParWSIxvaLioCorreoIT3 ;
		private string[] T001J2_A729ParWSIxvaLioHost ;
		private bool[] T001J2_n729ParWSIxvaLioHost ;
		private string[] T001J2_A730ParWSIxvaLioBaseUrl ;
		private bool[] T001J2_n730ParWSIxvaLioBaseUrl ;
		private string[] T001J2_A731ParWSIxvaLioExecute ;
		private bool[] T001J2_n731ParWSIxvaLioExecute ;
		private short[] T001J2_A732ParWSIxvalioSecure ;
		private bool[] T001J2_n732ParWSIxvalioSecure ;
		private string[] T001J2_A736ParWSBUCHost ;
		private bool[] T001J2_n736ParWSBUCHost ;
		private string[] T001J2_A734ParWSBUCBaseUrl ;
		private bool[] T001J2_n734ParWSBUCBaseUrl ;
		private string[] T001J2_A735ParWSBUCExecute ;
		private bool[] T001J2_n735ParWSBUCExecute ;
		private int[] T001J2_A738ParWSBUCPort ;
		private bool[] T001J2_n738ParWSBUCPort ;
		private short[] T001J2_A737ParWSBUCSecure ;
		private bool[] T001J2_n737ParWSBUCSecure ;
		private short[] T001J2_A789ParCUPTolerancia ;
		private bool[] T001J2_n789ParCUPTolerancia ;
		private string[] T001J2_A5tbCountry ;
		/// <summary>
		/// T001J12 holds the key pair plus a short ParWSCarID column. ParWSCarID is the only column
		/// in this class that appears in an array and has no A, Z, O or n scalar form.
		/// </summary>
		private string[] T001J12_A5tbCountry ;
		private short[] T001J12_A29ParCodigo ;
		private short[] T001J12_A755ParWSCarID ;
		private string[] T001J13_A5tbCountry ;
		private short[] T001J13_A29ParCodigo ;
	}

}
