/*
 * Maps a fixed set of SQL Server statements on the ImagesKPI table, plus one lookup on ERPCountry,
 * to numbered cursors and copies their result columns into caller-supplied buffers. getCursors
 * builds the shared statement table through cursorDefinitions and wraps each definition as a query
 * or update cursor at the same index. getResults is then called with one of those indexes to
 * unpack the current row. Every statement filters on the key pair tbCountry and ImagesKPI_linea,
 * so the cursor index, the parameter list and the buffer layout must stay aligned with each other.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class imageskpi__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance because it is static; filled once by cursorDefinitions and then
		/// reused, so edits to the SQL only take effect in a fresh process.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns twelve cursors whose positions match def exactly, so index 7 here runs the
		/// INSERT defined at def[7].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[12];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			cmd[2] = new ForEachCursor(def[2]);
			cmd[3] = new ForEachCursor(def[3]);
			cmd[4] = new ForEachCursor(def[4]);
			cmd[5] = new ForEachCursor(def[5]);
			cmd[6] = new ForEachCursor(def[6]);
			// Indexes 7 to 10 are the INSERT, the two UPDATEs and the DELETE, so they are wrapped
			// as UpdateCursor and produce no rows for getResults.
			cmd[7] = new UpdateCursor(def[7]);
			cmd[8] = new UpdateCursor(def[8]);
			cmd[9] = new UpdateCursor(def[9]);
			cmd[10] = new UpdateCursor(def[10]);
			// The last definition is a SELECT again, so it returns to ForEachCursor after the
			// block of write statements.
			cmd[11] = new ForEachCursor(def[11]);
			return cmd ;
		}

		/// <summary>
		/// Builds the parameter lists and statement definitions only while def is still null; later
		/// calls return at once.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmT000S2;
				 prmT000S2 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S3;
				 prmT000S3 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S4;
				 prmT000S4 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0)
				 } ;
				 Object[] prmT000S5;
				 prmT000S5 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S6;
				 prmT000S6 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S7;
				 prmT000S7 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S8;
				 prmT000S8 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S9;
				 // Parameters follow the order of the INSERT's VALUES list, with tbCountry last.
				 // ImgIdx=3 points the image-URI parameter at position 3 of this array, the Blob
				 // parameter (linea 0, name 1, mensaje 2, Blob 3).
				 prmT000S9 = new Object[] {
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0) ,
				 new ParDef("@ImagesKPI_name",GXType.NChar,20,0){Nullable=true} ,
				 new ParDef("@ImagesKPI_mensaje",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@ImagesKPI_Blob",GXType.Blob,1024,0){Nullable=true, InDB=false} ,
				 new ParDef("@ImagesKPI_Blob_GXI",GXType.Char,2048,0){Nullable=true, AddAtt=true, ImgIdx=3, Tbl="ImagesKPI", Fld="ImagesKPI_Blob"} ,
				 new ParDef("@ImagesKPI_Ext",GXType.NChar,4,0){Nullable=true} ,
				 new ParDef("@tbCountry",GXType.NChar,3,0)
				 } ;
				 Object[] prmT000S10;
				 // The three SET columns come first and the two WHERE keys last, matching the
				 // order their placeholders appear in the UPDATE. The blob pair is absent here
				 // because it is written through its own statement.
				 prmT000S10 = new Object[] {
				 new ParDef("@ImagesKPI_name",GXType.NChar,20,0){Nullable=true} ,
				 new ParDef("@ImagesKPI_mensaje",GXType.NChar,40,0){Nullable=true} ,
				 new ParDef("@ImagesKPI_Ext",GXType.NChar,4,0){Nullable=true} ,
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S11;
				 // The blob sits first in this list, so ImgIdx is 0 here rather than 3 as in the
				 // INSERT list.
				 prmT000S11 = new Object[] {
				 new ParDef("@ImagesKPI_Blob",GXType.Blob,1024,0){Nullable=true, InDB=false} ,
				 new ParDef("@ImagesKPI_Blob_GXI",GXType.Char,2048,0){Nullable=true, AddAtt=true, ImgIdx=0, Tbl="ImagesKPI", Fld="ImagesKPI_Blob"} ,
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S12;
				 prmT000S12 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 Object[] prmT000S13;
				 prmT000S13 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@ImagesKPI_linea",GXType.Int16,1,0)
				 } ;
				 // T000S2 and T000S3 read the same full row, but S2 takes UPDLOCK so the row stays
				 // locked for a following write, while S3 reads with NOLOCK. T000S7 and T000S8
				 // share a predicate and differ only in ascending versus descending ORDER BY with
				 // TOP 1. T000S13 is the only definition that passes 100 instead of 1, in step
				 // with its FAST 100 hint.
				 def= new CursorDef[] {
					 new CursorDef("T000S2", "SELECT [ImagesKPI_linea], [ImagesKPI_name], [ImagesKPI_mensaje], [ImagesKPI_Blob_GXI], [ImagesKPI_Ext], [tbCountry], [ImagesKPI_Blob] FROM [ImagesKPI] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ImagesKPI_linea] = @ImagesKPI_linea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S3", "SELECT [ImagesKPI_linea], [ImagesKPI_name], [ImagesKPI_mensaje], [ImagesKPI_Blob_GXI], [ImagesKPI_Ext], [tbCountry], [ImagesKPI_Blob] FROM [ImagesKPI] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ImagesKPI_linea] = @ImagesKPI_linea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S5", "SELECT TM1.[ImagesKPI_linea], TM1.[ImagesKPI_name], TM1.[ImagesKPI_mensaje], TM1.[ImagesKPI_Blob_GXI], TM1.[ImagesKPI_Ext], TM1.[tbCountry], TM1.[ImagesKPI_Blob] FROM [ImagesKPI] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ImagesKPI_linea] = @ImagesKPI_linea ORDER BY TM1.[tbCountry], TM1.[ImagesKPI_linea]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000S5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S6", "SELECT [tbCountry], [ImagesKPI_linea] FROM [ImagesKPI] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ImagesKPI_linea] = @ImagesKPI_linea  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000S6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S7", "SELECT TOP 1 [tbCountry], [ImagesKPI_linea] FROM [ImagesKPI] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ImagesKPI_linea] = @ImagesKPI_linea ORDER BY [tbCountry], [ImagesKPI_linea]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000S7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S8", "SELECT TOP 1 [tbCountry], [ImagesKPI_linea] FROM [ImagesKPI] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ImagesKPI_linea] = @ImagesKPI_linea ORDER BY [tbCountry] DESC, [ImagesKPI_linea] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000S8,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000S9", "INSERT INTO [ImagesKPI]([ImagesKPI_linea], [ImagesKPI_name], [ImagesKPI_mensaje], [ImagesKPI_Blob], [ImagesKPI_Blob_GXI], [ImagesKPI_Ext], [tbCountry]) VALUES(@ImagesKPI_linea, @ImagesKPI_name, @ImagesKPI_mensaje, @ImagesKPI_Blob, @ImagesKPI_Blob_GXI, @ImagesKPI_Ext, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000S9)
					,new CursorDef("T000S10", "UPDATE [ImagesKPI] SET [ImagesKPI_name]=@ImagesKPI_name, [ImagesKPI_mensaje]=@ImagesKPI_mensaje, [ImagesKPI_Ext]=@ImagesKPI_Ext  WHERE [tbCountry] = @tbCountry AND [ImagesKPI_linea] = @ImagesKPI_linea", GxErrorMask.GX_NOMASK,prmT000S10)
					,new CursorDef("T000S11", "UPDATE [ImagesKPI] SET [ImagesKPI_Blob]=@ImagesKPI_Blob, [ImagesKPI_Blob_GXI]=@ImagesKPI_Blob_GXI  WHERE [tbCountry] = @tbCountry AND [ImagesKPI_linea] = @ImagesKPI_linea", GxErrorMask.GX_NOMASK,prmT000S11)
					,new CursorDef("T000S12", "DELETE FROM [ImagesKPI]  WHERE [tbCountry] = @tbCountry AND [ImagesKPI_linea] = @ImagesKPI_linea", GxErrorMask.GX_NOMASK,prmT000S12)
					,new CursorDef("T000S13", "SELECT [tbCountry], [ImagesKPI_linea] FROM [ImagesKPI] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ImagesKPI_linea] = @ImagesKPI_linea ORDER BY [tbCountry], [ImagesKPI_linea]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000S13,100, GxCacheFrequency.OFF ,true,true )
				 };
			}
		}

		/// <summary>
		/// Unpacks the current row of the cursor at the given index into buf, where each slot is a
		/// one-element typed array written at position 0. Column ordinals are 1-based. Indexes 7 to
		/// 10 have no case, so a call with them leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Full-row layout shared by cases 0, 1 and 3: each nullable column is followed by
				// its null flag, while linea (column 1) and tbCountry (column 6) have none. Column
				// 4 is read twice, once as the URI in buf[5] and once as the varchar passed to
				// getMultimediaFile for column 7, so eleven value and flag slots come from seven
				// columns.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getMultimediaUri(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 4);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((string[]) buf[10])[0] = rslt.getMultimediaFile(7, rslt.getVarchar(4));
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					break;
				// Same layout as case 0, because T000S3 selects the same columns and differs only
				// in locking.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getMultimediaUri(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 4);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((string[]) buf[10])[0] = rslt.getMultimediaFile(7, rslt.getVarchar(4));
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					break;
				// T000S4 returns only the matching tbCountry from ERPCountry, so a row here shows
				// that country value exists in that table.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					break;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getMultimediaUri(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 4);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					((string[]) buf[10])[0] = rslt.getMultimediaFile(7, rslt.getVarchar(4));
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					break;
				// Cases 4, 5, 6 and 11 select only the key pair, in the order tbCountry then
				// linea, so they fill just two slots.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				// Index 11 is T000S13, the last SELECT; it uses the same two-slot key layout as
				// cases 4 to 6.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}

	}

}
