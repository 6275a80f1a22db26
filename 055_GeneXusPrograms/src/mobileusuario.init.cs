/*
 * Puts the mobileusuario web page into a known empty state before use. String fields become "",
 * date fields become DateTime.MinValue, and the form, the session handle and several property and
 * string collections are created fresh. It then allocates one-element output arrays for each
 * numbered cursor, most columns paired with a bool array, and hands them to a DataStoreProvider
 * built on mobileusuario__default, grouped per statement. Each group's position in that array ties
 * it to a statement index, so grouping and order must stay in step with the statement definitions.
 * The country fields are cleared once more after the provider exists.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class mobileusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing; it works only by assigning fields, replacing the
      /// base GXDataArea version. It reads context to get the session, so context must already be
      /// assigned when this runs.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the four wcpO strings all start as "" rather than being left null. String
         // operations on them therefore never meet a null reference after this method.
         sPrefix = "";
         wcpOA5tbCountry = "";
         wcpOAV7MUsrCod = "";
         wcpOAV14usrCod = "";
         wcpOGx_mode = "";
         // Z-prefixed fields cover the user record's columns, among them code, name, Dv, e-mail,
         // device data, creation and last-connection dates, profile, phone, local, tipo and
         // AgenteLocalId. Text columns start as "" and date columns as DateTime.MinValue, which
         // serves throughout this method as the empty date.
         Z37MUsrCod = "";
         Z88MUsrName = "";
         Z602MUsrDv = "";
         Z84MUsrEmail = "";
         Z600MUsrDispoId = "";
         Z599MUsrDipoName = "";
         Z601MUsrDispoOS = "";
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
         Z27AgenteLocalId = "";
         // The O-prefixed group covers fewer columns than the Z group: code, name, Dv, e-mail,
         // profile, phone and AgenteLocalId, each set to "".
         O37MUsrCod = "";
         O88MUsrName = "";
         O602MUsrDv = "";
         O84MUsrEmail = "";
         O89MUsrPerfil = "";
         O603MUsrFono = "";
         O27AgenteLocalId = "";
         // gxfirstwebparm and its _bkp copy are cleared together, so both start out holding the
         // same empty value.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A-prefixed fields mirror the Z group's columns. They are set scattered through the
         // lines below, next to the click strings of the matching screen fields, but end with the
         // same empty values. Before any read, the A and Z copies of each text or date column
         // therefore hold equal values.
         A27AgenteLocalId = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so nothing in Form persists from an earlier
         // use of the instance.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A89MUsrPerfil = "";
         sStyleString = "";
         TempTags = "";
         AV10titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each *_Jsonclick string below is set to "": the navigation image buttons and their
         // separators, the text-block labels, and the enter, cancel and delete buttons.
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
         lblTextblockmusrcod_Jsonclick = "";
         A37MUsrCod = "";
         lblTextblockmusrname_Jsonclick = "";
         A88MUsrName = "";
         lblTextblockmusrrut_Jsonclick = "";
         A602MUsrDv = "";
         lblTextblockmusremail_Jsonclick = "";
         A84MUsrEmail = "";
         lblTextblockmusrperfil_Jsonclick = "";
         lblTextblockmusrfono_Jsonclick = "";
         A603MUsrFono = "";
         lblTextblockmusrest_Jsonclick = "";
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockcodigoagente_Jsonclick = "";
         AV9Password = "";
         lblTextblockagentelocalid_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A600MUsrDispoId = "";
         A599MUsrDipoName = "";
         A601MUsrDispoOS = "";
         // The (DateTime) casts here change nothing. A595MUsrCreacion and A85MUsrUltCon get the
         // same DateTime.MinValue as the uncast date assignments elsewhere.
         A595MUsrCreacion = (DateTime)(DateTime.MinValue);
         A85MUsrUltCon = (DateTime)(DateTime.MinValue);
         A90MUsrxPass = "";
         A91MUsrxClave = "";
         A92MUsrComa = "";
         A604MUsrLocal = "";
         A608MUsrVinculacion = DateTime.MinValue;
         A598MUsrDesvinculacion = DateTime.MinValue;
         A607MUsrTipo = "";
         // forbiddenHiddens is a new, empty GXProperties on each call, and hsh starts as "". Both
         // are therefore rebuilt from nothing whenever initialize runs.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode32 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV11WebSession is the only field here whose value comes from outside the object.
         // context.GetSession() returns the session of the current context, so this line depends
         // on context being set.
         AV11WebSession = context.GetSession();
         // Z5tbCountry is cleared here and again after the provider is built, so its final value
         // is "" either way.
         Z5tbCountry = "";
         // Each T000Lx_ name from here on is an output buffer for one cursor, a one-element array
         // per column. Most columns are paired with an n-prefixed bool array that starts false.
         // Strings start as "", numbers as 0 and dates as DateTime.MinValue.
         T000L4_A5tbCountry = new string[] {""} ;
         T000L4_n5tbCountry = new bool[] {false} ;
         T000L7_A5tbCountry = new string[] {""} ;
         T000L7_n5tbCountry = new bool[] {false} ;
         T000L7_A37MUsrCod = new string[] {""} ;
         T000L7_A88MUsrName = new string[] {""} ;
         T000L7_n88MUsrName = new bool[] {false} ;
         // new int[1] and new short[1] each hold a single element that defaults to 0, so buffers
         // such as MUsrRut and MUsrEst start at zero without an initializer list.
         T000L7_A95MUsrRut = new int[1] ;
         T000L7_n95MUsrRut = new bool[] {false} ;
         T000L7_A602MUsrDv = new string[] {""} ;
         T000L7_n602MUsrDv = new bool[] {false} ;
         T000L7_A84MUsrEmail = new string[] {""} ;
         T000L7_n84MUsrEmail = new bool[] {false} ;
         T000L7_A86MUsrEst = new short[1] ;
         T000L7_n86MUsrEst = new bool[] {false} ;
         T000L7_A594MUsrConect = new short[1] ;
         T000L7_n594MUsrConect = new bool[] {false} ;
         T000L7_A600MUsrDispoId = new string[] {""} ;
         T000L7_n600MUsrDispoId = new bool[] {false} ;
         T000L7_A599MUsrDipoName = new string[] {""} ;
         T000L7_n599MUsrDipoName = new bool[] {false} ;
         T000L7_A601MUsrDispoOS = new string[] {""} ;
         T000L7_n601MUsrDispoOS = new bool[] {false} ;
         // Date buffers are seeded with DateTime.MinValue, the same empty date used for the Z and
         // A fields.
         T000L7_A595MUsrCreacion = new DateTime[] {DateTime.MinValue} ;
         T000L7_n595MUsrCreacion = new bool[] {false} ;
         T000L7_A85MUsrUltCon = new DateTime[] {DateTime.MinValue} ;
         T000L7_n85MUsrUltCon = new bool[] {false} ;
         T000L7_A90MUsrxPass = new string[] {""} ;
         T000L7_n90MUsrxPass = new bool[] {false} ;
         T000L7_A91MUsrxClave = new string[] {""} ;
         T000L7_n91MUsrxClave = new bool[] {false} ;
         T000L7_A89MUsrPerfil = new string[] {""} ;
         T000L7_n89MUsrPerfil = new bool[] {false} ;
         T000L7_A603MUsrFono = new string[] {""} ;
         T000L7_n603MUsrFono = new bool[] {false} ;
         T000L7_A92MUsrComa = new string[] {""} ;
         T000L7_n92MUsrComa = new bool[] {false} ;
         T000L7_A87MUsrCambiar = new short[1] ;
         T000L7_n87MUsrCambiar = new bool[] {false} ;
         T000L7_A604MUsrLocal = new string[] {""} ;
         T000L7_n604MUsrLocal = new bool[] {false} ;
         T000L7_A608MUsrVinculacion = new DateTime[] {DateTime.MinValue} ;
         T000L7_n608MUsrVinculacion = new bool[] {false} ;
         T000L7_A598MUsrDesvinculacion = new DateTime[] {DateTime.MinValue} ;
         T000L7_n598MUsrDesvinculacion = new bool[] {false} ;
         T000L7_A607MUsrTipo = new string[] {""} ;
         T000L7_n607MUsrTipo = new bool[] {false} ;
         T000L7_A26CODIGOAGENTE = new int[1] ;
         T000L7_n26CODIGOAGENTE = new bool[] {false} ;
         T000L7_A27AgenteLocalId = new string[] {""} ;
         T000L7_n27AgenteLocalId = new bool[] {false} ;
         // T000L5, T000L6, T000L8 and T000L9, like T000L4 above, each allocate only tbCountry with
         // its bool array.
         T000L5_A5tbCountry = new string[] {""} ;
         T000L5_n5tbCountry = new bool[] {false} ;
         T000L6_A5tbCountry = new string[] {""} ;
         T000L6_n5tbCountry = new bool[] {false} ;
         T000L8_A5tbCountry = new string[] {""} ;
         T000L8_n5tbCountry = new bool[] {false} ;
         T000L9_A5tbCountry = new string[] {""} ;
         T000L9_n5tbCountry = new bool[] {false} ;
         // T000L10 has one buffer, for MUsrCod alone, with no paired bool array.
         T000L10_A37MUsrCod = new string[] {""} ;
         // T000L3, like T000L7 above and T000L2 below, allocates the same 25 columns in the same
         // order, from tbCountry to AgenteLocalId. Every column except MUsrCod has a bool array,
         // giving 49 entries in each of these groups.
         T000L3_A5tbCountry = new string[] {""} ;
         T000L3_n5tbCountry = new bool[] {false} ;
         T000L3_A37MUsrCod = new string[] {""} ;
         T000L3_A88MUsrName = new string[] {""} ;
         T000L3_n88MUsrName = new bool[] {false} ;
         T000L3_A95MUsrRut = new int[1] ;
         T000L3_n95MUsrRut = new bool[] {false} ;
         T000L3_A602MUsrDv = new string[] {""} ;
         T000L3_n602MUsrDv = new bool[] {false} ;
         T000L3_A84MUsrEmail = new string[] {""} ;
         T000L3_n84MUsrEmail = new bool[] {false} ;
         T000L3_A86MUsrEst = new short[1] ;
         T000L3_n86MUsrEst = new bool[] {false} ;
         T000L3_A594MUsrConect = new short[1] ;
         T000L3_n594MUsrConect = new bool[] {false} ;
         T000L3_A600MUsrDispoId = new string[] {""} ;
         T000L3_n600MUsrDispoId = new bool[] {false} ;
         T000L3_A599MUsrDipoName = new string[] {""} ;
         T000L3_n599MUsrDipoName = new bool[] {false} ;
         T000L3_A601MUsrDispoOS = new string[] {""} ;
         T000L3_n601MUsrDispoOS = new bool[] {false} ;
         T000L3_A595MUsrCreacion = new DateTime[] {DateTime.MinValue} ;
         T000L3_n595MUsrCreacion = new bool[] {false} ;
         T000L3_A85MUsrUltCon = new DateTime[] {DateTime.MinValue} ;
         T000L3_n85MUsrUltCon = new bool[] {false} ;
         T000L3_A90MUsrxPass = new string[] {""} ;
         T000L3_n90MUsrxPass = new bool[] {false} ;
         T000L3_A91MUsrxClave = new string[] {""} ;
         T000L3_n91MUsrxClave = new bool[] {false} ;
         T000L3_A89MUsrPerfil = new string[] {""} ;
         T000L3_n89MUsrPerfil = new bool[] {false} ;
         T000L3_A603MUsrFono = new string[] {""} ;
         T000L3_n603MUsrFono = new bool[] {false} ;
         T000L3_A92MUsrComa = new string[] {""} ;
         T000L3_n92MUsrComa = new bool[] {false} ;
         T000L3_A87MUsrCambiar = new short[1] ;
         T000L3_n87MUsrCambiar = new bool[] {false} ;
         T000L3_A604MUsrLocal = new string[] {""} ;
         T000L3_n604MUsrLocal = new bool[] {false} ;
         T000L3_A608MUsrVinculacion = new DateTime[] {DateTime.MinValue} ;
         T000L3_n608MUsrVinculacion = new bool[] {false} ;
         T000L3_A598MUsrDesvinculacion = new DateTime[] {DateTime.MinValue} ;
         T000L3_n598MUsrDesvinculacion = new bool[] {false} ;
         T000L3_A607MUsrTipo = new string[] {""} ;
         T000L3_n607MUsrTipo = new bool[] {false} ;
         T000L3_A26CODIGOAGENTE = new int[1] ;
         T000L3_n26CODIGOAGENTE = new bool[] {false} ;
         T000L3_A27AgenteLocalId = new string[] {""} ;
         T000L3_n27AgenteLocalId = new bool[] {false} ;
         // T000L11 and T000L12 each hold MUsrCod plus tbCountry with its bool array. They are
         // passed to the provider in that same order.
         T000L11_A37MUsrCod = new string[] {""} ;
         T000L11_A5tbCountry = new string[] {""} ;
         T000L11_n5tbCountry = new bool[] {false} ;
         T000L12_A37MUsrCod = new string[] {""} ;
         T000L12_A5tbCountry = new string[] {""} ;
         T000L12_n5tbCountry = new bool[] {false} ;
         T000L2_A5tbCountry = new string[] {""} ;
         T000L2_n5tbCountry = new bool[] {false} ;
         T000L2_A37MUsrCod = new string[] {""} ;
         T000L2_A88MUsrName = new string[] {""} ;
         T000L2_n88MUsrName = new bool[] {false} ;
         T000L2_A95MUsrRut = new int[1] ;
         T000L2_n95MUsrRut = new bool[] {false} ;
         T000L2_A602MUsrDv = new string[] {""} ;
         T000L2_n602MUsrDv = new bool[] {false} ;
         T000L2_A84MUsrEmail = new string[] {""} ;
         T000L2_n84MUsrEmail = new bool[] {false} ;
         T000L2_A86MUsrEst = new short[1] ;
         T000L2_n86MUsrEst = new bool[] {false} ;
         T000L2_A594MUsrConect = new short[1] ;
         T000L2_n594MUsrConect = new bool[] {false} ;
         T000L2_A600MUsrDispoId = new string[] {""} ;
         T000L2_n600MUsrDispoId = new bool[] {false} ;
         T000L2_A599MUsrDipoName = new string[] {""} ;
         T000L2_n599MUsrDipoName = new bool[] {false} ;
         T000L2_A601MUsrDispoOS = new string[] {""} ;
         T000L2_n601MUsrDispoOS = new bool[] {false} ;
         T000L2_A595MUsrCreacion = new DateTime[] {DateTime.MinValue} ;
         T000L2_n595MUsrCreacion = new bool[] {false} ;
         T000L2_A85MUsrUltCon = new DateTime[] {DateTime.MinValue} ;
         T000L2_n85MUsrUltCon = new bool[] {false} ;
         T000L2_A90MUsrxPass = new string[] {""} ;
         T000L2_n90MUsrxPass = new bool[] {false} ;
         T000L2_A91MUsrxClave = new string[] {""} ;
         T000L2_n91MUsrxClave = new bool[] {false} ;
         T000L2_A89MUsrPerfil = new string[] {""} ;
         T000L2_n89MUsrPerfil = new bool[] {false} ;
         T000L2_A603MUsrFono = new string[] {""} ;
         T000L2_n603MUsrFono = new bool[] {false} ;
         T000L2_A92MUsrComa = new string[] {""} ;
         T000L2_n92MUsrComa = new bool[] {false} ;
         T000L2_A87MUsrCambiar = new short[1] ;
         T000L2_n87MUsrCambiar = new bool[] {false} ;
         T000L2_A604MUsrLocal = new string[] {""} ;
         T000L2_n604MUsrLocal = new bool[] {false} ;
         T000L2_A608MUsrVinculacion = new DateTime[] {DateTime.MinValue} ;
         T000L2_n608MUsrVinculacion = new bool[] {false} ;
         T000L2_A598MUsrDesvinculacion = new DateTime[] {DateTime.MinValue} ;
         T000L2_n598MUsrDesvinculacion = new bool[] {false} ;
         T000L2_A607MUsrTipo = new string[] {""} ;
         T000L2_n607MUsrTipo = new bool[] {false} ;
         T000L2_A26CODIGOAGENTE = new int[1] ;
         T000L2_n26CODIGOAGENTE = new bool[] {false} ;
         T000L2_A27AgenteLocalId = new string[] {""} ;
         T000L2_n27AgenteLocalId = new bool[] {false} ;
         // T000L16 has buffers for MUsrCod and MTipoAccCod, and T000L17 for MUsrCod only; neither
         // has bool arrays.
         T000L16_A37MUsrCod = new string[] {""} ;
         T000L16_A38MTipoAccCod = new string[] {""} ;
         T000L17_A37MUsrCod = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start as "". gxdynajaxctrlcodr and
         // gxdynajaxctrldescr are new, empty GxStringCollection instances.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000L18 allocates buffers for tbCountry, CODIGOAGENTE, AgenteEstado and AgenteIDNombre.
         // All except AgenteIDNombre get a bool array.
         T000L18_A5tbCountry = new string[] {""} ;
         T000L18_n5tbCountry = new bool[] {false} ;
         T000L18_A26CODIGOAGENTE = new int[1] ;
         T000L18_n26CODIGOAGENTE = new bool[] {false} ;
         T000L18_A648AgenteEstado = new short[1] ;
         T000L18_n648AgenteEstado = new bool[] {false} ;
         T000L18_A649AgenteIDNombre = new string[] {""} ;
         // T000L19 allocates tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteLocalEstado and
         // AgenteLocalIDDireccion. All except the last get a bool array.
         T000L19_A5tbCountry = new string[] {""} ;
         T000L19_n5tbCountry = new bool[] {false} ;
         T000L19_A26CODIGOAGENTE = new int[1] ;
         T000L19_n26CODIGOAGENTE = new bool[] {false} ;
         T000L19_A27AgenteLocalId = new string[] {""} ;
         T000L19_n27AgenteLocalId = new bool[] {false} ;
         T000L19_A650AgenteLocalEstado = new short[1] ;
         T000L19_n650AgenteLocalEstado = new bool[] {false} ;
         T000L19_A651AgenteLocalIDDireccion = new string[] {""} ;
         // The eight GXt_char strings are independent of each other and all start as "".
         GXt_char1 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         // T000L20 and T000L21 each hold only tbCountry with its bool array.
         T000L20_A5tbCountry = new string[] {""} ;
         T000L20_n5tbCountry = new bool[] {false} ;
         T000L21_A5tbCountry = new string[] {""} ;
         T000L21_n5tbCountry = new bool[] {false} ;
         // The provider gets one Object[] per position, matched by index. Position 0 is the T000L2
         // group, 1 is T000L3, 2 to 4 are T000L4 to T000L6, 5 is T000L7, and 6 to 10 are T000L8 to
         // T000L12. Positions 11 to 13 are empty groups with no output buffers, and 14 to 19 are
         // T000L16 to T000L21. Adding or removing a group shifts every later index. Within a
         // group, a column's value buffer comes first, followed by its bool array where one is
         // listed.
         pr_default = new DataStoreProvider(context, new mobileusuario__default(),
            new Object[][] {
                new Object[] {
               T000L2_A5tbCountry, T000L2_n5tbCountry, T000L2_A37MUsrCod, T000L2_A88MUsrName, T000L2_n88MUsrName, T000L2_A95MUsrRut, T000L2_n95MUsrRut, T000L2_A602MUsrDv, T000L2_n602MUsrDv, T000L2_A84MUsrEmail,
               T000L2_n84MUsrEmail, T000L2_A86MUsrEst, T000L2_n86MUsrEst, T000L2_A594MUsrConect, T000L2_n594MUsrConect, T000L2_A600MUsrDispoId, T000L2_n600MUsrDispoId, T000L2_A599MUsrDipoName, T000L2_n599MUsrDipoName, T000L2_A601MUsrDispoOS,
               T000L2_n601MUsrDispoOS, T000L2_A595MUsrCreacion, T000L2_n595MUsrCreacion, T000L2_A85MUsrUltCon, T000L2_n85MUsrUltCon, T000L2_A90MUsrxPass, T000L2_n90MUsrxPass, T000L2_A91MUsrxClave, T000L2_n91MUsrxClave, T000L2_A89MUsrPerfil,
               T000L2_n89MUsrPerfil, T000L2_A603MUsrFono, T000L2_n603MUsrFono, T000L2_A92MUsrComa, T000L2_n92MUsrComa, T000L2_A87MUsrCambiar, T000L2_n87MUsrCambiar, T000L2_A604MUsrLocal, T000L2_n604MUsrLocal, T000L2_A608MUsrVinculacion,
               T000L2_n608MUsrVinculacion, T000L2_A598MUsrDesvinculacion, T000L2_n598MUsrDesvinculacion, T000L2_A607MUsrTipo, T000L2_n607MUsrTipo, T000L2_A26CODIGOAGENTE, T000L2_n26CODIGOAGENTE, T000L2_A27AgenteLocalId, T000L2_n27AgenteLocalId
               }
               , new Object[] {
               T000L3_A5tbCountry, T000L3_n5tbCountry, T000L3_A37MUsrCod, T000L3_A88MUsrName, T000L3_n88MUsrName, T000L3_A95MUsrRut, T000L3_n95MUsrRut, T000L3_A602MUsrDv, T000L3_n602MUsrDv, T000L3_A84MUsrEmail,
               T000L3_n84MUsrEmail, T000L3_A86MUsrEst, T000L3_n86MUsrEst, T000L3_A594MUsrConect, T000L3_n594MUsrConect, T000L3_A600MUsrDispoId, T000L3_n600MUsrDispoId, T000L3_A599MUsrDipoName, T000L3_n599MUsrDipoName, T000L3_A601MUsrDispoOS,
               T000L3_n601MUsrDispoOS, T000L3_A595MUsrCreacion, T000L3_n595MUsrCreacion, T000L3_A85MUsrUltCon, T000L3_n85MUsrUltCon, T000L3_A90MUsrxPass, T000L3_n90MUsrxPass, T000L3_A91MUsrxClave, T000L3_n91MUsrxClave, T000L3_A89MUsrPerfil,
               T000L3_n89MUsrPerfil, T000L3_A603MUsrFono, T000L3_n603MUsrFono, T000L3_A92MUsrComa, T000L3_n92MUsrComa, T000L3_A87MUsrCambiar, T000L3_n87MUsrCambiar, T000L3_A604MUsrLocal, T000L3_n604MUsrLocal, T000L3_A608MUsrVinculacion,
               T000L3_n608MUsrVinculacion, T000L3_A598MUsrDesvinculacion, T000L3_n598MUsrDesvinculacion, T000L3_A607MUsrTipo, T000L3_n607MUsrTipo, T000L3_A26CODIGOAGENTE, T000L3_n26CODIGOAGENTE, T000L3_A27AgenteLocalId, T000L3_n27AgenteLocalId
               }
               , new Object[] {
               T000L4_A5tbCountry
               }
               , new Object[] {
               T000L5_A5tbCountry
               }
               , new Object[] {
               T000L6_A5tbCountry
               }
               , new Object[] {
               T000L7_A5tbCountry, T000L7_n5tbCountry, T000L7_A37MUsrCod, T000L7_A88MUsrName, T000L7_n88MUsrName, T000L7_A95MUsrRut, T000L7_n95MUsrRut, T000L7_A602MUsrDv, T000L7_n602MUsrDv, T000L7_A84MUsrEmail,
               T000L7_n84MUsrEmail, T000L7_A86MUsrEst, T000L7_n86MUsrEst, T000L7_A594MUsrConect, T000L7_n594MUsrConect, T000L7_A600MUsrDispoId, T000L7_n600MUsrDispoId, T000L7_A599MUsrDipoName, T000L7_n599MUsrDipoName, T000L7_A601MUsrDispoOS,
               T000L7_n601MUsrDispoOS, T000L7_A595MUsrCreacion, T000L7_n595MUsrCreacion, T000L7_A85MUsrUltCon, T000L7_n85MUsrUltCon, T000L7_A90MUsrxPass, T000L7_n90MUsrxPass, T000L7_A91MUsrxClave, T000L7_n91MUsrxClave, T000L7_A89MUsrPerfil,
               T000L7_n89MUsrPerfil, T000L7_A603MUsrFono, T000L7_n603MUsrFono, T000L7_A92MUsrComa, T000L7_n92MUsrComa, T000L7_A87MUsrCambiar, T000L7_n87MUsrCambiar, T000L7_A604MUsrLocal, T000L7_n604MUsrLocal, T000L7_A608MUsrVinculacion,
               T000L7_n608MUsrVinculacion, T000L7_A598MUsrDesvinculacion, T000L7_n598MUsrDesvinculacion, T000L7_A607MUsrTipo, T000L7_n607MUsrTipo, T000L7_A26CODIGOAGENTE, T000L7_n26CODIGOAGENTE, T000L7_A27AgenteLocalId, T000L7_n27AgenteLocalId
               }
               , new Object[] {
               T000L8_A5tbCountry
               }
               , new Object[] {
               T000L9_A5tbCountry
               }
               , new Object[] {
               T000L10_A37MUsrCod
               }
               , new Object[] {
               T000L11_A37MUsrCod, T000L11_A5tbCountry, T000L11_n5tbCountry
               }
               , new Object[] {
               T000L12_A37MUsrCod, T000L12_A5tbCountry, T000L12_n5tbCountry
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000L16_A37MUsrCod, T000L16_A38MTipoAccCod
               }
               , new Object[] {
               T000L17_A37MUsrCod
               }
               , new Object[] {
               T000L18_A5tbCountry, T000L18_A26CODIGOAGENTE, T000L18_A648AgenteEstado, T000L18_n648AgenteEstado, T000L18_A649AgenteIDNombre
               }
               , new Object[] {
               T000L19_A5tbCountry, T000L19_A26CODIGOAGENTE, T000L19_A27AgenteLocalId, T000L19_A650AgenteLocalEstado, T000L19_n650AgenteLocalEstado, T000L19_A651AgenteLocalIDDireccion
               }
               , new Object[] {
               T000L20_A5tbCountry
               }
               , new Object[] {
               T000L21_A5tbCountry
               }
            }
         );
         // After the provider exists, Z5tbCountry and A5tbCountry end as "" and n5tbCountry ends
         // false, whatever they held before. n5tbCountry is assigned false twice, so the second
         // assignment leaves it unchanged.
         Z5tbCountry = "";
         n5tbCountry = false;
         A5tbCountry = "";
         n5tbCountry = false;
      }
   }
}
