/*
 * Holds the per-request state of a web form class that derives from GeneXus.Http.GXDataArea and
 * implements System.Web.SessionState.IRequiresSessionState, the ASP.NET marker that gives a
 * handler read and write access to session state. Every field is a private instance field and none
 * is static, so each request's instance keeps its own copy that any method of the class can read
 * and write. Each data column appears as a family of same-typed scalars whose names differ only by
 * a letter prefix, and typed arrays grouped by a T000A number repeat those columns. Most other
 * fields hold control names, flags, click scripts and styling for the page, a grid and two user
 * controls. INITENV only reads GxWebError and returns, so calling it changes no state.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
   public partial class erpcorreos : GeneXus.Http.GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads GxWebError and nothing else; a nonzero value takes the early return, a zero value
      /// runs to the end of the body, and neither path writes any field, so where it sits in a call
      /// sequence changes no state.
      /// </summary>
      protected void INITENV( )
      {
         // GxWebError is a short, so any nonzero value, a negative one included, takes the early
         // return.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The wcpO-prefixed fields match AV8CorreosCodigo, A5tbCountry, AV13usrcod and Gx_mode by
      /// name after the prefix and by type, and the aP1, aP0, aP2 and aP3 fields carry the same
      /// four types in turn, so a type change to one of these values must be made in all three
      /// places.
      /// </summary>
      private short wcpOAV8CorreosCodigo ;
      /// <summary>
      /// Z-, O-, A- and B-prefixed fields with the same column name always share one type: short
      /// here for CorreosCodigo, CorreosAutentificacion, CorreosSecurity and CorreosEstado.
      /// Changing a column's type means changing its whole family, its T000A arrays and any
      /// matching n bool.
      /// </summary>
      private short Z28CorreosCodigo ;
      private short Z74CorreosAutentificacion ;
      private short Z79CorreosSecurity ;
      private short Z440CorreosEstado ;
      /// <summary>
      /// Every Z field except Z5tbCountry has an O counterpart of the same type, column for column,
      /// so tbCountry is the one column held with a Z copy and no O copy.
      /// </summary>
      private short O28CorreosCodigo ;
      private short O74CorreosAutentificacion ;
      private short O79CorreosSecurity ;
      private short O440CorreosEstado ;
      /// <summary>
      /// Fields ending in 85 (nRcdDeleted_85, nRcdExists_85, nIsMod_85, nIsDirty_85,
      /// nBlankRcdCount85, nBlankRcdUsr85, RcdFound85, sMode85) form one set, while RcdFound15 and
      /// sMode15 end in 15; the suffix is all that keeps the two sets apart, so it must be kept
      /// when code touches either.
      /// </summary>
      private short nRcdDeleted_85 ;
      private short nRcdExists_85 ;
      private short nIsMod_85 ;
      /// <summary>
      /// The only field INITENV reads.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Shares the short type of A28CorreosCodigo and aP1_CorreosCodigo, so a value moves among
      /// the three without a conversion.
      /// </summary>
      private short AV8CorreosCodigo ;
      private short gxcookieaux ;
      private short AnyError ;
      private short IsModified ;
      private short IsConfirmed ;
      private short nKeyPressed ;
      /// <summary>
      /// These two columns are stored as shorts, while their controls, chkCorreosAutentificacion
      /// and chkCorreosSecurity, are GXCheckbox objects, so the checkbox and the column value are
      /// held in different types.
      /// </summary>
      private short A74CorreosAutentificacion ;
      private short A79CorreosSecurity ;
      /// <summary>
      /// i440CorreosEstado is the only i-prefixed field and has this same short type, so a value
      /// copied between the two needs no conversion; the column's control, cmbCorreosEstado, is a
      /// GXCombobox.
      /// </summary>
      private short A440CorreosEstado ;
      private short A28CorreosCodigo ;
      /// <summary>
      /// As a short this count holds at most 32767; in an unchecked context, the C# default, adding
      /// 1 to 32767 wraps it to -32768.
      /// </summary>
      private short nBlankRcdCount85 ;
      private short RcdFound85 ;
      /// <summary>
      /// B-prefixed copies exist for the fifteen header columns, from CorreosCodigo to CorreosPie,
      /// but there is no B copy of tbCountry or of the line columns CorreosLineaUser and
      /// CorreosLineaPara.
      /// </summary>
      private short B28CorreosCodigo ;
      private short B74CorreosAutentificacion ;
      private short B79CorreosSecurity ;
      private short B440CorreosEstado ;
      private short nBlankRcdUsr85 ;
      private short Gx_BScreen ;
      private short RcdFound15 ;
      private short AV11tituloPosicion ;
      private short AV12tituloHasta ;
      private short AV15TabOrder ;
      private short nIsDirty_85 ;
      /// <summary>
      /// The grid's style split follows one rule: Backcolorstyle, Backstyle and the Allow and
      /// Collapsed settings are shorts, while Backcolor, Allbackcolor, Selectedindex,
      /// Selectioncolor and Hoveringcolor are ints.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short gxajaxcallmode ;
      private short i440CorreosEstado ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short edtavTitulo_Backstyle ;
      /// <summary>
      /// CorreosPort is the only column family typed int; its Z, O, A and B fields and its T000A
      /// arrays all use int, so none of them can be assigned from a short column without a widening
      /// step or to one without a cast.
      /// </summary>
      private int Z78CorreosPort ;
      private int O78CorreosPort ;
      private int nRC_GXsfl_222 ;
      private int trnEnded ;
      private int edtavTitulo_Enabled ;
      /// <summary>
      /// Each toolbar image button (first, previous, next, last, select, enter2, cancel2, delete2)
      /// has an int Visible field and a separator with its own Visible field, so the separator's
      /// visibility is held apart from its button's; only enter2 and delete2 also carry an Enabled
      /// field.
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
      private int edtavTitletab1_Enabled ;
      private int edtavTitletab2_Enabled ;
      private int edtavTitletab3_Enabled ;
      private int edtavTitletab4_Enabled ;
      /// <summary>
      /// The four content tables, basico, cuerpo, pie and destinatarios, each keep an int Visible
      /// field; basico's is declared here and the other three with the cuerpo, pie and
      /// destinatarios fields further down.
      /// </summary>
      private int tblTblbasico_Visible ;
      /// <summary>
      /// An Enabled int exists for each of the eleven edit boxes from tbCountry to Asunto; the two
      /// checkboxes and the Estado combo have no Enabled field of their own.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtCorreosCodigo_Enabled ;
      private int edtCorreosDescripcion_Enabled ;
      private int edtCorreosServidor_Enabled ;
      private int A78CorreosPort ;
      private int edtCorreosPort_Enabled ;
      private int edtCorreosUser_Enabled ;
      private int edtCorreosPassword_Enabled ;
      private int edtCorreosDeName_Enabled ;
      private int edtCorreosDeMail_Enabled ;
      private int edtCorreosPath_Enabled ;
      private int edtCorreosAsunto_Enabled ;
      private int tblTblcuerpo_Visible ;
      private int tblTblpie_Visible ;
      private int tblTbldestinatarios_Visible ;
      private int B78CorreosPort ;
      /// <summary>
      /// The only control whose Enabled value has a def-prefixed twin of the same int type,
      /// defedtCorreosLineaUser_Enabled.
      /// </summary>
      private int edtCorreosLineaUser_Enabled ;
      private int fRowAdded ;
      /// <summary>
      /// The bottom buttons enter, cancel and delete share action names with the toolbar's enter2,
      /// cancel2 and delete2 image buttons, yet each keeps its own Visible field, so setting one
      /// leaves the other as it was.
      /// </summary>
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      /// <summary>
      /// Correosbody and Correospie carry the same property set: Color and Coltitlecolor as ints,
      /// fifteen strings from Objectcall to Coltitlefont, with Width and Height among them as
      /// strings rather than numbers, and six bools from Enabled to Visible.
      /// </summary>
      private int Correosbody_Color ;
      private int Correosbody_Coltitlecolor ;
      private int Correospie_Color ;
      private int Correospie_Coltitlecolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int defedtCorreosLineaUser_Enabled ;
      private int idxLst ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavTitulo_Backcolor ;
      /// <summary>
      /// The only long field, so it can hold values up to 9223372036854775807, well past the int
      /// limit of 2147483647.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOA5tbCountry ;
      private string wcpOAV13usrcod ;
      private string wcpOGx_mode ;
      /// <summary>
      /// tbCountry has Z and A fields but no O, B or n-prefixed counterpart anywhere in the class.
      /// </summary>
      private string Z5tbCountry ;
      private string Z72CorreosDescripcion ;
      private string Z73CorreosServidor ;
      private string Z77CorreosPassword ;
      private string Z76CorreosDeName ;
      private string Z441CorreosPath ;
      private string Z81CorreosAsunto ;
      private string O72CorreosDescripcion ;
      private string O73CorreosServidor ;
      private string O77CorreosPassword ;
      private string O76CorreosDeName ;
      private string O441CorreosPath ;
      private string O81CorreosAsunto ;
      /// <summary>
      /// The line columns CorreosLineaPara and CorreosLineaUser have Z, O, A and T-prefixed string
      /// fields but no B copy, and only LineaPara has a null-style flag, n846CorreosLineaPara.
      /// </summary>
      private string Z846CorreosLineaPara ;
      private string O846CorreosLineaPara ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string A5tbCountry ;
      private string AV13usrcod ;
      private string Gx_mode ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtCorreosCodigo_Internalname ;
      private string cmbCorreosEstado_Internalname ;
      private string sStyleString ;
      private string tblTable5_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Internalname ;
      /// <summary>
      /// The titulo edit box keeps Backstyle as a short and Backcolor as an int, the same split the
      /// subGrid1 style fields use.
      /// </summary>
      private string AV9titulo ;
      private string edtavTitulo_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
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
      private string grpGroupdata_Internalname ;
      private string grpGroupdata_Caption ;
      private string tblTable1_Internalname ;
      private string tblTable7_Internalname ;
      /// <summary>
      /// Each tab table keeps its Background as a string and is declared next to one tab title:
      /// basico with TitleTab1, cuerpo with TitleTab2, pie with TitleTab3 and destinatarios with
      /// TitleTab4.
      /// </summary>
      private string tblTabletabbasico_Background ;
      private string tblTabletabbasico_Internalname ;
      private string edtavTitletab1_Internalname ;
      /// <summary>
      /// Tab values run AV16TitleTab1 to AV19TitleTab4, so each value's AV number is its tab number
      /// plus 15; for example, tab 3 is AV18TitleTab3.
      /// </summary>
      private string AV16TitleTab1 ;
      private string edtavTitletab1_Tooltiptext ;
      private string edtavTitletab1_Jsonclick ;
      private string tblTabletabcuerpo_Background ;
      private string tblTabletabcuerpo_Internalname ;
      private string edtavTitletab2_Internalname ;
      private string AV17TitleTab2 ;
      private string edtavTitletab2_Tooltiptext ;
      private string edtavTitletab2_Jsonclick ;
      private string tblTabletabpie_Background ;
      private string tblTabletabpie_Internalname ;
      private string edtavTitletab3_Internalname ;
      private string AV18TitleTab3 ;
      private string edtavTitletab3_Tooltiptext ;
      private string edtavTitletab3_Jsonclick ;
      private string tblTabletabdestinatarios_Background ;
      private string tblTabletabdestinatarios_Internalname ;
      private string edtavTitletab4_Internalname ;
      private string AV19TitleTab4 ;
      private string edtavTitletab4_Tooltiptext ;
      private string edtavTitletab4_Jsonclick ;
      private string tblTable6_Internalname ;
      private string tblTblbasico_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockcorreoscodigo_Internalname ;
      private string lblTextblockcorreoscodigo_Jsonclick ;
      private string edtCorreosCodigo_Jsonclick ;
      private string lblTextblockcorreosdescripcion_Internalname ;
      private string lblTextblockcorreosdescripcion_Jsonclick ;
      private string edtCorreosDescripcion_Internalname ;
      private string A72CorreosDescripcion ;
      private string edtCorreosDescripcion_Jsonclick ;
      private string lblTextblockcorreosservidor_Internalname ;
      private string lblTextblockcorreosservidor_Jsonclick ;
      private string edtCorreosServidor_Internalname ;
      private string A73CorreosServidor ;
      private string edtCorreosServidor_Jsonclick ;
      private string lblTextblockcorreosport_Internalname ;
      private string lblTextblockcorreosport_Jsonclick ;
      private string edtCorreosPort_Internalname ;
      private string edtCorreosPort_Jsonclick ;
      private string lblTextblockcorreosuser_Internalname ;
      private string lblTextblockcorreosuser_Jsonclick ;
      private string edtCorreosUser_Internalname ;
      private string edtCorreosUser_Jsonclick ;
      private string lblTextblockcorreospassword_Internalname ;
      private string lblTextblockcorreospassword_Jsonclick ;
      private string edtCorreosPassword_Internalname ;
      private string A77CorreosPassword ;
      private string edtCorreosPassword_Jsonclick ;
      private string lblTextblockcorreosautentificacion_Internalname ;
      private string lblTextblockcorreosautentificacion_Jsonclick ;
      private string chkCorreosAutentificacion_Internalname ;
      private string lblTextblockcorreossecurity_Internalname ;
      private string lblTextblockcorreossecurity_Jsonclick ;
      private string chkCorreosSecurity_Internalname ;
      private string lblTextblockcorreosdename_Internalname ;
      private string lblTextblockcorreosdename_Jsonclick ;
      private string edtCorreosDeName_Internalname ;
      private string A76CorreosDeName ;
      private string edtCorreosDeName_Jsonclick ;
      private string lblTextblockcorreosdemail_Internalname ;
      private string lblTextblockcorreosdemail_Jsonclick ;
      private string edtCorreosDeMail_Internalname ;
      private string edtCorreosDeMail_Jsonclick ;
      private string lblTextblockcorreosestado_Internalname ;
      private string lblTextblockcorreosestado_Jsonclick ;
      private string cmbCorreosEstado_Jsonclick ;
      /// <summary>
      /// The numbered text blocks carry only an Internalname and a Jsonclick string each, with no
      /// Enabled or Visible field.
      /// </summary>
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtCorreosPath_Internalname ;
      private string A441CorreosPath ;
      private string edtCorreosPath_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtCorreosAsunto_Internalname ;
      private string A81CorreosAsunto ;
      private string edtCorreosAsunto_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string tblTblcuerpo_Internalname ;
      private string Correosbody_Internalname ;
      private string tblTblpie_Internalname ;
      private string Correospie_Internalname ;
      private string tblTbldestinatarios_Internalname ;
      private string B72CorreosDescripcion ;
      private string B73CorreosServidor ;
      private string B77CorreosPassword ;
      private string B76CorreosDeName ;
      private string B441CorreosPath ;
      private string B81CorreosAsunto ;
      private string sMode85 ;
      private string edtCorreosLineaUser_Internalname ;
      private string cmbCorreosLineaPara_Internalname ;
      private string subGrid1_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string Correosbody_Objectcall ;
      private string Correosbody_Class ;
      private string Correosbody_Width ;
      private string Correosbody_Height ;
      private string Correosbody_Skin ;
      private string Correosbody_Toolbar ;
      private string Correosbody_Customtoolbar ;
      private string Correosbody_Customconfiguration ;
      private string Correosbody_Buttonpressedid ;
      private string Correosbody_Captionvalue ;
      private string Correosbody_Captionclass ;
      private string Correosbody_Captionstyle ;
      private string Correosbody_Captionposition ;
      private string Correosbody_Coltitle ;
      private string Correosbody_Coltitlefont ;
      private string Correospie_Objectcall ;
      private string Correospie_Class ;
      private string Correospie_Width ;
      private string Correospie_Height ;
      private string Correospie_Skin ;
      private string Correospie_Toolbar ;
      private string Correospie_Customtoolbar ;
      private string Correospie_Customconfiguration ;
      private string Correospie_Buttonpressedid ;
      private string Correospie_Captionvalue ;
      private string Correospie_Captionclass ;
      private string Correospie_Captionstyle ;
      private string Correospie_Captionposition ;
      private string Correospie_Coltitle ;
      private string Correospie_Coltitlefont ;
      private string hsh ;
      private string sMode15 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string A846CorreosLineaPara ;
      /// <summary>
      /// T846CorreosLineaPara and T845CorreosLineaUser are the only T-prefixed scalar fields, and
      /// both share the string type of A846CorreosLineaPara and A845CorreosLineaUser.
      /// </summary>
      private string T846CorreosLineaPara ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtCorreosLineaUser_Jsonclick ;
      private string cmbCorreosLineaPara_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string subGrid1_Header ;
      /// <summary>
      /// Nine GXt_char strings, numbered 1 to 9 and declared as 1 followed by 9 down to 2; none has
      /// an initializer, so this declaration order carries no meaning.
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
      private bool wbErr ;
      /// <summary>
      /// Each n-prefixed bool pairs with the column of the same number and name; there is one for
      /// each of the fifteen header columns and one for CorreosLineaPara, and none for tbCountry,
      /// CorreosLineaUser or MarcaCodigo.
      /// </summary>
      private bool n74CorreosAutentificacion ;
      private bool n79CorreosSecurity ;
      private bool n440CorreosEstado ;
      private bool n28CorreosCodigo ;
      private bool n72CorreosDescripcion ;
      private bool n73CorreosServidor ;
      private bool n78CorreosPort ;
      private bool n80CorreosUser ;
      private bool n77CorreosPassword ;
      private bool n76CorreosDeName ;
      private bool n75CorreosDeMail ;
      private bool n441CorreosPath ;
      private bool n81CorreosAsunto ;
      private bool n82CorreosBody ;
      private bool n83CorreosPie ;
      private bool Correosbody_Enabled ;
      private bool Correosbody_Toolbarcancollapse ;
      private bool Correosbody_Toolbarexpanded ;
      private bool Correosbody_Isabstractlayoutcontrol ;
      private bool Correosbody_Usercontroliscolumn ;
      private bool Correosbody_Visible ;
      private bool Correospie_Enabled ;
      private bool Correospie_Toolbarcancollapse ;
      private bool Correospie_Toolbarexpanded ;
      private bool Correospie_Isabstractlayoutcontrol ;
      private bool Correospie_Usercontroliscolumn ;
      private bool Correospie_Visible ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool n846CorreosLineaPara ;
      private string O82CorreosBody ;
      private string O83CorreosPie ;
      /// <summary>
      /// Unprefixed CorreosBody and CorreosPie are the only column-named fields without a letter
      /// prefix; they share the string type of their A, B, O and Z copies.
      /// </summary>
      private string CorreosBody ;
      private string CorreosPie ;
      private string B82CorreosBody ;
      private string A82CorreosBody ;
      private string B83CorreosPie ;
      private string A83CorreosPie ;
      private string Z82CorreosBody ;
      private string Z83CorreosPie ;
      private string Z80CorreosUser ;
      private string Z75CorreosDeMail ;
      private string O80CorreosUser ;
      private string O75CorreosDeMail ;
      private string Z845CorreosLineaUser ;
      private string O845CorreosLineaUser ;
      private string A80CorreosUser ;
      private string A75CorreosDeMail ;
      private string B80CorreosUser ;
      private string B75CorreosDeMail ;
      private string A845CorreosLineaUser ;
      private string T845CorreosLineaUser ;
      private IGxSession AV10WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// One GXUserControl for each of the two property sets, Correosbody and Correospie.
      /// </summary>
      private GXUserControl ucCorreosbody ;
      private GXUserControl ucCorreospie ;
      private GXWebForm Form ;
      /// <summary>
      /// Three data stores are held as IGxDataStore, while pr_default is the single
      /// IDataStoreProvider field.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Numbered 0 to 3 in the order tbCountry, CorreosCodigo, usrcod, Gx_mode, with types string,
      /// short, string, string to match.
      /// </summary>
      private string aP0_tbCountry ;
      private short aP1_CorreosCodigo ;
      private string aP2_usrcod ;
      private string aP3_Gx_mode ;
      private GXCheckbox chkCorreosAutentificacion ;
      private GXCheckbox chkCorreosSecurity ;
      private GXCombobox cmbCorreosEstado ;
      private GXCombobox cmbCorreosLineaPara ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing a T000A number form one group, and each array's element type matches the
      /// scalar field of the same column: short[] for short, int[] for int, string[] for string,
      /// bool[] for the n flags. T000A6 holds tbCountry alone.
      /// </summary>
      private string[] T000A6_A5tbCountry ;
      /// <summary>
      /// T000A7, T000A5 and T000A4 each declare the same sixteen columns in the same order: the
      /// fifteen header columns, each followed by its n flag, and then tbCountry.
      /// </summary>
      private short[] T000A7_A28CorreosCodigo ;
      private bool[] T000A7_n28CorreosCodigo ;
      private string[] T000A7_A72CorreosDescripcion ;
      private bool[] T000A7_n72CorreosDescripcion ;
      private string[] T000A7_A73CorreosServidor ;
      private bool[] T000A7_n73CorreosServidor ;
      private int[] T000A7_A78CorreosPort ;
      private bool[] T000A7_n78CorreosPort ;
      private string[] T000A7_A80CorreosUser ;
      private bool[] T000A7_n80CorreosUser ;
      private string[] T000A7_A77CorreosPassword ;
      private bool[] T000A7_n77CorreosPassword ;
      private short[] T000A7_A74CorreosAutentificacion ;
      private bool[] T000A7_n74CorreosAutentificacion ;
      private short[] T000A7_A79CorreosSecurity ;
      private bool[] T000A7_n79CorreosSecurity ;
      private string[] T000A7_A76CorreosDeName ;
      private bool[] T000A7_n76CorreosDeName ;
      private string[] T000A7_A75CorreosDeMail ;
      private bool[] T000A7_n75CorreosDeMail ;
      private short[] T000A7_A440CorreosEstado ;
      private bool[] T000A7_n440CorreosEstado ;
      private string[] T000A7_A441CorreosPath ;
      private bool[] T000A7_n441CorreosPath ;
      private string[] T000A7_A81CorreosAsunto ;
      private bool[] T000A7_n81CorreosAsunto ;
      private string[] T000A7_A82CorreosBody ;
      private bool[] T000A7_n82CorreosBody ;
      private string[] T000A7_A83CorreosPie ;
      private bool[] T000A7_n83CorreosPie ;
      private string[] T000A7_A5tbCountry ;
      /// <summary>
      /// T000A8, T000A9, T000A10 and T000A15 hold only the key pair tbCountry and CorreosCodigo,
      /// plus the n flag for CorreosCodigo.
      /// </summary>
      private string[] T000A8_A5tbCountry ;
      private short[] T000A8_A28CorreosCodigo ;
      private bool[] T000A8_n28CorreosCodigo ;
      private short[] T000A5_A28CorreosCodigo ;
      private bool[] T000A5_n28CorreosCodigo ;
      private string[] T000A5_A72CorreosDescripcion ;
      private bool[] T000A5_n72CorreosDescripcion ;
      private string[] T000A5_A73CorreosServidor ;
      private bool[] T000A5_n73CorreosServidor ;
      private int[] T000A5_A78CorreosPort ;
      private bool[] T000A5_n78CorreosPort ;
      private string[] T000A5_A80CorreosUser ;
      private bool[] T000A5_n80CorreosUser ;
      private string[] T000A5_A77CorreosPassword ;
      private bool[] T000A5_n77CorreosPassword ;
      private short[] T000A5_A74CorreosAutentificacion ;
      private bool[] T000A5_n74CorreosAutentificacion ;
      private short[] T000A5_A79CorreosSecurity ;
      private bool[] T000A5_n79CorreosSecurity ;
      private string[] T000A5_A76CorreosDeName ;
      private bool[] T000A5_n76CorreosDeName ;
      private string[] T000A5_A75CorreosDeMail ;
      private bool[] T000A5_n75CorreosDeMail ;
      private short[] T000A5_A440CorreosEstado ;
      private bool[] T000A5_n440CorreosEstado ;
      private string[] T000A5_A441CorreosPath ;
      private bool[] T000A5_n441CorreosPath ;
      private string[] T000A5_A81CorreosAsunto ;
      private bool[] T000A5_n81CorreosAsunto ;
      private string[] T000A5_A82CorreosBody ;
      private bool[] T000A5_n82CorreosBody ;
      private string[] T000A5_A83CorreosPie ;
      private bool[] T000A5_n83CorreosPie ;
      private string[] T000A5_A5tbCountry ;
      private string[] T000A9_A5tbCountry ;
      private short[] T000A9_A28CorreosCodigo ;
      private bool[] T000A9_n28CorreosCodigo ;
      private string[] T000A10_A5tbCountry ;
      private short[] T000A10_A28CorreosCodigo ;
      private bool[] T000A10_n28CorreosCodigo ;
      private short[] T000A4_A28CorreosCodigo ;
      private bool[] T000A4_n28CorreosCodigo ;
      private string[] T000A4_A72CorreosDescripcion ;
      private bool[] T000A4_n72CorreosDescripcion ;
      private string[] T000A4_A73CorreosServidor ;
      private bool[] T000A4_n73CorreosServidor ;
      private int[] T000A4_A78CorreosPort ;
      private bool[] T000A4_n78CorreosPort ;
      private string[] T000A4_A80CorreosUser ;
      private bool[] T000A4_n80CorreosUser ;
      private string[] T000A4_A77CorreosPassword ;
      private bool[] T000A4_n77CorreosPassword ;
      private short[] T000A4_A74CorreosAutentificacion ;
      private bool[] T000A4_n74CorreosAutentificacion ;
      private short[] T000A4_A79CorreosSecurity ;
      private bool[] T000A4_n79CorreosSecurity ;
      private string[] T000A4_A76CorreosDeName ;
      private bool[] T000A4_n76CorreosDeName ;
      private string[] T000A4_A75CorreosDeMail ;
      private bool[] T000A4_n75CorreosDeMail ;
      private short[] T000A4_A440CorreosEstado ;
      private bool[] T000A4_n440CorreosEstado ;
      private string[] T000A4_A441CorreosPath ;
      private bool[] T000A4_n441CorreosPath ;
      private string[] T000A4_A81CorreosAsunto ;
      private bool[] T000A4_n81CorreosAsunto ;
      private string[] T000A4_A82CorreosBody ;
      private bool[] T000A4_n82CorreosBody ;
      private string[] T000A4_A83CorreosPie ;
      private bool[] T000A4_n83CorreosPie ;
      private string[] T000A4_A5tbCountry ;
      /// <summary>
      /// T000A14 pairs tbCountry with A21MarcaCodigo, the only place a MarcaCodigo column appears,
      /// as a string[] with no n flag.
      /// </summary>
      private string[] T000A14_A5tbCountry ;
      private string[] T000A14_A21MarcaCodigo ;
      private string[] T000A15_A5tbCountry ;
      private short[] T000A15_A28CorreosCodigo ;
      private bool[] T000A15_n28CorreosCodigo ;
      /// <summary>
      /// T000A16, T000A3 and T000A2 carry the key pair plus both line columns, with n flags for
      /// CorreosCodigo and CorreosLineaPara only.
      /// </summary>
      private string[] T000A16_A5tbCountry ;
      private short[] T000A16_A28CorreosCodigo ;
      private bool[] T000A16_n28CorreosCodigo ;
      private string[] T000A16_A845CorreosLineaUser ;
      private string[] T000A16_A846CorreosLineaPara ;
      private bool[] T000A16_n846CorreosLineaPara ;
      /// <summary>
      /// T000A17 and T000A21 carry the key pair and CorreosLineaUser alone, with no
      /// CorreosLineaPara array.
      /// </summary>
      private string[] T000A17_A5tbCountry ;
      private short[] T000A17_A28CorreosCodigo ;
      private bool[] T000A17_n28CorreosCodigo ;
      private string[] T000A17_A845CorreosLineaUser ;
      private string[] T000A3_A5tbCountry ;
      private short[] T000A3_A28CorreosCodigo ;
      private bool[] T000A3_n28CorreosCodigo ;
      private string[] T000A3_A845CorreosLineaUser ;
      private string[] T000A3_A846CorreosLineaPara ;
      private bool[] T000A3_n846CorreosLineaPara ;
      private string[] T000A2_A5tbCountry ;
      private short[] T000A2_A28CorreosCodigo ;
      private bool[] T000A2_n28CorreosCodigo ;
      private string[] T000A2_A845CorreosLineaUser ;
      private string[] T000A2_A846CorreosLineaPara ;
      private bool[] T000A2_n846CorreosLineaPara ;
      private string[] T000A21_A5tbCountry ;
      private short[] T000A21_A28CorreosCodigo ;
      private bool[] T000A21_n28CorreosCodigo ;
      private string[] T000A21_A845CorreosLineaUser ;
   }

}
