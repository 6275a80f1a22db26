/*
 * All three statements take the single @Gx_date value, so prmP003O2 serves every one of them.
 * Cursors 0 and 2 run the same query and share one result mapping in getResults. Cursor 1 joins
 * each detail row to its batch so the date filter applies to the batch's upload date. Definitions
 * are built once into a static table and handed out by position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of apreprocesacaradvisor: today's car-advisor batches (sent again and rated), and
   /// the rows of today's batches the service refused (CarDet_Estado 2), with its answer.
   /// </summary>
   public class apreprocesacaradvisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in the returned array is the cursor number getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2])
         } ;
      }

      /// <summary>
      /// Static, so one table is shared by all instances and filled on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Later calls reuse the existing table.
         if ( def == null )
         {
            Object[] prmP003O2;
            prmP003O2 = new Object[] {
            new ParDef("@Gx_date",GXType.Date,8,0)
            } ;
            // All three definitions reuse prmP003O2, so a parameter added there would apply to
            // every statement.
            def = new CursorDef[] {
                new CursorDef("P003O2", "SELECT [CarFechaUpload], [CarEstado], [tbCountry], [CarFolio] FROM [CargaCarAdvisor] WHERE [CarFechaUpload] = @Gx_date ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003O2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003O3", "SELECT T1.[CarDet_Estado], T2.[CarEstado], T2.[CarFechaUpload], T1.[CarDet_Respuesta], T1.[CarDet_vin], T1.[CarFolio], T1.[CarDet_customerEventId], T1.[tbCountry] FROM ([CargaCarAdvisorDetalle] T1 INNER JOIN [CargaCarAdvisor] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CarFolio] = T1.[CarFolio]) WHERE T2.[CarFechaUpload] = @Gx_date AND T1.[CarDet_Estado] = 2 ORDER BY T1.[tbCountry], T1.[CarFolio], T1.[CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003O2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P003O4", "SELECT [CarFechaUpload], [CarEstado], [tbCountry], [CarFolio] FROM [CargaCarAdvisor] WHERE [CarFechaUpload] = @Gx_date ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003O2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               // Same SELECT list as cursor 0, so one mapping serves both: six slots, with no null
               // flags for country and folio.
               case 2 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // Thirteen slots; CarDet_Respuesta is read with getLongVarchar, while vin, folio
               // and country have no null flag.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 3);
                  return;
         }
      }

   }

}
