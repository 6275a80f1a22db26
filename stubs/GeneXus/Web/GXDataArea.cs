// Stand-in for the runtime library: the base of a page's content (web panel or transaction). The
// master page it names renders around it and calls back into these members. Partial, so that the
// members transactions need can be added in a file of their own.
namespace GeneXus.Http
{
   public abstract partial class GXDataArea : GXHttpHandler
   {
      protected GXMasterPage MasterPageObj;

      public virtual void RenderHtmlHeaders()
      {
      }
      public virtual void RenderHtmlOpenForm()
      {
      }
      public virtual void RenderHtmlCloseForm()
      {
      }
      public virtual void RenderHtmlContent()
      {
      }
      public virtual void DispatchEvents()
      {
      }
      public virtual bool HasEnterEvent()
      {
         return false;
      }
      public virtual GXWebForm GetForm()
      {
         return null;
      }
      public virtual string GetSelfLink()
      {
         return "";
      }
      public virtual short ExecuteStartEvent()
      {
         return 0;
      }
   }
}
