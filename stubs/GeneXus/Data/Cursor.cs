using GeneXus.Data.NTier.ADO;
// Stand-in for the runtime library: a cursor slot of a data-store helper.
namespace GeneXus.Data.NTier.ADO
{
   public abstract class Cursor : ICursor
   {
      protected Cursor(CursorDef def)
      {
         Def = def;
      }
      public CursorDef Def { get; }
      public abstract bool IsSelect { get; }
   }
}
