/*
 * Holds two existence probes for the SYTAVIA store, one on TAGESTAB and one on Schedule. Each
 * reads at most one row whose tbCountry equals the key. The static def array is filled once on the
 * first getCursors call, after which cursor 0 and cursor 1 map to case 0 and case 1 of getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the ERPCountry page on SYTAVIA: the rows that name a country, checked before a delete.
   /// </summary>
   public class erpcountry__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so both definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmCountry = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Statements T000222 and T000236 are slots 0 and 1 here, though their neighbouring
            // names belong to the default helper.
            def= new CursorDef[] {
               new CursorDef("T000222", "SELECT TOP 1 [tbCountry], [FZGKOMM] FROM [TAGESTAB] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000236", "SELECT TOP 1 [tbCountry], [Sch_Vin] FROM [Schedule] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both probes return the key and one varchar column, so the two cases fill buf
               // identically and need a string[] in each of buf[0] and buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      /// <summary>
      /// Returns SYTAVIA as the store name for these two cursors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "SYTAVIA";
      }
   }
}
