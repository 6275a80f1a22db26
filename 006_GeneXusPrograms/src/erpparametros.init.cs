/*
 * Puts every per-request field of the erpparametros page into a known starting state before any
 * request is handled. Strings are set to empty. One-element arrays are allocated as receive
 * buffers for the columns of each data-store result. The web form and the user controls are
 * created, and the current session is captured. The buffers are then passed, grouped and in a
 * fixed order, to the DataStoreProvider in pr_default, so later data access writes fetched values
 * into these same array instances. Last, ParMantencion gets its default "N" in each of its copies,
 * overriding the blanks set earlier.
 */
using GeneXus.Http.Server;
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any other member reads these fields or calls pr_default, because it
      /// creates the arrays, controls and provider they dereference. The order inside the method
      /// also matters: each T001J buffer is allocated before pr_default is built, so the provider
      /// receives these exact array objects rather than null entries.
      /// </summary>
      public override void initialize( )
      {
         // Resets the prefix to empty, the value a standalone page starts with.
         sPrefix = "";
         // The wcp fields are reset to empty, so no value carries over from a previous use of the
         // page.
         wcpOA5tbCountry = "";
         wcpOAV8usrCod = "";
         wcpOGx_mode = "";
         // The Z copies of the column values start blank. Z458ParMantencion is reassigned to "N"
         // at the end of the method, so the blank set here does not survive.
         Z5tbCountry = "";
         Z45ParDescripcion = "";
         Z458ParMantencion = "";
         Z447ParFTPServer = "";
         Z448ParFTPUser = "";
         Z449ParFTPPasswd = "";
         Z53ParRutaImagenes = "";
         Z444ParRutaPDFGraba = "";
         Z652ParRutaURL = "";
         Z442ParRutaProceso = "";
         Z445ParRutaPDFURL = "";
         Z672ParSTAT = "";
         Z690ParR14Ruta = "";
         Z691ParR14Name = "";
         Z692ParR14Ext = "";
         Z722ParWSIxvaLioUsuario = "";
         Z723ParWSIxvaLioClave = "";
         Z724ParWSIxvaLioKey = "";
         Z726ParWSIxvaLioCorreoIT1 = "";
         Z727ParWSIxvaLioCorreoIT2 = "";
         Z728ParWSIxvaLioCorreoIT3 = "";
         Z729ParWSIxvaLioHost = "";
         Z730ParWSIxvaLioBaseUrl = "";
         Z731ParWSIxvaLioExecute = "";
         Z736ParWSBUCHost = "";
         Z734ParWSBUCBaseUrl = "";
         Z735ParWSBUCExecute = "";
         // The O copies of the column values start blank in the same way. O458ParMantencion is
         // also reassigned to "N" at the end.
         O45ParDescripcion = "";
         O458ParMantencion = "";
         O46ParHTMLLogin = "";
         O447ParFTPServer = "";
         O448ParFTPUser = "";
         O449ParFTPPasswd = "";
         O53ParRutaImagenes = "";
         O444ParRutaPDFGraba = "";
         O652ParRutaURL = "";
         O442ParRutaProceso = "";
         O445ParRutaPDFURL = "";
         O672ParSTAT = "";
         O690ParR14Ruta = "";
         O691ParR14Name = "";
         O692ParR14Ext = "";
         O722ParWSIxvaLioUsuario = "";
         O723ParWSIxvaLioClave = "";
         O724ParWSIxvaLioKey = "";
         O726ParWSIxvaLioCorreoIT1 = "";
         O727ParWSIxvaLioCorreoIT2 = "";
         O728ParWSIxvaLioCorreoIT3 = "";
         O729ParWSIxvaLioHost = "";
         O730ParWSIxvaLioBaseUrl = "";
         O731ParWSIxvaLioExecute = "";
         O736ParWSBUCHost = "";
         O734ParWSBUCBaseUrl = "";
         O735ParWSBUCExecute = "";
         // The first web parameter and its backup both start empty, so a comparison between them
         // begins from equal values.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // GXKey starts empty, as do the previous tooltip and caption texts.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object is created here so that any rendering code that runs after initialize
         // has a non-null Form to write to.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Cleared here but set to "N" with its other copies at the end, so this blank is
         // overwritten.
         A458ParMantencion = "";
         // Receive buffer for the single tbCountry column read by the T001J4 group. It is the only
         // buffer in the third group passed to pr_default.
         T001J4_A5tbCountry = new string[] {""} ;
         // T001J5 buffers cover the full parameter row. Every column after ParCodigo has an A
         // array for its value and an n array for its null flag. Numeric arrays such as new
         // short[1] start at 0, string arrays hold "", and flags start false. ParCodigo and
         // tbCountry have no n array, so they are never flagged as null.
         T001J5_A29ParCodigo = new short[1] ;
         T001J5_A45ParDescripcion = new string[] {""} ;
         T001J5_n45ParDescripcion = new bool[] {false} ;
         T001J5_A458ParMantencion = new string[] {""} ;
         T001J5_n458ParMantencion = new bool[] {false} ;
         T001J5_A46ParHTMLLogin = new string[] {""} ;
         T001J5_n46ParHTMLLogin = new bool[] {false} ;
         T001J5_A609ParCodVendedor = new int[1] ;
         T001J5_n609ParCodVendedor = new bool[] {false} ;
         T001J5_A447ParFTPServer = new string[] {""} ;
         T001J5_n447ParFTPServer = new bool[] {false} ;
         T001J5_A448ParFTPUser = new string[] {""} ;
         T001J5_n448ParFTPUser = new bool[] {false} ;
         T001J5_A449ParFTPPasswd = new string[] {""} ;
         T001J5_n449ParFTPPasswd = new bool[] {false} ;
         T001J5_A53ParRutaImagenes = new string[] {""} ;
         T001J5_n53ParRutaImagenes = new bool[] {false} ;
         T001J5_A444ParRutaPDFGraba = new string[] {""} ;
         T001J5_n444ParRutaPDFGraba = new bool[] {false} ;
         T001J5_A652ParRutaURL = new string[] {""} ;
         T001J5_n652ParRutaURL = new bool[] {false} ;
         T001J5_A442ParRutaProceso = new string[] {""} ;
         T001J5_n442ParRutaProceso = new bool[] {false} ;
         T001J5_A445ParRutaPDFURL = new string[] {""} ;
         T001J5_n445ParRutaPDFURL = new bool[] {false} ;
         T001J5_A672ParSTAT = new string[] {""} ;
         T001J5_n672ParSTAT = new bool[] {false} ;
         T001J5_A690ParR14Ruta = new string[] {""} ;
         T001J5_n690ParR14Ruta = new bool[] {false} ;
         T001J5_A691ParR14Name = new string[] {""} ;
         T001J5_n691ParR14Name = new bool[] {false} ;
         T001J5_A692ParR14Ext = new string[] {""} ;
         T001J5_n692ParR14Ext = new bool[] {false} ;
         T001J5_A722ParWSIxvaLioUsuario = new string[] {""} ;
         T001J5_n722ParWSIxvaLioUsuario = new bool[] {false} ;
         T001J5_A723ParWSIxvaLioClave = new string[] {""} ;
         T001J5_n723ParWSIxvaLioClave = new bool[] {false} ;
         T001J5_A724ParWSIxvaLioKey = new string[] {""} ;
         T001J5_n724ParWSIxvaLioKey = new bool[] {false} ;
         T001J5_A726ParWSIxvaLioCorreoIT1 = new string[] {""} ;
         T001J5_n726ParWSIxvaLioCorreoIT1 = new bool[] {false} ;
         T001J5_A727ParWSIxvaLioCorreoIT2 = new string[] {""} ;
         T001J5_n727ParWSIxvaLioCorreoIT2 = new bool[] {false} ;
         T001J5_A728ParWSIxvaLioCorreoIT3 = new string[] {""} ;
         T001J5_n728ParWSIxvaLioCorreoIT3 = new bool[] {false} ;
         T001J5_A729ParWSIxvaLioHost = new string[] {""} ;
         T001J5_n729ParWSIxvaLioHost = new bool[] {false} ;
         T001J5_A730ParWSIxvaLioBaseUrl = new string[] {""} ;
         T001J5_n730ParWSIxvaLioBaseUrl = new bool[] {false} ;
         T001J5_A731ParWSIxvaLioExecute = new string[] {""} ;
         T001J5_n731ParWSIxvaLioExecute = new bool[] {false} ;
         // Secure, port and tolerance columns are numeric: short or int arrays of length one, with
         // a zero initial value and their own null flags.
         T001J5_A732ParWSIxvalioSecure = new short[1] ;
         T001J5_n732ParWSIxvalioSecure = new bool[] {false} ;
         T001J5_A736ParWSBUCHost = new string[] {""} ;
         T001J5_n736ParWSBUCHost = new bool[] {false} ;
         T001J5_A734ParWSBUCBaseUrl = new string[] {""} ;
         T001J5_n734ParWSBUCBaseUrl = new bool[] {false} ;
         T001J5_A735ParWSBUCExecute = new string[] {""} ;
         T001J5_n735ParWSBUCExecute = new bool[] {false} ;
         T001J5_A738ParWSBUCPort = new int[1] ;
         T001J5_n738ParWSBUCPort = new bool[] {false} ;
         T001J5_A737ParWSBUCSecure = new short[1] ;
         T001J5_n737ParWSBUCSecure = new bool[] {false} ;
         T001J5_A789ParCUPTolerancia = new short[1] ;
         T001J5_n789ParCUPTolerancia = new bool[] {false} ;
         // tbCountry comes last in this group, matching its last position in the T001J5 list
         // handed to pr_default.
         T001J5_A5tbCountry = new string[] {""} ;
         // The T001J6 buffers hold only the two key columns, tbCountry and ParCodigo, in that
         // order.
         T001J6_A5tbCountry = new string[] {""} ;
         T001J6_A29ParCodigo = new short[1] ;
         // T001J3 uses the same column layout as T001J5, value and flag pairs included, with its
         // own separate arrays.
         T001J3_A29ParCodigo = new short[1] ;
         T001J3_A45ParDescripcion = new string[] {""} ;
         T001J3_n45ParDescripcion = new bool[] {false} ;
         T001J3_A458ParMantencion = new string[] {""} ;
         T001J3_n458ParMantencion = new bool[] {false} ;
         T001J3_A46ParHTMLLogin = new string[] {""} ;
         T001J3_n46ParHTMLLogin = new bool[] {false} ;
         T001J3_A609ParCodVendedor = new int[1] ;
         T001J3_n609ParCodVendedor = new bool[] {false} ;
         T001J3_A447ParFTPServer = new string[] {""} ;
         T001J3_n447ParFTPServer = new bool[] {false} ;
         T001J3_A448ParFTPUser = new string[] {""} ;
         T001J3_n448ParFTPUser = new bool[] {false} ;
         T001J3_A449ParFTPPasswd = new string[] {""} ;
         T001J3_n449ParFTPPasswd = new bool[] {false} ;
         T001J3_A53ParRutaImagenes = new string[] {""} ;
         T001J3_n53ParRutaImagenes = new bool[] {false} ;
         T001J3_A444ParRutaPDFGraba = new string[] {""} ;
         T001J3_n444ParRutaPDFGraba = new bool[] {false} ;
         T001J3_A652ParRutaURL = new string[] {""} ;
         T001J3_n652ParRutaURL = new bool[] {false} ;
         T001J3_A442ParRutaProceso = new string[] {""} ;
         T001J3_n442ParRutaProceso = new bool[] {false} ;
         T001J3_A445ParRutaPDFURL = new string[] {""} ;
         T001J3_n445ParRutaPDFURL = new bool[] {false} ;
         T001J3_A672ParSTAT = new string[] {""} ;
         T001J3_n672ParSTAT = new bool[] {false} ;
         T001J3_A690ParR14Ruta = new string[] {""} ;
         T001J3_n690ParR14Ruta = new bool[] {false} ;
         T001J3_A691ParR14Name = new string[] {""} ;
         T001J3_n691ParR14Name = new bool[] {false} ;
         T001J3_A692ParR14Ext = new string[] {""} ;
         T001J3_n692ParR14Ext = new bool[] {false} ;
         T001J3_A722ParWSIxvaLioUsuario = new string[] {""} ;
         T001J3_n722ParWSIxvaLioUsuario = new bool[] {false} ;
         T001J3_A723ParWSIxvaLioClave = new string[] {""} ;
         T001J3_n723ParWSIxvaLioClave = new bool[] {false} ;
         T001J3_A724ParWSIxvaLioKey = new string[] {""} ;
         T001J3_n724ParWSIxvaLioKey = new bool[] {false} ;
         T001J3_A726ParWSIxvaLioCorreoIT1 = new string[] {""} ;
         T001J3_n726ParWSIxvaLioCorreoIT1 = new bool[] {false} ;
         T001J3_A727ParWSIxvaLioCorreoIT2 = new string[] {""} ;
         T001J3_n727ParWSIxvaLioCorreoIT2 = new bool[] {false} ;
         T001J3_A728ParWSIxvaLioCorreoIT3 = new string[] {""} ;
         T001J3_n728ParWSIxvaLioCorreoIT3 = new bool[] {false} ;
         T001J3_A729ParWSIxvaLioHost = new string[] {""} ;
         T001J3_n729ParWSIxvaLioHost = new bool[] {false} ;
         T001J3_A730ParWSIxvaLioBaseUrl = new string[] {""} ;
         T001J3_n730ParWSIxvaLioBaseUrl = new bool[] {false} ;
         T001J3_A731ParWSIxvaLioExecute = new string[] {""} ;
         T001J3_n731ParWSIxvaLioExecute = new bool[] {false} ;
         T001J3_A732ParWSIxvalioSecure = new short[1] ;
         T001J3_n732ParWSIxvalioSecure = new bool[] {false} ;
         T001J3_A736ParWSBUCHost = new string[] {""} ;
         T001J3_n736ParWSBUCHost = new bool[] {false} ;
         T001J3_A734ParWSBUCBaseUrl = new string[] {""} ;
         T001J3_n734ParWSBUCBaseUrl = new bool[] {false} ;
         T001J3_A735ParWSBUCExecute = new string[] {""} ;
         T001J3_n735ParWSBUCExecute = new bool[] {false} ;
         T001J3_A738ParWSBUCPort = new int[1] ;
         T001J3_n738ParWSBUCPort = new bool[] {false} ;
         T001J3_A737ParWSBUCSecure = new short[1] ;
         T001J3_n737ParWSBUCSecure = new bool[] {false} ;
         T001J3_A789ParCUPTolerancia = new short[1] ;
         T001J3_n789ParCUPTolerancia = new bool[] {false} ;
         T001J3_A5tbCountry = new string[] {""} ;
         // T001J7 and T001J8 each hold only the key pair, tbCountry then ParCodigo, like T001J6.
         T001J7_A5tbCountry = new string[] {""} ;
         T001J7_A29ParCodigo = new short[1] ;
         T001J8_A5tbCountry = new string[] {""} ;
         T001J8_A29ParCodigo = new short[1] ;
         // T001J2 repeats the full-row layout once more. Its arrays form the first group passed to
         // pr_default, so they sit at position 0.
         T001J2_A29ParCodigo = new short[1] ;
         T001J2_A45ParDescripcion = new string[] {""} ;
         T001J2_n45ParDescripcion = new bool[] {false} ;
         T001J2_A458ParMantencion = new string[] {""} ;
         T001J2_n458ParMantencion = new bool[] {false} ;
         T001J2_A46ParHTMLLogin = new string[] {""} ;
         T001J2_n46ParHTMLLogin = new bool[] {false} ;
         T001J2_A609ParCodVendedor = new int[1] ;
         T001J2_n609ParCodVendedor = new bool[] {false} ;
         T001J2_A447ParFTPServer = new string[] {""} ;
         T001J2_n447ParFTPServer = new bool[] {false} ;
         T001J2_A448ParFTPUser = new string[] {""} ;
         T001J2_n448ParFTPUser = new bool[] {false} ;
         T001J2_A449ParFTPPasswd = new string[] {""} ;
         T001J2_n449ParFTPPasswd = new bool[] {false} ;
         T001J2_A53ParRutaImagenes = new string[] {""} ;
         T001J2_n53ParRutaImagenes = new bool[] {false} ;
         T001J2_A444ParRutaPDFGraba = new string[] {""} ;
         T001J2_n444ParRutaPDFGraba = new bool[] {false} ;
         T001J2_A652ParRutaURL = new string[] {""} ;
         T001J2_n652ParRutaURL = new bool[] {false} ;
         T001J2_A442ParRutaProceso = new string[] {""} ;
         T001J2_n442ParRutaProceso = new bool[] {false} ;
         T001J2_A445ParRutaPDFURL = new string[] {""} ;
         T001J2_n445ParRutaPDFURL = new bool[] {false} ;
         T001J2_A672ParSTAT = new string[] {""} ;
         T001J2_n672ParSTAT = new bool[] {false} ;
         T001J2_A690ParR14Ruta = new string[] {""} ;
         T001J2_n690ParR14Ruta = new bool[] {false} ;
         T001J2_A691ParR14Name = new string[] {""} ;
         T001J2_n691ParR14Name = new bool[] {false} ;
         T001J2_A692ParR14Ext = new string[] {""} ;
         T001J2_n692ParR14Ext = new bool[] {false} ;
         T001J2_A722ParWSIxvaLioUsuario = new string[] {""} ;
         T001J2_n722ParWSIxvaLioUsuario = new bool[] {false} ;
         T001J2_A723ParWSIxvaLioClave = new string[] {""} ;
         T001J2_n723ParWSIxvaLioClave = new bool[] {false} ;
         T001J2_A724ParWSIxvaLioKey = new string[] {""} ;
         T001J2_n724ParWSIxvaLioKey = new bool[] {false} ;
         T001J2_A726ParWSIxvaLioCorreoIT1 = new string[] {""} ;
         T001J2_n726ParWSIxvaLioCorreoIT1 = new bool[] {false} ;
         T001J2_A727ParWSIxvaLioCorreoIT2 = new string[] {""} ;
         T001J2_n727ParWSIxvaLioCorreoIT2 = new bool[] {false} ;
         T001J2_A728ParWSIxvaLioCorreoIT3 = new string[] {""} ;
         T001J2_n728ParWSIxvaLioCorreoIT3 = new bool[] {false} ;
         T001J2_A729ParWSIxvaLioHost = new string[] {""} ;
         T001J2_n729ParWSIxvaLioHost = new bool[] {false} ;
         T001J2_A730ParWSIxvaLioBaseUrl = new string[] {""} ;
         T001J2_n730ParWSIxvaLioBaseUrl = new bool[] {false} ;
         T001J2_A731ParWSIxvaLioExecute = new string[] {""} ;
         T001J2_n731ParWSIxvaLioExecute = new bool[] {false} ;
         T001J2_A732ParWSIxvalioSecure = new short[1] ;
         T001J2_n732ParWSIxvalioSecure = new bool[] {false} ;
         T001J2_A736ParWSBUCHost = new string[] {""} ;
         T001J2_n736ParWSBUCHost = new bool[] {false} ;
         T001J2_A734ParWSBUCBaseUrl = new string[] {""} ;
         T001J2_n734ParWSBUCBaseUrl = new bool[] {false} ;
         T001J2_A735ParWSBUCExecute = new string[] {""} ;
         T001J2_n735ParWSBUCExecute = new bool[] {false} ;
         T001J2_A738ParWSBUCPort = new int[1] ;
         T001J2_n738ParWSBUCPort = new bool[] {false} ;
         T001J2_A737ParWSBUCSecure = new short[1] ;
         T001J2_n737ParWSBUCSecure = new bool[] {false} ;
         T001J2_A789ParCUPTolerancia = new short[1] ;
         T001J2_n789ParCUPTolerancia = new bool[] {false} ;
         T001J2_A5tbCountry = new string[] {""} ;
         // T001J12 has a third key-like column, ParWSCarID, after tbCountry and ParCodigo. Its
         // group passes these three buffers in that order.
         T001J12_A5tbCountry = new string[] {""} ;
         T001J12_A29ParCodigo = new short[1] ;
         T001J12_A755ParWSCarID = new short[1] ;
         // T001J13 again holds only tbCountry and ParCodigo.
         T001J13_A5tbCountry = new string[] {""} ;
         T001J13_A29ParCodigo = new short[1] ;
         // Rendering state (dynamic URL, form process text, body and style strings, temporary
         // tags) starts empty for each request.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         sStyleString = "";
         TempTags = "";
         // The title variable starts blank, like the other AV variables reset further down.
         AV19titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each toolbar image button has a click-script string and a separator-script string, and
         // all of them start empty.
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
         // The seven tab titles start blank.
         AV22TitleTab1 = "";
         AV23TitleTab2 = "";
         AV24TitleTab3 = "";
         AV25TitleTab4 = "";
         AV26TitleTab5 = "";
         AV27TitleTab6 = "";
         AV28TitleTab7 = "";
         // Label click-script strings are reset. They are interleaved with A column values in
         // display order, which is why those A fields appear here rather than with the Z and O
         // groups.
         lblTextblock51_Jsonclick = "";
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockparcodigo_Jsonclick = "";
         lblTextbloc8_Jsonclick = "";
         A45ParDescripcion = "";
         lblTextblocktbcountry2_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblockparempcod_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         A672ParSTAT = "";
         lblTextblocktbcountry3_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         A447ParFTPServer = "";
         lblTextblock4_Jsonclick = "";
         A53ParRutaImagenes = "";
         lblTextblock1_Jsonclick = "";
         A448ParFTPUser = "";
         lblTextblock5_Jsonclick = "";
         A444ParRutaPDFGraba = "";
         lblTextblock3_Jsonclick = "";
         A449ParFTPPasswd = "";
         lblTextblock10_Jsonclick = "";
         A445ParRutaPDFURL = "";
         lblTextblock7_Jsonclick = "";
         A652ParRutaURL = "";
         lblTextblock9_Jsonclick = "";
         A442ParRutaProceso = "";
         // The user control for the HTML-login field is created. ParHTMLLogin and A46ParHTMLLogin
         // are separate fields and are reset separately.
         ucParhtmllogin = new GXUserControl();
         ParHTMLLogin = "";
         lblTextblock46_Jsonclick = "";
         lblTextblock32_Jsonclick = "";
         A722ParWSIxvaLioUsuario = "";
         lblTextblock37_Jsonclick = "";
         A726ParWSIxvaLioCorreoIT1 = "";
         lblTextblock33_Jsonclick = "";
         A723ParWSIxvaLioClave = "";
         lblTextblock38_Jsonclick = "";
         A727ParWSIxvaLioCorreoIT2 = "";
         lblTextblock34_Jsonclick = "";
         A724ParWSIxvaLioKey = "";
         lblTextblock39_Jsonclick = "";
         A728ParWSIxvaLioCorreoIT3 = "";
         lblTextblock35_Jsonclick = "";
         A729ParWSIxvaLioHost = "";
         lblTextblock40_Jsonclick = "";
         A731ParWSIxvaLioExecute = "";
         lblTextblock36_Jsonclick = "";
         A730ParWSIxvaLioBaseUrl = "";
         lblTextblock41_Jsonclick = "";
         lblTextbuc_Jsonclick = "";
         lblTextblock42_Jsonclick = "";
         A736ParWSBUCHost = "";
         lblTextblock43_Jsonclick = "";
         A735ParWSBUCExecute = "";
         lblTextblock44_Jsonclick = "";
         A734ParWSBUCBaseUrl = "";
         lblTextblock45_Jsonclick = "";
         lblTextblock47_Jsonclick = "";
         lblTextblock52_Jsonclick = "";
         lblTextblock65_Jsonclick = "";
         lblTextblock50_Jsonclick = "";
         lblTextblock62_Jsonclick = "";
         A691ParR14Name = "";
         lblTextblock63_Jsonclick = "";
         A690ParR14Ruta = "";
         lblTextblock64_Jsonclick = "";
         A692ParR14Ext = "";
         lblTextblock53_Jsonclick = "";
         lblTextblock66_Jsonclick = "";
         // Each image variable is paired with a _GXI companion string, and both halves of each
         // pair are reset together.
         AV12ImgVen = "";
         AV30Imgven_GXI = "";
         lblTextblock67_Jsonclick = "";
         AV11ImgCcs = "";
         AV31Imgccs_GXI = "";
         // The enter, cancel and delete button scripts start empty, like the toolbar image buttons
         // above.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // The message user control is created before its property strings below are cleared.
         ucScamessage1 = new GXUserControl();
         A46ParHTMLLogin = "";
         // The properties of the HTML-login control (class, size, toolbar, caption and
         // column-title settings) all start as empty strings.
         Parhtmllogin_Objectcall = "";
         Parhtmllogin_Class = "";
         Parhtmllogin_Width = "";
         Parhtmllogin_Height = "";
         Parhtmllogin_Skin = "";
         Parhtmllogin_Toolbar = "";
         Parhtmllogin_Customtoolbar = "";
         Parhtmllogin_Customconfiguration = "";
         Parhtmllogin_Buttonpressedid = "";
         Parhtmllogin_Captionvalue = "";
         Parhtmllogin_Captionclass = "";
         Parhtmllogin_Captionstyle = "";
         Parhtmllogin_Captionposition = "";
         Parhtmllogin_Coltitle = "";
         Parhtmllogin_Coltitlefont = "";
         // The message control's properties (type, animation, position, title tag and font) start
         // empty in the same way.
         Scamessage1_Objectcall = "";
         Scamessage1_Class = "";
         Scamessage1_Width = "";
         Scamessage1_Height = "";
         Scamessage1_Messagetype = "";
         Scamessage1_Animationtype = "";
         Scamessage1_Startposition = "";
         Scamessage1_Niftyanimationtype = "";
         Scamessage1_Niftymessagetitletag = "";
         Scamessage1_Niftymessagefontfamily = "";
         Scamessage1_Nextmessageposition = "";
         Scamessage1_Dialogmessagetitletag = "";
         // A fresh property collection is created for forbidden hidden fields, so entries from an
         // earlier request cannot remain.
         forbiddenHiddens = new GXProperties();
         // Hash text, the mode string and the event-name, grid and row identifiers start empty, so
         // event dispatch begins with no pending event.
         hsh = "";
         sMode16 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The end-of-transaction message text and code start empty until a transaction result
         // sets them.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Captures the session from the current context, so context must already be set when
         // initialize runs. The class implements IRequiresSessionState, which makes ASP.NET supply
         // read-write session state to the request.
         AV9WebSession = context.GetSession();
         // The operation variable starts empty.
         AV29Op = "";
         // Cleared here, then set to "N" at the end of the method.
         i458ParMantencion = "";
         // Z46ParHTMLLogin is reset here rather than with the other Z fields, which still leaves
         // it blank before any row is loaded.
         Z46ParHTMLLogin = "";
         // Temporary character variables start empty, so any of them read before assignment yields
         // "" and not null.
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
         // Builds the data store from erpparametros__default and the buffer arrays. Inner arrays
         // are matched by their position in the outer array, and the buffers inside each one by
         // their order. For example, position 0 is the T001J2 row, position 2 holds only
         // T001J4_A5tbCountry, and positions 7 to 9 receive no buffers. Adding, removing or
         // reordering a column requires the same change in the data-store definition at the same
         // index, or values land in the wrong arrays.
         pr_default = new DataStoreProvider(context, new erpparametros__default(),
            new Object[][] {
                new Object[] {
               T001J2_A29ParCodigo, T001J2_A45ParDescripcion, T001J2_n45ParDescripcion, T001J2_A458ParMantencion, T001J2_n458ParMantencion, T001J2_A46ParHTMLLogin, T001J2_n46ParHTMLLogin, T001J2_A609ParCodVendedor, T001J2_n609ParCodVendedor, T001J2_A447ParFTPServer,
               T001J2_n447ParFTPServer, T001J2_A448ParFTPUser, T001J2_n448ParFTPUser, T001J2_A449ParFTPPasswd, T001J2_n449ParFTPPasswd, T001J2_A53ParRutaImagenes, T001J2_n53ParRutaImagenes, T001J2_A444ParRutaPDFGraba, T001J2_n444ParRutaPDFGraba, T001J2_A652ParRutaURL,
               T001J2_n652ParRutaURL, T001J2_A442ParRutaProceso, T001J2_n442ParRutaProceso, T001J2_A445ParRutaPDFURL, T001J2_n445ParRutaPDFURL, T001J2_A672ParSTAT, T001J2_n672ParSTAT, T001J2_A690ParR14Ruta, T001J2_n690ParR14Ruta, T001J2_A691ParR14Name,
               T001J2_n691ParR14Name, T001J2_A692ParR14Ext, T001J2_n692ParR14Ext, T001J2_A722ParWSIxvaLioUsuario, T001J2_n722ParWSIxvaLioUsuario, T001J2_A723ParWSIxvaLioClave, T001J2_n723ParWSIxvaLioClave, T001J2_A724ParWSIxvaLioKey, T001J2_n724ParWSIxvaLioKey, T001J2_A726ParWSIxvaLioCorreoIT1,
               T001J2_n726ParWSIxvaLioCorreoIT1, T001J2_A727ParWSIxvaLioCorreoIT2, T001J2_n727ParWSIxvaLioCorreoIT2, T001J2_A728ParWSIxvaLioCorreoIT3, T001J2_n728ParWSIxvaLioCorreoIT3, T001J2_A729ParWSIxvaLioHost, T001J2_n729ParWSIxvaLioHost, T001J2_A730ParWSIxvaLioBaseUrl, T001J2_n730ParWSIxvaLioBaseUrl, T001J2_A731ParWSIxvaLioExecute,
               T001J2_n731ParWSIxvaLioExecute, T001J2_A732ParWSIxvalioSecure, T001J2_n732ParWSIxvalioSecure, T001J2_A736ParWSBUCHost, T001J2_n736ParWSBUCHost, T001J2_A734ParWSBUCBaseUrl, T001J2_n734ParWSBUCBaseUrl, T001J2_A735ParWSBUCExecute, T001J2_n735ParWSBUCExecute, T001J2_A738ParWSBUCPort,
               T001J2_n738ParWSBUCPort, T001J2_A737ParWSBUCSecure, T001J2_n737ParWSBUCSecure, T001J2_A789ParCUPTolerancia, T001J2_n789ParCUPTolerancia, T001J2_A5tbCountry
               }
               , new Object[] {
               T001J3_A29ParCodigo, T001J3_A45ParDescripcion, T001J3_n45ParDescripcion, T001J3_A458ParMantencion, T001J3_n458ParMantencion, T001J3_A46ParHTMLLogin, T001J3_n46ParHTMLLogin, T001J3_A609ParCodVendedor, T001J3_n609ParCodVendedor, T001J3_A447ParFTPServer,
               T001J3_n447ParFTPServer, T001J3_A448ParFTPUser, T001J3_n448ParFTPUser, T001J3_A449ParFTPPasswd, T001J3_n449ParFTPPasswd, T001J3_A53ParRutaImagenes, T001J3_n53ParRutaImagenes, T001J3_A444ParRutaPDFGraba, T001J3_n444ParRutaPDFGraba, T001J3_A652ParRutaURL,
               T001J3_n652ParRutaURL, T001J3_A442ParRutaProceso, T001J3_n442ParRutaProceso, T001J3_A445ParRutaPDFURL, T001J3_n445ParRutaPDFURL, T001J3_A672ParSTAT, T001J3_n672ParSTAT, T001J3_A690ParR14Ruta, T001J3_n690ParR14Ruta, T001J3_A691ParR14Name,
               T001J3_n691ParR14Name, T001J3_A692ParR14Ext, T001J3_n692ParR14Ext, T001J3_A722ParWSIxvaLioUsuario, T001J3_n722ParWSIxvaLioUsuario, T001J3_A723ParWSIxvaLioClave, T001J3_n723ParWSIxvaLioClave, T001J3_A724ParWSIxvaLioKey, T001J3_n724ParWSIxvaLioKey, T001J3_A726ParWSIxvaLioCorreoIT1,
               T001J3_n726ParWSIxvaLioCorreoIT1, T001J3_A727ParWSIxvaLioCorreoIT2, T001J3_n727ParWSIxvaLioCorreoIT2, T001J3_A728ParWSIxvaLioCorreoIT3, T001J3_n728ParWSIxvaLioCorreoIT3, T001J3_A729ParWSIxvaLioHost, T001J3_n729ParWSIxvaLioHost, T001J3_A730ParWSIxvaLioBaseUrl, T001J3_n730ParWSIxvaLioBaseUrl, T001J3_A731ParWSIxvaLioExecute,
               T001J3_n731ParWSIxvaLioExecute, T001J3_A732ParWSIxvalioSecure, T001J3_n732ParWSIxvalioSecure, T001J3_A736ParWSBUCHost, T001J3_n736ParWSBUCHost, T001J3_A734ParWSBUCBaseUrl, T001J3_n734ParWSBUCBaseUrl, T001J3_A735ParWSBUCExecute, T001J3_n735ParWSBUCExecute, T001J3_A738ParWSBUCPort,
               T001J3_n738ParWSBUCPort, T001J3_A737ParWSBUCSecure, T001J3_n737ParWSBUCSecure, T001J3_A789ParCUPTolerancia, T001J3_n789ParCUPTolerancia, T001J3_A5tbCountry
               }
               , new Object[] {
               T001J4_A5tbCountry
               }
               , new Object[] {
               T001J5_A29ParCodigo, T001J5_A45ParDescripcion, T001J5_n45ParDescripcion, T001J5_A458ParMantencion, T001J5_n458ParMantencion, T001J5_A46ParHTMLLogin, T001J5_n46ParHTMLLogin, T001J5_A609ParCodVendedor, T001J5_n609ParCodVendedor, T001J5_A447ParFTPServer,
               T001J5_n447ParFTPServer, T001J5_A448ParFTPUser, T001J5_n448ParFTPUser, T001J5_A449ParFTPPasswd, T001J5_n449ParFTPPasswd, T001J5_A53ParRutaImagenes, T001J5_n53ParRutaImagenes, T001J5_A444ParRutaPDFGraba, T001J5_n444ParRutaPDFGraba, T001J5_A652ParRutaURL,
               T001J5_n652ParRutaURL, T001J5_A442ParRutaProceso, T001J5_n442ParRutaProceso, T001J5_A445ParRutaPDFURL, T001J5_n445ParRutaPDFURL, T001J5_A672ParSTAT, T001J5_n672ParSTAT, T001J5_A690ParR14Ruta, T001J5_n690ParR14Ruta, T001J5_A691ParR14Name,
               T001J5_n691ParR14Name, T001J5_A692ParR14Ext, T001J5_n692ParR14Ext, T001J5_A722ParWSIxvaLioUsuario, T001J5_n722ParWSIxvaLioUsuario, T001J5_A723ParWSIxvaLioClave, T001J5_n723ParWSIxvaLioClave, T001J5_A724ParWSIxvaLioKey, T001J5_n724ParWSIxvaLioKey, T001J5_A726ParWSIxvaLioCorreoIT1,
               T001J5_n726ParWSIxvaLioCorreoIT1, T001J5_A727ParWSIxvaLioCorreoIT2, T001J5_n727ParWSIxvaLioCorreoIT2, T001J5_A728ParWSIxvaLioCorreoIT3, T001J5_n728ParWSIxvaLioCorreoIT3, T001J5_A729ParWSIxvaLioHost, T001J5_n729ParWSIxvaLioHost, T001J5_A730ParWSIxvaLioBaseUrl, T001J5_n730ParWSIxvaLioBaseUrl, T001J5_A731ParWSIxvaLioExecute,
               T001J5_n731ParWSIxvaLioExecute, T001J5_A732ParWSIxvalioSecure, T001J5_n732ParWSIxvalioSecure, T001J5_A736ParWSBUCHost, T001J5_n736ParWSBUCHost, T001J5_A734ParWSBUCBaseUrl, T001J5_n734ParWSBUCBaseUrl, T001J5_A735ParWSBUCExecute, T001J5_n735ParWSBUCExecute, T001J5_A738ParWSBUCPort,
               T001J5_n738ParWSBUCPort, T001J5_A737ParWSBUCSecure, T001J5_n737ParWSBUCSecure, T001J5_A789ParCUPTolerancia, T001J5_n789ParCUPTolerancia, T001J5_A5tbCountry
               }
               , new Object[] {
               T001J6_A5tbCountry, T001J6_A29ParCodigo
               }
               , new Object[] {
               T001J7_A5tbCountry, T001J7_A29ParCodigo
               }
               , new Object[] {
               T001J8_A5tbCountry, T001J8_A29ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001J12_A5tbCountry, T001J12_A29ParCodigo, T001J12_A755ParWSCarID
               }
               , new Object[] {
               T001J13_A5tbCountry, T001J13_A29ParCodigo
               }
            }
         );
         // tbCountry is blanked in its Z and A copies after the provider is built, so both start
         // equal.
         Z5tbCountry = "";
         A5tbCountry = "";
         // ParMantencion defaults to "N" in its Z, O, A and i copies, replacing the earlier
         // blanks. Each assignment is followed by setting n458ParMantencion to false, so the
         // default is treated as a present, non-null value whichever copy is read first.
         Z458ParMantencion = "N";
         n458ParMantencion = false;
         O458ParMantencion = "N";
         n458ParMantencion = false;
         A458ParMantencion = "N";
         n458ParMantencion = false;
         i458ParMantencion = "N";
         n458ParMantencion = false;
      }

   }

}
