using System;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class erpparametroscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every string field an empty value and every fetch buffer its slot before the first
      /// request, so the string fields are not null when the page first uses them.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOA5tbCountry = "";
         wcpOAV15usrCod = "";
         wcpOGx_mode = "";
         Z5tbCountry = "";
         Z746ParWSCarAdRuta = "";
         Z748ParWSCarAdArchivo = "";
         Z749ParWSCarAdHost = "";
         Z750ParWSCarAdBaseUrl = "";
         Z754ParWSCarAdVia = "";
         Z756ParWSCarExecute = "";
         Z757ParWSCarAdToken = "";
         Z798ParWSCarAdUser = "";
         Z799ParWSCarAdPassword = "";
         Z848ParCorreoVendedor = "";
         Z849ParCorreoCCS = "";
         O746ParWSCarAdRuta = "";
         O748ParWSCarAdArchivo = "";
         O749ParWSCarAdHost = "";
         O750ParWSCarAdBaseUrl = "";
         O754ParWSCarAdVia = "";
         O756ParWSCarExecute = "";
         O757ParWSCarAdToken = "";
         O798ParWSCarAdUser = "";
         O799ParWSCarAdPassword = "";
         O848ParCorreoVendedor = "";
         O849ParCorreoCCS = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         A754ParWSCarAdVia = "";
         sStyleString = "";
         TempTags = "";
         AV11titulo = "";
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
         lblTextblock49_Jsonclick = "";
         lblTextblock59_Jsonclick = "";
         lblTextblock62_Jsonclick = "";
         lblTextblock61_Jsonclick = "";
         lblTextblock52_Jsonclick = "";
         A746ParWSCarAdRuta = "";
         lblTextblock53_Jsonclick = "";
         lblTextblock54_Jsonclick = "";
         lblTextblock55_Jsonclick = "";
         lblTextblock56_Jsonclick = "";
         A748ParWSCarAdArchivo = "";
         lblTextblock57_Jsonclick = "";
         lblTextblock58_Jsonclick = "";
         A749ParWSCarAdHost = "";
         lblTextblock63_Jsonclick = "";
         A756ParWSCarExecute = "";
         lblTextblock60_Jsonclick = "";
         A750ParWSCarAdBaseUrl = "";
         lblTextblock1_Jsonclick = "";
         A798ParWSCarAdUser = "";
         lblTextblock64_Jsonclick = "";
         A757ParWSCarAdToken = "";
         lblTextblock2_Jsonclick = "";
         A799ParWSCarAdPassword = "";
         lblTextblock66_Jsonclick = "";
         lblTextblock65_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         ucScamessage1 = new GeneXus.WebControls.GXUserControl();
         A848ParCorreoVendedor = "";
         A849ParCorreoCCS = "";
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
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         hsh = "";
         sMode53 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The session is taken once here and kept for the life of this page object.
         AV12WebSession = context.GetSession();
         // Each fetch buffer has a single element, so it holds only the current row; a later fetch
         // on the same cursor overwrites element 0.
         T00154_A5tbCountry = new string[] {""} ;
         // The T00155 buffers follow the column order of its SELECT. Each nullable column has a
         // paired n array that is true when the database value is NULL.
         T00155_A755ParWSCarID = new short[1] ;
         T00155_A746ParWSCarAdRuta = new string[] {""} ;
         T00155_n746ParWSCarAdRuta = new bool[] {false} ;
         T00155_A747ParWSCarAdDias = new short[1] ;
         T00155_n747ParWSCarAdDias = new bool[] {false} ;
         T00155_A748ParWSCarAdArchivo = new string[] {""} ;
         T00155_n748ParWSCarAdArchivo = new bool[] {false} ;
         T00155_A749ParWSCarAdHost = new string[] {""} ;
         T00155_n749ParWSCarAdHost = new bool[] {false} ;
         T00155_A750ParWSCarAdBaseUrl = new string[] {""} ;
         T00155_n750ParWSCarAdBaseUrl = new bool[] {false} ;
         T00155_A751ParWSCarAdSecure = new short[1] ;
         T00155_n751ParWSCarAdSecure = new bool[] {false} ;
         T00155_A752ParWSCarAdPort = new int[1] ;
         T00155_n752ParWSCarAdPort = new bool[] {false} ;
         T00155_A754ParWSCarAdVia = new string[] {""} ;
         T00155_n754ParWSCarAdVia = new bool[] {false} ;
         T00155_A756ParWSCarExecute = new string[] {""} ;
         // T00153 and T00152 read the same columns as T00155, so their buffers mirror the T00155
         // set one for one.
         T00155_n756ParWSCarExecute = new bool[] {false} ;
         T00155_A757ParWSCarAdToken = new string[] {""} ;
         T00155_n757ParWSCarAdToken = new bool[] {false} ;
         T00155_A798ParWSCarAdUser = new string[] {""} ;
         T00155_n798ParWSCarAdUser = new bool[] {false} ;
         T00155_A799ParWSCarAdPassword = new string[] {""} ;
         T00155_n799ParWSCarAdPassword = new bool[] {false} ;
         T00155_A848ParCorreoVendedor = new string[] {""} ;
         T00155_n848ParCorreoVendedor = new bool[] {false} ;
         T00155_A849ParCorreoCCS = new string[] {""} ;
         T00155_n849ParCorreoCCS = new bool[] {false} ;
         T00155_A895ParWSCarAdTime = new short[1] ;
         T00155_n895ParWSCarAdTime = new bool[] {false} ;
         T00155_A904ParWSCarCantidad = new short[1] ;
         T00155_n904ParWSCarCantidad = new bool[] {false} ;
         T00155_A5tbCountry = new string[] {""} ;
         T00155_A29ParCodigo = new short[1] ;
         // T00156, T00157, T00158 and T001512 read only the two key columns and ParWSCarID, so
         // their buffers hold just those three values.
         T00156_A5tbCountry = new string[] {""} ;
         T00156_A29ParCodigo = new short[1] ;
         T00156_A755ParWSCarID = new short[1] ;
         T00153_A755ParWSCarID = new short[1] ;
         T00153_A746ParWSCarAdRuta = new string[] {""} ;
         T00153_n746ParWSCarAdRuta = new bool[] {false} ;
         T00153_A747ParWSCarAdDias = new short[1] ;
         T00153_n747ParWSCarAdDias = new bool[] {false} ;
         T00153_A748ParWSCarAdArchivo = new string[] {""} ;
         T00153_n748ParWSCarAdArchivo = new bool[] {false} ;
         T00153_A749ParWSCarAdHost = new string[] {""} ;
         T00153_n749ParWSCarAdHost = new bool[] {false} ;
         T00153_A750ParWSCarAdBaseUrl = new string[] {""} ;
         T00153_n750ParWSCarAdBaseUrl = new bool[] {false} ;
         T00153_A751ParWSCarAdSecure = new short[1] ;
         T00153_n751ParWSCarAdSecure = new bool[] {false} ;
         T00153_A752ParWSCarAdPort = new int[1] ;
         T00153_n752ParWSCarAdPort = new bool[] {false} ;
         T00153_A754ParWSCarAdVia = new string[] {""} ;
         T00153_n754ParWSCarAdVia = new bool[] {false} ;
         T00153_A756ParWSCarExecute = new string[] {""} ;
         T00153_n756ParWSCarExecute = new bool[] {false} ;
         T00153_A757ParWSCarAdToken = new string[] {""} ;
         T00153_n757ParWSCarAdToken = new bool[] {false} ;
         T00153_A798ParWSCarAdUser = new string[] {""} ;
         T00153_n798ParWSCarAdUser = new bool[] {false} ;
         T00153_A799ParWSCarAdPassword = new string[] {""} ;
         T00153_n799ParWSCarAdPassword = new bool[] {false} ;
         T00153_A848ParCorreoVendedor = new string[] {""} ;
         T00153_n848ParCorreoVendedor = new bool[] {false} ;
         T00153_A849ParCorreoCCS = new string[] {""} ;
         T00153_n849ParCorreoCCS = new bool[] {false} ;
         T00153_A895ParWSCarAdTime = new short[1] ;
         T00153_n895ParWSCarAdTime = new bool[] {false} ;
         T00153_A904ParWSCarCantidad = new short[1] ;
         T00153_n904ParWSCarCantidad = new bool[] {false} ;
         T00153_A5tbCountry = new string[] {""} ;
         T00153_A29ParCodigo = new short[1] ;
         T00157_A5tbCountry = new string[] {""} ;
         T00157_A29ParCodigo = new short[1] ;
         T00157_A755ParWSCarID = new short[1] ;
         T00158_A5tbCountry = new string[] {""} ;
         T00158_A29ParCodigo = new short[1] ;
         T00158_A755ParWSCarID = new short[1] ;
         T00152_A755ParWSCarID = new short[1] ;
         T00152_A746ParWSCarAdRuta = new string[] {""} ;
         T00152_n746ParWSCarAdRuta = new bool[] {false} ;
         T00152_A747ParWSCarAdDias = new short[1] ;
         T00152_n747ParWSCarAdDias = new bool[] {false} ;
         T00152_A748ParWSCarAdArchivo = new string[] {""} ;
         T00152_n748ParWSCarAdArchivo = new bool[] {false} ;
         T00152_A749ParWSCarAdHost = new string[] {""} ;
         T00152_n749ParWSCarAdHost = new bool[] {false} ;
         T00152_A750ParWSCarAdBaseUrl = new string[] {""} ;
         T00152_n750ParWSCarAdBaseUrl = new bool[] {false} ;
         T00152_A751ParWSCarAdSecure = new short[1] ;
         T00152_n751ParWSCarAdSecure = new bool[] {false} ;
         T00152_A752ParWSCarAdPort = new int[1] ;
         T00152_n752ParWSCarAdPort = new bool[] {false} ;
         T00152_A754ParWSCarAdVia = new string[] {""} ;
         T00152_n754ParWSCarAdVia = new bool[] {false} ;
         T00152_A756ParWSCarExecute = new string[] {""} ;
         T00152_n756ParWSCarExecute = new bool[] {false} ;
         T00152_A757ParWSCarAdToken = new string[] {""} ;
         T00152_n757ParWSCarAdToken = new bool[] {false} ;
         T00152_A798ParWSCarAdUser = new string[] {""} ;
         T00152_n798ParWSCarAdUser = new bool[] {false} ;
         T00152_A799ParWSCarAdPassword = new string[] {""} ;
         T00152_n799ParWSCarAdPassword = new bool[] {false} ;
         T00152_A848ParCorreoVendedor = new string[] {""} ;
         T00152_n848ParCorreoVendedor = new bool[] {false} ;
         T00152_A849ParCorreoCCS = new string[] {""} ;
         T00152_n849ParCorreoCCS = new bool[] {false} ;
         T00152_A895ParWSCarAdTime = new short[1] ;
         T00152_n895ParWSCarAdTime = new bool[] {false} ;
         T00152_A904ParWSCarCantidad = new short[1] ;
         T00152_n904ParWSCarCantidad = new bool[] {false} ;
         T00152_A5tbCountry = new string[] {""} ;
         T00152_A29ParCodigo = new short[1] ;
         T001512_A5tbCountry = new string[] {""} ;
         T001512_A29ParCodigo = new short[1] ;
         T001512_A755ParWSCarID = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i849ParCorreoCCS = "";
         i848ParCorreoVendedor = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // The outer array is indexed by cursor position. Entry 0 feeds T00152, 1 feeds T00153, 2
         // feeds T00154, 3 feeds T00155, 4 to 6 feed T00156 to T00158, 7 to 9 are the insert,
         // update and delete, and 10 feeds T001512. Inside each entry the buffers follow the
         // SELECT column order, and each nullable column is followed by its null flag. If a column
         // moves in the SQL and its buffer does not move here, the value lands in the wrong field
         // or fails on its type. The three write statements return no rows, so their entries are
         // empty.
         pr_default = new DataStoreProvider(context, new erpparametroscar__default(),
            new Object[][] {
                new Object[] {
               T00152_A755ParWSCarID, T00152_A746ParWSCarAdRuta, T00152_n746ParWSCarAdRuta, T00152_A747ParWSCarAdDias, T00152_n747ParWSCarAdDias, T00152_A748ParWSCarAdArchivo, T00152_n748ParWSCarAdArchivo, T00152_A749ParWSCarAdHost, T00152_n749ParWSCarAdHost, T00152_A750ParWSCarAdBaseUrl,
               T00152_n750ParWSCarAdBaseUrl, T00152_A751ParWSCarAdSecure, T00152_n751ParWSCarAdSecure, T00152_A752ParWSCarAdPort, T00152_n752ParWSCarAdPort, T00152_A754ParWSCarAdVia, T00152_n754ParWSCarAdVia, T00152_A756ParWSCarExecute, T00152_n756ParWSCarExecute, T00152_A757ParWSCarAdToken,
               T00152_n757ParWSCarAdToken, T00152_A798ParWSCarAdUser, T00152_n798ParWSCarAdUser, T00152_A799ParWSCarAdPassword, T00152_n799ParWSCarAdPassword, T00152_A848ParCorreoVendedor, T00152_n848ParCorreoVendedor, T00152_A849ParCorreoCCS, T00152_n849ParCorreoCCS, T00152_A895ParWSCarAdTime,
               T00152_n895ParWSCarAdTime, T00152_A904ParWSCarCantidad, T00152_n904ParWSCarCantidad, T00152_A5tbCountry, T00152_A29ParCodigo
               }
               , new Object[] {
               T00153_A755ParWSCarID, T00153_A746ParWSCarAdRuta, T00153_n746ParWSCarAdRuta, T00153_A747ParWSCarAdDias, T00153_n747ParWSCarAdDias, T00153_A748ParWSCarAdArchivo, T00153_n748ParWSCarAdArchivo, T00153_A749ParWSCarAdHost, T00153_n749ParWSCarAdHost, T00153_A750ParWSCarAdBaseUrl,
               T00153_n750ParWSCarAdBaseUrl, T00153_A751ParWSCarAdSecure, T00153_n751ParWSCarAdSecure, T00153_A752ParWSCarAdPort, T00153_n752ParWSCarAdPort, T00153_A754ParWSCarAdVia, T00153_n754ParWSCarAdVia, T00153_A756ParWSCarExecute, T00153_n756ParWSCarExecute, T00153_A757ParWSCarAdToken,
               T00153_n757ParWSCarAdToken, T00153_A798ParWSCarAdUser, T00153_n798ParWSCarAdUser, T00153_A799ParWSCarAdPassword, T00153_n799ParWSCarAdPassword, T00153_A848ParCorreoVendedor, T00153_n848ParCorreoVendedor, T00153_A849ParCorreoCCS, T00153_n849ParCorreoCCS, T00153_A895ParWSCarAdTime,
               T00153_n895ParWSCarAdTime, T00153_A904ParWSCarCantidad, T00153_n904ParWSCarCantidad, T00153_A5tbCountry, T00153_A29ParCodigo
               }
               , new Object[] {
               T00154_A5tbCountry
               }
               , new Object[] {
               T00155_A755ParWSCarID, T00155_A746ParWSCarAdRuta, T00155_n746ParWSCarAdRuta, T00155_A747ParWSCarAdDias, T00155_n747ParWSCarAdDias, T00155_A748ParWSCarAdArchivo, T00155_n748ParWSCarAdArchivo, T00155_A749ParWSCarAdHost, T00155_n749ParWSCarAdHost, T00155_A750ParWSCarAdBaseUrl,
               T00155_n750ParWSCarAdBaseUrl, T00155_A751ParWSCarAdSecure, T00155_n751ParWSCarAdSecure, T00155_A752ParWSCarAdPort, T00155_n752ParWSCarAdPort, T00155_A754ParWSCarAdVia, T00155_n754ParWSCarAdVia, T00155_A756ParWSCarExecute, T00155_n756ParWSCarExecute, T00155_A757ParWSCarAdToken,
               T00155_n757ParWSCarAdToken, T00155_A798ParWSCarAdUser, T00155_n798ParWSCarAdUser, T00155_A799ParWSCarAdPassword, T00155_n799ParWSCarAdPassword, T00155_A848ParCorreoVendedor, T00155_n848ParCorreoVendedor, T00155_A849ParCorreoCCS, T00155_n849ParCorreoCCS, T00155_A895ParWSCarAdTime,
               T00155_n895ParWSCarAdTime, T00155_A904ParWSCarCantidad, T00155_n904ParWSCarCantidad, T00155_A5tbCountry, T00155_A29ParCodigo
               }
               , new Object[] {
               T00156_A5tbCountry, T00156_A29ParCodigo, T00156_A755ParWSCarID
               }
               , new Object[] {
               T00157_A5tbCountry, T00157_A29ParCodigo, T00157_A755ParWSCarID
               }
               , new Object[] {
               T00158_A5tbCountry, T00158_A29ParCodigo, T00158_A755ParWSCarID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001512_A5tbCountry, T001512_A29ParCodigo, T001512_A755ParWSCarID
               }
            }
         );
         // The key fields start cleared in both the current copy and the Z copy.
         Z29ParCodigo = 0;
         A29ParCodigo = 0;
         Z5tbCountry = "";
         A5tbCountry = "";
         // ParCorreoCCS starts as "N", not null, in all four copies (Z, O, A and i). Its null flag
         // is cleared after each assignment.
         Z849ParCorreoCCS = "N";
         n849ParCorreoCCS = false;
         O849ParCorreoCCS = "N";
         n849ParCorreoCCS = false;
         A849ParCorreoCCS = "N";
         n849ParCorreoCCS = false;
         i849ParCorreoCCS = "N";
         n849ParCorreoCCS = false;
         // ParCorreoVendedor gets the same "N", not-null start in all four copies as ParCorreoCCS.
         Z848ParCorreoVendedor = "N";
         n848ParCorreoVendedor = false;
         O848ParCorreoVendedor = "N";
         n848ParCorreoVendedor = false;
         A848ParCorreoVendedor = "N";
         n848ParCorreoVendedor = false;
         i848ParCorreoVendedor = "N";
         n848ParCorreoVendedor = false;
      }

#if ERPPARAMETROSCAR_FIELDS_REPEAT
      // A second copy of the fields of erpparametroscar.cs (AV15usrCod there a string, here a
      // short); the first copy is the one built.
      private short nRcdExists_76 ;
      private short nIsMod_76 ;
      private short gxajaxcallmode ;
      private short Z895ParWSCarAdTime ;
      private short Z904ParWSCarCantidad ;
      private short A895ParWSCarAdTime ;
      private short A904ParWSCarCantidad ;
      private short A755ParWSCarID ;
      private short A747ParWSCarAdDias ;
      private short A751ParWSCarAdSecure ;
      private string wcpOAV15usrCod ;
      private short Gx_BScreen ;
      private short RcdFound76 ;
      private short Z29ParCodigo ;
      private short Z755ParWSCarID ;
      private short Z747ParWSCarAdDias ;
      private short Z751ParWSCarAdSecure ;
      private short A29ParCodigo ;
      private short AV15usrCod ;
      private short AV8ParCodigo ;
      private short O895ParWSCarAdTime ;
      private short O755ParWSCarID ;
      private short O29ParCodigo ;
      private short O904ParWSCarCantidad ;
      private short i755ParWSCarID ;
      private short i895ParWSCarAdTime ;
      private short i29ParCodigo ;
      private short i904ParWSCarCantidad ;
      private short AV10TrnMode ;
      private int trnEnded ;
      private int gxdynajaxindex ;
      /// <summary>
      /// The grid row index and its text form start together at 1 and "0001"; keep the two in step.
      /// </summary>
      private int nGXsfl_11_idx=1 ;
      private int edtavCentrocosto_Enabled ;
      /// <summary>
      /// Port is an int, unlike the other numeric settings, because a port can go up to 65535 and a
      /// short stops at 32767.
      /// </summary>
      private int A752ParWSCarAdPort ;
      private int Z752ParWSCarAdPort ;
      private int edtParWSCarID_Enabled ;
      private int edtParWSCarAdRuta_Enabled ;
      private int edtParWSCarAdDias_Enabled ;
      private int edtParWSCarAdArchivo_Enabled ;
      private int edtParWSCarAdHost_Enabled ;
      private int edtParWSCarAdBaseUrl_Enabled ;
      private int edtParWSCarAdSecure_Enabled ;
      private int edtParWSCarAdPort_Enabled ;
      private int edtParWSCarAdVia_Enabled ;
      private int edtParWSCarExecute_Enabled ;
      private int edtParWSCarAdToken_Enabled ;
      private int edtParWSCarAdUser_Enabled ;
      private int edtParWSCarAdPassword_Enabled ;
      private int edtParCorreoVendedor_Enabled ;
      private int edtParCorreoCCS_Enabled ;
      private int edtParWSCarAdTime_Enabled ;
      private int edtParWSCarCantidad_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int AV13Pgmname_Digits ;
      private int idxLst ;
      private string sPrefix ;
      private string wcpOA5tbCountry ;
      private string wcpOGx_mode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string A754ParWSCarAdVia ;
      private string sStyleString ;
      private string TempTags ;
      private string AV11titulo ;
      private string ClassString ;
      private string StyleString ;
      private string sCtrlAV8ParCodigo ;
      private string sGXsfl_11_idx="0001" ;
      private string sImgUrl ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string lblTextblock49_Jsonclick ;
      private string lblTextblock59_Jsonclick ;
      private string lblTextblock62_Jsonclick ;
      private string lblTextblock61_Jsonclick ;
      private string lblTextblock52_Jsonclick ;
      private string edtavCentrocosto_Internalname ;
      private string edtavCentrocosto_Jsonclick ;
      private string edtParWSCarID_Internalname ;
      private string edtParWSCarID_Jsonclick ;
      private string A746ParWSCarAdRuta ;
      private string edtParWSCarAdRuta_Internalname ;
      private string edtParWSCarAdRuta_Jsonclick ;
      private string lblTextblock53_Jsonclick ;
      private string lblTextblock54_Jsonclick ;
      private string lblTextblock55_Jsonclick ;
      private string lblTextblock56_Jsonclick ;
      private string edtParWSCarAdDias_Internalname ;
      private string edtParWSCarAdDias_Jsonclick ;
      private string A748ParWSCarAdArchivo ;
      private string edtParWSCarAdArchivo_Internalname ;
      private string edtParWSCarAdArchivo_Jsonclick ;
      private string lblTextblock57_Jsonclick ;
      private string lblTextblock58_Jsonclick ;
      private string A749ParWSCarAdHost ;
      private string edtParWSCarAdHost_Internalname ;
      private string edtParWSCarAdHost_Jsonclick ;
      private string lblTextblock63_Jsonclick ;
      private string A756ParWSCarExecute ;
      private string edtParWSCarExecute_Internalname ;
      private string edtParWSCarExecute_Jsonclick ;
      private string lblTextblock60_Jsonclick ;
      private string A750ParWSCarAdBaseUrl ;
      private string edtParWSCarAdBaseUrl_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtParWSCarAdSecure_Internalname ;
      private string edtParWSCarAdSecure_Jsonclick ;
      private string edtParWSCarAdPort_Internalname ;
      private string edtParWSCarAdPort_Jsonclick ;
      private string edtParWSCarAdVia_Internalname ;
      private string edtParWSCarAdVia_Jsonclick ;
      private string A798ParWSCarAdUser ;
      private string edtParWSCarAdUser_Internalname ;
      private string edtParWSCarAdUser_Jsonclick ;
      private string lblTextblock64_Jsonclick ;
      private string A757ParWSCarAdToken ;
      private string edtParWSCarAdToken_Internalname ;
      private string edtParWSCarAdToken_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string A799ParWSCarAdPassword ;
      private string edtParWSCarAdPassword_Internalname ;
      private string edtParWSCarAdPassword_Jsonclick ;
      private string lblTextblock66_Jsonclick ;
      private string edtParCorreoVendedor_Internalname ;
      private string edtParCorreoVendedor_Jsonclick ;
      private string lblTextblock65_Jsonclick ;
      private string edtParCorreoCCS_Internalname ;
      private string edtParCorreoCCS_Jsonclick ;
      private string edtParWSCarAdTime_Internalname ;
      private string edtParWSCarAdTime_Jsonclick ;
      private string edtParWSCarCantidad_Internalname ;
      private string edtParWSCarCantidad_Jsonclick ;
      private string divGridtable_Internalname ;
      private string grpUnnamedgroup1_Internalname ;
      private string divMaintable_Internalname ;
      private string divBottomauxiliarfields_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string Scamessage1_Internalname ;
      private string A848ParCorreoVendedor ;
      private string A849ParCorreoCCS ;
      private string Scamessage1_Objectcall ;
      private string Scamessage1_Class ;
      private string Scamessage1_Width ;
      private string Scamessage1_Height ;
      private string Scamessage1_Messagetype ;
      private string Scamessage1_Animationtype ;
      private string Scamessage1_Startposition ;
      private string Scamessage1_Niftyanimationtype ;
      private string Scamessage1_Niftymessagetitletag ;
      private string Scamessage1_Niftymessagefontfamily ;
      private string Scamessage1_Nextmessageposition ;
      private string Scamessage1_Dialogmessagetitletag ;
      private string hsh ;
      private string sMode53 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i849ParCorreoCCS ;
      private string i848ParCorreoVendedor ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      /// <summary>
      /// Each n flag is true when the matching column is NULL, as opposed to an empty or zero
      /// value. The insert and update write it alongside the value.
      /// </summary>
      private bool n755ParWSCarID ;
      private bool n746ParWSCarAdRuta ;
      private bool n747ParWSCarAdDias ;
      private bool n748ParWSCarAdArchivo ;
      private bool n749ParWSCarAdHost ;
      private bool n750ParWSCarAdBaseUrl ;
      private bool n751ParWSCarAdSecure ;
      private bool n752ParWSCarAdPort ;
      private bool n754ParWSCarAdVia ;
      private bool n756ParWSCarExecute ;
      private bool n757ParWSCarAdToken ;
      private bool n798ParWSCarAdUser ;
      private bool n799ParWSCarAdPassword ;
      private bool n848ParCorreoVendedor ;
      private bool n849ParCorreoCCS ;
      private bool n895ParWSCarAdTime ;
      private bool n904ParWSCarCantidad ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private string Z5tbCountry ;
      private string Z746ParWSCarAdRuta ;
      private string Z748ParWSCarAdArchivo ;
      private string Z749ParWSCarAdHost ;
      private string Z750ParWSCarAdBaseUrl ;
      private string Z754ParWSCarAdVia ;
      private string Z756ParWSCarExecute ;
      private string Z757ParWSCarAdToken ;
      private string Z798ParWSCarAdUser ;
      private string Z799ParWSCarAdPassword ;
      private string Z848ParCorreoVendedor ;
      private string Z849ParCorreoCCS ;
      private string O746ParWSCarAdRuta ;
      private string O748ParWSCarAdArchivo ;
      private string O749ParWSCarAdHost ;
      private string O750ParWSCarAdBaseUrl ;
      private string O754ParWSCarAdVia ;
      private string O756ParWSCarExecute ;
      private string O757ParWSCarAdToken ;
      private string O798ParWSCarAdUser ;
      private string O799ParWSCarAdPassword ;
      private string O848ParCorreoVendedor ;
      private string O849ParCorreoCCS ;
      private IGxSession AV12WebSession ;
      private string A5tbCountry ;
      private GeneXus.Http.GXWebForm Form ;
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      private GeneXus.WebControls.GXUserControl ucScamessage1 ;
      /// <summary>
      /// Runs the statements defined in erpparametroscar__default and is built in initialize with
      /// the buffer list.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] T00154_A5tbCountry ;
      private short[] T00155_A755ParWSCarID ;
      private string[] T00155_A746ParWSCarAdRuta ;
      private bool[] T00155_n746ParWSCarAdRuta ;
      private short[] T00155_A747ParWSCarAdDias ;
      private bool[] T00155_n747ParWSCarAdDias ;
      private string[] T00155_A748ParWSCarAdArchivo ;
      private bool[] T00155_n748ParWSCarAdArchivo ;
      private string[] T00155_A749ParWSCarAdHost ;
      private bool[] T00155_n749ParWSCarAdHost ;
      private string[] T00155_A750ParWSCarAdBaseUrl ;
      private bool[] T00155_n750ParWSCarAdBaseUrl ;
      private short[] T00155_A751ParWSCarAdSecure ;
      private bool[] T00155_n751ParWSCarAdSecure ;
      private int[] T00155_A752ParWSCarAdPort ;
      private bool[] T00155_n752ParWSCarAdPort ;
      private string[] T00155_A754ParWSCarAdVia ;
      private bool[] T00155_n754ParWSCarAdVia ;
      private string[] T00155_A756ParWSCarExecute ;
      private bool[] T00155_n756ParWSCarExecute ;
      private string[] T00155_A757ParWSCarAdToken ;
      private bool[] T00155_n757ParWSCarAdToken ;
      private string[] T00155_A798ParWSCarAdUser ;
      private bool[] T00155_n798ParWSCarAdUser ;
      private string[] T00155_A799ParWSCarAdPassword ;
      private bool[] T00155_n799ParWSCarAdPassword ;
      private string[] T00155_A848ParCorreoVendedor ;
      private bool[] T00155_n848ParCorreoVendedor ;
      private string[] T00155_A849ParCorreoCCS ;
      private bool[] T00155_n849ParCorreoCCS ;
      private short[] T00155_A895ParWSCarAdTime ;
      private bool[] T00155_n895ParWSCarAdTime ;
      private short[] T00155_A904ParWSCarCantidad ;
      private bool[] T00155_n904ParWSCarCantidad ;
      private string[] T00155_A5tbCountry ;
      private short[] T00155_A29ParCodigo ;
      private string[] T00156_A5tbCountry ;
      private short[] T00156_A29ParCodigo ;
      private short[] T00156_A755ParWSCarID ;
      private short[] T00153_A755ParWSCarID ;
      private string[] T00153_A746ParWSCarAdRuta ;
      private bool[] T00153_n746ParWSCarAdRuta ;
      private short[] T00153_A747ParWSCarAdDias ;
      private bool[] T00153_n747ParWSCarAdDias ;
      private string[] T00153_A748ParWSCarAdArchivo ;
      private bool[] T00153_n748ParWSCarAdArchivo ;
      private string[] T00153_A749ParWSCarAdHost ;
      private bool[] T00153_n749ParWSCarAdHost ;
      private string[] T00153_A750ParWSCarAdBaseUrl ;
      private bool[] T00153_n750ParWSCarAdBaseUrl ;
      private short[] T00153_A751ParWSCarAdSecure ;
      private bool[] T00153_n751ParWSCarAdSecure ;
      private int[] T00153_A752ParWSCarAdPort ;
      private bool[] T00153_n752ParWSCarAdPort ;
      private string[] T00153_A754ParWSCarAdVia ;
      private bool[] T00153_n754ParWSCarAdVia ;
      private string[] T00153_A756ParWSCarExecute ;
      private bool[] T00153_n756ParWSCarExecute ;
      private string[] T00153_A757ParWSCarAdToken ;
      private bool[] T00153_n757ParWSCarAdToken ;
      private string[] T00153_A798ParWSCarAdUser ;
      private bool[] T00153_n798ParWSCarAdUser ;
      private string[] T00153_A799ParWSCarAdPassword ;
      private bool[] T00153_n799ParWSCarAdPassword ;
      private string[] T00153_A848ParCorreoVendedor ;
      private bool[] T00153_n848ParCorreoVendedor ;
      private string[] T00153_A849ParCorreoCCS ;
      private bool[] T00153_n849ParCorreoCCS ;
      private short[] T00153_A895ParWSCarAdTime ;
      private bool[] T00153_n895ParWSCarAdTime ;
      private short[] T00153_A904ParWSCarCantidad ;
      private bool[] T00153_n904ParWSCarCantidad ;
      private string[] T00153_A5tbCountry ;
      private short[] T00153_A29ParCodigo ;
      private string[] T00157_A5tbCountry ;
      private short[] T00157_A29ParCodigo ;
      private short[] T00157_A755ParWSCarID ;
      private string[] T00158_A5tbCountry ;
      private short[] T00158_A29ParCodigo ;
      private short[] T00158_A755ParWSCarID ;
      private short[] T00152_A755ParWSCarID ;
      private string[] T00152_A746ParWSCarAdRuta ;
      private bool[] T00152_n746ParWSCarAdRuta ;
      private short[] T00152_A747ParWSCarAdDias ;
      private bool[] T00152_n747ParWSCarAdDias ;
      private string[] T00152_A748ParWSCarAdArchivo ;
      private bool[] T00152_n748ParWSCarAdArchivo ;
      private string[] T00152_A749ParWSCarAdHost ;
      private bool[] T00152_n749ParWSCarAdHost ;
      private string[] T00152_A750ParWSCarAdBaseUrl ;
      private bool[] T00152_n750ParWSCarAdBaseUrl ;
      private short[] T00152_A751ParWSCarAdSecure ;
      private bool[] T00152_n751ParWSCarAdSecure ;
      private int[] T00152_A752ParWSCarAdPort ;
      private bool[] T00152_n752ParWSCarAdPort ;
      private string[] T00152_A754ParWSCarAdVia ;
      private bool[] T00152_n754ParWSCarAdVia ;
      private string[] T00152_A756ParWSCarExecute ;
      private bool[] T00152_n756ParWSCarExecute ;
      private string[] T00152_A757ParWSCarAdToken ;
      private bool[] T00152_n757ParWSCarAdToken ;
      private string[] T00152_A798ParWSCarAdUser ;
      private bool[] T00152_n798ParWSCarAdUser ;
      private string[] T00152_A799ParWSCarAdPassword ;
      private bool[] T00152_n799ParWSCarAdPassword ;
      private string[] T00152_A848ParCorreoVendedor ;
      private bool[] T00152_n848ParCorreoVendedor ;
      private string[] T00152_A849ParCorreoCCS ;
      private bool[] T00152_n849ParCorreoCCS ;
      private short[] T00152_A895ParWSCarAdTime ;
      private bool[] T00152_n895ParWSCarAdTime ;
      private short[] T00152_A904ParWSCarCantidad ;
      private bool[] T00152_n904ParWSCarCantidad ;
      private string[] T00152_A5tbCountry ;
      private short[] T00152_A29ParCodigo ;
      private string[] T001512_A5tbCountry ;
      private short[] T001512_A29ParCodigo ;
      private short[] T001512_A755ParWSCarID ;
      private GeneXus.Utils.GXProperties AV14GXV1 ;
#endif
   }

   /// <summary>
   /// Holds the SQL statements and parameter layouts for the ERPParametrosCAR table used by
   /// erpparametroscar (cursor 2 checks the parameter row in ERPParametros).
   /// </summary>
   public class erpparametroscar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Reads use ForEachCursor and the three writes use UpdateCursor. The index of each entry
      /// here must equal the index of its definition in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every instance of the page in the application
    /// domain.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built on the first call only; later calls reuse the same array.
       if ( def == null )
       {
          Object[] prmT00154;
          // tbCountry is bound as CHAR(3) in every statement that filters on it; keep the length
          // the same in all of them.
          prmT00154 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT00155;
          // ParCodigo is bound as SmallInt, so codes above 32767 cannot be passed.
          prmT00155 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT00156;
          prmT00156 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT00153;
          prmT00153 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT00157;
          prmT00157 = new Object[] {
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT00158;
          prmT00158 = new Object[] {
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT00152;
          prmT00152 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0}
          };
          // Parameters bind in the order listed, which matches the INSERT column list.
          // ParWSCarAdPort is Int and not SmallInt because a port can reach 65535, above the
          // SmallInt limit of 32767. Keep the text lengths (500, 20, 150, 200, 3, 50) equal to the
          // column sizes.
          Object[] prmT00159;
          prmT00159 = new Object[] {
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0} ,
          new ParDef("@ParWSCarAdRuta",GXType.VarChar,500,0){Nullable=true} ,
          new ParDef("@ParWSCarAdDias",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParWSCarAdArchivo",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParWSCarAdHost",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParWSCarAdBaseUrl",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@ParWSCarAdSecure",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParWSCarAdPort",GXType.Int32,8,0){Nullable=true} ,
          new ParDef("@ParWSCarAdVia",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ParWSCarExecute",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@ParWSCarAdToken",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParWSCarAdUser",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParWSCarAdPassword",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParCorreoVendedor",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParCorreoCCS",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParWSCarAdTime",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@ParWSCarCantidad",GXType.Int16,2,0){Nullable=true} ,
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0}
          };
          // The update sets every column except the key (tbCountry, ParCodigo, ParWSCarID), which
          // comes last and fills only its WHERE clause. This statement therefore never moves a row
          // to another key.
          Object[] prmT001510;
          prmT001510 = new Object[] {
          new ParDef("@ParWSCarAdRuta",GXType.VarChar,500,0){Nullable=true} ,
          new ParDef("@ParWSCarAdDias",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParWSCarAdArchivo",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParWSCarAdHost",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParWSCarAdBaseUrl",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@ParWSCarAdSecure",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParWSCarAdPort",GXType.Int32,8,0){Nullable=true} ,
          new ParDef("@ParWSCarAdVia",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ParWSCarExecute",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@ParWSCarAdToken",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParWSCarAdUser",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParWSCarAdPassword",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParCorreoVendedor",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParCorreoCCS",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@ParWSCarAdTime",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@ParWSCarCantidad",GXType.Int16,2,0){Nullable=true} ,
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT001511;
          prmT001511 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@ParWSCarID",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT001512;
          prmT001512 = new Object[] {
          new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
          new Object[] {"@ParCodigo",SqlDbType.SmallInt,4,0}
          };
          // An entry's position in this array is the index used by getCursors and by the buffer
          // list in erpparametroscar.initialize, so add, reorder or remove entries in all three
          // places together. Every statement addresses rows by tbCountry, ParCodigo and ParWSCarID. T00152
          // reads WITH (UPDLOCK), so inside the open transaction no other session can take an
          // update or exclusive lock on that row until commit or rollback. T00153, T00155 and the
          // key-only reads use NOLOCK and can see uncommitted changes. T00154 only checks that the
          // parameter row exists in ERPParametros. T00157 and T00158 find the next and previous id.
          def= new CursorDef[] {
              new CursorDef("T00152", "SELECT [ParWSCarID], [ParWSCarAdRuta], [ParWSCarAdDias], [ParWSCarAdArchivo], [ParWSCarAdHost], [ParWSCarAdBaseUrl], [ParWSCarAdSecure], [ParWSCarAdPort], [ParWSCarAdVia], [ParWSCarExecute], [ParWSCarAdToken], [ParWSCarAdUser], [ParWSCarAdPassword], [ParCorreoVendedor], [ParCorreoCCS], [ParWSCarAdTime], [ParWSCarCantidad], [tbCountry], [ParCodigo] FROM [ERPParametrosCAR] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] = @ParWSCarID",true, GxErrorMask.GX_NOMASK, false, this,prmT00152,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("T00153", "SELECT [ParWSCarID], [ParWSCarAdRuta], [ParWSCarAdDias], [ParWSCarAdArchivo], [ParWSCarAdHost], [ParWSCarAdBaseUrl], [ParWSCarAdSecure], [ParWSCarAdPort], [ParWSCarAdVia], [ParWSCarExecute], [ParWSCarAdToken], [ParWSCarAdUser], [ParWSCarAdPassword], [ParCorreoVendedor], [ParCorreoCCS], [ParWSCarAdTime], [ParWSCarCantidad], [tbCountry], [ParCodigo] FROM [ERPParametrosCAR] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] = @ParWSCarID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00153,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00154", "SELECT [tbCountry] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00154,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00155", "SELECT TM1.[ParWSCarID], TM1.[ParWSCarAdRuta], TM1.[ParWSCarAdDias], TM1.[ParWSCarAdArchivo], TM1.[ParWSCarAdHost], TM1.[ParWSCarAdBaseUrl], TM1.[ParWSCarAdSecure], TM1.[ParWSCarAdPort], TM1.[ParWSCarAdVia], TM1.[ParWSCarExecute], TM1.[ParWSCarAdToken], TM1.[ParWSCarAdUser], TM1.[ParWSCarAdPassword], TM1.[ParCorreoVendedor], TM1.[ParCorreoCCS], TM1.[ParWSCarAdTime], TM1.[ParWSCarCantidad], TM1.[tbCountry], TM1.[ParCodigo] FROM [ERPParametrosCAR] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ParCodigo] = @ParCodigo and TM1.[ParWSCarID] = @ParWSCarID ORDER BY TM1.[tbCountry], TM1.[ParCodigo], TM1.[ParWSCarID] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00156", "SELECT [tbCountry], [ParCodigo], [ParWSCarID] FROM [ERPParametrosCAR] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] = @ParWSCarID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00156,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00157", "SELECT [tbCountry], [ParCodigo], [ParWSCarID] FROM [ERPParametrosCAR] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] > @ParWSCarID ORDER BY [tbCountry], [ParCodigo], [ParWSCarID]",true, GxErrorMask.GX_NOMASK, false, this,prmT00157,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00158", "SELECT [tbCountry], [ParCodigo], [ParWSCarID] FROM [ERPParametrosCAR] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] < @ParWSCarID ORDER BY [tbCountry] DESC, [ParCodigo] DESC, [ParWSCarID] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmT00158,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00159", "INSERT INTO [ERPParametrosCAR]([ParWSCarID], [ParWSCarAdRuta], [ParWSCarAdDias], [ParWSCarAdArchivo], [ParWSCarAdHost], [ParWSCarAdBaseUrl], [ParWSCarAdSecure], [ParWSCarAdPort], [ParWSCarAdVia], [ParWSCarExecute], [ParWSCarAdToken], [ParWSCarAdUser], [ParWSCarAdPassword], [ParCorreoVendedor], [ParCorreoCCS], [ParWSCarAdTime], [ParWSCarCantidad], [tbCountry], [ParCodigo]) VALUES(@ParWSCarID, @ParWSCarAdRuta, @ParWSCarAdDias, @ParWSCarAdArchivo, @ParWSCarAdHost, @ParWSCarAdBaseUrl, @ParWSCarAdSecure, @ParWSCarAdPort, @ParWSCarAdVia, @ParWSCarExecute, @ParWSCarAdToken, @ParWSCarAdUser, @ParWSCarAdPassword, @ParCorreoVendedor, @ParCorreoCCS, @ParWSCarAdTime, @ParWSCarCantidad, @tbCountry, @ParCodigo)", GxErrorMask.GX_NOMASK,prmT00159)
             ,new CursorDef("T001510", "UPDATE [ERPParametrosCAR] SET [ParWSCarAdRuta]=@ParWSCarAdRuta, [ParWSCarAdDias]=@ParWSCarAdDias, [ParWSCarAdArchivo]=@ParWSCarAdArchivo, [ParWSCarAdHost]=@ParWSCarAdHost, [ParWSCarAdBaseUrl]=@ParWSCarAdBaseUrl, [ParWSCarAdSecure]=@ParWSCarAdSecure, [ParWSCarAdPort]=@ParWSCarAdPort, [ParWSCarAdVia]=@ParWSCarAdVia, [ParWSCarExecute]=@ParWSCarExecute, [ParWSCarAdToken]=@ParWSCarAdToken, [ParWSCarAdUser]=@ParWSCarAdUser, [ParWSCarAdPassword]=@ParWSCarAdPassword, [ParCorreoVendedor]=@ParCorreoVendedor, [ParCorreoCCS]=@ParCorreoCCS, [ParWSCarAdTime]=@ParWSCarAdTime, [ParWSCarCantidad]=@ParWSCarCantidad  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] = @ParWSCarID", GxErrorMask.GX_NOMASK,prmT001510)
             ,new CursorDef("T001511", "DELETE FROM [ERPParametrosCAR]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParWSCarID] = @ParWSCarID", GxErrorMask.GX_NOMASK,prmT001511)
             ,new CursorDef("T001512", "SELECT TM1.[tbCountry], TM1.[ParCodigo], TM1.[ParWSCarID] FROM [ERPParametrosCAR] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ParCodigo] = @ParCodigo ORDER BY TM1.[tbCountry], TM1.[ParCodigo], TM1.[ParWSCarID] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001512,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }


    /// <summary>
    /// Fills the page's buffers from a row, in the order its initialize lists them: the full
    /// reads give ParWSCarID, each data column with its null flag, then tbCountry and ParCodigo.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
             case 1 :
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((short[]) buf[11])[0] = rslt.getShort(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((int[]) buf[13])[0] = rslt.getInt(8);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getVarchar(9);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getVarchar(10);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((string[]) buf[19])[0] = rslt.getVarchar(11);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((string[]) buf[21])[0] = rslt.getVarchar(12);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((string[]) buf[23])[0] = rslt.getVarchar(13);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                ((string[]) buf[25])[0] = rslt.getVarchar(14);
                ((bool[]) buf[26])[0] = rslt.wasNull(14);
                ((string[]) buf[27])[0] = rslt.getVarchar(15);
                ((bool[]) buf[28])[0] = rslt.wasNull(15);
                ((short[]) buf[29])[0] = rslt.getShort(16);
                ((bool[]) buf[30])[0] = rslt.wasNull(16);
                ((short[]) buf[31])[0] = rslt.getShort(17);
                ((bool[]) buf[32])[0] = rslt.wasNull(17);
                ((string[]) buf[33])[0] = rslt.getString(18, 3);
                ((short[]) buf[34])[0] = rslt.getShort(19);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                return;
             case 4 :
             case 5 :
             case 6 :
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

 }

}
