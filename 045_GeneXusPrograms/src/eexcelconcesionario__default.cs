/*
 * Defines the queries behind the dealers export: active brands, dealers filtered at run time, each
 * dealer's branches, and one KVPS row per branch and brand. Cursors 0 and 3 select the same rows
 * (MarcaEstado = 0) but list the columns in opposite order, so their getResults cases differ.
 * Cursor 1's definition holds only the placeholder text "scmdbuf". getDynamicStatement sends that
 * cursor to conditional_P00383, which assembles the SQL from the filters given and marks the
 * parameters it left out. All five selects read with NOLOCK, and cursorDefinitions builds the
 * shared static definition table once.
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
   /// Data-store helper of the dealers export: the active brands (0, and 3 per branch row), the
   /// dealers that pass the filters (1, built at run time), each dealer's branches (2) and a
   /// branch's codes for one brand (4).
   /// </summary>
   public class eexcelconcesionario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number used by getResults and by the case 1 of
      /// getDynamicStatement, so the order must not change.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Shared by every instance and filled lazily on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// The country always filters; a name filter matches the start of the company name or of
      /// the short name, a tax id other than 0 and a state other than 9 filter as given. A
      /// parameter whose condition is not added is flagged so the data layer leaves it out.
      /// </summary>
      protected Object[] conditional_P00383( IGxContext context ,
                                             string AV44pRZAGENTE ,
                                             long AV45pRUTAGENTE ,
                                             short AV54pAgenteEstado ,
                                             string A57RZAGENTE ,
                                             string A433AgenteNombreCorto ,
                                             long A58RUTAGENTE ,
                                             short A648AgenteEstado ,
                                             string AV22tbCountry ,
                                             string A5tbCountry )
      {
         // Each AddWhere call adds one condition to this builder. The builder is appended after
         // the fixed SELECT text, so the country condition added first always leads the clause.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf ;
         // Holds one flag per entry of prmP00383, in the same order: 0 country, 1 and 2 the two
         // name parameters, 3 tax id, 4 state. A 1 marks a parameter whose condition was left out.
         // Slot 0 is never set because the country always filters. With a blank name, tax id 0 and
         // state 9 the flags are {0,1,1,1,1}, and the query filters on country alone.
         short[] GXv_int1 = new short[5];
         // The result is a pair: element 0 is the SQL text and element 1 is the flag array, which
         // getDynamicStatement returns unchanged.
         Object[] GXv_Object2 = new Object[2] ;
         scmdbuf = "SELECT T1.[CODIGOAGENTE], T1.[tbCountry], T1.[AgenteEstado], T1.[RUTAGENTE], T1.[AgenteNombreCorto], T1.[RZAGENTE], T1.[AgenteDireccion], T1.[AgenteComuna], T1.[AgenteCiudad], T1.[AgenteTelefono], T1.[AgenteCorreo], T1.[AgenteVentaAcc] FROM [AGENTE] T1 WITH (NOLOCK)";
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV22tbCountry)");
         // RTrim makes a name made only of spaces count as empty. Both LIKE tests use
         // @lV44pRZAGENTE, which prmP00383 declares twice, so flags 1 and 2 are always set
         // together.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44pRZAGENTE)) )
         {
            AddWhere(sWhereString, "(T1.[RZAGENTE] like @lV44pRZAGENTE or T1.[AgenteNombreCorto] like @lV44pRZAGENTE)");
         }
         else
         {
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
         }
         // A tax id of 0 means no filter on RUTAGENTE, so a dealer whose tax id really is 0 cannot
         // be searched for by it.
         if ( ! (0==AV45pRUTAGENTE) )
         {
            AddWhere(sWhereString, "(T1.[RUTAGENTE] = @AV45pRUTAGENTE)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // 9 means any state. Other values are compared exactly against AgenteEstado, which the
         // parameter declares as a one-digit Int16.
         if ( ! (AV54pAgenteEstado==9) )
         {
            AddWhere(sWhereString, "(T1.[AgenteEstado] = @AV54pAgenteEstado)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The sort is appended after every condition, so rows come out ordered by country and
         // then by dealer code whatever filters apply.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry], T1.[CODIGOAGENTE]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 1 is built at run time; every other index goes to the base implementation.
      /// dynConstraints must hold the builder's arguments in order: [0] name filter, [1] tax id as
      /// long, [2] state as short, [3..6] the matching column values, [7] the country variable and
      /// [8] the country column.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  // Each element is unboxed with an exact cast. A tax id boxed as int instead of
                  // long, or a state boxed as int instead of short, throws InvalidCastException
                  // here.
                  return conditional_P00383(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00382;
            prmP00382 = new Object[] {
            };
            Object[] prmP00383;
            // The tax id is declared as Decimal with 10 digits while the builder receives it as a
            // long.
            prmP00383 = new Object[] {
            new ParDef("@AV22tbCountry",GXType.NChar,3,0) ,
            new ParDef("@lV44pRZAGENTE",GXType.NVarChar,80,0) ,
            new ParDef("@lV44pRZAGENTE",GXType.NVarChar,80,0) ,
            new ParDef("@AV45pRUTAGENTE",GXType.Decimal,10,0) ,
            new ParDef("@AV54pAgenteEstado",GXType.Int16,1,0)
            };
            Object[] prmP00384;
            prmP00384 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
            };
            Object[] prmP00385;
            prmP00385 = new Object[] {
            };
            Object[] prmP00386;
            prmP00386 = new Object[] {
            new ParDef("@AV22tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV35CodigoAgente",GXType.Int32,6,0) ,
            new ParDef("@AV16AgenteLocalID",GXType.NVarChar,5,0) ,
            new ParDef("@MarcaCodigo",GXType.NVarChar,10,0)
            };
            // Cursor 1 stores "scmdbuf" only as a placeholder; its real text comes from
            // getDynamicStatement. The list cursors fetch 100 rows at a time. The KVPS lookup uses
            // TOP 1 on the full four-part key with a fetch size of 1, so it returns at most one
            // row.
            def= new CursorDef[] {
                new CursorDef("P00382", "SELECT [MarcaEstado], [MarcaCodigo] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaEstado] = 0 ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00382,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00383", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00383,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00384", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest], [AgenteTelefonoDest], [AgenteLocalEstado], [AgenteLocalTaller] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00384,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00385", "SELECT [MarcaCodigo], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaEstado] = 0 ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00385,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00386", "SELECT TOP 1 [MarcaCodigo], [CODIGOAGENTE], [AgenteLocalId], [tbCountry], [KVPSSales], [KVPSService] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @AV22tbCountry and [CODIGOAGENTE] = @AV35CodigoAgente and [AgenteLocalId] = @AV16AgenteLocalID and [MarcaCodigo] = @MarcaCodigo ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00386,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each nullable column fills a value slot followed by its wasNull flag. Key columns fill a
      /// single slot, and rslt column indexes are 1-based in SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 lists MarcaEstado first, so the state and its null flag come before the
               // brand code.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  return;
               // Dealer code and country are never null and take one slot each. The ten columns
               // after them take pairs, and AgenteVentaAcc is read as a fixed one-character
               // string.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
               // Country, dealer and branch id form the key without flags. The destination
               // address, phone, branch state and one-character workshop column carry null flags.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // Cursor 3 has the same rows as cursor 0 in the opposite column order, so here the
               // brand code lands in buf[0] and the state in buf[1].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // The four key columns fill buf[0..3]. Only KVPSSales and KVPSService can be null.
               // When the branch has no row for that brand, the select returns nothing and no case
               // runs.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
         }
      }
   }
}
