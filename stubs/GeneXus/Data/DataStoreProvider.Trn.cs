// Stand-in for the runtime library: a cursor without parameters, run as one with none.
namespace GeneXus.Data.NTier
{
   public partial interface IDataStoreProvider
   {
      void execute(int cursor);
   }

   public partial class DataStoreProvider
   {
      public void execute(int cursor)
      {
         execute(cursor, new object[0]);
      }
   }
}
