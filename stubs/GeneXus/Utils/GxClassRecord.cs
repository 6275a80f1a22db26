// Stand-in for the runtime library: a type programs name only in a using alias (GxClassR); no
// compiled program calls a member of it.
namespace GeneXus.Utils
{
   public class GxClassRecord
   {
   }
}
