using System;
// Stand-in for the runtime library: the date and time helpers of a context.
namespace GeneXus.Utils
{
   public class LocalUtil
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
   }
}
