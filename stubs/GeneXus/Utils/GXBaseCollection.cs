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
      readonly IGxContext context;
      public GXBaseCollection()
      {
      }
      public GXBaseCollection(IGxContext context, string itemName, string nameSpace)
      {
         this.context = context;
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
      // The items of a JSON array, each read as the item type reads an object; another text leaves
      // the collection empty.
      public bool FromJSonString(string json, object messages)
      {
         items.Clear();
         object[] list;
         try
         {
            list = new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(json ?? "") as object[];
         }
         catch (System.ArgumentException)
         {
            return false;
         }
         if (list == null)
            return false;
         foreach (object o in list)
         {
            T item = (T)System.Activator.CreateInstance(typeof(T), context);
            item.FromJSonString(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(o));
            items.Add(item);
         }
         return true;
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
