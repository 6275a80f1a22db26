using System;
// Stand-in for the runtime library: the date and time helpers of a context.
namespace GeneXus.Utils
{
   public partial class LocalUtil
   {
      public string Time()
      {
         return DateTime.Now.ToString("HH:mm:ss");
      }
      // An impossible date gives the empty date.
      public DateTime YMDToD(int year, int month, int day)
      {
         try
         {
            return new DateTime(year, month, day);
         }
         catch (ArgumentOutOfRangeException)
         {
            return DateTime.MinValue;
         }
      }
         // A number typed with the given decimal point and thousands separator.
      public decimal CToN(string text, string decimalPoint, string thousands)
      {
         return NumberUtil.Val((text ?? "").Replace(thousands ?? "", ""), decimalPoint);
      }
      // Text with a picture: "@!" is upper case, anything else as it is.
      public string Format(string value, string picture)
      {
         return picture == "@!" ? (value ?? "").ToUpperInvariant() : value ?? "";
      }
      // A date with the picture 99/99/9999 (day, month, year); the empty date is blank.
      public string Format(DateTime value, string picture)
      {
         return value <= new DateTime(1753, 1, 1) ? "  /  /    " : value.ToString("dd'/'MM'/'yyyy");
      }
      public string DToC(DateTime value, int format, string separator)
      {
         return value == DateTime.MinValue ? "" : value.ToString("dd" + separator + "MM" + separator + "yyyy").Replace("/", separator);
      }
      // An impossible date and time gives the empty date.
      public DateTime YMDHMSToT(int year, int month, int day, int hour, int minute, int second)
      {
         DateTime d = YMDToD(year, month, day);
         return d == DateTime.MinValue ? d : d.AddHours(hour).AddMinutes(minute).AddSeconds(second);
      }
      // 1 when the text is a date and time as CToT reads it (or blank), 0 when it is not.
      public short VCDateTime(string text, int format, int timeFormat)
      {
         string t = (text ?? "").Trim();
         return (short)(t.Replace("/", "").Replace(":", "").Trim().Length == 0 || CToT(t, format) != DateTime.MinValue ? 1 : 0);
      }
}
}
