/*
 * Exposes the pconsultamail procedure as a JSON POST endpoint: it processes request headers, runs
 * a pconsultamail worker with the three ref parameters, routes any exception to WebException, and
 * always cleans up the service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Utils;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
namespace GeneXus.Programs
{
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.Programs.pconsultamail_services")]
	public class pconsultamail_services : GxRestService
	{
		[OperationContract(Name="pConsultaMail")]
		[WebInvoke(Method = "POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( ref short Plataforma ,
							ref string UsrCod ,
							ref string UsrEMAil )
		{
			try
			{
				if ( ! ProcessHeaders("pconsultamail") )
				{
					// If header processing fails, the worker never runs.
					return ;
				}
				pconsultamail worker = new pconsultamail(context) ;
				worker.IsMain = RunAsMain ;
				// Arguments pass by ref, so values the worker assigns flow back to the caller.
				worker.execute( ref Plataforma,ref UsrCod,ref UsrEMAil );
				worker.cleanup();
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs on every path, including the early return and the exception case.
				Cleanup();
			}
		}

	}

}
