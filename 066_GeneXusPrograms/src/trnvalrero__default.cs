/*
 * Reads and writes ValreRo rows keyed by the pair (tbCountry, ValreRo_VIN), and checks that a
 * country exists in ERPCountry. getCursors builds the SQL definitions once into a shared static
 * array and wraps each one as a row-returning or row-changing cursor. The position of a cursor in
 * that array is the cursor number that callers pass back in. getResults uses the same number to
 * copy one fetched row into the caller's buffers, and setParameters hands value binding to the
 * base class. The order of the definitions, of the wrappers and of the cases in getResults must
 * therefore stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	// The data-store helper of the partner's owner records (066 trnvalrero, table ValreRo), which the
	// part lacks: its eleven cursors and the country check on ERPCountry.
	public class trnvalrero__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first, so def is filled before it is indexed. The wrapper type
		/// follows the position: entries 0–6 and 10 are SELECTs wrapped as ForEachCursor, and 7–9
		/// are INSERT, UPDATE and DELETE wrapped as UpdateCursor. Adding, removing or reordering a
		/// definition shifts every later cursor number that callers and getResults depend on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// On the first call this builds def. Every later call finds it already set and reuses
			// it.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2]) ,
				new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,
				new ForEachCursor(def[5]) ,
				new ForEachCursor(def[6]) ,
				new UpdateCursor(def[7]) ,
				new UpdateCursor(def[8]) ,
				new UpdateCursor(def[9]) ,
				new ForEachCursor(def[10])
			} ;
		}

		/// <summary>
		/// Static, so one array serves every instance of this helper. It stays null until the first
		/// getCursors call, and the index of each entry is its cursor number.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the parameter lists and all eleven definitions only while def is still null. Each
		/// ParDef pairs a SQL placeholder with its type, size and scale, and each list is ordered
		/// to match the order of the placeholders in its statement.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Skips the whole build once def exists, so the definitions are made at most once per
			// process in the normal path.
			if ( def == null )
			{
			Object[] prmT001M2;
			// Parameters of the locked read by full key (cursor 0). @tbCountry comes first and
			// @ValreRo_VIN second, the same order as the WHERE clause.
			prmT001M2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M3;
			// Parameters of the unlocked read by full key (cursor 1). It selects the same columns
			// as cursor 0 but has no UPDLOCK hint.
			prmT001M3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M4;
			// A single parameter for cursor 2, which only tests whether the country is present in
			// ERPCountry by returning its key column.
			prmT001M4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M5;
			// Parameters of cursor 3, which has the same query text as cursor 1 and is kept under
			// its own number.
			prmT001M5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M6;
			// Parameters of cursor 4, which returns only the two key columns for a given key and
			// so serves as an existence check without the data columns.
			prmT001M6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M7;
			// Parameters of cursor 5, the next key in (tbCountry, ValreRo_VIN) order. With stored
			// keys (CL,A), (CL,B) and (PE,A) and input (CL,B), the WHERE clause keeps (PE,A) only,
			// and TOP 1 returns it. Input (PE,A) returns no row.
			prmT001M7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M8;
			// Parameters of cursor 6, the previous key. With the same stored keys and input
			// (PE,A), the WHERE clause keeps (CL,A) and (CL,B), and the descending ORDER BY with
			// TOP 1 returns (CL,B).
			prmT001M8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M9;
			// INSERT parameters follow the VALUES list: VIN first, the sixteen data columns next,
			// tbCountry last. Only the data columns are Nullable, so only they can be bound as SQL
			// NULL. ValreRo_Document is declared with size 2097152.
			prmT001M9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_First_Name",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_Last_Name",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_id_card",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_id_validity_date",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_email",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_phone",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_dealer_code",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Protect",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_warranty_start_date",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Document",GXType.VarChar,2097152,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Fecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Hora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Tipo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Estado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_FolioActa",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_id_comuna",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M10;
			// UPDATE parameters list the SET columns first and then the key pair, in the WHERE
			// order of tbCountry then VIN. Neither key column is in the SET list, so this
			// statement can never move a row to another key.
			prmT001M10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_First_Name",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_Last_Name",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_id_card",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_id_validity_date",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_email",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_phone",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_dealer_code",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Protect",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_warranty_start_date",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Document",GXType.VarChar,2097152,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Fecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Hora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Tipo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Estado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_FolioActa",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_user_id_comuna",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M11;
			// The DELETE takes only the key pair, so at most one row matches for a given
			// (tbCountry, ValreRo_VIN).
			prmT001M11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			Object[] prmT001M12;
			// Empty because cursor 10 reads every key in the table with no filter.
			prmT001M12 = new Object[] {

			} ;
				// The definitions in cursor-number order. Index 0 is the only read with WITH
				// (UPDLOCK), and its third argument is true where the others pass false. Index 2
				// queries ERPCountry. Index 10 scans all keys in key order and passes 100 where
				// the others pass 1.
				def = new CursorDef[] {
					new CursorDef("T001M2", "SELECT [ValreRo_VIN], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_id_card], [ValreRo_user_id_validity_date], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_dealer_code], [ValreRo_Protect], [ValreRo_warranty_start_date], [ValreRo_Document], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado], [ValreRo_FolioActa], [ValreRo_user_id_comuna], [tbCountry] FROM [ValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [ValreRo_VIN] = @ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001M2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001M3", "SELECT [ValreRo_VIN], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_id_card], [ValreRo_user_id_validity_date], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_dealer_code], [ValreRo_Protect], [ValreRo_warranty_start_date], [ValreRo_Document], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado], [ValreRo_FolioActa], [ValreRo_user_id_comuna], [tbCountry] FROM [ValreRo] WHERE [tbCountry] = @tbCountry and [ValreRo_VIN] = @ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001M4", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001M5", "SELECT [ValreRo_VIN], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_id_card], [ValreRo_user_id_validity_date], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_dealer_code], [ValreRo_Protect], [ValreRo_warranty_start_date], [ValreRo_Document], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado], [ValreRo_FolioActa], [ValreRo_user_id_comuna], [tbCountry] FROM [ValreRo] WHERE [tbCountry] = @tbCountry and [ValreRo_VIN] = @ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001M6", "SELECT [tbCountry], [ValreRo_VIN] FROM [ValreRo] WHERE [tbCountry] = @tbCountry and [ValreRo_VIN] = @ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001M7", "SELECT TOP 1 [tbCountry], [ValreRo_VIN] FROM [ValreRo] WHERE ([tbCountry] > @tbCountry) or ([tbCountry] = @tbCountry and [ValreRo_VIN] > @ValreRo_VIN) ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001M8", "SELECT TOP 1 [tbCountry], [ValreRo_VIN] FROM [ValreRo] WHERE ([tbCountry] < @tbCountry) or ([tbCountry] = @tbCountry and [ValreRo_VIN] < @ValreRo_VIN) ORDER BY [tbCountry] DESC, [ValreRo_VIN] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("T001M9", "INSERT INTO [ValreRo]([ValreRo_VIN], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_id_card], [ValreRo_user_id_validity_date], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_dealer_code], [ValreRo_Protect], [ValreRo_warranty_start_date], [ValreRo_Document], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado], [ValreRo_FolioActa], [ValreRo_user_id_comuna], [tbCountry]) VALUES(@ValreRo_VIN, @ValreRo_user_First_Name, @ValreRo_user_Last_Name, @ValreRo_user_id_card, @ValreRo_user_id_validity_date, @ValreRo_user_email, @ValreRo_user_phone, @ValreRo_dealer_code, @ValreRo_Protect, @ValreRo_warranty_start_date, @ValreRo_Document, @ValreRo_Fecha, @ValreRo_Hora, @ValreRo_Tipo, @ValreRo_Estado, @ValreRo_FolioActa, @ValreRo_user_id_comuna, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001M9)
					,new CursorDef("T001M10", "UPDATE [ValreRo] SET [ValreRo_user_First_Name]=@ValreRo_user_First_Name, [ValreRo_user_Last_Name]=@ValreRo_user_Last_Name, [ValreRo_user_id_card]=@ValreRo_user_id_card, [ValreRo_user_id_validity_date]=@ValreRo_user_id_validity_date, [ValreRo_user_email]=@ValreRo_user_email, [ValreRo_user_phone]=@ValreRo_user_phone, [ValreRo_dealer_code]=@ValreRo_dealer_code, [ValreRo_Protect]=@ValreRo_Protect, [ValreRo_warranty_start_date]=@ValreRo_warranty_start_date, [ValreRo_Document]=@ValreRo_Document, [ValreRo_Fecha]=@ValreRo_Fecha, [ValreRo_Hora]=@ValreRo_Hora, [ValreRo_Tipo]=@ValreRo_Tipo, [ValreRo_Estado]=@ValreRo_Estado, [ValreRo_FolioActa]=@ValreRo_FolioActa, [ValreRo_user_id_comuna]=@ValreRo_user_id_comuna  WHERE [tbCountry] = @tbCountry AND [ValreRo_VIN] = @ValreRo_VIN", GxErrorMask.GX_NOMASK,prmT001M10)
					,new CursorDef("T001M11", "DELETE FROM [ValreRo]  WHERE [tbCountry] = @tbCountry AND [ValreRo_VIN] = @ValreRo_VIN", GxErrorMask.GX_NOMASK,prmT001M11)
					,new CursorDef("T001M12", "SELECT [tbCountry], [ValreRo_VIN] FROM [ValreRo] ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmT001M12,100, GxCacheFrequency.OFF ,false,false )
				} ;
			}
		}

		/// <summary>
		/// Copies the current row of the cursor numbered cursor into buf. Each buf entry is a
		/// one-element array that the caller allocated with the matching type. Result columns are
		/// numbered from 1. For cursors 0, 1 and 3, each nullable column fills a value slot
		/// followed by a bool slot from wasNull. For example, column 5, the id validity date, goes
		/// to buf[7] and its null flag to buf[8].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Cursors 7, 8 and 9 return no rows and have no case, and any other number leaves buf
			// untouched.
			switch ( cursor )
			{
				// Cursors 0, 1 and 3 share this layout because they share the same select list.
				// Column 1 (VIN) fills buf[0] and column 18 (tbCountry) fills buf[33], with no
				// null flags. Columns 2–17 fill slots 1–32 in value-and-flag pairs, and column 11,
				// the document, is read with getLongVarchar.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getLongVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((int[]) buf[29])[0] = rslt.getInt(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getLongVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((int[]) buf[29])[0] = rslt.getInt(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					return;
				// Cursor 2 returns just the country code when ERPCountry has the row.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getLongVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((int[]) buf[29])[0] = rslt.getInt(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					return;
				// Cursors 4, 5, 6 and 10 select tbCountry then ValreRo_VIN, so buf[0] receives the
				// country and buf[1] the VIN.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		/// <summary>
		/// Explicit interface member that passes the cursor number, the field setter and the values
		/// straight to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}
}
