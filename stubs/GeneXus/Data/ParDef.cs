using GeneXus.Data;
// Stand-in for the runtime library: one parameter of a cursor's SQL. A Nullable one takes two values
// from the caller's array, the null flag and then the value.
// Helpers name it both as GeneXus.Data.ADO.ParDef and plainly as ParDef while importing only
// GeneXus.Data.NTier(.ADO); the plain name finds GeneXus.ParDef through their enclosing namespace.
namespace GeneXus
{
   public class ParDef
   {
      public ParDef(string name, GXType type, int length, int scale)
      {
         Name = name;
         Type = type;
         Length = length;
         Scale = scale;
      }
      public string Name { get; }
      public GXType Type { get; }
      public int Length { get; }
      public int Scale { get; }
      public bool Nullable { get; set; }
      // An image's URI column: the attribute it belongs to (table, field, image index).
      public bool AddAtt { get; set; }
      public int ImgIdx { get; set; }
      public string Tbl { get; set; }
      public string Fld { get; set; }
      // A blob kept in the database (its value is the path of the file whose bytes are stored).
      public bool InDB { get; set; }
   }
}
namespace GeneXus.Data.ADO
{
   public class ParDef : GeneXus.ParDef
   {
      public ParDef(string name, GXType type, int length, int scale) : base(name, type, length, scale)
      {
      }
   }
}
