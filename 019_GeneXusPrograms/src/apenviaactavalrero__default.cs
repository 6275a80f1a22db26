/*
 * Holds the SQL and result mapping for the fifteen cursors apenviaactavalrero runs on its default
 * store, addressed by index 0 to 14. Cursor 0 is the only one whose text is assembled per call,
 * through getDynamicStatement and conditional_P003X2. The rest are fixed statements kept in a
 * static array built on first use. Reads go through ForEachCursor and getResults, which copies the
 * current row into the caller's buffers by cursor index; cursors 10 to 13 are writes and map no
 * columns.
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
	/// The cursors of apenviaactavalrero (default store), in the order its ExecutePrivate opens them.
	/// The acta is read by VIN and folio; a call without a user resends no acta already sent
	/// (Acta_Combustible 8). A mail that fails leaves the acta at 7, as 030 records it. The model's
	/// attachment flags are its MarcasPaisModelos row; the maintenance URL the country's Empresa row.
	/// </summary>
	public class apenviaactavalrero__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the text for cursor 0 from the user code. It returns the SQL string first, then a
		/// two-entry short array that lines up with the two parameters of prmP003X2 and stays all
		/// zero.
		/// </summary>
		protected Object[] conditional_P003X2( IGxContext context ,
		                                       string AV64usrCod )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			Object[] GXv_Object1 = new Object[2];
			// Column order here fixes the mapping in getResults case 0. Column 1,
			// Acta_Combustible, lands in buf[0] with its null flag in buf[1], and Acta_Folio,
			// column 3, lands in buf[3] and buf[4]. TOP 1 returns a single acta row at most.
			string scmdbuf = "SELECT TOP 1 [Acta_Combustible], [Acta_TGT_FGNR], [Acta_Folio], [Acta_TGT_FABFAB], [Acta_Usuario], [tbCountry], [Acta_RC13_Vendedor], [Acta_RC13_Tratamiento], [Acta_RC13_Correo], [Acta_RC13_Apellidos], [Acta_RC13_Nombres], [Acta_TGT_MODELL], [Acta_TGT_FZGKOMM], [Acta_TGT_MJGI], [Acta_CEDT_HDL], [Acta_TGT_HDL], [Acta_PlacaPatente], [Acta_R13_IdCliente], [Acta_RC13_IdCliente] FROM [ActaEntrega] WITH (NOLOCK)";
			// VIN and folio are always filtered, whatever the user code.
			AddWhere(sWhereString, "([Acta_TGT_FGNR] = @AV20Acta_TGT_FGNR)");
			AddWhere(sWhereString, "([Acta_Folio] = @AV8acta_folio)");
			// Because of RTrim, a code made only of spaces counts as no user. The NULL test keeps
			// actas whose state was never set: with just <> 8, SQL treats NULL <> 8 as unknown and
			// would drop the row. With a code such as "ADM" no state filter is added, so an acta
			// already at 8 is still read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64usrCod)) )
			{
				AddWhere(sWhereString, "([Acta_Combustible] IS NULL OR [Acta_Combustible] <> 8)");
			}
			// The WHERE text has to sit between the column list and ORDER BY.
			scmdbuf = scmdbuf + sWhereString.ToString() + " ORDER BY [Acta_TGT_FGNR]";
			GXv_Object1[0] = scmdbuf;
			GXv_Object1[1] = new short[2];
			return GXv_Object1 ;
		}

		/// <summary>
		/// Only cursor 0 is resolved here, and dynConstraints[0] must be the user code as a string.
		/// Every other index goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P003X2(context, (string)dynConstraints[0] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The position in this array is the cursor number used by the caller and by getResults.
		/// Indices 10 to 13 are UpdateCursor. Index 9 reads under UPDLOCK but is still a
		/// ForEachCursor, as is 14.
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
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new ForEachCursor(def[14])
			};
		}

		/// <summary>
		/// Static and filled once by cursorDefinitions, so every instance of this helper shares the
		/// same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each list binds by position to the @ names of its statement. The folio is
				// Decimal(10,0) here and comes back through getLong.
				Object[] prmP003X2 = new Object[] {
				new ParDef("@AV20Acta_TGT_FGNR",GXType.NVarChar,17,0) ,
				new ParDef("@AV8acta_folio",GXType.Decimal,10,0)
				} ;
				// The Parametros row is picked by country and numeric ParCodigo together.
				Object[] prmP003X3 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV56parCodigo",GXType.Int16,4,0)
				} ;
				Object[] prmP003X4 = new Object[] {
				new ParDef("@AV19Acta_tgt_faBFAB",GXType.NVarChar,20,0)
				} ;
				// P003X4 looks the brand up by code alone; P003X5 adds the country to reach
				// MarcasPais.
				Object[] prmP003X5 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@MarcaCodigo",GXType.NVarChar,20,0)
				} ;
				// P003X6 filters only on country, and with TOP 1 and ORDER BY it takes the lowest
				// EmpCod.
				Object[] prmP003X6 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0)
				} ;
				// The seller lookup needs agent, local and seller codes together. P003X8 and
				// P003X9 reuse the first three and the first two of them for the local and the
				// agent.
				Object[] prmP003X7 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV39CodigoAgente",GXType.Int32,6,0) ,
				new ParDef("@AV32AgenteLocalId",GXType.NVarChar,20,0) ,
				new ParDef("@AV18Acta_RC13_Vendedor",GXType.Int32,6,0)
				} ;
				Object[] prmP003X8 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV39CodigoAgente",GXType.Int32,6,0) ,
				new ParDef("@AV32AgenteLocalId",GXType.NVarChar,20,0)
				} ;
				Object[] prmP003X9 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV39CodigoAgente",GXType.Int32,6,0)
				} ;
				// P003X10 has no TOP 1, so it yields every MarcaCCorreo row for the brand in that
				// country, in MarcaCCorreo order.
				Object[] prmP003X10 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV19Acta_tgt_faBFAB",GXType.NVarChar,20,0)
				} ;
				// P003X11 reads the acta's state and server date WITH (UPDLOCK), so the row stays
				// locked against other updates until the transaction ends.
				Object[] prmP003X11 = new Object[] {
				new ParDef("@AV20Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				// Nullable lets P003X12 write NULL into Acta_Combustible as well as a number.
				Object[] prmP003X12 = new Object[] {
				new ParDef("@Acta_Combustible",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				// P003X13 and P003X14 set fixed codes, 'AC' in CorreoValreRo and 'EN' in ValreRo,
				// for every row matching the country and VIN.
				Object[] prmP003X13 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV86CorreoVIN",GXType.NVarChar,17,0)
				} ;
				Object[] prmP003X14 = new Object[] {
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV86CorreoVIN",GXType.NVarChar,17,0)
				} ;
				// P003X15 writes the literal 7 and needs only the VIN; unlike P003X12 it takes no
				// state parameter.
				Object[] prmP003X15 = new Object[] {
				new ParDef("@AV20Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				// P003X16 needs brand, country and model, all three, to find the MarcasPaisModelos
				// row.
				Object[] prmP003X16 = new Object[] {
				new ParDef("@AV19Acta_tgt_faBFAB",GXType.NVarChar,20,0) ,
				new ParDef("@AV63tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV24Acta_TGT_MODELL",GXType.NVarChar,20,0)
				} ;
				// Entry order must match getCursors and getResults. Cursor 0's SQL comes from
				// getDynamicStatement. Every lookup reads WITH (NOLOCK) except P003X11.
				def= new CursorDef[] {
					new CursorDef("P003X2", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP003X2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X3", "SELECT TOP 1 [ParWSCarID], [ParCodigo], [tbCountry], [ParCorreoVendedor], [ParCorreoCCS] FROM [Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry and [ParCodigo] = @AV56parCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X4", "SELECT TOP 1 [MarcaCodigo], [MarcaDescripcion] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV19Acta_tgt_faBFAB ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X5", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaExt7Extension], [CorreosCodigo], [MarcaMantencion], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExt7NameArchivo], [MarcaGtiaBlob], [MarcaGtiaExtBlob], [MarcaGtiaExt2Blob], [MarcaGtiaExt4Blob], [MarcaGtiaExt5Blob], [MarcaGtiaExt6Blob], [MarcaGtiaExt7Blob] FROM [MarcasPais] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry and [MarcaCodigo] = @MarcaCodigo ORDER BY [tbCountry], [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X6", "SELECT TOP 1 [EmpCod], [tbCountry], [EmpURLMantencion], [EmpNameMantencion] FROM [Empresa] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry ORDER BY [EmpCod] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X7", "SELECT TOP 1 [VendedorCodigo], [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [VendedorNombre] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry and [CODIGOAGENTE] = @AV39CodigoAgente and [AgenteLocalId] = @AV32AgenteLocalId and [VendedorCodigo] = @AV18Acta_RC13_Vendedor ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X8", "SELECT TOP 1 [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [AgenteLocalTaller] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry and [CODIGOAGENTE] = @AV39CodigoAgente and [AgenteLocalId] = @AV32AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X9", "SELECT TOP 1 [CODIGOAGENTE], [tbCountry], [RZAGENTE], [AgenteNombreCorto], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [AgenteCorreo] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry and [CODIGOAGENTE] = @AV39CodigoAgente ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X10", "SELECT [MarcaCodigo], [tbCountry], [MarcaCCorreo] FROM [MarcasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV63tbCountry and [MarcaCodigo] = @AV19Acta_tgt_faBFAB ORDER BY [tbCountry], [MarcaCodigo], [MarcaCCorreo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X10,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003X11", "SELECT TOP 1 [Acta_TGT_FGNR], [Acta_Combustible], [Acta_ServerFecha] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV20Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK, false, this,prmP003X11,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003X12", "UPDATE [ActaEntrega] SET [Acta_Combustible]=@Acta_Combustible  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP003X12)
					,new CursorDef("P003X13", "UPDATE [CorreoValreRo] SET [CorreoEstado]='AC'  WHERE [tbCountry] = @AV63tbCountry and [CorreoVIN] = @AV86CorreoVIN", GxErrorMask.GX_NOMASK,prmP003X13)
					,new CursorDef("P003X14", "UPDATE [ValreRo] SET [ValreRo_Estado]='EN'  WHERE [tbCountry] = @AV63tbCountry and [ValreRo_VIN] = @AV86CorreoVIN", GxErrorMask.GX_NOMASK,prmP003X14)
					,new CursorDef("P003X15", "UPDATE [ActaEntrega] SET [Acta_Combustible]=7  WHERE [Acta_TGT_FGNR] = @AV20Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP003X15)
					,new CursorDef("P003X16", "SELECT TOP 1 [GtiaModelo], [MarcaCodigo], [tbCountry], [GtiaAdjunto], [GtiaAdjunto2] FROM [MarcasPaisModelos] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV19Acta_tgt_faBFAB and [tbCountry] = @AV63tbCountry and [GtiaModelo] = @AV24Acta_TGT_MODELL ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003X16,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf, one single-element array per entry. A nullable column
		/// takes two entries, value then wasNull flag, so buf indices drift from column numbers: in
		/// case 1, column 4 fills buf[3] and buf[4]. Update cursors 10 to 13 have no case and write
		/// nothing.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((int[]) buf[11])[0] = rslt.getInt(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 1);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getVarchar(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((int[]) buf[27])[0] = rslt.getInt(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((int[]) buf[29])[0] = rslt.getInt(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getVarchar(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					return;
				// For Parametros, both codes come back as shorts and the two mail columns as
				// one-character strings.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// For Marcas, the code has no null flag and the description has one.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// The 32 MarcasPais columns fill buf[0] to buf[61]; only MarcaCodigo and tbCountry
				// have no null flag. Each blob column n, from 26 to 32, is read together with
				// column n-16, its extension, and column n-23, its Archivo column, from the same
				// row. For example, 26 uses 10 and 3, and 32 uses 16 and 9, so moving any of these
				// columns breaks the pairing.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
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
					((string[]) buf[20])[0] = rslt.getVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((short[]) buf[30])[0] = rslt.getShort(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getString(18, 1);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getVarchar(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((string[]) buf[36])[0] = rslt.getVarchar(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getVarchar(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((string[]) buf[40])[0] = rslt.getVarchar(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((string[]) buf[42])[0] = rslt.getVarchar(23);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					((string[]) buf[44])[0] = rslt.getVarchar(24);
					((bool[]) buf[45])[0] = rslt.wasNull(24);
					((string[]) buf[46])[0] = rslt.getVarchar(25);
					((bool[]) buf[47])[0] = rslt.wasNull(25);
					((string[]) buf[48])[0] = rslt.getBLOBFile(26, rslt.getVarchar(10), rslt.getVarchar(3));
					((bool[]) buf[49])[0] = rslt.wasNull(26);
					((string[]) buf[50])[0] = rslt.getBLOBFile(27, rslt.getVarchar(11), rslt.getVarchar(4));
					((bool[]) buf[51])[0] = rslt.wasNull(27);
					((string[]) buf[52])[0] = rslt.getBLOBFile(28, rslt.getVarchar(12), rslt.getVarchar(5));
					((bool[]) buf[53])[0] = rslt.wasNull(28);
					((string[]) buf[54])[0] = rslt.getBLOBFile(29, rslt.getVarchar(13), rslt.getVarchar(6));
					((bool[]) buf[55])[0] = rslt.wasNull(29);
					((string[]) buf[56])[0] = rslt.getBLOBFile(30, rslt.getVarchar(14), rslt.getVarchar(7));
					((bool[]) buf[57])[0] = rslt.wasNull(30);
					((string[]) buf[58])[0] = rslt.getBLOBFile(31, rslt.getVarchar(15), rslt.getVarchar(8));
					((bool[]) buf[59])[0] = rslt.wasNull(31);
					((string[]) buf[60])[0] = rslt.getBLOBFile(32, rslt.getVarchar(16), rslt.getVarchar(9));
					((bool[]) buf[61])[0] = rslt.wasNull(32);
					return;
				// For Empresa, EmpCod comes back as a short, then the maintenance URL and name,
				// each with a null flag.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				// In VendedoresVendedor every key column is read without a null flag; only
				// VendedorNombre has one.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
				// In AGENTELocales, AgenteLocalTaller is the only column with a null flag.
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// In AGENTE, columns 3 to 9, RZAGENTE through AgenteCorreo, each take a null flag.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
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
					return;
				// For MarcasCorreos, all three columns, the mail included, are read without null
				// flags.
				case 8 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
				// The locked acta read returns the state as a short and Acta_ServerFecha as a
				// date, each with a null flag.
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// For MarcasPaisModelos, GtiaAdjunto and GtiaAdjunto2 come back as shorts, each
				// followed by its null flag.
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
			}
		}
	}

}
