/*
 * Defines the two SQL reads of a mail-sending procedure. Cursor 0 fetches at most one mail
 * configuration row from ERPCorreos for a country code and a mail code. Cursor 1 lists that
 * configuration's recipient lines from ERPCorreosPara, ordered by user. The caller's data store
 * provider runs them by index, and getResults copies each fetched row into the caller's
 * single-element buffers in a fixed slot order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class penviocorreos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and then shared by all instances, since it is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000C2;
				prmP000C2 = new Object[] {
				new ParDef("@AV21tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV9CorreosCodigo",GXType.Int16,4,0)
				} ;
				Object[] prmP000C3;
				prmP000C3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CorreosCodigo",GXType.Int16,4,0)
				} ;
				// P000C2 filters on both key columns and takes TOP 1, so it yields at most one
				// configuration. P000C3 yields one row per recipient line of that same key.
				def= new CursorDef[] {
					new CursorDef("P000C2", "SELECT TOP 1 [CorreosCodigo], [tbCountry], [CorreosEstado], [CorreosDeMail], [CorreosDeName], [CorreosSecurity], [CorreosAutentificacion], [CorreosUser], [CorreosPassword], [CorreosServidor], [CorreosPort], [CorreosPie], [CorreosBody], [CorreosAsunto] FROM [ERPCorreos] WHERE [tbCountry] = @AV21tbcountry and [CorreosCodigo] = @AV9CorreosCodigo ORDER BY [tbCountry], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP000C2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000C3", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [ERPCorreosPara] WHERE [tbCountry] = @tbCountry and [CorreosCodigo] = @CorreosCodigo ORDER BY [tbCountry], [CorreosCodigo], [CorreosLineaUser] ",false, GxErrorMask.GX_NOMASK, false, this,prmP000C3,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				// Slot layout: CorreosCodigo and tbCountry take buf[0] and buf[1] with no null
				// flag. Every later column takes a value slot followed by its wasNull flag.
				// Example: CorreosPort, column 11, is read as an int into buf[18], and its null
				// flag goes to buf[19].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((short[]) buf[8])[0] = rslt.getShort(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getVarchar(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((int[]) buf[18])[0] = rslt.getInt(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getLongVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getLongVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					return;
				// Recipient rows: tbCountry as a 3-character string, the code, and
				// CorreosLineaUser without flags. CorreosLineaPara is followed by its null flag in
				// buf[4].
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		/// <summary>
		/// No statement needs special binding, so parameter handling is left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
			base.setParameters(cursor,stmt,parms);
		}
	}

}
