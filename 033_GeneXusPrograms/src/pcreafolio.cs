/*
 * Hands out the next folio number for a country and folio type from the FoliosDocumentos table.
 * execute stores the inputs, initialize builds the result buffers and the cursor provider from
 * pcreafolio__default, and ExecutePrivate reads the matching rows whose FolioEstado is 0 under
 * update locks, adds one to each row's FolioUsado and writes it back. If no row matched, it
 * inserts a new range row, starting at 9000 for types whose first character is "X" and at 1
 * otherwise, and returns that starting number. The Finanzas and SytaVia helpers define no cursors.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcreafolio : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads every data store, and sets IsMain so
		/// that cleanup also closes the connections.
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
		/// Nested entry: reuses the caller's context, and IsMain is false so that cleanup leaves
		/// the caller's connections open.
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
		/// initialize has to run before ExecutePrivate, because it creates pr_default and the
		/// one-element buffers that the read loop copies from.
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
		/// Uses the aP2_FolioUsado field only as a target for the out argument, and returns the
		/// same value read back from AV9FolioUsado.
		/// </summary>
		public long executeUdp( string aP0_tbCountry ,
								string aP1_FolioTipo )
		{
			execute(aP0_tbCountry, aP1_FolioTipo, out aP2_FolioUsado);
			return AV9FolioUsado ;
		}

		/// <summary>
		/// Passes execution to GXProcedure's SubmitImpl rather than calling initialize and
		/// ExecutePrivate here, then copies AV9FolioUsado to the out parameter.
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
			AV9FolioUsado = 0 ;
			/* Using cursor P000I2 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8FolioTipo});
			// A status of 101 on cursor 0 means no more rows, so the loop ends after the last
			// matching row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A484FolioEstado = P000I2_A484FolioEstado[0];
				n484FolioEstado = P000I2_n484FolioEstado[0];
				A32FolioTipo = P000I2_A32FolioTipo[0];
				A5tbCountry = P000I2_A5tbCountry[0];
				A94FolioUsado = P000I2_A94FolioUsado[0];
				n94FolioUsado = P000I2_n94FolioUsado[0];
				A33FolioInicial = P000I2_A33FolioInicial[0];
				// Example: a stored FolioUsado of 41 gives 42, which is both written back and
				// returned. With several matching rows, the value that is returned comes from the
				// last row read.
				AV9FolioUsado = (long)(A94FolioUsado+1) ;
				A94FolioUsado = AV9FolioUsado ;
				// Clearing the null flag makes the UPDATE write the number rather than NULL, since
				// @FolioUsado is declared Nullable.
				n94FolioUsado = false ;
				/* Using cursor P000I3 */
				pr_default.execute(1, new Object[] {n94FolioUsado, A94FolioUsado, A5tbCountry, A32FolioTipo, A33FolioInicial});
				// Closes the update cursor on each pass, so the next row can execute it again.
				pr_default.close(1);
				// Marks the table as changed in the smart cache, so cached reads of
				// FoliosDocumentos are not reused after the write.
				pr_default.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
				/* Using cursor P000I2 */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A value that is still 0 here means the SELECT matched no open row for this country
			// and type.
			if ( 0 == AV9FolioUsado )
			{
				// Substring is 1-based here and takes the first character, so a type such as "XA1"
				// takes this branch.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8FolioTipo, 1, 1), "X") == 0 )
				{
					// Range 9000 to 9999. Because FolioUsado is stored as 9000 itself, the first
					// call returns 9000 and the next call returns 9001 through the update loop.
					AV9FolioUsado = 9000 ;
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
					// A status of 1 from the insert is reported as Gx_err 1 with the GXM_noupdate
					// message. AV9FolioUsado keeps the number chosen above either way.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
				else
				{
					// Range 0 to 9999999 with 1 stored as used, so this call returns 1 and a later
					// call returns 2.
					AV9FolioUsado = 1 ;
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
						context.Gx_err = 1 ;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			// Runs on every path, including after an insert error, so the cursors are always
			// closed before ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The single-element arrays are the row buffers that getResults fills for cursor 0.
			// ExecutePrivate reads index 0 after each fetch.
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
			pr_finanzas = new DataStoreProvider(context, new pcreafolio__finanzas(), new Object[][]{});
			pr_sytavia = new DataStoreProvider(context, new pcreafolio__sytavia(), new Object[][]{});
			// The position of each buffer array matches the cursor index. Only cursor 0 returns
			// columns, so the three update and insert cursors get empty arrays.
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
		/// <summary>
		/// Exists only as the out target that executeUdp passes to execute.
		/// </summary>
		private long aP2_FolioUsado ;
		private IDataStoreProvider pr_finanzas;
		private IDataStoreProvider pr_sytavia;
	}

	/// <summary>
	/// Helper for the FINANZAS store, which defines no statements. getCursors returns an empty
	/// array and getResults does nothing.
	/// </summary>
	public class pcreafolio__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Helper for the SYTAVIA store with no cursors, built the same way as the FINANZAS helper.
	/// </summary>
	public class pcreafolio__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Holds the SQL used by ExecutePrivate. Each cursor's index in getCursors is the number passed
	/// to pr_default.execute.
	/// </summary>
	public class pcreafolio__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		/// <summary>
		/// Index 0 is the read loop over SELECT results. Indexes 1 to 3 are the single UPDATE and
		/// the two INSERT statements.
		/// </summary>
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

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and then shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmP000I2;
				 prmP000I2 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV8FolioTipo",GXType.NChar,3,0)
				} ;
				Object[] prmP000I3;
				 prmP000I3 = new Object[] {
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@FolioTipo",GXType.NChar,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0)
				} ;
				Object[] prmP000I4;
				 prmP000I4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@FolioTipo",GXType.NChar,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true}
				} ;
				Object[] prmP000I5;
				 prmP000I5 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@FolioTipo",GXType.NChar,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true}
				} ;
				// The SELECT takes SQL Server update locks on the matched rows. The inserts set
				// FolioEstado to 0, so a later call's SELECT finds the new row. The @FolioUsado
				// parameter of P000I3 comes first, matching the order of the values ExecutePrivate
				// passes.
				def = new CursorDef[] {
					new CursorDef("P000I2", "SELECT [FolioEstado], [FolioTipo], [tbCountry], [FolioUsado], [FolioInicial] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbCountry and [FolioTipo] = @AV8FolioTipo) AND ([FolioEstado] = 0) ORDER BY [tbCountry], [FolioTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000I2,1, GxCacheFrequency.OFF ,true,false )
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
				// Column positions are 1-based and follow the SELECT list. The wasNull results
				// fill the n-flag buffers, and the length 3 matches the NChar(3) columns.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
