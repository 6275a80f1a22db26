/*
 * Builds and reads the SQL for three cursors over the CorreoValreRo table: a filtered, paged
 * listing of mail records, a count of the rows that listing matches, and a lookup of one record's
 * CorreoArchivo64 column by country and VIN. getCursors calls cursorDefinitions, which fills the
 * static cursor table once. The first two definitions hold the text "scmdbuf" in place of SQL, and
 * getDynamicStatement builds their text for cursors 0 and 1 through the conditional_ methods. Each
 * of those methods returns the SQL together with a flag array. getResults copies each fetched row
 * into typed buffers chosen by cursor number.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
using System.Text;
namespace GeneXus.Programs {
   public class consultacorreovalrero__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and built on the first getCursors call; the position of each
      /// entry is the cursor number used by getDynamicStatement and getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      protected Object[] conditional_H00312( IGxContext context ,
                                             string AV31CorreoVIN ,
                                             string AV32CorreoDe ,
                                             DateTime AV34CorreoRecibido ,
                                             string A967CorreoVIN ,
                                             string A968CorreoDe ,
                                             DateTime A969CorreoEnvio ,
                                             DateTime AV33CorreoEnvio )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 ;
         // Matches GXv_Object8 by position: 0 is the lower date, 1 the VIN, 2 the sender, 3 the
         // upper date, and 4 to 6 are paging. A 1 is written into the slot of each filter whose
         // clause is left out of the SQL.
         GXv_int3 = new short [7] ;
         Object[] GXv_Object4 ;
         GXv_Object4 = new Object [2] ;
         string sSelectString ;
         string sFromString ;
         sSelectString = " [CorreoEstado], [CorreoFolioActa], [CorreoCargaHora], [CorreoCargaFecha], [CorreoAsunto], [CorreoRecibido], [CorreoEnvio], [CorreoDe], [CorreoVIN], [tbCountry]" ;
         sFromString = " FROM [CorreoValreRo] WITH (NOLOCK)" ;
         string sOrderString = "" ;
         // The lower bound on CorreoEnvio is always added, so slot 0 is never flagged.
         AddWhere(sWhereString, "([CorreoEnvio] >= @AV33CorreoEnvio)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CorreoVIN)) )
         {
            // This is a substring match: the value is trimmed on both sides in SQL and wrapped in
            // %, so "ABC " matches any VIN that contains "ABC". A value that is blank after RTrim
            // adds no clause.
            AddWhere(sWhereString, "([CorreoVIN] like '%' + RTRIM(LTRIM(@lV31CorreoVIN)) + '%')");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CorreoDe)) )
         {
            AddWhere(sWhereString, "([CorreoDe] like '%' + RTRIM(LTRIM(@lV32CorreoDe)) + '%')");
         }
         else
         {
            GXv_int3[2] = 1;
         }
         // DateTime.MinValue means no upper bound was given, so the clause is skipped.
         if ( ! ( DateTime.MinValue == AV34CorreoRecibido ) )
         {
            AddWhere(sWhereString, "([CorreoEnvio] <= @AV34CorreoRecibido)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         // SQL Server accepts OFFSET/FETCH only after an ORDER BY, so this clause must stay ahead
         // of the paging clause.
         sOrderString = sOrderString + " ORDER BY [CorreoRecibido] DESC" ;
         // OFFSET skips @GXPagingFrom2 rows. FETCH takes @GXPagingTo2 rows when it is positive and
         // up to 1e9 otherwise: with from 20 and to 10, rows 21–30 come back; with to 0, every row
         // after the first 20 does. @GXPagingTo2 appears twice in this text, which is why it is
         // defined twice in GXv_Object8.
         scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Applies the same filter rules as the listing but leaves out ORDER BY and paging, so the
      /// count covers every matching row. Its four flag slots match GXv_Object9.
      /// </summary>
      protected Object[] conditional_H00313( IGxContext context ,
                                             string AV31CorreoVIN ,
                                             string AV32CorreoDe ,
                                             DateTime AV34CorreoRecibido ,
                                             string A967CorreoVIN ,
                                             string A968CorreoDe ,
                                             DateTime A969CorreoEnvio ,
                                             DateTime AV33CorreoEnvio )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int5 ;
         GXv_int5 = new short [4] ;
         Object[] GXv_Object6 ;
         GXv_Object6 = new Object [2] ;
         scmdbuf = "SELECT COUNT(*) FROM [CorreoValreRo] WITH (NOLOCK)";
         AddWhere(sWhereString, "([CorreoEnvio] >= @AV33CorreoEnvio)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CorreoVIN)) )
         {
            AddWhere(sWhereString, "([CorreoVIN] like '%' + RTRIM(LTRIM(@lV31CorreoVIN)) + '%')");
         }
         else
         {
            GXv_int5[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CorreoDe)) )
         {
            AddWhere(sWhereString, "([CorreoDe] like '%' + RTRIM(LTRIM(@lV32CorreoDe)) + '%')");
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! ( DateTime.MinValue == AV34CorreoRecibido ) )
         {
            AddWhere(sWhereString, "([CorreoEnvio] <= @AV34CorreoRecibido)");
         }
         else
         {
            GXv_int5[3] = 1;
         }
         // The filters go directly after FROM; with no sort or paging, nothing follows them.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// dynConstraints must hold seven values in this order: VIN filter, sender filter, upper
      /// date, three row values and then the lower date. A value of another type makes the cast
      /// throw. Cursor numbers other than 0 and 1 are passed to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00312(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
               case 1 :
                     return conditional_H00313(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array index of each cursor equals its index in def.
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // The null check means the parameter lists and SQL are created only once per process.
       if ( def == null )
       {
          Object[] GXv_Object7 ;
          GXv_Object7 = new Object [2] ;
          // Parameters for the lookup cursor: a three-character country code and a 17-character
          // VIN, in the order they appear in its WHERE clause.
          GXv_Object7[0] = new GeneXus.Data.ADO.ParDef("@AV21TBCOUNTRY",GeneXus.Data.GXType.NVarChar,3,0);
          GXv_Object7[1] = new GeneXus.Data.ADO.ParDef("@AV29VIN",GeneXus.Data.GXType.NVarChar,17,0);
          Object[] GXv_Object8 ;
          GXv_Object8 = new Object [7] ;
          GXv_Object8[0] = new GeneXus.Data.ADO.ParDef("@AV33CorreoEnvio",GeneXus.Data.GXType.Date,8,0);
          GXv_Object8[1] = new GeneXus.Data.ADO.ParDef("@lV31CorreoVIN",GeneXus.Data.GXType.NVarChar,17,0);
          GXv_Object8[2] = new GeneXus.Data.ADO.ParDef("@lV32CorreoDe",GeneXus.Data.GXType.NVarChar,60,0);
          GXv_Object8[3] = new GeneXus.Data.ADO.ParDef("@AV34CorreoRecibido",GeneXus.Data.GXType.Date,8,0);
          GXv_Object8[4] = new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0);
          GXv_Object8[5] = new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GeneXus.Data.GXType.Int32,9,0);
          GXv_Object8[6] = new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GeneXus.Data.GXType.Int32,9,0);
          Object[] GXv_Object9 ;
          GXv_Object9 = new Object [4] ;
          GXv_Object9[0] = new GeneXus.Data.ADO.ParDef("@AV33CorreoEnvio",GeneXus.Data.GXType.Date,8,0);
          GXv_Object9[1] = new GeneXus.Data.ADO.ParDef("@lV31CorreoVIN",GeneXus.Data.GXType.NVarChar,17,0);
          GXv_Object9[2] = new GeneXus.Data.ADO.ParDef("@lV32CorreoDe",GeneXus.Data.GXType.NVarChar,60,0);
          GXv_Object9[3] = new GeneXus.Data.ADO.ParDef("@AV34CorreoRecibido",GeneXus.Data.GXType.Date,8,0);
          // H00314 has fixed SQL with exact matches on country and VIN. OPTION (FAST 1) asks SQL
          // Server to plan for returning the first row quickly.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("H00312", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object8, 21 , GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H00313", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object9, 1 , GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H00314", "SELECT [CorreoVIN], [tbCountry], [CorreoArchivo64] FROM [CorreoValreRo] WITH (NOLOCK) WHERE [tbCountry] = @AV21TBCOUNTRY and [CorreoVIN] = @AV29VIN ORDER BY [tbCountry], [CorreoVIN]  OPTION (FAST 1)", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object7, 1 , GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Column ordinals are 1-based and follow each SELECT list. For cursor 0, column 5
    /// (CorreoAsunto) is read up to 100 characters. Each nullable column is followed by its wasNull
    /// flag, so buffers alternate value and flag.
    /// </summary>
    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 8);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 100);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((string[]) buf[14])[0] = rslt.getString(8, 60);
                ((bool[]) buf[15])[0] = rslt.wasNull(8);
                ((string[]) buf[16])[0] = rslt.getString(9, 17);
                ((string[]) buf[17])[0] = rslt.getString(10, 3);
                break;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                break;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 17);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
       }
    }

 }

}
