// Stand-in for the runtime library: which errors a cursor leaves to its caller's status checks.
namespace GeneXus.Data
{
   [System.Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0, GX_NONE = 0, GX_MASKNOTFOUND = 1, GX_MASKDUPKEY = 2, GX_MASKLOOPLOCK = 4, GX_MASKFOREIGNKEY = 8, GX_MASKOBJEXIST = 16, GX_ROLLBACKSAVEPOINT = 32
   }
}
