// Stand-in for the runtime library: the placeholder of a master page that holds the content page.
namespace GeneXus.Http
{
   public class GXDataAreaControl
   {
      public GXDataArea DataArea { get; private set; }
      public void setDataArea(GXDataArea area)
      {
         DataArea = area;
      }
   }
}
