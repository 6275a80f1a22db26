using GeneXus.Application;
// Stand-in for the runtime library: data stores are opened on first use, so there is nothing to load.
namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      public static void LoadDataStores(IGxContext context)
      {
      }
   }
}
