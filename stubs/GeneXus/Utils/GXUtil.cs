using System.Threading;
// Stand-in for the runtime library: general functions.
namespace GeneXus.Utils
{
   public static class GXUtil
   {
      public static short Sleep(int seconds)
      {
         Thread.Sleep(seconds * 1000);
         return 0;
      }
      // The program's event log: standard error.
      public static void SaveToEventLog(string source, System.Exception e)
      {
         System.Console.Error.WriteLine(source + ": " + e);
      }
   }
}
