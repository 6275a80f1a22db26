// Stand-in for the runtime library: a check box; it posts CheckedValue when ticked and nothing
// when clear.
namespace GeneXus.WebControls
{
   public class GXCheckbox
   {
      public string Name { get; set; } = "";
      public string WebTags { get; set; } = "";
      public string Caption { get; set; } = "";
      public string CheckedValue { get; set; } = "";
      public int Enabled { get; set; } = 1;
   }
}
