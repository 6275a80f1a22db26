// Stand-in for the runtime library: what a data-store helper hands the provider for each cursor.
namespace GeneXus.Data.NTier
{
   public interface ICursor
   {
      GeneXus.Data.NTier.ADO.CursorDef Def { get; }
      bool IsSelect { get; }
   }
}
