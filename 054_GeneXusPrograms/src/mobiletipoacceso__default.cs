/*
 * Defines the SQL and parameter lists for 19 data-store cursors over the access-type tables, and
 * copies each query's columns into the caller's buffers. getCursors builds the shared definition
 * array on first use. It wraps each entry in a ForEachCursor for a SELECT, or in an UpdateCursor
 * for an INSERT, UPDATE or DELETE. The array position is the cursor number that getResults
 * switches on. Header rows are keyed by a 3-character code, object rows by that code plus a
 * 30-character object code, and one query checks a user table for rows that refer to an object
 * pair.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the MobileTipoAcceso page: 19 cursors, numbered as the page's initialize
   /// lists their buffers (0 T000K2 ... 18 T000K20). The access-type header is the table
   /// MobileTipoAcceso (no given SQL names it), its objects MobileTipoAccesoObjetos.
   /// </summary>
   public class mobiletipoacceso__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns new cursor wrappers on every call, all over the one static definition array. Their
      /// order must therefore stay in step with def and with the case numbers in getResults;
      /// positions 8, 9, 10, 14, 15 and 16 are the write statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before the wrappers are built, because on the very first call def is still
         // null and indexing it would fail.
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
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
       };
      }

      /// <summary>
      /// Static, so it is built once and then shared by every instance of the helper; index n holds
      /// the statement named T000K(n+2).
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call fills the array; later calls keep the existing definitions.
         if ( def == null )
         {
            Object[] prmT000K2;
            // Key pair for one object row: the 3-character access-type code, then the 30-character
            // object code. K3, K14, K15, K18 and K19 use the same two parameters.
            prmT000K2 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K3;
            prmT000K3 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K4;
            // A single 3-character code, the same parameter that K5 to K9, K12 and K20 declare.
            prmT000K4 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K5;
            prmT000K5 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K6;
            prmT000K6 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K7;
            prmT000K7 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K8;
            prmT000K8 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K9;
            prmT000K9 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K10;
            // Insert values in the INSERT's column order; only the code lacks the Nullable flag,
            // so name, state and order may go in as database NULL.
            prmT000K10 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccNom",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@MTipoAccEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MTipoAccOrd",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT000K11;
            // The same four values as the insert, but with the code last, where it appears in the
            // WHERE clause after the SET list.
            prmT000K11 = new Object[] {
            new ParDef("@MTipoAccNom",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@MTipoAccEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MTipoAccOrd",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K12;
            prmT000K12 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000K13;
            // Empty because K13 reads every code with no filter.
            prmT000K13 = new Object[] {
            };
            Object[] prmT000K14;
            prmT000K14 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K15;
            prmT000K15 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K16;
            // Five values in the INSERT's column order; the two key parts are the only ones not
            // marked Nullable.
            prmT000K16 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MTipoAccObjNom",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@MTipoAccObjOrd",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT000K17;
            // SET values first and the two key parts last, in the order they appear in the UPDATE
            // text.
            prmT000K17 = new Object[] {
            new ParDef("@MTipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MTipoAccObjNom",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@MTipoAccObjOrd",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K18;
            prmT000K18 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K19;
            prmT000K19 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000K20;
            prmT000K20 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            // Indexes 0 to 7 read, 8 to 10 write the header, 11 to 13 read, 14 to 16 write object
            // rows, and 17 and 18 read. K2 and K4 use UPDLOCK, so a row read for a change stays
            // locked against other writers until the transaction ends; the other reads use NOLOCK
            // and can see uncommitted rows. K8 and K9 step to the neighbouring code: with A01, B02
            // and C03 stored and B02 given, K8 returns C03 and K9 returns A01, and nothing comes
            // back past either end. Only the TOP 1 queries K8, K9 and K19 pass true as the last
            // flag.
            def= new CursorDef[] {
              new CursorDef("T000K2", "SELECT [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjEst], [MTipoAccObjNom], [MTipoAccObjOrd] FROM [MobileTipoAccesoObjetos] WITH (UPDLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K2,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K3", "SELECT [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjEst], [MTipoAccObjNom], [MTipoAccObjOrd] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K3,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K4", "SELECT [MTipoAccCod], [MTipoAccNom], [MTipoAccEst], [MTipoAccOrd] FROM [MobileTipoAcceso] WITH (UPDLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K4,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K5", "SELECT [MTipoAccCod], [MTipoAccNom], [MTipoAccEst], [MTipoAccOrd] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K5,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K6", "SELECT TM1.[MTipoAccCod], TM1.[MTipoAccNom], TM1.[MTipoAccEst], TM1.[MTipoAccOrd] FROM [MobileTipoAcceso] TM1 WITH (NOLOCK) WHERE TM1.[MTipoAccCod] = @MTipoAccCod ORDER BY TM1.[MTipoAccCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K6,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K7", "SELECT [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K7,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K8", "SELECT TOP 1 [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE ( [MTipoAccCod] > @MTipoAccCod) ORDER BY [MTipoAccCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K8,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000K9", "SELECT TOP 1 [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE ( [MTipoAccCod] < @MTipoAccCod) ORDER BY [MTipoAccCod] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K9,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000K10", "INSERT INTO [MobileTipoAcceso]([MTipoAccCod], [MTipoAccNom], [MTipoAccEst], [MTipoAccOrd]) VALUES(@MTipoAccCod, @MTipoAccNom, @MTipoAccEst, @MTipoAccOrd)", GxErrorMask.GX_NOMASK,prmT000K10)
            ,             new CursorDef("T000K11", "UPDATE [MobileTipoAcceso] SET [MTipoAccNom]=@MTipoAccNom, [MTipoAccEst]=@MTipoAccEst, [MTipoAccOrd]=@MTipoAccOrd  WHERE [MTipoAccCod] = @MTipoAccCod", GxErrorMask.GX_NOMASK,prmT000K11)
            ,             new CursorDef("T000K12", "DELETE FROM [MobileTipoAcceso]  WHERE [MTipoAccCod] = @MTipoAccCod", GxErrorMask.GX_NOMASK,prmT000K12)
            ,             new CursorDef("T000K13", "SELECT [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) ORDER BY [MTipoAccCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K13,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K14", "SELECT [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjEst], [MTipoAccObjNom], [MTipoAccObjOrd] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod and [MTipoAccObjCod] = @MTipoAccObjCod ORDER BY [MTipoAccCod], [MTipoAccObjCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K14,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K15", "SELECT [MTipoAccCod], [MTipoAccObjCod] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K15,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000K16", "INSERT INTO [MobileTipoAccesoObjetos]([MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjEst], [MTipoAccObjNom], [MTipoAccObjOrd]) VALUES(@MTipoAccCod, @MTipoAccObjCod, @MTipoAccObjEst, @MTipoAccObjNom, @MTipoAccObjOrd)", GxErrorMask.GX_NOMASK,prmT000K16)
            ,             new CursorDef("T000K17", "UPDATE [MobileTipoAccesoObjetos] SET [MTipoAccObjEst]=@MTipoAccObjEst, [MTipoAccObjNom]=@MTipoAccObjNom, [MTipoAccObjOrd]=@MTipoAccObjOrd  WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000K17)
            ,             new CursorDef("T000K18", "DELETE FROM [MobileTipoAccesoObjetos]  WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000K18)
            ,             new CursorDef("T000K19", "SELECT TOP 1 [MUsrCod], [MTipoAccCod], [MTipoAccObjCod] FROM [MobileUsuarioTipoObjeto] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K19,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000K20", "SELECT [MTipoAccCod], [MTipoAccObjCod] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ORDER BY [MTipoAccCod], [MTipoAccObjCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000K20,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into element 0 of each typed array in buf,
      /// casting by slot, so the slot order must match the SELECT list. The write cursors have no
      /// case, so a call for them returns without touching buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0, 1 and 12 return all five object-row columns. The code and object code
               // fill slots 0 and 1; state, name and order each take a slot followed by its
               // wasNull flag, filling slots 2 to 7. The read lengths 3, 30 and 40 match the
               // parameter sizes.
               case 0 :
               case 1 :
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // Cursors 2, 3 and 4 return the four header columns: the code in slot 0, then name,
               // state and order, each followed by its null flag, filling slots 1 to 6.
               case 2 :
               case 3 :
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // Cursors 5, 6, 7 and 11 select only the code into slot 0; for 6 and 7 this is the
               // neighbouring code found by the navigation queries.
               case 5 :
               case 6 :
               case 7 :
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Cursors 13 and 18 return just the key pair, read without null flags.
               case 13 :
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
               // Cursor 17 returns the referring user code, read at up to 20 characters, followed
               // by the access-type key pair; any row found means the pair is referenced.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
         }
      }
   }
}
