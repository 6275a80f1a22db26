using GeneXus.Application;
// Stand-in for the runtime library: the URL of a stored file or image.
namespace GeneXus.Utils
{
   public static class GXDbFile
   {
      public static string PathToUrl(string path, IGxContext context)
      {
         return context.PathToRelativeUrl(path);
      }
   }
}
