using System.Collections;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
// Stand-in for the runtime library: a user control (a script component of the original runtime).
// Without script, a "slidedownmenu" renders its data as a list of groups whose sections are buttons;
// a click posts the control's SDITEMCLICKED event with the chosen item in the selected-item field
// (vSELECTEDITEM plus the control's suffix). A "scamessage" (the page's message box) shows the
// page's messages as the message list does; other controls render nothing.
namespace GeneXus.WebControls
{
   public class GXUserControl
   {
      readonly Dictionary<string, object> properties = new Dictionary<string, object>();

      public void SetProperty(string name, object value)
      {
         properties[name] = value;
      }

      public void Render(IGxContext context, string type, string internalName, string containerName)
      {
         if (type == "scamessage")
         {
            GxWebStd.gx_msg_list(context, "", 0, "", "ErrorViewer", "", "");
            return;
         }
         if (type != "slidedownmenu" || !(properties.TryGetValue("SlideDownMenuData", out object data) && data is IEnumerable groups))
            return;
         string suffix = internalName.EndsWith("_MPAGE") ? "_MPAGE" : "";
         string evt = "E" + internalName + ".SDITEMCLICKED" + suffix + ".";
         context.WriteHtmlText("<div id=\"" + containerName + "\" class=\"menu\">");
         foreach (object g in groups)
         {
            context.WriteHtmlText("<div class=\"menu-group\"><b>" + HttpUtility.HtmlEncode(Get(g, "Parenttitle")) + "</b><ul>");
            foreach (object s in (IEnumerable)GetObj(g, "Sections"))
            {
               string json = "{\"Parentid\":" + Get(g, "Parentid") + ",\"Sectionid\":" + Get(s, "Sectionid") + "}";
               string value = evt + "|vSELECTEDITEM" + suffix + "=" + HttpUtility.UrlEncode(json);
               context.WriteHtmlText("<li><button type=\"submit\" name=\"_EventName\" value=\"" + HttpUtility.HtmlEncode(value) + "\">"
                  + HttpUtility.HtmlEncode(Get(s, "Sectiontitle")) + "</button></li>");
            }
            context.WriteHtmlText("</ul></div>");
         }
         context.WriteHtmlText("</div>");
      }

      static object GetObj(object o, string member)
      {
         return o.GetType().GetProperty("gxTpr_" + member)?.GetValue(o);
      }
      static string Get(object o, string member)
      {
         return System.Convert.ToString(GetObj(o, member), System.Globalization.CultureInfo.InvariantCulture);
      }
   }
}
