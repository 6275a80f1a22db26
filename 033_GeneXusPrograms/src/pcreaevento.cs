/*
 * Appends one event row to ActaEntregaEvento for a record key, stamped with the current date and
 * time, a user and a reason. execute stores the three arguments. initialize then builds the data
 * store provider and captures the time and date. ExecutePrivate reads the highest line already
 * logged for that key, date and time, inserts the next line number, flags the table in the smart
 * cache and sets context.Gx_err. pcreaevento__default supplies the select and insert SQL and
 * copies the select's columns into the one-element arrays the procedure reads back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class pcreaevento : GXProcedure
{
	public override void initialize( )
	{
		Gx_date = DateTime.MinValue;
		Gx_time = "";
		// These one-element arrays are the output buffers of cursor 0: getResults writes each
		// column into index 0 and ExecutePrivate copies it out from there.
		P001M2_A18Acta_TGT_FGNR = new string[] {""} ;
		P001M2_A694Acta_EventoFecha = new DateTime[] {DateTime.MinValue} ;
		P001M2_A695Acta_EventoHora = new string[] {""} ;
		P001M2_A696Acta_EventoUsuario = new string[] {""} ;
		P001M2_n696Acta_EventoUsuario = new bool[] {false} ;
		P001M2_A741Acta_EventoLinea = new short[1] ;
		A18Acta_TGT_FGNR = "";
		A694Acta_EventoFecha = DateTime.MinValue;
		A695Acta_EventoHora = "";
		A696Acta_EventoUsuario = "";
		A697Acta_EventoMotivo = "";
		Gx_emsg = "";
		// The first buffer set belongs to cursor 0, the select. The second is empty because cursor
		// 1 is an insert with no result columns. Its order must match getCursors.
		pr_default = new DataStoreProvider(context, new pcreaevento__default(),
			new Object[][] {
				new Object[] {
				P001M2_A18Acta_TGT_FGNR, P001M2_A694Acta_EventoFecha, P001M2_A695Acta_EventoHora, P001M2_A696Acta_EventoUsuario, P001M2_n696Acta_EventoUsuario, P001M2_A741Acta_EventoLinea
				}
				, new Object[] {
				}
			}
		);
		Gx_time = context.localUtil.Time( );
		Gx_date = DateTimeUtil.Today( context);
		/* GeneXus formulas. */
		Gx_time = context.localUtil.Time( );
		Gx_date = DateTimeUtil.Today( context);
	}

	/// <summary>
	/// Runs inside a caller's context; IsMain false makes cleanup leave the connections open for
	/// that caller.
	/// </summary>
	public pcreaevento( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsFinanzas = this.context.GetDataStore("Finanzas");
		dsSytaVia = this.context.GetDataStore("SytaVia");
		dsDefault = this.context.GetDataStore("Default");
	}

	/// <summary>
	/// Standalone entry: it creates its own context and loads the data stores, so IsMain true lets
	/// cleanup close the connections.
	/// </summary>
	public pcreaevento( )
	{
		context = new GxContext( );
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		dsFinanzas = this.context.GetDataStore("Finanzas");
		dsSytaVia = this.context.GetDataStore("SytaVia");
		dsDefault = this.context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("MACOCSS", false);
	}

	public void execute( string aP0_Acta_TGT_FGNR ,
			     string aP1_Acta_EventoUsuario ,
			     string aP2_Acta_EventoMotivo )
	{
		this.AV8Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
		this.AV10Acta_EventoUsuario = aP1_Acta_EventoUsuario;
		this.AV9Acta_EventoMotivo = aP2_Acta_EventoMotivo;
		// initialize has to run first, since it creates pr_default and takes the date and time
		// stamp that ExecutePrivate uses.
		initialize();
		ExecutePrivate();
	}

	/// <summary>
	/// Stores the same three arguments as execute, then hands the run to SubmitImpl instead of
	/// calling initialize and ExecutePrivate directly.
	/// </summary>
	public void executeSubmit( string aP0_Acta_TGT_FGNR ,
				   string aP1_Acta_EventoUsuario ,
				   string aP2_Acta_EventoMotivo )
	{
		this.AV8Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
		this.AV10Acta_EventoUsuario = aP1_Acta_EventoUsuario;
		this.AV9Acta_EventoMotivo = aP2_Acta_EventoMotivo;
		SubmitImpl();
	}

	protected override void ExecutePrivate( )
	{
		// This is the default line when no earlier event exists for this record, date and time.
		AV11Acta_EventoLinea = 1;
		/* Using cursor P001M2 */
		pr_default.execute(0, new Object[] {AV8Acta_TGT_FGNR, Gx_date, Gx_time});
		// Status 101 marks the end of the result set. The select returns at most one row and the
		// loop breaks after it, so the body runs zero or one time.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A18Acta_TGT_FGNR = P001M2_A18Acta_TGT_FGNR[0];
			A694Acta_EventoFecha = P001M2_A694Acta_EventoFecha[0];
			A695Acta_EventoHora = P001M2_A695Acta_EventoHora[0];
			A696Acta_EventoUsuario = P001M2_A696Acta_EventoUsuario[0];
			n696Acta_EventoUsuario = P001M2_n696Acta_EventoUsuario[0];
			A741Acta_EventoLinea = P001M2_A741Acta_EventoLinea[0];
			// The cursor orders by line descending and takes the top row, so this is the highest
			// line logged for this record at this exact date and time, plus one.
			// Example: existing lines 1 and 2 give 3. With no matching row the line stays 1.
			AV11Acta_EventoLinea = (short)(A741Acta_EventoLinea+1);
			/* Exiting from a For First loop. */
			if (true) break;
		}
		pr_default.close(0);
		// The n flags are set to false, so the user and the reason are written as values rather
		// than NULL, even when they are empty strings.
		A18Acta_TGT_FGNR = AV8Acta_TGT_FGNR;
		A694Acta_EventoFecha = Gx_date;
		A695Acta_EventoHora = Gx_time;
		A696Acta_EventoUsuario = AV10Acta_EventoUsuario;
		n696Acta_EventoUsuario = false;
		A697Acta_EventoMotivo = AV9Acta_EventoMotivo;
		n697Acta_EventoMotivo = false;
		A741Acta_EventoLinea = AV11Acta_EventoLinea;
		/* Using cursor P001M3 */
		pr_default.execute(1, new Object[] {A18Acta_TGT_FGNR, A694Acta_EventoFecha, A695Acta_EventoHora, A741Acta_EventoLinea, n696Acta_EventoUsuario, A696Acta_EventoUsuario, n697Acta_EventoMotivo, A697Acta_EventoMotivo});
		pr_default.close(1);
		// The table is flagged as changed in the smart cache before the insert status is checked,
		// so this happens on success and on failure alike.
		pr_default.SmartCacheProvider.SetUpdated("ActaEntregaEvento") ;
		// Status 1 from the insert is reported as GXM_noupdate with Gx_err 1. Any other status
		// resets the error to 0 and clears the message.
		if ( (pr_default.getStatus(1) == 1) )
		{
			context.Gx_err = 1;
			Gx_emsg = context.GetMessage( "GXM_noupdate", "");
		}
		else
		{
			context.Gx_err = 0;
			Gx_emsg = "";
		}
		// Closes the cursors, and the connections only when the procedure runs standalone.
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

	/// <summary>
	/// AV11 holds the computed next line. A741 first holds the line read by the select and then the
	/// line written by the insert.
	/// </summary>
	private short AV11Acta_EventoLinea ;
	private short A741Acta_EventoLinea ;
	private int GX_INS50 ;
	private string AV8Acta_TGT_FGNR ;
	private string AV10Acta_EventoUsuario ;
	private string AV9Acta_EventoMotivo ;
	private string Gx_time ;
	private string A18Acta_TGT_FGNR ;
	private string A695Acta_EventoHora ;
	private string A696Acta_EventoUsuario ;
	private string A697Acta_EventoMotivo ;
	private string Gx_emsg ;
	private DateTime Gx_date ;
	private DateTime A694Acta_EventoFecha ;
	private bool n696Acta_EventoUsuario ;
	private bool n697Acta_EventoMotivo ;
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsSytaVia ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P001M2_A18Acta_TGT_FGNR ;
	private DateTime[] P001M2_A694Acta_EventoFecha ;
	private string[] P001M2_A695Acta_EventoHora ;
	private string[] P001M2_A696Acta_EventoUsuario ;
	private bool[] P001M2_n696Acta_EventoUsuario ;
	private short[] P001M2_A741Acta_EventoLinea ;
}

/// <summary>
/// Defines the two cursors. Positions 0 and 1 are the indexes ExecutePrivate passes to execute,
/// getStatus and close.
/// </summary>
public class pcreaevento__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new UpdateCursor(def[1])
		};
	}

	/// <summary>
	/// def is static and is built on the first getCursors call, then shared by every instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 // The select matches the exact key, date and time and sorts line descending under TOP
			 // 1, so it returns only the highest line. The key is 17 characters and the time 8. In
			 // the insert, the user (30) and the reason (80) are the only nullable parameters.
			 def = new CursorDef[] {
				new CursorDef("P001M2", "SELECT TOP 1 [Acta_TGT_FGNR], [Acta_EventoFecha], [Acta_EventoHora], [Acta_EventoUsuario], [Acta_EventoLinea] FROM [ActaEntregaEvento] WITH (NOLOCK) WHERE ([Acta_TGT_FGNR] = @AV8Acta_TGT_FGNR and [Acta_EventoFecha] = @Gx_date and [Acta_EventoHora] = @Gx_time) ORDER BY [Acta_TGT_FGNR], [Acta_EventoFecha], [Acta_EventoHora], [Acta_EventoLinea] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8Acta_TGT_FGNR", GXType.NChar, 17, 0) ,new ParDef("@Gx_date", GXType.Date, 8, 0) ,new ParDef("@Gx_time", GXType.NChar, 8, 0)}, 1, GxCacheFrequency.OFF, false, true )
				,new CursorDef("P001M3", "INSERT INTO [ActaEntregaEvento]([Acta_TGT_FGNR], [Acta_EventoFecha], [Acta_EventoHora], [Acta_EventoLinea], [Acta_EventoUsuario], [Acta_EventoMotivo]) VALUES(@Acta_TGT_FGNR, @Acta_EventoFecha, @Acta_EventoHora, @Acta_EventoLinea, @Acta_EventoUsuario, @Acta_EventoMotivo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@Acta_TGT_FGNR", GXType.NChar, 17, 0) ,new ParDef("@Acta_EventoFecha", GXType.Date, 8, 0) ,new ParDef("@Acta_EventoHora", GXType.NChar, 8, 0) ,new ParDef("@Acta_EventoLinea", GXType.Int16, 4, 0) ,new ParDef("@Acta_EventoUsuario", GXType.NChar, 30, 0){Nullable=true} ,new ParDef("@Acta_EventoMotivo", GXType.NChar, 80, 0){Nullable=true}})
			};
		}
	}

	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			// Result columns 1 to 5 fill buffers 0, 1, 2, 3 and 5. Buffer 4 records whether the
			// user column, column 4, was NULL.
			case 0 :
			((string[]) buf[0])[0] = rslt.getString(1, 17);
			((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
			((string[]) buf[2])[0] = rslt.getString(3, 8);
			((string[]) buf[3])[0] = rslt.getString(4, 30);
			((bool[]) buf[4])[0] = rslt.wasNull(4);
			((short[]) buf[5])[0] = rslt.getShort(5);
			return;
		}
	}

	public void setParameters( int cursor ,
				   IFieldSetter stmt ,
				   Object[] parms )
	{
		// No cursor-specific binding is added here. Every call goes to the base implementation
		// with the parameters unchanged.
		base.setParameters( cursor, stmt, parms);
	}

}
}
