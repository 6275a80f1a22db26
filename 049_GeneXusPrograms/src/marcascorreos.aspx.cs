/*
 * Holds the state of a web form that edits one brand record, identified by country and brand code,
 * together with a grid of e-mail recipient rows for that brand. The brand's flags show as a row of
 * checkboxes and a combo box bound to a CorreosCodigo value. Each grid row carries an address, a
 * type combo and three flag checkboxes. Database reads go through pr_default, and every query's
 * results land in T000U-named parallel arrays: one array per returned column, plus a bool array
 * beside each nullable one. Most record columns are mirrored across several prefixed fields, so
 * one value can be held at several points of an edit at once.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Mock;
using GeneXus.Mock.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using Model;
namespace GeneXus.Programs {
   public partial class marcascorreos : GXDataArea, IRequiresSessionState
{
	/// <summary>
	/// Tests GxWebError, but the branch it guards is empty. A call therefore reads that field and
	/// changes no state, whatever the value.
	/// </summary>
	protected void INITENV( )
	{
      if ( GxWebError != 0 )
      {
      }
   }

	/// <summary>
	/// CorreosCodigo is a short in every copy, including the short[] result arrays. Its null state
	/// is kept apart in n28CorreosCodigo, so a stored zero and a null code stay distinguishable.
	/// </summary>
	private short Z28CorreosCodigo ;
	/// <summary>
	/// Fields ending in 43 and fields ending in 42 form two separate groups. Each group has its own
	/// found flag and mode string (RcdFound43 with sMode43, RcdFound42 with sMode42), so setting
	/// one group's state leaves the other's untouched.
	/// </summary>
	private short nRcdDeleted_43 ;
	private short nRcdExists_43 ;
	private short nIsMod_43 ;
	/// <summary>
	/// INITENV reads this value. Any nonzero value takes the same empty branch there as zero does.
	/// </summary>
	private short GxWebError ;
	private short A28CorreosCodigo ;
	private short gxcookieaux ;
	/// <summary>
	/// AnyError, IsModified and IsConfirmed are declared as short rather than bool, so any code
	/// testing them compares numbers, not true and false.
	/// </summary>
	private short AnyError ;
	private short IsModified ;
	private short IsConfirmed ;
	private short nKeyPressed ;
	private short Gx_BScreen ;
	/// <summary>
	/// The blank-row counter and the user blank-row value carry the 43 suffix. That ties them to
	/// the same group as nRcdDeleted_43 and RcdFound43.
	/// </summary>
	private short nBlankRcdCount43 ;
	private short RcdFound43 ;
	private short nBlankRcdUsr43 ;
	private short RcdFound42 ;
	private short AV9tituloPosicion ;
	private short AV10tituloHasta ;
	private short nIsDirty_43 ;
	/// <summary>
	/// The grid's appearance settings are split by type. Style values and the selection, hovering
	/// and collapsing switches are short, while colours and the selected index further down are
	/// int.
	/// </summary>
	private short subGridmarcascorreos_correos_Backcolorstyle ;
	private short subGridmarcascorreos_correos_Backstyle ;
	private short gxajaxcallmode ;
	private short subGridmarcascorreos_correos_Allowselection ;
	private short subGridmarcascorreos_correos_Allowhovering ;
	private short subGridmarcascorreos_correos_Allowcollapsing ;
	private short subGridmarcascorreos_correos_Collapsed ;
	private short edtavTitulo_Backstyle ;
	/// <summary>
	/// The grid row counter is an int, while the first-record offset for the same grid is declared
	/// wider, as a long.
	/// </summary>
	private int nRC_GXsfl_132 ;
	private int trnEnded ;
	private int edtavTitulo_Enabled ;
	/// <summary>
	/// Each toolbar image button and its separator has its own Visible int, and enter2 and delete2
	/// also get an Enabled int. A button can therefore be hidden while its separator stays, or
	/// shown but disabled.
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
	private int imgBtn_enter2_Enabled ;
	private int imgBtn_enter2_separator_Visible ;
	private int imgBtn_cancel2_Visible ;
	private int imgBtn_cancel2_separator_Visible ;
	private int imgBtn_delete2_Visible ;
	private int imgBtn_delete2_Enabled ;
	private int imgBtn_delete2_separator_Visible ;
	/// <summary>
	/// Enabled state is kept per edit control: country, brand code, description and the grid's
	/// address column each have their own int.
	/// </summary>
	private int edttbCountry_Enabled ;
	private int edtMarcaCodigo_Enabled ;
	private int edtMarcaDescripcion_Enabled ;
	private int edtMarcaCCorreo_Enabled ;
	private int fRowAdded ;
	private int bttBtn_enter_Visible ;
	private int bttBtn_cancel_Visible ;
	private int bttBtn_delete_Visible ;
	private int subGridmarcascorreos_correos_Backcolor ;
	private int subGridmarcascorreos_correos_Allbackcolor ;
	/// <summary>
	/// A second Enabled int exists for the grid address column, next to edtMarcaCCorreo_Enabled.
	/// Two enabled values for that column can therefore be held at the same time.
	/// </summary>
	private int defedtMarcaCCorreo_Enabled ;
	private int idxLst ;
	private int subGridmarcascorreos_correos_Selectedindex ;
	private int subGridmarcascorreos_correos_Selectioncolor ;
	private int subGridmarcascorreos_correos_Hoveringcolor ;
	private int edtavTitulo_Backcolor ;
	private int gxdynajaxindex ;
	/// <summary>
	/// The offset is a long, so it can exceed the range of the int row counters used elsewhere for
	/// the same grid.
	/// </summary>
	private long GRIDMARCASCORREOS_CORREOS_nFirstRecordOnPage ;
	private string sPrefix ;
	/// <summary>
	/// The four wcpO strings are named after country, brand code, user code and mode. These match
	/// the four aP parameters declared lower down, in the same order.
	/// </summary>
	private string wcpOA5tbCountry ;
	private string wcpOAV7MarcaCodigo ;
	private string wcpOAV12UsrCod ;
	private string wcpOGx_mode ;
	/// <summary>
	/// The Z copies cover the country, brand code and all eleven brand flags, Gtia4 to Gtia7 and
	/// Mantencion included.
	/// </summary>
	private string Z5tbCountry ;
	private string Z21MarcaCodigo ;
	private string Z850MarcaCorreoGtia ;
	private string Z851MarcaCorreoGtia2 ;
	private string Z877MarcaCorreoGtia3 ;
	private string Z852MarcaCorreoPDF ;
	private string Z853MarcaCorreoCedula ;
	private string Z854MarcaCorreoFoto ;
	private string Z998MarcaCorreoGtia4 ;
	private string Z999MarcaCorreoGtia5 ;
	private string Z1000MarcaCorreoGtia6 ;
	private string Z1001MarcaCorreoGtia7 ;
	private string Z881MarcaMantencion ;
	/// <summary>
	/// The O copies cover the brand code and six brand flags only: Gtia, Gtia2, Gtia3, PDF, Cedula
	/// and Foto. Gtia4 to Gtia7 and Mantencion have no O copy.
	/// </summary>
	private string O21MarcaCodigo ;
	private string O850MarcaCorreoGtia ;
	private string O851MarcaCorreoGtia2 ;
	private string O877MarcaCorreoGtia3 ;
	private string O852MarcaCorreoPDF ;
	private string O853MarcaCorreoCedula ;
	private string O854MarcaCorreoFoto ;
	/// <summary>
	/// The recipient-row flag columns (WsIxvalio, Tgt, Reporte and Tipo) each have both a Z and an
	/// O copy. They are declared here apart from the brand-level set.
	/// </summary>
	private string Z857MarcaCWsIxvalio ;
	private string Z856MarcaCTgt ;
	private string Z855MarcaCReporte ;
	private string Z572MarcaCTipo ;
	private string O572MarcaCTipo ;
	private string O855MarcaCReporte ;
	private string O856MarcaCTgt ;
	private string O857MarcaCWsIxvalio ;
	private string gxfirstwebparm ;
	private string gxfirstwebparm_bkp ;
	/// <summary>
	/// The names show the country held as A5tbCountry, while the brand code exists both as
	/// A21MarcaCodigo and as AV7MarcaCodigo. The wcpO names pair the country with A5tbCountry and
	/// the brand with AV7MarcaCodigo.
	/// </summary>
	private string A5tbCountry ;
	private string A21MarcaCodigo ;
	private string AV7MarcaCodigo ;
	private string AV12UsrCod ;
	/// <summary>
	/// Gx_mode is a plain string. Its value is not constrained by any type, so it holds whatever
	/// text it is given.
	/// </summary>
	private string Gx_mode ;
	private string GXKey ;
	private string PreviousTooltip ;
	private string PreviousCaption ;
	private string GX_FocusControl ;
	private string edtMarcaCodigo_Internalname ;
	private string dynCorreosCodigo_Internalname ;
	/// <summary>
	/// Every brand flag is a string column. Each has an n-prefixed bool further down, so a null
	/// flag is tracked separately from the string's content.
	/// </summary>
	private string A850MarcaCorreoGtia ;
	private string A851MarcaCorreoGtia2 ;
	private string A998MarcaCorreoGtia4 ;
	private string A1000MarcaCorreoGtia6 ;
	private string A852MarcaCorreoPDF ;
	private string A877MarcaCorreoGtia3 ;
	private string A999MarcaCorreoGtia5 ;
	private string A1001MarcaCorreoGtia7 ;
	private string A854MarcaCorreoFoto ;
	private string A853MarcaCorreoCedula ;
	private string sStyleString ;
	private string tblTable4_Internalname ;
	private string TempTags ;
	private string edtavTitulo_Internalname ;
	/// <summary>
	/// The title text, its two short companions AV9tituloPosicion and AV10tituloHasta, and the
	/// edtavTitulo control fields are kept as separate members.
	/// </summary>
	private string AV8titulo ;
	private string edtavTitulo_Jsonclick ;
	private string tblTablemain_Internalname ;
	private string tblTabletoolbar_Internalname ;
	private string divSectiontoolbar_Internalname ;
	private string ClassString ;
	private string StyleString ;
	private string sImgUrl ;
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
	/// Each control has an Internalname string, and each clickable one also has a Jsonclick string.
	/// These are kept as plain string fields rather than as properties of the control objects.
	/// </summary>
	private string grpGroupdata_Internalname ;
	private string grpGroupdata_Caption ;
	private string tblTable1_Internalname ;
	private string tblTable2_Internalname ;
	private string lblTextblocktbcountry_Internalname ;
	private string lblTextblocktbcountry_Jsonclick ;
	private string edttbCountry_Internalname ;
	private string edttbCountry_Jsonclick ;
	private string lblTextblockmarcacodigo_Internalname ;
	private string lblTextblockmarcacodigo_Jsonclick ;
	private string edtMarcaCodigo_Jsonclick ;
	private string edtMarcaDescripcion_Internalname ;
	/// <summary>
	/// MarcaDescripcion has A, Z and n copies but no O, B or i copy. It is read by five queries:
	/// T000U8, T000U9, T000U11, T000U18 and T000U30.
	/// </summary>
	private string A417MarcaDescripcion ;
	private string edtMarcaDescripcion_Jsonclick ;
	private string lblTextblockmarcacodigoaak2_Internalname ;
	private string lblTextblockmarcacodigoaak2_Jsonclick ;
	private string dynCorreosCodigo_Jsonclick ;
	private string lblTextblock1_Internalname ;
	private string lblTextblock1_Jsonclick ;
	private string tblTable5_Internalname ;
	private string chkMarcaCorreoGtia_Internalname ;
	private string lblTextblock7_Internalname ;
	private string lblTextblock7_Jsonclick ;
	private string chkMarcaCorreoGtia2_Internalname ;
	private string lblTextblock2_Internalname ;
	private string lblTextblock2_Jsonclick ;
	private string chkMarcaCorreoGtia4_Internalname ;
	private string lblTextblock8_Internalname ;
	private string lblTextblock8_Jsonclick ;
	private string chkMarcaCorreoGtia6_Internalname ;
	private string lblTextblock3_Internalname ;
	private string lblTextblock3_Jsonclick ;
	private string tblTable7_Internalname ;
	private string chkMarcaCorreoPDF_Internalname ;
	private string lblTextblock6_Internalname ;
	private string lblTextblock6_Jsonclick ;
	private string chkMarcaCorreoGtia3_Internalname ;
	private string lblTextblock9_Internalname ;
	private string lblTextblock9_Jsonclick ;
	private string chkMarcaCorreoGtia5_Internalname ;
	private string lblTextblock10_Internalname ;
	private string lblTextblock10_Jsonclick ;
	private string chkMarcaCorreoGtia7_Internalname ;
	private string lblTextblock5_Internalname ;
	private string lblTextblock5_Jsonclick ;
	private string tblTable6_Internalname ;
	private string chkMarcaCorreoFoto_Internalname ;
	private string lblTextblock4_Internalname ;
	private string lblTextblock4_Jsonclick ;
	private string chkMarcaCorreoCedula_Internalname ;
	private string tblTable3_Internalname ;
	private string lblTitlecorreos_Internalname ;
	private string lblTitlecorreos_Jsonclick ;
	/// <summary>
	/// The B copies match the O copies exactly: brand code plus Gtia, Gtia2, Gtia3, PDF, Cedula and
	/// Foto. Gtia4 to Gtia7 and Mantencion have no B copy.
	/// </summary>
	private string B21MarcaCodigo ;
	private string B850MarcaCorreoGtia ;
	private string B851MarcaCorreoGtia2 ;
	private string B877MarcaCorreoGtia3 ;
	private string B852MarcaCorreoPDF ;
	private string B853MarcaCorreoCedula ;
	private string B854MarcaCorreoFoto ;
	/// <summary>
	/// sMode43 and sMode42 hold a mode per group, as strings separate from Gx_mode. Each group can
	/// therefore sit in its own mode.
	/// </summary>
	private string sMode43 ;
	private string edtMarcaCCorreo_Internalname ;
	private string cmbMarcaCTipo_Internalname ;
	private string chkMarcaCReporte_Internalname ;
	private string chkMarcaCTgt_Internalname ;
	private string chkMarcaCWsIxvalio_Internalname ;
	private string subGridmarcascorreos_correos_Internalname ;
	private string bttBtn_enter_Internalname ;
	private string bttBtn_enter_Jsonclick ;
	private string bttBtn_cancel_Internalname ;
	private string bttBtn_cancel_Jsonclick ;
	private string bttBtn_delete_Internalname ;
	private string bttBtn_delete_Jsonclick ;
	/// <summary>
	/// Mantencion has A, Z, i and n copies and is returned by T000U9, T000U5 and T000U4. Unlike the
	/// other ten brand flags, it has no checkbox among the GXCheckbox fields.
	/// </summary>
	private string A881MarcaMantencion ;
	private string hsh ;
	private string sMode42 ;
	/// <summary>
	/// An event is held as four strings: the event itself, a grid id, a row id and a type. An event
	/// raised in a grid row can therefore name both its grid and its row.
	/// </summary>
	private string sEvt ;
	private string EvtGridId ;
	private string EvtRowId ;
	private string sEvtType ;
	/// <summary>
	/// The end-of-transaction message is kept as a text and a code in two separate strings.
	/// </summary>
	private string endTrnMsgTxt ;
	private string endTrnMsgCod ;
	private string GXCCtl ;
	private string A572MarcaCTipo ;
	private string A855MarcaCReporte ;
	private string A856MarcaCTgt ;
	private string A857MarcaCWsIxvalio ;
	/// <summary>
	/// The T copies cover exactly the recipient-row columns: type, Reporte, Tgt, WsIxvalio and,
	/// declared below, T571MarcaCCorreo. None of the brand-level columns has a T copy.
	/// </summary>
	private string T572MarcaCTipo ;
	private string T855MarcaCReporte ;
	private string T856MarcaCTgt ;
	private string T857MarcaCWsIxvalio ;
	private string Z417MarcaDescripcion ;
	private string subGridmarcascorreos_correos_Class ;
	private string subGridmarcascorreos_correos_Linesclass ;
	private string ROClassString ;
	private string edtMarcaCCorreo_Jsonclick ;
	private string cmbMarcaCTipo_Jsonclick ;
	private string sDynURL ;
	private string FormProcess ;
	private string bodyStyle ;
	/// <summary>
	/// The i set covers every brand-level flag and the Reporte, Tgt and WsIxvalio row flags. MarcaCTipo
	/// and MarcaCCorreo have no i copy.
	/// </summary>
	private string i881MarcaMantencion ;
	private string i1001MarcaCorreoGtia7 ;
	private string i1000MarcaCorreoGtia6 ;
	private string i999MarcaCorreoGtia5 ;
	private string i998MarcaCorreoGtia4 ;
	private string i854MarcaCorreoFoto ;
	private string i853MarcaCorreoCedula ;
	private string i852MarcaCorreoPDF ;
	private string i877MarcaCorreoGtia3 ;
	private string i851MarcaCorreoGtia2 ;
	private string i850MarcaCorreoGtia ;
	private string i857MarcaCWsIxvalio ;
	private string i856MarcaCTgt ;
	private string i855MarcaCReporte ;
	private string subGridmarcascorreos_correos_Header ;
	private string gxwrpcisep ;
	/// <summary>
	/// Nine scratch strings, GXt_char1 to GXt_char9, are declared as fields. Their contents
	/// therefore persist between method calls on the same instance.
	/// </summary>
	private string GXt_char1 ;
	private string GXt_char9 ;
	private string GXt_char8 ;
	private string GXt_char7 ;
	private string GXt_char6 ;
	private string GXt_char5 ;
	private string GXt_char4 ;
	private string GXt_char3 ;
	private string GXt_char2 ;
	private bool entryPointCalled ;
	private bool toggleJsOutput ;
	/// <summary>
	/// CorreosCodigo is the only short column with an n flag. That flag lets a null combo value be
	/// told apart from code 0.
	/// </summary>
	private bool n28CorreosCodigo ;
	private bool wbErr ;
	private bool n850MarcaCorreoGtia ;
	private bool n851MarcaCorreoGtia2 ;
	private bool n998MarcaCorreoGtia4 ;
	private bool n1000MarcaCorreoGtia6 ;
	private bool n852MarcaCorreoPDF ;
	private bool n877MarcaCorreoGtia3 ;
	private bool n999MarcaCorreoGtia5 ;
	private bool n1001MarcaCorreoGtia7 ;
	private bool n854MarcaCorreoFoto ;
	private bool n853MarcaCorreoCedula ;
	private bool n881MarcaMantencion ;
	private bool n417MarcaDescripcion ;
	private bool returnInSub ;
	private bool Gx_longc ;
	/// <summary>
	/// The recipient-row flags WsIxvalio, Tgt, Reporte and Tipo each carry an n flag. They are the
	/// row columns whose result arrays have a bool companion.
	/// </summary>
	private bool n857MarcaCWsIxvalio ;
	private bool n856MarcaCTgt ;
	private bool n855MarcaCReporte ;
	private bool n572MarcaCTipo ;
	private bool gxdyncontrolsrefreshing ;
	/// <summary>
	/// MarcaCCorreo has Z, O, A and T copies but no n flag, and the result arrays return it without
	/// a bool array. No null state is therefore kept for the recipient address.
	/// </summary>
	private string Z571MarcaCCorreo ;
	private string O571MarcaCCorreo ;
	private string A571MarcaCCorreo ;
	private string T571MarcaCCorreo ;
	/// <summary>
	/// The web session is held as an IGxSession field, so one session object serves every method of
	/// the instance.
	/// </summary>
	private IGxSession AV11WebSession ;
	/// <summary>
	/// The two string collections run side by side, one for codes and one for descriptions. Entries
	/// at the same index belong together.
	/// </summary>
	private GxStringCollection gxdynajaxctrlcodr ;
	private GxStringCollection gxdynajaxctrldescr ;
	private GXProperties forbiddenHiddens ;
	/// <summary>
	/// A single container, row and column field serve the whole grid, so each new row or column is
	/// held in the same field as the one before it.
	/// </summary>
	private GXWebGrid Gridmarcascorreos_correosContainer ;
	private GXWebRow Gridmarcascorreos_correosRow ;
	private GXWebColumn Gridmarcascorreos_correosColumn ;
	private GXWebForm Form ;
	/// <summary>
	/// Three data stores are declared, named Finanzas, SytaVia and Default. Queries go through
	/// pr_default, declared below.
	/// </summary>
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsSytaVia ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// The four aP fields carry the country, brand code, user code and mode in that order, matching
	/// the wcpO strings above.
	/// </summary>
	private string aP0_tbCountry ;
	private string aP1_MarcaCodigo ;
	private string aP2_UsrCod ;
	private string aP3_Gx_mode ;
	/// <summary>
	/// The CorreosCodigo combo stores a short code. T000U29 returns that code with
	/// CorreosDescripcion, the kind of code and text pair the two dynamic-list collections hold.
	/// </summary>
	private GXCombobox dynCorreosCodigo ;
	private GXCheckbox chkMarcaCorreoGtia ;
	private GXCheckbox chkMarcaCorreoGtia2 ;
	private GXCheckbox chkMarcaCorreoGtia4 ;
	private GXCheckbox chkMarcaCorreoGtia6 ;
	private GXCheckbox chkMarcaCorreoPDF ;
	private GXCheckbox chkMarcaCorreoGtia3 ;
	private GXCheckbox chkMarcaCorreoGtia5 ;
	private GXCheckbox chkMarcaCorreoGtia7 ;
	private GXCheckbox chkMarcaCorreoFoto ;
	private GXCheckbox chkMarcaCorreoCedula ;
	/// <summary>
	/// The recipient-row controls are one combo for the type and three checkboxes for the Reporte,
	/// Tgt and WsIxvalio flags, matching the four row columns beside the address.
	/// </summary>
	private GXCombobox cmbMarcaCTipo ;
	private GXCheckbox chkMarcaCReporte ;
	private GXCheckbox chkMarcaCTgt ;
	private GXCheckbox chkMarcaCWsIxvalio ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// T000U6 returns only a country, as do T000U7, T000U10 and T000U31. These queries yield
	/// nothing but that one column.
	/// </summary>
	private string[] T000U6_A5tbCountry ;
	private string[] T000U8_A417MarcaDescripcion ;
	private bool[] T000U8_n417MarcaDescripcion ;
	/// <summary>
	/// T000U9 returns the full brand row plus MarcaDescripcion. T000U5 and T000U4 return the same
	/// brand columns without the description.
	/// </summary>
	private string[] T000U9_A417MarcaDescripcion ;
	private bool[] T000U9_n417MarcaDescripcion ;
	private string[] T000U9_A850MarcaCorreoGtia ;
	private bool[] T000U9_n850MarcaCorreoGtia ;
	private string[] T000U9_A851MarcaCorreoGtia2 ;
	private bool[] T000U9_n851MarcaCorreoGtia2 ;
	private string[] T000U9_A877MarcaCorreoGtia3 ;
	private bool[] T000U9_n877MarcaCorreoGtia3 ;
	private string[] T000U9_A852MarcaCorreoPDF ;
	private bool[] T000U9_n852MarcaCorreoPDF ;
	private string[] T000U9_A853MarcaCorreoCedula ;
	private bool[] T000U9_n853MarcaCorreoCedula ;
	private string[] T000U9_A854MarcaCorreoFoto ;
	private bool[] T000U9_n854MarcaCorreoFoto ;
	private string[] T000U9_A998MarcaCorreoGtia4 ;
	private bool[] T000U9_n998MarcaCorreoGtia4 ;
	private string[] T000U9_A999MarcaCorreoGtia5 ;
	private bool[] T000U9_n999MarcaCorreoGtia5 ;
	private string[] T000U9_A1000MarcaCorreoGtia6 ;
	private bool[] T000U9_n1000MarcaCorreoGtia6 ;
	private string[] T000U9_A1001MarcaCorreoGtia7 ;
	private bool[] T000U9_n1001MarcaCorreoGtia7 ;
	private string[] T000U9_A881MarcaMantencion ;
	private bool[] T000U9_n881MarcaMantencion ;
	private string[] T000U9_A5tbCountry ;
	private short[] T000U9_A28CorreosCodigo ;
	private bool[] T000U9_n28CorreosCodigo ;
	private string[] T000U9_A21MarcaCodigo ;
	private string[] T000U7_A5tbCountry ;
	private string[] T000U10_A5tbCountry ;
	private string[] T000U11_A417MarcaDescripcion ;
	private bool[] T000U11_n417MarcaDescripcion ;
	/// <summary>
	/// T000U12, T000U13, T000U14 and T000U22 return only country and brand code, the two columns
	/// that identify a brand.
	/// </summary>
	private string[] T000U12_A5tbCountry ;
	private string[] T000U12_A21MarcaCodigo ;
	private string[] T000U5_A850MarcaCorreoGtia ;
	private bool[] T000U5_n850MarcaCorreoGtia ;
	private string[] T000U5_A851MarcaCorreoGtia2 ;
	private bool[] T000U5_n851MarcaCorreoGtia2 ;
	private string[] T000U5_A877MarcaCorreoGtia3 ;
	private bool[] T000U5_n877MarcaCorreoGtia3 ;
	private string[] T000U5_A852MarcaCorreoPDF ;
	private bool[] T000U5_n852MarcaCorreoPDF ;
	private string[] T000U5_A853MarcaCorreoCedula ;
	private bool[] T000U5_n853MarcaCorreoCedula ;
	private string[] T000U5_A854MarcaCorreoFoto ;
	private bool[] T000U5_n854MarcaCorreoFoto ;
	private string[] T000U5_A998MarcaCorreoGtia4 ;
	private bool[] T000U5_n998MarcaCorreoGtia4 ;
	private string[] T000U5_A999MarcaCorreoGtia5 ;
	private bool[] T000U5_n999MarcaCorreoGtia5 ;
	private string[] T000U5_A1000MarcaCorreoGtia6 ;
	private bool[] T000U5_n1000MarcaCorreoGtia6 ;
	private string[] T000U5_A1001MarcaCorreoGtia7 ;
	private bool[] T000U5_n1001MarcaCorreoGtia7 ;
	private string[] T000U5_A881MarcaMantencion ;
	private bool[] T000U5_n881MarcaMantencion ;
	private string[] T000U5_A5tbCountry ;
	private short[] T000U5_A28CorreosCodigo ;
	private bool[] T000U5_n28CorreosCodigo ;
	private string[] T000U5_A21MarcaCodigo ;
	private string[] T000U13_A5tbCountry ;
	private string[] T000U13_A21MarcaCodigo ;
	private string[] T000U14_A5tbCountry ;
	private string[] T000U14_A21MarcaCodigo ;
	private string[] T000U4_A850MarcaCorreoGtia ;
	private bool[] T000U4_n850MarcaCorreoGtia ;
	private string[] T000U4_A851MarcaCorreoGtia2 ;
	private bool[] T000U4_n851MarcaCorreoGtia2 ;
	private string[] T000U4_A877MarcaCorreoGtia3 ;
	private bool[] T000U4_n877MarcaCorreoGtia3 ;
	private string[] T000U4_A852MarcaCorreoPDF ;
	private bool[] T000U4_n852MarcaCorreoPDF ;
	private string[] T000U4_A853MarcaCorreoCedula ;
	private bool[] T000U4_n853MarcaCorreoCedula ;
	private string[] T000U4_A854MarcaCorreoFoto ;
	private bool[] T000U4_n854MarcaCorreoFoto ;
	private string[] T000U4_A998MarcaCorreoGtia4 ;
	private bool[] T000U4_n998MarcaCorreoGtia4 ;
	private string[] T000U4_A999MarcaCorreoGtia5 ;
	private bool[] T000U4_n999MarcaCorreoGtia5 ;
	private string[] T000U4_A1000MarcaCorreoGtia6 ;
	private bool[] T000U4_n1000MarcaCorreoGtia6 ;
	private string[] T000U4_A1001MarcaCorreoGtia7 ;
	private bool[] T000U4_n1001MarcaCorreoGtia7 ;
	private string[] T000U4_A881MarcaMantencion ;
	private bool[] T000U4_n881MarcaMantencion ;
	private string[] T000U4_A5tbCountry ;
	private short[] T000U4_A28CorreosCodigo ;
	private bool[] T000U4_n28CorreosCodigo ;
	private string[] T000U4_A21MarcaCodigo ;
	private string[] T000U18_A417MarcaDescripcion ;
	private bool[] T000U18_n417MarcaDescripcion ;
	private string[] T000U19_A5tbCountry ;
	/// <summary>
	/// T000U19, T000U20 and T000U21 each return country and brand code together with other columns.
	/// These are CODIGOAGENTE as an int with AgenteLocalId, GtiaModelo, and AccCodigo as a short.
	/// </summary>
	private int[] T000U19_A26CODIGOAGENTE ;
	private string[] T000U19_A27AgenteLocalId ;
	private string[] T000U19_A21MarcaCodigo ;
	private string[] T000U20_A21MarcaCodigo ;
	private string[] T000U20_A5tbCountry ;
	private string[] T000U20_A679GtiaModelo ;
	private string[] T000U21_A5tbCountry ;
	private string[] T000U21_A21MarcaCodigo ;
	private short[] T000U21_A20AccCodigo ;
	private string[] T000U22_A5tbCountry ;
	private string[] T000U22_A21MarcaCodigo ;
	/// <summary>
	/// T000U23, T000U3 and T000U2 return the full recipient-row set: country, brand, address,
	/// WsIxvalio, Tgt, Reporte and Tipo. Each nullable column has its bool companion.
	/// </summary>
	private string[] T000U23_A5tbCountry ;
	private string[] T000U23_A21MarcaCodigo ;
	private string[] T000U23_A571MarcaCCorreo ;
	private string[] T000U23_A857MarcaCWsIxvalio ;
	private bool[] T000U23_n857MarcaCWsIxvalio ;
	private string[] T000U23_A856MarcaCTgt ;
	private bool[] T000U23_n856MarcaCTgt ;
	private string[] T000U23_A855MarcaCReporte ;
	private bool[] T000U23_n855MarcaCReporte ;
	private string[] T000U23_A572MarcaCTipo ;
	private bool[] T000U23_n572MarcaCTipo ;
	/// <summary>
	/// T000U24 and T000U28 return only country, brand and address, the columns that identify one
	/// recipient row.
	/// </summary>
	private string[] T000U24_A5tbCountry ;
	private string[] T000U24_A21MarcaCodigo ;
	private string[] T000U24_A571MarcaCCorreo ;
	private string[] T000U3_A5tbCountry ;
	private string[] T000U3_A21MarcaCodigo ;
	private string[] T000U3_A571MarcaCCorreo ;
	private string[] T000U3_A857MarcaCWsIxvalio ;
	private bool[] T000U3_n857MarcaCWsIxvalio ;
	private string[] T000U3_A856MarcaCTgt ;
	private bool[] T000U3_n856MarcaCTgt ;
	private string[] T000U3_A855MarcaCReporte ;
	private bool[] T000U3_n855MarcaCReporte ;
	private string[] T000U3_A572MarcaCTipo ;
	private bool[] T000U3_n572MarcaCTipo ;
	private string[] T000U2_A5tbCountry ;
	private string[] T000U2_A21MarcaCodigo ;
	private string[] T000U2_A571MarcaCCorreo ;
	private string[] T000U2_A857MarcaCWsIxvalio ;
	private bool[] T000U2_n857MarcaCWsIxvalio ;
	private string[] T000U2_A856MarcaCTgt ;
	private bool[] T000U2_n856MarcaCTgt ;
	private string[] T000U2_A855MarcaCReporte ;
	private bool[] T000U2_n855MarcaCReporte ;
	private string[] T000U2_A572MarcaCTipo ;
	private bool[] T000U2_n572MarcaCTipo ;
	private string[] T000U28_A5tbCountry ;
	private string[] T000U28_A21MarcaCodigo ;
	private string[] T000U28_A571MarcaCCorreo ;
	/// <summary>
	/// T000U29 is the one query returning CorreosDescripcion, and it pairs that description with
	/// CorreosCodigo and the country.
	/// </summary>
	private string[] T000U29_A5tbCountry ;
	private short[] T000U29_A28CorreosCodigo ;
	private bool[] T000U29_n28CorreosCodigo ;
	private string[] T000U29_A72CorreosDescripcion ;
	private bool[] T000U29_n72CorreosDescripcion ;
	private string[] T000U30_A417MarcaDescripcion ;
	private bool[] T000U30_n417MarcaDescripcion ;
	/// <summary>
	/// T000U31 returns a single country column, like T000U6, T000U7 and T000U10.
	/// </summary>
	private string[] T000U31_A5tbCountry ;
}

}
