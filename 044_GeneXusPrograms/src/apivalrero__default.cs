/*
 * Defines the SQL statements behind the owner-record API on table ValreRo and copies the rows they
 * return into caller buffers. Every statement is keyed on country plus VIN. getCursors turns a
 * shared static definition table into cursor objects in a fixed index order, and cursorDefinitions
 * builds that table on first use. getResults copies a fetched row into the caller's one-element
 * arrays, chosen by the same index. Selects 0, 3 and 5 read with UPDLOCK, so the update that
 * follows each one works on a row already locked for the transaction. Select 7 reads with NOLOCK.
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
	/// The cursors of apivalrero (default store, table ValreRo: 066's transaction trnValreRo), in the order its ExecutePrivate
	/// opens them: 0 the owner row by country and VIN, 1 its update, 2 its insert; 3 the warranty
	/// fields, 4 their update; 5 the document fields, 6 their update; 7 the acta folio.
	/// </summary>
	public class apivalrero__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// A fresh set of cursor objects is returned on each call, but all of them wrap the one
		/// static definition array. The array position is the cursor number that callers pass and
		/// that getResults switches on, so inserting or reordering an entry shifts every later
		/// cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def stays null until cursorDefinitions runs, so this call must come before any
			// def[i] is read.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// The array is static, so every instance in the process shares it; it is built once, on
		/// the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// One key parameter list is shared by all four selects. Its names must match the
				// @AV16tbcountry and @AV15ValreRo_VIN placeholders in each select. The country is
				// a fixed 3-character NChar and the VIN an NVarChar of up to 17.
				Object[] prmKey = new Object[] {
				new ParDef("@AV16tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV15ValreRo_VIN",GXType.NVarChar,17,0)
				} ;
				// Parameters follow the order of the UPDATE text: the 13 SET columns first, then
				// the two key columns that sit in the WHERE clause last. Only the SET values are
				// Nullable, so a missing owner field can be written as NULL while the key must
				// always be supplied.
				Object[] prmP003S3 = new Object[] {
				new ParDef("@ValreRo_user_First_Name",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@ValreRo_user_Last_Name",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@ValreRo_user_id_card",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_user_id_validity_date",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_user_email",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@ValreRo_user_phone",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_dealer_code",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@ValreRo_Protect",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@ValreRo_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Hora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Tipo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_user_id_comuna",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@ValreRo_Estado",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@ValreRo_VIN",GXType.NVarChar,17,0)
				} ;
				// The INSERT lists the key first, and it places Estado before user_id_comuna, the
				// reverse of the UPDATE's order. The two parameter arrays are therefore not
				// interchangeable. Warranty date, document and folio take no parameter because the
				// statement writes fixed literals for them.
				Object[] prmP003S4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@ValreRo_VIN",GXType.NVarChar,17,0) ,
				new ParDef("@ValreRo_user_First_Name",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@ValreRo_user_Last_Name",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@ValreRo_user_id_card",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_user_id_validity_date",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_user_email",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@ValreRo_user_phone",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_dealer_code",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@ValreRo_Protect",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@ValreRo_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Hora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Tipo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_Estado",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@ValreRo_user_id_comuna",GXType.NVarChar,40,0){Nullable=true}
				} ;
				// The warranty update sets only the start date and the four fields Fecha, Hora,
				// Tipo and Estado. All three updates here rewrite those same four fields.
				Object[] prmP003S6 = new Object[] {
				new ParDef("@ValreRo_warranty_start_date",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Hora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Tipo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_Estado",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@ValreRo_VIN",GXType.NVarChar,17,0)
				} ;
				// The document parameter allows up to 2097152 characters. getResults reads it back
				// through getLongVarchar rather than getVarchar.
				Object[] prmP003S8 = new Object[] {
				new ParDef("@ValreRo_Document",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@ValreRo_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Hora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@ValreRo_Tipo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@ValreRo_Estado",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@ValreRo_VIN",GXType.NVarChar,17,0)
				} ;
				// Each select uses TOP 1 with an ORDER BY on the full key, so at most one row
				// comes back and the fetch size is 1. The INSERT starts a new row with
				// ValreRo_FolioActa 0, and the list page refuses to send an acta for a row whose
				// folio is not above zero. The last select uses NOLOCK and may therefore see
				// uncommitted changes from other transactions.
				def= new CursorDef[] {
					new CursorDef("P003S2", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_id_card], [ValreRo_user_id_validity_date], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_dealer_code], [ValreRo_Protect], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_user_id_comuna], [ValreRo_Estado] FROM [ValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @AV16tbcountry and [ValreRo_VIN] = @AV15ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003S3", "UPDATE [ValreRo] SET [ValreRo_user_First_Name]=@ValreRo_user_First_Name, [ValreRo_user_Last_Name]=@ValreRo_user_Last_Name, [ValreRo_user_id_card]=@ValreRo_user_id_card, [ValreRo_user_id_validity_date]=@ValreRo_user_id_validity_date, [ValreRo_user_email]=@ValreRo_user_email, [ValreRo_user_phone]=@ValreRo_user_phone, [ValreRo_dealer_code]=@ValreRo_dealer_code, [ValreRo_Protect]=@ValreRo_Protect, [ValreRo_Fecha]=@ValreRo_Fecha, [ValreRo_Hora]=@ValreRo_Hora, [ValreRo_Tipo]=@ValreRo_Tipo, [ValreRo_user_id_comuna]=@ValreRo_user_id_comuna, [ValreRo_Estado]=@ValreRo_Estado  WHERE [tbCountry] = @tbCountry AND [ValreRo_VIN] = @ValreRo_VIN", GxErrorMask.GX_NOMASK,prmP003S3)
					,new CursorDef("P003S4", "INSERT INTO [ValreRo]([tbCountry], [ValreRo_VIN], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_id_card], [ValreRo_user_id_validity_date], [ValreRo_user_email], [ValreRo_user_phone], [ValreRo_dealer_code], [ValreRo_Protect], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado], [ValreRo_user_id_comuna], [ValreRo_warranty_start_date], [ValreRo_Document], [ValreRo_FolioActa]) VALUES(@tbCountry, @ValreRo_VIN, @ValreRo_user_First_Name, @ValreRo_user_Last_Name, @ValreRo_user_id_card, @ValreRo_user_id_validity_date, @ValreRo_user_email, @ValreRo_user_phone, @ValreRo_dealer_code, @ValreRo_Protect, @ValreRo_Fecha, @ValreRo_Hora, @ValreRo_Tipo, @ValreRo_Estado, @ValreRo_user_id_comuna, convert( DATETIME, '17530101', 112 ), '', 0)", GxErrorMask.GX_NOMASK,prmP003S4)
					,new CursorDef("P003S5", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_warranty_start_date], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado] FROM [ValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @AV16tbcountry and [ValreRo_VIN] = @AV15ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003S6", "UPDATE [ValreRo] SET [ValreRo_warranty_start_date]=@ValreRo_warranty_start_date, [ValreRo_Fecha]=@ValreRo_Fecha, [ValreRo_Hora]=@ValreRo_Hora, [ValreRo_Tipo]=@ValreRo_Tipo, [ValreRo_Estado]=@ValreRo_Estado  WHERE [tbCountry] = @tbCountry AND [ValreRo_VIN] = @ValreRo_VIN", GxErrorMask.GX_NOMASK,prmP003S6)
					,new CursorDef("P003S7", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_user_email], [ValreRo_Document], [ValreRo_Fecha], [ValreRo_Hora], [ValreRo_Tipo], [ValreRo_Estado] FROM [ValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @AV16tbcountry and [ValreRo_VIN] = @AV15ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003S8", "UPDATE [ValreRo] SET [ValreRo_Document]=@ValreRo_Document, [ValreRo_Fecha]=@ValreRo_Fecha, [ValreRo_Hora]=@ValreRo_Hora, [ValreRo_Tipo]=@ValreRo_Tipo, [ValreRo_Estado]=@ValreRo_Estado  WHERE [tbCountry] = @tbCountry AND [ValreRo_VIN] = @ValreRo_VIN", GxErrorMask.GX_NOMASK,prmP003S8)
					,new CursorDef("P003S9", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_FolioActa] FROM [ValreRo] WITH (NOLOCK) WHERE [tbCountry] = @AV16tbcountry and [ValreRo_VIN] = @AV15ValreRo_VIN ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// buf holds one single-element array per slot, in the order the caller registered them. A
		/// key column fills one slot; every nullable column fills two, its value and then its
		/// wasNull flag. Column indexes passed to rslt are 1-based, in the SELECT list order. For
		/// example, column 3 of cursor 0 (user_First_Name) goes to buf[2] and its null flag to
		/// buf[3].
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Cursors 1, 2, 4 and 6 are the update and insert cursors, which return no rows and so
			// have no case. Any index not listed leaves buf untouched.
			switch ( cursor )
			{
				// Select 0 returns 15 columns that fill 28 slots: VIN and country take one slot
				// each, and the 13 owner columns take a value/flag pair each. Fixed-width columns
				// go through getString with their declared length, 3 for the country, 8 for Hora,
				// 20 for Tipo and 2 for Estado.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((int[]) buf[14])[0] = rslt.getInt(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((short[]) buf[16])[0] = rslt.getShort(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 8);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 20);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getString(15, 2);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					return;
				// The warranty select returns 7 columns that fill 12 slots. The warranty date is
				// at column 3 (slots 2/3) and Fecha at column 4 (slots 4/5).
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 8);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 20);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 2);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					return;
				// The document select also returns the e-mail at column 3. Column 4, the document,
				// is read with getLongVarchar to match its 2097152-character parameter size.
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 8);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 20);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 2);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					return;
				// Only the folio is nullable here. When the column is NULL, the flag in buf[3] is
				// set, and the caller must check it instead of relying on the integer.
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}
	}
}
