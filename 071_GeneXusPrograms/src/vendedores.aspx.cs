/*
 * Part of an ASP.NET page class built on the GeneXus runtime, working with rows that hold country,
 * agent code, agent local id, vendor code, vendor name and vendor state columns.
 * InitializeDynEvents tells the client which page fields each server event takes in and sends
 * back. initialize gives every string field a non-null starting value and hands one-element result
 * buffers to a DataStoreProvider. cleanup releases that provider's open cursors, which
 * CloseCursors picks out by their position in the buffer list built in initialize, so those two
 * methods must change together. The class implements IRequiresSessionState so ASP.NET loads
 * session state, and initialize keeps the session in AV14WebSession.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Controls;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public partial class vendedores : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Each event gets its handler name, its inputs (iparms) and its outputs (oparms) from two
   /// calls. The first string opens an object without closing it, and the second starts with
   /// ",oparms:" and ends with "}". Together the pair read as one object, so the two calls must
   /// stay together and in this order.
   /// </summary>
   public override void InitializeDynEvents( )
   {
      // ENTER is the only event whose inputs start with postForm:true. It is also the only one
      // that reads the vendor code, the agent local id variable and the user code variable.
      setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV10AgenteLocalId',fld:'vAGENTELOCALID',pic:'',type:'char'},{av:'AV9VendedorCodigo',fld:'vVENDEDORCODIGO',pic:'ZZZZ9',type:'int'},{av:'AV15usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      // Every event here returns the same four values: AV7CODIGOAGENTE, AV8tbCountry,
      // dynAgenteLocalId and A27AgenteLocalId. ENTER returns nothing beyond them.
      setEventMetadata("ENTER",",oparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      // REFRESH reads the country and agent code fields and the mode on top of the four shared
      // values, and returns only the shared four.
      setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("REFRESH",",oparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      // VALID_TBCOUNTRY takes only the four shared values. The agent code and local id validators
      // below also read A5tbCountry and A26CODIGOAGENTE.
      setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      // Validating the agent code is the only event that reads and returns A57RZAGENTE, so a new
      // value for that field can reach the page after the agent code changes.
      setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'A57RZAGENTE',fld:'RZAGENTE',pic:'',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("VALID_CODIGOAGENTE",",oparms:[{av:'A57RZAGENTE',fld:'RZAGENTE',pic:'',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      // VALID_AGENTELOCALID works the same way for A436AgenteDirDest, which it reads and returns
      // along with the country and agent code inputs.
      setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'A436AgenteDirDest',fld:'AGENTEDIRDEST',pic:'',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("VALID_AGENTELOCALID",",oparms:[{av:'A436AgenteDirDest',fld:'AGENTEDIRDEST',pic:'',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      // The vendor code, name and state validators take and return only the four shared values. A
      // change to any of those three fields therefore updates no other field on the page.
      setEventMetadata("VALID_VENDEDORCODIGO","{handler:'Valid_Vendedorcodigo',iparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("VALID_VENDEDORCODIGO",",oparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      setEventMetadata("VALID_VENDEDORNOMBRE","{handler:'Valid_Vendedornombre',iparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("VALID_VENDEDORNOMBRE",",oparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      setEventMetadata("VALID_VENDOEDORESTADO","{handler:'Valid_Vendoedorestado',iparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
      setEventMetadata("VALID_VENDOEDORESTADO",",oparms:[{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
   }

   /// <summary>
   /// Cursors are closed on every call. Connections are closed only when IsMain is true and are
   /// left open otherwise.
   /// </summary>
   public override void cleanup( )
   {
      this.CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Closes five cursors by their index in the list given to pr_default in initialize. Index 1
   /// fills the T000Q3_ buffers, 13 the T000Q15_, 14 the T000Q16_, 17 the T000Q19_ and 18 the
   /// T000Q20_ buffers. No other index is closed here.
   /// </summary>
   protected override void CloseCursors( )
   {
      pr_default.close(1);
      pr_default.close(17);
      pr_default.close(13);
      pr_default.close(18);
      pr_default.close(14);
   }

   /// <summary>
   /// String fields get "" instead of the C# default null, helper objects are created, and every
   /// column the data layer can return gets a one-element array. The provider is built last because
   /// its constructor takes those arrays; building it earlier would hand it null references.
   /// </summary>
   public override void initialize( )
   {
      sPrefix = "";
      wcpOAV8tbCountry = "";
      wcpOAV10AgenteLocalId = "";
      wcpOAV15usrCod = "";
      wcpOGx_mode = "";
      // The Z and O copies start empty, like the A fields below. Comparing one of them with its A
      // field on a fresh page therefore finds two equal empty strings rather than a null.
      Z5tbCountry = "";
      Z27AgenteLocalId = "";
      Z659VendedorNombre = "";
      O659VendedorNombre = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      A5tbCountry = "";
      A27AgenteLocalId = "";
      GXKey = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      Form = new GXWebForm();
      GX_FocusControl = "";
      sStyleString = "";
      TempTags = "";
      AV11titulo = "";
      ClassString = "";
      StyleString = "";
      sImgUrl = "";
      imgBtn_first2_Jsonclick = "";
      imgBtn_first_separator2_Jsonclick = "";
      imgBtn_previous2_Jsonclick = "";
      imgBtn_previous_separator2_Jsonclick = "";
      imgBtn_next2_Jsonclick = "";
      imgBtn_next_separator2_Jsonclick = "";
      imgBtn_last2_Jsonclick = "";
      imgBtn_last_separator2_Jsonclick = "";
      imgBtn_select2_Jsonclick = "";
      imgBtn_select_separator2_Jsonclick = "";
      imgBtn_enter3_Jsonclick = "";
      imgBtn_enter2_separator2_Jsonclick = "";
      imgBtn_cancel3_Jsonclick = "";
      imgBtn_cancel2_separator2_Jsonclick = "";
      imgBtn_delete3_Jsonclick = "";
      imgBtn_delete2_separator2_Jsonclick = "";
      lblTextblocktbcountry2_Jsonclick = "";
      lblTextblockcodigoagente2_Jsonclick = "";
      lblTextblockrzagente2_Jsonclick = "";
      A57RZAGENTE = "";
      lblTextblockagentelocalid_Jsonclick = "";
      lblTextblockagentedirdest_Jsonclick = "";
      A436AgenteDirDest = "";
      lblTextblockvendedorcodigo_Jsonclick = "";
      lblTextblockvendedornombre_Jsonclick = "";
      A659VendedorNombre = "";
      lblTextblockvendoedorestado_Jsonclick = "";
      bttBtn_enter4_Jsonclick = "";
      bttBtn_cancel4_Jsonclick = "";
      bttBtn_delete4_Jsonclick = "";
      Gx_msg = "";
      forbiddenHiddens = new GXProperties( );
      hsh = "";
      sMode39 = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      endTrnMsgTxt = "";
      endTrnMsgCod = "";
      // The session is fetched once and kept in a field. IRequiresSessionState on the class is
      // what makes ASP.NET load session state for the request.
      AV14WebSession = context.GetSession();
      Z57RZAGENTE = "";
      Z436AgenteDirDest = "";
      // Each single-element array is one column slot for the cursor named in its prefix. Arrays
      // are reference types, so the provider can write into element 0 and the page can read the
      // value from there. A value array whose column has a matching bool array is followed by that
      // bool array in the provider list.
      T000Q4_A57RZAGENTE = new string[] {""} ;
      T000Q4_n57RZAGENTE = new bool[] {false} ;
      T000Q5_A436AgenteDirDest = new string[] {""} ;
      T000Q5_n436AgenteDirDest = new bool[] {false} ;
      // T000Q6 is the widest cursor, with 12 slots. It combines the vendor columns with RZAGENTE
      // and AgenteDirDest and the country, agent code and local id columns.
      T000Q6_A658VendedorCodigo = new int[1] ;
      T000Q6_A57RZAGENTE = new string[] {""} ;
      T000Q6_n57RZAGENTE = new bool[] {false} ;
      T000Q6_A436AgenteDirDest = new string[] {""} ;
      T000Q6_n436AgenteDirDest = new bool[] {false} ;
      T000Q6_A659VendedorNombre = new string[] {""} ;
      T000Q6_n659VendedorNombre = new bool[] {false} ;
      T000Q6_A660VendoedorEstado = new short[1] ;
      T000Q6_n660VendoedorEstado = new bool[] {false} ;
      // Numeric slots start at 0 through new int[1] and new short[1], while string slots start at
      // "". A read before any fetch therefore never yields null.
      T000Q6_A5tbCountry = new string[] {""} ;
      T000Q6_A26CODIGOAGENTE = new int[1] ;
      T000Q6_A27AgenteLocalId = new string[] {""} ;
      T000Q7_A57RZAGENTE = new string[] {""} ;
      T000Q7_n57RZAGENTE = new bool[] {false} ;
      T000Q8_A436AgenteDirDest = new string[] {""} ;
      T000Q8_n436AgenteDirDest = new bool[] {false} ;
      // T000Q9, T000Q10, T000Q11 and T000Q17 return the same four columns and nothing else:
      // country, agent code, agent local id and vendor code.
      T000Q9_A5tbCountry = new string[] {""} ;
      T000Q9_A26CODIGOAGENTE = new int[1] ;
      T000Q9_A27AgenteLocalId = new string[] {""} ;
      T000Q9_A658VendedorCodigo = new int[1] ;
      // T000Q3 and T000Q2 share one layout of eight slots: vendor code, name with its bool, state
      // with its bool, then country, agent code and local id.
      T000Q3_A658VendedorCodigo = new int[1] ;
      T000Q3_A659VendedorNombre = new string[] {""} ;
      T000Q3_n659VendedorNombre = new bool[] {false} ;
      T000Q3_A660VendoedorEstado = new short[1] ;
      T000Q3_n660VendoedorEstado = new bool[] {false} ;
      T000Q3_A5tbCountry = new string[] {""} ;
      T000Q3_A26CODIGOAGENTE = new int[1] ;
      T000Q3_A27AgenteLocalId = new string[] {""} ;
      T000Q10_A5tbCountry = new string[] {""} ;
      T000Q10_A26CODIGOAGENTE = new int[1] ;
      T000Q10_A27AgenteLocalId = new string[] {""} ;
      T000Q10_A658VendedorCodigo = new int[1] ;
      T000Q11_A5tbCountry = new string[] {""} ;
      T000Q11_A26CODIGOAGENTE = new int[1] ;
      T000Q11_A27AgenteLocalId = new string[] {""} ;
      T000Q11_A658VendedorCodigo = new int[1] ;
      T000Q2_A658VendedorCodigo = new int[1] ;
      T000Q2_A659VendedorNombre = new string[] {""} ;
      T000Q2_n659VendedorNombre = new bool[] {false} ;
      T000Q2_A660VendoedorEstado = new short[1] ;
      T000Q2_n660VendoedorEstado = new bool[] {false} ;
      T000Q2_A5tbCountry = new string[] {""} ;
      T000Q2_A26CODIGOAGENTE = new int[1] ;
      T000Q2_A27AgenteLocalId = new string[] {""} ;
      T000Q15_A57RZAGENTE = new string[] {""} ;
      T000Q15_n57RZAGENTE = new bool[] {false} ;
      T000Q16_A436AgenteDirDest = new string[] {""} ;
      T000Q16_n436AgenteDirDest = new bool[] {false} ;
      T000Q17_A5tbCountry = new string[] {""} ;
      T000Q17_A26CODIGOAGENTE = new int[1] ;
      T000Q17_A27AgenteLocalId = new string[] {""} ;
      T000Q17_A658VendedorCodigo = new int[1] ;
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      // Both collections start empty, so later code can add to them without null checks.
      gxdynajaxctrlcodr = new GxStringCollection();
      gxdynajaxctrldescr = new GxStringCollection();
      gxwrpcisep = "";
      // T000Q18 has seven slots: country, agent code and local id, plus AgenteEstado and
      // AgenteLocalEstado, each with its bool partner.
      T000Q18_A5tbCountry = new string[] {""} ;
      T000Q18_A26CODIGOAGENTE = new int[1] ;
      T000Q18_A27AgenteLocalId = new string[] {""} ;
      T000Q18_A648AgenteEstado = new short[1] ;
      T000Q18_n648AgenteEstado = new bool[] {false} ;
      T000Q18_A650AgenteLocalEstado = new short[1] ;
      T000Q18_n650AgenteLocalEstado = new bool[] {false} ;
      GXt_char8 = "";
      GXt_char7 = "";
      GXt_char6 = "";
      GXt_char5 = "";
      GXt_char4 = "";
      GXt_char3 = "";
      GXt_char2 = "";
      GXt_char1 = "";
      // T000Q19 and T000Q20 repeat the single-column shapes of the RZAGENTE and AgenteDirDest
      // cursors above. CloseCursors closes these two and T000Q15/T000Q16, but not T000Q4, T000Q5,
      // T000Q7 or T000Q8.
      T000Q19_A57RZAGENTE = new string[] {""} ;
      T000Q19_n57RZAGENTE = new bool[] {false} ;
      T000Q20_A436AgenteDirDest = new string[] {""} ;
      T000Q20_n436AgenteDirDest = new bool[] {false} ;
      // The provider gets the cursor definitions object and one buffer list per cursor. A list's
      // index is that cursor's number, for example 0 for T000Q2_, 13 for T000Q15_ and 16 for
      // T000Q18_. Indexes 10 to 12 get empty lists because those cursors take no output buffers.
      // Inserting or removing an entry shifts every later number, including the ones in
      // CloseCursors.
      pr_default = new DataStoreProvider(context, new vendedores__default(),
         new Object[][] {
             new Object[] {
            T000Q2_A658VendedorCodigo, T000Q2_A659VendedorNombre, T000Q2_n659VendedorNombre, T000Q2_A660VendoedorEstado, T000Q2_n660VendoedorEstado, T000Q2_A5tbCountry, T000Q2_A26CODIGOAGENTE, T000Q2_A27AgenteLocalId
            }
            , new Object[] {
            T000Q3_A658VendedorCodigo, T000Q3_A659VendedorNombre, T000Q3_n659VendedorNombre, T000Q3_A660VendoedorEstado, T000Q3_n660VendoedorEstado, T000Q3_A5tbCountry, T000Q3_A26CODIGOAGENTE, T000Q3_A27AgenteLocalId
            }
            , new Object[] {
            T000Q4_A57RZAGENTE, T000Q4_n57RZAGENTE
            }
            , new Object[] {
            T000Q5_A436AgenteDirDest, T000Q5_n436AgenteDirDest
            }
            , new Object[] {
            T000Q6_A658VendedorCodigo, T000Q6_A57RZAGENTE, T000Q6_n57RZAGENTE, T000Q6_A436AgenteDirDest, T000Q6_n436AgenteDirDest, T000Q6_A659VendedorNombre, T000Q6_n659VendedorNombre, T000Q6_A660VendoedorEstado, T000Q6_n660VendoedorEstado, T000Q6_A5tbCountry,
            T000Q6_A26CODIGOAGENTE, T000Q6_A27AgenteLocalId
            }
            , new Object[] {
            T000Q7_A57RZAGENTE, T000Q7_n57RZAGENTE
            }
            , new Object[] {
            T000Q8_A436AgenteDirDest, T000Q8_n436AgenteDirDest
            }
            , new Object[] {
            T000Q9_A5tbCountry, T000Q9_A26CODIGOAGENTE, T000Q9_A27AgenteLocalId, T000Q9_A658VendedorCodigo
            }
            , new Object[] {
            T000Q10_A5tbCountry, T000Q10_A26CODIGOAGENTE, T000Q10_A27AgenteLocalId, T000Q10_A658VendedorCodigo
            }
            , new Object[] {
            T000Q11_A5tbCountry, T000Q11_A26CODIGOAGENTE, T000Q11_A27AgenteLocalId, T000Q11_A658VendedorCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000Q15_A57RZAGENTE, T000Q15_n57RZAGENTE
            }
            , new Object[] {
            T000Q16_A436AgenteDirDest, T000Q16_n436AgenteDirDest
            }
            , new Object[] {
            T000Q17_A5tbCountry, T000Q17_A26CODIGOAGENTE, T000Q17_A27AgenteLocalId, T000Q17_A658VendedorCodigo
            }
            , new Object[] {
            T000Q18_A5tbCountry, T000Q18_A26CODIGOAGENTE, T000Q18_A27AgenteLocalId, T000Q18_A648AgenteEstado, T000Q18_n648AgenteEstado, T000Q18_A650AgenteLocalEstado, T000Q18_n650AgenteLocalEstado
            }
            , new Object[] {
            T000Q19_A57RZAGENTE, T000Q19_n57RZAGENTE
            }
            , new Object[] {
            T000Q20_A436AgenteDirDest, T000Q20_n436AgenteDirDest
            }
         }
      );
   }

}
}
