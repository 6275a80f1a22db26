/*
 * Exposes the pauditoria procedure as a JSON REST operation that takes a wrapped POST at the
 * service root with eleven string arguments. Once header processing succeeds, it runs a pauditoria
 * worker in the service context and then releases that worker. Every argument is passed by
 * reference, so values the worker changes flow back into the response. Exceptions go to
 * WebException, and service cleanup runs in every case.
 */
using GeneXus;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
using GeneXus.Application;
using System.ServiceModel.Web;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.HttpHandler;
using GeneXus.Programs;
using GeneXus.Http;
using System.Web;
using System.Net;
namespace GeneXus.Programs {
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.Programs.pauditoria_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class pauditoria_services : GxRestService
	{
		[OperationContract(Name = "PAuditoria")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( ref string tbCountry ,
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
				// If header processing for "pauditoria" fails, the call returns without running
				// the worker, and the finally block still runs Cleanup.
				if ( ! ProcessHeaders("pauditoria") )
				{
					return  ;
				}
				pauditoria worker = new pauditoria(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute(ref tbCountry,ref Modulo,ref Tabla,ref Reg,ref ValAnt,ref ValNvo,ref Tipo,ref Obs,ref UsrCod,ref Clave,ref Clase );
				// Skipped when execute throws, because the exception goes to WebException instead.
				worker.cleanup();
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{ Cleanup(); }
		}

	}

}
