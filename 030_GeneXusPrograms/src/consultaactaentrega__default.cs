/*
 * Builds the SQL Server statements behind the acta list page and reads their rows back.
 * getDynamicStatement sends cursors 0 and 1 through the one builder conditional_H000Z2, so the
 * page query and its COUNT(*) share the same WHERE; the other five cursors use fixed text.
 * cursorDefinitions fills the static def table once, getCursors wraps each entry in a
 * ForEachCursor in that order, and getResults copies a fetched row into the caller's buf by the
 * same cursor number. Parameter lists, skip flags and buf slots must stay aligned position by
 * position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the acta list (030): H000Z2 one page of the country's actas and H000Z3
   /// their count, both dynamic with the filters of its twin export eexcelactasnormal (a filter
   /// left empty is left out; a profile other than ADM sees only its brands, the list of
   /// ERPUsuarioMarcas the page read with H000Z4); H000Z5 the active brands (ADM's combo);
   /// H000Z6 the acta's ValreRo document; H000Z7 the company's maintenance address; H000Z8 the
   /// brand's maintenance flag.
   /// </summary>
   public class consultaactaentrega__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the text for cursor 0 (count false: full column list, ORDER BY and paging) or
      /// cursor 1 (count true: COUNT(*)) from the filter values in c. It returns the text with a
      /// skip-flag array and the extra brand parameters. Each optional filter either adds a
      /// condition or sets a 1 in GXv_int1 at the position of its ParDef in prmH000Z2/prmH000Z3,
      /// whose placeholder then no longer occurs in the text. Country and start date are added
      /// unconditionally.
      /// </summary>
      protected Object[] conditional_H000Z2( IGxContext context , Object[] c , bool count )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One slot per ParDef of prmH000Z2 (14); the count statement uses only the first 11. A
         // slot left at 0 keeps its parameter, and 1 marks it absent from the text.
         short[] GXv_int1 = new short[14];
         // Name/value pairs for the @fabfabN placeholders, which have no ParDef: even positions
         // hold a name, odd positions the value bound to it.
         System.Collections.Generic.List<object> listed = new System.Collections.Generic.List<object>();
         // Positions in c are fixed by the caller, so reordering them there binds the wrong filter
         // here.
         GxSimpleCollection<string> AV35fabfab = (GxSimpleCollection<string>)c[1];
         string AV16Acta_TGT_FGNR = (string)c[2];
         string AV18Acta_Estado = (string)c[3];
         DateTime AV47Hacta_Fecha = (DateTime)c[4];
         long AV28Acta_Folio = (long)c[5];
         string AV32usrperfil = (string)c[7];
         short AV46acta_combustible = (short)c[8];
         int AV48HDL = (int)c[9];
         string AV13MarcaCodigo = (string)c[10];
         short AV76SinIxvalio = (short)c[11];
         string AV83valrero = (string)c[12];
         AddWhere(sWhereString, "([tbCountry] = @AV5tbCountry)");
         AddWhere(sWhereString, "([Acta_Fecha] >= @AV19Acta_Fecha)");
         // A blank serial drops both FGNR slots (2 and 3); otherwise the one value, bound twice,
         // is matched with LIKE against either Acta_TGT_FGNR or Acta_TGT_FZGKOMM, so wildcard
         // characters in it act as patterns.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Acta_TGT_FGNR)) ) { GXv_int1[2] = 1; GXv_int1[3] = 1; }
         else AddWhere(sWhereString, "([Acta_TGT_FGNR] like @lV16Acta_TGT_FGNR or [Acta_TGT_FZGKOMM] like @lV16Acta_TGT_FGNR)");
         // A blank state turns off slot 4 and adds no state condition.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18Acta_Estado)) ) GXv_int1[4] = 1;
         else AddWhere(sWhereString, "([Acta_Estado] = @AV18Acta_Estado)");
         // DateTime.MinValue means no end date; otherwise Acta_Fecha must lie between the start
         // date and this date, both inclusive.
         if ( AV47Hacta_Fecha == DateTime.MinValue ) GXv_int1[5] = 1;
         else AddWhere(sWhereString, "([Acta_Fecha] <= @AV47Hacta_Fecha)");
         // A folio of 0 means no folio filter, so an acta whose folio is 0 can't be singled out;
         // the fuel value below follows the same rule.
         if ( AV28Acta_Folio == 0 ) GXv_int1[6] = 1;
         else AddWhere(sWhereString, "([Acta_Folio] = @AV28Acta_Folio)");
         if ( AV46acta_combustible == 0 ) GXv_int1[7] = 1;
         else AddWhere(sWhereString, "([Acta_Combustible] = @AV46acta_combustible)");
         // HDL 0 drops both HDL slots (8 and 9); otherwise the one value matches either the TGT or
         // the CEDT HDL column.
         if ( AV48HDL == 0 ) { GXv_int1[8] = 1; GXv_int1[9] = 1; }
         else AddWhere(sWhereString, "([Acta_TGT_HDL] = @AV48HDL or [Acta_CEDT_HDL] = @AV48HDL)");
         // A blank brand turns off slot 10; a set brand still combines with the profile
         // restriction below, and both must hold.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13MarcaCodigo)) ) GXv_int1[10] = 1;
         else AddWhere(sWhereString, "([Acta_TGT_FABFAB] = @AV13MarcaCodigo)");
         // Any profile other than ADM is limited to the brands in AV35fabfab.
         if ( StringUtil.StrCmp(AV32usrperfil, "ADM") != 0 )
         {
            System.Text.StringBuilder list = new System.Text.StringBuilder();
            // A null collection counts as empty. Example: brands AAA and BBB build the list
            // "@fabfab0, @fabfab1" and listed = @fabfab0, AAA, @fabfab1, BBB.
            for ( int i = 0 ; AV35fabfab != null && i < AV35fabfab.Count ; i++ )
            {
               list.Append(i > 0 ? ", " : "").Append("@fabfab" + i);
               listed.Add("@fabfab" + i);
               listed.Add(AV35fabfab[i]);
            }
            // With no brands the condition is (1 = 0), so a restricted profile with no brands gets
            // no rows and a count of 0 instead of every acta of the country.
            AddWhere(sWhereString, list.Length == 0 ? "(1 = 0)" : "([Acta_TGT_FABFAB] IN (" + list + "))");
         }
         // Only the value 1 adds this condition; any other value leaves Acta_Ixvalio unfiltered.
         if ( AV76SinIxvalio == 1 ) AddWhere(sWhereString, "([Acta_Ixvalio] IS NULL)");
         // The value is trimmed before the comparison, so surrounding spaces still match; the
         // matched text goes into the SQL as a literal, not as a parameter.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV83valrero), "VALRERO") == 0 ) AddWhere(sWhereString, "([Acta_ErrorRobot] = 'VALRERO')");
         // The column order of the list statement fixes the column numbers read in getResults case
         // 0, so the two must change together.
         string scmdbuf = count ? "SELECT COUNT(*) FROM [ActaEntrega] WITH (NOLOCK)" : "SELECT [tbCountry], [Acta_TGT_HDL], [Acta_RC13_Correo], [Acta_ServerFecha], [Acta_Cupones_Reclamado], [Acta_Combustible], [Acta_Ixvalio], [Acta_Estado], [Acta_Hora], [Acta_Fecha], [Acta_RC13_Apellidos], [Acta_RC13_Nombres], [Acta_RC13_IdCliente], [Acta_RC13_Tratamiento], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_FGNR], [Acta_Folio], [Acta_CEDT_HDL], [Acta_PlacaPatente], [Acta_TGT_MJGI], [Acta_ErrorRobot], [Acta_R13_Correo] FROM [ActaEntrega] WITH (NOLOCK)";
         scmdbuf = scmdbuf + sWhereString;
         // The count gets no ORDER BY or OFFSET, which is why prmH000Z3 has no paging parameters.
         if ( ! count )
         {
            scmdbuf += " ORDER BY [Acta_Fecha] DESC, [Acta_TGT_FGNR]";
            // GXPagingFrom2 rows are skipped and GXPagingTo2 rows returned, so To acts as a page
            // size: From 20 and To 10 return rows 21 to 30 of the sorted list. A To of 0 or less
            // becomes 1e9 rows, in effect all remaining rows. The To placeholder occurs twice,
            // hence two ParDefs.
            scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         }
         // Element 0 is the SQL, element 1 the skip flags, element 2 the dynamic brand parameters.
         return new Object[] {scmdbuf, GXv_int1, listed.ToArray()} ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursors 0 and 1 are built at run time; any other number goes to the base class.
         switch ( cursor )
         {
               case 0 :
                     return conditional_H000Z2(context, dynConstraints, false);
               case 1 :
                     return conditional_H000Z2(context, dynConstraints, true);
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Runs first so def is filled before it is indexed; array position is the cursor number
         // used by getDynamicStatement and getResults.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Static: one table built on first use and shared by every instance of the class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Order matches the placeholders and the GXv_int1 slots of conditional_H000Z2; a
            // repeated name appears once per occurrence in the text.
            Object[] prmH000Z2 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV19Acta_Fecha",GXType.Date,8,0) ,
            new ParDef("@lV16Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@lV16Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@AV18Acta_Estado",GXType.NChar,1,0) ,
            new ParDef("@AV47Hacta_Fecha",GXType.Date,8,0) ,
            new ParDef("@AV28Acta_Folio",GXType.Decimal,10,0) ,
            new ParDef("@AV46acta_combustible",GXType.Int16,2,0) ,
            new ParDef("@AV48HDL",GXType.Int32,6,0) ,
            new ParDef("@AV48HDL",GXType.Int32,6,0) ,
            new ParDef("@AV13MarcaCodigo",GXType.NChar,3,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH000Z3 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV19Acta_Fecha",GXType.Date,8,0) ,
            new ParDef("@lV16Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@lV16Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@AV18Acta_Estado",GXType.NChar,1,0) ,
            new ParDef("@AV47Hacta_Fecha",GXType.Date,8,0) ,
            new ParDef("@AV28Acta_Folio",GXType.Decimal,10,0) ,
            new ParDef("@AV46acta_combustible",GXType.Int16,2,0) ,
            new ParDef("@AV48HDL",GXType.Int32,6,0) ,
            new ParDef("@AV48HDL",GXType.Int32,6,0) ,
            new ParDef("@AV13MarcaCodigo",GXType.NChar,3,0)
            };
            Object[] prmH000Z4 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV34usrCod",GXType.NChar,20,0)
            };
            // H000Z5 filters on a constant, so it binds nothing.
            Object[] prmNone = new Object[] {
            };
            Object[] prmH000Z6 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV84ValreRo_VIN",GXType.NChar,17,0)
            };
            Object[] prmH000Z7 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0)
            };
            Object[] prmH000Z8 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV72Acta_TGT_FABFAB",GXType.NChar,3,0)
            };
            // For H000Z2 and H000Z3 the text "scmdbuf" is not SQL; their statement comes from
            // getDynamicStatement for the same cursor number.
            def= new CursorDef[] {
                new CursorDef("H000Z2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z2,15, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000Z3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000Z4", "SELECT [UsrFabFab], [UsrCod], [tbCountry] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [UsrCod] = @AV34usrCod ORDER BY [tbCountry], [UsrCod], [UsrFabFab] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000Z5", "SELECT [MarcaEstado], [MarcaDescripcion], [MarcaCodigo] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaEstado] = 1 ORDER BY [MarcaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H000Z6", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_Document] FROM [ValreRo] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [ValreRo_VIN] = @AV84ValreRo_VIN ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000Z7", "SELECT TOP 1 [EmpCod], [tbCountry], [EmpURLMantencion], [EmpNameMantencion] FROM [Empresa] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry ORDER BY [EmpCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000Z8", "SELECT [MarcaCodigo], [tbCountry], [MarcaMantencion] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [MarcaCodigo] = @AV72Acta_TGT_FABFAB ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per slot.
      /// Each nullable column is followed by its wasNull flag in the next slot, so slot numbers run
      /// ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The 25 columns of H000Z2 fill 49 slots; Acta_TGT_FGNR (column 19) is read as a
               // fixed 17-character string with no null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((string[]) buf[28])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((string[]) buf[30])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[31])[0] = rslt.wasNull(16);
                  ((string[]) buf[32])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[33])[0] = rslt.wasNull(17);
                  ((string[]) buf[34])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[35])[0] = rslt.wasNull(18);
                  ((string[]) buf[36])[0] = rslt.getString(19, 17);
                  ((long[]) buf[37])[0] = rslt.getLong(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  return;
               // The COUNT(*) of H000Z3 as a single long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // H000Z4: the brand, the user code and the country as a 3-character string, with no
               // null flags.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // H000Z5: MarcaEstado as a short and the description, each with a flag, then the
               // code without one.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  return;
               // H000Z6: the document column is read with getLongVarchar, unlike the other text
               // columns.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // H000Z7: EmpCod as a short with no flag; the maintenance address and name each
               // carry a null flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // H000Z8: only MarcaMantencion carries a null flag.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }
   }
}
