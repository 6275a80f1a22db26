/*
 * Sets the starting state of the correovalrero web form, a partial class that derives from
 * GXDataArea and tells ASP.NET it needs session state. Its one method, initialize, gives the
 * string fields it touches an empty value and the date fields DateTime.MinValue. It also creates
 * the form, user-control and property objects, captures the current session, and builds
 * one-element arrays for the database cursors. Those arrays are handed, grouped per cursor, to a
 * DataStoreProvider built on correovalrero__default. Finally the country attribute and its
 * Z-prefixed counterpart are both set to "CL".
 */
using System ;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure ;
using GeneXus.Controller ;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class correovalrero : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook and only assigns fields. Any field it skips keeps the C#
      /// default, which is null for strings. The strings set here start as "", so string methods
      /// called on them do not throw.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "" ;
         // The three wcpO fields carry the AV7, AV8 and Gx_mode names and start empty like the
         // rest.
         wcpOAV7tbCountry = "" ;
         wcpOAV8CorreoVIN = "" ;
         wcpOGx_mode = "" ;
         // Z-prefixed fields are reset in the same attribute order as their A-prefixed partners
         // further down. Strings become "" and the three date-typed ones become DateTime.MinValue,
         // the lowest value a DateTime can hold.
         Z5tbCountry = "" ;
         Z967CorreoVIN = "" ;
         Z968CorreoDe = "" ;
         Z969CorreoEnvio = DateTime.MinValue ;
         Z970CorreoRecibido = DateTime.MinValue ;
         Z971CorreoAsunto = "" ;
         Z974CorreoArchivo = "" ;
         Z976CorreoCargaFecha = DateTime.MinValue ;
         Z977CorreoCargaHora = "" ;
         Z979CorreoEstado = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         // Blanked here but overwritten with "CL" at the end of the method, so "" is not its value
         // once initialize returns.
         A5tbCountry = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // Each call replaces the form with a new GXWebForm instead of reusing the previous
         // object.
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         A979CorreoEstado = "" ;
         sStyleString = "" ;
         TempTags = "" ;
         AV9titulo = "" ;
         ClassString = "" ;
         StyleString = "" ;
         sImgUrl = "" ;
         // Every _Jsonclick field for the navigation images, text-block labels and buttons starts
         // as an empty string.
         imgBtn_first2_Jsonclick = "" ;
         imgBtn_first_separator2_Jsonclick = "" ;
         imgBtn_previous2_Jsonclick = "" ;
         imgBtn_previous_separator2_Jsonclick = "" ;
         imgBtn_next2_Jsonclick = "" ;
         imgBtn_next_separator2_Jsonclick = "" ;
         imgBtn_last2_Jsonclick = "" ;
         imgBtn_last_separator2_Jsonclick = "" ;
         imgBtn_select2_Jsonclick = "" ;
         imgBtn_select_separator2_Jsonclick = "" ;
         imgBtn_enter3_Jsonclick = "" ;
         imgBtn_enter2_separator2_Jsonclick = "" ;
         imgBtn_cancel3_Jsonclick = "" ;
         imgBtn_cancel2_separator2_Jsonclick = "" ;
         imgBtn_delete3_Jsonclick = "" ;
         imgBtn_delete2_separator2_Jsonclick = "" ;
         lblTextblocktbcountry_Jsonclick = "" ;
         lblTextblockcorreovin_Jsonclick = "" ;
         A967CorreoVIN = "" ;
         lblTextblockcorreode_Jsonclick = "" ;
         A968CorreoDe = "" ;
         lblTextblockcorreoenvio_Jsonclick = "" ;
         // The cast changes nothing, because DateTime.MinValue is already a DateTime, so
         // A969CorreoEnvio gets the same value as Z969CorreoEnvio.
         A969CorreoEnvio = (DateTime)(DateTime.MinValue) ;
         lblTextblockcorreorecibido_Jsonclick = "" ;
         A970CorreoRecibido = (DateTime)(DateTime.MinValue) ;
         lblTextblockcorreoasunto_Jsonclick = "" ;
         A971CorreoAsunto = "" ;
         lblTextblockcorreocuerpo_Jsonclick = "" ;
         // The user-control object is created before the Correocuerpo_* settings below are
         // blanked. Those settings are separate string fields of this class, not members of
         // ucCorreocuerpo.
         ucCorreocuerpo = new GXUserControl();
         CorreoCuerpo = "" ;
         lblTextblockcorreoadjuntos_Jsonclick = "" ;
         lblTextblockcorreoarchivo_Jsonclick = "" ;
         A974CorreoArchivo = "" ;
         lblTextblockcorreocargafecha_Jsonclick = "" ;
         A976CorreoCargaFecha = DateTime.MinValue ;
         lblTextblockcorreocargahora_Jsonclick = "" ;
         A977CorreoCargaHora = "" ;
         lblTextblockcorreofolioacta_Jsonclick = "" ;
         lblTextblockcorreoestado_Jsonclick = "" ;
         bttBtn_enter4_Jsonclick = "" ;
         bttBtn_cancel4_Jsonclick = "" ;
         bttBtn_delete4_Jsonclick = "" ;
         A972CorreoCuerpo = "" ;
         A975CorreoArchivo64 = "" ;
         Correocuerpo_Objectcall = "" ;
         Correocuerpo_Class = "" ;
         Correocuerpo_Width = "" ;
         Correocuerpo_Height = "" ;
         Correocuerpo_Skin = "" ;
         Correocuerpo_Customtoolbar = "" ;
         Correocuerpo_Customconfiguration = "" ;
         Correocuerpo_Buttonpressedid = "" ;
         Correocuerpo_Captionvalue = "" ;
         Correocuerpo_Captionclass = "" ;
         Correocuerpo_Captionstyle = "" ;
         Correocuerpo_Captionposition = "" ;
         Correocuerpo_Coltitle = "" ;
         Correocuerpo_Coltitlefont = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // Each GXProperties collection is paired with its own string, hsh and hsh2, and both
         // strings start empty.
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "" ;
         sMode97 = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         // The session is fetched once, here. This relies on the class implementing
         // IRequiresSessionState, which makes ASP.NET provide read/write session state for the
         // request.
         AV10WebSession = context.GetSession();
         endTrnMsgTxt = "" ;
         endTrnMsgCod = "" ;
         Z972CorreoCuerpo = "" ;
         Z975CorreoArchivo64 = "" ;
         // Every T001O* field is a one-element array. Arrays are reference types, so the provider
         // built below and this class share the same array objects, and whatever is written into
         // element 0 is visible through these fields.
         T001O5_A967CorreoVIN = new string[] {""} ;
         T001O5_A968CorreoDe = new string[] {""} ;
         // Each n-prefixed bool array follows its A-prefixed value array and starts false. In the
         // full-row groups, CorreoVIN and tbCountry are the only columns without such a flag.
         T001O5_n968CorreoDe = new bool[] {false} ;
         T001O5_A969CorreoEnvio = new DateTime[] {DateTime.MinValue} ;
         T001O5_n969CorreoEnvio = new bool[] {false} ;
         T001O5_A970CorreoRecibido = new DateTime[] {DateTime.MinValue} ;
         T001O5_n970CorreoRecibido = new bool[] {false} ;
         T001O5_A971CorreoAsunto = new string[] {""} ;
         T001O5_n971CorreoAsunto = new bool[] {false} ;
         T001O5_A972CorreoCuerpo = new string[] {""} ;
         T001O5_n972CorreoCuerpo = new bool[] {false} ;
         // new short[1] and new int[1] rely on the numeric default of 0 rather than an explicit
         // initializer.
         T001O5_A973CorreoAdjuntos = new short[1] ;
         T001O5_n973CorreoAdjuntos = new bool[] {false} ;
         T001O5_A974CorreoArchivo = new string[] {""} ;
         T001O5_n974CorreoArchivo = new bool[] {false} ;
         T001O5_A975CorreoArchivo64 = new string[] {""} ;
         T001O5_n975CorreoArchivo64 = new bool[] {false} ;
         T001O5_A976CorreoCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T001O5_n976CorreoCargaFecha = new bool[] {false} ;
         T001O5_A977CorreoCargaHora = new string[] {""} ;
         T001O5_n977CorreoCargaHora = new bool[] {false} ;
         T001O5_A978CorreoFolioActa = new int[1] ;
         T001O5_n978CorreoFolioActa = new bool[] {false} ;
         T001O5_A979CorreoEstado = new string[] {""} ;
         T001O5_n979CorreoEstado = new bool[] {false} ;
         T001O5_A5tbCountry = new string[] {""} ;
         // T001O4 and T001O6 hold only the country column. T001O7, like T001O8, T001O9 and
         // T001O13, holds country plus VIN.
         T001O4_A5tbCountry = new string[] {""} ;
         T001O6_A5tbCountry = new string[] {""} ;
         T001O7_A5tbCountry = new string[] {""} ;
         T001O7_A967CorreoVIN = new string[] {""} ;
         // T001O3, and T001O2 further down, repeat the 26-array layout of T001O5 in the same
         // column order. That layout is VIN, then twelve value/flag pairs, then tbCountry (1 + 24
         // + 1 = 26).
         T001O3_A967CorreoVIN = new string[] {""} ;
         T001O3_A968CorreoDe = new string[] {""} ;
         T001O3_n968CorreoDe = new bool[] {false} ;
         T001O3_A969CorreoEnvio = new DateTime[] {DateTime.MinValue} ;
         T001O3_n969CorreoEnvio = new bool[] {false} ;
         T001O3_A970CorreoRecibido = new DateTime[] {DateTime.MinValue} ;
         T001O3_n970CorreoRecibido = new bool[] {false} ;
         T001O3_A971CorreoAsunto = new string[] {""} ;
         T001O3_n971CorreoAsunto = new bool[] {false} ;
         T001O3_A972CorreoCuerpo = new string[] {""} ;
         T001O3_n972CorreoCuerpo = new bool[] {false} ;
         T001O3_A973CorreoAdjuntos = new short[1] ;
         T001O3_n973CorreoAdjuntos = new bool[] {false} ;
         T001O3_A974CorreoArchivo = new string[] {""} ;
         T001O3_n974CorreoArchivo = new bool[] {false} ;
         T001O3_A975CorreoArchivo64 = new string[] {""} ;
         T001O3_n975CorreoArchivo64 = new bool[] {false} ;
         T001O3_A976CorreoCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T001O3_n976CorreoCargaFecha = new bool[] {false} ;
         T001O3_A977CorreoCargaHora = new string[] {""} ;
         T001O3_n977CorreoCargaHora = new bool[] {false} ;
         T001O3_A978CorreoFolioActa = new int[1] ;
         T001O3_n978CorreoFolioActa = new bool[] {false} ;
         T001O3_A979CorreoEstado = new string[] {""} ;
         T001O3_n979CorreoEstado = new bool[] {false} ;
         T001O3_A5tbCountry = new string[] {""} ;
         T001O8_A5tbCountry = new string[] {""} ;
         T001O8_A967CorreoVIN = new string[] {""} ;
         T001O9_A5tbCountry = new string[] {""} ;
         T001O9_A967CorreoVIN = new string[] {""} ;
         T001O2_A967CorreoVIN = new string[] {""} ;
         T001O2_A968CorreoDe = new string[] {""} ;
         T001O2_n968CorreoDe = new bool[] {false} ;
         T001O2_A969CorreoEnvio = new DateTime[] {DateTime.MinValue} ;
         T001O2_n969CorreoEnvio = new bool[] {false} ;
         T001O2_A970CorreoRecibido = new DateTime[] {DateTime.MinValue} ;
         T001O2_n970CorreoRecibido = new bool[] {false} ;
         T001O2_A971CorreoAsunto = new string[] {""} ;
         T001O2_n971CorreoAsunto = new bool[] {false} ;
         T001O2_A972CorreoCuerpo = new string[] {""} ;
         T001O2_n972CorreoCuerpo = new bool[] {false} ;
         T001O2_A973CorreoAdjuntos = new short[1] ;
         T001O2_n973CorreoAdjuntos = new bool[] {false} ;
         T001O2_A974CorreoArchivo = new string[] {""} ;
         T001O2_n974CorreoArchivo = new bool[] {false} ;
         T001O2_A975CorreoArchivo64 = new string[] {""} ;
         T001O2_n975CorreoArchivo64 = new bool[] {false} ;
         T001O2_A976CorreoCargaFecha = new DateTime[] {DateTime.MinValue} ;
         T001O2_n976CorreoCargaFecha = new bool[] {false} ;
         T001O2_A977CorreoCargaHora = new string[] {""} ;
         T001O2_n977CorreoCargaHora = new bool[] {false} ;
         T001O2_A978CorreoFolioActa = new int[1] ;
         T001O2_n978CorreoFolioActa = new bool[] {false} ;
         T001O2_A979CorreoEstado = new string[] {""} ;
         T001O2_n979CorreoEstado = new bool[] {false} ;
         T001O2_A5tbCountry = new string[] {""} ;
         // Numbering jumps from T001O9 to T001O13. The provider list below keeps the positions for
         // 10 to 12 as empty inner arrays.
         T001O13_A5tbCountry = new string[] {""} ;
         T001O13_A967CorreoVIN = new string[] {""} ;
         T001O14_A5tbCountry = new string[] {""} ;
         // The outer array has thirteen slots, where slot i holds the arrays named T001O(i+2). For
         // example, T001O2 is slot 0, T001O5 is slot 3, and T001O14 is slot 12. The inner lists
         // are plain object arrays with no names, so they are matched by position only. Reordering
         // a slot, or the arrays inside it, would route column values into the wrong fields.
         pr_default = new DataStoreProvider(context, new correovalrero__default(),
            new Object[][] {
                new Object[] {
               T001O2_A967CorreoVIN, T001O2_A968CorreoDe, T001O2_n968CorreoDe, T001O2_A969CorreoEnvio, T001O2_n969CorreoEnvio, T001O2_A970CorreoRecibido, T001O2_n970CorreoRecibido, T001O2_A971CorreoAsunto, T001O2_n971CorreoAsunto, T001O2_A972CorreoCuerpo,
               T001O2_n972CorreoCuerpo, T001O2_A973CorreoAdjuntos, T001O2_n973CorreoAdjuntos, T001O2_A974CorreoArchivo, T001O2_n974CorreoArchivo, T001O2_A975CorreoArchivo64, T001O2_n975CorreoArchivo64, T001O2_A976CorreoCargaFecha, T001O2_n976CorreoCargaFecha, T001O2_A977CorreoCargaHora,
               T001O2_n977CorreoCargaHora, T001O2_A978CorreoFolioActa, T001O2_n978CorreoFolioActa, T001O2_A979CorreoEstado, T001O2_n979CorreoEstado, T001O2_A5tbCountry
               }
               , new Object[] {
               T001O3_A967CorreoVIN, T001O3_A968CorreoDe, T001O3_n968CorreoDe, T001O3_A969CorreoEnvio, T001O3_n969CorreoEnvio, T001O3_A970CorreoRecibido, T001O3_n970CorreoRecibido, T001O3_A971CorreoAsunto, T001O3_n971CorreoAsunto, T001O3_A972CorreoCuerpo,
               T001O3_n972CorreoCuerpo, T001O3_A973CorreoAdjuntos, T001O3_n973CorreoAdjuntos, T001O3_A974CorreoArchivo, T001O3_n974CorreoArchivo, T001O3_A975CorreoArchivo64, T001O3_n975CorreoArchivo64, T001O3_A976CorreoCargaFecha, T001O3_n976CorreoCargaFecha, T001O3_A977CorreoCargaHora,
               T001O3_n977CorreoCargaHora, T001O3_A978CorreoFolioActa, T001O3_n978CorreoFolioActa, T001O3_A979CorreoEstado, T001O3_n979CorreoEstado, T001O3_A5tbCountry
               }
               , new Object[] {
               T001O4_A5tbCountry
               }
               , new Object[] {
               T001O5_A967CorreoVIN, T001O5_A968CorreoDe, T001O5_n968CorreoDe, T001O5_A969CorreoEnvio, T001O5_n969CorreoEnvio, T001O5_A970CorreoRecibido, T001O5_n970CorreoRecibido, T001O5_A971CorreoAsunto, T001O5_n971CorreoAsunto, T001O5_A972CorreoCuerpo,
               T001O5_n972CorreoCuerpo, T001O5_A973CorreoAdjuntos, T001O5_n973CorreoAdjuntos, T001O5_A974CorreoArchivo, T001O5_n974CorreoArchivo, T001O5_A975CorreoArchivo64, T001O5_n975CorreoArchivo64, T001O5_A976CorreoCargaFecha, T001O5_n976CorreoCargaFecha, T001O5_A977CorreoCargaHora,
               T001O5_n977CorreoCargaHora, T001O5_A978CorreoFolioActa, T001O5_n978CorreoFolioActa, T001O5_A979CorreoEstado, T001O5_n979CorreoEstado, T001O5_A5tbCountry
               }
               , new Object[] {
               T001O6_A5tbCountry
               }
               , new Object[] {
               T001O7_A5tbCountry, T001O7_A967CorreoVIN
               }
               , new Object[] {
               T001O8_A5tbCountry, T001O8_A967CorreoVIN
               }
               , new Object[] {
               T001O9_A5tbCountry, T001O9_A967CorreoVIN
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001O13_A5tbCountry, T001O13_A967CorreoVIN
               }
               , new Object[] {
               T001O14_A5tbCountry
               }
            }
         );
         // Assigned after the provider is built, so these are the last writes in the method. Both
         // country fields end as "CL" instead of the "" given earlier, and they start out equal.
         Z5tbCountry = "CL";
         A5tbCountry = "CL";
      }

   }

}
