/*
 * Sets the starting state of a partial web-form class and builds its data-access provider. Strings
 * start empty, the form, grid, row, column and property objects are created, and the session and a
 * fresh SdtSdtAcceso are taken from the shared context. Each cursor gets one-element arrays to
 * hold its columns, with a bool array beside each nullable value. These arrays are then passed, in
 * a fixed positional order, to a DataStoreProvider, so anything it stores in them can be read
 * through these same fields.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using System.Data.SqlClient;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class mobiletipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Nothing is read from the request or the database here. Only the session handle and the
      /// grid, SDT and provider construction depend on context.
      /// </summary>
      public override void initialize( )
      {
         // The Z, A and i copies of MTipoAccObjEst all start at 2. The shared null flag is cleared
         // after each assignment, so all three begin equal and marked as holding a value.
         Z495MTipoAccObjEst = 2;
         n495MTipoAccObjEst = false;
         A495MTipoAccObjEst = 2;
         n495MTipoAccObjEst = false;
         i495MTipoAccObjEst = 2;
         n495MTipoAccObjEst = false;
         // Strings start as "" rather than null, so code that reads them before any assignment
         // gets an empty string.
         sPrefix = "";
         wcpOAV11MTipoAccCod = "";
         wcpOGx_mode = "";
         Z38MTipoAccCod = "";
         Z589MTipoAccNom = "";
         Z39MTipoAccObjCod = "";
         Z590MTipoAccObjNom = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         AV12titulo = "";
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
         lblTextblockwfusrcod_Jsonclick = "";
         A38MTipoAccCod = "";
         lblTextblockwfusrname_Jsonclick = "";
         A589MTipoAccNom = "";
         lblTextblockwfusremail_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         // The grid container is built with the page context.
         Grid1Container = new GXWebGrid( context);
         sMode31 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         // Each GXProperties object is paired with a string that starts empty: forbiddenHiddens
         // with hsh, and forbiddenHiddens2 with hsh2.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode30 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A39MTipoAccObjCod = "";
         A590MTipoAccObjNom = "";
         // The session is fetched once and kept in AV9WebSession. The access SDT is created on the
         // same context.
         AV9WebSession = context.GetSession();
         AV7sdtacceso = new SdtSdtAcceso( context);
         // Each cursor buffer is a one-element array, so the provider holds the same reference as
         // this field. A value it writes is visible at index 0 here. new short[1] starts at 0, and
         // each bool flag starts false.
         T000K6_A38MTipoAccCod = new String[] {""} ;
         T000K6_A589MTipoAccNom = new String[] {""} ;
         T000K6_n589MTipoAccNom = new bool[] {false} ;
         T000K6_A588MTipoAccEst = new short[1] ;
         T000K6_n588MTipoAccEst = new bool[] {false} ;
         T000K6_A592MTipoAccOrd = new short[1] ;
         T000K6_n592MTipoAccOrd = new bool[] {false} ;
         T000K7_A38MTipoAccCod = new String[] {""} ;
         // The T000K5 and T000K4 buffers below use the same seven-column layout as T000K6: a code,
         // then a name, state and order, each followed by its null flag.
         T000K5_A38MTipoAccCod = new String[] {""} ;
         T000K5_A589MTipoAccNom = new String[] {""} ;
         T000K5_n589MTipoAccNom = new bool[] {false} ;
         T000K5_A588MTipoAccEst = new short[1] ;
         T000K5_n588MTipoAccEst = new bool[] {false} ;
         T000K5_A592MTipoAccOrd = new short[1] ;
         T000K5_n592MTipoAccOrd = new bool[] {false} ;
         T000K8_A38MTipoAccCod = new String[] {""} ;
         T000K9_A38MTipoAccCod = new String[] {""} ;
         T000K4_A38MTipoAccCod = new String[] {""} ;
         T000K4_A589MTipoAccNom = new String[] {""} ;
         T000K4_n589MTipoAccNom = new bool[] {false} ;
         T000K4_A588MTipoAccEst = new short[1] ;
         T000K4_n588MTipoAccEst = new bool[] {false} ;
         T000K4_A592MTipoAccOrd = new short[1] ;
         T000K4_n592MTipoAccOrd = new bool[] {false} ;
         // The T000K13 buffer holds only the access-type code. T000K14 carries the full
         // eight-column object layout: both codes, then state, name and order, each followed by
         // its flag.
         T000K13_A38MTipoAccCod = new String[] {""} ;
         T000K14_A38MTipoAccCod = new String[] {""} ;
         T000K14_A39MTipoAccObjCod = new String[] {""} ;
         T000K14_A495MTipoAccObjEst = new short[1] ;
         T000K14_n495MTipoAccObjEst = new bool[] {false} ;
         T000K14_A590MTipoAccObjNom = new String[] {""} ;
         T000K14_n590MTipoAccObjNom = new bool[] {false} ;
         T000K14_A591MTipoAccObjOrd = new short[1] ;
         T000K14_n591MTipoAccObjOrd = new bool[] {false} ;
         T000K15_A38MTipoAccCod = new String[] {""} ;
         T000K15_A39MTipoAccObjCod = new String[] {""} ;
         // T000K3 and T000K2 repeat the T000K14 layout exactly, in the same column order.
         T000K3_A38MTipoAccCod = new String[] {""} ;
         T000K3_A39MTipoAccObjCod = new String[] {""} ;
         T000K3_A495MTipoAccObjEst = new short[1] ;
         T000K3_n495MTipoAccObjEst = new bool[] {false} ;
         T000K3_A590MTipoAccObjNom = new String[] {""} ;
         T000K3_n590MTipoAccObjNom = new bool[] {false} ;
         T000K3_A591MTipoAccObjOrd = new short[1] ;
         T000K3_n591MTipoAccObjOrd = new bool[] {false} ;
         T000K2_A38MTipoAccCod = new String[] {""} ;
         T000K2_A39MTipoAccObjCod = new String[] {""} ;
         T000K2_A495MTipoAccObjEst = new short[1] ;
         T000K2_n495MTipoAccObjEst = new bool[] {false} ;
         T000K2_A590MTipoAccObjNom = new String[] {""} ;
         T000K2_n590MTipoAccObjNom = new bool[] {false} ;
         T000K2_A591MTipoAccObjOrd = new short[1] ;
         T000K2_n591MTipoAccObjOrd = new bool[] {false} ;
         // T000K19 is the only buffer that includes MUsrCod, alongside the two access codes.
         T000K19_A37MUsrCod = new String[] {""} ;
         T000K19_A38MTipoAccCod = new String[] {""} ;
         T000K19_A39MTipoAccObjCod = new String[] {""} ;
         T000K20_A38MTipoAccCod = new String[] {""} ;
         T000K20_A39MTipoAccObjCod = new String[] {""} ;
         // The grid row and column objects start out new and empty.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Grid1Column = new GXWebColumn();
         // The outer array is positional. Its entries run K2 to K9, then three empty entries, then
         // K13 to K15, three more empty entries, then K19 and K20, for nineteen in all. Each
         // cursor's entry therefore sits at its number minus 2: T000K13 is at index 11, and
         // T000K20 is at index 18. The empty entries keep every later entry at that index, so
         // removing or reordering one shifts all the entries after it. Within an entry, the
         // buffers follow the column order, with each null flag right after its value.
         pr_default = new DataStoreProvider(context, new mobiletipoacceso__default(),
            new Object[][] {
                new Object[] {
               T000K2_A38MTipoAccCod, T000K2_A39MTipoAccObjCod, T000K2_A495MTipoAccObjEst, T000K2_n495MTipoAccObjEst, T000K2_A590MTipoAccObjNom, T000K2_n590MTipoAccObjNom, T000K2_A591MTipoAccObjOrd, T000K2_n591MTipoAccObjOrd
               }
               , new Object[] {
               T000K3_A38MTipoAccCod, T000K3_A39MTipoAccObjCod, T000K3_A495MTipoAccObjEst, T000K3_n495MTipoAccObjEst, T000K3_A590MTipoAccObjNom, T000K3_n590MTipoAccObjNom, T000K3_A591MTipoAccObjOrd, T000K3_n591MTipoAccObjOrd
               }
               , new Object[] {
               T000K4_A38MTipoAccCod, T000K4_A589MTipoAccNom, T000K4_n589MTipoAccNom, T000K4_A588MTipoAccEst, T000K4_n588MTipoAccEst, T000K4_A592MTipoAccOrd, T000K4_n592MTipoAccOrd
               }
               , new Object[] {
               T000K5_A38MTipoAccCod, T000K5_A589MTipoAccNom, T000K5_n589MTipoAccNom, T000K5_A588MTipoAccEst, T000K5_n588MTipoAccEst, T000K5_A592MTipoAccOrd, T000K5_n592MTipoAccOrd
               }
               , new Object[] {
               T000K6_A38MTipoAccCod, T000K6_A589MTipoAccNom, T000K6_n589MTipoAccNom, T000K6_A588MTipoAccEst, T000K6_n588MTipoAccEst, T000K6_A592MTipoAccOrd, T000K6_n592MTipoAccOrd
               }
               , new Object[] {
               T000K7_A38MTipoAccCod
               }
               , new Object[] {
               T000K8_A38MTipoAccCod
               }
               , new Object[] {
               T000K9_A38MTipoAccCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000K13_A38MTipoAccCod
               }
               , new Object[] {
               T000K14_A38MTipoAccCod, T000K14_A39MTipoAccObjCod, T000K14_A495MTipoAccObjEst, T000K14_n495MTipoAccObjEst, T000K14_A590MTipoAccObjNom, T000K14_n590MTipoAccObjNom, T000K14_A591MTipoAccObjOrd, T000K14_n591MTipoAccObjOrd
               }
               , new Object[] {
               T000K15_A38MTipoAccCod, T000K15_A39MTipoAccObjCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000K19_A37MUsrCod, T000K19_A38MTipoAccCod, T000K19_A39MTipoAccObjCod
               }
               , new Object[] {
               T000K20_A38MTipoAccCod, T000K20_A39MTipoAccObjCod
               }

            }
         );
      }

   }
}
