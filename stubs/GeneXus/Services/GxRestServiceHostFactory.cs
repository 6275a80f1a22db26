using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
// Stand-in for the hosting of the REST services (web/*.svc name it as Factory). Under Mono 6.8
// ServiceHostFactory.CreateServiceHost(string, Uri[]) is not implemented, so this one resolves the
// service's class from the program's assembly and hosts it with a webHttp endpoint at the .svc's
// address, so that the services' WebInvoke operations (wrapped JSON) answer.
namespace GeneXus.Services
{
   public class GxRestServiceHostFactory : ServiceHostFactory
   {
      public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
      {
         Type t = Assembly.Load("GeneXus.Programs").GetType(constructorString, true, true);
         return CreateServiceHost(t, baseAddresses);
      }

      protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
      {
         ServiceHost host = new ServiceHost(serviceType, baseAddresses);
         host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.PerCall;
         host.AddServiceEndpoint(serviceType, new WebHttpBinding(), "").Behaviors.Add(new GxRestBehavior());
         return host;
      }
   }
}
