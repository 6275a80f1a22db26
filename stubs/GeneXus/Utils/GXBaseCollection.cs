using System.Collections;
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
// Stand-in for the runtime library: a collection of SDT items. Add with index 0 appends, otherwise
// inserts before the 1-based position.
namespace GeneXus.Utils
{
   public class GXBaseCollection<T> : IGxCollection, IEnumerable<T> where T : GxUserType
   {
      readonly List<T> items = new List<T>();
      public GXBaseCollection()
      {
      }
      readonly IGxContext context;
      public GXBaseCollection(IGxContext context, string itemName, string nameSpace)
      {
         this.context = context;
      }
      // The items of a JSON array, each made from its object; text that is no array reads as none.
      public bool FromJSonString(string json, object messages)
      {
         object[] values;
         try
         {
            values = new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(json) as object[];
         }
         catch (System.ArgumentException)
         {
            return false;
         }
         if (values == null)
            return false;
         foreach (object v in values)
         {
            T item = (T)System.Activator.CreateInstance(typeof(T), context);
            item.FromJSonString(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(v));
            items.Add(item);
         }
         return true;
      }
      public void Add(T item, int index)
      {
         if (index <= 0 || index > items.Count)
            items.Add(item);
         else
            items.Insert(index - 1, item);
      }
      public void Clear()
      {
         items.Clear();
      }
      public int Count => items.Count;
      public T Item(int index)
      {
         return items[index - 1];
      }
      public IEnumerator<T> GetEnumerator()
      {
         return items.GetEnumerator();
      }
      IEnumerator IEnumerable.GetEnumerator()
      {
         return items.GetEnumerator();
      }
      public string ToJSonString(bool includeState)
      {
         StringBuilder sb = new StringBuilder("[");
         foreach (T item in items)
         {
            if (sb.Length > 1)
               sb.Append(',');
            sb.Append(item.ToJSonString(includeState));
         }
         return sb.Append(']').ToString();
      }
   }
}

namespace GeneXus.Utils
{
   // A collection of SDT items whatever their type.
   public interface IGxCollection
   {
      string ToJSonString(bool includeState);
   }
}
