/*
 * Runs a three-pass batch over records fetched through three cursors, each given today's date, and
 * hands every record to other car-advisor procedures. The first pass calls an info procedure and
 * then a state procedure for each row. The second pass looks for rows whose stored response
 * mentions a customer event id; for those whose event id does not start with "CL" it calls a
 * single-record procedure in "WEB" mode. The third pass calls the state procedure again.
 * initialize must run first, because it binds the row buffers to the data-store provider and sets
 * the date the cursors receive.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class apreprocesacaradvisor : GXProcedure
	{
		short A838CarEstado ;

		short A865CarDet_Estado ;

		long AV37CarFolioIni ;

		long AV38carFolioTer ;

		long A839CarFolio ;

		string AV39Op ;

		string AV35usrcod ;

		string A5tbCountry ;

		string AV25Modo ;

		string AV20Filename ;

		string AV24mensaje ;

		string Gx_msg ;

		DateTime Gx_date ;

		DateTime A841CarFechaUpload ;

		bool n841CarFechaUpload ;

		bool n838CarEstado ;

		bool n865CarDet_Estado ;

		bool n903CarDet_Respuesta ;

		bool n834CarDet_customerEventId ;

		string A903CarDet_Respuesta ;

		string A801CarDet_vin ;

		string A834CarDet_customerEventId ;

		long aP0_CarFolioIni ;

		long aP1_carFolioTer ;

		string aP2_Op ;

		/// <summary>
		/// Built in initialize; cursor index 0, 1 and 2 feed the P003O2, P003O3 and P003O4 buffers
		/// respectively.
		/// </summary>
		IDataStoreProvider pr_default ;

		/// <summary>
		/// One-element buffers bound to the provider; each readNext overwrites slot 0 with the
		/// current row, and the n-prefixed flags are read in step with their values.
		/// </summary>
		DateTime[] P003O2_A841CarFechaUpload ;

		bool[] P003O2_n841CarFechaUpload ;

		short[] P003O2_A838CarEstado ;

		bool[] P003O2_n838CarEstado ;

		string[] P003O2_A5tbCountry ;

		long[] P003O2_A839CarFolio ;

		short[] P003O3_A865CarDet_Estado ;

		bool[] P003O3_n865CarDet_Estado ;

		short[] P003O3_A838CarEstado ;

		bool[] P003O3_n838CarEstado ;

		DateTime[] P003O3_A841CarFechaUpload ;

		bool[] P003O3_n841CarFechaUpload ;

		string[] P003O3_A903CarDet_Respuesta ;

		bool[] P003O3_n903CarDet_Respuesta ;

		string[] P003O3_A801CarDet_vin ;

		long[] P003O3_A839CarFolio ;

		string[] P003O3_A834CarDet_customerEventId ;

		bool[] P003O3_n834CarDet_customerEventId ;

		string[] P003O3_A5tbCountry ;

		DateTime[] P003O4_A841CarFechaUpload ;

		bool[] P003O4_n841CarFechaUpload ;

		short[] P003O4_A838CarEstado ;

		bool[] P003O4_n838CarEstado ;

		string[] P003O4_A5tbCountry ;

		long[] P003O4_A839CarFolio ;

		IGxDataStore dsFinanzas ;

		IGxDataStore dsSytaVia ;

		IGxDataStore dsDefault ;
		public static int Main( string[] args )
		{
			return new apreprocesacaradvisor().MainImpl( args);
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		protected override int ExecuteCmdLine(string[] args)
		{
			// Missing arguments default to 0, 0 and an empty string; for example, arguments "15"
			// "20" give folios 15 and 20 with an empty Op.
			long aP0_CarFolioIni = (args.Length > 0) ? (long)(NumberUtil.Val( ((String) args[0]), ".")) : 0;
			long aP1_carFolioTer = (args.Length > 1) ? (long)(NumberUtil.Val( ((String) args[1]), ".")) : 0;
			string aP2_Op = (args.Length > 2) ? (string)((string) args[2]) : "";

			execute(ref aP0_CarFolioIni, ref aP1_carFolioTer, ref aP2_Op );
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public apreprocesacaradvisor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry: creates and loads its own context, so cleanup will close its
		/// connections.
		/// </summary>
		public apreprocesacaradvisor()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Copies the ref arguments into fields, builds the cursors, runs the passes, then copies
		/// the fields back to the caller.
		/// </summary>
		public void execute( ref long aP0_CarFolioIni ,
							 ref long aP1_carFolioTer ,
							 ref string aP2_Op )
		{
			this.AV37CarFolioIni = aP0_CarFolioIni;
			this.AV38carFolioTer = aP1_carFolioTer;
			this.AV39Op = aP2_Op;
			initialize();
			ExecutePrivate();
			aP0_CarFolioIni=this.AV37CarFolioIni;
			aP1_carFolioTer=this.AV38carFolioTer;
			aP2_Op=this.AV39Op;
		}

		/// <summary>
		/// Passes the aP2_Op field as the third argument and returns the Op value left after the
		/// run.
		/// </summary>
		public string executeUdp( ref long aP0_CarFolioIni ,
								  ref long aP1_carFolioTer )
		{
			execute(ref aP0_CarFolioIni, ref aP1_carFolioTer, ref aP2_Op);
			return (string)(AV39Op) ;
		}

		/// <summary>
		/// Same argument round trip as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref long aP0_CarFolioIni ,
								   ref long aP1_carFolioTer ,
								   ref string aP2_Op )
		{
			this.AV37CarFolioIni = aP0_CarFolioIni;
			this.AV38carFolioTer = aP1_carFolioTer;
			this.AV39Op = aP2_Op;
			SubmitImpl();
			aP0_CarFolioIni=this.AV37CarFolioIni;
			aP1_carFolioTer=this.AV38carFolioTer;
			aP2_Op=this.AV39Op;
		}

		protected override void ExecutePrivate( )
		{
			// Passed by ref to pcaradvisorinfo, so any value it writes carries over to later rows
			// and to the other two passes.
			AV35usrcod = "CHILE";
			/* Using cursor P003O2 */
			pr_default.execute(0, new Object[] {Gx_date});
			// Each pass reads until its cursor reports status 101, then closes that cursor before
			// the next one opens.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A841CarFechaUpload = P003O2_A841CarFechaUpload[0];
				n841CarFechaUpload = P003O2_n841CarFechaUpload[0];
				A838CarEstado = P003O2_A838CarEstado[0];
				n838CarEstado = P003O2_n838CarEstado[0];
				A5tbCountry = P003O2_A5tbCountry[0];
				A839CarFolio = P003O2_A839CarFolio[0];
				// For every first-pass row, the info call comes first and the state call with code
				// 3 follows, both in mode "MA1"; the folio is also passed by ref.
				AV25Modo = "MA1";
				// AV20Filename is still the empty string set in initialize when it is passed here.
				new GeneXus.Programs.pcaradvisorinfo(context ).execute(  A5tbCountry, ref  AV35usrcod, ref  A839CarFolio,  0,  AV25Modo,  AV20Filename, out  AV24mensaje) ;
				new GeneXus.Programs.pcaradvisorestado(context ).execute(  A5tbCountry,  AV35usrcod,  A839CarFolio,  3,  AV25Modo, out  Gx_msg) ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P003O3 */
			pr_default.execute(1, new Object[] {Gx_date});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A865CarDet_Estado = P003O3_A865CarDet_Estado[0];
				n865CarDet_Estado = P003O3_n865CarDet_Estado[0];
				A838CarEstado = P003O3_A838CarEstado[0];
				n838CarEstado = P003O3_n838CarEstado[0];
				A841CarFechaUpload = P003O3_A841CarFechaUpload[0];
				n841CarFechaUpload = P003O3_n841CarFechaUpload[0];
				A903CarDet_Respuesta = P003O3_A903CarDet_Respuesta[0];
				n903CarDet_Respuesta = P003O3_n903CarDet_Respuesta[0];
				A801CarDet_vin = P003O3_A801CarDet_vin[0];
				A839CarFolio = P003O3_A839CarFolio[0];
				A834CarDet_customerEventId = P003O3_A834CarDet_customerEventId[0];
				n834CarDet_customerEventId = P003O3_n834CarDet_customerEventId[0];
				A5tbCountry = P003O3_A5tbCountry[0];
				A838CarEstado = P003O3_A838CarEstado[0];
				n838CarEstado = P003O3_n838CarEstado[0];
				A841CarFechaUpload = P003O3_A841CarFechaUpload[0];
				n841CarFechaUpload = P003O3_n841CarFechaUpload[0];
				// StringSearch starts at position 1 and returns a positive position only when the
				// phrase occurs, so rows without it are skipped.
				if ( StringUtil.StringSearch( A903CarDet_Respuesta, "Customer with the event id", 1) > 0 )
				{
					// Str pads the folio to width 10 and Trim removes the padding; folio 1234 with
					// vin "ABC" shows "1234 ABC".
					context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0))+" "+StringUtil.Trim( A801CarDet_vin));
					// Compares the first two characters of the event id; an id such as "CL0099" is
					// skipped, while "MX0099" or an empty id leads to the call below.
					if ( StringUtil.StrCmp(StringUtil.Substring( A834CarDet_customerEventId, 1, 2), "CL") != 0 )
					{
						AV25Modo = "WEB";
						new GeneXus.Programs.pcaradvisoruno(context ).execute(  A5tbCountry,  A839CarFolio,  A801CarDet_vin,  AV35usrcod,  AV25Modo, out  AV24mensaje) ;
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P003O4 */
			pr_default.execute(2, new Object[] {Gx_date});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A841CarFechaUpload = P003O4_A841CarFechaUpload[0];
				n841CarFechaUpload = P003O4_n841CarFechaUpload[0];
				A838CarEstado = P003O4_A838CarEstado[0];
				n838CarEstado = P003O4_n838CarEstado[0];
				A5tbCountry = P003O4_A5tbCountry[0];
				A839CarFolio = P003O4_A839CarFolio[0];
				// Third pass only refreshes state: same code 3 and mode "MA1" as the first pass,
				// without the info call.
				AV25Modo = "MA1";
				new GeneXus.Programs.pcaradvisorestado(context ).execute(  A5tbCountry,  AV35usrcod,  A839CarFolio,  3,  AV25Modo, out  Gx_msg) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// Cleanup runs only after all three cursors are closed, and it ends the application.
			cleanup();
		}

		/// <summary>
		/// CloseCursors runs before connections are closed; connections are closed only when this
		/// procedure owns its context.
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
		/// Gives every field and buffer a defined starting value before the provider binds to the
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			AV35usrcod = "";
			Gx_date = DateTime.MinValue;
			P003O2_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
			P003O2_n841CarFechaUpload = new bool[] {false} ;
			P003O2_A838CarEstado = new short[1] ;
			P003O2_n838CarEstado = new bool[] {false} ;
			P003O2_A5tbCountry = new string[] {""} ;
			P003O2_A839CarFolio = new long[1] ;
			A841CarFechaUpload = DateTime.MinValue;
			A5tbCountry = "";
			AV25Modo = "";
			AV20Filename = "";
			AV24mensaje = "";
			Gx_msg = "";
			P003O3_A865CarDet_Estado = new short[1] ;
			P003O3_n865CarDet_Estado = new bool[] {false} ;
			P003O3_A838CarEstado = new short[1] ;
			P003O3_n838CarEstado = new bool[] {false} ;
			P003O3_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
			P003O3_n841CarFechaUpload = new bool[] {false} ;
			P003O3_A903CarDet_Respuesta = new string[] {""} ;
			P003O3_n903CarDet_Respuesta = new bool[] {false} ;
			P003O3_A801CarDet_vin = new string[] {""} ;
			P003O3_A839CarFolio = new long[1] ;
			P003O3_A834CarDet_customerEventId = new string[] {""} ;
			P003O3_n834CarDet_customerEventId = new bool[] {false} ;
			P003O3_A5tbCountry = new string[] {""} ;
			A903CarDet_Respuesta = "";
			A801CarDet_vin = "";
			A834CarDet_customerEventId = "";
			P003O4_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
			P003O4_n841CarFechaUpload = new bool[] {false} ;
			P003O4_A838CarEstado = new short[1] ;
			P003O4_n838CarEstado = new bool[] {false} ;
			P003O4_A5tbCountry = new string[] {""} ;
			P003O4_A839CarFolio = new long[1] ;
			// The order of the inner arrays must match the cursor indexes used in ExecutePrivate
			// and the column order the provider writes into each buffer.
			pr_default = new DataStoreProvider(context, new apreprocesacaradvisor__default(),
				new Object[][] {
					new Object[] {
					P003O2_A841CarFechaUpload, P003O2_n841CarFechaUpload, P003O2_A838CarEstado, P003O2_n838CarEstado, P003O2_A5tbCountry, P003O2_A839CarFolio
					}
					, new Object[] {
					P003O3_A865CarDet_Estado, P003O3_n865CarDet_Estado, P003O3_A838CarEstado, P003O3_n838CarEstado, P003O3_A841CarFechaUpload, P003O3_n841CarFechaUpload, P003O3_A903CarDet_Respuesta, P003O3_n903CarDet_Respuesta, P003O3_A801CarDet_vin, P003O3_A839CarFolio,
					P003O3_A834CarDet_customerEventId, P003O3_n834CarDet_customerEventId, P003O3_A5tbCountry
					}
					, new Object[] {
					P003O4_A841CarFechaUpload, P003O4_n841CarFechaUpload, P003O4_A838CarEstado, P003O4_n838CarEstado, P003O4_A5tbCountry, P003O4_A839CarFolio
					}
				}
			);
			// Today's date is set after the provider is built and is the only parameter given to
			// each of the three cursors.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

	}
}
