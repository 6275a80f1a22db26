/*
 * Holds the five SQL statements for one database and copies the rows of its three queries into
 * buffers supplied by the caller. getCursors builds the statement definitions once into a shared
 * static array and wraps each one as a query or update cursor. getResults takes the same cursor
 * index and copies the current row out. The statements read active brands, insert a header row,
 * look up a brand mapping by id, insert a detail row, and read detail rows that still have an
 * empty response.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the statement definitions and row readers; the index of a cursor here is the index
   /// used in getResults.
   /// </summary>
   public class apwscaradvisor__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Definitions must exist before they are wrapped, so cursorDefinitions runs first. The
      /// returned order must match def: positions 0, 2 and 4 are row-returning queries, and
      /// positions 1 and 3 are the two INSERTs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new UpdateCursor(def[1]) ,new ForEachCursor(def[2]) ,new UpdateCursor(def[3]) ,new ForEachCursor(def[4]) };
      }

      /// <summary>
      /// Static, so all instances share one set of definitions; it is filled on the first
      /// getCursors call.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Once def is set, later calls skip the whole block and reuse the existing definitions.
         if ( def == null )
         {
            // Empty because the brand query has no placeholders; it filters on the literal
            // MarcaEstado = 0.
            Object[] prmP002R2 ;
            prmP002R2 = new Object[] {
            } ;
            Object[] prmP002R3 ;
            // One entry per placeholder of the header INSERT, in the same order. Only the first
            // three must have values. CarFechaSend, CarHoraSend and the two JSON columns are not
            // parameters; the SQL writes fixed literals into them.
            prmP002R3 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarFileName",GXType.NChar,200,0) ,
            new ParDef("@UsrCod",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@CarFechaUpload",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CarHoraUpload",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@CarEstado",GXType.Int16,1,0){Nullable=true}
            } ;
            Object[] prmP002R4 ;
            // The single value is matched for equality against MarcasCarAdvisor_id.
            prmP002R4 = new Object[] {
            new ParDef("@AV13itemCar__Cardet_brand",GXType.NVarChar,100,0)
            } ;
            Object[] prmP002R5 ;
            // Forty entries, matching the forty placeholders of the detail INSERT in order. Only
            // tbCountry, CarFolio and CarDet_vin are required. The dates travel as text of up to
            // 100 characters, and four flags are Boolean. CarDet_Envio, CarDet_Respuesta and
            // CarDet_Connected are set by literals in the SQL, so a new column needs a matching
            // entry here.
            prmP002R5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@CarDet_vin",GXType.NVarChar,100,0) ,
            new ParDef("@CarDet_modelcode",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_brand",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_modelvariant",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_deliveryDate",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_registrationDate",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_countryD",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_dealerNr",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_kdbId",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_vkId",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_employeeFirstName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_employeeLastName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_dealerReportNr",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_customerId",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_gaId",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_salutation",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_academicTitle",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_firstName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_lastName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_countryC",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_zip",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_city",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_street",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phone",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phoneCompany",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_phoneMobile",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_nameAffix",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_email",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_type",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_invoiceDate",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_crossOrderType",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_customerEventId",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@CarDet_AGENT",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@CarDet_Estado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CarDet_cupraspecialist",GXType.Boolean,4,0){Nullable=true}
            } ;
            Object[] prmP002R6 ;
            // The folio is compared with >=, so a value of 5 selects folios 5, 6 and up for that
            // country.
            prmP002R6 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV9CarFolio",GXType.Decimal,10,0)
            } ;
            // Array position is the cursor index. The queries use WITH (NOLOCK), so they read
            // without taking shared locks. The header INSERT stores the lowest value a SQL Server
            // datetime accepts in CarFechaSend. The last query returns only detail rows whose
            // CarDet_Respuesta equals the empty string.
            def= new CursorDef[] {
                new CursorDef("P002R2", "SELECT [MarcaCodigo], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaEstado] = 0 ORDER BY [MarcaCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002R3", "INSERT INTO [CargaCarAdvisor]([tbCountry], [CarFolio], [CarFileName], [UsrCod], [CarFechaUpload], [CarHoraUpload], [CarEstado], [CarFechaSend], [CarHoraSend], [CarJsonEnviado], [CarJsonRespuesta]) VALUES(@tbCountry, @CarFolio, @CarFileName, @UsrCod, @CarFechaUpload, @CarHoraUpload, @CarEstado, convert( DATETIME, '17530101', 112 ), '', '', '')", GxErrorMask.GX_NOMASK,prmP002R3)
               ,new CursorDef("P002R4", "SELECT [MarcasCarAdvisor_id], [MarcasCarAdvisor_Homologa], [tbCountry] FROM [MarcasCarAdvisor] WITH (NOLOCK) WHERE [MarcasCarAdvisor_id] = @AV13itemCar__Cardet_brand ORDER BY [MarcasCarAdvisor_id] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002R5", "INSERT INTO [CargaCarAdvisorDetalle]([tbCountry], [CarFolio], [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_AGENT], [CarDet_Estado], [CarDet_cupraspecialist], [CarDet_Envio], [CarDet_Respuesta], [CarDet_Connected]) VALUES(@tbCountry, @CarFolio, @CarDet_vin, @CarDet_modelcode, @CarDet_brand, @CarDet_modelvariant, @CarDet_deliveryDate, @CarDet_registrationDate, @CarDet_countryD, @CarDet_dealerNr, @CarDet_kdbId, @CarDet_vkId, @CarDet_employeeFirstName, @CarDet_employeeLastName, @CarDet_dealerReportNr, @CarDet_customerId, @CarDet_gaId, @CarDet_salutation, @CarDet_academicTitle, @CarDet_firstName, @CarDet_lastName, @CarDet_countryC, @CarDet_zip, @CarDet_city, @CarDet_street, @CarDet_phone, @CarDet_phoneCompany, @CarDet_phoneMobile, @CarDet_nameAffix, @CarDet_email, @CarDet_type, @CarDet_invoiceDate, @CarDet_crossOrderType, @CarDet_annualService, @CarDet_iacs, @CarDet_customerEventId, @CarDet_eMobility, @CarDet_AGENT, @CarDet_Estado, @CarDet_cupraspecialist, '', '', convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP002R5)
               ,new CursorDef("P002R6", "SELECT [CarDet_Respuesta], [CarFolio], [tbCountry], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbcountry and [CarFolio] >= @AV9CarFolio) AND (([CarDet_Respuesta] = '')) ORDER BY [tbCountry] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R6,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor at the given index into buf. Each buf slot is a
      /// one-element array owned by the caller, and slot order follows the SELECT column order.
      /// Indices 1 and 3 have no case because the INSERTs return no rows; any other index leaves
      /// buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // MarcaCodigo is read with a length of 2, and the null flag for MarcaEstado goes in
               // the third slot.
               case 0 :
                  ((string[]) buf[0])[0] = (string)rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = (short)rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // MarcasCarAdvisor_Homologa is read with length 1 and gets its own null flag.
               // tbCountry is read with length 3, the same width as its NChar(3) parameters.
               case 2 :
                  ((string[]) buf[0])[0] = (string)rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = (string)rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = (string)rslt.getString(3, 3);
                  break;
               // CarFolio is read as a long, although its parameter is declared Decimal(10,0).
               // CarDet_Respuesta and CarDet_vin are read as variable-length text.
               case 4 :
                  ((string[]) buf[0])[0] = (string)rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = (long)rslt.getLong(2);
                  ((string[]) buf[3])[0] = (string)rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = (string)rslt.getVarchar(4);
                  break;
         }
      }

      /// <summary>
      /// Does nothing; the definitions are built lazily by getCursors instead.
      /// </summary>
      public apwscaradvisor__default()
      {
      }

   }

}
