/*
 * Gives every field of the marcasmodelos page a defined starting value before it is used: strings
 * become empty, and the web form, property bag and session handle are created. For each data query
 * it then allocates small buffer arrays and passes those same array instances, grouped by
 * position, to a new DataStoreProvider. Because C# arrays are reference objects, anything later
 * written into element 0 of a buffer can be read back through the matching T000X field. The method
 * ends by resetting the key fields and three value groups, each with its paired boolean flag, to
 * empty or zero.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class marcasmodelos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one pass of plain assignments with no branches, so every field listed here is
      /// non-null once it returns. The session lookup near the middle means the page's context must
      /// already be available when this is called.
      /// </summary>
      public override void initialize( )
      {
         // The wcpO-prefixed strings are one group of fields and all start as empty strings.
         sPrefix = "";
         wcpOA5tbCountry = "";
         wcpOA21MarcaCodigo = "";
         wcpOAV8GtiaModelo = "";
         wcpOAV13UsrCod = "";
         wcpOGx_mode = "";
         // The Z-, O- and A-prefixed fields with the same numeric part refer to the same column
         // name, and each copy is given its own empty start value here.
         Z21MarcaCodigo = "";
         Z5tbCountry = "";
         Z679GtiaModelo = "";
         Z683GtiaVersion = "";
         Z682GtiaTexto = "";
         Z793MarcaModeloAlternativo = "";
         Z874GtiaTexto2 = "";
         Z909GtiaTexto3 = "";
         Z768Cupones_ID = "";
         O679GtiaModelo = "";
         O683GtiaVersion = "";
         O682GtiaTexto = "";
         O768Cupones_ID = "";
         O874GtiaTexto2 = "";
         // The first web parameter and its backup copy both start empty.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A768Cupones_ID = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new form object is created here rather than left null, so code that runs after
         // initialization has a form to work with.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         AV9titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Every image-button click-handler string and its separator counterpart starts empty, one
         // pair per button in the toolbar row.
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
         lblTextblockmarcacodigo_Jsonclick = "";
         A417MarcaDescripcion = "";
         lblTextblockgtiamodelo_Jsonclick = "";
         A679GtiaModelo = "";
         lblTextblockgtiaversion_Jsonclick = "";
         A683GtiaVersion = "";
         lblTextblock12_Jsonclick = "";
         A793MarcaModeloAlternativo = "";
         lblTextblockgtiatexto2_Jsonclick = "";
         lblTextblockgtiatexto_Jsonclick = "";
         A682GtiaTexto = "";
         lblTextblockgtiaadjunto_Jsonclick = "";
         lblTextblockgtiatexto3_Jsonclick = "";
         A874GtiaTexto2 = "";
         lblTextblockgtia2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         A909GtiaTexto3 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A769Cupones_Descripcion = "";
         A770Cupones_Estado = "";
         // The hidden-field property collection is created empty; the hash string next to it also
         // starts empty.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // The mode, event name, grid id, row id and event type strings are all cleared before any
         // request handling sets them.
         sMode44 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The session comes from the current context at initialization time, so the field holds
         // whatever session object the context returns at that moment.
         AV12WebSession = context.GetSession();
         Z417MarcaDescripcion = "";
         Z769Cupones_Descripcion = "";
         Z770Cupones_Estado = "";
         // Each T000Xn buffer is a one-element array, so it holds a single value per column. Every
         // value buffer that has a matching n-prefixed bool array gets a flag starting at false.
         T000X4_A417MarcaDescripcion = new string[] {""} ;
         T000X4_n417MarcaDescripcion = new bool[] {false} ;
         T000X5_A5tbCountry = new string[] {""} ;
         // The T000X7 group is the widest. It has the same columns as T000X2 and T000X3, plus the
         // brand description and the two coupon fields with their flags.
         T000X7_A679GtiaModelo = new string[] {""} ;
         T000X7_A417MarcaDescripcion = new string[] {""} ;
         T000X7_n417MarcaDescripcion = new bool[] {false} ;
         T000X7_A683GtiaVersion = new string[] {""} ;
         T000X7_n683GtiaVersion = new bool[] {false} ;
         T000X7_A682GtiaTexto = new string[] {""} ;
         T000X7_n682GtiaTexto = new bool[] {false} ;
         // new short[1] creates one element holding 0, the same starting value that the string and
         // bool buffers get through their explicit initializers.
         T000X7_A681GtiaAdjunto = new short[1] ;
         T000X7_n681GtiaAdjunto = new bool[] {false} ;
         T000X7_A800GtiaEstado = new short[1] ;
         T000X7_n800GtiaEstado = new bool[] {false} ;
         T000X7_A793MarcaModeloAlternativo = new string[] {""} ;
         T000X7_n793MarcaModeloAlternativo = new bool[] {false} ;
         T000X7_A769Cupones_Descripcion = new string[] {""} ;
         T000X7_n769Cupones_Descripcion = new bool[] {false} ;
         T000X7_A770Cupones_Estado = new string[] {""} ;
         T000X7_n770Cupones_Estado = new bool[] {false} ;
         T000X7_A874GtiaTexto2 = new string[] {""} ;
         T000X7_n874GtiaTexto2 = new bool[] {false} ;
         T000X7_A873GtiaAdjunto2 = new short[1] ;
         T000X7_n873GtiaAdjunto2 = new bool[] {false} ;
         T000X7_A909GtiaTexto3 = new string[] {""} ;
         T000X7_n909GtiaTexto3 = new bool[] {false} ;
         T000X7_A21MarcaCodigo = new string[] {""} ;
         T000X7_A5tbCountry = new string[] {""} ;
         T000X7_A768Cupones_ID = new string[] {""} ;
         T000X7_n768Cupones_ID = new bool[] {false} ;
         T000X6_A769Cupones_Descripcion = new string[] {""} ;
         T000X6_n769Cupones_Descripcion = new bool[] {false} ;
         T000X6_A770Cupones_Estado = new string[] {""} ;
         T000X6_n770Cupones_Estado = new bool[] {false} ;
         T000X8_A769Cupones_Descripcion = new string[] {""} ;
         T000X8_n769Cupones_Descripcion = new bool[] {false} ;
         T000X8_A770Cupones_Estado = new string[] {""} ;
         T000X8_n770Cupones_Estado = new bool[] {false} ;
         // The T000X9, T000X10, T000X11 and T000X16 groups each carry only three key buffers:
         // brand code, country and model.
         T000X9_A21MarcaCodigo = new string[] {""} ;
         T000X9_A5tbCountry = new string[] {""} ;
         T000X9_A679GtiaModelo = new string[] {""} ;
         // T000X3 and T000X2 below list the same 21 buffers in the same order. One group follows
         // for each, so both groups must stay in step when a column is added.
         T000X3_A679GtiaModelo = new string[] {""} ;
         T000X3_A683GtiaVersion = new string[] {""} ;
         T000X3_n683GtiaVersion = new bool[] {false} ;
         T000X3_A682GtiaTexto = new string[] {""} ;
         T000X3_n682GtiaTexto = new bool[] {false} ;
         T000X3_A681GtiaAdjunto = new short[1] ;
         T000X3_n681GtiaAdjunto = new bool[] {false} ;
         T000X3_A800GtiaEstado = new short[1] ;
         T000X3_n800GtiaEstado = new bool[] {false} ;
         T000X3_A793MarcaModeloAlternativo = new string[] {""} ;
         T000X3_n793MarcaModeloAlternativo = new bool[] {false} ;
         T000X3_A874GtiaTexto2 = new string[] {""} ;
         T000X3_n874GtiaTexto2 = new bool[] {false} ;
         T000X3_A873GtiaAdjunto2 = new short[1] ;
         T000X3_n873GtiaAdjunto2 = new bool[] {false} ;
         T000X3_A909GtiaTexto3 = new string[] {""} ;
         T000X3_n909GtiaTexto3 = new bool[] {false} ;
         T000X3_A21MarcaCodigo = new string[] {""} ;
         T000X3_A5tbCountry = new string[] {""} ;
         T000X3_A768Cupones_ID = new string[] {""} ;
         T000X3_n768Cupones_ID = new bool[] {false} ;
         T000X10_A21MarcaCodigo = new string[] {""} ;
         T000X10_A5tbCountry = new string[] {""} ;
         T000X10_A679GtiaModelo = new string[] {""} ;
         T000X11_A21MarcaCodigo = new string[] {""} ;
         T000X11_A5tbCountry = new string[] {""} ;
         T000X11_A679GtiaModelo = new string[] {""} ;
         T000X2_A679GtiaModelo = new string[] {""} ;
         T000X2_A683GtiaVersion = new string[] {""} ;
         T000X2_n683GtiaVersion = new bool[] {false} ;
         T000X2_A682GtiaTexto = new string[] {""} ;
         T000X2_n682GtiaTexto = new bool[] {false} ;
         T000X2_A681GtiaAdjunto = new short[1] ;
         T000X2_n681GtiaAdjunto = new bool[] {false} ;
         T000X2_A800GtiaEstado = new short[1] ;
         T000X2_n800GtiaEstado = new bool[] {false} ;
         T000X2_A793MarcaModeloAlternativo = new string[] {""} ;
         T000X2_n793MarcaModeloAlternativo = new bool[] {false} ;
         T000X2_A874GtiaTexto2 = new string[] {""} ;
         T000X2_n874GtiaTexto2 = new bool[] {false} ;
         T000X2_A873GtiaAdjunto2 = new short[1] ;
         T000X2_n873GtiaAdjunto2 = new bool[] {false} ;
         T000X2_A909GtiaTexto3 = new string[] {""} ;
         T000X2_n909GtiaTexto3 = new bool[] {false} ;
         T000X2_A21MarcaCodigo = new string[] {""} ;
         T000X2_A5tbCountry = new string[] {""} ;
         T000X2_A768Cupones_ID = new string[] {""} ;
         T000X2_n768Cupones_ID = new bool[] {false} ;
         // T000X15, like T000X6 and T000X8, has the four coupon description and state buffers with
         // their flags.
         T000X15_A769Cupones_Descripcion = new string[] {""} ;
         T000X15_n769Cupones_Descripcion = new bool[] {false} ;
         T000X15_A770Cupones_Estado = new string[] {""} ;
         T000X15_n770Cupones_Estado = new bool[] {false} ;
         T000X16_A21MarcaCodigo = new string[] {""} ;
         T000X16_A5tbCountry = new string[] {""} ;
         T000X16_A679GtiaModelo = new string[] {""} ;
         // The dynamic URL, form process and body style strings start empty, as does the
         // initial-value copy of the alternative model.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i793MarcaModeloAlternativo = "";
         // The nine GXt_char temporaries are cleared before any call can use them.
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // The jagged array is positional. Index 0 holds T000X2, 1 holds T000X3, 2 to 4 hold
         // T000X4 to T000X6, 5 holds T000X7, and 6 to 9 hold T000X8 to T000X11. Indexes 10 to 12
         // are empty entries with no buffers. Index 13 holds T000X15 and 14 holds T000X16.
         // Removing an empty entry would shift T000X15 and T000X16 to lower indexes. Inside each
         // entry, the value and flag buffers alternate in the same order as their declarations
         // above.
         pr_default = new DataStoreProvider(context, new marcasmodelos__default(),
            new Object[][] {
                new Object[] {
               T000X2_A679GtiaModelo, T000X2_A683GtiaVersion, T000X2_n683GtiaVersion, T000X2_A682GtiaTexto, T000X2_n682GtiaTexto, T000X2_A681GtiaAdjunto, T000X2_n681GtiaAdjunto, T000X2_A800GtiaEstado, T000X2_n800GtiaEstado, T000X2_A793MarcaModeloAlternativo,
               T000X2_n793MarcaModeloAlternativo, T000X2_A874GtiaTexto2, T000X2_n874GtiaTexto2, T000X2_A873GtiaAdjunto2, T000X2_n873GtiaAdjunto2, T000X2_A909GtiaTexto3, T000X2_n909GtiaTexto3, T000X2_A21MarcaCodigo, T000X2_A5tbCountry, T000X2_A768Cupones_ID,
               T000X2_n768Cupones_ID
               }
               , new Object[] {
               T000X3_A679GtiaModelo, T000X3_A683GtiaVersion, T000X3_n683GtiaVersion, T000X3_A682GtiaTexto, T000X3_n682GtiaTexto, T000X3_A681GtiaAdjunto, T000X3_n681GtiaAdjunto, T000X3_A800GtiaEstado, T000X3_n800GtiaEstado, T000X3_A793MarcaModeloAlternativo,
               T000X3_n793MarcaModeloAlternativo, T000X3_A874GtiaTexto2, T000X3_n874GtiaTexto2, T000X3_A873GtiaAdjunto2, T000X3_n873GtiaAdjunto2, T000X3_A909GtiaTexto3, T000X3_n909GtiaTexto3, T000X3_A21MarcaCodigo, T000X3_A5tbCountry, T000X3_A768Cupones_ID,
               T000X3_n768Cupones_ID
               }
               , new Object[] {
               T000X4_A417MarcaDescripcion, T000X4_n417MarcaDescripcion
               }
               , new Object[] {
               T000X5_A5tbCountry
               }
               , new Object[] {
               T000X6_A769Cupones_Descripcion, T000X6_n769Cupones_Descripcion, T000X6_A770Cupones_Estado, T000X6_n770Cupones_Estado
               }
               , new Object[] {
               T000X7_A679GtiaModelo, T000X7_A417MarcaDescripcion, T000X7_n417MarcaDescripcion, T000X7_A683GtiaVersion, T000X7_n683GtiaVersion, T000X7_A682GtiaTexto, T000X7_n682GtiaTexto, T000X7_A681GtiaAdjunto, T000X7_n681GtiaAdjunto, T000X7_A800GtiaEstado,
               T000X7_n800GtiaEstado, T000X7_A793MarcaModeloAlternativo, T000X7_n793MarcaModeloAlternativo, T000X7_A769Cupones_Descripcion, T000X7_n769Cupones_Descripcion, T000X7_A770Cupones_Estado, T000X7_n770Cupones_Estado, T000X7_A874GtiaTexto2, T000X7_n874GtiaTexto2, T000X7_A873GtiaAdjunto2,
               T000X7_n873GtiaAdjunto2, T000X7_A909GtiaTexto3, T000X7_n909GtiaTexto3, T000X7_A21MarcaCodigo, T000X7_A5tbCountry, T000X7_A768Cupones_ID, T000X7_n768Cupones_ID
               }
               , new Object[] {
               T000X8_A769Cupones_Descripcion, T000X8_n769Cupones_Descripcion, T000X8_A770Cupones_Estado, T000X8_n770Cupones_Estado
               }
               , new Object[] {
               T000X9_A21MarcaCodigo, T000X9_A5tbCountry, T000X9_A679GtiaModelo
               }
               , new Object[] {
               T000X10_A21MarcaCodigo, T000X10_A5tbCountry, T000X10_A679GtiaModelo
               }
               , new Object[] {
               T000X11_A21MarcaCodigo, T000X11_A5tbCountry, T000X11_A679GtiaModelo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000X15_A769Cupones_Descripcion, T000X15_n769Cupones_Descripcion, T000X15_A770Cupones_Estado, T000X15_n770Cupones_Estado
               }
               , new Object[] {
               T000X16_A21MarcaCodigo, T000X16_A5tbCountry, T000X16_A679GtiaModelo
               }
            }
         );
         // After the provider is built, the brand code and country keys are reset in both their Z
         // and A copies, so every key starts empty.
         Z21MarcaCodigo = "";
         A21MarcaCodigo = "";
         Z5tbCountry = "";
         A5tbCountry = "";
         // Z, O, A and i copies of GtiaAdjunto2 are each set to 0, and the shared flag is written
         // after each one; it ends false, just as the T000X buffers above start their flags at
         // false.
         Z873GtiaAdjunto2 = 0;
         n873GtiaAdjunto2 = false;
         O873GtiaAdjunto2 = 0;
         n873GtiaAdjunto2 = false;
         A873GtiaAdjunto2 = 0;
         n873GtiaAdjunto2 = false;
         i873GtiaAdjunto2 = 0;
         n873GtiaAdjunto2 = false;
         // Z, A and i copies of the alternative model are each set to an empty string, and the
         // shared flag ends false.
         Z793MarcaModeloAlternativo = "";
         n793MarcaModeloAlternativo = false;
         A793MarcaModeloAlternativo = "";
         n793MarcaModeloAlternativo = false;
         i793MarcaModeloAlternativo = "";
         n793MarcaModeloAlternativo = false;
         // Z, O, A and i copies of GtiaEstado are each set to 0, with the shared flag ending
         // false; for this numeric column, 0 is the starting state.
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
