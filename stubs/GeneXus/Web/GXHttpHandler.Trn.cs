using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
// Stand-in for the runtime library: what transaction pages add to a request. A grid level confirms
// its lines by changing their posted values (ChangePostValue); later reads see the changed value.
// No script marks a grid line as changed: each editable cell posts its drawn value beside it
// (GXORIG_<control>), and a line's nIsMod_<level>_<line> reads 1 when one of its cells differs;
// its nRcdDeleted_<level>_<line> reads 1 when its removal box GXDEL_<line> is ticked.
namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      Dictionary<string, string> changedPostValues;

      protected void ChangePostValue(string name, string value)
      {
         if (changedPostValues == null)
            changedPostValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         changedPostValues[name] = value ?? "";
      }
      // A value deleted from the post reads blank afterwards.
      protected void DeletePostValue(string name)
      {
         ChangePostValue(name, "");
      }

      // A posted image field: the stored file, or a link, as its cell posted it; unposted keeps both.
      protected void getMultimediaValue(string name, ref string blob, ref string uri)
      {
         string posted = cgiGet(name);
         if (!string.IsNullOrEmpty(posted))
         {
            blob = posted;
            uri = posted;
         }
      }
      protected void AddJavascriptSource(string file, string query, bool b1, bool b2)
      {
         context.AddJavascriptSource(file, query, b1, b2);
      }

      static readonly Regex ModFlag = new Regex(@"^nIsMod_\d+_(\d{4})$", RegexOptions.IgnoreCase);
      static readonly Regex DelFlag = new Regex(@"^nRcdDeleted_\d+_(\d{4})$", RegexOptions.IgnoreCase);

      string RowFlag(string name, string posted)
      {
         HttpRequest request = context.HttpContext.Request;
         Match d = DelFlag.Match(name);
         if (d.Success)
            return LastNonEmpty(request.Unvalidated.Form.GetValues("GXDEL_" + d.Groups[1].Value)) == "1" ? "1" : posted;
         Match m = ModFlag.Match(name);
         if (!m.Success || posted == "1")
            return posted;
         string suffix = "_" + m.Groups[1].Value;
         foreach (string key in request.Unvalidated.Form.AllKeys)
            if (key != null && key.StartsWith("GXORIG_", StringComparison.OrdinalIgnoreCase) && key.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)
                && LastNonEmpty(request.Unvalidated.Form.GetValues(key.Substring(7))).Trim() != LastNonEmpty(request.Unvalidated.Form.GetValues(key)).Trim())
               return "1";
         return posted;
      }
   }
}
