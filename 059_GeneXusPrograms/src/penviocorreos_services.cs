/*
 * Exposes the penviocorreos procedure as a REST POST operation that takes wrapped JSON. It runs
 * the procedure with this service's context, and the procedure's by-reference outputs return to
 * the caller.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db.DataHandler;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using Amazon.S3;
using Amazon.S3.Model;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Printer;

namespace GeneXus.Programs
{
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.penviocorreos_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	public class penviocorreos_services : GxRestService
	{
		[System.ServiceModel.OperationContract]
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute(ref  string tbcountry ,
							ref  short CorreosCodigo ,
							ref  GeneXus.Mail.GXMailMessage mailMsg ,
							ref  string error ,
							ref  string MensajeE )
		{
			try
			{
				// A false result ends the call before the procedure is created, and the finally
				// block still runs Cleanup.
				if (!ProcessHeaders("penviocorreos"))
				{
    				return;
				}
				penviocorreos obj = new penviocorreos(context );
				obj.IsMain = RunAsMain;
				obj.execute(ref  tbcountry,ref  CorreosCodigo,ref  mailMsg,ref  error,ref  MensajeE );
				// Runs only when execute returns normally, because an exception jumps straight to
				// the catch block.
				obj.cleanup();
			}
			catch(Exception e)
			{
				// Exceptions from header processing or from the procedure go to WebException
				// instead of propagating.
				WebException( e ) ;
				return  ;
			}
			finally
			{
				// Runs on every path, including the early return and the exception case.
				Cleanup( );
			}
		}

	}
}
