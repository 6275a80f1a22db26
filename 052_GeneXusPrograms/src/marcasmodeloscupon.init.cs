/*
 * Gives a fresh instance of the partial class marcasmodeloscupon its starting state. Form text and
 * key fields are set to empty strings, and the web form, property bag, session handle and string
 * collections are created. One-element result arrays are allocated for cursors T001D2 through
 * T001D18. Those arrays are then passed, grouped and in a fixed order, to a DataStoreProvider
 * built over marcasmodeloscupon__default. Last, the key fields and the GtiaAdjunto2,
 * MarcaModeloAlternativo and GtiaEstado values and their n-prefixed flags are reset to empty, zero
 * or false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class marcasmodeloscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Holds assignments only, with no reads or branches, so the result does not depend on
		/// earlier field values. The one outside input is context, used for the session and the
		/// data store provider.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO-prefixed fields start as empty strings rather than null, so later string
			// comparisons on them never meet a null.
			sPrefix = "";
			wcpOA5tbCountry = "";
			wcpOA21MarcaCodigo = "";
			wcpOAV8GtiaModelo = "";
			wcpOAV14UsrCod = "";
			wcpOGx_mode = "";
			// The Z-, O- and A-prefixed copies of an attribute, for example Z679GtiaModelo,
			// O679GtiaModelo and A679GtiaModelo, are separate fields, and each one is emptied on
			// its own.
			Z21MarcaCodigo = "";
			Z5tbCountry = "";
			Z679GtiaModelo = "";
			Z683GtiaVersion = "";
			Z793MarcaModeloAlternativo = "";
			Z768Cupones_ID = "";
			O679GtiaModelo = "";
			O683GtiaVersion = "";
			O768Cupones_ID = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A768Cupones_ID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Makes a new GXWebForm object for each call rather than keeping an earlier one.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			AV10titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Each image button and text-block label gets an empty Jsonclick string, so none
			// carries a click script until one is assigned later.
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			lblTextblockmarcacodigo_Jsonclick = "";
			lblTextblockmarcadescripcion_Jsonclick = "";
			A417MarcaDescripcion = "";
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockgtiamodelo_Jsonclick = "";
			A679GtiaModelo = "";
			lblTextblockgtiaversion_Jsonclick = "";
			A683GtiaVersion = "";
			lblTextblockgtiatexto3_Jsonclick = "";
			lblTextblockgtiatexto_Jsonclick = "";
			lblTextblockgtiatexto2_Jsonclick = "";
			A769Cupones_Descripcion = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A793MarcaModeloAlternativo = "";
			A770Cupones_Estado = "";
			// Starts forbiddenHiddens as an empty GXProperties bag.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode44 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Reads the session from context, so context must already be set when this method
			// runs.
			AV11WebSession = context.GetSession();
			Z417MarcaDescripcion = "";
			Z769Cupones_Descripcion = "";
			Z770Cupones_Estado = "";
			// Each cursor buffer is a one-element array, which holds a single value per column.
			// The bool arrays with an n prefix sit beside the value array that has the same cursor
			// and attribute number, for example T001D4_n417MarcaDescripcion beside
			// T001D4_A417MarcaDescripcion.
			T001D4_A417MarcaDescripcion = new String[] {""} ;
			T001D4_n417MarcaDescripcion = new bool[] {false} ;
			T001D5_A5tbCountry = new String[] {""} ;
			T001D6_A769Cupones_Descripcion = new String[] {""} ;
			T001D6_n769Cupones_Descripcion = new bool[] {false} ;
			T001D6_A770Cupones_Estado = new String[] {""} ;
			T001D6_n770Cupones_Estado = new bool[] {false} ;
			T001D7_A679GtiaModelo = new String[] {""} ;
			T001D7_A417MarcaDescripcion = new String[] {""} ;
			T001D7_n417MarcaDescripcion = new bool[] {false} ;
			T001D7_A683GtiaVersion = new String[] {""} ;
			T001D7_n683GtiaVersion = new bool[] {false} ;
			// The short buffers are declared as new short[1], so their one element starts at 0
			// rather than being filled from a literal like the string buffers.
			T001D7_A800GtiaEstado = new short[1] ;
			T001D7_n800GtiaEstado = new bool[] {false} ;
			T001D7_A769Cupones_Descripcion = new String[] {""} ;
			T001D7_n769Cupones_Descripcion = new bool[] {false} ;
			T001D7_A770Cupones_Estado = new String[] {""} ;
			T001D7_n770Cupones_Estado = new bool[] {false} ;
			T001D7_A873GtiaAdjunto2 = new short[1] ;
			T001D7_n873GtiaAdjunto2 = new bool[] {false} ;
			T001D7_A793MarcaModeloAlternativo = new String[] {""} ;
			T001D7_n793MarcaModeloAlternativo = new bool[] {false} ;
			T001D7_A21MarcaCodigo = new String[] {""} ;
			T001D7_A5tbCountry = new String[] {""} ;
			T001D7_A768Cupones_ID = new String[] {""} ;
			T001D7_n768Cupones_ID = new bool[] {false} ;
			T001D8_A769Cupones_Descripcion = new String[] {""} ;
			T001D8_n769Cupones_Descripcion = new bool[] {false} ;
			T001D8_A770Cupones_Estado = new String[] {""} ;
			T001D8_n770Cupones_Estado = new bool[] {false} ;
			T001D9_A21MarcaCodigo = new String[] {""} ;
			T001D9_A5tbCountry = new String[] {""} ;
			T001D9_A679GtiaModelo = new String[] {""} ;
			T001D3_A679GtiaModelo = new String[] {""} ;
			T001D3_A683GtiaVersion = new String[] {""} ;
			T001D3_n683GtiaVersion = new bool[] {false} ;
			T001D3_A800GtiaEstado = new short[1] ;
			T001D3_n800GtiaEstado = new bool[] {false} ;
			T001D3_A873GtiaAdjunto2 = new short[1] ;
			T001D3_n873GtiaAdjunto2 = new bool[] {false} ;
			T001D3_A793MarcaModeloAlternativo = new String[] {""} ;
			T001D3_n793MarcaModeloAlternativo = new bool[] {false} ;
			T001D3_A21MarcaCodigo = new String[] {""} ;
			T001D3_A5tbCountry = new String[] {""} ;
			T001D3_A768Cupones_ID = new String[] {""} ;
			T001D3_n768Cupones_ID = new bool[] {false} ;
			T001D10_A21MarcaCodigo = new String[] {""} ;
			T001D10_A5tbCountry = new String[] {""} ;
			T001D10_A679GtiaModelo = new String[] {""} ;
			T001D11_A21MarcaCodigo = new String[] {""} ;
			T001D11_A5tbCountry = new String[] {""} ;
			T001D11_A679GtiaModelo = new String[] {""} ;
			T001D2_A679GtiaModelo = new String[] {""} ;
			T001D2_A683GtiaVersion = new String[] {""} ;
			T001D2_n683GtiaVersion = new bool[] {false} ;
			T001D2_A800GtiaEstado = new short[1] ;
			T001D2_n800GtiaEstado = new bool[] {false} ;
			T001D2_A873GtiaAdjunto2 = new short[1] ;
			T001D2_n873GtiaAdjunto2 = new bool[] {false} ;
			T001D2_A793MarcaModeloAlternativo = new String[] {""} ;
			T001D2_n793MarcaModeloAlternativo = new bool[] {false} ;
			T001D2_A21MarcaCodigo = new String[] {""} ;
			T001D2_A5tbCountry = new String[] {""} ;
			T001D2_A768Cupones_ID = new String[] {""} ;
			T001D2_n768Cupones_ID = new bool[] {false} ;
			T001D15_A769Cupones_Descripcion = new String[] {""} ;
			T001D15_n769Cupones_Descripcion = new bool[] {false} ;
			T001D15_A770Cupones_Estado = new String[] {""} ;
			T001D15_n770Cupones_Estado = new bool[] {false} ;
			T001D16_A21MarcaCodigo = new String[] {""} ;
			T001D16_A5tbCountry = new String[] {""} ;
			T001D16_A679GtiaModelo = new String[] {""} ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i793MarcaModeloAlternativo = "";
			// Creates two empty GxStringCollection objects, one for gxdynajaxctrlcodr and one for
			// gxdynajaxctrldescr.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			T001D17_A5tbCountry = new String[] {""} ;
			T001D17_A768Cupones_ID = new String[] {""} ;
			T001D17_n768Cupones_ID = new bool[] {false} ;
			T001D17_A787Cupones_MarcaCodigo = new String[] {""} ;
			T001D17_n787Cupones_MarcaCodigo = new bool[] {false} ;
			T001D17_A770Cupones_Estado = new String[] {""} ;
			T001D17_n770Cupones_Estado = new bool[] {false} ;
			// The GXt_char temporaries, numbered 1 to 9, all start empty.
			GXt_char1 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			T001D18_A769Cupones_Descripcion = new String[] {""} ;
			T001D18_n769Cupones_Descripcion = new bool[] {false} ;
			T001D18_A770Cupones_Estado = new String[] {""} ;
			T001D18_n770Cupones_Estado = new bool[] {false} ;
			// The provider receives 17 groups of buffers, in cursor order: T001D2 through T001D11,
			// then three empty groups, then T001D15 through T001D18. A group's position and the
			// order of arrays inside it are the only link between a cursor and its buffers.
			// Inserting, dropping or reordering a group or an array would send values into the
			// wrong fields. The buffers must be allocated above before this call, because the
			// arrays themselves are what get handed over.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.marcasmodeloscupon__default(),
				new Object[][] {
					new Object[] {
						T001D2_A679GtiaModelo, T001D2_A683GtiaVersion, T001D2_n683GtiaVersion, T001D2_A800GtiaEstado, T001D2_n800GtiaEstado, T001D2_A873GtiaAdjunto2, T001D2_n873GtiaAdjunto2, T001D2_A793MarcaModeloAlternativo, T001D2_n793MarcaModeloAlternativo, T001D2_A21MarcaCodigo,
						T001D2_A5tbCountry, T001D2_A768Cupones_ID, T001D2_n768Cupones_ID
					}
					, new Object[] {
						T001D3_A679GtiaModelo, T001D3_A683GtiaVersion, T001D3_n683GtiaVersion, T001D3_A800GtiaEstado, T001D3_n800GtiaEstado, T001D3_A873GtiaAdjunto2, T001D3_n873GtiaAdjunto2, T001D3_A793MarcaModeloAlternativo, T001D3_n793MarcaModeloAlternativo, T001D3_A21MarcaCodigo,
						T001D3_A5tbCountry, T001D3_A768Cupones_ID, T001D3_n768Cupones_ID
					}
					, new Object[] {
						T001D4_A417MarcaDescripcion, T001D4_n417MarcaDescripcion
					}
					, new Object[] {
						T001D5_A5tbCountry
					}
					, new Object[] {
						T001D6_A769Cupones_Descripcion, T001D6_n769Cupones_Descripcion, T001D6_A770Cupones_Estado, T001D6_n770Cupones_Estado
					}
					, new Object[] {
						T001D7_A679GtiaModelo, T001D7_A417MarcaDescripcion, T001D7_n417MarcaDescripcion, T001D7_A683GtiaVersion, T001D7_n683GtiaVersion, T001D7_A800GtiaEstado, T001D7_n800GtiaEstado, T001D7_A769Cupones_Descripcion, T001D7_n769Cupones_Descripcion, T001D7_A770Cupones_Estado,
						T001D7_n770Cupones_Estado, T001D7_A873GtiaAdjunto2, T001D7_n873GtiaAdjunto2, T001D7_A793MarcaModeloAlternativo, T001D7_n793MarcaModeloAlternativo, T001D7_A21MarcaCodigo, T001D7_A5tbCountry, T001D7_A768Cupones_ID, T001D7_n768Cupones_ID
					}
					, new Object[] {
						T001D8_A769Cupones_Descripcion, T001D8_n769Cupones_Descripcion, T001D8_A770Cupones_Estado, T001D8_n770Cupones_Estado
					}
					, new Object[] {
						T001D9_A21MarcaCodigo, T001D9_A5tbCountry, T001D9_A679GtiaModelo
					}
					, new Object[] {
						T001D10_A21MarcaCodigo, T001D10_A5tbCountry, T001D10_A679GtiaModelo
					}
					, new Object[] {
						T001D11_A21MarcaCodigo, T001D11_A5tbCountry, T001D11_A679GtiaModelo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
						T001D15_A769Cupones_Descripcion, T001D15_n769Cupones_Descripcion, T001D15_A770Cupones_Estado, T001D15_n770Cupones_Estado
					}
					, new Object[] {
						T001D16_A21MarcaCodigo, T001D16_A5tbCountry, T001D16_A679GtiaModelo
					}
					, new Object[] {
						T001D17_A5tbCountry, T001D17_A768Cupones_ID, T001D17_A787Cupones_MarcaCodigo, T001D17_n787Cupones_MarcaCodigo, T001D17_A770Cupones_Estado, T001D17_n770Cupones_Estado
					}
					, new Object[] {
						T001D18_A769Cupones_Descripcion, T001D18_n769Cupones_Descripcion, T001D18_A770Cupones_Estado, T001D18_n770Cupones_Estado
					}
				}
			);
			// Runs after the provider is built. It empties Z21MarcaCodigo and Z5tbCountry a second
			// time and sets A21MarcaCodigo and A5tbCountry, which were not assigned earlier in
			// this method.
			Z21MarcaCodigo = "";
			A21MarcaCodigo = "";
			Z5tbCountry = "";
			A5tbCountry = "";
			// The single flag n873GtiaAdjunto2 is cleared after each of the three GtiaAdjunto2
			// assignments. Its final value is false, the same as one clearing would give.
			Z873GtiaAdjunto2 = 0;
			n873GtiaAdjunto2 = false;
			A873GtiaAdjunto2 = 0;
			n873GtiaAdjunto2 = false;
			i873GtiaAdjunto2 = 0;
			n873GtiaAdjunto2 = false;
			// i793MarcaModeloAlternativo was already emptied at the earlier block, so setting it
			// again here leaves the same empty string. n793MarcaModeloAlternativo ends false.
			Z793MarcaModeloAlternativo = "";
			n793MarcaModeloAlternativo = false;
			A793MarcaModeloAlternativo = "";
			n793MarcaModeloAlternativo = false;
			i793MarcaModeloAlternativo = "";
			n793MarcaModeloAlternativo = false;
			// GtiaEstado also resets its O-prefixed copy, O800GtiaEstado, alongside the Z, A and i
			// copies. All four end at 0 and n800GtiaEstado ends false.
			Z800GtiaEstado = 0;
			n800GtiaEstado = false;
			O800GtiaEstado = 0;
			n800GtiaEstado = false;
			A800GtiaEstado = 0;
			n800GtiaEstado = false;
			i800GtiaEstado = 0;
			n800GtiaEstado = false;
		}
	}
}
