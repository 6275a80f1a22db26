/*
 * Defines the nine SQL statements a procedure runs against the MobileUsuarioTipo,
 * MobileTipoAccesoObjetos and MobileUsuarioTipoObjeto tables, and copies fetched columns into the
 * caller's buffers. getCursors builds the statement definitions once and wraps each one in a
 * cursor object, and the caller refers to each statement by its array index. getResults is then
 * called for each fetched row with that same index and fills the buffers in the column order of
 * that SELECT. The insert and update cursors (2, 4, 5, 6 and 8) return no rows, so getResults has
 * no case for them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of pingresomobilusuariostiposacceso: the user's access type
   /// (MobileUsuarioTipo), the objects of a type (MobileTipoAccesoObjetos) and the user's flag per
   /// object (MobileUsuarioTipoObjeto). Cursor 7 is executed without parameters, so it reads the
   /// objects of every type.
   /// </summary>
   public class pingresomobilusuariostiposacceso__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each array position must match the def position and the caller's cursor number. SELECT
      /// statements become ForEachCursor and INSERT or UPDATE statements become UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come first, because def stays null until cursorDefinitions has run.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
       };
      }

      /// <summary>
      /// The field is static, so every instance shares the definitions that the first getCursors
      /// call builds.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the definitions are built once, and later calls reuse the existing
         // array.
         if ( def == null )
         {
            Object[] prmP00132;
            // Each ParDef gives the placeholder name, type, length and scale. Entries are listed
            // in the order the placeholders appear in the SQL.
            prmP00132 = new Object[] {
            new ParDef("@AV8UsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@AV13MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmP00133;
            prmP00133 = new Object[] {
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmP00134;
            prmP00134 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccObjUsuEst",GXType.NVarChar,1,0)
            };
            Object[] prmP00135;
            prmP00135 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmP00136;
            // The new flag value comes first because it fills the SET clause before the three
            // WHERE key columns.
            prmP00136 = new Object[] {
            new ParDef("@MTipoAccObjUsuEst",GXType.NVarChar,1,0) ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0)
            };
            Object[] prmP00137;
            prmP00137 = new Object[] {
            new ParDef("@MUsrTipAccEst",GXType.Int16,1,0) ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmP00138;
            prmP00138 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MUsrTipAccEst",GXType.Int16,1,0)
            };
            Object[] prmP00139;
            // The array is empty because P00139 has no WHERE clause.
            prmP00139 = new Object[] {
            };
            Object[] prmP001310;
            prmP001310 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccCod",GXType.NVarChar,3,0) ,
            new ParDef("@MTipoAccObjCod",GXType.NVarChar,30,0) ,
            new ParDef("@MTipoAccObjUsuEst",GXType.NVarChar,1,0)
            };
            // The position in this array is the cursor number. For example, P00139 sits at def[7]
            // and P001310 at def[8]. The SQL Server UPDLOCK hint in P00132 and P00135 takes update
            // locks on the rows read, and those locks last until the transaction ends.
            def= new CursorDef[] {
                new CursorDef("P00132", "SELECT [MTipoAccCod], [MUsrCod], [MUsrTipAccEst] FROM [MobileUsuarioTipo] WITH (UPDLOCK) WHERE [MUsrCod] = @AV8UsrCod and [MTipoAccCod] = @AV13MTipoAccCod ORDER BY [MUsrCod], [MTipoAccCod]",true, GxErrorMask.GX_NOMASK, false, this,prmP00132,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00133", "SELECT [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjEst] FROM [MobileTipoAccesoObjetos] WHERE [MTipoAccCod] = @MTipoAccCod ORDER BY [MTipoAccCod], [MTipoAccObjCod]",true, GxErrorMask.GX_NOMASK, false, this,prmP00133,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00134", "INSERT INTO [MobileUsuarioTipoObjeto]([MUsrCod], [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjUsuEst]) VALUES(@MUsrCod, @MTipoAccCod, @MTipoAccObjCod, @MTipoAccObjUsuEst)", GxErrorMask.GX_NOMASK,prmP00134)
               ,new CursorDef("P00135", "SELECT [MUsrCod], [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjUsuEst] FROM [MobileUsuarioTipoObjeto] WITH (UPDLOCK) WHERE [MUsrCod] = @MUsrCod and [MTipoAccCod] = @MTipoAccCod and [MTipoAccObjCod] = @MTipoAccObjCod ORDER BY [MUsrCod], [MTipoAccCod], [MTipoAccObjCod]",true, GxErrorMask.GX_NOMASK, false, this,prmP00135,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00136", "UPDATE [MobileUsuarioTipoObjeto] SET [MTipoAccObjUsuEst]=@MTipoAccObjUsuEst  WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod AND [MTipoAccObjCod] = @MTipoAccObjCod", GxErrorMask.GX_NOMASK,prmP00136)
               ,new CursorDef("P00137", "UPDATE [MobileUsuarioTipo] SET [MUsrTipAccEst]=@MUsrTipAccEst  WHERE [MUsrCod] = @MUsrCod AND [MTipoAccCod] = @MTipoAccCod", GxErrorMask.GX_NOMASK,prmP00137)
               ,new CursorDef("P00138", "INSERT INTO [MobileUsuarioTipo]([MUsrCod], [MTipoAccCod], [MUsrTipAccEst]) VALUES(@MUsrCod, @MTipoAccCod, @MUsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP00138)
               ,new CursorDef("P00139", "SELECT [MTipoAccObjCod], [MTipoAccObjEst], [MTipoAccCod] FROM [MobileTipoAccesoObjetos] ORDER BY [MTipoAccCod], [MTipoAccObjCod]",true, GxErrorMask.GX_NOMASK, false, this,prmP00139,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001310", "INSERT INTO [MobileUsuarioTipoObjeto]([MUsrCod], [MTipoAccCod], [MTipoAccObjCod], [MTipoAccObjUsuEst]) VALUES(@MUsrCod, @MTipoAccCod, @MTipoAccObjCod, @MTipoAccObjUsuEst)", GxErrorMask.GX_NOMASK,prmP001310)
            };
         }
      }

      /// <summary>
      /// Column numbers in rslt are 1-based and follow the SELECT list. The second getString
      /// argument is the column length (3, 30 or 1).
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 reads P00132 and fills buf[0] with the type code, buf[1] with the user
               // code and buf[2] with the status.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Cursor 3 reads four string columns from P00135, and none of them gets a null
               // flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
               // Cursor 7 reads P00139, which lists its columns in a different order from cursor
               // 1. Here buf[0] holds the 30-character object code, buf[1] and buf[2] hold the
               // status and its null flag, and buf[3] holds the 3-character type code.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  return;
         }
      }

   }

}
