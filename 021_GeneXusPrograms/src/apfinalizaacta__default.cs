/*
 * Declares the SQL Server statements used to finish an acta. These are reads and locked updates on
 * ActaEntrega, plus single-row lookups of parameters, brand, company, user, seller, dealer, mail
 * settings, comuna and model warranty text. getCursors wraps the static def array, which is built
 * once. The position of each entry in def is the cursor number that getResults switches on. Plain
 * lookups read WITH (NOLOCK). The two ActaEntrega reads, P00193 and P001915, take UPDLOCK on the
 * row and sit just before the UPDATE statements P00194 and P001916 that write it. getResults
 * writes each column into slot [0] of a typed buffer, pairing each nullable column with a wasNull
 * flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of apfinalizaacta (default store), in the order its ExecutePrivate opens them.
   /// The acta is stamped only while its customer mail was not sent (Acta_Combustible 8); a failed
   /// customer mail leaves it at 7, as 030 records it. Warranty texts and attachment flags are the
   /// model's MarcasPaisModelos row, the maintenance URL the country's Empresa row, the place names
   /// the acta's Comuna with its Ciudad.
   /// </summary>
   public class apfinalizaacta__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Entries 2, 14 and 15 are UpdateCursor because they run UPDATE statements and return no
      /// rows; the other eighteen are ForEachCursor. If this list is reordered without also
      /// reordering def and the getResults cases, cursors will be paired with the wrong buffer
      /// layouts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def stays null until this call builds it, so it must run before any index below is
         // read.
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
            ,new UpdateCursor(def[2])
            ,new ForEachCursor(def[3])
            ,new ForEachCursor(def[4])
            ,new ForEachCursor(def[5])
            ,new ForEachCursor(def[6])
            ,new ForEachCursor(def[7])
            ,new ForEachCursor(def[8])
            ,new ForEachCursor(def[9])
            ,new ForEachCursor(def[10])
            ,new ForEachCursor(def[11])
            ,new ForEachCursor(def[12])
            ,new ForEachCursor(def[13])
            ,new UpdateCursor(def[14])
            ,new UpdateCursor(def[15])
            ,new ForEachCursor(def[16])
            ,new ForEachCursor(def[17])
            ,new ForEachCursor(def[18])
            ,new ForEachCursor(def[19])
            ,new ForEachCursor(def[20])
         };
      }

      /// <summary>
      /// Shared by all instances, filled once by cursorDefinitions and read by getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // After the first call this whole block is skipped and the same definitions are reused.
         if ( def == null )
         {
            // Each prm array lists one statement's parameters in the order its placeholders
            // appear, with sizes that match the columns, such as 17 characters for Acta_TGT_FGNR.
            // The shape of this first array recurs for P00193, P001913, P001915 and P001917.
            Object[] prmP00192 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            Object[] prmP00193 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            // The nine SET values come first, in the UPDATE's column order, and are marked
            // Nullable. The Acta_TGT_FGNR key comes last for the WHERE clause and is not marked
            // Nullable.
            Object[] prmP00194 = new Object[] {
            new ParDef("@Acta_Combustible",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@Acta_RC13_ComunaNombre",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Acta_RC13_Ciudad",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Acta_GarantiaExtendida",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@Acta_Mantencion",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@Acta_Pintura",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Acta_ServerHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            // Most lookups filter by the country code, a 3-character NChar that matches the
            // tbCountry columns.
            Object[] prmP00195 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0)
            } ;
            // The brand code parameter is the same 20-character value in P00196, P001919, P001920
            // and P001922.
            Object[] prmP00196 = new Object[] {
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NVarChar,20,0)
            } ;
            Object[] prmP00197 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,20,0)
            } ;
            Object[] prmP00198 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0)
            } ;
            // The user code and the country together pick one MobileUsuario row.
            Object[] prmP00199 = new Object[] {
            new ParDef("@AV15Acta_Usuario",GXType.NVarChar,40,0) ,
            new ParDef("@AV35tbCountry",GXType.NChar,3,0)
            } ;
            // Four parameters in WHERE order: country, agent code, AgenteLocalId and seller code.
            // The two lookups that follow drop the trailing parameters one at a time.
            Object[] prmP001910 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0) ,
            new ParDef("@AV23AgenteLocalId",GXType.NVarChar,20,0) ,
            new ParDef("@AV13Acta_RC13_Vendedor",GXType.Int32,6,0)
            } ;
            Object[] prmP001911 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0) ,
            new ParDef("@AV23AgenteLocalId",GXType.NVarChar,20,0)
            } ;
            // Country and agent code alone select the dealer row in P001912. P001918 uses the same
            // pair to select the dealer's mail settings.
            Object[] prmP001912 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0)
            } ;
            Object[] prmP001913 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            // Named after the column rather than after a variable, unlike the key parameters
            // around it, although it binds the same 17-character value.
            Object[] prmP001914 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            Object[] prmP001915 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            // Here the new Acta_Combustible value is a nullable parameter. P001917 writes the
            // literal 7 and so needs only the key.
            Object[] prmP001916 = new Object[] {
            new ParDef("@Acta_Combustible",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            Object[] prmP001917 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NVarChar,17,0)
            } ;
            Object[] prmP001918 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0)
            } ;
            // P001919 and P001920 take the same country and brand code: one reads the brand's mail
            // flags, the other its list of addresses.
            Object[] prmP001919 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NVarChar,20,0)
            } ;
            Object[] prmP001920 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NVarChar,20,0)
            } ;
            // Country plus the acta's ComunaId select one Comuna row for P001921.
            Object[] prmP001921 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV48Acta_RC13_ComunaId",GXType.NVarChar,20,0)
            } ;
            // Parameter order is brand, country, model, which matches the WHERE clause of P001922
            // rather than the country-first order used in the other lookups.
            Object[] prmP001922 = new Object[] {
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NVarChar,20,0) ,
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV56Acta_TGT_MODELL",GXType.NVarChar,20,0)
            } ;
            // P00193 returns the acta only while Acta_Combustible is NULL or not 8. For example,
            // NULL or 7 returns the row, while 8 returns nothing. P001915 reads the same row with
            // UPDLOCK but without that filter. Where several rows can match, TOP 1 with the ORDER
            // BY gives the lowest value: Parametros by ParCodigo, Empresa by EmpCod, and
            // AGENTECorreos by AgenteCorreoId. P001914 and P001920 have no TOP and can return many
            // rows.
            def= new CursorDef[] {
               new CursorDef("P00192", "SELECT TOP 1 [Acta_Folio], [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00192,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00193", "SELECT TOP 1 [Acta_Combustible], [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_Usuario], [tbCountry], [Acta_RC13_Vendedor], [Acta_RC13_Tratamiento], [Acta_RC13_Correo], [Acta_RC13_Apellidos], [Acta_RC13_Nombres], [Acta_RC13_ComunaId], [Acta_TGT_MODELL], [Acta_TGT_FZGKOMM], [Acta_TGT_MJGI], [Acta_CEDT_HDL], [Acta_TGT_HDL], [Acta_PlacaPatente], [Acta_RC13_ComunaCarlos], [Acta_RC13_ComunaNombre], [Acta_RC13_Ciudad], [Acta_Folio], [Acta_GarantiaExtendida], [Acta_Mantencion], [Acta_Pintura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_R13_IdCliente], [Acta_RC13_IdCliente] FROM [ActaEntrega] WITH (UPDLOCK) WHERE ([Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR) AND ([Acta_Combustible] IS NULL OR [Acta_Combustible] <> 8) ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00193,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00194", "UPDATE [ActaEntrega] SET [Acta_Combustible]=@Acta_Combustible, [Acta_RC13_ComunaCarlos]=@Acta_RC13_ComunaCarlos, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_GarantiaExtendida]=@Acta_GarantiaExtendida, [Acta_Mantencion]=@Acta_Mantencion, [Acta_Pintura]=@Acta_Pintura, [Acta_ServerFecha]=@Acta_ServerFecha, [Acta_ServerHora]=@Acta_ServerHora  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP00194)
               ,new CursorDef("P00195", "SELECT TOP 1 [ParWSCarID], [ParCodigo], [tbCountry], [ParCorreoVendedor], [ParCorreoCCS] FROM [Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00195,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00196", "SELECT TOP 1 [MarcaCodigo], [MarcaDescripcion] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV14Acta_tgt_faBFAB ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00196,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00197", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaExt7Extension], [MarcaMantencion], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExt7NameArchivo], [MarcaGtiaBlob], [MarcaGtiaExtBlob], [MarcaGtiaExt2Blob], [MarcaGtiaExt4Blob], [MarcaGtiaExt5Blob], [MarcaGtiaExt6Blob], [MarcaGtiaExt7Blob] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [MarcaCodigo] = @MarcaCodigo ORDER BY [tbCountry], [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00197,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00198", "SELECT TOP 1 [EmpCod], [tbCountry], [EmpURLMantencion], [EmpNameMantencion] FROM [Empresa] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry ORDER BY [EmpCod] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00198,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00199", "SELECT TOP 1 [MUsrCod], [tbCountry], [AgenteLocalId], [MUsrEmail], [MUsrName], [CODIGOAGENTE] FROM [MobileUsuario] WITH (NOLOCK) WHERE [MUsrCod] = @AV15Acta_Usuario and [tbCountry] = @AV35tbCountry ORDER BY [MUsrCod] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00199,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001910", "SELECT TOP 1 [VendedorCodigo], [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [VendedorNombre] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente and [AgenteLocalId] = @AV23AgenteLocalId and [VendedorCodigo] = @AV13Acta_RC13_Vendedor ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001910,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001911", "SELECT TOP 1 [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [AgenteLocalTaller] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente and [AgenteLocalId] = @AV23AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001911,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001912", "SELECT TOP 1 [CODIGOAGENTE], [tbCountry], [RZAGENTE], [AgenteNombreCorto], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [AgenteCorreo] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001912,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001913", "SELECT TOP 1 [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001913,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001914", "SELECT [Acta_TGT_FGNR], [ActaAnexoImagen_GXI], [ActaAnexoExt], [ActaAnexoName], [ActaAnexoLinea], [ActaAnexoImagen], [ActaAnexoBlob] FROM [ActaEntregaAnexos] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR], [ActaAnexoLinea] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001914,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001915", "SELECT TOP 1 [Acta_TGT_FGNR], [Acta_Combustible], [Acta_ServerFecha] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001915,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001916", "UPDATE [ActaEntrega] SET [Acta_Combustible]=@Acta_Combustible  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001916)
               ,new CursorDef("P001917", "UPDATE [ActaEntrega] SET [Acta_Combustible]=7  WHERE [Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001917)
               ,new CursorDef("P001918", "SELECT TOP 1 [AgenteCorreoId], [CODIGOAGENTE], [tbCountry], [AgenteCorreoPDF], [AgenteCorreoCedula], [AgenteCorreoFoto], [AgenteCorreoGtia], [AgenteCorreoGtia2], [AgenteCorreoGtia3], [AgenteCorreoGtia4], [AgenteCorreoGtia5], [AgenteCorreoGtia6], [AgenteCorreoGtia7] FROM [AGENTECorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteCorreoId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001918,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001919", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoGtia3], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [MarcaCodigo] = @AV14Acta_tgt_faBFAB ORDER BY [tbCountry], [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001919,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001920", "SELECT [MarcaCodigo], [tbCountry], [MarcaCCorreo], [MarcaCTipo] FROM [MarcasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV35tbCountry and [MarcaCodigo] = @AV14Acta_tgt_faBFAB ORDER BY [tbCountry], [MarcaCodigo], [MarcaCCorreo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001920,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001921", "SELECT TOP 1 T1.[CiudadId], T1.[ComunaId], T1.[tbCountry], T1.[ComunaCarlos], T1.[ComunaDescripcion], T2.[CiudadDescripcion] FROM ([Comuna] T1 WITH (NOLOCK) LEFT JOIN [Ciudad] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CiudadId] = T1.[CiudadId]) WHERE T1.[tbCountry] = @AV35tbCountry and T1.[ComunaId] = @AV48Acta_RC13_ComunaId ORDER BY T1.[tbCountry], T1.[ComunaId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001921,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001922", "SELECT TOP 1 [GtiaModelo], [MarcaCodigo], [tbCountry], [GtiaTexto], [GtiaTexto2], [GtiaTexto3], [GtiaAdjunto], [GtiaAdjunto2] FROM [MarcasPaisModelos] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV14Acta_tgt_faBFAB and [tbCountry] = @AV35tbCountry and [GtiaModelo] = @AV56Acta_TGT_MODELL ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001922,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Cursor numbers are positions in def; the UPDATE cursors 2, 14 and 15 have no case and
      /// leave buf untouched. Each getter fills slot [0] of one buf entry. A nullable column is
      /// followed by a bool entry from wasNull with the same column number. Fixed-width NChar
      /// columns use getString with their length, such as 3 for tbCountry and 1 for
      /// single-character flags; NVarChar columns use getVarchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Existence check on the acta key: the folio arrives as a long in buf[0], its null
            // flag in buf[1], and the key in buf[2].
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               return;
            // Every one of the 28 columns except the key in column 2 carries a null flag, which
            // gives 55 slots. Column 1 fills buf[0] and buf[1], column 2 fills buf[2], and column
            // n from 3 on fills buf[2n-3] and buf[2n-2]. For example, Acta_Folio is column 21 and
            // lands in buf[39] as a long, with its flag in buf[40].
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((string[]) buf[7])[0] = rslt.getString(5, 3);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((int[]) buf[9])[0] = rslt.getInt(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((string[]) buf[11])[0] = rslt.getString(7, 1);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((string[]) buf[13])[0] = rslt.getVarchar(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((string[]) buf[15])[0] = rslt.getVarchar(9);
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((string[]) buf[17])[0] = rslt.getVarchar(10);
               ((bool[]) buf[18])[0] = rslt.wasNull(10);
               ((string[]) buf[19])[0] = rslt.getVarchar(11);
               ((bool[]) buf[20])[0] = rslt.wasNull(11);
               ((string[]) buf[21])[0] = rslt.getVarchar(12);
               ((bool[]) buf[22])[0] = rslt.wasNull(12);
               ((string[]) buf[23])[0] = rslt.getVarchar(13);
               ((bool[]) buf[24])[0] = rslt.wasNull(13);
               ((string[]) buf[25])[0] = rslt.getVarchar(14);
               ((bool[]) buf[26])[0] = rslt.wasNull(14);
               ((int[]) buf[27])[0] = rslt.getInt(15);
               ((bool[]) buf[28])[0] = rslt.wasNull(15);
               ((int[]) buf[29])[0] = rslt.getInt(16);
               ((bool[]) buf[30])[0] = rslt.wasNull(16);
               ((string[]) buf[31])[0] = rslt.getVarchar(17);
               ((bool[]) buf[32])[0] = rslt.wasNull(17);
               ((int[]) buf[33])[0] = rslt.getInt(18);
               ((bool[]) buf[34])[0] = rslt.wasNull(18);
               ((string[]) buf[35])[0] = rslt.getVarchar(19);
               ((bool[]) buf[36])[0] = rslt.wasNull(19);
               ((string[]) buf[37])[0] = rslt.getVarchar(20);
               ((bool[]) buf[38])[0] = rslt.wasNull(20);
               ((long[]) buf[39])[0] = rslt.getLong(21);
               ((bool[]) buf[40])[0] = rslt.wasNull(21);
               ((string[]) buf[41])[0] = rslt.getVarchar(22);
               ((bool[]) buf[42])[0] = rslt.wasNull(22);
               ((string[]) buf[43])[0] = rslt.getVarchar(23);
               ((bool[]) buf[44])[0] = rslt.wasNull(23);
               ((string[]) buf[45])[0] = rslt.getVarchar(24);
               ((bool[]) buf[46])[0] = rslt.wasNull(24);
               ((DateTime[]) buf[47])[0] = rslt.getGXDate(25);
               ((bool[]) buf[48])[0] = rslt.wasNull(25);
               ((string[]) buf[49])[0] = rslt.getString(26, 8);
               ((bool[]) buf[50])[0] = rslt.wasNull(26);
               ((string[]) buf[51])[0] = rslt.getVarchar(27);
               ((bool[]) buf[52])[0] = rslt.wasNull(27);
               ((string[]) buf[53])[0] = rslt.getVarchar(28);
               ((bool[]) buf[54])[0] = rslt.wasNull(28);
               return;
            // ParWSCarID and ParCodigo are read as non-null shorts; the two mail columns are
            // single characters, each with a null flag.
            case 3 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 1);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 1);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               return;
            // Brand code and description; only the description can come back flagged as null.
            case 4 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Each blob column k from 25 to 31 is read with getBLOBFile, together with that row's
            // extension column k-15 and file column k-22, both read as strings. For example,
            // column 28, MarcaGtiaExt4Blob, uses column 13, MarcaGtiaExt4Extension, and column 6,
            // MarcaGtiaExt4Archivo. The two key columns have no flags, so column n from 3 on fills
            // buf[2n-4] and buf[2n-3]; that blob ends in buf[52] and buf[53].
            case 5 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getVarchar(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getVarchar(7);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((string[]) buf[12])[0] = rslt.getVarchar(8);
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               ((string[]) buf[14])[0] = rslt.getVarchar(9);
               ((bool[]) buf[15])[0] = rslt.wasNull(9);
               ((string[]) buf[16])[0] = rslt.getVarchar(10);
               ((bool[]) buf[17])[0] = rslt.wasNull(10);
               ((string[]) buf[18])[0] = rslt.getVarchar(11);
               ((bool[]) buf[19])[0] = rslt.wasNull(11);
               ((string[]) buf[20])[0] = rslt.getVarchar(12);
               ((bool[]) buf[21])[0] = rslt.wasNull(12);
               ((string[]) buf[22])[0] = rslt.getVarchar(13);
               ((bool[]) buf[23])[0] = rslt.wasNull(13);
               ((string[]) buf[24])[0] = rslt.getVarchar(14);
               ((bool[]) buf[25])[0] = rslt.wasNull(14);
               ((string[]) buf[26])[0] = rslt.getVarchar(15);
               ((bool[]) buf[27])[0] = rslt.wasNull(15);
               ((string[]) buf[28])[0] = rslt.getVarchar(16);
               ((bool[]) buf[29])[0] = rslt.wasNull(16);
               ((string[]) buf[30])[0] = rslt.getString(17, 1);
               ((bool[]) buf[31])[0] = rslt.wasNull(17);
               ((string[]) buf[32])[0] = rslt.getVarchar(18);
               ((bool[]) buf[33])[0] = rslt.wasNull(18);
               ((string[]) buf[34])[0] = rslt.getVarchar(19);
               ((bool[]) buf[35])[0] = rslt.wasNull(19);
               ((string[]) buf[36])[0] = rslt.getVarchar(20);
               ((bool[]) buf[37])[0] = rslt.wasNull(20);
               ((string[]) buf[38])[0] = rslt.getVarchar(21);
               ((bool[]) buf[39])[0] = rslt.wasNull(21);
               ((string[]) buf[40])[0] = rslt.getVarchar(22);
               ((bool[]) buf[41])[0] = rslt.wasNull(22);
               ((string[]) buf[42])[0] = rslt.getVarchar(23);
               ((bool[]) buf[43])[0] = rslt.wasNull(23);
               ((string[]) buf[44])[0] = rslt.getVarchar(24);
               ((bool[]) buf[45])[0] = rslt.wasNull(24);
               ((string[]) buf[46])[0] = rslt.getBLOBFile(25, rslt.getVarchar(10), rslt.getVarchar(3));
               ((bool[]) buf[47])[0] = rslt.wasNull(25);
               ((string[]) buf[48])[0] = rslt.getBLOBFile(26, rslt.getVarchar(11), rslt.getVarchar(4));
               ((bool[]) buf[49])[0] = rslt.wasNull(26);
               ((string[]) buf[50])[0] = rslt.getBLOBFile(27, rslt.getVarchar(12), rslt.getVarchar(5));
               ((bool[]) buf[51])[0] = rslt.wasNull(27);
               ((string[]) buf[52])[0] = rslt.getBLOBFile(28, rslt.getVarchar(13), rslt.getVarchar(6));
               ((bool[]) buf[53])[0] = rslt.wasNull(28);
               ((string[]) buf[54])[0] = rslt.getBLOBFile(29, rslt.getVarchar(14), rslt.getVarchar(7));
               ((bool[]) buf[55])[0] = rslt.wasNull(29);
               ((string[]) buf[56])[0] = rslt.getBLOBFile(30, rslt.getVarchar(15), rslt.getVarchar(8));
               ((bool[]) buf[57])[0] = rslt.wasNull(30);
               ((string[]) buf[58])[0] = rslt.getBLOBFile(31, rslt.getVarchar(16), rslt.getVarchar(9));
               ((bool[]) buf[59])[0] = rslt.wasNull(31);
               return;
            // EmpCod is a short; only the maintenance URL and name carry null flags.
            case 6 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               return;
            // Here tbCountry is flagged as nullable. CODIGOAGENTE comes back as an int in buf[9],
            // with its flag in buf[10].
            case 7 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((string[]) buf[7])[0] = rslt.getVarchar(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((int[]) buf[9])[0] = rslt.getInt(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               return;
            // All four key columns are read without null flags; only VendedorNombre has one, in
            // buf[5].
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 3);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // AgenteLocalTaller is the only non-key column and the only one flagged for null.
            case 9 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               return;
            // Agent code and country have no flags. The seven descriptive columns each fill a
            // value-and-flag pair, ending with AgenteCorreo in buf[14] and buf[15].
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getVarchar(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getVarchar(7);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((string[]) buf[12])[0] = rslt.getVarchar(8);
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               ((string[]) buf[14])[0] = rslt.getVarchar(9);
               ((bool[]) buf[15])[0] = rslt.wasNull(9);
               return;
            // Only the key is read, so the caller learns whether the row exists and nothing more.
            case 11 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Called once per attachment row, in ActaAnexoLinea order. ActaAnexoLinea is a
            // non-null short in buf[7]. ActaAnexoImagen and ActaAnexoBlob are both read as strings
            // with getVarchar.
            case 12 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((string[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((short[]) buf[7])[0] = rslt.getShort(5);
               ((string[]) buf[8])[0] = rslt.getVarchar(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getVarchar(7);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               return;
            // Reads the current Acta_Combustible and Acta_ServerFecha of the locked row; either
            // one may come back flagged as null.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
            // AgenteCorreoId is a short and CODIGOAGENTE an int, both without flags. The ten
            // columns from AgenteCorreoPDF to AgenteCorreoGtia7 are single characters, each with a
            // null flag, so column n from 4 on fills buf[2n-5] and buf[2n-4]. For example, column
            // 13 fills buf[21] and buf[22].
            case 16 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getString(4, 1);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 1);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6, 1);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getString(7, 1);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getString(8, 1);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((string[]) buf[13])[0] = rslt.getString(9, 1);
               ((bool[]) buf[14])[0] = rslt.wasNull(9);
               ((string[]) buf[15])[0] = rslt.getString(10, 1);
               ((bool[]) buf[16])[0] = rslt.wasNull(10);
               ((string[]) buf[17])[0] = rslt.getString(11, 1);
               ((bool[]) buf[18])[0] = rslt.wasNull(11);
               ((string[]) buf[19])[0] = rslt.getString(12, 1);
               ((bool[]) buf[20])[0] = rslt.wasNull(12);
               ((string[]) buf[21])[0] = rslt.getString(13, 1);
               ((bool[]) buf[22])[0] = rslt.wasNull(13);
               return;
            // The same ten single-character flags as cursor 16, but for the brand in MarcasPais.
            // Column n from 3 on fills buf[2n-4] and buf[2n-3], ending with column 12 in buf[20]
            // and buf[21].
            case 17 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 1);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 1);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getString(5, 1);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getString(6, 1);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getString(7, 1);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((string[]) buf[12])[0] = rslt.getString(8, 1);
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               ((string[]) buf[14])[0] = rslt.getString(9, 1);
               ((bool[]) buf[15])[0] = rslt.wasNull(9);
               ((string[]) buf[16])[0] = rslt.getString(10, 1);
               ((bool[]) buf[17])[0] = rslt.wasNull(10);
               ((string[]) buf[18])[0] = rslt.getString(11, 1);
               ((bool[]) buf[19])[0] = rslt.wasNull(11);
               ((string[]) buf[20])[0] = rslt.getString(12, 1);
               ((bool[]) buf[21])[0] = rslt.wasNull(12);
               return;
            // Called once per mail address of the brand, in MarcaCCorreo order. The address has no
            // flag; MarcaCTipo carries the only null flag.
            case 18 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               return;
            // Because of the LEFT JOIN, a Comuna with no matching Ciudad row is still returned,
            // with CiudadDescripcion in buf[8] flagged as null in buf[9]. CiudadId is also
            // flagged, in buf[1], and ComunaCarlos is an int in buf[4].
            case 19 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 3);
               ((int[]) buf[4])[0] = rslt.getInt(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getVarchar(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               return;
            // GtiaAdjunto and GtiaAdjunto2 are shorts with their null flags in buf[10] and
            // buf[12]. The three warranty texts before them are strings, each with its own flag.
            case 20 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((short[]) buf[9])[0] = rslt.getShort(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((short[]) buf[11])[0] = rslt.getShort(8);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               return;
         }
      }
   }

}
