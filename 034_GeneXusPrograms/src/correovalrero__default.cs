/*
 * Holds the SQL for mail rows in CorreoValreRo, keyed by tbCountry and CorreoVIN, and lookups of
 * the same country code in ERPCountry. cursorDefinitions builds a static array of definitions
 * once. getCursors wraps each entry in a cursor object at the same index. getResults copies the
 * current row of a reading cursor into the caller's buffers by that same index, and setParameters
 * hands value binding to the base class. Position in def, position in getCursors and case number
 * in getResults must stay in step: the definition named T001On sits at index n - 2, so T001O13 is
 * case 11.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	// The data-store helper of the mail transaction correovalrero (034), which the part lacks: its
	// thirteen cursors on CorreoValreRo and the country check on ERPCountry.
	public class correovalrero__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Ensures def is built, then returns a new array of cursor objects on each call; the
		/// objects are new each time, but they all share the same static definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Entries 8 to 10 are the insert, update and delete statements and are wrapped as
			// UpdateCursor; every other entry is a SELECT and uses ForEachCursor.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2]) ,
				new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,
				new ForEachCursor(def[6]) ,
				new ForEachCursor(def[7]) ,
				new UpdateCursor(def[8]) ,
				new UpdateCursor(def[9]) ,
				new UpdateCursor(def[10]) ,
				new ForEachCursor(def[11]) ,
				new ForEachCursor(def[12])
			} ;
		}

		/// <summary>
		/// Static, so the first call in the process builds the definitions and every instance of
		/// this helper then shares them.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Once def is set, later calls skip the whole build.
			if ( def == null )
			{
			// Each parameter array lists one ParDef per placeholder, in the order the placeholders
			// appear in its SQL. For keyed lookups that order is tbCountry then CorreoVIN, both
			// VarChar up to 200 and not nullable.
			Object[] prmT001O2;
			prmT001O2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O3;
			prmT001O3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O4;
			prmT001O4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O5;
			prmT001O5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O6;
			prmT001O6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O7;
			prmT001O7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O8;
			prmT001O8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O9;
			prmT001O9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			// For the insert, the order follows the VALUES list, so CorreoVIN comes first and
			// tbCountry last. Every non-key column is Nullable, and CorreoCuerpo and
			// CorreoArchivo64 allow 2097152 characters.
			Object[] prmT001O10;
			prmT001O10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoDe",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoEnvio",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoRecibido",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoAsunto",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoCuerpo",GXType.VarChar,2097152,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoAdjuntos",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoArchivo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoArchivo64",GXType.VarChar,2097152,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoCargaFecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoCargaHora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoFolioActa",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoEstado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0)
			} ;
			// For the update, the twelve SET columns come first, then tbCountry and CorreoVIN for
			// the WHERE clause; the key columns themselves are never written by this statement.
			Object[] prmT001O11;
			prmT001O11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CorreoDe",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoEnvio",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoRecibido",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoAsunto",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoCuerpo",GXType.VarChar,2097152,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoAdjuntos",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoArchivo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoArchivo64",GXType.VarChar,2097152,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoCargaFecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoCargaHora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoFolioActa",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoEstado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001O12;
			prmT001O12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			// Empty because the full key scan has no placeholders.
			Object[] prmT001O13;
			prmT001O13 = new Object[] {

			} ;
			Object[] prmT001O14;
			prmT001O14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0)
			} ;
				// This order fixes each cursor's index. T001O2 reads the full row WITH (UPDLOCK),
				// a SQL Server hint that keeps an update lock on the row until the transaction
				// ends. T001O3 and T001O5 read the same full row without the hint. T001O4, T001O6
				// and T001O14 return the country code only when ERPCountry holds it.
				def = new CursorDef[] {
					new CursorDef("T001O2", "SELECT [CorreoVIN], [CorreoDe], [CorreoEnvio], [CorreoRecibido], [CorreoAsunto], [CorreoCuerpo], [CorreoAdjuntos], [CorreoArchivo], [CorreoArchivo64], [CorreoCargaFecha], [CorreoCargaHora], [CorreoFolioActa], [CorreoEstado], [tbCountry] FROM [CorreoValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [CorreoVIN] = @CorreoVIN ORDER BY [tbCountry], [CorreoVIN] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001O2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001O3", "SELECT [CorreoVIN], [CorreoDe], [CorreoEnvio], [CorreoRecibido], [CorreoAsunto], [CorreoCuerpo], [CorreoAdjuntos], [CorreoArchivo], [CorreoArchivo64], [CorreoCargaFecha], [CorreoCargaHora], [CorreoFolioActa], [CorreoEstado], [tbCountry] FROM [CorreoValreRo] WHERE [tbCountry] = @tbCountry and [CorreoVIN] = @CorreoVIN ORDER BY [tbCountry], [CorreoVIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O4", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O5", "SELECT [CorreoVIN], [CorreoDe], [CorreoEnvio], [CorreoRecibido], [CorreoAsunto], [CorreoCuerpo], [CorreoAdjuntos], [CorreoArchivo], [CorreoArchivo64], [CorreoCargaFecha], [CorreoCargaHora], [CorreoFolioActa], [CorreoEstado], [tbCountry] FROM [CorreoValreRo] WHERE [tbCountry] = @tbCountry and [CorreoVIN] = @CorreoVIN ORDER BY [tbCountry], [CorreoVIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O6", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O7", "SELECT [tbCountry], [CorreoVIN] FROM [CorreoValreRo] WHERE [tbCountry] = @tbCountry and [CorreoVIN] = @CorreoVIN ORDER BY [tbCountry], [CorreoVIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O8", "SELECT TOP 1 [tbCountry], [CorreoVIN] FROM [CorreoValreRo] WHERE ([tbCountry] > @tbCountry) or ([tbCountry] = @tbCountry and [CorreoVIN] > @CorreoVIN) ORDER BY [tbCountry], [CorreoVIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O9", "SELECT TOP 1 [tbCountry], [CorreoVIN] FROM [CorreoValreRo] WHERE ([tbCountry] < @tbCountry) or ([tbCountry] = @tbCountry and [CorreoVIN] < @CorreoVIN) ORDER BY [tbCountry] DESC, [CorreoVIN] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001O10", "INSERT INTO [CorreoValreRo]([CorreoVIN], [CorreoDe], [CorreoEnvio], [CorreoRecibido], [CorreoAsunto], [CorreoCuerpo], [CorreoAdjuntos], [CorreoArchivo], [CorreoArchivo64], [CorreoCargaFecha], [CorreoCargaHora], [CorreoFolioActa], [CorreoEstado], [tbCountry]) VALUES(@CorreoVIN, @CorreoDe, @CorreoEnvio, @CorreoRecibido, @CorreoAsunto, @CorreoCuerpo, @CorreoAdjuntos, @CorreoArchivo, @CorreoArchivo64, @CorreoCargaFecha, @CorreoCargaHora, @CorreoFolioActa, @CorreoEstado, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001O10)
					,new CursorDef("T001O11", "UPDATE [CorreoValreRo] SET [CorreoDe]=@CorreoDe, [CorreoEnvio]=@CorreoEnvio, [CorreoRecibido]=@CorreoRecibido, [CorreoAsunto]=@CorreoAsunto, [CorreoCuerpo]=@CorreoCuerpo, [CorreoAdjuntos]=@CorreoAdjuntos, [CorreoArchivo]=@CorreoArchivo, [CorreoArchivo64]=@CorreoArchivo64, [CorreoCargaFecha]=@CorreoCargaFecha, [CorreoCargaHora]=@CorreoCargaHora, [CorreoFolioActa]=@CorreoFolioActa, [CorreoEstado]=@CorreoEstado  WHERE [tbCountry] = @tbCountry AND [CorreoVIN] = @CorreoVIN", GxErrorMask.GX_NOMASK,prmT001O11)
					,new CursorDef("T001O12", "DELETE FROM [CorreoValreRo]  WHERE [tbCountry] = @tbCountry AND [CorreoVIN] = @CorreoVIN", GxErrorMask.GX_NOMASK,prmT001O12)
					,new CursorDef("T001O13", "SELECT [tbCountry], [CorreoVIN] FROM [CorreoValreRo] ORDER BY [tbCountry], [CorreoVIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O13,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("T001O14", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",false, GxErrorMask.GX_NOMASK, false, this,prmT001O14,1, GxCacheFrequency.OFF ,false,true )
				} ;
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, where each entry is a one-element
		/// typed array that the caller owns and reads after the call. Columns are read by their
		/// 1-based position in the SELECT list. Cursors 8 to 10 return no rows, so no case matches
		/// them and the call does nothing.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// For full-row reads (cases 0, 1 and 3), column 1 (CorreoVIN) goes to buf[0] and
				// column 14 (tbCountry) to buf[25], neither with a null flag. Each column n from 2
				// to 13 goes to buf[2n-3], with its wasNull flag in buf[2n-2]. For example,
				// CorreoFolioActa, column 12, lands in buf[21] as an int with its flag in buf[22].
				// Columns 6 and 9 use getLongVarchar to match their 2097152-character parameters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getLongVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((int[]) buf[21])[0] = rslt.getInt(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					return;
				// Same mapping as case 0, for the unlocked read T001O3; a change to the column
				// list has to be made alike in all three full-row cases.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getLongVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((int[]) buf[21])[0] = rslt.getInt(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					return;
				// Cases 2, 4 and 12 are the ERPCountry lookups, and buf[0] receives only the
				// country code.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getLongVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((int[]) buf[21])[0] = rslt.getInt(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// T001O7 selects only the key columns for the given key, so a fetched row means
				// that key exists; buf[0] gets tbCountry and buf[1] gets CorreoVIN.
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// T001O8 returns the first key after the given one in (tbCountry, CorreoVIN)
				// order. With keys (AR,1), (AR,5) and (MX,2) and (AR,5) given, it returns (MX,2),
				// since no AR row has a larger VIN and MX is the next country.
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// T001O9 goes the other way, using DESC order with TOP 1. From (AR,5) it returns
				// (AR,1); from (AR,1) it returns no row.
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// T001O13 scans every key in key order, filling buf[0] and buf[1] once per fetched
				// row.
				case 11 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 12 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
			}
		}

		/// <summary>
		/// Binding for cursor z is left wholly to DataStoreHelperBase.setParameters; z uses the
		/// same index as getCursors and getResults.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}
}
