// Stand-in for the runtime library: the base of every generated data-store helper.
namespace GeneXus.Data.NTier
{
   public abstract class DataStoreHelperBase
   {
      public virtual string getDataStoreName()
      {
         return "DEFAULT";
      }
      // Values are bound from the ParDef list by the provider; nothing is left to do here.
      // A dynamic cursor (statement "scmdbuf") builds its SQL from the caller's constraints: it gives
      // the SQL and, per parameter, 1 when the SQL leaves that parameter out.
      public virtual object[] getDynamicStatement(int cursor, GeneXus.Application.IGxContext context, object[] dynConstraints)
      {
         return null;
      }
      // A dynamic cursor's conditions: the first opens the WHERE, the others are joined with "and".
      protected void AddWhere(System.Text.StringBuilder where, string condition)
      {
         where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
      }
      public void setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
      }
   }
}
