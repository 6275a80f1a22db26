/*
 * Sets the starting state of the erpcorreos form before it serves a request. String fields are
 * cleared to empty text, and the web form, grid, row, column, user controls, property bag and
 * session handle are created. One-element buffer arrays are allocated for each cursor and passed
 * to a DataStoreProvider in a fixed group order. Once the provider holds them, the country key is
 * cleared again and every copy of CorreosEstado is set to 1, leaving its flag false.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base initialize. Reference-type fields not set here keep their default null.
      /// The body reads the instance's context twice, for the grid and for the session, so context
      /// must already be set when this runs.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to "" because a C# string field otherwise starts as null. With "", a
         // comparison, length check or concatenation done before the first record loads sees empty
         // text instead of throwing.
         sPrefix = "";
         wcpOA5tbCountry = "";
         wcpOAV13usrcod = "";
         wcpOGx_mode = "";
         Z5tbCountry = "";
         Z72CorreosDescripcion = "";
         Z73CorreosServidor = "";
         Z80CorreosUser = "";
         Z77CorreosPassword = "";
         Z76CorreosDeName = "";
         Z75CorreosDeMail = "";
         Z441CorreosPath = "";
         Z81CorreosAsunto = "";
         // The Z-, O-, A-, B- and T-prefixed fields for one column are separate fields, so each is
         // cleared on its own. Clearing A72CorreosDescripcion does not touch O72CorreosDescripcion
         // or Z72CorreosDescripcion.
         O72CorreosDescripcion = "";
         O73CorreosServidor = "";
         O80CorreosUser = "";
         O77CorreosPassword = "";
         O76CorreosDeName = "";
         O75CorreosDeMail = "";
         O441CorreosPath = "";
         O81CorreosAsunto = "";
         O82CorreosBody = "";
         O83CorreosPie = "";
         Z845CorreosLineaUser = "";
         Z846CorreosLineaPara = "";
         O845CorreosLineaUser = "";
         O846CorreosLineaPara = "";
         // gxfirstwebparm and its _bkp partner both start empty, so the two compare equal until
         // one of them is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a fresh GXWebForm for each initialize call, so nothing from an earlier form
         // object carries over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         AV9titulo = "";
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
         AV16TitleTab1 = "";
         AV17TitleTab2 = "";
         AV18TitleTab3 = "";
         AV19TitleTab4 = "";
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockcorreoscodigo_Jsonclick = "";
         lblTextblockcorreosdescripcion_Jsonclick = "";
         A72CorreosDescripcion = "";
         lblTextblockcorreosservidor_Jsonclick = "";
         A73CorreosServidor = "";
         lblTextblockcorreosport_Jsonclick = "";
         lblTextblockcorreosuser_Jsonclick = "";
         A80CorreosUser = "";
         lblTextblockcorreospassword_Jsonclick = "";
         A77CorreosPassword = "";
         lblTextblockcorreosautentificacion_Jsonclick = "";
         lblTextblockcorreossecurity_Jsonclick = "";
         lblTextblockcorreosdename_Jsonclick = "";
         A76CorreosDeName = "";
         lblTextblockcorreosdemail_Jsonclick = "";
         A75CorreosDeMail = "";
         lblTextblockcorreosestado_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         A441CorreosPath = "";
         lblTextblock2_Jsonclick = "";
         A81CorreosAsunto = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         // Each user control is created next to the text field that sits beside it, ucCorreosbody
         // with CorreosBody and ucCorreospie with CorreosPie. The control objects exist before any
         // property string for them is read.
         ucCorreosbody = new GXUserControl();
         CorreosBody = "";
         ucCorreospie = new GXUserControl();
         CorreosPie = "";
         // GXWebGrid is built from context. If context were still null here, the grid would be
         // built without one.
         Grid1Container = new GXWebGrid( context);
         B72CorreosDescripcion = "";
         B73CorreosServidor = "";
         B80CorreosUser = "";
         B77CorreosPassword = "";
         B76CorreosDeName = "";
         B75CorreosDeMail = "";
         B441CorreosPath = "";
         B81CorreosAsunto = "";
         B82CorreosBody = "";
         A82CorreosBody = "";
         B83CorreosPie = "";
         A83CorreosPie = "";
         // sMode85 and the later sMode15 both start empty rather than holding a mode value.
         sMode85 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // The Correosbody_ and Correospie_ property sets mirror each other field for field, with
         // fifteen strings each, from Objectcall to Coltitlefont. A property added to one set
         // needs the same line in the other to keep them in step.
         Correosbody_Objectcall = "";
         Correosbody_Class = "";
         Correosbody_Width = "";
         Correosbody_Height = "";
         Correosbody_Skin = "";
         Correosbody_Toolbar = "";
         Correosbody_Customtoolbar = "";
         Correosbody_Customconfiguration = "";
         Correosbody_Buttonpressedid = "";
         Correosbody_Captionvalue = "";
         Correosbody_Captionclass = "";
         Correosbody_Captionstyle = "";
         Correosbody_Captionposition = "";
         Correosbody_Coltitle = "";
         Correosbody_Coltitlefont = "";
         Correospie_Objectcall = "";
         Correospie_Class = "";
         Correospie_Width = "";
         Correospie_Height = "";
         Correospie_Skin = "";
         Correospie_Toolbar = "";
         Correospie_Customtoolbar = "";
         Correospie_Customconfiguration = "";
         Correospie_Buttonpressedid = "";
         Correospie_Captionvalue = "";
         Correospie_Captionclass = "";
         Correospie_Captionstyle = "";
         Correospie_Captionposition = "";
         Correospie_Coltitle = "";
         Correospie_Coltitlefont = "";
         // forbiddenHiddens starts as an empty GXProperties, with no entries, and hsh starts as
         // empty text.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode15 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A845CorreosLineaUser = "";
         A846CorreosLineaPara = "";
         T845CorreosLineaUser = "";
         T846CorreosLineaPara = "";
         // The session is taken from context once here and kept in AV10WebSession. Code that uses
         // the field works with this one session object and does not look it up again.
         AV10WebSession = context.GetSession();
         Z82CorreosBody = "";
         Z83CorreosPie = "";
         // Each cursor buffer holds exactly one element. String buffers are created as {""} so an
         // unread slot is empty text and not null. Numeric buffers such as new short[1] start at
         // 0, and the bool buffers are given false explicitly, which is also their default.
         T000A6_A5tbCountry = new string[] {""} ;
         T000A7_A28CorreosCodigo = new short[1] ;
         T000A7_n28CorreosCodigo = new bool[] {false} ;
         T000A7_A72CorreosDescripcion = new string[] {""} ;
         T000A7_n72CorreosDescripcion = new bool[] {false} ;
         T000A7_A73CorreosServidor = new string[] {""} ;
         T000A7_n73CorreosServidor = new bool[] {false} ;
         // CorreosPort is buffered as int, while the other numeric columns in this group use
         // short. A port above 32767, such as 50000, fits only in an int buffer.
         T000A7_A78CorreosPort = new int[1] ;
         T000A7_n78CorreosPort = new bool[] {false} ;
         T000A7_A80CorreosUser = new string[] {""} ;
         T000A7_n80CorreosUser = new bool[] {false} ;
         T000A7_A77CorreosPassword = new string[] {""} ;
         T000A7_n77CorreosPassword = new bool[] {false} ;
         // CorreosAutentificacion, CorreosSecurity and CorreosEstado are short buffers. Read
         // before any fetch, each yields 0 in place of a stored value.
         T000A7_A74CorreosAutentificacion = new short[1] ;
         T000A7_n74CorreosAutentificacion = new bool[] {false} ;
         T000A7_A79CorreosSecurity = new short[1] ;
         T000A7_n79CorreosSecurity = new bool[] {false} ;
         T000A7_A76CorreosDeName = new string[] {""} ;
         T000A7_n76CorreosDeName = new bool[] {false} ;
         T000A7_A75CorreosDeMail = new string[] {""} ;
         T000A7_n75CorreosDeMail = new bool[] {false} ;
         T000A7_A440CorreosEstado = new short[1] ;
         T000A7_n440CorreosEstado = new bool[] {false} ;
         T000A7_A441CorreosPath = new string[] {""} ;
         T000A7_n441CorreosPath = new bool[] {false} ;
         T000A7_A81CorreosAsunto = new string[] {""} ;
         T000A7_n81CorreosAsunto = new bool[] {false} ;
         T000A7_A82CorreosBody = new string[] {""} ;
         T000A7_n82CorreosBody = new bool[] {false} ;
         T000A7_A83CorreosPie = new string[] {""} ;
         T000A7_n83CorreosPie = new bool[] {false} ;
         T000A7_A5tbCountry = new string[] {""} ;
         T000A8_A5tbCountry = new string[] {""} ;
         T000A8_A28CorreosCodigo = new short[1] ;
         T000A8_n28CorreosCodigo = new bool[] {false} ;
         T000A5_A28CorreosCodigo = new short[1] ;
         T000A5_n28CorreosCodigo = new bool[] {false} ;
         T000A5_A72CorreosDescripcion = new string[] {""} ;
         T000A5_n72CorreosDescripcion = new bool[] {false} ;
         T000A5_A73CorreosServidor = new string[] {""} ;
         T000A5_n73CorreosServidor = new bool[] {false} ;
         T000A5_A78CorreosPort = new int[1] ;
         T000A5_n78CorreosPort = new bool[] {false} ;
         T000A5_A80CorreosUser = new string[] {""} ;
         T000A5_n80CorreosUser = new bool[] {false} ;
         T000A5_A77CorreosPassword = new string[] {""} ;
         T000A5_n77CorreosPassword = new bool[] {false} ;
         T000A5_A74CorreosAutentificacion = new short[1] ;
         T000A5_n74CorreosAutentificacion = new bool[] {false} ;
         T000A5_A79CorreosSecurity = new short[1] ;
         T000A5_n79CorreosSecurity = new bool[] {false} ;
         T000A5_A76CorreosDeName = new string[] {""} ;
         T000A5_n76CorreosDeName = new bool[] {false} ;
         T000A5_A75CorreosDeMail = new string[] {""} ;
         T000A5_n75CorreosDeMail = new bool[] {false} ;
         T000A5_A440CorreosEstado = new short[1] ;
         T000A5_n440CorreosEstado = new bool[] {false} ;
         T000A5_A441CorreosPath = new string[] {""} ;
         T000A5_n441CorreosPath = new bool[] {false} ;
         T000A5_A81CorreosAsunto = new string[] {""} ;
         T000A5_n81CorreosAsunto = new bool[] {false} ;
         T000A5_A82CorreosBody = new string[] {""} ;
         T000A5_n82CorreosBody = new bool[] {false} ;
         T000A5_A83CorreosPie = new string[] {""} ;
         T000A5_n83CorreosPie = new bool[] {false} ;
         T000A5_A5tbCountry = new string[] {""} ;
         T000A9_A5tbCountry = new string[] {""} ;
         T000A9_A28CorreosCodigo = new short[1] ;
         T000A9_n28CorreosCodigo = new bool[] {false} ;
         T000A10_A5tbCountry = new string[] {""} ;
         T000A10_A28CorreosCodigo = new short[1] ;
         T000A10_n28CorreosCodigo = new bool[] {false} ;
         // The T000A4 buffer group has the same shape as T000A5 and T000A7: codigo first, then
         // each nullable column followed by its bool flag, and tbCountry last. Keeping the
         // declarations in that shape makes the provider groups easy to compare.
         T000A4_A28CorreosCodigo = new short[1] ;
         T000A4_n28CorreosCodigo = new bool[] {false} ;
         T000A4_A72CorreosDescripcion = new string[] {""} ;
         T000A4_n72CorreosDescripcion = new bool[] {false} ;
         T000A4_A73CorreosServidor = new string[] {""} ;
         T000A4_n73CorreosServidor = new bool[] {false} ;
         T000A4_A78CorreosPort = new int[1] ;
         T000A4_n78CorreosPort = new bool[] {false} ;
         T000A4_A80CorreosUser = new string[] {""} ;
         T000A4_n80CorreosUser = new bool[] {false} ;
         T000A4_A77CorreosPassword = new string[] {""} ;
         T000A4_n77CorreosPassword = new bool[] {false} ;
         T000A4_A74CorreosAutentificacion = new short[1] ;
         T000A4_n74CorreosAutentificacion = new bool[] {false} ;
         T000A4_A79CorreosSecurity = new short[1] ;
         T000A4_n79CorreosSecurity = new bool[] {false} ;
         T000A4_A76CorreosDeName = new string[] {""} ;
         T000A4_n76CorreosDeName = new bool[] {false} ;
         T000A4_A75CorreosDeMail = new string[] {""} ;
         T000A4_n75CorreosDeMail = new bool[] {false} ;
         T000A4_A440CorreosEstado = new short[1] ;
         T000A4_n440CorreosEstado = new bool[] {false} ;
         T000A4_A441CorreosPath = new string[] {""} ;
         T000A4_n441CorreosPath = new bool[] {false} ;
         T000A4_A81CorreosAsunto = new string[] {""} ;
         T000A4_n81CorreosAsunto = new bool[] {false} ;
         T000A4_A82CorreosBody = new string[] {""} ;
         T000A4_n82CorreosBody = new bool[] {false} ;
         T000A4_A83CorreosPie = new string[] {""} ;
         T000A4_n83CorreosPie = new bool[] {false} ;
         T000A4_A5tbCountry = new string[] {""} ;
         T000A14_A5tbCountry = new string[] {""} ;
         // The T000A14 group carries tbCountry with MarcaCodigo, the only buffer here typed for
         // that column.
         T000A14_A21MarcaCodigo = new string[] {""} ;
         T000A15_A5tbCountry = new string[] {""} ;
         T000A15_A28CorreosCodigo = new short[1] ;
         T000A15_n28CorreosCodigo = new bool[] {false} ;
         T000A16_A5tbCountry = new string[] {""} ;
         T000A16_A28CorreosCodigo = new short[1] ;
         T000A16_n28CorreosCodigo = new bool[] {false} ;
         // The T000A16 group adds the line columns. CorreosLineaUser has no bool buffer beside it
         // in the group, while CorreosLineaPara is followed by n846CorreosLineaPara.
         T000A16_A845CorreosLineaUser = new string[] {""} ;
         T000A16_A846CorreosLineaPara = new string[] {""} ;
         T000A16_n846CorreosLineaPara = new bool[] {false} ;
         T000A17_A5tbCountry = new string[] {""} ;
         T000A17_A28CorreosCodigo = new short[1] ;
         T000A17_n28CorreosCodigo = new bool[] {false} ;
         T000A17_A845CorreosLineaUser = new string[] {""} ;
         T000A3_A5tbCountry = new string[] {""} ;
         T000A3_A28CorreosCodigo = new short[1] ;
         T000A3_n28CorreosCodigo = new bool[] {false} ;
         T000A3_A845CorreosLineaUser = new string[] {""} ;
         T000A3_A846CorreosLineaPara = new string[] {""} ;
         T000A3_n846CorreosLineaPara = new bool[] {false} ;
         T000A2_A5tbCountry = new string[] {""} ;
         T000A2_A28CorreosCodigo = new short[1] ;
         T000A2_n28CorreosCodigo = new bool[] {false} ;
         T000A2_A845CorreosLineaUser = new string[] {""} ;
         T000A2_A846CorreosLineaPara = new string[] {""} ;
         T000A2_n846CorreosLineaPara = new bool[] {false} ;
         // T000A21 has the same three columns as T000A17: tbCountry, CorreosCodigo and
         // CorreosLineaUser.
         T000A21_A5tbCountry = new string[] {""} ;
         T000A21_A28CorreosCodigo = new short[1] ;
         T000A21_n28CorreosCodigo = new bool[] {false} ;
         T000A21_A845CorreosLineaUser = new string[] {""} ;
         // Grid1Row and Grid1Column start as empty objects, and subGrid1_Linesclass starts as
         // empty text.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Grid1Column = new GXWebColumn();
         // The GXt_char fields, numbered 1 through 9, all start as empty text.
         GXt_char1 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         // The provider gets an erpcorreos__default instance plus an array of buffer groups. The
         // group at position 0 holds the T000A2 buffers, so buffers named T000An sit at position
         // n-2. For example, T000A21 is at position 19 and T000A14 at position 12. Positions 9 to
         // 11 and 16 to 18 are empty groups with no buffers. Inserting or removing a group shifts
         // every later position. The provider keeps references to these array objects, so a buffer
         // field given a new array after this call would no longer be the array the provider
         // holds.
         pr_default = new DataStoreProvider(context, new erpcorreos__default(),
            new Object[][] {
                new Object[] {
               T000A2_A5tbCountry, T000A2_A28CorreosCodigo, T000A2_A845CorreosLineaUser, T000A2_A846CorreosLineaPara, T000A2_n846CorreosLineaPara
               }
               , new Object[] {
               T000A3_A5tbCountry, T000A3_A28CorreosCodigo, T000A3_A845CorreosLineaUser, T000A3_A846CorreosLineaPara, T000A3_n846CorreosLineaPara
               }
               , new Object[] {
               T000A4_A28CorreosCodigo, T000A4_A72CorreosDescripcion, T000A4_n72CorreosDescripcion, T000A4_A73CorreosServidor, T000A4_n73CorreosServidor, T000A4_A78CorreosPort, T000A4_n78CorreosPort, T000A4_A80CorreosUser, T000A4_n80CorreosUser, T000A4_A77CorreosPassword,
               T000A4_n77CorreosPassword, T000A4_A74CorreosAutentificacion, T000A4_n74CorreosAutentificacion, T000A4_A79CorreosSecurity, T000A4_n79CorreosSecurity, T000A4_A76CorreosDeName, T000A4_n76CorreosDeName, T000A4_A75CorreosDeMail, T000A4_n75CorreosDeMail, T000A4_A440CorreosEstado,
               T000A4_n440CorreosEstado, T000A4_A441CorreosPath, T000A4_n441CorreosPath, T000A4_A81CorreosAsunto, T000A4_n81CorreosAsunto, T000A4_A82CorreosBody, T000A4_n82CorreosBody, T000A4_A83CorreosPie, T000A4_n83CorreosPie, T000A4_A5tbCountry
               }
               , new Object[] {
               T000A5_A28CorreosCodigo, T000A5_A72CorreosDescripcion, T000A5_n72CorreosDescripcion, T000A5_A73CorreosServidor, T000A5_n73CorreosServidor, T000A5_A78CorreosPort, T000A5_n78CorreosPort, T000A5_A80CorreosUser, T000A5_n80CorreosUser, T000A5_A77CorreosPassword,
               T000A5_n77CorreosPassword, T000A5_A74CorreosAutentificacion, T000A5_n74CorreosAutentificacion, T000A5_A79CorreosSecurity, T000A5_n79CorreosSecurity, T000A5_A76CorreosDeName, T000A5_n76CorreosDeName, T000A5_A75CorreosDeMail, T000A5_n75CorreosDeMail, T000A5_A440CorreosEstado,
               T000A5_n440CorreosEstado, T000A5_A441CorreosPath, T000A5_n441CorreosPath, T000A5_A81CorreosAsunto, T000A5_n81CorreosAsunto, T000A5_A82CorreosBody, T000A5_n82CorreosBody, T000A5_A83CorreosPie, T000A5_n83CorreosPie, T000A5_A5tbCountry
               }
               , new Object[] {
               T000A6_A5tbCountry
               }
               , new Object[] {
               T000A7_A28CorreosCodigo, T000A7_A72CorreosDescripcion, T000A7_n72CorreosDescripcion, T000A7_A73CorreosServidor, T000A7_n73CorreosServidor, T000A7_A78CorreosPort, T000A7_n78CorreosPort, T000A7_A80CorreosUser, T000A7_n80CorreosUser, T000A7_A77CorreosPassword,
               T000A7_n77CorreosPassword, T000A7_A74CorreosAutentificacion, T000A7_n74CorreosAutentificacion, T000A7_A79CorreosSecurity, T000A7_n79CorreosSecurity, T000A7_A76CorreosDeName, T000A7_n76CorreosDeName, T000A7_A75CorreosDeMail, T000A7_n75CorreosDeMail, T000A7_A440CorreosEstado,
               T000A7_n440CorreosEstado, T000A7_A441CorreosPath, T000A7_n441CorreosPath, T000A7_A81CorreosAsunto, T000A7_n81CorreosAsunto, T000A7_A82CorreosBody, T000A7_n82CorreosBody, T000A7_A83CorreosPie, T000A7_n83CorreosPie, T000A7_A5tbCountry
               }
               , new Object[] {
               T000A8_A5tbCountry, T000A8_A28CorreosCodigo
               }
               , new Object[] {
               T000A9_A5tbCountry, T000A9_A28CorreosCodigo
               }
               , new Object[] {
               T000A10_A5tbCountry, T000A10_A28CorreosCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000A14_A5tbCountry, T000A14_A21MarcaCodigo
               }
               , new Object[] {
               T000A15_A5tbCountry, T000A15_A28CorreosCodigo
               }
               , new Object[] {
               T000A16_A5tbCountry, T000A16_A28CorreosCodigo, T000A16_A845CorreosLineaUser, T000A16_A846CorreosLineaPara, T000A16_n846CorreosLineaPara
               }
               , new Object[] {
               T000A17_A5tbCountry, T000A17_A28CorreosCodigo, T000A17_A845CorreosLineaUser
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T000A21_A5tbCountry, T000A21_A28CorreosCodigo, T000A21_A845CorreosLineaUser
               }
            }
         );
         // These resets run after the provider is built. Z5tbCountry was already cleared above,
         // and A5tbCountry is cleared here, so both key copies start empty.
         Z5tbCountry = "";
         A5tbCountry = "";
         // Each CorreosEstado copy (Z, O, A and i) starts at 1, not 0. The four lines each clear
         // n440CorreosEstado, so it ends false.
         Z440CorreosEstado = 1;
         n440CorreosEstado = false;
         O440CorreosEstado = 1;
         n440CorreosEstado = false;
         A440CorreosEstado = 1;
         n440CorreosEstado = false;
         i440CorreosEstado = 1;
         n440CorreosEstado = false;
      }

   }
}
