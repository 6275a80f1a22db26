/*
 * Maps the SQL statements for the ActaEntrega record and its accessory, annex and event tables
 * onto numbered cursors, and copies fetched columns back into buffers the caller supplies.
 * getCursors first makes sure the shared statement table exists. It then wraps each definition in
 * a cursor whose kind follows the statement: SELECTs get ForEachCursor, and INSERT, UPDATE and
 * DELETE get UpdateCursor. After a read cursor fetches a row, getResults is called with the same
 * index and fills typed one-element arrays, pairing nullable columns with a wasNull flag. The
 * cursor index is the only link between the definition list, the cursor array and the switch in
 * getResults, so all three must keep the same order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the acta page (viewactaentrega): 32 cursors, numbered as the page's
   /// initialize lists their buffers (0 T000R2 ... 31 T000R33): the annex and accessory lines by
   /// key, the acta by key (locked, plain, loaded), the country checks, key steps, insert, update
   /// and delete of ActaEntrega and of its lines, the events that refuse a delete, the lines of an
   /// acta and the country's comunas.
   /// </summary>
   public class viewactaentrega__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array of 32 cursors on each call, but every cursor points into the one shared
      /// def table. Position i of the returned array is backed by def[i], so index 12 (the
      /// ActaEntrega INSERT) is an UpdateCursor while index 15 (the event probe) is a
      /// ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below. On a first call def is still null, and reading
         // def[0] would throw NullReferenceException.
         cursorDefinitions();
         // Cursor kind by index: 12–14 (ActaEntrega insert, update, delete), 19–21 (accessory
         // insert, update, delete) and 25–28 (annex insert, two updates, delete) are UpdateCursor.
         // The remaining 22 indices are queries. Changing a statement from a read to a write, or
         // the reverse, means changing its wrapper here as well.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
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
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new ForEachCursor(def[30])
         ,new ForEachCursor(def[31])
       };
      }

      /// <summary>
      /// Static, so the statement table is shared by every instance of this helper.
      /// cursorDefinitions fills it only while it is null, and later calls reuse what is already
      /// there.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Creates the parameter lists and the 32 CursorDef entries. Each list belongs to the
      /// statement that names it, and its ParDef names repeat that statement's @ placeholders.
      /// Throughout, the array order follows the order in which the placeholders appear in the SQL
      /// text, including the WHERE keys that come last in UPDATE statements. Keep that order when
      /// adding or moving a parameter.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Lazy guard: the parameter lists and definitions are created only on the first pass.
         // Later calls from getCursors skip straight to returning with the existing table.
         if ( def == null )
         {
            // Key pair for one annex line: the acta key as NVarChar and the line number as Int16.
            // Neither is marked Nullable, which matches their use as equality keys in the WHERE
            // clause.
            Object[] prmT000R2 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Same two parameters as prmT000R2. T000R3 runs the identical SELECT and differs only
            // by sitting at cursor index 1.
            Object[] prmT000R3 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Acta key plus AccCodigo, the Int16 code that together with the acta key selects a
            // single accessory line.
            Object[] prmT000R4 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Copy of prmT000R4 for T000R5, which repeats the same accessory lookup under cursor
            // index 3.
            Object[] prmT000R5 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Acta key only, used by T000R6 to read the full 58-column ActaEntrega row.
            Object[] prmT000R6 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Same single key for T000R7, whose SELECT text is identical to T000R6 and T000R9.
            Object[] prmT000R7 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Country code for the ERPCountry existence check in T000R8, marked Nullable like the
            // tbCountry column written by the insert and update. Under standard SQL comparison
            // rules, a null value matches no row, so the check then returns nothing.
            Object[] prmT000R8 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,200,0){Nullable=true}
            };
            // Acta key for T000R9, a third copy of the full-row SELECT, at cursor index 7.
            Object[] prmT000R9 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Country code for T000R10, the second ERPCountry check, at cursor index 8.
            Object[] prmT000R10 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,200,0){Nullable=true}
            };
            // Acta key for T000R11, which reads back only the key column. It yields one row when
            // the acta exists and none otherwise.
            Object[] prmT000R11 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Starting key for T000R12, which takes the smallest key strictly greater than the
            // given one. With keys A10, B20 and C30 and a start of B20, it returns C30; starting
            // from C30, it returns no row.
            Object[] prmT000R12 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Starting key for T000R13, the mirror of T000R12: it takes the largest key strictly
            // smaller, so a start of B20 returns A10 and a start of A10 returns no row.
            Object[] prmT000R13 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Parameters for the ActaEntrega INSERT, in the same order as the column and VALUES
            // lists: the key first, then 57 Nullable columns ending with tbCountry, 58 in all. The
            // types mirror what getResults reads back for the same columns: Decimal ones such as
            // Acta_Folio and Acta_KM return through getLong, and Date ones through getGXDate.
            Object[] prmT000R14 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@Acta_TGT_FABFAB",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_FZGKOMM",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_MODELL",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_MODBEZ",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_MJGI",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_STAT",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_TGT_AGENT",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_CEDT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_TGT_FZGART",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_IdCliente",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_NroCliente",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Nombres",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Apellidos",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Tratamiento",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Celular",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaId",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Ciudad",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaNombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_RC13_Correo",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Direccion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Telefono",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Vendedor",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_Folio",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_Hora",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Usuario",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Estado",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_AceptaLegal",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaNotificaciones",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaOtro",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaConstancia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaGarantia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_Combustible",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_ContactoCelular",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_ContactoCorreo",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_ContactoNombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_KM",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Observacion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_PlacaPatente",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RetiraCedula",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RetiraCliente",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_RetiraNombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_TVDescripcion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_FechaReg",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerHora",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true},
            new ParDef("@Mobile_Deviceid",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_GarantiaExtendida",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Mantencion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@tbCountry",GXType.NVarChar,200,0){Nullable=true}
            };
            // UPDATE parameters: the 57 SET values in SET order, then the key last, because it
            // belongs to the trailing WHERE clause. The key itself is never in the SET list, so
            // this statement cannot change an acta's key.
            Object[] prmT000R15 = new Object[] {
            new ParDef("@Acta_TGT_FABFAB",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_FZGKOMM",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_MODELL",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_MODBEZ",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_MJGI",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_STAT",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_TGT_AGENT",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_CEDT_HDL",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_TGT_FZGART",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_IdCliente",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_NroCliente",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Nombres",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Apellidos",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Tratamiento",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Celular",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaId",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Ciudad",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaNombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_RC13_Correo",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Direccion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Telefono",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RC13_Vendedor",GXType.Int32,9,0){Nullable=true},
            new ParDef("@Acta_Folio",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_Hora",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Usuario",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Estado",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_AceptaLegal",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaNotificaciones",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaOtro",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaConstancia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_AceptaGarantia",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_Combustible",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_ContactoCelular",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_ContactoCorreo",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_ContactoNombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_KM",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_Observacion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_PlacaPatente",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RetiraCedula",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_RetiraCliente",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_RetiraNombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_TVDescripcion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_FechaReg",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,12,0){Nullable=true},
            new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true},
            new ParDef("@Acta_ServerHora",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true},
            new ParDef("@Mobile_Deviceid",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_GarantiaExtendida",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Mantencion",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@tbCountry",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Key for T000R16, which deletes the ActaEntrega row itself. Accessory and annex rows
            // have their own deletes (T000R23, T000R30), and this statement does not remove them.
            Object[] prmT000R16 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Key for T000R17, a TOP 1 probe of ActaEntregaEvento. Getting any row back means at
            // least one event exists for that acta, whatever its date or line.
            Object[] prmT000R17 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Empty because T000R18 has no WHERE clause: it lists every acta key in ascending
            // order.
            Object[] prmT000R18 = new Object[] {
            };
            // Acta key and AccCodigo for T000R19, a third copy of the full accessory-line SELECT,
            // at cursor index 17.
            Object[] prmT000R19 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Same pair for T000R20, which returns just the two key columns to test whether that
            // accessory line exists.
            Object[] prmT000R20 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Accessory INSERT: the acta key first, then the three Nullable data columns, then
            // AccCodigo last. This matches the VALUES list, where AccCodigo is the final column
            // even though it is part of the key.
            Object[] prmT000R21 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@Acta_Acc_Nombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Acc_Orden",GXType.Int16,4,0){Nullable=true},
            new ParDef("@AccTicket",GXType.Int16,4,0){Nullable=true},
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Accessory UPDATE: the three SET values first, then the two WHERE keys, with the acta
            // key before AccCodigo.
            Object[] prmT000R22 = new Object[] {
            new ParDef("@Acta_Acc_Nombre",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_Acc_Orden",GXType.Int16,4,0){Nullable=true},
            new ParDef("@AccTicket",GXType.Int16,4,0){Nullable=true},
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Both keys for T000R23, so the DELETE removes at most the one accessory line they
            // select.
            Object[] prmT000R23 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@AccCodigo",GXType.Int16,4,0)
            };
            // Acta key only: T000R24 lists that acta's accessory codes in ascending AccCodigo
            // order.
            Object[] prmT000R24 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Annex line keys for T000R25, a third copy of the full annex SELECT, at cursor index
            // 23.
            Object[] prmT000R25 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Annex line keys for T000R26, which returns only the key columns as an existence
            // check.
            Object[] prmT000R26 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Annex INSERT: the keys, then name, extension, image and the _GXI column, in that
            // order. The VALUES list puts ActaAnexoImagen before ActaAnexoImagen_GXI, while the
            // annex SELECTs read them the other way round.
            Object[] prmT000R27 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0),
            new ParDef("@ActaAnexoName",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@ActaAnexoExt",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@ActaAnexoImagen",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@ActaAnexoImagen_GXI",GXType.NVarChar,200,0){Nullable=true}
            };
            // First annex UPDATE: only name and extension, then the keys. The image columns are
            // absent, so running this statement leaves them as they are.
            Object[] prmT000R28 = new Object[] {
            new ParDef("@ActaAnexoName",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@ActaAnexoExt",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Second annex UPDATE: only the two image columns, then the keys. An image can
            // therefore be written without touching name and extension, and the reverse holds for
            // T000R28.
            Object[] prmT000R29 = new Object[] {
            new ParDef("@ActaAnexoImagen",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@ActaAnexoImagen_GXI",GXType.NVarChar,200,0){Nullable=true},
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Both keys for T000R30, so the DELETE removes at most one annex line.
            Object[] prmT000R30 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0),
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // Acta key for T000R31, which lists that acta's annex line numbers in ascending order.
            Object[] prmT000R31 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,200,0)
            };
            // Country for T000R32, which returns the comunas of that country sorted by
            // ComunaDescripcion.
            Object[] prmT000R32 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,200,0){Nullable=true}
            };
            // Country for T000R33, a third ERPCountry check, at cursor index 31.
            Object[] prmT000R33 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,200,0){Nullable=true}
            };
            // Position in this array is the cursor index used by getCursors and getResults, so
            // T000Rn sits at index n-2: T000R2 is 0, T000R17 is 15 and T000R33 is 31. Inserting or
            // removing an entry shifts every later index. Queries use the long constructor. Only
            // the multi-row lists T000R18, T000R24, T000R31 and T000R32 pass 100 where the
            // single-row lookups pass 1. Writes use the short form with just name, SQL, error mask
            // and parameters. The SQL uses SQL Server syntax: bracketed names and TOP.
            def= new CursorDef[] {
                new CursorDef("T000R2", "SELECT [Acta_TGT_FGNR], [ActaAnexoLinea], [ActaAnexoName], [ActaAnexoExt], [ActaAnexoImagen_GXI], [ActaAnexoImagen] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R3", "SELECT [Acta_TGT_FGNR], [ActaAnexoLinea], [ActaAnexoName], [ActaAnexoExt], [ActaAnexoImagen_GXI], [ActaAnexoImagen] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R4", "SELECT [Acta_TGT_FGNR], [Acta_Acc_Nombre], [Acta_Acc_Orden], [AccTicket], [AccCodigo] FROM [ActaEntregaAccesorios] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R5", "SELECT [Acta_TGT_FGNR], [Acta_Acc_Nombre], [Acta_Acc_Orden], [AccTicket], [AccCodigo] FROM [ActaEntregaAccesorios] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R6", "SELECT [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_TGT_FZGART], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Mobile_Deviceid], [Acta_Cupones_Reclamado], [Acta_GarantiaExtendida], [Acta_Mantencion], [tbCountry] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R7", "SELECT [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_TGT_FZGART], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Mobile_Deviceid], [Acta_Cupones_Reclamado], [Acta_GarantiaExtendida], [Acta_Mantencion], [tbCountry] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R8", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R9", "SELECT [Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_TGT_FZGART], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Mobile_Deviceid], [Acta_Cupones_Reclamado], [Acta_GarantiaExtendida], [Acta_Mantencion], [tbCountry] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R10", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R11", "SELECT [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R12", "SELECT TOP 1 [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE ( [Acta_TGT_FGNR] > @Acta_TGT_FGNR) ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000R13", "SELECT TOP 1 [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE ( [Acta_TGT_FGNR] < @Acta_TGT_FGNR) ORDER BY [Acta_TGT_FGNR] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R13,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000R14", "INSERT INTO [ActaEntrega]([Acta_TGT_FGNR], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_CEDT_HDL], [Acta_TGT_FZGART], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_ComunaId], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_Telefono], [Acta_RC13_Vendedor], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Usuario], [Acta_Estado], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_AceptaOtro], [Acta_AceptaConstancia], [Acta_AceptaGarantia], [Acta_Combustible], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_KM], [Acta_Observacion], [Acta_PlacaPatente], [Acta_RetiraCedula], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_NroFactura], [Acta_TVDescripcion], [Acta_FechaReg], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Ixvalio], [Mobile_Deviceid], [Acta_Cupones_Reclamado], [Acta_GarantiaExtendida], [Acta_Mantencion], [tbCountry]) VALUES(@Acta_TGT_FGNR, @Acta_TGT_FABFAB, @Acta_TGT_FZGKOMM, @Acta_TGT_MODELL, @Acta_TGT_MODBEZ, @Acta_TGT_MJGI, @Acta_TGT_STAT, @Acta_TGT_HDL, @Acta_TGT_AGENT, @Acta_CEDT_HDL, @Acta_TGT_FZGART, @Acta_RC13_IdCliente, @Acta_RC13_NroCliente, @Acta_RC13_Nombres, @Acta_RC13_Apellidos, @Acta_RC13_Tratamiento, @Acta_RC13_Celular, @Acta_RC13_ComunaId, @Acta_RC13_Ciudad, @Acta_RC13_ComunaNombre, @Acta_RC13_ComunaCarlos, @Acta_RC13_Correo, @Acta_RC13_Direccion, @Acta_RC13_Telefono, @Acta_RC13_Vendedor, @Acta_Folio, @Acta_Fecha, @Acta_Hora, @Acta_Usuario, @Acta_Estado, @Acta_AceptaLegal, @Acta_AceptaNotificaciones, @Acta_AceptaOtro, @Acta_AceptaConstancia, @Acta_AceptaGarantia, @Acta_Combustible, @Acta_ContactoCelular, @Acta_ContactoCorreo, @Acta_ContactoNombre, @Acta_KM, @Acta_Observacion, @Acta_PlacaPatente, @Acta_RetiraCedula, @Acta_RetiraCliente, @Acta_RetiraNombre, @Acta_NroFactura, @Acta_TVDescripcion, @Acta_FechaReg, @Acta_CEDT_NroFactura, @Acta_CEDT_FchFactura, @Acta_ServerFecha, @Acta_ServerHora, @Acta_Ixvalio, @Mobile_Deviceid, @Acta_Cupones_Reclamado, @Acta_GarantiaExtendida, @Acta_Mantencion, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000R14)
               ,new CursorDef("T000R15", "UPDATE [ActaEntrega] SET [Acta_TGT_FABFAB]=@Acta_TGT_FABFAB, [Acta_TGT_FZGKOMM]=@Acta_TGT_FZGKOMM, [Acta_TGT_MODELL]=@Acta_TGT_MODELL, [Acta_TGT_MODBEZ]=@Acta_TGT_MODBEZ, [Acta_TGT_MJGI]=@Acta_TGT_MJGI, [Acta_TGT_STAT]=@Acta_TGT_STAT, [Acta_TGT_HDL]=@Acta_TGT_HDL, [Acta_TGT_AGENT]=@Acta_TGT_AGENT, [Acta_CEDT_HDL]=@Acta_CEDT_HDL, [Acta_TGT_FZGART]=@Acta_TGT_FZGART, [Acta_RC13_IdCliente]=@Acta_RC13_IdCliente, [Acta_RC13_NroCliente]=@Acta_RC13_NroCliente, [Acta_RC13_Nombres]=@Acta_RC13_Nombres, [Acta_RC13_Apellidos]=@Acta_RC13_Apellidos, [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento, [Acta_RC13_Celular]=@Acta_RC13_Celular, [Acta_RC13_ComunaId]=@Acta_RC13_ComunaId, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_RC13_ComunaCarlos]=@Acta_RC13_ComunaCarlos, [Acta_RC13_Correo]=@Acta_RC13_Correo, [Acta_RC13_Direccion]=@Acta_RC13_Direccion, [Acta_RC13_Telefono]=@Acta_RC13_Telefono, [Acta_RC13_Vendedor]=@Acta_RC13_Vendedor, [Acta_Folio]=@Acta_Folio, [Acta_Fecha]=@Acta_Fecha, [Acta_Hora]=@Acta_Hora, [Acta_Usuario]=@Acta_Usuario, [Acta_Estado]=@Acta_Estado, [Acta_AceptaLegal]=@Acta_AceptaLegal, [Acta_AceptaNotificaciones]=@Acta_AceptaNotificaciones, [Acta_AceptaOtro]=@Acta_AceptaOtro, [Acta_AceptaConstancia]=@Acta_AceptaConstancia, [Acta_AceptaGarantia]=@Acta_AceptaGarantia, [Acta_Combustible]=@Acta_Combustible, [Acta_ContactoCelular]=@Acta_ContactoCelular, [Acta_ContactoCorreo]=@Acta_ContactoCorreo, [Acta_ContactoNombre]=@Acta_ContactoNombre, [Acta_KM]=@Acta_KM, [Acta_Observacion]=@Acta_Observacion, [Acta_PlacaPatente]=@Acta_PlacaPatente, [Acta_RetiraCedula]=@Acta_RetiraCedula, [Acta_RetiraCliente]=@Acta_RetiraCliente, [Acta_RetiraNombre]=@Acta_RetiraNombre, [Acta_NroFactura]=@Acta_NroFactura, [Acta_TVDescripcion]=@Acta_TVDescripcion, [Acta_FechaReg]=@Acta_FechaReg, [Acta_CEDT_NroFactura]=@Acta_CEDT_NroFactura, [Acta_CEDT_FchFactura]=@Acta_CEDT_FchFactura, [Acta_ServerFecha]=@Acta_ServerFecha, [Acta_ServerHora]=@Acta_ServerHora, [Acta_Ixvalio]=@Acta_Ixvalio, [Mobile_Deviceid]=@Mobile_Deviceid, [Acta_Cupones_Reclamado]=@Acta_Cupones_Reclamado, [Acta_GarantiaExtendida]=@Acta_GarantiaExtendida, [Acta_Mantencion]=@Acta_Mantencion, [tbCountry]=@tbCountry WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmT000R15)
               ,new CursorDef("T000R16", "DELETE FROM [ActaEntrega]  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmT000R16)
               ,new CursorDef("T000R17", "SELECT TOP 1 [Acta_TGT_FGNR], [Acta_EventoFecha], [Acta_EventoHora], [Acta_EventoLinea] FROM [ActaEntregaEvento] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R17,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000R18", "SELECT [Acta_TGT_FGNR] FROM [ActaEntrega] ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R18,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R19", "SELECT [Acta_TGT_FGNR], [Acta_Acc_Nombre], [Acta_Acc_Orden], [AccTicket], [AccCodigo] FROM [ActaEntregaAccesorios] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R19,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R20", "SELECT [Acta_TGT_FGNR], [AccCodigo] FROM [ActaEntregaAccesorios] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R20,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R21", "INSERT INTO [ActaEntregaAccesorios]([Acta_TGT_FGNR], [Acta_Acc_Nombre], [Acta_Acc_Orden], [AccTicket], [AccCodigo]) VALUES(@Acta_TGT_FGNR, @Acta_Acc_Nombre, @Acta_Acc_Orden, @AccTicket, @AccCodigo)", GxErrorMask.GX_NOMASK,prmT000R21)
               ,new CursorDef("T000R22", "UPDATE [ActaEntregaAccesorios] SET [Acta_Acc_Nombre]=@Acta_Acc_Nombre, [Acta_Acc_Orden]=@Acta_Acc_Orden, [AccTicket]=@AccTicket WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo", GxErrorMask.GX_NOMASK,prmT000R22)
               ,new CursorDef("T000R23", "DELETE FROM [ActaEntregaAccesorios]  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo", GxErrorMask.GX_NOMASK,prmT000R23)
               ,new CursorDef("T000R24", "SELECT [Acta_TGT_FGNR], [AccCodigo] FROM [ActaEntregaAccesorios] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR], [AccCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R24,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R25", "SELECT [Acta_TGT_FGNR], [ActaAnexoLinea], [ActaAnexoName], [ActaAnexoExt], [ActaAnexoImagen_GXI], [ActaAnexoImagen] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R25,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R26", "SELECT [Acta_TGT_FGNR], [ActaAnexoLinea] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R26,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R27", "INSERT INTO [ActaEntregaAnexos]([Acta_TGT_FGNR], [ActaAnexoLinea], [ActaAnexoName], [ActaAnexoExt], [ActaAnexoImagen], [ActaAnexoImagen_GXI]) VALUES(@Acta_TGT_FGNR, @ActaAnexoLinea, @ActaAnexoName, @ActaAnexoExt, @ActaAnexoImagen, @ActaAnexoImagen_GXI)", GxErrorMask.GX_NOMASK,prmT000R27)
               ,new CursorDef("T000R28", "UPDATE [ActaEntregaAnexos] SET [ActaAnexoName]=@ActaAnexoName, [ActaAnexoExt]=@ActaAnexoExt WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea", GxErrorMask.GX_NOMASK,prmT000R28)
               ,new CursorDef("T000R29", "UPDATE [ActaEntregaAnexos] SET [ActaAnexoImagen]=@ActaAnexoImagen, [ActaAnexoImagen_GXI]=@ActaAnexoImagen_GXI WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea", GxErrorMask.GX_NOMASK,prmT000R29)
               ,new CursorDef("T000R30", "DELETE FROM [ActaEntregaAnexos]  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea", GxErrorMask.GX_NOMASK,prmT000R30)
               ,new CursorDef("T000R31", "SELECT [Acta_TGT_FGNR], [ActaAnexoLinea] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR], [ActaAnexoLinea] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R31,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R32", "SELECT [tbCountry], [ComunaId], [ComunaDescripcion] FROM [Comuna] WHERE [tbCountry] = @tbCountry ORDER BY [ComunaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R32,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000R33", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000R33,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. Each buf[i] is a one-element array whose
      /// element type must match the getter used: string for getVarchar, short for getShort, int
      /// for getInt, long for getLong, DateTime for getGXDate and bool for wasNull. A different
      /// array type makes the cast throw InvalidCastException. Getter column numbers start at 1 and
      /// follow the SELECT list; buf slots start at 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cases are grouped by result shape rather than by table, so cursors whose SELECT lists
         // are identical share one body. Indices not listed, which include all ten UpdateCursor
         // positions, skip the switch and leave buf untouched.
         switch ( cursor )
         {
               // Annex row shape (T000R2, T000R3, T000R25): the key and line number with no null
               // flag in buf[0] and buf[1]. Then come four nullable text columns, each followed by
               // its wasNull flag, filling buf[2] through buf[9].
               case 0 :
               case 1 :
               // Column 5 is ActaAnexoImagen_GXI and column 6 is ActaAnexoImagen, following the
               // SELECT order. So buf[6] holds the _GXI value and buf[8] holds the image, the
               // reverse of the INSERT parameter order.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // Accessory row shape (T000R4, T000R5, T000R19): the key in buf[0], then name,
               // order and ticket with null flags in buf[2], buf[4] and buf[6]. AccCodigo comes
               // last in buf[7] without a flag, because the SELECT lists the code column fifth.
               case 2 :
               case 3 :
               // Orden, Ticket and Codigo are bound as Int16 and read with getShort into short
               // slots. A value outside the short range could not be held in these buffers.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  return;
               // Full ActaEntrega row (T000R6, T000R7, T000R9). Column 1, the key, has no flag.
               // Each of the other 57 columns takes a value slot and a flag slot, so column n (n
               // from 2) lands in buf[2n-3] with its flag in buf[2n-2]. That gives 115 slots,
               // buf[0] to buf[114]; column 58, tbCountry, is buf[113].
               case 4 :
               // Date columns 27, 48, 50, 51 and 53 go through getGXDate into DateTime slots. The
               // Int32 columns 8, 10, 21 and 25 use getInt, and the Int16 columns 31–36, 44 and 55
               // use getShort.
               case 5 :
               // The Decimal columns Acta_Folio (26), Acta_KM (40), Acta_NroFactura (46) and
               // Acta_CEDT_NroFactura (49) are read with getLong into long slots. Worked example:
               // Acta_KM is column 40, so it goes to buf[2·40-3] = buf[77], with its flag in
               // buf[78].
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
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
                  ((string[]) buf[37])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((int[]) buf[47])[0] = rslt.getInt(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((long[]) buf[49])[0] = rslt.getLong(26);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[51])[0] = rslt.getGXDate(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((short[]) buf[59])[0] = rslt.getShort(31);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((short[]) buf[61])[0] = rslt.getShort(32);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((short[]) buf[65])[0] = rslt.getShort(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((short[]) buf[67])[0] = rslt.getShort(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((short[]) buf[69])[0] = rslt.getShort(36);
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((string[]) buf[71])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull(37);
                  ((string[]) buf[73])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[74])[0] = rslt.wasNull(38);
                  ((string[]) buf[75])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull(39);
                  ((long[]) buf[77])[0] = rslt.getLong(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull(40);
                  ((string[]) buf[79])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[80])[0] = rslt.wasNull(41);
                  ((string[]) buf[81])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[82])[0] = rslt.wasNull(42);
                  ((string[]) buf[83])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull(43);
                  ((short[]) buf[85])[0] = rslt.getShort(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull(44);
                  ((string[]) buf[87])[0] = rslt.getVarchar(45);
                  ((bool[]) buf[88])[0] = rslt.wasNull(45);
                  ((long[]) buf[89])[0] = rslt.getLong(46);
                  ((bool[]) buf[90])[0] = rslt.wasNull(46);
                  ((string[]) buf[91])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[92])[0] = rslt.wasNull(47);
                  ((DateTime[]) buf[93])[0] = rslt.getGXDate(48);
                  ((bool[]) buf[94])[0] = rslt.wasNull(48);
                  ((long[]) buf[95])[0] = rslt.getLong(49);
                  ((bool[]) buf[96])[0] = rslt.wasNull(49);
                  ((DateTime[]) buf[97])[0] = rslt.getGXDate(50);
                  ((bool[]) buf[98])[0] = rslt.wasNull(50);
                  ((DateTime[]) buf[99])[0] = rslt.getGXDate(51);
                  ((bool[]) buf[100])[0] = rslt.wasNull(51);
                  ((string[]) buf[101])[0] = rslt.getVarchar(52);
                  ((bool[]) buf[102])[0] = rslt.wasNull(52);
                  ((DateTime[]) buf[103])[0] = rslt.getGXDate(53);
                  ((bool[]) buf[104])[0] = rslt.wasNull(53);
                  ((string[]) buf[105])[0] = rslt.getVarchar(54);
                  ((bool[]) buf[106])[0] = rslt.wasNull(54);
                  ((short[]) buf[107])[0] = rslt.getShort(55);
                  ((bool[]) buf[108])[0] = rslt.wasNull(55);
                  ((string[]) buf[109])[0] = rslt.getVarchar(56);
                  ((bool[]) buf[110])[0] = rslt.wasNull(56);
                  ((string[]) buf[111])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[112])[0] = rslt.wasNull(57);
                  ((string[]) buf[113])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[114])[0] = rslt.wasNull(58);
                  return;
               // Single-string shape shared by seven queries: the ERPCountry checks (T000R8,
               // T000R10, T000R33), the key existence test T000R11, the next and previous key
               // probes T000R12 and T000R13, and the key list T000R18. Only buf[0] is written.
               case 6 :
               case 8 :
               case 9 :
               case 10 :
               case 11 :
               case 16 :
               // For the country checks and T000R11, the value returned equals the parameter,
               // since the WHERE compares that one column. What those cursors add is whether a row
               // came back at all.
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Event probe T000R17: key, event date, event time and line number go to
               // buf[0]..buf[3]. No wasNull call is made for any of them, so no null flag is
               // produced for this cursor.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Key-pair shape: the acta key plus a short second key. It serves the accessory
               // check and list (T000R20, T000R24) and the annex check and list (T000R26,
               // T000R31). For T000R24 the short is AccCodigo; for T000R31 it is ActaAnexoLinea.
               case 18 :
               case 22 :
               case 24 :
               // Each call overwrites buf[0] and buf[1] with the current row. Nothing here
               // accumulates rows, so for the two list cursors the caller must use each row before
               // the next fetch.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Comuna list T000R32: tbCountry and ComunaId go into buf[0] and buf[1] without
               // flags. ComunaDescripcion, the sort column, follows with its wasNull flag in
               // buf[3].
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }
   }
}
