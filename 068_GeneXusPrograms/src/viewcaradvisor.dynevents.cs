            /*
             * Declares, for the viewcaradvisor page, which form fields each client event sends to
             * its server handler and which fields that handler sends back, and frees the page's
             * database resources when the page is torn down. InitializeDynEvents registers one
             * descriptor for each event name: ENTER, REFRESH, and six VALID_ events named after
             * single controls. Every descriptor lists the same five boolean CarDet flags as
             * outputs, so any of these events can update those flags on the form. cleanup first
             * closes cursors through CloseCursors and then, only when the page is the main object,
             * closes the context's connections.
             */
            using System.ServiceModel;
               using System.ServiceModel.Channels;
                  using System.Web;
                     using System.Web.SessionState;
                        using System.Web.Security;
                           using System.Web.UI;
                              using System.Web.UI.WebControls;
                                 using System.Web.UI.HtmlControls;
                                    using GeneXus.Application;
                                       using GeneXus.Controls;
                                          using GeneXus.Data;
                                             using GeneXus.Http;
                                                using GeneXus.Reorg;
                                                   using GeneXus.Xml;
                                                            using System.Xml.Serialization;
                                                               using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class viewcaradvisor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event name is registered by a pair of calls. The first string opens a descriptor with
      /// the handler name and its iparms and leaves the outer brace unclosed. The second string
      /// starts with a comma, adds oparms and closes that brace. The two strings therefore form one
      /// well-formed descriptor only when they stay adjacent and in this order. Each entry pairs a
      /// page member (av) with a control id (fld), a picture (pic) and a data type.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER is the only descriptor here that sets postForm:true. It also reads the widest key
         // input: country, folio, VIN, user code and mode, along with the five flags. The char
         // fields carry the '@!' picture, and the int CARFOLIO carries a numeric picture.
         this.setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A839CarFolio',fld:'CARFOLIO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV7CarDet_vin',fld:'vCARDET_VIN',pic:'',type:'svchar'},{av:'AV9usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         // ENTER returns only the five boolean flags. None of the key fields it reads (country,
         // folio, VIN, user code, mode) is listed among its outputs.
         setEventMetadata("ENTER",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         // REFRESH sends the CarDet detail columns from model code through cross-order type, all
         // typed svchar, plus mode and the five flags. Unlike ENTER, it does not include
         // TBCOUNTRY, CARFOLIO, vCARDET_VIN or vUSRCOD among its inputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A802CarDet_modelcode',fld:'CARDET_MODELCODE',pic:'',type:'svchar'},{av:'A803CarDet_brand',fld:'CARDET_BRAND',pic:'',type:'svchar'},{av:'A804CarDet_modelvariant',fld:'CARDET_MODELVARIANT',pic:'',type:'svchar'},{av:'A805CarDet_deliveryDate',fld:'CARDET_DELIVERYDATE',pic:'',type:'svchar'},{av:'A806CarDet_registrationDate',fld:'CARDET_REGISTRATIONDATE',pic:'',type:'svchar'},{av:'A807CarDet_countryD',fld:'CARDET_COUNTRYD',pic:'',type:'svchar'},{av:'A809CarDet_kdbId',fld:'CARDET_KDBID',pic:'',type:'svchar'},{av:'A810CarDet_vkId',fld:'CARDET_VKID',pic:'',type:'svchar'},{av:'A811CarDet_employeeFirstName',fld:'CARDET_EMPLOYEEFIRSTNAME',pic:'',type:'svchar'},{av:'A812CarDet_employeeLastName',fld:'CARDET_EMPLOYEELASTNAME',pic:'',type:'svchar'},{av:'A813CarDet_dealerReportNr',fld:'CARDET_DEALERREPORTNR',pic:'',type:'svchar'},{av:'A814CarDet_customerId',fld:'CARDET_CUSTOMERID',pic:'',type:'svchar'},{av:'A815CarDet_gaId',fld:'CARDET_GAID',pic:'',type:'svchar'},{av:'A816CarDet_salutation',fld:'CARDET_SALUTATION',pic:'',type:'svchar'},{av:'A817CarDet_academicTitle',fld:'CARDET_ACADEMICTITLE',pic:'',type:'svchar'},{av:'A818CarDet_firstName',fld:'CARDET_FIRSTNAME',pic:'',type:'svchar'},{av:'A819CarDet_lastName',fld:'CARDET_LASTNAME',pic:'',type:'svchar'},{av:'A820CarDet_countryC',fld:'CARDET_COUNTRYC',pic:'',type:'svchar'},{av:'A821CarDet_zip',fld:'CARDET_ZIP',pic:'',type:'svchar'},{av:'A822CarDet_city',fld:'CARDET_CITY',pic:'',type:'svchar'},{av:'A823CarDet_street',fld:'CARDET_STREET',pic:'',type:'svchar'},{av:'A825CarDet_phoneCompany',fld:'CARDET_PHONECOMPANY',pic:'',type:'svchar'},{av:'A826CarDet_phoneMobile',fld:'CARDET_PHONEMOBILE',pic:'',type:'svchar'},{av:'A827CarDet_nameAffix',fld:'CARDET_NAMEAFFIX',pic:'',type:'svchar'},{av:'A829CarDet_type',fld:'CARDET_TYPE',pic:'',type:'svchar'},{av:'A830CarDet_invoiceDate',fld:'CARDET_INVOICEDATE',pic:'',type:'svchar'},{av:'A831CarDet_crossOrderType',fld:'CARDET_CROSSORDERTYPE',pic:'',type:'svchar'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         // As with ENTER, only the five flags come back. The svchar detail columns and the mode go
         // in but are not listed as outputs.
         setEventMetadata("REFRESH",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         // The six VALID_ descriptors from here on share one shape. The five flags are both input
         // and output, so each handler receives their current values and may send changed values
         // back. The control that the event is named after is not itself listed in either part.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         setEventMetadata("VALID_CARFOLIO","{handler:'Valid_Carfolio',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_CARFOLIO",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         // VALID_CARDET_VIN names the CARDET_VIN control, while ENTER reads a separate id,
         // vCARDET_VIN. These two ids differ by their prefix and must not be merged when editing
         // either list.
         setEventMetadata("VALID_CARDET_VIN","{handler:'Valid_Cardet_vin',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_CARDET_VIN",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         // DEALERNR and the AGENT, CUSTOMEREVENTID and ESTADO events below name controls that
         // appear in no other field list in this method. Their handlers therefore get no other
         // field values through these descriptors.
         setEventMetadata("VALID_CARDET_DEALERNR","{handler:'Valid_Cardet_dealernr',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_CARDET_DEALERNR",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         setEventMetadata("VALID_CARDET_AGENT","{handler:'Valid_Cardet_agent',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_CARDET_AGENT",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         setEventMetadata("VALID_CARDET_CUSTOMEREVENTID","{handler:'Valid_Cardet_customereventid',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_CARDET_CUSTOMEREVENTID",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
         // The oparms lists are identical in every pair. If a flag is added or removed, both
         // strings of each affected pair must change. An event whose lists miss a new flag will
         // neither send nor receive it.
         setEventMetadata("VALID_CARDET_ESTADO","{handler:'Valid_Cardet_estado',iparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]");
         setEventMetadata("VALID_CARDET_ESTADO",",oparms:[{av:'A915CarDet_Connected',fld:'CARDET_CONNECTED',pic:'',type:'boolean'},{av:'A913CarDet_cupraspecialist',fld:'CARDET_CUPRASPECIALIST',pic:'',type:'boolean'},{av:'A832CarDet_annualService',fld:'CARDET_ANNUALSERVICE',pic:'',type:'boolean'},{av:'A833CarDet_iacs',fld:'CARDET_IACS',pic:'',type:'boolean'},{av:'A835CarDet_eMobility',fld:'CARDET_EMOBILITY',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Releases the page's data resources. Cursors are closed before connections, so no cursor is
      /// still open when the connections it runs on are closed.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Only a main object closes the context's connections. When IsMain is false, cleanup
         // returns with the connections still open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// This override is the hook that cleanup calls first. It lists every cursor this page
      /// releases.
      /// </summary>
      protected override void CloseCursors( )
      {
         // Only cursor 1 on pr_default is closed here. Any other cursor opened on pr_default would
         // need its own close call, or it stays open after cleanup.
         pr_default.close(1);
      }

   }

}
