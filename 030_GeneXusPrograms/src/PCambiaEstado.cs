/*
 * Sets the state of one ActaEntrega row, found by its Acta_TGT_FGNR key, to "A" when it is "E" or
 * "P". execute copies the ref key into a field and calls initialize. initialize builds the row
 * buffers and a DataStoreProvider backed by pcambiaestado__default, which holds the SQL.
 * ExecutePrivate reads the first matching row with a locking SELECT, decides the new state, writes
 * it back with an UPDATE and calls cleanup. The key comes back to the caller unchanged.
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
	public class pcambiaestado : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections when the run ends.
		/// </summary>
		public pcambiaestado( )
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
		/// Used when called from another program: shares the caller's context, and IsMain = false
		/// makes cleanup leave the caller's connections open.
		/// </summary>
		public pcambiaestado( IGxContext context )
		{
			this.context = context;	
			dsFinanzas = context.GetDataStore("Finanzas");
			dsReportStore = context.GetDataStore("ReportStore");
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates pr_default and the buffers
		/// the SELECT fills.
		/// </summary>
		public void execute( ref string aP0_Acta_TGT_FGNR )
		{
			this.AV8Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			initialize();
			ExecutePrivate();
			aP0_Acta_TGT_FGNR=this.AV8Acta_TGT_FGNR;
		}

		public String executeUdp( )
		{
			execute(ref aP0_Acta_TGT_FGNR);
			return AV8Acta_TGT_FGNR ;
		}

		public void executeSubmit( ref string aP0_Acta_TGT_FGNR )
		{
			this.AV8Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			SubmitImpl();
			aP0_Acta_TGT_FGNR=this.AV8Acta_TGT_FGNR;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P001I2 */
			pr_default.execute(0, new Object[] {AV8Acta_TGT_FGNR});
			// Status 101 means the SELECT has no more rows, so a key with no matching acta skips
			// the loop and nothing is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18Acta_TGT_FGNR = P001I2_A18Acta_TGT_FGNR[0];
				A375Acta_Fecha = P001I2_A375Acta_Fecha[0];
				n375Acta_Fecha = P001I2_n375Acta_Fecha[0];
				A378Acta_Estado = P001I2_A378Acta_Estado[0];
				n378Acta_Estado = P001I2_n378Acta_Estado[0];
				// Both "E" and "P" become "A". Any other state, "A" included, is kept and still
				// written back by the update below. Clearing the null flag makes the new state be
				// written as a value.
				if ( StringUtil.StrCmp(A378Acta_Estado, "E") == 0 )
				{
					A378Acta_Estado = "A";
					n378Acta_Estado = false;
				}
				else if ( StringUtil.StrCmp(A378Acta_Estado, "P") == 0 )
				{
					A378Acta_Estado = "A";
					n378Acta_Estado = false;
				}
				/* Using cursor P001I3 */
				pr_default.execute(1, new Object[] {n378Acta_Estado, A378Acta_Estado, A18Acta_TGT_FGNR});
				pr_default.close(1);
				// Marks ActaEntrega as changed in the smart cache so cached results for that table
				// are not reused.
				pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
				// Only the first matching row is processed.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// ExecutePrivate calls this at the end of each run: cursors close, connections close only
		/// for a standalone run, then ExitApp.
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

		public override void initialize( )
		{
			P001I2_A18Acta_TGT_FGNR = new string[] {""} ;
			P001I2_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
			P001I2_n375Acta_Fecha = new bool[] {false} ;
			P001I2_A378Acta_Estado = new string[] {""} ;
			P001I2_n378Acta_Estado = new bool[] {false} ;
			A18Acta_TGT_FGNR = "";
			A375Acta_Fecha = DateTime.MinValue;
			A378Acta_Estado = "";
			// Slot 0 lists the SELECT buffers in the same order as the buf indexes in getResults;
			// slot 1 is empty because the UPDATE returns no rows.
			pr_default = new DataStoreProvider(context, new pcambiaestado__default(),
				new Object[][] {
					new Object[] {
					P001I2_A18Acta_TGT_FGNR, P001I2_A375Acta_Fecha, P001I2_n375Acta_Fecha, P001I2_A378Acta_Estado, P001I2_n378Acta_Estado
					}
					, new Object[] {
					}
				}
			);
		}

		private string AV8Acta_TGT_FGNR ;
		private string A18Acta_TGT_FGNR ;
		private string A378Acta_Estado ;
		private DateTime A375Acta_Fecha ;
		private bool n375Acta_Fecha ;
		private bool n378Acta_Estado ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsReportStore ;
		private IGxDataStore dsDefault ;
		private string aP0_Acta_TGT_FGNR ;
		private IDataStoreProvider pr_default ;
		private string[] P001I2_A18Acta_TGT_FGNR ;
		private DateTime[] P001I2_A375Acta_Fecha ;
		private bool[] P001I2_n375Acta_Fecha ;
		private string[] P001I2_A378Acta_Estado ;
		private bool[] P001I2_n378Acta_Estado ;
	}

	public class pcambiaestado__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built once and shared by every instance;
		/// cursorDefinitions fills them only while null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001I2;
				 prmP001I2 = new Object[] {
				 new ParDef("@AV8Acta_TGT_FGNR",GXType.Char,17,0)
				};
				 Object[] prmP001I3;
				 prmP001I3 = new Object[] {
				 new ParDef("@Acta_Estado",GXType.Char,1,0){Nullable=true} ,
				 new ParDef("@Acta_TGT_FGNR",GXType.Char,17,0)
				};
				// Index 0 reads the acta WITH (UPDLOCK), so the row is held for update before
				// index 1 writes the new state. These indexes are the ones ExecutePrivate passes
				// to execute.
				def= new CursorDef[] {
					new CursorDef("P001I2", "SELECT [Acta_TGT_FGNR], [Acta_Fecha], [Acta_Estado] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV8Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP001I2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001I3", "UPDATE [ActaEntrega] SET [Acta_Estado]=@Acta_Estado  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001I3)
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the current row into the buffers from initialize. Each wasNull call
				// checks the nullable column just read, and the lengths 17 and 1 match the ParDef
				// sizes.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 17);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
			}
		}

	}

}
