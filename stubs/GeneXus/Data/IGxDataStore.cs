// Stand-in for the runtime library: a named database a context works with.
namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Name { get; }
      GxConnection Db { get; }
   }
}
