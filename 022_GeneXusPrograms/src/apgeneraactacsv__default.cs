/*
 * Supplies the SQL and row mapping for six read cursors, addressed by index 0 to 5. Only cursor 0
 * is assembled per call: getDynamicStatement passes its constraint values to conditional_P001N2,
 * which builds the WHERE clause and reports which of its six declared parameters the text leaves
 * out. The other five statements are fixed and take their values in the order of their ParDef
 * arrays. cursorDefinitions fills one static table the first time getCursors runs. getResults then
 * copies each fetched row into the caller's typed one-element arrays at fixed positions, so
 * statement columns, parameter lists and buffer slots must change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	// The data store of apgeneraactacsv: the actas of a shift (cursor 0, built from the shift's
	// window), the brands and their report recipients, the user's dealer and branch, the seller.
	public class apgeneraactacsv__default : DataStoreHelperBase, IDataStoreHelper
	{
		// The shift's actas with a folio, of the country: in the hour window unless an end is "TODO",
		// on the date, or (fin given, the month's file) from the first of the month to the date.
		protected Object[] conditional_P001N2( IGxContext context ,
		                                       string AV8Acta_Hora ,
		                                       string AV10iActa_Hora ,
		                                       string AV37fin ,
		                                       string A376Acta_Hora ,
		                                       DateTime A375Acta_Fecha ,
		                                       DateTime AV34fecha4a ,
		                                       DateTime AV38ifecha4a ,
		                                       long A374Acta_Folio ,
		                                       string A656Acta_ErrorRobot ,
		                                       string AV12tbcountry ,
		                                       string A5tbCountry )
		{
			// Holds the conditions; it is never left empty here because country and folio are
			// always added.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// One flag per entry of prmP001N2, in the same order; a 1 marks an entry whose
			// placeholder is not in the built text, so index i here must keep matching entry i
			// there.
			short[] GXv_int1 = new short[6];
			string scmdbuf = "SELECT [tbCountry], [Acta_ErrorRobot], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_TGT_FABFAB], [Acta_Usuario], [Acta_RC13_Tratamiento], [Acta_RC13_ComunaId], [Acta_RC13_Vendedor], [Acta_Observacion], [Acta_AceptaNotificaciones], [Acta_AceptaLegal], [Acta_AceptaOtro], [Acta_RetiraCliente], [Acta_RC13_IdCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Direccion], [Acta_RC13_Ciudad], [Acta_RC13_ComunaNombre], [Acta_RC13_Celular], [Acta_RC13_Correo], [Acta_RC13_Telefono], [Acta_ContactoNombre], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_TGT_FGNR], [Acta_TGT_MJGI], [Acta_TGT_FZGKOMM], [Acta_TGT_MODBEZ], [Acta_KM], [Acta_TGT_Color], [Acta_GarantiaExtendida], [Acta_TVDescripcion], [Acta_NroFactura], [Acta_PlacaPatente], [Acta_FechaReg], [Acta_RetiraCedula], [Acta_RetiraNombre] FROM [ActaEntrega] WITH (NOLOCK)";
			// Country and positive folio are added unconditionally, so entry 0, @AV12tbcountry, is
			// always bound and its flag stays 0.
			AddWhere(sWhereString, "([tbCountry] = @AV12tbcountry)");
			AddWhere(sWhereString, "([Acta_Folio] > 0)");
			if ( StringUtil.StrCmp(AV8Acta_Hora, "TODO") != 0 )
			{
				AddWhere(sWhereString, "([Acta_Hora] <= @AV8Acta_Hora)");
			}
			else
			{
				// Entry 1, @AV8Acta_Hora, has no placeholder now, so it is flagged out.
				GXv_int1[1] = 1;
			}
			if ( StringUtil.StrCmp(AV10iActa_Hora, "TODO") != 0 )
			{
				AddWhere(sWhereString, "([Acta_Hora] >= @AV10iActa_Hora)");
			}
			else
			{
				// Entry 2, @AV10iActa_Hora, is flagged out.
				GXv_int1[2] = 1;
			}
			// A fin that is empty or only blanks (RTrim reduces "   " to empty) selects the
			// single-day filter; any other text selects the date range.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37fin)) )
			{
				// Single day uses entry 3. Trace: fin empty and both hours set gives flags
				// {0,0,0,0,1,1}, so country, both hours and one fecha4a are bound.
				AddWhere(sWhereString, "([Acta_Fecha] = @AV34fecha4a)");
				GXv_int1[4] = 1;
				GXv_int1[5] = 1;
			}
			else
			{
				// Range case: entry 3 is dropped and entries 4 and 5 supply the upper and lower
				// dates; @AV34fecha4a is declared twice so each form has its own copy.
				GXv_int1[3] = 1;
				AddWhere(sWhereString, "([Acta_Fecha] <= @AV34fecha4a)");
				AddWhere(sWhereString, "([Acta_Fecha] >= @AV38ifecha4a)");
			}
			// The country is fixed by the filter, so rows come out in ascending folio order.
			scmdbuf = scmdbuf + sWhereString + " ORDER BY [tbCountry], [Acta_Folio]";
			// Element 0 is the SQL text, element 1 the omission flags.
			return new Object[] {scmdbuf, GXv_int1};
		}

		/// <summary>
		/// Handles cursor 0 only; dynConstraints must hold the eleven values in the order and types
		/// of conditional_P001N2's parameters, since each is cast directly and a wrong type throws
		/// InvalidCastException.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P001N2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (long)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] );
			}
			// Any other cursor index goes to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The position in the returned array is the cursor number used by getDynamicStatement and
		/// getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first so def is filled before it is indexed.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so every instance shares the one table built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls reuse the existing table.
			if ( def == null )
			{
				Object[] prmP001N2;
				// Six entries for P001N2; entries 3 and 4 share the name @AV34fecha4a so the
				// single-day and range filters can each take a copy while the other is flagged
				// out.
				prmP001N2 = new Object[] {
				new ParDef("@AV12tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV8Acta_Hora",GXType.NChar,8,0) ,
				new ParDef("@AV10iActa_Hora",GXType.NChar,8,0) ,
				new ParDef("@AV34fecha4a",GXType.Date,8,0) ,
				new ParDef("@AV34fecha4a",GXType.Date,8,0) ,
				new ParDef("@AV38ifecha4a",GXType.Date,8,0)
				} ;
				// P001N3 takes no values.
				Object[] prmP001N3;
				prmP001N3 = new Object[] {

				} ;
				// Recipients are looked up per brand code and country.
				Object[] prmP001N4;
				prmP001N4 = new Object[] {
				new ParDef("@MarcaCodigo",GXType.NVarChar,20,0) ,
				new ParDef("@AV12tbcountry",GXType.NChar,3,0)
				} ;
				// Looks up the user by country and user code.
				Object[] prmP001N5;
				prmP001N5 = new Object[] {
				new ParDef("@AV12tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV20MUsrCod",GXType.NVarChar,30,0)
				} ;
				Object[] prmP001N6;
				prmP001N6 = new Object[] {
				new ParDef("@AV19FABFAB",GXType.NVarChar,20,0)
				} ;
				// The seller is matched on all four keys: country, agent, branch and seller code.
				Object[] prmP001N7;
				prmP001N7 = new Object[] {
				new ParDef("@AV12tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV28CodigoAgente",GXType.Int32,6,0) ,
				new ParDef("@AV32AgenteLocalId",GXType.NVarChar,20,0) ,
				new ParDef("@AV22VendedorCodigo",GXType.Int32,6,0)
				} ;
				// The order of this array fixes cursor numbers 0 to 5; cursor 0's statement text
				// is built by conditional_P001N2.
				def= new CursorDef[] {
					new CursorDef("P001N2", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP001N2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001N3", "SELECT [MarcaCodigo], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaEstado] = 0 ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001N3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001N4", "SELECT [MarcaCodigo], [tbCountry], [MarcaCReporte], [MarcaCCorreo] FROM [MarcasCorreos] WITH (NOLOCK) WHERE ([MarcaCodigo] = @MarcaCodigo and [tbCountry] = @AV12tbcountry) AND ([MarcaCReporte] = 'S') ORDER BY [tbCountry], [MarcaCodigo], [MarcaCCorreo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001N4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001N5", "SELECT T1.[tbCountry], T1.[MUsrCod], T1.[CODIGOAGENTE], T1.[AgenteLocalId], T3.[AgenteDirDest], T2.[RZAGENTE], T1.[MUsrName] FROM (([MobileUsuario] T1 WITH (NOLOCK) LEFT JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) LEFT JOIN [AGENTELocales] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CODIGOAGENTE] = T1.[CODIGOAGENTE] AND T3.[AgenteLocalId] = T1.[AgenteLocalId]) WHERE T1.[tbCountry] = @AV12tbcountry and T1.[MUsrCod] = @AV20MUsrCod ORDER BY T1.[MUsrCod] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001N5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001N6", "SELECT TOP 1 [MarcaCodigo], [MarcaCortaDescripcion] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV19FABFAB ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001N6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001N7", "SELECT TOP 1 [VendedorCodigo], [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [VendedorNombre] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @AV12tbcountry and [CODIGOAGENTE] = @AV28CodigoAgente and [AgenteLocalId] = @AV32AgenteLocalId and [VendedorCodigo] = @AV22VendedorCodigo ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001N7,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf in place; each slot is a one-element
		/// typed array owned by the caller. Column numbers are 1-based positions in the SELECT
		/// list, and most values are followed by a slot holding their wasNull flag.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// An unknown cursor index leaves buf untouched.
			switch ( cursor )
			{
				// Forty columns fill 79 slots. Column 28, Acta_TGT_FGNR, has no null flag, so it
				// lands in buf[54] and column 29 in buf[55]; adding or removing a flag shifts
				// every later slot.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 8);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getVarchar(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((string[]) buf[12])[0] = rslt.getVarchar(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((string[]) buf[14])[0] = rslt.getString(8, 1);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((string[]) buf[16])[0] = rslt.getVarchar(9);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((int[]) buf[18])[0] = rslt.getInt(10);
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((string[]) buf[20])[0] = rslt.getVarchar(11);
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((short[]) buf[22])[0] = rslt.getShort(12);
					((bool[]) buf[23])[0] = rslt.wasNull(12);
					((short[]) buf[24])[0] = rslt.getShort(13);
					((bool[]) buf[25])[0] = rslt.wasNull(13);
					((short[]) buf[26])[0] = rslt.getShort(14);
					((bool[]) buf[27])[0] = rslt.wasNull(14);
					((short[]) buf[28])[0] = rslt.getShort(15);
					((bool[]) buf[29])[0] = rslt.wasNull(15);
					((string[]) buf[30])[0] = rslt.getVarchar(16);
					((bool[]) buf[31])[0] = rslt.wasNull(16);
					((string[]) buf[32])[0] = rslt.getVarchar(17);
					((bool[]) buf[33])[0] = rslt.wasNull(17);
					((string[]) buf[34])[0] = rslt.getVarchar(18);
					((bool[]) buf[35])[0] = rslt.wasNull(18);
					((string[]) buf[36])[0] = rslt.getVarchar(19);
					((bool[]) buf[37])[0] = rslt.wasNull(19);
					((string[]) buf[38])[0] = rslt.getVarchar(20);
					((bool[]) buf[39])[0] = rslt.wasNull(20);
					((string[]) buf[40])[0] = rslt.getVarchar(21);
					((bool[]) buf[41])[0] = rslt.wasNull(21);
					((string[]) buf[42])[0] = rslt.getVarchar(22);
					((bool[]) buf[43])[0] = rslt.wasNull(22);
					((string[]) buf[44])[0] = rslt.getVarchar(23);
					((bool[]) buf[45])[0] = rslt.wasNull(23);
					((string[]) buf[46])[0] = rslt.getVarchar(24);
					((bool[]) buf[47])[0] = rslt.wasNull(24);
					((string[]) buf[48])[0] = rslt.getVarchar(25);
					((bool[]) buf[49])[0] = rslt.wasNull(25);
					((string[]) buf[50])[0] = rslt.getVarchar(26);
					((bool[]) buf[51])[0] = rslt.wasNull(26);
					((string[]) buf[52])[0] = rslt.getVarchar(27);
					((bool[]) buf[53])[0] = rslt.wasNull(27);
					((string[]) buf[54])[0] = rslt.getVarchar(28);
					((string[]) buf[55])[0] = rslt.getVarchar(29);
					((bool[]) buf[56])[0] = rslt.wasNull(29);
					((string[]) buf[57])[0] = rslt.getVarchar(30);
					((bool[]) buf[58])[0] = rslt.wasNull(30);
					((string[]) buf[59])[0] = rslt.getVarchar(31);
					((bool[]) buf[60])[0] = rslt.wasNull(31);
					((long[]) buf[61])[0] = rslt.getLong(32);
					((bool[]) buf[62])[0] = rslt.wasNull(32);
					((string[]) buf[63])[0] = rslt.getVarchar(33);
					((bool[]) buf[64])[0] = rslt.wasNull(33);
					((string[]) buf[65])[0] = rslt.getVarchar(34);
					((bool[]) buf[66])[0] = rslt.wasNull(34);
					((string[]) buf[67])[0] = rslt.getVarchar(35);
					((bool[]) buf[68])[0] = rslt.wasNull(35);
					((long[]) buf[69])[0] = rslt.getLong(36);
					((bool[]) buf[70])[0] = rslt.wasNull(36);
					((string[]) buf[71])[0] = rslt.getVarchar(37);
					((bool[]) buf[72])[0] = rslt.wasNull(37);
					((DateTime[]) buf[73])[0] = rslt.getGXDate(38);
					((bool[]) buf[74])[0] = rslt.wasNull(38);
					((string[]) buf[75])[0] = rslt.getVarchar(39);
					((bool[]) buf[76])[0] = rslt.wasNull(39);
					((string[]) buf[77])[0] = rslt.getVarchar(40);
					((bool[]) buf[78])[0] = rslt.wasNull(40);
					return;
				// Active brands: code, then status with its null flag.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Recipient rows: brand, country read as 3 fixed characters, report mark with its
				// null flag, then the address.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					return;
				// Columns 5 and 6, AgenteDirDest and RZAGENTE, come from left joins, so their
				// flags in buf[8] and buf[10] are set when the user has no matching branch or
				// agent row.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					return;
				// Brand short description with its null flag; TOP 1 gives at most one row.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Seller row; only the name carries a null flag.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

	}
}
