/*
 * Writes one row of the Datos_R14 table through two SQL statements: an UPDATE that matches a row
 * by the four columns tbCountry, R14_Fab, R14_NroCom and R14_Chassis, and an INSERT that writes a
 * full row with the same columns. getCursors builds both statement definitions on its first call
 * and keeps them in a static array that every instance shares. It then wraps each definition in an
 * UpdateCursor, so cursor 0 is the update and cursor 1 is the insert. Binding parameter values is
 * left to the base class, and no results are read because neither statement returns rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pcargar14__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions before reading def, so the array exists before def[0] and def[1]
		/// are indexed; the position in the returned array is the cursor number used to pick a
		/// statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built on the first call and reused by every later instance and call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the parameter lists and SQL text are created only once; later
			// calls return at once.
			if ( def == null )
			{
				Object[] prmP003U2;
				 // The order of these definitions must match the order of the @ placeholders in
				 // the UPDATE text. The SET values come first, in the reverse of the insert's
				 // column order, and the four WHERE key values come last. The definitions with no
				 // Nullable flag are the four keys and the two values passed through REPLACE.
				 prmP003U2 = new Object[] {
				new ParDef("@R14_CargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@R14_CargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@R14_Email2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Pri2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Han2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Fax2",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_Fir2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Email",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Pri",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Han",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Fax",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_Fir",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_UsuarioHoraIngreso",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@R14_UsuarioFechaIngreso",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@R14_Usuario",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@R14_Vendedor",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@AV54R14_NroIco",GXType.NChar,15,0) ,
				new ParDef("@AV53R14_DuId",GXType.NChar,15,0) ,
				new ParDef("@R14_Srt",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Ort",GXType.NChar,35,0){Nullable=true} ,
				new ParDef("@R14_VNam",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@R14_NNam",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("@R14_Titulo",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_Agente",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@R14_DealerName",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@R14_Dealer",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@R14_Grupo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@R14_DescModelo",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("@R14_CodModelo",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_Tipo",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@AV34tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV40R14_Fab",GXType.NChar,2,0) ,
				new ParDef("@AV41R14_NroCom",GXType.NChar,7,0) ,
				new ParDef("@AV38R14_Chassis",GXType.NChar,17,0)
				};
				// These definitions follow the INSERT column list and VALUES order one to one; the
				// four key columns come first and are the only ones not marked nullable.
				Object[] prmP003U3;
				 prmP003U3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@R14_Fab",GXType.NChar,2,0) ,
				new ParDef("@R14_NroCom",GXType.NChar,7,0) ,
				new ParDef("@R14_Chassis",GXType.NChar,17,0) ,
				new ParDef("@R14_Tipo",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@R14_CodModelo",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_DescModelo",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("@R14_Grupo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@R14_Dealer",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@R14_DealerName",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@R14_Agente",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@R14_Titulo",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_NNam",GXType.NChar,45,0){Nullable=true} ,
				new ParDef("@R14_VNam",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@R14_Ort",GXType.NChar,35,0){Nullable=true} ,
				new ParDef("@R14_Srt",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_DuId",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("@R14_NroIco",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("@R14_Vendedor",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@R14_Usuario",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@R14_UsuarioFechaIngreso",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@R14_UsuarioHoraIngreso",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@R14_Fir",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Fax",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_Han",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Pri",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Email",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Fir2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Fax2",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@R14_Han2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Pri2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_Email2",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("@R14_CargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@R14_CargaHora",GXType.NChar,8,0){Nullable=true}
				};
				// The UPDATE removes every dot from the DuId and NroIco values it writes. For
				// example, '12.345.678' is stored as '12345678'. The INSERT stores R14_DuId and
				// R14_NroIco as given. The update's error mask adds GX_MASKLOOPLOCK, which the
				// insert does not have.
				def= new CursorDef[] {
					new CursorDef("P003U2", "UPDATE [Datos_R14] SET [R14_CargaHora]=@R14_CargaHora, [R14_CargaFecha]=@R14_CargaFecha, [R14_Email2]=@R14_Email2, [R14_Pri2]=@R14_Pri2, [R14_Han2]=@R14_Han2, [R14_Fax2]=@R14_Fax2, [R14_Fir2]=@R14_Fir2, [R14_Email]=@R14_Email, [R14_Pri]=@R14_Pri, [R14_Han]=@R14_Han, [R14_Fax]=@R14_Fax, [R14_Fir]=@R14_Fir, [R14_UsuarioHoraIngreso]=@R14_UsuarioHoraIngreso, [R14_UsuarioFechaIngreso]=@R14_UsuarioFechaIngreso, [R14_Usuario]=@R14_Usuario, [R14_Vendedor]=@R14_Vendedor, [R14_NroIco]=REPLACE(@AV54R14_NroIco, '.', ''), [R14_DuId]=REPLACE(@AV53R14_DuId, '.', ''), [R14_Srt]=@R14_Srt, [R14_Ort]=@R14_Ort, [R14_VNam]=@R14_VNam, [R14_NNam]=@R14_NNam, [R14_Titulo]=@R14_Titulo, [R14_Agente]=@R14_Agente, [R14_DealerName]=@R14_DealerName, [R14_Dealer]=@R14_Dealer, [R14_Grupo]=@R14_Grupo, [R14_DescModelo]=@R14_DescModelo, [R14_CodModelo]=@R14_CodModelo, [R14_Tipo]=@R14_Tipo  WHERE [tbCountry] = @AV34tbcountry and [R14_Fab] = @AV40R14_Fab and [R14_NroCom] = @AV41R14_NroCom and [R14_Chassis] = @AV38R14_Chassis", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003U2)
					,new CursorDef("P003U3", "INSERT INTO [Datos_R14]([tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis], [R14_Tipo], [R14_CodModelo], [R14_DescModelo], [R14_Grupo], [R14_Dealer], [R14_DealerName], [R14_Agente], [R14_Titulo], [R14_NNam], [R14_VNam], [R14_Ort], [R14_Srt], [R14_DuId], [R14_NroIco], [R14_Vendedor], [R14_Usuario], [R14_UsuarioFechaIngreso], [R14_UsuarioHoraIngreso], [R14_Fir], [R14_Fax], [R14_Han], [R14_Pri], [R14_Email], [R14_Fir2], [R14_Fax2], [R14_Han2], [R14_Pri2], [R14_Email2], [R14_CargaFecha], [R14_CargaHora]) VALUES(@tbCountry, @R14_Fab, @R14_NroCom, @R14_Chassis, @R14_Tipo, @R14_CodModelo, @R14_DescModelo, @R14_Grupo, @R14_Dealer, @R14_DealerName, @R14_Agente, @R14_Titulo, @R14_NNam, @R14_VNam, @R14_Ort, @R14_Srt, @R14_DuId, @R14_NroIco, @R14_Vendedor, @R14_Usuario, @R14_UsuarioFechaIngreso, @R14_UsuarioHoraIngreso, @R14_Fir, @R14_Fax, @R14_Han, @R14_Pri, @R14_Email, @R14_Fir2, @R14_Fax2, @R14_Han2, @R14_Pri2, @R14_Email2, @R14_CargaFecha, @R14_CargaHora)", GxErrorMask.GX_NOMASK, prmP003U3)
					};
			}
			return;
		}

		/// <summary>
		/// Left empty because an UPDATE or an INSERT returns no result set, so there are no fields
		/// to copy into buf for either cursor.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// An explicit interface implementation that passes the call straight to the base class.
		/// The values in buf are bound to stmt using the ParDef array of the chosen cursor, so buf
		/// must follow that array's order.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}
	}

}
