/*
 * Sends each queued handover record to a SOAP service and updates the record's Acta_Combustible
 * column around the call. For every item in the caller's collection, ExecutePrivate reads the
 * matching ActaEntrega row under an update lock, requiring Acta_Combustible 6 and Acta_Estado 'P',
 * and sets that column to 9 before calling the service. If the call reports no SOAP error, the
 * column is set back to 6; if it fails, the 9 stays and the error code and text are kept for the
 * caller. The nested helper class defines the three SQL statements the procedure runs by cursor
 * index.
 */
using System;
using GeneXus.Data.NTier;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pllamawsactaoff : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public pllamawsactaoff( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = (IGxDataStore)(context.GetDataStore("Finanzas"));
			dsSytaVia = (IGxDataStore)(context.GetDataStore("SytaVia"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// leaves that context's connections open at cleanup.
		/// </summary>
		public pllamawsactaoff( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = (IGxDataStore)(context.GetDataStore("Finanzas"));
			dsSytaVia = (IGxDataStore)(context.GetDataStore("SytaVia"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates pr_default and the result
		/// buffers that cursor 0 fills.
		/// </summary>
		public void execute( out int aP0_ErrorCode ,
							 out string aP1_emsg ,
							 GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem> aP2_SdtActasPorEnviar ,
							 string aP3_Ambiente ,
							 out string aP4_Gx_msg )
		{
			this.AV14ErrorCode = 0 ;
			this.AV20emsg = "" ;
			this.AV8SdtActasPorEnviar = aP2_SdtActasPorEnviar;
			this.AV12Ambiente = aP3_Ambiente;
			this.Gx_msg = "" ;
			initialize();
			ExecutePrivate();
			aP0_ErrorCode=this.AV14ErrorCode;
			aP1_emsg=this.AV20emsg;
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Returns the same ';'-separated folio list that execute writes to its last out parameter.
		/// </summary>
		public string executeUdp( out int aP0_ErrorCode ,
								  out string aP1_emsg ,
								  GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem> aP2_SdtActasPorEnviar ,
								  string aP3_Ambiente )
		{
			execute(out aP0_ErrorCode, out aP1_emsg, aP2_SdtActasPorEnviar, aP3_Ambiente, out aP4_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( out int aP0_ErrorCode ,
								   out string aP1_emsg ,
								   GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem> aP2_SdtActasPorEnviar ,
								   string aP3_Ambiente ,
								   out string aP4_Gx_msg )
		{
			this.AV14ErrorCode = 0 ;
			this.AV20emsg = "" ;
			this.AV8SdtActasPorEnviar = aP2_SdtActasPorEnviar;
			this.AV12Ambiente = aP3_Ambiente;
			this.Gx_msg = "" ;
			SubmitImpl();
			aP0_ErrorCode=this.AV14ErrorCode;
			aP1_emsg=this.AV20emsg;
			aP4_Gx_msg=this.Gx_msg;
		}

		protected override void ExecutePrivate( )
		{
			// The endpoint comes from the configuration entry "wsactaoff". Ambiente "1" or "2"
			// replaces the host, path and port. Any other value, including an empty string, keeps
			// the configured location unchanged.
			AV16location = SoapParm.getlocation( context, "wsactaoff");
			if ( StringUtil.StrCmp(AV12Ambiente, "1") == 0 )
			{
				AV16location.Host = "www.handover-records.example";
				AV16location.BaseUrl = "/AppAdmin/";
				AV16location.Port = 443;
				AV16location.Secure = 1;
				AV16location.CancelOnError = 2;
				AV16location.Timeout = 200;
			}
			else if ( StringUtil.StrCmp(AV12Ambiente, "2") == 0 )
			{
				AV16location.Host = "qa.handover-records.example";
				AV16location.BaseUrl = "/AppAdmin/";
				AV16location.Port = 443;
				AV16location.Secure = 1;
				AV16location.CancelOnError = 2;
				AV16location.Timeout = 200;
			}
			Gx_msg = "";
			AV14ErrorCode = 0;
			AV9itemEnviar = new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(context);
			AV23GXV1 = 1;
			// The collection is indexed from 1, so the loop runs from 1 to Count. With an empty
			// collection it touches neither the database nor the service, and every output stays
			// empty or 0.
			while ( AV23GXV1 <= AV8SdtActasPorEnviar.Count )
			{
				AV9itemEnviar = ((SdtSDTActasPorEnviar_SDTActasPorEnviarItem)AV8SdtActasPorEnviar.Item(AV23GXV1));
				AV10acta_tgt_fgnr = AV9itemEnviar.gxTpr_Acta_tgt_fgnr;
				// Reset for each item so that a match on an earlier item does not let this item
				// through.
				AV21ok = 0;
				/* Using cursor P003I2 */
				pr_default.execute(0, new Object[] {AV10acta_tgt_fgnr});
				// Status 101 means the cursor has no more rows. Because of the break below, at
				// most one row per item is handled.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A378Acta_Estado = P003I2_A378Acta_Estado[0];
					n378Acta_Estado = P003I2_n378Acta_Estado[0];
					A383Acta_Combustible = P003I2_A383Acta_Combustible[0];
					n383Acta_Combustible = P003I2_n383Acta_Combustible[0];
					A18Acta_TGT_FGNR = P003I2_A18Acta_TGT_FGNR[0];
					// The row is moved from 6 to 9 before the service call. Clearing the null flag
					// makes the update write this value instead of NULL.
					A383Acta_Combustible = 9;
					n383Acta_Combustible = false;
					AV21ok = 1;
					/* Using cursor P003I3 */
					pr_default.execute(1, new Object[] {n383Acta_Combustible, A383Acta_Combustible, A18Acta_TGT_FGNR});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
					break;
				}
				pr_default.close(0);
				// If no row had value 6 and state 'P', the service is not called and only a
				// message is added. The item still counts toward the loop.
				if ( AV21ok == 1 )
				{
					// This sets a process-wide setting before every call, so it also affects other
					// outgoing connections in the same process.
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
					// The folio is a field passed by ref, so if the service leaves it unchanged,
					// the previous item's value is appended again.
					AV17wsActaOff.execute(ref  AV11acta_folio, ref  AV10acta_tgt_fgnr) ;
					Gx_msg += StringUtil.Trim( StringUtil.Str( AV11acta_folio, 10, 0))+";";
					// The code and text are set only when a call fails, so the last failing
					// item's error reaches the caller even if a later call succeeds.
					if ( context.GetSoapErr() != 0 )
					{
						AV14ErrorCode = context.GetSoapErr();
						AV20emsg = context.GetSoapErrMsg();
					}
					// Success rewrites the column to the constant 6 in P003I4, so the row is back
					// in the state the select looks for.
					if ( context.GetSoapErr() == 0 )
					{
						n383Acta_Combustible = false;
						/* Using cursor P003I4 */
						pr_default.execute(2, new Object[] {AV10acta_tgt_fgnr});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
					}
				}
				else
				{
					GX_msglist.addItem("Vin solo en estado Proceso y Exitosa");
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			// Runs once, after every item has been handled, and ends the procedure.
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
		/// Each P003I2 array has one element. getResults overwrites that element for each fetched
		/// row, and ExecutePrivate reads index 0.
		/// </summary>
		public override void initialize( )
		{
			AV20emsg = "";
			Gx_msg = "";
			AV16location = new GeneXus.Utils.GxLocation();
			AV9itemEnviar = new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(context);
			AV10acta_tgt_fgnr = "";
			P003I2_A378Acta_Estado = new string[] {""} ;
			P003I2_n378Acta_Estado = new bool[] {false} ;
			P003I2_A383Acta_Combustible = new short[1] ;
			P003I2_n383Acta_Combustible = new bool[] {false} ;
			P003I2_A18Acta_TGT_FGNR = new string[] {""} ;
			A378Acta_Estado = "";
			A18Acta_TGT_FGNR = "";
			AV17wsActaOff = new Sdtwsactaoff(context);
			// The outer array is indexed by cursor number: slot 0 holds the select's output
			// buffers in column order, and the two update cursors return nothing.
			pr_default = new DataStoreProvider(context, new pllamawsactaoff__default(),
				new Object[][] {
					new Object[] {
					P003I2_A378Acta_Estado, P003I2_n378Acta_Estado, P003I2_A383Acta_Combustible, P003I2_n383Acta_Combustible, P003I2_A18Acta_TGT_FGNR
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV21ok ;
		private short A383Acta_Combustible ;
		private int AV14ErrorCode ;
		private int AV23GXV1 ;
		private long AV11acta_folio ;
		private string AV20emsg ;
		private string AV12Ambiente ;
		private string Gx_msg ;
		private string AV10acta_tgt_fgnr ;
		private string A378Acta_Estado ;
		private string A18Acta_TGT_FGNR ;
		private bool n378Acta_Estado ;
		private bool n383Acta_Combustible ;
		private GeneXus.Utils.GxLocation AV16location ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem> AV8SdtActasPorEnviar ;
		private SdtSDTActasPorEnviar_SDTActasPorEnviarItem AV9itemEnviar ;
		private IDataStoreProvider pr_default ;
		private string[] P003I2_A378Acta_Estado ;
		private bool[] P003I2_n378Acta_Estado ;
		private short[] P003I2_A383Acta_Combustible ;
		private bool[] P003I2_n383Acta_Combustible ;
		private string[] P003I2_A18Acta_TGT_FGNR ;
		private Sdtwsactaoff AV17wsActaOff ;
		private int aP0_ErrorCode ;
		private string aP1_emsg ;
		private string aP4_Gx_msg ;
	}

	public class pllamawsactaoff__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array positions must match the indices used in pr_default.execute: 0 is the select,
			// 1 sets Acta_Combustible from a parameter, and 2 sets it to 6.
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[]				prmP003I2;
				 prmP003I2 = new Object[] {
				new ParDef("@AV10acta_tgt_fgnr",GXType.NChar,17,0)
				};
				Object[]				prmP003I3;
				 prmP003I3 = new Object[] {
				new ParDef("@Acta_Combustible",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0)
				};
				Object[]				prmP003I4;
				 prmP003I4 = new Object[] {
				new ParDef("@AV10acta_tgt_fgnr",GXType.NChar,17,0)
				};
				// UPDLOCK holds the selected row until the update that follows, so two concurrent
				// runs cannot both claim the same record at value 6.
				def = new CursorDef[] {
					new CursorDef("P003I2", "SELECT [Acta_Estado], [Acta_Combustible], [Acta_TGT_FGNR] FROM [ActaEntrega] WITH (UPDLOCK) WHERE ([Acta_TGT_FGNR] = @AV10acta_tgt_fgnr) AND ([Acta_Combustible] = 6) AND ([Acta_Estado] = 'P') ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003I2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P003I3", "UPDATE [ActaEntrega] SET [Acta_Combustible]=@Acta_Combustible  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003I3)
					,new CursorDef("P003I4", "UPDATE [ActaEntrega] SET [Acta_Combustible]=6  WHERE [Acta_TGT_FGNR] = @AV10acta_tgt_fgnr", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003I4)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize. Acta_Estado is read as
		/// one character and the key as 17, matching the NChar(17) parameter.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 17);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// The update cursors need no custom binding, so the base class binds the values in the
			// order they were passed.
			base.setParameters( cursor, stmt, parms );
		}

	}

}
