/*
 * Registers, for each browser-side event of a web page, the server handler and the variables sent
 * in and returned, then sets up the page's per-request state. InitializeDynEvents records the
 * handler names and parameter lists for the refresh, action buttons, grid paging and validation
 * events. initialize gives every string an empty value and every date DateTime.MinValue, allocates
 * one-element buffers for four data queries, and hands those buffers to a DataStoreProvider, so it
 * has to run before any query reads rows. cleanup closes the open cursors and, only when this page
 * is the main program, the context's database connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class subircaradvisor : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same key. The first
      /// string opens the description with the handler name and the iparms list and leaves its
      /// brace open. The second string begins with a comma and supplies oparms, then closes with
      /// "]}". Read together, the two calls form one object, so when you edit an entry, keep the
      /// split and the brackets balanced across both calls.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the grid paging state (first record on the page, the end-of-file flag and
         // the Rows property) and the filter inputs: date, user code, profile, country, state
         // combo, file name and upload date. It also sends the visibility of the resend image. Its
         // oparms list is empty, so a refresh returns nothing through this list.
         this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'}]");
         // The empty oparms here closes the REFRESH description opened on the previous line.
         setEventMetadata("REFRESH",",oparms:[]}");
         // 'ENVIAR WS' sends the same paging and filter values as REFRESH plus the current row's
         // TBCOUNTRY and CARFOLIO and vFILENAME. It returns vMENSAJE, CARFOLIO and vUSRCOD to the
         // browser.
         this.setEventMetadata("'ENVIAR WS'","{handler:'E152M2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV87Filename',fld:'vFILENAME',pic:'',type:'char'}]");
         setEventMetadata("'ENVIAR WS'",",oparms:[{av:'AV96mensaje',fld:'vMENSAJE',pic:'',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'}]}");
         // 'REENVIAR WS' takes the same set of inputs as 'ENVIAR WS', listed in a different order,
         // and returns the same three outputs.
         this.setEventMetadata("'REENVIAR WS'","{handler:'E162M2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV87Filename',fld:'vFILENAME',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
         setEventMetadata("'REENVIAR WS'",",oparms:[{av:'AV96mensaje',fld:'vMENSAJE',pic:'',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'}]}");
         // 'ELIMINAR' also sends the row's USRCOD, and this entry marks it hsh:true, the same flag
         // the three sum fields carry under 'CARCREADOS'. Its output list is empty.
         this.setEventMetadata("'ELIMINAR'","{handler:'E182M2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'A36UsrCod',fld:'USRCOD',pic:'@!',hsh:true,type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("'ELIMINAR'",",oparms:[]}");
         // 'VERREGISTROS' sends only the row key, TBCOUNTRY and CARFOLIO, and returns the same two
         // fields. Because it carries no paging values, it does not pass the grid's position.
         this.setEventMetadata("'VERREGISTROS'","{handler:'E232M2',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("'VERREGISTROS'",",oparms:[{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]}");
         // 'EXCEL' sends no paging values. Its inputs are the country, folio, the detail filters
         // (vin, customer id, dealer number, first name, customer event id), file name, dates,
         // user and profile. The oparms list returns those same twelve variables in reverse order.
         this.setEventMetadata("'EXCEL'","{handler:'E122M2',iparms:[{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV100CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV119CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'AV118CarDet_customerId',fld:'vCARDET_CUSTOMERID',pic:'',type:'svchar'},{av:'AV110CarDet_dealerNr',fld:'vCARDET_DEALERNR',pic:'',type:'svchar'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV111CarDet_firstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV109CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'}]");
         setEventMetadata("'EXCEL'",",oparms:[{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV109CarDet_customerEventId',fld:'vCARDET_CUSTOMEREVENTID',pic:'',type:'svchar'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'},{av:'AV111CarDet_firstName',fld:'vCARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV110CarDet_dealerNr',fld:'vCARDET_DEALERNR',pic:'',type:'svchar'},{av:'AV118CarDet_customerId',fld:'vCARDET_CUSTOMERID',pic:'',type:'svchar'},{av:'AV119CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'AV100CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // 'SUBIR' takes the standard paging and filter set, and vTBCOUNTRY is the only value it
         // returns.
         this.setEventMetadata("'SUBIR'","{handler:'E132M2',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'}]");
         setEventMetadata("'SUBIR'",",oparms:[{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'}]}");
         // 'EJEMPLO CSV' exchanges no variables in either direction.
         this.setEventMetadata("'EJEMPLO CSV'","{handler:'E222M1',iparms:[]");
         setEventMetadata("'EJEMPLO CSV'",",oparms:[]}");
         // 'VER JSON' sends both the stored row columns CARJSONENVIADO and CARJSONRESPUESTA and
         // their vCAR counterparts. It returns vCARFOLIO, vUSRCOD and the two vCAR JSON variables,
         // so the browser receives the JSON through the variables, not the table columns.
         this.setEventMetadata("'VER JSON'","{handler:'E192M2',iparms:[{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV121CarJsonEnviado',fld:'vCARJSONENVIADO',pic:'',type:'vchar'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV100CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A868CarJsonEnviado',fld:'CARJSONENVIADO',pic:'',type:'vchar'},{av:'A869CarJsonRespuesta',fld:'CARJSONRESPUESTA',pic:'',type:'vchar'}]");
         setEventMetadata("'VER JSON'",",oparms:[{av:'AV100CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV121CarJsonEnviado',fld:'vCARJSONENVIADO',pic:'',type:'vchar'},{av:'AV103CarJsonRespuesta',fld:'vCARJSONRESPUESTA',pic:'',type:'vchar'}]}");
         // 'RESPUESTA' uses the same input columns as 'VER JSON', swapping the sent-JSON variable
         // for the response variable, and returns the identical output list.
         this.setEventMetadata("'RESPUESTA'","{handler:'E202M2',iparms:[{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV103CarJsonRespuesta',fld:'vCARJSONRESPUESTA',pic:'',type:'vchar'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV100CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A868CarJsonEnviado',fld:'CARJSONENVIADO',pic:'',type:'vchar'},{av:'A869CarJsonRespuesta',fld:'CARJSONRESPUESTA',pic:'',type:'vchar'}]");
         setEventMetadata("'RESPUESTA'",",oparms:[{av:'AV100CarFolio',fld:'vCARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV121CarJsonEnviado',fld:'vCARJSONENVIADO',pic:'',type:'vchar'},{av:'AV103CarJsonRespuesta',fld:'vCARJSONRESPUESTA',pic:'',type:'vchar'}]}");
         // 'CARCREADOS' sends the three counters vCARSUMA, vCARSUMAOK and vCARSUMAERROR, each
         // flagged hsh:true, together with the row key, file name and message. It returns message,
         // file name, folio, user and country.
         this.setEventMetadata("'CARCREADOS'","{handler:'E212M2',iparms:[{av:'AV122CarSuma',fld:'vCARSUMA',pic:'ZZZZZ9',hsh:true,type:'int'},{av:'AV123CarSumaOK',fld:'vCARSUMAOK',pic:'ZZZZZ9',hsh:true,type:'int'},{av:'AV124CarSumaError',fld:'vCARSUMAERROR',pic:'ZZZZZ9',hsh:true,type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV87Filename',fld:'vFILENAME',pic:'',type:'char'},{av:'AV96mensaje',fld:'vMENSAJE',pic:'',type:'char'}]");
         setEventMetadata("'CARCREADOS'",",oparms:[{av:'AV96mensaje',fld:'vMENSAJE',pic:'',type:'char'},{av:'AV87Filename',fld:'vFILENAME',pic:'',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]}");
         // The four paging events (first, previous, next and last) carry exactly the REFRESH input
         // list. A page change therefore sends the same filter values that a refresh does, and
         // none of them returns outputs.
         setEventMetadata("GRID_FIRSTPAGE","{handler:'subgrid_firstpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'}]");
         setEventMetadata("GRID_FIRSTPAGE",",oparms:[]}");
         setEventMetadata("GRID_PREVPAGE","{handler:'subgrid_previouspage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'}]");
         setEventMetadata("GRID_PREVPAGE",",oparms:[]}");
         setEventMetadata("GRID_NEXTPAGE","{handler:'subgrid_nextpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'}]");
         setEventMetadata("GRID_NEXTPAGE",",oparms:[]}");
         setEventMetadata("GRID_LASTPAGE","{handler:'subgrid_lastpage',iparms:[{av:'GRID_nFirstRecordOnPage',type:'int'},{av:'GRID_nEOF',type:'int'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV120Fecha',fld:'vFECHA',pic:'',type:'date'},{av:'AV27usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'AV99usrPerfil',fld:'vUSRPERFIL',pic:'',type:'char'},{av:'AV12tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'edtavImgreenvia_Visible',ctrl:'vIMGREENVIA',prop:'Visible'},{av:'cmbavCarestado'},{av:'AV108CarEstado',fld:'vCARESTADO',pic:'9',type:'int'},{av:'AV98CarFileName',fld:'vCARFILENAME',pic:'',type:'char'},{av:'AV112CarFechaUpload',fld:'vCARFECHAUPLOAD',pic:'',type:'date'}]");
         setEventMetadata("GRID_LASTPAGE",",oparms:[]}");
         // The validation events for the upload date, the date, country and folio fields exchange
         // no variables.
         setEventMetadata("VALIDV_CARFECHAUPLOAD","{handler:'Validv_Carfechaupload',iparms:[]");
         setEventMetadata("VALIDV_CARFECHAUPLOAD",",oparms:[]}");
         setEventMetadata("VALIDV_FECHA","{handler:'Validv_Fecha',iparms:[]");
         setEventMetadata("VALIDV_FECHA",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CARFOLIO","{handler:'Valid_Carfolio',iparms:[]");
         setEventMetadata("VALID_CARFOLIO",",oparms:[]}");
         // The handler Validv_Imgdel is registered under the event name "NULL", with empty input
         // and output lists.
         setEventMetadata("NULL","{handler:'Validv_Imgdel',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Releases the page's data resources once processing ends.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed first, whether or not the page owns the connection.
         CloseCursors();
         // Connections are closed only when this page is the main program; otherwise the shared
         // context's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets every field to its empty state and wires the data store. It must run before any query
      /// executes, because the provider below keeps references to the buffer arrays created here.
      /// </summary>
      public override void initialize( )
      {
         // Empty strings and DateTime.MinValue serve as the blank values for character and date
         // variables throughout this method.
         wcpOAV12tbCountry = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV98CarFileName = "";
         // DateTime.MinValue marks a date with no value; a little further down, Gx_date is
         // replaced with today's date.
         AV112CarFechaUpload = DateTime.MinValue;
         AV120Fecha = DateTime.MinValue;
         AV27usrcod = "";
         AV99usrPerfil = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV87Filename = "";
         AV119CarDet_vin = "";
         AV118CarDet_customerId = "";
         AV110CarDet_dealerNr = "";
         AV111CarDet_firstName = "";
         AV109CarDet_customerEventId = "";
         AV121CarJsonEnviado = "";
         A868CarJsonEnviado = "";
         A869CarJsonRespuesta = "";
         AV103CarJsonRespuesta = "";
         AV96mensaje = "";
         GX_FocusControl = "";
         // The form and the grid container are built with the current context, which the grid
         // needs in order to render rows.
         Form = new GXWebForm();
         sPrefix = "";
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A5tbCountry = "";
         A36UsrCod = "";
         AV94ImgVer = "";
         AV133Imgver_GXI = "";
         AV71ImgWS = "";
         AV129Imgws_GXI = "";
         A840CarFileName = "";
         AV125ImgSubmit = "";
         AV135Imgsubmit_GXI = "";
         AV73ImgCar = "";
         AV131Imgcar_GXI = "";
         AV102ImgCarResp = "";
         AV132Imgcarresp_GXI = "";
         A841CarFechaUpload = DateTime.MinValue;
         A842CarHoraUpload = "";
         AV104ImgReenvia = "";
         AV134Imgreenvia_GXI = "";
         AV92ImgDel = "";
         AV130Imgdel_GXI = "";
         Gx_date = DateTime.MinValue;
         lV98CarFileName = "";
         // H002M3_ buffers receive one row of the first query. Each is a one-element array. Every
         // nullable column has a bool array beside it (the n-prefixed name) that records whether
         // the fetched value was null. CarFileName, CarFolio, tbCountry and the three sums have no
         // such flag.
         H002M3_A868CarJsonEnviado = new string[] {""} ;
         H002M3_n868CarJsonEnviado = new bool[] {false} ;
         H002M3_A838CarEstado = new short[1] ;
         H002M3_n838CarEstado = new bool[] {false} ;
         H002M3_A842CarHoraUpload = new string[] {""} ;
         H002M3_n842CarHoraUpload = new bool[] {false} ;
         H002M3_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         H002M3_n841CarFechaUpload = new bool[] {false} ;
         H002M3_A840CarFileName = new string[] {""} ;
         H002M3_A839CarFolio = new long[1] ;
         H002M3_A36UsrCod = new string[] {""} ;
         H002M3_n36UsrCod = new bool[] {false} ;
         H002M3_A5tbCountry = new string[] {""} ;
         H002M3_A894CarSuma = new int[1] ;
         H002M3_A1006CarSumaOK = new int[1] ;
         H002M3_A1008CarSumaError = new int[1] ;
         // H002M5 has a single long buffer, which receives the grid's total record count.
         H002M5_AGRID_nRecordCount = new long[1] ;
         AV91titulo = "";
         // The access SDT is built with the context. The web session is taken from the context
         // once, here, for use by later handlers.
         AV10sdtAcceso = new SdtSdtAcceso(context);
         AV16WebSession = context.GetSession();
         // H002M6_ buffers hold one access-rule row: access type code, object user status with its
         // null flag, object code, user code with its null flag, and country.
         H002M6_A34TipoAccCod = new string[] {""} ;
         H002M6_A44TipoAccObjUsuEst = new string[] {""} ;
         H002M6_n44TipoAccObjUsuEst = new bool[] {false} ;
         H002M6_A35TipoAccObjCod = new string[] {""} ;
         H002M6_A36UsrCod = new string[] {""} ;
         H002M6_n36UsrCod = new bool[] {false} ;
         H002M6_A5tbCountry = new string[] {""} ;
         A44TipoAccObjUsuEst = "";
         A35TipoAccObjCod = "";
         AV105Modo = "";
         Gx_msg = "";
         GridRow = new GXWebRow();
         GXt_char1 = "";
         AV117cFilePdf = "";
         // H002M7_ buffers hold folio, country and both JSON columns, each JSON column with its
         // own null flag.
         H002M7_A839CarFolio = new long[1] ;
         H002M7_A5tbCountry = new string[] {""} ;
         H002M7_A868CarJsonEnviado = new string[] {""} ;
         H002M7_n868CarJsonEnviado = new bool[] {false} ;
         H002M7_A869CarJsonRespuesta = new string[] {""} ;
         H002M7_n869CarJsonRespuesta = new bool[] {false} ;
         TempTags = "";
         // The message and loader user controls are created empty here.
         ucScamessage1 = new GXUserControl();
         ucLoader1 = new GXUserControl();
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttButton3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton6_Jsonclick = "";
         // BackMsgLst and LclMsgLst start as new, empty message lists.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGrid_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         GXCCtl = "";
         GridColumn = new GXWebColumn();
         // Each inner Object[] lists the buffers for one query, in the order H002M3, H002M5,
         // H002M6, H002M7. Within a group, each buffer stands in a fixed position. Because the
         // groups and their elements are matched by position, reordering them changes which
         // variable receives which column. The groups list H002M6_n36UsrCod in initialize but
         // leave it out here, so the H002M6 group has six entries.
         pr_default = new DataStoreProvider(context, new subircaradvisor__default(),
            new Object[][] {
                new Object[] {
               H002M3_A868CarJsonEnviado, H002M3_n868CarJsonEnviado, H002M3_A838CarEstado, H002M3_n838CarEstado, H002M3_A842CarHoraUpload, H002M3_n842CarHoraUpload, H002M3_A841CarFechaUpload, H002M3_n841CarFechaUpload, H002M3_A840CarFileName, H002M3_A839CarFolio,
               H002M3_A36UsrCod, H002M3_n36UsrCod, H002M3_A5tbCountry, H002M3_A894CarSuma, H002M3_A1006CarSumaOK, H002M3_A1008CarSumaError
               }
               , new Object[] {
               H002M5_AGRID_nRecordCount
               }
               , new Object[] {
               H002M6_A34TipoAccCod, H002M6_A44TipoAccObjUsuEst, H002M6_n44TipoAccObjUsuEst, H002M6_A35TipoAccObjCod, H002M6_A36UsrCod, H002M6_A5tbCountry
               }
               , new Object[] {
               H002M7_A839CarFolio, H002M7_A5tbCountry, H002M7_A868CarJsonEnviado, H002M7_n868CarJsonEnviado, H002M7_A869CarJsonRespuesta, H002M7_n869CarJsonRespuesta
               }
            }
         );
         // Gx_date takes the context's current date, replacing the MinValue set earlier.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // The title and the three counter fields are disabled, so the page shows them as values
         // the user cannot edit.
         edtavTitulo_Enabled = 0;
         edtavCarsuma_Enabled = 0;
         edtavCarsumaok_Enabled = 0;
         edtavCarsumaerror_Enabled = 0;
      }

   }

}
