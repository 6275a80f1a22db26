using System.Web;
// Stand-in for the runtime library: the response headers a page sets.
namespace GeneXus.Http
{
   public class GxWebResponse
   {
      readonly HttpContext http;
      public GxWebResponse(HttpContext http)
      {
         this.http = http;
      }
      public void AppendHeader(string name, string value)
      {
         http?.Response.AppendHeader(name, value);
      }
      public void AddHeader(string name, string value)
      {
         AppendHeader(name, value);
      }
   }
}
