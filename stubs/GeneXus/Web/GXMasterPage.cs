// Stand-in for the runtime library: the base of a master page. The content page hands itself over
// with setDataArea; the master renders the page around the content's RenderHtmlContent.
namespace GeneXus.Http
{
   public abstract class GXMasterPage : GXHttpHandler
   {
      GXDataArea dataArea;

      public void setDataArea(GXDataArea area, bool isPopup)
      {
         dataArea = area;
      }
      public GXDataArea getDataAreaObject()
      {
         return dataArea;
      }
      public virtual void master_styles()
      {
      }
      // The master page is shown in popups too.
      protected bool ShowMPWhenPopUp()
      {
         return true;
      }
   }
}
