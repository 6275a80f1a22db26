/*
 * Sets up part of a web panel that lists mail records in a paged grid named SUBFILE1, filtered by
 * VIN, sender and sent and received dates, with row actions for PDF, certificate, sending and
 * cancelling. InitializeDynEvents tells the client which values each event sends to its server
 * handler and which values come back. initialize gives every field a non-null starting value and
 * wires three data-store cursors to the arrays they fill: grid rows, a row count, and one stored
 * file. cleanup releases those cursors when the request ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GxClasses.Helpers;
namespace GeneXus.Programs {
   public partial class consultacorreovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered by two calls with the same name. The first string opens an object
      /// with the handler name and its input list (iparms); the second adds the output list
      /// (oparms) and the closing brace. Neither half is a complete object on its own, so the pair
      /// must keep this order. In each entry, av names the server variable, fld or ctrl/prop names
      /// the client field or control property it maps to, and pic and type give its format.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // A refresh sends the paging state (first record on page, end-of-file flag, rows per
         // page), the row image variables, the update image's visibility and the four filter
         // values, so the grid can be rebuilt on the same page. Its output list is empty.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The insert action sends only the country and VIN, and both come back to the client as
         // outputs.
         setEventMetadata("'INSERTAR'","{handler:'E12312',iparms:[{av:'AV21TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'}]");
         setEventMetadata("'INSERTAR'",",oparms:[{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV21TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // The PDF action reads the current row's VIN, country and base64 file column, and returns
         // AV29VIN and AV6cFilePdf to the client.
         setEventMetadata("'PDF'","{handler:'E15312',iparms:[{av:'A967CorreoVIN',fld:'CORREOVIN',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV21TBCOUNTRY',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV29VIN',fld:'vVIN',pic:'',type:'char'},{av:'A975CorreoArchivo64',fld:'CORREOARCHIVO64',pic:'',type:'vchar'},{av:'AV6cFilePdf',fld:'vCFILEPDF',pic:'',type:'char'}]");
         setEventMetadata("'PDF'",",oparms:[{av:'AV29VIN',fld:'vVIN',pic:'',type:'char'},{av:'AV6cFilePdf',fld:'vCFILEPDF',pic:'',type:'char'}]}");
         // The certificate action receives the full grid and filter state plus the row's VIN,
         // sender, folio and the user code. The user code and the folio are its only outputs.
         setEventMetadata("'ACTA'","{handler:'E16312',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'A967CorreoVIN',fld:'CORREOVIN',pic:'',type:'char'},{av:'A968CorreoDe',fld:'CORREODE',pic:'',hsh:true,type:'char'},{av:'A978CorreoFolioActa',fld:'CORREOFOLIOACTA',pic:'ZZZZZZZZ9',type:'int'},{av:'AV25UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'ACTA'",",oparms:[{av:'AV25UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A978CorreoFolioActa',fld:'CORREOFOLIOACTA',pic:'ZZZZZZZZ9',type:'int'}]}");
         // The send action also reads the row's state column (A979CorreoEstado) together with its
         // combo control. It returns nothing.
         setEventMetadata("'ENVIO'","{handler:'E17312',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'A978CorreoFolioActa',fld:'CORREOFOLIOACTA',pic:'ZZZZZZZZ9',type:'int'},{av:'cmbCorreoEstado'},{av:'A979CorreoEstado',fld:'CORREOESTADO',pic:'',hsh:true,type:'char'},{av:'A967CorreoVIN',fld:'CORREOVIN',pic:'',type:'char'},{av:'A968CorreoDe',fld:'CORREODE',pic:'',hsh:true,type:'char'},{av:'AV25UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'}]");
         setEventMetadata("'ENVIO'",",oparms:[]}");
         // The cancel action receives the grid and filter state and the row's country and VIN, and
         // returns those two keys.
         setEventMetadata("'ANULAR'","{handler:'E18312',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A967CorreoVIN',fld:'CORREOVIN',pic:'',type:'char'}]");
         setEventMetadata("'ANULAR'",",oparms:[{av:'A967CorreoVIN',fld:'CORREOVIN',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]}");
         // The four paging events declare identical inputs and no outputs. Only the handler names
         // differ, so a change to the filter or image list should be repeated in all of them and
         // in REFRESH.
         setEventMetadata("SUBFILE1_FIRSTPAGE","{handler:'subsubfile1_firstpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'}]");
         setEventMetadata("SUBFILE1_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_PREVPAGE","{handler:'subsubfile1_previouspage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'}]");
         setEventMetadata("SUBFILE1_PREVPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_NEXTPAGE","{handler:'subsubfile1_nextpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'}]");
         setEventMetadata("SUBFILE1_NEXTPAGE",",oparms:[]}");
         setEventMetadata("SUBFILE1_LASTPAGE","{handler:'subsubfile1_lastpage',iparms:[{av:'SUBFILE1_nFirstRecordOnPage',type:'int'},{av:'SUBFILE1_nEOF',type:'int'},{av:'subSubfile1_Rows',ctrl:'SUBFILE1',prop:'Rows'},{av:'AV12ImgDelete',fld:'vIMGDELETE',pic:'',type:'bits'},{av:'AV14ImgUpdate',fld:'vIMGUPDATE',pic:'',type:'bits'},{av:'AV13Imgpdf',fld:'vIMGPDF',pic:'',type:'bits'},{av:'AV15Imgver',fld:'vIMGVER',pic:'',type:'bits'},{av:'AV36ImgActa',fld:'vIMGACTA',pic:'',type:'bits'},{av:'AV37ImgEnvio',fld:'vIMGENVIO',pic:'',type:'bits'},{av:'edtavImgupdate_Visible',ctrl:'vIMGUPDATE',prop:'Visible'},{av:'AV31CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'AV32CorreoDe',fld:'vCORREODE',pic:'',type:'char'},{av:'AV33CorreoEnvio',fld:'vCORREOENVIO',pic:'',type:'date'},{av:'AV34CorreoRecibido',fld:'vCORREORECIBIDO',pic:'',type:'date'}]");
         setEventMetadata("SUBFILE1_LASTPAGE",",oparms:[]}");
         // The two date validations and the state validation registered under "NULL" take no
         // inputs and return no outputs.
         setEventMetadata("VALIDV_CORREOENVIO","{handler:'Validv_Correoenvio',iparms:[]");
         setEventMetadata("VALIDV_CORREOENVIO",",oparms:[]}");
         setEventMetadata("VALIDV_CORREORECIBIDO","{handler:'Validv_Correorecibido',iparms:[]");
         setEventMetadata("VALIDV_CORREORECIBIDO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Correoestado',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Runs when the request ends.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed first, before any connection they use is closed.
         CloseCursors();
         // Only the top-level object closes the context's connections. When the panel runs inside
         // another object, the connections stay open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Gives every field a defined value before any event runs. Strings start empty, dates start
      /// at DateTime.MinValue, and controls, the grid and its rows and columns are created against
      /// the current context.
      /// </summary>
      public override void initialize( )
      {
         // wcpOAV21TBCOUNTRY is kept separately from AV21TBCOUNTRY.
         wcpOAV21TBCOUNTRY = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV12ImgDelete = "";
         AV14ImgUpdate = "";
         AV13Imgpdf = "";
         AV15Imgver = "";
         AV36ImgActa = "";
         AV37ImgEnvio = "";
         AV31CorreoVIN = "";
         AV32CorreoDe = "";
         // DateTime.MinValue is the empty date for the two date filters. With these values the
         // filters start blank rather than null.
         AV33CorreoEnvio = DateTime.MinValue;
         AV34CorreoRecibido = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV29VIN = "";
         A975CorreoArchivo64 = "";
         AV6cFilePdf = "";
         AV25UsrCod = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // The grid container is bound to the context, so its rows render into the current
         // request.
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A5tbCountry = "";
         // The _GXI strings are kept beside the matching image variables AV14ImgUpdate,
         // AV12ImgDelete and so on. They are reset separately here.
         AV39Imgupdate_GXI = "";
         AV38Imgdelete_GXI = "";
         AV41Imgver_GXI = "";
         AV40Imgpdf_GXI = "";
         A967CorreoVIN = "";
         A968CorreoDe = "";
         A969CorreoEnvio = DateTime.MinValue;
         A970CorreoRecibido = DateTime.MinValue;
         A971CorreoAsunto = "";
         A976CorreoCargaFecha = DateTime.MinValue;
         A977CorreoCargaHora = "";
         AV42Imgacta_GXI = "";
         AV43Imgenvio_GXI = "";
         A979CorreoEstado = "";
         lV31CorreoVIN = "";
         lV32CorreoDe = "";
         // These single-element arrays are the output buffers for the first cursor. Each fetch
         // overwrites element 0 with the current row's column value.
         H00312_A979CorreoEstado = new string[] {""} ;
         // Each n-prefixed bool array is paired with the column array before it and receives that
         // column's null flag. The folio buffer is int[1], so it starts at 0.
         H00312_n979CorreoEstado = new bool[] {false} ;
         H00312_A978CorreoFolioActa = new int[1] ;
         H00312_n978CorreoFolioActa = new bool[] {false} ;
         H00312_A977CorreoCargaHora = new string[] {""} ;
         H00312_n977CorreoCargaHora = new bool[] {false} ;
         H00312_A976CorreoCargaFecha = new DateTime[] {DateTime.MinValue} ;
         H00312_n976CorreoCargaFecha = new bool[] {false} ;
         H00312_A971CorreoAsunto = new string[] {""} ;
         H00312_n971CorreoAsunto = new bool[] {false} ;
         H00312_A970CorreoRecibido = new DateTime[] {DateTime.MinValue} ;
         H00312_n970CorreoRecibido = new bool[] {false} ;
         H00312_A969CorreoEnvio = new DateTime[] {DateTime.MinValue} ;
         H00312_n969CorreoEnvio = new bool[] {false} ;
         H00312_A968CorreoDe = new string[] {""} ;
         H00312_n968CorreoDe = new bool[] {false} ;
         // VIN and country have no null-flag arrays, so this cursor reports no null flag for them.
         H00312_A967CorreoVIN = new string[] {""} ;
         H00312_A5tbCountry = new string[] {""} ;
         // The second cursor returns one number, the grid's record count, in element 0 of this
         // long array.
         H00313_ASUBFILE1_nRecordCount = new long[1] ;
         AV23titulo = "";
         AV20sdtAcceso = new SdtSdtAcceso(context);
         // The session object is taken once here and held for the life of the panel instance.
         AV30WebSession = context.GetSession();
         Subfile1Row = new GXWebRow();
         // The file object is rooted at the application's physical path.
         AV8file = new GxFile( context.GetPhysicalPath( ));
         // Buffers for the third cursor: VIN, country and the base64 file column with its null
         // flag.
         H00314_A967CorreoVIN = new string[] {""} ;
         H00314_A5tbCountry = new string[] {""} ;
         H00314_A975CorreoArchivo64 = new string[] {""} ;
         H00314_n975CorreoArchivo64 = new bool[] {false} ;
         AV5blob = "";
         Gx_msg = "";
         GXt_char1 = "";
         TempTags = "";
         ucScamessage1 = new GXUserControl();
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgBtninsert_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttButton1_Jsonclick = "";
         // Two separate message lists are created here, BackMsgLst and LclMsgLst.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subSubfile1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Subfile1Column = new GXWebColumn();
         // The provider takes its cursor definitions from consultacorreovalrero__default and one
         // buffer array per cursor, matched by position. Index 0 is the H00312 row buffers, index
         // 1 is the H00313 count, and index 2 is the H00314 file buffers. Inside each inner array
         // the buffers must follow the column order of that cursor's select. Adding, removing or
         // reordering an entry here without the same change to the cursor definition would place
         // values into the wrong fields.
         pr_default = new DataStoreProvider(context, new consultacorreovalrero__default(),
            new Object[][] {
                new Object[] {
               H00312_A979CorreoEstado, H00312_n979CorreoEstado, H00312_A978CorreoFolioActa, H00312_n978CorreoFolioActa, H00312_A977CorreoCargaHora, H00312_n977CorreoCargaHora, H00312_A976CorreoCargaFecha, H00312_n976CorreoCargaFecha, H00312_A971CorreoAsunto, H00312_n971CorreoAsunto,
               H00312_A970CorreoRecibido, H00312_n970CorreoRecibido, H00312_A969CorreoEnvio, H00312_n969CorreoEnvio, H00312_A968CorreoDe, H00312_n968CorreoDe, H00312_A967CorreoVIN, H00312_A5tbCountry
               }
               , new Object[] {
               H00313_ASUBFILE1_nRecordCount
               }
               , new Object[] {
               H00314_A967CorreoVIN, H00314_A5tbCountry, H00314_A975CorreoArchivo64, H00314_n975CorreoArchivo64
               }
            }
         );
         // Sets the Enabled property of the title edit control to 0. This is the last step of
         // initialize.
         edtavTitulo_Enabled = 0;
      }
   }

}
