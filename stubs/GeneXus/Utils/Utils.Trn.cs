using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
// Stand-in for the runtime library: the functions and message forms transaction pages call.
namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLogRaw(string text, object value)
      {
         WriteLog(text + Convert.ToString(value, CultureInfo.InvariantCulture));
      }
      // Text made safe inside a double-quoted script string.
      public static string EncodeJSConstant(string text)
      {
         StringBuilder sb = new StringBuilder();
         foreach (char c in text ?? "")
            switch (c)
            {
               case '"': sb.Append("\\\""); break;
               case '\\': sb.Append("\\\\"); break;
               case '\n': sb.Append("\\n"); break;
               case '\r': sb.Append("\\r"); break;
               default: sb.Append(c); break;
            }
         return sb.ToString();
      }
   }

   public partial class LocalUtil
   {
      static readonly string[] DateForms = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "yyyy-MM-dd" };
      // A date typed day/month/year; blank (or the empty "  /  /    ") is the empty date.
      public DateTime CToD(string text, int format)
      {
         string t = (text ?? "").Trim();
         if (t.Replace("/", "").Trim().Length == 0)
            return DateTime.MinValue;
         return DateTime.TryParseExact(t, DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
      }
      // 1 when the text is a date (or blank), 0 when it is not.
      public short VCDate(string text, int format)
      {
         string t = (text ?? "").Trim();
         return (short)(t.Replace("/", "").Trim().Length == 0 || DateTime.TryParseExact(t, DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _) ? 1 : 0);
      }
      // A number with a picture of 9s and Zs (no decimals): as digits.
      public string Format(decimal value, string picture)
      {
         return value.ToString("0", CultureInfo.InvariantCulture);
      }
   }

   public static partial class DateTimeUtil
   {
      public static DateTime ResetTime(DateTime value)
      {
         return value.Date;
      }
   }

   public partial class GxStringCollection
   {
      public void Clear()
      {
         items.Clear();
      }
   }

   // Messages a page gives with an id, a type (1 error, 0 information) and the control they are
   // about; the page shows them all, and each beside its control.
   public partial class msglist
   {
      readonly List<KeyValuePair<string, string>> bound = new List<KeyValuePair<string, string>>();
      readonly List<string> ids = new List<string>();

      public void addItem(string text, int type, string control)
      {
         addItem(text, "", type, control);
      }
      public void addItem(string text, int type, string control, bool fromServer)
      {
         addItem(text, "", type, control);
      }
      public void addItem(string text, string id, int type, string control, bool fromServer)
      {
         addItem(text, id, type, control);
      }
      public void addItem(string text, string id, int type, string control)
      {
         addItem(text);
         ids.Add(id);
         if (!string.IsNullOrEmpty(control))
            bound.Add(new KeyValuePair<string, string>(control, text ?? ""));
      }
      // True when a message was given with this id (a business component's failure, GxRestService).
      internal bool HasId(string id)
      {
         return ids.Contains(id);
      }
      internal IEnumerable<string> For(string control)
      {
         foreach (KeyValuePair<string, string> m in bound)
            if (string.Equals(m.Key, control, StringComparison.OrdinalIgnoreCase))
               yield return m.Value;
      }
   }
}
