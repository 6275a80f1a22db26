/*
 * The includeState and includeNonInitialized flags and the messages arguments are ignored here,
 * unlike the library, which writes a business component's state, can leave out members never set,
 * and reports reading errors in the messages.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml;
using GeneXus.Application;
// Stand-in for the runtime library: the base of structured data types (SDTs). Their JSON form has one
// member per gxTpr_ property, named as the property without that prefix; their XML form has one
// element per such property, inside an element named as the SDT (its class name without "Sdt").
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
            sb.Append(Json.Quote(JsonName(p))).Append(':').Append(Json.Value(p.GetValue(this)));
         }
         return sb.Append('}').ToString();
      }
      // A member's JSON name: the name its DataMember gives (an outside service's own), else the
      // property's without gxTpr_.
      static string JsonName(PropertyInfo p)
      {
         System.Runtime.Serialization.DataMemberAttribute dm = p.GetCustomAttribute<System.Runtime.Serialization.DataMemberAttribute>();
         return dm?.Name ?? p.Name.Substring(6);
      }

      public string ToJSonString(bool includeState, bool includeNonInitialized)
      {
         return ToJSonString(includeState);
      }

      public bool FromJSonString(string json, object messages)
      {
         return FromJSonString(json);
      }

      public bool FromJSonString(string json)
      {
         Dictionary<string, object> values;
         try
         {
            values = new JavaScriptSerializer().DeserializeObject(json) as Dictionary<string, object>;
         }
         catch (ArgumentException)
         {
            return false;
         }
         if (values == null)
            return false;
         foreach (KeyValuePair<string, object> v in values)
            SetMember(v.Key, v.Value);
         return true;
      }

      public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
      {
         StringBuilder sb = new StringBuilder();
         using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }))
         {
            w.WriteStartElement(string.IsNullOrEmpty(name) ? GetType().Name.Substring(3) : name);
            // Members that hold another SDT are left out of the XML here, unlike the library,
            // which writes them as nested elements.
            foreach (PropertyInfo p in GetType().GetProperties())
               if (p.Name.StartsWith("gxTpr_") && !(p.GetValue(this) is GxUserType))
                  w.WriteElementString(p.Name.Substring(6), Convert.ToString(p.GetValue(this), CultureInfo.InvariantCulture));
            w.WriteEndElement();
         }
         return sb.ToString();
      }

      // An empty or unreadable text leaves the members as they are.
      public bool FromXml(string xml, object messages, string name, string nameSpace)
      {
         if (string.IsNullOrWhiteSpace(xml))
            return false;
         XmlDocument doc = new XmlDocument();
         try
         {
            doc.LoadXml(xml);
         }
         catch (XmlException)
         {
            return false;
         }
         foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            if (n is XmlElement e)
               SetMember(e.LocalName, e.InnerText);
         return true;
      }

      void SetMember(string name, object value)
      {
         PropertyInfo p = GetType().GetProperty("gxTpr_" + name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         // Members of nested structures or lists in the text are left as they are.
         if (p == null || !p.CanWrite || value == null || value is Dictionary<string, object> || value is object[])
            return;
         p.SetValue(this, p.PropertyType == typeof(DateTime)
            ? DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture)
            : Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture));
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
            case IGxCollection c: return c.ToJSonString(false);
            case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
            default: return Quote(v.ToString());
         }
      }
   }
}
