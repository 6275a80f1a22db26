/*
 * Provides the SQL text and column readers behind pcuponexcel's four cursors. The export cursor's
 * statement is built on each run: getDynamicStatement passes the filter values to
 * conditional_P002K4, which builds the WHERE clause, marks which of the eight declared parameters
 * to skip and lists the brand parameters with their values. getResults copies each fetched row
 * into the caller's buffers and pairs most nullable columns with a null flag. The CursorDef table
 * is static and built once, so every instance shares it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of pcuponexcel: 0 the country's parameters (folder and address of the file), 1 the
   /// brands of the user, 2 the actas to export (dynamic), 3 the coupon's description.
   /// </summary>
   public class pcuponexcel__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Country and start date always apply; each other filter only when it holds a value, and a
      /// profile other than ADM only sees the brands of its user, each brand a parameter. A flag of
      /// 1 in the second element leaves out the parameter of a filter not applied.
      /// </summary>
      protected Object[] conditional_P002K4( IGxContext context ,
                                             GxSimpleCollection<string> AV25fabfab ,
                                             string AV11Cupones_ID ,
                                             string AV10Acta_TGT_FGNR ,
                                             DateTime AV13Hacta_Fecha ,
                                             string AV18usrperfil ,
                                             int AV8HDL )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There is one flag per ParDef in prmP002K4, in the same order; country and start date,
         // at indexes 0 and 1, are never flagged.
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[3];
         // Each brand takes two slots, the parameter name and then the trimmed value: brands "A1"
         // and "B2" give {"@fabfab0", "A1", "@fabfab1", "B2"}. For an ADM profile the array keeps
         // this size but its slots stay empty.
         Object[] GXv_fab = new Object[AV25fabfab.Count*2];
         scmdbuf = "SELECT [Acta_CEDT_HDL], [Acta_TGT_HDL], [Acta_TGT_FABFAB], [Acta_Fecha], [Acta_TGT_FZGKOMM], [Acta_TGT_FGNR], [Acta_Cupones_ID], [tbCountry], [Acta_RC13_IdCliente], [Acta_RC13_Apellidos], [Acta_RC13_Nombres], [Acta_TGT_MODELL], [Acta_ServerFecha], [Acta_Folio] FROM [ActaEntrega] WITH (NOLOCK)";
         AddWhere(sWhereString, "([tbCountry] = @AV9tbCountry)");
         AddWhere(sWhereString, "([Acta_Fecha] >= @AV12Acta_Fecha)");
         // RTrim makes a value of only spaces count as empty, so "   " skips this filter and flags
         // index 2.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Cupones_ID)) )
         {
            AddWhere(sWhereString, "([Acta_Cupones_ID] like @lV11Cupones_ID)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Acta_TGT_FGNR)) )
         {
            // The same value is matched against two columns, so prmP002K4 declares
            // @lV10Acta_TGT_FGNR twice and flags 3 and 4 are always set together.
            AddWhere(sWhereString, "([Acta_TGT_FGNR] like @lV10Acta_TGT_FGNR or [Acta_TGT_FZGKOMM] like @lV10Acta_TGT_FGNR)");
         }
         else
         {
            GXv_int1[3] = 1;
            GXv_int1[4] = 1;
         }
         // DateTime.MinValue means no end date, so every acta from the start date on is selected.
         if ( ! (DateTime.MinValue==AV13Hacta_Fecha) )
         {
            AddWhere(sWhereString, "([Acta_Fecha] <= @AV13Hacta_Fecha)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( AV8HDL != 0 )
         {
            // An HDL of 0 means no dealer filter. Otherwise it is compared with both HDL columns,
            // which uses the two @AV8HDL parameters at indexes 6 and 7.
            AddWhere(sWhereString, "([Acta_TGT_HDL] = @AV8HDL or [Acta_CEDT_HDL] = @AV8HDL)");
         }
         else
         {
            GXv_int1[6] = 1;
            GXv_int1[7] = 1;
         }
         // The comparison is exact, so a profile such as "adm" is still limited to its user's
         // brands.
         if ( StringUtil.StrCmp(AV18usrperfil, "ADM") != 0 )
         {
            System.Text.StringBuilder sList = new System.Text.StringBuilder();
            for ( int i = 0 ; i < AV25fabfab.Count ; i++ )
            {
               sList.Append((i > 0 ? ", " : "") + "@fabfab" + i);
               GXv_fab[2*i] = "@fabfab" + i;
               GXv_fab[2*i+1] = StringUtil.RTrim( AV25fabfab[i]);
            }
            // Example: brands "A1" and "B2" give "([Acta_TGT_FABFAB] IN (@fabfab0, @fabfab1))". A
            // non-ADM user with no brands gets "(1 = 0)", which returns no rows.
            AddWhere(sWhereString, ((AV25fabfab.Count == 0) ? "(1 = 0)" : "([Acta_TGT_FABFAB] IN ("+sList.ToString()+"))"));
         }
         scmdbuf = scmdbuf + sWhereString.ToString() + " ORDER BY [Acta_Fecha], [Acta_TGT_FGNR]";
         // The result holds three elements: the SQL text, the skip flags and the brand name/value
         // pairs.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         GXv_Object2[2] = GXv_fab;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Element 0 of dynConstraints is not read here; elements 1 to 6 must arrive in the order of
      /// conditional_P002K4's parameters, with the types they are cast to.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                  return conditional_P002K4(context, (GxSimpleCollection<string>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] );
         }
         // The other cursors have fixed SQL text.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // An array position is the cursor number; all four cursors only read.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002K2;
            prmP002K2 = new Object[] {
            new ParDef("@AV9tbCountry",GXType.Char,3,0)
            };
            Object[] prmP002K3;
            prmP002K3 = new Object[] {
            new ParDef("@AV9tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV26usrCod",GXType.Char,6,0)
            };
            // These eight entries line up, index for index, with the skip flags built in
            // conditional_P002K4.
            Object[] prmP002K4;
            prmP002K4 = new Object[] {
            new ParDef("@AV9tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV12Acta_Fecha",GXType.Date,8,0) ,
            new ParDef("@lV11Cupones_ID",GXType.Char,13,0) ,
            new ParDef("@lV10Acta_TGT_FGNR",GXType.Char,17,0) ,
            new ParDef("@lV10Acta_TGT_FGNR",GXType.Char,17,0) ,
            new ParDef("@AV13Hacta_Fecha",GXType.Date,8,0) ,
            new ParDef("@AV8HDL",GXType.Int32,6,0) ,
            new ParDef("@AV8HDL",GXType.Int32,6,0)
            };
            Object[] prmP002K5;
            prmP002K5 = new Object[] {
            new ParDef("@AV9tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV11Cupones_ID",GXType.Char,13,0)
            };
            // Cursors 0 and 3 read one row through TOP 1. Cursor 2's SQL text is built by
            // getDynamicStatement on each run. All four read WITH (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P002K2", "SELECT TOP 1 [tbCountry], [ParCodigo], [ParRutaPDFGraba], [ParRutaPDFURL] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbCountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002K3", "SELECT [UsrFabFab], [UsrCod], [tbCountry] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbCountry and [UsrCod] = @AV26usrCod ORDER BY [tbCountry], [UsrCod], [UsrFabFab] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002K4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P002K5", "SELECT TOP 1 [Cupones_ID], [tbCountry], [Cupones_Descripcion] FROM [Cupones] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbCountry and [Cupones_ID] = @AV11Cupones_ID ORDER BY [tbCountry], [Cupones_ID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002K5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Country and ParCodigo are read without null flags; both path columns carry a
               // flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  break;
               // The three columns are read at their fixed widths of 15, 6 and 3.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  break;
               // Fourteen columns fill 27 slots: each column except the VIN (column 6) is followed
               // by its null flag, and Acta_Folio is read as a long.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 15);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 15);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 17);
                  ((string[]) buf[11])[0] = rslt.getString(7, 13);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 25);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((long[]) buf[25])[0] = rslt.getLong(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  break;
               // The description is read at 100 characters with a null flag; the ID and country
               // have no flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
         }
      }
   }
}
