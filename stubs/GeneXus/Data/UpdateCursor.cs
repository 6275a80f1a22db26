using GeneXus.Data.NTier.ADO;
// Stand-in for the runtime library: an insert, update or delete.
namespace GeneXus.Data.NTier.ADO
{
   public class UpdateCursor : Cursor
   {
      public UpdateCursor(CursorDef def) : base(def)
      {
      }
      public override bool IsSelect => false;
   }
}
