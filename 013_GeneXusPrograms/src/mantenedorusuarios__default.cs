/*
 * Builds the SQL for the two cursors of the user list, the page of rows (cursor 0) and its row
 * count (cursor 1). Both texts get the same WHERE clause from Filters. getDynamicStatement picks
 * the builder by cursor number and unpacks the ten constraint values. Each builder returns the SQL
 * together with a flag array that tells which entries of the cursor's parameter list to skip.
 * getResults then maps each fetched row into the caller's buffers, with a null flag after some of
 * the columns.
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
   /// Data-store helper of the user list. Both cursors are dynamic: the filters the page left empty
   /// (user code, name, profile; state 9 = all) are left out of the WHERE. H000I2 reads one page of
   /// ERPUsuario, H000I3 counts the rows of the same filter.
   /// </summary>
   public class mantenedorusuarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The four filter values shape the text. The other six arguments arrive only because both
      /// builders share the constraint layout of getDynamicStatement.
      /// </summary>
      protected Object[] conditional_H000I2( IGxContext context ,
                                             string AV25fUsrCod ,
                                             string AV24fUsrName ,
                                             string AV14UsrPerfil ,
                                             short AV22usrest ,
                                             string A36UsrCod ,
                                             string A59UsrName ,
                                             string A62UsrPerfil ,
                                             short A60UsrEst ,
                                             string AV9TBCOUNTRY ,
                                             string A5tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There are eight flags. Indexes 0 to 4 are set by Filters, and 5 to 7 belong to the
         // paging parameters, which are never flagged and so are always bound.
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [UsrEst], [UsrPerfil], [UsrName], [UsrCod], [tbCountry] FROM [ERPUsuario] WITH (NOLOCK)";
         Filters(sWhereString, GXv_int1, AV25fUsrCod, AV24fUsrName, AV14UsrPerfil, AV22usrest);
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY [tbCountry], [UsrCod]";
         // Paging example: with From 20 and To 10, the query skips 20 rows and returns the next
         // 10. When To is 0 or less, the CASE yields 1e9, so all the remaining rows come back. SQL
         // Server accepts OFFSET only after an ORDER BY, which the line above supplies.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H000I3( IGxContext context ,
                                             string AV25fUsrCod ,
                                             string AV24fUsrName ,
                                             string AV14UsrPerfil ,
                                             short AV22usrest ,
                                             string A36UsrCod ,
                                             string A59UsrName ,
                                             string A62UsrPerfil ,
                                             short A60UsrEst ,
                                             string AV9TBCOUNTRY ,
                                             string A5tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Five flags are enough here, because the count has no paging parameters.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         // The count uses the same filters as the page query, so the total matches the rows that
         // can be paged through.
         scmdbuf = "SELECT COUNT(*) FROM [ERPUsuario] WITH (NOLOCK)";
         Filters(sWhereString, GXv_int3, AV25fUsrCod, AV24fUsrName, AV14UsrPerfil, AV22usrest);
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      // The filters of both cursors; GXv_int[i] = 1 leaves parameter i out.
      private void Filters( System.Text.StringBuilder sWhereString ,
                            short[] GXv_int ,
                            string AV25fUsrCod ,
                            string AV24fUsrName ,
                            string AV14UsrPerfil ,
                            short AV22usrest )
      {
         // The country test is unconditional, so flag 0 is never set and @AV9TBCOUNTRY is always
         // bound.
         sWhereString.Append(" WHERE ([tbCountry] = @AV9TBCOUNTRY)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25fUsrCod)) )
         {
            sWhereString.Append(" and ([UsrCod] like @lV25fUsrCod)");
         }
         else
         {
            GXv_int[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24fUsrName)) )
         {
            sWhereString.Append(" and ([UsrName] like @lV24fUsrName)");
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UsrPerfil)) )
         {
            sWhereString.Append(" and ([UsrPerfil] = @AV14UsrPerfil)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         // A state of 9 adds no condition. Any other value, such as 0 or 1, keeps only the users
         // in that state.
         if ( ! (9==AV22usrest) )
         {
            sWhereString.Append(" and ([UsrEst] = @AV22usrest)");
         }
         else
         {
            GXv_int[4] = 1;
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The ten constraint values must arrive in this order, with shorts at
                     // positions 3 and 7, or the casts throw.
                     return conditional_H000I2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
               case 1 :
                     return conditional_H000I3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
         }
         // Cursor numbers other than 0 and 1 are passed to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// The definitions are static and built only on the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000I2;
            // The eight entries line up with the indexes of the flag array in conditional_H000I2.
            // @GXPagingTo2 appears twice because the CASE in the paging clause uses it twice.
            prmH000I2 = new Object[] {
            new ParDef("@AV9TBCOUNTRY",GXType.NChar,3,0) ,
            new ParDef("@lV25fUsrCod",GXType.NChar,30,0) ,
            new ParDef("@lV24fUsrName",GXType.NChar,80,0) ,
            new ParDef("@AV14UsrPerfil",GXType.NChar,3,0) ,
            new ParDef("@AV22usrest",GXType.Int16,1,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH000I3;
            // The count shares the first five parameters of the page query, so the same flag
            // indexes apply.
            prmH000I3 = new Object[] {
            new ParDef("@AV9TBCOUNTRY",GXType.NChar,3,0) ,
            new ParDef("@lV25fUsrCod",GXType.NChar,30,0) ,
            new ParDef("@lV24fUsrName",GXType.NChar,80,0) ,
            new ParDef("@AV14UsrPerfil",GXType.NChar,3,0) ,
            new ParDef("@AV22usrest",GXType.Int16,1,0)
            };
            def= new CursorDef[] {
                new CursorDef("H000I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000I2,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000I3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000I3,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // For UsrEst, UsrPerfil and UsrName, a value is followed by its null flag, so
               // buf[0] to buf[5] alternate value and flag. Code and country have no flag and land
               // in buf[6] and buf[7].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 80);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 30);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
