/*
 * Supplies the data-access layer with one cursor that inserts a single row into the Auditoria
 * table from fifteen positional parameters. getCursors builds the shared definition on first use
 * and wraps it in an UpdateCursor. setParameters hands the caller's values to the base helper,
 * which binds them in the order declared in the parameter list.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pauditoria__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      // Definitions are built lazily here, so def is non-null before index 0 is read below.
      cursorDefinitions();
      return new Cursor[]{ new UpdateCursor(def[0])};
   }

   /// <summary>
   /// Static, so once any instance has built the definition array, every instance uses that same
   /// array.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00352;
         // The order must match the VALUES list. tbCountry and AudId are the only parameters not
         // marked nullable.
         prmP00352 = new Object[] {
         new ParDef("@tbCountry",GXType.NChar,3,0) ,
         new ParDef("@AudId",GXType.Int64,10,0) ,
         new ParDef("@AudPlataforma",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@AudModulo",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@AudObs",GXType.NChar,100,0){Nullable=true} ,
         new ParDef("@AudReg",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@AudTabla",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@AudTipoAud",GXType.NChar,3,0){Nullable=true} ,
         new ParDef("@AudUsrCod",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@AudVal_ant",GXType.VarChar,100,0){Nullable=true} ,
         new ParDef("@AudVal_nvo",GXType.VarChar,100,0){Nullable=true} ,
         new ParDef("@AudHora",GXType.NChar,5,0){Nullable=true} ,
         new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@AudClave",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@AudClase",GXType.NChar,30,0){Nullable=true}
         };
         def= new CursorDef[] {
             new CursorDef("P00352", "INSERT INTO [Auditoria]([tbCountry], [AudId], [AudPlataforma], [AudModulo], [AudObs], [AudReg], [AudTabla], [AudTipoAud], [AudUsrCod], [AudVal_ant], [AudVal_nvo], [AudHora], [AudFecha], [AudClave], [AudClase]) VALUES(@tbCountry, @AudId, @AudPlataforma, @AudModulo, @AudObs, @AudReg, @AudTabla, @AudTipoAud, @AudUsrCod, @AudVal_ant, @AudVal_nvo, @AudHora, @AudFecha, @AudClave, @AudClase)", GxErrorMask.GX_NOMASK,prmP00352)
         };
      }

   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // No case is handled because the only cursor is an INSERT, which returns no rows to copy
      // into buf.
      switch ( cursor )
      {
      }
   }

   public pauditoria__default( )
   {
   }
   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

}
}
