// Stand-in for the runtime library: the exit code a command-line program returns.
namespace GX
{
   public static class GXRuntime
   {
      public static int ExitCode { get; set; }
   }
}
