using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;
using GeneXus.Configuration;
// Stand-in for the runtime library: one data store as a SQLite file <DataDir>/<name>.db. A file that
// does not exist yet is created from <SchemaDir>/<name>.sql. Statements commit as they run. Text
// compares as on SQL Server, ignoring case and trailing blanks: the schema's text columns are NOCASE,
// and each connection takes NOCASE as below.
namespace GeneXus.Data
{
   public class GxDataStore : IGxDataStore
   {
      SqliteConnection connection;
      static GxDataStore()
      {
         SqliteFunction.RegisterFunction(typeof(NoCaseNoTrailingBlanks));
      }
      // Replaces SQLite's NOCASE on the connections opened here: 'AU' = 'au        ' (a fixed-length
      // value read with its blanks and written back into SQL).
      [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
      sealed class NoCaseNoTrailingBlanks : SqliteFunction
      {
         public override int Compare(string a, string b)
         {
            return string.CompareOrdinal(a.TrimEnd(' ').ToLowerInvariant(), b.TrimEnd(' ').ToLowerInvariant());
         }
      }
      public GxDataStore(string name)
      {
         Name = name;
      }
      public GxDataStore() : this("Default")
      {
      }
      public string Name { get; }
      public string FileName => Path.Combine(Settings.Path("DataDir", "data"), Name.ToLowerInvariant() + ".db");

      // The store's connection as programs see it (its data source, closing it).
      public GxConnection Connection => new GxConnection(this);
      public GxConnection Db => Connection;

      static readonly object createLock = new object();
      public SqliteConnection Sqlite
      {
         get
         {
            if (connection == null)
            {
               lock (createLock)
               {
                  bool create = !File.Exists(FileName);
                  if (create)
                     Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                  connection = new SqliteConnection("Data Source=" + FileName + ";Version=3;DefaultTimeout=30");
                  connection.Open();
                  Run("PRAGMA busy_timeout=30000");
                  if (create)
                     Run(File.ReadAllText(Path.Combine(Settings.Path("SchemaDir", "db"), Name.ToLowerInvariant() + ".sql")));
               }
            }
            return connection;
         }
      }
      void Run(string sql)
      {
         using (SqliteCommand cmd = new SqliteCommand(sql, connection))
            cmd.ExecuteNonQuery();
      }
      public void Close()
      {
         if (connection != null)
         {
            connection.Close();
            connection = null;
         }
      }
   }
}
