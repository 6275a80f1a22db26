/*
 * Declares, for the hdlactaentrega web page, which client-side events exist and what data each one
 * exchanges with the server, and releases the page's cursors and connections when its work ends.
 * InitializeDynEvents registers each event name with a handler name, the iparms values sent with
 * the call and the oparms values sent back; each value has an av name and may carry a fld binding
 * to a form field, a picture and a type. Every event is registered through two setEventMetadata
 * calls whose strings only form one balanced object when joined in this order. cleanup runs
 * CloseCursors first and then closes the context's connections only when the page is the main
 * program.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the event table from string literals alone, so it reads no page state and needs no
      /// field to hold a value yet. A renamed form field, variable or handler has to be changed
      /// inside these strings as well, because nothing in this method checks them against the page.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Enter posts the whole form (postForm:true) to UserMainFullajax and also sends
         // AV7Acta_TGT_FGNR, AV10usrCod and Gx_mode. AV10usrCod is flagged hsh:true here, as it is
         // in REFRESH and AFTER TRN. The last nine inputs, A5tbCountry, dynActa_RC13_ComunaId,
         // A398Acta_RC13_ComunaId and the six flags from A389Acta_RetiraCliente to
         // A885Acta_AceptaConstancia, form a group that every event in this method both sends and
         // gets back.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7Acta_TGT_FGNR',fld:'vACTA_TGT_FGNR',pic:'',type:'char'},{av:'AV10usrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // Finishes the Enter entry. The first string stops after iparms with no closing brace,
         // and this one starts with a comma and ends with that brace, so swapping or dropping
         // either call leaves the object unbalanced. Only the shared group is listed as output, so
         // other values the handler changes are not among the returned fields.
         setEventMetadata("ENTER",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
         // Refresh sends the full set of acta fields, from A374Acta_Folio through
         // A797Acta_Cupones_Reclamado, plus Gx_mode and AV10usrCod, followed by the shared group.
         // Entries with only an av key, such as cmbActa_RC13_Tratamiento and cmbActa_Estado, name
         // controls that have no fld binding.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV10usrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'char'},{av:'A374Acta_Folio',fld:'ACTA_FOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A375Acta_Fecha',fld:'ACTA_FECHA',pic:'',type:'date'},{av:'A353Acta_TGT_HDL',fld:'ACTA_TGT_HDL',pic:'ZZZZZ9',type:'int'},{av:'A376Acta_Hora',fld:'ACTA_HORA',pic:'',type:'char'},{av:'A354Acta_TGT_AGENT',fld:'ACTA_TGT_AGENT',pic:'',type:'char'},{av:'A344Acta_TGT_FABFAB',fld:'ACTA_TGT_FABFAB',pic:'',type:'char'},{av:'A345Acta_TGT_FZGKOMM',fld:'ACTA_TGT_FZGKOMM',pic:'',type:'char'},{av:'A346Acta_TGT_MODELL',fld:'ACTA_TGT_MODELL',pic:'',type:'char'},{av:'A347Acta_TGT_MODBEZ',fld:'ACTA_TGT_MODBEZ',pic:'',type:'char'},{av:'A348Acta_TGT_MJGI',fld:'ACTA_TGT_MJGI',pic:'',type:'char'},{av:'A670Acta_TVDescripcion',fld:'ACTA_TVDESCRIPCION',pic:'@!',type:'char'},{av:'A385Acta_KM',fld:'ACTA_KM',pic:'ZZZZZZZZZ9',type:'int'},{av:'A671Acta_NroFactura',fld:'ACTA_NROFACTURA',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'A384Acta_PlacaPatente',fld:'ACTA_PLACAPATENTE',pic:'',type:'char'},{av:'A687Acta_FechaReg',fld:'ACTA_FECHAREG',pic:'',type:'date'},{av:'cmbActa_RC13_Tratamiento'},{av:'A400Acta_RC13_Tratamiento',fld:'ACTA_RC13_TRATAMIENTO',pic:'',type:'char'},{av:'A394Acta_RC13_Nombres',fld:'ACTA_RC13_NOMBRES',pic:'',type:'char'},{av:'A392Acta_RC13_IdCliente',fld:'ACTA_RC13_IDCLIENTE',pic:'',type:'char'},{av:'A395Acta_RC13_Apellidos',fld:'ACTA_RC13_APELLIDOS',pic:'',type:'char'},{av:'A396Acta_RC13_Direccion',fld:'ACTA_RC13_DIRECCION',pic:'',type:'char'},{av:'A405Acta_RC13_Correo',fld:'ACTA_RC13_CORREO',pic:'',type:'svchar'},{av:'A403Acta_RC13_Celular',fld:'ACTA_RC13_CELULAR',pic:'',type:'char'},{av:'A404Acta_RC13_Telefono',fld:'ACTA_RC13_TELEFONO',pic:'',type:'char'},{av:'A402Acta_RC13_Vendedor',fld:'ACTA_RC13_VENDEDOR',pic:'ZZZZ9',type:'int'},{av:'A358Acta_CEDT_NroFactura',fld:'ACTA_CEDT_NROFACTURA',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'A359Acta_CEDT_FchFactura',fld:'ACTA_CEDT_FCHFACTURA',pic:'',type:'date'},{av:'A717Acta_ServerFecha',fld:'ACTA_SERVERFECHA',pic:'',type:'date'},{av:'A718Acta_ServerHora',fld:'ACTA_SERVERHORA',pic:'',type:'char'},{av:'A391Acta_RetiraNombre',fld:'ACTA_RETIRANOMBRE',pic:'',type:'char'},{av:'A390Acta_RetiraCedula',fld:'ACTA_RETIRACEDULA',pic:'',type:'char'},{av:'A386Acta_ContactoNombre',fld:'ACTA_CONTACTONOMBRE',pic:'',type:'char'},{av:'A387Acta_ContactoCorreo',fld:'ACTA_CONTACTOCORREO',pic:'',type:'svchar'},{av:'A388Acta_ContactoCelular',fld:'ACTA_CONTACTOCELULAR',pic:'',type:'char'},{av:'A680Acta_GarantiaExtendida',fld:'ACTA_GARANTIAEXTENDIDA',pic:'',type:'char'},{av:'A887Acta_Mantencion',fld:'ACTA_MANTENCION',pic:'',type:'char'},{av:'A380Acta_Observacion',fld:'ACTA_OBSERVACION',pic:'',type:'svchar'},{av:'A377Acta_Usuario',fld:'ACTA_USUARIO',pic:'@!',type:'char'},{av:'A379Acta_Ixvalio',fld:'ACTA_IXVALIO',pic:'',type:'date'},{av:'cmbActa_Estado'},{av:'A378Acta_Estado',fld:'ACTA_ESTADO',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A352Acta_TGT_STAT',fld:'ACTA_TGT_STAT',pic:'',type:'char'},{av:'A393Acta_RC13_NroCliente',fld:'ACTA_RC13_NROCLIENTE',pic:'',type:'char'},{av:'A383Acta_Combustible',fld:'ACTA_COMBUSTIBLE',pic:'9',type:'int'},{av:'A797Acta_Cupones_Reclamado',fld:'ACTA_CUPONES_RECLAMADO',pic:'9',type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // Like Enter, Refresh lists only the shared group as output, even though it receives
         // every acta field.
         setEventMetadata("REFRESH",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
         // A click on the ACTA_RC13_COMUNAID control calls E12122 with A655Acta_RC13_ComunaCarlos,
         // A399Acta_RC13_ComunaNombre and A397Acta_RC13_Ciudad, placed ahead of the shared group.
         setEventMetadata("ACTA_RC13_COMUNAID.CLICK","{handler:'E12122',iparms:[{av:'A655Acta_RC13_ComunaCarlos',fld:'ACTA_RC13_COMUNACARLOS',pic:'ZZZZZZ9',type:'int'},{av:'A399Acta_RC13_ComunaNombre',fld:'ACTA_RC13_COMUNANOMBRE',pic:'',type:'char'},{av:'A397Acta_RC13_Ciudad',fld:'ACTA_RC13_CIUDAD',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // The click is the only event here whose outputs go beyond the shared group. The same
         // three fields come back, listed in reverse order, so values that E12122 sets on them are
         // part of the reply.
         setEventMetadata("ACTA_RC13_COMUNAID.CLICK",",oparms:[{av:'A397Acta_RC13_Ciudad',fld:'ACTA_RC13_CIUDAD',pic:'',type:'char'},{av:'A399Acta_RC13_ComunaNombre',fld:'ACTA_RC13_COMUNANOMBRE',pic:'',type:'char'},{av:'A655Acta_RC13_ComunaCarlos',fld:'ACTA_RC13_COMUNACARLOS',pic:'ZZZZZZ9',type:'int'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
         // AFTER TRN calls E13122 with A357Acta_CEDT_HDL and O357Acta_CEDT_HDL, which has no fld
         // binding. It also sends A18Acta_TGT_FGNR and AV10usrCod before the shared group.
         setEventMetadata("AFTER TRN","{handler:'E13122',iparms:[{av:'O357Acta_CEDT_HDL'},{av:'A357Acta_CEDT_HDL',fld:'ACTA_CEDT_HDL',pic:'ZZZZZ9',type:'int'},{av:'A18Acta_TGT_FGNR',fld:'ACTA_TGT_FGNR',pic:'',type:'char'},{av:'AV10usrCod',fld:'vUSRCOD',pic:'@!',hsh:true,type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // E13122 lists only the shared group as output, so none of the four values it receives
         // ahead of that group are returned.
         setEventMetadata("AFTER TRN",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
         // Each of the three VALID_ entries sends and receives the shared group and nothing else.
         // For ACTA_CEDT_HDL and ACTA_TGT_FGNR, the field named in the event is not part of that
         // group.
         setEventMetadata("VALID_ACTA_CEDT_HDL","{handler:'Valid_Acta_cedt_hdl',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // Finishes the VALID_ACTA_CEDT_HDL entry; its output list matches its input list exactly.
         setEventMetadata("VALID_ACTA_CEDT_HDL",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
         // Valid_Acta_tgt_fgnr receives only the shared group. A18Acta_TGT_FGNR itself is sent
         // only by the AFTER TRN entry in this table.
         setEventMetadata("VALID_ACTA_TGT_FGNR","{handler:'Valid_Acta_tgt_fgnr',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // Its output list repeats its input list. A field meant to be both sent and returned must
         // therefore appear in both strings of the event.
         setEventMetadata("VALID_ACTA_TGT_FGNR",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
         // For TBCOUNTRY, the field being validated is A5tbCountry, the first member of the shared
         // group, so it travels in both directions.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]");
         // Closes the TBCOUNTRY entry with the same nine outputs as its inputs, completing the
         // last pair of calls in the table.
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynActa_RC13_ComunaId'},{av:'A398Acta_RC13_ComunaId',fld:'ACTA_RC13_COMUNAID',pic:'',type:'char'},{av:'A389Acta_RetiraCliente',fld:'ACTA_RETIRACLIENTE',pic:'9',type:'int'},{av:'A381Acta_AceptaLegal',fld:'ACTA_ACEPTALEGAL',pic:'9',type:'int'},{av:'A382Acta_AceptaNotificaciones',fld:'ACTA_ACEPTANOTIFICACIONES',pic:'9',type:'int'},{av:'A678Acta_AceptaOtro',fld:'ACTA_ACEPTAOTRO',pic:'9',type:'int'},{av:'A886Acta_AceptaGarantia',fld:'ACTA_ACEPTAGARANTIA',pic:'9',type:'int'},{av:'A885Acta_AceptaConstancia',fld:'ACTA_ACEPTACONSTANCIA',pic:'9',type:'int'}]}");
      }

      /// <summary>
      /// Ends the page's database work in two steps. Cursors are closed while their connection is
      /// still open, and the connections are closed only afterwards and only for the main program.
      /// </summary>
      public override void cleanup( )
      {
         // Runs first so the cursors on pr_default are released before any connection they use can
         // be closed.
         CloseCursors();
         // When IsMain is false, the connections are left open and only this page's cursors are
         // released.
         if ( IsMain )
         {
            // Closes the connections held by the shared context, which is why the call sits behind
            // the IsMain check.
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Releases this page's cursors on pr_default by number; cleanup calls it before the
      /// connections are closed.
      /// </summary>
      protected override void CloseCursors( )
      {
         // Cursors 1 and 16 are the only ones this override closes. A cursor added to pr_default
         // and opened by this page would need its own close call here.
         pr_default.close(1);
         // Second and last close; after it returns, cleanup moves on to the IsMain check.
         pr_default.close(16);
      }
   }

}
