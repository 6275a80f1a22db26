/*
 * Reads and rewrites one row of the MarcasPais table, keyed by tbCountry and MarcaCodigo, through
 * two cursors. The first cursor selects the row's 23 columns under an UPDLOCK hint, and the second
 * writes the 21 non-key columns back under the same key. getCursors builds the shared definitions
 * on its first call, then wraps def[0] as a ForEachCursor and def[1] as an UpdateCursor.
 * getResults unpacks rows of the select into caller-supplied buffers, and parameter binding for
 * both cursors is handed to the base class.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public class pgtia__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{

		/// <summary>
		/// Static, so it is shared by every instance; it stays null until the first call to
		/// getCursors fills it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run first, because on the first call def is still null and the indexing below
			// would fail.
			cursorDefinitions();
			// The position in this array is the cursor number used by getResults: 0 is the select
			// and 1 is the update, so reordering it breaks that mapping.
			return new GeneXus.Data.NTier.ICursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			// The definitions are built once; later calls reuse the existing array.
			if (def == null)
			{
				Object[] prmP001L2;
				// Bound by name to the select's WHERE clause: a 3-character country and a
				// 2-character code, neither nullable.
				prmP001L2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GXType.NChar, 3,0) ,
				new GeneXus.Data.ADO.ParDef("@MarcaCodigo", GXType.NChar, 2,0)
				};
				Object[] prmP001L3;
				// Listed in SET-clause order, with the two key parameters last for the WHERE
				// clause. There are seven blobs, seven 4-character extensions and seven
				// 100-character file names, all nullable.
				prmP001L3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExtBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt2Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt4Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt5Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt6Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt7Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExtension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExtExtension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt2Extension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt4Extension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt5Extension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt6Extension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt7Extension", GXType.NChar, 4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaArchivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExtArchivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt2Archivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt4Archivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt5Archivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt6Archivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@MarcaGtiaExt7Archivo", GXType.NChar, 100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry", GXType.NChar, 3,0) ,
				new GeneXus.Data.ADO.ParDef("@MarcaCodigo", GXType.NChar, 2,0)
				};
				// The select matches on both key columns and uses UPDLOCK, so it locks the row it
				// reads; the update writes back to the same key.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
						new GeneXus.Data.NTier.ADO.CursorDef("P001L2", "SELECT [tbCountry], [MarcaCodigo], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaExt7Extension], [MarcaGtiaBlob], [MarcaGtiaExtBlob], [MarcaGtiaExt2Blob], [MarcaGtiaExt4Blob], [MarcaGtiaExt5Blob], [MarcaGtiaExt6Blob], [MarcaGtiaExt7Blob] FROM [MarcasPais] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [MarcaCodigo] = @MarcaCodigo ORDER BY [tbCountry], [MarcaCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L2, 1,GxCacheFrequency.OFF,true,true ),
						new GeneXus.Data.NTier.ADO.CursorDef("P001L3", "UPDATE [MarcasPais] SET [MarcaGtiaBlob]=@MarcaGtiaBlob, [MarcaGtiaExtBlob]=@MarcaGtiaExtBlob, [MarcaGtiaExt2Blob]=@MarcaGtiaExt2Blob, [MarcaGtiaExt4Blob]=@MarcaGtiaExt4Blob, [MarcaGtiaExt5Blob]=@MarcaGtiaExt5Blob, [MarcaGtiaExt6Blob]=@MarcaGtiaExt6Blob, [MarcaGtiaExt7Blob]=@MarcaGtiaExt7Blob, [MarcaGtiaExtension]=@MarcaGtiaExtension, [MarcaGtiaExtExtension]=@MarcaGtiaExtExtension, [MarcaGtiaExt2Extension]=@MarcaGtiaExt2Extension, [MarcaGtiaExt4Extension]=@MarcaGtiaExt4Extension, [MarcaGtiaExt5Extension]=@MarcaGtiaExt5Extension, [MarcaGtiaExt6Extension]=@MarcaGtiaExt6Extension, [MarcaGtiaExt7Extension]=@MarcaGtiaExt7Extension, [MarcaGtiaArchivo]=@MarcaGtiaArchivo, [MarcaGtiaExtArchivo]=@MarcaGtiaExtArchivo, [MarcaGtiaExt2Archivo]=@MarcaGtiaExt2Archivo, [MarcaGtiaExt4Archivo]=@MarcaGtiaExt4Archivo, [MarcaGtiaExt5Archivo]=@MarcaGtiaExt5Archivo, [MarcaGtiaExt6Archivo]=@MarcaGtiaExt6Archivo, [MarcaGtiaExt7Archivo]=@MarcaGtiaExt7Archivo  WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001L3)
			 	};
			}
		}

		/// <summary>
		/// Copies the current row of a cursor into buf; each slot of buf is a one-element array
		/// that the caller owns and reads after this call.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Slots 0 and 1 take the key. Each column k from 3 to 23 goes to buf[2*(k-2)], and
				// its null flag goes to the next slot. For example, column 3 fills buf[2] and
				// buf[3], and column 17 fills buf[30] and buf[31]. Each blob column n+14 is read
				// with getBLOBFile, using extension column n+7 and name column n. For example,
				// blob 17 uses extension 10 and name 3, and blob 23 uses extension 16 and name 9.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 100);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 100);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 100);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 100);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 100);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getString(9, 100);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getString(10, 4);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 4);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 4);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 4);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getString(14, 4);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getString(15, 4);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getString(16, 4);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getBLOBFile(17, rslt.getString(10, 4), rslt.getString(3, 100));
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getBLOBFile(18, rslt.getString(11, 4), rslt.getString(4, 100));
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getBLOBFile(19, rslt.getString(12, 4), rslt.getString(5, 100));
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((string[]) buf[36])[0] = rslt.getBLOBFile(20, rslt.getString(13, 4), rslt.getString(6, 100));
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getBLOBFile(21, rslt.getString(14, 4), rslt.getString(7, 100));
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((string[]) buf[40])[0] = rslt.getBLOBFile(22, rslt.getString(15, 4), rslt.getString(8, 100));
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((string[]) buf[42])[0] = rslt.getBLOBFile(23, rslt.getString(16, 4), rslt.getString(9, 100));
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					// Cursor 1 is an update and returns no rows, so it has no case; any cursor
					// number other than 0 leaves buf unchanged.
					break;
			}
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the base class, so all binding of buf
		/// into stmt happens there.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                GeneXus.Data.NTier.IFieldSetter stmt ,
                                                                Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
