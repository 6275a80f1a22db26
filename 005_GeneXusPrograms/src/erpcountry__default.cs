/*
 * Maps the ERPCountry table and the tables that carry a tbCountry column onto 34 numbered cursors
 * for the GeneXus data layer. cursorDefinitions builds the SQL once into the static def array.
 * getCursors wraps each entry in a ForEachCursor for reads, or in an UpdateCursor for the insert,
 * update and delete. getResults copies the columns of the current row of a read cursor into
 * one-element buffers supplied by the caller. One index ties the three together: position k in
 * getCursors, def[k] and case k in getResults must describe the same statement, so adding or
 * removing a cursor shifts every later number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the ERPCountry page on Default: the country row (0-8) and the rows that name a country, checked before a delete (9-33).
   /// </summary>
   public class erpcountry__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, built over the shared definitions. Entries 6, 7
      /// and 8 are UpdateCursor because their statements return no rows, and every other entry is a
      /// ForEachCursor that yields rows to getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, since def stays null until the first call fills
         // it.
         cursorDefinitions();
         // Array order is the cursor number that callers and getResults use, so it has to follow
         // def one-to-one.
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new ForEachCursor(def[33])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper and is built
      /// by whichever instance calls cursorDefinitions first.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the 34 statement definitions on the first call only. The
      /// statement names run from T00022 to T000238, but T000222, T000236 and T000237 are defined
      /// in the SYTAVIA and FINANZAS helpers, so a name's digits do not give its slot here;
      /// T000223, for instance, is slot 20.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test is the only guard: once def is assigned, later calls return at once and
         // reuse the same CursorDef objects.
         if ( def == null )
         {
            // Single key parameter, a fixed three-character national string, shared by every
            // statement that filters on tbCountry or compares against it.
            Object[] prmCountry = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Insert parameters in the order of the VALUES placeholders, key first. Every column
            // but the key is Nullable, so a row can be stored with only tbCountry set.
            Object[] prmT00028 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@tbCountryName",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryIdioma",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountryLegal",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryNotificacion",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryCedula",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryHora",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryMensaje",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryCupon",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryGarantia",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryConstancia",GXType.NVarChar,200,0){Nullable=true}
            };
            // Same columns as the insert but with the key moved last, matching the placeholder
            // order of the UPDATE text, where the WHERE clause follows the SET list.
            Object[] prmT00029 = new Object[] {
            new ParDef("@tbCountryName",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryIdioma",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountryLegal",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryNotificacion",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryCedula",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountryHora",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryMensaje",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryCupon",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryGarantia",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@TbCountryConstancia",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Empty list for the full key scan, which takes no filter.
            Object[] prmNone = new Object[] {
            };
            // Slot 0 reads the whole row by key WITH (UPDLOCK), so SQL Server keeps an update lock
            // on it until the transaction ends; slot 1 reads it WITH (NOLOCK); slot 2 is that read
            // ordered by key; slot 3 only tests existence. Slots 4 and 5 take the neighbouring key
            // with TOP 1 and > or <: with keys ARG, CHL and PER, from CHL slot 4 gives PER and
            // slot 5 gives ARG, and from PER slot 4 yields no row. Slots 6 to 8 write one row by
            // key, and slot 33 lists all keys in order.
            def= new CursorDef[] {
               new CursorDef("T00022", "SELECT [tbCountry], [tbCountryName], [tbCountryIdioma], [tbCountryEstado], [tbCountryLegal], [tbCountryNotificacion], [tbCountryCedula], [tbCountryHora], [TbCountryMensaje], [TbCountryCupon], [TbCountryGarantia], [TbCountryConstancia] FROM [ERPCountry] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00023", "SELECT [tbCountry], [tbCountryName], [tbCountryIdioma], [tbCountryEstado], [tbCountryLegal], [tbCountryNotificacion], [tbCountryCedula], [tbCountryHora], [TbCountryMensaje], [TbCountryCupon], [TbCountryGarantia], [TbCountryConstancia] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00024", "SELECT TM1.[tbCountry], TM1.[tbCountryName], TM1.[tbCountryIdioma], TM1.[tbCountryEstado], TM1.[tbCountryLegal], TM1.[tbCountryNotificacion], TM1.[tbCountryCedula], TM1.[tbCountryHora], TM1.[TbCountryMensaje], TM1.[TbCountryCupon], TM1.[TbCountryGarantia], TM1.[TbCountryConstancia] FROM [ERPCountry] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry ORDER BY TM1.[tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00025", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00026", "SELECT TOP 1 [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry) ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00027", "SELECT TOP 1 [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry) ORDER BY [tbCountry] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00028", "INSERT INTO [ERPCountry]([tbCountry], [tbCountryName], [tbCountryIdioma], [tbCountryEstado], [tbCountryLegal], [tbCountryNotificacion], [tbCountryCedula], [tbCountryHora], [TbCountryMensaje], [TbCountryCupon], [TbCountryGarantia], [TbCountryConstancia]) VALUES(@tbCountry, @tbCountryName, @tbCountryIdioma, @tbCountryEstado, @tbCountryLegal, @tbCountryNotificacion, @tbCountryCedula, @tbCountryHora, @TbCountryMensaje, @TbCountryCupon, @TbCountryGarantia, @TbCountryConstancia)", GxErrorMask.GX_NOMASK,prmT00028)
               ,new CursorDef("T00029", "UPDATE [ERPCountry] SET [tbCountryName]=@tbCountryName, [tbCountryIdioma]=@tbCountryIdioma, [tbCountryEstado]=@tbCountryEstado, [tbCountryLegal]=@tbCountryLegal, [tbCountryNotificacion]=@tbCountryNotificacion, [tbCountryCedula]=@tbCountryCedula, [tbCountryHora]=@tbCountryHora, [TbCountryMensaje]=@TbCountryMensaje, [TbCountryCupon]=@TbCountryCupon, [TbCountryGarantia]=@TbCountryGarantia, [TbCountryConstancia]=@TbCountryConstancia  WHERE [tbCountry] = @tbCountry", GxErrorMask.GX_NOMASK,prmT00029)
               ,new CursorDef("T000210", "DELETE FROM [ERPCountry]  WHERE [tbCountry] = @tbCountry", GxErrorMask.GX_NOMASK,prmCountry)
               ,new CursorDef("T000211", "SELECT TOP 1 [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000212", "SELECT TOP 1 [tbCountry], [CorreoVIN] FROM [CorreoValreRo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000213", "SELECT TOP 1 [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis] FROM [Datos_R14] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000214", "SELECT TOP 1 [tbCountry], [ValreRo_VIN] FROM [ValreRo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000215", "SELECT TOP 1 [tbCountry], [StatsCode] FROM [Stats] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000216", "SELECT TOP 1 [tbCountry], [AudId] FROM [Auditoria] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000217", "SELECT TOP 1 [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000218", "SELECT TOP 1 [tbCountry], [AppVerCodigo], [AppVerSO] FROM [AppVersion] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000219", "SELECT TOP 1 [tbCountry], [AccCupCodigo] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000220", "SELECT TOP 1 [tbCountry], [Cupones_ID] FROM [Cupones] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000221", "SELECT TOP 1 [MarcasCarAdvisor_id], [tbCountry] FROM [MarcasCarAdvisor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000223", "SELECT TOP 1 [tbCountry], [MarcaCodigo], [MarcaCCorreo] FROM [MarcasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000224", "SELECT TOP 1 [tbCountry], [TVCodigo] FROM [TipoVenta] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000225", "SELECT TOP 1 [tbCountry], [ImagesKPI_linea] FROM [ImagesKPI] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000226", "SELECT TOP 1 [tbCountry], [AccCodigo] FROM [MarcaAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000227", "SELECT TOP 1 [tbCountry], [RegionId] FROM [Region] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000228", "SELECT TOP 1 [tbCountry], [ComunaId] FROM [Comuna] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000229", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000230", "SELECT TOP 1 [tbCountry], [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000231", "SELECT TOP 1 [tbCountry], [FolioTipo], [FolioInicial] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000232", "SELECT TOP 1 [tbCountry], [EmpCod] FROM [Empresa] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000233", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000234", "SELECT TOP 1 [tbCountry], [CorreosCodigo] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000235", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000238", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf for the cursor number given. Each buf entry is a
      /// one-element array of the exact type cast here, so a caller that allocated an int[] where a
      /// short[] is expected gets an InvalidCastException. Cursor numbers with no case, the three
      /// write cursors among them, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column positions passed to rslt are 1-based and follow the SELECT list of the matching
         // def entry, while buf indices are 0-based.
         switch ( cursor )
         {
               // Slots 0, 1 and 2 select the same twelve columns in the same order, so they share
               // one reader.
               case 0 :
               case 1 :
               // Each nullable column c from 2 to 12 fills two buffers: its value at buf[2c-3] and
               // its null flag at buf[2c-2]. For column 12 that is buf[21] and buf[22], and
               // tbCountryEstado in column 4 goes as a short into buf[5]. The key in column 1 gets
               // no flag. Each wasNull call follows the read of the same column.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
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
                  // Twenty-three buffers, 0 to 22, are filled above, so callers of slots 0 to 2
                  // must pass at least that many with matching types.
                  return;
               // Slots 3, 4, 5 and 33 all select only tbCountry, so the key, read as three
               // characters, is the whole result.
               case 3 :
               case 4 :
               case 5 :
               case 33 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Slots 9 to 32 probe other tables, each returning at most one row because of TOP
               // 1, and buf receives whatever columns that row selects. Slot 9 selects only
               // Acta_TGT_FGNR, so its single buffer holds that value read as varchar rather than
               // the country.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // The Datos_R14 probe selects four columns, so it fills four buffers: the key and
               // three varchar values.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Slots 14 and 15 read a long into buf[1], so the caller must supply a long[]
               // there; slot 16 reads an int instead.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Slot 19's SELECT lists MarcasCarAdvisor_id before tbCountry, so here the key is
               // column 2 and lands in buf[1], the reverse of the other probes.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
               // Slot 20 reads the key and two varchar columns from MarcasCorreos.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Slots 22 and 23 read a short second column, so buf[1] must be a short[].
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Slot 28 reads FolioTipo as varchar into buf[1] and FolioInicial as long into
               // buf[2].
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Slot 30 probes ERPParametros, reading ParCodigo as short, which matches the Int16
               // ParCodigo parameter used by the erpparametros helper.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Slot 32 reads CODIGOAGENTE as int. It is the last probe, since slot 33 shares the
               // key-only reader above.
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }
   }
}
