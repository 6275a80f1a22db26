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
      // A date passed as a page parameter: yyyyMMdd or as typed; blank or unreadable is the empty date.
      public DateTime ParseDateParm(string text)
      {
         string t = (text ?? "").Trim();
         return DateTime.TryParseExact(t, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : CToD(t, 2);
      }
      // 1 when the text is a date (or blank), 0 when it is not.
      public short VCDate(string text, int format)
      {
         string t = (text ?? "").Trim();
         return (short)(t.Replace("/", "").Trim().Length == 0 || DateTime.TryParseExact(t, DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _) ? 1 : 0);
      }
      static readonly string[] DateTimeForms = { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yy HH:mm:ss", "dd/MM/yy HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss" };
      // A date and time typed day/month/year hours:minutes[:seconds]; a date alone is at midnight.
      public DateTime CToT(string text, int format = 0)
      {
         string t = (text ?? "").Trim();
         return DateTime.TryParseExact(t, DateTimeForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : CToD(t, format);
      }
      // A date and time with a date of dateDigits (8: two-digit year, 10: four) and a time of
      // timeDigits (5: hh:mm, 8: hh:mm:ss); the empty date is blank.
      public string TToC(DateTime value, int dateDigits, int timeDigits, int format, int timeFormat, string dateSep, string timeSep, string sep)
      {
         if (value == DateTime.MinValue || value <= new DateTime(1753, 1, 1))
            return "";
         string date = value.ToString(dateDigits == 8 ? "dd/MM/yy" : "dd/MM/yyyy", CultureInfo.InvariantCulture).Replace("/", dateSep);
         if (timeDigits == 0)
            return date;
         return date + sep + value.ToString(timeDigits == 5 ? "HH:mm" : "HH:mm:ss", CultureInfo.InvariantCulture).Replace(":", timeSep);
      }
      // A number with a picture of 9s and Zs (no decimals): as digits.
      public string Format(decimal value, string picture)
      {
         return value.ToString("0", CultureInfo.InvariantCulture);
      }
   }

   public static partial class DateTimeUtil
   {
      public static int Year(DateTime value) => value.Year;
      public static int Month(DateTime value) => value.Month;
      public static int Day(DateTime value) => value.Day;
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

}

namespace GeneXus.Application
{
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

namespace GeneXus.Utils
{
   // Matches a value against a pattern, as the pages check typed e-mail addresses.
   public static class GxRegex
   {
      public static bool IsMatch(string value, string pattern)
      {
         return System.Text.RegularExpressions.Regex.IsMatch(value ?? "", pattern);
      }
   }

   // What a page says of its content; the pages give none.
   public class GxContentInfo
   {
   }
}
