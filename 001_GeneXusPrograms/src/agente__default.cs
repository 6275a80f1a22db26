/*
 * Holds the SQL and column mapping for a page that maintains dealers (AGENTE) and their branches
 * (AGENTELocales). cursorDefinitions builds each statement with its parameter list once into the
 * static def. getCursors wraps def[i] as cursor i: a ForEachCursor for a SELECT and an
 * UpdateCursor for an INSERT, UPDATE or DELETE. getResults is called with the cursor index for
 * each fetched row. It copies the columns into buf by position, with a wasNull flag after each
 * nullable column, and cursors with the same select list share one case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the dealer page: 26 cursors, numbered as the page's initialize lists
   /// their buffers (0 T00092 ... 25 T000927). Every parameter takes its null flag first, as the
   /// page passes them. Slots 10-12 write AGENTE, 18-20 AGENTELocales; 13, 14 and 21-23 look for
   /// rows that refer to the dealer or the branch.
   /// </summary>
   public class agente__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Definitions are made first, so def is never null when the cursors are wrapped.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position here is the cursor number the page uses, so def[i] must stay at index i. The
         // six write cursors have no case in getResults since they return no rows.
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
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
       };
      }

      /// <summary>
      /// Shared by all instances once built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse the same statements and parameter
         // lists.
         if ( def == null )
         {
            // Cursor 0: one branch by country, dealer code and branch id, read WITH (UPDLOCK). SQL
            // Server holds that lock until the transaction ends, so a second UPDLOCK read of the
            // same branch waits.
            Object[] prmT00092;
            prmT00092 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 1: the same branch read WITH (NOLOCK), which takes no shared lock and can see
            // rows not yet committed.
            Object[] prmT00093;
            prmT00093 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursors 2 and 3 read one dealer by country and code, with and without the update
            // lock. Their twelve columns end with tbCountry.
            Object[] prmT00094;
            prmT00094 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmT00095;
            prmT00095 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursors 4, 6 and 25 each test that the country exists in ERPCountry by returning its
            // code.
            Object[] prmT00096;
            prmT00096 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true}
            };
            // Cursor 5: the dealer by country and code again, with the same columns as cursors 2
            // and 3, so getResults shares their case. It is aliased TM1 and ordered by country and
            // code.
            Object[] prmT00097;
            prmT00097 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            Object[] prmT00098;
            prmT00098 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true}
            };
            // Cursor 7 returns only country and code, so a found row is all it tells.
            Object[] prmT00099;
            prmT00099 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 8: the next dealer in (country, code) order. From (CL, 100) it returns (CL,
            // 105) if 105 is the next code in CL, else the first dealer of the next country, such
            // as (CO, 1). Status 101 follows the last dealer.
            Object[] prmT000910;
            prmT000910 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 9 mirrors cursor 8 in descending order. From (CL, 100) it gives the highest
            // code below 100 in CL, else the last dealer of the preceding country.
            Object[] prmT000911;
            prmT000911 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 10: insert of a dealer. The values come in the INSERT's column order, code
            // first and country last.
            Object[] prmT000912;
            prmT000912 = new Object[] {
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@RZAGENTE",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@RUTAGENTE",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AgenteDireccion",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@AgenteComuna",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@AgenteCiudad",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@AgenteTelefono",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteNombreCorto",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteCorreo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@AgenteEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AgenteVentaAcc",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true}
            };
            // Cursor 11: update of the dealer's ten data fields. The SET values come first, then
            // country and code for the WHERE, so country and code are never changed by it.
            Object[] prmT000913;
            prmT000913 = new Object[] {
            new ParDef("@RZAGENTE",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@RUTAGENTE",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AgenteDireccion",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@AgenteComuna",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@AgenteCiudad",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@AgenteTelefono",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteNombreCorto",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteCorreo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@AgenteEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AgenteVentaAcc",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 12: delete of one dealer by country and code.
            Object[] prmT000914;
            prmT000914 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 13: TOP 1 of the dealer's AGENTECorreos rows; one row is enough to show a
            // reference.
            Object[] prmT000915;
            prmT000915 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 14: TOP 1 of the dealer's VendedoresVendedor rows at any of its branches.
            Object[] prmT000916;
            prmT000916 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 15 has no parameters and lists the country and code of every dealer of all
            // countries, in that order.
            Object[] prmT000917;
            prmT000917 = new Object[] {
            };
            // Cursor 16: one branch by country, code and branch id without locking, with the nine
            // columns of cursors 0 and 1.
            Object[] prmT000918;
            prmT000918 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 17 returns only the three branch fields of the matching row.
            Object[] prmT000919;
            prmT000919 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 18: insert of a branch, with the values in the INSERT's column order,
            // starting with country, code and branch id.
            Object[] prmT000920;
            prmT000920 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@AgenteLocalEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AgenteKvpsService",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteKvpsSales",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteDirDest",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@AgenteTelefonoDest",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteLocalTaller",GXType.NChar,1,0){Nullable=true}
            };
            // Cursor 19: the six branch data fields come first, then the three fields of the
            // WHERE.
            Object[] prmT000921;
            prmT000921 = new Object[] {
            new ParDef("@AgenteLocalEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AgenteKvpsService",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteKvpsSales",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteDirDest",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@AgenteTelefonoDest",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@AgenteLocalTaller",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 20: delete of one branch by country, code and branch id.
            Object[] prmT000922;
            prmT000922 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 21 returns one MobileUsuario code of the branch, read as text.
            Object[] prmT000923;
            prmT000923 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 22: one KVPS row of the branch, with its MarcaCodigo.
            Object[] prmT000924;
            prmT000924 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 23: a VendedoresVendedor row of this branch only, unlike cursor 14, which
            // covers the whole dealer.
            Object[] prmT000925;
            prmT000925 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AgenteLocalId",GXType.NVarChar,5,0){Nullable=true}
            };
            // Cursor 24: every branch of one dealer, ordered by branch id.
            Object[] prmT000926;
            prmT000926 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true}
            };
            // Cursor 25 has the same text as cursors 4 and 6 under its own number.
            Object[] prmT000927;
            prmT000927 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0){Nullable=true}
            };
            // Each entry sits at its cursor number. OPTION (FAST n) asks SQL Server to plan for
            // returning the first n rows quickly; it does not limit how many rows come back.
            def= new CursorDef[] {
                new CursorDef("T00092", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteLocalEstado], [AgenteKvpsService], [AgenteKvpsSales], [AgenteDirDest], [AgenteTelefonoDest], [AgenteLocalTaller] FROM [AGENTELocales] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00092,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00093", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteLocalEstado], [AgenteKvpsService], [AgenteKvpsSales], [AgenteDirDest], [AgenteTelefonoDest], [AgenteLocalTaller] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00093,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00094", "SELECT [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [AgenteNombreCorto], [AgenteCorreo], [AgenteEstado], [AgenteVentaAcc], [tbCountry] FROM [AGENTE] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00094,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00095", "SELECT [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [AgenteNombreCorto], [AgenteCorreo], [AgenteEstado], [AgenteVentaAcc], [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00095,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00096", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00096,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00097", "SELECT TM1.[CODIGOAGENTE], TM1.[RZAGENTE], TM1.[RUTAGENTE], TM1.[AgenteDireccion], TM1.[AgenteComuna], TM1.[AgenteCiudad], TM1.[AgenteTelefono], TM1.[AgenteNombreCorto], TM1.[AgenteCorreo], TM1.[AgenteEstado], TM1.[AgenteVentaAcc], TM1.[tbCountry] FROM [AGENTE] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00097,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00098", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00098,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00099", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00099,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000910", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] > @CODIGOAGENTE) ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000910,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000911", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] < @CODIGOAGENTE) ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000911,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000912", "INSERT INTO [AGENTE]([CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [AgenteNombreCorto], [AgenteCorreo], [AgenteEstado], [AgenteVentaAcc], [tbCountry]) VALUES(@CODIGOAGENTE, @RZAGENTE, @RUTAGENTE, @AgenteDireccion, @AgenteComuna, @AgenteCiudad, @AgenteTelefono, @AgenteNombreCorto, @AgenteCorreo, @AgenteEstado, @AgenteVentaAcc, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000912)
               ,new CursorDef("T000913", "UPDATE [AGENTE] SET [RZAGENTE]=@RZAGENTE, [RUTAGENTE]=@RUTAGENTE, [AgenteDireccion]=@AgenteDireccion, [AgenteComuna]=@AgenteComuna, [AgenteCiudad]=@AgenteCiudad, [AgenteTelefono]=@AgenteTelefono, [AgenteNombreCorto]=@AgenteNombreCorto, [AgenteCorreo]=@AgenteCorreo, [AgenteEstado]=@AgenteEstado, [AgenteVentaAcc]=@AgenteVentaAcc  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000913)
               ,new CursorDef("T000914", "DELETE FROM [AGENTE]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000914)
               ,new CursorDef("T000915", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteCorreoId] FROM [AGENTECorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000915,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000916", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000916,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000917", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000917,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000918", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteLocalEstado], [AgenteKvpsService], [AgenteKvpsSales], [AgenteDirDest], [AgenteTelefonoDest], [AgenteLocalTaller] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000918,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000919", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000919,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000920", "INSERT INTO [AGENTELocales]([tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteLocalEstado], [AgenteKvpsService], [AgenteKvpsSales], [AgenteDirDest], [AgenteTelefonoDest], [AgenteLocalTaller]) VALUES(@tbCountry, @CODIGOAGENTE, @AgenteLocalId, @AgenteLocalEstado, @AgenteKvpsService, @AgenteKvpsSales, @AgenteDirDest, @AgenteTelefonoDest, @AgenteLocalTaller)", GxErrorMask.GX_NOMASK,prmT000920)
               ,new CursorDef("T000921", "UPDATE [AGENTELocales] SET [AgenteLocalEstado]=@AgenteLocalEstado, [AgenteKvpsService]=@AgenteKvpsService, [AgenteKvpsSales]=@AgenteKvpsSales, [AgenteDirDest]=@AgenteDirDest, [AgenteTelefonoDest]=@AgenteTelefonoDest, [AgenteLocalTaller]=@AgenteLocalTaller  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT000921)
               ,new CursorDef("T000922", "DELETE FROM [AGENTELocales]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT000922)
               ,new CursorDef("T000923", "SELECT TOP 1 [MUsrCod] FROM [MobileUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000923,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000924", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000924,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000925", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000925,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000926", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000926,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000927", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000927,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Called once per fetched row with the cursor number. buf holds that cursor's buffers, each
      /// a one-element array written at index 0. A cursor with no case here leaves buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Branch columns: country, code and branch id without null flags, then each of the
               // six data columns followed by its null flag, fifteen buffers in all. Column 9 is
               // read as a one-character string.
               case 0 :
               case 1 :
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  return;
               // Dealer columns: code first, then ten data columns each with its null flag, and
               // tbCountry last without one, for 22 buffers. RUTAGENTE is read as long, which
               // holds its ten digits, e.g. 9999999999.
               case 2 :
               case 3 :
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  return;
               // One text column: the country for cursors 4, 6 and 25, the MobileUsuario code for
               // 21.
               case 4 :
               case 6 :
               case 21 :
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Country and dealer code: the existence test, next, previous and the full list.
               case 7 :
               case 8 :
               case 9 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // AGENTECorreos row: the third column, AgenteCorreoId, is read as short.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // VendedoresVendedor rows, by dealer (14) or by branch (23): country, code and
               // branch id, plus VendedorCodigo as int.
               case 14 :
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               // Country, code and branch id only: the existence read (17) and the dealer's branch
               // list (24).
               case 17 :
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // KVPS row: country, code and branch id, then MarcaCodigo as text.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }
   }
}
// 001 names this namespace in a using directive; nothing of the program is in it.
namespace GeneXus.Programs.genexussecurity { static class Namespace { } }
