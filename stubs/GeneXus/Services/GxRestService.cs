using System;
using System.Net;
using System.Web;
using GeneXus.Application;
// Stand-in for the runtime library: the base of the REST services (WCF). Each call works in a context
// of its own, which Cleanup closes; an error becomes a 500 answer carrying its message
// (HttpException: Mono 6.8 lacks WebFaultException<T>; GxRestBehavior writes the answer).
namespace GeneXus.Utils
{
   public abstract class GxRestService
   {
      protected IGxContext context = new GxContext();
      protected bool RunAsMain => false;

      protected bool ProcessHeaders(string serviceName)
      {
         return true;
      }

      protected void WebException(Exception e)
      {
         throw new HttpException((int)HttpStatusCode.InternalServerError, e.Message, e);
      }

      protected void Cleanup()
      {
         context.CloseConnections();
      }
   }
}
