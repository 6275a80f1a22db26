/*
               File: AgenteCorreos
        Description: Agente Correos
Client code base type: NetFramework
       Program type: Light Business Component
          Main DBMS: SQL Server
*/
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.SqlHandlers;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.GXNetCollection;
using GeneXus.Programs;
using GeneXus.Services;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class agentecorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Brings the page's fields to their start values, builds one-slot row buffers, hands them to
      /// a new data store provider, and then sets the ten flag columns to "N". Strings start empty,
      /// and objects and arrays are freshly created, so these fields are not null once the method
      /// returns. Several of the empty strings set first do not last: the closing block overrides
      /// the flag column copies with "N". The method reads context, so context must be set before
      /// it is called.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "" ;
         // The three wcp fields start empty, as do the Z copies of the country and flag columns
         // that follow.
         wcpOA5tbCountry = "" ;
         wcpOAV14usrCod = "" ;
         wcpOGx_mode = "" ;
         Z5tbCountry = "" ;
         // For the ten flag columns this empty value is temporary: the closing block of the method
         // sets each of these Z fields to "N".
         Z858AgenteCorreoGtia = "" ;
         Z859AgenteCorreoGtia2 = "" ;
         Z878AgenteCorreoGtia3 = "" ;
         Z1002AgenteCorreoGtia4 = "" ;
         Z1003AgenteCorreoGtia5 = "" ;
         Z1004AgenteCorreoGtia6 = "" ;
         Z1005AgenteCorreoGtia7 = "" ;
         Z860AgenteCorreoPDF = "" ;
         Z861AgenteCorreoCedula = "" ;
         Z862AgenteCorreoFoto = "" ;
         // Only six flag columns have an O field here: 858, 859, 878, 860, 861 and 862. Columns
         // 1002 to 1005 have none in this method. These six are also set to "N" at the end.
         O858AgenteCorreoGtia = "" ;
         O859AgenteCorreoGtia2 = "" ;
         O878AgenteCorreoGtia3 = "" ;
         O860AgenteCorreoPDF = "" ;
         O861AgenteCorreoCedula = "" ;
         O862AgenteCorreoFoto = "" ;
         // gxfirstwebparm and its _bkp copy both start empty, so the two are equal until other
         // code sets one of them.
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // Each call creates a new GXWebForm, so calling initialize again replaces any earlier
         // form object and whatever it held.
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         // These A fields list the flag columns in a different order from the Z fields above. The
         // order does not matter, because each one is set to "N" later in this method.
         A858AgenteCorreoGtia = "" ;
         A859AgenteCorreoGtia2 = "" ;
         A1002AgenteCorreoGtia4 = "" ;
         A1004AgenteCorreoGtia6 = "" ;
         A860AgenteCorreoPDF = "" ;
         A878AgenteCorreoGtia3 = "" ;
         A1003AgenteCorreoGtia5 = "" ;
         A1005AgenteCorreoGtia7 = "" ;
         A862AgenteCorreoFoto = "" ;
         A861AgenteCorreoCedula = "" ;
         // The style and markup strings used while rendering start empty.
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         sImgUrl = "" ;
         // There are sixteen image button Jsonclick fields, a main one and a separator for each of
         // eight buttons: first, previous, next, last, select, enter2, cancel2 and delete2.
         imgBtn_first_Jsonclick = "" ;
         imgBtn_first_separator_Jsonclick = "" ;
         imgBtn_previous_Jsonclick = "" ;
         imgBtn_previous_separator_Jsonclick = "" ;
         imgBtn_next_Jsonclick = "" ;
         imgBtn_next_separator_Jsonclick = "" ;
         imgBtn_last_Jsonclick = "" ;
         imgBtn_last_separator_Jsonclick = "" ;
         imgBtn_select_Jsonclick = "" ;
         imgBtn_select_separator_Jsonclick = "" ;
         imgBtn_enter2_Jsonclick = "" ;
         imgBtn_enter2_separator_Jsonclick = "" ;
         imgBtn_cancel2_Jsonclick = "" ;
         imgBtn_cancel2_separator_Jsonclick = "" ;
         imgBtn_delete2_Jsonclick = "" ;
         imgBtn_delete2_separator_Jsonclick = "" ;
         // The label Jsonclick strings start empty, one for each text block on the form.
         lblTextblocktbcountry_Jsonclick = "" ;
         lblTextblockcodigoagente_Jsonclick = "" ;
         lblTextblocknc_Jsonclick = "" ;
         // A57RZAGENTE is set only here, so unlike the flag columns it is still empty when the
         // method returns.
         A57RZAGENTE = "" ;
         lblTextblockagentecorreoid_Jsonclick = "" ;
         lblTextblockagentecorreogtia_Jsonclick = "" ;
         lblTextblockagentecorreogtia2_Jsonclick = "" ;
         lblTextblockagentecorreogtia4_Jsonclick = "" ;
         lblTextblockagentecorreogtia6_Jsonclick = "" ;
         lblTextblockagentecorreopdf_Jsonclick = "" ;
         lblTextblockagentecorreogtia3_Jsonclick = "" ;
         lblTextblockagentecorreogtia5_Jsonclick = "" ;
         lblTextblockagentecorreogtia7_Jsonclick = "" ;
         lblTextblockagentecorreofoto_Jsonclick = "" ;
         lblTextblockagentecorreocedula_Jsonclick = "" ;
         // The enter, cancel and delete button Jsonclick strings start empty.
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         Gx_msg = "" ;
         // forbiddenHiddens and forbiddenHiddens2 each get their own new GXProperties, paired with
         // the hsh and hsh2 strings that start empty.
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "" ;
         // sMode86 and the event strings start empty.
         sMode86 = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         // The end-of-transaction message text and code start empty.
         endTrnMsgTxt = "" ;
         endTrnMsgCod = "" ;
         AV9titulo = "" ;
         // The session comes from context, so context must already be set. The class implements
         // IRequiresSessionState, the ASP.NET marker that asks for read-write session state for
         // this handler.
         AV10WebSession = context.GetSession();
         Z57RZAGENTE = "" ;
         // Each buffer array has exactly one slot. String buffers start as "", bool buffers as
         // false, and short or int buffers as zero by the C# default. Each n array sits next to
         // its value array.
         T001G4_A57RZAGENTE = new string[] {""} ;
         T001G4_n57RZAGENTE = new bool[] {false} ;
         // T001G5 holds the id, RZAGENTE with its flag, the ten flag columns with their flags, the
         // country and the code, in the same order as its entry in the provider list.
         T001G5_A847AgenteCorreoId = new short[1] ;
         T001G5_A57RZAGENTE = new string[] {""} ;
         T001G5_n57RZAGENTE = new bool[] {false} ;
         T001G5_A858AgenteCorreoGtia = new string[] {""} ;
         T001G5_n858AgenteCorreoGtia = new bool[] {false} ;
         T001G5_A859AgenteCorreoGtia2 = new string[] {""} ;
         T001G5_n859AgenteCorreoGtia2 = new bool[] {false} ;
         T001G5_A878AgenteCorreoGtia3 = new string[] {""} ;
         T001G5_n878AgenteCorreoGtia3 = new bool[] {false} ;
         T001G5_A1002AgenteCorreoGtia4 = new string[] {""} ;
         T001G5_n1002AgenteCorreoGtia4 = new bool[] {false} ;
         T001G5_A1003AgenteCorreoGtia5 = new string[] {""} ;
         T001G5_n1003AgenteCorreoGtia5 = new bool[] {false} ;
         T001G5_A1004AgenteCorreoGtia6 = new string[] {""} ;
         T001G5_n1004AgenteCorreoGtia6 = new bool[] {false} ;
         T001G5_A1005AgenteCorreoGtia7 = new string[] {""} ;
         T001G5_n1005AgenteCorreoGtia7 = new bool[] {false} ;
         T001G5_A860AgenteCorreoPDF = new string[] {""} ;
         T001G5_n860AgenteCorreoPDF = new bool[] {false} ;
         T001G5_A861AgenteCorreoCedula = new string[] {""} ;
         T001G5_n861AgenteCorreoCedula = new bool[] {false} ;
         T001G5_A862AgenteCorreoFoto = new string[] {""} ;
         T001G5_n862AgenteCorreoFoto = new bool[] {false} ;
         T001G5_A5tbCountry = new string[] {""} ;
         T001G5_A26CODIGOAGENTE = new int[1] ;
         T001G6_A57RZAGENTE = new string[] {""} ;
         T001G6_n57RZAGENTE = new bool[] {false} ;
         T001G7_A5tbCountry = new string[] {""} ;
         T001G7_A26CODIGOAGENTE = new int[1] ;
         // T001G7, T001G8, T001G9 and T001G14 each hold country, code and id in that order, the
         // order in which they are passed to the provider.
         T001G7_A847AgenteCorreoId = new short[1] ;
         // T001G3 and T001G2 share one layout of 23 entries: the id, ten value and flag pairs from
         // 858 to 862, then the country and code.
         T001G3_A847AgenteCorreoId = new short[1] ;
         T001G3_A858AgenteCorreoGtia = new string[] {""} ;
         T001G3_n858AgenteCorreoGtia = new bool[] {false} ;
         T001G3_A859AgenteCorreoGtia2 = new string[] {""} ;
         T001G3_n859AgenteCorreoGtia2 = new bool[] {false} ;
         T001G3_A878AgenteCorreoGtia3 = new string[] {""} ;
         T001G3_n878AgenteCorreoGtia3 = new bool[] {false} ;
         T001G3_A1002AgenteCorreoGtia4 = new string[] {""} ;
         T001G3_n1002AgenteCorreoGtia4 = new bool[] {false} ;
         T001G3_A1003AgenteCorreoGtia5 = new string[] {""} ;
         T001G3_n1003AgenteCorreoGtia5 = new bool[] {false} ;
         T001G3_A1004AgenteCorreoGtia6 = new string[] {""} ;
         T001G3_n1004AgenteCorreoGtia6 = new bool[] {false} ;
         T001G3_A1005AgenteCorreoGtia7 = new string[] {""} ;
         T001G3_n1005AgenteCorreoGtia7 = new bool[] {false} ;
         T001G3_A860AgenteCorreoPDF = new string[] {""} ;
         T001G3_n860AgenteCorreoPDF = new bool[] {false} ;
         T001G3_A861AgenteCorreoCedula = new string[] {""} ;
         T001G3_n861AgenteCorreoCedula = new bool[] {false} ;
         T001G3_A862AgenteCorreoFoto = new string[] {""} ;
         T001G3_n862AgenteCorreoFoto = new bool[] {false} ;
         T001G3_A5tbCountry = new string[] {""} ;
         T001G3_A26CODIGOAGENTE = new int[1] ;
         T001G8_A5tbCountry = new string[] {""} ;
         T001G8_A26CODIGOAGENTE = new int[1] ;
         T001G8_A847AgenteCorreoId = new short[1] ;
         T001G9_A5tbCountry = new string[] {""} ;
         T001G9_A26CODIGOAGENTE = new int[1] ;
         T001G9_A847AgenteCorreoId = new short[1] ;
         T001G2_A847AgenteCorreoId = new short[1] ;
         T001G2_A858AgenteCorreoGtia = new string[] {""} ;
         T001G2_n858AgenteCorreoGtia = new bool[] {false} ;
         T001G2_A859AgenteCorreoGtia2 = new string[] {""} ;
         T001G2_n859AgenteCorreoGtia2 = new bool[] {false} ;
         T001G2_A878AgenteCorreoGtia3 = new string[] {""} ;
         T001G2_n878AgenteCorreoGtia3 = new bool[] {false} ;
         T001G2_A1002AgenteCorreoGtia4 = new string[] {""} ;
         T001G2_n1002AgenteCorreoGtia4 = new bool[] {false} ;
         T001G2_A1003AgenteCorreoGtia5 = new string[] {""} ;
         T001G2_n1003AgenteCorreoGtia5 = new bool[] {false} ;
         T001G2_A1004AgenteCorreoGtia6 = new string[] {""} ;
         T001G2_n1004AgenteCorreoGtia6 = new bool[] {false} ;
         T001G2_A1005AgenteCorreoGtia7 = new string[] {""} ;
         T001G2_n1005AgenteCorreoGtia7 = new bool[] {false} ;
         T001G2_A860AgenteCorreoPDF = new string[] {""} ;
         T001G2_n860AgenteCorreoPDF = new bool[] {false} ;
         T001G2_A861AgenteCorreoCedula = new string[] {""} ;
         T001G2_n861AgenteCorreoCedula = new bool[] {false} ;
         T001G2_A862AgenteCorreoFoto = new string[] {""} ;
         T001G2_n862AgenteCorreoFoto = new bool[] {false} ;
         T001G2_A5tbCountry = new string[] {""} ;
         T001G2_A26CODIGOAGENTE = new int[1] ;
         // Like T001G4 and T001G6, T001G13 holds only RZAGENTE and its flag.
         T001G13_A57RZAGENTE = new string[] {""} ;
         T001G13_n57RZAGENTE = new bool[] {false} ;
         T001G14_A5tbCountry = new string[] {""} ;
         T001G14_A26CODIGOAGENTE = new int[1] ;
         T001G14_A847AgenteCorreoId = new short[1] ;
         // sDynURL, FormProcess and bodyStyle start empty.
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // The i fields are listed from 862 down to 858. Like the Z and A copies, each is set to
         // "N" at the end.
         i862AgenteCorreoFoto = "" ;
         i861AgenteCorreoCedula = "" ;
         i860AgenteCorreoPDF = "" ;
         i1005AgenteCorreoGtia7 = "" ;
         i1004AgenteCorreoGtia6 = "" ;
         i1003AgenteCorreoGtia5 = "" ;
         i1002AgenteCorreoGtia4 = "" ;
         i878AgenteCorreoGtia3 = "" ;
         i859AgenteCorreoGtia2 = "" ;
         i858AgenteCorreoGtia = "" ;
         // The GXt_char temporaries 1 to 7 start empty.
         GXt_char7 = "" ;
         GXt_char6 = "" ;
         GXt_char5 = "" ;
         GXt_char4 = "" ;
         GXt_char3 = "" ;
         GXt_char2 = "" ;
         GXt_char1 = "" ;
         // The provider receives the same array objects assigned above, not new ones, so the T001G
         // fields and the provider refer to the same arrays. Replacing one of these fields with a
         // new array after this call would leave the provider holding the old one. The outer list
         // has 13 entries whose positions are fixed. Three empty arrays sit between T001G9 and
         // T001G13, keeping T001G13 and T001G14 at the last two positions.
         pr_default = new DataStoreProvider(context, new agentecorreos__default(),
            new Object[][]{
                new Object[] {
               T001G2_A847AgenteCorreoId, T001G2_A858AgenteCorreoGtia, T001G2_n858AgenteCorreoGtia, T001G2_A859AgenteCorreoGtia2, T001G2_n859AgenteCorreoGtia2, T001G2_A878AgenteCorreoGtia3, T001G2_n878AgenteCorreoGtia3, T001G2_A1002AgenteCorreoGtia4, T001G2_n1002AgenteCorreoGtia4, T001G2_A1003AgenteCorreoGtia5,
               T001G2_n1003AgenteCorreoGtia5, T001G2_A1004AgenteCorreoGtia6, T001G2_n1004AgenteCorreoGtia6, T001G2_A1005AgenteCorreoGtia7, T001G2_n1005AgenteCorreoGtia7, T001G2_A860AgenteCorreoPDF, T001G2_n860AgenteCorreoPDF, T001G2_A861AgenteCorreoCedula, T001G2_n861AgenteCorreoCedula, T001G2_A862AgenteCorreoFoto,
               T001G2_n862AgenteCorreoFoto, T001G2_A5tbCountry, T001G2_A26CODIGOAGENTE
               }
               , new Object[] {
               T001G3_A847AgenteCorreoId, T001G3_A858AgenteCorreoGtia, T001G3_n858AgenteCorreoGtia, T001G3_A859AgenteCorreoGtia2, T001G3_n859AgenteCorreoGtia2, T001G3_A878AgenteCorreoGtia3, T001G3_n878AgenteCorreoGtia3, T001G3_A1002AgenteCorreoGtia4, T001G3_n1002AgenteCorreoGtia4, T001G3_A1003AgenteCorreoGtia5,
               T001G3_n1003AgenteCorreoGtia5, T001G3_A1004AgenteCorreoGtia6, T001G3_n1004AgenteCorreoGtia6, T001G3_A1005AgenteCorreoGtia7, T001G3_n1005AgenteCorreoGtia7, T001G3_A860AgenteCorreoPDF, T001G3_n860AgenteCorreoPDF, T001G3_A861AgenteCorreoCedula, T001G3_n861AgenteCorreoCedula, T001G3_A862AgenteCorreoFoto,
               T001G3_n862AgenteCorreoFoto, T001G3_A5tbCountry, T001G3_A26CODIGOAGENTE
               }
               , new Object[] {
               T001G4_A57RZAGENTE, T001G4_n57RZAGENTE
               }
               , new Object[] {
               T001G5_A847AgenteCorreoId, T001G5_A57RZAGENTE, T001G5_n57RZAGENTE, T001G5_A858AgenteCorreoGtia, T001G5_n858AgenteCorreoGtia, T001G5_A859AgenteCorreoGtia2, T001G5_n859AgenteCorreoGtia2, T001G5_A878AgenteCorreoGtia3, T001G5_n878AgenteCorreoGtia3, T001G5_A1002AgenteCorreoGtia4,
               T001G5_n1002AgenteCorreoGtia4, T001G5_A1003AgenteCorreoGtia5, T001G5_n1003AgenteCorreoGtia5, T001G5_A1004AgenteCorreoGtia6, T001G5_n1004AgenteCorreoGtia6, T001G5_A1005AgenteCorreoGtia7, T001G5_n1005AgenteCorreoGtia7, T001G5_A860AgenteCorreoPDF, T001G5_n860AgenteCorreoPDF, T001G5_A861AgenteCorreoCedula,
               T001G5_n861AgenteCorreoCedula, T001G5_A862AgenteCorreoFoto, T001G5_n862AgenteCorreoFoto, T001G5_A5tbCountry, T001G5_A26CODIGOAGENTE
               }
               , new Object[] {
               T001G6_A57RZAGENTE, T001G6_n57RZAGENTE
               }
               , new Object[] {
               T001G7_A5tbCountry, T001G7_A26CODIGOAGENTE, T001G7_A847AgenteCorreoId
               }
               , new Object[] {
               T001G8_A5tbCountry, T001G8_A26CODIGOAGENTE, T001G8_A847AgenteCorreoId
               }
               , new Object[] {
               T001G9_A5tbCountry, T001G9_A26CODIGOAGENTE, T001G9_A847AgenteCorreoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001G13_A57RZAGENTE, T001G13_n57RZAGENTE
               }
               , new Object[] {
               T001G14_A5tbCountry, T001G14_A26CODIGOAGENTE, T001G14_A847AgenteCorreoId
               }
            }
         );
         // Z5tbCountry is set to empty a second time, and A5tbCountry gets its first value here.
         Z5tbCountry = "";
         A5tbCountry = "";
         // Each flag column follows the same pattern: each of its copies is set to "N", and its n
         // field is set to false after each assignment. For column 862 this is Z, O, A and i, so
         // n862 is set false four times. It still ends false, which is the only state that matters
         // once the method returns.
         Z862AgenteCorreoFoto = "N";
         n862AgenteCorreoFoto = false;
         O862AgenteCorreoFoto = "N";
         n862AgenteCorreoFoto = false;
         A862AgenteCorreoFoto = "N";
         n862AgenteCorreoFoto = false;
         i862AgenteCorreoFoto = "N";
         n862AgenteCorreoFoto = false;
         Z861AgenteCorreoCedula = "N";
         n861AgenteCorreoCedula = false;
         O861AgenteCorreoCedula = "N";
         n861AgenteCorreoCedula = false;
         A861AgenteCorreoCedula = "N";
         n861AgenteCorreoCedula = false;
         i861AgenteCorreoCedula = "N";
         n861AgenteCorreoCedula = false;
         Z860AgenteCorreoPDF = "N";
         n860AgenteCorreoPDF = false;
         O860AgenteCorreoPDF = "N";
         n860AgenteCorreoPDF = false;
         A860AgenteCorreoPDF = "N";
         n860AgenteCorreoPDF = false;
         i860AgenteCorreoPDF = "N";
         n860AgenteCorreoPDF = false;
         // Columns 1005 to 1002 have no O field in this method, so only their Z, A and i copies
         // get "N", and each n field is set false three times.
         Z1005AgenteCorreoGtia7 = "N";
         n1005AgenteCorreoGtia7 = false;
         A1005AgenteCorreoGtia7 = "N";
         n1005AgenteCorreoGtia7 = false;
         i1005AgenteCorreoGtia7 = "N";
         n1005AgenteCorreoGtia7 = false;
         Z1004AgenteCorreoGtia6 = "N";
         n1004AgenteCorreoGtia6 = false;
         A1004AgenteCorreoGtia6 = "N";
         n1004AgenteCorreoGtia6 = false;
         i1004AgenteCorreoGtia6 = "N";
         n1004AgenteCorreoGtia6 = false;
         Z1003AgenteCorreoGtia5 = "N";
         n1003AgenteCorreoGtia5 = false;
         A1003AgenteCorreoGtia5 = "N";
         n1003AgenteCorreoGtia5 = false;
         i1003AgenteCorreoGtia5 = "N";
         n1003AgenteCorreoGtia5 = false;
         Z1002AgenteCorreoGtia4 = "N";
         n1002AgenteCorreoGtia4 = false;
         A1002AgenteCorreoGtia4 = "N";
         n1002AgenteCorreoGtia4 = false;
         i1002AgenteCorreoGtia4 = "N";
         n1002AgenteCorreoGtia4 = false;
         Z878AgenteCorreoGtia3 = "N";
         n878AgenteCorreoGtia3 = false;
         O878AgenteCorreoGtia3 = "N";
         n878AgenteCorreoGtia3 = false;
         A878AgenteCorreoGtia3 = "N";
         n878AgenteCorreoGtia3 = false;
         i878AgenteCorreoGtia3 = "N";
         n878AgenteCorreoGtia3 = false;
         Z859AgenteCorreoGtia2 = "N";
         n859AgenteCorreoGtia2 = false;
         O859AgenteCorreoGtia2 = "N";
         n859AgenteCorreoGtia2 = false;
         A859AgenteCorreoGtia2 = "N";
         n859AgenteCorreoGtia2 = false;
         i859AgenteCorreoGtia2 = "N";
         n859AgenteCorreoGtia2 = false;
         // Column 858 is the last one reset. After it, all ten flag columns hold "N" in every copy
         // this method sets, and all ten n fields are false.
         Z858AgenteCorreoGtia = "N";
         n858AgenteCorreoGtia = false;
         O858AgenteCorreoGtia = "N";
         n858AgenteCorreoGtia = false;
         A858AgenteCorreoGtia = "N";
         n858AgenteCorreoGtia = false;
         i858AgenteCorreoGtia = "N";
         n858AgenteCorreoGtia = false;
      }
	}
}
