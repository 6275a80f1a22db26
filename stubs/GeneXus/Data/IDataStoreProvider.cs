// Stand-in for the runtime library: runs a helper's cursors for a program.
namespace GeneXus.Data.NTier
{
   public partial interface IDataStoreProvider
   {
      void execute(int cursor, object[] parms);
      void readNext(int cursor);
      int getStatus(int cursor);
      void close(int cursor);
      void dynParam(int cursor, object[] dynConstraints);
      SmartCacheProvider SmartCacheProvider { get; }
   }
}
