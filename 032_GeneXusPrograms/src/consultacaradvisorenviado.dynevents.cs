/*
 * Tells the page framework which server handler runs for each client event on this grid page, and
 * which screen values travel with it. It also releases database resources when the page object is
 * cleaned up. In InitializeDynEvents, each event name gets a handler, an iparms list of values
 * sent in, and an oparms list of values sent back. The filter variables, the grid paging counters
 * and the four column-visibility flags recur across many lists, so refresh, paging and the send,
 * resend and delete actions all receive the same filter state. cleanup closes cursors first, and
 * closes connections only when IsMain is true.
 */
using GeneXus.Programs;
using GeneXus.Http;
using System.Web.SessionState;
using System.Data.SqlClient;
namespace GeneXus.Programs {
   public partial class consultacaradvisorenviado : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered in two calls under the same key. The first string opens the
      /// object and ends after iparms with an unclosed brace, and the second starts with a comma
      /// and closes it. The pair only forms one complete object when both are present and in this
      /// order, so edit or move them together.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // In each entry, av names the variable or control, fld the form field, and ctrl/prop a
         // control property. pic is the GeneXus picture: '@!' turns input to upper case, and
         // 'ZZZZZZZZZ9' shows up to ten digits with leading zeros suppressed, so 42 displays as 42
         // and 0 displays as 0. Refresh takes the paging counters, every filter variable and the
         // visibility of four columns.
         this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'}]");
         // Refresh returns no variable values to the client.
         this.setEventMetadata("REFRESH",",oparms:[]}");
         // Export sends the filter variables plus AV99Op, but neither the paging counters nor the
         // visibility flags. The handler therefore gets no information about which grid page is on
         // screen.
         this.setEventMetadata("'EXCEL'","{handler:'E122N2',iparms:[{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV99Op',fld:'vOP',pic:'@!',type:'char'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'}]");
         // The output list holds the same thirteen variables as the input list in reverse order,
         // so every filter value comes back to the client after the export.
         this.setEventMetadata("'EXCEL'",",oparms:[{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV99Op',fld:'vOP',pic:'@!',type:'char'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // Besides the paging counters, filters and visibility flags, this also sends A5tbCountry,
         // A839CarFolio and A801CarDet_vin. These are the same three values that CARADVISOR and
         // ELIMINAR return. Adding a filter means adding it here as well as to REFRESH.
         this.setEventMetadata("'ENVIAR WS'","{handler:'E152N2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'}]");
         // The only value returned is AV98Json. The unqualified call is the same setEventMetadata
         // as this.setEventMetadata.
         setEventMetadata("'ENVIAR WS'",",oparms:[{av:'AV98Json',fld:'vJSON',pic:'',type:'vchar'}]}");
         // Sends the row values A839CarFolio, A801CarDet_vin, A902CarDet_Envio and
         // A903CarDet_Respuesta together with AV78CarFolio and AV89CarDet_vin. No paging counters
         // are sent, and of the filters only AV40tbCountry.
         this.setEventMetadata("'VER JSON'","{handler:'E162N2',iparms:[{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'},{av:'AV90CarDet_Envio',fld:'vCARDET_ENVIO',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV78CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV89CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'A902CarDet_Envio',fld:'CARDET_ENVIO',pic:'',type:'svchar'},{av:'A903CarDet_Respuesta',fld:'CARDET_RESPUESTA',pic:'',type:'svchar'}]");
         // Returns five variables, including both AV90CarDet_Envio and AV91CarDet_Respuesta, so
         // the client receives both text fields whichever was asked for.
         setEventMetadata("'VER JSON'",",oparms:[{av:'AV78CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV89CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV90CarDet_Envio',fld:'vCARDET_ENVIO',pic:'',type:'svchar'},{av:'AV91CarDet_Respuesta',fld:'vCARDET_RESPUESTA',pic:'',type:'svchar'}]}");
         // The input list matches VER JSON's except that AV91CarDet_Respuesta replaces
         // AV90CarDet_Envio.
         this.setEventMetadata("'RESPUESTA'","{handler:'E172N2',iparms:[{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'},{av:'AV91CarDet_Respuesta',fld:'vCARDET_RESPUESTA',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV78CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV89CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'A902CarDet_Envio',fld:'CARDET_ENVIO',pic:'',type:'svchar'},{av:'A903CarDet_Respuesta',fld:'CARDET_RESPUESTA',pic:'',type:'svchar'}]");
         // This output list is identical to VER JSON's, so a change to one should be checked
         // against the other.
         setEventMetadata("'RESPUESTA'",",oparms:[{av:'AV78CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV89CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV90CarDet_Envio',fld:'vCARDET_ENVIO',pic:'',type:'svchar'},{av:'AV91CarDet_Respuesta',fld:'vCARDET_RESPUESTA',pic:'',type:'svchar'}]}");
         // The input list is identical to ENVIAR WS's, entry for entry.
         this.setEventMetadata("'REENVIAR WS'","{handler:'E182N2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'}]");
         // Unlike ENVIAR WS, this returns nothing, so AV98Json is not sent back to the client
         // after a resend.
         this.setEventMetadata("'REENVIAR WS'",",oparms:[]}");
         // Needs only the profile, A36UsrCod, AV47usrCod and the three row values. No paging
         // counters or filters are sent.
         this.setEventMetadata("'CARADVISOR'","{handler:'E202N2',iparms:[{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',type:'char'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'}]");
         // Returns AV47usrCod and the three row values, the same output list that ELIMINAR uses.
         this.setEventMetadata("'CARADVISOR'",",oparms:[{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]}");
         // Takes REENVIAR WS's input list plus cmbCarDet_Estado and A865CarDet_Estado, inserted
         // before the three row values. A865CarDet_Estado is the only entry in this method marked
         // hsh:true.
         this.setEventMetadata("'ELIMINAR'","{handler:'E192N2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'cmbCarDet_Estado'},{av:'A865CarDet_Estado',fld:'CARDET_ESTADO',pic:'9',hsh:true,type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'}]");
         // The output list is identical to CARADVISOR's.
         this.setEventMetadata("'ELIMINAR'",",oparms:[{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A801CarDet_vin',fld:'CARDET_VIN',pic:'',type:'svchar'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]}");
         // Each of the four paging events sends exactly REFRESH's input list. Moving between pages
         // therefore carries the current filters and visibility flags, and a new filter must be
         // added to all five lists.
         this.setEventMetadata("GRID1_FIRSTPAGE","{handler:'subgrid1_firstpage',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'}]");
         // Paging returns no variable values, as REFRESH does.
         setEventMetadata("GRID1_FIRSTPAGE",",oparms:[]}");
         // Same input list as GRID1_FIRSTPAGE, with handler subgrid1_previouspage.
         this.setEventMetadata("GRID1_PREVPAGE","{handler:'subgrid1_previouspage',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'}]");
         setEventMetadata("GRID1_PREVPAGE",",oparms:[]}");
         // Same input list again, with handler subgrid1_nextpage.
         this.setEventMetadata("GRID1_NEXTPAGE","{handler:'subgrid1_nextpage',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'}]");
         setEventMetadata("GRID1_NEXTPAGE",",oparms:[]}");
         // Same input list again, with handler subgrid1_lastpage.
         this.setEventMetadata("GRID1_LASTPAGE","{handler:'subgrid1_lastpage',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'subGrid1_Rows',ctrl:'GRID1',prop:'Rows'},{av:'AV95fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV97CarDet_email',fld:'vCARDET_EMAIL',pic:'',type:'svchar'},{av:'AV47usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV74usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV40tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtCarFolio_Visible',ctrl:'CARFOLIO',prop:'Visible'},{av:'edtCarFileName_Visible',ctrl:'CARFILENAME',prop:'Visible'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'edtavImgeliminar_Visible',ctrl:'vIMGELIMINAR',prop:'Visible'},{av:'AV62folio',fld:'vFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV63vin',fld:'vVIN',pic:'',type:'svchar'},{av:'AV66customerId',fld:'vCUSTOMERID',pic:'',type:'svchar'},{av:'AV64dealerNr',fld:'vDEALERNR',pic:'',type:'svchar'},{av:'AV69CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV72CarDet_FirstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV70CarFechaSend',fld:'vCARFECHASEND',pic:'',type:'date'},{av:'AV75CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'cmbavCardet_estado'},{av:'AV93CarDet_Estado',fld:'vCARDET_ESTADO',pic:'9',type:'int'}]");
         setEventMetadata("GRID1_LASTPAGE",",oparms:[]}");
         // The validation events below all have empty input and output lists, so each one only
         // names its handler. The handlers get no screen values through this metadata.
         this.setEventMetadata("VALIDV_TBCOUNTRY","{handler:'Validv_Tbcountry',iparms:[]");
         setEventMetadata("VALIDV_TBCOUNTRY",",oparms:[]}");
         // Registered under VALIDV_CARFECHASEND, matching the vCARFECHASEND field used in the
         // filter lists above.
         this.setEventMetadata("VALIDV_CARFECHASEND","{handler:'Validv_Carfechasend',iparms:[]");
         setEventMetadata("VALIDV_CARFECHASEND",",oparms:[]}");
         // Registered under VALIDV_FECHA, matching the vFECHA field used in the filter lists
         // above.
         this.setEventMetadata("VALIDV_FECHA","{handler:'Validv_Fecha',iparms:[]");
         setEventMetadata("VALIDV_FECHA",",oparms:[]}");
         // The VALID_ keys match fields without the leading v: TBCOUNTRY here and CARFOLIO next.
         this.setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         this.setEventMetadata("VALID_CARFOLIO","{handler:'Valid_Carfolio',iparms:[]");
         setEventMetadata("VALID_CARFOLIO",",oparms:[]}");
         // The key is the literal string "NULL", and the handler is Valid_Cardet_estado. The
         // second call must use the same key for the closing oparms part to pair with this
         // opening.
         this.setEventMetadata("NULL","{handler:'Valid_Cardet_estado',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Frees data resources when the page object is disposed.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed first, whatever the value of IsMain.
         CloseCursors();
         // Connections on the context are closed only when IsMain is true. Otherwise only the
         // cursors are released and the connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

   }

}
