using System.Text.RegularExpressions;
// Stand-in for the runtime library: the one place where SQL Server forms that SQLite does not take
// are rewritten. Everything else in the given SQL reaches SQLite as written.
namespace GeneXus.Data
{
   public static class SqlRewriter
   {
      static readonly Regex OptionHint = new Regex(@"\s+OPTION\s*\(\s*FAST\s+\d+\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex TableHint = new Regex(@"\s+WITH\s*\(\s*(NOLOCK|UPDLOCK|READPAST|ROWLOCK|HOLDLOCK)\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex Top = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+|@\w+)\s+", RegexOptions.IgnoreCase);
      static readonly Regex ConvertEmptyDate = new Regex(@"convert\(\s*DATETIME\s*,\s*'17530101'\s*,\s*112\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex ConvertType = new Regex(@"convert\(\s*(int|bit|varbinary\(\d+\)|n?char\(\d+\)|n?varchar\(\d+\))\s*,\s*([^()]+?)\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex OffsetFetch = new Regex(@"\s+OFFSET\s+(@\w+)\s+ROWS\s+FETCH\s+NEXT\s+CAST\(\(SELECT\s+CASE\s+WHEN\s+(@\w+)\s*>\s*0\s+THEN\s+(@\w+)\s+ELSE\s+1e9\s+END\)\s+AS\s+INTEGER\)\s+ROWS\s+ONLY", RegexOptions.IgnoreCase);
      static readonly Regex Concat = new Regex(@"('%')\s*\+\s*|\s*\+\s*('%')");
      // A helper written for another database names its markers :name and locks with FOR UPDATE OF.
      static readonly Regex ColonMarker = new Regex(@"(?<=[\s(=,]):([A-Za-z_]\w*)");
      static readonly Regex ForUpdate = new Regex(@"\s+FOR\s+UPDATE\s+OF\s+\w+", RegexOptions.IgnoreCase);
      static readonly Regex MaxSize = new Regex(@"\(\s*MAX\s*\)", RegexOptions.IgnoreCase);

      public static string Rewrite(string sql)
      {
         sql = TableHint.Replace(sql, "");
         sql = OptionHint.Replace(sql, "");
         Match top = Top.Match(sql);
         if (top.Success)
            sql = "SELECT " + top.Groups[1].Value + sql.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[2].Value;
         sql = ConvertEmptyDate.Replace(sql, "'1753-01-01'");
         sql = ConvertType.Replace(sql, m => "CAST(" + m.Groups[2].Value + " AS " + Affinity(m.Groups[1].Value) + ")");
         sql = MaxSize.Replace(sql, "");
         sql = ForUpdate.Replace(sql, "");
         sql = ColonMarker.Replace(sql, "@$1");
         // Text joined with '%' for LIKE: SQL Server's + is SQLite's ||.
         sql = Concat.Replace(sql, m => m.Groups[1].Success ? "'%' || " : " || '%'");
         // Paging: OFFSET n ROWS FETCH NEXT m ROWS ONLY (m <= 0: all) is LIMIT/OFFSET.
         sql = OffsetFetch.Replace(sql, m => " LIMIT CASE WHEN " + m.Groups[2].Value + " > 0 THEN " + m.Groups[3].Value + " ELSE -1 END OFFSET " + m.Groups[1].Value);
         return sql;
      }

      static string Affinity(string type)
      {
         type = type.ToLowerInvariant();
         if (type == "int" || type == "bit")
            return "INTEGER";
         if (type.StartsWith("varbinary"))
            return "BLOB";
         return "TEXT";
      }
   }
}
