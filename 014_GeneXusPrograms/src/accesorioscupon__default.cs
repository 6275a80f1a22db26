/*
 * Defines the SQL Server statements behind the accessory coupon page and copies their result
 * columns into typed buffers. getCursors builds the definitions once, into a static array shared
 * by every instance, and then wraps each definition in a new cursor object. The six inserts,
 * updates and deletes become UpdateCursor; every other statement becomes ForEachCursor. getResults
 * is called with a cursor's index and copies each column of the current row into slot 0 of the
 * matching buffer, with null flags for nullable columns. Cursors 0 and 2 read with UPDLOCK, and
 * the other reads use NOLOCK.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of accesorioscupon, in the order its initialize lists their buffers: the brand line
   /// (0, 1) and the accessory (2, 3) by key, the country (4), the accessory's load (5), key (6),
   /// next and previous (7, 8), its insert, update and delete (9 to 11), the coupons using it (12),
   /// the accessories of the country (13), the line's load and key (14, 15), its insert, update and
   /// delete (16 to 18), the coupons using the line (19), the accessory's lines (20), the brands (21).
   /// </summary>
   public class accesorioscupon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of 22 cursors on each call. Each cursor's index must match its
      /// position in def, because getResults switches on that same index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[22];
         for ( int i = 0 ; i < 22 ; i++ )
         {
            // Indexes 9 to 11 and 16 to 18 hold the INSERT, UPDATE and DELETE statements. For
            // example, i = 9 wraps the accessory insert in an UpdateCursor, and i = 12 wraps a
            // select in a ForEachCursor.
            cursors[i] = ( ( i >= 9 && i <= 11 ) || ( i >= 16 && i <= 18 ) ) ? (Cursor)new UpdateCursor(def[i]) : new ForEachCursor(def[i]);
         }
         return cursors;
      }

      /// <summary>
      /// Static, so a single set of definitions is shared by every instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call; later calls reuse them.
         if ( def == null )
         {
            // The full key of a brand line: country, accessory code and a one-character brand
            // code.
            Object[] prmLine = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            Object[] prmKey = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0)
            };
            Object[] prmCountry = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Lists the code before the country, which is the order the placeholders appear in the
            // next and previous queries.
            Object[] prmMove = new Object[] {
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Follows the column order of the accessory INSERT. The name and the state are the
            // nullable values.
            Object[] prmT001C11 = new Object[] {
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupNombre",GXType.Char,40,0){Nullable=true} ,
            new ParDef("@AccCupEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Lists the SET values first and then the two key parts, as the accessory UPDATE uses
            // them.
            Object[] prmT001C12 = new Object[] {
            new ParDef("@AccCupNombre",GXType.Char,40,0){Nullable=true} ,
            new ParDef("@AccCupEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0)
            };
            // Follows the column order of the brand-line INSERT; only the state may be null.
            Object[] prmT001C18 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0) ,
            new ParDef("@AccCupDetMarcaEstado",GXType.Int16,1,0){Nullable=true}
            };
            // Lists the new state first, then the three key parts of the line to update.
            Object[] prmT001C19 = new Object[] {
            new ParDef("@AccCupDetMarcaEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Empty, because the brand list statement takes no parameters.
            Object[] prmT001C23 = new Object[] {
            };
            // The next-record query takes the first code greater than the current one within the
            // same country, and the previous-record query takes the first smaller one in
            // descending order. For example, with codes A, B and C and B current, next gives C and
            // previous gives A. The last statement lists brands whose code is not '0' and whose
            // state is 0, ordered by description.
            def= new CursorDef[] {
                new CursorDef("T001C2", "SELECT [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo], [AccCupDetMarcaEstado] FROM [AccesoriosCuponMarcas] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C3", "SELECT [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo], [AccCupDetMarcaEstado] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C4", "SELECT [AccCupCodigo], [AccCupNombre], [AccCupEstado], [tbCountry] FROM [AccesoriosCupon] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C5", "SELECT [AccCupCodigo], [AccCupNombre], [AccCupEstado], [tbCountry] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C7", "SELECT TM1.[AccCupCodigo], TM1.[AccCupNombre], TM1.[AccCupEstado], TM1.[tbCountry] FROM [AccesoriosCupon] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[AccCupCodigo] = @AccCupCodigo ORDER BY TM1.[tbCountry], TM1.[AccCupCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C8", "SELECT [tbCountry], [AccCupCodigo] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C9", "SELECT TOP 1 [tbCountry], [AccCupCodigo] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE ( [AccCupCodigo] > @AccCupCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [AccCupCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMove,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001C10", "SELECT TOP 1 [tbCountry], [AccCupCodigo] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE ( [AccCupCodigo] < @AccCupCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [AccCupCodigo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMove,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001C11", "INSERT INTO [AccesoriosCupon]([AccCupCodigo], [AccCupNombre], [AccCupEstado], [tbCountry]) VALUES(@AccCupCodigo, @AccCupNombre, @AccCupEstado, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001C11)
               ,new CursorDef("T001C12", "UPDATE [AccesoriosCupon] SET [AccCupNombre]=@AccCupNombre, [AccCupEstado]=@AccCupEstado  WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo", GxErrorMask.GX_NOMASK,prmT001C12)
               ,new CursorDef("T001C13", "DELETE FROM [AccesoriosCupon]  WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("T001C14", "SELECT TOP 1 [tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo] FROM [CuponesAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001C15", "SELECT [tbCountry], [AccCupCodigo] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [AccCupCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C16", "SELECT [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo], [AccCupDetMarcaEstado] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [AccCupCodigo] = @AccCupCodigo and [AccCupMarcaCodigo] = @AccCupMarcaCodigo ORDER BY [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C17", "SELECT [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C18", "INSERT INTO [AccesoriosCuponMarcas]([tbCountry], [AccCupCodigo], [AccCupMarcaCodigo], [AccCupDetMarcaEstado]) VALUES(@tbCountry, @AccCupCodigo, @AccCupMarcaCodigo, @AccCupDetMarcaEstado)", GxErrorMask.GX_NOMASK,prmT001C18)
               ,new CursorDef("T001C19", "UPDATE [AccesoriosCuponMarcas] SET [AccCupDetMarcaEstado]=@AccCupDetMarcaEstado  WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo", GxErrorMask.GX_NOMASK,prmT001C19)
               ,new CursorDef("T001C20", "DELETE FROM [AccesoriosCuponMarcas]  WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo", GxErrorMask.GX_NOMASK,prmLine)
               ,new CursorDef("T001C21", "SELECT TOP 1 [tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo] FROM [CuponesAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001C22", "SELECT [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [AccCupCodigo] = @AccCupCodigo ORDER BY [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001C23", "SELECT [MarcaCodigo], [MarcaDescripcion], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE ([MarcaCodigo] <> '0') AND ([MarcaEstado] = 0) ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001C23,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Switches on the same index as def. Each buffer must be an array of the type cast here, or
      /// the cast throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indexes with no case, such as 9 to 11 and 16 to 18, return no rows, so nothing is
         // copied for them.
         switch ( cursor )
         {
               // Brand-line rows: the country (3), the code (14), the brand (1), and the state as
               // a short with its null flag.
               case 0 :
               case 1 :
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
               // Accessory rows: the code, then the name (40) and the state, each with a null
               // flag. The country comes last, as in the SELECT list.
               case 2 :
               case 3 :
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  break;
               // Checks that the country exists; only the country column is read.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Reads only the country and code key pair.
               case 6 :
               case 7 :
               case 8 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  break;
               // Coupon rows: the country, the coupon ID read as 13 characters, the accessory code
               // and the brand.
               case 12 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  break;
               // Reads only the three key parts of a brand line, with no state.
               case 15 :
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  break;
               // Brand rows: the code (1), then the description (30) and the state, each with a
               // null flag.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  break;
         }
      }
   }
}
