using System;
using GeneXus.Application;
// Stand-in for the runtime library: date functions.
namespace GeneXus.Utils
{
   public static partial class DateTimeUtil
   {
      public static DateTime Today(IGxContext context)
      {
         return DateTime.Today;
      }
      // The server's clock to the millisecond (the data store runs on this machine).
      public static DateTime ServerNowMs(IGxContext context, GeneXus.Data.NTier.IDataStoreProvider dataStore)
      {
         DateTime now = DateTime.Now;
         return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
      }
      // The last day of the date's month.
      public static DateTime DateEndOfMonth(DateTime date)
      {
         return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
      }
      // The date moved by a number of days; the empty date stays empty.
      public static DateTime DAdd(DateTime date, int days)
      {
         return date == DateTime.MinValue ? date : date.AddDays(days);
      }
   }
}
