using System.Collections.Generic;
using System.Text;
using GeneXus.Utils;
// Stand-in for the runtime library: a combo box, its items (code and description) and current value.
namespace GeneXus.WebControls
{
   public partial class GXCombobox
   {
      internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public string Name { get; set; } = "";
      public string WebTags { get; set; } = "";
      public string CurrentValue { get; set; } = "";
      public int Enabled { get; set; } = 1;
      public int ItemCount => Items.Count;

      // An item is known by its value: adding it again (a grid's combo, filled on every line)
      // replaces it.
      public void addItem(string value, string description, int index)
      {
         int i = Items.FindIndex(item => StringUtil.StrCmp(item.Key, value) == 0);
         if (i >= 0)
            Items[i] = new KeyValuePair<string, string>(value, description);
         else
            Items.Add(new KeyValuePair<string, string>(value, description));
      }
      // A value not among the items becomes the first item's value.
      public string getValidValue(string value)
      {
         foreach (KeyValuePair<string, string> item in Items)
            if (StringUtil.StrCmp(item.Key, value) == 0)
               return value;
         return Items.Count > 0 ? Items[0].Key : value;
      }
      public string Description { get; set; } = "";
      public int Visible { get; set; } = 1;
      public string DescriptionOf(string value)
      {
         foreach (KeyValuePair<string, string> item in Items)
            if (StringUtil.StrCmp(item.Key, value) == 0)
               return item.Value;
         return value;
      }
      public string ToJavascriptSource()
      {
         StringBuilder sb = new StringBuilder("[");
         foreach (KeyValuePair<string, string> item in Items)
            sb.Append(sb.Length > 1 ? "," : "").Append('[').Append(Json.Quote(item.Key)).Append(',').Append(Json.Quote(item.Value)).Append(']');
         return sb.Append(']').ToString();
      }
      public void FromJSonString(string json)
      {
      }
   }
}
