/*
 * Holds the SQL and parameter lists for the batch page's cursors, and copies result columns into
 * the page's buffers. getCursors builds 27 cursors in a fixed order, and that position is the
 * number the page passes: execute(7, ...) runs T001F11, whose results arrive through case 7 of
 * getResults. cursorDefinitions fills a static array once, shared by every instance. getResults
 * writes each column into a one-element buffer array, with each nullable value followed by its
 * null flag in the next slot, so the page's buffer layout must match these cases.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of the car-advisor batch page (CargaCarAdvisor by country and folio, with its rows
   /// in CargaCarAdvisorDetalle): row locked and read, batch locked and read, Pais (ERPCountry) and
   /// Usuario (ERPUsuario) checks, row count, batch loaded, its key, next and previous batch,
   /// insert, update, delete of batch and row, all batches and the rows of a batch.
   /// </summary>
   public class cargacaradvisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in a new cursor object. ForEachCursor serves the SELECTs;
      /// UpdateCursor serves the INSERT, UPDATE and DELETE statements at positions 14 to 16 for the
      /// batch and 21 to 23 for the rows. Reordering this list or the def array changes which
      /// statement each page call runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first, because the cursors below read def.
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3]) ,
            new ForEachCursor(def[4]) ,
            new ForEachCursor(def[5]) ,
            new ForEachCursor(def[6]) ,
            new ForEachCursor(def[7]) ,
            new ForEachCursor(def[8]) ,
            new ForEachCursor(def[9]) ,
            new ForEachCursor(def[10]) ,
            new ForEachCursor(def[11]) ,
            new ForEachCursor(def[12]) ,
            new ForEachCursor(def[13]) ,
            new UpdateCursor(def[14]) ,
            new UpdateCursor(def[15]) ,
            new UpdateCursor(def[16]) ,
            new ForEachCursor(def[17]) ,
            new ForEachCursor(def[18]) ,
            new ForEachCursor(def[19]) ,
            new ForEachCursor(def[20]) ,
            new UpdateCursor(def[21]) ,
            new UpdateCursor(def[22]) ,
            new UpdateCursor(def[23]) ,
            new ForEachCursor(def[24]) ,
            new ForEachCursor(def[25]) ,
            new ForEachCursor(def[26])
         } ;
      }

      /// <summary>
      /// Shared by all instances, and null until the first getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse the same definitions.
         if ( def == null )
         {
            // Each parameter list follows the order of the placeholders in its statement and gives
            // name, type, length and decimals. The country is 3 fixed characters, the folio 10
            // digits without decimals, and the VIN up to 100 characters. This list is the detail
            // key for T001F2.
            Object[] prmT001F2 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // The same detail key for T001F3, whose statement is identical to T001F2's.
            Object[] prmT001F3 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // The batch key pair for T001F4. The same shape serves T001F5, T001F9, T001F11,
            // T001F15, T001F16, T001F21, T001F23 and T001F30.
            Object[] prmT001F4 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            Object[] prmT001F5 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // The country alone, for the existence check in ERPCountry.
            Object[] prmT001F6 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            } ;
            // The user code is marked nullable. The page binds it as its null flag followed by the
            // value, as in {country, n36UsrCod, A36UsrCod}.
            Object[] prmT001F7 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,20,0){Nullable=true}
            } ;
            // Key for T001F9, which counts detail rows grouped by country and folio. A batch with
            // no rows has no group, so the query returns no row at all rather than 0; the COALESCE
            // only affects a row that does come back.
            Object[] prmT001F9 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Key for T001F11, which LEFT JOINs the same count to the batch. A batch without
            // detail rows therefore still comes back, with a count of 0. Load1F83 runs it as
            // cursor 7.
            Object[] prmT001F11 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // The country check again, at cursor position 8.
            Object[] prmT001F12 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            } ;
            // The user check again, at cursor position 9, bound like T001F7.
            Object[] prmT001F13 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,20,0){Nullable=true}
            } ;
            // Key for T001F15, the same row count as T001F9 at position 10.
            Object[] prmT001F15 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Key for T001F16, which returns only the key columns and so just tells whether the
            // batch exists; getEqualNoModal uses it.
            Object[] prmT001F16 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // tbCountry appears twice because T001F17 uses it in both branches of its OR, so
            // move_next passes the country twice and then the folio. Ascending order makes the
            // first row the nearest later key.
            Object[] prmT001F17 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Same layout for T001F18, whose descending order makes the first row the nearest
            // earlier key: from (ARG, 5) it returns (ARG, 4) before (ARG, 3).
            Object[] prmT001F18 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Follows the INSERT column order, so the folio comes first and the country tenth.
            // Only the folio, file name and country are not nullable; the other eight may be bound
            // as null.
            Object[] prmT001F19 = new Object[] {
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarFileName",GXType.VarChar,200,0) ,
            new ParDef("@CarFechaUpload",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CarHoraUpload",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarFechaSend",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CarHoraSend",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CarJsonEnviado",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarJsonRespuesta",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,20,0){Nullable=true}
            } ;
            // The SET values come first and the key last, matching the UPDATE. The statement never
            // changes the country or the folio.
            Object[] prmT001F20 = new Object[] {
            new ParDef("@CarFileName",GXType.VarChar,200,0) ,
            new ParDef("@CarFechaUpload",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CarHoraUpload",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarFechaSend",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CarHoraSend",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CarJsonEnviado",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarJsonRespuesta",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@UsrCod",GXType.Char,20,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Key for T001F21, whose statement touches only the CargaCarAdvisor table.
            Object[] prmT001F21 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Key for T001F23, a third copy of the row count, at position 17.
            Object[] prmT001F23 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Empty, because T001F24 reads every batch key in country and folio order.
            Object[] prmT001F24 = new Object[] {
            } ;
            // Detail key for T001F25, which reads a whole detail row.
            Object[] prmT001F25 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // Detail key for T001F26, which returns only the key columns.
            Object[] prmT001F26 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // 43 parameters in the INSERT column order: first the three key fields, which cannot
            // be null, then 40 nullable columns. Of those 40, the state is a small integer, five
            // are booleans matching the page's five checkboxes, and the rest are text up to 100
            // characters.
            Object[] prmT001F27 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0) ,
            new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_modelcode",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_brand",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_modelvariant",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_deliveryDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_registrationDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_countryD",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_dealerNr",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_AGENT",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_kdbId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_vkId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_employeeFirstName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_employeeLastName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_cupraspecialist",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_dealerReportNr",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_customerId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_gaId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_salutation",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_academicTitle",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_firstName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_lastName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_countryC",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_zip",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_city",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_street",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phone",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phoneCompany",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phoneMobile",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_nameAffix",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_email",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_type",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_invoiceDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_crossOrderType",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_customerEventId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Envio",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Respuesta",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true}
            } ;
            // The same 40 nullable columns in SET order, followed by the three key fields used by
            // the WHERE clause.
            Object[] prmT001F28 = new Object[] {
            new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_modelcode",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_brand",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_modelvariant",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_deliveryDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_registrationDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_countryD",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_dealerNr",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_AGENT",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_kdbId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_vkId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_employeeFirstName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_employeeLastName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_cupraspecialist",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_dealerReportNr",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_customerId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_gaId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_salutation",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_academicTitle",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_firstName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_lastName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_countryC",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_zip",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_city",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_street",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phone",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phoneCompany",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phoneMobile",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_nameAffix",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_email",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_type",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_invoiceDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_crossOrderType",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_customerEventId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Envio",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Respuesta",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // Detail key for deleting one row.
            Object[] prmT001F29 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // Batch key for T001F30, which lists a batch's detail keys ordered by VIN.
            Object[] prmT001F30 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // The country check again, at position 25.
            Object[] prmT001F31 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            } ;
            // The user check again, at position 26, bound the same way as T001F7.
            Object[] prmT001F32 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,20,0){Nullable=true}
            } ;
            // Array order is the cursor number the page uses. 0 and 1 read a detail row, 2 and 3 a
            // batch; 4, 8 and 25 check the country and 5, 9 and 26 the user; 6, 10 and 17 count
            // rows; 7 loads a batch with its count. 11 checks a batch key, 12 and 13 find the next
            // and previous batch, and 14 to 16 change a batch. 18 lists all batches, 19 and 20
            // read or check a detail row, 21 to 23 change a detail row, and 24 lists a batch's
            // detail keys.
            def = new CursorDef[] {
                new CursorDef("T001F2", "SELECT [tbCountry], [CarFolio], [CarDet_vin], [CarDet_Estado], [CarDet_eMobility], [CarDet_iacs], [CarDet_annualService], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_customerEventId], [CarDet_Envio], [CarDet_Respuesta], [CarDet_Connected] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin",true, GxErrorMask.GX_NOMASK, false, this,prmT001F2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F3", "SELECT [tbCountry], [CarFolio], [CarDet_vin], [CarDet_Estado], [CarDet_eMobility], [CarDet_iacs], [CarDet_annualService], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_customerEventId], [CarDet_Envio], [CarDet_Respuesta], [CarDet_Connected] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin",true, GxErrorMask.GX_NOMASK, false, this,prmT001F3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F4", "SELECT [CarFolio], [CarFileName], [CarFechaUpload], [CarHoraUpload], [CarFechaSend], [CarHoraSend], [CarEstado], [CarJsonEnviado], [CarJsonRespuesta], [tbCountry], [UsrCod] FROM [CargaCarAdvisor] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio",true, GxErrorMask.GX_NOMASK, false, this,prmT001F4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F5", "SELECT [CarFolio], [CarFileName], [CarFechaUpload], [CarHoraUpload], [CarFechaSend], [CarHoraSend], [CarEstado], [CarJsonEnviado], [CarJsonRespuesta], [tbCountry], [UsrCod] FROM [CargaCarAdvisor] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio",true, GxErrorMask.GX_NOMASK, false, this,prmT001F5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F6", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F7", "SELECT [tbCountry] FROM [ERPUsuario] WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F9", "SELECT COALESCE( T1.[CarSuma], 0) AS CarSuma FROM (SELECT COUNT(*) AS CarSuma, [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] GROUP BY [tbCountry], [CarFolio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CarFolio] = @CarFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F11", "SELECT TM1.[CarFolio], TM1.[CarFileName], TM1.[CarFechaUpload], TM1.[CarHoraUpload], TM1.[CarFechaSend], TM1.[CarHoraSend], TM1.[CarEstado], TM1.[CarJsonEnviado], TM1.[CarJsonRespuesta], TM1.[tbCountry], TM1.[UsrCod], COALESCE( T2.[CarSuma], 0) AS CarSuma FROM ([CargaCarAdvisor] TM1 LEFT JOIN (SELECT COUNT(*) AS CarSuma, [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] GROUP BY [tbCountry], [CarFolio] ) T2 ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[CarFolio] = TM1.[CarFolio]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CarFolio] = @CarFolio ORDER BY TM1.[tbCountry], TM1.[CarFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F11,100, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001F12", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F13", "SELECT [tbCountry] FROM [ERPUsuario] WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F15", "SELECT COALESCE( T1.[CarSuma], 0) AS CarSuma FROM (SELECT COUNT(*) AS CarSuma, [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] GROUP BY [tbCountry], [CarFolio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CarFolio] = @CarFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F16", "SELECT [tbCountry], [CarFolio] FROM [CargaCarAdvisor] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F17", "SELECT [tbCountry], [CarFolio] FROM [CargaCarAdvisor] WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CarFolio] > @CarFolio) ORDER BY [tbCountry], [CarFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F17,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F18", "SELECT [tbCountry], [CarFolio] FROM [CargaCarAdvisor] WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CarFolio] < @CarFolio) ORDER BY [tbCountry] DESC, [CarFolio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F18,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F19", "INSERT INTO [CargaCarAdvisor]([CarFolio], [CarFileName], [CarFechaUpload], [CarHoraUpload], [CarFechaSend], [CarHoraSend], [CarEstado], [CarJsonEnviado], [CarJsonRespuesta], [tbCountry], [UsrCod]) VALUES(@CarFolio, @CarFileName, @CarFechaUpload, @CarHoraUpload, @CarFechaSend, @CarHoraSend, @CarEstado, @CarJsonEnviado, @CarJsonRespuesta, @tbCountry, @UsrCod)", GxErrorMask.GX_NOMASK,prmT001F19)
               ,new CursorDef("T001F20", "UPDATE [CargaCarAdvisor] SET [CarFileName]=@CarFileName, [CarFechaUpload]=@CarFechaUpload, [CarHoraUpload]=@CarHoraUpload, [CarFechaSend]=@CarFechaSend, [CarHoraSend]=@CarHoraSend, [CarEstado]=@CarEstado, [CarJsonEnviado]=@CarJsonEnviado, [CarJsonRespuesta]=@CarJsonRespuesta, [UsrCod]=@UsrCod  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmT001F20)
               ,new CursorDef("T001F21", "DELETE FROM [CargaCarAdvisor]  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmT001F21)
               ,new CursorDef("T001F23", "SELECT COALESCE( T1.[CarSuma], 0) AS CarSuma FROM (SELECT COUNT(*) AS CarSuma, [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] GROUP BY [tbCountry], [CarFolio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CarFolio] = @CarFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F23,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F24", "SELECT [tbCountry], [CarFolio] FROM [CargaCarAdvisor] ORDER BY [tbCountry], [CarFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F24,100, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001F25", "SELECT [tbCountry], [CarFolio], [CarDet_vin], [CarDet_Estado], [CarDet_eMobility], [CarDet_iacs], [CarDet_annualService], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_customerEventId], [CarDet_Envio], [CarDet_Respuesta], [CarDet_Connected] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F25,11, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001F26", "SELECT [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F26,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F27", "INSERT INTO [CargaCarAdvisorDetalle]([tbCountry], [CarFolio], [CarDet_vin], [CarDet_Estado], [CarDet_eMobility], [CarDet_iacs], [CarDet_annualService], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_customerEventId], [CarDet_Envio], [CarDet_Respuesta], [CarDet_Connected]) VALUES(@tbCountry, @CarFolio, @CarDet_vin, @CarDet_Estado, @CarDet_eMobility, @CarDet_iacs, @CarDet_annualService, @CarDet_modelcode, @CarDet_brand, @CarDet_modelvariant, @CarDet_deliveryDate, @CarDet_registrationDate, @CarDet_countryD, @CarDet_dealerNr, @CarDet_AGENT, @CarDet_kdbId, @CarDet_vkId, @CarDet_employeeFirstName, @CarDet_employeeLastName, @CarDet_cupraspecialist, @CarDet_dealerReportNr, @CarDet_customerId, @CarDet_gaId, @CarDet_salutation, @CarDet_academicTitle, @CarDet_firstName, @CarDet_lastName, @CarDet_countryC, @CarDet_zip, @CarDet_city, @CarDet_street, @CarDet_phone, @CarDet_phoneCompany, @CarDet_phoneMobile, @CarDet_nameAffix, @CarDet_email, @CarDet_type, @CarDet_invoiceDate, @CarDet_crossOrderType, @CarDet_customerEventId, @CarDet_Envio, @CarDet_Respuesta, @CarDet_Connected)", GxErrorMask.GX_NOMASK,prmT001F27)
               ,new CursorDef("T001F28", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_eMobility]=@CarDet_eMobility, [CarDet_iacs]=@CarDet_iacs, [CarDet_annualService]=@CarDet_annualService, [CarDet_modelcode]=@CarDet_modelcode, [CarDet_brand]=@CarDet_brand, [CarDet_modelvariant]=@CarDet_modelvariant, [CarDet_deliveryDate]=@CarDet_deliveryDate, [CarDet_registrationDate]=@CarDet_registrationDate, [CarDet_countryD]=@CarDet_countryD, [CarDet_dealerNr]=@CarDet_dealerNr, [CarDet_AGENT]=@CarDet_AGENT, [CarDet_kdbId]=@CarDet_kdbId, [CarDet_vkId]=@CarDet_vkId, [CarDet_employeeFirstName]=@CarDet_employeeFirstName, [CarDet_employeeLastName]=@CarDet_employeeLastName, [CarDet_cupraspecialist]=@CarDet_cupraspecialist, [CarDet_dealerReportNr]=@CarDet_dealerReportNr, [CarDet_customerId]=@CarDet_customerId, [CarDet_gaId]=@CarDet_gaId, [CarDet_salutation]=@CarDet_salutation, [CarDet_academicTitle]=@CarDet_academicTitle, [CarDet_firstName]=@CarDet_firstName, [CarDet_lastName]=@CarDet_lastName, [CarDet_countryC]=@CarDet_countryC, [CarDet_zip]=@CarDet_zip, [CarDet_city]=@CarDet_city, [CarDet_street]=@CarDet_street, [CarDet_phone]=@CarDet_phone, [CarDet_phoneCompany]=@CarDet_phoneCompany, [CarDet_phoneMobile]=@CarDet_phoneMobile, [CarDet_nameAffix]=@CarDet_nameAffix, [CarDet_email]=@CarDet_email, [CarDet_type]=@CarDet_type, [CarDet_invoiceDate]=@CarDet_invoiceDate, [CarDet_crossOrderType]=@CarDet_crossOrderType, [CarDet_customerEventId]=@CarDet_customerEventId, [CarDet_Envio]=@CarDet_Envio, [CarDet_Respuesta]=@CarDet_Respuesta, [CarDet_Connected]=@CarDet_Connected  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmT001F28)
               ,new CursorDef("T001F29", "DELETE FROM [CargaCarAdvisorDetalle]  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmT001F29)
               ,new CursorDef("T001F30", "SELECT [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F30,11, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001F31", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F31,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001F32", "SELECT [tbCountry] FROM [ERPUsuario] WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F32,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Called with a cursor number, the open reader and the caller's buffers. Each buffer is a
      /// one-element array written at index 0 and cast to the type the caller allocated, so a
      /// mismatched layout fails at the cast. Column numbers are 1-based, and a nullable column's
      /// value is followed by wasNull for the same column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursors that return rows have a case. The writing cursors 14 to 16 and 21 to 23
         // match none, so any number without a case leaves the buffers unchanged.
         switch ( cursor )
         {
               // Full detail rows from T001F2, T001F3 and T001F25: 43 columns fill 83 slots. The
               // country, folio and VIN have no null flag, while each of the other 40 has a value
               // and a flag (3 + 2 × 40 = 83). The country is read as 3 fixed characters and the
               // folio as a long.
               case 0 :
               case 1 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((bool[]) buf[9])[0] = rslt.getBool(7);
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
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((string[]) buf[31])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((bool[]) buf[35])[0] = rslt.getBool(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((string[]) buf[39])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((string[]) buf[41])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((string[]) buf[43])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((string[]) buf[51])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((string[]) buf[53])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((string[]) buf[55])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((string[]) buf[57])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((string[]) buf[59])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  ((string[]) buf[61])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[62])[0] = rslt.wasNull(33);
                  ((string[]) buf[63])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[64])[0] = rslt.wasNull(34);
                  ((string[]) buf[65])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[66])[0] = rslt.wasNull(35);
                  ((string[]) buf[67])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[68])[0] = rslt.wasNull(36);
                  ((string[]) buf[69])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[70])[0] = rslt.wasNull(37);
                  ((string[]) buf[71])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[72])[0] = rslt.wasNull(38);
                  ((string[]) buf[73])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[74])[0] = rslt.wasNull(39);
                  ((string[]) buf[75])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[76])[0] = rslt.wasNull(40);
                  ((string[]) buf[77])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[78])[0] = rslt.wasNull(41);
                  ((string[]) buf[79])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[80])[0] = rslt.wasNull(42);
                  ((bool[]) buf[81])[0] = rslt.getBool(43);
                  ((bool[]) buf[82])[0] = rslt.wasNull(43);
                  // Each case returns once its columns are copied, so no case falls through into
                  // the next.
                  return;
               // Batch rows from T001F4 and T001F5: 11 columns fill 19 slots. The folio, file name
               // and country have no flag, and each of the other eight is followed by one (3 + 2 ×
               // 8 = 19). The folio comes first and the country tenth, as in the SELECT, and the
               // user code is read as 20 fixed characters.
               case 2 :
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 3);
                  ((string[]) buf[17])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
               // A single country column for T001F6, T001F7, T001F12, T001F13, T001F31 and
               // T001F32; the page only tests the cursor status for these checks.
               case 4 :
               case 5 :
               case 8 :
               case 9 :
               case 25 :
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // The row count of T001F9, T001F15 and T001F23, read as an int with its null flag.
               // CheckExtendedTable1F83 reads it as T001F9_A894CarSuma.
               case 6 :
               case 10 :
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // T001F11 fills the same 19 slots as a batch read, then puts the row count and its
               // flag in slots 19 and 20. Load1F83 copies those two into A894CarSuma and
               // n894CarSuma.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 3);
                  ((string[]) buf[17])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((int[]) buf[19])[0] = rslt.getInt(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  return;
               // Batch keys from T001F16, T001F17, T001F18 and T001F24: the country goes in slot 0
               // and the folio in slot 1. move_next reads them as T001F17_A5tbCountry and
               // T001F17_A839CarFolio.
               case 11 :
               case 12 :
               case 13 :
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Detail keys from T001F26 and T001F30: the country, the folio as a long, and the
               // VIN as text.
               case 20 :
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
