/*
 * Sets the starting state of the dummyusuariomobile web form: its initialize method fills the
 * scalar fields of this partial class with empty strings, DateTime.MinValue or new objects,
 * allocates small arrays as output buffers, and hands those buffers to a DataStoreProvider in a
 * fixed positional order. The buffers must exist before the provider is built, since the provider
 * holds the same array objects that the rest of the class later reads. Once the provider exists,
 * the country fields are set to "CL", which replaces the empty values given to them earlier in the
 * method.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using  GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class dummyusuariomobile : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Strings start as "" and dates as DateTime.MinValue rather than null, so later comparisons
      /// and concatenations on these fields see a value even before any row is read. The steps run
      /// top to bottom, and the last assignment to a field wins; for example, A5tbCountry is ""
      /// after the early block but "CL" when the method returns.
      /// </summary>
      public override void initialize( )
      {
         // The wcpO fields on the next lines start empty like sPrefix; the names are kept as they
         // stand.
         sPrefix = "";
         wcpOAV7MUsrCod = "";
         wcpOGx_mode = "";
         // The Z-prefixed fields from here on mirror the A-prefixed fields further down, one for
         // one by column name. Strings start at "" and dates at DateTime.MinValue (for example
         // Z595MUsrCreacion and Z85MUsrUltCon).
         Z37MUsrCod = "";
         Z88MUsrName = "";
         Z602MUsrDv = "";
         Z84MUsrEmail = "";
         Z600MUsrDispoId = "";
         Z599MUsrDipoName = "";
         Z601MUsrDispoOS = "";
         // DateTime.MinValue is the empty value used for every date field in this method, in the Z
         // set, the A set and the date buffers alike.
         Z595MUsrCreacion = DateTime.MinValue;
         Z85MUsrUltCon = DateTime.MinValue;
         Z90MUsrxPass = "";
         Z91MUsrxClave = "";
         Z89MUsrPerfil = "";
         Z603MUsrFono = "";
         Z92MUsrComa = "";
         Z604MUsrLocal = "";
         Z608MUsrVinculacion = DateTime.MinValue;
         Z598MUsrDesvinculacion = DateTime.MinValue;
         Z607MUsrTipo = "";
         // Z5tbCountry starts empty here but is assigned "CL" at the end of the method, after the
         // provider is created.
         Z5tbCountry = "";
         Z27AgenteLocalId = "";
         // gxfirstwebparm and its _bkp copy both start empty, so the two are equal at the start.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A5tbCountry and A27AgenteLocalId are cleared here, ahead of the other A fields. The
         // value given to A5tbCountry is only temporary, because it is reassigned to "CL" at the
         // end of the method.
         A5tbCountry = "";
         A27AgenteLocalId = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form receives a new GXWebForm instance on every call. The call also replaces any
         // earlier Form object, not just its contents.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // A89MUsrPerfil is cleared here rather than next to its label field further down. Only
         // the resulting value matters, not where the line sits.
         A89MUsrPerfil = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each image button has a Jsonclick string and a matching separator Jsonclick string, and
         // both start empty. The enter2, cancel2 and delete2 entries follow the same pairing.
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
         // From here the label Jsonclick strings are interleaved with the A fields they sit next
         // to. Some labels, such as the ones for rut, est, conect, cambiar, tbcountry and
         // codigoagente, have no A string reset beside them in this method.
         lblTextblockmusrcod_Jsonclick = "";
         A37MUsrCod = "";
         lblTextblockmusrname_Jsonclick = "";
         A88MUsrName = "";
         lblTextblockmusrrut_Jsonclick = "";
         lblTextblockmusrdv_Jsonclick = "";
         A602MUsrDv = "";
         lblTextblockmusremail_Jsonclick = "";
         A84MUsrEmail = "";
         lblTextblockmusrest_Jsonclick = "";
         lblTextblockmusrconect_Jsonclick = "";
         lblTextblockmusrdispoid_Jsonclick = "";
         A600MUsrDispoId = "";
         lblTextblockmusrdiponame_Jsonclick = "";
         A599MUsrDipoName = "";
         lblTextblockmusrdispoos_Jsonclick = "";
         A601MUsrDispoOS = "";
         lblTextblockmusrcreacion_Jsonclick = "";
         A595MUsrCreacion = DateTime.MinValue;
         lblTextblockmusrultcon_Jsonclick = "";
         A85MUsrUltCon = DateTime.MinValue;
         lblTextblockmusrxpass_Jsonclick = "";
         A90MUsrxPass = "";
         lblTextblockmusrxclave_Jsonclick = "";
         A91MUsrxClave = "";
         lblTextblockmusrperfil_Jsonclick = "";
         lblTextblockmusrfono_Jsonclick = "";
         A603MUsrFono = "";
         lblTextblockmusrcoma_Jsonclick = "";
         A92MUsrComa = "";
         lblTextblockmusrcambiar_Jsonclick = "";
         lblTextblockmusrlocal_Jsonclick = "";
         A604MUsrLocal = "";
         lblTextblockmusrvinculacion_Jsonclick = "";
         A608MUsrVinculacion = DateTime.MinValue;
         lblTextblockmusrdesvinculacion_Jsonclick = "";
         A598MUsrDesvinculacion = DateTime.MinValue;
         lblTextblockmusrtipo_Jsonclick = "";
         A607MUsrTipo = "";
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockcodigoagente_Jsonclick = "";
         lblTextblockagentelocalid_Jsonclick = "";
         // These are the Jsonclick strings for the three bttBtn buttons, and they start empty like
         // the image-button ones above.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // forbiddenHiddens gets a fresh GXProperties collection, so values kept from an earlier
         // call do not carry over.
         forbiddenHiddens = new GXProperties();
         // The hash string and the event-parsing strings (sEvt, grid and row ids, event type)
         // start empty. The end-of-transaction message text and code start empty too.
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Each T000O7 column gets a one-element array, and each value array is followed by an
         // n-prefixed bool array for the same column. String and date buffers are seeded with ""
         // and MinValue, while numeric ones such as new int[1] or new short[1] start at 0.
         T000O7_A37MUsrCod = new string[] {""} ;
         T000O7_A88MUsrName = new string[] {""} ;
         T000O7_n88MUsrName = new bool[] {false} ;
         T000O7_A95MUsrRut = new int[1] ;
         T000O7_n95MUsrRut = new bool[] {false} ;
         T000O7_A602MUsrDv = new string[] {""} ;
         T000O7_n602MUsrDv = new bool[] {false} ;
         T000O7_A84MUsrEmail = new string[] {""} ;
         T000O7_n84MUsrEmail = new bool[] {false} ;
         T000O7_A86MUsrEst = new short[1] ;
         T000O7_n86MUsrEst = new bool[] {false} ;
         T000O7_A594MUsrConect = new short[1] ;
         T000O7_n594MUsrConect = new bool[] {false} ;
         T000O7_A600MUsrDispoId = new string[] {""} ;
         T000O7_n600MUsrDispoId = new bool[] {false} ;
         T000O7_A599MUsrDipoName = new string[] {""} ;
         T000O7_n599MUsrDipoName = new bool[] {false} ;
         T000O7_A601MUsrDispoOS = new string[] {""} ;
         T000O7_n601MUsrDispoOS = new bool[] {false} ;
         T000O7_A595MUsrCreacion = new DateTime[] {DateTime.MinValue} ;
         T000O7_n595MUsrCreacion = new bool[] {false} ;
         T000O7_A85MUsrUltCon = new DateTime[] {DateTime.MinValue} ;
         T000O7_n85MUsrUltCon = new bool[] {false} ;
         T000O7_A90MUsrxPass = new string[] {""} ;
         T000O7_n90MUsrxPass = new bool[] {false} ;
         T000O7_A91MUsrxClave = new string[] {""} ;
         T000O7_n91MUsrxClave = new bool[] {false} ;
         T000O7_A89MUsrPerfil = new string[] {""} ;
         T000O7_n89MUsrPerfil = new bool[] {false} ;
         T000O7_A603MUsrFono = new string[] {""} ;
         T000O7_n603MUsrFono = new bool[] {false} ;
         T000O7_A92MUsrComa = new string[] {""} ;
         T000O7_n92MUsrComa = new bool[] {false} ;
         T000O7_A87MUsrCambiar = new short[1] ;
         T000O7_n87MUsrCambiar = new bool[] {false} ;
         T000O7_A604MUsrLocal = new string[] {""} ;
         T000O7_n604MUsrLocal = new bool[] {false} ;
         T000O7_A608MUsrVinculacion = new DateTime[] {DateTime.MinValue} ;
         T000O7_n608MUsrVinculacion = new bool[] {false} ;
         T000O7_A598MUsrDesvinculacion = new DateTime[] {DateTime.MinValue} ;
         T000O7_n598MUsrDesvinculacion = new bool[] {false} ;
         T000O7_A607MUsrTipo = new string[] {""} ;
         T000O7_n607MUsrTipo = new bool[] {false} ;
         T000O7_A5tbCountry = new string[] {""} ;
         T000O7_n5tbCountry = new bool[] {false} ;
         // T000O7_A26CODIGOAGENTE is an int buffer. It has no A or Z string counterpart reset in
         // this method.
         T000O7_A26CODIGOAGENTE = new int[1] ;
         T000O7_n26CODIGOAGENTE = new bool[] {false} ;
         T000O7_A27AgenteLocalId = new string[] {""} ;
         T000O7_n27AgenteLocalId = new bool[] {false} ;
         // T000O4, O5, O6, O8, O9 and O10 each carry only the tbCountry column with its n flag. As
         // a result, each one holds a two-array pair.
         T000O4_A5tbCountry = new string[] {""} ;
         T000O4_n5tbCountry = new bool[] {false} ;
         T000O5_A5tbCountry = new string[] {""} ;
         T000O5_n5tbCountry = new bool[] {false} ;
         T000O6_A5tbCountry = new string[] {""} ;
         T000O6_n5tbCountry = new bool[] {false} ;
         T000O8_A5tbCountry = new string[] {""} ;
         T000O8_n5tbCountry = new bool[] {false} ;
         T000O9_A5tbCountry = new string[] {""} ;
         T000O9_n5tbCountry = new bool[] {false} ;
         T000O10_A5tbCountry = new string[] {""} ;
         T000O10_n5tbCountry = new bool[] {false} ;
         // T000O11 holds only the MUsrCod column, with no n flag beside it.
         T000O11_A37MUsrCod = new string[] {""} ;
         // The T000O3 buffers repeat the T000O7 column list exactly, from MUsrCod through
         // AgenteLocalId, in the same value-then-flag order.
         T000O3_A37MUsrCod = new string[] {""} ;
         T000O3_A88MUsrName = new string[] {""} ;
         T000O3_n88MUsrName = new bool[] {false} ;
         T000O3_A95MUsrRut = new int[1] ;
         T000O3_n95MUsrRut = new bool[] {false} ;
         T000O3_A602MUsrDv = new string[] {""} ;
         T000O3_n602MUsrDv = new bool[] {false} ;
         T000O3_A84MUsrEmail = new string[] {""} ;
         T000O3_n84MUsrEmail = new bool[] {false} ;
         T000O3_A86MUsrEst = new short[1] ;
         T000O3_n86MUsrEst = new bool[] {false} ;
         T000O3_A594MUsrConect = new short[1] ;
         T000O3_n594MUsrConect = new bool[] {false} ;
         T000O3_A600MUsrDispoId = new string[] {""} ;
         T000O3_n600MUsrDispoId = new bool[] {false} ;
         T000O3_A599MUsrDipoName = new string[] {""} ;
         T000O3_n599MUsrDipoName = new bool[] {false} ;
         T000O3_A601MUsrDispoOS = new string[] {""} ;
         T000O3_n601MUsrDispoOS = new bool[] {false} ;
         T000O3_A595MUsrCreacion = new DateTime[] {DateTime.MinValue} ;
         T000O3_n595MUsrCreacion = new bool[] {false} ;
         T000O3_A85MUsrUltCon = new DateTime[] {DateTime.MinValue} ;
         T000O3_n85MUsrUltCon = new bool[] {false} ;
         T000O3_A90MUsrxPass = new string[] {""} ;
         T000O3_n90MUsrxPass = new bool[] {false} ;
         T000O3_A91MUsrxClave = new string[] {""} ;
         T000O3_n91MUsrxClave = new bool[] {false} ;
         T000O3_A89MUsrPerfil = new string[] {""} ;
         T000O3_n89MUsrPerfil = new bool[] {false} ;
         T000O3_A603MUsrFono = new string[] {""} ;
         T000O3_n603MUsrFono = new bool[] {false} ;
         T000O3_A92MUsrComa = new string[] {""} ;
         T000O3_n92MUsrComa = new bool[] {false} ;
         T000O3_A87MUsrCambiar = new short[1] ;
         T000O3_n87MUsrCambiar = new bool[] {false} ;
         T000O3_A604MUsrLocal = new string[] {""} ;
         T000O3_n604MUsrLocal = new bool[] {false} ;
         T000O3_A608MUsrVinculacion = new DateTime[] {DateTime.MinValue} ;
         T000O3_n608MUsrVinculacion = new bool[] {false} ;
         T000O3_A598MUsrDesvinculacion = new DateTime[] {DateTime.MinValue} ;
         T000O3_n598MUsrDesvinculacion = new bool[] {false} ;
         T000O3_A607MUsrTipo = new string[] {""} ;
         T000O3_n607MUsrTipo = new bool[] {false} ;
         T000O3_A5tbCountry = new string[] {""} ;
         T000O3_n5tbCountry = new bool[] {false} ;
         T000O3_A26CODIGOAGENTE = new int[1] ;
         T000O3_n26CODIGOAGENTE = new bool[] {false} ;
         T000O3_A27AgenteLocalId = new string[] {""} ;
         T000O3_n27AgenteLocalId = new bool[] {false} ;
         // sMode32 starts empty, set apart from the buffer blocks around it.
         sMode32 = "";
         // T000O12 and T000O13 each hold only MUsrCod, the same shape as T000O11.
         T000O12_A37MUsrCod = new string[] {""} ;
         T000O13_A37MUsrCod = new string[] {""} ;
         // The T000O2 buffers match the T000O3 and T000O7 layout column for column, so all three
         // full-row entries give the provider the same 49 arrays.
         T000O2_A37MUsrCod = new string[] {""} ;
         T000O2_A88MUsrName = new string[] {""} ;
         T000O2_n88MUsrName = new bool[] {false} ;
         T000O2_A95MUsrRut = new int[1] ;
         T000O2_n95MUsrRut = new bool[] {false} ;
         T000O2_A602MUsrDv = new string[] {""} ;
         T000O2_n602MUsrDv = new bool[] {false} ;
         T000O2_A84MUsrEmail = new string[] {""} ;
         T000O2_n84MUsrEmail = new bool[] {false} ;
         T000O2_A86MUsrEst = new short[1] ;
         T000O2_n86MUsrEst = new bool[] {false} ;
         T000O2_A594MUsrConect = new short[1] ;
         T000O2_n594MUsrConect = new bool[] {false} ;
         T000O2_A600MUsrDispoId = new string[] {""} ;
         T000O2_n600MUsrDispoId = new bool[] {false} ;
         T000O2_A599MUsrDipoName = new string[] {""} ;
         T000O2_n599MUsrDipoName = new bool[] {false} ;
         T000O2_A601MUsrDispoOS = new string[] {""} ;
         T000O2_n601MUsrDispoOS = new bool[] {false} ;
         T000O2_A595MUsrCreacion = new DateTime[] {DateTime.MinValue} ;
         T000O2_n595MUsrCreacion = new bool[] {false} ;
         T000O2_A85MUsrUltCon = new DateTime[] {DateTime.MinValue} ;
         T000O2_n85MUsrUltCon = new bool[] {false} ;
         T000O2_A90MUsrxPass = new string[] {""} ;
         T000O2_n90MUsrxPass = new bool[] {false} ;
         T000O2_A91MUsrxClave = new string[] {""} ;
         T000O2_n91MUsrxClave = new bool[] {false} ;
         T000O2_A89MUsrPerfil = new string[] {""} ;
         T000O2_n89MUsrPerfil = new bool[] {false} ;
         T000O2_A603MUsrFono = new string[] {""} ;
         T000O2_n603MUsrFono = new bool[] {false} ;
         T000O2_A92MUsrComa = new string[] {""} ;
         T000O2_n92MUsrComa = new bool[] {false} ;
         T000O2_A87MUsrCambiar = new short[1] ;
         T000O2_n87MUsrCambiar = new bool[] {false} ;
         T000O2_A604MUsrLocal = new string[] {""} ;
         T000O2_n604MUsrLocal = new bool[] {false} ;
         T000O2_A608MUsrVinculacion = new DateTime[] {DateTime.MinValue} ;
         T000O2_n608MUsrVinculacion = new bool[] {false} ;
         T000O2_A598MUsrDesvinculacion = new DateTime[] {DateTime.MinValue} ;
         T000O2_n598MUsrDesvinculacion = new bool[] {false} ;
         T000O2_A607MUsrTipo = new string[] {""} ;
         T000O2_n607MUsrTipo = new bool[] {false} ;
         T000O2_A5tbCountry = new string[] {""} ;
         T000O2_n5tbCountry = new bool[] {false} ;
         T000O2_A26CODIGOAGENTE = new int[1] ;
         T000O2_n26CODIGOAGENTE = new bool[] {false} ;
         T000O2_A27AgenteLocalId = new string[] {""} ;
         T000O2_n27AgenteLocalId = new bool[] {false} ;
         // T000O17 holds two string columns, MUsrCod and MTipoAccCod, neither with an n flag.
         // T000O18 on the next line holds only MUsrCod.
         T000O17_A37MUsrCod = new string[] {""} ;
         T000O17_A38MTipoAccCod = new string[] {""} ;
         T000O18_A37MUsrCod = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start empty. i5tbCountry also starts empty here and
         // is then set to "CL" after the provider is built.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i5tbCountry = "";
         // T000O19, O20 and O21 repeat the tbCountry-only shape of T000O4.
         T000O19_A5tbCountry = new string[] {""} ;
         T000O19_n5tbCountry = new bool[] {false} ;
         T000O20_A5tbCountry = new string[] {""} ;
         T000O20_n5tbCountry = new bool[] {false} ;
         T000O21_A5tbCountry = new string[] {""} ;
         T000O21_n5tbCountry = new bool[] {false} ;
         // The outer array is positional. Entries run by the number in the buffer names, from O2
         // through O21, with three empty entries where O14 to O16 would sit, for twenty entries in
         // all: O2 is at index 0, O7 at index 5, O17 at index 15 and O21 at index 19. Removing or
         // reordering an entry shifts every entry after it. Within an entry the buffers follow
         // column order, each value array followed by its n flag. The provider receives references
         // to these arrays, so replacing a buffer field with a new array afterwards would leave
         // the provider holding the old one.
         pr_default = new DataStoreProvider(context, new dummyusuariomobile__default(),
            new Object[][] {
                new Object[] {
               T000O2_A37MUsrCod, T000O2_A88MUsrName, T000O2_n88MUsrName, T000O2_A95MUsrRut, T000O2_n95MUsrRut, T000O2_A602MUsrDv, T000O2_n602MUsrDv, T000O2_A84MUsrEmail, T000O2_n84MUsrEmail, T000O2_A86MUsrEst,
               T000O2_n86MUsrEst, T000O2_A594MUsrConect, T000O2_n594MUsrConect, T000O2_A600MUsrDispoId, T000O2_n600MUsrDispoId, T000O2_A599MUsrDipoName, T000O2_n599MUsrDipoName, T000O2_A601MUsrDispoOS, T000O2_n601MUsrDispoOS, T000O2_A595MUsrCreacion,
               T000O2_n595MUsrCreacion, T000O2_A85MUsrUltCon, T000O2_n85MUsrUltCon, T000O2_A90MUsrxPass, T000O2_n90MUsrxPass, T000O2_A91MUsrxClave, T000O2_n91MUsrxClave, T000O2_A89MUsrPerfil, T000O2_n89MUsrPerfil, T000O2_A603MUsrFono,
               T000O2_n603MUsrFono, T000O2_A92MUsrComa, T000O2_n92MUsrComa, T000O2_A87MUsrCambiar, T000O2_n87MUsrCambiar, T000O2_A604MUsrLocal, T000O2_n604MUsrLocal, T000O2_A608MUsrVinculacion, T000O2_n608MUsrVinculacion, T000O2_A598MUsrDesvinculacion,
               T000O2_n598MUsrDesvinculacion, T000O2_A607MUsrTipo, T000O2_n607MUsrTipo, T000O2_A5tbCountry, T000O2_n5tbCountry, T000O2_A26CODIGOAGENTE, T000O2_n26CODIGOAGENTE, T000O2_A27AgenteLocalId, T000O2_n27AgenteLocalId
               }
               , new Object[] {
               T000O3_A37MUsrCod, T000O3_A88MUsrName, T000O3_n88MUsrName, T000O3_A95MUsrRut, T000O3_n95MUsrRut, T000O3_A602MUsrDv, T000O3_n602MUsrDv, T000O3_A84MUsrEmail, T000O3_n84MUsrEmail, T000O3_A86MUsrEst,
               T000O3_n86MUsrEst, T000O3_A594MUsrConect, T000O3_n594MUsrConect, T000O3_A600MUsrDispoId, T000O3_n600MUsrDispoId, T000O3_A599MUsrDipoName, T000O3_n599MUsrDipoName, T000O3_A601MUsrDispoOS, T000O3_n601MUsrDispoOS, T000O3_A595MUsrCreacion,
               T000O3_n595MUsrCreacion, T000O3_A85MUsrUltCon, T000O3_n85MUsrUltCon, T000O3_A90MUsrxPass, T000O3_n90MUsrxPass, T000O3_A91MUsrxClave, T000O3_n91MUsrxClave, T000O3_A89MUsrPerfil, T000O3_n89MUsrPerfil, T000O3_A603MUsrFono,
               T000O3_n603MUsrFono, T000O3_A92MUsrComa, T000O3_n92MUsrComa, T000O3_A87MUsrCambiar, T000O3_n87MUsrCambiar, T000O3_A604MUsrLocal, T000O3_n604MUsrLocal, T000O3_A608MUsrVinculacion, T000O3_n608MUsrVinculacion, T000O3_A598MUsrDesvinculacion,
               T000O3_n598MUsrDesvinculacion, T000O3_A607MUsrTipo, T000O3_n607MUsrTipo, T000O3_A5tbCountry, T000O3_n5tbCountry, T000O3_A26CODIGOAGENTE, T000O3_n26CODIGOAGENTE, T000O3_A27AgenteLocalId, T000O3_n27AgenteLocalId
               }
               , new Object[] {
               T000O4_A5tbCountry
               }
               , new Object[] {
               T000O5_A5tbCountry
               }
               , new Object[] {
               T000O6_A5tbCountry
               }
               , new Object[] {
               T000O7_A37MUsrCod, T000O7_A88MUsrName, T000O7_n88MUsrName, T000O7_A95MUsrRut, T000O7_n95MUsrRut, T000O7_A602MUsrDv, T000O7_n602MUsrDv, T000O7_A84MUsrEmail, T000O7_n84MUsrEmail, T000O7_A86MUsrEst,
               T000O7_n86MUsrEst, T000O7_A594MUsrConect, T000O7_n594MUsrConect, T000O7_A600MUsrDispoId, T000O7_n600MUsrDispoId, T000O7_A599MUsrDipoName, T000O7_n599MUsrDipoName, T000O7_A601MUsrDispoOS, T000O7_n601MUsrDispoOS, T000O7_A595MUsrCreacion,
               T000O7_n595MUsrCreacion, T000O7_A85MUsrUltCon, T000O7_n85MUsrUltCon, T000O7_A90MUsrxPass, T000O7_n90MUsrxPass, T000O7_A91MUsrxClave, T000O7_n91MUsrxClave, T000O7_A89MUsrPerfil, T000O7_n89MUsrPerfil, T000O7_A603MUsrFono,
               T000O7_n603MUsrFono, T000O7_A92MUsrComa, T000O7_n92MUsrComa, T000O7_A87MUsrCambiar, T000O7_n87MUsrCambiar, T000O7_A604MUsrLocal, T000O7_n604MUsrLocal, T000O7_A608MUsrVinculacion, T000O7_n608MUsrVinculacion, T000O7_A598MUsrDesvinculacion,
               T000O7_n598MUsrDesvinculacion, T000O7_A607MUsrTipo, T000O7_n607MUsrTipo, T000O7_A5tbCountry, T000O7_n5tbCountry, T000O7_A26CODIGOAGENTE, T000O7_n26CODIGOAGENTE, T000O7_A27AgenteLocalId, T000O7_n27AgenteLocalId
               }
               , new Object[] {
               T000O8_A5tbCountry
               }
               , new Object[] {
               T000O9_A5tbCountry
               }
               , new Object[] {
               T000O10_A5tbCountry
               }
               , new Object[] {
               T000O11_A37MUsrCod
               }
               , new Object[] {
               T000O12_A37MUsrCod
               }
               , new Object[] {
               T000O13_A37MUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000O17_A37MUsrCod, T000O17_A38MTipoAccCod
               }
               , new Object[] {
               T000O18_A37MUsrCod
               }
               , new Object[] {
               T000O19_A5tbCountry
               }
               , new Object[] {
               T000O20_A5tbCountry
               }
               , new Object[] {
               T000O21_A5tbCountry
               }
            }
         );
         // The country default is applied only after the provider exists, so it overrides the
         // empty values set near the top. After these lines Z5tbCountry, i5tbCountry and
         // A5tbCountry all equal "CL".
         Z5tbCountry = "CL";
         // n5tbCountry is cleared together with each country assignment and is false when the
         // method returns.
         n5tbCountry = false;
         // i5tbCountry receives the same "CL" as the Z field, so the two start equal.
         i5tbCountry = "CL";
         n5tbCountry = false;
         // A5tbCountry is the last of the three to receive "CL", which replaces the "" it was
         // given near the top of the method.
         A5tbCountry = "CL";
         n5tbCountry = false;
      }
   }
}
