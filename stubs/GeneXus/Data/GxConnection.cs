// Stand-in for the runtime library: a data store's connection as programs reach it. Its data source
// is the store's database file; closing it closes the store's connection.
namespace GeneXus.Data
{
   public class GxConnection
   {
      readonly GxDataStore store;
      public GxConnection(GxDataStore store)
      {
         this.store = store;
      }
      public string DataSourceName => store.FileName;
      public void Close()
      {
         store.Sqlite.Close();
      }
   }
}
