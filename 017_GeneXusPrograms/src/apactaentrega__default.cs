/*
 * Holds the cursor tables of one procedure, split across three data stores: TAGESTAB and Schedule
 * in SYTAVIA, DTE in FINANZAS, and ActaEntrega plus the brand, mail and sale-type tables in the
 * class that does not override getDataStoreName. Each class builds its own static CursorDef array
 * on the first getCursors call and wraps each entry by position as a read or write cursor. Its
 * getResults copies a fetched row into the caller's one-element buffers by that same position.
 * ActaEntrega rows are read under UPDLOCK by some cursors and rewritten by UPDATE statements keyed
 * on Acta_TGT_FGNR.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	// The data stores of apactaentrega: the arrivals and dispatches (SytaVia), the actas, brands and
	// sale types (Default) and the invoices (Finanzas), in the order the procedure's buffers read them.
	public class apactaentrega__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Four read cursors, numbered 0 to 3 in the order getResults switches on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Fills def on first use; without it the indexing below would fail while def is null.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Static per class, so each of the three helpers keeps its own array, built once and
		/// shared by all its instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the array; later calls reuse it.
			if ( def == null )
			{
				Object[] prmP00112;
				// Country, a GARDAT date and a one-character STAT value for P00112.
				prmP00112 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV34GARDAT",GXType.Date,8,0) ,
				new ParDef("@AV54STAT",GXType.NChar,1,0)
				} ;
				Object[] prmP00116;
				// Country and the lower GARDAT bound for P00116.
				prmP00116 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV34GARDAT",GXType.Date,8,0)
				} ;
				Object[] prmP001111;
				// Country and FGNR of one row for P001111; here the country is declared Nullable.
				prmP001111 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				Object[] prmP001118;
				// Only the FGNR value, since P001118 searches Schedule by Sch_Vin with no country
				// filter.
				prmP001118 = new Object[] {
				new ParDef("@AV10FGNR",GXType.NVarChar,17,0)
				} ;
				// P00112 keeps rows on the given GARDAT and also rows with no GARDAT at all.
				// P00116 takes GARDAT on or after the given date and skips rows whose ACTAFLAG is
				// 'S'. The explicit IS NULL test keeps rows with NULL flags, which <> alone would
				// drop. P001118 lists every Schedule row for one Sch_Vin, ordered by
				// Sch_NumeroDespacho.
				def= new CursorDef[] {
					new CursorDef("P00112", "SELECT [tbCountry], [GARDAT], [FGNR], [FechaUltimaActualizacion], [VFABFAB], [FABFAB], [FZGKOMM], [MODELL], [MODBEZ], [FZAMJCOM], [MJGI], [FARBBEZEICHNUNG], [TSNR], [STAT], [HDL], [AGENT], [MGTMG], [FAKNR], [FAKTKZ], [FZGART], [FZGJAHR], [FAKDAT] FROM [TAGESTAB] WITH (NOLOCK) WHERE ([tbCountry] = @AV9tbcountry) AND ([GARDAT] = @AV34GARDAT OR [GARDAT] IS NULL) AND ([STAT] = @AV54STAT) ORDER BY [FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00112,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00116", "SELECT [tbCountry], [ACTAFLAG], [FGNR], [GARDAT], [FZGKOMM] FROM [TAGESTAB] WITH (NOLOCK) WHERE ([tbCountry] = @AV9tbcountry) AND ([GARDAT] >= @AV34GARDAT) AND ([ACTAFLAG] IS NULL OR [ACTAFLAG] <> 'S') ORDER BY [FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00116,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001111", "SELECT [tbCountry], [FGNR], [GARDAT], [FZGKOMM] FROM [TAGESTAB] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [FGNR] = @Acta_TGT_FGNR ORDER BY [FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001111,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001118", "SELECT [Sch_Vin], [Sch_NumeroDespacho], [Sch_FechaDespacho], [Sch_TipoAgendamiento], [tbCountry] FROM [Schedule] WITH (NOLOCK) WHERE [Sch_Vin] = @AV10FGNR ORDER BY [Sch_Vin], [Sch_NumeroDespacho] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001118,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Maps select-list positions to buf slots, with a trailing bool slot for each nullable
		/// column. Cursor numbers without a case write nothing.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// P00112 fills 41 slots. FGNR (column 3) and FZGKOMM (column 7) have no null flag.
				// FechaUltimaActualizacion is read as a date-time into buf[4], while GARDAT and
				// FAKDAT are read as dates. FAKDAT lands in buf[39] with its flag in buf[40].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getVarchar(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getVarchar(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getVarchar(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getVarchar(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getVarchar(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((string[]) buf[25])[0] = rslt.getVarchar(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((string[]) buf[27])[0] = rslt.getVarchar(16);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((string[]) buf[29])[0] = rslt.getVarchar(17);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((string[]) buf[31])[0] = rslt.getVarchar(18);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((string[]) buf[33])[0] = rslt.getVarchar(19);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((string[]) buf[35])[0] = rslt.getVarchar(20);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					((string[]) buf[37])[0] = rslt.getVarchar(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((DateTime[]) buf[39])[0] = rslt.getGXDate(22);
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					return;
				// P00116 fills ACTAFLAG into buf[1] with a flag, FGNR into buf[3], GARDAT into
				// buf[4] with a flag, and FZGKOMM into buf[6] without one.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					return;
				// P001111 returns the same fields without ACTAFLAG, so only GARDAT carries a null
				// flag.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					return;
				// Schedule row: Sch_NumeroDespacho is read as a 64-bit long into buf[1], and the
				// trailing 3-character country has no null flag.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 3);
					return;
			}
		}

		/// <summary>
		/// Names the store these cursors run against; the FINANZAS class below answers in the same
		/// way with its own name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

	}

	/// <summary>
	/// Cursors over ActaEntrega and the brand and sale-type tables. getResults has no case for 1,
	/// 2, 4 and 7 because those positions are UpdateCursor statements that return no rows.
	/// </summary>
	public class apactaentrega__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// Separate from the arrays of the other two classes, though built the same lazy way.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00113;
				// FGNR first and country second, the order they appear in P00113; the country is
				// Nullable.
				prmP00113 = new Object[] {
				new ParDef("@FGNR",GXType.NVarChar,17,0) ,
				new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true}
				} ;
				Object[] prmP00114;
				// Parameters of P00114 in SET order, with the acta key last for the WHERE clause.
				// The statement also sets tbCountry, but its WHERE tests only Acta_TGT_FGNR, so
				// every row with that FGNR is written whatever its country.
				prmP00114 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@Acta_Estado",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FABFAB",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FZGKOMM",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MODELL",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MODBEZ",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MJGI",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_GARDAT",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@Acta_TGT_TSNR",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_STAT",GXType.NVarChar,5,0){Nullable=true} ,
				new ParDef("@Acta_TGT_HDL",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@Acta_TGT_AGENT",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MGTMG",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FAKNR",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FAKTKZ",GXType.NVarChar,5,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FZGART",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_VFABFAB",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FZGJAHR",GXType.NVarChar,10,0){Nullable=true} ,
				new ParDef("@Acta_TVDescripcion",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@Acta_TGT_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_Hora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@Acta_CEDT_HDL",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_SCL_NroGuia",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@Acta_SCL_FechaGuia",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_SCL_Agendamiento",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_RC13_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				Object[] prmP00115;
				// Insert values in column order. They set Acta_Cupones_Reclamado, which P00114
				// does not touch, and leave out Acta_Folio and Acta_Ixvalio.
				prmP00115 = new Object[] {
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0) ,
				new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FABFAB",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FZGKOMM",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MODELL",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MODBEZ",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MJGI",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_GARDAT",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@Acta_TGT_TSNR",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_STAT",GXType.NVarChar,5,0){Nullable=true} ,
				new ParDef("@Acta_TGT_HDL",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@Acta_TGT_AGENT",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FAKNR",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FAKTKZ",GXType.NVarChar,5,0){Nullable=true} ,
				new ParDef("@Acta_CEDT_HDL",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_SCL_NroGuia",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@Acta_SCL_FechaGuia",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_SCL_Agendamiento",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_RC13_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@Acta_Estado",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@Acta_TGT_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_Hora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FZGART",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TVDescripcion",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@Acta_TGT_VFABFAB",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FZGJAHR",GXType.NVarChar,10,0){Nullable=true} ,
				new ParDef("@Acta_TGT_MGTMG",GXType.NVarChar,20,0){Nullable=true}
				} ;
				Object[] prmP00117;
				// Key for P00117, with the country taken from @AV9tbcountry rather than a Nullable
				// parameter.
				prmP00117 = new Object[] {
				new ParDef("@FGNR",GXType.NVarChar,17,0) ,
				new ParDef("@AV9tbcountry",GXType.NChar,3,0)
				} ;
				Object[] prmP00118;
				// P00118 writes Acta_Ixvalio and Acta_Estado, both Nullable, for one FGNR.
				prmP00118 = new Object[] {
				new ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_Estado",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				Object[] prmP00119;
				// Country only, for the brand list P00119.
				prmP00119 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0)
				} ;
				Object[] prmP001110;
				// Country and brand code; in P001110 the brand code is compared with
				// Acta_TGT_FABFAB.
				prmP001110 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV37MarcaCodigo",GXType.NVarChar,20,0)
				} ;
				Object[] prmP001112;
				// P001112 changes only Acta_Ixvalio.
				prmP001112 = new Object[] {
				new ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,17,0)
				} ;
				Object[] prmP001113;
				// Same country filter as prmP00119, for P001113.
				prmP001113 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0)
				} ;
				Object[] prmP001114;
				// Same pair as prmP001110, for the lock-free P001114.
				prmP001114 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV37MarcaCodigo",GXType.NVarChar,20,0)
				} ;
				Object[] prmP001115;
				// Country and brand code for the mail list in MarcasCorreos.
				prmP001115 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@MarcaCodigo",GXType.NVarChar,20,0)
				} ;
				Object[] prmP001119;
				// Country and sale-type code for P001119.
				prmP001119 = new Object[] {
				new ParDef("@AV9tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV52TVCodigo",GXType.NVarChar,20,0)
				} ;
				// P00113, P00117 and P001110 read ActaEntrega under UPDLOCK, so those rows stay
				// reserved within the transaction for the FGNR-keyed updates; P001114 applies the
				// P001110 filter without locks. The Acta_Ixvalio test keeps rows where it is NULL
				// or not after the floor value of the SQL Server datetime type. MarcaGtiaExtension
				// > '' drops NULL and empty values, and the LEFT JOIN keeps a brand even without a
				// Marcas row. P001115 returns only MarcaCTgt 'S' rows.
				def= new CursorDef[] {
					new CursorDef("P00113", "SELECT [tbCountry], [Acta_TGT_FGNR], [Acta_Folio], [Acta_Estado], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_GARDAT], [Acta_TGT_Color], [Acta_TGT_TSNR], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_TGT_MGTMG], [Acta_TGT_FAKNR], [Acta_TGT_FAKTKZ], [Acta_TGT_FZGART], [Acta_TGT_VFABFAB], [Acta_TGT_FZGJAHR], [Acta_TVDescripcion], [Acta_TGT_Fecha], [Acta_TGT_Hora], [Acta_CEDT_HDL], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_SCL_NroGuia], [Acta_SCL_FechaGuia], [Acta_SCL_Agendamiento], [Acta_RC13_Tratamiento] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @FGNR and [tbCountry] = @tbCountry ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00113,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00114", "UPDATE [ActaEntrega] SET [tbCountry]=@tbCountry, [Acta_Estado]=@Acta_Estado, [Acta_TGT_FABFAB]=@Acta_TGT_FABFAB, [Acta_TGT_FZGKOMM]=@Acta_TGT_FZGKOMM, [Acta_TGT_MODELL]=@Acta_TGT_MODELL, [Acta_TGT_MODBEZ]=@Acta_TGT_MODBEZ, [Acta_TGT_MJGI]=@Acta_TGT_MJGI, [Acta_TGT_GARDAT]=@Acta_TGT_GARDAT, [Acta_TGT_Color]=@Acta_TGT_Color, [Acta_TGT_TSNR]=@Acta_TGT_TSNR, [Acta_TGT_STAT]=@Acta_TGT_STAT, [Acta_TGT_HDL]=@Acta_TGT_HDL, [Acta_TGT_AGENT]=@Acta_TGT_AGENT, [Acta_TGT_MGTMG]=@Acta_TGT_MGTMG, [Acta_TGT_FAKNR]=@Acta_TGT_FAKNR, [Acta_TGT_FAKTKZ]=@Acta_TGT_FAKTKZ, [Acta_TGT_FZGART]=@Acta_TGT_FZGART, [Acta_TGT_VFABFAB]=@Acta_TGT_VFABFAB, [Acta_TGT_FZGJAHR]=@Acta_TGT_FZGJAHR, [Acta_TVDescripcion]=@Acta_TVDescripcion, [Acta_TGT_Fecha]=@Acta_TGT_Fecha, [Acta_TGT_Hora]=@Acta_TGT_Hora, [Acta_CEDT_HDL]=@Acta_CEDT_HDL, [Acta_CEDT_NroFactura]=@Acta_CEDT_NroFactura, [Acta_CEDT_FchFactura]=@Acta_CEDT_FchFactura, [Acta_SCL_NroGuia]=@Acta_SCL_NroGuia, [Acta_SCL_FechaGuia]=@Acta_SCL_FechaGuia, [Acta_SCL_Agendamiento]=@Acta_SCL_Agendamiento, [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP00114)
					,new CursorDef("P00115", "INSERT INTO [ActaEntrega]([Acta_TGT_FGNR], [tbCountry], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_GARDAT], [Acta_TGT_Color], [Acta_TGT_TSNR], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_TGT_FAKNR], [Acta_TGT_FAKTKZ], [Acta_CEDT_HDL], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_SCL_NroGuia], [Acta_SCL_FechaGuia], [Acta_SCL_Agendamiento], [Acta_RC13_Tratamiento], [Acta_Estado], [Acta_TGT_Fecha], [Acta_TGT_Hora], [Acta_TGT_FZGART], [Acta_TVDescripcion], [Acta_Cupones_Reclamado], [Acta_TGT_VFABFAB], [Acta_TGT_FZGJAHR], [Acta_TGT_MGTMG]) VALUES(@Acta_TGT_FGNR, @tbCountry, @Acta_TGT_FABFAB, @Acta_TGT_FZGKOMM, @Acta_TGT_MODELL, @Acta_TGT_MODBEZ, @Acta_TGT_MJGI, @Acta_TGT_GARDAT, @Acta_TGT_Color, @Acta_TGT_TSNR, @Acta_TGT_STAT, @Acta_TGT_HDL, @Acta_TGT_AGENT, @Acta_TGT_FAKNR, @Acta_TGT_FAKTKZ, @Acta_CEDT_HDL, @Acta_CEDT_NroFactura, @Acta_CEDT_FchFactura, @Acta_SCL_NroGuia, @Acta_SCL_FechaGuia, @Acta_SCL_Agendamiento, @Acta_RC13_Tratamiento, @Acta_Estado, @Acta_TGT_Fecha, @Acta_TGT_Hora, @Acta_TGT_FZGART, @Acta_TVDescripcion, @Acta_Cupones_Reclamado, @Acta_TGT_VFABFAB, @Acta_TGT_FZGJAHR, @Acta_TGT_MGTMG)", GxErrorMask.GX_NOMASK,prmP00115)
					,new CursorDef("P00117", "SELECT [Acta_TGT_FGNR], [Acta_Ixvalio], [Acta_Estado], [tbCountry] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @FGNR and [tbCountry] = @AV9tbcountry ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00117,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00118", "UPDATE [ActaEntrega] SET [Acta_Ixvalio]=@Acta_Ixvalio, [Acta_Estado]=@Acta_Estado  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP00118)
					,new CursorDef("P00119", "SELECT T1.[tbCountry], T1.[MarcaGtiaExtension], T2.[MarcaDescripcion], T1.[MarcaCodigo] FROM ([MarcasPais] T1 LEFT JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) WHERE (T1.[tbCountry] = @AV9tbcountry) AND (T1.[MarcaGtiaExtension] > '') ORDER BY T1.[tbCountry], T1.[MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00119,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001110", "SELECT [tbCountry], [Acta_TGT_FABFAB], [Acta_TGT_FGNR], [Acta_Estado], [Acta_Ixvalio] FROM [ActaEntrega] WITH (UPDLOCK) WHERE ([tbCountry] = @AV9tbcountry) AND ([Acta_TGT_FABFAB] = @AV37MarcaCodigo) AND ([Acta_Ixvalio] IS NULL OR [Acta_Ixvalio] <= '1753-01-01') ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001110,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001112", "UPDATE [ActaEntrega] SET [Acta_Ixvalio]=@Acta_Ixvalio  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP001112)
					,new CursorDef("P001113", "SELECT T1.[MarcaCodigo], T1.[tbCountry], T1.[MarcaGtiaExtension], T2.[MarcaDescripcion] FROM ([MarcasPais] T1 LEFT JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) WHERE (T1.[tbCountry] = @AV9tbcountry) AND (T1.[MarcaGtiaExtension] > '') ORDER BY T1.[tbCountry], T1.[MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001113,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001114", "SELECT [tbCountry], [Acta_TGT_FABFAB], [Acta_Estado], [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (NOLOCK) WHERE ([tbCountry] = @AV9tbcountry) AND ([Acta_TGT_FABFAB] = @AV37MarcaCodigo) AND ([Acta_Ixvalio] IS NULL OR [Acta_Ixvalio] <= '1753-01-01') ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001114,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001115", "SELECT [tbCountry], [MarcaCodigo], [MarcaCTgt], [MarcaCCorreo], [MarcaCTipo] FROM [MarcasCorreos] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry and [MarcaCodigo] = @MarcaCodigo) AND ([MarcaCTgt] = 'S') ORDER BY [tbCountry], [MarcaCodigo], [MarcaCCorreo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001115,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001119", "SELECT TOP 1 [TVCodigo], [tbCountry], [TVDescripcion] FROM [TipoVenta] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbcountry and [TVCodigo] = @AV52TVCodigo ORDER BY [tbCountry], [TVCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001119,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies rows for the read cursors 0, 3, 5, 6 and 8 to 11 by select-list position.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// P00113 fills 61 slots. Acta_TGT_FGNR in buf[2] has no null flag. Acta_Folio,
				// Acta_CEDT_NroFactura and Acta_SCL_NroGuia are read as long, a range that holds
				// the 12-digit Decimal values bound on write. Acta_TGT_Hora is a fixed 8-character
				// string in buf[45].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((int[]) buf[25])[0] = rslt.getInt(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getVarchar(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getVarchar(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((string[]) buf[39])[0] = rslt.getVarchar(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((string[]) buf[41])[0] = rslt.getVarchar(22);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((DateTime[]) buf[43])[0] = rslt.getGXDate(23);
					((bool[]) buf[44])[0] = rslt.wasNull(23);
					((string[]) buf[45])[0] = rslt.getString(24, 8);
					((bool[]) buf[46])[0] = rslt.wasNull(24);
					((int[]) buf[47])[0] = rslt.getInt(25);
					((bool[]) buf[48])[0] = rslt.wasNull(25);
					((long[]) buf[49])[0] = rslt.getLong(26);
					((bool[]) buf[50])[0] = rslt.wasNull(26);
					((DateTime[]) buf[51])[0] = rslt.getGXDate(27);
					((bool[]) buf[52])[0] = rslt.wasNull(27);
					((long[]) buf[53])[0] = rslt.getLong(28);
					((bool[]) buf[54])[0] = rslt.wasNull(28);
					((DateTime[]) buf[55])[0] = rslt.getGXDate(29);
					((bool[]) buf[56])[0] = rslt.wasNull(29);
					((string[]) buf[57])[0] = rslt.getVarchar(30);
					((bool[]) buf[58])[0] = rslt.wasNull(30);
					((string[]) buf[59])[0] = rslt.getString(31, 1);
					((bool[]) buf[60])[0] = rslt.wasNull(31);
					return;
				// P00117 returns FGNR, Acta_Ixvalio, Acta_Estado and country; every column except
				// FGNR has a null flag.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 3);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
				// P00119: the country in buf[0] and MarcaCodigo in buf[5] carry no null flag.
				// MarcaDescripcion, which the LEFT JOIN can leave NULL, is flagged in buf[4].
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					return;
				// P001110 fills country and Acta_TGT_FABFAB with flags, FGNR unflagged in buf[4],
				// then Acta_Estado and Acta_Ixvalio with flags in buf[5] to buf[8].
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
				// P001113 selects the P00119 columns with MarcaCodigo first, so the slots differ.
				// The code goes to buf[0] and the country to buf[1], followed by the extension and
				// description with flags.
				case 8 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				// P001114 fills country, Acta_TGT_FABFAB and Acta_Estado with flags, and puts FGNR
				// last in buf[6].
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 1);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					return;
				// P001115 mail row: MarcaCTgt in buf[2] and MarcaCTipo in buf[5] carry flags,
				// while MarcaCCorreo in buf[4] does not.
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// P001119 fills the code, the country, then the description with its flag.
				case 11 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

	/// <summary>
	/// Two single-row DTE lookups for one FGNR value, matched against GuiaChasis in one and against
	/// Vendedor in the other.
	/// </summary>
	public class apactaentrega__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001116;
				// Both lookups take the same single value; only the compared column differs.
				prmP001116 = new Object[] {
				new ParDef("@AV10FGNR",GXType.NVarChar,17,0)
				} ;
				Object[] prmP001117;
				prmP001117 = new Object[] {
				new ParDef("@AV10FGNR",GXType.NVarChar,17,0)
				} ;
				// With no country filter, TOP 1 over the sort picks the lowest tbCountry first.
				// Within it, it picks the highest TipoDTE among 33, 39 and 41, then the lowest
				// VendedorEms, then the latest FchEmis. Given a type-33 row and an older type-39
				// row for the same value and country, the type-39 row is returned. VendedorEms >
				// '' drops rows with NULL or empty VendedorEms.
				def= new CursorDef[] {
					new CursorDef("P001116", "SELECT TOP 1 DTE.GuiaChasis, DTE.TipoDTE, DTE.VendedorEms, Folio, FchEmis, DTE.tbCountry FROM DTE WHERE (DTE.TipoDTE = 33 or DTE.TipoDTE = 39 or DTE.TipoDTE = 41) AND (DTE.GuiaChasis = @AV10FGNR) AND DTE.VendedorEms > '' ORDER BY DTE.tbCountry, DTE.GuiaChasis, DTE.TipoDTE DESC, DTE.VendedorEms, FchEmis DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP001116,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001117", "SELECT TOP 1 DTE.Vendedor, DTE.TipoDTE, DTE.VendedorEms, Folio, FchEmis, DTE.tbCountry FROM DTE WHERE (DTE.TipoDTE = 33 or DTE.TipoDTE = 39 or DTE.TipoDTE = 41) AND (DTE.Vendedor = @AV10FGNR) AND DTE.VendedorEms > '' ORDER BY DTE.tbCountry, DTE.Vendedor, DTE.TipoDTE DESC, DTE.VendedorEms, FchEmis DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP001117,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Both statements select the same column shapes, so the two cases fill identical slots.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is GuiaChasis here and Vendedor in case 1. TipoDTE is a short without a
				// null flag, Folio a long without one, FchEmis a flagged date, and tbCountry comes
				// last.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 3);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 3);
					return;
			}
		}

		/// <summary>
		/// Routes these two DTE cursors to the store named FINANZAS.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

	}
}
