/*
 * Supplies the SQL Server statements, their parameter lists and the row readers for maintaining
 * per-object flags of a user under an access type. getCursors wraps the 27 shared definitions
 * built by cursorDefinitions in a fixed order, and each position in that order is the cursor
 * number a caller passes. getResults copies a fetched row of that same number into the caller's
 * one-element buffers. The statements read and lock MobileUsuarioTipo headers and
 * MobileUsuarioTipoObjeto rows, check the parent tables MobileUsuario, MobileTipoAcceso and
 * MobileTipoAccesoObjetos, step to the next or previous header, and insert, update and delete rows
 * of both tables.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the MobileUsuarioTipoObjeto page: 27 cursors, numbered as the page's
   /// initialize lists their buffers (0 T000J2 ... 26 T000J28): a mobile user's access type
   /// (MobileUsuarioTipo) and its objects' flags (MobileUsuarioTipoObjeto).
   /// </summary>
   public class mobileusuariotipoobjeto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor list in the order of def, so each entry's position is the cursor number
      /// used by the caller and by getResults. SELECTs become ForEachCursor. The INSERT, UPDATE and
      /// DELETE statements at positions 13 to 15 and 21 to 23 become UpdateCursor, and getResults
      /// has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is read, because def stays null until the first call
         // fills it.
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
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
       };
      }

      /// <summary>
      /// Static, so the 27 definitions are built once and shared by every instance of this helper.
      /// The entry at position n is the statement named T000J(n+2); for example, position 7 is the
      /// T000J9 join.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Pairs each statement with its parameter list. The declared types and sizes are 30
      /// characters for user and object codes, 3 for the access type code, 1 for the object flag
      /// and a 16-bit integer for MUsrTipAccEst; getResults reads the same sizes back.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip the whole body and reuse the array already built.
         if ( def == null )
         {
            // Parameters for the keyed read of one object row. The three codes together form its
            // key, as in each single-row statement on MobileUsuarioTipoObjeto.
            Object[] prmT000J2;
            prmT000J2 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J3;
            prmT000J3 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J4;
            prmT000J4 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J5;
            prmT000J5 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J6;
            prmT000J6 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J7;
            prmT000J7 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J8;
            prmT000J8 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J9;
            prmT000J9 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J10;
            prmT000J10 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J11;
            prmT000J11 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J12;
            prmT000J12 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            // T000J13 finds the next header in (MUsrCod, MTipoAccCod) order. SQL AND binds tighter
            // than OR, so the test means a larger user code, or the same user with a larger type
            // code. With rows (U1,A), (U1,B), (U2,A), starting at (U1,B) it returns (U2,A). The
            // list has one entry per placeholder occurrence, so the user code appears twice.
            Object[] prmT000J13;
            prmT000J13 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            // T000J14 mirrors T000J13 with less-than tests and descending order, so TOP 1 yields
            // the previous header. From (U2,A) in the example above it returns (U1,B).
            Object[] prmT000J14;
            prmT000J14 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            // Follows the column order of T000J15's VALUES list: user, access type, then the
            // status.
            Object[] prmT000J15;
            prmT000J15 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MUsrTipAccEst",GXType.Int16,1,0)
            };
            // The status comes first because T000J16 uses it in its SET clause, before the two key
            // placeholders in WHERE.
            Object[] prmT000J16;
            prmT000J16 = new Object[] {
            new ParDef("@MUsrTipAccEst",GXType.Int16,1,0) ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J17;
            prmT000J17 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J18;
            prmT000J18 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0)
            };
            // Empty because T000J19 reads every header row with no filter.
            Object[] prmT000J19;
            prmT000J19 = new Object[] {
            };
            Object[] prmT000J20;
            prmT000J20 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J21;
            prmT000J21 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J22;
            prmT000J22 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J23;
            prmT000J23 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccObjUsuEst",GXType.NVarChar,1,0)
            };
            // As with T000J16, the new flag value leads because it is the SET placeholder; the
            // three key codes follow.
            Object[] prmT000J24;
            prmT000J24 = new Object[] {
            new ParDef("@MTipoAccObjUsuEst",GXType.NVarChar,1,0) ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J25;
            prmT000J25 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmT000J26;
            prmT000J26 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J27;
            prmT000J27 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmT000J28;
            prmT000J28 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            // Order matters, because getCursors and getResults address these entries by position.
            // UPDLOCK in T000J2 and T000J5 is the SQL Server hint that takes update locks on the
            // rows read, for reads that precede a change in the same transaction. The NOLOCK reads
            // take no shared locks and can see uncommitted rows.
            def= new CursorDef[] {
              new CursorDef("T000J2", "SELECT [MUsrCod], [MTipoAccObjUsuEst], [MTipoAccCod], [MTipoAccObjCod] FROM [MobileUsuarioTipoObjeto] WITH (UPDLOCK) WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J2,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J3", "SELECT [MUsrCod], [MTipoAccObjUsuEst], [MTipoAccCod], [MTipoAccObjCod] FROM [MobileUsuarioTipoObjeto] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J3,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J4", "SELECT [MTipoAccCod] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J4,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J5", "SELECT [MUsrTipAccEst], [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (UPDLOCK) WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J5,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J6", "SELECT [MUsrTipAccEst], [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J6,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J7", "SELECT [MUsrName] FROM [MobileUsuario] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J7,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J8", "SELECT [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J8,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J9", "SELECT T2.[MUsrName], TM1.[MUsrTipAccEst], TM1.[MUsrCod], TM1.[MTipoAccCod] FROM ([MobileUsuarioTipo] TM1 WITH (NOLOCK) INNER JOIN [MobileUsuario] T2 WITH (NOLOCK) ON T2.[MUsrCod] = TM1.[MUsrCod]) WHERE TM1.[MUsrCod] = @MUsrCod and TM1.[MTipoAccCod] = @MTipoAccCod ORDER BY TM1.[MUsrCod], TM1.[MTipoAccCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J9,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J10", "SELECT [MUsrName] FROM [MobileUsuario] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J10,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J11", "SELECT [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J11,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J12", "SELECT [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J12,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J13", "SELECT TOP 1 [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (NOLOCK) WHERE ( [MUsrCod] > @MUsrCod or [MUsrCod] = @MUsrCod and [MTipoAccCod] > @MTipoAccCod) ORDER BY [MUsrCod], [MTipoAccCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J13,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000J14", "SELECT TOP 1 [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (NOLOCK) WHERE ( [MUsrCod] < @MUsrCod or [MUsrCod] = @MUsrCod and [MTipoAccCod] < @MTipoAccCod) ORDER BY [MUsrCod] DESC, [MTipoAccCod] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J14,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000J15", "INSERT INTO [MobileUsuarioTipo]([MUsrCod], [MTipoAccCod], [MUsrTipAccEst]) VALUES(@MUsrCod, @MTipoAccCod, @MUsrTipAccEst)", GxErrorMask.GX_NOMASK,prmT000J15)
            ,             new CursorDef("T000J16", "UPDATE [MobileUsuarioTipo] SET [MUsrTipAccEst]=@MUsrTipAccEst  WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod", GxErrorMask.GX_NOMASK,prmT000J16)
            ,             new CursorDef("T000J17", "DELETE FROM [MobileUsuarioTipo]  WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod", GxErrorMask.GX_NOMASK,prmT000J17)
            ,             new CursorDef("T000J18", "SELECT [MUsrName] FROM [MobileUsuario] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J18,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J19", "SELECT [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (NOLOCK) ORDER BY [MUsrCod], [MTipoAccCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J19,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J20", "SELECT [MUsrCod], [MTipoAccObjUsuEst], [MTipoAccCod], [MTipoAccObjCod] FROM [MobileUsuarioTipoObjeto] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod and [MTipoAccCod] = @MTipoAccCod and [MTipoAccObjCod] = @MTipoAccObjCod ORDER BY [MUsrCod], [MTipoAccCod], [MTipoAccObjCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J20,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J21", "SELECT [MTipoAccCod] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J21,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J22", "SELECT [MUsrCod], [MTipoAccCod], [MTipoAccObjCod] FROM [MobileUsuarioTipoObjeto] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J22,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J23", "INSERT INTO [MobileUsuarioTipoObjeto]([MUsrCod], [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjUsuEst]) VALUES(@MUsrCod, @MTipoAccCod, @MTipoAccObjCod, @MTipoAccObjUsuEst)", GxErrorMask.GX_NOMASK,prmT000J23)
            ,             new CursorDef("T000J24", "UPDATE [MobileUsuarioTipoObjeto] SET [MTipoAccObjUsuEst]=@MTipoAccObjUsuEst  WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000J24)
            ,             new CursorDef("T000J25", "DELETE FROM [MobileUsuarioTipoObjeto]  WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000J25)
            ,             new CursorDef("T000J26", "SELECT [MUsrCod], [MTipoAccCod], [MTipoAccObjCod] FROM [MobileUsuarioTipoObjeto] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod and [MTipoAccCod] = @MTipoAccCod ORDER BY [MUsrCod], [MTipoAccCod], [MTipoAccObjCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J26,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J27", "SELECT [MTipoAccCod] FROM [MobileTipoAcceso] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J27,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000J28", "SELECT [MTipoAccCod] FROM [MobileTipoAccesoObjetos] WITH (NOLOCK) WHERE [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000J28,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers. Each buf entry is a
      /// one-element array and the value goes into slot 0, so each fetch overwrites the previous
      /// row. Column numbers are 1-based and follow the SELECT list. UpdateCursor positions match
      /// no case and return without reading.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Object rows from T000J2, T000J3 and T000J20: user code, the one-character flag,
               // access type and object code, in the SELECT's column order.
               case 0 :
               case 1 :
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  return;
               // Parent-table checks (T000J4, T000J8, T000J11, T000J21, T000J27, T000J28) each
               // return only the three-character access type code.
               case 2 :
               case 6 :
               case 9 :
               case 19 :
               case 25 :
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Header rows with update lock (T000J5) or without (T000J6). The status is read as
               // a short before the two key codes.
               case 3 :
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // User name lookups from T000J7, T000J10 and T000J18, up to 60 characters. wasNull
               // reports whether that column was SQL NULL, and it is stored beside the name so a
               // null name can be told from an empty one.
               case 5 :
               case 8 :
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // The T000J9 join. Buffers 0 and 1 hold the user name and its null flag from
               // MobileUsuario, and buffers 2 to 4 hold the header's status and keys.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  return;
               // Two-key header reads: the existence check T000J12, next (T000J13), previous
               // (T000J14) and the full ordered scan T000J19.
               case 10 :
               case 11 :
               case 12 :
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // Three-key object reads without the flag: the existence check T000J22 and the
               // per-header list T000J26.
               case 20 :
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
         }
      }
   }
}
