using System;
using System.IO;
using System.Linq;
// Stand-in for the runtime library: a file. The programs were written for a file system that ignores
// case (they upper-case whole paths), so a path that does not exist as written is looked up folder by
// folder ignoring case.
namespace GeneXus.Utils
{
   public class GxFile
   {
      readonly string baseDirectory;
      public GxFile(string baseDirectory)
      {
         this.baseDirectory = baseDirectory;
      }
      public string Source { get; set; } = "";

      public string GetAbsoluteName()
      {
         return Path.GetFullPath(Path.Combine(baseDirectory ?? "", Source));
      }

      public void Copy(string target)
      {
         // A relative target is taken from the folder the file was created with (the site's, for a
         // page), as the mail session takes relative attachments.
         string to = Resolve(Path.IsPathRooted(target) ? target : Path.Combine(baseDirectory ?? "", target.Replace('\\', '/')));
         string from = GetAbsoluteName();
         if (!string.Equals(from, to, StringComparison.Ordinal))
            File.Copy(from, to, true);
      }

      public bool Exists()
      {
         return !string.IsNullOrWhiteSpace(Source) && File.Exists(Resolve(GetAbsoluteName()));
      }

      // The file holds no open handle between calls: nothing to close.
      public void Close()
      {
      }

      public void Delete()
      {
         File.Delete(GetAbsoluteName());
      }

      public static string Resolve(string path)
      {
         path = path.Replace('\\', Path.DirectorySeparatorChar);
         if (File.Exists(path) || Directory.Exists(path))
            return path;
         string dir = Path.GetDirectoryName(path);
         if (string.IsNullOrEmpty(dir) || dir == path)
            return path;
         dir = Resolve(dir);
         // As on Windows, trailing blanks of a name (a path read from a fixed-length column) are dropped.
         string name = Path.GetFileName(path).TrimEnd(' ');
         if (Directory.Exists(dir))
         {
            string match = Directory.EnumerateFileSystemEntries(dir)
               .FirstOrDefault(e => string.Equals(Path.GetFileName(e), name, StringComparison.OrdinalIgnoreCase));
            if (match != null)
               return match;
         }
         return Path.Combine(dir, name);
      }
   }
}
