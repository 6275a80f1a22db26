/*
 * Exposes one JSON POST operation that checks the request headers, then hands the caller's
 * arguments to an apenviocorreosws_ixvalio worker and returns its error and MensajeE outputs, with
 * the mail message passed by reference. Any exception goes to WebException, and Cleanup runs on
 * every path.
 */
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	[System.ServiceModel.ServiceContract(Namespace=penviocorreosws_ixvalio_services.SERVICE_NAMESPACE)]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class penviocorreosws_ixvalio_services : GxRestService
	{
		const string SERVICE_NAMESPACE = "GeneXus.Programs.penviocorreosws_ixvalio_services";
		[System.ServiceModel.OperationContractAttribute  , System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
		public void execute(string tbcountry ,  short CorreosCodigo ,  string Request ,  ref GeneXus.Mail.GXMailMessage mailMsg ,out  string error ,out  string MensajeE )
		{
			// The out parameters must be assigned here, because the header check below can return
			// before the worker sets them.
			error = "";
			MensajeE = "";
			try
			{
				// When the header check fails, the caller gets both outputs as empty strings.
				if (!ProcessHeaders("penviocorreosws_ixvalio"))
					return;
				apenviocorreosws_ixvalio worker = new apenviocorreosws_ixvalio(context);
				worker.IsMain = RunAsMain;
				worker.execute(tbcountry,CorreosCodigo,Request,ref  mailMsg,out  error,out  MensajeE );
				// This is skipped if execute throws; only the outer Cleanup runs then.
				worker.cleanup();
			}
			catch (Exception e)
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
