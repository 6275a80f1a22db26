// Stand-in for the runtime library: the generated helper that holds a program's SQL.
namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, object[] parms);
      string getDataStoreName();
   }
}
