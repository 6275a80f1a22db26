using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
// Stand-in for the runtime library: a list of the REST forms of SDTs (each with a constructor from
// its SDT and its property sdt), read and written as a JSON array.
namespace GeneXus.Utils
{
   public class GxGenericCollection<T> : List<T>
   {
      public GxGenericCollection()
      {
      }
      // The REST forms of the SDTs of a collection.
      public GxGenericCollection(IEnumerable sdts)
      {
         foreach (object sdt in sdts)
            Add((T)Activator.CreateInstance(typeof(T), sdt));
      }
      // Adds the SDT of each item to the collection.
      public void LoadCollection<S>(GXBaseCollection<S> collection) where S : GxUserType
      {
         PropertyInfo sdt = typeof(T).GetProperty("sdt");
         foreach (T item in this)
            collection.Add((S)sdt.GetValue(item), 0);
      }
   }
}
