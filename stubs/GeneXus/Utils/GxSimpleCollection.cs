using System.Collections.Generic;
// Stand-in for the runtime library: a collection of simple values. Add with index 0 appends,
// otherwise inserts before the 1-based position.
namespace GeneXus.Utils
{
   public class GxSimpleCollection<T> : List<T>
   {
      public void Add(T item, int index)
      {
         if (index <= 0 || index > Count)
            Add(item);
         else
            Insert(index - 1, item);
      }
   }
}
