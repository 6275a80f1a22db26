using Mono.Data.Sqlite;
// Stand-in for the runtime library: a statement a program writes as SQL text and runs on a data store
// (rewritten for SQLite like the cursors' SQL).
namespace GeneXus.Data.ADO
{
   public class GxCommand
   {
      readonly IGxDataStore store;
      readonly string sql;
      public GxCommand(GxConnection connection, string sql, IGxDataStore store, int timeout, bool hold, bool cursor, object parameters)
      {
         this.store = store;
         this.sql = sql;
      }
      public GxErrorMask ErrorMask { get; set; }
      public void ExecuteStmt()
      {
         using (SqliteCommand cmd = new SqliteCommand(SqlRewriter.Rewrite(sql), ((GeneXus.Data.GxDataStore)store).Sqlite))
            cmd.ExecuteNonQuery();
      }
      public void Drop()
      {
      }
   }
}
