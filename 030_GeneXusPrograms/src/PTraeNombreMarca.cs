/*
 * Looks up the description of a brand in the Marcas table by its code. execute stores the code and
 * the caller's description, and initialize builds the provider over the single SELECT in
 * ptraenombremarca__default. ExecutePrivate copies the description of the first matching row into
 * AV10MarcaDescripcion and calls cleanup. executeUdp returns that description as a function
 * result.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GxEncryptionCtrl;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Notifications.Ext;
using GeneXus.Notifications.Mail;
using GeneXus.Notifications.Messages;
using GeneXus.Notifications.Pushwoosh;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class ptraenombremarca : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context, and IsMain = true so cleanup closes the connections.
		/// </summary>
		public ptraenombremarca( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsReportStore = this.context.GetDataStore("ReportStore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);

		}

		/// <summary>
		/// Reuses the caller's context; IsMain = false leaves its connections open.
		/// </summary>
		public ptraenombremarca( IGxContext context )
		{
			this.context = context;	
			dsFinanzas = context.GetDataStore("Finanzas");
			dsReportStore = context.GetDataStore("ReportStore");
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// The description is in/out: when no Marcas row matches, the caller's value comes back
		/// untouched. Otherwise it is replaced by the stored description.
		/// </summary>
		public void execute( ref string aP0_MarcaCodigo ,
                           ref string aP1_MarcaDescripcion )
		{
			this.AV8MarcaCodigo = aP0_MarcaCodigo;
			this.AV10MarcaDescripcion = aP1_MarcaDescripcion;
			initialize();
			ExecutePrivate();
			aP0_MarcaCodigo=this.AV8MarcaCodigo;
			aP1_MarcaDescripcion=this.AV10MarcaDescripcion;
		}

		/// <summary>
		/// Returns AV10MarcaDescripcion as set by execute.
		/// </summary>
		public String executeUdp( ref string aP0_MarcaCodigo )
		{
			execute(ref aP0_MarcaCodigo, ref aP1_MarcaDescripcion);
			return AV10MarcaDescripcion ;
		}

		public void executeSubmit( ref string aP0_MarcaCodigo ,
                                 ref string aP1_MarcaDescripcion )
		{
			this.AV8MarcaCodigo = aP0_MarcaCodigo;
			this.AV10MarcaDescripcion = aP1_MarcaDescripcion;
			SubmitImpl();
			aP0_MarcaCodigo=this.AV8MarcaCodigo;
			aP1_MarcaDescripcion=this.AV10MarcaDescripcion;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00312 */
			pr_default.execute(0, new Object[] {AV8MarcaCodigo});
			// Status 101 means no row matched the code, so the loop body is skipped.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A21MarcaCodigo = P00312_A21MarcaCodigo[0];
				A417MarcaDescripcion = P00312_A417MarcaDescripcion[0];
				n417MarcaDescripcion = P00312_n417MarcaDescripcion[0];
				// The value is copied even when n417MarcaDescripcion marks it as null in the
				// database.
				AV10MarcaDescripcion = A417MarcaDescripcion;
				// The lookup is by code, and only the first row returned is used.
				if (true) break;
			}
			pr_default.close(0);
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
			P00312_A21MarcaCodigo = new string[] {""} ;
			P00312_A417MarcaDescripcion = new string[] {""} ;
			P00312_n417MarcaDescripcion = new bool[] {false} ;
			A21MarcaCodigo = "";
			A417MarcaDescripcion = "";
			// A single cursor slot: the three buffers that getResults fills, in buf order.
			pr_default = new DataStoreProvider(context, new ptraenombremarca__default(),
				new Object[][] {
					new Object[] {
					P00312_A21MarcaCodigo, P00312_A417MarcaDescripcion, P00312_n417MarcaDescripcion
					}
				}
			);
		}

		private string AV8MarcaCodigo ;
		private string AV10MarcaDescripcion ;
		private string A21MarcaCodigo ;
		private string A417MarcaDescripcion ;
		private bool n417MarcaDescripcion ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsReportStore ;
		private IGxDataStore dsDefault ;
		private string aP0_MarcaCodigo ;
		private string aP1_MarcaDescripcion ;
		private IDataStoreProvider pr_default ;
		private string[] P00312_A21MarcaCodigo ;
		private string[] P00312_A417MarcaDescripcion ;
		private bool[] P00312_n417MarcaDescripcion ;
	}

	public class ptraenombremarca__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, built once while null and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00312;
				 prmP00312 = new Object[] {
				 new ParDef("@AV8MarcaCodigo",GXType.Char,2,0)
				};
				// WITH (NOLOCK) makes this a read that takes no shared locks on Marcas. The code
				// parameter is 2 characters long.
				def= new CursorDef[] {
					new CursorDef("P00312", "SELECT [MarcaCodigo], [MarcaDescripcion] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV8MarcaCodigo ORDER BY [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00312,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The code is read as 2 characters, matching the parameter, and the description as
				// 30. wasNull(2) records whether the description column was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

	}

}
