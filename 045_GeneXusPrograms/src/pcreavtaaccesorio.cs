/*
 * Switches the AgenteVentaAcc flag of one agent, found by country and agent code, between S and N
 * in table AGENTE, and passes the change to pauditoria. ExecutePrivate reads the row under an
 * update lock, picks the new value, calls pauditoria with the old and new values, writes the new
 * value, and stops after the first row. The ref parameters are copied into fields before the run
 * and back out afterwards. initialize must run first to create the cursor buffers, and cleanup
 * ends the run.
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
	public class pcreavtaaccesorio : GXProcedure {
		/// <summary>
		/// Standalone entry with its own context; IsMain set to true makes cleanup close the
		/// connections.
		/// </summary>
		public pcreavtaaccesorio( )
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
		/// Shares the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public pcreavtaaccesorio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							 ref int aP1_CODIGOAGENTE ,
							 ref string aP2_usrCod )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.A26CODIGOAGENTE = aP1_CODIGOAGENTE;
			this.AV8usrCod = aP2_usrCod;
			initialize();
			ExecutePrivate();
			aP0_tbCountry=this.A5tbCountry;
			aP1_CODIGOAGENTE=this.A26CODIGOAGENTE;
			aP2_usrCod=this.AV8usrCod;
		}

		/// <summary>
		/// Passes the instance field aP2_usrCod as the user code and returns AV8usrCod after the
		/// run.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref int aP1_CODIGOAGENTE )
		{
			execute(ref aP0_tbCountry, ref aP1_CODIGOAGENTE, ref aP2_usrCod);
			return AV8usrCod ;
		}

		/// <summary>
		/// Runs through SubmitImpl in place of initialize and ExecutePrivate.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref int aP1_CODIGOAGENTE ,
								   ref string aP2_usrCod )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.A26CODIGOAGENTE = aP1_CODIGOAGENTE;
			this.AV8usrCod = aP2_usrCod;
			SubmitImpl();
			aP0_tbCountry=this.A5tbCountry;
			aP1_CODIGOAGENTE=this.A26CODIGOAGENTE;
			aP2_usrCod=this.AV8usrCod;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00282 */
			pr_default.execute(0, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			// When no row matches, nothing is passed to pauditoria and nothing is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A780AgenteVentaAcc = P00282_A780AgenteVentaAcc[0];
				n780AgenteVentaAcc = P00282_n780AgenteVentaAcc[0];
				// Only S turns into N. N, null or any other value turns into S, and that branch
				// reports the old value as N.
				if ( StringUtil.StrCmp(A780AgenteVentaAcc, "S") == 0 )
				{
					A780AgenteVentaAcc = "N";
					n780AgenteVentaAcc = false ;
					GXt_char1 = "Concesionario";
					GXt_char2 = "AGENTE";
					GXt_char3 = "AgenteVentaAcc";
					GXt_char4 = "S";
					GXt_char5 = "N";
					GXt_char6 = "UPD";
					GXt_char7 = "Venta Accesorios";
					// The user code is trimmed. The agent code is formatted right-aligned in six
					// characters, so agent 1234 becomes "  1234".
					GXt_char8 = StringUtil.Trim( AV8usrCod);
					GXt_char9 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char10 = "pCreaVtaAccesorio";
					// Argument order: country, "Concesionario", table, column, old value, new
					// value, "UPD", description, user, agent code, and procedure name.
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  GXt_char9, ref  GXt_char10) ;
				}
				else
				{
					A780AgenteVentaAcc = "S";
					n780AgenteVentaAcc = false ;
					GXt_char10 = "Concesionario";
					GXt_char9 = "AGENTE";
					GXt_char8 = "AgenteVentaAcc";
					GXt_char7 = "N";
					GXt_char6 = "S";
					GXt_char5 = "UPD";
					GXt_char4 = "Venta Accesorios";
					GXt_char3 = StringUtil.Trim( AV8usrCod);
					GXt_char2 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
					GXt_char1 = "pCreaVtaAccesorio";
					// Uses the same argument order as the other branch, but the temporaries are
					// filled in reverse, so here GXt_char7 holds the old value N and GXt_char6 the
					// new value S.
					new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char10, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				}
				/* Using cursor P00283 */
				pr_default.execute(1, new Object[] {n780AgenteVentaAcc, A780AgenteVentaAcc, A5tbCountry, A26CODIGOAGENTE});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("AGENTE") ;
				// Leaves the loop after the first row, so at most one agent is switched per call.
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

		/// <summary>
		/// The buffer order must match the buf indexes read in getResults case 0.
		/// </summary>
		public override void initialize( )
		{
			P00282_A5tbCountry = new string[] {""} ;
			P00282_A26CODIGOAGENTE = new int[1] ;
			P00282_A780AgenteVentaAcc = new string[] {""} ;
			P00282_n780AgenteVentaAcc = new bool[] {false} ;
			A780AgenteVentaAcc = "";
			GXt_char10 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreavtaaccesorio__default(),
				new Object[][] {
					new Object[] {
					P00282_A5tbCountry, P00282_A26CODIGOAGENTE, P00282_A780AgenteVentaAcc, P00282_n780AgenteVentaAcc
					}
					, new Object[] {
					}
				}
			);
		}

		private int A26CODIGOAGENTE ;
		private string A5tbCountry ;
		private string AV8usrCod ;
		private string A780AgenteVentaAcc ;
		private string GXt_char10 ;
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private bool n780AgenteVentaAcc ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private int aP1_CODIGOAGENTE ;
		private string aP2_usrCod ;
		private IDataStoreProvider pr_default ;
		private string[] P00282_A5tbCountry ;
		private int[] P00282_A26CODIGOAGENTE ;
		private string[] P00282_A780AgenteVentaAcc ;
		private bool[] P00282_n780AgenteVentaAcc ;
	}

	public class pcreavtaaccesorio__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00283;
				prmP00283 = new Object[] {
				new ParDef("@AgenteVentaAcc",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
				};
				 // UPDLOCK holds an update lock on the selected row, so a concurrent call for the
				 // same agent waits rather than switching from the same old value.
				 def = new CursorDef[] {
					 new CursorDef("P00282", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteVentaAcc] FROM [AGENTE] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00283", "UPDATE [AGENTE] SET [AgenteVentaAcc]=@AgenteVentaAcc  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00283)
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the columns in select order into index 0 of each buffer; AgenteVentaAcc is
				// read as one character, together with its null flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
