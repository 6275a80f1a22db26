/*
 * Partial class of a web page that edits a coupon record and a grid of brand rows. It checks the
 * page mode, registers the ajax events the client may raise, and closes cursors and connections on
 * cleanup. initialize resets every string to empty and creates the web form and grid objects. It
 * also allocates one-element result buffers for each cursor and hands them to a DataStoreProvider,
 * grouped per cursor by position. IsUpd and IsDsp read Gx_mode, so that field must hold the
 * current mode before they are called.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.XtendedItems;
namespace GeneXus.Programs
{
	public partial class accesorioscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Compares Gx_mode with "UPD" through StringUtil.StrCmp, stores 0 or 1 in a local and
		/// returns whether it is 1. Only an exact "UPD" gives true, so modes such as "INS" or "DSP"
		/// give false.
		/// </summary>
		protected bool IsUpd( )
		{
			int arrayResult;
			if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
			{
				arrayResult = 0;
			}
			else
			{
				arrayResult = 1;
			}
			return arrayResult == 1;
		}

		/// <summary>
		/// Works like IsUpd but tests for "DSP". For example, Gx_mode "DSP" makes StrCmp return 0,
		/// so the local becomes 1 and the method returns true.
		/// </summary>
		protected bool IsDsp( )
		{
			int arrayResult;
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				arrayResult = 0;
			}
			else
			{
				arrayResult = 1;
			}
			return arrayResult == 1;
		}

		/// <summary>
		/// Returns true unconditionally, so the page always reports support for ajax events; the
		/// handlers are described in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override void InitializeDynEvents( )
		{
			// Each event is registered with two calls. The first gives the handler name and input
			// parameters, and the second appends the output list and the closing brace. The pair
			// must stay in this order to form one complete descriptor. ENTER posts the form and
			// sends the country, the coupon code and the mode.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV9AccCupCodigo',fld:'vACCCUPCODIGO',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
			setEventMetadata("ENTER",",oparms:[]}");
			// REFRESH only needs the mode from the client field vMODE.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The validation handlers take no inputs and return no outputs in this metadata.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_ACCCUPCODIGO","{handler:'Valid_Acccupcodigo',iparms:[]");
			setEventMetadata("VALID_ACCCUPCODIGO",",oparms:[]}");
			setEventMetadata("VALID_ACCCUPMARCACODIGO","{handler:'Valid_Acccupmarcacodigo',iparms:[]");
			setEventMetadata("VALID_ACCCUPMARCACODIGO",",oparms:[]}");
			// The handler Valid_Acccupdetmarcaestado is registered under the event key "NULL"
			// rather than a VALID_ name.
			setEventMetadata("NULL","{handler:'Valid_Acccupdetmarcaestado',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Cursors are closed before connections, so no open cursor remains on a connection
			// that is being closed.
			CloseCursors();
			// Connections are closed only when this object is the main program. When it is not
			// main, the context's connections are left as they are.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected override void CloseCursors( )
		{
			// Closes the provider's cursors 1 and 3. By position in the buffer array built in
			// initialize, these are the T001C3 group and the T001C5 group.
			pr_default.close(1);
			pr_default.close(3);
		}

		public override void initialize( )
		{
			// Strings start as empty rather than null, so later comparisons and concatenations can
			// run before any data is loaded.
			sPrefix = "";
			wcpOA5tbCountry = "";
			wcpOAV9AccCupCodigo = "";
			wcpOGx_mode = "";
			Z5tbCountry = "";
			Z777AccCupCodigo = "";
			Z778AccCupNombre = "";
			Z781AccCupMarcaCodigo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			AV10titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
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
			lblTextblocktbcountry2_Jsonclick = "";
			lblTextblockacccupcodigo_Jsonclick = "";
			A777AccCupCodigo = "";
			lblTextblockacccupnombre_Jsonclick = "";
			A778AccCupNombre = "";
			lblTextblockacccupestado_Jsonclick = "";
			lblTitlemarcas_Jsonclick = "";
			// The brand grid container is created here. Later code that renders or reads grid rows
			// depends on this instance.
			Gridaccesorioscupon_marcasContainer = new GXWebGrid( context);
			sMode74 = "";
			bttBtn_enter4_Jsonclick = "";
			bttBtn_cancel4_Jsonclick = "";
			bttBtn_delete4_Jsonclick = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode66 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A781AccCupMarcaCodigo = "";
			// The web session is taken from the context once and kept in AV11WebSession.
			AV11WebSession = context.GetSession();
			// Each buffer is a one-element array that the provider fills for the current row. The
			// bool arrays prefixed with n sit beside nullable columns, such as AccCupNombre and
			// AccCupEstado. The short arrays start at 0.
			T001C6_A5tbCountry = new string[] {""} ;
			T001C7_A777AccCupCodigo = new string[] {""} ;
			T001C7_A778AccCupNombre = new string[] {""} ;
			T001C7_n778AccCupNombre = new bool[] {false} ;
			T001C7_A783AccCupEstado = new short[1] ;
			T001C7_n783AccCupEstado = new bool[] {false} ;
			T001C7_A5tbCountry = new string[] {""} ;
			T001C8_A5tbCountry = new string[] {""} ;
			T001C8_A777AccCupCodigo = new string[] {""} ;
			T001C5_A777AccCupCodigo = new string[] {""} ;
			T001C5_A778AccCupNombre = new string[] {""} ;
			T001C5_n778AccCupNombre = new bool[] {false} ;
			T001C5_A783AccCupEstado = new short[1] ;
			T001C5_n783AccCupEstado = new bool[] {false} ;
			T001C5_A5tbCountry = new string[] {""} ;
			T001C9_A5tbCountry = new string[] {""} ;
			T001C9_A777AccCupCodigo = new string[] {""} ;
			T001C10_A5tbCountry = new string[] {""} ;
			T001C10_A777AccCupCodigo = new string[] {""} ;
			T001C4_A777AccCupCodigo = new string[] {""} ;
			T001C4_A778AccCupNombre = new string[] {""} ;
			T001C4_n778AccCupNombre = new bool[] {false} ;
			T001C4_A783AccCupEstado = new short[1] ;
			T001C4_n783AccCupEstado = new bool[] {false} ;
			T001C4_A5tbCountry = new string[] {""} ;
			T001C14_A5tbCountry = new string[] {""} ;
			T001C14_A768Cupones_ID = new string[] {""} ;
			T001C14_A777AccCupCodigo = new string[] {""} ;
			T001C14_A781AccCupMarcaCodigo = new string[] {""} ;
			T001C15_A5tbCountry = new string[] {""} ;
			T001C15_A777AccCupCodigo = new string[] {""} ;
			T001C16_A5tbCountry = new string[] {""} ;
			T001C16_A777AccCupCodigo = new string[] {""} ;
			T001C16_A781AccCupMarcaCodigo = new string[] {""} ;
			T001C16_A788AccCupDetMarcaEstado = new short[1] ;
			T001C16_n788AccCupDetMarcaEstado = new bool[] {false} ;
			T001C17_A5tbCountry = new string[] {""} ;
			T001C17_A777AccCupCodigo = new string[] {""} ;
			T001C17_A781AccCupMarcaCodigo = new string[] {""} ;
			T001C3_A5tbCountry = new string[] {""} ;
			T001C3_A777AccCupCodigo = new string[] {""} ;
			T001C3_A781AccCupMarcaCodigo = new string[] {""} ;
			T001C3_A788AccCupDetMarcaEstado = new short[1] ;
			T001C3_n788AccCupDetMarcaEstado = new bool[] {false} ;
			T001C2_A5tbCountry = new string[] {""} ;
			T001C2_A777AccCupCodigo = new string[] {""} ;
			T001C2_A781AccCupMarcaCodigo = new string[] {""} ;
			T001C2_A788AccCupDetMarcaEstado = new short[1] ;
			T001C2_n788AccCupDetMarcaEstado = new bool[] {false} ;
			T001C21_A5tbCountry = new string[] {""} ;
			T001C21_A768Cupones_ID = new string[] {""} ;
			T001C21_A777AccCupCodigo = new string[] {""} ;
			T001C21_A781AccCupMarcaCodigo = new string[] {""} ;
			T001C22_A5tbCountry = new string[] {""} ;
			T001C22_A777AccCupCodigo = new string[] {""} ;
			T001C22_A781AccCupMarcaCodigo = new string[] {""} ;
			Gridaccesorioscupon_marcasRow = new GXWebRow();
			subGridaccesorioscupon_marcas_Linesclass = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridaccesorioscupon_marcasColumn = new GXWebColumn();
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// Buffers for the brand lookup: code, description and state, with null flags for the
			// description and the state.
			T001C23_A21MarcaCodigo = new string[] {""} ;
			T001C23_A417MarcaDescripcion = new string[] {""} ;
			T001C23_n417MarcaDescripcion = new bool[] {false} ;
			T001C23_A419MarcaEstado = new short[1] ;
			T001C23_n419MarcaEstado = new bool[] {false} ;
			// There are 22 groups, and each group's position is its cursor index. Index 0 holds
			// the T001C2 buffers, and index 21 holds T001C23. The empty groups at indexes 9 to 11
			// and 16 to 18 return no columns. They keep the later groups aligned, so index 12
			// holds T001C14.
			pr_default = new DataStoreProvider(context, new accesorioscupon__default(),
				new Object[][] {
				new Object[] {
				T001C2_A5tbCountry, T001C2_A777AccCupCodigo, T001C2_A781AccCupMarcaCodigo, T001C2_A788AccCupDetMarcaEstado, T001C2_n788AccCupDetMarcaEstado
				}
				, new Object[] {
				T001C3_A5tbCountry, T001C3_A777AccCupCodigo, T001C3_A781AccCupMarcaCodigo, T001C3_A788AccCupDetMarcaEstado, T001C3_n788AccCupDetMarcaEstado
				}
				, new Object[] {
				T001C4_A777AccCupCodigo, T001C4_A778AccCupNombre, T001C4_n778AccCupNombre, T001C4_A783AccCupEstado, T001C4_n783AccCupEstado, T001C4_A5tbCountry
				}
				, new Object[] {
				T001C5_A777AccCupCodigo, T001C5_A778AccCupNombre, T001C5_n778AccCupNombre, T001C5_A783AccCupEstado, T001C5_n783AccCupEstado, T001C5_A5tbCountry
				}
				, new Object[] {
				T001C6_A5tbCountry
				}
				, new Object[] {
				T001C7_A777AccCupCodigo, T001C7_A778AccCupNombre, T001C7_n778AccCupNombre, T001C7_A783AccCupEstado, T001C7_n783AccCupEstado, T001C7_A5tbCountry
				}
				, new Object[] {
				T001C8_A5tbCountry, T001C8_A777AccCupCodigo
				}
				, new Object[] {
				T001C9_A5tbCountry, T001C9_A777AccCupCodigo
				}
				, new Object[] {
				T001C10_A5tbCountry, T001C10_A777AccCupCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T001C14_A5tbCountry, T001C14_A768Cupones_ID, T001C14_A777AccCupCodigo, T001C14_A781AccCupMarcaCodigo
				}
				, new Object[] {
				T001C15_A5tbCountry, T001C15_A777AccCupCodigo
				}
				, new Object[] {
				T001C16_A5tbCountry, T001C16_A777AccCupCodigo, T001C16_A781AccCupMarcaCodigo, T001C16_A788AccCupDetMarcaEstado, T001C16_n788AccCupDetMarcaEstado
				}
				, new Object[] {
				T001C17_A5tbCountry, T001C17_A777AccCupCodigo, T001C17_A781AccCupMarcaCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T001C21_A5tbCountry, T001C21_A768Cupones_ID, T001C21_A777AccCupCodigo, T001C21_A781AccCupMarcaCodigo
				}
				, new Object[] {
				T001C22_A5tbCountry, T001C22_A777AccCupCodigo, T001C22_A781AccCupMarcaCodigo
				}
				, new Object[] {
				T001C23_A21MarcaCodigo, T001C23_A417MarcaDescripcion, T001C23_n417MarcaDescripcion, T001C23_A419MarcaEstado, T001C23_n419MarcaEstado
				}
			}
			);
			// After the provider is built, both the saved and the current country key end as empty
			// strings. A5tbCountry receives its value only here within this method.
			Z5tbCountry = "";
			A5tbCountry = "";
		}
	}
}
