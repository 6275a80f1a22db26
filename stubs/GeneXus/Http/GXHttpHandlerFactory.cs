using System;
using System.IO;
using System.Reflection;
using System.Web;
// Stand-in for the runtime library: the handler of every *.aspx (web/web.config). For <name>.aspx it
// creates the program's class GeneXus.Programs.<name> (names are lower-case; case is ignored) and
// lets it answer; a name with no such class answers 404.
namespace GeneXus.Http
{
   public class GXHttpHandlerFactory : IHttpHandlerFactory
   {
      static readonly Assembly programs = Assembly.Load("GeneXus.Programs");

      public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
      {
         string name = Path.GetFileNameWithoutExtension(url).ToLowerInvariant();
         Type t = programs.GetType("GeneXus.Programs." + name, false, true);
         if (t == null || !typeof(IHttpHandler).IsAssignableFrom(t) || t.IsAbstract)
            throw new HttpException(404, "Not found: " + url);
         return (IHttpHandler)Activator.CreateInstance(t);
      }

      public void ReleaseHandler(IHttpHandler handler)
      {
      }
   }
}
