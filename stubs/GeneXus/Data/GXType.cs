// Stand-in for the runtime library: the database types a ParDef names.
namespace GeneXus.Data
{
   public enum GXType
   {
      Char, NChar, VarChar, NVarChar, LongVarChar, NText, Text, Int16, Int32, Int64, Int, Decimal, Number,
      Boolean, Date, DateTime, DateTime2, Blob, Byte, Image, UniqueIdentifier, Geography, Undefined
   }
}
