/*
 * Defines three SQL statements against ActaEntrega, Comuna and Ciudad, and reads the rows that the
 * single query among them returns. getCursors first makes sure the shared definitions exist, then
 * wraps each one in the right cursor kind. Cursor 0 copies one set of values into both the RC13
 * and R13 column groups for the rows with a given FGNR in state 'I'. Cursor 1 looks up a comuna by
 * country and name. Cursor 2 blanks both groups for every state 'I' row of a country. getResults
 * unpacks cursor 1's columns into buffers supplied by the caller.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs {
   public class pcargar13__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it. It is filled on the first getCursors call, and its
      /// indexes are the cursor numbers that getResults switches on.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed below, or the first call would dereference null.
         cursorDefinitions();
         // Position in this array is the cursor number. Only position 1 is a reader, which is why
         // getResults handles only case 1.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[3] ;
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
         return cursors ;
      }

      private  void cursorDefinitions( )
      {
         // The null check skips rebuilding once def has been assigned.
         if ( def == null )
         {
            Object[] prmP001F2 ;
            // Parameters for P001F2. The AV23, AV20, AV19, AV25 and AV24 values each appear once,
            // yet the SQL writes them into both the RC13 and R13 columns. They are not marked
            // nullable, and neither is FGNR. The two Vendedor parameters differ: Int32 of length 5
            // versus Int16 of length 4.
            prmP001F2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_Correo",GeneXus.Data.GXType.VarChar,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_Telefono",GeneXus.Data.GXType.Char,15,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_Celular",GeneXus.Data.GXType.Char,15,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_Vendedor",GeneXus.Data.GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_Tratamiento",GeneXus.Data.GXType.Char,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaCarlos",GeneXus.Data.GXType.Int32,7,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaNombre",GeneXus.Data.GXType.Char,60,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaId",GeneXus.Data.GXType.Char,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_RC13_Ciudad",GeneXus.Data.GXType.Char,30,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@AV23Acta_R13_Direccion",GeneXus.Data.GXType.Char,85,0) ,
            new GeneXus.Data.ADO.ParDef("@AV20Acta_R13_Apellidos",GeneXus.Data.GXType.Char,40,0) ,
            new GeneXus.Data.ADO.ParDef("@AV19Acta_R13_Nombres",GeneXus.Data.GXType.Char,40,0) ,
            new GeneXus.Data.ADO.ParDef("@AV25Acta_R13_NroCliente",GeneXus.Data.GXType.Char,10,0) ,
            new GeneXus.Data.ADO.ParDef("@AV24Acta_R13_IdCliente",GeneXus.Data.GXType.Char,10,0) ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_Correo",GeneXus.Data.GXType.Char,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_Telefono",GeneXus.Data.GXType.Char,15,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_Celular",GeneXus.Data.GXType.Char,15,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_Vendedor",GeneXus.Data.GXType.Int16,4,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_Tratamiento",GeneXus.Data.GXType.Char,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaCarlos",GeneXus.Data.GXType.Int32,7,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaNombre",GeneXus.Data.GXType.Char,60,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaId",GeneXus.Data.GXType.Char,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Acta_R13_Ciudad",GeneXus.Data.GXType.Char,30,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@AV10FGNR",GeneXus.Data.GXType.Char,17,0)
            } ;
            Object[] prmP001F3 ;
            // Takes a 3-character country and a 60-character comuna name. The SQL applies UPPER to
            // both sides, so "santiago" matches "SANTIAGO".
            prmP001F3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV9tbcountry",GeneXus.Data.GXType.Char,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV22Acta_R13_ComunaNombre",GeneXus.Data.GXType.Char,60,0)
            } ;
            Object[] prmP001F4 ;
            // Needs only the country, because P001F4 clears fields for every state 'I' row in it.
            prmP001F4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV9tbcountry",GeneXus.Data.GXType.Char,3,0)
            } ;
            // In P001F2, CPostal is always set to ''. Name and address values lose "--", and the
            // client numbers also lose dots: "12.345--6" becomes "12.3456" after the first REPLACE
            // and "123456" after the second. P001F3 reads with NOLOCK and uses a LEFT JOIN, so
            // CiudadDescripcion is null when no city matches; it fetches 100 rows at a time with
            // caching off. P001F4 writes '' to text columns and convert(int, 0) to the integer
            // ones.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P001F2", "UPDATE [ActaEntrega] SET [Acta_RC13_Correo]=@Acta_RC13_Correo, [Acta_RC13_Telefono]=@Acta_RC13_Telefono, [Acta_RC13_Celular]=@Acta_RC13_Celular, [Acta_RC13_Vendedor]=@Acta_RC13_Vendedor, [Acta_RC13_CPostal]='', [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento, [Acta_RC13_ComunaCarlos]=@Acta_RC13_ComunaCarlos, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_RC13_ComunaId]=@Acta_RC13_ComunaId, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_RC13_Direccion]=REPLACE(@AV23Acta_R13_Direccion, '--', ''), [Acta_RC13_Apellidos]=REPLACE(@AV20Acta_R13_Apellidos, '--', ''), [Acta_RC13_Nombres]=REPLACE(@AV19Acta_R13_Nombres, '--', ''), [Acta_RC13_NroCliente]=REPLACE(REPLACE(@AV25Acta_R13_NroCliente, '--', ''), '.', ''), [Acta_RC13_IdCliente]=REPLACE(REPLACE(@AV24Acta_R13_IdCliente, '--', ''), '.', ''), [Acta_R13_Correo]=@Acta_R13_Correo, [Acta_R13_Telefono]=@Acta_R13_Telefono, [Acta_R13_Celular]=@Acta_R13_Celular, [Acta_R13_Vendedor]=@Acta_R13_Vendedor, [Acta_R13_CPostal]='', [Acta_R13_Tratamiento]=@Acta_R13_Tratamiento, [Acta_R13_ComunaCarlos]=@Acta_R13_ComunaCarlos, [Acta_R13_ComunaNombre]=@Acta_R13_ComunaNombre, [Acta_R13_ComunaId]=@Acta_R13_ComunaId, [Acta_R13_Ciudad]=@Acta_R13_Ciudad, [Acta_R13_Direccion]=REPLACE(@AV23Acta_R13_Direccion, '--', ''), [Acta_R13_Apellidos]=REPLACE(@AV20Acta_R13_Apellidos, '--', ''), [Acta_R13_Nombres]=REPLACE(@AV19Acta_R13_Nombres, '--', ''), [Acta_R13_NroCliente]=REPLACE(REPLACE(@AV25Acta_R13_NroCliente, '--', ''), '.', ''), [Acta_R13_IdCliente]=REPLACE(REPLACE(@AV24Acta_R13_IdCliente, '--', ''), '.', '')  WHERE ([Acta_TGT_FGNR] = @AV10FGNR) AND ([Acta_Estado] = 'I')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001F2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001F3", "SELECT T1.[CiudadId], T1.[ComunaDescripcion], T1.[tbCountry], T2.[CiudadDescripcion], T1.[ComunaId], T1.[ComunaCarlos] FROM ([Comuna] T1 WITH (NOLOCK) LEFT JOIN [Ciudad] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CiudadId] = T1.[CiudadId]) WHERE (T1.[tbCountry] = @AV9tbcountry) AND (UPPER(T1.[ComunaDescripcion]) = UPPER(@AV22Acta_R13_ComunaNombre)) ORDER BY T1.[tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001F3,100, GxCacheFrequency.OFF ,false,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001F4", "UPDATE [ActaEntrega] SET [Acta_RC13_Correo]='', [Acta_RC13_Telefono]='', [Acta_RC13_Celular]='', [Acta_RC13_Vendedor]=convert(int, 0), [Acta_RC13_CPostal]='', [Acta_RC13_Tratamiento]='', [Acta_RC13_ComunaCarlos]=convert(int, 0), [Acta_RC13_ComunaNombre]='', [Acta_RC13_ComunaId]='', [Acta_RC13_Ciudad]='', [Acta_RC13_Direccion]='', [Acta_RC13_Apellidos]='', [Acta_RC13_Nombres]='', [Acta_RC13_NroCliente]='', [Acta_RC13_IdCliente]='', [Acta_R13_Correo]='', [Acta_R13_Telefono]='', [Acta_R13_Celular]='', [Acta_R13_Vendedor]=convert(int, 0), [Acta_R13_CPostal]='', [Acta_R13_Tratamiento]='', [Acta_R13_ComunaCarlos]=convert(int, 0), [Acta_R13_ComunaNombre]='', [Acta_R13_ComunaId]='', [Acta_R13_Ciudad]='', [Acta_R13_Direccion]='', [Acta_R13_Apellidos]='', [Acta_R13_Nombres]='', [Acta_R13_NroCliente]='', [Acta_R13_IdCliente]=''  WHERE ([Acta_Estado] = 'I') AND ([tbCountry] = @AV9tbcountry)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001F4)
            };
         }
      }

      /// <summary>
      /// Called per fetched row with the cursor number. buf must hold one-element arrays of the
      /// exact types cast below.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 0 and 2 are updates that return no rows, so only case 1 reads anything.
         switch ( cursor )
         {
               // Ten slots for six columns. CiudadId, ComunaDescripcion, CiudadDescripcion and
               // ComunaCarlos are each followed by a wasNull flag. tbCountry and ComunaId are not,
               // since they come from the Comuna table, which is always present in the join. A
               // wrong array type in any slot throws InvalidCastException.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  // Any other cursor number leaves buf unchanged.
                  break;
         }
      }

   }

}
