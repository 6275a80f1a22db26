/*
 * Exposes a JSON POST operation at the service root that passes a user code and password to the
 * pmovilpuede procedure and returns its nine out values. Control runs through a header check, then
 * the worker call, then worker cleanup. Exceptions go to WebException, and Cleanup runs in the
 * finally block on every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.ServiceModel.Activation;
using System.ServiceModel;
using GeneXus.Programs;
namespace GeneXus.Programs {
	[ServiceContract(Namespace = "GeneXus.Programs.pmovilpuede_services")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	public class pmovilpuede_services : GxRestService
	{
		/// <summary>
		/// With the wrapped body style, inputs and outputs are named members of one JSON object.
		/// </summary>
		[OperationContract(Name="pmovilpuede")]
		[System.ServiceModel.Web.WebInvoke(Method="POST",BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json,UriTemplate="/")]
		public void execute( string UsrCod ,
							 string Password ,
							 out short Puede ,
							 out string USRnAME ,
							 out string Usremail ,
							 out string usrPerfil ,
							 out string UsrComa ,
							 out short MUsrCambiar ,
							 out short existe ,
							 out short MUsrEst ,
							 out string Passwordp )
		{
			// Out parameters must be set before any return, so an early return or exception leaves
			// these zero or empty defaults.
			Puede = 0;
			USRnAME = "";
			Usremail = "";
			usrPerfil = "";
			UsrComa = "";
			MUsrCambiar = 0;
			existe = 0;
			MUsrEst = 0;
			Passwordp = "";
			try
			{
				// When the header check fails, the worker never runs, but the finally block still
				// calls Cleanup.
				if ( ! ProcessHeaders("pmovilpuede") )
				{
					return  ;
				}
				pmovilpuede worker = new pmovilpuede( context ) ;
				worker.IsMain = RunAsMain;
				worker.execute(UsrCod, Password, out Puede, out USRnAME, out Usremail, out usrPerfil, out UsrComa, out MUsrCambiar, out existe, out MUsrEst, out Passwordp );
				// Skipped if execute throws.
				worker.cleanup( );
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
