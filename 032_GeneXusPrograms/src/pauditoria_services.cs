/*
 * Exposes a JSON POST endpoint at the service root that forwards eleven string arguments to a
 * pauditoria procedure. Each request checks its headers first and then runs the procedure on the
 * service's context. The ref arguments are passed straight through, so any values the procedure
 * changes go back in the wrapped response.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Transactions;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.ServiceModel;
using GeneXus.Programs;
namespace GeneXus.Programs {
[System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
[System.ServiceModel.ServiceContractAttribute(Namespace = "GeneXus.Programs.pauditoria_services")]
[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
public class pauditoria_services : GxRestService
{
   [System.ServiceModel.OperationContractAttribute(Name="PAuditoria" )]
   [System.ServiceModel.Web.WebInvokeAttribute(Method="POST" ,
    BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
    ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
    UriTemplate="/")]
   public  void execute( ref string tbCountry ,
                         ref string Modulo ,
                         ref string Tabla ,
                         ref string Reg ,
                         ref string ValAnt ,
                         ref string ValNvo ,
                         ref string Tipo ,
                         ref string Obs ,
                         ref string UsrCod ,
                         ref string Clave ,
                         ref string Clase )
   {
      try
      {
         // When header processing fails, the method returns before any procedure is created, and
         // the finally block still runs Cleanup.
         if ( ! ProcessHeaders("pauditoria") )
         {
            return  ;
         }
         pauditoria worker = new pauditoria(context) ;
         // Copies the service's RunAsMain setting into the worker's IsMain.
         worker.IsMain = RunAsMain ;
         worker.execute(ref tbCountry,ref Modulo,ref Tabla,ref Reg,ref ValAnt,ref ValNvo,ref Tipo,ref Obs,ref UsrCod,ref Clave,ref Clase );
         worker.cleanup();
      }
      catch ( Exception e )
      {
         // Any exception from header processing or the procedure goes to WebException and does not
         // propagate to the caller.
         WebException(e);
      }
      finally
      {
         Cleanup();
      }
   }

}
}
