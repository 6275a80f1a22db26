/*
 * Builds and runs the two queries behind pbajacaradvisor, and reads their rows back into the
 * caller's buffer arrays. The first is a fixed lookup of a user's brands in ERPUsuarioMarcas for
 * one country. The second joins detail rows of CargaCarAdvisorDetalle to their header in
 * CargaCarAdvisor. Its SQL text is rebuilt on each call by getDynamicStatement through
 * conditional_P002Z3, which adds a WHERE clause only for each filter that is filled in. It also
 * returns a skip array whose positions line up with the parameter list declared for that cursor in
 * cursorDefinitions. getResults copies every column, and for nullable columns its null flag, into
 * the buffers by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of pbajacaradvisor: the user's brands (ERPUsuarioMarcas) and the rows it writes,
   /// with the filters of consultacaradvisorenviado (each left out when empty) and, for a profile
   /// other than ADM, only the rows of the user's brands.
   /// </summary>
   public class pbajacaradvisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a three-element array: the SQL text, a skip array with one entry per parameter of
      /// P002Z3, and name/value pairs for the brand placeholders. For a profile other than ADM,
      /// rows are limited to the given brands and to the caller's own user code. Every other filter
      /// adds its clause only when it holds a value.
      /// </summary>
      protected Object[] conditional_P002Z3( IGxContext context ,
                                             GxSimpleCollection<string> AV19fabfab ,
                                             long AV16CarFolio ,
                                             string AV13CarDet_vin ,
                                             string AV10CarDet_customerId ,
                                             string AV11CarDet_dealerNr ,
                                             string AV15CarFileName ,
                                             string AV12CarDet_firstName ,
                                             DateTime AV14CarFechaSend ,
                                             string AV21usrPerfil ,
                                             string AV9CarDet_customerEventId ,
                                             DateTime AV24Fecha )
      {
         // Filled by AddWhere from the base class, one condition per call. The finished text is
         // appended straight after the FROM part of the query.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Thirteen entries, matched by index to the thirteen ParDefs of P002Z3. An entry set to 1
         // marks a parameter whose clause was left out. Entry 0 (country) is never set, because
         // the country clause is always added.
         short[] GXv_int1 = new short[13];
         Object[] GXv_Object2 = new Object[3];
         // The inner join matches on both tbCountry and CarFolio, so each detail row carries its
         // own header's file name, user and dates.
         string scmdbuf = "SELECT T1.[CarDet_brand], T1.[CarDet_customerEventId], T2.[UsrCod], T2.[CarFechaUpload], T1.[CarDet_lastName], T1.[CarDet_firstName], T2.[CarFileName], T1.[CarDet_AGENT], T1.[CarDet_dealerNr], T1.[CarDet_customerId], T1.[CarDet_vin], T1.[CarFolio], T1.[tbCountry], T1.[CarDet_modelcode], T1.[CarDet_modelvariant], T1.[CarDet_deliveryDate], T1.[CarDet_Connected], T1.[CarDet_registrationDate], T1.[CarDet_countryD], T1.[CarDet_kdbId], T1.[CarDet_vkId], T1.[CarDet_employeeFirstName], T1.[CarDet_employeeLastName], T1.[CarDet_dealerReportNr], T1.[CarDet_gaId], T1.[CarDet_salutation], T1.[CarDet_academicTitle], T1.[CarDet_countryC], T1.[CarDet_zip], T1.[CarDet_city], T1.[CarDet_street], T1.[CarDet_phone], T1.[CarDet_phoneCompany], T1.[CarDet_phoneMobile], T1.[CarDet_nameAffix], T1.[CarDet_email], T1.[CarDet_type], T1.[CarDet_invoiceDate], T1.[CarDet_crossOrderType], T1.[CarDet_annualService], T1.[CarDet_iacs], T1.[CarDet_eMobility], T1.[CarDet_Estado] FROM ([CargaCarAdvisorDetalle] T1 INNER JOIN [CargaCarAdvisor] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CarFolio] = T1.[CarFolio])";
         // The country filter has no empty case: it is added on every call.
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV8tbCountry)");
         // Two slots per brand, holding the placeholder name and then the trimmed value. For
         // brands X and Y, the list becomes "@fabfab0, @fabfab1" and the slots become
         // ["@fabfab0","X","@fabfab1","Y"]. For ADM the array keeps its size but stays
         // null-filled.
         Object[] GXv_fab = new Object[2*AV19fabfab.Count];
         // StrCmp is an exact comparison, so only the profile string ADM skips the brand and user
         // restriction.
         if ( StringUtil.StrCmp(AV21usrPerfil, "ADM") != 0 )
         {
            System.Text.StringBuilder sList = new System.Text.StringBuilder();
            for ( int i = 0 ; i < AV19fabfab.Count ; i++ )
            {
               sList.Append((i > 0 ? ", " : "") + "@fabfab" + i);
               GXv_fab[2*i] = "@fabfab" + i;
               GXv_fab[2*i+1] = StringUtil.RTrim( AV19fabfab[i]);
            }
            // A user with an empty brand list gets "(1 = 0)", so no rows come back, rather than an
            // empty IN () that SQL would reject.
            AddWhere(sWhereString, ((AV19fabfab.Count == 0) ? "(1 = 0)" : "(T1.[CarDet_brand] IN ("+sList.ToString()+"))"));
         }
         // A folio of 0 means "no folio filter". Any other value must match exactly.
         if ( ! (0==AV16CarFolio) )
         {
            AddWhere(sWhereString, "(T1.[CarFolio] = @AV16CarFolio)");
         }
         else
         {
            // Skips the @AV16CarFolio parameter so that it is not bound to a clause that was not
            // written.
            GXv_int1[1] = 1;
         }
         Like(sWhereString, GXv_int1, 2, AV13CarDet_vin, "(T1.[CarDet_vin] like @lV13CarDet_vin)");
         Like(sWhereString, GXv_int1, 3, AV10CarDet_customerId, "(T1.[CarDet_customerId] like @lV10CarDet_customerId)");
         // One typed value is matched against either the dealer number or the agent column, so it
         // needs two placeholders: parameter slots 4 and 5.
         Like(sWhereString, GXv_int1, 4, AV11CarDet_dealerNr, "(T1.[CarDet_dealerNr] like @lV11CarDet_dealerNr or T1.[CarDet_AGENT] like @lV11CarDet_dealerNr1)");
         // Copies the skip mark from slot 4 to slot 5, so both dealer placeholders are bound or
         // skipped together.
         GXv_int1[5] = GXv_int1[4];
         Like(sWhereString, GXv_int1, 6, AV15CarFileName, "(T2.[CarFileName] like @lV15CarFileName)");
         // Same pattern as the dealer filter: the value is checked against first or last name
         // through slots 7 and 8.
         Like(sWhereString, GXv_int1, 7, AV12CarDet_firstName, "(T1.[CarDet_firstName] like @lV12CarDet_firstName or T1.[CarDet_lastName] like @lV12CarDet_firstName1)");
         GXv_int1[8] = GXv_int1[7];
         // DateTime.MinValue stands for an empty date, so the send-date equality clause is left
         // out in that case.
         if ( ! (DateTime.MinValue==AV14CarFechaSend) )
         {
            AddWhere(sWhereString, "(T2.[CarFechaSend] = @AV14CarFechaSend)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Outside ADM, rows are also limited to uploads whose header UsrCod equals the bound user
         // code.
         if ( StringUtil.StrCmp(AV21usrPerfil, "ADM") != 0 )
         {
            AddWhere(sWhereString, "(T2.[UsrCod] = @AV20usrcod)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         Like(sWhereString, GXv_int1, 11, AV9CarDet_customerEventId, "(T1.[CarDet_customerEventId] like @lV9CarDet_customerEventId)");
         // The upload-date filter is inclusive (>=). With an empty date it is skipped through slot
         // 12.
         if ( ! (DateTime.MinValue==AV24Fecha) )
         {
            AddWhere(sWhereString, "(T2.[CarFechaUpload] >= @AV24Fecha)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ordering is fixed and does not depend on which filters were applied.
         scmdbuf += " ORDER BY T1.[tbCountry], T1.[CarFolio], T1.[CarDet_vin]";
         // The order inside the returned array is text, skip array, brand pairs.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         GXv_Object2[2] = GXv_fab;
         return GXv_Object2 ;
      }

      // A text filter as a prefix, when the text is given.
      private void Like( System.Text.StringBuilder sWhereString ,
                         short[] GXv_int ,
                         int index ,
                         string value ,
                         string condition )
      {
         // RTrim makes a value made only of spaces count as empty, so its clause is left out.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( value)) )
         {
            AddWhere(sWhereString, condition);
         }
         else
         {
            // The index must be the ParDef position of the clause's placeholder, or the wrong
            // parameter will be skipped.
            GXv_int[index] = 1;
         }
      }

      /// <summary>
      /// Only cursor 1 is dynamic. Entries 1 to 11 of dynConstraints are cast in the order of
      /// conditional_P002Z3's parameters, and entry 0 is not read here. A value of the wrong type
      /// throws InvalidCastException at the cast.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P002Z3(context, (GxSimpleCollection<string>)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[11] );
         }
         // Cursor 0 has fixed text, so it and any other cursor number fall back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array index is the cursor number used by getResults and getDynamicStatement: 0 is
      /// P002Z2 and 1 is P002Z3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1])
         } ;
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Built lazily on the first getCursors call. Later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP002Z2;
            // Country as a 3-character field and user code as a 20-character field; the same sizes
            // are used when the row is read back.
            prmP002Z2 = new Object[] {
            new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV20usrcod",GXType.Char,20,0)
            } ;
            Object[] prmP002Z3;
            // The order of these definitions is the order the skip array in conditional_P002Z3
            // refers to, so adding a filter means inserting here and in that array at the same
            // index.
            prmP002Z3 = new Object[] {
            new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV16CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@lV13CarDet_vin",GXType.VarChar,100,0) ,
            new ParDef("@lV10CarDet_customerId",GXType.VarChar,100,0) ,
            new ParDef("@lV11CarDet_dealerNr",GXType.VarChar,100,0) ,
            new ParDef("@lV11CarDet_dealerNr1",GXType.VarChar,100,0) ,
            new ParDef("@lV15CarFileName",GXType.VarChar,200,0) ,
            new ParDef("@lV12CarDet_firstName",GXType.VarChar,100,0) ,
            new ParDef("@lV12CarDet_firstName1",GXType.VarChar,100,0) ,
            new ParDef("@AV14CarFechaSend",GXType.Date,8,0) ,
            new ParDef("@AV20usrcod",GXType.Char,20,0) ,
            new ParDef("@lV9CarDet_customerEventId",GXType.VarChar,100,0) ,
            new ParDef("@AV24Fecha",GXType.Date,8,0)
            } ;
            // The second cursor's real statement is produced for each call by getDynamicStatement,
            // not taken from this definition.
            def = new CursorDef[] {
                new CursorDef("P002Z2", "SELECT [UsrFabFab], [UsrCod], [tbCountry] FROM [ERPUsuarioMarcas] WHERE [tbCountry] = @AV8tbCountry AND [UsrCod] = @AV20usrcod ORDER BY [tbCountry], [UsrCod], [UsrFabFab]",false, GxErrorMask.GX_NOMASK, false, this,prmP002Z2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002Z3", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP002Z3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each buffer entry is a one-element typed array supplied by the caller. The buffer layout
      /// must match the caller's arrays exactly, or the casts fail.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Brand, user code and country, read as fixed-width strings of 20, 20 and 3
               // characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // Reads 43 columns into 82 slots. Most columns take a value slot and then a
               // null-flag slot. CarFileName (7), CarDet_vin (11), CarFolio (12) and tbCountry
               // (13) have no flag, so from column 7 onward the buffer index is not simply twice
               // the column number.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((long[]) buf[20])[0] = rslt.getLong(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 3);
                  ((string[]) buf[22])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((string[]) buf[24])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((string[]) buf[26])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((bool[]) buf[28])[0] = rslt.getBool(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((string[]) buf[30])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  ((string[]) buf[32])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[33])[0] = rslt.wasNull(19);
                  ((string[]) buf[34])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[35])[0] = rslt.wasNull(20);
                  ((string[]) buf[36])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[37])[0] = rslt.wasNull(21);
                  ((string[]) buf[38])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[39])[0] = rslt.wasNull(22);
                  ((string[]) buf[40])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[41])[0] = rslt.wasNull(23);
                  ((string[]) buf[42])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[43])[0] = rslt.wasNull(24);
                  ((string[]) buf[44])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[45])[0] = rslt.wasNull(25);
                  ((string[]) buf[46])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[47])[0] = rslt.wasNull(26);
                  ((string[]) buf[48])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[49])[0] = rslt.wasNull(27);
                  ((string[]) buf[50])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[51])[0] = rslt.wasNull(28);
                  ((string[]) buf[52])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[53])[0] = rslt.wasNull(29);
                  ((string[]) buf[54])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[55])[0] = rslt.wasNull(30);
                  ((string[]) buf[56])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[57])[0] = rslt.wasNull(31);
                  ((string[]) buf[58])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[59])[0] = rslt.wasNull(32);
                  ((string[]) buf[60])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[61])[0] = rslt.wasNull(33);
                  ((string[]) buf[62])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[63])[0] = rslt.wasNull(34);
                  ((string[]) buf[64])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[65])[0] = rslt.wasNull(35);
                  ((string[]) buf[66])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[67])[0] = rslt.wasNull(36);
                  ((string[]) buf[68])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[69])[0] = rslt.wasNull(37);
                  ((string[]) buf[70])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[71])[0] = rslt.wasNull(38);
                  ((string[]) buf[72])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[73])[0] = rslt.wasNull(39);
                  ((bool[]) buf[74])[0] = rslt.getBool(40);
                  ((bool[]) buf[75])[0] = rslt.wasNull(40);
                  ((bool[]) buf[76])[0] = rslt.getBool(41);
                  ((bool[]) buf[77])[0] = rslt.wasNull(41);
                  ((bool[]) buf[78])[0] = rslt.getBool(42);
                  ((bool[]) buf[79])[0] = rslt.wasNull(42);
                  ((short[]) buf[80])[0] = rslt.getShort(43);
                  ((bool[]) buf[81])[0] = rslt.wasNull(43);
                  return;
         }
      }

   }

}
