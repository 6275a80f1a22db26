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
      public void setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
      }
   }
}
