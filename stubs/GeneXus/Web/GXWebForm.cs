using GeneXus.Utils;
// Stand-in for the runtime library: the properties of a page's form (title, head HTML, colours).
namespace GeneXus.Http
{
   public class GXWebForm
   {
      public string Internalname { get; set; } = "";
      public string Caption { get; set; } = "";
      public string Class { get; set; } = "";
      public string Headerrawhtml { get; set; } = "";
      public string Background { get; set; } = "";
      public int Textcolor { get; set; }
      public int Backcolor { get; set; } = 0xFFFFFF;
      public GxStringCollection Jscriptsrc { get; } = new GxStringCollection();
      public GXMeta Meta { get; } = new GXMeta();
      public GXMeta Metaequiv { get; } = new GXMeta();
   }

   // The meta tags of a form, written into the page head.
   public class GXMeta
   {
      internal readonly System.Collections.Generic.List<string[]> Items = new System.Collections.Generic.List<string[]>();
      public void addItem(string name, string content, int index)
      {
         Items.Add(new[] { name, content });
      }
   }
}
