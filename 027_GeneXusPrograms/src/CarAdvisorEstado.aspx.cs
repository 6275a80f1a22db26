/*
 * Builds and runs SQL Server statements for two data-store helpers and a folio-allocation
 * procedure. pcaradvisorestado__default supplies seven cursors over CargaCarAdvisor and its detail
 * table: header and detail reads, some under UPDLOCK, and updates of status, customer event id and
 * send date and time. pcreafolio reads the active FoliosDocumentos rows for a country and folio
 * type under update lock, raises FolioUsado by one and returns the new number. When no row was
 * advanced, it inserts a fresh range that starts at 9000 for types beginning with X and at 1 for
 * any other type. Each helper builds its static CursorDef table once and getCursors wraps it in
 * cursor objects the providers run by index. getResults copies a fetched row into the one-element
 * arrays the procedure registered in initialize.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure ;
using GeneXus.Utils ;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper whose cursor indexes 0 to 6 follow the order of def. Indexes 2, 5 and 6
	/// are updates and return no rows, so getResults has no case for them.
	/// </summary>
	public class pcaradvisorestado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Builds the shared definitions on first use, but the cursor array itself is new on
			// every call.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new UpdateCursor(def[2]) ,
				new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) ,
				new UpdateCursor(def[5]) ,
				new UpdateCursor(def[6])
			} ;
		}

		/// <summary>
		/// Static, so every instance of this helper shares one definition table once it is built.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Later calls reuse the table built by the first call.
			if ( def == null )
			{
				Object[] prmP002G2;
				 // Parameter order here must match the @ placeholders of P002G2 and the order of
				 // the values the caller passes to execute.
				 prmP002G2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV8tbcountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@AV10folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002G3;
				 prmP002G3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002G4;
				 // CarEstado is nullable, so the caller's value array carries a null flag before
				 // its value: four values for these three parameters.
				 prmP002G4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CarEstado",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002G5;
				 prmP002G5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV8tbcountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@AV10folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002G6;
				 prmP002G6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002G7;
				 // Two nullable parameters come first, so callers pass seven values: flag and
				 // value for CarDet_Estado, flag and value for CarDet_customerEventId, then
				 // country, folio and vin.
				 prmP002G7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CarDet_Estado",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@CarDet_customerEventId",GXType.VarChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new GeneXus.Data.ADO.ParDef("@CarDet_vin",GXType.VarChar,100,0)
				} ;
				Object[] prmP002G8;
				 // Three nullable fields each take a flag and a value, so the caller supplies
				 // eight values in this order.
				 prmP002G8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CarFechaSend",GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@CarHoraSend",GXType.Char,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@CarEstado",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				// P002G2 skips headers whose CarEstado is 2. It reads with UPDLOCK, as do P002G5
				// and P002G6, so a concurrent run of the same query waits on the rows it holds.
				// P002G3 reads details with NOLOCK and may see uncommitted changes.
				def = new CursorDef[] {
					new CursorDef("P002G2", "SELECT [CarFolio], [tbCountry], [CarEstado] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE ([tbCountry] = @AV8tbcountry and [CarFolio] = @AV10folio) AND ([CarEstado] <> 2) ORDER BY [tbCountry], [CarFolio] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P002G3", "SELECT [tbCountry], [CarFolio], [CarDet_vkId], [CarDet_Estado], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CarFolio] = @CarFolio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G3,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P002G4", "UPDATE [CargaCarAdvisor] SET [CarEstado]=@CarEstado  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G4)
					,new CursorDef("P002G5", "SELECT [CarFolio], [tbCountry], [CarFechaSend], [CarHoraSend], [CarEstado] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV8tbcountry and [CarFolio] = @AV10folio ORDER BY [tbCountry], [CarFolio] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P002G6", "SELECT [tbCountry], [CarFolio], [CarDet_customerId], [CarDet_Estado], [CarDet_customerEventId], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [CarFolio] = @CarFolio ORDER BY [tbCountry], [CarFolio] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G6,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P002G7", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_customerEventId]=@CarDet_customerEventId  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G7)
					,new CursorDef("P002G8", "UPDATE [CargaCarAdvisor] SET [CarFechaSend]=@CarFechaSend, [CarHoraSend]=@CarHoraSend, [CarEstado]=@CarEstado  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G8)
				} ;
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into the caller's buffers. Each buf slot is a
		/// one-element array and column positions are 1-based. For cursor 0, column 1 CarFolio goes
		/// to buf[0] and column 3 CarEstado to buf[2], with its null flag in buf[3].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// Detail row from P002G3: country, folio, CarDet_vkId with null flag,
				// CarDet_Estado with null flag, and CarDet_vin without a flag.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					return;
				// Header row from P002G5: folio and country, then send date, send time (10 chars)
				// and status, each followed by its null flag.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 10);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
				// Detail row from P002G6 fills nine slots. Customer id, status and customer event
				// id are each followed by a flag; vin has none.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					return;
			}
		}

		/// <summary>
		/// Binding is left to the base class, which takes the values in the order of the ParDef
		/// arrays above.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}

	/// <summary>
	/// Procedure that hands out the next folio number for a country and folio type from
	/// FoliosDocumentos. It creates the range row when none is active.
	/// </summary>
	public class pcreafolio : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores and marks itself as main, so
		/// cleanup closes the connections it opened.
		/// </summary>
		public pcreafolio( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested entry: runs inside the caller's context, and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pcreafolio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously: stores the inputs, prepares buffers and providers, executes, then
		/// copies the allocated number to the out parameter.
		/// </summary>
		public void execute( string aP0_tbCountry ,
							string aP1_FolioTipo ,
							out long aP2_FolioUsado )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV8FolioTipo = aP1_FolioTipo;
			this.AV9FolioUsado = 0 ;
			initialize();
			ExecutePrivate();
			aP2_FolioUsado=this.AV9FolioUsado;
		}

		/// <summary>
		/// The out target is the aP2_FolioUsado field, so the result is read back from
		/// AV9FolioUsado.
		/// </summary>
		public long executeUdp( string aP0_tbCountry ,
								string aP1_FolioTipo )
		{
			execute(aP0_tbCountry, aP1_FolioTipo, out aP2_FolioUsado);
			return AV9FolioUsado ;
		}

		/// <summary>
		/// Hands execution to the base class SubmitImpl instead of calling initialize and
		/// ExecutePrivate here. The out value is whatever AV9FolioUsado holds when that call
		/// returns.
		/// </summary>
		public void executeSubmit( string aP0_tbCountry ,
									string aP1_FolioTipo ,
									out long aP2_FolioUsado )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV8FolioTipo = aP1_FolioTipo;
			this.AV9FolioUsado = 0 ;
			SubmitImpl();
			aP2_FolioUsado=this.AV9FolioUsado;
		}

		protected override void ExecutePrivate( )
		{
			// Zero marks that no active row has been advanced yet, which is the test for inserting
			// a new range below.
			AV9FolioUsado = 0 ;
			/* Using cursor P000I2 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8FolioTipo});
			// Status 101 from the provider means no more rows, so the loop ends after every row
			// matching country, type and FolioEstado 0 has been processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A484FolioEstado = P000I2_A484FolioEstado[0] ;
				n484FolioEstado = P000I2_n484FolioEstado[0] ;
				A32FolioTipo = P000I2_A32FolioTipo[0] ;
				A5tbCountry = P000I2_A5tbCountry[0] ;
				A94FolioUsado = P000I2_A94FolioUsado[0] ;
				n94FolioUsado = P000I2_n94FolioUsado[0] ;
				A33FolioInicial = P000I2_A33FolioInicial[0] ;
				// Advances the counter: a stored FolioUsado of 41 gives 42, which is written back
				// and returned. If several rows match, each is advanced and the last one processed
				// sets the result.
				AV9FolioUsado = (long)(A94FolioUsado+1) ;
				A94FolioUsado = AV9FolioUsado ;
				n94FolioUsado = false ;
				/* Using cursor P000I3 */
				pr_default.execute(1, new Object[] {n94FolioUsado, A94FolioUsado, A5tbCountry, A32FolioTipo, A33FolioInicial});
				pr_default.close(1);
				// Marks the table as changed so cached query results over FoliosDocumentos are not
				// reused.
				pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV9FolioUsado == 0 )
			{
				// Substring is 1-based, so this tests the first character of the type. Types
				// starting with X get the range 9000 to 9999 and return 9000; others get 0 to
				// 9999999 and return 1.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8FolioTipo, 1, 1), "X") == 0 )
				{
					// The first number handed out equals FolioInicial, so the row is stored as
					// having already used 9000.
					AV9FolioUsado = 9000 ;
					A5tbCountry = AV10tbCountry ;
					A32FolioTipo = AV8FolioTipo ;
					A33FolioInicial = AV9FolioUsado ;
					A483FolioFinal = 9999 ;
					n483FolioFinal = false ;
					A94FolioUsado = AV9FolioUsado ;
					n94FolioUsado = false ;
					/*
						INSERT RECORD ON TABLE FoliosDocumentos

					*/
					/* Using cursor P000I4 */
					pr_default.execute(2, new Object[] {A5tbCountry, A32FolioTipo, A33FolioInicial, n483FolioFinal, A483FolioFinal, n94FolioUsado, A94FolioUsado});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos");
					// A status of 1 from the insert is reported as Gx_err 1 with the GXM_noupdate
					// message. AV9FolioUsado still holds the number it would have allocated.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				else
				{
					// FolioInicial is 0, but the first number returned is 1, which is stored as
					// FolioUsado.
					AV9FolioUsado = 1 ;
					A5tbCountry = AV10tbCountry ;
					A32FolioTipo = AV8FolioTipo ;
					A33FolioInicial = 0 ;
					A483FolioFinal = 9999999 ;
					n483FolioFinal = false ;
					A94FolioUsado = AV9FolioUsado ;
					n94FolioUsado = false ;
					/*
						INSERT RECORD ON TABLE FoliosDocumentos

					*/
					/* Using cursor P000I5 */
					pr_default.execute(3, new Object[] {A5tbCountry, A32FolioTipo, A33FolioInicial, n483FolioFinal, A483FolioFinal, n94FolioUsado, A94FolioUsado});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos");
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// Runs before control returns to execute, so the out value is copied after the cursors
			// are closed.
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes this procedure's cursors. Only an instance that created its own context
			// closes the connections, then ExitApp ends the procedure.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element arrays that getResults fills for P000I2 and registers them
		/// with the default provider. Their order in the first inner array must match the buf
		/// indexes in pcreafolio__default.getResults.
		/// </summary>
		public override void initialize( )
		{
			P000I2_A484FolioEstado = new short[1] ;
			P000I2_n484FolioEstado = new bool[] {false} ;
			P000I2_A32FolioTipo = new string[] {""} ;
			P000I2_A5tbCountry = new string[] {""} ;
			P000I2_A94FolioUsado = new long[1] ;
			P000I2_n94FolioUsado = new bool[] {false} ;
			P000I2_A33FolioInicial = new long[1] ;
			A32FolioTipo = "" ;
			A5tbCountry = "" ;
			Gx_emsg = "" ;
			// These two data stores define no cursors, so their providers get empty buffer lists.
			pr_finanzas = new DataStoreProvider(context, new pcreafolio__finanzas(), new Object[][] {
			});
			pr_sytavia = new DataStoreProvider(context, new pcreafolio__sytavia(), new Object[][] {
			});
			// One buffer set per cursor index. Only cursor 0 returns rows; the update and the two
			// inserts need none.
			pr_default = new DataStoreProvider(context, new pcreafolio__default(),
				new Object[][] {
					new Object[] {
					P000I2_A484FolioEstado, P000I2_n484FolioEstado, P000I2_A32FolioTipo, P000I2_A5tbCountry, P000I2_A94FolioUsado, P000I2_n94FolioUsado, P000I2_A33FolioInicial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					}
			);
		}

		private short A484FolioEstado ;
		private int GX_INS19 ;
		/// <summary>
		/// Folio number returned to callers; stays 0 while none has been allocated.
		/// </summary>
		private long AV9FolioUsado ;
		private long A94FolioUsado ;
		private long A33FolioInicial ;
		private long A483FolioFinal ;
		/// <summary>
		/// Inputs copied from execute and used as parameters of P000I2 and of the inserts.
		/// </summary>
		private string AV10tbCountry ;
		private string AV8FolioTipo ;
		private string A32FolioTipo ;
		private string A5tbCountry ;
		private string Gx_emsg ;
		/// <summary>
		/// Null flags passed just before their nullable values when binding the update and insert
		/// parameters.
		/// </summary>
		private bool n484FolioEstado ;
		private bool n94FolioUsado ;
		private bool n483FolioFinal ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers filled by getResults for cursor 0 and copied into the A fields on each
		/// loop pass.
		/// </summary>
		private short[] P000I2_A484FolioEstado ;
		private bool[] P000I2_n484FolioEstado ;
		private string[] P000I2_A32FolioTipo ;
		private string[] P000I2_A5tbCountry ;
		private long[] P000I2_A94FolioUsado ;
		private bool[] P000I2_n94FolioUsado ;
		private long[] P000I2_A33FolioInicial ;
		/// <summary>
		/// Receives the out argument in executeUdp.
		/// </summary>
		private long aP2_FolioUsado ;
		private IDataStoreProvider pr_finanzas;
		private IDataStoreProvider pr_sytavia;
   }

	/// <summary>
	/// Helper for the FINANZAS data store. Its cursor table is empty, so getResults has nothing to
	/// fill.
	/// </summary>
	public class pcreafolio__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 } ;
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Name the provider uses for this store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

		public pcreafolio__finanzas( ) : base()
		{
		}

		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}

	/// <summary>
	/// Helper for the SYTAVIA data store. Like the FINANZAS helper, it defines no cursors.
	/// </summary>
	public class pcreafolio__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 } ;
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

		public pcreafolio__sytavia( ) : base()
		{
		}

		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}

	/// <summary>
	/// Cursors for pcreafolio in index order: 0 reads active folio rows, 1 updates FolioUsado, 2
	/// and 3 insert a new range row.
	/// </summary>
	public class pcreafolio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new UpdateCursor(def[1]) ,
				new UpdateCursor(def[2]) ,
				new UpdateCursor(def[3])
			} ;
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000I2;
				 // Both parameters are three-character Char values matched against tbCountry and
				 // FolioTipo.
				 prmP000I2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV10tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8FolioTipo",GXType.Char,3,0)
				} ;
				Object[] prmP000I3;
				 // Five values bind these four parameters: the null flag and value of FolioUsado,
				 // then country, type and FolioInicial.
				 prmP000I3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioTipo",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioInicial",GXType.Decimal,10,0)
				} ;
				Object[] prmP000I4;
				 // FolioFinal and FolioUsado each take a flag before their value, so seven values
				 // bind these five parameters.
				 prmP000I4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioTipo",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioFinal",GXType.Decimal,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true}
				} ;
				Object[] prmP000I5;
				 prmP000I5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioTipo",GXType.Char,3,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new GeneXus.Data.ADO.ParDef("@FolioFinal",GXType.Decimal,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true}
				} ;
				// P000I2 reads only rows with FolioEstado 0 and uses UPDLOCK, so a concurrent run
				// of the same query waits on the row held here rather than reading it at the same
				// moment.
				def = new CursorDef[] {
					new CursorDef("P000I2", "SELECT [FolioEstado], [FolioTipo], [tbCountry], [FolioUsado], [FolioInicial] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbCountry and [FolioTipo] = @AV8FolioTipo) AND ([FolioEstado] = 0) ORDER BY [tbCountry], [FolioTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000I2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P000I3", "UPDATE [FoliosDocumentos] SET [FolioUsado]=@FolioUsado  WHERE [tbCountry] = @tbCountry AND [FolioTipo] = @FolioTipo AND [FolioInicial] = @FolioInicial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000I3)
					,new CursorDef("P000I4", "INSERT INTO [FoliosDocumentos]([tbCountry], [FolioTipo], [FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia]) VALUES(@tbCountry, @FolioTipo, @FolioInicial, @FolioFinal, @FolioUsado, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000I4)
					,new CursorDef("P000I5", "INSERT INTO [FoliosDocumentos]([tbCountry], [FolioTipo], [FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia]) VALUES(@tbCountry, @FolioTipo, @FolioInicial, @FolioFinal, @FolioUsado, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000I5)
				} ;
			}
		}

		/// <summary>
		/// Only cursor 0 yields rows. FolioEstado and FolioUsado each carry a null flag;
		/// FolioInicial does not.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
			}
		}

		/// <summary>
		/// Binding is left to the base class, in the order of the ParDef arrays above.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}

}
