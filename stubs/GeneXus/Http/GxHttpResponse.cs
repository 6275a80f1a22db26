using GeneXus.Application;
// Stand-in for the runtime library: the HTTP response of a SOAP web procedure (headers, and the XML
// its writer sends).
namespace GeneXus.Http.Server
{
   public class GxHttpResponse
   {
      readonly IGxContext context;
      public GxHttpResponse(IGxContext context)
      {
         this.context = context;
      }
      public void AppendHeader(string name, string value)
      {
         if (context.HttpContext == null)
            return;
         if (string.Equals(name, "Content-type", System.StringComparison.OrdinalIgnoreCase))
            context.HttpContext.Response.ContentType = value;
         else
            context.HttpContext.Response.AppendHeader(name, value);
      }
      internal void Write(string text)
      {
         context.HttpContext?.Response.Write(text);
      }
   }
}
