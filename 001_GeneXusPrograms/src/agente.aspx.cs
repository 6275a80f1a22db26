/*
 * Declares the working state of the ASP.NET page class agente, which derives from GXDataArea. For
 * each column it keeps several same-typed fields that share a number but differ by prefix.
 * Alongside these are control settings (Enabled, Visible, Internalname, Jsonclick), grid objects,
 * three data stores and array buffers named with a T0009 prefix, where most value arrays are
 * followed by a bool array for the same column. The only logic here is INITENV, which tests
 * GxWebError. Because the class implements IRequiresSessionState, ASP.NET gives it read and write
 * session state on each request.
 */
using System.ServiceModel;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XMLSerialize;

namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no arguments and returns nothing; its single decision rests on GxWebError, and
		/// only a nonzero value enters the if block.
		/// </summary>
		protected void INITENV()
		{
			if ( GxWebError != 0 )
			{
			}
		}

		/// <summary>
		/// Column 648 has Z, O, A, B and i copies, and column 650 has Z, O, A, T and i copies, each
		/// a separate short. Assigning one copy leaves the others as they were, so a comparison
		/// between two copies sees exactly what was last stored in each.
		/// </summary>
		private short Z648AgenteEstado;
		private short O648AgenteEstado;
		private short Z650AgenteLocalEstado;
		private short O650AgenteLocalEstado;
		/// <summary>
		/// The three _14 fields are short rather than bool, so they can hold anything from -32768
		/// to 32767, not just 0 and 1; a test written as != 0 treats every nonzero value alike.
		/// </summary>
		private short nRcdDeleted_14;
		private short nRcdExists_14;
		private short nIsMod_14;
		/// <summary>
		/// Read by INITENV. As a short field it starts at 0 when the object is constructed, so
		/// INITENV enters its branch only after some code stores a nonzero value here.
		/// </summary>
		private short GxWebError;
		private short gxcookieaux;
		private short AnyError;
		private short IsModified;
		private short IsConfirmed;
		private short nKeyPressed;
		private short Gx_BScreen;
		private short A648AgenteEstado;
		private short nBlankRcdCount14;
		/// <summary>
		/// RcdFound14 and RcdFound13, like sMode14 and sMode13 further down, form two sets with the
		/// suffixes 14 and 13; storing a value under one suffix does not touch the other.
		/// </summary>
		private short RcdFound14;
		private short B648AgenteEstado;
		private short nBlankRcdUsr14;
		private short RcdFound13;
		private short A650AgenteLocalEstado;
		private short T650AgenteLocalEstado;
		/// <summary>
		/// Both are shorts, so any position or limit kept in them cannot go above 32767.
		/// </summary>
		private short AV11tituloPosicion;
		private short AV12tituloHasta;
		private short nIsDirty_14;
		private short subGridagente_locales_Backcolorstyle;
		private short subGridagente_locales_Backstyle;
		private short gxajaxcallmode;
		private short i648AgenteEstado;
		private short i650AgenteLocalEstado;
		private short subGridagente_locales_Allowselection;
		private short subGridagente_locales_Allowhovering;
		private short subGridagente_locales_Allowcollapsing;
		private short subGridagente_locales_Collapsed;
		private short edtavTitulo_Backstyle;
		/// <summary>
		/// The wcpO fields match AV7CODIGOAGENTE, AV8tbCountry, AV13usrCod and Gx_mode in name and
		/// type. The aP0 to aP3 fields near the end repeat those types in the order tbCountry
		/// (string), CODIGOAGENTE (int), usrCod (string), Gx_mode (string).
		/// </summary>
		private int wcpOAV7CODIGOAGENTE;
		/// <summary>
		/// Column 26 is an int in its Z, O, A and B copies and an int array in every T0009 buffer
		/// that carries it, so its values are bounded by -2147483648 and 2147483647.
		/// </summary>
		private int Z26CODIGOAGENTE;
		private int O26CODIGOAGENTE;
		private int nRC_GXsfl_115;
		private int AV7CODIGOAGENTE;
		private int trnEnded;
		private int edtavTitulo_Enabled;
		/// <summary>
		/// Visibility and enabled settings are ints rather than bools; each button has its own
		/// value and a separate one for its separator, and setting one does not change the other.
		/// </summary>
		private int imgBtn_first_Visible;
		private int imgBtn_first_separator_Visible;
		private int imgBtn_previous_Visible;
		private int imgBtn_previous_separator_Visible;
		private int imgBtn_next_Visible;
		private int imgBtn_next_separator_Visible;
		private int imgBtn_last_Visible;
		private int imgBtn_last_separator_Visible;
		private int imgBtn_select_Visible;
		private int imgBtn_select_separator_Visible;
		private int imgBtn_enter2_Visible;
		private int imgBtn_enter2_Enabled;
		private int imgBtn_enter2_separator_Visible;
		private int imgBtn_cancel2_Visible;
		private int imgBtn_cancel2_separator_Visible;
		private int imgBtn_delete2_Visible;
		private int imgBtn_delete2_Enabled;
		private int imgBtn_delete2_separator_Visible;
		private int edttbCountry_Enabled;
		private int A26CODIGOAGENTE;
		private int edtCODIGOAGENTE_Enabled;
		private int edtRZAGENTE_Enabled;
		private int edtRUTAGENTE_Enabled;
		private int edtAgenteDireccion_Enabled;
		private int edtAgenteComuna_Enabled;
		private int edtAgenteCiudad_Enabled;
		private int edtAgenteTelefono_Enabled;
		private int edtAgenteNombreCorto_Enabled;
		private int edtAgenteCorreo_Enabled;
		private int B26CODIGOAGENTE;
		private int edtAgenteLocalId_Enabled;
		private int edtAgenteDirDest_Enabled;
		private int edtAgenteTelefonoDest_Enabled;
		private int edtAgenteLocalTaller_Enabled;
		private int fRowAdded;
		private int bttBtn_enter_Visible;
		private int bttBtn_cancel_Visible;
		private int bttBtn_delete_Visible;
		private int subGridagente_locales_Backcolor;
		private int subGridagente_locales_Allbackcolor;
		/// <summary>
		/// A second int kept beside edtAgenteLocalId_Enabled; the two are independent fields, so
		/// one keeps its value when the other changes.
		/// </summary>
		private int defedtAgenteLocalId_Enabled;
		private int idxLst;
		private int subGridagente_locales_Selectedindex;
		private int subGridagente_locales_Selectioncolor;
		private int subGridagente_locales_Hoveringcolor;
		private int edtavTitulo_Backcolor;
		/// <summary>
		/// Column 58 is a long in all four scalar copies and a long array in the buffers. A value
		/// above 2147483647, such as 3000000000, fits here but would not fit in an int field like
		/// the one used for column 26.
		/// </summary>
		private long Z58RUTAGENTE;
		private long O58RUTAGENTE;
		private long A58RUTAGENTE;
		private long B58RUTAGENTE;
		/// <summary>
		/// Held as a long, so a starting record position beyond the int range can still be stored.
		/// </summary>
		private long GRIDAGENTE_LOCALES_nFirstRecordOnPage;
		private string sPrefix;
		private string wcpOAV8tbCountry;
		private string wcpOAV13usrCod;
		private string wcpOGx_mode;
		/// <summary>
		/// Column 5 is kept as Z5tbCountry, A5tbCountry, AV8tbCountry and n5tbCountry. Every T0009
		/// buffer group except T000923 includes an array for it.
		/// </summary>
		private string Z5tbCountry;
		private string Z57RZAGENTE;
		private string Z431AgenteDireccion;
		private string Z430AgenteComuna;
		private string Z429AgenteCiudad;
		private string Z432AgenteTelefono;
		private string Z433AgenteNombreCorto;
		private string Z780AgenteVentaAcc;
		private string O57RZAGENTE;
		private string O431AgenteDireccion;
		private string O430AgenteComuna;
		private string O429AgenteCiudad;
		private string O432AgenteTelefono;
		private string O433AgenteNombreCorto;
		private string O780AgenteVentaAcc;
		private string Z27AgenteLocalId;
		private string Z897AgenteKvpsService;
		private string Z896AgenteKvpsSales;
		private string Z436AgenteDirDest;
		private string Z437AgenteTelefonoDest;
		private string Z693AgenteLocalTaller;
		private string O27AgenteLocalId;
		private string O436AgenteDirDest;
		private string O437AgenteTelefonoDest;
		private string O693AgenteLocalTaller;
		/// <summary>
		/// Two separate strings. Because string is immutable, reassigning gxfirstwebparm never
		/// alters the value already held in gxfirstwebparm_bkp.
		/// </summary>
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string A5tbCountry;
		private string AV8tbCountry;
		private string AV13usrCod;
		private string Gx_mode;
		private string GXKey;
		private string PreviousTooltip;
		private string PreviousCaption;
		private string GX_FocusControl;
		private string edttbCountry_Internalname;
		/// <summary>
		/// Internal names for the three combo boxes declared near the end, cmbAgenteEstado,
		/// cmbAgenteVentaAcc and cmbAgenteLocalEstado, are kept as plain strings apart from the
		/// combo objects.
		/// </summary>
		private string cmbAgenteEstado_Internalname;
		/// <summary>
		/// Column 780 is a string in its Z, O, A, B and i copies, unlike column 648, which is a
		/// short.
		/// </summary>
		private string A780AgenteVentaAcc;
		private string cmbAgenteVentaAcc_Internalname;
		private string sStyleString;
		private string tblTable4_Internalname;
		private string TempTags;
		private string edtavTitulo_Internalname;
		private string AV9titulo;
		private string edtavTitulo_Jsonclick;
		private string tblTablemain_Internalname;
		private string tblTabletoolbar_Internalname;
		private string divSectiontoolbar_Internalname;
		private string ClassString;
		private string StyleString;
		private string sImgUrl;
		/// <summary>
		/// Each toolbar image button, and each of its separators, has an Internalname and a
		/// Jsonclick string next to the _Visible int declared above.
		/// </summary>
		private string imgBtn_first_Internalname;
		private string imgBtn_first_Jsonclick;
		private string imgBtn_first_separator_Internalname;
		private string imgBtn_first_separator_Jsonclick;
		private string imgBtn_previous_Internalname;
		private string imgBtn_previous_Jsonclick;
		private string imgBtn_previous_separator_Internalname;
		private string imgBtn_previous_separator_Jsonclick;
		private string imgBtn_next_Internalname;
		private string imgBtn_next_Jsonclick;
		private string imgBtn_next_separator_Internalname;
		private string imgBtn_next_separator_Jsonclick;
		private string imgBtn_last_Internalname;
		private string imgBtn_last_Jsonclick;
		private string imgBtn_last_separator_Internalname;
		private string imgBtn_last_separator_Jsonclick;
		private string imgBtn_select_Internalname;
		private string imgBtn_select_Jsonclick;
		private string imgBtn_select_separator_Internalname;
		private string imgBtn_select_separator_Jsonclick;
		private string imgBtn_enter2_Internalname;
		private string imgBtn_enter2_Jsonclick;
		private string imgBtn_enter2_separator_Internalname;
		private string imgBtn_enter2_separator_Jsonclick;
		private string imgBtn_cancel2_Internalname;
		private string imgBtn_cancel2_Jsonclick;
		private string imgBtn_cancel2_separator_Internalname;
		private string imgBtn_cancel2_separator_Jsonclick;
		private string imgBtn_delete2_Internalname;
		private string imgBtn_delete2_Jsonclick;
		private string imgBtn_delete2_separator_Internalname;
		private string imgBtn_delete2_separator_Jsonclick;
		private string grpGroupdata_Internalname;
		private string grpGroupdata_Caption;
		private string tblTable1_Internalname;
		private string tblTable2_Internalname;
		private string lblTextblocktbcountry_Internalname;
		private string lblTextblocktbcountry_Jsonclick;
		private string edttbCountry_Jsonclick;
		private string lblTextblockcodigoagente_Internalname;
		private string lblTextblockcodigoagente_Jsonclick;
		private string edtCODIGOAGENTE_Internalname;
		private string edtCODIGOAGENTE_Jsonclick;
		private string lblTextblockrzagente_Internalname;
		private string lblTextblockrzagente_Jsonclick;
		private string edtRZAGENTE_Internalname;
		private string A57RZAGENTE;
		private string edtRZAGENTE_Jsonclick;
		private string lblTextblockrutagente_Internalname;
		private string lblTextblockrutagente_Jsonclick;
		private string edtRUTAGENTE_Internalname;
		private string edtRUTAGENTE_Jsonclick;
		private string lblTextblockagentedireccion_Internalname;
		private string lblTextblockagentedireccion_Jsonclick;
		private string edtAgenteDireccion_Internalname;
		private string A431AgenteDireccion;
		private string edtAgenteDireccion_Jsonclick;
		private string lblTextblockagentecomuna_Internalname;
		private string lblTextblockagentecomuna_Jsonclick;
		private string tblTable5_Internalname;
		private string edtAgenteComuna_Internalname;
		private string A430AgenteComuna;
		private string edtAgenteComuna_Jsonclick;
		private string lblTextblockagenteciudad_Internalname;
		private string lblTextblockagenteciudad_Jsonclick;
		private string edtAgenteCiudad_Internalname;
		private string A429AgenteCiudad;
		private string edtAgenteCiudad_Jsonclick;
		private string lblTextblockagentetelefono_Internalname;
		private string lblTextblockagentetelefono_Jsonclick;
		private string tblTable6_Internalname;
		private string edtAgenteTelefono_Internalname;
		private string A432AgenteTelefono;
		private string edtAgenteTelefono_Jsonclick;
		private string lblTextblockagentenombrecorto_Internalname;
		private string lblTextblockagentenombrecorto_Jsonclick;
		private string edtAgenteNombreCorto_Internalname;
		private string A433AgenteNombreCorto;
		private string edtAgenteNombreCorto_Jsonclick;
		private string lblTextblock1_Internalname;
		private string lblTextblock1_Jsonclick;
		private string edtAgenteCorreo_Internalname;
		private string edtAgenteCorreo_Jsonclick;
		private string lblTextblock2_Internalname;
		private string lblTextblock2_Jsonclick;
		private string cmbAgenteEstado_Jsonclick;
		private string lblTextblock3_Internalname;
		private string lblTextblock3_Jsonclick;
		private string cmbAgenteVentaAcc_Jsonclick;
		private string tblTable3_Internalname;
		private string lblTitlelocales_Internalname;
		private string lblTitlelocales_Jsonclick;
		private string B57RZAGENTE;
		private string B431AgenteDireccion;
		private string B430AgenteComuna;
		private string B429AgenteCiudad;
		private string B432AgenteTelefono;
		private string B433AgenteNombreCorto;
		private string B780AgenteVentaAcc;
		private string sMode14;
		private string edtAgenteLocalId_Internalname;
		private string edtAgenteDirDest_Internalname;
		private string edtAgenteTelefonoDest_Internalname;
		private string edtAgenteLocalTaller_Internalname;
		private string cmbAgenteLocalEstado_Internalname;
		private string subGridagente_locales_Internalname;
		private string bttBtn_enter_Internalname;
		private string bttBtn_enter_Jsonclick;
		private string bttBtn_cancel_Internalname;
		private string bttBtn_cancel_Jsonclick;
		private string bttBtn_delete_Internalname;
		private string bttBtn_delete_Jsonclick;
		/// <summary>
		/// Columns 649 and 651 have only an A copy; no Z, O, B or n field is declared for them.
		/// </summary>
		private string A649AgenteIDNombre;
		private string A651AgenteLocalIDDireccion;
		/// <summary>
		/// Columns 897 and 896 have A, Z and i copies and n flags, but no O or B copy, unlike most
		/// columns in this class.
		/// </summary>
		private string A897AgenteKvpsService;
		private string A896AgenteKvpsSales;
		private string hsh;
		private string sMode13;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string endTrnMsgTxt;
		private string endTrnMsgCod;
		private string GXCCtl;
		/// <summary>
		/// Columns 27, 436, 437 and 693 each have A, Z, O and T copies, and the T copies sit
		/// directly below in the same order.
		/// </summary>
		private string A27AgenteLocalId;
		private string A436AgenteDirDest;
		private string A437AgenteTelefonoDest;
		private string A693AgenteLocalTaller;
		private string T27AgenteLocalId;
		private string T436AgenteDirDest;
		private string T437AgenteTelefonoDest;
		private string T693AgenteLocalTaller;
		private string subGridagente_locales_Class;
		private string subGridagente_locales_Linesclass;
		private string ROClassString;
		private string edtAgenteLocalId_Jsonclick;
		private string edtAgenteDirDest_Jsonclick;
		private string edtAgenteTelefonoDest_Jsonclick;
		private string edtAgenteLocalTaller_Jsonclick;
		private string cmbAgenteLocalEstado_Jsonclick;
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		private string i780AgenteVentaAcc;
		private string i897AgenteKvpsService;
		private string i896AgenteKvpsSales;
		private string subGridagente_locales_Header;
		/// <summary>
		/// Declared in the order 1, 2, 9, 8, 7, 6, 5, 4, 3. None has an initializer, so declaration
		/// order has no effect; each starts null.
		/// </summary>
		private string GXt_char1;
		private string GXt_char2;
		private string GXt_char9;
		private string GXt_char8;
		private string GXt_char7;
		private string GXt_char6;
		private string GXt_char5;
		private string GXt_char4;
		private string GXt_char3;
		/// <summary>
		/// Every bool field starts false until code assigns it.
		/// </summary>
		private bool entryPointCalled;
		private bool toggleJsOutput;
		/// <summary>
		/// Each n bool shares its number with a column's value fields and with bool arrays in the
		/// T0009 buffers. Writing an array element never updates one of these scalar fields, nor
		/// the reverse.
		/// </summary>
		private bool n5tbCountry;
		private bool wbErr;
		private bool n648AgenteEstado;
		private bool n780AgenteVentaAcc;
		private bool n26CODIGOAGENTE;
		private bool n57RZAGENTE;
		private bool n58RUTAGENTE;
		private bool n431AgenteDireccion;
		private bool n430AgenteComuna;
		private bool n429AgenteCiudad;
		private bool n432AgenteTelefono;
		private bool n433AgenteNombreCorto;
		private bool n508AgenteCorreo;
		private bool n897AgenteKvpsService;
		private bool n896AgenteKvpsSales;
		private bool returnInSub;
		private bool Gx_longc;
		private bool n650AgenteLocalEstado;
		private bool n27AgenteLocalId;
		private bool n436AgenteDirDest;
		private bool n437AgenteTelefonoDest;
		private bool n693AgenteLocalTaller;
		/// <summary>
		/// Column 508 has its four string copies, Z, O, A and B, declared after the bool block; its
		/// n flag is n508AgenteCorreo above.
		/// </summary>
		private string Z508AgenteCorreo;
		private string O508AgenteCorreo;
		private string A508AgenteCorreo;
		private string B508AgenteCorreo;
		/// <summary>
		/// Typed as the IGxSession interface, so any implementation can be assigned; it holds null
		/// until set.
		/// </summary>
		private IGxSession AV10WebSession;
		private GXProperties forbiddenHiddens;
		/// <summary>
		/// Container, row and column are three separate references to grid objects, each null until
		/// assigned.
		/// </summary>
		private GXWebGrid Gridagente_localesContainer;
		private GXWebRow Gridagente_localesRow;
		private GXWebColumn Gridagente_localesColumn;
		private GXWebForm Form;
		/// <summary>
		/// Three data stores plus pr_default below. Each is its own reference, so a call routed
		/// through one store does not involve the others.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsFinanzas;
		private GeneXus.Data.IGxDataStore dsSytaVia;
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// The same four types, string, int, string, string, that the wcpO and AV fields use for
		/// tbCountry, CODIGOAGENTE, usrCod and Gx_mode.
		/// </summary>
		private string aP0_tbCountry;
		private int aP1_CODIGOAGENTE;
		private string aP2_usrCod;
		private string aP3_Gx_mode;
		/// <summary>
		/// Combo objects matching the Internalname and Jsonclick strings declared earlier for the
		/// same three names.
		/// </summary>
		private GXCombobox cmbAgenteEstado;
		private GXCombobox cmbAgenteVentaAcc;
		private GXCombobox cmbAgenteLocalEstado;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// T00097, T00095 and T00094 carry the same twelve columns in the same order: 26, 57, 58,
		/// 431, 430, 429, 432, 433, 508, 648, 780 and 5. Each column is a value array followed by a
		/// bool array, and element types follow the scalar copies, so column 58 is long[] and
		/// column 648 is short[].
		/// </summary>
		private int[] T00097_A26CODIGOAGENTE;
		private bool[] T00097_n26CODIGOAGENTE;
		private string[] T00097_A57RZAGENTE;
		private bool[] T00097_n57RZAGENTE;
		private long[] T00097_A58RUTAGENTE;
		private bool[] T00097_n58RUTAGENTE;
		private string[] T00097_A431AgenteDireccion;
		private bool[] T00097_n431AgenteDireccion;
		private string[] T00097_A430AgenteComuna;
		private bool[] T00097_n430AgenteComuna;
		private string[] T00097_A429AgenteCiudad;
		private bool[] T00097_n429AgenteCiudad;
		private string[] T00097_A432AgenteTelefono;
		private bool[] T00097_n432AgenteTelefono;
		private string[] T00097_A433AgenteNombreCorto;
		private bool[] T00097_n433AgenteNombreCorto;
		private string[] T00097_A508AgenteCorreo;
		private bool[] T00097_n508AgenteCorreo;
		private short[] T00097_A648AgenteEstado;
		private bool[] T00097_n648AgenteEstado;
		private string[] T00097_A780AgenteVentaAcc;
		private bool[] T00097_n780AgenteVentaAcc;
		private string[] T00097_A5tbCountry;
		private bool[] T00097_n5tbCountry;
		/// <summary>
		/// T00096, like T00098 and T000927, holds only column 5.
		/// </summary>
		private string[] T00096_A5tbCountry;
		private bool[] T00096_n5tbCountry;
		private string[] T00098_A5tbCountry;
		private bool[] T00098_n5tbCountry;
		/// <summary>
		/// T00099, T000910, T000911 and T000917 each hold only columns 5 and 26, both with their
		/// bool arrays.
		/// </summary>
		private string[] T00099_A5tbCountry;
		private bool[] T00099_n5tbCountry;
		private int[] T00099_A26CODIGOAGENTE;
		private bool[] T00099_n26CODIGOAGENTE;
		private int[] T00095_A26CODIGOAGENTE;
		private bool[] T00095_n26CODIGOAGENTE;
		private string[] T00095_A57RZAGENTE;
		private bool[] T00095_n57RZAGENTE;
		private long[] T00095_A58RUTAGENTE;
		private bool[] T00095_n58RUTAGENTE;
		private string[] T00095_A431AgenteDireccion;
		private bool[] T00095_n431AgenteDireccion;
		private string[] T00095_A430AgenteComuna;
		private bool[] T00095_n430AgenteComuna;
		private string[] T00095_A429AgenteCiudad;
		private bool[] T00095_n429AgenteCiudad;
		private string[] T00095_A432AgenteTelefono;
		private bool[] T00095_n432AgenteTelefono;
		private string[] T00095_A433AgenteNombreCorto;
		private bool[] T00095_n433AgenteNombreCorto;
		private string[] T00095_A508AgenteCorreo;
		private bool[] T00095_n508AgenteCorreo;
		private short[] T00095_A648AgenteEstado;
		private bool[] T00095_n648AgenteEstado;
		private string[] T00095_A780AgenteVentaAcc;
		private bool[] T00095_n780AgenteVentaAcc;
		private string[] T00095_A5tbCountry;
		private bool[] T00095_n5tbCountry;
		private string[] T000910_A5tbCountry;
		private bool[] T000910_n5tbCountry;
		private int[] T000910_A26CODIGOAGENTE;
		private bool[] T000910_n26CODIGOAGENTE;
		private string[] T000911_A5tbCountry;
		private bool[] T000911_n5tbCountry;
		private int[] T000911_A26CODIGOAGENTE;
		private bool[] T000911_n26CODIGOAGENTE;
		private int[] T00094_A26CODIGOAGENTE;
		private bool[] T00094_n26CODIGOAGENTE;
		private string[] T00094_A57RZAGENTE;
		private bool[] T00094_n57RZAGENTE;
		private long[] T00094_A58RUTAGENTE;
		private bool[] T00094_n58RUTAGENTE;
		private string[] T00094_A431AgenteDireccion;
		private bool[] T00094_n431AgenteDireccion;
		private string[] T00094_A430AgenteComuna;
		private bool[] T00094_n430AgenteComuna;
		private string[] T00094_A429AgenteCiudad;
		private bool[] T00094_n429AgenteCiudad;
		private string[] T00094_A432AgenteTelefono;
		private bool[] T00094_n432AgenteTelefono;
		private string[] T00094_A433AgenteNombreCorto;
		private bool[] T00094_n433AgenteNombreCorto;
		private string[] T00094_A508AgenteCorreo;
		private bool[] T00094_n508AgenteCorreo;
		private short[] T00094_A648AgenteEstado;
		private bool[] T00094_n648AgenteEstado;
		private string[] T00094_A780AgenteVentaAcc;
		private bool[] T00094_n780AgenteVentaAcc;
		private string[] T00094_A5tbCountry;
		private bool[] T00094_n5tbCountry;
		private string[] T000915_A5tbCountry;
		private bool[] T000915_n5tbCountry;
		private int[] T000915_A26CODIGOAGENTE;
		private bool[] T000915_n26CODIGOAGENTE;
		/// <summary>
		/// Column 847 is a short array with no bool array beside it, the only column of that type
		/// in this group.
		/// </summary>
		private short[] T000915_A847AgenteCorreoId;
		private string[] T000916_A5tbCountry;
		private bool[] T000916_n5tbCountry;
		private int[] T000916_A26CODIGOAGENTE;
		private bool[] T000916_n26CODIGOAGENTE;
		private string[] T000916_A27AgenteLocalId;
		private bool[] T000916_n27AgenteLocalId;
		/// <summary>
		/// Column 658 is an int array with no bool partner here and in T000925, so it has no flag
		/// array to test alongside it.
		/// </summary>
		private int[] T000916_A658VendedorCodigo;
		private string[] T000917_A5tbCountry;
		private bool[] T000917_n5tbCountry;
		private int[] T000917_A26CODIGOAGENTE;
		private bool[] T000917_n26CODIGOAGENTE;
		/// <summary>
		/// T000918, T00093 and T00092 carry the same nine columns in the same order: 5, 26, 27,
		/// 650, 897, 896, 436, 437 and 693, each followed by its bool array.
		/// </summary>
		private string[] T000918_A5tbCountry;
		private bool[] T000918_n5tbCountry;
		private int[] T000918_A26CODIGOAGENTE;
		private bool[] T000918_n26CODIGOAGENTE;
		private string[] T000918_A27AgenteLocalId;
		private bool[] T000918_n27AgenteLocalId;
		private short[] T000918_A650AgenteLocalEstado;
		private bool[] T000918_n650AgenteLocalEstado;
		private string[] T000918_A897AgenteKvpsService;
		private bool[] T000918_n897AgenteKvpsService;
		private string[] T000918_A896AgenteKvpsSales;
		private bool[] T000918_n896AgenteKvpsSales;
		private string[] T000918_A436AgenteDirDest;
		private bool[] T000918_n436AgenteDirDest;
		private string[] T000918_A437AgenteTelefonoDest;
		private bool[] T000918_n437AgenteTelefonoDest;
		private string[] T000918_A693AgenteLocalTaller;
		private bool[] T000918_n693AgenteLocalTaller;
		/// <summary>
		/// T000919 and T000926 hold columns 5, 26 and 27 only.
		/// </summary>
		private string[] T000919_A5tbCountry;
		private bool[] T000919_n5tbCountry;
		private int[] T000919_A26CODIGOAGENTE;
		private bool[] T000919_n26CODIGOAGENTE;
		private string[] T000919_A27AgenteLocalId;
		private bool[] T000919_n27AgenteLocalId;
		private string[] T00093_A5tbCountry;
		private bool[] T00093_n5tbCountry;
		private int[] T00093_A26CODIGOAGENTE;
		private bool[] T00093_n26CODIGOAGENTE;
		private string[] T00093_A27AgenteLocalId;
		private bool[] T00093_n27AgenteLocalId;
		private short[] T00093_A650AgenteLocalEstado;
		private bool[] T00093_n650AgenteLocalEstado;
		private string[] T00093_A897AgenteKvpsService;
		private bool[] T00093_n897AgenteKvpsService;
		private string[] T00093_A896AgenteKvpsSales;
		private bool[] T00093_n896AgenteKvpsSales;
		private string[] T00093_A436AgenteDirDest;
		private bool[] T00093_n436AgenteDirDest;
		private string[] T00093_A437AgenteTelefonoDest;
		private bool[] T00093_n437AgenteTelefonoDest;
		private string[] T00093_A693AgenteLocalTaller;
		private bool[] T00093_n693AgenteLocalTaller;
		private string[] T00092_A5tbCountry;
		private bool[] T00092_n5tbCountry;
		private int[] T00092_A26CODIGOAGENTE;
		private bool[] T00092_n26CODIGOAGENTE;
		private string[] T00092_A27AgenteLocalId;
		private bool[] T00092_n27AgenteLocalId;
		private short[] T00092_A650AgenteLocalEstado;
		private bool[] T00092_n650AgenteLocalEstado;
		private string[] T00092_A897AgenteKvpsService;
		private bool[] T00092_n897AgenteKvpsService;
		private string[] T00092_A896AgenteKvpsSales;
		private bool[] T00092_n896AgenteKvpsSales;
		private string[] T00092_A436AgenteDirDest;
		private bool[] T00092_n436AgenteDirDest;
		private string[] T00092_A437AgenteTelefonoDest;
		private bool[] T00092_n437AgenteTelefonoDest;
		private string[] T00092_A693AgenteLocalTaller;
		private bool[] T00092_n693AgenteLocalTaller;
		/// <summary>
		/// The one buffer group without a column 5 array; it holds column 37 alone, with no bool
		/// array.
		/// </summary>
		private string[] T000923_A37MUsrCod;
		private string[] T000924_A5tbCountry;
		private bool[] T000924_n5tbCountry;
		private int[] T000924_A26CODIGOAGENTE;
		private bool[] T000924_n26CODIGOAGENTE;
		private string[] T000924_A27AgenteLocalId;
		private bool[] T000924_n27AgenteLocalId;
		/// <summary>
		/// Column 21 is a string array with no bool partner, after the usual 5, 26 and 27 arrays.
		/// </summary>
		private string[] T000924_A21MarcaCodigo;
		private string[] T000925_A5tbCountry;
		private bool[] T000925_n5tbCountry;
		private int[] T000925_A26CODIGOAGENTE;
		private bool[] T000925_n26CODIGOAGENTE;
		private string[] T000925_A27AgenteLocalId;
		private bool[] T000925_n27AgenteLocalId;
		private int[] T000925_A658VendedorCodigo;
		private string[] T000926_A5tbCountry;
		private bool[] T000926_n5tbCountry;
		private int[] T000926_A26CODIGOAGENTE;
		private bool[] T000926_n26CODIGOAGENTE;
		private string[] T000926_A27AgenteLocalId;
		private bool[] T000926_n27AgenteLocalId;
		/// <summary>
		/// Column 5 alone, the same layout as T00096 and T00098.
		/// </summary>
		private string[] T000927_A5tbCountry;
		private bool[] T000927_n5tbCountry;
	}
}
