/*
 * Describes the four SQL statements of the batch upload screen to the data layer and copies each
 * fetched row into the caller's buffers. getCursors wraps the statement definitions, built once
 * into a static array, in cursor objects. Their positions 0 to 3 are the numbers getResults
 * switches on. The batch list and its count share one WHERE text and one parameter list, so both
 * count the same rows for the same input.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of subircaradvisor: the country's batches with their row totals (all rows, sent
   /// rows in state 0, refused rows in state 2), filtered by state (0 all), file name (prefix), upload
   /// date and earliest upload date (each when given); their count; the user's car-advisor access
   /// object (CARADV); a batch's JSON sent and answer.
   /// </summary>
   public class subircaradvisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if they are not built yet, then returns one ForEachCursor per
      /// definition in the same order as def. A new statement must go into both arrays at the same
      /// index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3])
         } ;
      }

      /// <summary>
      /// Static, so it is shared by every instance; it stays null until the first getCursors call
      /// and is reused after that.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Each optional filter compares its parameter with a neutral value first, so one statement
      /// serves every mix of filters. Example: with state 0 and both dates equal to '1753-01-01',
      /// only the country and the file name pattern limit the rows. COALESCE turns a null file name
      /// into empty text, so those rows still take part in the LIKE test.
      /// </summary>
      private const string Filtro = " WHERE T1.[tbCountry] = @AV12tbCountry AND (@AV108CarEstado = 0 OR T1.[CarEstado] = @AV108CarEstado1) AND COALESCE(T1.[CarFileName], '') like @lV98CarFileName AND (@AV112CarFechaUpload = '1753-01-01' OR T1.[CarFechaUpload] = @AV112CarFechaUpload1) AND (@AV120Fecha = '1753-01-01' OR T1.[CarFechaUpload] >= @AV120Fecha1)";

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002M3;
            // These bind in order to the placeholders of Filtro. That text uses each filter value
            // twice, once in the neutral test and once in the column compare, hence pairs such as
            // AV108CarEstado and AV108CarEstado1.
            prmH002M3 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV108CarEstado",GXType.Int16,1,0) ,
            new ParDef("@AV108CarEstado1",GXType.Int16,1,0) ,
            new ParDef("@lV98CarFileName",GXType.VarChar,200,0) ,
            new ParDef("@AV112CarFechaUpload",GXType.Date,8,0) ,
            new ParDef("@AV112CarFechaUpload1",GXType.Date,8,0) ,
            new ParDef("@AV120Fecha",GXType.Date,8,0) ,
            new ParDef("@AV120Fecha1",GXType.Date,8,0)
            } ;
            Object[] prmH002M6;
            prmH002M6 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV27usrcod",GXType.Char,20,0)
            } ;
            Object[] prmH002M7;
            prmH002M7 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV100CarFolio",GXType.Decimal,10,0)
            } ;
            // Position in this array is the cursor number: 0 lists the batches with the highest
            // folio first, 1 counts them with the same parameters, and 2 and 3 are keyed lookups.
            def = new CursorDef[] {
                new CursorDef("H002M3", "SELECT T1.[CarJsonEnviado], T1.[CarEstado], T1.[CarHoraUpload], T1.[CarFechaUpload], T1.[CarFileName], T1.[CarFolio], T1.[UsrCod], T1.[tbCountry], (SELECT COUNT(*) FROM [CargaCarAdvisorDetalle] D WHERE D.[tbCountry] = T1.[tbCountry] AND D.[CarFolio] = T1.[CarFolio]) AS CarSuma, (SELECT COUNT(*) FROM [CargaCarAdvisorDetalle] D WHERE D.[tbCountry] = T1.[tbCountry] AND D.[CarFolio] = T1.[CarFolio] AND D.[CarDet_Estado] = 0) AS CarSumaOK, (SELECT COUNT(*) FROM [CargaCarAdvisorDetalle] D WHERE D.[tbCountry] = T1.[tbCountry] AND D.[CarFolio] = T1.[CarFolio] AND D.[CarDet_Estado] = 2) AS CarSumaError FROM [CargaCarAdvisor] T1" + Filtro + " ORDER BY T1.[tbCountry], T1.[CarFolio] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmH002M3,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002M5", "SELECT COUNT(*) FROM [CargaCarAdvisor] T1" + Filtro,true, GxErrorMask.GX_NOMASK, false, this,prmH002M3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002M6", "SELECT [TipoAccCod], [TipoAccObjUsuEst], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjeto] WHERE [tbCountry] = @AV12tbCountry AND [UsrCod] = @AV27usrcod AND [TipoAccObjCod] = 'CARADV' AND [TipoAccObjUsuEst] = 'S' ORDER BY [tbCountry], [UsrCod]",false, GxErrorMask.GX_NOMASK, false, this,prmH002M6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002M7", "SELECT [CarFolio], [tbCountry], [CarJsonEnviado], [CarJsonRespuesta] FROM [CargaCarAdvisor] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @AV100CarFolio ORDER BY [tbCountry], [CarFolio]",false, GxErrorMask.GX_NOMASK, false, this,prmH002M7,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // buf holds one single-element array per output slot. It is filled in SELECT column
         // order, with a wasNull flag after each column that can be null.
         switch ( cursor )
         {
               // The three COUNT columns are read as int with no null flag, because COUNT(*) gives
               // 0, not null, for a batch without detail rows.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 200);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 3);
                  ((int[]) buf[13])[0] = rslt.getInt(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((int[]) buf[15])[0] = rslt.getInt(11);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Only TipoAccObjUsuEst carries a null flag; the query itself already requires 'S'
               // there and 'CARADV' as the object.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((string[]) buf[5])[0] = rslt.getString(5, 3);
                  return;
               // Both JSON texts come with their null flags, so a batch with nothing stored can be
               // told apart from one holding empty text.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
