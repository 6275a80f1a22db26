/*
 * Sets every field this partial class lists here to an empty starting value, then connects the
 * generated data-access layer to the page. Text fields become empty strings and dates become
 * DateTime.MinValue. Each database column gets a one-element output array, and the bool arrays
 * named with an extra n share its column name. All these arrays are grouped by statement and
 * passed to a DataStoreProvider built over cupones__default. Last of all, the Cupones_Estado
 * fields are set to "IN", replacing the empty value given earlier in the same method.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Sorting;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// cupones
   /// </summary>
   public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the page's starting state in one pass. Fields read before this runs still hold
      /// their language defaults, so string fields are null and array buffers do not exist yet. The
      /// grid container and the data-store provider are both built from the same context object.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as "" rather than null, so instance string methods called on them
         // do not throw a NullReferenceException.
         sPrefix = "";
         // The three wcpO fields start empty, in the same way as the A and Z fields holding the
         // same column names further down.
         wcpOAV9tbCountry = "";
         wcpOAV8Cupones_ID = "";
         wcpOGx_mode = "";
         // The Z fields and the A fields for the same columns start equal: both are empty text or
         // DateTime.MinValue. Cupones_Estado is the exception, because it is reassigned to "IN" at
         // the end of this method.
         Z5tbCountry = "";
         Z768Cupones_ID = "";
         Z769Cupones_Descripcion = "";
         Z770Cupones_Estado = "";
         // DateTime is a value type and cannot be null, so DateTime.MinValue is the empty value
         // used for every date field in this method.
         Z771Cupones_FechaDesde = DateTime.MinValue;
         Z772Cupones_FechaHasta = DateTime.MinValue;
         Z787Cupones_MarcaCodigo = "";
         Z777AccCupCodigo = "";
         Z781AccCupMarcaCodigo = "";
         // gxfirstwebparm and its _bkp copy both start empty, so the two compare equal until one
         // of them is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A5tbCountry = "";
         A787Cupones_MarcaCodigo = "";
         A768Cupones_ID = "";
         A777AccCupCodigo = "";
         A781AccCupMarcaCodigo = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created for each call, so the form state from a previous initialize
         // is not kept.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A770Cupones_Estado = "";
         sStyleString = "";
         // The many *_Jsonclick fields for labels and image buttons all start as empty strings,
         // with one field per control.
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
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
         lblTextblockcupones_id_Jsonclick = "";
         lblTextblockcupones_descripcion_Jsonclick = "";
         A769Cupones_Descripcion = "";
         lblTextblockcupones_estado_Jsonclick = "";
         lblTextblockcupones_fechadesde_Jsonclick = "";
         A771Cupones_FechaDesde = DateTime.MinValue;
         lblTextblockcupones_fechahasta_Jsonclick = "";
         A772Cupones_FechaHasta = DateTime.MinValue;
         lblTextblockcupones_marcacodigo_Jsonclick = "";
         lblTitleaccesorios_Jsonclick = "";
         // The accessories grid container is constructed with the current context. The same
         // context is passed to the DataStoreProvider below.
         Gridcupones_accesoriosContainer = new GXWebGrid( context);
         // sMode77 and sMode64 are separate mode strings, and both start empty.
         sMode77 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // forbiddenHiddens and forbiddenHiddens2 start as empty property sets, each paired with
         // its own hsh or hsh2 string, which also starts empty.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode64 = "";
         // The event fields sEvt, EvtGridId, EvtRowId and sEvtType all start empty, so no event or
         // grid row is selected after initialization.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A778AccCupNombre = "";
         // Each T001B… array holds exactly one element and acts as the receiving slot for one
         // column of one statement. For example, new short[1] starts as {0}, and each string slot
         // starts as {""}, not null.
         T001B7_A791Cupones_Cantidad = new short[1] ;
         T001B7_A40000GXC1 = new int[1] ;
         // Each n… bool array starts as {false} and sits beside the value array with the same
         // column name, both here and in the provider groups.
         T001B7_n40000GXC1 = new bool[] {false} ;
         // The T001B12 group declared here is the widest: its fifteen arrays cover the Cupones
         // columns and their flags, plus Cupones_Cantidad and the GXC1 pair.
         T001B12_A768Cupones_ID = new string[] {""} ;
         T001B12_n768Cupones_ID = new bool[] {false} ;
         T001B12_A769Cupones_Descripcion = new string[] {""} ;
         T001B12_n769Cupones_Descripcion = new bool[] {false} ;
         T001B12_A770Cupones_Estado = new string[] {""} ;
         T001B12_n770Cupones_Estado = new bool[] {false} ;
         T001B12_A771Cupones_FechaDesde = new DateTime[] {DateTime.MinValue} ;
         T001B12_n771Cupones_FechaDesde = new bool[] {false} ;
         T001B12_A772Cupones_FechaHasta = new DateTime[] {DateTime.MinValue} ;
         T001B12_n772Cupones_FechaHasta = new bool[] {false} ;
         T001B12_A787Cupones_MarcaCodigo = new string[] {""} ;
         T001B12_n787Cupones_MarcaCodigo = new bool[] {false} ;
         T001B12_A5tbCountry = new string[] {""} ;
         T001B12_A791Cupones_Cantidad = new short[1] ;
         T001B12_A40000GXC1 = new int[1] ;
         T001B12_n40000GXC1 = new bool[] {false} ;
         T001B10_A5tbCountry = new string[] {""} ;
         T001B13_A5tbCountry = new string[] {""} ;
         T001B15_A791Cupones_Cantidad = new short[1] ;
         T001B15_A40000GXC1 = new int[1] ;
         T001B15_n40000GXC1 = new bool[] {false} ;
         T001B16_A5tbCountry = new string[] {""} ;
         T001B16_A768Cupones_ID = new string[] {""} ;
         T001B16_n768Cupones_ID = new bool[] {false} ;
         T001B9_A768Cupones_ID = new string[] {""} ;
         T001B9_n768Cupones_ID = new bool[] {false} ;
         T001B9_A769Cupones_Descripcion = new string[] {""} ;
         T001B9_n769Cupones_Descripcion = new bool[] {false} ;
         T001B9_A770Cupones_Estado = new string[] {""} ;
         T001B9_n770Cupones_Estado = new bool[] {false} ;
         T001B9_A771Cupones_FechaDesde = new DateTime[] {DateTime.MinValue} ;
         T001B9_n771Cupones_FechaDesde = new bool[] {false} ;
         T001B9_A772Cupones_FechaHasta = new DateTime[] {DateTime.MinValue} ;
         T001B9_n772Cupones_FechaHasta = new bool[] {false} ;
         T001B9_A787Cupones_MarcaCodigo = new string[] {""} ;
         T001B9_n787Cupones_MarcaCodigo = new bool[] {false} ;
         T001B9_A5tbCountry = new string[] {""} ;
         T001B17_A5tbCountry = new string[] {""} ;
         T001B17_A768Cupones_ID = new string[] {""} ;
         T001B17_n768Cupones_ID = new bool[] {false} ;
         T001B18_A5tbCountry = new string[] {""} ;
         T001B18_A768Cupones_ID = new string[] {""} ;
         T001B18_n768Cupones_ID = new bool[] {false} ;
         T001B8_A768Cupones_ID = new string[] {""} ;
         T001B8_n768Cupones_ID = new bool[] {false} ;
         T001B8_A769Cupones_Descripcion = new string[] {""} ;
         T001B8_n769Cupones_Descripcion = new bool[] {false} ;
         T001B8_A770Cupones_Estado = new string[] {""} ;
         T001B8_n770Cupones_Estado = new bool[] {false} ;
         T001B8_A771Cupones_FechaDesde = new DateTime[] {DateTime.MinValue} ;
         T001B8_n771Cupones_FechaDesde = new bool[] {false} ;
         T001B8_A772Cupones_FechaHasta = new DateTime[] {DateTime.MinValue} ;
         T001B8_n772Cupones_FechaHasta = new bool[] {false} ;
         T001B8_A787Cupones_MarcaCodigo = new string[] {""} ;
         T001B8_n787Cupones_MarcaCodigo = new bool[] {false} ;
         T001B8_A5tbCountry = new string[] {""} ;
         T001B23_A791Cupones_Cantidad = new short[1] ;
         T001B23_A40000GXC1 = new int[1] ;
         T001B23_n40000GXC1 = new bool[] {false} ;
         // The T001B24 buffers hold MarcaCodigo, tbCountry and GtiaModelo. These are the only
         // GtiaModelo buffers in this method.
         T001B24_A21MarcaCodigo = new string[] {""} ;
         T001B24_A5tbCountry = new string[] {""} ;
         T001B24_A679GtiaModelo = new string[] {""} ;
         T001B25_A5tbCountry = new string[] {""} ;
         T001B25_A768Cupones_ID = new string[] {""} ;
         T001B25_n768Cupones_ID = new bool[] {false} ;
         Z778AccCupNombre = "";
         T001B4_A778AccCupNombre = new string[] {""} ;
         T001B4_n778AccCupNombre = new bool[] {false} ;
         T001B26_A768Cupones_ID = new string[] {""} ;
         T001B26_n768Cupones_ID = new bool[] {false} ;
         T001B26_A778AccCupNombre = new string[] {""} ;
         T001B26_n778AccCupNombre = new bool[] {false} ;
         T001B26_A779AccCupDescuento = new short[1] ;
         T001B26_n779AccCupDescuento = new bool[] {false} ;
         T001B26_A784AccCupDetEstado = new short[1] ;
         T001B26_n784AccCupDetEstado = new bool[] {false} ;
         T001B26_A5tbCountry = new string[] {""} ;
         T001B26_A777AccCupCodigo = new string[] {""} ;
         T001B26_A781AccCupMarcaCodigo = new string[] {""} ;
         T001B5_A5tbCountry = new string[] {""} ;
         T001B27_A778AccCupNombre = new string[] {""} ;
         T001B27_n778AccCupNombre = new bool[] {false} ;
         T001B28_A5tbCountry = new string[] {""} ;
         T001B29_A5tbCountry = new string[] {""} ;
         T001B29_A768Cupones_ID = new string[] {""} ;
         T001B29_n768Cupones_ID = new bool[] {false} ;
         T001B29_A777AccCupCodigo = new string[] {""} ;
         T001B29_A781AccCupMarcaCodigo = new string[] {""} ;
         T001B3_A768Cupones_ID = new string[] {""} ;
         T001B3_n768Cupones_ID = new bool[] {false} ;
         T001B3_A779AccCupDescuento = new short[1] ;
         T001B3_n779AccCupDescuento = new bool[] {false} ;
         T001B3_A784AccCupDetEstado = new short[1] ;
         T001B3_n784AccCupDetEstado = new bool[] {false} ;
         T001B3_A5tbCountry = new string[] {""} ;
         T001B3_A777AccCupCodigo = new string[] {""} ;
         T001B3_A781AccCupMarcaCodigo = new string[] {""} ;
         T001B2_A768Cupones_ID = new string[] {""} ;
         T001B2_n768Cupones_ID = new bool[] {false} ;
         T001B2_A779AccCupDescuento = new short[1] ;
         T001B2_n779AccCupDescuento = new bool[] {false} ;
         T001B2_A784AccCupDetEstado = new short[1] ;
         T001B2_n784AccCupDetEstado = new bool[] {false} ;
         T001B2_A5tbCountry = new string[] {""} ;
         T001B2_A777AccCupCodigo = new string[] {""} ;
         T001B2_A781AccCupMarcaCodigo = new string[] {""} ;
         T001B33_A778AccCupNombre = new string[] {""} ;
         T001B33_n778AccCupNombre = new bool[] {false} ;
         T001B34_A5tbCountry = new string[] {""} ;
         T001B34_A768Cupones_ID = new string[] {""} ;
         T001B34_n768Cupones_ID = new bool[] {false} ;
         T001B34_A777AccCupCodigo = new string[] {""} ;
         T001B34_A781AccCupMarcaCodigo = new string[] {""} ;
         // A single GXWebRow and a single GXWebColumn object are created here for the accessories
         // grid.
         Gridcupones_accesoriosRow = new GXWebRow();
         subGridcupones_accesorios_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i770Cupones_Estado = "";
         Gridcupones_accesoriosColumn = new GXWebColumn();
         // gxdynajaxctrlcodr and gxdynajaxctrldescr start as two separate, empty string
         // collections.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // The T001B35 and T001B36 buffers both read MarcaCodigo and MarcaDescripcion. Only
         // T001B35 also has MarcaEstado slots.
         T001B35_A21MarcaCodigo = new string[] {""} ;
         T001B35_A417MarcaDescripcion = new string[] {""} ;
         T001B35_n417MarcaDescripcion = new bool[] {false} ;
         T001B35_A419MarcaEstado = new short[1] ;
         T001B35_n419MarcaEstado = new bool[] {false} ;
         T001B36_A21MarcaCodigo = new string[] {""} ;
         T001B36_A417MarcaDescripcion = new string[] {""} ;
         T001B36_n417MarcaDescripcion = new bool[] {false} ;
         T001B37_A5tbCountry = new string[] {""} ;
         T001B37_A781AccCupMarcaCodigo = new string[] {""} ;
         T001B37_A777AccCupCodigo = new string[] {""} ;
         T001B38_A5tbCountry = new string[] {""} ;
         T001B39_A778AccCupNombre = new string[] {""} ;
         T001B39_n778AccCupNombre = new bool[] {false} ;
         T001B40_A5tbCountry = new string[] {""} ;
         // The provider receives 35 groups, one Object[] per statement. Their position in the
         // outer array, and the order of arrays inside each group, is what links a buffer to its
         // statement and column, so it must stay in step with cupones__default. For example, the
         // first group holds the eight T001B2 arrays, and the fifth group holds T001B7 because no
         // T001B6 group is listed. Inserting, removing or reordering a group moves every later
         // statement onto other buffers.
         pr_default = new DataStoreProvider(context, new cupones__default(),
            new Object[][] {
                new Object[] {
               T001B2_A768Cupones_ID, T001B2_A779AccCupDescuento, T001B2_n779AccCupDescuento, T001B2_A784AccCupDetEstado, T001B2_n784AccCupDetEstado, T001B2_A5tbCountry, T001B2_A777AccCupCodigo, T001B2_A781AccCupMarcaCodigo
               }
               , new Object[] {
               T001B3_A768Cupones_ID, T001B3_A779AccCupDescuento, T001B3_n779AccCupDescuento, T001B3_A784AccCupDetEstado, T001B3_n784AccCupDetEstado, T001B3_A5tbCountry, T001B3_A777AccCupCodigo, T001B3_A781AccCupMarcaCodigo
               }
               , new Object[] {
               T001B4_A778AccCupNombre, T001B4_n778AccCupNombre
               }
               , new Object[] {
               T001B5_A5tbCountry
               }
               , new Object[] {
               T001B7_A791Cupones_Cantidad, T001B7_A40000GXC1, T001B7_n40000GXC1
               }
               , new Object[] {
               T001B8_A768Cupones_ID, T001B8_A769Cupones_Descripcion, T001B8_n769Cupones_Descripcion, T001B8_A770Cupones_Estado, T001B8_n770Cupones_Estado, T001B8_A771Cupones_FechaDesde, T001B8_n771Cupones_FechaDesde, T001B8_A772Cupones_FechaHasta, T001B8_n772Cupones_FechaHasta, T001B8_A787Cupones_MarcaCodigo,
               T001B8_n787Cupones_MarcaCodigo, T001B8_A5tbCountry
               }
               , new Object[] {
               T001B9_A768Cupones_ID, T001B9_A769Cupones_Descripcion, T001B9_n769Cupones_Descripcion, T001B9_A770Cupones_Estado, T001B9_n770Cupones_Estado, T001B9_A771Cupones_FechaDesde, T001B9_n771Cupones_FechaDesde, T001B9_A772Cupones_FechaHasta, T001B9_n772Cupones_FechaHasta, T001B9_A787Cupones_MarcaCodigo,
               T001B9_n787Cupones_MarcaCodigo, T001B9_A5tbCountry
               }
               , new Object[] {
               T001B10_A5tbCountry
               }
               , new Object[] {
               T001B12_A768Cupones_ID, T001B12_A769Cupones_Descripcion, T001B12_n769Cupones_Descripcion, T001B12_A770Cupones_Estado, T001B12_n770Cupones_Estado, T001B12_A771Cupones_FechaDesde, T001B12_n771Cupones_FechaDesde, T001B12_A772Cupones_FechaHasta, T001B12_n772Cupones_FechaHasta, T001B12_A787Cupones_MarcaCodigo,
               T001B12_n787Cupones_MarcaCodigo, T001B12_A5tbCountry, T001B12_A791Cupones_Cantidad, T001B12_A40000GXC1, T001B12_n40000GXC1
               }
               , new Object[] {
               T001B13_A5tbCountry
               }
               , new Object[] {
               T001B15_A791Cupones_Cantidad, T001B15_A40000GXC1, T001B15_n40000GXC1
               }
               , new Object[] {
               T001B16_A5tbCountry, T001B16_A768Cupones_ID
               }
               , new Object[] {
               T001B17_A5tbCountry, T001B17_A768Cupones_ID
               }
               , new Object[] {
               T001B18_A5tbCountry, T001B18_A768Cupones_ID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001B23_A791Cupones_Cantidad, T001B23_A40000GXC1, T001B23_n40000GXC1
               }
               , new Object[] {
               T001B24_A21MarcaCodigo, T001B24_A5tbCountry, T001B24_A679GtiaModelo
               }
               , new Object[] {
               T001B25_A5tbCountry, T001B25_A768Cupones_ID
               }
               , new Object[] {
               T001B26_A768Cupones_ID, T001B26_A778AccCupNombre, T001B26_n778AccCupNombre, T001B26_A779AccCupDescuento, T001B26_n779AccCupDescuento, T001B26_A784AccCupDetEstado, T001B26_n784AccCupDetEstado, T001B26_A5tbCountry, T001B26_A777AccCupCodigo, T001B26_A781AccCupMarcaCodigo
               }
               , new Object[] {
               T001B27_A778AccCupNombre, T001B27_n778AccCupNombre
               }
               , new Object[] {
               T001B28_A5tbCountry
               }
               , new Object[] {
               T001B29_A5tbCountry, T001B29_A768Cupones_ID, T001B29_A777AccCupCodigo, T001B29_A781AccCupMarcaCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001B33_A778AccCupNombre, T001B33_n778AccCupNombre
               }
               , new Object[] {
               T001B34_A5tbCountry, T001B34_A768Cupones_ID, T001B34_A777AccCupCodigo, T001B34_A781AccCupMarcaCodigo
               }
               , new Object[] {
               T001B35_A21MarcaCodigo, T001B35_A417MarcaDescripcion, T001B35_n417MarcaDescripcion, T001B35_A419MarcaEstado, T001B35_n419MarcaEstado
               }
               , new Object[] {
               T001B36_A21MarcaCodigo, T001B36_A417MarcaDescripcion, T001B36_n417MarcaDescripcion
               }
               , new Object[] {
               T001B37_A5tbCountry, T001B37_A781AccCupMarcaCodigo, T001B37_A777AccCupCodigo
               }
               , new Object[] {
               T001B38_A5tbCountry
               }
               , new Object[] {
               T001B39_A778AccCupNombre, T001B39_n778AccCupNombre
               }
               , new Object[] {
               T001B40_A5tbCountry
               }
               }
            );
         Z770Cupones_Estado = "IN";
         // All three n770Cupones_Estado assignments set the same flag to false, so its final value
         // is false.
         n770Cupones_Estado = false;
         A770Cupones_Estado = "IN";
         n770Cupones_Estado = false;
         i770Cupones_Estado = "IN";
         n770Cupones_Estado = false;
      }
   }
}
