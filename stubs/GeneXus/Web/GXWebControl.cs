// Stand-in for the runtime library: what every web control is, as the pages hand a combo on.
namespace GeneXus.WebControls
{
   public class GXWebControl
   {
   }

   public partial class GXCombobox : GXWebControl
   {
   }
}
