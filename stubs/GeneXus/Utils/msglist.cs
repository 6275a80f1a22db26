using System.Collections.Generic;
// Stand-in for the runtime library: the messages a page shows after a request. A text given as
// "#title#message" shows its message.
namespace GeneXus.Application
{
   public partial class msglist
   {
      internal readonly List<string> Items = new List<string>();
      public int DisplayMode { get; set; }
      public int ItemCount => Items.Count;
      // Set once the page has shown the messages (a message box and a message list show them once).
      internal bool Shown;
      public void addItem(string text)
      {
         Items.Add(text ?? "");
      }
      internal static string Text(string item)
      {
         if (item.StartsWith("#"))
         {
            int end = item.IndexOf('#', 1);
            if (end > 0)
               return item.Substring(end + 1);
         }
         return item;
      }
   }
}
