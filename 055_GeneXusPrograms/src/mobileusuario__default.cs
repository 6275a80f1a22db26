/*
 * Defines the SQL for every read and write the MobileUsuario page makes on its table and lookup
 * tables, and copies fetched rows into the caller's buffers. getCursors builds the statement list
 * once into a static array and wraps each entry by position, so a cursor's number is its index in
 * that array. The caller executes a cursor by number, passing values in the order of that
 * statement's parameter list. It then calls getResults with the same number, which copies each
 * column into the matching one-element buffer, with a null flag after each nullable column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the MobileUsuario page: 20 cursors, numbered as the page's initialize
   /// lists their buffers (0 T000L2 ... 19 T000L21). Slots 11, 12 and 13 write the table.
   /// </summary>
   public class mobileusuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because every wrapper reads from def. A caller's cursor
      /// number selects both the statement here and the case in getResults, so the two must stay
      /// aligned.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position k wraps def[k]: the three writing statements get UpdateCursor and every other
         // entry gets ForEachCursor. Inserting or moving an entry renumbers every later cursor,
         // both for callers and for getResults.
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
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
      }

      /// <summary>
      /// Statement list shared by all instances of the helper; it is filled on the first
      /// cursorDefinitions call and reused by every later one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the parameter lists and statements; later calls find def set
         // and do nothing.
         if ( def == null )
         {
            // Each prm array lists one statement's parameters in the order the caller must supply
            // values. The sizes match the widths read back in getResults; for example, @MUsrCod is
            // NChar of 20 and is read with getString(…, 20).
            Object[] prmT000L2;
            prmT000L2 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            Object[] prmT000L3;
            prmT000L3 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // T000L4 to T000L6 select only tbCountry, so a returned row just shows that the
            // country exists, the agent exists within it, or the local exists within that agent.
            Object[] prmT000L4;
            prmT000L4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmT000L5;
            prmT000L5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmT000L6;
            prmT000L6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true}
            };
            // Code first, then country, matching their order in the WHERE clause of T000L7.
            Object[] prmT000L7;
            prmT000L7 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmT000L8;
            prmT000L8 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmT000L9;
            prmT000L9 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true}
            };
            Object[] prmT000L10;
            prmT000L10 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // Used for stepping through users. With codes U1, U2 and U3 in one country and U2
            // current, T000L11 returns U3 and T000L12 returns U1; from U3, the next step finds no
            // row.
            Object[] prmT000L11;
            prmT000L11 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmT000L12;
            prmT000L12 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            // Same order as the INSERT column list, with country first and key second, so the
            // caller's value array follows the table's column order.
            Object[] prmT000L13;
            prmT000L13 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@MUsrCod",GXType.NChar,20,0) ,
            new ParDef("@MUsrName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@MUsrRut",GXType.Int32,8,0){Nullable=true} ,
            new ParDef("@MUsrDv",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@MUsrEmail",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@MUsrEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MUsrConect",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MUsrDispoId",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@MUsrDipoName",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@MUsrDispoOS",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@MUsrCreacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MUsrUltCon",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@MUsrxPass",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@MUsrxClave",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@MUsrPerfil",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@MUsrFono",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@MUsrComa",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MUsrCambiar",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MUsrLocal",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@MUsrVinculacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MUsrDesvinculacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MUsrTipo",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true}
            };
            // The key comes last because the UPDATE names it only in its WHERE clause, after all
            // the SET columns. The caller passes the 24 new values and then the code.
            Object[] prmT000L14;
            prmT000L14 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@MUsrName",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@MUsrRut",GXType.Int32,8,0){Nullable=true} ,
            new ParDef("@MUsrDv",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@MUsrEmail",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@MUsrEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MUsrConect",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MUsrDispoId",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@MUsrDipoName",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@MUsrDispoOS",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@MUsrCreacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MUsrUltCon",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@MUsrxPass",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@MUsrxClave",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@MUsrPerfil",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@MUsrFono",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@MUsrComa",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MUsrCambiar",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@MUsrLocal",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@MUsrVinculacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MUsrDesvinculacion",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MUsrTipo",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // The delete is keyed by the user code alone.
            Object[] prmT000L15;
            prmT000L15 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // T000L16 uses TOP 1, so it yields at most one MobileUsuarioTipo row for the code,
            // which is enough to tell whether the user has any.
            Object[] prmT000L16;
            prmT000L16 = new Object[] {
            new ParDef("@MUsrCod",GXType.NChar,20,0)
            };
            // T000L17 and T000L18 are filtered only by country and ordered, so they list every
            // user code, or every agent, of that country.
            Object[] prmT000L17;
            prmT000L17 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmT000L18;
            prmT000L18 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            // T000L19 lists an agent's locals in id order. T000L20 and T000L21 run the same agent
            // and local existence queries as T000L5 and T000L6 under their own numbers.
            Object[] prmT000L19;
            prmT000L19 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmT000L20;
            prmT000L20 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmT000L21;
            prmT000L21 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NChar,20,0){Nullable=true}
            };
            // Entry order fixes the cursor numbers. 0 and 1 fetch one user by code, 2 to 4 check
            // country, agent and local, and 5 fetches a user by code within a country. 6 and 7
            // repeat the agent and local checks, 8 tests the code, 9 and 10 step to the
            // neighbouring code, and 11 to 13 write. 14 to 19 serve existence tests and lists.
            // T000L2 reads WITH (UPDLOCK), so SQL Server holds an update lock on the row within
            // the transaction; T000L3 runs the same query WITH (NOLOCK), without shared locks.
            def= new CursorDef[] {
              new CursorDef("T000L2", "SELECT [tbCountry], [MUsrCod], [MUsrName], [MUsrRut], [MUsrDv], [MUsrEmail], [MUsrEst], [MUsrConect], [MUsrDispoId], [MUsrDipoName], [MUsrDispoOS], [MUsrCreacion], [MUsrUltCon], [MUsrxPass], [MUsrxClave], [MUsrPerfil], [MUsrFono], [MUsrComa], [MUsrCambiar], [MUsrLocal], [MUsrVinculacion], [MUsrDesvinculacion], [MUsrTipo], [CODIGOAGENTE], [AgenteLocalId] FROM [MobileUsuario] WITH (UPDLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L2,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L3", "SELECT [tbCountry], [MUsrCod], [MUsrName], [MUsrRut], [MUsrDv], [MUsrEmail], [MUsrEst], [MUsrConect], [MUsrDispoId], [MUsrDipoName], [MUsrDispoOS], [MUsrCreacion], [MUsrUltCon], [MUsrxPass], [MUsrxClave], [MUsrPerfil], [MUsrFono], [MUsrComa], [MUsrCambiar], [MUsrLocal], [MUsrVinculacion], [MUsrDesvinculacion], [MUsrTipo], [CODIGOAGENTE], [AgenteLocalId] FROM [MobileUsuario] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L3,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L4,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L5", "SELECT [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L5,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L6", "SELECT [tbCountry] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L6,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L7", "SELECT TM1.[tbCountry], TM1.[MUsrCod], TM1.[MUsrName], TM1.[MUsrRut], TM1.[MUsrDv], TM1.[MUsrEmail], TM1.[MUsrEst], TM1.[MUsrConect], TM1.[MUsrDispoId], TM1.[MUsrDipoName], TM1.[MUsrDispoOS], TM1.[MUsrCreacion], TM1.[MUsrUltCon], TM1.[MUsrxPass], TM1.[MUsrxClave], TM1.[MUsrPerfil], TM1.[MUsrFono], TM1.[MUsrComa], TM1.[MUsrCambiar], TM1.[MUsrLocal], TM1.[MUsrVinculacion], TM1.[MUsrDesvinculacion], TM1.[MUsrTipo], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId] FROM [MobileUsuario] TM1 WITH (NOLOCK) WHERE TM1.[MUsrCod] = @MUsrCod and TM1.[tbCountry] = @tbCountry ORDER BY TM1.[MUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L7,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000L8", "SELECT [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L8,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L9", "SELECT [tbCountry] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L9,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L10", "SELECT [MUsrCod] FROM [MobileUsuario] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L10,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L11", "SELECT TOP 1 [MUsrCod], [tbCountry] FROM [MobileUsuario] WITH (NOLOCK) WHERE ( [MUsrCod] > @MUsrCod) and [tbCountry] = @tbCountry ORDER BY [MUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L11,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L12", "SELECT TOP 1 [MUsrCod], [tbCountry] FROM [MobileUsuario] WITH (NOLOCK) WHERE ( [MUsrCod] < @MUsrCod) and [tbCountry] = @tbCountry ORDER BY [MUsrCod] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L12,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L13", "INSERT INTO [MobileUsuario]([tbCountry], [MUsrCod], [MUsrName], [MUsrRut], [MUsrDv], [MUsrEmail], [MUsrEst], [MUsrConect], [MUsrDispoId], [MUsrDipoName], [MUsrDispoOS], [MUsrCreacion], [MUsrUltCon], [MUsrxPass], [MUsrxClave], [MUsrPerfil], [MUsrFono], [MUsrComa], [MUsrCambiar], [MUsrLocal], [MUsrVinculacion], [MUsrDesvinculacion], [MUsrTipo], [CODIGOAGENTE], [AgenteLocalId]) VALUES(@tbCountry, @MUsrCod, @MUsrName, @MUsrRut, @MUsrDv, @MUsrEmail, @MUsrEst, @MUsrConect, @MUsrDispoId, @MUsrDipoName, @MUsrDispoOS, @MUsrCreacion, @MUsrUltCon, @MUsrxPass, @MUsrxClave, @MUsrPerfil, @MUsrFono, @MUsrComa, @MUsrCambiar, @MUsrLocal, @MUsrVinculacion, @MUsrDesvinculacion, @MUsrTipo, @CODIGOAGENTE, @AgenteLocalId)", GxErrorMask.GX_NOMASK,prmT000L13)
            ,             new CursorDef("T000L14", "UPDATE [MobileUsuario] SET [tbCountry]=@tbCountry, [MUsrName]=@MUsrName, [MUsrRut]=@MUsrRut, [MUsrDv]=@MUsrDv, [MUsrEmail]=@MUsrEmail, [MUsrEst]=@MUsrEst, [MUsrConect]=@MUsrConect, [MUsrDispoId]=@MUsrDispoId, [MUsrDipoName]=@MUsrDipoName, [MUsrDispoOS]=@MUsrDispoOS, [MUsrCreacion]=@MUsrCreacion, [MUsrUltCon]=@MUsrUltCon, [MUsrxPass]=@MUsrxPass, [MUsrxClave]=@MUsrxClave, [MUsrPerfil]=@MUsrPerfil, [MUsrFono]=@MUsrFono, [MUsrComa]=@MUsrComa, [MUsrCambiar]=@MUsrCambiar, [MUsrLocal]=@MUsrLocal, [MUsrVinculacion]=@MUsrVinculacion, [MUsrDesvinculacion]=@MUsrDesvinculacion, [MUsrTipo]=@MUsrTipo, [CODIGOAGENTE]=@CODIGOAGENTE, [AgenteLocalId]=@AgenteLocalId  WHERE [MUsrCod] = @MUsrCod", GxErrorMask.GX_NOMASK,prmT000L14)
            ,             new CursorDef("T000L15", "DELETE FROM [MobileUsuario]  WHERE [MUsrCod] = @MUsrCod", GxErrorMask.GX_NOMASK,prmT000L15)
            ,             new CursorDef("T000L16", "SELECT TOP 1 [MUsrCod], [MTipoAccCod] FROM [MobileUsuarioTipo] WITH (NOLOCK) WHERE [MUsrCod] = @MUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L16,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L17", "SELECT [MUsrCod] FROM [MobileUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [MUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L17,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000L18", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteEstado], [AgenteNombreCorto] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L18,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000L19", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteLocalEstado], [AgenteDirDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [AgenteLocalId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L19,1, GxCacheFrequency.OFF ,true,false )
            ,             new CursorDef("T000L20", "SELECT [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L20,1, GxCacheFrequency.OFF ,true,true )
            ,             new CursorDef("T000L21", "SELECT [tbCountry] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000L21,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, whose slots are one-element arrays
      /// the caller allocated for that cursor. The case must match the column list of the statement
      /// at that index, or a cast throws. A number without a case copies nothing, which covers the
      /// three writing cursors.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0, 1 and 5 return all 25 MobileUsuario columns. Each value is followed by
               // its null flag except the code in column 2, which is never null, giving 49 slots
               // from buf[0] to buf[48].
               case 0 :
               case 1 :
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 100);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 100);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 3);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getString(18, 40);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((short[]) buf[35])[0] = rslt.getShort(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDate(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((DateTime[]) buf[41])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((int[]) buf[45])[0] = rslt.getInt(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  return;
               // These cursors select only tbCountry. The row's presence is what the caller tests;
               // the value just fills slot 0.
               case 2 :
               case 3 :
               case 4 :
               case 6 :
               case 7 :
               case 18 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Cursor 8, the code check, and cursor 15, the codes of a country, both return only
               // MUsrCod.
               case 8 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  return;
               // The stepping cursors return code and country. The code, being the key, has no
               // null flag; the country does.
               case 9 :
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Cursor 14 returns the user code and MTipoAccCod from MobileUsuarioTipo, both read
               // as 20 characters and neither with a null flag.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  return;
               // Agent list row: country, agent code, and AgenteEstado with its null flag, then in
               // buf[4] a text built from columns 2 and 4; column 4 is not buffered on its own.
               // Example: code 57 is formatted to width 6 as "    57" and trimmed, and short name
               // " Norte " is trimmed, giving "57-Norte".
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  // AgenteIDNombre is a formula of the agent: its code, "-", its short name.
                  ((string[]) buf[4])[0] = StringUtil.Trim( StringUtil.Str( (decimal)(rslt.getInt(2)), 6, 0)) + "-" + StringUtil.Trim( rslt.getVarchar(4));
                  return;
               // Agent-local row: country, agent code, local id, and AgenteLocalEstado with its
               // null flag, then in buf[5] the id and the address of column 5, each trimmed.
               // Example: id "L1" padded to 20 and address "Av 1 " give "L1-Av 1".
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  // AgenteLocalIDDireccion is a formula of the local: its id, "-", its address.
                  ((string[]) buf[5])[0] = StringUtil.Trim( rslt.getString(3, 20)) + "-" + StringUtil.Trim( rslt.getVarchar(5));
                  return;
         }
      }
   }
}
