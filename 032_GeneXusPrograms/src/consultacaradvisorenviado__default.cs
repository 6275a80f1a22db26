/*
 * Builds and reads the queries behind the car-advisor listing. For cursors 0 and 1,
 * getDynamicStatement passes the posted filters to conditional_H002N3. That method adds a WHERE
 * condition for each filter that is set and marks each one that is not, keeping the SQL text and
 * the parameters of prmH002N3 in step. cursorDefinitions fills the shared def array once,
 * getCursors wraps its five entries in that order, and getResults copies each result column into
 * the caller's buffers by cursor number.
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
   /// The cursors of consultacaradvisorenviado: the rows of the country's car-advisor batches with
   /// their batch, each filter left out when empty (folio 0, state 0, dates and texts blank; a
   /// profile other than ADM sees the batches it uploaded), texts as prefixes, the dealer number
   /// matching dealerNr or AGENT and the name firstName or lastName; the user's car-advisor access
   /// object (CARADV) for resending and deleting; a row's JSON sent and its answer.
   /// </summary>
   public class consultacaradvisorenviado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the SQL text and a 15-slot flag array whose positions follow
      /// the parameters of prmH002N3 (0 country, 1 send date, 2 folio, 3 VIN, and so on to 14
      /// email). A slot set to 1 marks a parameter whose condition was left out. Slot 0 is never
      /// set because the country condition is always added.
      /// </summary>
      protected Object[] conditional_H002N3( IGxContext context ,
                                             long AV62folio ,
                                             string AV63vin ,
                                             string AV66customerId ,
                                             string AV64dealerNr ,
                                             string AV69CarFileName ,
                                             string AV72CarDet_FirstName ,
                                             DateTime AV95fecha ,
                                             string AV74usrPerfil ,
                                             string AV75CarDet_customerEventId ,
                                             short AV93CarDet_Estado ,
                                             string AV97CarDet_email ,
                                             DateTime AV70CarFechaSend )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[15];
         Object[] GXv_Object2 = new Object[2];
         // The inner join pairs each detail row with its batch on country and folio, so a detail
         // row with no matching batch is not listed.
         string scmdbuf = "SELECT T1.[CarDet_brand], T1.[CarDet_Estado], T1.[CarDet_customerEventId], T2.[CarHoraUpload], T2.[CarFechaUpload], T1.[CarDet_email], T1.[CarDet_lastName], T1.[CarDet_firstName], T1.[CarDet_customerId], T1.[CarDet_AGENT], T1.[CarDet_dealerNr], T1.[CarDet_vin], T2.[CarFileName], T1.[CarFolio], T1.[tbCountry], T2.[UsrCod] FROM ([CargaCarAdvisorDetalle] T1 INNER JOIN [CargaCarAdvisor] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CarFolio] = T1.[CarFolio])";
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV40tbCountry)");
         // An empty date is DateTime.MinValue, so only a chosen send date adds its exact-date
         // condition.
         if ( ! (DateTime.MinValue==AV70CarFechaSend) )
         {
            AddWhere(sWhereString, "(T2.[CarFechaSend] = @AV70CarFechaSend)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Folio 0 means no folio filter.
         if ( ! (0==AV62folio) )
         {
            AddWhere(sWhereString, "(T1.[CarFolio] = @AV62folio)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         Like(sWhereString, GXv_int1, 3, AV63vin, "(T1.[CarDet_vin] like @lV63vin)");
         Like(sWhereString, GXv_int1, 4, AV66customerId, "(T1.[CarDet_customerId] like @lV66customerId)");
         // The dealer text is matched against both dealerNr and AGENT and is bound twice, as
         // lV64dealerNr and lV64dealerNr1. Slot 6 therefore copies slot 5, so both are used or
         // both are left out.
         Like(sWhereString, GXv_int1, 5, AV64dealerNr, "(T1.[CarDet_dealerNr] like @lV64dealerNr or T1.[CarDet_AGENT] like @lV64dealerNr1)");
         GXv_int1[6] = GXv_int1[5];
         Like(sWhereString, GXv_int1, 7, AV69CarFileName, "(T2.[CarFileName] like @lV69CarFileName)");
         // The same pairing holds for the name: first or last name, with slot 9 copying slot 8.
         Like(sWhereString, GXv_int1, 8, AV72CarDet_FirstName, "(T1.[CarDet_firstName] like @lV72CarDet_FirstName or T1.[CarDet_lastName] like @lV72CarDet_FirstName1)");
         GXv_int1[9] = GXv_int1[8];
         // Desde keeps the batches uploaded on or after the chosen date; MinValue sets no lower
         // bound.
         if ( ! (DateTime.MinValue==AV95fecha) )
         {
            AddWhere(sWhereString, "(T2.[CarFechaUpload] >= @AV95fecha)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Any profile other than ADM adds a condition on the batch's UsrCod, so such a user sees
         // only batches uploaded under their code, while ADM sees all of the country's batches.
         if ( StringUtil.StrCmp(AV74usrPerfil, "ADM") != 0 )
         {
            AddWhere(sWhereString, "(T2.[UsrCod] = @AV47usrCod)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         Like(sWhereString, GXv_int1, 12, AV75CarDet_customerEventId, "(T1.[CarDet_customerEventId] like @lV75CarDet_customerEventId)");
         if ( ! (0==AV93CarDet_Estado) )
         {
            AddWhere(sWhereString, "(T1.[CarDet_Estado] = @AV93CarDet_Estado)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         Like(sWhereString, GXv_int1, 14, AV97CarDet_email, "(T1.[CarDet_email] like @lV97CarDet_email)");
         scmdbuf = scmdbuf + sWhereString;
         // Rows come by country, then highest folio first, then VIN.
         scmdbuf += " ORDER BY T1.[tbCountry], T1.[CarFolio] DESC, T1.[CarDet_vin]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      // A text filter as a prefix, when the text is given.
      private void Like( System.Text.StringBuilder sWhereString ,
                         short[] GXv_int ,
                         int index ,
                         string value ,
                         string condition )
      {
         // Blank or all-space text counts as no filter: the value is right-trimmed first, so "  "
         // marks the slot instead of adding a condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( value)) )
         {
            AddWhere(sWhereString, condition);
         }
         else
         {
            GXv_int[index] = 1;
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Cursors 0 and 1 share the same dynamic statement. The send date is taken from position
         // 25 of dynConstraints, while the other filters come from positions 0 to 10 in parameter
         // order, so the caller must place it there. Any other cursor goes to the base class.
         switch ( cursor )
         {
               case 0 :
               case 1 :
                     return conditional_H002N3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[25] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order must match def and the case numbers in getResults: 0 and 1 for the listing, 2
         // and 3 for the CARADV access check, and 4 for one row's sent JSON and its answer.
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2]) ,
            new ForEachCursor(def[3]) ,
            new ForEachCursor(def[4])
         } ;
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Builds def only on the first call.
         if ( def == null )
         {
            Object[] prmH002N3;
            prmH002N3 = new Object[] {
            new ParDef("@AV40tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV70CarFechaSend",GXType.Date,8,0) ,
            new ParDef("@AV62folio",GXType.Decimal,10,0) ,
            new ParDef("@lV63vin",GXType.VarChar,100,0) ,
            new ParDef("@lV66customerId",GXType.VarChar,100,0) ,
            new ParDef("@lV64dealerNr",GXType.VarChar,100,0) ,
            new ParDef("@lV64dealerNr1",GXType.VarChar,100,0) ,
            new ParDef("@lV69CarFileName",GXType.VarChar,200,0) ,
            new ParDef("@lV72CarDet_FirstName",GXType.VarChar,100,0) ,
            new ParDef("@lV72CarDet_FirstName1",GXType.VarChar,100,0) ,
            new ParDef("@AV95fecha",GXType.Date,8,0) ,
            new ParDef("@AV47usrCod",GXType.Char,20,0) ,
            new ParDef("@lV75CarDet_customerEventId",GXType.VarChar,100,0) ,
            new ParDef("@AV93CarDet_Estado",GXType.Int16,1,0) ,
            new ParDef("@lV97CarDet_email",GXType.VarChar,100,0)
            } ;
            // prmH002N4 serves both access cursors, whose SQL is the same.
            Object[] prmH002N4;
            prmH002N4 = new Object[] {
            new ParDef("@AV40tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV47usrCod",GXType.Char,20,0)
            } ;
            Object[] prmH002N6;
            prmH002N6 = new Object[] {
            new ParDef("@AV40tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV78CarFolio",GXType.Decimal,10,0) ,
            new ParDef("@AV89CarDet_vin",GXType.VarChar,100,0)
            } ;
            // Both listing cursors bind prmH002N3, the order that conditional_H002N3's slots
            // follow. The access cursors look for the user's CARADV object with status S in the
            // country. The last cursor reads one row by country, folio and VIN.
            def = new CursorDef[] {
                new CursorDef("H002N2", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmH002N3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002N3", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmH002N3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002N4", "SELECT [TipoAccCod], [TipoAccObjUsuEst], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjeto] WHERE [tbCountry] = @AV40tbCountry AND [UsrCod] = @AV47usrCod AND [TipoAccObjCod] = 'CARADV' AND [TipoAccObjUsuEst] = 'S' ORDER BY [tbCountry], [UsrCod]",false, GxErrorMask.GX_NOMASK, false, this,prmH002N4,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002N5", "SELECT [TipoAccCod], [TipoAccObjUsuEst], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjeto] WHERE [tbCountry] = @AV40tbCountry AND [UsrCod] = @AV47usrCod AND [TipoAccObjCod] = 'CARADV' AND [TipoAccObjUsuEst] = 'S' ORDER BY [tbCountry], [UsrCod]",false, GxErrorMask.GX_NOMASK, false, this,prmH002N4,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H002N6", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Envio], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WHERE [tbCountry] = @AV40tbCountry AND [CarFolio] = @AV78CarFolio AND [CarDet_vin] = @AV89CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin]",false, GxErrorMask.GX_NOMASK, false, this,prmH002N6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Sixteen columns fill 28 buffers: each column that can be null gets a flag in the
               // next buffer, while VIN, file name, folio and country (columns 12 to 15) have
               // none. The hour is read as an 8-character string and the country as 3.
               case 0 :
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getVarchar(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((long[]) buf[24])[0] = rslt.getLong(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 3);
                  ((string[]) buf[26])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  return;
               // The fixed widths follow the parameter sizes: 20-character codes, a 1-character
               // status with its null flag, and a 3-character country.
               case 2 :
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((string[]) buf[5])[0] = rslt.getString(5, 3);
                  return;
               // The sent JSON and its answer are read as long texts, each followed by its null
               // flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
