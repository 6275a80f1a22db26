/*
 * Defines the SQL statements that read and write per-country mail templates (ERPCorreos) and their
 * recipient lines (ERPCorreosPara), plus look-ups in ERPCountry and MarcasPais, and copies fetched
 * columns into buffers supplied by the caller. getCursors first makes sure the static definition
 * table exists, then wraps each definition in a cursor object at the same index. SELECTs get read
 * cursors, and INSERT, UPDATE and DELETE get update cursors. Callers address statements by that
 * index, and getResults uses the same index to decide how many columns to copy and into which
 * buffer slots. The definition table is static, so it is built once and then shared by every
 * instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the ERPCorreos page: 20 cursors, numbered as the page's initialize
   /// lists their buffers: the template (ERPCorreos) and its recipient lines (ERPCorreosPara),
   /// the country check and the brands that name the template (MarcasPais).
   /// </summary>
   public class erpcorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call builds a new array of 20 cursor objects around the shared definitions. Position
      /// i holds def[i], so index 0 is T000A2 and index 19 is T000A21: the statement name always
      /// runs two ahead of the index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because on the first call def is still null and
         // indexing it would throw.
         cursorDefinitions();
         // Indices 9, 10, 11, 16, 17 and 18 are the INSERT, UPDATE and DELETE statements and get
         // UpdateCursor; every other index is a SELECT and gets ForEachCursor. Changing a
         // statement's kind means changing its wrapper here, and this list must stay in the same
         // order as def.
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
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
       };
      }

      /// <summary>
      /// Static and filled once by cursorDefinitions, so all instances share the same 20
      /// definitions. Both getCursors and getResults depend on the order of its entries.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the statement table. Each parameter array lists its
      /// parameters in the order their placeholders appear in the SQL it serves, which is why
      /// several arrays hold the same fields in different orders.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips the whole build after the first call.
         if ( def == null )
         {
            // Full key of a template: the 3-character country plus a 16-bit code flagged nullable.
            // It serves the single-template reads, the existence and brand checks, the template
            // DELETE, and the read of all lines of a template.
            Object[] prmKey = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // Country alone, used for the country check and for listing every template of that
            // country.
            Object[] prmCountry = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Same two fields as prmKey but with the code first, because the next/previous queries
            // test CorreosCodigo before tbCountry in their WHERE clause.
            Object[] prmNav = new Object[] {
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Full key of one recipient line: country, code and the user (up to 100 characters,
            // not nullable).
            Object[] prmLine = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CorreosLineaUser",GXType.NVarChar,100,0)
            };
            // INSERT parameters: the code, the fourteen template columns, then the country,
            // matching the column list of T000A11. Every field except the country is nullable, so
            // a template row can be stored with its settings left empty.
            Object[] prmT000A11 = new Object[] {
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CorreosDescripcion",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosServidor",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosPort",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@CorreosUser",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosPassword",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosAutentificacion",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CorreosSecurity",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CorreosDeName",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosDeMail",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CorreosPath",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosAsunto",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosBody",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosPie",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // UPDATE parameters: the fourteen SET values come first, then country and code for the
            // WHERE clause. The key columns are never in the SET list, so this statement cannot
            // change a template's key.
            Object[] prmT000A12 = new Object[] {
            new ParDef("@CorreosDescripcion",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosServidor",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosPort",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@CorreosUser",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosPassword",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosAutentificacion",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CorreosSecurity",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CorreosDeName",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosDeMail",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CorreosPath",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosAsunto",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosBody",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@CorreosPie",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // Line INSERT: the three key fields, then the 3-character recipient value
            // CorreosLineaPara, which may be null.
            Object[] prmT000A18 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CorreosLineaUser",GXType.NVarChar,100,0) ,
            new ParDef("@CorreosLineaPara",GXType.NChar,3,0){Nullable=true}
            };
            // The line UPDATE sets only CorreosLineaPara, so that value comes first and the three
            // key fields follow for the WHERE clause.
            Object[] prmT000A19 = new Object[] {
            new ParDef("@CorreosLineaPara",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CorreosLineaUser",GXType.NVarChar,100,0)
            };
            // Entry i is cursor index i. T000A2 and T000A4 read a line or template WITH (UPDLOCK),
            // which in SQL Server holds an update lock for the enclosing transaction so the row
            // can be changed before another writer takes it; T000A3 and T000A5 read the same rows
            // WITH (NOLOCK), taking no locks. T000A9 and T000A10 step to the next or previous code
            // within the country: with codes 3, 7 and 12 and current code 7, T000A9 returns 12 and
            // T000A10 returns 3, while from 12 T000A9 returns no row. T000A14 needs only one
            // referring MarcasPais row, hence TOP 1.
            def= new CursorDef[] {
               new CursorDef("T000A2", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [ERPCorreosPara] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo AND [CorreosLineaUser] = @CorreosLineaUser ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A3", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [ERPCorreosPara] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo AND [CorreosLineaUser] = @CorreosLineaUser ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A4", "SELECT [CorreosCodigo], [CorreosDescripcion], [CorreosServidor], [CorreosPort], [CorreosUser], [CorreosPassword], [CorreosAutentificacion], [CorreosSecurity], [CorreosDeName], [CorreosDeMail], [CorreosEstado], [CorreosPath], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry] FROM [ERPCorreos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A5", "SELECT [CorreosCodigo], [CorreosDescripcion], [CorreosServidor], [CorreosPort], [CorreosUser], [CorreosPassword], [CorreosAutentificacion], [CorreosSecurity], [CorreosDeName], [CorreosDeMail], [CorreosEstado], [CorreosPath], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A7", "SELECT TM1.[CorreosCodigo], TM1.[CorreosDescripcion], TM1.[CorreosServidor], TM1.[CorreosPort], TM1.[CorreosUser], TM1.[CorreosPassword], TM1.[CorreosAutentificacion], TM1.[CorreosSecurity], TM1.[CorreosDeName], TM1.[CorreosDeMail], TM1.[CorreosEstado], TM1.[CorreosPath], TM1.[CorreosAsunto], TM1.[CorreosBody], TM1.[CorreosPie], TM1.[tbCountry] FROM [ERPCorreos] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CorreosCodigo] = @CorreosCodigo ORDER BY TM1.[tbCountry], TM1.[CorreosCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A8", "SELECT [tbCountry], [CorreosCodigo] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A9", "SELECT TOP 1 [tbCountry], [CorreosCodigo] FROM [ERPCorreos] WITH (NOLOCK) WHERE ( [CorreosCodigo] > @CorreosCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNav,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A10", "SELECT TOP 1 [tbCountry], [CorreosCodigo] FROM [ERPCorreos] WITH (NOLOCK) WHERE ( [CorreosCodigo] < @CorreosCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [CorreosCodigo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNav,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A11", "INSERT INTO [ERPCorreos]([CorreosCodigo], [CorreosDescripcion], [CorreosServidor], [CorreosPort], [CorreosUser], [CorreosPassword], [CorreosAutentificacion], [CorreosSecurity], [CorreosDeName], [CorreosDeMail], [CorreosEstado], [CorreosPath], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry]) VALUES(@CorreosCodigo, @CorreosDescripcion, @CorreosServidor, @CorreosPort, @CorreosUser, @CorreosPassword, @CorreosAutentificacion, @CorreosSecurity, @CorreosDeName, @CorreosDeMail, @CorreosEstado, @CorreosPath, @CorreosAsunto, @CorreosBody, @CorreosPie, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000A11)
               ,new CursorDef("T000A12", "UPDATE [ERPCorreos] SET [CorreosDescripcion]=@CorreosDescripcion, [CorreosServidor]=@CorreosServidor, [CorreosPort]=@CorreosPort, [CorreosUser]=@CorreosUser, [CorreosPassword]=@CorreosPassword, [CorreosAutentificacion]=@CorreosAutentificacion, [CorreosSecurity]=@CorreosSecurity, [CorreosDeName]=@CorreosDeName, [CorreosDeMail]=@CorreosDeMail, [CorreosEstado]=@CorreosEstado, [CorreosPath]=@CorreosPath, [CorreosAsunto]=@CorreosAsunto, [CorreosBody]=@CorreosBody, [CorreosPie]=@CorreosPie  WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo", GxErrorMask.GX_NOMASK,prmT000A12)
               ,new CursorDef("T000A13", "DELETE FROM [ERPCorreos]  WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("T000A14", "SELECT TOP 1 [tbCountry], [MarcaCodigo] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A15", "SELECT [tbCountry], [CorreosCodigo] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A16", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [ERPCorreosPara] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo AND [CorreosLineaUser] = @CorreosLineaUser ORDER BY [tbCountry], [CorreosCodigo], [CorreosLineaUser] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A17", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser] FROM [ERPCorreosPara] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo AND [CorreosLineaUser] = @CorreosLineaUser ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmLine,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000A18", "INSERT INTO [ERPCorreosPara]([tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara]) VALUES(@tbCountry, @CorreosCodigo, @CorreosLineaUser, @CorreosLineaPara)", GxErrorMask.GX_NOMASK,prmT000A18)
               ,new CursorDef("T000A19", "UPDATE [ERPCorreosPara] SET [CorreosLineaPara]=@CorreosLineaPara  WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo AND [CorreosLineaUser] = @CorreosLineaUser", GxErrorMask.GX_NOMASK,prmT000A19)
               ,new CursorDef("T000A20", "DELETE FROM [ERPCorreosPara]  WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo AND [CorreosLineaUser] = @CorreosLineaUser", GxErrorMask.GX_NOMASK,prmLine)
               ,new CursorDef("T000A21", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser] FROM [ERPCorreosPara] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ORDER BY [tbCountry], [CorreosCodigo], [CorreosLineaUser] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,11, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, an array of one-element typed arrays
      /// that the caller allocated for that cursor; each value goes into slot [0] of its element.
      /// The cursor argument is the same index used in getCursors, and the column numbers passed to
      /// rslt are 1-based positions in the SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indices 9, 10, 11, 16, 17 and 18 are the modifying statements. They return no rows and
         // have no case here, so the switch does nothing for them.
         switch ( cursor )
         {
               // Indices 0, 1 and 14 (T000A2, T000A3, T000A16) select the four ERPCorreosPara
               // columns in the same order, so they share one layout: country, code, user and
               // recipient value, with buf[4] recording whether the recipient column was null.
               // getString with length 3 reads the fixed-width 3-character columns.
               case 0 :
               case 1 :
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // Indices 2, 3 and 5 (T000A4, T000A5, T000A7) select the sixteen ERPCorreos
               // columns. The code lands in buf[0] with no null flag. Each of the next fourteen
               // columns takes two slots, the value and then its wasNull flag, so column n uses
               // buf[2n-3] and buf[2n-2]; for example, column 4 (the port) uses buf[5] and buf[6].
               // The country ends in buf[29], for 30 slots in all, and each wasNull check comes
               // right after the read of its column.
               case 2 :
               case 3 :
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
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
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 3);
                  return;
               // Index 4 (T000A6) only confirms that the country exists, so a single column is
               // read.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Indices 6, 7, 8 and 13 (T000A8, T000A9, T000A10, T000A15) return just the
               // template key: country, then code.
               case 6 :
               case 7 :
               case 8 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Index 12 (T000A14) returns the country and the brand code, with the brand code
               // read as variable-length text.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Indices 15 and 19 (T000A17, T000A21) return the three key columns of a recipient
               // line, without the recipient value.
               case 15 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }
   }
}
