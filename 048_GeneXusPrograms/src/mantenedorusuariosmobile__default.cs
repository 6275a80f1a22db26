/*
 * Builds the SQL for three read-only cursors over the same data store. The cursor definitions are
 * built once into a static array and wrapped by getCursors. The two dynamic cursors get their text
 * at run time from getDynamicStatement, which sends both through one shared Filters routine. That
 * way the page query and the count query always carry the same WHERE clause. getResults then
 * copies each fetched row into the caller's buffers, by the cursor's position in that array.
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
   /// Data-store helper of the mobile user list. H000T2 reads the country's agents for the agent
   /// combo (AgenteIDNombre, code-short name); H000T3 reads one page of MobileUsuario and H000T4
   /// counts the rows of the same filter, both dynamic: the filters left empty (code, name,
   /// profile; state 9 = all; agent 0 = all) are left out of the WHERE, as in eexcelusuariomobile.
   /// </summary>
   public class mantenedorusuariosmobile__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the page query text and a nine-slot skip array, one slot per parameter in prmH000T3
      /// and in the same order. Filters marks slots 1 to 5 when a filter is left out. Slot 0
      /// (country) and slots 6 to 8 (paging) stay 0, so they are always bound. Only the first five
      /// string/number arguments shape the SQL.
      /// </summary>
      protected Object[] conditional_H000T3( IGxContext context ,
                                             string AV35fUsrCod ,
                                             string AV36fUsrName ,
                                             string AV14mUsrPerfil ,
                                             short AV21MUsrEst ,
                                             int AV22CodigoAgente ,
                                             string A37MUsrCod ,
                                             string A88MUsrName ,
                                             string A89MUsrPerfil ,
                                             short A86MUsrEst ,
                                             int A26CODIGOAGENTE ,
                                             string AV23tbCountry ,
                                             string A5tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[9];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [tbCountry], [CODIGOAGENTE], [MUsrEst], [MUsrPerfil], [MUsrName], [MUsrCod] FROM [MobileUsuario] WITH (NOLOCK)";
         Filters(sWhereString, GXv_int1, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente);
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY [MUsrCod]";
         // Paging skips @GXPagingFrom2 rows and returns the next @GXPagingTo2 rows. With From2 =
         // 20 and To2 = 10 it returns the 21st to 30th rows by MUsrCod. A To2 of 0 or less fetches
         // up to 1e9 rows, so the rest of the list comes back. The ORDER BY is required for OFFSET
         // and keeps pages stable.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Count query for the same filter. Its skip array has six slots, matching prmH000T4, which
      /// has no paging parameters. This makes the total agree with what paging over H000T3 can
      /// reach.
      /// </summary>
      protected Object[] conditional_H000T4( IGxContext context ,
                                             string AV35fUsrCod ,
                                             string AV36fUsrName ,
                                             string AV14mUsrPerfil ,
                                             short AV21MUsrEst ,
                                             int AV22CodigoAgente ,
                                             string A37MUsrCod ,
                                             string A88MUsrName ,
                                             string A89MUsrPerfil ,
                                             short A86MUsrEst ,
                                             int A26CODIGOAGENTE ,
                                             string AV23tbCountry ,
                                             string A5tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM [MobileUsuario] WITH (NOLOCK)";
         Filters(sWhereString, GXv_int3, AV35fUsrCod, AV36fUsrName, AV14mUsrPerfil, AV21MUsrEst, AV22CodigoAgente);
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      // The filters of both cursors; GXv_int[i] = 1 leaves parameter i out.
      private void Filters( System.Text.StringBuilder sWhereString ,
                            short[] GXv_int ,
                            string AV35fUsrCod ,
                            string AV36fUsrName ,
                            string AV14mUsrPerfil ,
                            short AV21MUsrEst ,
                            int AV22CodigoAgente )
      {
         // Country is never optional, so index 0 of the skip array is never set. All-space text
         // filters count as empty because of the RTrim before the emptiness check. For example, a
         // code filter of "   " drops the MUsrCod condition.
         AddWhere(sWhereString, "([tbCountry] = @AV23tbCountry)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35fUsrCod)) )
         {
            AddWhere(sWhereString, "([MUsrCod] like @lV35fUsrCod)");
         }
         else
         {
            // The indexes 1 to 5 set here match the order of the parameter lists in
            // cursorDefinitions. Reordering either side would bind values to the wrong
            // placeholders.
            GXv_int[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36fUsrName)) )
         {
            AddWhere(sWhereString, "([MUsrName] like @lV36fUsrName)");
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14mUsrPerfil)) )
         {
            AddWhere(sWhereString, "([MUsrPerfil] = @AV14mUsrPerfil)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         // A state of 9 selects every state rather than matching state 9.
         if ( ! (9==AV21MUsrEst) )
         {
            AddWhere(sWhereString, "([MUsrEst] = @AV21MUsrEst)");
         }
         else
         {
            GXv_int[4] = 1;
         }
         if ( ! (0==AV22CodigoAgente) )
         {
            AddWhere(sWhereString, "([CODIGOAGENTE] = @AV22CodigoAgente)");
         }
         else
         {
            GXv_int[5] = 1;
         }
      }

      /// <summary>
      /// dynConstraints must hold twelve values in this order: code, name, profile, state, agent
      /// filters; five row values; the two countries. Each is cast to the exact type, so a boxed
      /// value of another numeric type would throw. Cursor 0 has fixed SQL and, like any other
      /// number, falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_H000T3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] );
               case 2 :
                     return conditional_H000T4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Index order here (H000T2, H000T3, H000T4) is the cursor number used by getDynamicStatement
      /// and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is read, because def is only filled on first use.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions built by the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000T2;
            prmH000T2 = new Object[] {
            new ParDef("@AV23tbCountry",GXType.NChar,3,0)
            };
            Object[] prmH000T3;
            // @GXPagingTo2 is listed twice because the statement text uses it twice in the FETCH
            // clause. Each occurrence needs its own bound value.
            prmH000T3 = new Object[] {
            new ParDef("@AV23tbCountry",GXType.NChar,3,0) ,
            new ParDef("@lV35fUsrCod",GXType.NChar,30,0) ,
            new ParDef("@lV36fUsrName",GXType.NChar,80,0) ,
            new ParDef("@AV14mUsrPerfil",GXType.NChar,3,0) ,
            new ParDef("@AV21MUsrEst",GXType.Int16,1,0) ,
            new ParDef("@AV22CodigoAgente",GXType.Int32,6,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH000T4;
            prmH000T4 = new Object[] {
            new ParDef("@AV23tbCountry",GXType.NChar,3,0) ,
            new ParDef("@lV35fUsrCod",GXType.NChar,30,0) ,
            new ParDef("@lV36fUsrName",GXType.NChar,80,0) ,
            new ParDef("@AV14mUsrPerfil",GXType.NChar,3,0) ,
            new ParDef("@AV21MUsrEst",GXType.Int16,1,0) ,
            new ParDef("@AV22CodigoAgente",GXType.Int32,6,0)
            };
            // The SQL of the two later entries comes from getDynamicStatement, not from the string
            // given here.
            def= new CursorDef[] {
                new CursorDef("H000T2", "SELECT [CODIGOAGENTE], [tbCountry], [AgenteNombreCorto] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbCountry ORDER BY [CODIGOAGENTE]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T2,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H000T3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T3,16, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000T4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T4,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Agent row: code, country, then the derived combo text.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  // AgenteIDNombre is a formula of the agent: its code, "-", its short name.
                  ((string[]) buf[2])[0] = StringUtil.Trim( StringUtil.Str( (decimal)(rslt.getInt(1)), 6, 0)) + "-" + StringUtil.Trim( rslt.getVarchar(3));
                  return;
               // Columns arrive in SELECT order: country, agent, state, profile, name, code. Each
               // of the first five is followed by its null flag in the next buffer slot. MUsrCod
               // alone gets no flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 80);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 30);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
