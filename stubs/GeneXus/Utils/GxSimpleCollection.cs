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
      // As XML: <Collection><item>value</item>...</Collection> (strings; what FromXml reads back).
      public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder("<" + name + ">");
         foreach (T item in this)
            sb.Append("<item>").Append(System.Security.SecurityElement.Escape(System.Convert.ToString(item))).Append("</item>");
         return sb.Append("</" + name + ">").ToString();
      }
      public bool FromXml(string xml, object messages, string name, string nameSpace)
      {
         Clear();
         if (string.IsNullOrWhiteSpace(xml))
            return false;
         System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
         doc.LoadXml(xml);
         foreach (System.Xml.XmlNode e in doc.DocumentElement.SelectNodes("item"))
            Add((T)System.Convert.ChangeType(e.InnerText, typeof(T)));
         return true;
      }
   }
}
