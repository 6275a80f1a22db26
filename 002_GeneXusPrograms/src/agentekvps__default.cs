/*
 * Supplies the SQL text and parameter lists for twenty-five cursors, and copies fetched rows into
 * buffers supplied by the caller. The cursors cover the AGENTELocales and KVPS tables, with
 * lookups in AGENTE, MarcasPais, Marcas, MobileUsuario and VendedoresVendedor. getCursors first
 * makes sure the static definition table exists, then wraps each definition in a read cursor
 * (ForEachCursor) or a write cursor (UpdateCursor) at the same index. That index is the shared
 * contract: getCursors, the def array and the getResults switch all address a statement by the
 * same number, and getResults case n fills buffers shaped for statement n's columns. The
 * definitions are built once and shared by every instance, while each getCursors call returns new
 * cursor objects.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the branch codes page: 25 cursors, numbered as the page's initialize lists
   /// their buffers (0 T001K2 ... 24 T001K26). Slots 10-12 write AGENTELocales, 19-21 the KVPS rows;
   /// a brand is checked against MarcasPais (2, 17, 24), the brand list (23) reads Marcas.
   /// </summary>
   public class agentekvps__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh cursor array on every call, and callers refer to a statement by its
      /// position in this array. Inserting or removing an entry therefore shifts every later index,
      /// and the same shift has to be made in def and in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call has to come first: def stays null until cursorDefinitions fills it, and
         // def[n] would then throw a NullReferenceException.
         cursorDefinitions();
         // Indexes 10-12 and 19-21 hold INSERT, UPDATE or DELETE statements that return no rows,
         // so they become UpdateCursor; every other index is a SELECT read through a
         // ForEachCursor.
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
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
       };
      }

      /// <summary>
      /// Because this field is static, the first instance that calls getCursors builds the
      /// definitions and every later instance reuses them; nothing in this class sets it back to
      /// null.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Pairs each SQL text with the parameter array built just above it. prmT001Kn belongs to
      /// statement T001Kn, which sits at index n-2; for example, prmT001K12 goes with T001K12, the
      /// AGENTELocales insert at slot 10.
      /// </summary>
      private void cursorDefinitions( )
      {
         // One-time initialisation: once def is assigned, later calls skip the whole body.
         if ( def == null )
         {
            // Full KVPS key, in the order the WHERE clause of T001K2 uses it: country, agent code,
            // local id, brand code. MarcaCodigo is the only parameter declared without
            // Nullable=true, here and in every KVPS or MarcasPais list below.
            Object[] prmT001K2;
            prmT001K2 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Same four key parameters as T001K2; only the lock hint of the statement differs,
            // NOLOCK instead of UPDLOCK.
            Object[] prmT001K3;
            prmT001K3 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Country and brand code for T001K4 at slot 2, matching its two WHERE terms.
            Object[] prmT001K4;
            prmT001K4 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Three-part AGENTELocales key (country, agent, local id) for the locking read T001K5
            // at slot 3.
            Object[] prmT001K5;
            prmT001K5 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Same key for T001K6, the non-locking read of the same columns.
            Object[] prmT001K6;
            prmT001K6 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Only country and agent: T001K7 reads the parent AGENTE row, whose key has no local
            // id.
            Object[] prmT001K7;
            prmT001K7 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Full local key used to filter T001K8, which joins each local to its AGENTE row.
            Object[] prmT001K8;
            prmT001K8 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Key for T001K9, which returns only the key columns, so the presence of a row is the
            // answer; OPTION (FAST 1) asks SQL Server to optimise for the first row.
            Object[] prmT001K9;
            prmT001K9 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Local id comes first because the WHERE clause of T001K10 names it first; these
            // arrays follow the order in which the names appear in each statement. Example of the
            // forward step: with locals 001, 002 and 005 under one agent and current 002, TOP 1
            // with ascending order returns 005, and stepping forward from 005 returns no row.
            Object[] prmT001K10;
            prmT001K10 = new Object[] {
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Same order for T001K11, the backward step: its descending ORDER BY with TOP 1 turns
            // 002 into 001, and returns nothing from the first local.
            Object[] prmT001K11;
            prmT001K11 = new Object[] {
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Follows the column list of the T001K12 insert, so the key is split: local id first,
            // country and agent code last. AgenteLocalEstado is a one-digit Int16.
            Object[] prmT001K12;
            prmT001K12 = new Object[] {
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@AgenteDirDest",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@AgenteKvpsService",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteKvpsSales",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteLocalEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // The four SET values come first, then the three key values of the WHERE clause;
            // T001K13 never changes the key itself.
            Object[] prmT001K13;
            prmT001K13 = new Object[] {
            new ParDef("@AgenteDirDest",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@AgenteKvpsService",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteKvpsSales",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteLocalEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Key of the AGENTELocales row that T001K14 deletes.
            Object[] prmT001K14;
            prmT001K14 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // T001K15 looks for any MobileUsuario row carrying the same country, agent and local
            // id.
            Object[] prmT001K15;
            prmT001K15 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // T001K16 does the same lookup against VendedoresVendedor.
            Object[] prmT001K16;
            prmT001K16 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Country and agent only: T001K17 lists every local of one agent in key order.
            Object[] prmT001K17;
            prmT001K17 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Full KVPS key for T001K18, the ordered non-locking read at slot 16.
            Object[] prmT001K18;
            prmT001K18 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Country and brand for T001K19, the second MarcasPais check.
            Object[] prmT001K19;
            prmT001K19 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Full KVPS key for T001K20, which returns only key columns.
            Object[] prmT001K20;
            prmT001K20 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Follows the VALUES order of the T001K21 insert, which starts with CODIGOAGENTE and
            // ends with country and brand code; MarcaCarAdvisor is a one-digit Int16.
            Object[] prmT001K21;
            prmT001K21 = new Object[] {
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@KVPSSales",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@KVPSService",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // The three SET values of T001K22 come first, then the four-part KVPS key of its WHERE
            // clause.
            Object[] prmT001K22;
            prmT001K22 = new Object[] {
            new ParDef("@MarcaCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@KVPSSales",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@KVPSService",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Four-part key of the KVPS row that T001K23 deletes.
            Object[] prmT001K23;
            prmT001K23 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Country, agent and local only: T001K24 lists every brand row of one local.
            Object[] prmT001K24;
            prmT001K24 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Empty because T001K25 reads the whole Marcas table with no WHERE clause.
            Object[] prmT001K25;
            prmT001K25 = new Object[] {
            };
            // Country and brand for T001K26, the third MarcasPais check, which has the same SQL as
            // T001K4 and T001K19.
            Object[] prmT001K26;
            prmT001K26 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Entries appear in slot order. Read statements use the long CursorDef constructor,
            // and write statements use the short one with only SQL text, error mask and
            // parameters. In SQL Server, UPDLOCK on slots 0 and 3 holds update locks until the
            // transaction ends, so another writer cannot change that row in the meantime. The
            // NOLOCK reads may see uncommitted data.
            def= new CursorDef[] {
                new CursorDef("T001K2", "SELECT [CODIGOAGENTE], [AgenteLocalId], [MarcaCarAdvisor], [KVPSSales], [KVPSService], [tbCountry], [MarcaCodigo] FROM [KVPS] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K3", "SELECT [CODIGOAGENTE], [AgenteLocalId], [MarcaCarAdvisor], [KVPSSales], [KVPSService], [tbCountry], [MarcaCodigo] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K4", "SELECT [tbCountry] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K5", "SELECT [AgenteLocalId], [AgenteDirDest], [AgenteKvpsService], [AgenteKvpsSales], [AgenteLocalEstado], [tbCountry], [CODIGOAGENTE] FROM [AGENTELocales] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K6", "SELECT [AgenteLocalId], [AgenteDirDest], [AgenteKvpsService], [AgenteKvpsSales], [AgenteLocalEstado], [tbCountry], [CODIGOAGENTE] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K7", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K8", "SELECT TM1.[AgenteLocalId], T2.[RZAGENTE], TM1.[AgenteDirDest], TM1.[AgenteKvpsService], TM1.[AgenteKvpsSales], TM1.[AgenteLocalEstado], TM1.[tbCountry], TM1.[CODIGOAGENTE] FROM ([AGENTELocales] TM1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[CODIGOAGENTE] = TM1.[CODIGOAGENTE]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE and TM1.[AgenteLocalId] = @AgenteLocalId ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K8,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K9", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K10", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE ( [AgenteLocalId] > @AgenteLocalId) and [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001K11", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE ( [AgenteLocalId] < @AgenteLocalId) and [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC, [AgenteLocalId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001K12", "INSERT INTO [AGENTELocales]([AgenteLocalId], [AgenteDirDest], [AgenteKvpsService], [AgenteKvpsSales], [AgenteLocalEstado], [tbCountry], [CODIGOAGENTE]) VALUES(@AgenteLocalId, @AgenteDirDest, @AgenteKvpsService, @AgenteKvpsSales, @AgenteLocalEstado, @tbCountry, @CODIGOAGENTE)", GxErrorMask.GX_NOMASK,prmT001K12)
               ,new CursorDef("T001K13", "UPDATE [AGENTELocales] SET [AgenteDirDest]=@AgenteDirDest, [AgenteKvpsService]=@AgenteKvpsService, [AgenteKvpsSales]=@AgenteKvpsSales, [AgenteLocalEstado]=@AgenteLocalEstado  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT001K13)
               ,new CursorDef("T001K14", "DELETE FROM [AGENTELocales]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT001K14)
               ,new CursorDef("T001K15", "SELECT TOP 1 [MUsrCod] FROM [MobileUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K16", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K17", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K17,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K18", "SELECT [CODIGOAGENTE], [AgenteLocalId], [MarcaCarAdvisor], [KVPSSales], [KVPSService], [tbCountry], [MarcaCodigo] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [AgenteLocalId] = @AgenteLocalId and [MarcaCodigo] = @MarcaCodigo ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K18,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K19", "SELECT [tbCountry] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K19,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K20", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K20,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K21", "INSERT INTO [KVPS]([CODIGOAGENTE], [AgenteLocalId], [MarcaCarAdvisor], [KVPSSales], [KVPSService], [tbCountry], [MarcaCodigo]) VALUES(@CODIGOAGENTE, @AgenteLocalId, @MarcaCarAdvisor, @KVPSSales, @KVPSService, @tbCountry, @MarcaCodigo)", GxErrorMask.GX_NOMASK,prmT001K21)
               ,new CursorDef("T001K22", "UPDATE [KVPS] SET [MarcaCarAdvisor]=@MarcaCarAdvisor, [KVPSSales]=@KVPSSales, [KVPSService]=@KVPSService  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK,prmT001K22)
               ,new CursorDef("T001K23", "DELETE FROM [KVPS]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK,prmT001K23)
               ,new CursorDef("T001K24", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [AgenteLocalId] = @AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K24,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K25", "SELECT [MarcaCodigo], [MarcaDescripcion] FROM [Marcas] WITH (NOLOCK) ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K25,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001K26", "SELECT [tbCountry] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001K26,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given read cursor into buf, each slot being a one-element
      /// array written at [0]. Column numbers passed to rslt start at 1, and for each nullable
      /// column read here the next slot receives wasNull, so callers can tell NULL apart from the
      /// value returned.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The write slots 10-12 and 19-21 have no case, so they fall through the switch and leave
         // buf untouched, which fits statements that return no rows.
         switch ( cursor )
         {
               // Slots 0, 1 and 16 select the same seven KVPS columns in the same order, so they
               // share a ten-slot layout. The layout is agent code, local id, MarcaCarAdvisor with
               // its flag in buf[3], KVPSSales with its flag in buf[5], KVPSService with its flag
               // in buf[7], then country and brand code. Example: a row with NULL KVPSSales sets
               // buf[5][0] to true.
               case 0 :
               case 1 :
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  return;
               // One-column reads, each stored as a string with no null flag: slots 2, 17 and 24
               // return tbCountry from MarcasPais, and slot 13 returns MUsrCod.
               case 2 :
               case 13 :
               case 17 :
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Slots 3 and 4 read the seven AGENTELocales columns, and each of the four non-key
               // columns is followed by its null flag. That gives eleven slots, with
               // AgenteLocalEstado as a short in buf[7] and the agent code as an int in buf[10].
               case 3 :
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  return;
               // Slot 5 reads RZAGENTE from the AGENTE row, with its null flag in buf[1].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Slot 6 is the join. RZAGENTE arrives as column 2, so every later local column
               // shifts by one. The result is thirteen slots: local id, then RZAGENTE,
               // destination, service, sales and state each with a flag, then country and agent
               // code.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  return;
               // Slots 7, 8, 9 and 15 each select country, agent code and local id in that order,
               // so they share a three-slot layout with no null flags.
               case 7 :
               case 8 :
               case 9 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Slot 14 returns the same three key columns from VendedoresVendedor, plus
               // VendedorCodigo read as an int into buf[3].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // Slots 18 and 22 return the four-part KVPS key: country, agent code, local id and
               // brand code.
               case 18 :
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // Slot 23 fills the brand list: MarcaCodigo goes to buf[0] and MarcaDescripcion to
               // buf[1]. The description is the only column of this read that reports NULL,
               // through buf[2].
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }
   }
}
