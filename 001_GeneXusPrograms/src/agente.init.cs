/*
 * Puts every field of the partial agente page class into a known starting state, so that no
 * string, buffer or framework object is null before the page runs. It works in three passes. First
 * it clears the prefixed copies of each agent and agent-location attribute and the control click
 * strings, and creates the web form, grid, session and property objects. Then it allocates the
 * one-element buffer arrays and hands them, grouped, to a DataStoreProvider. Last it overwrites a
 * few of the fields cleared earlier with their default values. Later assignments win, so that tail
 * block decides what those fields finally hold.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class agente : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXDataArea initialize hook. It reads no input and only assigns fields, so
		/// running it again resets the page state and builds a new provider over new buffers. The
		/// statement order matters twice. Every buffer array must exist before pr_default is built.
		/// The default block at the end must run after the first pass, which blanks the same
		/// fields.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO-prefixed fields are set to empty strings here, alongside sPrefix. Nothing
			// else in this method writes to them.
			sPrefix = "";
			wcpOAV8tbCountry = "";
			wcpOAV13usrCod = "";
			wcpOGx_mode = "";
			// The Z-prefixed copies of the agent columns start empty. Z780AgenteVentaAcc,
			// Z897AgenteKvpsService, Z896AgenteKvpsSales and Z5tbCountry are assigned again in the
			// default block near the end, and that later value is the one that stays.
			Z5tbCountry = "";
			Z57RZAGENTE = "";
			Z431AgenteDireccion = "";
			Z430AgenteComuna = "";
			Z429AgenteCiudad = "";
			Z432AgenteTelefono = "";
			Z433AgenteNombreCorto = "";
			Z508AgenteCorreo = "";
			Z780AgenteVentaAcc = "";
			// The O-prefixed copies mirror part of the Z set. Only O780AgenteVentaAcc is
			// reassigned later, when it becomes "N".
			O57RZAGENTE = "";
			O431AgenteDireccion = "";
			O430AgenteComuna = "";
			O429AgenteCiudad = "";
			O432AgenteTelefono = "";
			O433AgenteNombreCorto = "";
			O508AgenteCorreo = "";
			O780AgenteVentaAcc = "";
			Z27AgenteLocalId = "";
			Z897AgenteKvpsService = "";
			Z896AgenteKvpsSales = "";
			Z436AgenteDirDest = "";
			Z437AgenteTelefonoDest = "";
			Z693AgenteLocalTaller = "";
			O27AgenteLocalId = "";
			O436AgenteDirDest = "";
			O437AgenteTelefonoDest = "";
			O693AgenteLocalTaller = "";
			// The gxfirstwebparm pair, GXKey and the previous tooltip and caption are cleared so
			// that string comparisons and concatenations made on them later see an empty value
			// rather than null.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A5tbCountry starts empty here, but the default block sets it to "CL". After
			// initialize it therefore holds "CL", not "".
			A5tbCountry = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Creates a new web form object. Any form left from an earlier run of initialize is
			// replaced, not reused.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			// A780AgenteVentaAcc is blanked here and set to "N" at the end. The final value is
			// "N", as it is for its Z, O and i copies.
			A780AgenteVentaAcc = "";
			sStyleString = "";
			TempTags = "";
			AV9titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Each toolbar image button has its own Jsonclick string, plus a separate one for its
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
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockcodigoagente_Jsonclick = "";
			lblTextblockrzagente_Jsonclick = "";
			A57RZAGENTE = "";
			lblTextblockrutagente_Jsonclick = "";
			lblTextblockagentedireccion_Jsonclick = "";
			A431AgenteDireccion = "";
			lblTextblockagentecomuna_Jsonclick = "";
			A430AgenteComuna = "";
			lblTextblockagenteciudad_Jsonclick = "";
			A429AgenteCiudad = "";
			lblTextblockagentetelefono_Jsonclick = "";
			A432AgenteTelefono = "";
			lblTextblockagentenombrecorto_Jsonclick = "";
			A433AgenteNombreCorto = "";
			lblTextblock1_Jsonclick = "";
			A508AgenteCorreo = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTitlelocales_Jsonclick = "";
			// The locales grid container is built with the current context. Its row and column
			// objects are created further down, at separate points.
			Gridagente_localesContainer = new GeneXus.WebControls.GXWebGrid( context);
			// The B-prefixed copies of the agent columns are cleared. Unlike the Z and O sets,
			// none of them is reassigned in this method.
			B57RZAGENTE = "";
			B431AgenteDireccion = "";
			B430AgenteComuna = "";
			B429AgenteCiudad = "";
			B432AgenteTelefono = "";
			B433AgenteNombreCorto = "";
			B508AgenteCorreo = "";
			B780AgenteVentaAcc = "";
			sMode14 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A649AgenteIDNombre = "";
			A651AgenteLocalIDDireccion = "";
			A897AgenteKvpsService = "";
			A896AgenteKvpsSales = "";
			// forbiddenHiddens gets a fresh GXProperties instance and hsh starts empty. No entries
			// are added here.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode13 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A27AgenteLocalId = "";
			A436AgenteDirDest = "";
			A437AgenteTelefonoDest = "";
			A693AgenteLocalTaller = "";
			// The T-prefixed locale fields start empty. T650AgenteLocalEstado is the numeric one
			// among them, and it is set to 0 in the default block.
			T27AgenteLocalId = "";
			T436AgenteDirDest = "";
			T437AgenteTelefonoDest = "";
			T693AgenteLocalTaller = "";
			// The session is taken from the current context once and kept in AV10WebSession. The
			// class declares IRequiresSessionState, so ASP.NET makes session state available to
			// this handler.
			AV10WebSession = context.GetSession();
			// Each value buffer is a one-element array. Because it is an array, whoever receives
			// the reference can write into element 0, and this class then reads the result through
			// the same field. new int[1] starts at 0, and new string[] {""} starts as an empty
			// string.
			T00097_A26CODIGOAGENTE = new int[1] ;
			// Most value buffers come with a bool array named with an n in place of the A. Each of
			// these starts as a single false.
			T00097_n26CODIGOAGENTE = new bool[] {false} ;
			T00097_A57RZAGENTE = new string[] {""} ;
			T00097_n57RZAGENTE = new bool[] {false} ;
			T00097_A58RUTAGENTE = new long[1] ;
			T00097_n58RUTAGENTE = new bool[] {false} ;
			T00097_A431AgenteDireccion = new string[] {""} ;
			T00097_n431AgenteDireccion = new bool[] {false} ;
			T00097_A430AgenteComuna = new string[] {""} ;
			T00097_n430AgenteComuna = new bool[] {false} ;
			T00097_A429AgenteCiudad = new string[] {""} ;
			T00097_n429AgenteCiudad = new bool[] {false} ;
			T00097_A432AgenteTelefono = new string[] {""} ;
			T00097_n432AgenteTelefono = new bool[] {false} ;
			T00097_A433AgenteNombreCorto = new string[] {""} ;
			T00097_n433AgenteNombreCorto = new bool[] {false} ;
			T00097_A508AgenteCorreo = new string[] {""} ;
			T00097_n508AgenteCorreo = new bool[] {false} ;
			T00097_A648AgenteEstado = new short[1] ;
			T00097_n648AgenteEstado = new bool[] {false} ;
			T00097_A780AgenteVentaAcc = new string[] {""} ;
			T00097_n780AgenteVentaAcc = new bool[] {false} ;
			T00097_A5tbCountry = new string[] {""} ;
			T00097_n5tbCountry = new bool[] {false} ;
			// Several T-prefixed groups hold only the country buffer, or the country plus the
			// agent code, such as T00096, T00098 and T00099. Their entries in the provider list
			// below are just as short.
			T00096_A5tbCountry = new string[] {""} ;
			T00096_n5tbCountry = new bool[] {false} ;
			T00098_A5tbCountry = new string[] {""} ;
			T00098_n5tbCountry = new bool[] {false} ;
			T00099_A5tbCountry = new string[] {""} ;
			T00099_n5tbCountry = new bool[] {false} ;
			T00099_A26CODIGOAGENTE = new int[1] ;
			T00099_n26CODIGOAGENTE = new bool[] {false} ;
			T00095_A26CODIGOAGENTE = new int[1] ;
			T00095_n26CODIGOAGENTE = new bool[] {false} ;
			T00095_A57RZAGENTE = new string[] {""} ;
			T00095_n57RZAGENTE = new bool[] {false} ;
			T00095_A58RUTAGENTE = new long[1] ;
			T00095_n58RUTAGENTE = new bool[] {false} ;
			T00095_A431AgenteDireccion = new string[] {""} ;
			T00095_n431AgenteDireccion = new bool[] {false} ;
			T00095_A430AgenteComuna = new string[] {""} ;
			T00095_n430AgenteComuna = new bool[] {false} ;
			T00095_A429AgenteCiudad = new string[] {""} ;
			T00095_n429AgenteCiudad = new bool[] {false} ;
			T00095_A432AgenteTelefono = new string[] {""} ;
			T00095_n432AgenteTelefono = new bool[] {false} ;
			T00095_A433AgenteNombreCorto = new string[] {""} ;
			T00095_n433AgenteNombreCorto = new bool[] {false} ;
			T00095_A508AgenteCorreo = new string[] {""} ;
			T00095_n508AgenteCorreo = new bool[] {false} ;
			T00095_A648AgenteEstado = new short[1] ;
			T00095_n648AgenteEstado = new bool[] {false} ;
			T00095_A780AgenteVentaAcc = new string[] {""} ;
			T00095_n780AgenteVentaAcc = new bool[] {false} ;
			T00095_A5tbCountry = new string[] {""} ;
			T00095_n5tbCountry = new bool[] {false} ;
			T000910_A5tbCountry = new string[] {""} ;
			T000910_n5tbCountry = new bool[] {false} ;
			T000910_A26CODIGOAGENTE = new int[1] ;
			T000910_n26CODIGOAGENTE = new bool[] {false} ;
			T000911_A5tbCountry = new string[] {""} ;
			T000911_n5tbCountry = new bool[] {false} ;
			T000911_A26CODIGOAGENTE = new int[1] ;
			T000911_n26CODIGOAGENTE = new bool[] {false} ;
			T00094_A26CODIGOAGENTE = new int[1] ;
			T00094_n26CODIGOAGENTE = new bool[] {false} ;
			T00094_A57RZAGENTE = new string[] {""} ;
			T00094_n57RZAGENTE = new bool[] {false} ;
			T00094_A58RUTAGENTE = new long[1] ;
			T00094_n58RUTAGENTE = new bool[] {false} ;
			T00094_A431AgenteDireccion = new string[] {""} ;
			T00094_n431AgenteDireccion = new bool[] {false} ;
			T00094_A430AgenteComuna = new string[] {""} ;
			T00094_n430AgenteComuna = new bool[] {false} ;
			T00094_A429AgenteCiudad = new string[] {""} ;
			T00094_n429AgenteCiudad = new bool[] {false} ;
			T00094_A432AgenteTelefono = new string[] {""} ;
			T00094_n432AgenteTelefono = new bool[] {false} ;
			T00094_A433AgenteNombreCorto = new string[] {""} ;
			T00094_n433AgenteNombreCorto = new bool[] {false} ;
			T00094_A508AgenteCorreo = new string[] {""} ;
			T00094_n508AgenteCorreo = new bool[] {false} ;
			T00094_A648AgenteEstado = new short[1] ;
			T00094_n648AgenteEstado = new bool[] {false} ;
			T00094_A780AgenteVentaAcc = new string[] {""} ;
			T00094_n780AgenteVentaAcc = new bool[] {false} ;
			T00094_A5tbCountry = new string[] {""} ;
			T00094_n5tbCountry = new bool[] {false} ;
			T000915_A5tbCountry = new string[] {""} ;
			T000915_n5tbCountry = new bool[] {false} ;
			T000915_A26CODIGOAGENTE = new int[1] ;
			T000915_n26CODIGOAGENTE = new bool[] {false} ;
			// T000915_A847AgenteCorreoId has no n-named bool array next to it. The same is true of
			// T000916_A658VendedorCodigo, T000923_A37MUsrCod, T000924_A21MarcaCodigo and
			// T000925_A658VendedorCodigo.
			T000915_A847AgenteCorreoId = new short[1] ;
			T000916_A5tbCountry = new string[] {""} ;
			T000916_n5tbCountry = new bool[] {false} ;
			T000916_A26CODIGOAGENTE = new int[1] ;
			T000916_n26CODIGOAGENTE = new bool[] {false} ;
			T000916_A27AgenteLocalId = new string[] {""} ;
			T000916_n27AgenteLocalId = new bool[] {false} ;
			T000916_A658VendedorCodigo = new int[1] ;
			T000917_A5tbCountry = new string[] {""} ;
			T000917_n5tbCountry = new bool[] {false} ;
			T000917_A26CODIGOAGENTE = new int[1] ;
			T000917_n26CODIGOAGENTE = new bool[] {false} ;
			T000918_A5tbCountry = new string[] {""} ;
			T000918_n5tbCountry = new bool[] {false} ;
			T000918_A26CODIGOAGENTE = new int[1] ;
			T000918_n26CODIGOAGENTE = new bool[] {false} ;
			T000918_A27AgenteLocalId = new string[] {""} ;
			T000918_n27AgenteLocalId = new bool[] {false} ;
			T000918_A650AgenteLocalEstado = new short[1] ;
			T000918_n650AgenteLocalEstado = new bool[] {false} ;
			T000918_A897AgenteKvpsService = new string[] {""} ;
			T000918_n897AgenteKvpsService = new bool[] {false} ;
			T000918_A896AgenteKvpsSales = new string[] {""} ;
			T000918_n896AgenteKvpsSales = new bool[] {false} ;
			T000918_A436AgenteDirDest = new string[] {""} ;
			T000918_n436AgenteDirDest = new bool[] {false} ;
			T000918_A437AgenteTelefonoDest = new string[] {""} ;
			T000918_n437AgenteTelefonoDest = new bool[] {false} ;
			T000918_A693AgenteLocalTaller = new string[] {""} ;
			T000918_n693AgenteLocalTaller = new bool[] {false} ;
			T000919_A5tbCountry = new string[] {""} ;
			T000919_n5tbCountry = new bool[] {false} ;
			T000919_A26CODIGOAGENTE = new int[1] ;
			T000919_n26CODIGOAGENTE = new bool[] {false} ;
			T000919_A27AgenteLocalId = new string[] {""} ;
			T000919_n27AgenteLocalId = new bool[] {false} ;
			T00093_A5tbCountry = new string[] {""} ;
			T00093_n5tbCountry = new bool[] {false} ;
			T00093_A26CODIGOAGENTE = new int[1] ;
			T00093_n26CODIGOAGENTE = new bool[] {false} ;
			T00093_A27AgenteLocalId = new string[] {""} ;
			T00093_n27AgenteLocalId = new bool[] {false} ;
			T00093_A650AgenteLocalEstado = new short[1] ;
			T00093_n650AgenteLocalEstado = new bool[] {false} ;
			T00093_A897AgenteKvpsService = new string[] {""} ;
			T00093_n897AgenteKvpsService = new bool[] {false} ;
			T00093_A896AgenteKvpsSales = new string[] {""} ;
			T00093_n896AgenteKvpsSales = new bool[] {false} ;
			T00093_A436AgenteDirDest = new string[] {""} ;
			T00093_n436AgenteDirDest = new bool[] {false} ;
			T00093_A437AgenteTelefonoDest = new string[] {""} ;
			T00093_n437AgenteTelefonoDest = new bool[] {false} ;
			T00093_A693AgenteLocalTaller = new string[] {""} ;
			T00093_n693AgenteLocalTaller = new bool[] {false} ;
			T00092_A5tbCountry = new string[] {""} ;
			T00092_n5tbCountry = new bool[] {false} ;
			T00092_A26CODIGOAGENTE = new int[1] ;
			T00092_n26CODIGOAGENTE = new bool[] {false} ;
			T00092_A27AgenteLocalId = new string[] {""} ;
			T00092_n27AgenteLocalId = new bool[] {false} ;
			T00092_A650AgenteLocalEstado = new short[1] ;
			T00092_n650AgenteLocalEstado = new bool[] {false} ;
			T00092_A897AgenteKvpsService = new string[] {""} ;
			T00092_n897AgenteKvpsService = new bool[] {false} ;
			T00092_A896AgenteKvpsSales = new string[] {""} ;
			T00092_n896AgenteKvpsSales = new bool[] {false} ;
			T00092_A436AgenteDirDest = new string[] {""} ;
			T00092_n436AgenteDirDest = new bool[] {false} ;
			T00092_A437AgenteTelefonoDest = new string[] {""} ;
			T00092_n437AgenteTelefonoDest = new bool[] {false} ;
			T00092_A693AgenteLocalTaller = new string[] {""} ;
			T00092_n693AgenteLocalTaller = new bool[] {false} ;
			// T000923 is the only group here whose single buffer is A37MUsrCod. It has no country
			// or agent code next to it.
			T000923_A37MUsrCod = new string[] {""} ;
			T000924_A5tbCountry = new string[] {""} ;
			T000924_n5tbCountry = new bool[] {false} ;
			T000924_A26CODIGOAGENTE = new int[1] ;
			T000924_n26CODIGOAGENTE = new bool[] {false} ;
			T000924_A27AgenteLocalId = new string[] {""} ;
			T000924_n27AgenteLocalId = new bool[] {false} ;
			T000924_A21MarcaCodigo = new string[] {""} ;
			T000925_A5tbCountry = new string[] {""} ;
			T000925_n5tbCountry = new bool[] {false} ;
			T000925_A26CODIGOAGENTE = new int[1] ;
			T000925_n26CODIGOAGENTE = new bool[] {false} ;
			T000925_A27AgenteLocalId = new string[] {""} ;
			T000925_n27AgenteLocalId = new bool[] {false} ;
			T000925_A658VendedorCodigo = new int[1] ;
			T000926_A5tbCountry = new string[] {""} ;
			T000926_n5tbCountry = new bool[] {false} ;
			T000926_A26CODIGOAGENTE = new int[1] ;
			T000926_n26CODIGOAGENTE = new bool[] {false} ;
			T000926_A27AgenteLocalId = new string[] {""} ;
			T000926_n27AgenteLocalId = new bool[] {false} ;
			// The grid row, the lines class and the read-only class string are set before the
			// provider is built. None of them is passed to the provider.
			Gridagente_localesRow = new GXWebRow();
			subGridagente_locales_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i780AgenteVentaAcc = "";
			i897AgenteKvpsService = "";
			i896AgenteKvpsSales = "";
			Gridagente_localesColumn = new GXWebColumn();
			// The GXt_char1 to GXt_char9 fields all start empty, and this method writes nothing
			// else into them.
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			// T000927_A5tbCountry is allocated last, right before the provider. It must exist at
			// this point because the provider's final inner array refers to it.
			T000927_A5tbCountry = new string[] {""} ;
			T000927_n5tbCountry = new bool[] {false} ;
			// The provider receives agente__default and one inner Object[] of buffer references
			// for each slot. C# stores the array references as they are at this moment, so
			// reassigning a T-prefixed field after this line would leave the provider holding the
			// old array. The slots are matched by position, so inserting, removing or reordering
			// an inner array shifts every slot after it. The empty inner arrays keep their slots
			// with no buffers attached.
			pr_default = new DataStoreProvider(context, new agente__default(),
				new Object[][] {
					new Object[] {
					T00092_A5tbCountry, T00092_A26CODIGOAGENTE, T00092_A27AgenteLocalId, T00092_A650AgenteLocalEstado, T00092_n650AgenteLocalEstado, T00092_A897AgenteKvpsService, T00092_n897AgenteKvpsService, T00092_A896AgenteKvpsSales, T00092_n896AgenteKvpsSales, T00092_A436AgenteDirDest,
					T00092_n436AgenteDirDest, T00092_A437AgenteTelefonoDest, T00092_n437AgenteTelefonoDest, T00092_A693AgenteLocalTaller, T00092_n693AgenteLocalTaller
					}
					, new Object[] {
					T00093_A5tbCountry, T00093_A26CODIGOAGENTE, T00093_A27AgenteLocalId, T00093_A650AgenteLocalEstado, T00093_n650AgenteLocalEstado, T00093_A897AgenteKvpsService, T00093_n897AgenteKvpsService, T00093_A896AgenteKvpsSales, T00093_n896AgenteKvpsSales, T00093_A436AgenteDirDest,
					T00093_n436AgenteDirDest, T00093_A437AgenteTelefonoDest, T00093_n437AgenteTelefonoDest, T00093_A693AgenteLocalTaller, T00093_n693AgenteLocalTaller
					}
					, new Object[] {
					T00094_A26CODIGOAGENTE, T00094_A57RZAGENTE, T00094_n57RZAGENTE, T00094_A58RUTAGENTE, T00094_n58RUTAGENTE, T00094_A431AgenteDireccion, T00094_n431AgenteDireccion, T00094_A430AgenteComuna, T00094_n430AgenteComuna, T00094_A429AgenteCiudad,
					T00094_n429AgenteCiudad, T00094_A432AgenteTelefono, T00094_n432AgenteTelefono, T00094_A433AgenteNombreCorto, T00094_n433AgenteNombreCorto, T00094_A508AgenteCorreo, T00094_n508AgenteCorreo, T00094_A648AgenteEstado, T00094_n648AgenteEstado, T00094_A780AgenteVentaAcc,
					T00094_n780AgenteVentaAcc, T00094_A5tbCountry
					}
					, new Object[] {
					T00095_A26CODIGOAGENTE, T00095_A57RZAGENTE, T00095_n57RZAGENTE, T00095_A58RUTAGENTE, T00095_n58RUTAGENTE, T00095_A431AgenteDireccion, T00095_n431AgenteDireccion, T00095_A430AgenteComuna, T00095_n430AgenteComuna, T00095_A429AgenteCiudad,
					T00095_n429AgenteCiudad, T00095_A432AgenteTelefono, T00095_n432AgenteTelefono, T00095_A433AgenteNombreCorto, T00095_n433AgenteNombreCorto, T00095_A508AgenteCorreo, T00095_n508AgenteCorreo, T00095_A648AgenteEstado, T00095_n648AgenteEstado, T00095_A780AgenteVentaAcc,
					T00095_n780AgenteVentaAcc, T00095_A5tbCountry
					}
					, new Object[] {
					T00096_A5tbCountry
					}
					, new Object[] {
					T00097_A26CODIGOAGENTE, T00097_A57RZAGENTE, T00097_n57RZAGENTE, T00097_A58RUTAGENTE, T00097_n58RUTAGENTE, T00097_A431AgenteDireccion, T00097_n431AgenteDireccion, T00097_A430AgenteComuna, T00097_n430AgenteComuna, T00097_A429AgenteCiudad,
					T00097_n429AgenteCiudad, T00097_A432AgenteTelefono, T00097_n432AgenteTelefono, T00097_A433AgenteNombreCorto, T00097_n433AgenteNombreCorto, T00097_A508AgenteCorreo, T00097_n508AgenteCorreo, T00097_A648AgenteEstado, T00097_n648AgenteEstado, T00097_A780AgenteVentaAcc,
					T00097_n780AgenteVentaAcc, T00097_A5tbCountry
					}
					, new Object[] {
					T00098_A5tbCountry
					}
					, new Object[] {
					T00099_A5tbCountry, T00099_A26CODIGOAGENTE
					}
					, new Object[] {
					T000910_A5tbCountry, T000910_A26CODIGOAGENTE
					}
					, new Object[] {
					T000911_A5tbCountry, T000911_A26CODIGOAGENTE
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000915_A5tbCountry, T000915_A26CODIGOAGENTE, T000915_A847AgenteCorreoId
					}
					, new Object[] {
					T000916_A5tbCountry, T000916_A26CODIGOAGENTE, T000916_A27AgenteLocalId, T000916_A658VendedorCodigo
					}
					, new Object[] {
					T000917_A5tbCountry, T000917_A26CODIGOAGENTE
					}
					, new Object[] {
					T000918_A5tbCountry, T000918_A26CODIGOAGENTE, T000918_A27AgenteLocalId, T000918_A650AgenteLocalEstado, T000918_n650AgenteLocalEstado, T000918_A897AgenteKvpsService, T000918_n897AgenteKvpsService, T000918_A896AgenteKvpsSales, T000918_n896AgenteKvpsSales, T000918_A436AgenteDirDest,
					T000918_n436AgenteDirDest, T000918_A437AgenteTelefonoDest, T000918_n437AgenteTelefonoDest, T000918_A693AgenteLocalTaller, T000918_n693AgenteLocalTaller
					}
					, new Object[] {
					T000919_A5tbCountry, T000919_A26CODIGOAGENTE, T000919_A27AgenteLocalId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000923_A37MUsrCod
					}
					, new Object[] {
					T000924_A5tbCountry, T000924_A26CODIGOAGENTE, T000924_A27AgenteLocalId, T000924_A21MarcaCodigo
					}
					, new Object[] {
					T000925_A5tbCountry, T000925_A26CODIGOAGENTE, T000925_A27AgenteLocalId, T000925_A658VendedorCodigo
					}
					, new Object[] {
					T000926_A5tbCountry, T000926_A26CODIGOAGENTE, T000926_A27AgenteLocalId
					}
					, new Object[] {
					T000927_A5tbCountry
					}
				}
			);
			// AgenteLocalEstado gets 0 in its Z, O, A, T and i copies. n650AgenteLocalEstado is
			// written after each one and ends up false.
			Z650AgenteLocalEstado = 0 ;
			n650AgenteLocalEstado = false ;
			O650AgenteLocalEstado = 0 ;
			n650AgenteLocalEstado = false ;
			A650AgenteLocalEstado = 0 ;
			n650AgenteLocalEstado = false ;
			T650AgenteLocalEstado = 0 ;
			n650AgenteLocalEstado = false ;
			i650AgenteLocalEstado = 0 ;
			n650AgenteLocalEstado = false ;
			// The Kvps service and sales fields were already blanked earlier. This block sets
			// their Z, A and i copies to "" again and sets the matching n-named flags to false.
			Z897AgenteKvpsService = "" ;
			n897AgenteKvpsService = false ;
			A897AgenteKvpsService = "" ;
			n897AgenteKvpsService = false ;
			i897AgenteKvpsService = "" ;
			n897AgenteKvpsService = false ;
			Z896AgenteKvpsSales = "" ;
			n896AgenteKvpsSales = false ;
			A896AgenteKvpsSales = "" ;
			n896AgenteKvpsSales = false ;
			i896AgenteKvpsSales = "" ;
			n896AgenteKvpsSales = false ;
			// AgenteVentaAcc defaults to the one-character string "N" in its Z, O, A and i copies,
			// replacing the empty strings given to several of them earlier. For example,
			// A780AgenteVentaAcc goes from "" to "N", and n780AgenteVentaAcc ends false.
			Z780AgenteVentaAcc = "N" ;
			n780AgenteVentaAcc = false ;
			O780AgenteVentaAcc = "N" ;
			n780AgenteVentaAcc = false ;
			A780AgenteVentaAcc = "N" ;
			n780AgenteVentaAcc = false ;
			i780AgenteVentaAcc = "N" ;
			n780AgenteVentaAcc = false ;
			// AgenteEstado gets 0 in its Z, O, A and i copies. There is no T copy of it in this
			// method, and n648AgenteEstado ends false.
			Z648AgenteEstado = 0 ;
			n648AgenteEstado = false ;
			O648AgenteEstado = 0 ;
			n648AgenteEstado = false ;
			A648AgenteEstado = 0 ;
			n648AgenteEstado = false ;
			i648AgenteEstado = 0 ;
			n648AgenteEstado = false ;
			// The country code defaults to "CL" in both its Z and A copies, replacing the "" each
			// received in the first pass. The i and O sets have no country copy here, so only
			// these two change. n5tbCountry ends false.
			Z5tbCountry = "CL" ;
			n5tbCountry = false ;
			A5tbCountry = "CL" ;
			n5tbCountry = false ;
		}

	}

}
