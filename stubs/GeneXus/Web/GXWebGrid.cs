using System.Collections.Generic;
using GeneXus.Application;
// Stand-in for the runtime library: a grid. No script exists to build a grid on the client, so the
// grid is always rendered in place as an HTML table ("wrapped"): the page writes the table, its
// titles and each row's cells, the rows write their controls and AddRow closes the row. Every row
// control posts under its row name (USRCOD_0001, ...), as the page reads them back.
namespace GeneXus.WebControls
{
   public class GXWebGrid
   {
      readonly IGxContext context;
      internal int Rows;

      public GXWebGrid(IGxContext context)
      {
         this.context = context;
      }
      public int PageSize { get; set; }
      public void SetWrapped(int wrapped)
      {
      }
      public int GetWrapped()
      {
         return 1;
      }
      // Naming a paged grid after its titles are written (the page does so then) writes its paging
      // bar: buttons posting <GRID>PAGING with FIRST, PREV, NEXT or LAST.
      public void AddObjectProperty(string name, object value)
      {
         if (name != "GridName" || PageSize <= 0)
            return;
         string grid = value.ToString().ToUpperInvariant();
         context.WriteHtmlText("<tr class=\"paging\"><td colspan=\"99\">");
         foreach (string[] b in new[] { new[] { "FIRST", "|<" }, new[] { "PREV", "<" }, new[] { "NEXT", ">" }, new[] { "LAST", ">|" } })
            context.WriteHtmlText("<button type=\"submit\" name=\"_EventName\" value=\"E" + grid + "PAGING.|" + grid + "PAGING=" + b[0] + "\">"
               + System.Web.HttpUtility.HtmlEncode(b[1]) + "</button>");
         context.WriteHtmlTextNl("</td></tr>");
      }
      public void AddColumnProperties(GXWebColumn column)
      {
      }
      public void AddRow(GXWebRow row)
      {
         Rows++;
         context.WriteHtmlTextNl("</tr>");
      }
      public void Clear()
      {
         Rows = 0;
      }
      public void ClearRows()
      {
         Rows = 0;
      }
      public string ToJavascriptSource()
      {
         return "";
      }
      public string GridValuesHidden()
      {
         return "";
      }
   }

   public class GXWebColumn
   {
      public static GXWebColumn GetNew(bool isAjax)
      {
         return new GXWebColumn();
      }
      public void AddObjectProperty(string name, object value)
      {
      }
   }

   // A grid row: each AddColumnProperties writes one cell's control and closes the cell.
   public partial class GXWebRow
   {
      IGxContext context;

      public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
      {
         return new GXWebRow { context = context };
      }
      public void AddColumnProperties(string type, int kind, bool isAjax, object[] p)
      {
         if (editable)
         {
            AddEditableColumn(type, p);
            return;
         }
         switch (type)
         {
            case "edit":
               // An empty formatted value shows the value itself (the generated rows leave it empty for plain text).
               GxWebStd.RenderEdit(context, (string)p[0], (string)p[1], string.IsNullOrEmpty((string)p[2]) ? (string)p[1] : (string)p[2], "", 0, "text", false);
               break;
            case "combobox":
               // Shown as text unless the row asks for it enabled (its 11th value).
               bool enabled = p.Length > 10 && System.Convert.ToInt32(p[10]) != 0;
               GxWebStd.RenderCombo(context, (GXCombobox)p[0], (string)p[1], (string)p[2], enabled ? 1 : 0, enabled);
               break;
            case "bitmap":
               GxWebStd.RenderBitmap(context, (string)p[0], (string)p[1], (string)p[2], (string)p[9], (string)p[20]);
               break;
         }
         context.WriteHtmlTextNl("</td>");
      }
   }
}
