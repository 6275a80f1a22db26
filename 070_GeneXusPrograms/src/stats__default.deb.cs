/*
 * Describes the SQL statements run against the StatsLog, Stats and ERPCountry tables and copies
 * their result rows into caller buffers. getCursors first has cursorDefinitions build the shared
 * static definition table, then wraps each of its 21 entries in a cursor object at the same
 * position. Read statements become ForEachCursor objects, and the insert, update and delete
 * statements become UpdateCursor objects. After a read cursor fetches a row, getResults is called
 * with the same index to copy the row's columns into one-element typed arrays supplied by the
 * caller. The index is the only link between a statement, its parameter list and its column
 * mapping, so all three must stay in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// Implements the GeneXus data store helper contract for these statements; its only field is
	/// the static def array, so instances carry no state of their own.
	/// </summary>
	public class stats__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds a new cursor array on every call but reuses the cached definitions; entry i wraps
		/// def[i], so the definition order fixes the index a caller uses, e.g. index 13 wraps
		/// T001L15, the unfiltered key scan.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before the array is filled, because def is null until the first call and
			// indexing it would throw.
			cursorDefinitions();
			// The size 21 matches the number of entries in def; a new statement needs a larger
			// array, its own wrap line here and, for a read, a case in getResults.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[21];
			// Indices 0 to 9 are reads: single-row lookups with and without update locks, country
			// lookups, and next/previous key navigation.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
			// Indices 10, 11 and 12 insert, update and delete Stats rows; they return no rows, so
			// getResults has no cases for them.
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[12]);
			// Indices 13 to 15 are reads again: a full Stats key scan and two StatsLog lookups by
			// full key.
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			// Indices 16 to 18 insert, update and delete StatsLog rows.
			cursors[16] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
			// Index 19 lists the log entries of one Stats row, and index 20 reads the country code
			// from ERPCountry.
			cursors[19] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[19]);
			cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			return cursors;
		}

		/// <summary>
		/// Shared by all instances and filled once; each entry pairs a statement name, SQL text and
		/// parameter list, and its position in the array is the cursor index.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds the parameter lists first, then the definition array that refers to them by name.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls skip the whole block and reuse the table built by the first one.
			if ( def == null )
			{
				 // Each ParDef names a placeholder and gives its type and size; the NChar lengths
				 // 3 and 20 match the lengths getResults passes when reading tbCountry and
				 // StatsCode back.
				 Object[] prmT001L2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12)
				} ;
				 Object[] prmT001L3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12)
				} ;
				 // Two-key lists identify one Stats row, or, for T001L10 and T001L11, the key to
				 // navigate away from.
				 Object[] prmT001L4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 Object[] prmT001L5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 // A country code alone is enough for the ERPCountry lookups.
				 Object[] prmT001L6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0)
				} ;
				 Object[] prmT001L7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 Object[] prmT001L8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0)
				} ;
				 Object[] prmT001L9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 Object[] prmT001L10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 Object[] prmT001L11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 // The order follows the placeholders in the INSERT's VALUES list; StatsCount is
				 // marked nullable since the column can hold null, as the wasNull checks in
				 // getResults expect.
				 Object[] prmT001L12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCount", GeneXus.Data.GXType.Number ,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0)
				} ;
				 // For the UPDATE the new SET value comes first, then the two WHERE keys, matching
				 // the order the placeholders appear in the SQL text.
				 Object[] prmT001L13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@StatsCount", GeneXus.Data.GXType.Number ,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 Object[] prmT001L14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 // Empty because T001L15 reads every Stats key with no filter.
				 Object[] prmT001L15 = new Object[] {
				} ;
				 Object[] prmT001L16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12)
				} ;
				 Object[] prmT001L17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12)
				} ;
				 Object[] prmT001L18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12) ,
				new GeneXus.Data.ADO.ParDef("@StatsComentario", GeneXus.Data.GXType.NVarChar ,200,0){Nullable=true}
				} ;
				 // As with prmT001L13, the new comment precedes the three key parts, the order
				 // they appear in the UPDATE.
				 Object[] prmT001L19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@StatsComentario", GeneXus.Data.GXType.NVarChar ,200,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12)
				} ;
				 Object[] prmT001L20 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsTimestamp", GeneXus.Data.GXType.DateTime ,8,12)
				} ;
				 Object[] prmT001L21 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0) ,
				new GeneXus.Data.ADO.ParDef("@StatsCode", GeneXus.Data.GXType.NChar ,20,0)
				} ;
				 Object[] prmT001L22 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar ,3,0)
				} ;
				// The UPDLOCK reads (T001L2, T001L4) take SQL Server update locks so the row can
				// be changed later in the same transaction, while NOLOCK reads take no shared
				// locks and may see uncommitted data. T001L10 and T001L11 find the neighbouring
				// key: with rows (A,1), (A,2), (B,1) and current key (A,2), the first returns
				// (B,1) and the second, sorting descending, returns (A,1). The shorter constructor
				// form is used for statements that change data and return no rows.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T001L2", "SELECT [tbCountry], [StatsCode], [StatsTimestamp], [StatsComentario] FROM [StatsLog] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode AND [StatsTimestamp] = @StatsTimestamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L3", "SELECT [tbCountry], [StatsCode], [StatsTimestamp], [StatsComentario] FROM [StatsLog] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode AND [StatsTimestamp] = @StatsTimestamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L4", "SELECT [StatsCode], [StatsCount], [tbCountry] FROM [Stats] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L5", "SELECT [StatsCode], [StatsCount], [tbCountry] FROM [Stats] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L6,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L7", "SELECT TM1.[StatsCode], TM1.[StatsCount], TM1.[tbCountry] FROM [Stats] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[StatsCode] = @StatsCode ORDER BY TM1.[tbCountry], TM1.[StatsCode]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001L7,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L8", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L8,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L9", "SELECT [tbCountry], [StatsCode] FROM [Stats] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001L9,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L10", "SELECT TOP 1 [tbCountry], [StatsCode] FROM [Stats] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [StatsCode] > @StatsCode) ORDER BY [tbCountry], [StatsCode]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001L10,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L11", "SELECT TOP 1 [tbCountry], [StatsCode] FROM [Stats] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [StatsCode] < @StatsCode) ORDER BY [tbCountry] DESC, [StatsCode] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001L11,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L12", "INSERT INTO [Stats]([StatsCode], [StatsCount], [tbCountry]) VALUES(@StatsCode, @StatsCount, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001L12)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L13", "UPDATE [Stats] SET [StatsCount]=@StatsCount  WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode", GxErrorMask.GX_NOMASK,prmT001L13)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L14", "DELETE FROM [Stats]  WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode", GxErrorMask.GX_NOMASK,prmT001L14)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L15", "SELECT [tbCountry], [StatsCode] FROM [Stats] WITH (NOLOCK) ORDER BY [tbCountry], [StatsCode]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001L15,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L16", "SELECT [tbCountry], [StatsCode], [StatsTimestamp], [StatsComentario] FROM [StatsLog] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [StatsCode] = @StatsCode and [StatsTimestamp] = @StatsTimestamp ORDER BY [tbCountry], [StatsCode], [StatsTimestamp] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L16,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L17", "SELECT [tbCountry], [StatsCode], [StatsTimestamp] FROM [StatsLog] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode AND [StatsTimestamp] = @StatsTimestamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L17,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L18", "INSERT INTO [StatsLog]([tbCountry], [StatsCode], [StatsTimestamp], [StatsComentario]) VALUES(@tbCountry, @StatsCode, @StatsTimestamp, @StatsComentario)", GxErrorMask.GX_NOMASK,prmT001L18)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L19", "UPDATE [StatsLog] SET [StatsComentario]=@StatsComentario  WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode AND [StatsTimestamp] = @StatsTimestamp", GxErrorMask.GX_NOMASK,prmT001L19)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L20", "DELETE FROM [StatsLog]  WHERE [tbCountry] = @tbCountry AND [StatsCode] = @StatsCode AND [StatsTimestamp] = @StatsTimestamp", GxErrorMask.GX_NOMASK,prmT001L20)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L21", "SELECT [tbCountry], [StatsCode], [StatsTimestamp] FROM [StatsLog] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [StatsCode] = @StatsCode ORDER BY [tbCountry], [StatsCode], [StatsTimestamp] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L21,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001L22", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001L22,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of read cursor 'cursor' into buf, whose elements must be
		/// one-element arrays typed to match each column, or the casts throw InvalidCastException.
		/// Column positions in rslt are 1-based, while buf slots are 0-based and also hold null
		/// flags, so the two numberings drift apart after a nullable column.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Indices of write cursors, and any index without a case, match nothing, so the method
			// returns without touching buf.
			switch ( cursor )
			{
					// Cursors 0 and 1 read the same StatsLog columns and differ only in locking;
					// the comment is read as varchar and its null flag lands in buf[4], the slot
					// after it.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, true);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, true);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Stats rows come back as StatsCode, StatsCount, tbCountry; since buf[2] holds the
				// null flag for StatsCount, tbCountry from column 3 lands in buf[3]. For a row
				// with code C, a null count and country K, buf gets C, whatever getLong yields,
				// true, K, so callers must check buf[2] before trusting buf[1].
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					return;
				// Cursor 3 is the unlocked form of cursor 2 and maps its columns the same way.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					return;
				// Cursor 4 reads only the country code from ERPCountry.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					return;
				// Cursor 5 is the ordered Stats read by both keys, mapped the same way as cursors
				// 2 and 3.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					return;
				// Cursor 6 is another ERPCountry lookup with the same single column.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					return;
				// Cursor 7 reads only the two key parts of a Stats row.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					return;
				// Cursor 8 returns the next key found by T001L10.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					return;
				// Cursor 9 returns the previous key found by T001L11, read into the same slots as
				// cursor 8.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					return;
				// Cursor 13 is the full Stats key scan; the case numbers skip 10 to 12 because
				// those are write cursors.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					return;
				// Cursor 14 maps the ordered StatsLog read the same way as cursors 0 and 1.
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, true);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Cursor 15 reads only the three key parts, so no comment or null flag is written.
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, true);
					return;
				// Cursor 19 yields one row per log entry of a Stats row, in timestamp order, and
				// each fetched row passes through this case.
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, true);
					return;
				// Cursor 20 is the third ERPCountry lookup, mapped like cursors 4 and 6.
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					return;
			}
		}

	}

}
