// Stand-in for the runtime library: the parameter side of a statement, as helpers name it.
namespace GeneXus.Data.NTier
{
   public interface IFieldSetter
   {
   }
}
