/*
 * Sets up the state of a web page that lists user records in a paged grid, declares which
 * variables each client event exchanges, and releases its data resources at the end. initialize
 * gives the string fields an empty value and creates the form, the grid, the message lists, a
 * session handle and the DataStoreProvider whose result buffers receive fetched rows.
 * InitializeDynEvents maps each client event name to a handler, with the variables the client
 * sends and the ones it gets back. cleanup closes cursors and, for the main object only, the
 * connections. initialize must run before any fetch, because the arrays it hands to the provider
 * are the ones later reads fill.
 */
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.XML;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class mantenedorusuariosmobile : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs before any event or query: every field that later code reads or fills gets a usable
      /// value here, so nothing is left null when the page starts handling a request.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than the C# default of null, so string methods and
         // comparisons on these fields cannot throw NullReferenceException before a request
         // assigns them.
         wcpOAV23tbCountry = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV35fUsrCod = "";
         AV36fUsrName = "";
         AV14mUsrPerfil = "";
         AV12UsrCod = "";
         AV33titulo = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         AV30MUsrCod = "";
         AV18cError = "";
         AV19Error = "";
         AV32UsrPerfil = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // The grid container is bound to the current context here and receives a row for each
         // record rendered on a page.
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV29ImgUpdate = "";
         AV39Imgupdate_GXI = "";
         AV26ImgDelete = "";
         AV38Imgdelete_GXI = "";
         A37MUsrCod = "";
         A88MUsrName = "";
         A89MUsrPerfil = "";
         AV31ImgAccesos = "";
         AV43Imgaccesos_GXI = "";
         AV25ImgBloquea = "";
         AV40Imgbloquea_GXI = "";
         AV27ImgDesBloquea = "";
         AV41Imgdesbloquea_GXI = "";
         AV28ImgHabilitar = "";
         AV42Imghabilitar_GXI = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // The H000T2_ arrays are one-element result buffers: a fetch writes the current row into
         // element 0, overwriting the previous row. Each value array except AgenteIDNombre has a
         // bool array beside it whose name adds an n prefix, but only the three value arrays are
         // handed to the provider below.
         H000T2_A26CODIGOAGENTE = new int[1] ;
         H000T2_n26CODIGOAGENTE = new bool[] {false} ;
         H000T2_A5tbCountry = new string[] {""} ;
         H000T2_n5tbCountry = new bool[] {false} ;
         H000T2_A649AgenteIDNombre = new string[] {""} ;
         lV35fUsrCod = "";
         lV36fUsrName = "";
         A5tbCountry = "";
         // Buffers for the second statement. There are eleven arrays, and the order in which they
         // appear in the provider list below, not the order here, decides which column lands in
         // which array.
         H000T3_A5tbCountry = new string[] {""} ;
         H000T3_n5tbCountry = new bool[] {false} ;
         H000T3_A26CODIGOAGENTE = new int[1] ;
         H000T3_n26CODIGOAGENTE = new bool[] {false} ;
         H000T3_A86MUsrEst = new short[1] ;
         H000T3_n86MUsrEst = new bool[] {false} ;
         H000T3_A89MUsrPerfil = new string[] {""} ;
         H000T3_n89MUsrPerfil = new bool[] {false} ;
         H000T3_A88MUsrName = new string[] {""} ;
         H000T3_n88MUsrName = new bool[] {false} ;
         H000T3_A37MUsrCod = new string[] {""} ;
         // The third statement has a single long buffer, named nRecordCount.
         H000T4_ASUBFILE1_nRecordCount = new long[1] ;
         hsh = "";
         // The session is taken from the context once, here, so every handler in this object works
         // with the same session instance.
         AV7sdtAcceso = new SdtSdtAcceso(context);
         AV15WebSession = context.GetSession();
         Subfile1Row = new GXWebRow();
         GXt_char3 = "";
         AV34cFilePdf = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImage2_Jsonclick = "";
         ucScamessage1 = new GeneXus.WebControls.GXUserControl();
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttButton3_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         bttButton1_Jsonclick = "";
         // Two separate message lists are created, so messages kept in one are not mixed with
         // messages added to the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subSubfile1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Subfile1Column = new GXWebColumn();
         // Positions in this array must line up with the statements declared in
         // mantenedorusuariosmobile__default. Within each inner array, the buffer order must match
         // the column order that statement fetches. For example, the second statement fills
         // tbCountry and its flag first and MUsrCod last, which has no flag. Swapping two entries
         // would put values in the wrong array, or into an array of the wrong element type.
         pr_default = new DataStoreProvider(context, new mantenedorusuariosmobile__default(),
            new Object[][] {
                new Object[] {
               H000T2_A26CODIGOAGENTE, H000T2_A5tbCountry, H000T2_A649AgenteIDNombre
               }
               , new Object[] {
               H000T3_A5tbCountry, H000T3_n5tbCountry, H000T3_A26CODIGOAGENTE, H000T3_n26CODIGOAGENTE, H000T3_A86MUsrEst, H000T3_n86MUsrEst, H000T3_A89MUsrPerfil, H000T3_n89MUsrPerfil, H000T3_A88MUsrName, H000T3_n88MUsrName,
               H000T3_A37MUsrCod
               }
               , new Object[] {
               H000T4_ASUBFILE1_nRecordCount
               }
            }
         );
         // A value of 0 leaves the title field disabled from the start. REFRESH and the paging
         // events still send vTITULO, marked hsh:true.
         edtavTitulo_Enabled = 0;
      }

      /// <summary>
      /// Each event is registered by two calls with the same key. The first string opens the object
      /// with handler and iparms, and the second adds oparms and the closing brace. Neither string
      /// is balanced on its own, so each pair must stay together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the paging state, the filter values, the three image-column Visible flags
         // and the title, and returns nothing, because its oparms list is empty.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // INSERTAR sends tbCountry, MUsrCod and UsrCod to E130T2 and receives the same three
         // back, in reverse order.
         setEventMetadata("'INSERTAR'","{handler:'E130T2',iparms:[{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV30MUsrCod',fld:'vMUSRCOD',pic:'@!',type:'char'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'INSERTAR'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV30MUsrCod',fld:'vMUSRCOD',pic:'@!',type:'char'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // The row actions BLOQUEA and DESBLOQUEA send the whole grid state plus the row's
         // A37MUsrCod, so the grid can be reloaded with the same filters and page. They return
         // only UsrCod and A37MUsrCod.
         setEventMetadata("'BLOQUEA'","{handler:'E160T2',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'BLOQUEA'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'}]}");
         setEventMetadata("'DESBLOQUEA'","{handler:'E170T2',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'DESBLOQUEA'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'}]}");
         // HABILITAR sends the same inputs as BLOQUEA plus the two error variables, and also
         // receives both error variables back from E180T2.
         setEventMetadata("'HABILITAR'","{handler:'E180T2',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'},{av:'AV18cError',fld:'vCERROR',pic:'',type:'char'},{av:'AV19Error',fld:'vERROR',pic:'',type:'char'}]");
         setEventMetadata("'HABILITAR'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV19Error',fld:'vERROR',pic:'',type:'char'},{av:'AV18cError',fld:'vCERROR',pic:'',type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'}]}");
         // EXCEL sends no paging state or Visible flags. It sends AV32UsrPerfil, not the
         // AV14mUsrPerfil combo value that the grid events use, and it returns all eight of its
         // inputs.
         setEventMetadata("'EXCEL'","{handler:'E120T2',iparms:[{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'AV32UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'EXCEL'",",oparms:[{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV32UsrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // Each of the four paging events sends the same variables as REFRESH, in a different
         // order, and returns nothing. The handler moves the page, and the grid is redrawn from
         // the state that was sent.
         setEventMetadata("SUBFILE1_FIRSTPAGE","{handler:'subsubfile1_firstpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'}]");
         setEventMetadata("SUBFILE1_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_PREVPAGE","{handler:'subsubfile1_previouspage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'}]");
         setEventMetadata("SUBFILE1_PREVPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_NEXTPAGE","{handler:'subsubfile1_nextpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'}]");
         setEventMetadata("SUBFILE1_NEXTPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_LASTPAGE","{handler:'subsubfile1_lastpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'cmbavMusrest'},{av:'AV21MUsrEst',fld:'vMUSREST',pic:'9',type:'int'},{av:'edtavImgdesbloquea_Visible',ctrl:'vIMGDESBLOQUEA',prop:'Visible'},{av:'edtavImgbloquea_Visible',ctrl:'vIMGBLOQUEA',prop:'Visible'},{av:'edtavImgaccesos_Visible',ctrl:'vIMGACCESOS',prop:'Visible'},{av:'AV12UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV33titulo',fld:'vTITULO',pic:'',hsh:true,type:'char'},{av:'AV35fUsrCod',fld:'vFUSRCOD',pic:'@!',type:'char'},{av:'AV36fUsrName',fld:'vFUSRNAME',pic:'@!',type:'char'},{av:'cmbavMusrperfil'},{av:'AV14mUsrPerfil',fld:'vMUSRPERFIL',pic:'',type:'char'},{av:'AV37usrest',fld:'vUSREST',pic:'9',type:'int'},{av:'AV23tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'dynavCodigoagente'},{av:'AV22CodigoAgente',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'}]");
         setEventMetadata("SUBFILE1_LASTPAGE",",oparms:[]}");
         // The NULL key is bound to the validator Validv_Imghabilitar, with empty input and output
         // lists.
         setEventMetadata("NULL","{handler:'Validv_Imghabilitar',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are closed before the connection check, so open cursors are released whether or
      /// not this object owns the connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Only when IsMain is true are the context connections closed. Otherwise they stay open
         // for whatever else shares the same context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }

}
