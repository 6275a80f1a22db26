// Stand-in for the runtime library: conversions the programs call on GXutil.
namespace GeneXus.Utils
{
   public static class GXutil
   {
      public static bool StrToBool(string value)
      {
         return string.Equals((value ?? "").Trim(), "true", System.StringComparison.OrdinalIgnoreCase);
      }
   }
}
