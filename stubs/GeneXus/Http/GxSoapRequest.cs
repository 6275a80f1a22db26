using System.IO;
using GeneXus.Application;
// Stand-in for the runtime library: the HTTP request a SOAP web procedure answers (method, query
// string as posted, body).
namespace GeneXus.Http.Server
{
   public class GxSoapRequest
   {
      readonly IGxContext context;
      public GxSoapRequest(IGxContext context)
      {
         this.context = context;
      }
      public string Method => context.HttpContext?.Request.HttpMethod ?? "";
      public string QueryString
      {
         get
         {
            string q = context.HttpContext?.Request.Url.Query ?? "";
            return q.StartsWith("?") ? q.Substring(1) : q;
         }
      }
      internal string Body
      {
         get
         {
            if (context.HttpContext == null)
               return "";
            Stream s = context.HttpContext.Request.InputStream;
            s.Position = 0;
            using (StreamReader r = new StreamReader(s, context.HttpContext.Request.ContentEncoding, true, 4096, true))
               return r.ReadToEnd();
         }
      }
   }
}
