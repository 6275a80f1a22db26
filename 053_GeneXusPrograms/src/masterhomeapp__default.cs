/*
 * Defines the master page's single cursor, which fetches at most one ERPUsuario row for a country
 * and user code without taking locks, and copies its five columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the master page: cursor H000A2 reads the signed-in user's row of
   /// ERPUsuario (state, name, last access).
   /// </summary>
   public class masterhomeapp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000A2;
            // The country is bound as a 3-character fixed string and the user code as a
            // 30-character one, the same widths getResults uses to read them back.
            prmH000A2 = new Object[] {
            new ParDef("@AV46tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV52usrCod",GXType.NChar,30,0)
            };
            def= new CursorDef[] {
                new CursorDef("H000A2", "SELECT TOP 1 [tbCountry], [UsrCod], [UsrEst], [UsrName], [UsrFechaUltAcceso] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @AV46tbCountry and [UsrCod] = @AV52usrCod ORDER BY [tbCountry], [UsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000A2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // State, name and last-access date can be null, so each is followed by its wasNull
               // flag in buf[3], buf[5] and buf[7]; the date comes back as a DateTime.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
