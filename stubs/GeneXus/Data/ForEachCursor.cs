using GeneXus.Data.NTier.ADO;
// Stand-in for the runtime library: a select whose rows are read one by one.
namespace GeneXus.Data.NTier.ADO
{
   public class ForEachCursor : Cursor
   {
      public ForEachCursor(CursorDef def) : base(def)
      {
      }
      public override bool IsSelect => true;
   }
}
