using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using GeneXus.Application;
// Stand-in for the runtime library: the base of structured data types (SDTs). Their JSON form has one
// member per gxTpr_ property, named as the property without that prefix.
namespace GeneXus.Utils
{
   public abstract class GxUserType
   {
      protected IGxContext context;
      protected GxUserType(IGxContext context)
      {
         this.context = context;
      }

      public string ToJSonString(bool includeState)
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (PropertyInfo p in GetType().GetProperties())
         {
            if (!p.Name.StartsWith("gxTpr_"))
               continue;
            if (sb.Length > 1)
               sb.Append(',');
            sb.Append(Json.Quote(p.Name.Substring(6))).Append(':').Append(Json.Value(p.GetValue(this)));
         }
         return sb.Append('}').ToString();
      }
   }

   static class Json
   {
      public static string Quote(string s)
      {
         StringBuilder sb = new StringBuilder("\"");
         foreach (char c in s ?? "")
         {
            if (c == '"' || c == '\\')
               sb.Append('\\').Append(c);
            else if (c < ' ')
               sb.Append("\\u").Append(((int)c).ToString("x4"));
            else
               sb.Append(c);
         }
         return sb.Append('"').ToString();
      }
      public static string Value(object v)
      {
         switch (v)
         {
            case null: return "null";
            case string s: return Quote(s);
            case bool b: return b ? "true" : "false";
            case DateTime d: return Quote(d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture));
            case GxUserType u: return u.ToJSonString(false);
            case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
            default: return Quote(v.ToString());
         }
      }
   }
}
