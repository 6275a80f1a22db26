using GeneXus.Application;
// Stand-in for the runtime library: the location of a named SOAP service in a context. The program
// sets it up (host, path, port, ...) and the service's client, created on the same context, reads it.
namespace GeneXus.Utils
{
   public static class SoapParm
   {
      public static GxLocation getlocation(IGxContext context, string name)
      {
         return context.GetLocation(name);
      }
   }
}
