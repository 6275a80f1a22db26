using System.Collections.Generic;
using System.Text;
// Stand-in for the runtime library: an ordered list of names and values; its text is what page
// security hashes.
namespace GeneXus.Utils
{
   public class GXProperties
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public void Add(string name, string value)
      {
         items.Add(new KeyValuePair<string, string>(name, value ?? ""));
      }
      public override string ToString()
      {
         StringBuilder sb = new StringBuilder();
         foreach (KeyValuePair<string, string> p in items)
            sb.Append(p.Key).Append('=').Append(p.Value).Append(';');
         return sb.ToString();
      }
      public string ToJSonString()
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (KeyValuePair<string, string> p in items)
            sb.Append(sb.Length > 1 ? "," : "").Append(Json.Quote(p.Key)).Append(':').Append(Json.Quote(p.Value));
         return sb.Append('}').ToString();
      }
   }
}
