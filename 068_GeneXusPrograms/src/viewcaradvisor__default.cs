/*
 * Holds the SQL text and parameter lists for eleven numbered cursors over CargaCarAdvisorDetalle
 * rows, which are keyed by country, folio and VIN, and over their CargaCarAdvisor batch. It also
 * copies fetched columns back into caller buffers. A caller first gets the cursor array from
 * getCursors, which builds the shared static definition table once; each cursor's position in that
 * array is the number later passed to getResults. Cursors 0 to 6 and 10 are queries, while 7, 8
 * and 9 insert, update and delete a row and return no columns. getResults unpacks the current row
 * of a query cursor into one-element arrays whose order and types must match that cursor's SELECT
 * list.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of the car-advisor row page (CargaCarAdvisorDetalle by country, folio and VIN):
   /// the row locked and read, its batch (CargaCarAdvisor), the row loaded, its key, the next and
   /// previous VIN of the batch, insert, update, delete and the batch's VINs.
   /// </summary>
   public class viewcaradvisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed, then wraps each one in a cursor object: queries become
      /// ForEachCursor and the three write statements become UpdateCursor. A cursor's position in
      /// the returned array is its cursor number, so reordering entries here or in def shifts every
      /// getResults case and every caller that opens a cursor by number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until the first call fills it.
         cursorDefinitions();
         // Indices 7, 8 and 9 hold the insert, update and delete, and each gets an UpdateCursor;
         // every other index reads rows through a ForEachCursor.
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3]) ,
            new ForEachCursor(def[4]) ,
            new ForEachCursor(def[5]) ,
            new ForEachCursor(def[6]) ,
            new UpdateCursor(def[7]) ,
            new UpdateCursor(def[8]) ,
            new UpdateCursor(def[9]) ,
            new ForEachCursor(def[10])
         } ;
      }

      /// <summary>
      /// Static, so every instance of this class shares it; it is built on the first getCursors
      /// call and reused unchanged afterwards.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Fills def only while it is still null, so later calls return without work. Each parameter
      /// array lists its ParDef entries in the order the placeholders appear in the SQL that uses
      /// it, so moving a placeholder in the text means moving the matching entry too.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips the rebuild when an earlier call already filled the table.
         if ( def == null )
         {
            // Full row key: country as three fixed characters, folio as a ten-digit decimal with
            // no fraction, and VIN of up to one hundred characters. Cursors 0, 1, 3 and 4 and the
            // delete at index 9 use it, and all of them filter on these three columns in this
            // order.
            Object[] prmT001H2;
            prmT001H2 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // Batch key without a VIN, used by the batch existence check at cursor 2 and by the
            // ordered list of a batch's VINs at cursor 10.
            Object[] prmT001H4;
            prmT001H4 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Holds the same three keys with VIN first, because cursors 5 and 6 test the VIN
            // comparison before country and folio in their WHERE text.
            Object[] prmT001H7;
            prmT001H7 = new Object[] {
            new ParDef("@CarDet_vin",GXType.VarChar,100,0) ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Insert parameters: 41 entries in INSERT column order, with VIN first, then the 38
            // data columns, then country and folio. Only the data columns are marked Nullable, so
            // only they may be bound as null, and the three key values must be supplied.
            Object[] prmT001H9;
            prmT001H9 = new Object[] {
            new ParDef("@CarDet_vin",GXType.VarChar,100,0) ,
            new ParDef("@CarDet_modelcode",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_brand",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_modelvariant",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_deliveryDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true} ,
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
            new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_customerEventId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_Estado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0)
            } ;
            // Update parameters: the 38 SET values come first, then country, folio and VIN for the
            // WHERE clause. The key columns appear only in the WHERE, so this statement cannot
            // change a row's country, folio or VIN; it overwrites every other column of the
            // matched row, including with nulls.
            Object[] prmT001H10;
            prmT001H10 = new Object[] {
            new ParDef("@CarDet_modelcode",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_brand",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_modelvariant",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_deliveryDate",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true} ,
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
            new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_customerEventId",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_Estado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.VarChar,100,0)
            } ;
            // Each entry's index here is its cursor number. 0 reads the whole row WITH (UPDLOCK),
            // so SQL Server holds an update lock on it until the transaction ends; 1 reads it
            // unlocked; 3 adds an ORDER BY and a row count of 100 instead of 1; 4 only confirms
            // that the key exists. 5 and 6 give the neighbouring VIN in the same batch: with VINs
            // A, B, C and B given, 5 yields C and 6 yields A; given C, 5 yields no row.
            def = new CursorDef[] {
                new CursorDef("T001H2", "SELECT [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_Connected], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_Estado], [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001H3", "SELECT [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_Connected], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_Estado], [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001H4", "SELECT [tbCountry] FROM [CargaCarAdvisor] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001H5", "SELECT [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_Connected], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_Estado], [tbCountry], [CarFolio] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001H6", "SELECT [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001H7", "SELECT [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WHERE [CarDet_vin] > @CarDet_vin AND [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001H8", "SELECT [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WHERE [CarDet_vin] < @CarDet_vin AND [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio ORDER BY [tbCountry] DESC, [CarFolio] DESC, [CarDet_vin] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001H9", "INSERT INTO [CargaCarAdvisorDetalle]([CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_Connected], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_AGENT], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_cupraspecialist], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_Estado], [tbCountry], [CarFolio]) VALUES(@CarDet_vin, @CarDet_modelcode, @CarDet_brand, @CarDet_modelvariant, @CarDet_deliveryDate, @CarDet_Connected, @CarDet_registrationDate, @CarDet_countryD, @CarDet_dealerNr, @CarDet_AGENT, @CarDet_kdbId, @CarDet_vkId, @CarDet_employeeFirstName, @CarDet_employeeLastName, @CarDet_cupraspecialist, @CarDet_dealerReportNr, @CarDet_customerId, @CarDet_gaId, @CarDet_salutation, @CarDet_academicTitle, @CarDet_firstName, @CarDet_lastName, @CarDet_countryC, @CarDet_zip, @CarDet_city, @CarDet_street, @CarDet_phone, @CarDet_phoneCompany, @CarDet_phoneMobile, @CarDet_nameAffix, @CarDet_email, @CarDet_type, @CarDet_invoiceDate, @CarDet_crossOrderType, @CarDet_annualService, @CarDet_iacs, @CarDet_customerEventId, @CarDet_eMobility, @CarDet_Estado, @tbCountry, @CarFolio)", GxErrorMask.GX_NOMASK,prmT001H9)
               ,new CursorDef("T001H10", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_modelcode]=@CarDet_modelcode, [CarDet_brand]=@CarDet_brand, [CarDet_modelvariant]=@CarDet_modelvariant, [CarDet_deliveryDate]=@CarDet_deliveryDate, [CarDet_Connected]=@CarDet_Connected, [CarDet_registrationDate]=@CarDet_registrationDate, [CarDet_countryD]=@CarDet_countryD, [CarDet_dealerNr]=@CarDet_dealerNr, [CarDet_AGENT]=@CarDet_AGENT, [CarDet_kdbId]=@CarDet_kdbId, [CarDet_vkId]=@CarDet_vkId, [CarDet_employeeFirstName]=@CarDet_employeeFirstName, [CarDet_employeeLastName]=@CarDet_employeeLastName, [CarDet_cupraspecialist]=@CarDet_cupraspecialist, [CarDet_dealerReportNr]=@CarDet_dealerReportNr, [CarDet_customerId]=@CarDet_customerId, [CarDet_gaId]=@CarDet_gaId, [CarDet_salutation]=@CarDet_salutation, [CarDet_academicTitle]=@CarDet_academicTitle, [CarDet_firstName]=@CarDet_firstName, [CarDet_lastName]=@CarDet_lastName, [CarDet_countryC]=@CarDet_countryC, [CarDet_zip]=@CarDet_zip, [CarDet_city]=@CarDet_city, [CarDet_street]=@CarDet_street, [CarDet_phone]=@CarDet_phone, [CarDet_phoneCompany]=@CarDet_phoneCompany, [CarDet_phoneMobile]=@CarDet_phoneMobile, [CarDet_nameAffix]=@CarDet_nameAffix, [CarDet_email]=@CarDet_email, [CarDet_type]=@CarDet_type, [CarDet_invoiceDate]=@CarDet_invoiceDate, [CarDet_crossOrderType]=@CarDet_crossOrderType, [CarDet_annualService]=@CarDet_annualService, [CarDet_iacs]=@CarDet_iacs, [CarDet_customerEventId]=@CarDet_customerEventId, [CarDet_eMobility]=@CarDet_eMobility, [CarDet_Estado]=@CarDet_Estado  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmT001H10)
               ,new CursorDef("T001H11", "DELETE FROM [CargaCarAdvisorDetalle]  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmT001H2)
               ,new CursorDef("T001H12", "SELECT [tbCountry], [CarFolio], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H4,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a query cursor into buf, where each element is a one-element
      /// array of that column's type and only slot 0 is written. The cast on each element must
      /// match the array the caller passed, or it throws InvalidCastException. Column numbers given
      /// to rslt start at 1 and follow the SELECT list of the cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers 7, 8 and 9, and any number without a case, leave the switch without
         // writing to buf, since the write statements return no columns.
         switch ( cursor )
         {
               // Cursors 0, 1 and 3 share the 41-column SELECT list, so one layout serves all
               // three. VIN goes to buf[0], and each of columns 2 to 39 takes two slots, its value
               // and its wasNull flag. Column k therefore lands in buf[2k-3] with its flag in
               // buf[2k-2]: column 2 uses buf[1] and buf[2], and column 39 uses buf[75] and
               // buf[76]. Country and folio then fill buf[77] and buf[78].
               case 0 :
               // Uses the layout of case 0, because its SELECT differs only in having no lock
               // hint.
               case 1 :
               // Its ORDER BY changes only the row order, not the column list, so the same mapping
               // applies.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((bool[]) buf[9])[0] = rslt.getBool(6);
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
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((bool[]) buf[27])[0] = rslt.getBool(15);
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
                  ((string[]) buf[39])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((string[]) buf[49])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((string[]) buf[51])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((string[]) buf[59])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((string[]) buf[61])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((string[]) buf[63])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((string[]) buf[65])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((bool[]) buf[67])[0] = rslt.getBool(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((bool[]) buf[69])[0] = rslt.getBool(36);
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((string[]) buf[71])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull(37);
                  ((bool[]) buf[73])[0] = rslt.getBool(38);
                  ((bool[]) buf[74])[0] = rslt.wasNull(38);
                  ((short[]) buf[75])[0] = rslt.getShort(39);
                  ((bool[]) buf[76])[0] = rslt.wasNull(39);
                  ((string[]) buf[77])[0] = rslt.getString(40, 3);
                  ((long[]) buf[78])[0] = rslt.getLong(41);
                  // VIN, country and folio are read without a wasNull flag, unlike the 38 data
                  // columns. Country is read as a fixed three-character string to match its
                  // Char(3) parameter. Folio has at most ten digits and no fraction, for example
                  // 9,999,999,999, so it fits in the long it is read into.
                  return;
               // Cursor 2 selects only the batch's country, so fetching a row at all shows that
               // the CargaCarAdvisor batch exists.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  // Returns at once, so no other slot of buf is written for this cursor.
                  return;
               // Cursors 4, 5, 6 and 10 each select only country, folio and VIN in that order.
               // This differs from the full-row layout, where VIN sits first at buf[0].
               case 4 :
               // For cursor 5, the country and folio read back always equal the ones passed in,
               // because its WHERE fixes them; only the VIN is new.
               case 5 :
               // Cursor 6 returns the nearest smaller VIN in the same three-slot layout.
               case 6 :
               // Cursor 10 can return many rows, one per VIN of the batch in ascending order. Each
               // fetch overwrites the same three slots, so a caller must read them before moving
               // to the next row.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  // Ends after filling buf[0] to buf[2], and any further slots in buf keep their
                  // earlier contents.
                  return;
         }
      }

   }

}
