using System;
using System.Globalization;
using GeneXus.Application;
using ParDef = GeneXus.ParDef;
using Mono.Data.Sqlite;
// Stand-in for the runtime library: runs the cursors of a data-store helper against its SQLite data
// store. Statuses as callers test them: 0 ok, 1 duplicate key, 101 no row (end of data, or an update
// or delete that touched no row).
namespace GeneXus.Data.NTier
{
   public partial class DataStoreProvider : IDataStoreProvider
   {
      public const int DUPLICATE = 1;
      public const int NOT_FOUND = 101;

      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly ICursor[] cursors;
      readonly object[][] buffers;
      readonly int[] status;
      readonly SqliteDataReader[] readers;
      readonly object[][] dynConstraints;

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         status = new int[cursors.Length];
         readers = new SqliteDataReader[cursors.Length];
         dynConstraints = new object[cursors.Length][];
      }

      // The constraints of a dynamic cursor's next execute (the first element of the array given).
      public void dynParam(int cursor, object[] constraints)
      {
         dynConstraints[cursor] = (object[])constraints[0];
      }

      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

      public void execute(int cursor, object[] parms)
      {
         close(cursor);
         ICursor c = cursors[cursor];
         GxDataStore store = (GxDataStore)context.GetDataStore(helper.getDataStoreName());
         string sql = c.Def.Stmt;
         short[] skip = null;
         object[] listed = null;
         if (dynConstraints[cursor] != null && helper is DataStoreHelperBase dyn)
         {
            object[] stmt = dyn.getDynamicStatement(cursor, context, dynConstraints[cursor]);
            sql = (string)stmt[0];
            skip = (short[])stmt[1];
            if (stmt.Length > 2)
               listed = (object[])stmt[2];
         }
         SqliteCommand cmd = new SqliteCommand(SqlRewriter.Rewrite(sql), store.Sqlite);
         Bind(cmd, c.Def, parms, skip, sql.IndexOf('?') >= 0);
         // Parameters the dynamic SQL names itself (the items of a list), as name, value pairs.
         for (int i = 0; listed != null && i < listed.Length; i += 2)
            cmd.Parameters.Add(new SqliteParameter((string)listed[i], listed[i + 1]));
         try
         {
            if (c.IsSelect)
            {
               readers[cursor] = cmd.ExecuteReader();
               readNext(cursor);
            }
            else
            {
               status[cursor] = cmd.ExecuteNonQuery() == 0 ? NOT_FOUND : 0;
               cmd.Dispose();
            }
         }
         catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint && !c.IsSelect)
         {
            status[cursor] = DUPLICATE;
            cmd.Dispose();
         }
         catch (SqliteException e)
         {
            cmd.Dispose();
            throw new InvalidOperationException("Cursor " + c.Def.Name + " failed: " + e.Message, e);
         }
      }

      public void readNext(int cursor)
      {
         SqliteDataReader reader = readers[cursor];
         if (reader != null && reader.Read())
         {
            helper.getResults(cursor, new FieldGetter(reader), buffers[cursor]);
            status[cursor] = 0;
         }
         else
            status[cursor] = NOT_FOUND;
      }

      public int getStatus(int cursor)
      {
         return status[cursor];
      }

      public void close(int cursor)
      {
         if (readers[cursor] != null)
         {
            readers[cursor].Dispose();
            readers[cursor] = null;
         }
      }

      // SQL written with ? markers takes its values by position, in the order of its ParDefs.
      static void Bind(SqliteCommand cmd, GeneXus.Data.NTier.ADO.CursorDef def, object[] parms, short[] skip = null, bool positional = false)
      {
         if (def.ParmBinds == null)
            return;
         int vi = 0, pi = 0;
         foreach (ParDef p in def.ParmBinds)
         {
            bool isNull = p.Nullable && (bool)parms[vi++];
            object value = parms[vi++];
            if (skip != null && pi < skip.Length && skip[pi++] == 1)
               continue;
            string name = p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
            object dbValue = isNull ? DBNull.Value : ToDb(p, value);
            if (positional)
            {
               cmd.Parameters.Add(new SqliteParameter { Value = dbValue });
               continue;
            }
            // A name given again (a helper that lists a null flag and its value under one name) takes
            // the later value, with the type of that value.
            if (cmd.Parameters.Contains(name))
               cmd.Parameters.RemoveAt(name);
            cmd.Parameters.Add(new SqliteParameter(name, dbValue));
         }
      }

      public static object ToDb(ParDef p, object value)
      {
         switch (value)
         {
            case null:
               return DBNull.Value;
            case string s when p.Type == GXType.Blob:
               return s.Trim().Length == 0 || !System.IO.File.Exists(s.Trim()) ? new byte[0] : System.IO.File.ReadAllBytes(s.Trim());
            case string s:
               return p.Type == GXType.LongVarChar || p.Type == GXType.NText || p.Type == GXType.Text ? s : s.TrimEnd();
            case bool b:
               return b ? 1 : 0;
            case decimal m:
               return m == decimal.Truncate(m) ? (object)(long)m : (double)m;
            case DateTime d:
               if (d.Year < 1753)
                  d = new DateTime(1753, 1, 1);
               // A DateTime2 keeps its milliseconds (statsregister's log key).
               return p.Type == GXType.Date ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : p.Type == GXType.DateTime2 && d.Millisecond != 0 ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)
                                            : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            default:
               return value;
         }
      }
   }
}
