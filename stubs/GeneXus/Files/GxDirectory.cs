using System;
using System.IO;
using System.Linq;
// Stand-in for the runtime library: a folder and the files in it that match a pattern (ignoring case,
// sorted by name).
namespace GeneXus.Utils
{
   public class GxDirectory
   {
      readonly string baseDirectory;
      public GxDirectory(string baseDirectory)
      {
         this.baseDirectory = baseDirectory;
      }
      public string Source { get; set; } = "";

      public GxFileCollection GetFiles(string pattern)
      {
         GxFileCollection result = new GxFileCollection();
         string dir = GxFile.Resolve(Path.Combine(baseDirectory ?? "", Source));
         if (!Directory.Exists(dir))
            return result;
         // An empty pattern lists every file.
         string regex = "^" + System.Text.RegularExpressions.Regex.Escape(string.IsNullOrEmpty(pattern) ? "*" : pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
         foreach (string f in Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal))
            if (System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(f), regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
               result.Add(new GxFile(dir) { Source = Path.GetFileName(f) });
         return result;
      }
   }
}
