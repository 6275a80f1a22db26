/*
 * Holds the SQL for the brand model form and turns the rows it returns into values in the caller's
 * buffers. The first getCursors call builds the statement definitions once into a static array.
 * Each definition has its parameter list, and getCursors wraps them as cursors numbered by
 * position. The statements read, lock, insert, update and delete MarcasPaisModelos rows, and look
 * up the brand, the brand-country pair and the model's coupon. getResults takes a cursor number
 * and copies the current row's columns, with null flags, into fixed buffer slots.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the brand model page: a MarcasPaisModelos row, the brand (Marcas), the
   /// brand of the country (MarcasPais) and the model's coupon (Cupones).
   /// </summary>
   public class marcasmodelos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A cursor's position in this array is the number that getResults switches on. Positions 10
      /// to 12 are the insert, update and delete, and return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // The definitions are built here on the first call and reused on every later one.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]),
          new ForEachCursor(def[1]),
          new ForEachCursor(def[2]),
          new ForEachCursor(def[3]),
          new ForEachCursor(def[4]),
          new ForEachCursor(def[5]),
          new ForEachCursor(def[6]),
          new ForEachCursor(def[7]),
          new ForEachCursor(def[8]),
          new ForEachCursor(def[9]),
          new UpdateCursor(def[10]),
          new UpdateCursor(def[11]),
          new UpdateCursor(def[12]),
          new ForEachCursor(def[13]),
          new ForEachCursor(def[14])
       };
      }

      /// <summary>
      /// Static, so every instance and every request shares the one array built by
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list names its placeholders in the order they appear in its
            // statement. T000X5 lists @tbCountry before @MarcaCodigo because its WHERE compares
            // the country first.
            Object[] prmT000X2;
            prmT000X2 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT000X3;
            prmT000X3 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT000X4;
            prmT000X4 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            Object[] prmT000X5;
            prmT000X5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            Object[] prmT000X6;
            // @Cupones_ID accepts null because the coupon column of a model row can be null.
            prmT000X6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmT000X7;
            prmT000X7 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT000X8;
            prmT000X8 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmT000X9;
            prmT000X9 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            // For T000X10, the next model: it returns the first key with a greater GtiaModelo
            // within the same brand and country, in ascending key order. @GtiaModelo comes first
            // because the model comparison opens its WHERE.
            Object[] prmT000X10;
            prmT000X10 = new Object[] {
            new ParDef("@GtiaModelo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // For T000X11, the previous model: it uses a less-than test with descending order, so
            // TOP 1 returns the nearest smaller model.
            Object[] prmT000X11;
            prmT000X11 = new Object[] {
            new ParDef("@GtiaModelo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // Twelve insert parameters, in the order of the INSERT column list. The three key
            // parts are not nullable; every other column accepts null.
            Object[] prmT000X12;
            prmT000X12 = new Object[] {
            new ParDef("@GtiaModelo",GXType.NChar,40,0) ,
            new ParDef("@GtiaVersion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaTexto",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaAdjunto",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@GtiaEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MarcaModeloAlternativo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaTexto2",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaAdjunto2",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@GtiaTexto3",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            // The update sets the nine non-key columns first; the three key parts come last,
            // matching its WHERE clause.
            Object[] prmT000X13;
            prmT000X13 = new Object[] {
            new ParDef("@GtiaVersion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaTexto",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaAdjunto",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@GtiaEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MarcaModeloAlternativo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaTexto2",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaAdjunto2",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@GtiaTexto3",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT000X14;
            prmT000X14 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT000X15;
            prmT000X15 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmT000X16;
            prmT000X16 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // Definition index to statement: 0 reads the row with UPDLOCK and 1 reads it without a
            // lock. 2 fetches the brand description, 3 checks the brand-country pair, and 4, 6 and
            // 13 are identical coupon lookups. 5 is the joined read, where the inner join drops
            // rows without a brand and the left join yields null coupon columns. 7 tests that the
            // key exists, and 8 and 9 find the next and previous model. 10 inserts, 11 updates, 12
            // deletes, and 14 lists all models of a brand and country in key order.
            def= new CursorDef[] {
                new CursorDef("T000X2", "SELECT [GtiaModelo], [GtiaVersion], [GtiaTexto], [GtiaAdjunto], [GtiaEstado], [MarcaModeloAlternativo], [GtiaTexto2], [GtiaAdjunto2], [GtiaTexto3], [MarcaCodigo], [tbCountry], [Cupones_ID] FROM [MarcasPaisModelos] WITH (UPDLOCK) WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X3", "SELECT [GtiaModelo], [GtiaVersion], [GtiaTexto], [GtiaAdjunto], [GtiaEstado], [MarcaModeloAlternativo], [GtiaTexto2], [GtiaAdjunto2], [GtiaTexto3], [MarcaCodigo], [tbCountry], [Cupones_ID] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",true, GxErrorMask.GX_NOMASK, false, this,prmT000X3,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X4", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X5", "SELECT [tbCountry] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X6", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT000X6,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X7", "SELECT T1.[GtiaModelo], T2.[MarcaDescripcion], T1.[GtiaVersion], T1.[GtiaTexto], T1.[GtiaAdjunto], T1.[GtiaEstado], T1.[MarcaModeloAlternativo], T3.[Cupones_Descripcion], T3.[Cupones_Estado], T1.[GtiaTexto2], T1.[GtiaAdjunto2], T1.[GtiaTexto3], T1.[MarcaCodigo], T1.[tbCountry], T1.[Cupones_ID] FROM (([MarcasPaisModelos] T1 INNER JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) LEFT JOIN [Cupones] T3 ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Cupones_ID] = T1.[Cupones_ID]) WHERE T1.[MarcaCodigo] = @MarcaCodigo and T1.[tbCountry] = @tbCountry and T1.[GtiaModelo] = @GtiaModelo ORDER BY T1.[MarcaCodigo], T1.[tbCountry], T1.[GtiaModelo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000X7,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X8", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X9", "SELECT [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",true, GxErrorMask.GX_NOMASK, false, this,prmT000X9,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X10", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE ( [GtiaModelo] > @GtiaModelo) and [MarcaCodigo] = @MarcaCodigo and [tbCountry] = @tbCountry ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000X10,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X11", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE ( [GtiaModelo] < @GtiaModelo) and [MarcaCodigo] = @MarcaCodigo and [tbCountry] = @tbCountry ORDER BY [MarcaCodigo] DESC, [tbCountry] DESC, [GtiaModelo] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmT000X11,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X12", "INSERT INTO [MarcasPaisModelos]([GtiaModelo], [GtiaVersion], [GtiaTexto], [GtiaAdjunto], [GtiaEstado], [MarcaModeloAlternativo], [GtiaTexto2], [GtiaAdjunto2], [GtiaTexto3], [MarcaCodigo], [tbCountry], [Cupones_ID]) VALUES(@GtiaModelo, @GtiaVersion, @GtiaTexto, @GtiaAdjunto, @GtiaEstado, @MarcaModeloAlternativo, @GtiaTexto2, @GtiaAdjunto2, @GtiaTexto3, @MarcaCodigo, @tbCountry, @Cupones_ID)",false, GxErrorMask.GX_NOMASK, false, this,prmT000X12,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000X13", "UPDATE [MarcasPaisModelos] SET [GtiaVersion]=@GtiaVersion, [GtiaTexto]=@GtiaTexto, [GtiaAdjunto]=@GtiaAdjunto, [GtiaEstado]=@GtiaEstado, [MarcaModeloAlternativo]=@MarcaModeloAlternativo, [GtiaTexto2]=@GtiaTexto2, [GtiaAdjunto2]=@GtiaAdjunto2, [GtiaTexto3]=@GtiaTexto3, [Cupones_ID]=@Cupones_ID  WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",false, GxErrorMask.GX_NOMASK, false, this,prmT000X13,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000X14", "DELETE FROM [MarcasPaisModelos]  WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",false, GxErrorMask.GX_NOMASK, false, this,prmT000X14,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000X15", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT000X15,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000X16", "SELECT [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @MarcaCodigo and [tbCountry] = @tbCountry ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000X16,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Writes each column of the current row into slot [0] of the matching array in buf, in
      /// column order. Strings come from getVarchar and numbers from getShort. Every nullable
      /// column is followed by a bool slot holding its wasNull result. Cursors with no case here,
      /// such as 10 to 12, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 share one layout: 12 columns fill 21 slots. Columns 2 to 9 and 12
               // each add a null flag, 9 flags in all, while the key columns 1, 10 and 11 have
               // none.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  return;
               // Only the brand description, with its null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Only the country column is copied; finding a row is itself the check that the
               // brand-country pair exists.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // The coupon description and state, each followed by its null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               // The joined read fills 27 slots from 15 columns. Columns 2 to 12 and 15 each add a
               // null flag, 12 in all. When the left join finds no coupon, the flags after columns
               // 8 and 9 are set.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((short[]) buf[19])[0] = rslt.getShort(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  return;
               // Same layout as cursor 4, for the identical coupon query.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               // The three key parts of an existing row, with no null flags.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // The next model's key. The caller gets only these three strings.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // The previous model's key, in the same three slots as cursor 8.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Same two-column coupon layout as cursors 4 and 6.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               // Each row of the model list gives its three key parts.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }
   }
}
