// Stand-in for the runtime library: named by a using alias in the programs; they call nothing on it.
namespace GeneXus.Utils
{
   public class GxEncryptionKey
   {
   }
}
