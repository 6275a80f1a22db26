// Stand-in for the runtime library: the style attribute text of a cell, given as written.
namespace GeneXus.Http
{
   public static class CSSHelper
   {
      public static string Prettify(string style)
      {
         return style;
      }
   }
}
