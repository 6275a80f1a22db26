using System.IO;
using GeneXus.Configuration;
// Stand-in for the runtime library: the name and type of a file the code holds by its path (blobs
// read from the database are such files, in the blob folder: setting TempDir, else <DataDir>/tmp).
namespace GeneXus.Utils
{
   public static class FileUtil
   {
      // The file's name without folder and extension.
      public static string GetFileName(string path)
      {
         return string.IsNullOrWhiteSpace(path) ? "" : Path.GetFileNameWithoutExtension(path.Trim());
      }
      // The file's extension without its dot.
      public static string GetFileType(string path)
      {
         return string.IsNullOrWhiteSpace(path) ? "" : Path.GetExtension(path.Trim()).TrimStart('.');
      }
      // A new folder inside the blob folder, so that files of the same name do not meet.
      public static string NewBlobFolder()
      {
         string dir = Path.Combine(Settings.Path("TempDir", Path.Combine(Settings.Path("DataDir", "data"), "tmp")), System.Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(dir);
         return dir;
      }
   }
}
