// Stand-in for the runtime library: the query cache. The stand-in caches no query, so there is
// nothing to mark when a table changes.
namespace GeneXus.Data.NTier
{
   public class SmartCacheProvider
   {
      public void SetUpdated(string table)
      {
      }
   }
}
