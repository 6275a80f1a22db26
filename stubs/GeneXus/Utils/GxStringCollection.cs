using System.Collections.Generic;
// Stand-in for the runtime library: a list of strings, 1-based.
namespace GeneXus.Utils
{
   public partial class GxStringCollection
   {
      readonly List<string> items = new List<string>();
      public int Count => items.Count;
      public void Add(string item)
      {
         items.Add(item);
      }
      public string Item(int index)
      {
         return items[index - 1];
      }
   }
}
