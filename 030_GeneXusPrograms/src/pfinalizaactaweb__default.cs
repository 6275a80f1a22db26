/*
 * Holds the SQL and the row layouts that pfinalizaactaweb uses. cursorDefinitions fills the static
 * def table once. getCursors wraps entries 1 and 12, the two UPDATE statements, in UpdateCursor
 * and every other entry in ForEachCursor. getResults copies a fetched row into buf by the same
 * cursor number, so cursors 1 and 12, which return no rows, have no case there. The acta is read
 * with UPDLOCK, which holds its row until the transaction ends, so an update of it later in that
 * transaction meets no competing writer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of pfinalizaactaweb (ENVIAR, 030): 17 cursors, numbered as its initialize
   /// lists their buffers (0 P001D2 ... 16 P001D18): the acta (locked) and its stamp, the country's
   /// parameters, the brand, its warranty files (blobs as files), the company's maintenance
   /// address, the acta's user, seller, local and agent, the annex images, the fuel update, the
   /// agent's and the brand's mail flags, the brand's recipients and the model's warranty texts.
   /// </summary>
   public class pfinalizaactaweb__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The wrapper type must match the statement: UpdateCursor only at positions 1 and 12, whose
      /// text is an UPDATE, and ForEachCursor for the SELECTs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure def exists before it is indexed.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
       };
      }

      /// <summary>
      /// Static: built on first use and shared by every instance of the class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls reuse it unchanged.
         if ( def == null )
         {
            // Each prmN serves the cursor at position N. prm0 and prm10 bind the same serial name,
            // so P001D2 and P001D12 look up the same acta.
            Object[] prm0 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            // P001D4 picks parameter rows by country and a numeric code typed as a 4-digit Int16.
            Object[] prm2 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV37parCodigo",GXType.Int16,4,0)
            };
            // P001D5 reads the Marcas table by brand alone, with no country in its key.
            Object[] prm3 = new Object[] {
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NChar,3,0)
            };
            // P001D6 binds the brand as @A21MarcaCodigo, a different name from the @AV14 used by
            // P001D5, P001D16 and P001D17, so its value is supplied separately.
            Object[] prm4 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@A21MarcaCodigo",GXType.NChar,3,0)
            };
            Object[] prm5 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0)
            };
            // User first, then country, following the WHERE of P001D8.
            Object[] prm6 = new Object[] {
            new ParDef("@AV15Acta_Usuario",GXType.NChar,20,0) ,
            new ParDef("@AV35tbCountry",GXType.NChar,3,0)
            };
            // Four keys in the order of P001D9's WHERE: country, agent, local and seller.
            Object[] prm7 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0) ,
            new ParDef("@AV23AgenteLocalId",GXType.NChar,20,0) ,
            new ParDef("@AV13Acta_RC13_Vendedor",GXType.Int32,6,0)
            };
            // P001D10 uses the same country, agent and local as P001D9 but no seller.
            Object[] prm8 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0) ,
            new ParDef("@AV23AgenteLocalId",GXType.NChar,20,0)
            };
            Object[] prm9 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0)
            };
            Object[] prm10 = new Object[] {
            new ParDef("@AV17Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            // P001D13 binds @A18Acta_TGT_FGNR, not the @AV17 name used by P001D2 and P001D12.
            Object[] prm11 = new Object[] {
            new ParDef("@A18Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            Object[] prm13 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26CodigoAgente",GXType.Int32,6,0)
            };
            Object[] prm14 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NChar,3,0)
            };
            Object[] prm15 = new Object[] {
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NChar,3,0)
            };
            // Brand first, then country, then model, which is the placeholder order of P001D18's
            // WHERE, unlike the country-first lists.
            Object[] prm16 = new Object[] {
            new ParDef("@AV14Acta_tgt_faBFAB",GXType.NChar,3,0) ,
            new ParDef("@AV35tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV51Acta_TGT_MODELL",GXType.NChar,20,0)
            };
            // The six SET values of P001D3 are nullable, so a null can be written to any of them;
            // the key parameter comes last, as in the text, and is not nullable.
            Object[] prm1 = new Object[] {
            new ParDef("@Acta_ServerHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Acta_GarantiaExtendida",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Acta_Mantencion",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Acta_Pintura",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Acta_Combustible",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            // P001D14 changes only Acta_Combustible, with the same nullable value and key as
            // P001D3.
            Object[] prm12 = new Object[] {
            new ParDef("@Acta_Combustible",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            // Only P001D2 takes UPDLOCK; the other SELECTs carry no table hint. P001D7 has neither
            // TOP nor ORDER BY, so it returns every company row of the country, in no set order.
            def= new CursorDef[] {
                new CursorDef("P001D2", "SELECT [Acta_Estado], [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_Usuario], [tbCountry], [Acta_RC13_Vendedor], [Acta_RC13_Tratamiento], [Acta_RC13_Correo], [Acta_RC13_Apellidos], [Acta_RC13_Nombres], [Acta_Folio], [Acta_CEDT_HDL], [Acta_TGT_MJGI], [Acta_TGT_HDL], [Acta_ServerHora], [Acta_ServerFecha], [Acta_TGT_MODELL], [Acta_GarantiaExtendida], [Acta_Mantencion], [Acta_Pintura], [Acta_Combustible], [Acta_ErrorRobot] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm0,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D3", "UPDATE [ActaEntrega] SET [Acta_ServerHora]=@Acta_ServerHora, [Acta_ServerFecha]=@Acta_ServerFecha, [Acta_GarantiaExtendida]=@Acta_GarantiaExtendida, [Acta_Mantencion]=@Acta_Mantencion, [Acta_Pintura]=@Acta_Pintura, [Acta_Combustible]=@Acta_Combustible  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prm1)
               ,new CursorDef("P001D4", "SELECT [ParWSCarID], [ParCodigo], [tbCountry], [ParCorreoVendedor], [ParCorreoCCS] FROM [ERPParametrosCAR] WHERE [tbCountry] = @AV35tbCountry and [ParCodigo] = @AV37parCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D5", "SELECT [MarcaCodigo], [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @AV14Acta_tgt_faBFAB ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D6", "SELECT [MarcaCodigo], [tbCountry], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaExt7Extension], [CorreosCodigo], [MarcaMantencion], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExt7NameArchivo], [MarcaGtiaBlob], [MarcaGtiaExtBlob], [MarcaGtiaExt2Blob], [MarcaGtiaExt4Blob], [MarcaGtiaExt5Blob], [MarcaGtiaExt6Blob], [MarcaGtiaExt7Blob] FROM [MarcasPais] WHERE [tbCountry] = @AV35tbCountry and [MarcaCodigo] = @A21MarcaCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D7", "SELECT [EmpCod], [tbCountry], [EmpURLMantencion], [EmpNameMantencion] FROM [Empresa] WHERE [tbCountry] = @AV35tbCountry ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D8", "SELECT [MUsrCod], [tbCountry], [AgenteLocalId], [MUsrEmail], [MUsrName], [CODIGOAGENTE] FROM [MobileUsuario] WHERE [MUsrCod] = @AV15Acta_Usuario and [tbCountry] = @AV35tbCountry ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D9", "SELECT [VendedorCodigo], [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [VendedorNombre] FROM [VendedoresVendedor] WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente and [AgenteLocalId] = @AV23AgenteLocalId and [VendedorCodigo] = @AV13Acta_RC13_Vendedor ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D10", "SELECT [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [AgenteLocalTaller] FROM [AGENTELocales] WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente and [AgenteLocalId] = @AV23AgenteLocalId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D11", "SELECT [CODIGOAGENTE], [tbCountry], [RZAGENTE], [AgenteNombreCorto], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [AgenteCorreo] FROM [AGENTE] WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D12", "SELECT [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @AV17Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D13", "SELECT [Acta_TGT_FGNR], [ActaAnexoImagen_GXI], [ActaAnexoExt], [ActaAnexoName], [ActaAnexoLinea], [ActaAnexoImagen], [ActaAnexoBlob] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @A18Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm11,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D14", "UPDATE [ActaEntrega] SET [Acta_Combustible]=@Acta_Combustible  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prm12)
               ,new CursorDef("P001D15", "SELECT [AgenteCorreoId], [CODIGOAGENTE], [tbCountry], [AgenteCorreoPDF], [AgenteCorreoCedula], [AgenteCorreoFoto], [AgenteCorreoGtia], [AgenteCorreoGtia2], [AgenteCorreoGtia3], [AgenteCorreoGtia4], [AgenteCorreoGtia5], [AgenteCorreoGtia6], [AgenteCorreoGtia7] FROM [AGENTECorreos] WHERE [tbCountry] = @AV35tbCountry and [CODIGOAGENTE] = @AV26CodigoAgente ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm13,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D16", "SELECT [MarcaCodigo], [tbCountry], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoGtia3], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7] FROM [MarcasPais] WHERE [tbCountry] = @AV35tbCountry and [MarcaCodigo] = @AV14Acta_tgt_faBFAB ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D17", "SELECT [MarcaCodigo], [tbCountry], [MarcaCCorreo], [MarcaCTipo] FROM [MarcasCorreos] WHERE [tbCountry] = @AV35tbCountry and [MarcaCodigo] = @AV14Acta_tgt_faBFAB ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm15,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001D18", "SELECT [GtiaModelo], [MarcaCodigo], [tbCountry], [GtiaTexto], [GtiaTexto2], [GtiaTexto3], [GtiaAdjunto], [GtiaAdjunto2] FROM [MarcasPaisModelos] WHERE [MarcaCodigo] = @AV14Acta_tgt_faBFAB and [tbCountry] = @AV35tbCountry and [GtiaModelo] = @AV51Acta_TGT_MODELL ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm16,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per slot. A
      /// nullable column is followed by its wasNull flag in the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The 22 columns of P001D2 fill 43 slots; only Acta_TGT_FGNR (column 2), the lookup
               // key, has no null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((long[]) buf[19])[0] = rslt.getLong(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((int[]) buf[21])[0] = rslt.getInt(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((int[]) buf[25])[0] = rslt.getInt(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((short[]) buf[39])[0] = rslt.getShort(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  return;
               // P001D4: ParWSCarID and ParCodigo are shorts with no null flag, then the two mail
               // columns with flags.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // P001D5: the code without a flag and the description with one.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // P001D6 maps 32 columns to 62 slots: seven file columns and seven extensions from
               // buf[2], CorreosCodigo as a short at buf[30], MarcaMantencion, seven name columns,
               // then the seven blobs at buf[48] to buf[61]. Each blob slot gets the string
               // getBLOBFile returns, called with "tmp", not the bytes themselves.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
                  ((short[]) buf[30])[0] = rslt.getShort(17);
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
                  ((string[]) buf[46])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getBLOBFile(26, "tmp", "");
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getBLOBFile(27, "tmp", "");
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getBLOBFile(28, "tmp", "");
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getBLOBFile(29, "tmp", "");
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getBLOBFile(30, "tmp", "");
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getBLOBFile(31, "tmp", "");
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getBLOBFile(32, "tmp", "");
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  return;
               // P001D7: EmpCod as a short and the country, neither flagged; the maintenance
               // address and name each carry a flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P001D8: CODIGOAGENTE arrives as an int at buf[9] with its flag at buf[10].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
               // P001D9: the four key columns have no flags; only VendedorNombre is nullable.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // P001D10: only AgenteLocalTaller is nullable.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P001D11: the nine agent columns, of which the seven after the key and country
               // carry null flags, buf[2] to buf[15].
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
               // P001D12 reads only the key, so a row's presence is all it reports.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // P001D13: ActaAnexoLinea is a short at buf[7] with no flag. The image (column 6)
               // goes through getMultimediaFile with the value of column 2, ActaAnexoImagen_GXI,
               // read again inside this call, and the blob (column 7) through getBLOBFile.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((string[]) buf[8])[0] = rslt.getMultimediaFile(6, rslt.getVarchar(2));
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, "tmp", "");
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // P001D15: AgenteCorreoId as a short and CODIGOAGENTE as an int, both unflagged,
               // then ten mail columns read as strings with null flags, buf[3] to buf[22].
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  return;
               // P001D16: code and country unflagged, then ten mail columns with null flags,
               // buf[2] to buf[21].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
                  return;
               // P001D17: only MarcaCTipo carries a null flag.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P001D18: three text columns with flags, then GtiaAdjunto and GtiaAdjunto2 as
               // shorts at buf[9] and buf[11], each with its flag.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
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
