/*
 * Builds the SQL statements for ActaEntrega and its related tables, wraps each one in a cursor
 * object, and copies fetched rows into typed buffers the caller supplies. getCursors first makes
 * sure the static statement list exists, then returns cursors whose array positions match the
 * definition indexes. getResults is later called with one of those indexes and a row reader. The
 * statement list, the parameter lists and the switch in getResults must agree in index, column
 * order and type, because they are tied to each other only by position. The insert, update and
 * delete cursors return no rows, so getResults has no case for them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the HDL page of an acta: 17 cursors, numbered as the page's initialize
   /// lists their buffers (0 T00122 ... 16 T001218): the acta by key (locked, plain, loaded), the
   /// country checks, key steps, insert, update and delete of ActaEntrega, the events,
   /// accessories and annexes that refuse a delete, and the country's comunas.
   /// </summary>
   public class hdlactaentrega__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Creates a new array of 17 cursor objects on every call, while the definitions behind them
      /// are shared. Entry i wraps def[i], so the index a caller later passes to getResults is the
      /// same number. Positions 8 to 10 use UpdateCursor because they run the insert, update and
      /// delete statements. Every other position uses ForEachCursor for a row-returning query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built. def is null until the first call, and indexing it
         // before then would throw a NullReferenceException.
         cursorDefinitions();
         // The array is created as Cursor[] and returned as ICursor[] through array covariance.
         // Its length of 17 must equal the length of def, since each entry reads def at its own
         // position; a shorter def would throw IndexOutOfRangeException here.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
       };
      }

      /// <summary>
      /// Static, so every instance of the class shares it. It is filled once and then reused, which
      /// means all helpers work from the same 17 statement definitions and the same parameter
      /// lists.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Creates the parameter lists and statement definitions on the first call only. The
      /// parameter arrays are locals that the definitions keep references to. Several lists serve
      /// more than one statement, so editing one list changes every statement that uses it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // This null test is the only guard. Once def is assigned, the whole block is skipped on
         // every later call, so the definitions built the first time stay for as long as the
         // static field holds them.
         if ( def == null )
         {
            // Single-key list for the ten statements that filter on Acta_TGT_FGNR alone: the
            // locked, plain and ordered reads, the existence and next/previous lookups, the
            // delete, and the three child-table probes. Unlike the other columns, the key is not
            // marked nullable.
            Object[] prmKey = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,40,0)
            };
            // Country-code list shared by the three identical ERPCountry lookups and the comuna
            // query. It declares a width of 3 and allows null.
            Object[] prmC = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
            };
            // Empty list for the full key scan T001216, which has no filter. An empty array is
            // passed so that the definition still receives a parameter list.
            Object[] prmNone = new Object[] {
            };
            // Parameters for T001210, in the exact order of its column and VALUES lists: the
            // non-nullable key first, then 55 nullable columns ending with tbCountry, 56 in all.
            // Adding a column to ActaEntrega means adding it here, in both lists of the INSERT, in
            // the update list and SET clause, in the three full SELECTs, and in the buffer copy of
            // getResults at the matching position.
            Object[] prmIns = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,40,0),
            new ParDef("@Acta_TGT_FABFAB",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_FZGKOMM",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_MODELL",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_MODBEZ",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_MJGI",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_STAT",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_TGT_AGENT",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_CEDT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_RC13_IdCliente",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_NroCliente",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Nombres",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Apellidos",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Tratamiento",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Celular",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaId",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Ciudad",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaNombre",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_RC13_Correo",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Direccion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Telefono",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Vendedor",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_Folio",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_Hora",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Usuario",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Estado",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_AceptaLegal",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaNotificaciones",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaOtro",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_Combustible",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_ContactoCelular",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_ContactoCorreo",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_ContactoNombre",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_KM",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Observacion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_PlacaPatente",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RetiraCedula",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RetiraCliente",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_RetiraNombre",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_TVDescripcion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_FechaReg",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerHora",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_AceptaConstancia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaGarantia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_GarantiaExtendida",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Mantencion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true},
            new ParDef("@tbCountry",GXType.NChar,40,0){Nullable=true}
            };
            // Holds the same 55 nullable columns as the insert list, without the key at the front.
            // Acta_TGT_FGNR is appended last because in T001211 it appears only in the WHERE
            // clause, after the SET list. The key is never assigned by this statement, so the
            // update cannot change a record's key.
            Object[] prmUpd = new Object[] {
            new ParDef("@Acta_TGT_FABFAB",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_FZGKOMM",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_MODELL",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_MODBEZ",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_MJGI",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_STAT",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_TGT_AGENT",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_CEDT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_RC13_IdCliente",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_NroCliente",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Nombres",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Apellidos",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Tratamiento",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Celular",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaId",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Ciudad",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaNombre",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_RC13_Correo",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Direccion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Telefono",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RC13_Vendedor",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_Folio",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_Hora",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Usuario",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Estado",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_AceptaLegal",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaNotificaciones",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaOtro",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_Combustible",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_ContactoCelular",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_ContactoCorreo",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_ContactoNombre",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_KM",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Observacion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_PlacaPatente",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RetiraCedula",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_RetiraCliente",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_RetiraNombre",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_TVDescripcion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_FechaReg",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerHora",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_AceptaConstancia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaGarantia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_GarantiaExtendida",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Mantencion",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true},
            new ParDef("@tbCountry",GXType.NChar,40,0){Nullable=true},
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,40,0)
            };
            // The index order is the contract with getCursors and getResults: 0 locked read, 1
            // plain read, 2 country check, 3 ordered load, 4 country check, 5 to 7 key existence,
            // next and previous, 8 to 10 insert, update and delete, 11 to 13 child-table probes,
            // 14 full key scan, 15 comunas, 16 country check. T00122 adds UPDLOCK, so SQL Server
            // holds an update lock on the read row until the transaction ends, and other sessions
            // that ask for the same lock wait. The number after each parameter list is 100 for
            // indexes 3, 14 and 15 and 1 everywhere else.
            def= new CursorDef[] {
                new CursorDef("T00122", "SELECT [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_GarantiaExtendida], [Acta_Mantencion], [Acta_Cupones_Reclamado], [tbCountry] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00123", "SELECT [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_GarantiaExtendida], [Acta_Mantencion], [Acta_Cupones_Reclamado], [tbCountry] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00124", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00125", "SELECT TM1.[Acta_TGT_FGNR], TM1.[Acta_TGT_FABFAB], TM1.[Acta_TGT_FZGKOMM], TM1.[Acta_TGT_MODELL], TM1.[Acta_TGT_MODBEZ], TM1.[Acta_TGT_MJGI], TM1.[Acta_TGT_STAT], TM1.[Acta_TGT_HDL], TM1.[Acta_TGT_AGENT], TM1.[Acta_CEDT_HDL], TM1.[Acta_RC13_IdCliente], TM1.[Acta_RC13_NroCliente], TM1.[Acta_RC13_Nombres], TM1.[Acta_RC13_Apellidos], TM1.[Acta_RC13_Tratamiento], TM1.[Acta_RC13_Celular], TM1.[Acta_RC13_ComunaId], TM1.[Acta_RC13_Ciudad], TM1.[Acta_RC13_ComunaNombre], TM1.[Acta_RC13_ComunaCarlos], TM1.[Acta_RC13_Correo], TM1.[Acta_RC13_Direccion], TM1.[Acta_RC13_Telefono], TM1.[Acta_RC13_Vendedor], TM1.[Acta_Folio], TM1.[Acta_Fecha], TM1.[Acta_Hora], TM1.[Acta_Usuario], TM1.[Acta_Estado], TM1.[Acta_AceptaLegal], TM1.[Acta_AceptaNotificaciones], TM1.[Acta_AceptaOtro], TM1.[Acta_Combustible], TM1.[Acta_ContactoCelular], TM1.[Acta_ContactoCorreo], TM1.[Acta_ContactoNombre], TM1.[Acta_KM], TM1.[Acta_Observacion], TM1.[Acta_PlacaPatente], TM1.[Acta_RetiraCedula], TM1.[Acta_RetiraCliente], TM1.[Acta_RetiraNombre], TM1.[Acta_NroFactura], TM1.[Acta_TVDescripcion], TM1.[Acta_FechaReg], TM1.[Acta_CEDT_NroFactura], TM1.[Acta_CEDT_FchFactura], TM1.[Acta_ServerFecha], TM1.[Acta_ServerHora], TM1.[Acta_Ixvalio], TM1.[Acta_AceptaConstancia], TM1.[Acta_AceptaGarantia], TM1.[Acta_GarantiaExtendida], TM1.[Acta_Mantencion], TM1.[Acta_Cupones_Reclamado], TM1.[tbCountry] FROM [ActaEntrega] TM1 WHERE TM1.[Acta_TGT_FGNR] = @Acta_TGT_FGNR ORDER BY TM1.[Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00126", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00127", "SELECT [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00128", "SELECT TOP 1 [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE ( [Acta_TGT_FGNR] > @Acta_TGT_FGNR) ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00129", "SELECT TOP 1 [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE ( [Acta_TGT_FGNR] < @Acta_TGT_FGNR) ORDER BY [Acta_TGT_FGNR] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001210", "INSERT INTO [ActaEntrega]([Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_GarantiaExtendida], [Acta_Mantencion], [Acta_Cupones_Reclamado], [tbCountry]) VALUES(@Acta_TGT_FGNR, @Acta_TGT_FABFAB, @Acta_TGT_FZGKOMM, @Acta_TGT_MODELL, @Acta_TGT_MODBEZ, @Acta_TGT_MJGI, @Acta_TGT_STAT, @Acta_TGT_HDL, @Acta_TGT_AGENT, @Acta_CEDT_HDL, @Acta_RC13_IdCliente, @Acta_RC13_NroCliente, @Acta_RC13_Nombres, @Acta_RC13_Apellidos, @Acta_RC13_Tratamiento, @Acta_RC13_Celular, @Acta_RC13_ComunaId, @Acta_RC13_Ciudad, @Acta_RC13_ComunaNombre, @Acta_RC13_ComunaCarlos, @Acta_RC13_Correo, @Acta_RC13_Direccion, @Acta_RC13_Telefono, @Acta_RC13_Vendedor, @Acta_Folio, @Acta_Fecha, @Acta_Hora, @Acta_Usuario, @Acta_Estado, @Acta_AceptaLegal, @Acta_AceptaNotificaciones, @Acta_AceptaOtro, @Acta_Combustible, @Acta_ContactoCelular, @Acta_ContactoCorreo, @Acta_ContactoNombre, @Acta_KM, @Acta_Observacion, @Acta_PlacaPatente, @Acta_RetiraCedula, @Acta_RetiraCliente, @Acta_RetiraNombre, @Acta_NroFactura, @Acta_TVDescripcion, @Acta_FechaReg, @Acta_CEDT_NroFactura, @Acta_CEDT_FchFactura, @Acta_ServerFecha, @Acta_ServerHora, @Acta_Ixvalio, @Acta_AceptaConstancia, @Acta_AceptaGarantia, @Acta_GarantiaExtendida, @Acta_Mantencion, @Acta_Cupones_Reclamado, @tbCountry)", GxErrorMask.GX_NOMASK,prmIns)
               ,new CursorDef("T001211", "UPDATE [ActaEntrega] SET [Acta_TGT_FABFAB]=@Acta_TGT_FABFAB, [Acta_TGT_FZGKOMM]=@Acta_TGT_FZGKOMM, [Acta_TGT_MODELL]=@Acta_TGT_MODELL, [Acta_TGT_MODBEZ]=@Acta_TGT_MODBEZ, [Acta_TGT_MJGI]=@Acta_TGT_MJGI, [Acta_TGT_STAT]=@Acta_TGT_STAT, [Acta_TGT_HDL]=@Acta_TGT_HDL, [Acta_TGT_AGENT]=@Acta_TGT_AGENT, [Acta_CEDT_HDL]=@Acta_CEDT_HDL, [Acta_RC13_IdCliente]=@Acta_RC13_IdCliente, [Acta_RC13_NroCliente]=@Acta_RC13_NroCliente, [Acta_RC13_Nombres]=@Acta_RC13_Nombres, [Acta_RC13_Apellidos]=@Acta_RC13_Apellidos, [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento, [Acta_RC13_Celular]=@Acta_RC13_Celular, [Acta_RC13_ComunaId]=@Acta_RC13_ComunaId, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_RC13_ComunaCarlos]=@Acta_RC13_ComunaCarlos, [Acta_RC13_Correo]=@Acta_RC13_Correo, [Acta_RC13_Direccion]=@Acta_RC13_Direccion, [Acta_RC13_Telefono]=@Acta_RC13_Telefono, [Acta_RC13_Vendedor]=@Acta_RC13_Vendedor, [Acta_Folio]=@Acta_Folio, [Acta_Fecha]=@Acta_Fecha, [Acta_Hora]=@Acta_Hora, [Acta_Usuario]=@Acta_Usuario, [Acta_Estado]=@Acta_Estado, [Acta_AceptaLegal]=@Acta_AceptaLegal, [Acta_AceptaNotificaciones]=@Acta_AceptaNotificaciones, [Acta_AceptaOtro]=@Acta_AceptaOtro, [Acta_Combustible]=@Acta_Combustible, [Acta_ContactoCelular]=@Acta_ContactoCelular, [Acta_ContactoCorreo]=@Acta_ContactoCorreo, [Acta_ContactoNombre]=@Acta_ContactoNombre, [Acta_KM]=@Acta_KM, [Acta_Observacion]=@Acta_Observacion, [Acta_PlacaPatente]=@Acta_PlacaPatente, [Acta_RetiraCedula]=@Acta_RetiraCedula, [Acta_RetiraCliente]=@Acta_RetiraCliente, [Acta_RetiraNombre]=@Acta_RetiraNombre, [Acta_NroFactura]=@Acta_NroFactura, [Acta_TVDescripcion]=@Acta_TVDescripcion, [Acta_FechaReg]=@Acta_FechaReg, [Acta_CEDT_NroFactura]=@Acta_CEDT_NroFactura, [Acta_CEDT_FchFactura]=@Acta_CEDT_FchFactura, [Acta_ServerFecha]=@Acta_ServerFecha, [Acta_ServerHora]=@Acta_ServerHora, [Acta_Ixvalio]=@Acta_Ixvalio, [Acta_AceptaConstancia]=@Acta_AceptaConstancia, [Acta_AceptaGarantia]=@Acta_AceptaGarantia, [Acta_GarantiaExtendida]=@Acta_GarantiaExtendida, [Acta_Mantencion]=@Acta_Mantencion, [Acta_Cupones_Reclamado]=@Acta_Cupones_Reclamado, [tbCountry]=@tbCountry WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmUpd)
               ,new CursorDef("T001212", "DELETE FROM [ActaEntrega]  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("T001213", "SELECT TOP 1 [Acta_TGT_FGNR], [Acta_EventoFecha], [Acta_EventoHora], [Acta_EventoLinea] FROM [ActaEntregaEvento] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001214", "SELECT TOP 1 [Acta_TGT_FGNR], [AccCodigo] FROM [ActaEntregaAccesorios] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001215", "SELECT TOP 1 [Acta_TGT_FGNR], [ActaAnexoLinea] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001216", "SELECT [Acta_TGT_FGNR] FROM [ActaEntrega] ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001217", "SELECT [tbCountry], [ComunaId], [ComunaDescripcion] FROM [Comuna] WHERE [tbCountry] = @tbCountry ORDER BY [ComunaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001218", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmC,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each element of buf is a one-element
      /// array supplied by the caller, and its content is overwritten in place. The cast on each
      /// line must match the array type the caller put at that slot, or an InvalidCastException is
      /// thrown.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indexes not listed fall through the switch and leave buf untouched. That includes 8 to
         // 10, whose statements return no rows.
         switch ( cursor )
         {
               // Cursors 0, 1 and 3 select the same 56 ActaEntrega columns in the same order, so
               // one copy routine serves all three. The key in column 1 is read as a fixed
               // 40-character string with no null flag. Every later column n goes to buf[2n-3],
               // and its null indicator goes to buf[2n-2]. For example, Acta_Folio is column 25,
               // so it lands in buf[47] as a long with its flag in buf[48]. tbCountry is column
               // 56, so it lands in buf[109] with its flag in buf[110].
               case 0 :
               // Cursor 1 reads the same row without the UPDLOCK hint, and its error mask adds
               // GX_MASKLOOPLOCK, which cursor 0 does not carry.
               case 1 :
               // Cursor 3 adds the TM1 alias and an ORDER BY on the key. Neither changes the
               // column order, so the same 111 buffer slots apply.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((int[]) buf[13])[0] = rslt.getInt(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((int[]) buf[17])[0] = rslt.getInt(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((int[]) buf[37])[0] = rslt.getInt(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((int[]) buf[45])[0] = rslt.getInt(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((long[]) buf[47])[0] = rslt.getLong(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[49])[0] = rslt.getGXDate(26);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((string[]) buf[51])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((short[]) buf[57])[0] = rslt.getShort(30);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((short[]) buf[59])[0] = rslt.getShort(31);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((short[]) buf[61])[0] = rslt.getShort(32);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((string[]) buf[65])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((string[]) buf[67])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((string[]) buf[69])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((long[]) buf[71])[0] = rslt.getLong(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull(37);
                  ((string[]) buf[73])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[74])[0] = rslt.wasNull(38);
                  ((string[]) buf[75])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull(39);
                  ((string[]) buf[77])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull(40);
                  ((short[]) buf[79])[0] = rslt.getShort(41);
                  ((bool[]) buf[80])[0] = rslt.wasNull(41);
                  ((string[]) buf[81])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[82])[0] = rslt.wasNull(42);
                  ((long[]) buf[83])[0] = rslt.getLong(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull(43);
                  ((string[]) buf[85])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull(44);
                  ((DateTime[]) buf[87])[0] = rslt.getGXDate(45);
                  ((bool[]) buf[88])[0] = rslt.wasNull(45);
                  ((long[]) buf[89])[0] = rslt.getLong(46);
                  ((bool[]) buf[90])[0] = rslt.wasNull(46);
                  ((DateTime[]) buf[91])[0] = rslt.getGXDate(47);
                  ((bool[]) buf[92])[0] = rslt.wasNull(47);
                  ((DateTime[]) buf[93])[0] = rslt.getGXDate(48);
                  ((bool[]) buf[94])[0] = rslt.wasNull(48);
                  ((string[]) buf[95])[0] = rslt.getVarchar(49);
                  ((bool[]) buf[96])[0] = rslt.wasNull(49);
                  ((DateTime[]) buf[97])[0] = rslt.getGXDate(50);
                  ((bool[]) buf[98])[0] = rslt.wasNull(50);
                  ((short[]) buf[99])[0] = rslt.getShort(51);
                  ((bool[]) buf[100])[0] = rslt.wasNull(51);
                  ((short[]) buf[101])[0] = rslt.getShort(52);
                  ((bool[]) buf[102])[0] = rslt.wasNull(52);
                  ((string[]) buf[103])[0] = rslt.getVarchar(53);
                  ((bool[]) buf[104])[0] = rslt.wasNull(53);
                  ((string[]) buf[105])[0] = rslt.getVarchar(54);
                  ((bool[]) buf[106])[0] = rslt.wasNull(54);
                  ((short[]) buf[107])[0] = rslt.getShort(55);
                  ((bool[]) buf[108])[0] = rslt.wasNull(55);
                  ((string[]) buf[109])[0] = rslt.getVarchar(56);
                  ((bool[]) buf[110])[0] = rslt.wasNull(56);
                  // Each case returns rather than breaks, which ends the method as soon as that
                  // cursor's columns are copied.
                  return;
               // Cursors 2, 4 and 16 run the same ERPCountry lookup and return only the matched
               // code, read at a width of 3 to match @tbCountry in prmC. No null flag is needed:
               // the WHERE clause compares with equality, which is never true for a null code, so
               // a returned row always carries a non-null value.
               case 2 :
               case 4 :
               // Cursor 16 runs the same SQL as cursors 2 and 4. Having its own index lets it be
               // opened and read separately from them.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Cursors 5, 6, 7 and 14 return only the key. Cursor 5 confirms that a key exists.
               // Cursors 6 and 7 are TOP 1 queries using greater-than with ascending order and
               // less-than with descending order. With keys A, B and C and current key B, cursor 6
               // yields C and cursor 7 yields A; from C, cursor 6 finds no row.
               case 5 :
               case 6 :
               case 7 :
               // Cursor 14 has no filter and walks every ActaEntrega key in ascending order,
               // delivering one key per call into buf[0].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Cursor 11 probes ActaEntregaEvento for one row of the acta. The date comes
               // through getGXDate, the time as an 8-character string and the line number as a
               // short, none with null flags. TOP 1 limits the probe to a single row, which is all
               // that an existence check needs.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Cursors 12 and 13 share one layout: the 40-character key plus a short, which is
               // AccCodigo for accessories and ActaAnexoLinea for annexes. Like cursor 11, each
               // fetches at most one row because of TOP 1.
               case 12 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Cursor 15 lists one country's comunas in order of description. The country code
               // is read at width 3 and ComunaId at width 20. ComunaDescripcion is read through
               // getVarchar and is the only column of this cursor with a null flag, stored in
               // buf[3].
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }
   }
}
