using System.Threading;
// Stand-in for the runtime library: general functions.
namespace GeneXus.Utils
{
   public static partial class GXUtil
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
         // Page security: the hash a page sent with its hidden values, checked against the posted ones.
      public static bool CheckEncryptedHash(string value, string hash, string key)
      {
         return string.Equals(GeneXus.Http.GXHttpHandler.Hash(value, key), hash, System.StringComparison.OrdinalIgnoreCase);
      }
      public static string ValueEncode(string value)
      {
         return value ?? "";
      }
      public static void WriteLog(string message)
      {
         System.Diagnostics.Trace.WriteLine(message);
      }
      public static void WriteLogInfo(string message)
      {
      }
      public static void WriteLogError(string message)
      {
         System.Console.Error.WriteLine(message);
      }
}
}
