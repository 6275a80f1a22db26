using GeneXus.Data.ADO;
// Stand-in for the runtime library: a cursor's name, SQL and parameters, as a data-store helper
// declares it.
namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      public CursorDef(string name, string stmt, GxErrorMask errMask, object[] parmBinds)
      {
         Name = name;
         Stmt = stmt;
         ErrMask = errMask;
         ParmBinds = parmBinds == null ? null : System.Array.ConvertAll(parmBinds, OldFormParDef);
      }
      public CursorDef(string name, string stmt, bool current, GxErrorMask errMask, bool hold, IDataStoreHelper parent,
                       object[] parmBinds, int blockSize, int cacheFrequency, bool hasNested, bool isForFirst)
         : this(name, stmt, errMask, parmBinds)
      {
      }
      // Older helpers declare a parameter as { name, SqlDbType, length, scale }: taken as a ParDef.
      static object OldFormParDef(object p)
      {
         if (!(p is object[] a))
            return p;
         System.Enum.TryParse(a[1].ToString(), out GXType type);
         return new GeneXus.ParDef((string)a[0], type, System.Convert.ToInt32(a[2]), System.Convert.ToInt32(a[3]));
      }
      public string Name { get; }
      public string Stmt { get; }
      public GxErrorMask ErrMask { get; }
      public object[] ParmBinds { get; }
   }
}
