/*
 * Resets the fields of the agentekvps form class to known starting values and builds its data
 * store. initialize empties the string fields it lists and creates the form, grid, row, column,
 * property and collection objects. It also allocates one-element result buffers for each T001K
 * query. Grouped per query, those buffers go to a DataStoreProvider built over
 * agentekvps__default. Finally it zeroes the numeric and string values together with their n
 * flags. The provider receives references to the buffers, so the buffer allocations must come
 * before its construction.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.WebServer;
using GeneXus.Diagnostics;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class agentekvps : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

	#region Initialize
	
	/// <summary>
	/// Overrides the GXDataArea initialize. It passes context to the grid container and to the
	/// provider, so context must already be set when this runs. Running it again assigns new form,
	/// grid and provider instances instead of clearing the old ones.
	/// </summary>
	public override void initialize( )
	{
		// Empty strings, not null, are the starting value for these text fields, so code that
		// reads them before they are filled sees an empty string.
		sPrefix = "";
		wcpOA5tbCountry = "";
		wcpOAV7AgenteLocalId = "";
		wcpOAV8usrCod = "";
		wcpOGx_mode = "";
		// The Z, O, A and T fields share suffixes such as 21MarcaCodigo, 907KVPSSales and
		// 908KVPSService, one field per prefix for each suffix, and each starts empty here.
		Z5tbCountry = "";
		Z27AgenteLocalId = "";
		Z436AgenteDirDest = "";
		Z897AgenteKvpsService = "";
		Z896AgenteKvpsSales = "";
		Z21MarcaCodigo = "";
		Z907KVPSSales = "";
		Z908KVPSService = "";
		O21MarcaCodigo = "";
		O907KVPSSales = "";
		O908KVPSService = "";
		// gxfirstwebparm and its _bkp copy both start empty, so they are equal at the start.
		gxfirstwebparm = "";
		gxfirstwebparm_bkp = "";
		A21MarcaCodigo = "";
		GXKey = "";
		PreviousTooltip = "";
		PreviousCaption = "";
		// The form and the grid container are rebuilt here. The grid container takes context, one
		// of the places that need context before this method runs.
		Form = new GXWebForm();
		GX_FocusControl = "";
		sStyleString = "";
		TempTags = "";
		AV9titulo = "";
		ClassString = "";
		StyleString = "";
		sImgUrl = "";
		// Each image button's Jsonclick string starts empty, and so does its separator entry:
		// first, previous, next, last, select, enter, cancel and delete.
		imgBtn_first2_Jsonclick = "";
		imgBtn_first_separator2_Jsonclick = "";
		imgBtn_previous2_Jsonclick = "";
		imgBtn_previous_separator2_Jsonclick = "";
		imgBtn_next2_Jsonclick = "";
		imgBtn_next_separator2_Jsonclick = "";
		imgBtn_last2_Jsonclick = "";
		imgBtn_last_separator2_Jsonclick = "";
		imgBtn_select2_Jsonclick = "";
		imgBtn_select_separator2_Jsonclick = "";
		imgBtn_enter3_Jsonclick = "";
		imgBtn_enter2_separator2_Jsonclick = "";
		imgBtn_cancel3_Jsonclick = "";
		imgBtn_cancel2_separator2_Jsonclick = "";
		imgBtn_delete3_Jsonclick = "";
		imgBtn_delete2_separator2_Jsonclick = "";
		lblTextblocktbcountry_Jsonclick = "";
		lblTextblockcodigoagente_Jsonclick = "";
		A57RZAGENTE = "";
		lblTextblockagentelocalid_Jsonclick = "";
		A27AgenteLocalId = "";
		A436AgenteDirDest = "";
		lblTitlekvps_Jsonclick = "";
		Gridagentekvps_kvpsContainer = new GXWebGrid( context);
		sMode88 = "";
		bttBtn_enter4_Jsonclick = "";
		bttBtn_cancel4_Jsonclick = "";
		bttBtn_delete4_Jsonclick = "";
		A897AgenteKvpsService = "";
		A896AgenteKvpsSales = "";
		// forbiddenHiddens starts as a new, empty GXProperties, and hsh as an empty string.
		forbiddenHiddens = new GXProperties();
		hsh = "";
		sMode14 = "";
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		endTrnMsgTxt = "";
		endTrnMsgCod = "";
		GXCCtl = "";
		A907KVPSSales = "";
		A908KVPSService = "";
		// T21MarcaCodigo, T907KVPSSales and T908KVPSService start empty, like the Z, O and A
		// fields with the same suffixes.
		T21MarcaCodigo = "";
		T907KVPSSales = "";
		T908KVPSService = "";
		Z57RZAGENTE = "";
		// Each T001K buffer is an array of exactly one element. Strings start as {""} and bools as
		// {false}. Most value buffers have an n-prefixed bool buffer beside them with the same
		// suffix.
		T001K7_A57RZAGENTE = new string[] {""} ;
		T001K7_n57RZAGENTE = new bool[] {false} ;
		T001K8_A27AgenteLocalId = new string[] {""} ;
		T001K8_n27AgenteLocalId = new bool[] {false} ;
		T001K8_A57RZAGENTE = new string[] {""} ;
		T001K8_n57RZAGENTE = new bool[] {false} ;
		T001K8_A436AgenteDirDest = new string[] {""} ;
		T001K8_n436AgenteDirDest = new bool[] {false} ;
		T001K8_A897AgenteKvpsService = new string[] {""} ;
		T001K8_n897AgenteKvpsService = new bool[] {false} ;
		T001K8_A896AgenteKvpsSales = new string[] {""} ;
		T001K8_n896AgenteKvpsSales = new bool[] {false} ;
		// new short[1] and new int[1] hold a single 0 by C# default. This holds for every
		// AgenteLocalEstado, MarcaCarAdvisor, CODIGOAGENTE and VendedorCodigo buffer.
		T001K8_A650AgenteLocalEstado = new short[1] ;
		T001K8_n650AgenteLocalEstado = new bool[] {false} ;
		T001K8_A5tbCountry = new string[] {""} ;
		T001K8_n5tbCountry = new bool[] {false} ;
		T001K8_A26CODIGOAGENTE = new int[1] ;
		T001K8_n26CODIGOAGENTE = new bool[] {false} ;
		T001K9_A5tbCountry = new string[] {""} ;
		T001K9_n5tbCountry = new bool[] {false} ;
		T001K9_A26CODIGOAGENTE = new int[1] ;
		T001K9_n26CODIGOAGENTE = new bool[] {false} ;
		T001K9_A27AgenteLocalId = new string[] {""} ;
		T001K9_n27AgenteLocalId = new bool[] {false} ;
		T001K6_A27AgenteLocalId = new string[] {""} ;
		T001K6_n27AgenteLocalId = new bool[] {false} ;
		T001K6_A436AgenteDirDest = new string[] {""} ;
		T001K6_n436AgenteDirDest = new bool[] {false} ;
		T001K6_A897AgenteKvpsService = new string[] {""} ;
		T001K6_n897AgenteKvpsService = new bool[] {false} ;
		T001K6_A896AgenteKvpsSales = new string[] {""} ;
		T001K6_n896AgenteKvpsSales = new bool[] {false} ;
		T001K6_A650AgenteLocalEstado = new short[1] ;
		T001K6_n650AgenteLocalEstado = new bool[] {false} ;
		T001K6_A5tbCountry = new string[] {""} ;
		T001K6_n5tbCountry = new bool[] {false} ;
		T001K6_A26CODIGOAGENTE = new int[1] ;
		T001K6_n26CODIGOAGENTE = new bool[] {false} ;
		T001K10_A5tbCountry = new string[] {""} ;
		T001K10_n5tbCountry = new bool[] {false} ;
		T001K10_A26CODIGOAGENTE = new int[1] ;
		T001K10_n26CODIGOAGENTE = new bool[] {false} ;
		T001K10_A27AgenteLocalId = new string[] {""} ;
		T001K10_n27AgenteLocalId = new bool[] {false} ;
		T001K11_A5tbCountry = new string[] {""} ;
		T001K11_n5tbCountry = new bool[] {false} ;
		T001K11_A26CODIGOAGENTE = new int[1] ;
		T001K11_n26CODIGOAGENTE = new bool[] {false} ;
		T001K11_A27AgenteLocalId = new string[] {""} ;
		T001K11_n27AgenteLocalId = new bool[] {false} ;
		T001K5_A27AgenteLocalId = new string[] {""} ;
		T001K5_n27AgenteLocalId = new bool[] {false} ;
		T001K5_A436AgenteDirDest = new string[] {""} ;
		T001K5_n436AgenteDirDest = new bool[] {false} ;
		T001K5_A897AgenteKvpsService = new string[] {""} ;
		T001K5_n897AgenteKvpsService = new bool[] {false} ;
		T001K5_A896AgenteKvpsSales = new string[] {""} ;
		T001K5_n896AgenteKvpsSales = new bool[] {false} ;
		T001K5_A650AgenteLocalEstado = new short[1] ;
		T001K5_n650AgenteLocalEstado = new bool[] {false} ;
		T001K5_A5tbCountry = new string[] {""} ;
		T001K5_n5tbCountry = new bool[] {false} ;
		T001K5_A26CODIGOAGENTE = new int[1] ;
		T001K5_n26CODIGOAGENTE = new bool[] {false} ;
		// T001K15 has a single buffer, A37MUsrCod, and no bool buffer beside it.
		T001K15_A37MUsrCod = new string[] {""} ;
		T001K16_A5tbCountry = new string[] {""} ;
		T001K16_n5tbCountry = new bool[] {false} ;
		T001K16_A26CODIGOAGENTE = new int[1] ;
		T001K16_n26CODIGOAGENTE = new bool[] {false} ;
		T001K16_A27AgenteLocalId = new string[] {""} ;
		T001K16_n27AgenteLocalId = new bool[] {false} ;
		// T001K16 adds a VendedorCodigo int buffer to the country, agent code and local id buffers
		// shared by T001K9, K10, K11 and K17.
		T001K16_A658VendedorCodigo = new int[1] ;
		T001K17_A5tbCountry = new string[] {""} ;
		T001K17_n5tbCountry = new bool[] {false} ;
		T001K17_A26CODIGOAGENTE = new int[1] ;
		T001K17_n26CODIGOAGENTE = new bool[] {false} ;
		T001K17_A27AgenteLocalId = new string[] {""} ;
		T001K17_n27AgenteLocalId = new bool[] {false} ;
		T001K18_A26CODIGOAGENTE = new int[1] ;
		T001K18_n26CODIGOAGENTE = new bool[] {false} ;
		T001K18_A27AgenteLocalId = new string[] {""} ;
		T001K18_n27AgenteLocalId = new bool[] {false} ;
		T001K18_A914MarcaCarAdvisor = new short[1] ;
		T001K18_n914MarcaCarAdvisor = new bool[] {false} ;
		T001K18_A907KVPSSales = new string[] {""} ;
		T001K18_n907KVPSSales = new bool[] {false} ;
		T001K18_A908KVPSService = new string[] {""} ;
		T001K18_n908KVPSService = new bool[] {false} ;
		T001K18_A5tbCountry = new string[] {""} ;
		T001K18_n5tbCountry = new bool[] {false} ;
		// The A21MarcaCodigo buffers of T001K18, K3, K2, K20 and K24 have no bool buffer beside
		// them, unlike the other string buffers of those queries.
		T001K18_A21MarcaCodigo = new string[] {""} ;
		T001K4_A5tbCountry = new string[] {""} ;
		T001K4_n5tbCountry = new bool[] {false} ;
		T001K19_A5tbCountry = new string[] {""} ;
		T001K19_n5tbCountry = new bool[] {false} ;
		T001K20_A5tbCountry = new string[] {""} ;
		T001K20_n5tbCountry = new bool[] {false} ;
		T001K20_A26CODIGOAGENTE = new int[1] ;
		T001K20_n26CODIGOAGENTE = new bool[] {false} ;
		T001K20_A27AgenteLocalId = new string[] {""} ;
		T001K20_n27AgenteLocalId = new bool[] {false} ;
		T001K20_A21MarcaCodigo = new string[] {""} ;
		T001K3_A26CODIGOAGENTE = new int[1] ;
		T001K3_n26CODIGOAGENTE = new bool[] {false} ;
		T001K3_A27AgenteLocalId = new string[] {""} ;
		T001K3_n27AgenteLocalId = new bool[] {false} ;
		T001K3_A914MarcaCarAdvisor = new short[1] ;
		T001K3_n914MarcaCarAdvisor = new bool[] {false} ;
		T001K3_A907KVPSSales = new string[] {""} ;
		T001K3_n907KVPSSales = new bool[] {false} ;
		T001K3_A908KVPSService = new string[] {""} ;
		T001K3_n908KVPSService = new bool[] {false} ;
		T001K3_A5tbCountry = new string[] {""} ;
		T001K3_n5tbCountry = new bool[] {false} ;
		T001K3_A21MarcaCodigo = new string[] {""} ;
		T001K2_A26CODIGOAGENTE = new int[1] ;
		T001K2_n26CODIGOAGENTE = new bool[] {false} ;
		T001K2_A27AgenteLocalId = new string[] {""} ;
		T001K2_n27AgenteLocalId = new bool[] {false} ;
		T001K2_A914MarcaCarAdvisor = new short[1] ;
		T001K2_n914MarcaCarAdvisor = new bool[] {false} ;
		T001K2_A907KVPSSales = new string[] {""} ;
		T001K2_n907KVPSSales = new bool[] {false} ;
		T001K2_A908KVPSService = new string[] {""} ;
		T001K2_n908KVPSService = new bool[] {false} ;
		T001K2_A5tbCountry = new string[] {""} ;
		T001K2_n5tbCountry = new bool[] {false} ;
		T001K2_A21MarcaCodigo = new string[] {""} ;
		T001K24_A5tbCountry = new string[] {""} ;
		T001K24_n5tbCountry = new bool[] {false} ;
		T001K24_A26CODIGOAGENTE = new int[1] ;
		T001K24_n26CODIGOAGENTE = new bool[] {false} ;
		T001K24_A27AgenteLocalId = new string[] {""} ;
		T001K24_n27AgenteLocalId = new bool[] {false} ;
		T001K24_A21MarcaCodigo = new string[] {""} ;
		// The grid row and column objects are created here, while the grid's lines class and
		// read-only class strings start empty.
		Gridagentekvps_kvpsRow = new GXWebRow();
		subGridagentekvps_kvps_Linesclass = "";
		ROClassString = "";
		sDynURL = "";
		FormProcess = "";
		bodyStyle = "";
		i897AgenteKvpsService = "";
		i896AgenteKvpsSales = "";
		Gridagentekvps_kvpsColumn = new GXWebColumn();
		// The code and description collections are two separate empty GxStringCollection objects.
		gxdynajaxctrlcodr = new GxStringCollection();
		gxdynajaxctrldescr = new GxStringCollection();
		gxwrpcisep = "";
		// T001K25 pairs a MarcaCodigo buffer with MarcaDescripcion and its bool buffer. It is the
		// only query here with a MarcaDescripcion buffer.
		T001K25_A21MarcaCodigo = new string[] {""} ;
		T001K25_A417MarcaDescripcion = new string[] {""} ;
		T001K25_n417MarcaDescripcion = new bool[] {false} ;
		// GXt_char8 down to GXt_char1 are each set to an empty string. None of them is read here,
		// so the order does not matter.
		GXt_char8 = "";
		GXt_char7 = "";
		GXt_char6 = "";
		GXt_char5 = "";
		GXt_char4 = "";
		GXt_char3 = "";
		GXt_char2 = "";
		GXt_char1 = "";
		T001K26_A5tbCountry = new string[] {""} ;
		T001K26_n5tbCountry = new bool[] {false} ;
		// The provider takes context, a new agentekvps__default and one Object[] per query, in
		// order from T001K2 to T001K26. Empty Object[] entries sit where K12 to K14 and K21 to K23
		// would be, so each later group keeps its index. With 25 entries, T001K2 is at index 0,
		// T001K15 at 13 and T001K26 at 24. The inner arrays hold the buffer references themselves.
		pr_default = new DataStoreProvider(context, new agentekvps__default(),
            new Object[][] {
                new Object[] {
               T001K2_A26CODIGOAGENTE, T001K2_A27AgenteLocalId, T001K2_A914MarcaCarAdvisor, T001K2_n914MarcaCarAdvisor, T001K2_A907KVPSSales, T001K2_n907KVPSSales, T001K2_A908KVPSService, T001K2_n908KVPSService, T001K2_A5tbCountry, T001K2_A21MarcaCodigo
               }
               , new Object[] {
               T001K3_A26CODIGOAGENTE, T001K3_A27AgenteLocalId, T001K3_A914MarcaCarAdvisor, T001K3_n914MarcaCarAdvisor, T001K3_A907KVPSSales, T001K3_n907KVPSSales, T001K3_A908KVPSService, T001K3_n908KVPSService, T001K3_A5tbCountry, T001K3_A21MarcaCodigo
               }
               , new Object[] {
               T001K4_A5tbCountry
               }
               , new Object[] {
               T001K5_A27AgenteLocalId, T001K5_A436AgenteDirDest, T001K5_n436AgenteDirDest, T001K5_A897AgenteKvpsService, T001K5_n897AgenteKvpsService, T001K5_A896AgenteKvpsSales, T001K5_n896AgenteKvpsSales, T001K5_A650AgenteLocalEstado, T001K5_n650AgenteLocalEstado, T001K5_A5tbCountry,
               T001K5_A26CODIGOAGENTE
               }
               , new Object[] {
               T001K6_A27AgenteLocalId, T001K6_A436AgenteDirDest, T001K6_n436AgenteDirDest, T001K6_A897AgenteKvpsService, T001K6_n897AgenteKvpsService, T001K6_A896AgenteKvpsSales, T001K6_n896AgenteKvpsSales, T001K6_A650AgenteLocalEstado, T001K6_n650AgenteLocalEstado, T001K6_A5tbCountry,
               T001K6_A26CODIGOAGENTE
               }
               , new Object[] {
               T001K7_A57RZAGENTE, T001K7_n57RZAGENTE
               }
               , new Object[] {
               T001K8_A27AgenteLocalId, T001K8_A57RZAGENTE, T001K8_n57RZAGENTE, T001K8_A436AgenteDirDest, T001K8_n436AgenteDirDest, T001K8_A897AgenteKvpsService, T001K8_n897AgenteKvpsService, T001K8_A896AgenteKvpsSales, T001K8_n896AgenteKvpsSales, T001K8_A650AgenteLocalEstado,
               T001K8_n650AgenteLocalEstado, T001K8_A5tbCountry, T001K8_A26CODIGOAGENTE
               }
               , new Object[] {
               T001K9_A5tbCountry, T001K9_A26CODIGOAGENTE, T001K9_A27AgenteLocalId
               }
               , new Object[] {
               T001K10_A5tbCountry, T001K10_A26CODIGOAGENTE, T001K10_A27AgenteLocalId
               }
               , new Object[] {
               T001K11_A5tbCountry, T001K11_A26CODIGOAGENTE, T001K11_A27AgenteLocalId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001K15_A37MUsrCod
               }
               , new Object[] {
               T001K16_A5tbCountry, T001K16_A26CODIGOAGENTE, T001K16_A27AgenteLocalId, T001K16_A658VendedorCodigo
               }
               , new Object[] {
               T001K17_A5tbCountry, T001K17_A26CODIGOAGENTE, T001K17_A27AgenteLocalId
               }
               , new Object[] {
               T001K18_A26CODIGOAGENTE, T001K18_A27AgenteLocalId, T001K18_A914MarcaCarAdvisor, T001K18_n914MarcaCarAdvisor, T001K18_A907KVPSSales, T001K18_n907KVPSSales, T001K18_A908KVPSService, T001K18_n908KVPSService, T001K18_A5tbCountry, T001K18_A21MarcaCodigo
               }
               , new Object[] {
               T001K19_A5tbCountry
               }
               , new Object[] {
               T001K20_A5tbCountry, T001K20_A26CODIGOAGENTE, T001K20_A27AgenteLocalId, T001K20_A21MarcaCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001K24_A5tbCountry, T001K24_A26CODIGOAGENTE, T001K24_A27AgenteLocalId, T001K24_A21MarcaCodigo
               }
               , new Object[] {
               T001K25_A21MarcaCodigo, T001K25_A417MarcaDescripcion, T001K25_n417MarcaDescripcion
               }
               , new Object[] {
               T001K26_A5tbCountry
               }
            }
         );
         // Once the provider exists, the key and attribute values are set to zero or empty
         // together with their n flags. Every n flag assigned in this block ends false. For
         // example, n26CODIGOAGENTE is set false beside Z26 and again beside A26.
         Z26CODIGOAGENTE = 0;
         n26CODIGOAGENTE = false;
         A26CODIGOAGENTE = 0;
         n26CODIGOAGENTE = false;
         Z5tbCountry = "";
         n5tbCountry = false;
         A5tbCountry = "";
         n5tbCountry = false;
         // MarcaCarAdvisor starts at 0 in its Z, A and i fields, the same value the T001K2, K3 and
         // K18 short buffers hold.
         Z914MarcaCarAdvisor = 0;
         n914MarcaCarAdvisor = false;
         A914MarcaCarAdvisor = 0;
         n914MarcaCarAdvisor = false;
         // The i fields for 914, 897, 896 and 650 get the same zero or empty value as their Z and
         // A fields, so all three start equal.
         i914MarcaCarAdvisor = 0;
         n914MarcaCarAdvisor = false;
         // Z897, A897 and i897 were already emptied above. Emptying them again here leaves the
         // same empty string, with n897 set false after each one.
         Z897AgenteKvpsService = "";
         n897AgenteKvpsService = false;
         A897AgenteKvpsService = "";
         n897AgenteKvpsService = false;
         i897AgenteKvpsService = "";
         n897AgenteKvpsService = false;
         // AgenteKvpsSales follows the same pattern as AgenteKvpsService: Z, A and i end empty and
         // n896 ends false.
         Z896AgenteKvpsSales = "";
         n896AgenteKvpsSales = false;
         A896AgenteKvpsSales = "";
         n896AgenteKvpsSales = false;
         i896AgenteKvpsSales = "";
         n896AgenteKvpsSales = false;
         // AgenteLocalEstado ends at 0 in its Z, A and i fields with n650 false. This matches the
         // single 0 in the T001K5, K6 and K8 short buffers.
         Z650AgenteLocalEstado = 0;
         n650AgenteLocalEstado = false;
         A650AgenteLocalEstado = 0;
         n650AgenteLocalEstado = false;
         i650AgenteLocalEstado = 0;
         n650AgenteLocalEstado = false;
      }

		#endregion
	}
}
