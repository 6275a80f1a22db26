/*
 * Supplies the data layer with the SQL for AGENTECorreos rows and their parent AGENTE rows, and
 * copies each fetched row back into buffers the caller owns. getCursors first makes sure the
 * shared static definition table exists. It then wraps each definition, by position, in a read or
 * write cursor. That position is the cursor number later handed to getResults. getResults maps
 * result columns by position into one-element typed arrays and pairs each nullable column with a
 * bool null flag. Single rows are addressed by the composite key tbCountry, CODIGOAGENTE,
 * AgenteCorreoId.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the AGENTECorreos page: 13 cursors, numbered as the page's initialize
   /// lists their buffers (0 T001G2 ... 12 T001G14). Slots 8, 9 and 10 write the table and
   /// return no rows.
   /// </summary>
   public class agentecorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, built over the shared definitions. Entry k wraps
      /// def[k], so reordering either list changes which statement a cursor number runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed. On the first call def is still null, and def[0] below
         // would throw a NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds one parameter list per statement and then the CursorDef table. Each list names its
      /// parameters in the order they first appear in its SQL text.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip the rebuild and reuse the array made on the first call.
         if ( def == null )
         {
            Object[] prmT001G2;
            // Full key of one AGENTECorreos row: a 3-character country code, an Int32 agent code
            // declared with size 6 and an Int16 id declared with size 1.
            prmT001G2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0)
            };
            // Same key parameters as prmT001G2, for the lock-free read of the same row.
            Object[] prmT001G3;
            prmT001G3 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0)
            };
            // Only the two parent keys, since AGENTE is looked up by country and agent code alone.
            Object[] prmT001G4;
            prmT001G4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
            };
            Object[] prmT001G5;
            prmT001G5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0)
            };
            Object[] prmT001G6;
            prmT001G6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
            };
            Object[] prmT001G7;
            prmT001G7 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0)
            };
            // Same three values as the key lists above, but with @tbCountry last to match the
            // range condition of T001G8. prmT001G9 repeats this order for T001G9.
            Object[] prmT001G8;
            prmT001G8 = new Object[] {
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            Object[] prmT001G9;
            prmT001G9 = new Object[] {
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Insert values in VALUES order. The ten one-character columns are marked Nullable so
            // they may be written as NULL; the three key values are not.
            Object[] prmT001G15;
            prmT001G15 = new Object[] {
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0) ,
            new ParDef("@AgenteCorreoGtia",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia2",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia3",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia4",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia5",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia6",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia7",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoPDF",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoCedula",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoFoto",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
            };
            // The ten SET values come first and the key comes last because the WHERE clause
            // follows SET, so the id itself is never changed by this statement.
            Object[] prmT001G16;
            prmT001G16 = new Object[] {
            new ParDef("@AgenteCorreoGtia",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia2",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia3",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia4",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia5",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia6",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoGtia7",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoPDF",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoCedula",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@AgenteCorreoFoto",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0)
            };
            // Delete targets exactly one row through the full key.
            Object[] prmT001G17;
            prmT001G17 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
            new ParDef("@AgenteCorreoId",GXType.Int16,1,0)
            };
            // Same shape as prmT001G4 and prmT001G6, for the third AGENTE lookup statement.
            Object[] prmT001G13;
            prmT001G13 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
            };
            // Country only, because T001G14 lists every AGENTECorreos key within one country.
            Object[] prmT001G14;
            prmT001G14 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Index here is the cursor number. T001G2 and T001G3 select the same full row, but
            // T001G2 takes UPDLOCK so the row stays reserved within the transaction, while T001G3
            // reads without locks. T001G5 joins AGENTE to add RZAGENTE. T001G8 and T001G9 find the
            // next and previous key: AND binds before OR, so from current key (5, 2) both (5, 3)
            // and (6, 1) qualify, and the ascending TOP 1 returns (5, 3). FAST hints ask SQL
            // Server to return the first rows quickly.
            def= new CursorDef[] {
                new CursorDef("T001G2", "SELECT [AgenteCorreoId], [AgenteCorreoGtia], [AgenteCorreoGtia2], [AgenteCorreoGtia3], [AgenteCorreoGtia4], [AgenteCorreoGtia5], [AgenteCorreoGtia6], [AgenteCorreoGtia7], [AgenteCorreoPDF], [AgenteCorreoCedula], [AgenteCorreoFoto], [tbCountry], [CODIGOAGENTE] FROM [AGENTECorreos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteCorreoId] = @AgenteCorreoId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G3", "SELECT [AgenteCorreoId], [AgenteCorreoGtia], [AgenteCorreoGtia2], [AgenteCorreoGtia3], [AgenteCorreoGtia4], [AgenteCorreoGtia5], [AgenteCorreoGtia6], [AgenteCorreoGtia7], [AgenteCorreoPDF], [AgenteCorreoCedula], [AgenteCorreoFoto], [tbCountry], [CODIGOAGENTE] FROM [AGENTECorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteCorreoId] = @AgenteCorreoId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G4", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G5", "SELECT TM1.[AgenteCorreoId], T2.[RZAGENTE], TM1.[AgenteCorreoGtia], TM1.[AgenteCorreoGtia2], TM1.[AgenteCorreoGtia3], TM1.[AgenteCorreoGtia4], TM1.[AgenteCorreoGtia5], TM1.[AgenteCorreoGtia6], TM1.[AgenteCorreoGtia7], TM1.[AgenteCorreoPDF], TM1.[AgenteCorreoCedula], TM1.[AgenteCorreoFoto], TM1.[tbCountry], TM1.[CODIGOAGENTE] FROM ([AGENTECorreos] TM1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[CODIGOAGENTE] = TM1.[CODIGOAGENTE]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE and TM1.[AgenteCorreoId] = @AgenteCorreoId ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE], TM1.[AgenteCorreoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G6", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G7", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteCorreoId] FROM [AGENTECorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteCorreoId] = @AgenteCorreoId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G8", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteCorreoId] FROM [AGENTECorreos] WITH (NOLOCK) WHERE ( [CODIGOAGENTE] > @CODIGOAGENTE or [CODIGOAGENTE] = @CODIGOAGENTE and [AgenteCorreoId] > @AgenteCorreoId) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteCorreoId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001G9", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteCorreoId] FROM [AGENTECorreos] WITH (NOLOCK) WHERE ( [CODIGOAGENTE] < @CODIGOAGENTE or [CODIGOAGENTE] = @CODIGOAGENTE and [AgenteCorreoId] < @AgenteCorreoId) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC, [AgenteCorreoId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G9,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001G15", "INSERT INTO [AGENTECorreos]([AgenteCorreoId], [AgenteCorreoGtia], [AgenteCorreoGtia2], [AgenteCorreoGtia3], [AgenteCorreoGtia4], [AgenteCorreoGtia5], [AgenteCorreoGtia6], [AgenteCorreoGtia7], [AgenteCorreoPDF], [AgenteCorreoCedula], [AgenteCorreoFoto], [tbCountry], [CODIGOAGENTE]) VALUES(@AgenteCorreoId, @AgenteCorreoGtia, @AgenteCorreoGtia2, @AgenteCorreoGtia3, @AgenteCorreoGtia4, @AgenteCorreoGtia5, @AgenteCorreoGtia6, @AgenteCorreoGtia7, @AgenteCorreoPDF, @AgenteCorreoCedula, @AgenteCorreoFoto, @tbCountry, @CODIGOAGENTE)", GxErrorMask.GX_NOMASK,prmT001G15)
               ,new CursorDef("T001G16", "UPDATE [AGENTECorreos] SET [AgenteCorreoGtia]=@AgenteCorreoGtia, [AgenteCorreoGtia2]=@AgenteCorreoGtia2, [AgenteCorreoGtia3]=@AgenteCorreoGtia3, [AgenteCorreoGtia4]=@AgenteCorreoGtia4, [AgenteCorreoGtia5]=@AgenteCorreoGtia5, [AgenteCorreoGtia6]=@AgenteCorreoGtia6, [AgenteCorreoGtia7]=@AgenteCorreoGtia7, [AgenteCorreoPDF]=@AgenteCorreoPDF, [AgenteCorreoCedula]=@AgenteCorreoCedula, [AgenteCorreoFoto]=@AgenteCorreoFoto  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteCorreoId] = @AgenteCorreoId", GxErrorMask.GX_NOMASK,prmT001G16)
               ,new CursorDef("T001G17", "DELETE FROM [AGENTECorreos]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteCorreoId] = @AgenteCorreoId", GxErrorMask.GX_NOMASK,prmT001G17)
               ,new CursorDef("T001G13", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001G14", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteCorreoId] FROM [AGENTECorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteCorreoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001G14,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Columns are read by 1-based position,
      /// and each buf[k] is a one-element typed array written at index 0. Every nullable column is
      /// followed by a bool slot filled from wasNull. Cursor numbers without a case, including the
      /// three write cursors, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Layout for T001G2. buf[0] holds the id, buf[1] to buf[20] hold ten value and
               // null-flag pairs, buf[21] holds the country and buf[22] the agent code. Key
               // columns carry no null flag. Case 1 repeats this layout because T001G3 selects the
               // same columns.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  ((int[]) buf[22])[0] = rslt.getInt(13);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  ((int[]) buf[22])[0] = rslt.getInt(13);
                  return;
               // Cursors 2, 4 and 11 run the same AGENTE lookup, so all three fill buf[0] with
               // RZAGENTE and buf[1] with its null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // T001G5 puts RZAGENTE in column 2, so every later column shifts by one compared
               // with case 0. The first flag column moves to column 3 and buf[3], and the key ends
               // in buf[23] and buf[24], 25 slots in all.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 3);
                  ((int[]) buf[24])[0] = rslt.getInt(14);
                  return;
               // Key triple of T001G7, present only when that exact row exists: country, agent
               // code, id, with no null flags.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Cases 6 and 7 return the neighbouring key found by T001G8 and T001G9, in the same
               // three-slot layout.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // One key per row of the country-wide listing from T001G14, delivered in ascending
               // key order.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }
   }
}
