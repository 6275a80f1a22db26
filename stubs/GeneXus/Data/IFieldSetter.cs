// Stand-in for the runtime library: the parameter side of a statement, as helpers name it.
namespace GeneXus.Data.NTier
{
   // Helpers that set their values themselves call these; the provider binds from the ParDef
   // lists and calls no helper's setParameters.
   public interface IFieldSetter
   {
      void setNull(int id, System.Data.SqlDbType type);
      void SetParameter(int id, object value);
   }
}
