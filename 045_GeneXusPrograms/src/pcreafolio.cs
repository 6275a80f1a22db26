/*
 * Hands out the next used number from a numbering range in table FoliosDocumentos for one country
 * and document type. ExecutePrivate reads the open ranges (FolioEstado = 0) for that pair under
 * update locks, adds one to each range's FolioUsado, writes it back and returns the last value
 * written. When no open range is found it inserts a new range and returns the number that range
 * records as used: 9000 for types whose first character is X, 1 otherwise. The execute entry
 * points fill the input fields, call initialize so the cursor buffers exist, then run
 * ExecutePrivate, which ends with cleanup.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Orm;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcreafolio : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the connections this instance opened.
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
		/// Used when another program calls this one: it shares the caller's context and leaves
		/// IsMain false, so cleanup does not close the caller's connections.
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
		/// initialize must run before ExecutePrivate because it creates the buffers and providers
		/// the cursors use; the result is copied to the out parameter only after the run.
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
		/// Sends the out value into the aP2_FolioUsado field and returns the same number from
		/// AV9FolioUsado.
		/// </summary>
		public long executeUdp( string aP0_tbCountry ,
								string aP1_FolioTipo )
		{
			execute(aP0_tbCountry, aP1_FolioTipo, out aP2_FolioUsado);
			return AV9FolioUsado ;
		}

		/// <summary>
		/// Takes the same inputs as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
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
			// Zero also marks the case where no open range was found, which the insert branch
			// below tests.
			AV9FolioUsado = 0 ;
			/* Using cursor P000I2 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8FolioTipo});
			// Visits each open range for the pair; readNext moves to the next row, and the loop
			// ends when the cursor status becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A484FolioEstado = P000I2_A484FolioEstado[0];
				n484FolioEstado = P000I2_n484FolioEstado[0];
				A32FolioTipo = P000I2_A32FolioTipo[0];
				A5tbCountry = P000I2_A5tbCountry[0];
				A94FolioUsado = P000I2_A94FolioUsado[0];
				n94FolioUsado = P000I2_n94FolioUsado[0];
				A33FolioInicial = P000I2_A33FolioInicial[0];
				// Example: a range with FolioUsado 41 yields 42, which is written back and also
				// returned. With several open ranges, each one is advanced and the value from the
				// last row read is the one kept.
				AV9FolioUsado = (long)(A94FolioUsado+1) ;
				A94FolioUsado = AV9FolioUsado;
				n94FolioUsado = false ;
				/* Using cursor P000I3 */
				pr_default.execute(1, new Object[] {n94FolioUsado, A94FolioUsado, A5tbCountry, A32FolioTipo, A33FolioInicial});
				pr_default.close(1);
				// Marks FoliosDocumentos as changed in the smart cache after each write.
				pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Still zero here when the select returned no open range for the pair.
			if ( 0 == AV9FolioUsado )
			{
				// Types starting with X get a short range: first number 9000, last 9999, with 9000
				// recorded as used and returned.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8FolioTipo, 1, 1), "X") == 0 )
				{
					AV9FolioUsado = 9000 ;
					/*
						INSERT RECORD ON TABLE FoliosDocumentos

					*/
					A5tbCountry = AV10tbCountry;
					A32FolioTipo = AV8FolioTipo;
					A33FolioInicial = AV9FolioUsado;
					A483FolioFinal = 9999 ;
					n483FolioFinal = false ;
					A94FolioUsado = AV9FolioUsado;
					n94FolioUsado = false ;
					/* Using cursor P000I4 */
					pr_default.execute(2, new Object[] {A5tbCountry, A32FolioTipo, A33FolioInicial, n483FolioFinal, A483FolioFinal, n94FolioUsado, A94FolioUsado});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
					// An insert status of 1 sets Gx_err to 1 and loads the GXM_noupdate message;
					// any other status clears both. Neither case changes the number returned.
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
					// All other types get a range from 0 to 9999999, with 1 recorded as used and
					// returned.
					AV9FolioUsado = 1 ;
					/*
						INSERT RECORD ON TABLE FoliosDocumentos

					*/
					A5tbCountry = AV10tbCountry;
					A32FolioTipo = AV8FolioTipo;
					A33FolioInicial = 0 ;
					A483FolioFinal = 9999999 ;
					n483FolioFinal = false ;
					A94FolioUsado = AV9FolioUsado;
					n94FolioUsado = false ;
					/* Using cursor P000I5 */
					pr_default.execute(3, new Object[] {A5tbCountry, A32FolioTipo, A33FolioInicial, n483FolioFinal, A483FolioFinal, n94FolioUsado, A94FolioUsado});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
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
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes connections only for a standalone instance, then ends through
		/// ExitApp; ExecutePrivate calls it as its last step.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates one-element buffers, one per selected column, that cursor 0 fills for each row.
		/// Their order in the provider array must match the buf indexes in
		/// pcreafolio__default.getResults. Provider slots 0 to 3 map to P000I2 through P000I5.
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
			A32FolioTipo = "";
			A5tbCountry = "";
			Gx_emsg = "";
			// These two stores get helpers that define no cursors.
			pr_finanzas = new DataStoreProvider(context, new GeneXus.Programs.pcreafolio__finanzas(), new Object[][] {});
			pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.pcreafolio__sytavia(), new Object[][] {});
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreafolio__default(),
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
		private long AV9FolioUsado ;
		private long A94FolioUsado ;
		private long A33FolioInicial ;
		private long A483FolioFinal ;
		private string AV10tbCountry ;
		private string AV8FolioTipo ;
		private string A32FolioTipo ;
		private string A5tbCountry ;
		private string Gx_emsg ;
		private bool n484FolioEstado ;
		private bool n94FolioUsado ;
		private bool n483FolioFinal ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P000I2_A484FolioEstado ;
		private bool[] P000I2_n484FolioEstado ;
		private string[] P000I2_A32FolioTipo ;
		private string[] P000I2_A5tbCountry ;
		private long[] P000I2_A94FolioUsado ;
		private bool[] P000I2_n94FolioUsado ;
		private long[] P000I2_A33FolioInicial ;
		private long aP2_FolioUsado ;
		private IDataStoreProvider pr_finanzas;
		private IDataStoreProvider pr_sytavia;
	}

	/// <summary>
	/// Helper for the FINANZAS store; it defines no cursors and reads no results.
	/// </summary>
	public class pcreafolio__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

	}

	/// <summary>
	/// Helper for the SYTAVIA store; like the FINANZAS helper, it defines no cursors.
	/// </summary>
	public class pcreafolio__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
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

	}

	/// <summary>
	/// Holds the SQL for the default store. The order in getCursors fixes the numbers
	/// ExecutePrivate passes to execute: 0 is the select, 1 the update, and 2 and 3 the inserts.
	/// </summary>
	public class pcreafolio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000I3;
				prmP000I3 = new Object[] {
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@FolioTipo",GXType.NChar,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0)
				};
				Object[] prmP000I4;
				prmP000I4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@FolioTipo",GXType.NChar,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true}
				};
				Object[] prmP000I5;
				prmP000I5 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@FolioTipo",GXType.NChar,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true}
				};
				 // UPDLOCK takes update locks on the selected rows, so a concurrent caller for the
				 // same pair waits instead of reading the same FolioUsado. Both inserts set the
				 // counter columns and FolioEstado to 0, which makes a new range open for later
				 // selects.
				 def = new CursorDef[] {
					 new CursorDef("P000I2", "SELECT [FolioEstado], [FolioTipo], [tbCountry], [FolioUsado], [FolioInicial] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbCountry and [FolioTipo] = @AV8FolioTipo) AND ([FolioEstado] = 0) ORDER BY [tbCountry], [FolioTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,new ParDef("@AV8FolioTipo",GXType.NChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000I3", "UPDATE [FoliosDocumentos] SET [FolioUsado]=@FolioUsado  WHERE [tbCountry] = @tbCountry AND [FolioTipo] = @FolioTipo AND [FolioInicial] = @FolioInicial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000I3)
					,new CursorDef("P000I4", "INSERT INTO [FoliosDocumentos]([tbCountry], [FolioTipo], [FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia]) VALUES(@tbCountry, @FolioTipo, @FolioInicial, @FolioFinal, @FolioUsado, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000I4)
					,new CursorDef("P000I5", "INSERT INTO [FoliosDocumentos]([tbCountry], [FolioTipo], [FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia]) VALUES(@tbCountry, @FolioTipo, @FolioInicial, @FolioFinal, @FolioUsado, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000I5)
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Copies one row into index 0 of each buffer. Columns are 1-based in select order,
				// wasNull is checked right after reading each nullable column, and the two key
				// strings are read as 3 characters.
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

	}

}
