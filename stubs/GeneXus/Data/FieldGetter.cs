using System;
using System.Data;
using System.Globalization;
// Stand-in for the runtime library: reads a row of a SQLite data reader the way SQL Server hands
// values back (fixed-length strings padded with blanks, NULL read as the type's empty value).
namespace GeneXus.Data.NTier
{
   public class FieldGetter : IFieldGetter
   {
      readonly IDataRecord row;
      public FieldGetter(IDataRecord row)
      {
         this.row = row;
      }
      int last;
      object Value(int id)
      {
         last = id;
         object v = row.GetValue(id - 1);
         return v is DBNull ? null : v;
      }
      public bool wasNull(int id)
      {
         return Value(id) == null;
      }
      // Whether the column read last was NULL.
      public bool wasNull()
      {
         return wasNull(last);
      }
      public bool getBool(int id)
      {
         return Number(id) != 0;
      }
      public string getVarchar(int id)
      {
         object v = Value(id);
         return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
      }
      public string getLongVarchar(int id)
      {
         return getVarchar(id);
      }
      public string getString(int id, int size)
      {
         return getVarchar(id).PadRight(size);
      }
      public short getShort(int id)
      {
         return (short)Number(id);
      }
      public int getInt(int id)
      {
         return (int)Number(id);
      }
      public long getLong(int id)
      {
         return (long)Number(id);
      }
      // A date column as stored (yyyy-MM-dd...); an empty one, or the empty date 1753-01-01, is DateTime.MinValue.
      public DateTime getGXDate(int id)
      {
         return getGXDateTime(id).Date;
      }
      public DateTime getGXDateTime(int id)
      {
         object v = Value(id);
         if (!(v is DateTime t) && !DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            return DateTime.MinValue;
         return t.Year == 1753 && t.DayOfYear == 1 ? DateTime.MinValue : t;
      }
      public DateTime getGXDateTime(int id, bool hasMilliseconds)
      {
         return getGXDateTime(id);
      }
      // An image kept by its address: the URI column as stored.
      public string getMultimediaUri(int id)
      {
         return getVarchar(id);
      }
      // An image's stored bytes as a file (named after its URI's file name when it has one).
      public string getMultimediaFile(int id, string uri)
      {
         string name = string.IsNullOrWhiteSpace(uri) ? "" : System.IO.Path.GetFileNameWithoutExtension(uri.Trim());
         string ext = string.IsNullOrWhiteSpace(uri) ? "" : System.IO.Path.GetExtension(uri.Trim()).TrimStart('.');
         return getBLOBFile(id, ext, name);
      }
      // A blob reaches the code as a file: its bytes are written to the blob folder under the name
      // and extension stored beside it, in a folder of its own (a blank name gets a unique one); an
      // empty blob is "".
      public string getBLOBFile(int id, string extension, string name)
      {
         byte[] bytes = Value(id) as byte[];
         if (bytes == null || bytes.Length == 0)
            return "";
         string dir = GeneXus.Utils.FileUtil.NewBlobFolder();
         string file = string.IsNullOrWhiteSpace(name) ? Guid.NewGuid().ToString("N") : name.Trim();
         if (!string.IsNullOrWhiteSpace(extension))
            file += "." + extension.Trim();
         string path = System.IO.Path.Combine(dir, file);
         System.IO.File.WriteAllBytes(path, bytes);
         return path;
      }
      decimal Number(int id)
      {
         object v = Value(id);
         if (v == null || (v is string s && s.Trim().Length == 0))
            return 0;
         return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
      }
   }
}
