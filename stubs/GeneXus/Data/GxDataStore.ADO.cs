// Stand-in for the runtime library: programs name a data store as GeneXus.Data.ADO.GxDataStore, or
// plainly as GxDataStore while importing both GeneXus.Data and GeneXus.Data.ADO; the plain name finds
// GeneXus.GxDataStore through their enclosing namespace (as ParDef does). A context's stores are of
// that most derived class, so each of the names casts.
namespace GeneXus.Data.ADO
{
   public class GxDataStore : GeneXus.Data.GxDataStore
   {
      public GxDataStore(string name) : base(name)
      {
      }
      public GxDataStore() : base("Default")
      {
      }
   }
}
namespace GeneXus
{
   public class GxDataStore : GeneXus.Data.ADO.GxDataStore
   {
      public GxDataStore(string name) : base(name)
      {
      }
      public GxDataStore() : base("Default")
      {
      }
   }
}
