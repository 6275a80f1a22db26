using GeneXus.Application;
// Stand-in for the runtime library: the URL of a stored file or image.
namespace GeneXus.Utils
{
   public static class GXDbFile
   {
      // The URI of a stored file: its own path (files are served from where they are kept).
      public static string GetUriFromFile(string name, string type, string path)
      {
         return path ?? "";
      }
      public static string PathToUrl(string path, IGxContext context)
      {
         return context.PathToRelativeUrl(path);
      }
   }
}
