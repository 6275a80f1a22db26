/*
 * Holds the SQL for the model coupon page's 17 cursors over MarcasPaisModelos and the tables it
 * points to, and copies each fetched row into the caller's buffers. getCursors builds the
 * definitions once into the static def array and wraps each one in a cursor object at the same
 * index. A caller's cursor number, the index into def and the case in getResults therefore all
 * name the same statement. Reads come back through getResults. The insert, update and delete at
 * indexes 10 to 12 return no rows and have no case there. Each statement's parameters are listed
 * in the order their placeholders appear in its SQL.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the model coupon page: a MarcasPaisModelos row, its brand, the brand of the
   /// country, the coupon it names and the coupons of the country's brand for its combo.
   /// </summary>
   public class marcasmodeloscupon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, in def order: ForEachCursor for the selects and
      /// UpdateCursor for the three write statements at indexes 10, 11 and 12. Cursor n runs
      /// def[n], whose name is T001D followed by n+2, so cursor 5 is T001D7.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: def is null until cursorDefinitions fills it, and indexing it below
         // would throw.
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
          new ForEachCursor(def[14]),
          new ForEachCursor(def[15]),
          new ForEachCursor(def[16])
       };
      }

      /// <summary>
      /// Shared by every instance of the helper; it is filled on the first getCursors call and only
      /// reused after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null test makes the whole build a one-time step; later calls leave the existing
         // definitions untouched.
         if ( def == null )
         {
            // The three key columns of MarcasPaisModelos are fixed-length 40-character strings
            // that are never marked nullable. Cupones_ID and the row's other columns carry
            // Nullable=true so that a null can be bound.
            Object[] prmT001D2;
            prmT001D2 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT001D3;
            prmT001D3 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT001D4;
            prmT001D4 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            Object[] prmT001D5;
            prmT001D5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Coupon lookups key on the country and the coupon id; the id is nullable because a
            // model row need not name a coupon.
            Object[] prmT001D6;
            prmT001D6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmT001D7;
            prmT001D7 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT001D8;
            prmT001D8 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmT001D9;
            prmT001D9 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            // For the next and previous key searches the model code comes first, matching its
            // place before the brand and country in the WHERE clauses of T001D10 and T001D11.
            Object[] prmT001D10;
            prmT001D10 = new Object[] {
            new ParDef("@GtiaModelo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            Object[] prmT001D11;
            prmT001D11 = new Object[] {
            new ParDef("@GtiaModelo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // The insert lists all eight columns in the order of the INSERT's column list;
            // GtiaEstado and GtiaAdjunto2 are 16-bit integers of 4 digits.
            Object[] prmT001D12;
            prmT001D12 = new Object[] {
            new ParDef("@GtiaModelo",GXType.NChar,40,0) ,
            new ParDef("@GtiaVersion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@GtiaAdjunto2",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MarcaModeloAlternativo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            // For the update the five changed columns come first and the three key columns last,
            // because the SET list precedes the WHERE clause; the key itself is not among the
            // columns set.
            Object[] prmT001D13;
            prmT001D13 = new Object[] {
            new ParDef("@GtiaVersion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@GtiaEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@GtiaAdjunto2",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MarcaModeloAlternativo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT001D14;
            prmT001D14 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@GtiaModelo",GXType.NChar,40,0)
            };
            Object[] prmT001D15;
            prmT001D15 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            // Brand and country only, because T001D16 lists every model under that pair rather
            // than one row.
            Object[] prmT001D16;
            prmT001D16 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // The brand value binds to Cupones_MarcaCodigo, so T001D17 returns only the country's
            // coupons tied to that brand.
            Object[] prmT001D17;
            prmT001D17 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            Object[] prmT001D18;
            prmT001D18 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@Cupones_ID",GXType.NChar,40,0){Nullable=true}
            };
            // Each statement's position is its cursor number. Index 0 reads a model row with an
            // update lock (WITH (UPDLOCK)) and 1 reads the same row without it. Index 2 reads the
            // brand's description, 3 tests that the brand is set up for the country, and 4, 6, 13
            // and 16 are the same coupon lookup. Index 5 joins the row to its brand and coupon, 7
            // tests the key exists, and 8 and 9 find the next and previous model. Indexes 10 to 12
            // insert, update and delete, 14 lists the pair's models and 15 the brand's coupons.
            def= new CursorDef[] {
                new CursorDef("T001D2", "SELECT [GtiaModelo], [GtiaVersion], [GtiaEstado], [GtiaAdjunto2], [MarcaModeloAlternativo], [MarcaCodigo], [tbCountry], [Cupones_ID] FROM [MarcasPaisModelos] WITH (UPDLOCK) WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",true, GxErrorMask.GX_NOMASK, false, this,prmT001D2,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D3", "SELECT [GtiaModelo], [GtiaVersion], [GtiaEstado], [GtiaAdjunto2], [MarcaModeloAlternativo], [MarcaCodigo], [tbCountry], [Cupones_ID] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",true, GxErrorMask.GX_NOMASK, false, this,prmT001D3,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D4", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT001D4,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D5", "SELECT [tbCountry] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT001D5,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D6", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT001D6,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D7", "SELECT T1.[GtiaModelo], T2.[MarcaDescripcion], T1.[GtiaVersion], T1.[GtiaEstado], T3.[Cupones_Descripcion], T3.[Cupones_Estado], T1.[GtiaAdjunto2], T1.[MarcaModeloAlternativo], T1.[MarcaCodigo], T1.[tbCountry], T1.[Cupones_ID] FROM (([MarcasPaisModelos] T1 INNER JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) LEFT JOIN [Cupones] T3 ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Cupones_ID] = T1.[Cupones_ID]) WHERE T1.[MarcaCodigo] = @MarcaCodigo and T1.[tbCountry] = @tbCountry and T1.[GtiaModelo] = @GtiaModelo ORDER BY T1.[MarcaCodigo], T1.[tbCountry], T1.[GtiaModelo]",true, GxErrorMask.GX_NOMASK, false, this,prmT001D7,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D8", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT001D8,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D9", "SELECT [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",true, GxErrorMask.GX_NOMASK, false, this,prmT001D9,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D10", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE ( [GtiaModelo] > @GtiaModelo) and [MarcaCodigo] = @MarcaCodigo and [tbCountry] = @tbCountry ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo]",true, GxErrorMask.GX_NOMASK, false, this,prmT001D10,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D11", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE ( [GtiaModelo] < @GtiaModelo) and [MarcaCodigo] = @MarcaCodigo and [tbCountry] = @tbCountry ORDER BY [MarcaCodigo] DESC, [tbCountry] DESC, [GtiaModelo] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmT001D11,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D12", "INSERT INTO [MarcasPaisModelos]([GtiaModelo], [GtiaVersion], [GtiaEstado], [GtiaAdjunto2], [MarcaModeloAlternativo], [MarcaCodigo], [tbCountry], [Cupones_ID]) VALUES(@GtiaModelo, @GtiaVersion, @GtiaEstado, @GtiaAdjunto2, @MarcaModeloAlternativo, @MarcaCodigo, @tbCountry, @Cupones_ID)",false, GxErrorMask.GX_NOMASK, false, this,prmT001D12,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T001D13", "UPDATE [MarcasPaisModelos] SET [GtiaVersion]=@GtiaVersion, [GtiaEstado]=@GtiaEstado, [GtiaAdjunto2]=@GtiaAdjunto2, [MarcaModeloAlternativo]=@MarcaModeloAlternativo, [Cupones_ID]=@Cupones_ID  WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",false, GxErrorMask.GX_NOMASK, false, this,prmT001D13,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T001D14", "DELETE FROM [MarcasPaisModelos]  WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo",false, GxErrorMask.GX_NOMASK, false, this,prmT001D14,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T001D15", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT001D15,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D16", "SELECT [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @MarcaCodigo and [tbCountry] = @tbCountry ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo]",true, GxErrorMask.GX_NOMASK, false, this,prmT001D16,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D17", "SELECT [tbCountry], [Cupones_ID], [Cupones_MarcaCodigo], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_MarcaCodigo] = @MarcaCodigo ORDER BY [Cupones_ID]",true, GxErrorMask.GX_NOMASK, false, this,prmT001D17,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T001D18", "SELECT [Cupones_Descripcion], [Cupones_Estado] FROM [Cupones] WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID",true, GxErrorMask.GX_NOMASK, false, this,prmT001D18,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each slot is a one-element typed
      /// array the caller owns, filled in select-list order, and a nullable column is followed by a
      /// bool slot set from wasNull for that column. Key columns get no flag. A cursor number with
      /// no case, such as the writes 10 to 12, leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The case numbers are def indexes, not the T001D numbers in the cursor names.
         switch ( cursor )
         {
               // Eight columns go into 13 slots: for example GtiaEstado goes to buf[3] as a short
               // with its null flag in buf[4], and Cupones_ID goes to buf[11] with its flag in
               // buf[12].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  return;
               // Identical to case 0, since T001D3 selects the same columns without the lock.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  return;
               // Brand description only, with a null flag for the column.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Only the country comes back, since the cursor serves as an existence test for the
               // brand and country pair; no null flag is kept.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Coupon description and state, both read as strings and both with null flags;
               // cases 6, 13 and 16 repeat this layout for their identical queries.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               // Eleven columns go into 19 slots. The brand comes from an INNER JOIN, so a model
               // row whose brand is absent from Marcas yields no row. The coupon comes from a LEFT
               // JOIN, so a row whose Cupones_ID matches no coupon still comes back, with buf[8]
               // and buf[10] set true for the missing description and state. GtiaAdjunto2 lands in
               // buf[11] and the three key columns in buf[15] to buf[17].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               // The three key columns only, none nullable; reading them is enough to show the key
               // exists.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // TOP 1 with > and ascending order gives the next model code for the same brand and
               // country, while case 9 uses < with descending order to give the previous one. With
               // models A, C and E and the key C, this cursor returns E and the next one returns
               // A; at either end there is no row.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Previous model, in the same three-column layout as case 8.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               // One row per model of the brand and country, in model order, each giving its three
               // key columns.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Coupons of the brand in the country, ordered by id. The country and id have no
               // flags; the coupon's brand code and state have null flags in buf[3] and buf[5].
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
         }
      }
   }
}
