/*
 * Holds the state of erpparametroscar, a GXDataArea web form class, for one record keyed by
 * tbCountry, ParCodigo and ParWSCarID plus sixteen data columns, along with the fields for its
 * controls and messages. One column list is repeated in several forms: arrays grouped under T0015n
 * prefixes, Z-, O- and A-prefixed scalars, n-prefixed bool flags, and Internalname, Jsonclick and
 * Enabled fields for each control. Five aP fields and five wcpO fields line up in type with the
 * three keys, a user code and Gx_mode. The only method here, INITENV, returns at once when
 * GxWebError is nonzero.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Metadata;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Drawing.Imaging;
using GeneXus.Cryptography;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class erpparametroscar : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The five wcpO fields match in type, and in the name after the prefix, A29ParCodigo,
		/// AV10ParWSCarID, A5tbCountry, AV15usrCod and Gx_mode, with short, short, string, string,
		/// string. The same five types appear in aP0_tbCountry to aP4_Gx_mode, so values move
		/// between the three sets without conversion only while their types stay equal.
		/// </summary>
		private short wcpOA29ParCodigo ;
		private short wcpOAV10ParWSCarID ;
		private string wcpOA5tbCountry ;
		private string wcpOAV15usrCod ;
		private string wcpOGx_mode ;
		private GXWebForm Form;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// T00154 holds a single column, tbCountry. The other T0015 groups hold either the three
		/// key columns or all nineteen columns.
		/// </summary>
		private string[] T00154_A5tbCountry ;
		/// <summary>
		/// T00155, T00153 and T00152 each hold the same nineteen columns in the same order:
		/// ParWSCarID first, then sixteen data columns, then tbCountry and ParCodigo.
		/// ParWSCarAdPort is the only int among them. Every other numeric column is short, which
		/// tops out at 32767.
		/// </summary>
		private short[] T00155_A755ParWSCarID ;
		private string[] T00155_A746ParWSCarAdRuta ;
		/// <summary>
		/// Each data column array is followed by an n-prefixed bool array with the same column
		/// number, read index by index with it. The three key columns tbCountry, ParCodigo and
		/// ParWSCarID never get such a flag, either in these groups or in the scalar n fields
		/// further down.
		/// </summary>
		private bool[] T00155_n746ParWSCarAdRuta ;
		private short[] T00155_A747ParWSCarAdDias ;
		private bool[] T00155_n747ParWSCarAdDias ;
		private string[] T00155_A748ParWSCarAdArchivo ;
		private bool[] T00155_n748ParWSCarAdArchivo ;
		private string[] T00155_A749ParWSCarAdHost ;
		private bool[] T00155_n749ParWSCarAdHost ;
		private string[] T00155_A750ParWSCarAdBaseUrl ;
		private bool[] T00155_n750ParWSCarAdBaseUrl ;
		private short[] T00155_A751ParWSCarAdSecure ;
		private bool[] T00155_n751ParWSCarAdSecure ;
		private int[] T00155_A752ParWSCarAdPort ;
		private bool[] T00155_n752ParWSCarAdPort ;
		private string[] T00155_A754ParWSCarAdVia ;
		private bool[] T00155_n754ParWSCarAdVia ;
		private string[] T00155_A756ParWSCarExecute ;
		private bool[] T00155_n756ParWSCarExecute ;
		private string[] T00155_A757ParWSCarAdToken ;
		private bool[] T00155_n757ParWSCarAdToken ;
		private string[] T00155_A798ParWSCarAdUser ;
		private bool[] T00155_n798ParWSCarAdUser ;
		private string[] T00155_A799ParWSCarAdPassword ;
		private bool[] T00155_n799ParWSCarAdPassword ;
		private string[] T00155_A848ParCorreoVendedor ;
		private bool[] T00155_n848ParCorreoVendedor ;
		private string[] T00155_A849ParCorreoCCS ;
		private bool[] T00155_n849ParCorreoCCS ;
		private short[] T00155_A895ParWSCarAdTime ;
		private bool[] T00155_n895ParWSCarAdTime ;
		private short[] T00155_A904ParWSCarCantidad ;
		private bool[] T00155_n904ParWSCarCantidad ;
		private string[] T00155_A5tbCountry ;
		private short[] T00155_A29ParCodigo ;
		/// <summary>
		/// T00156, T00157, T00158 and T001512 carry only the key triple tbCountry, ParCodigo and
		/// ParWSCarID. Their element types are the same as in the full groups, so a key from one
		/// group compares directly with a key from another.
		/// </summary>
		private string[] T00156_A5tbCountry ;
		private short[] T00156_A29ParCodigo ;
		private short[] T00156_A755ParWSCarID ;
		/// <summary>
		/// This group has the same column list, order and types as T00155. A column added to one of
		/// the three full groups needs its value array in each of them, and a bool n array as well
		/// if it is not a key.
		/// </summary>
		private short[] T00153_A755ParWSCarID ;
		private string[] T00153_A746ParWSCarAdRuta ;
		private bool[] T00153_n746ParWSCarAdRuta ;
		private short[] T00153_A747ParWSCarAdDias ;
		private bool[] T00153_n747ParWSCarAdDias ;
		private string[] T00153_A748ParWSCarAdArchivo ;
		private bool[] T00153_n748ParWSCarAdArchivo ;
		private string[] T00153_A749ParWSCarAdHost ;
		private bool[] T00153_n749ParWSCarAdHost ;
		private string[] T00153_A750ParWSCarAdBaseUrl ;
		private bool[] T00153_n750ParWSCarAdBaseUrl ;
		private short[] T00153_A751ParWSCarAdSecure ;
		private bool[] T00153_n751ParWSCarAdSecure ;
		private int[] T00153_A752ParWSCarAdPort ;
		private bool[] T00153_n752ParWSCarAdPort ;
		private string[] T00153_A754ParWSCarAdVia ;
		private bool[] T00153_n754ParWSCarAdVia ;
		private string[] T00153_A756ParWSCarExecute ;
		private bool[] T00153_n756ParWSCarExecute ;
		private string[] T00153_A757ParWSCarAdToken ;
		private bool[] T00153_n757ParWSCarAdToken ;
		private string[] T00153_A798ParWSCarAdUser ;
		private bool[] T00153_n798ParWSCarAdUser ;
		private string[] T00153_A799ParWSCarAdPassword ;
		private bool[] T00153_n799ParWSCarAdPassword ;
		private string[] T00153_A848ParCorreoVendedor ;
		private bool[] T00153_n848ParCorreoVendedor ;
		private string[] T00153_A849ParCorreoCCS ;
		private bool[] T00153_n849ParCorreoCCS ;
		private short[] T00153_A895ParWSCarAdTime ;
		private bool[] T00153_n895ParWSCarAdTime ;
		private short[] T00153_A904ParWSCarCantidad ;
		private bool[] T00153_n904ParWSCarCantidad ;
		private string[] T00153_A5tbCountry ;
		private short[] T00153_A29ParCodigo ;
		private string[] T00157_A5tbCountry ;
		private short[] T00157_A29ParCodigo ;
		private short[] T00157_A755ParWSCarID ;
		private string[] T00158_A5tbCountry ;
		private short[] T00158_A29ParCodigo ;
		private short[] T00158_A755ParWSCarID ;
		/// <summary>
		/// This is the third copy of the nineteen-column layout. Its types have to stay identical
		/// to T00155 and T00153 so that values move between them without casts.
		/// </summary>
		private short[] T00152_A755ParWSCarID ;
		private string[] T00152_A746ParWSCarAdRuta ;
		private bool[] T00152_n746ParWSCarAdRuta ;
		private short[] T00152_A747ParWSCarAdDias ;
		private bool[] T00152_n747ParWSCarAdDias ;
		private string[] T00152_A748ParWSCarAdArchivo ;
		private bool[] T00152_n748ParWSCarAdArchivo ;
		private string[] T00152_A749ParWSCarAdHost ;
		private bool[] T00152_n749ParWSCarAdHost ;
		private string[] T00152_A750ParWSCarAdBaseUrl ;
		private bool[] T00152_n750ParWSCarAdBaseUrl ;
		private short[] T00152_A751ParWSCarAdSecure ;
		private bool[] T00152_n751ParWSCarAdSecure ;
		private int[] T00152_A752ParWSCarAdPort ;
		private bool[] T00152_n752ParWSCarAdPort ;
		private string[] T00152_A754ParWSCarAdVia ;
		private bool[] T00152_n754ParWSCarAdVia ;
		private string[] T00152_A756ParWSCarExecute ;
		private bool[] T00152_n756ParWSCarExecute ;
		private string[] T00152_A757ParWSCarAdToken ;
		private bool[] T00152_n757ParWSCarAdToken ;
		private string[] T00152_A798ParWSCarAdUser ;
		private bool[] T00152_n798ParWSCarAdUser ;
		private string[] T00152_A799ParWSCarAdPassword ;
		private bool[] T00152_n799ParWSCarAdPassword ;
		private string[] T00152_A848ParCorreoVendedor ;
		private bool[] T00152_n848ParCorreoVendedor ;
		private string[] T00152_A849ParCorreoCCS ;
		private bool[] T00152_n849ParCorreoCCS ;
		private short[] T00152_A895ParWSCarAdTime ;
		private bool[] T00152_n895ParWSCarAdTime ;
		private short[] T00152_A904ParWSCarCantidad ;
		private bool[] T00152_n904ParWSCarCantidad ;
		private string[] T00152_A5tbCountry ;
		private short[] T00152_A29ParCodigo ;
		/// <summary>
		/// T001512 does not follow the single-digit T0015n numbering of the other groups, but it
		/// holds the same key triple as T00156.
		/// </summary>
		private string[] T001512_A5tbCountry ;
		private short[] T001512_A29ParCodigo ;
		private short[] T001512_A755ParWSCarID ;
		/// <summary>
		/// The Z scalars cover all nineteen columns, keys included, with the same types as the
		/// array groups. ParWSCarAdPort is again the only int.
		/// </summary>
		private short Z29ParCodigo ;
		private short Z755ParWSCarID ;
		private string Z5tbCountry ;
		private string Z746ParWSCarAdRuta ;
		private short Z747ParWSCarAdDias ;
		private short Z751ParWSCarAdSecure ;
		private int Z752ParWSCarAdPort ;
		private string Z748ParWSCarAdArchivo ;
		private string Z749ParWSCarAdHost ;
		private string Z750ParWSCarAdBaseUrl ;
		private string Z754ParWSCarAdVia ;
		private string Z756ParWSCarExecute ;
		private string Z757ParWSCarAdToken ;
		private string Z798ParWSCarAdUser ;
		private string Z799ParWSCarAdPassword ;
		private string Z848ParCorreoVendedor ;
		private string Z849ParCorreoCCS ;
		private short Z895ParWSCarAdTime ;
		private short Z904ParWSCarCantidad ;
		/// <summary>
		/// The O scalars cover only the sixteen data columns that have null flags. None of the
		/// three key columns has an O copy.
		/// </summary>
		private short O747ParWSCarAdDias ;
		private short O751ParWSCarAdSecure ;
		private int O752ParWSCarAdPort ;
		private string O746ParWSCarAdRuta ;
		private string O748ParWSCarAdArchivo ;
		private string O749ParWSCarAdHost ;
		private string O750ParWSCarAdBaseUrl ;
		private string O754ParWSCarAdVia ;
		private string O756ParWSCarExecute ;
		private string O757ParWSCarAdToken ;
		private string O798ParWSCarAdUser ;
		private string O799ParWSCarAdPassword ;
		private string O848ParCorreoVendedor ;
		private string O849ParCorreoCCS ;
		private short O895ParWSCarAdTime ;
		private short O904ParWSCarCantidad ;
		/// <summary>
		/// INITENV checks GxWebError, a short. Zero lets it reach the end of the method, and any
		/// other value takes the early return.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// A29ParCodigo and A755ParWSCarID are short, so both numeric key parts range from -32768
		/// to 32767. A5tbCountry, the third key part, is a string declared further down.
		/// </summary>
		private short A29ParCodigo ;
		private short AV10ParWSCarID ;
		private short gxcookieaux ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		/// <summary>
		/// A751ParWSCarAdSecure is a short, while the only control field sharing its name is the
		/// GXCheckbox chkParWSCarAdSecure, not a text edit.
		/// </summary>
		private short A751ParWSCarAdSecure ;
		/// <summary>
		/// A752ParWSCarAdPort is int where every other numeric column field is short. A value such
		/// as 40000 fits here, but it would overflow a short, whose maximum is 32767.
		/// </summary>
		private int A752ParWSCarAdPort ;
		private short A755ParWSCarID ;
		private short A747ParWSCarAdDias ;
		private short A904ParWSCarCantidad ;
		private short A895ParWSCarAdTime ;
		private short Gx_BScreen ;
		private short RcdFound53 ;
		private int trnEnded ;
		/// <summary>
		/// edtavTitulo_Enabled belongs to the control group for AV11titulo, which also has
		/// Internalname, Jsonclick, Backcolor and Backstyle. Backstyle is short and Backcolor is
		/// int.
		/// </summary>
		private int edtavTitulo_Enabled ;
		/// <summary>
		/// Each toolbar image button has one int Visible field for itself and one for its
		/// separator. Only enter2 and delete2 also get an Enabled field, so those two are the only
		/// ones that these fields can show while disabled.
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
		private short AV13tituloPosicion ;
		private short AV14tituloHasta ;
		/// <summary>
		/// Fifteen Enabled ints cover the text edits for the three keys and twelve data columns.
		/// Secure and Via use a checkbox and a combobox instead, and the two Correo columns have no
		/// control fields at all.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtParCodigo_Enabled ;
		private int edtParWSCarID_Enabled ;
		private int edtParWSCarAdRuta_Enabled ;
		private int edtParWSCarAdDias_Enabled ;
		private int edtParWSCarAdPort_Enabled ;
		private int edtParWSCarAdArchivo_Enabled ;
		private int edtParWSCarAdHost_Enabled ;
		private int edtParWSCarExecute_Enabled ;
		private int edtParWSCarAdBaseUrl_Enabled ;
		private int edtParWSCarAdUser_Enabled ;
		private int edtParWSCarAdToken_Enabled ;
		private int edtParWSCarAdPassword_Enabled ;
		private int edtParWSCarCantidad_Enabled ;
		private int edtParWSCarAdTime_Enabled ;
		/// <summary>
		/// The bttBtn buttons enter, cancel and delete have only Visible switches. Their imgBtn
		/// counterparts enter2, cancel2 and delete2 have Visible fields too, and two of them also
		/// have Enabled.
		/// </summary>
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		/// <summary>
		/// Scamessage1 settings are grouped by type: six ints here, the string settings further
		/// down and five bools near the end. All of them share the prefix of the GXUserControl
		/// ucScamessage1.
		/// </summary>
		private int Scamessage1_Niftymessagebackgroundcolor ;
		private int Scamessage1_Niftybuttoncolor ;
		private int Scamessage1_Niftybuttonhovercolor ;
		private int Scamessage1_Niftymessagetextcolor ;
		private int Scamessage1_Delayuntilclose ;
		private int Scamessage1_Animationspeed ;
		private int idxLst ;
		private short gxajaxcallmode ;
		private int edtavTitulo_Backcolor ;
		private short edtavTitulo_Backstyle ;
		private string sPrefix ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtParWSCarID_Internalname ;
		private string cmbParWSCarAdVia_Internalname ;
		/// <summary>
		/// A754ParWSCarAdVia is a string paired with the GXCombobox cmbParWSCarAdVia rather than a
		/// text edit. Like the other data columns, it has both a Z copy and an O copy.
		/// </summary>
		private string A754ParWSCarAdVia ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string TempTags ;
		private string edtavTitulo_Internalname ;
		private string AV11titulo ;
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
		private string tblTable_parm3_Internalname ;
		private string lblTextblock49_Internalname ;
		private string lblTextblock49_Jsonclick ;
		private string lblTextblock59_Internalname ;
		private string lblTextblock59_Jsonclick ;
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private string lblTextblock62_Internalname ;
		private string lblTextblock62_Jsonclick ;
		private string edtParCodigo_Internalname ;
		private string edtParCodigo_Jsonclick ;
		private string lblTextblock61_Internalname ;
		private string lblTextblock61_Jsonclick ;
		private string edtParWSCarID_Jsonclick ;
		private string lblTextblock52_Internalname ;
		private string lblTextblock52_Jsonclick ;
		private string edtParWSCarAdRuta_Internalname ;
		private string A746ParWSCarAdRuta ;
		private string edtParWSCarAdRuta_Jsonclick ;
		private string lblTextblock53_Internalname ;
		private string lblTextblock53_Jsonclick ;
		private string chkParWSCarAdSecure_Internalname ;
		private string lblTextblock54_Internalname ;
		private string lblTextblock54_Jsonclick ;
		private string edtParWSCarAdDias_Internalname ;
		private string edtParWSCarAdDias_Jsonclick ;
		private string lblTextblock55_Internalname ;
		private string lblTextblock55_Jsonclick ;
		private string edtParWSCarAdPort_Internalname ;
		private string edtParWSCarAdPort_Jsonclick ;
		private string lblTextblock56_Internalname ;
		private string lblTextblock56_Jsonclick ;
		private string edtParWSCarAdArchivo_Internalname ;
		private string A748ParWSCarAdArchivo ;
		private string edtParWSCarAdArchivo_Jsonclick ;
		private string lblTextblock57_Internalname ;
		private string lblTextblock57_Jsonclick ;
		private string cmbParWSCarAdVia_Jsonclick ;
		private string lblTextblock58_Internalname ;
		private string lblTextblock58_Jsonclick ;
		private string edtParWSCarAdHost_Internalname ;
		private string A749ParWSCarAdHost ;
		private string edtParWSCarAdHost_Jsonclick ;
		private string lblTextblock63_Internalname ;
		private string lblTextblock63_Jsonclick ;
		private string edtParWSCarExecute_Internalname ;
		private string A756ParWSCarExecute ;
		private string edtParWSCarExecute_Jsonclick ;
		private string lblTextblock60_Internalname ;
		private string lblTextblock60_Jsonclick ;
		private string edtParWSCarAdBaseUrl_Internalname ;
		private string A750ParWSCarAdBaseUrl ;
		private string edtParWSCarAdBaseUrl_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtParWSCarAdUser_Internalname ;
		private string A798ParWSCarAdUser ;
		private string edtParWSCarAdUser_Jsonclick ;
		private string lblTextblock64_Internalname ;
		private string lblTextblock64_Jsonclick ;
		private string edtParWSCarAdToken_Internalname ;
		private string A757ParWSCarAdToken ;
		private string edtParWSCarAdToken_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtParWSCarAdPassword_Internalname ;
		private string A799ParWSCarAdPassword ;
		private string edtParWSCarAdPassword_Jsonclick ;
		private string lblTextblock66_Internalname ;
		private string lblTextblock66_Jsonclick ;
		private string edtParWSCarCantidad_Internalname ;
		private string edtParWSCarCantidad_Jsonclick ;
		private string lblTextblock65_Internalname ;
		private string lblTextblock65_Jsonclick ;
		private string edtParWSCarAdTime_Internalname ;
		private string edtParWSCarAdTime_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string Scamessage1_Niftydefaultmessagetitle ;
		private string Scamessage1_Niftybuttontext ;
		private string Scamessage1_Dialogdefaultmessagetitle ;
		private string Scamessage1_Internalname ;
		/// <summary>
		/// A848ParCorreoVendedor and A849ParCorreoCCS have no Internalname, Jsonclick or Enabled
		/// fields. Each has an i-prefixed string twin declared near the end.
		/// </summary>
		private string A848ParCorreoVendedor ;
		private string A849ParCorreoCCS ;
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
		private string sMode53 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// These are the only i-prefixed fields in the class, and they exist only for the two
		/// Correo columns.
		/// </summary>
		private string i849ParCorreoCCS ;
		private string i848ParCorreoVendedor ;
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// There are sixteen scalar null flags, one for each data column. They are in a different
		/// order from the arrays but cover the same set, and the keys have none.
		/// </summary>
		private bool n751ParWSCarAdSecure ;
		private bool n754ParWSCarAdVia ;
		private bool n746ParWSCarAdRuta ;
		private bool n747ParWSCarAdDias ;
		private bool n748ParWSCarAdArchivo ;
		private bool n749ParWSCarAdHost ;
		private bool n750ParWSCarAdBaseUrl ;
		private bool n752ParWSCarAdPort ;
		private bool n756ParWSCarExecute ;
		private bool n757ParWSCarAdToken ;
		private bool n798ParWSCarAdUser ;
		private bool n799ParWSCarAdPassword ;
		private bool n848ParCorreoVendedor ;
		private bool n849ParCorreoCCS ;
		private bool n895ParWSCarAdTime ;
		private bool n904ParWSCarCantidad ;
		private bool Scamessage1_Enabled ;
		private bool Scamessage1_Autoclose ;
		private bool Scamessage1_Showclosebutton ;
		private bool Scamessage1_Displayhistorymenu ;
		private bool Scamessage1_Visible ;
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// A5tbCountry, AV15usrCod and Gx_mode are strings. With A29ParCodigo and AV10ParWSCarID,
		/// they form the five values mirrored by the aP and wcpO fields.
		/// </summary>
		private string A5tbCountry ;
		private string AV15usrCod ;
		private string Gx_mode ;
		/// <summary>
		/// aP0 to aP4 keep the order tbCountry, ParCodigo, ParWSCarID, usrCod, Gx_mode. The third
		/// is named ParWSCarID, but in the wcpO set its counterpart is AV10ParWSCarID, not
		/// A755ParWSCarID.
		/// </summary>
		private string aP0_tbCountry ;
		private short aP1_ParCodigo ;
		private short aP2_ParWSCarID ;
		private string aP3_usrCod ;
		private string aP4_Gx_mode ;
		/// <summary>
		/// AV12WebSession is the IGxSession field. The class implements IRequiresSessionState,
		/// which tells ASP.NET to give the handler read and write access to session state.
		/// </summary>
		private IGxSession AV12WebSession ;
		private GXUserControl ucScamessage1 ;
		private GXCheckbox chkParWSCarAdSecure ;
		private GXCombobox cmbParWSCarAdVia ;
		private GXProperties forbiddenHiddens ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;

		/// <summary>
		/// INITENV has a single check. A nonzero GxWebError, for example 1 or -1, returns straight
		/// away, and zero reaches the end of the method. Neither path assigns any field.
		/// </summary>
		protected void INITENV( )
		{
			// The test is != 0 rather than > 0, so negative error codes also take the early
			// return.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}
	}

}
