// Stand-in for the runtime library: reads the columns of the current row, 1-based.
namespace GeneXus.Data.NTier
{
   /// <summary>
   /// Declares typed reads of the current row's columns, numbered from 1, which FieldGetter
   /// implements over a SQLite row.
   /// </summary>
   public interface IFieldGetter
   {
      string getString(int id, int size);
      string getVarchar(int id);
      string getLongVarchar(int id);
      short getShort(int id);
      bool getBool(int id);
      int getInt(int id);
      bool wasNull(int id);
      bool wasNull();
      long getLong(int id);
      System.DateTime getGXDate(int id);
      System.DateTime getGXDateTime(int id);
      System.DateTime getGXDateTime(int id, bool hasMilliseconds);
      string getMultimediaUri(int id);
      string getMultimediaFile(int id, string uri);
      string getBLOBFile(int id, string extension, string name);
   }
}
