/*
 * Defines six read-only SQL Server queries over brand, coupon and accessory tables, all read WITH
 * (NOLOCK), and copies each fetched row into buffers the caller supplies. getCursors builds the
 * static query definitions on its first call and wraps each one in a ForEachCursor. A cursor's
 * position in that array is the number getResults switches on. getResults reads columns by their
 * 1-based position into one-element arrays, and most nullable columns get a bool null flag in the
 * next slot, so each caller's buffer layout must match these cases exactly.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of pcupones, in the order its initialize lists their buffers: the active brands
   /// (H002J2, and H002J3 beside it), the coupon's line of an accessory (H002J4), the coupon with
   /// its accessories counted (H002J6), the brand's active accessory lines (H002J7) and an active
   /// accessory of such a line (H002J8).
   /// </summary>
   public class pcupones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until then, and wrapping it earlier
      /// would throw. The order here fixes the cursor numbers: def[3] (H002J6) is cursor 3 in
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, filled on the first getCursors
      /// call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only once. Later calls skip the block and keep the existing
         // array.
         if ( def == null )
         {
            // H002J2 has no parameters, and H002J3 reuses this same empty array because its SQL is
            // identical.
            Object[] prmH002J2 = new Object[] {
            };
            // Each ParDef lists its name, type, length and scale. The names match the @
            // placeholders in H002J4, and the lengths match those read back in getResults, for
            // example 13 for Cupones_ID and 14 for AccCupCodigo.
            Object[] prmH002J4 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV6Cupones_ID",GXType.Char,13,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // The coupon lookup needs only the country and coupon id.
            Object[] prmH002J6 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV6Cupones_ID",GXType.Char,13,0)
            };
            // Binds the coupon's brand code, which is one character long, to select that brand's
            // accessory lines.
            Object[] prmH002J7 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV22Cupones_MarcaCodigo",GXType.Char,1,0)
            };
            // Uses the same key as H002J4 minus the coupon id, so it checks the accessory line
            // itself rather than its use in a coupon.
            Object[] prmH002J8 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // In H002J6, COALESCE turns a missing group into 0. A coupon with three
            // CuponesAccesorios rows yields 3, and one with none yields 0 rather than NULL. H002J7
            // filters on active lines (state 0) and sorts by accessory code within the country.
            def= new CursorDef[] {
                new CursorDef("H002J2", "SELECT [MarcaCodigo], [MarcaDescripcion], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE ([MarcaCodigo] <> '0') AND ([MarcaEstado] = 0) ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002J2,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002J3", "SELECT [MarcaCodigo], [MarcaDescripcion], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE ([MarcaCodigo] <> '0') AND ([MarcaEstado] = 0) ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002J2,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002J4", "SELECT T1.[Cupones_ID], T1.[tbCountry], T1.[AccCupMarcaCodigo], T2.[AccCupDetMarcaEstado], T1.[AccCupDescuento], T3.[AccCupNombre], T1.[AccCupCodigo] FROM (([CuponesAccesorios] T1 WITH (NOLOCK) LEFT JOIN [AccesoriosCuponMarcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[AccCupCodigo] = T1.[AccCupCodigo] AND T2.[AccCupMarcaCodigo] = T1.[AccCupMarcaCodigo]) LEFT JOIN [AccesoriosCupon] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[AccCupCodigo] = T1.[AccCupCodigo]) WHERE T1.[tbCountry] = @AV12tbCountry and T1.[Cupones_ID] = @AV6Cupones_ID and T1.[AccCupCodigo] = @AccCupCodigo and T1.[AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002J4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("H002J6", "SELECT T1.[Cupones_ID], T1.[tbCountry], T1.[Cupones_Descripcion], T1.[Cupones_Estado], T1.[Cupones_FechaDesde], T1.[Cupones_FechaHasta], T1.[Cupones_MarcaCodigo], COALESCE( T2.[Cupones_Cantidad], 0) AS Cupones_Cantidad FROM ([Cupones] T1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS Cupones_Cantidad, [tbCountry], [Cupones_ID] FROM [CuponesAccesorios] WITH (NOLOCK) GROUP BY [tbCountry], [Cupones_ID] ) T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Cupones_ID] = T1.[Cupones_ID]) WHERE T1.[tbCountry] = @AV12tbCountry and T1.[Cupones_ID] = @AV6Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002J6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("H002J7", "SELECT [AccCupMarcaCodigo], [AccCupDetMarcaEstado], [AccCupCodigo], [tbCountry] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE ([tbCountry] = @AV12tbCountry and [AccCupMarcaCodigo] = @AV22Cupones_MarcaCodigo) AND ([AccCupDetMarcaEstado] = 0) ORDER BY [tbCountry], [AccCupCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002J7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002J8", "SELECT T1.[AccCupMarcaCodigo], T1.[AccCupCodigo], T1.[tbCountry], T2.[AccCupNombre], T2.[AccCupEstado] FROM ([AccesoriosCuponMarcas] T1 WITH (NOLOCK) INNER JOIN [AccesoriosCupon] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[AccCupCodigo] = T1.[AccCupCodigo]) WHERE (T1.[tbCountry] = @AV12tbCountry and T1.[AccCupCodigo] = @AccCupCodigo and T1.[AccCupMarcaCodigo] = @AccCupMarcaCodigo) AND (T2.[AccCupEstado] = 0) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002J8,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// buf must hold typed one-element arrays in the order each case uses. A wrong element type
      /// makes the cast throw InvalidCastException. The switch has no default, so an unknown cursor
      /// number leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 run the same SELECT, so they share this mapping. The code is read
               // with length 1 and the description with length 30, and the latter two columns are
               // each followed by a null flag.
               case 0 :
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  break;
               // Columns 1–3 form the key and get no null flag. The brand state and accessory name
               // come through LEFT JOINs and may be null, so they carry flags, and so does the
               // discount. The accessory code is read last, in buf[9].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 14);
                  break;
               // The coupon state is read as a two-character string and the dates through
               // getGXDate. Column 8 is the accessory count from the COALESCE, so it lands in
               // buf[12] with its flag in buf[13].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  break;
               // The buffer order follows the SELECT list: brand code, state with its null flag,
               // accessory code, and then country.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 14);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  break;
               // The name and state come from the INNER JOIN with AccesoriosCupon, and each is
               // followed by a null flag.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  // Ends the last case. Every case breaks, so none falls through into another.
                  break;
         }
      }
   }
}
