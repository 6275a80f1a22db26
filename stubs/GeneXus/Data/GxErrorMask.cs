// Stand-in for the runtime library: which errors a cursor leaves to its caller's status checks. The
// generated helpers combine masks with | or +, so it is a set of flags that takes both.
namespace GeneXus.Data
{
   public struct GxErrorMask
   {
      readonly int flags;
      GxErrorMask(int flags)
      {
         this.flags = flags;
      }
      public static readonly GxErrorMask GX_NOMASK = new GxErrorMask(0), GX_NONE = new GxErrorMask(0), GX_MASKNOTFOUND = new GxErrorMask(1),
         GX_MASKDUPKEY = new GxErrorMask(2), GX_MASKLOOPLOCK = new GxErrorMask(4), GX_MASKFOREIGNKEY = new GxErrorMask(8),
         GX_MASKOBJEXIST = new GxErrorMask(16), GX_ROLLBACKSAVEPOINT = new GxErrorMask(32);
      public static GxErrorMask operator |(GxErrorMask a, GxErrorMask b) => new GxErrorMask(a.flags | b.flags);
      public static GxErrorMask operator +(GxErrorMask a, GxErrorMask b) => new GxErrorMask(a.flags | b.flags);
      public static GxErrorMask operator &(GxErrorMask a, GxErrorMask b) => new GxErrorMask(a.flags & b.flags);
      public static bool operator ==(GxErrorMask a, GxErrorMask b) => a.flags == b.flags;
      public static bool operator !=(GxErrorMask a, GxErrorMask b) => a.flags != b.flags;
      public override bool Equals(object o) => o is GxErrorMask m && m.flags == flags;
      public override int GetHashCode() => flags;
   }
}
