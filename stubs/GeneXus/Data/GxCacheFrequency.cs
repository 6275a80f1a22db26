// Stand-in for the runtime library: cache settings of a select; the stand-in caches nothing.
namespace GeneXus.Data
{
   public static class GxCacheFrequency
   {
      public const int OFF = 0;
      public const int TIME_TO_TIME = 1;
      public const int HARDLY_EVER = 2;
      public const int ALMOST_NEVER = 3;
   }
}
