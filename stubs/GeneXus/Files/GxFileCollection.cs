using System.Collections.Generic;
// Stand-in for the runtime library: the files of a folder, numbered from 1.
namespace GeneXus.Utils
{
   public class GxFileCollection
   {
      readonly List<GxFile> files = new List<GxFile>();
      public int ItemCount => files.Count;
      public GxFile Item(int i)
      {
         return files[i - 1];
      }
      internal void Add(GxFile file)
      {
         files.Add(file);
      }
   }
}
