// Stand-in for the runtime's popup window object: no script opens a second window, so
// context.NewWindow sends the browser to the window's page.
namespace GeneXus.Utils
{
   public class GXWindow
   {
      public int Autoresize { get; set; }
      public string Url { get; set; } = "";
      public object[] ReturnParms { get; private set; } = new object[0];
      public void SetReturnParms(object[] parms)
      {
         ReturnParms = parms;
      }
   }
}
