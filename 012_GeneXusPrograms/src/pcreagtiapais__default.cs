/*
 * Adds one row to the MarcasPais table through a single insert cursor. getCursors builds that
 * cursor's definition once into a static array shared by all instances, then wraps its only entry
 * in an UpdateCursor. Thirteen column values are bound as parameters, and every other column in
 * the insert gets a fixed empty string, an empty one-byte varbinary, or zero. getResults reads
 * nothing because the insert returns no rows, and parameter binding is passed to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pcreagtiapais__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call fills
			// it.
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once and then reused by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find def already set and skip the rebuild.
			if ( def == null )
			{
				 Object[] prmP00302;
				 // The order here matches the @ placeholders in the VALUES list. The first two are
				 // fixed-width codes of 3 and 2 characters, and the rest are nullable
				 // single-character values.
				 prmP00302 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0) ,
				new ParDef("@MarcaCorreoGtia",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoGtia2",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoPDF",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoCedula",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoFoto",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoGtia3",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaMantencion",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoGtia4",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoGtia5",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoGtia6",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@MarcaCorreoGtia7",GXType.NChar,1,0){Nullable=true}
				} ;
				def= new CursorDef[] {
				new CursorDef("P00302", "INSERT INTO [MarcasPais]([tbCountry], [MarcaCodigo], [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia3], [MarcaMantencion], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7], [MarcaGtiaArchivo], [MarcaGtiaBlob], [MarcaGtiaExtension], [MarcaGtiaExtArchivo], [MarcaGtiaExtBlob], [MarcaGtiaExtExtension], [MarcaGtiaExt2Archivo], [MarcaGtiaExt2Blob], [MarcaGtiaExt2Extension], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaCodigoIxvaLio], [CorreosCodigo], [MarcaGtiaExt7Blob], [MarcaGtiaExt7NameArchivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExt7Extension], [MarcaGtiaExt4Blob], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Blob], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Blob], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExt6Archivo], [MarcaGtiaExt6Extension]) VALUES(@tbCountry, @MarcaCodigo, @MarcaCorreoGtia, @MarcaCorreoGtia2, @MarcaCorreoPDF, @MarcaCorreoCedula, @MarcaCorreoFoto, @MarcaCorreoGtia3, @MarcaMantencion, @MarcaCorreoGtia4, @MarcaCorreoGtia5, @MarcaCorreoGtia6, @MarcaCorreoGtia7, '', CONVERT(varbinary(1), ''), '', '', CONVERT(varbinary(1), ''), '', '', CONVERT(varbinary(1), ''), '', '', '', '', '', convert(int, 0), CONVERT(varbinary(1), ''), '', '', '', CONVERT(varbinary(1), ''), '', '', '', CONVERT(varbinary(1), ''), '', '', '', CONVERT(varbinary(1), ''), '', '', '')", GxErrorMask.GX_NOMASK,prmP00302)
				};
			}
		}

		/// <summary>
		/// Left empty because the insert produces no result set.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] buf)
		{
			// Passes binding unchanged to the base helper, with no per-cursor handling here.
			base.setParameters(cursor, stmt, buf);
		}

	}

}
