/*
 * Defines the SQL for each database access of the mobile user transaction and copies each fetched
 * row into the caller's buffers. getCursors builds the statement table once, shared by all
 * instances through a static field, and wraps each entry as a read or write cursor at a fixed
 * index; the page's execute calls name those indexes. getResults then maps a fetched row's columns
 * into the buffer arrays for that index, one typed array per value, with a boolean array after
 * each nullable column. The index order in def, in getCursors and in the switch must stay aligned,
 * or rows land in the wrong fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the dummy mobile user transaction: 20 cursors, numbered as the page's
   /// initialize lists their buffers (0 T000O2 ... 19 T000O21). 2-4, 6-8 and 17-19 check the
   /// country, the agent and its local; 10 and 11 step to the next and previous code; 12, 13 and 14
   /// write the table; 15 finds the user's access types (MobileUsuarioTipo) before a delete.
   /// </summary>
   public class dummyusuariomobile__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 12 to 14 hold the INSERT, UPDATE and DELETE statements and are wrapped as
      /// UpdateCursor; all the others are read cursors. A new cursor must take the same index here,
      /// in def and in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure def is filled before it is indexed.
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
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
      }

      /// <summary>
      /// Static, so it is built once and reused by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the same array.
         if ( def == null )
         {
            // The key alone: a 20-character NChar that is not nullable, matching MUsrCod. It is
            // used by the key reads, the next and previous steps and the DELETE.
            Object[] prmKey = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // prmC, prmA and prmL grow one key part at a time (country; country and agent;
            // country, agent and local), matching the WHERE clauses of the ERPCountry, AGENTE and
            // AGENTELocales checks. All parts are nullable, like the matching columns of
            // MobileUsuario.
            Object[] prmC = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmA = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmL = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true}
            };
            // No parameters; used only by the full ordered scan T000O18.
            Object[] prmNone = new Object[] {
            };
            // Twenty-five parameters in the same order as the INSERT column list. Their sizes
            // match the widths read back in getResults, for example 60 for MUsrName and 100 for
            // MUsrxPass and MUsrxClave.
            Object[] prmIns = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0),
            new ParDef("@MUsrName",GXType.NChar,60,0){Nullable=true},
            new ParDef("@MUsrRut",GXType.Int32,8,0){Nullable=true},
            new ParDef("@MUsrDv",GXType.NChar,1,0){Nullable=true},
            new ParDef("@MUsrEmail",GXType.NChar,60,0){Nullable=true},
            new ParDef("@MUsrEst",GXType.Int16,1,0){Nullable=true},
            new ParDef("@MUsrConect",GXType.Int16,4,0){Nullable=true},
            new ParDef("@MUsrDispoId",GXType.NVarChar,40,0){Nullable=true},
            new ParDef("@MUsrDipoName",GXType.NVarChar,40,0){Nullable=true},
            new ParDef("@MUsrDispoOS",GXType.NVarChar,40,0){Nullable=true},
            new ParDef("@MUsrCreacion",GXType.Date,8,0){Nullable=true},
            new ParDef("@MUsrUltCon",GXType.DateTime,8,0){Nullable=true},
            new ParDef("@MUsrxPass",GXType.NChar,100,0){Nullable=true},
            new ParDef("@MUsrxClave",GXType.NChar,100,0){Nullable=true},
            new ParDef("@MUsrPerfil",GXType.NChar,3,0){Nullable=true},
            new ParDef("@MUsrFono",GXType.NChar,20,0){Nullable=true},
            new ParDef("@MUsrComa",GXType.NChar,40,0){Nullable=true},
            new ParDef("@MUsrCambiar",GXType.Int16,1,0){Nullable=true},
            new ParDef("@MUsrLocal",GXType.NChar,20,0){Nullable=true},
            new ParDef("@MUsrVinculacion",GXType.Date,8,0){Nullable=true},
            new ParDef("@MUsrDesvinculacion",GXType.Date,8,0){Nullable=true},
            new ParDef("@MUsrTipo",GXType.NChar,20,0){Nullable=true},
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true},
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true},
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true}
            };
            // The 24 non-key columns in SET order, then MUsrCod last for the WHERE clause, so this
            // statement can never change the key itself.
            Object[] prmUpd = new Object[] {
            new ParDef("@MUsrName",GXType.NChar,60,0){Nullable=true},
            new ParDef("@MUsrRut",GXType.Int32,8,0){Nullable=true},
            new ParDef("@MUsrDv",GXType.NChar,1,0){Nullable=true},
            new ParDef("@MUsrEmail",GXType.NChar,60,0){Nullable=true},
            new ParDef("@MUsrEst",GXType.Int16,1,0){Nullable=true},
            new ParDef("@MUsrConect",GXType.Int16,4,0){Nullable=true},
            new ParDef("@MUsrDispoId",GXType.NVarChar,40,0){Nullable=true},
            new ParDef("@MUsrDipoName",GXType.NVarChar,40,0){Nullable=true},
            new ParDef("@MUsrDispoOS",GXType.NVarChar,40,0){Nullable=true},
            new ParDef("@MUsrCreacion",GXType.Date,8,0){Nullable=true},
            new ParDef("@MUsrUltCon",GXType.DateTime,8,0){Nullable=true},
            new ParDef("@MUsrxPass",GXType.NChar,100,0){Nullable=true},
            new ParDef("@MUsrxClave",GXType.NChar,100,0){Nullable=true},
            new ParDef("@MUsrPerfil",GXType.NChar,3,0){Nullable=true},
            new ParDef("@MUsrFono",GXType.NChar,20,0){Nullable=true},
            new ParDef("@MUsrComa",GXType.NChar,40,0){Nullable=true},
            new ParDef("@MUsrCambiar",GXType.Int16,1,0){Nullable=true},
            new ParDef("@MUsrLocal",GXType.NChar,20,0){Nullable=true},
            new ParDef("@MUsrVinculacion",GXType.Date,8,0){Nullable=true},
            new ParDef("@MUsrDesvinculacion",GXType.Date,8,0){Nullable=true},
            new ParDef("@MUsrTipo",GXType.NChar,20,0){Nullable=true},
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true},
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true},
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true},
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // T000O2 (0) reads the row WITH (UPDLOCK), a SQL Server hint that keeps an update lock
            // on it until the transaction ends; T000O3 (1) is the same read without the lock.
            // T000O7 (5) repeats it with an alias and ORDER BY, and T000O11 (9) only confirms that
            // the key exists. T000O12 and T000O13 use TOP 1 with > and < on MUsrCod, so from BETO
            // in ANA, BETO, CARLA they return CARLA and ANA, in the database's collation order.
            def= new CursorDef[] {
                new CursorDef("T000O2", "SELECT [MUsrCod], [MUsrName], [MUsrRut], [MUsrDv], [MUsrEmail], [MUsrEst], [MUsrConect], [MUsrDispoId], [MUsrDipoName], [MUsrDispoOS], [MUsrCreacion], [MUsrUltCon], [MUsrxPass], [MUsrxClave], [MUsrPerfil], [MUsrFono], [MUsrComa], [MUsrCambiar], [MUsrLocal], [MUsrVinculacion], [MUsrDesvinculacion], [MUsrTipo], [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [MobileUsuario] WITH (UPDLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O3", "SELECT [MUsrCod], [MUsrName], [MUsrRut], [MUsrDv], [MUsrEmail], [MUsrEst], [MUsrConect], [MUsrDispoId], [MUsrDipoName], [MUsrDispoOS], [MUsrCreacion], [MUsrUltCon], [MUsrxPass], [MUsrxClave], [MUsrPerfil], [MUsrFono], [MUsrComa], [MUsrCambiar], [MUsrLocal], [MUsrVinculacion], [MUsrDesvinculacion], [MUsrTipo], [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [MobileUsuario] WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O4", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O5", "SELECT [tbCountry] FROM [AGENTE] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmA,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O6", "SELECT [tbCountry] FROM [AGENTELocales] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmL,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O7", "SELECT TM1.[MUsrCod], TM1.[MUsrName], TM1.[MUsrRut], TM1.[MUsrDv], TM1.[MUsrEmail], TM1.[MUsrEst], TM1.[MUsrConect], TM1.[MUsrDispoId], TM1.[MUsrDipoName], TM1.[MUsrDispoOS], TM1.[MUsrCreacion], TM1.[MUsrUltCon], TM1.[MUsrxPass], TM1.[MUsrxClave], TM1.[MUsrPerfil], TM1.[MUsrFono], TM1.[MUsrComa], TM1.[MUsrCambiar], TM1.[MUsrLocal], TM1.[MUsrVinculacion], TM1.[MUsrDesvinculacion], TM1.[MUsrTipo], TM1.[tbCountry], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId] FROM [MobileUsuario] TM1 WHERE TM1.[MUsrCod] = @MUsrCod ORDER BY TM1.[MUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000O8", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O9", "SELECT [tbCountry] FROM [AGENTE] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmA,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O10", "SELECT [tbCountry] FROM [AGENTELocales] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmL,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O11", "SELECT [MUsrCod] FROM [MobileUsuario] WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O12", "SELECT TOP 1 [MUsrCod] FROM [MobileUsuario] WHERE ( [MUsrCod] > @MUsrCod) ORDER BY [MUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O13", "SELECT TOP 1 [MUsrCod] FROM [MobileUsuario] WHERE ( [MUsrCod] < @MUsrCod) ORDER BY [MUsrCod] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O14", "INSERT INTO [MobileUsuario]([MUsrCod], [MUsrName], [MUsrRut], [MUsrDv], [MUsrEmail], [MUsrEst], [MUsrConect], [MUsrDispoId], [MUsrDipoName], [MUsrDispoOS], [MUsrCreacion], [MUsrUltCon], [MUsrxPass], [MUsrxClave], [MUsrPerfil], [MUsrFono], [MUsrComa], [MUsrCambiar], [MUsrLocal], [MUsrVinculacion], [MUsrDesvinculacion], [MUsrTipo], [tbCountry], [CODIGOAGENTE], [AgenteLocalId]) VALUES(@MUsrCod, @MUsrName, @MUsrRut, @MUsrDv, @MUsrEmail, @MUsrEst, @MUsrConect, @MUsrDispoId, @MUsrDipoName, @MUsrDispoOS, @MUsrCreacion, @MUsrUltCon, @MUsrxPass, @MUsrxClave, @MUsrPerfil, @MUsrFono, @MUsrComa, @MUsrCambiar, @MUsrLocal, @MUsrVinculacion, @MUsrDesvinculacion, @MUsrTipo, @tbCountry, @CODIGOAGENTE, @AgenteLocalId)", GxErrorMask.GX_NOMASK,prmIns)
               ,new CursorDef("T000O15", "UPDATE [MobileUsuario] SET [MUsrName]=@MUsrName, [MUsrRut]=@MUsrRut, [MUsrDv]=@MUsrDv, [MUsrEmail]=@MUsrEmail, [MUsrEst]=@MUsrEst, [MUsrConect]=@MUsrConect, [MUsrDispoId]=@MUsrDispoId, [MUsrDipoName]=@MUsrDipoName, [MUsrDispoOS]=@MUsrDispoOS, [MUsrCreacion]=@MUsrCreacion, [MUsrUltCon]=@MUsrUltCon, [MUsrxPass]=@MUsrxPass, [MUsrxClave]=@MUsrxClave, [MUsrPerfil]=@MUsrPerfil, [MUsrFono]=@MUsrFono, [MUsrComa]=@MUsrComa, [MUsrCambiar]=@MUsrCambiar, [MUsrLocal]=@MUsrLocal, [MUsrVinculacion]=@MUsrVinculacion, [MUsrDesvinculacion]=@MUsrDesvinculacion, [MUsrTipo]=@MUsrTipo, [tbCountry]=@tbCountry, [CODIGOAGENTE]=@CODIGOAGENTE, [AgenteLocalId]=@AgenteLocalId  WHERE [MUsrCod] = @MUsrCod", GxErrorMask.GX_NOMASK,prmUpd)
               ,new CursorDef("T000O16", "DELETE FROM [MobileUsuario]  WHERE [MUsrCod] = @MUsrCod", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("T000O17", "SELECT TOP 1 [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O18", "SELECT [MUsrCod] FROM [MobileUsuario] ORDER BY [MUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000O19", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O20", "SELECT [tbCountry] FROM [AGENTE] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmA,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000O21", "SELECT [tbCountry] FROM [AGENTELocales] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmL,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per value;
      /// the caller owns the arrays, and their types must match the casts below.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default branch: the write cursors 12 to 14 return no rows, and an unlisted
         // index leaves buf untouched.
         switch ( cursor )
         {
               // Cursors 0, 1 and 5 select the same 25 columns in the same order, so they share
               // one layout.
               case 0 :
               // Column 1, the key, has no null flag. Each later column k goes to buf[2k-3], with
               // its wasNull flag in buf[2k-2]. Example: column 3, MUsrRut, lands in buf[3] and
               // its flag in buf[4], which getByPrimaryKey reads as T000O3_A95MUsrRut and
               // T000O3_n95MUsrRut.
               case 1 :
               // String lengths match the ParDef sizes. The three NVarChar device columns use
               // getVarchar without a length, the creation and link dates use getGXDate, and only
               // MUsrUltCon uses getGXDateTime.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 100);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 3);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 40);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((short[]) buf[33])[0] = rslt.getShort(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[37])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDate(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getString(22, 20);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 3);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((int[]) buf[45])[0] = rslt.getInt(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  // Returns rather than falling through into the next group of cases.
                  return;
               // The country, agent and local checks all select only the three-character
               // tbCountry, so a fetched row shows that the referenced key exists and echoes back
               // the country code.
               case 2 :
               case 3 :
               case 4 :
               case 6 :
               case 7 :
               case 8 :
               case 17 :
               case 18 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Cursor 9 (key check), 10 and 11 (next and previous) and 16 (full scan) all return
               // just the 20-character user code.
               case 9 :
               case 10 :
               case 11 :
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  return;
               // Cursor 15 returns the user code and the first access-type code found (three
               // characters); a single row is enough because the query uses TOP 1.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
         }
      }
   }
}
