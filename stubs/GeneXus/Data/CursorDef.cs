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
         ParmBinds = parmBinds;
      }
      public CursorDef(string name, string stmt, bool current, GxErrorMask errMask, bool hold, IDataStoreHelper parent,
                       object[] parmBinds, int blockSize, int cacheFrequency, bool hasNested, bool isForFirst)
         : this(name, stmt, errMask, parmBinds)
      {
      }
      public string Name { get; }
      public string Stmt { get; }
      public GxErrorMask ErrMask { get; }
      public object[] ParmBinds { get; }
   }
}
