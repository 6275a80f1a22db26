/*
 * Holds the single existence probe on the DTE table for the FINANZAS store. cursorDefinitions
 * builds one statement into the static def array on first use, getCursors wraps it in a
 * ForEachCursor as cursor 0, and getResults reads its row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the ERPCountry page on FINANZAS: the rows that name a country, checked before a delete.
   /// </summary>
   public class erpcountry__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// With a one-element array, 0 is the only valid cursor number for this helper.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmCountry = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            def= new CursorDef[] {
               new CursorDef("T000237", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // TOP 1 limits the probe to one row, which fills three buffers: the key, TipoDTE as
               // a short into buf[1] and Folio as a long into buf[2].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      /// <summary>
      /// Names FINANZAS as the store for this cursor; the default helper does not override this
      /// method.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "FINANZAS";
      }
   }
}
