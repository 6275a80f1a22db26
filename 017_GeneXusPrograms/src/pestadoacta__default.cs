/*
 * Defines the one database statement used to change the state of ActaEntrega rows whose
 * Acta_TGT_FGNR matches a given key. getCursors fills the shared definitions first, then wraps the
 * definition in an update cursor.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
public class pestadoacta__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
      cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]) ;
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      // def is static, so the definitions are built once and then shared by every instance.
      if ( def == null )
      {
         Object[] prmP00212 ;
         // First the new state (one character, may be null), then the 17-character key.
         prmP00212 = new Object[] {
         new GeneXus.Data.ADO.ParDef("@Acta_Estado",GeneXus.Data.GXType.NChar,1,0){Nullable=true} ,
         new GeneXus.Data.ADO.ParDef("@AV8Acta_TGT_FGNR",GeneXus.Data.GXType.NChar,17,0)
         } ;
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
          new GeneXus.Data.NTier.ADO.CursorDef("P00212", "UPDATE [ActaEntrega] SET [Acta_Estado]=@Acta_Estado  WHERE [Acta_TGT_FGNR] = @AV8Acta_TGT_FGNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00212)
         };
      }
   }

   /// <summary>
   /// Left empty because the one cursor updates and reads no rows.
   /// </summary>
   public  void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
   {
   }

}

}
