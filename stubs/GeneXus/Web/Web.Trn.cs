using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
// Stand-in for the runtime library: the controls of transaction pages. A transaction's grid row is
// editable: each cell is a control the person can change, posted under its row name
// (ACCCUPCODIGO_0001), and a read-only one still posts its value; a last cell removes the line.
// Messages the page binds to a control are shown beside it.
namespace GeneXus.WebControls
{
   public partial class GXWebRow
   {
      bool editable;
      internal string LastControl = "";

      // The row of a transaction's grid level: a table row of editable cells.
      public static GXWebRow GetNew(IGxContext context)
      {
         context.WriteHtmlText("<tr>");
         return new GXWebRow { context = context, editable = true };
      }
      void AddEditableColumn(string type, object[] p)
      {
         context.WriteHtmlText("<td>");
         LastControl = (string)p[type == "combobox" ? 1 : 0];
         // An edit whose formatted value is left blank (an e-mail field) shows its value.
         if (type == "edit" && string.IsNullOrEmpty((string)p[2]))
            p[2] = p[1];
         switch (type)
         {
            case "edit":
               GxWebStd.RenderEdit(context, (string)p[0], (string)p[1], (string)p[2], "", System.Convert.ToInt32(p[17]), "text", true);
               break;
            case "combobox":
               GxWebStd.RenderCombo(context, (GXCombobox)p[0], (string)p[1], (string)p[2], System.Convert.ToInt32(p[10]), true);
               break;
            case "checkbox":
               GxWebStd.gx_checkbox_ctrl(context, (string)p[0], (string)p[1], "", "", 1, System.Convert.ToInt32(p[5]), (string)p[6], "", "", "", "", "", "");
               break;
         }
         // A combo's original is the value it shows (the first option for a value none of them).
         if (type == "edit" || type == "combobox")
            context.AddHiddenField("GXORIG_" + p[type == "edit" ? 0 : 1], type == "edit" ? (string)p[2] : ((GXCombobox)p[0]).getValidValue((string)p[2]));
         // A box posts its checked value, or nothing when cleared.
         if (type == "checkbox")
            context.AddHiddenField("GXORIG_" + p[0], ((string)p[1] ?? "").TrimEnd() == ((string)p[6] ?? "").TrimEnd() ? (string)p[6] : "");
         context.WriteHtmlTextNl("</td>");
      }
   }

   public partial class GXCombobox
   {
      public void removeAllItems()
      {
         Items.Clear();
      }
   }

   // The meta tags of a form as a list control.
   public class GXWebListControl
   {
      readonly GXMeta meta;
      GXWebListControl(GXMeta meta)
      {
         this.meta = meta;
      }
      public static explicit operator GXWebListControl(GXMeta meta)
      {
         return new GXWebListControl(meta);
      }
      public void addItem(string name, string content, int index)
      {
         meta.addItem(name, content, index);
      }
   }

   public static partial class GxWebStd
   {
      // Ticked when the value is the checked value; a disabled box still posts its value.
      public static void gx_checkbox_ctrl(IGxContext context, string name, string value, string tags, string evt, int visible, int enabled,
         string checkedValue, string caption, string style, string cls, string s1, string s2, string jsEvents)
      {
         if (visible == 0)
            return;
         bool on = (value ?? "").TrimEnd() == (checkedValue ?? "").TrimEnd();
         string a = HttpUtility.HtmlAttributeEncode(name ?? "");
         string v = HttpUtility.HtmlAttributeEncode(checkedValue ?? "");
         context.WriteHtmlText("<input type=\"checkbox\" id=\"" + a + "\" name=\"" + a + "\" value=\"" + v + "\"" + (on ? " checked" : "") + (enabled == 0 ? " disabled" : "") + " />");
         if (enabled == 0 && on)
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + a + "\" value=\"" + v + "\" />");
         FieldMessages(context, name);
      }
      // A text area; read only when not enabled (it still posts its value).
      public static void gx_html_textarea(IGxContext context, string name, string value, string s1, string tags, int n, int visible, int enabled,
         params object[] rest)
      {
         if (visible == 0)
            return;
         string a = HttpUtility.HtmlAttributeEncode(name ?? "");
         context.WriteHtmlText("<textarea id=\"" + a + "\" name=\"" + a + "\" rows=\"10\" cols=\"80\"" + (enabled == 0 ? " readonly" : "") + ">"
            + HttpUtility.HtmlEncode(value ?? "") + "</textarea>");
      }
      // A combo's list asked for on its own: nothing to open, the list is the whole answer.
      public static void gx_opencontrol_header(GxWebResponse response)
      {
      }
      public static void gx_opencontrol_body(GxWebResponse response)
      {
      }
      // The messages bound to a control, beside it.
      internal static void FieldMessages(IGxContext context, string name)
      {
         foreach (string text in context.GX_msglist.For(name))
            context.WriteHtmlText(" <span class=\"gx-field-message\">" + HttpUtility.HtmlEncode(text) + "</span>");
      }
   }
}

namespace GeneXus.Application
{
   public partial class GxAjaxContext
   {
      // After its cells, a transaction line offers its removal: GXDEL_<line> (the line's
      // nRcdDeleted_<level>_<line> then reads 1). A web panel's grid (no row given) has none.
      public void ajax_sending_grid_row(object item)
      {
         GeneXus.WebControls.GXWebRow row = item as GeneXus.WebControls.GXWebRow;
         int us = row?.LastControl.LastIndexOf('_') ?? -1;
         if (us >= 0)
            context.WriteHtmlText("<td><input type=\"checkbox\" name=\"GXDEL" + row.LastControl.Substring(us) + "\" value=\"1\" title=\"Quitar\" /></td>");
      }
   }

   public abstract partial class IGxContext
   {
      // A runtime message with its arguments in place of %1, %2, ...
      public string GetMessage(string id, object[] args)
      {
         string text = Messages.Get(id);
         for (int i = 0; args != null && i < args.Length; i++)
            text = text.Replace("%" + (i + 1), System.Convert.ToString(args[i]));
         return text;
      }
   }
}
