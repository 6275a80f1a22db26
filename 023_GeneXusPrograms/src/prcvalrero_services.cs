/*
 * Exposes a POST endpoint with a JSON body that runs the apivalrero procedure on a wrapped request
 * object and returns its error list. The request wrapper is unwrapped to the internal type, passed
 * to the worker, and the worker's error output is wrapped again for the response. Any exception
 * goes to WebException, and Cleanup runs in every case.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior( ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.prcvalrero_services")]
   public class prcvalrero_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name = "PrcValreRo")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( GeneXus.Programs.SdtSDTValreRo_RESTInterface sdtValreRo ,
                           out GeneXus.Programs.SdtSDTErrores_RESTInterface SdtErrores )
      {
         // The out parameter is set first, so an early return or an exception still yields an
         // empty error object.
         SdtErrores = new GeneXus.Programs.SdtSDTErrores_RESTInterface() ;
         try
         {
            // If header processing fails, the method returns at once with the empty error object
            // and the worker never runs.
            if ( ! ProcessHeaders("prcvalrero") )
            {
               return  ;
            }
            apivalrero worker = new apivalrero( context) ;
            // The worker runs as main only when this service does.
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.SdtSDTValreRo gx_sdtValreRo = (GeneXus.Programs.SdtSDTValreRo)(sdtValreRo.sdt);
            GeneXus.Programs.SdtSDTErrores gx_sdtErrores = (GeneXus.Programs.SdtSDTErrores)(SdtErrores.sdt);
            worker.execute( gx_sdtValreRo, out  gx_sdtErrores );
            worker.cleanup( );
            // The worker's error object is wrapped again so it can be serialized as the JSON
            // response.
            SdtErrores = new GeneXus.Programs.SdtSDTErrores_RESTInterface( gx_sdtErrores) ;
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup( );
         }
      }

   }

}
