/*
 * Static string helpers that treat a null argument as the empty string and count positions from 1,
 * turning them into the 0-based calls of System.String. Substring clamps a start below 1 to the
 * first character and gives the empty string for a start past the end or a length of 0 or less.
 * Str rounds half away from zero, writes the number in the invariant culture, and fills the field
 * with asterisks when the text does not fit; LTrimStr and NToC build on it.
 */
using System;
using System.Globalization;
// Stand-in for the runtime library: string functions. Positions are 1-based.
namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int StrLen(string s) => (s ?? "").Length;
      // Trailing blanks do not count, as in the database's comparisons.
      public static int StrCmp(string a, string b)
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }
      // The two texts joined by the separator.
      public static string Concat(string a, string b, string separator)
      {
         return (a ?? "") + (separator ?? "") + (b ?? "");
      }
      public static string RTrim(string s)
      {
         return (s ?? "").TrimEnd(' ');
      }
      public static string Trim(string s)
      {
         return (s ?? "").Trim(' ');
      }
      // Element names and the like: equal when the texts are.
      public static bool StrCmp2(string a, string b)
      {
         return string.Equals(a ?? "", b ?? "", StringComparison.Ordinal);
      }
      public static string Lower(string s)
      {
         return (s ?? "").ToLowerInvariant();
      }
      // The format with %1 ... %9 replaced by the values given.
      public static string Format(string format, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9)
      {
         string[] v = { p1, p2, p3, p4, p5, p6, p7, p8, p9 };
         string s = format ?? "";
         for (int i = 9; i >= 1; i--)
            s = s.Replace("%" + i, v[i - 1] ?? "");
         return s;
      }
      public static string Upper(string s)
      {
         return (s ?? "").ToUpperInvariant();
      }
      public static bool IsNullOrEmpty(string s)
      {
         return string.IsNullOrEmpty(s);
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
      // The number right-aligned in a field of the given length, rounded to the given decimals;
      // length 0 gives the number's text unpadded.
      public static string Str(decimal value, int length, int decimals)
      {
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return length == 0 ? text : text.Length > length ? new string('*', length) : text.PadLeft(length);
      }
         public static string LTrim(string s)
      {
         return (s ?? "").TrimStart(' ');
      }
      public static string Left(string s, int length)
      {
         return Substring(s, 1, length);
      }
      public static string Right(string s, int length)
      {
         s = s ?? "";
         return length >= s.Length ? s : s.Substring(s.Length - Math.Max(length, 0));
      }
      public static string PadR(string s, int length, string fill)
      {
         s = s ?? "";
         while (s.Length < length)
            s += fill;
         return s.Length > length ? s.Substring(0, length) : s;
      }
      public static string PadL(string s, int length, string fill)
      {
         s = s ?? "";
         while (s.Length < length)
            s = fill + s;
         return s.Length > length ? s.Substring(s.Length - length) : s;
      }
      // Last position of sub at or before start (1-based), 0 when absent.
      public static int StringSearchRev(string s, string sub, int start)
      {
         s = s ?? "";
         if (s.Length == 0)
            return 0;
         int from = (start < 1 ? s.Length : Math.Min(start, s.Length)) - 1;
         return s.LastIndexOf(sub ?? "", from, StringComparison.Ordinal) + 1;
      }
      public static string LTrimStr(decimal value, int length, int decimals)
      {
         return Str(value, length, decimals).TrimStart(' ');
      }
      // The number with the given decimal point, right-aligned in the length (no thousands grouping).
      public static string NToC(decimal value, int length, int decimals, string decimalPoint, string thousands)
      {
         return Str(value, length, decimals).Replace(".", decimalPoint);
      }
      public static bool StrToBool(string s)
      {
         s = Trim(s).ToLowerInvariant();
         return s == "true" || s == "1";
      }
      public static string BoolToStr(bool b)
      {
         return b ? "true" : "false";
      }
}
}
