using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
// Stand-in for the runtime library: the HTML of the standard controls, written as plain HTML forms.
// A control with an event (button, image) is a submit button posting its event name as _EventName;
// a read-only control still posts its value (read-only input, or a hidden copy of a disabled combo).
// Hidden fields are kept until the form closes (SendState), the last value given for a name winning.
namespace GeneXus.WebControls
{
   public static partial class GxWebStd
   {
      static string A(string s) => HttpUtility.HtmlEncode(s ?? "");
      static string H(string s) => HttpUtility.HtmlEncode(s ?? "");

      public static void gx_html_headers(IGxContext context, int type, string s1, string s2, GXMeta meta, GXMeta metaEquiv, bool b)
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>");
         context.WriteHtmlTextNl("<html>");
         context.WriteHtmlTextNl("<head>");
         context.WriteHtmlTextNl("<meta charset=\"utf-8\" />");
         foreach (string[] m in meta.Items)
            context.WriteHtmlTextNl("<meta name=\"" + A(m[0]) + "\" content=\"" + A(m[1]) + "\" />");
      }
      public static void set_html_headers(IGxContext context, int type, string s1, string s2)
      {
      }
      public static void ClassAttribute(IGxContext context, string cls)
      {
         context.WriteHtmlText(" class=\"" + A(cls) + "\"");
      }
      public static void gx_table_start(IGxContext context, string id, string name, string s1, string cls, int border, string align, string s2,
         int cellpadding, int cellspacing, string style, string rules, string s3, int n)
      {
         context.WriteHtmlText("<table id=\"" + A(id) + "\" class=\"" + A(cls) + "\"" + (border > 0 ? " border=\"" + border + "\"" : "")
            + (align != "" ? " align=\"" + A(align) + "\"" : "") + " cellpadding=\"" + cellpadding + "\" cellspacing=\"" + cellspacing + "\""
            + (style != "" ? " style=\"" + A(style) + "\"" : "") + ">");
      }
      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         context.AddHiddenField(name, value);
      }
      public static bool gx_redirect(IGxContext context)
      {
         return context.WillRedirect();
      }

      public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string target, string jsonclick, string evt,
         string style, string cls, params object[] rest)
      {
         context.WriteHtmlText("<span id=\"" + A(name) + "\" class=\"" + A(cls) + "\">" + H(caption) + "</span>");
      }

      public static void gx_single_line_edit(IGxContext context, string name, string value, string formatted, string tags, string evt,
         params object[] rest)
      {
         int visible = Convert.ToInt32(rest[11]);
         if (visible != 0)
            RenderEdit(context, name, value, formatted, (string)rest[7], Convert.ToInt32(rest[12]), (string)rest[14], true);
      }
      internal static void RenderEdit(IGxContext context, string name, string value, string formatted, string style, int enabled, string type, bool inForm)
      {
         if (!inForm)
            context.WriteHtmlText("<span id=\"span_" + A(name) + "\">" + H(formatted) + "</span><input type=\"hidden\" name=\"" + A(name) + "\" value=\"" + A(value) + "\" />");
         else
            context.WriteHtmlText("<input type=\"" + (type == "password" ? "password" : "text") + "\" id=\"" + A(name) + "\" name=\"" + A(name)
               + "\" value=\"" + A(type == "password" ? "" : formatted) + "\"" + (enabled == 0 ? " readonly" : "")
               + (string.IsNullOrEmpty(style) ? "" : " style=\"" + A(style) + "\"") + " />");
         FieldMessages(context, name);
      }

      public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int length, string jsonclick, int n,
         string evt, string type, string s1, int visible, int enabled, params object[] rest)
      {
         if (visible != 0)
            RenderCombo(context, combo, name, value, enabled == 0 ? 0 : 1, true);
      }
      internal static void RenderCombo(IGxContext context, GXCombobox combo, string name, string value, int enabled, bool inForm = false)
      {
         if (!inForm)
         {
            context.WriteHtmlText("<span id=\"span_" + A(name) + "\">" + H(combo.DescriptionOf(value)) + "</span><input type=\"hidden\" name=\"" + A(name) + "\" value=\"" + A(value) + "\" />");
            return;
         }
         // A combo shows (and a disabled one's hidden field posts) the first option when the value is
         // none of them, as a browser shows such a select and the page's own normalisation of the
         // value (getValidValue) brings it.
         value = combo.getValidValue(value);
         context.WriteHtmlText("<select id=\"" + A(name) + "\" name=\"" + A(name) + "\"" + (enabled == 0 ? " disabled" : "") + ">");
         foreach (KeyValuePair<string, string> item in combo.Items)
            context.WriteHtmlText("<option value=\"" + A(item.Key) + "\"" + (StringUtil.StrCmp(item.Key, value) == 0 ? " selected" : "") + ">" + H(item.Value) + "</option>");
         context.WriteHtmlText("</select>");
         if (enabled == 0)
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + A(name) + "\" value=\"" + A(value) + "\" />");
         FieldMessages(context, name);
      }

      public static void gx_button_ctrl(IGxContext context, string name, string onclick, string caption, string jsonclick, int type, string tooltip,
         string s1, string style, string cls, int visible, int enabled, string kind, string evt, params object[] rest)
      {
         if (visible == 0)
            return;
         context.WriteHtmlText("<button type=\"submit\" id=\"" + A(name) + "\" name=\"_EventName\" value=\"" + A(EventName(evt)) + "\""
            + (enabled == 0 ? " disabled" : "") + " title=\"" + A(tooltip) + "\">" + H(caption) + "</button>");
      }

      public static void gx_bitmap(IGxContext context, string name, string url, string link, params object[] rest)
      {
         if (Convert.ToInt32(rest[3]) != 0)
            RenderBitmap(context, name, url, link, (string)rest[6], (string)rest[17]);
      }
      // An image: a link when it has one, a submit button when it has an event, else the picture.
      // Without a picture the tooltip (or the event's name) is shown.
      internal static void RenderBitmap(IGxContext context, string name, string url, string link, string tooltip, string evt)
      {
         string e = EventName(evt);
         string text = !string.IsNullOrEmpty(tooltip) ? tooltip : Regex.Replace(e.TrimStart('E').TrimEnd('.'), @"_MPAGE$|'|\.\d{4}$", "");
         string inner = string.IsNullOrEmpty(url) ? H(text) : "<img src=\"" + A(url) + "\" alt=\"" + A(text) + "\" />";
         if (!string.IsNullOrEmpty(link))
            context.WriteHtmlText("<a id=\"" + A(name) + "\" href=\"" + A(link) + "\" title=\"" + A(tooltip) + "\">" + inner + "</a>");
         else if (e.Length > 0 && e != "E_MPAGE.")
            context.WriteHtmlText("<button type=\"submit\" id=\"" + A(name) + "\" name=\"_EventName\" value=\"" + A(e) + "\" title=\"" + A(tooltip) + "\">" + inner + "</button>");
         else if (!string.IsNullOrEmpty(url))
            context.WriteHtmlText(inner);
      }

      // The event a control posts, from its script call text: the last quoted argument, unescaped
      // ("'',false,'E\'HABILITAR\'.0001'" gives "E'HABILITAR'.0001").
      internal static string EventName(string jsEvent)
      {
         Match m = Regex.Match(jsEvent ?? "", @"'((?:\\'|[^'])*)'\s*$");
         return m.Success ? m.Groups[1].Value.Replace("\\'", "'") : "";
      }

      public static void gx_msg_list(IGxContext context, string s1, int displayMode, string style, string cls, string s2, string s3)
      {
         if (context.GX_msglist.Shown)
            return;
         context.GX_msglist.Shown = true;
         context.WriteHtmlText("<div class=\"" + A(cls) + "\">");
         foreach (string text in context.GX_msglist.Items)
            context.WriteHtmlText("<div class=\"gx-message\">" + H(msglist.Text(text)) + "</div>");
         context.WriteHtmlText("</div>");
      }
   }
}
