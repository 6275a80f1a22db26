/*
 * Inserts one audit row into the Auditoria table through a single parameterized INSERT cursor.
 * getCursors builds the static cursor definitions on first use and wraps the only one in an
 * UpdateCursor. Parameter binding is passed to the base helper, and getResults reads nothing
 * because an insert returns no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pauditoria__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares it; it holds exactly one definition, at index 0.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built only when the array is still null; later calls reuse it.
			if ( def == null )
			{
				Object[] prmP00352;
				 // The order of these ParDef entries matches the column list and the VALUES list
				 // of the INSERT. tbCountry and AudId are not nullable; every other column accepts
				 // null. AudId is a 10-digit decimal with no fractional digits.
				 prmP00352 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AudId",GXType.Decimal,10,0) ,
				new ParDef("@AudPlataforma",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@AudModulo",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@AudObs",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@AudReg",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@AudTabla",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@AudTipoAud",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@AudUsrCod",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@AudVal_ant",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@AudVal_nvo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@AudHora",GXType.NChar,5,0){Nullable=true} ,
				new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@AudClave",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@AudClase",GXType.NChar,30,0){Nullable=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00352", "INSERT INTO [Auditoria]([tbCountry], [AudId], [AudPlataforma], [AudModulo], [AudObs], [AudReg], [AudTabla], [AudTipoAud], [AudUsrCod], [AudVal_ant], [AudVal_nvo], [AudHora], [AudFecha], [AudClave], [AudClase]) VALUES(@tbCountry, @AudId, @AudPlataforma, @AudModulo, @AudObs, @AudReg, @AudTabla, @AudTipoAud, @AudUsrCod, @AudVal_ant, @AudVal_nvo, @AudHora, @AudFecha, @AudClave, @AudClase)", GxErrorMask.GX_NOMASK, prmP00352)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an INSERT, which produces no result rows to copy
		/// into buf.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
			// Binding goes to the base helper unchanged.
			base.setParameters(cursor,stmt,parms);
		}
	}

}
