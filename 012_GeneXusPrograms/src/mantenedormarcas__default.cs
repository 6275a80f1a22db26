/*
 * Defines the one cursor that reads, for a single country, each MarcasPais row joined to the
 * description of its brand in Marcas, ordered by country and brand code. getCursors first makes
 * sure the static definition exists and then wraps it in a ForEachCursor. For each fetched row,
 * getResults copies its thirteen columns into slot 0 of the caller's buffer arrays, in the same
 * order as the SELECT.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the brand list: H000G2 reads the country's MarcasPais rows with the
   /// description of their brand.
   /// </summary>
   public class mantenedormarcas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This call must come first, because def stays null until cursorDefinitions has built it,
         // and def[0] would then throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The field is static, so the definition is built by the first instance and reused by every
      /// later one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000G2;
            // There is one parameter: the 3-character country code bound to @AV5tbCountry in the
            // WHERE clause.
            prmH000G2 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0)
            };
            def= new CursorDef[] {
                new CursorDef("H000G2", "SELECT T1.[tbCountry], T1.[MarcaCodigo], T2.[MarcaDescripcion], T1.[MarcaCodigoIxvaLio], T1.[MarcaMantencion], T1.[CorreosCodigo], T1.[MarcaGtiaExtension], T1.[MarcaGtiaExtExtension], T1.[MarcaGtiaExt2Extension], T1.[MarcaGtiaExt4Extension], T1.[MarcaGtiaExt5Extension], T1.[MarcaGtiaExt6Extension], T1.[MarcaGtiaExt7Extension] FROM ([MarcasPais] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) WHERE T1.[tbCountry] = @AV5tbCountry ORDER BY T1.[tbCountry], T1.[MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmH000G2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position, from 1 to 13, into buf[0] to buf[12]. CorreosCodigo
               // (column 6) is read as a short and all the others as strings, with their fixed
               // lengths (3 for country, 2 for brand code, 4 for each guarantee column).
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 4);
                  ((string[]) buf[7])[0] = rslt.getString(8, 4);
                  ((string[]) buf[8])[0] = rslt.getString(9, 4);
                  ((string[]) buf[9])[0] = rslt.getString(10, 4);
                  ((string[]) buf[10])[0] = rslt.getString(11, 4);
                  ((string[]) buf[11])[0] = rslt.getString(12, 4);
                  ((string[]) buf[12])[0] = rslt.getString(13, 4);
                  // Any other cursor number falls through the switch and leaves the buffers as
                  // they were.
                  return;
         }
      }
   }
}
