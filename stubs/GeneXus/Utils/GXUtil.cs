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
   }
}
