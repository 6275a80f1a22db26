/*
 * Builds the SQL for a filtered, paged listing of ValreRo rows and for a count of those rows, and
 * copies each cursor's row into the caller's buffers. getDynamicStatement sends cursors 0 and 1 to
 * conditional_H002X2. That method adds a WHERE clause only for each filter that has a value, and
 * returns the statement with a flag for each parameter. getCursors has to run before any results
 * are read, because it builds the static cursor table on first use. getResults then unpacks
 * columns by cursor number, in the order each SELECT lists them.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The data-store helper of the owner records list (047), which the part lacks: the page of
   /// records and their count under the filters RF2X2 names (loaded from a date, VIN, names and id
   /// card starting with the text typed, loaded up to a date, of a type), and a record's document.
   /// </summary>
   public class mantenedorvalrero__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns {SQL text, short[] flags}. The flags array is as long as the cursor's parameter
      /// list: 7 for the count, 10 for the page with its three paging parameters. A 1 marks a
      /// parameter whose clause was left out, so the lower-date parameter at index 0 and the paging
      /// ones are never flagged. Example: with only VIN and type filled, the count gets flags
      /// [0,0,1,1,1,1,0] and a WHERE with three clauses.
      /// </summary>
      protected Object[] conditional_H002X2( IGxContext context ,
                                             string AV14ValreRo_VIN ,
                                             string AV25ValreRo_user_First_Name ,
                                             string AV26ValreRo_user_Last_Name ,
                                             string AV27ValreRo_user_id_card ,
                                             DateTime AV36tValreRo_Fecha ,
                                             string AV37ValreRo_Tipo ,
                                             bool count )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[count ? 7 : 10];
         // The lower date bound is always added, so even when no filter is filled the statement
         // still has a WHERE clause.
         AddWhere(sWhereString, "([ValreRo_Fecha] >= @AV35iValreRo_Fecha)");
         // RTrim makes a value of only spaces count as empty, so it adds no clause. The text
         // filters use LIKE, and any wildcard has to be part of the lV parameter value itself.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ValreRo_VIN)) )
         {
            AddWhere(sWhereString, "([ValreRo_VIN] like @lV14ValreRo_VIN)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ValreRo_user_First_Name)) )
         {
            AddWhere(sWhereString, "([ValreRo_user_First_Name] like @lV25ValreRo_user_First_Name)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ValreRo_user_Last_Name)) )
         {
            AddWhere(sWhereString, "([ValreRo_user_Last_Name] like @lV26ValreRo_user_Last_Name)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27ValreRo_user_id_card)) )
         {
            AddWhere(sWhereString, "([ValreRo_user_id_card] like @lV27ValreRo_user_id_card)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // DateTime.MinValue means no upper date, and then only the lower bound limits the dates.
         if ( ! ( DateTime.MinValue == AV36tValreRo_Fecha ) )
         {
            AddWhere(sWhereString, "([ValreRo_Fecha] <= @AV36tValreRo_Fecha)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The type is compared with equality, not LIKE, so it must match exactly.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ValreRo_Tipo)) )
         {
            AddWhere(sWhereString, "([ValreRo_Tipo] = @AV37ValreRo_Tipo)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         string scmdbuf;
         // The count and the page share one WHERE clause, so the total always describes the same
         // rows that are being paged.
         if ( count )
         {
            scmdbuf = "SELECT COUNT(*) FROM [ValreRo] WITH (NOLOCK)" + sWhereString;
         }
         else
         {
            // Rows come newest first, by date and then by hour. OFFSET skips GXPagingFrom2 rows,
            // and a GXPagingTo2 of zero or less sets the fetch size to 1e9, in effect all
            // remaining rows. Example: From 20 and To 10 return rows 21 to 30. @GXPagingTo2
            // appears twice here, which is why the page cursor's parameter list names it twice.
            scmdbuf = "SELECT [tbCountry], [ValreRo_Estado], [ValreRo_FolioActa], [ValreRo_Hora], [ValreRo_Fecha], [ValreRo_Tipo], [ValreRo_warranty_start_date], [ValreRo_Protect], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_user_id_validity_date], [ValreRo_user_Last_Name], [ValreRo_user_First_Name], [ValreRo_user_id_card], [ValreRo_dealer_code], [ValreRo_VIN] FROM [ValreRo] WITH (NOLOCK)" + sWhereString + " ORDER BY [ValreRo_Fecha] DESC, [ValreRo_Hora] DESC OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         }
         return new Object[] {scmdbuf, GXv_int1};
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Cursor 0 is the page and cursor 1 is the count. Both read the six filter values from
         // dynConstraints in this order: VIN, first name, last name, id card, upper date, type.
         // Any other cursor number goes to the base class.
         switch ( cursor )
         {
               case 0 :
               case 1 :
                     return conditional_H002X2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , cursor == 1 );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions is called first so that def exists. The three cursors are returned in
      /// the same order as def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0]) ,
            new ForEachCursor(def[1]) ,
            new ForEachCursor(def[2])
         } ;
      }

      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The order here matches the @ placeholders and the flag positions in
            // conditional_H002X2: lower date, VIN, first name, last name, id card, upper date,
            // type, then the paging values.
            Object[] prmH002X2 = new Object[] {
               new ParDef("@AV35iValreRo_Fecha",GXType.Date,8,0) ,
               new ParDef("@lV14ValreRo_VIN",GXType.VarChar,17,0) ,
               new ParDef("@lV25ValreRo_user_First_Name",GXType.VarChar,50,0) ,
               new ParDef("@lV26ValreRo_user_Last_Name",GXType.VarChar,50,0) ,
               new ParDef("@lV27ValreRo_user_id_card",GXType.VarChar,12,0) ,
               new ParDef("@AV36tValreRo_Fecha",GXType.Date,8,0) ,
               new ParDef("@AV37ValreRo_Tipo",GXType.VarChar,10,0) ,
               new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
               new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
               new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH002X3 = new Object[] {
               new ParDef("@AV35iValreRo_Fecha",GXType.Date,8,0) ,
               new ParDef("@lV14ValreRo_VIN",GXType.VarChar,17,0) ,
               new ParDef("@lV25ValreRo_user_First_Name",GXType.VarChar,50,0) ,
               new ParDef("@lV26ValreRo_user_Last_Name",GXType.VarChar,50,0) ,
               new ParDef("@lV27ValreRo_user_id_card",GXType.VarChar,12,0) ,
               new ParDef("@AV36tValreRo_Fecha",GXType.Date,8,0) ,
               new ParDef("@AV37ValreRo_Tipo",GXType.VarChar,10,0)
            } ;
            // Parameters for the single-record lookup by country and VIN.
            Object[] prmH002X4 = new Object[] {
               new ParDef("@AV32gtbCountry",GXType.VarChar,3,0) ,
               new ParDef("@AV29VIN",GXType.VarChar,17,0)
            } ;
            // The first two entries are the page and count cursors that getDynamicStatement
            // serves. H002X4 returns at most one row (TOP 1) with the VIN, the country and the
            // document.
            def = new CursorDef[] {
               new CursorDef("H002X2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002X2,21, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002X3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002X3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002X4", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_Document] FROM [ValreRo] WITH (NOLOCK) WHERE [tbCountry] = @AV32gtbCountry and [ValreRo_VIN] = @AV29VIN ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002X4,1, GxCacheFrequency.OFF ,false,true )
            } ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each value is followed by its null flag, from buf[1] onward. Columns 1 (country)
               // and 16 (VIN) have no flag. Column numbers follow the order of the page SELECT
               // list.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((int[]) buf[27])[0] = rslt.getInt(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getVarchar(16);
                  return;
               // The count arrives as a long in column 1.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // The document is read as long text, and its null flag goes in buf[3].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      /// <summary>
      /// Parameter binding is left entirely to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
      {
         base.setParameters(z,aa,ab);
      }
   }
}
