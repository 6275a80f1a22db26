/*
 * Updates the send state of a CarAdvisor load, keyed by country and folio, together with its
 * detail rows. When the requested state is 3, it checks the detail rows and sets the header to 2
 * if none has a nonzero state, or to 1 if any has one. For any other state, it stamps the header
 * with the send date and time and the given state. It then clears each detail row's state, may
 * prefix its customer event id, and logs an event for each vehicle through pcreaevento. All reads
 * and writes go through cursors on pr_default, which initialize builds before ExecutePrivate runs.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcaradvisorestado : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain is true, so cleanup closes the
		/// connections when the run ends.
		/// </summary>
		public pcaradvisorestado( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcaradvisorestado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and clears Gx_msg. initialize must run before
		/// ExecutePrivate, because it creates pr_default and captures the date and time that
		/// ExecutePrivate writes. Gx_msg stays empty when no header row matches the country and
		/// folio.
		/// </summary>
		public void execute( string aP0_tbcountry ,
							 string aP1_usrcod ,
							 long aP2_folio ,
							 short aP3_estado ,
							 string aP4_Modo ,
							 out string aP5_Gx_msg )
		{
			this.AV8tbcountry = aP0_tbcountry;
			this.AV9usrcod = aP1_usrcod;
			this.AV10folio = aP2_folio;
			this.AV11estado = aP3_estado;
			this.AV12Modo = aP4_Modo;
			this.Gx_msg = "" ;
			initialize();
			ExecutePrivate();
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same as execute, but returns the message instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_tbcountry ,
								  string aP1_usrcod ,
								  long aP2_folio ,
								  short aP3_estado ,
								  string aP4_Modo )
		{
			execute(aP0_tbcountry, aP1_usrcod, aP2_folio, aP3_estado, aP4_Modo, out aP5_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_tbcountry ,
								   string aP1_usrcod ,
								   long aP2_folio ,
								   short aP3_estado ,
								   string aP4_Modo ,
								   out string aP5_Gx_msg )
		{
			this.AV8tbcountry = aP0_tbcountry;
			this.AV9usrcod = aP1_usrcod;
			this.AV10folio = aP2_folio;
			this.AV11estado = aP3_estado;
			this.AV12Modo = aP4_Modo;
			this.Gx_msg = "" ;
			SubmitImpl();
			aP5_Gx_msg=this.Gx_msg;
		}

		protected override void ExecutePrivate( )
		{
			// State 3 only works out the header state from the detail rows. Any other value is
			// written to the header as given, and the details are reset.
			if ( AV11estado == 3 )
			{
				/* Using cursor P002G2 */
				pr_default.execute(0, new Object[] {AV8tbcountry, AV10folio});
				// A status of 101 ends the loop as "no more rows".
				while ( (pr_default.getStatus(0) != 101) )
				{
					A839CarFolio = P002G2_A839CarFolio[0];
					A5tbCountry = P002G2_A5tbCountry[0];
					A838CarEstado = P002G2_A838CarEstado[0];
					n838CarEstado = P002G2_n838CarEstado[0];
					// Reset for each header, so the result depends only on that header's detail
					// rows.
					AV13existe = 0;
					/* Using cursor P002G3 */
					pr_default.execute(1, new Object[] {A5tbCountry, A839CarFolio});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A810CarDet_vkId = P002G3_A810CarDet_vkId[0];
						n810CarDet_vkId = P002G3_n810CarDet_vkId[0];
						A865CarDet_Estado = P002G3_A865CarDet_Estado[0];
						n865CarDet_Estado = P002G3_n865CarDet_Estado[0];
						A801CarDet_vin = P002G3_A801CarDet_vin[0];
						// A single detail with a nonzero state is enough, so the scan stops at the
						// first one. For example, details with states 0, 0 and 4 stop at the third
						// row and give the header state 1.
						if ( A865CarDet_Estado != 0 )
						{
							AV13existe = 1;
							if (true) break;
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// When every detail has state 0, or there are no detail rows at all, the
					// header gets 2; otherwise it gets 1.
					if ( AV13existe == 0 )
					{
						A838CarEstado = 2;
						n838CarEstado = false;
						Gx_msg = "Envio OK";
					}
					else
					{
						A838CarEstado = 1;
						n838CarEstado = false;
						Gx_msg = "Envio con Errores revisar detalle";
					}
					/* Using cursor P002G4 */
					pr_default.execute(2, new Object[] {n838CarEstado, A838CarEstado, A5tbCountry, A839CarFolio});
					// The statement above was given the null flag, the new header state and the
					// header key (country, folio).
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
					// Only the first matching header row is handled.
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P002G5 */
				pr_default.execute(3, new Object[] {AV8tbcountry, AV10folio});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A839CarFolio = P002G5_A839CarFolio[0];
					A5tbCountry = P002G5_A5tbCountry[0];
					A843CarFechaSend = P002G5_A843CarFechaSend[0];
					n843CarFechaSend = P002G5_n843CarFechaSend[0];
					A844CarHoraSend = P002G5_A844CarHoraSend[0];
					n844CarHoraSend = P002G5_n844CarHoraSend[0];
					A838CarEstado = P002G5_A838CarEstado[0];
					n838CarEstado = P002G5_n838CarEstado[0];
					// Gx_date and Gx_time were captured once in initialize, so the header and
					// every event logged in this run share the same moment.
					A843CarFechaSend = Gx_date;
					n843CarFechaSend = false;
					A844CarHoraSend = Gx_time;
					n844CarHoraSend = false;
					// The header takes the caller's state unchanged, for example 1 or 2.
					A838CarEstado = AV11estado;
					n838CarEstado = false;
					/* Using cursor P002G6 */
					pr_default.execute(4, new Object[] {A5tbCountry, A839CarFolio});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A814CarDet_customerId = P002G6_A814CarDet_customerId[0];
						n814CarDet_customerId = P002G6_n814CarDet_customerId[0];
						A865CarDet_Estado = P002G6_A865CarDet_Estado[0];
						n865CarDet_Estado = P002G6_n865CarDet_Estado[0];
						A834CarDet_customerEventId = P002G6_A834CarDet_customerEventId[0];
						n834CarDet_customerEventId = P002G6_n834CarDet_customerEventId[0];
						A801CarDet_vin = P002G6_A801CarDet_vin[0];
						// Each detail's state goes back to 0, whatever it was before.
						A865CarDet_Estado = 0;
						n865CarDet_Estado = false;
						// The prefix is added only in WEB mode and only when the first two
						// characters are not already "CL". In WEB mode "12345" becomes "CL12345"
						// and "CL12345" stays as it is; in other modes the id is never changed.
						if ( ( StringUtil.StrCmp(StringUtil.Substring( A834CarDet_customerEventId, 1, 2), "CL") != 0 ) && ( StringUtil.StrCmp(AV12Modo, "WEB") == 0 ) )
						{
							A834CarDet_customerEventId = "CL" + A834CarDet_customerEventId;
							n834CarDet_customerEventId = false;
						}
						Gx_msg = "Envia CarAdvisor ";
						// Logs one event per detail row: the vin is the record key, "DOS" is the
						// user and the message is the motive. The event is written under the
						// shared context before this detail row is written.
						new pcreaevento(context ).execute(  A801CarDet_vin,  "DOS",  Gx_msg) ;
						/* Using cursor P002G7 */
						pr_default.execute(5, new Object[] {n865CarDet_Estado, A865CarDet_Estado, n834CarDet_customerEventId, A834CarDet_customerEventId, A5tbCountry, A839CarFolio, A801CarDet_vin});
						// The statement above wrote the detail's state and event id, with their
						// null flags, keyed by country, folio and vin.
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle");
						pr_default.readNext(4);
					}
					pr_default.close(4);
					/* Using cursor P002G8 */
					pr_default.execute(6, new Object[] {n843CarFechaSend, A843CarFechaSend, n844CarHoraSend, A844CarHoraSend, n838CarEstado, A838CarEstado, A5tbCountry, A839CarFolio});
					// The statement above wrote the header's send date, send time and state, keyed
					// by country and folio, after all its details.
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
					// As in the state-3 branch, only the first header row is handled.
					if (true) break;
				}
				pr_default.close(3);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed before connections; the connections are closed only when this
			// procedure owns its context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each P002G* array holds one element and is the buffer that a cursor fills for the
			// current row. Their order in the provider list must match the column order of each
			// cursor.
			Gx_msg = "";
			P002G2_A839CarFolio = new long[1] ;
			P002G2_A5tbCountry = new string[] {""} ;
			P002G2_A838CarEstado = new short[1] ;
			P002G2_n838CarEstado = new bool[] {false} ;
			A5tbCountry = "";
			P002G3_A5tbCountry = new string[] {""} ;
			P002G3_A839CarFolio = new long[1] ;
			P002G3_A810CarDet_vkId = new string[] {""} ;
			P002G3_n810CarDet_vkId = new bool[] {false} ;
			P002G3_A865CarDet_Estado = new short[1] ;
			P002G3_n865CarDet_Estado = new bool[] {false} ;
			P002G3_A801CarDet_vin = new string[] {""} ;
			A810CarDet_vkId = "";
			A801CarDet_vin = "";
			P002G5_A839CarFolio = new long[1] ;
			P002G5_A5tbCountry = new string[] {""} ;
			P002G5_A843CarFechaSend = new DateTime[] {DateTime.MinValue} ;
			P002G5_n843CarFechaSend = new bool[] {false} ;
			P002G5_A844CarHoraSend = new string[] {""} ;
			P002G5_n844CarHoraSend = new bool[] {false} ;
			P002G5_A838CarEstado = new short[1] ;
			P002G5_n838CarEstado = new bool[] {false} ;
			A843CarFechaSend = DateTime.MinValue;
			A844CarHoraSend = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			P002G6_A5tbCountry = new string[] {""} ;
			P002G6_A839CarFolio = new long[1] ;
			P002G6_A814CarDet_customerId = new string[] {""} ;
			P002G6_n814CarDet_customerId = new bool[] {false} ;
			P002G6_A865CarDet_Estado = new short[1] ;
			P002G6_n865CarDet_Estado = new bool[] {false} ;
			P002G6_A834CarDet_customerEventId = new string[] {""} ;
			P002G6_n834CarDet_customerEventId = new bool[] {false} ;
			P002G6_A801CarDet_vin = new string[] {""} ;
			A814CarDet_customerId = "";
			A834CarDet_customerEventId = "";
			// Cursors 2, 5 and 6 get empty buffers because they return no rows.
			pr_default = new DataStoreProvider(context, new pcaradvisorestado__default(),
				new Object[][] {
					new Object[] {
					P002G2_A839CarFolio, P002G2_A5tbCountry, P002G2_A838CarEstado, P002G2_n838CarEstado
					}
					,new Object[] {
					P002G3_A5tbCountry, P002G3_A839CarFolio, P002G3_A810CarDet_vkId, P002G3_n810CarDet_vkId, P002G3_A865CarDet_Estado, P002G3_n865CarDet_Estado, P002G3_A801CarDet_vin
					}
					,new Object[] {
					}
					,new Object[] {
					P002G5_A839CarFolio, P002G5_A5tbCountry, P002G5_A843CarFechaSend, P002G5_n843CarFechaSend, P002G5_A844CarHoraSend, P002G5_n844CarHoraSend, P002G5_A838CarEstado, P002G5_n838CarEstado
					}
					,new Object[] {
					P002G6_A5tbCountry, P002G6_A839CarFolio, P002G6_A814CarDet_customerId, P002G6_n814CarDet_customerId, P002G6_A865CarDet_Estado, P002G6_n865CarDet_Estado, P002G6_A834CarDet_customerEventId, P002G6_n834CarDet_customerEventId, P002G6_A801CarDet_vin
					}
					,new Object[] {
					}
					,new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// The time and date are read here once and are not read again while ExecutePrivate
			// runs.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV11estado ;
		private short A838CarEstado ;
		/// <summary>
		/// Set to 1 when a nonzero detail state is found, otherwise 0.
		/// </summary>
		private short AV13existe ;
		private short A865CarDet_Estado ;
		private long AV10folio ;
		private long A839CarFolio ;
		private string AV8tbcountry ;
		private string AV9usrcod ;
		private string AV12Modo ;
		private string Gx_msg ;
		private string A5tbCountry ;
		private string A844CarHoraSend ;
		private string Gx_time ;
		private DateTime A843CarFechaSend ;
		private DateTime Gx_date ;
		/// <summary>
		/// The n-prefixed flags mark null columns. Setting one to false before a write makes the
		/// paired value be stored rather than null.
		/// </summary>
		private bool n838CarEstado ;
		private bool n810CarDet_vkId ;
		private bool n865CarDet_Estado ;
		private bool n843CarFechaSend ;
		private bool n844CarHoraSend ;
		private bool n814CarDet_customerId ;
		private bool n834CarDet_customerEventId ;
		private string A810CarDet_vkId ;
		private string A801CarDet_vin ;
		private string A814CarDet_customerId ;
		private string A834CarDet_customerEventId ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002G2_A839CarFolio ;
		private string[] P002G2_A5tbCountry ;
		private short[] P002G2_A838CarEstado ;
		private bool[] P002G2_n838CarEstado ;
		private string[] P002G3_A5tbCountry ;
		private long[] P002G3_A839CarFolio ;
		private string[] P002G3_A810CarDet_vkId ;
		private bool[] P002G3_n810CarDet_vkId ;
		private short[] P002G3_A865CarDet_Estado ;
		private bool[] P002G3_n865CarDet_Estado ;
		private string[] P002G3_A801CarDet_vin ;
		private long[] P002G5_A839CarFolio ;
		private string[] P002G5_A5tbCountry ;
		private DateTime[] P002G5_A843CarFechaSend ;
		private bool[] P002G5_n843CarFechaSend ;
		private string[] P002G5_A844CarHoraSend ;
		private bool[] P002G5_n844CarHoraSend ;
		private short[] P002G5_A838CarEstado ;
		private bool[] P002G5_n838CarEstado ;
		private string[] P002G6_A5tbCountry ;
		private long[] P002G6_A839CarFolio ;
		private string[] P002G6_A814CarDet_customerId ;
		private bool[] P002G6_n814CarDet_customerId ;
		private short[] P002G6_A865CarDet_Estado ;
		private bool[] P002G6_n865CarDet_Estado ;
		private string[] P002G6_A834CarDet_customerEventId ;
		private bool[] P002G6_n834CarDet_customerEventId ;
		private string[] P002G6_A801CarDet_vin ;
		private string aP5_Gx_msg ;
	}

}
