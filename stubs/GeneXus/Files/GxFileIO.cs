using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
// Stand-in for the runtime library: the delimited-file reader (dfr*) programs import with, and its writer (dfw*). A record
// is a line; its fields are split by the separator, a field may be enclosed in the delimiter.
// Each call returns 0 when it worked and -1 when there is no file, record or field left.
namespace GeneXus.Utils
{
   public class GxFileIO
   {
      string[] lines;
      int line;
      List<string> fields;
      int field;
      string separator, delimiter;

      public short dfropen(string fileName, int recordLength, string separator, string delimiter, string encoding)
      {
         try
         {
            string path = GxFile.Resolve(fileName);
            lines = File.ReadAllLines(path, Encoding.GetEncoding(encoding));
         }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
         {
            lines = null;
            return -1;
         }
         this.separator = string.IsNullOrEmpty(separator) ? "," : separator;
         this.delimiter = delimiter ?? "";
         line = -1;
         fields = null;
         return 0;
      }

      public short dfrnext()
      {
         if (lines == null || line + 1 >= lines.Length)
         {
            fields = null;
            return -1;
         }
         line++;
         fields = Split(lines[line]);
         field = 0;
         return 0;
      }

      public short dfrgtxt(out string value, int length)
      {
         value = "";
         if (fields == null || field >= fields.Count)
            return -1;
         value = fields[field++];
         if (value.Length > length)
            value = value.Substring(0, length);
         return 0;
      }

      public short dfrgnum(out decimal value)
      {
         value = 0;
         if (fields == null || field >= fields.Count)
            return -1;
         value = NumberUtil.Val(fields[field++], ".");
         return 0;
      }

      public short dfrclose()
      {
         lines = null;
         fields = null;
         return 0;
      }

      // Delimited-file writing. A relative name is in the site's folder when running in the web
      // server (where its URL is the same relative name), else in the current folder.
      StreamWriter writer;

      public short dfwopen(string fileName, string separator, string delimiter, int append, string encoding)
      {
         try
         {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!Path.IsPathRooted(path) && System.Web.Hosting.HostingEnvironment.IsHosted)
               path = Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, path);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            writer = new StreamWriter(path, append != 0, new UTF8Encoding(false));
         }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
         {
            writer = null;
            return -1;
         }
         wSeparator = separator ?? "";
         wDelimiter = delimiter ?? "";
         firstField = true;
         return 0;
      }
      // Fields of a record are joined by the separator; text is enclosed in the delimiter.
      string wSeparator = "", wDelimiter = "";
      bool firstField = true;
      short Field(string text)
      {
         if (writer == null)
            return -1;
         if (!firstField)
            writer.Write(wSeparator);
         firstField = false;
         writer.Write(text);
         return 0;
      }
      public short dfwptxt(string text, int length)
      {
         return Field(wDelimiter + (text ?? "") + wDelimiter);
      }
      public short dfwpnum(decimal value, int decimals)
      {
         return Field(Math.Round(value, decimals).ToString(System.Globalization.CultureInfo.InvariantCulture));
      }
      // A date in the order its format gives (y, m, d), joined by the date separator; the empty
      // date is an empty field.
      public short dfwpdate(DateTime value, string format, string dateSeparator)
      {
         List<string> parts = new List<string>();
         foreach (char c in format ?? "")
            parts.Add(c == 'y' ? value.ToString("yyyy") : c == 'm' ? value.ToString("MM") : c == 'd' ? value.ToString("dd") : "");
         return Field(value == DateTime.MinValue ? "" : string.Join(dateSeparator ?? "", parts));
      }
      public short dfwnext()
      {
         if (writer == null)
            return -1;
         writer.WriteLine();
         firstField = true;
         return 0;
      }
      public short dfwclose()
      {
         if (writer == null)
            return -1;
         writer.Dispose();
         writer = null;
         return 0;
      }

      List<string> Split(string record)
      {
         List<string> result = new List<string>();
         StringBuilder current = new StringBuilder();
         bool quoted = false;
         for (int i = 0; i < record.Length; i++)
         {
            if (delimiter.Length > 0 && string.CompareOrdinal(record, i, delimiter, 0, delimiter.Length) == 0)
            {
               quoted = !quoted;
               i += delimiter.Length - 1;
            }
            else if (!quoted && string.CompareOrdinal(record, i, separator, 0, separator.Length) == 0)
            {
               result.Add(current.ToString());
               current.Clear();
               i += separator.Length - 1;
            }
            else
               current.Append(record[i]);
         }
         result.Add(current.ToString());
         return result;
      }
   }
}
