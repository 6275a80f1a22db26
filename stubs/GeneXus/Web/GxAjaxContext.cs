using GeneXus.Utils;
using GeneXus.WebControls;
// Stand-in for the runtime library: the Ajax side of a request. No script exists, so nothing is
// sent to a client; an SDT a page keeps in a hidden field is written as its JSON.
namespace GeneXus.Application
{
   public partial class GxAjaxContext
   {
      readonly IGxContext context;
      public GxAjaxContext(IGxContext context)
      {
         this.context = context;
      }
      public void ajax_rsp_assign_hidden_sdt(string name, object sdt)
      {
         switch (sdt)
         {
            case GxUserType u: context.AddHiddenField(name, u.ToJSonString(false)); break;
            case IGxCollection c: context.AddHiddenField(name, c.ToJSonString(false)); break;
         }
      }
      public void ajax_rsp_assign_sdt_attri(string cmpContext, bool isMasterPage, string name, object sdt)
      {
      }
      public void ajax_rsp_assign_grid(string name, GXWebGrid grid, string control)
      {
      }
      public string getJSONContainerResponse(GXWebGrid grid)
      {
         return "";
      }
   }
}
