using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Utils;
// Stand-in for the runtime library: files posted with a multipart form. A file control reads (cgiGet)
// as the path of the uploaded file, saved under its own name in a folder of its own inside the blob
// folder; CGIGetFileName and CGIGetFileType give that name and its extension. A control posted
// without a file reads as its other posted value, if any.
namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      Dictionary<string, string> uploads;

      string Upload(string name)
      {
         HttpPostedFile file = context.HttpContext?.Request.Unvalidated.Files[name];
         if (file == null || file.ContentLength == 0 || string.IsNullOrEmpty(file.FileName))
            return null;
         if (uploads == null)
            uploads = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         if (!uploads.TryGetValue(name, out string path))
         {
            path = Path.Combine(FileUtil.NewBlobFolder(), Path.GetFileName(file.FileName));
            file.SaveAs(path);
            uploads[name] = path;
         }
         return path;
      }

      protected string CGIGetFileName(string name)
      {
         return FileUtil.GetFileName(Upload(name));
      }

      protected string CGIGetFileType(string name)
      {
         return FileUtil.GetFileType(Upload(name));
      }
   }
}
