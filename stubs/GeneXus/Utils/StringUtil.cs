using System;
using System.Globalization;
// Stand-in for the runtime library: string functions. Positions are 1-based.
namespace GeneXus.Utils
{
   public static class StringUtil
   {
      // Trailing blanks do not count, as in the database's comparisons.
      public static int StrCmp(string a, string b)
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }
      public static string RTrim(string s)
      {
         return (s ?? "").TrimEnd(' ');
      }
      public static string Trim(string s)
      {
         return (s ?? "").Trim(' ');
      }
      public static string Upper(string s)
      {
         return (s ?? "").ToUpperInvariant();
      }
      public static int Len(string s)
      {
         return (s ?? "").Length;
      }
      public static string Substring(string s, int start, int length)
      {
         s = s ?? "";
         start = Math.Max(start, 1) - 1;
         if (start >= s.Length || length <= 0)
            return "";
         return s.Substring(start, Math.Min(length, s.Length - start));
      }
      public static string StringReplace(string s, string from, string to)
      {
         return string.IsNullOrEmpty(from) ? s ?? "" : (s ?? "").Replace(from, to ?? "");
      }
      public static int StringSearch(string s, string sub, int start)
      {
         s = s ?? "";
         start = Math.Max(start, 1) - 1;
         if (start > s.Length)
            return 0;
         return s.IndexOf(sub ?? "", start, StringComparison.Ordinal) + 1;
      }
      public static string NewLine()
      {
         return "\r\n";
      }
      // The number right-aligned in a field of the given length, rounded to the given decimals.
      public static string Str(decimal value, int length, int decimals)
      {
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }
   }
}
