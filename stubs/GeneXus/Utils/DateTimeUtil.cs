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
   }
}
