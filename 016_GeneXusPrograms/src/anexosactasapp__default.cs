/*
 * Defines four SQL Server queries over a delivery record (ActaEntrega) and its attachment lines
 * (ActaEntregaAnexos), all keyed by Acta_TGT_FGNR, and copies each query's result columns into
 * caller-supplied buffers. getCursors first builds the shared query definitions, then wraps each
 * one in a forward-only cursor at the same index. getResults is later called with that index to
 * unpack the current row. The cursor index, the column order of each SELECT and the buffer slot
 * layout must stay aligned.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.Loader;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public class anexosactasapp__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 to 3 must follow the order of def, because getResults switches on the
			// same index.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[4];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			return cursors;
		}

		/// <summary>
		/// Static, so it is filled on the first cursorDefinitions call and every later instance
		/// reuses it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00122;
				 prmH00122 = new Object[] {
				new ParDef("@Acta_TGT_FGNR",GXType.Char,17,0)
				};
				Object[] prmH00123;
				 // The paging pair for H00123 gives rows to skip and rows to take; a To value of
				 // zero or less makes the query take up to 1e9 rows, so From 10 with To 0 returns
				 // every row after the first ten.
				 prmH00123 = new Object[] {
				new ParDef("@Acta_TGT_FGNR",GXType.Char,17,0) ,
				new ParDef("@AV9tbCountry",GXType.Char,3,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH00124;
				 prmH00124 = new Object[] {
				new ParDef("@Acta_TGT_FGNR",GXType.Char,17,0) ,
				new ParDef("@AV9tbCountry",GXType.Char,3,0)
				};
				Object[] prmH00125;
				 prmH00125 = new Object[] {
				new ParDef("@Acta_TGT_FGNR",GXType.Char,17,0)
				};
				def= new CursorDef[] {
					new CursorDef("H00122", "SELECT [tbCountry] FROM [ActaEntrega] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00122,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00123", "SELECT T1.[Acta_TGT_FGNR], T2.[tbCountry], T1.[ActaAnexoLinea], T1.[ActaAnexoBlob] FROM ([ActaEntregaAnexos] T1 WITH (NOLOCK) INNER JOIN [ActaEntrega] T2 WITH (NOLOCK) ON T2.[Acta_TGT_FGNR] = T1.[Acta_TGT_FGNR]) WHERE (T1.[Acta_TGT_FGNR] = @Acta_TGT_FGNR) AND (T1.[ActaAnexoLinea] <> 6) AND (T2.[tbCountry] = @AV9tbCountry) ORDER BY T1.[Acta_TGT_FGNR], T1.[ActaAnexoLinea]  OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00123,3, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00124", "SELECT COUNT(*) FROM ([ActaEntregaAnexos] T1 WITH (NOLOCK) INNER JOIN [ActaEntrega] T2 WITH (NOLOCK) ON T2.[Acta_TGT_FGNR] = T1.[Acta_TGT_FGNR]) WHERE (T1.[Acta_TGT_FGNR] = @Acta_TGT_FGNR) AND (T1.[ActaAnexoLinea] <> 6) AND (T2.[tbCountry] = @AV9tbCountry) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00124,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00125", "SELECT [tbCountry] FROM [ActaEntrega] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00125,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Each case writes into element 0 of typed arrays in buf, placing a null flag right
			// after each column that can be null.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// Columns arrive as key, country, line number and blob, in the SELECT order of
					// H00123.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((string[]) buf[4])[0] = rslt.getBLOBFile(4, "tmp", "");
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						break;
					// COUNT(*) always returns a value, so this case has no null flag.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
			}
		}

	}

}
