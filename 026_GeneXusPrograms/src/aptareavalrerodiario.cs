/*
 * Fills in vehicle, invoice, dispatch and customer fields on ActaEntrega rows, then posts one call
 * per queued row to the wsValrero web service. ExecutePrivate does the work in order: it
 * configures the service endpoint, flags rows that have logged events, walks the main ActaEntrega
 * cursor, and ends with the send loop. The S-numbered subroutines take their key from
 * AV20Acta_TGT_FGNR and leave their results in shared AV fields, and ExecutePrivate copies those
 * fields into the A fields before writing them back. The call order matters: S161 must run before
 * S121, and S177 runs inside S161. Each of the three helper classes holds the SQL for one data
 * store. The cursor index passed to execute must match its position in that class's getCursors and
 * in the buffer rows built in initialize.
 */
using System;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GX;
using System.ServiceModel.Web;
using System.ServiceModel;
namespace GeneXus.Programs
{
	/// <summary>
	/// Daily batch procedure. It fills in missing vehicle, invoice, dispatch and customer fields on
	/// ActaEntrega records for country "CL", marks records that have logged events, writes every
	/// visited record back, then sends each queued record to the wsValrero service and reports the
	/// outcome through status messages.
	/// </summary>
	public class aptareavalrerodiario : GXProcedure
	{
		/// <summary>
		/// Process entry point. It builds a standalone instance through the parameterless
		/// constructor, so cleanup will also close the connections, and it passes the raw arguments
		/// to MainImpl.
		/// </summary>
		public static int Main( string[] args )
		{
			return new aptareavalrerodiario().MainImpl(args);
		}

		/// <summary>
		/// Public wrapper that lets other code run the command-line path without reaching the
		/// protected override.
		/// </summary>
		public int executeCmdLine( String[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Reads the optional folio from the command line, runs the procedure and returns the
		/// runtime exit code rather than a value computed here.
		/// </summary>
		protected override int ExecuteCmdLine(String[] args)
		{
			long aP0_pActa_Folio;
			// The first argument is parsed with "." as the decimal separator, so "1234" gives
			// folio 1234. With no argument the folio is 0, and conditional_P00415 then drops the
			// folio filter so every row for the country is processed.
			aP0_pActa_Folio = (long)(((0<args.Length)) ? NumberUtil.Val(args[0], ".") : 0 );
			execute(ref aP0_pActa_Folio);
			return GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor. It creates its own context, loads the Finanzas, SytaVia and
		/// Default stores and sets IsMain, which makes cleanup close the connections at the end.
		/// </summary>
		public aptareavalrerodiario( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Constructor for use from another program. It reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close the connections the caller still owns.
		/// </summary>
		public aptareavalrerodiario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The order matters here: initialize allocates the cursor buffers and data store providers
		/// that ExecutePrivate reads through. ExecutePrivate only reads AV137pActa_Folio and never
		/// changes it, so the caller gets back the folio it passed in.
		/// </summary>
		public void execute( ref long aP0_pActa_Folio )
		{
			this.AV137pActa_Folio = aP0_pActa_Folio;
			initialize();
			ExecutePrivate();
			aP0_pActa_Folio=this.AV137pActa_Folio;
		}

		/// <summary>
		/// Passes the aP0_pActa_Folio field by reference. The field starts at 0 and afterwards
		/// holds whatever the previous call left in it, so a first call processes every row for the
		/// country.
		/// </summary>
		public long executeUdp( )
		{
			execute(ref aP0_pActa_Folio );
			return AV137pActa_Folio ;
		}

		/// <summary>
		/// Stores the folio and hands control to SubmitImpl. Unlike execute, this method does not
		/// call initialize or ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( ref long aP0_pActa_Folio )
		{
			this.AV137pActa_Folio = aP0_pActa_Folio;
			SubmitImpl();
			aP0_pActa_Folio=this.AV137pActa_Folio;
		}

		/// <summary>
		/// Main body. It configures the service endpoint, runs the event pass over ActaEntrega,
		/// runs the enrichment pass, then sends the queued items. Any subroutine that returns with
		/// returnInSub set ends the run early through cleanup, and the send loop is then skipped.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV82year = 2024;
			// Parameter code 3 is used twice: by dpparametros to fetch the endpoint settings and
			// by cursor P00412 to read the mail flags from the Parametros table.
			AV56parCodigo = 3;
			AV63tbCountry = "CL";
			// Parameter set 3 for "CL" holds the host, base URL, port and secure flag of the
			// wsValrero endpoint.
			new dpparametros(context ).execute( AV63tbCountry,  AV56parCodigo, out  AV61sdtParametros) ;
			// Starts from the "wsValrero" location known to the context and then overrides its
			// fields from the parameter set.
			AV135location = SoapParm.getlocation(context, "wsValrero") ;
			// Host and base URL are trimmed because the parameter values can carry padding that
			// would otherwise end up in the URL.
			AV135location.Host = StringUtil.Trim( AV61sdtParametros.gxTpr_Parwsbuchost);
			AV135location.BaseUrl = StringUtil.Trim( AV61sdtParametros.gxTpr_Parwsbucbaseurl);
			// A port of 0 or less leaves the port that getlocation already supplied.
			if ( AV61sdtParametros.gxTpr_Parwsbucport > 0 )
			{
				AV135location.Port = AV61sdtParametros.gxTpr_Parwsbucport;
			}
			AV135location.Secure = AV61sdtParametros.gxTpr_Parwsbucsecure;
			AV135location.CancelOnError = 2;
			// Logs the host that all later service calls will use.
			context.StatusMessage( "Host "+StringUtil.Trim( AV61sdtParametros.gxTpr_Parwsbuchost));
			// When the secure flag is 1, TLS 1.0, 1.1 and 1.2 are enabled through
			// ServicePointManager, which affects every later connection in the process. The
			// callback accepts a server certificate only when the SSL policy reports no errors.
			if ( AV61sdtParametros.gxTpr_Parwsbucsecure == 1 )
			{
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				System.Net.ServicePointManager.ServerCertificateValidationCallback = (p0, p1, p2, p3) => p3 == System.Net.Security.SslPolicyErrors.None;
			}
			// Both flags default to "S" and are replaced by the Parametros row's values only when
			// that row exists.
			AV68ParCorreoVendedor = "S";
			AV69ParCorreoCCS = "S";
			/* Using cursor P00412 */
			pr_default.execute(0, new Object[] {AV63tbCountry, AV56parCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A755ParWSCarID = P00412_A755ParWSCarID[0];
				A29ParCodigo = P00412_A29ParCodigo[0];
				A5tbCountry = P00412_A5tbCountry[0];
				n5tbCountry = P00412_n5tbCountry[0];
				A848ParCorreoVendedor = P00412_A848ParCorreoVendedor[0];
				n848ParCorreoVendedor = P00412_n848ParCorreoVendedor[0];
				A849ParCorreoCCS = P00412_A849ParCorreoCCS[0];
				n849ParCorreoCCS = P00412_n849ParCorreoCCS[0];
				// The OV fields keep the values the flags held before this row replaced them.
				OV68ParCorreoVendedor = AV68ParCorreoVendedor;
				OV69ParCorreoCCS = AV69ParCorreoCCS;
				AV68ParCorreoVendedor = A848ParCorreoVendedor;
				AV69ParCorreoCCS = A849ParCorreoCCS;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 0 releases it before the next cursor on the same provider opens.
			pr_default.close(0);
			/* Using cursor P00413 */
			pr_default.execute(1, new Object[] {AV63tbCountry});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A5tbCountry = P00413_A5tbCountry[0];
				n5tbCountry = P00413_n5tbCountry[0];
				A656Acta_ErrorRobot = P00413_A656Acta_ErrorRobot[0];
				n656Acta_ErrorRobot = P00413_n656Acta_ErrorRobot[0];
				A383Acta_Combustible = P00413_A383Acta_Combustible[0];
				n383Acta_Combustible = P00413_n383Acta_Combustible[0];
				A405Acta_RC13_Correo = P00413_A405Acta_RC13_Correo[0];
				n405Acta_RC13_Correo = P00413_n405Acta_RC13_Correo[0];
				A18Acta_TGT_FGNR = P00413_A18Acta_TGT_FGNR[0];
				// S181 takes its VIN from AV20Acta_TGT_FGNR, so this field must be set before the
				// call.
				AV20Acta_TGT_FGNR = A18Acta_TGT_FGNR;
				// S181 sets AV138existe to 1 when ActaEntrega_EV holds at least one event for this
				// VIN, and to 0 otherwise.
				S181( ) ;
				// If a subroutine leaves returnInSub true, the open cursor is closed and the run
				// ends before any items are sent.
				if ( returnInSub )
				{
					pr_default.close(1);
					this.cleanup();
					if (true) return;
				}
				// Rows with logged events get Acta_Combustible 8. Other rows are written back with
				// the value and null flag they were read with.
				if ( AV138existe == 1 )
				{
					A383Acta_Combustible = 8;
					n383Acta_Combustible = false;
				}
				/* Using cursor P00414 */
				pr_default.execute(2, new Object[] {n383Acta_Combustible, A383Acta_Combustible, A18Acta_TGT_FGNR});
				pr_default.close(2);
				// Marks ActaEntrega as changed in the provider's smart cache so that later reads
				// do not reuse cached results from before the update.
				pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Items queued for sending in the second pass. A row is added once per visit, so a row
			// is queued at most once per run.
			AV131sdtActasPorEnviar = new GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem>( context, "SDTActasPorEnviarItem", "ActaEntrega_WEB") ;
			// These values feed conditional_P00415, which builds the WHERE clause of cursor 3.
			// Their order must match that method's parameter list: folio, row folio, country, row
			// country, error text, fuel value.
			pr_default.dynParam(3, new Object[]{ new Object[]{
			                                     AV137pActa_Folio ,
			                                     A374Acta_Folio ,
			                                     AV63tbCountry ,
			                                     A5tbCountry ,
			                                     A656Acta_ErrorRobot ,
			                                     A383Acta_Combustible } ,
			                                     new int[]{
			                                     4, 4, 10, 10, 10, 2, 10
			                                     }
			});
			/* Using cursor P00415 */
			pr_default.execute(3, new Object[] {AV63tbCountry, AV137pActa_Folio});
			// Main pass over the selected ActaEntrega rows, locked with UPDLOCK. Each row goes
			// through the optional vehicle fill, the customer fill or direct queueing, and then
			// one full write-back.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A5tbCountry = P00415_A5tbCountry[0];
				n5tbCountry = P00415_n5tbCountry[0];
				A656Acta_ErrorRobot = P00415_A656Acta_ErrorRobot[0];
				n656Acta_ErrorRobot = P00415_n656Acta_ErrorRobot[0];
				A383Acta_Combustible = P00415_A383Acta_Combustible[0];
				n383Acta_Combustible = P00415_n383Acta_Combustible[0];
				A374Acta_Folio = P00415_A374Acta_Folio[0];
				n374Acta_Folio = P00415_n374Acta_Folio[0];
				A18Acta_TGT_FGNR = P00415_A18Acta_TGT_FGNR[0];
				A344Acta_TGT_FABFAB = P00415_A344Acta_TGT_FABFAB[0];
				n344Acta_TGT_FABFAB = P00415_n344Acta_TGT_FABFAB[0];
				A345Acta_TGT_FZGKOMM = P00415_A345Acta_TGT_FZGKOMM[0];
				n345Acta_TGT_FZGKOMM = P00415_n345Acta_TGT_FZGKOMM[0];
				A346Acta_TGT_MODELL = P00415_A346Acta_TGT_MODELL[0];
				n346Acta_TGT_MODELL = P00415_n346Acta_TGT_MODELL[0];
				A347Acta_TGT_MODBEZ = P00415_A347Acta_TGT_MODBEZ[0];
				n347Acta_TGT_MODBEZ = P00415_n347Acta_TGT_MODBEZ[0];
				A348Acta_TGT_MJGI = P00415_A348Acta_TGT_MJGI[0];
				n348Acta_TGT_MJGI = P00415_n348Acta_TGT_MJGI[0];
				A349Acta_TGT_GARDAT = P00415_A349Acta_TGT_GARDAT[0];
				n349Acta_TGT_GARDAT = P00415_n349Acta_TGT_GARDAT[0];
				A350Acta_TGT_Color = P00415_A350Acta_TGT_Color[0];
				n350Acta_TGT_Color = P00415_n350Acta_TGT_Color[0];
				A351Acta_TGT_TSNR = P00415_A351Acta_TGT_TSNR[0];
				n351Acta_TGT_TSNR = P00415_n351Acta_TGT_TSNR[0];
				A352Acta_TGT_STAT = P00415_A352Acta_TGT_STAT[0];
				n352Acta_TGT_STAT = P00415_n352Acta_TGT_STAT[0];
				A353Acta_TGT_HDL = P00415_A353Acta_TGT_HDL[0];
				n353Acta_TGT_HDL = P00415_n353Acta_TGT_HDL[0];
				A354Acta_TGT_AGENT = P00415_A354Acta_TGT_AGENT[0];
				n354Acta_TGT_AGENT = P00415_n354Acta_TGT_AGENT[0];
				A906Acta_TGT_MGTMG = P00415_A906Acta_TGT_MGTMG[0];
				n906Acta_TGT_MGTMG = P00415_n906Acta_TGT_MGTMG[0];
				A355Acta_TGT_FAKNR = P00415_A355Acta_TGT_FAKNR[0];
				n355Acta_TGT_FAKNR = P00415_n355Acta_TGT_FAKNR[0];
				A356Acta_TGT_FAKTKZ = P00415_A356Acta_TGT_FAKTKZ[0];
				n356Acta_TGT_FAKTKZ = P00415_n356Acta_TGT_FAKTKZ[0];
				A669Acta_TGT_FZGART = P00415_A669Acta_TGT_FZGART[0];
				n669Acta_TGT_FZGART = P00415_n669Acta_TGT_FZGART[0];
				A889Acta_TGT_VFABFAB = P00415_A889Acta_TGT_VFABFAB[0];
				n889Acta_TGT_VFABFAB = P00415_n889Acta_TGT_VFABFAB[0];
				A888Acta_TGT_FZGJAHR = P00415_A888Acta_TGT_FZGJAHR[0];
				n888Acta_TGT_FZGJAHR = P00415_n888Acta_TGT_FZGJAHR[0];
				A646Acta_TGT_Fecha = P00415_A646Acta_TGT_Fecha[0];
				n646Acta_TGT_Fecha = P00415_n646Acta_TGT_Fecha[0];
				A647Acta_TGT_Hora = P00415_A647Acta_TGT_Hora[0];
				n647Acta_TGT_Hora = P00415_n647Acta_TGT_Hora[0];
				A357Acta_CEDT_HDL = P00415_A357Acta_CEDT_HDL[0];
				n357Acta_CEDT_HDL = P00415_n357Acta_CEDT_HDL[0];
				A670Acta_TVDescripcion = P00415_A670Acta_TVDescripcion[0];
				n670Acta_TVDescripcion = P00415_n670Acta_TVDescripcion[0];
				A358Acta_CEDT_NroFactura = P00415_A358Acta_CEDT_NroFactura[0];
				n358Acta_CEDT_NroFactura = P00415_n358Acta_CEDT_NroFactura[0];
				A359Acta_CEDT_FchFactura = P00415_A359Acta_CEDT_FchFactura[0];
				n359Acta_CEDT_FchFactura = P00415_n359Acta_CEDT_FchFactura[0];
				A406Acta_SCL_NroGuia = P00415_A406Acta_SCL_NroGuia[0];
				n406Acta_SCL_NroGuia = P00415_n406Acta_SCL_NroGuia[0];
				A407Acta_SCL_FechaGuia = P00415_A407Acta_SCL_FechaGuia[0];
				n407Acta_SCL_FechaGuia = P00415_n407Acta_SCL_FechaGuia[0];
				A408Acta_SCL_Agendamiento = P00415_A408Acta_SCL_Agendamiento[0];
				n408Acta_SCL_Agendamiento = P00415_n408Acta_SCL_Agendamiento[0];
				A379Acta_Ixvalio = P00415_A379Acta_Ixvalio[0];
				n379Acta_Ixvalio = P00415_n379Acta_Ixvalio[0];
				A680Acta_GarantiaExtendida = P00415_A680Acta_GarantiaExtendida[0];
				n680Acta_GarantiaExtendida = P00415_n680Acta_GarantiaExtendida[0];
				A887Acta_Mantencion = P00415_A887Acta_Mantencion[0];
				n887Acta_Mantencion = P00415_n887Acta_Mantencion[0];
				A911Acta_Pintura = P00415_A911Acta_Pintura[0];
				n911Acta_Pintura = P00415_n911Acta_Pintura[0];
				A405Acta_RC13_Correo = P00415_A405Acta_RC13_Correo[0];
				n405Acta_RC13_Correo = P00415_n405Acta_RC13_Correo[0];
				A360Acta_R13_IdCliente = P00415_A360Acta_R13_IdCliente[0];
				n360Acta_R13_IdCliente = P00415_n360Acta_R13_IdCliente[0];
				A361Acta_R13_NroCliente = P00415_A361Acta_R13_NroCliente[0];
				n361Acta_R13_NroCliente = P00415_n361Acta_R13_NroCliente[0];
				A362Acta_R13_Nombres = P00415_A362Acta_R13_Nombres[0];
				n362Acta_R13_Nombres = P00415_n362Acta_R13_Nombres[0];
				A363Acta_R13_Apellidos = P00415_A363Acta_R13_Apellidos[0];
				n363Acta_R13_Apellidos = P00415_n363Acta_R13_Apellidos[0];
				A364Acta_R13_Direccion = P00415_A364Acta_R13_Direccion[0];
				n364Acta_R13_Direccion = P00415_n364Acta_R13_Direccion[0];
				A365Acta_R13_Ciudad = P00415_A365Acta_R13_Ciudad[0];
				n365Acta_R13_Ciudad = P00415_n365Acta_R13_Ciudad[0];
				A366Acta_R13_ComunaId = P00415_A366Acta_R13_ComunaId[0];
				n366Acta_R13_ComunaId = P00415_n366Acta_R13_ComunaId[0];
				A367Acta_R13_ComunaNombre = P00415_A367Acta_R13_ComunaNombre[0];
				n367Acta_R13_ComunaNombre = P00415_n367Acta_R13_ComunaNombre[0];
				A654Acta_R13_ComunaCarlos = P00415_A654Acta_R13_ComunaCarlos[0];
				n654Acta_R13_ComunaCarlos = P00415_n654Acta_R13_ComunaCarlos[0];
				A368Acta_R13_Tratamiento = P00415_A368Acta_R13_Tratamiento[0];
				n368Acta_R13_Tratamiento = P00415_n368Acta_R13_Tratamiento[0];
				A369Acta_R13_CPostal = P00415_A369Acta_R13_CPostal[0];
				n369Acta_R13_CPostal = P00415_n369Acta_R13_CPostal[0];
				A370Acta_R13_Vendedor = P00415_A370Acta_R13_Vendedor[0];
				n370Acta_R13_Vendedor = P00415_n370Acta_R13_Vendedor[0];
				A371Acta_R13_Celular = P00415_A371Acta_R13_Celular[0];
				n371Acta_R13_Celular = P00415_n371Acta_R13_Celular[0];
				A372Acta_R13_Telefono = P00415_A372Acta_R13_Telefono[0];
				n372Acta_R13_Telefono = P00415_n372Acta_R13_Telefono[0];
				A373Acta_R13_Correo = P00415_A373Acta_R13_Correo[0];
				n373Acta_R13_Correo = P00415_n373Acta_R13_Correo[0];
				A392Acta_RC13_IdCliente = P00415_A392Acta_RC13_IdCliente[0];
				n392Acta_RC13_IdCliente = P00415_n392Acta_RC13_IdCliente[0];
				A393Acta_RC13_NroCliente = P00415_A393Acta_RC13_NroCliente[0];
				n393Acta_RC13_NroCliente = P00415_n393Acta_RC13_NroCliente[0];
				A394Acta_RC13_Nombres = P00415_A394Acta_RC13_Nombres[0];
				n394Acta_RC13_Nombres = P00415_n394Acta_RC13_Nombres[0];
				A395Acta_RC13_Apellidos = P00415_A395Acta_RC13_Apellidos[0];
				n395Acta_RC13_Apellidos = P00415_n395Acta_RC13_Apellidos[0];
				A396Acta_RC13_Direccion = P00415_A396Acta_RC13_Direccion[0];
				n396Acta_RC13_Direccion = P00415_n396Acta_RC13_Direccion[0];
				A397Acta_RC13_Ciudad = P00415_A397Acta_RC13_Ciudad[0];
				n397Acta_RC13_Ciudad = P00415_n397Acta_RC13_Ciudad[0];
				A398Acta_RC13_ComunaId = P00415_A398Acta_RC13_ComunaId[0];
				n398Acta_RC13_ComunaId = P00415_n398Acta_RC13_ComunaId[0];
				A399Acta_RC13_ComunaNombre = P00415_A399Acta_RC13_ComunaNombre[0];
				n399Acta_RC13_ComunaNombre = P00415_n399Acta_RC13_ComunaNombre[0];
				A655Acta_RC13_ComunaCarlos = P00415_A655Acta_RC13_ComunaCarlos[0];
				n655Acta_RC13_ComunaCarlos = P00415_n655Acta_RC13_ComunaCarlos[0];
				A400Acta_RC13_Tratamiento = P00415_A400Acta_RC13_Tratamiento[0];
				n400Acta_RC13_Tratamiento = P00415_n400Acta_RC13_Tratamiento[0];
				A401Acta_RC13_CPostal = P00415_A401Acta_RC13_CPostal[0];
				n401Acta_RC13_CPostal = P00415_n401Acta_RC13_CPostal[0];
				A402Acta_RC13_Vendedor = P00415_A402Acta_RC13_Vendedor[0];
				n402Acta_RC13_Vendedor = P00415_n402Acta_RC13_Vendedor[0];
				A403Acta_RC13_Celular = P00415_A403Acta_RC13_Celular[0];
				n403Acta_RC13_Celular = P00415_n403Acta_RC13_Celular[0];
				A404Acta_RC13_Telefono = P00415_A404Acta_RC13_Telefono[0];
				n404Acta_RC13_Telefono = P00415_n404Acta_RC13_Telefono[0];
				A387Acta_ContactoCorreo = P00415_A387Acta_ContactoCorreo[0];
				n387Acta_ContactoCorreo = P00415_n387Acta_ContactoCorreo[0];
				A386Acta_ContactoNombre = P00415_A386Acta_ContactoNombre[0];
				n386Acta_ContactoNombre = P00415_n386Acta_ContactoNombre[0];
				AV8acta_folio = A374Acta_Folio;
				// AV20Acta_TGT_FGNR is the key for every lookup the subroutines make for this row:
				// R14, AUTOS1, DTE, Schedule and events.
				AV20Acta_TGT_FGNR = A18Acta_TGT_FGNR;
				// Vehicle, invoice and dispatch fields are filled only while Acta_TGT_FABFAB is
				// blank. Rows that already have it keep their stored vehicle data.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( A344Acta_TGT_FABFAB))) )
				{
					// S161 reads the VIN's R14 row first, as S121 takes its dealer and agent.
					S161( ) ;
					if ( returnInSub )
					{
						pr_default.close(3);
						this.cleanup();
						if (true) return;
					}
					// S121 reads the VIN from AUTOS1 and leaves its results in the AV…Acta_TGT_*
					// fields. When the VIN is not found, AV19Acta_tgt_faBFAB stays empty.
					S121( ) ;
					if ( returnInSub )
					{
						pr_default.close(3);
						this.cleanup();
						if (true) return;
					}
					// The fields are copied only when AUTOS1 had the VIN. Otherwise the row's
					// vehicle fields stay as read and are written back unchanged.
					if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV19Acta_tgt_faBFAB))) ) )
					{
						// Each value is paired with its null flag set to false, so P00416 writes a
						// real value rather than NULL.
						A344Acta_TGT_FABFAB = AV19Acta_tgt_faBFAB;
						n344Acta_TGT_FABFAB = false;
						A345Acta_TGT_FZGKOMM = AV21acta_TGT_FZGKOMM;
						n345Acta_TGT_FZGKOMM = false;
						A346Acta_TGT_MODELL = AV24Acta_TGT_MODELL;
						n346Acta_TGT_MODELL = false;
						A347Acta_TGT_MODBEZ = AV101Acta_TGT_MODBEZ;
						n347Acta_TGT_MODBEZ = false;
						A348Acta_TGT_MJGI = AV23Acta_TGT_MJGI;
						n348Acta_TGT_MJGI = false;
						A349Acta_TGT_GARDAT = AV102Acta_TGT_GARDAT;
						n349Acta_TGT_GARDAT = false;
						A350Acta_TGT_Color = AV103Acta_TGT_Color;
						n350Acta_TGT_Color = false;
						A351Acta_TGT_TSNR = AV104Acta_TGT_TSNR;
						n351Acta_TGT_TSNR = false;
						A352Acta_TGT_STAT = AV105Acta_TGT_STAT;
						n352Acta_TGT_STAT = false;
						A353Acta_TGT_HDL = AV22Acta_TGT_HDL;
						n353Acta_TGT_HDL = false;
						A354Acta_TGT_AGENT = AV106Acta_TGT_AGENT;
						n354Acta_TGT_AGENT = false;
						A906Acta_TGT_MGTMG = AV107Acta_TGT_MGTMG;
						n906Acta_TGT_MGTMG = false;
						A355Acta_TGT_FAKNR = AV108Acta_TGT_FAKNR;
						n355Acta_TGT_FAKNR = false;
						A356Acta_TGT_FAKTKZ = AV109Acta_TGT_FAKTKZ;
						n356Acta_TGT_FAKTKZ = false;
						A669Acta_TGT_FZGART = AV110Acta_TGT_FZGART;
						n669Acta_TGT_FZGART = false;
						A889Acta_TGT_VFABFAB = AV111Acta_TGT_VFABFAB;
						n889Acta_TGT_VFABFAB = false;
						A888Acta_TGT_FZGJAHR = AV112Acta_TGT_FZGJAHR;
						n888Acta_TGT_FZGJAHR = false;
						// Fecha and Hora take the run's date and time, captured once in
						// initialize, so every row filled in this run gets the same stamp.
						A646Acta_TGT_Fecha = Gx_date;
						n646Acta_TGT_Fecha = false;
						A647Acta_TGT_Hora = Gx_time;
						n647Acta_TGT_Hora = false;
						A357Acta_CEDT_HDL = AV113Acta_CEDT_HDL;
						n357Acta_CEDT_HDL = false;
						A670Acta_TVDescripcion = AV114Acta_TVDescripcion;
						n670Acta_TVDescripcion = false;
						A358Acta_CEDT_NroFactura = AV115Acta_CEDT_NroFactura;
						n358Acta_CEDT_NroFactura = false;
						A359Acta_CEDT_FchFactura = AV116Acta_CEDT_FchFactura;
						n359Acta_CEDT_FchFactura = false;
						A406Acta_SCL_NroGuia = AV117Acta_SCL_NroGuia;
						n406Acta_SCL_NroGuia = false;
						A407Acta_SCL_FechaGuia = AV118Acta_SCL_FechaGuia;
						n407Acta_SCL_FechaGuia = false;
						A408Acta_SCL_Agendamiento = AV119Acta_SCL_Agendamiento;
						n408Acta_SCL_Agendamiento = false;
						A379Acta_Ixvalio = AV120Acta_Ixvalio;
						n379Acta_Ixvalio = false;
						// S111 looks up the guarantee model for the filled vehicle and uses
						// AV19Acta_tgt_faBFAB and AV24Acta_TGT_MODELL as S121 just left them.
						S111( ) ;
						if ( returnInSub )
						{
							pr_default.close(3);
							this.cleanup();
							if (true) return;
						}
						A680Acta_GarantiaExtendida = AV45GtiaTexto;
						n680Acta_GarantiaExtendida = false;
						A887Acta_Mantencion = AV77GtiaTexto2;
						n887Acta_Mantencion = false;
						A911Acta_Pintura = AV80GtiaTexto3;
						n911Acta_Pintura = false;
					}
				}
				// A row without a stored customer email tries to get one from R14. A row that
				// already has one is queued directly in the else branch.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo))) )
				{
					// Logs the folio of each row that arrives without an email.
					this.context.StatusMessage( "Sin Correo Acta "+StringUtil.Trim( StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0)));
					// S161 clears all of its outputs before reading, so the values used below
					// belong to this row's VIN even if S161 already ran for the vehicle fill.
					S161( ) ;
					if ( returnInSub )
					{
						pr_default.close(3);
						this.cleanup();
						if (true) return;
					}
					// Only an email found in R14 (or replaced from ValreRo) lets the customer
					// fields be overwritten and the row be queued. Without one the row is written
					// back as read and nothing is sent for it.
					if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV86Acta_R13_Correo))) ) )
					{
						// "--" is removed anywhere in the value, so "--ABC" becomes "ABC". Only
						// the ID, number, names, surnames and address are cleaned this way.
						A360Acta_R13_IdCliente = StringUtil.StringReplace( AV88Acta_R13_IdCliente, "--", "");
						n360Acta_R13_IdCliente = false;
						A361Acta_R13_NroCliente = StringUtil.StringReplace( AV89Acta_R13_NroCliente, "--", "");
						n361Acta_R13_NroCliente = false;
						A362Acta_R13_Nombres = StringUtil.StringReplace( AV90Acta_R13_Nombres, "--", "");
						n362Acta_R13_Nombres = false;
						A363Acta_R13_Apellidos = StringUtil.StringReplace( AV91Acta_R13_Apellidos, "--", "");
						n363Acta_R13_Apellidos = false;
						A364Acta_R13_Direccion = StringUtil.StringReplace( AV92Acta_R13_Direccion, "--", "");
						n364Acta_R13_Direccion = false;
						// City, comuna, treatment, seller and phone fields are copied as S161 left
						// them, without the "--" removal.
						A365Acta_R13_Ciudad = AV93Acta_R13_Ciudad;
						n365Acta_R13_Ciudad = false;
						A366Acta_R13_ComunaId = AV94Acta_R13_ComunaId;
						n366Acta_R13_ComunaId = false;
						A367Acta_R13_ComunaNombre = AV95Acta_R13_ComunaNombre;
						n367Acta_R13_ComunaNombre = false;
						A654Acta_R13_ComunaCarlos = AV96Acta_R13_ComunaCarlos;
						n654Acta_R13_ComunaCarlos = false;
						A368Acta_R13_Tratamiento = AV97Acta_R13_Tratamiento;
						n368Acta_R13_Tratamiento = false;
						// The postal code is always written as empty on this path.
						A369Acta_R13_CPostal = "";
						n369Acta_R13_CPostal = false;
						A370Acta_R13_Vendedor = AV98Acta_R13_Vendedor;
						n370Acta_R13_Vendedor = false;
						A371Acta_R13_Celular = AV99Acta_R13_Celular;
						n371Acta_R13_Celular = false;
						A372Acta_R13_Telefono = AV100Acta_R13_Telefono;
						n372Acta_R13_Telefono = false;
						A373Acta_R13_Correo = AV86Acta_R13_Correo;
						n373Acta_R13_Correo = false;
						// The RC13 group receives the same values as the R13 group, so after this
						// branch both customer groups match.
						A392Acta_RC13_IdCliente = StringUtil.StringReplace( AV88Acta_R13_IdCliente, "--", "");
						n392Acta_RC13_IdCliente = false;
						A393Acta_RC13_NroCliente = StringUtil.StringReplace( AV89Acta_R13_NroCliente, "--", "");
						n393Acta_RC13_NroCliente = false;
						A394Acta_RC13_Nombres = StringUtil.StringReplace( AV90Acta_R13_Nombres, "--", "");
						n394Acta_RC13_Nombres = false;
						A395Acta_RC13_Apellidos = StringUtil.StringReplace( AV91Acta_R13_Apellidos, "--", "");
						n395Acta_RC13_Apellidos = false;
						A396Acta_RC13_Direccion = StringUtil.StringReplace( AV92Acta_R13_Direccion, "--", "");
						n396Acta_RC13_Direccion = false;
						A397Acta_RC13_Ciudad = AV93Acta_R13_Ciudad;
						n397Acta_RC13_Ciudad = false;
						A398Acta_RC13_ComunaId = AV94Acta_R13_ComunaId;
						n398Acta_RC13_ComunaId = false;
						A399Acta_RC13_ComunaNombre = AV95Acta_R13_ComunaNombre;
						n399Acta_RC13_ComunaNombre = false;
						A655Acta_RC13_ComunaCarlos = AV96Acta_R13_ComunaCarlos;
						n655Acta_RC13_ComunaCarlos = false;
						A400Acta_RC13_Tratamiento = AV97Acta_R13_Tratamiento;
						n400Acta_RC13_Tratamiento = false;
						A401Acta_RC13_CPostal = "";
						n401Acta_RC13_CPostal = false;
						A402Acta_RC13_Vendedor = AV98Acta_R13_Vendedor;
						n402Acta_RC13_Vendedor = false;
						A403Acta_RC13_Celular = AV99Acta_R13_Celular;
						n403Acta_RC13_Celular = false;
						A404Acta_RC13_Telefono = AV100Acta_R13_Telefono;
						n404Acta_RC13_Telefono = false;
						A405Acta_RC13_Correo = AV86Acta_R13_Correo;
						n405Acta_RC13_Correo = false;
						// A new item object is created for each row, so queued entries do not
						// share state. Acta_ContactoNombre travels in the Opc field and becomes
						// the last argument of the service call.
						AV132itemActas = new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(context);
						AV132itemActas.gxTpr_Acta_folio = A374Acta_Folio;
						AV132itemActas.gxTpr_Actacorreode = StringUtil.Trim( A387Acta_ContactoCorreo);
						AV132itemActas.gxTpr_Acta_tgt_fgnr = A18Acta_TGT_FGNR;
						AV132itemActas.gxTpr_Opc = StringUtil.Trim( A386Acta_ContactoNombre);
						AV131sdtActasPorEnviar.Add(AV132itemActas, 0);
					}
				}
				else
				{
					// Rows that already have an email are queued with the same four fields and no
					// customer lookup.
					AV132itemActas = new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(context);
					AV132itemActas.gxTpr_Acta_folio = A374Acta_Folio;
					AV132itemActas.gxTpr_Actacorreode = StringUtil.Trim( A387Acta_ContactoCorreo);
					AV132itemActas.gxTpr_Acta_tgt_fgnr = A18Acta_TGT_FGNR;
					AV132itemActas.gxTpr_Opc = StringUtil.Trim( A386Acta_ContactoNombre);
					AV131sdtActasPorEnviar.Add(AV132itemActas, 0);
					// Logs the folio of each row queued directly.
					this.context.StatusMessage( "Correo Acta "+StringUtil.Trim( StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0)));
				}
				/* Using cursor P00416 */
				pr_default.execute(4, new Object[] {n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n349Acta_TGT_GARDAT, A349Acta_TGT_GARDAT, n350Acta_TGT_Color, A350Acta_TGT_Color, n351Acta_TGT_TSNR, A351Acta_TGT_TSNR, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n906Acta_TGT_MGTMG, A906Acta_TGT_MGTMG, n355Acta_TGT_FAKNR, A355Acta_TGT_FAKNR, n356Acta_TGT_FAKTKZ, A356Acta_TGT_FAKTKZ, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n889Acta_TGT_VFABFAB, A889Acta_TGT_VFABFAB, n888Acta_TGT_FZGJAHR, A888Acta_TGT_FZGJAHR, n646Acta_TGT_Fecha, A646Acta_TGT_Fecha, n647Acta_TGT_Hora, A647Acta_TGT_Hora, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n406Acta_SCL_NroGuia, A406Acta_SCL_NroGuia, n407Acta_SCL_FechaGuia, A407Acta_SCL_FechaGuia, n408Acta_SCL_Agendamiento, A408Acta_SCL_Agendamiento, n379Acta_Ixvalio, A379Acta_Ixvalio, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n911Acta_Pintura, A911Acta_Pintura, n405Acta_RC13_Correo, A405Acta_RC13_Correo, n360Acta_R13_IdCliente, A360Acta_R13_IdCliente, n361Acta_R13_NroCliente, A361Acta_R13_NroCliente, n362Acta_R13_Nombres, A362Acta_R13_Nombres, n363Acta_R13_Apellidos, A363Acta_R13_Apellidos, n364Acta_R13_Direccion, A364Acta_R13_Direccion, n365Acta_R13_Ciudad, A365Acta_R13_Ciudad, n366Acta_R13_ComunaId, A366Acta_R13_ComunaId, n367Acta_R13_ComunaNombre, A367Acta_R13_ComunaNombre, n654Acta_R13_ComunaCarlos, A654Acta_R13_ComunaCarlos, n368Acta_R13_Tratamiento, A368Acta_R13_Tratamiento, n369Acta_R13_CPostal, A369Acta_R13_CPostal, n370Acta_R13_Vendedor, A370Acta_R13_Vendedor, n371Acta_R13_Celular, A371Acta_R13_Celular, n372Acta_R13_Telefono, A372Acta_R13_Telefono, n373Acta_R13_Correo, A373Acta_R13_Correo, n392Acta_RC13_IdCliente, A392Acta_RC13_IdCliente, n393Acta_RC13_NroCliente, A393Acta_RC13_NroCliente, n394Acta_RC13_Nombres, A394Acta_RC13_Nombres, n395Acta_RC13_Apellidos, A395Acta_RC13_Apellidos, n396Acta_RC13_Direccion, A396Acta_RC13_Direccion, n397Acta_RC13_Ciudad, A397Acta_RC13_Ciudad, n398Acta_RC13_ComunaId, A398Acta_RC13_ComunaId, n399Acta_RC13_ComunaNombre, A399Acta_RC13_ComunaNombre, n655Acta_RC13_ComunaCarlos, A655Acta_RC13_ComunaCarlos, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n401Acta_RC13_CPostal, A401Acta_RC13_CPostal, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor, n403Acta_RC13_Celular, A403Acta_RC13_Celular, n404Acta_RC13_Telefono, A404Acta_RC13_Telefono, A18Acta_TGT_FGNR});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
				// Moves the locked main cursor to the next row after its update is done.
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Second pass: one service call per queued item, in the order the rows were visited.
			// The collection is 1-based, so the index runs from 1 to Count.
			AV132itemActas = new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(context);
			AV144GXV1 = 1;
			while ( AV144GXV1 <= AV131sdtActasPorEnviar.Count )
			{
				AV132itemActas = ((SdtSDTActasPorEnviar_SDTActasPorEnviarItem)AV131sdtActasPorEnviar.Item(AV144GXV1));
				// The folio is stored as int here and widened back to long for the call.
				AV133CorreoFolioActa = (int)(AV132itemActas.gxTpr_Acta_folio);
				AV85CorreoVIN = AV132itemActas.gxTpr_Acta_tgt_fgnr;
				AV84CorreoDe = AV132itemActas.gxTpr_Actacorreode;
				AV145Op = AV132itemActas.gxTpr_Opc;
				// Logs folio and VIN before each call so that a failure can be matched to its row.
				this.context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV133CorreoFolioActa), 9, 0))+" "+StringUtil.Trim( AV85CorreoVIN));
				// Calls the service with folio, VIN, contact email, the fixed text "Sistema" and
				// the contact name. The service's reply string is kept in Gx_msg.
				Gx_msg = AV134wsvalrero.execute(  (long)(AV133CorreoFolioActa),  AV85CorreoVIN,  AV84CorreoDe,  "Sistema",  AV145Op) ;
				// The SOAP error code has to be read right after the call, before anything else
				// can change the context's error state.
				AV136Nro = this.context.GetSoapErr();
				if ( AV136Nro != 0 )
				{
					// The error code picks the message: -20007 gives the unknown-location text,
					// any positive code gives a generic text with the context's error message, and
					// any other negative code gives the host and the code. For example, -5 is
					// logged as "Error from unknown host to set a web service:" + host + the code
					// formatted in a 6-wide field.
					if ( AV136Nro == -20007 )
					{
						AV41error = "Unknown error to set a web service, unknown location:" + AV135location.Host + StringUtil.NewLine( ) + this.context.GetSoapErrMsg();
					}
					else if ( AV136Nro > 0 )
					{
						AV41error = "Unknown error to set a web service:" + AV135location.Host + StringUtil.NewLine( ) + this.context.GetSoapErrMsg();
					}
					else
					{
						AV41error = "Error from unknown host to set a web service:" + AV135location.Host + " " + StringUtil.Str( (decimal)(AV136Nro), 6, 0);
					}
					this.context.StatusMessage( "Sistema:"+AV41error);
				}
				else
				{
					// On success the service's own reply is logged.
					this.context.StatusMessage( "Sistema:"+Gx_msg);
				}
				// A failed call does not stop the loop. Every queued item is attempted.
				AV144GXV1 = (int)(AV144GXV1+1);
			}
			// Runs once after the send loop. cleanup closes the cursors and ends the application.
			this.cleanup();
		}

		/// <summary>
		/// Looks up the first GarantiaModelo row for the country whose model matches both the
		/// filled FABFAB pattern and AV24Acta_TGT_MODELL. It stores the two attachment values in
		/// the web session under "adj2" and "adj3". When no row matches, the session keys are left
		/// as they were.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00417 */
			pr_default.execute(5, new Object[] {AV19Acta_tgt_faBFAB, AV63tbCountry, AV24Acta_TGT_MODELL});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A679GtiaModelo = P00417_A679GtiaModelo[0];
				A21MarcaCodigo = P00417_A21MarcaCodigo[0];
				A5tbCountry = P00417_A5tbCountry[0];
				n5tbCountry = P00417_n5tbCountry[0];
				A681GtiaAdjunto = P00417_A681GtiaAdjunto[0];
				n681GtiaAdjunto = P00417_n681GtiaAdjunto[0];
				A873GtiaAdjunto2 = P00417_A873GtiaAdjunto2[0];
				n873GtiaAdjunto2 = P00417_n873GtiaAdjunto2[0];
				// Each value is formatted as a one-character string.
				AV67WebSession.Set("adj2", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
				AV67WebSession.Set("adj3", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the vehicle from AUTOS1 in the SytaVia store and fills the AV…Acta_TGT_* and
		/// invoice/dispatch fields through S136, S146 and S156. Every matching row is processed, so
		/// with several AUTOS1 rows for one VIN the last row's values remain.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			// Clearing this first lets the caller treat an empty AV19Acta_tgt_faBFAB as "VIN not
			// found".
			AV19Acta_tgt_faBFAB = "";
			/* Using cursor P00418 */
			pr_sytavia.execute(0, new Object[] {AV20Acta_TGT_FGNR});
			while ( (pr_sytavia.getStatus(0) != 101) )
			{
				A2FGNR = P00418_A2FGNR[0];
				A127FZGART = P00418_A127FZGART[0];
				n127FZGART = P00418_n127FZGART[0];
				A162FAKNR = P00418_A162FAKNR[0];
				n162FAKNR = P00418_n162FAKNR[0];
				A161FAKDAT = P00418_A161FAKDAT[0];
				n161FAKDAT = P00418_n161FAKDAT[0];
				A132HDL = P00418_A132HDL[0];
				n132HDL = P00418_n132HDL[0];
				A893VFABFAB = P00418_A893VFABFAB[0];
				n893VFABFAB = P00418_n893VFABFAB[0];
				A4FABFAB = P00418_A4FABFAB[0];
				n4FABFAB = P00418_n4FABFAB[0];
				A1FZGKOMM = P00418_A1FZGKOMM[0];
				A104MODELL = P00418_A104MODELL[0];
				n104MODELL = P00418_n104MODELL[0];
				A105MODBEZ = P00418_A105MODBEZ[0];
				n105MODBEZ = P00418_n105MODBEZ[0];
				A236FZAMJCOM = P00418_A236FZAMJCOM[0];
				n236FZAMJCOM = P00418_n236FZAMJCOM[0];
				A155GARDAT = P00418_A155GARDAT[0];
				n155GARDAT = P00418_n155GARDAT[0];
				A225FARBBEZEICHNUNG = P00418_A225FARBBEZEICHNUNG[0];
				n225FARBBEZEICHNUNG = P00418_n225FARBBEZEICHNUNG[0];
				A154TSNR = P00418_A154TSNR[0];
				n154TSNR = P00418_n154TSNR[0];
				A110STAT = P00418_A110STAT[0];
				n110STAT = P00418_n110STAT[0];
				A106MGTMG = P00418_A106MGTMG[0];
				n106MGTMG = P00418_n106MGTMG[0];
				A126FAKTKZ = P00418_A126FAKTKZ[0];
				n126FAKTKZ = P00418_n126FAKTKZ[0];
				A101FZGJAHR = P00418_A101FZGJAHR[0];
				n101FZGJAHR = P00418_n101FZGJAHR[0];
				A5tbCountry = P00418_A5tbCountry[0];
				n5tbCountry = P00418_n5tbCountry[0];
				// The vehicle type code becomes the key for the S156 description lookup.
				AV121TVCodigo = A127FZGART;
				// Invoice and dispatch outputs are reset for each AUTOS1 row, so values from an
				// earlier row or record cannot leak into this one.
				AV115Acta_CEDT_NroFactura = 0;
				AV116Acta_CEDT_FchFactura = DateTime.MinValue;
				AV113Acta_CEDT_HDL = 0;
				AV117Acta_SCL_NroGuia = 0;
				AV118Acta_SCL_FechaGuia = DateTime.MinValue;
				AV119Acta_SCL_Agendamiento = "";
				// AV63tbCountry is set to "CL" in both initialize and ExecutePrivate and never
				// changes, so this block always runs in this procedure.
				if ( StringUtil.StrCmp(AV63tbCountry, "CL") == 0 )
				{
					// With no FAKNR in AUTOS1, S136 searches the DTE table in Finanzas. Otherwise
					// FAKNR is parsed as a number, so "00123" gives 123, and HDL is parsed the
					// same way.
					if ( (String.IsNullOrEmpty(StringUtil.RTrim( A162FAKNR))) )
					{
						S136( ) ;
						if ( returnInSub )
						{
							pr_sytavia.close(0);
							returnInSub = true;
							if (true) return;
						}
					}
					else
					{
						AV115Acta_CEDT_NroFactura = (long)(Math.Round(NumberUtil.Val( A162FAKNR, "."), 18, MidpointRounding.ToEven));
						AV116Acta_CEDT_FchFactura = A161FAKDAT;
						AV113Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A132HDL, "."), 18, MidpointRounding.ToEven));
					}
					// S146 always runs for "CL" and replaces the dispatch fields that were reset
					// above.
					S146( ) ;
					if ( returnInSub )
					{
						pr_sytavia.close(0);
						returnInSub = true;
						if (true) return;
					}
				}
				// S156 runs for every row, whatever the country, and fills AV124TVDescripcion.
				S156( ) ;
				if ( returnInSub )
				{
					pr_sytavia.close(0);
					returnInSub = true;
					if (true) return;
				}
				// When VFABFAB is not blank and differs from FABFAB, the two are swapped. With
				// FABFAB "A1" and VFABFAB "B2", the record gets FABFAB "B2" and VFABFAB "A1". When
				// they are equal or VFABFAB is blank, FABFAB stays the main value.
				if ( ( StringUtil.StrCmp(A4FABFAB, A893VFABFAB) != 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( A893VFABFAB))) )) ) )
				{
					AV19Acta_tgt_faBFAB = A893VFABFAB;
					AV111Acta_TGT_VFABFAB = A4FABFAB;
				}
				else
				{
					AV19Acta_tgt_faBFAB = A4FABFAB;
					AV111Acta_TGT_VFABFAB = A893VFABFAB;
				}
				AV21acta_TGT_FZGKOMM = A1FZGKOMM;
				AV24Acta_TGT_MODELL = A104MODELL;
				AV101Acta_TGT_MODBEZ = A105MODBEZ;
				AV23Acta_TGT_MJGI = A236FZAMJCOM;
				AV102Acta_TGT_GARDAT = A155GARDAT;
				// Acta_Ixvalio takes the same value as GARDAT. S161 can later replace it only on its
				// "A" branch.
				AV120Acta_Ixvalio = A155GARDAT;
				AV103Acta_TGT_Color = A225FARBBEZEICHNUNG;
				AV104Acta_TGT_TSNR = A154TSNR;
				AV105Acta_TGT_STAT = A110STAT;
				// AV122R14_Dealer and AV123R14_Agente are set in S161, which runs before S121 for
				// each record, so they hold this VIN's R14 dealer and agent, or zero without one.
				AV22Acta_TGT_HDL = AV122R14_Dealer;
				// The agent number is written as a 5-character field, so 42 becomes "   42".
				AV106Acta_TGT_AGENT = StringUtil.Str( (decimal)(AV123R14_Agente), 5, 0);
				AV107Acta_TGT_MGTMG = A106MGTMG;
				AV108Acta_TGT_FAKNR = A162FAKNR;
				AV109Acta_TGT_FAKTKZ = A126FAKTKZ;
				AV110Acta_TGT_FZGART = A127FZGART;
				AV112Acta_TGT_FZGJAHR = A101FZGJAHR;
				// This is the description S156 just found for the vehicle type, or empty when
				// there is none.
				AV114Acta_TVDescripcion = AV124TVDescripcion;
				AV125Acta_TGT_Fecha = Gx_date;
				AV126Acta_TGT_Hora = Gx_time;
				// The state is "I" when an invoice number was found or FAKTKZ is "J". Every other
				// case gives "S".
				if ( ( AV115Acta_CEDT_NroFactura != 0 ) || ( StringUtil.StrCmp(A126FAKTKZ, "J") == 0 ) )
				{
					AV127Acta_Estado = "I";
					if ( StringUtil.StrCmp(A126FAKTKZ, "J") == 0 )
					{
						// With FAKTKZ "J", the invoice number and date are forced to 999 and
						// 9999-12-31, replacing any invoice found in AUTOS1 or DTE.
						AV115Acta_CEDT_NroFactura = 999;
						AV116Acta_CEDT_FchFactura = context.localUtil.YMDToD( 9999, 12, 31);
					}
				}
				else
				{
					AV127Acta_Estado = "S";
				}
				pr_sytavia.readNext(0);
			}
			pr_sytavia.close(0);
		}

		/// <summary>
		/// Fills the customer fields and the R14 dealer/agent from the R14 table for this VIN,
		/// resolving city and comuna through S177. On the "A" branch it then replaces them from
		/// ValreRo.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false;
			// Every output is reset first, so a VIN with no R14 row leaves empty strings and
			// zeros. The main loop relies on this when it checks AV86Acta_R13_Correo.
			AV88Acta_R13_IdCliente = "";
			AV89Acta_R13_NroCliente = "";
			AV90Acta_R13_Nombres = "";
			AV91Acta_R13_Apellidos = "";
			AV92Acta_R13_Direccion = "";
			AV93Acta_R13_Ciudad = "";
			AV94Acta_R13_ComunaId = "";
			AV95Acta_R13_ComunaNombre = "";
			AV96Acta_R13_ComunaCarlos = 0;
			AV97Acta_R13_Tratamiento = "";
			AV128Acta_R13_CPostal = "";
			AV98Acta_R13_Vendedor = 0;
			AV99Acta_R13_Celular = "";
			AV100Acta_R13_Telefono = "";
			AV86Acta_R13_Correo = "";
			AV122R14_Dealer = 0;
			AV123R14_Agente = 0;
			/* Using cursor P00419 */
			pr_default.execute(6, new Object[] {AV63tbCountry, AV20Acta_TGT_FGNR});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A935R14_Chassis = P00419_A935R14_Chassis[0];
				A5tbCountry = P00419_A5tbCountry[0];
				n5tbCountry = P00419_n5tbCountry[0];
				A946R14_Ort = P00419_A946R14_Ort[0];
				n946R14_Ort = P00419_n946R14_Ort[0];
				A948R14_DuId = P00419_A948R14_DuId[0];
				n948R14_DuId = P00419_n948R14_DuId[0];
				A949R14_NroIco = P00419_A949R14_NroIco[0];
				n949R14_NroIco = P00419_n949R14_NroIco[0];
				A945R14_VNam = P00419_A945R14_VNam[0];
				n945R14_VNam = P00419_n945R14_VNam[0];
				A944R14_NNam = P00419_A944R14_NNam[0];
				n944R14_NNam = P00419_n944R14_NNam[0];
				A947R14_Srt = P00419_A947R14_Srt[0];
				n947R14_Srt = P00419_n947R14_Srt[0];
				A943R14_Titulo = P00419_A943R14_Titulo[0];
				n943R14_Titulo = P00419_n943R14_Titulo[0];
				A950R14_Vendedor = P00419_A950R14_Vendedor[0];
				n950R14_Vendedor = P00419_n950R14_Vendedor[0];
				A956R14_Han = P00419_A956R14_Han[0];
				n956R14_Han = P00419_n956R14_Han[0];
				A954R14_Fir = P00419_A954R14_Fir[0];
				n954R14_Fir = P00419_n954R14_Fir[0];
				A958R14_Email = P00419_A958R14_Email[0];
				n958R14_Email = P00419_n958R14_Email[0];
				A940R14_Dealer = P00419_A940R14_Dealer[0];
				n940R14_Dealer = P00419_n940R14_Dealer[0];
				A942R14_Agente = P00419_A942R14_Agente[0];
				n942R14_Agente = P00419_n942R14_Agente[0];
				A933R14_Fab = P00419_A933R14_Fab[0];
				A934R14_NroCom = P00419_A934R14_NroCom[0];
				// S177 reads the comuna name from AV95Acta_R13_ComunaNombre, so the name with "--"
				// removed has to be set before the call.
				AV95Acta_R13_ComunaNombre = StringUtil.StringReplace( A946R14_Ort, "--", "");
				S177( ) ;
				if ( returnInSub )
				{
					pr_default.close(6);
					returnInSub = true;
					if (true) return;
				}
				// The customer ID comes from R14_DuId with dots removed, unless R14_DuId starts
				// with "--". Then it comes from R14_NroIco, or is empty when that also starts with
				// "--". For example, DuId "12.345.678-9" gives "12345678-9".
				if ( StringUtil.StrCmp(StringUtil.Substring( A948R14_DuId, 1, 2), "--") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( A949R14_NroIco, 1, 2), "--") == 0 )
					{
						AV88Acta_R13_IdCliente = "";
					}
					else
					{
						AV88Acta_R13_IdCliente = StringUtil.StringReplace( A949R14_NroIco, ".", "");
					}
				}
				else
				{
					AV88Acta_R13_IdCliente = StringUtil.StringReplace( A948R14_DuId, ".", "");
				}
				// The customer number always comes from R14_NroIco with dots removed, even when
				// the ID logic above skipped it because it starts with "--".
				AV89Acta_R13_NroCliente = StringUtil.StringReplace( A949R14_NroIco, ".", "");
				AV90Acta_R13_Nombres = A945R14_VNam;
				AV91Acta_R13_Apellidos = A944R14_NNam;
				AV92Acta_R13_Direccion = A947R14_Srt;
				// This overwrites the "--"-stripped name with the raw R14_Ort value. The city and
				// comuna lookup used the stripped name, but the name stored on the record is the
				// raw one.
				AV95Acta_R13_ComunaNombre = A946R14_Ort;
				// Treatment defaults to "M". Only the exact titles FAMILIA, EMPRESA, SEÑOR and
				// SEÑORA select another code, and the match is case-sensitive.
				AV97Acta_R13_Tratamiento = "M";
				if ( StringUtil.StrCmp(A943R14_Titulo, "FAMILIA") == 0 )
				{
					AV97Acta_R13_Tratamiento = "E";
				}
				else if ( StringUtil.StrCmp(A943R14_Titulo, "EMPRESA") == 0 )
				{
					AV97Acta_R13_Tratamiento = "F";
				}
				else if ( StringUtil.StrCmp(A943R14_Titulo, "SEÑOR") == 0 )
				{
					AV97Acta_R13_Tratamiento = "M";
				}
				else if ( StringUtil.StrCmp(A943R14_Titulo, "SEÑORA") == 0 )
				{
					AV97Acta_R13_Tratamiento = "W";
				}
				AV128Acta_R13_CPostal = "";
				AV98Acta_R13_Vendedor = A950R14_Vendedor;
				AV99Acta_R13_Celular = A956R14_Han;
				AV100Acta_R13_Telefono = A954R14_Fir;
				AV86Acta_R13_Correo = A958R14_Email;
				// Dealer and agent are carried to S121, which writes them into Acta_TGT_HDL and
				// Acta_TGT_AGENT.
				AV122R14_Dealer = A940R14_Dealer;
				AV123R14_Agente = A942R14_Agente;
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// AV145Op is set only inside the send loop. On this branch the customer fields are
			// replaced with the first ValreRo row for the country and VIN, when that row exists.
			if ( StringUtil.StrCmp(AV145Op, "A") == 0 )
			{
				/* Using cursor P004110 */
				pr_default.execute(7, new Object[] {AV63tbCountry, AV85CorreoVIN});
				// P004110 reads at most the first ValreRo row (its loop breaks after one pass).
				// When no row exists, the R14 values stay in place.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A918ValreRo_VIN = P004110_A918ValreRo_VIN[0];
					A5tbCountry = P004110_A5tbCountry[0];
					n5tbCountry = P004110_n5tbCountry[0];
					A922ValreRo_user_id_card = P004110_A922ValreRo_user_id_card[0];
					n922ValreRo_user_id_card = P004110_n922ValreRo_user_id_card[0];
					A920ValreRo_user_First_Name = P004110_A920ValreRo_user_First_Name[0];
					n920ValreRo_user_First_Name = P004110_n920ValreRo_user_First_Name[0];
					A921ValreRo_user_Last_Name = P004110_A921ValreRo_user_Last_Name[0];
					n921ValreRo_user_Last_Name = P004110_n921ValreRo_user_Last_Name[0];
					A925ValreRo_user_phone = P004110_A925ValreRo_user_phone[0];
					n925ValreRo_user_phone = P004110_n925ValreRo_user_phone[0];
					A924ValreRo_user_email = P004110_A924ValreRo_user_email[0];
					n924ValreRo_user_email = P004110_n924ValreRo_user_email[0];
					A926ValreRo_dealer_code = P004110_A926ValreRo_dealer_code[0];
					n926ValreRo_dealer_code = P004110_n926ValreRo_dealer_code[0];
					A928ValreRo_warranty_start_date = P004110_A928ValreRo_warranty_start_date[0];
					n928ValreRo_warranty_start_date = P004110_n928ValreRo_warranty_start_date[0];
					A927ValreRo_Protect = P004110_A927ValreRo_Protect[0];
					n927ValreRo_Protect = P004110_n927ValreRo_Protect[0];
					// ValreRo has one ID field, one phone field and one dealer code, so each fills
					// two outputs: the ID card goes to both ID and number, the phone to both
					// mobile and phone, and the dealer code to both dealer and agent.
					AV88Acta_R13_IdCliente = A922ValreRo_user_id_card;
					AV89Acta_R13_NroCliente = A922ValreRo_user_id_card;
					AV90Acta_R13_Nombres = A920ValreRo_user_First_Name;
					AV91Acta_R13_Apellidos = A921ValreRo_user_Last_Name;
					AV99Acta_R13_Celular = A925ValreRo_user_phone;
					AV100Acta_R13_Telefono = A925ValreRo_user_phone;
					AV86Acta_R13_Correo = A924ValreRo_user_email;
					AV122R14_Dealer = A926ValreRo_dealer_code;
					AV123R14_Agente = A926ValreRo_dealer_code;
					// This is the only place that replaces the Acta_Ixvalio value S121 took from
					// GARDAT.
					AV120Acta_Ixvalio = A928ValreRo_warranty_start_date;
					// A Protect value of 0 gives 0, and any other value gives 1, because
					// Convert.ToInt16 maps false and true to 0 and 1.
					if ( A927ValreRo_Protect == 0 )
					{
						AV129Acta_AceptaNotificaciones = (short)System.Convert.ToInt16(false);
					}
					else
					{
						AV129Acta_AceptaNotificaciones = (short)System.Convert.ToInt16(true);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(7);
			}
		}

		/// <summary>
		/// Looks up the invoice for the VIN in the Finanzas DTE table and fills the seller number,
		/// invoice number and issue date. It only runs when AUTOS1 has no FAKNR.
		/// </summary>
		protected void S136( )
		{
			returnInSub = false;
			// The outputs are reset first, so no matching DTE row leaves 0, 0 and
			// DateTime.MinValue.
			AV113Acta_CEDT_HDL = 0;
			AV115Acta_CEDT_NroFactura = 0;
			AV116Acta_CEDT_FchFactura = DateTime.MinValue;
			/* Using cursor P004111 */
			pr_finanzas.execute(0, new Object[] {AV20Acta_TGT_FGNR});
			while ( (pr_finanzas.getStatus(0) != 101) )
			{
				A10GuiaChasis = P004111_A10GuiaChasis[0];
				n10GuiaChasis = P004111_n10GuiaChasis[0];
				A6TipoDTE = P004111_A6TipoDTE[0];
				A301VendedorEms = P004111_A301VendedorEms[0];
				n301VendedorEms = P004111_n301VendedorEms[0];
				A7Folio = P004111_A7Folio[0];
				A251FchEmis = P004111_A251FchEmis[0];
				n251FchEmis = P004111_n251FchEmis[0];
				A5tbCountry = P004111_A5tbCountry[0];
				n5tbCountry = P004111_n5tbCountry[0];
				// VendedorEms is text and is parsed to an integer, so "1234" gives 1234.
				AV113Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A301VendedorEms, "."), 18, MidpointRounding.ToEven));
				AV115Acta_CEDT_NroFactura = A7Folio;
				AV116Acta_CEDT_FchFactura = A251FchEmis;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_finanzas.close(0);
			// When the first lookup left the seller at 0, a second lookup matches the VIN against
			// DTE.Vendedor instead and fills the same three outputs.
			if ( 0 == AV113Acta_CEDT_HDL )
			{
				/* Using cursor P004112 */
				pr_finanzas.execute(1, new Object[] {AV20Acta_TGT_FGNR});
				while ( (pr_finanzas.getStatus(1) != 101) )
				{
					A265Vendedor = P004112_A265Vendedor[0];
					n265Vendedor = P004112_n265Vendedor[0];
					A6TipoDTE = P004112_A6TipoDTE[0];
					A301VendedorEms = P004112_A301VendedorEms[0];
					n301VendedorEms = P004112_n301VendedorEms[0];
					A7Folio = P004112_A7Folio[0];
					A251FchEmis = P004112_A251FchEmis[0];
					n251FchEmis = P004112_n251FchEmis[0];
					A5tbCountry = P004112_A5tbCountry[0];
					n5tbCountry = P004112_n5tbCountry[0];
					AV113Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A301VendedorEms, "."), 18, MidpointRounding.ToEven));
					AV115Acta_CEDT_NroFactura = A7Folio;
					AV116Acta_CEDT_FchFactura = A251FchEmis;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_finanzas.close(1);
			}
		}

		/// <summary>
		/// Fills the latest dispatch number, date and scheduling type for the VIN from Schedule in
		/// SytaVia. With no Schedule row they stay 0, DateTime.MinValue and empty.
		/// </summary>
		protected void S146( )
		{
			returnInSub = false;
			AV117Acta_SCL_NroGuia = 0;
			AV118Acta_SCL_FechaGuia = DateTime.MinValue;
			AV119Acta_SCL_Agendamiento = "";
			/* Using cursor P004113 */
			pr_sytavia.execute(1, new Object[] {AV20Acta_TGT_FGNR});
			// P004113 is TOP 1 ordered by dispatch number descending, so this loop runs at most
			// once.
			while ( (pr_sytavia.getStatus(1) != 101) )
			{
				A13Sch_Vin = P004113_A13Sch_Vin[0];
				A319Sch_NumeroDespacho = P004113_A319Sch_NumeroDespacho[0];
				n319Sch_NumeroDespacho = P004113_n319Sch_NumeroDespacho[0];
				A318Sch_FechaDespacho = P004113_A318Sch_FechaDespacho[0];
				n318Sch_FechaDespacho = P004113_n318Sch_FechaDespacho[0];
				A17Sch_TipoAgendamiento = P004113_A17Sch_TipoAgendamiento[0];
				n17Sch_TipoAgendamiento = P004113_n17Sch_TipoAgendamiento[0];
				A5tbCountry = P004113_A5tbCountry[0];
				n5tbCountry = P004113_n5tbCountry[0];
				AV117Acta_SCL_NroGuia = A319Sch_NumeroDespacho;
				AV118Acta_SCL_FechaGuia = A318Sch_FechaDespacho;
				AV119Acta_SCL_Agendamiento = A17Sch_TipoAgendamiento;
				pr_sytavia.readNext(1);
			}
			pr_sytavia.close(1);
		}

		/// <summary>
		/// Resolves the vehicle type code in AV121TVCodigo to its description for the country. The
		/// description stays empty when the code is unknown.
		/// </summary>
		protected void S156( )
		{
			returnInSub = false;
			AV124TVDescripcion = "";
			/* Using cursor P004114 */
			pr_default.execute(8, new Object[] {AV63tbCountry, AV121TVCodigo});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A668TVCodigo = P004114_A668TVCodigo[0];
				A5tbCountry = P004114_A5tbCountry[0];
				n5tbCountry = P004114_n5tbCountry[0];
				A673TVDescripcion = P004114_A673TVDescripcion[0];
				n673TVDescripcion = P004114_n673TVDescripcion[0];
				AV124TVDescripcion = A673TVDescripcion;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Resolves AV95Acta_R13_ComunaNombre to a city name, comuna ID and ComunaCarlos number.
		/// When the name matches nothing, empty values and 0 are left.
		/// </summary>
		protected void S177( )
		{
			returnInSub = false;
			AV93Acta_R13_Ciudad = "";
			AV94Acta_R13_ComunaId = "";
			AV96Acta_R13_ComunaCarlos = 0;
			/* Using cursor P004115 */
			pr_default.execute(9, new Object[] {AV63tbCountry, AV95Acta_R13_ComunaNombre});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A24CiudadId = P004115_A24CiudadId[0];
				n24CiudadId = P004115_n24CiudadId[0];
				A424ComunaDescripcion = P004115_A424ComunaDescripcion[0];
				n424ComunaDescripcion = P004115_n424ComunaDescripcion[0];
				A5tbCountry = P004115_A5tbCountry[0];
				n5tbCountry = P004115_n5tbCountry[0];
				A423CiudadDescripcion = P004115_A423CiudadDescripcion[0];
				n423CiudadDescripcion = P004115_n423CiudadDescripcion[0];
				A25ComunaId = P004115_A25ComunaId[0];
				A657ComunaCarlos = P004115_A657ComunaCarlos[0];
				n657ComunaCarlos = P004115_n657ComunaCarlos[0];
				A423CiudadDescripcion = P004115_A423CiudadDescripcion[0];
				n423CiudadDescripcion = P004115_n423CiudadDescripcion[0];
				// The join to Ciudades is a LEFT JOIN, so a comuna without a city row gives an
				// empty city here.
				AV93Acta_R13_Ciudad = A423CiudadDescripcion;
				AV94Acta_R13_ComunaId = A25ComunaId;
				AV96Acta_R13_ComunaCarlos = A657ComunaCarlos;
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Sets AV138existe to 1 if ActaEntrega_EV has at least one event for the VIN in
		/// AV20Acta_TGT_FGNR, and to 0 otherwise. Only existence is used; the event fields read
		/// here are not passed on.
		/// </summary>
		protected void S181( )
		{
			returnInSub = false;
			AV138existe = 0;
			/* Using cursor P004116 */
			pr_default.execute(10, new Object[] {AV20Acta_TGT_FGNR});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A697Acta_EventoMotivo = P004116_A697Acta_EventoMotivo[0];
				n697Acta_EventoMotivo = P004116_n697Acta_EventoMotivo[0];
				A18Acta_TGT_FGNR = P004116_A18Acta_TGT_FGNR[0];
				A694Acta_EventoFecha = P004116_A694Acta_EventoFecha[0];
				A695Acta_EventoHora = P004116_A695Acta_EventoHora[0];
				A741Acta_EventoLinea = P004116_A741Acta_EventoLinea[0];
				AV138existe = 1;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Closes all cursors and, only for a standalone run, the connections, then exits. Every
		/// early return in ExecutePrivate goes through here.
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
		/// Allocates the single-element arrays that each cursor's getResults writes into, sets
		/// empty defaults and creates the three data store providers. It must run before any cursor
		/// is opened.
		/// </summary>
		public override void initialize( )
		{
			AV63tbCountry = "CL";
			AV61sdtParametros = new SdtSDTParametros(context);
			AV135location = new GeneXus.Utils.GxLocation();
			AV68ParCorreoVendedor = "N";
			AV69ParCorreoCCS = "N";
			// Each P00…_ array has one slot. getResults fills slot 0 for the current row, and the
			// loops copy it into the matching A field.
			P00412_A755ParWSCarID = new short[1] ;
			P00412_A29ParCodigo = new short[1] ;
			P00412_A5tbCountry = new string[] {""} ;
			P00412_n5tbCountry = new bool[] {false} ;
			P00412_A848ParCorreoVendedor = new string[] {""} ;
			P00412_n848ParCorreoVendedor = new bool[] {false} ;
			P00412_A849ParCorreoCCS = new string[] {""} ;
			P00412_n849ParCorreoCCS = new bool[] {false} ;
			A5tbCountry = "";
			A848ParCorreoVendedor = "";
			A849ParCorreoCCS = "";
			OV68ParCorreoVendedor = "";
			OV69ParCorreoCCS = "";
			P00413_A5tbCountry = new string[] {""} ;
			P00413_n5tbCountry = new bool[] {false} ;
			P00413_A656Acta_ErrorRobot = new string[] {""} ;
			P00413_n656Acta_ErrorRobot = new bool[] {false} ;
			P00413_A383Acta_Combustible = new short[1] ;
			P00413_n383Acta_Combustible = new bool[] {false} ;
			P00413_A405Acta_RC13_Correo = new string[] {""} ;
			P00413_n405Acta_RC13_Correo = new bool[] {false} ;
			P00413_A18Acta_TGT_FGNR = new string[] {""} ;
			A656Acta_ErrorRobot = "";
			A405Acta_RC13_Correo = "";
			A18Acta_TGT_FGNR = "";
			AV20Acta_TGT_FGNR = "";
			AV131sdtActasPorEnviar = new GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem>( context, "SDTActasPorEnviarItem", "ActaEntrega_WEB");
			P00415_A5tbCountry = new string[] {""} ;
			P00415_n5tbCountry = new bool[] {false} ;
			P00415_A656Acta_ErrorRobot = new string[] {""} ;
			P00415_n656Acta_ErrorRobot = new bool[] {false} ;
			P00415_A383Acta_Combustible = new short[1] ;
			P00415_n383Acta_Combustible = new bool[] {false} ;
			P00415_A374Acta_Folio = new long[1] ;
			P00415_n374Acta_Folio = new bool[] {false} ;
			P00415_A18Acta_TGT_FGNR = new string[] {""} ;
			P00415_A344Acta_TGT_FABFAB = new string[] {""} ;
			P00415_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P00415_A345Acta_TGT_FZGKOMM = new string[] {""} ;
			P00415_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			P00415_A346Acta_TGT_MODELL = new string[] {""} ;
			P00415_n346Acta_TGT_MODELL = new bool[] {false} ;
			P00415_A347Acta_TGT_MODBEZ = new string[] {""} ;
			P00415_n347Acta_TGT_MODBEZ = new bool[] {false} ;
			P00415_A348Acta_TGT_MJGI = new string[] {""} ;
			P00415_n348Acta_TGT_MJGI = new bool[] {false} ;
			P00415_A349Acta_TGT_GARDAT = new DateTime[] {DateTime.MinValue} ;
			P00415_n349Acta_TGT_GARDAT = new bool[] {false} ;
			P00415_A350Acta_TGT_Color = new string[] {""} ;
			P00415_n350Acta_TGT_Color = new bool[] {false} ;
			P00415_A351Acta_TGT_TSNR = new string[] {""} ;
			P00415_n351Acta_TGT_TSNR = new bool[] {false} ;
			P00415_A352Acta_TGT_STAT = new string[] {""} ;
			P00415_n352Acta_TGT_STAT = new bool[] {false} ;
			P00415_A353Acta_TGT_HDL = new int[1] ;
			P00415_n353Acta_TGT_HDL = new bool[] {false} ;
			P00415_A354Acta_TGT_AGENT = new string[] {""} ;
			P00415_n354Acta_TGT_AGENT = new bool[] {false} ;
			P00415_A906Acta_TGT_MGTMG = new string[] {""} ;
			P00415_n906Acta_TGT_MGTMG = new bool[] {false} ;
			P00415_A355Acta_TGT_FAKNR = new string[] {""} ;
			P00415_n355Acta_TGT_FAKNR = new bool[] {false} ;
			P00415_A356Acta_TGT_FAKTKZ = new string[] {""} ;
			P00415_n356Acta_TGT_FAKTKZ = new bool[] {false} ;
			P00415_A669Acta_TGT_FZGART = new string[] {""} ;
			P00415_n669Acta_TGT_FZGART = new bool[] {false} ;
			P00415_A889Acta_TGT_VFABFAB = new string[] {""} ;
			P00415_n889Acta_TGT_VFABFAB = new bool[] {false} ;
			P00415_A888Acta_TGT_FZGJAHR = new string[] {""} ;
			P00415_n888Acta_TGT_FZGJAHR = new bool[] {false} ;
			P00415_A646Acta_TGT_Fecha = new DateTime[] {DateTime.MinValue} ;
			P00415_n646Acta_TGT_Fecha = new bool[] {false} ;
			P00415_A647Acta_TGT_Hora = new string[] {""} ;
			P00415_n647Acta_TGT_Hora = new bool[] {false} ;
			P00415_A357Acta_CEDT_HDL = new int[1] ;
			P00415_n357Acta_CEDT_HDL = new bool[] {false} ;
			P00415_A670Acta_TVDescripcion = new string[] {""} ;
			P00415_n670Acta_TVDescripcion = new bool[] {false} ;
			P00415_A358Acta_CEDT_NroFactura = new long[1] ;
			P00415_n358Acta_CEDT_NroFactura = new bool[] {false} ;
			P00415_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
			P00415_n359Acta_CEDT_FchFactura = new bool[] {false} ;
			P00415_A406Acta_SCL_NroGuia = new long[1] ;
			P00415_n406Acta_SCL_NroGuia = new bool[] {false} ;
			P00415_A407Acta_SCL_FechaGuia = new DateTime[] {DateTime.MinValue} ;
			P00415_n407Acta_SCL_FechaGuia = new bool[] {false} ;
			P00415_A408Acta_SCL_Agendamiento = new string[] {""} ;
			P00415_n408Acta_SCL_Agendamiento = new bool[] {false} ;
			P00415_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
			P00415_n379Acta_Ixvalio = new bool[] {false} ;
			P00415_A680Acta_GarantiaExtendida = new string[] {""} ;
			P00415_n680Acta_GarantiaExtendida = new bool[] {false} ;
			P00415_A887Acta_Mantencion = new string[] {""} ;
			P00415_n887Acta_Mantencion = new bool[] {false} ;
			P00415_A911Acta_Pintura = new string[] {""} ;
			P00415_n911Acta_Pintura = new bool[] {false} ;
			P00415_A405Acta_RC13_Correo = new string[] {""} ;
			P00415_n405Acta_RC13_Correo = new bool[] {false} ;
			P00415_A360Acta_R13_IdCliente = new string[] {""} ;
			P00415_n360Acta_R13_IdCliente = new bool[] {false} ;
			P00415_A361Acta_R13_NroCliente = new string[] {""} ;
			P00415_n361Acta_R13_NroCliente = new bool[] {false} ;
			P00415_A362Acta_R13_Nombres = new string[] {""} ;
			P00415_n362Acta_R13_Nombres = new bool[] {false} ;
			P00415_A363Acta_R13_Apellidos = new string[] {""} ;
			P00415_n363Acta_R13_Apellidos = new bool[] {false} ;
			P00415_A364Acta_R13_Direccion = new string[] {""} ;
			P00415_n364Acta_R13_Direccion = new bool[] {false} ;
			P00415_A365Acta_R13_Ciudad = new string[] {""} ;
			P00415_n365Acta_R13_Ciudad = new bool[] {false} ;
			P00415_A366Acta_R13_ComunaId = new string[] {""} ;
			P00415_n366Acta_R13_ComunaId = new bool[] {false} ;
			P00415_A367Acta_R13_ComunaNombre = new string[] {""} ;
			P00415_n367Acta_R13_ComunaNombre = new bool[] {false} ;
			P00415_A654Acta_R13_ComunaCarlos = new int[1] ;
			P00415_n654Acta_R13_ComunaCarlos = new bool[] {false} ;
			P00415_A368Acta_R13_Tratamiento = new string[] {""} ;
			P00415_n368Acta_R13_Tratamiento = new bool[] {false} ;
			P00415_A369Acta_R13_CPostal = new string[] {""} ;
			P00415_n369Acta_R13_CPostal = new bool[] {false} ;
			P00415_A370Acta_R13_Vendedor = new short[1] ;
			P00415_n370Acta_R13_Vendedor = new bool[] {false} ;
			P00415_A371Acta_R13_Celular = new string[] {""} ;
			P00415_n371Acta_R13_Celular = new bool[] {false} ;
			P00415_A372Acta_R13_Telefono = new string[] {""} ;
			P00415_n372Acta_R13_Telefono = new bool[] {false} ;
			P00415_A373Acta_R13_Correo = new string[] {""} ;
			P00415_n373Acta_R13_Correo = new bool[] {false} ;
			P00415_A392Acta_RC13_IdCliente = new string[] {""} ;
			P00415_n392Acta_RC13_IdCliente = new bool[] {false} ;
			P00415_A393Acta_RC13_NroCliente = new string[] {""} ;
			P00415_n393Acta_RC13_NroCliente = new bool[] {false} ;
			P00415_A394Acta_RC13_Nombres = new string[] {""} ;
			P00415_n394Acta_RC13_Nombres = new bool[] {false} ;
			P00415_A395Acta_RC13_Apellidos = new string[] {""} ;
			P00415_n395Acta_RC13_Apellidos = new bool[] {false} ;
			P00415_A396Acta_RC13_Direccion = new string[] {""} ;
			P00415_n396Acta_RC13_Direccion = new bool[] {false} ;
			P00415_A397Acta_RC13_Ciudad = new string[] {""} ;
			P00415_n397Acta_RC13_Ciudad = new bool[] {false} ;
			P00415_A398Acta_RC13_ComunaId = new string[] {""} ;
			P00415_n398Acta_RC13_ComunaId = new bool[] {false} ;
			P00415_A399Acta_RC13_ComunaNombre = new string[] {""} ;
			P00415_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
			P00415_A655Acta_RC13_ComunaCarlos = new int[1] ;
			P00415_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
			P00415_A400Acta_RC13_Tratamiento = new string[] {""} ;
			P00415_n400Acta_RC13_Tratamiento = new bool[] {false} ;
			P00415_A401Acta_RC13_CPostal = new string[] {""} ;
			P00415_n401Acta_RC13_CPostal = new bool[] {false} ;
			P00415_A402Acta_RC13_Vendedor = new int[1] ;
			P00415_n402Acta_RC13_Vendedor = new bool[] {false} ;
			P00415_A403Acta_RC13_Celular = new string[] {""} ;
			P00415_n403Acta_RC13_Celular = new bool[] {false} ;
			P00415_A404Acta_RC13_Telefono = new string[] {""} ;
			P00415_n404Acta_RC13_Telefono = new bool[] {false} ;
			P00415_A387Acta_ContactoCorreo = new string[] {""} ;
			P00415_n387Acta_ContactoCorreo = new bool[] {false} ;
			P00415_A386Acta_ContactoNombre = new string[] {""} ;
			P00415_n386Acta_ContactoNombre = new bool[] {false} ;
			A344Acta_TGT_FABFAB = "";
			A345Acta_TGT_FZGKOMM = "";
			A346Acta_TGT_MODELL = "";
			A347Acta_TGT_MODBEZ = "";
			A348Acta_TGT_MJGI = "";
			A349Acta_TGT_GARDAT = DateTime.MinValue;
			A350Acta_TGT_Color = "";
			A351Acta_TGT_TSNR = "";
			A352Acta_TGT_STAT = "";
			A354Acta_TGT_AGENT = "";
			A906Acta_TGT_MGTMG = "";
			A355Acta_TGT_FAKNR = "";
			A356Acta_TGT_FAKTKZ = "";
			A669Acta_TGT_FZGART = "";
			A889Acta_TGT_VFABFAB = "";
			A888Acta_TGT_FZGJAHR = "";
			A646Acta_TGT_Fecha = DateTime.MinValue;
			A647Acta_TGT_Hora = "";
			A670Acta_TVDescripcion = "";
			A359Acta_CEDT_FchFactura = DateTime.MinValue;
			A407Acta_SCL_FechaGuia = DateTime.MinValue;
			A408Acta_SCL_Agendamiento = "";
			A379Acta_Ixvalio = DateTime.MinValue;
			A680Acta_GarantiaExtendida = "";
			A887Acta_Mantencion = "";
			A911Acta_Pintura = "";
			A360Acta_R13_IdCliente = "";
			A361Acta_R13_NroCliente = "";
			A362Acta_R13_Nombres = "";
			A363Acta_R13_Apellidos = "";
			A364Acta_R13_Direccion = "";
			A365Acta_R13_Ciudad = "";
			A366Acta_R13_ComunaId = "";
			A367Acta_R13_ComunaNombre = "";
			A368Acta_R13_Tratamiento = "";
			A369Acta_R13_CPostal = "";
			A371Acta_R13_Celular = "";
			A372Acta_R13_Telefono = "";
			A373Acta_R13_Correo = "";
			A392Acta_RC13_IdCliente = "";
			A393Acta_RC13_NroCliente = "";
			A394Acta_RC13_Nombres = "";
			A395Acta_RC13_Apellidos = "";
			A396Acta_RC13_Direccion = "";
			A397Acta_RC13_Ciudad = "";
			A398Acta_RC13_ComunaId = "";
			A399Acta_RC13_ComunaNombre = "";
			A400Acta_RC13_Tratamiento = "";
			A401Acta_RC13_CPostal = "";
			A403Acta_RC13_Celular = "";
			A404Acta_RC13_Telefono = "";
			A387Acta_ContactoCorreo = "";
			A386Acta_ContactoNombre = "";
			AV19Acta_tgt_faBFAB = "";
			AV21acta_TGT_FZGKOMM = "";
			AV24Acta_TGT_MODELL = "";
			AV101Acta_TGT_MODBEZ = "";
			AV23Acta_TGT_MJGI = "";
			AV102Acta_TGT_GARDAT = DateTime.MinValue;
			AV103Acta_TGT_Color = "";
			AV104Acta_TGT_TSNR = "";
			AV105Acta_TGT_STAT = "";
			AV106Acta_TGT_AGENT = "";
			AV107Acta_TGT_MGTMG = "";
			AV108Acta_TGT_FAKNR = "";
			AV109Acta_TGT_FAKTKZ = "";
			AV110Acta_TGT_FZGART = "";
			AV111Acta_TGT_VFABFAB = "";
			AV112Acta_TGT_FZGJAHR = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV114Acta_TVDescripcion = "";
			AV116Acta_CEDT_FchFactura = DateTime.MinValue;
			AV118Acta_SCL_FechaGuia = DateTime.MinValue;
			AV119Acta_SCL_Agendamiento = "";
			AV120Acta_Ixvalio = DateTime.MinValue;
			AV45GtiaTexto = "";
			AV77GtiaTexto2 = "";
			AV80GtiaTexto3 = "";
			AV86Acta_R13_Correo = "";
			AV88Acta_R13_IdCliente = "";
			AV89Acta_R13_NroCliente = "";
			AV90Acta_R13_Nombres = "";
			AV91Acta_R13_Apellidos = "";
			AV92Acta_R13_Direccion = "";
			AV93Acta_R13_Ciudad = "";
			AV94Acta_R13_ComunaId = "";
			AV95Acta_R13_ComunaNombre = "";
			AV97Acta_R13_Tratamiento = "";
			AV99Acta_R13_Celular = "";
			AV100Acta_R13_Telefono = "";
			AV132itemActas = new SdtSDTActasPorEnviar_SDTActasPorEnviarItem(context);
			AV85CorreoVIN = "";
			AV84CorreoDe = "";
			AV145Op = "";
			Gx_msg = "";
			// Service client used by every call in the send loop. The endpoint was set earlier
			// through the "wsValrero" location.
			AV134wsvalrero = new SdtwsValrero(context);
			AV41error = "";
			P00417_A679GtiaModelo = new string[] {""} ;
			P00417_A21MarcaCodigo = new string[] {""} ;
			P00417_A5tbCountry = new string[] {""} ;
			P00417_n5tbCountry = new bool[] {false} ;
			P00417_A681GtiaAdjunto = new short[1] ;
			P00417_n681GtiaAdjunto = new bool[] {false} ;
			P00417_A873GtiaAdjunto2 = new short[1] ;
			P00417_n873GtiaAdjunto2 = new bool[] {false} ;
			A679GtiaModelo = "";
			A21MarcaCodigo = "";
			// Session that S111 writes the guarantee attachment values into.
			AV67WebSession = context.GetSession();
			P00418_A2FGNR = new string[] {""} ;
			P00418_A127FZGART = new string[] {""} ;
			P00418_n127FZGART = new bool[] {false} ;
			P00418_A162FAKNR = new string[] {""} ;
			P00418_n162FAKNR = new bool[] {false} ;
			P00418_A161FAKDAT = new DateTime[] {DateTime.MinValue} ;
			P00418_n161FAKDAT = new bool[] {false} ;
			P00418_A132HDL = new string[] {""} ;
			P00418_n132HDL = new bool[] {false} ;
			P00418_A893VFABFAB = new string[] {""} ;
			P00418_n893VFABFAB = new bool[] {false} ;
			P00418_A4FABFAB = new string[] {""} ;
			P00418_n4FABFAB = new bool[] {false} ;
			P00418_A1FZGKOMM = new string[] {""} ;
			P00418_A104MODELL = new string[] {""} ;
			P00418_n104MODELL = new bool[] {false} ;
			P00418_A105MODBEZ = new string[] {""} ;
			P00418_n105MODBEZ = new bool[] {false} ;
			P00418_A236FZAMJCOM = new string[] {""} ;
			P00418_n236FZAMJCOM = new bool[] {false} ;
			P00418_A155GARDAT = new DateTime[] {DateTime.MinValue} ;
			P00418_n155GARDAT = new bool[] {false} ;
			P00418_A225FARBBEZEICHNUNG = new string[] {""} ;
			P00418_n225FARBBEZEICHNUNG = new bool[] {false} ;
			P00418_A154TSNR = new string[] {""} ;
			P00418_n154TSNR = new bool[] {false} ;
			P00418_A110STAT = new string[] {""} ;
			P00418_n110STAT = new bool[] {false} ;
			P00418_A106MGTMG = new string[] {""} ;
			P00418_n106MGTMG = new bool[] {false} ;
			P00418_A126FAKTKZ = new string[] {""} ;
			P00418_n126FAKTKZ = new bool[] {false} ;
			P00418_A101FZGJAHR = new string[] {""} ;
			P00418_n101FZGJAHR = new bool[] {false} ;
			P00418_A5tbCountry = new string[] {""} ;
			P00418_n5tbCountry = new bool[] {false} ;
			A2FGNR = "";
			A127FZGART = "";
			A162FAKNR = "";
			A161FAKDAT = DateTime.MinValue;
			A132HDL = "";
			A893VFABFAB = "";
			A4FABFAB = "";
			A1FZGKOMM = "";
			A104MODELL = "";
			A105MODBEZ = "";
			A236FZAMJCOM = "";
			A155GARDAT = DateTime.MinValue;
			A225FARBBEZEICHNUNG = "";
			A154TSNR = "";
			A110STAT = "";
			A106MGTMG = "";
			A126FAKTKZ = "";
			A101FZGJAHR = "";
			AV121TVCodigo = "";
			AV124TVDescripcion = "";
			AV125Acta_TGT_Fecha = DateTime.MinValue;
			AV126Acta_TGT_Hora = "";
			AV127Acta_Estado = "";
			AV128Acta_R13_CPostal = "";
			P00419_A935R14_Chassis = new string[] {""} ;
			P00419_A5tbCountry = new string[] {""} ;
			P00419_n5tbCountry = new bool[] {false} ;
			P00419_A946R14_Ort = new string[] {""} ;
			P00419_n946R14_Ort = new bool[] {false} ;
			P00419_A948R14_DuId = new string[] {""} ;
			P00419_n948R14_DuId = new bool[] {false} ;
			P00419_A949R14_NroIco = new string[] {""} ;
			P00419_n949R14_NroIco = new bool[] {false} ;
			P00419_A945R14_VNam = new string[] {""} ;
			P00419_n945R14_VNam = new bool[] {false} ;
			P00419_A944R14_NNam = new string[] {""} ;
			P00419_n944R14_NNam = new bool[] {false} ;
			P00419_A947R14_Srt = new string[] {""} ;
			P00419_n947R14_Srt = new bool[] {false} ;
			P00419_A943R14_Titulo = new string[] {""} ;
			P00419_n943R14_Titulo = new bool[] {false} ;
			P00419_A950R14_Vendedor = new short[1] ;
			P00419_n950R14_Vendedor = new bool[] {false} ;
			P00419_A956R14_Han = new string[] {""} ;
			P00419_n956R14_Han = new bool[] {false} ;
			P00419_A954R14_Fir = new string[] {""} ;
			P00419_n954R14_Fir = new bool[] {false} ;
			P00419_A958R14_Email = new string[] {""} ;
			P00419_n958R14_Email = new bool[] {false} ;
			P00419_A940R14_Dealer = new int[1] ;
			P00419_n940R14_Dealer = new bool[] {false} ;
			P00419_A942R14_Agente = new int[1] ;
			P00419_n942R14_Agente = new bool[] {false} ;
			P00419_A933R14_Fab = new string[] {""} ;
			P00419_A934R14_NroCom = new string[] {""} ;
			A935R14_Chassis = "";
			A946R14_Ort = "";
			A948R14_DuId = "";
			A949R14_NroIco = "";
			A945R14_VNam = "";
			A944R14_NNam = "";
			A947R14_Srt = "";
			A943R14_Titulo = "";
			A956R14_Han = "";
			A954R14_Fir = "";
			A958R14_Email = "";
			A933R14_Fab = "";
			A934R14_NroCom = "";
			P004110_A918ValreRo_VIN = new string[] {""} ;
			P004110_A5tbCountry = new string[] {""} ;
			P004110_n5tbCountry = new bool[] {false} ;
			P004110_A922ValreRo_user_id_card = new string[] {""} ;
			P004110_n922ValreRo_user_id_card = new bool[] {false} ;
			P004110_A920ValreRo_user_First_Name = new string[] {""} ;
			P004110_n920ValreRo_user_First_Name = new bool[] {false} ;
			P004110_A921ValreRo_user_Last_Name = new string[] {""} ;
			P004110_n921ValreRo_user_Last_Name = new bool[] {false} ;
			P004110_A925ValreRo_user_phone = new string[] {""} ;
			P004110_n925ValreRo_user_phone = new bool[] {false} ;
			P004110_A924ValreRo_user_email = new string[] {""} ;
			P004110_n924ValreRo_user_email = new bool[] {false} ;
			P004110_A926ValreRo_dealer_code = new int[1] ;
			P004110_n926ValreRo_dealer_code = new bool[] {false} ;
			P004110_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
			P004110_n928ValreRo_warranty_start_date = new bool[] {false} ;
			P004110_A927ValreRo_Protect = new short[1] ;
			P004110_n927ValreRo_Protect = new bool[] {false} ;
			A918ValreRo_VIN = "";
			A922ValreRo_user_id_card = "";
			A920ValreRo_user_First_Name = "";
			A921ValreRo_user_Last_Name = "";
			A925ValreRo_user_phone = "";
			A924ValreRo_user_email = "";
			A928ValreRo_warranty_start_date = DateTime.MinValue;
			P004111_A10GuiaChasis = new string[] {""} ;
			P004111_n10GuiaChasis = new bool[] {false} ;
			P004111_A6TipoDTE = new short[1] ;
			P004111_A301VendedorEms = new string[] {""} ;
			P004111_n301VendedorEms = new bool[] {false} ;
			P004111_A7Folio = new long[1] ;
			P004111_A251FchEmis = new DateTime[] {DateTime.MinValue} ;
			P004111_n251FchEmis = new bool[] {false} ;
			P004111_A5tbCountry = new string[] {""} ;
			P004111_n5tbCountry = new bool[] {false} ;
			A10GuiaChasis = "";
			A301VendedorEms = "";
			A251FchEmis = DateTime.MinValue;
			P004112_A265Vendedor = new string[] {""} ;
			P004112_n265Vendedor = new bool[] {false} ;
			P004112_A6TipoDTE = new short[1] ;
			P004112_A301VendedorEms = new string[] {""} ;
			P004112_n301VendedorEms = new bool[] {false} ;
			P004112_A7Folio = new long[1] ;
			P004112_A251FchEmis = new DateTime[] {DateTime.MinValue} ;
			P004112_n251FchEmis = new bool[] {false} ;
			P004112_A5tbCountry = new string[] {""} ;
			P004112_n5tbCountry = new bool[] {false} ;
			A265Vendedor = "";
			P004113_A13Sch_Vin = new string[] {""} ;
			P004113_A319Sch_NumeroDespacho = new long[1] ;
			P004113_n319Sch_NumeroDespacho = new bool[] {false} ;
			P004113_A318Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
			P004113_n318Sch_FechaDespacho = new bool[] {false} ;
			P004113_A17Sch_TipoAgendamiento = new string[] {""} ;
			P004113_n17Sch_TipoAgendamiento = new bool[] {false} ;
			P004113_A5tbCountry = new string[] {""} ;
			P004113_n5tbCountry = new bool[] {false} ;
			A13Sch_Vin = "";
			A318Sch_FechaDespacho = DateTime.MinValue;
			A17Sch_TipoAgendamiento = "";
			P004114_A668TVCodigo = new string[] {""} ;
			P004114_A5tbCountry = new string[] {""} ;
			P004114_n5tbCountry = new bool[] {false} ;
			P004114_A673TVDescripcion = new string[] {""} ;
			P004114_n673TVDescripcion = new bool[] {false} ;
			A668TVCodigo = "";
			A673TVDescripcion = "";
			P004115_A24CiudadId = new string[] {""} ;
			P004115_n24CiudadId = new bool[] {false} ;
			P004115_A424ComunaDescripcion = new string[] {""} ;
			P004115_n424ComunaDescripcion = new bool[] {false} ;
			P004115_A5tbCountry = new string[] {""} ;
			P004115_n5tbCountry = new bool[] {false} ;
			P004115_A423CiudadDescripcion = new string[] {""} ;
			P004115_n423CiudadDescripcion = new bool[] {false} ;
			P004115_A25ComunaId = new string[] {""} ;
			P004115_A657ComunaCarlos = new int[1] ;
			P004115_n657ComunaCarlos = new bool[] {false} ;
			A24CiudadId = "";
			A424ComunaDescripcion = "";
			A423CiudadDescripcion = "";
			A25ComunaId = "";
			P004116_A697Acta_EventoMotivo = new string[] {""} ;
			P004116_n697Acta_EventoMotivo = new bool[] {false} ;
			P004116_A18Acta_TGT_FGNR = new string[] {""} ;
			P004116_A694Acta_EventoFecha = new DateTime[] {DateTime.MinValue} ;
			P004116_A695Acta_EventoHora = new string[] {""} ;
			P004116_A741Acta_EventoLinea = new short[1] ;
			A697Acta_EventoMotivo = "";
			A694Acta_EventoFecha = DateTime.MinValue;
			A695Acta_EventoHora = "";
			// Each inner array lists one cursor's buffers in the exact order its getResults case
			// writes buf[0], buf[1] and so on. The outer position is the cursor index used in
			// execute.
			pr_finanzas = new DataStoreProvider(context, new aptareavalrerodiario__finanzas(),
				new Object[][] {
					new Object[] {
					P004111_A10GuiaChasis, P004111_n10GuiaChasis, P004111_A6TipoDTE, P004111_A301VendedorEms, P004111_n301VendedorEms, P004111_A7Folio, P004111_A251FchEmis, P004111_n251FchEmis, P004111_A5tbCountry
					}
					, new Object[] {
					P004112_A265Vendedor, P004112_n265Vendedor, P004112_A6TipoDTE, P004112_A301VendedorEms, P004112_n301VendedorEms, P004112_A7Folio, P004112_A251FchEmis, P004112_n251FchEmis, P004112_A5tbCountry
					}
				}
			);
			// Row 0 belongs to P00418 (AUTOS1) and row 1 to P004113 (Schedule).
			pr_sytavia = new DataStoreProvider(context, new aptareavalrerodiario__sytavia(),
				new Object[][] {
					new Object[] {
					P00418_A2FGNR, P00418_A127FZGART, P00418_n127FZGART, P00418_A162FAKNR, P00418_n162FAKNR, P00418_A161FAKDAT, P00418_n161FAKDAT, P00418_A132HDL, P00418_n132HDL, P00418_A893VFABFAB,
					P00418_n893VFABFAB, P00418_A4FABFAB, P00418_n4FABFAB, P00418_A1FZGKOMM, P00418_A104MODELL, P00418_n104MODELL, P00418_A105MODBEZ, P00418_n105MODBEZ, P00418_A236FZAMJCOM, P00418_n236FZAMJCOM,
					P00418_A155GARDAT, P00418_n155GARDAT, P00418_A225FARBBEZEICHNUNG, P00418_n225FARBBEZEICHNUNG, P00418_A154TSNR, P00418_n154TSNR, P00418_A110STAT, P00418_n110STAT, P00418_A106MGTMG, P00418_n106MGTMG,
					P00418_A126FAKTKZ, P00418_n126FAKTKZ, P00418_A101FZGJAHR, P00418_n101FZGJAHR, P00418_A5tbCountry
					}
					, new Object[] {
					P004113_A13Sch_Vin, P004113_A319Sch_NumeroDespacho, P004113_n319Sch_NumeroDespacho, P004113_A318Sch_FechaDespacho, P004113_n318Sch_FechaDespacho, P004113_A17Sch_TipoAgendamiento, P004113_n17Sch_TipoAgendamiento, P004113_A5tbCountry
					}
				}
			);
			// Rows 2 and 4 are empty because those positions are the UPDATE cursors P00414 and
			// P00416, which return no columns.
			pr_default = new DataStoreProvider(context, new aptareavalrerodiario__default(),
				new Object[][] {
					new Object[] {
					P00412_A755ParWSCarID, P00412_A29ParCodigo, P00412_A5tbCountry, P00412_A848ParCorreoVendedor, P00412_n848ParCorreoVendedor, P00412_A849ParCorreoCCS, P00412_n849ParCorreoCCS
					}
					, new Object[] {
					P00413_A5tbCountry, P00413_n5tbCountry, P00413_A656Acta_ErrorRobot, P00413_n656Acta_ErrorRobot, P00413_A383Acta_Combustible, P00413_n383Acta_Combustible, P00413_A405Acta_RC13_Correo, P00413_n405Acta_RC13_Correo, P00413_A18Acta_TGT_FGNR
					}
					, new Object[] {
					}
					, new Object[] {
					P00415_A5tbCountry, P00415_n5tbCountry, P00415_A656Acta_ErrorRobot, P00415_n656Acta_ErrorRobot, P00415_A383Acta_Combustible, P00415_n383Acta_Combustible, P00415_A374Acta_Folio, P00415_n374Acta_Folio, P00415_A18Acta_TGT_FGNR, P00415_A344Acta_TGT_FABFAB,
					P00415_n344Acta_TGT_FABFAB, P00415_A345Acta_TGT_FZGKOMM, P00415_n345Acta_TGT_FZGKOMM, P00415_A346Acta_TGT_MODELL, P00415_n346Acta_TGT_MODELL, P00415_A347Acta_TGT_MODBEZ, P00415_n347Acta_TGT_MODBEZ, P00415_A348Acta_TGT_MJGI, P00415_n348Acta_TGT_MJGI, P00415_A349Acta_TGT_GARDAT,
					P00415_n349Acta_TGT_GARDAT, P00415_A350Acta_TGT_Color, P00415_n350Acta_TGT_Color, P00415_A351Acta_TGT_TSNR, P00415_n351Acta_TGT_TSNR, P00415_A352Acta_TGT_STAT, P00415_n352Acta_TGT_STAT, P00415_A353Acta_TGT_HDL, P00415_n353Acta_TGT_HDL, P00415_A354Acta_TGT_AGENT,
					P00415_n354Acta_TGT_AGENT, P00415_A906Acta_TGT_MGTMG, P00415_n906Acta_TGT_MGTMG, P00415_A355Acta_TGT_FAKNR, P00415_n355Acta_TGT_FAKNR, P00415_A356Acta_TGT_FAKTKZ, P00415_n356Acta_TGT_FAKTKZ, P00415_A669Acta_TGT_FZGART, P00415_n669Acta_TGT_FZGART, P00415_A889Acta_TGT_VFABFAB,
					P00415_n889Acta_TGT_VFABFAB, P00415_A888Acta_TGT_FZGJAHR, P00415_n888Acta_TGT_FZGJAHR, P00415_A646Acta_TGT_Fecha, P00415_n646Acta_TGT_Fecha, P00415_A647Acta_TGT_Hora, P00415_n647Acta_TGT_Hora, P00415_A357Acta_CEDT_HDL, P00415_n357Acta_CEDT_HDL, P00415_A670Acta_TVDescripcion,
					P00415_n670Acta_TVDescripcion, P00415_A358Acta_CEDT_NroFactura, P00415_n358Acta_CEDT_NroFactura, P00415_A359Acta_CEDT_FchFactura, P00415_n359Acta_CEDT_FchFactura, P00415_A406Acta_SCL_NroGuia, P00415_n406Acta_SCL_NroGuia, P00415_A407Acta_SCL_FechaGuia, P00415_n407Acta_SCL_FechaGuia, P00415_A408Acta_SCL_Agendamiento,
					P00415_n408Acta_SCL_Agendamiento, P00415_A379Acta_Ixvalio, P00415_n379Acta_Ixvalio, P00415_A680Acta_GarantiaExtendida, P00415_n680Acta_GarantiaExtendida, P00415_A887Acta_Mantencion, P00415_n887Acta_Mantencion, P00415_A911Acta_Pintura, P00415_n911Acta_Pintura, P00415_A405Acta_RC13_Correo,
					P00415_n405Acta_RC13_Correo, P00415_A360Acta_R13_IdCliente, P00415_n360Acta_R13_IdCliente, P00415_A361Acta_R13_NroCliente, P00415_n361Acta_R13_NroCliente, P00415_A362Acta_R13_Nombres, P00415_n362Acta_R13_Nombres, P00415_A363Acta_R13_Apellidos, P00415_n363Acta_R13_Apellidos, P00415_A364Acta_R13_Direccion,
					P00415_n364Acta_R13_Direccion, P00415_A365Acta_R13_Ciudad, P00415_n365Acta_R13_Ciudad, P00415_A366Acta_R13_ComunaId, P00415_n366Acta_R13_ComunaId, P00415_A367Acta_R13_ComunaNombre, P00415_n367Acta_R13_ComunaNombre, P00415_A654Acta_R13_ComunaCarlos, P00415_n654Acta_R13_ComunaCarlos, P00415_A368Acta_R13_Tratamiento,
					P00415_n368Acta_R13_Tratamiento, P00415_A369Acta_R13_CPostal, P00415_n369Acta_R13_CPostal, P00415_A370Acta_R13_Vendedor, P00415_n370Acta_R13_Vendedor, P00415_A371Acta_R13_Celular, P00415_n371Acta_R13_Celular, P00415_A372Acta_R13_Telefono, P00415_n372Acta_R13_Telefono, P00415_A373Acta_R13_Correo,
					P00415_n373Acta_R13_Correo, P00415_A392Acta_RC13_IdCliente, P00415_n392Acta_RC13_IdCliente, P00415_A393Acta_RC13_NroCliente, P00415_n393Acta_RC13_NroCliente, P00415_A394Acta_RC13_Nombres, P00415_n394Acta_RC13_Nombres, P00415_A395Acta_RC13_Apellidos, P00415_n395Acta_RC13_Apellidos, P00415_A396Acta_RC13_Direccion,
					P00415_n396Acta_RC13_Direccion, P00415_A397Acta_RC13_Ciudad, P00415_n397Acta_RC13_Ciudad, P00415_A398Acta_RC13_ComunaId, P00415_n398Acta_RC13_ComunaId, P00415_A399Acta_RC13_ComunaNombre, P00415_n399Acta_RC13_ComunaNombre, P00415_A655Acta_RC13_ComunaCarlos, P00415_n655Acta_RC13_ComunaCarlos, P00415_A400Acta_RC13_Tratamiento,
					P00415_n400Acta_RC13_Tratamiento, P00415_A401Acta_RC13_CPostal, P00415_n401Acta_RC13_CPostal, P00415_A402Acta_RC13_Vendedor, P00415_n402Acta_RC13_Vendedor, P00415_A403Acta_RC13_Celular, P00415_n403Acta_RC13_Celular, P00415_A404Acta_RC13_Telefono, P00415_n404Acta_RC13_Telefono, P00415_A387Acta_ContactoCorreo,
					P00415_n387Acta_ContactoCorreo, P00415_A386Acta_ContactoNombre, P00415_n386Acta_ContactoNombre
					}
					, new Object[] {
					}
					, new Object[] {
					P00417_A679GtiaModelo, P00417_A21MarcaCodigo, P00417_A5tbCountry, P00417_A681GtiaAdjunto, P00417_n681GtiaAdjunto, P00417_A873GtiaAdjunto2, P00417_n873GtiaAdjunto2
					}
					, new Object[] {
					P00419_A935R14_Chassis, P00419_A5tbCountry, P00419_A946R14_Ort, P00419_n946R14_Ort, P00419_A948R14_DuId, P00419_n948R14_DuId, P00419_A949R14_NroIco, P00419_n949R14_NroIco, P00419_A945R14_VNam, P00419_n945R14_VNam,
					P00419_A944R14_NNam, P00419_n944R14_NNam, P00419_A947R14_Srt, P00419_n947R14_Srt, P00419_A943R14_Titulo, P00419_n943R14_Titulo, P00419_A950R14_Vendedor, P00419_n950R14_Vendedor, P00419_A956R14_Han, P00419_n956R14_Han,
					P00419_A954R14_Fir, P00419_n954R14_Fir, P00419_A958R14_Email, P00419_n958R14_Email, P00419_A940R14_Dealer, P00419_n940R14_Dealer, P00419_A942R14_Agente, P00419_n942R14_Agente, P00419_A933R14_Fab, P00419_A934R14_NroCom
					}
					, new Object[] {
					P004110_A918ValreRo_VIN, P004110_A5tbCountry, P004110_A922ValreRo_user_id_card, P004110_n922ValreRo_user_id_card, P004110_A920ValreRo_user_First_Name, P004110_n920ValreRo_user_First_Name, P004110_A921ValreRo_user_Last_Name, P004110_n921ValreRo_user_Last_Name, P004110_A925ValreRo_user_phone, P004110_n925ValreRo_user_phone,
					P004110_A924ValreRo_user_email, P004110_n924ValreRo_user_email, P004110_A926ValreRo_dealer_code, P004110_n926ValreRo_dealer_code, P004110_A928ValreRo_warranty_start_date, P004110_n928ValreRo_warranty_start_date, P004110_A927ValreRo_Protect, P004110_n927ValreRo_Protect
					}
					, new Object[] {
					P004114_A668TVCodigo, P004114_A5tbCountry, P004114_A673TVDescripcion, P004114_n673TVDescripcion
					}
					, new Object[] {
					P004115_A24CiudadId, P004115_n24CiudadId, P004115_A424ComunaDescripcion, P004115_n424ComunaDescripcion, P004115_A5tbCountry, P004115_A423CiudadDescripcion, P004115_n423CiudadDescripcion, P004115_A25ComunaId, P004115_A657ComunaCarlos, P004115_n657ComunaCarlos
					}
					, new Object[] {
					P004116_A697Acta_EventoMotivo, P004116_n697Acta_EventoMotivo, P004116_A18Acta_TGT_FGNR, P004116_A694Acta_EventoFecha, P004116_A695Acta_EventoHora, P004116_A741Acta_EventoLinea
					}
				}
			);
			// Captures the date and time once per run. Every row filled by this run is stamped
			// with these values.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV82year ;
		private short AV56parCodigo ;
		private short A755ParWSCarID ;
		private short A29ParCodigo ;
		private short A383Acta_Combustible ;
		/// <summary>
		/// Flag set by S181: 1 when the VIN has events and 0 when it does not.
		/// </summary>
		private short AV138existe ;
		private short A370Acta_R13_Vendedor ;
		private short AV98Acta_R13_Vendedor ;
		private short A681GtiaAdjunto ;
		private short A873GtiaAdjunto2 ;
		private short A950R14_Vendedor ;
		private short A927ValreRo_Protect ;
		private short AV129Acta_AceptaNotificaciones ;
		private short A6TipoDTE ;
		private short A741Acta_EventoLinea ;
		private int A353Acta_TGT_HDL ;
		private int A357Acta_CEDT_HDL ;
		private int A654Acta_R13_ComunaCarlos ;
		private int A655Acta_RC13_ComunaCarlos ;
		private int A402Acta_RC13_Vendedor ;
		private int AV22Acta_TGT_HDL ;
		private int AV113Acta_CEDT_HDL ;
		private int AV96Acta_R13_ComunaCarlos ;
		private int AV144GXV1 ;
		private int AV133CorreoFolioActa ;
		private int AV136Nro ;
		private int AV122R14_Dealer ;
		private int AV123R14_Agente ;
		private int A940R14_Dealer ;
		private int A942R14_Agente ;
		private int A926ValreRo_dealer_code ;
		private int A657ComunaCarlos ;
		private long AV137pActa_Folio ;
		private long A374Acta_Folio ;
		private long A358Acta_CEDT_NroFactura ;
		private long A406Acta_SCL_NroGuia ;
		private long AV8acta_folio ;
		private long AV115Acta_CEDT_NroFactura ;
		private long AV117Acta_SCL_NroGuia ;
		private long A7Folio ;
		private long A319Sch_NumeroDespacho ;
		private string AV63tbCountry ;
		private string AV68ParCorreoVendedor ;
		private string AV69ParCorreoCCS ;
		private string A5tbCountry ;
		private string A848ParCorreoVendedor ;
		private string A849ParCorreoCCS ;
		private string OV68ParCorreoVendedor ;
		private string OV69ParCorreoCCS ;
		private string A656Acta_ErrorRobot ;
		private string A18Acta_TGT_FGNR ;
		private string AV20Acta_TGT_FGNR ;
		private string A344Acta_TGT_FABFAB ;
		private string A345Acta_TGT_FZGKOMM ;
		private string A346Acta_TGT_MODELL ;
		private string A347Acta_TGT_MODBEZ ;
		private string A348Acta_TGT_MJGI ;
		private string A350Acta_TGT_Color ;
		private string A351Acta_TGT_TSNR ;
		private string A352Acta_TGT_STAT ;
		private string A354Acta_TGT_AGENT ;
		private string A906Acta_TGT_MGTMG ;
		private string A355Acta_TGT_FAKNR ;
		private string A356Acta_TGT_FAKTKZ ;
		private string A669Acta_TGT_FZGART ;
		private string A889Acta_TGT_VFABFAB ;
		private string A888Acta_TGT_FZGJAHR ;
		private string A647Acta_TGT_Hora ;
		private string A670Acta_TVDescripcion ;
		private string A408Acta_SCL_Agendamiento ;
		private string A680Acta_GarantiaExtendida ;
		private string A887Acta_Mantencion ;
		private string A911Acta_Pintura ;
		private string A360Acta_R13_IdCliente ;
		private string A361Acta_R13_NroCliente ;
		private string A362Acta_R13_Nombres ;
		private string A363Acta_R13_Apellidos ;
		private string A364Acta_R13_Direccion ;
		private string A365Acta_R13_Ciudad ;
		private string A366Acta_R13_ComunaId ;
		private string A367Acta_R13_ComunaNombre ;
		private string A368Acta_R13_Tratamiento ;
		private string A369Acta_R13_CPostal ;
		private string A371Acta_R13_Celular ;
		private string A372Acta_R13_Telefono ;
		private string A373Acta_R13_Correo ;
		private string A392Acta_RC13_IdCliente ;
		private string A393Acta_RC13_NroCliente ;
		private string A394Acta_RC13_Nombres ;
		private string A395Acta_RC13_Apellidos ;
		private string A396Acta_RC13_Direccion ;
		private string A397Acta_RC13_Ciudad ;
		private string A398Acta_RC13_ComunaId ;
		private string A399Acta_RC13_ComunaNombre ;
		private string A400Acta_RC13_Tratamiento ;
		private string A401Acta_RC13_CPostal ;
		private string A403Acta_RC13_Celular ;
		private string A404Acta_RC13_Telefono ;
		private string A386Acta_ContactoNombre ;
		private string AV19Acta_tgt_faBFAB ;
		private string AV21acta_TGT_FZGKOMM ;
		private string AV24Acta_TGT_MODELL ;
		private string AV101Acta_TGT_MODBEZ ;
		private string AV23Acta_TGT_MJGI ;
		private string AV103Acta_TGT_Color ;
		private string AV104Acta_TGT_TSNR ;
		private string AV105Acta_TGT_STAT ;
		private string AV106Acta_TGT_AGENT ;
		private string AV107Acta_TGT_MGTMG ;
		private string AV108Acta_TGT_FAKNR ;
		private string AV109Acta_TGT_FAKTKZ ;
		private string AV110Acta_TGT_FZGART ;
		private string AV111Acta_TGT_VFABFAB ;
		private string AV112Acta_TGT_FZGJAHR ;
		private string Gx_time ;
		private string AV114Acta_TVDescripcion ;
		private string AV119Acta_SCL_Agendamiento ;
		private string AV45GtiaTexto ;
		private string AV77GtiaTexto2 ;
		private string AV80GtiaTexto3 ;
		private string AV86Acta_R13_Correo ;
		private string AV88Acta_R13_IdCliente ;
		private string AV89Acta_R13_NroCliente ;
		private string AV90Acta_R13_Nombres ;
		private string AV91Acta_R13_Apellidos ;
		private string AV92Acta_R13_Direccion ;
		private string AV93Acta_R13_Ciudad ;
		private string AV94Acta_R13_ComunaId ;
		private string AV95Acta_R13_ComunaNombre ;
		private string AV97Acta_R13_Tratamiento ;
		private string AV99Acta_R13_Celular ;
		private string AV100Acta_R13_Telefono ;
		private string AV85CorreoVIN ;
		private string AV84CorreoDe ;
		private string AV145Op ;
		private string Gx_msg ;
		private string A679GtiaModelo ;
		private string A21MarcaCodigo ;
		private string A2FGNR ;
		private string A127FZGART ;
		private string A162FAKNR ;
		private string A132HDL ;
		private string A893VFABFAB ;
		private string A4FABFAB ;
		private string A1FZGKOMM ;
		private string A104MODELL ;
		private string A105MODBEZ ;
		private string A236FZAMJCOM ;
		private string A225FARBBEZEICHNUNG ;
		private string A154TSNR ;
		private string A110STAT ;
		private string A106MGTMG ;
		private string A126FAKTKZ ;
		private string A101FZGJAHR ;
		private string AV121TVCodigo ;
		private string AV124TVDescripcion ;
		private string AV126Acta_TGT_Hora ;
		private string AV127Acta_Estado ;
		private string AV128Acta_R13_CPostal ;
		private string A935R14_Chassis ;
		private string A946R14_Ort ;
		private string A948R14_DuId ;
		private string A949R14_NroIco ;
		private string A945R14_VNam ;
		private string A944R14_NNam ;
		private string A947R14_Srt ;
		private string A943R14_Titulo ;
		private string A956R14_Han ;
		private string A954R14_Fir ;
		private string A958R14_Email ;
		private string A933R14_Fab ;
		private string A934R14_NroCom ;
		private string A918ValreRo_VIN ;
		private string A922ValreRo_user_id_card ;
		private string A920ValreRo_user_First_Name ;
		private string A921ValreRo_user_Last_Name ;
		private string A925ValreRo_user_phone ;
		private string A924ValreRo_user_email ;
		private string A10GuiaChasis ;
		private string A301VendedorEms ;
		private string A265Vendedor ;
		private string A13Sch_Vin ;
		private string A17Sch_TipoAgendamiento ;
		private string A668TVCodigo ;
		private string A673TVDescripcion ;
		private string A24CiudadId ;
		private string A424ComunaDescripcion ;
		private string A423CiudadDescripcion ;
		private string A25ComunaId ;
		private string A697Acta_EventoMotivo ;
		private string A695Acta_EventoHora ;
		private DateTime A349Acta_TGT_GARDAT ;
		private DateTime A646Acta_TGT_Fecha ;
		private DateTime A359Acta_CEDT_FchFactura ;
		private DateTime A407Acta_SCL_FechaGuia ;
		private DateTime A379Acta_Ixvalio ;
		private DateTime AV102Acta_TGT_GARDAT ;
		private DateTime Gx_date ;
		private DateTime AV116Acta_CEDT_FchFactura ;
		private DateTime AV118Acta_SCL_FechaGuia ;
		private DateTime AV120Acta_Ixvalio ;
		private DateTime A161FAKDAT ;
		private DateTime A155GARDAT ;
		private DateTime AV125Acta_TGT_Fecha ;
		private DateTime A928ValreRo_warranty_start_date ;
		private DateTime A251FchEmis ;
		private DateTime A318Sch_FechaDespacho ;
		private DateTime A694Acta_EventoFecha ;
		private bool n5tbCountry ;
		private bool n848ParCorreoVendedor ;
		private bool n849ParCorreoCCS ;
		private bool n656Acta_ErrorRobot ;
		private bool n383Acta_Combustible ;
		private bool n405Acta_RC13_Correo ;
		/// <summary>
		/// Shared flag that every subroutine clears on entry. Callers check it after each call to
		/// decide whether the run must end.
		/// </summary>
		private bool returnInSub ;
		private bool n374Acta_Folio ;
		private bool n344Acta_TGT_FABFAB ;
		private bool n345Acta_TGT_FZGKOMM ;
		private bool n346Acta_TGT_MODELL ;
		private bool n347Acta_TGT_MODBEZ ;
		private bool n348Acta_TGT_MJGI ;
		private bool n349Acta_TGT_GARDAT ;
		private bool n350Acta_TGT_Color ;
		private bool n351Acta_TGT_TSNR ;
		private bool n352Acta_TGT_STAT ;
		private bool n353Acta_TGT_HDL ;
		private bool n354Acta_TGT_AGENT ;
		private bool n906Acta_TGT_MGTMG ;
		private bool n355Acta_TGT_FAKNR ;
		private bool n356Acta_TGT_FAKTKZ ;
		private bool n669Acta_TGT_FZGART ;
		private bool n889Acta_TGT_VFABFAB ;
		private bool n888Acta_TGT_FZGJAHR ;
		private bool n646Acta_TGT_Fecha ;
		private bool n647Acta_TGT_Hora ;
		private bool n357Acta_CEDT_HDL ;
		private bool n670Acta_TVDescripcion ;
		private bool n358Acta_CEDT_NroFactura ;
		private bool n359Acta_CEDT_FchFactura ;
		private bool n406Acta_SCL_NroGuia ;
		private bool n407Acta_SCL_FechaGuia ;
		private bool n408Acta_SCL_Agendamiento ;
		private bool n379Acta_Ixvalio ;
		private bool n680Acta_GarantiaExtendida ;
		private bool n887Acta_Mantencion ;
		private bool n911Acta_Pintura ;
		private bool n360Acta_R13_IdCliente ;
		private bool n361Acta_R13_NroCliente ;
		private bool n362Acta_R13_Nombres ;
		private bool n363Acta_R13_Apellidos ;
		private bool n364Acta_R13_Direccion ;
		private bool n365Acta_R13_Ciudad ;
		private bool n366Acta_R13_ComunaId ;
		private bool n367Acta_R13_ComunaNombre ;
		private bool n654Acta_R13_ComunaCarlos ;
		private bool n368Acta_R13_Tratamiento ;
		private bool n369Acta_R13_CPostal ;
		private bool n370Acta_R13_Vendedor ;
		private bool n371Acta_R13_Celular ;
		private bool n372Acta_R13_Telefono ;
		private bool n373Acta_R13_Correo ;
		private bool n392Acta_RC13_IdCliente ;
		private bool n393Acta_RC13_NroCliente ;
		private bool n394Acta_RC13_Nombres ;
		private bool n395Acta_RC13_Apellidos ;
		private bool n396Acta_RC13_Direccion ;
		private bool n397Acta_RC13_Ciudad ;
		private bool n398Acta_RC13_ComunaId ;
		private bool n399Acta_RC13_ComunaNombre ;
		private bool n655Acta_RC13_ComunaCarlos ;
		private bool n400Acta_RC13_Tratamiento ;
		private bool n401Acta_RC13_CPostal ;
		private bool n402Acta_RC13_Vendedor ;
		private bool n403Acta_RC13_Celular ;
		private bool n404Acta_RC13_Telefono ;
		private bool n387Acta_ContactoCorreo ;
		private bool n386Acta_ContactoNombre ;
		private bool n681GtiaAdjunto ;
		private bool n873GtiaAdjunto2 ;
		private bool n127FZGART ;
		private bool n162FAKNR ;
		private bool n161FAKDAT ;
		private bool n132HDL ;
		private bool n893VFABFAB ;
		private bool n4FABFAB ;
		private bool n104MODELL ;
		private bool n105MODBEZ ;
		private bool n236FZAMJCOM ;
		private bool n155GARDAT ;
		private bool n225FARBBEZEICHNUNG ;
		private bool n154TSNR ;
		private bool n110STAT ;
		private bool n106MGTMG ;
		private bool n126FAKTKZ ;
		private bool n101FZGJAHR ;
		private bool n946R14_Ort ;
		private bool n948R14_DuId ;
		private bool n949R14_NroIco ;
		private bool n945R14_VNam ;
		private bool n944R14_NNam ;
		private bool n947R14_Srt ;
		private bool n943R14_Titulo ;
		private bool n950R14_Vendedor ;
		private bool n956R14_Han ;
		private bool n954R14_Fir ;
		private bool n958R14_Email ;
		private bool n940R14_Dealer ;
		private bool n942R14_Agente ;
		private bool n922ValreRo_user_id_card ;
		private bool n920ValreRo_user_First_Name ;
		private bool n921ValreRo_user_Last_Name ;
		private bool n925ValreRo_user_phone ;
		private bool n924ValreRo_user_email ;
		private bool n926ValreRo_dealer_code ;
		private bool n928ValreRo_warranty_start_date ;
		private bool n927ValreRo_Protect ;
		private bool n10GuiaChasis ;
		private bool n301VendedorEms ;
		private bool n251FchEmis ;
		private bool n265Vendedor ;
		private bool n319Sch_NumeroDespacho ;
		private bool n318Sch_FechaDespacho ;
		private bool n17Sch_TipoAgendamiento ;
		private bool n673TVDescripcion ;
		private bool n24CiudadId ;
		private bool n424ComunaDescripcion ;
		private bool n423CiudadDescripcion ;
		private bool n657ComunaCarlos ;
		private bool n697Acta_EventoMotivo ;
		private string A405Acta_RC13_Correo ;
		private string A387Acta_ContactoCorreo ;
		private string AV41error ;
		private IGxSession AV67WebSession ;
		private GxLocation AV135location ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Backing field for executeUdp's by-reference folio. It starts at 0.
		/// </summary>
		private long aP0_pActa_Folio ;
		private IDataStoreProvider pr_finanzas ;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_default ;
		private short[] P00412_A755ParWSCarID ;
		private short[] P00412_A29ParCodigo ;
		private string[] P00412_A5tbCountry ;
		private bool[] P00412_n5tbCountry ;
		private string[] P00412_A848ParCorreoVendedor ;
		private bool[] P00412_n848ParCorreoVendedor ;
		private string[] P00412_A849ParCorreoCCS ;
		private bool[] P00412_n849ParCorreoCCS ;
		private string[] P00413_A5tbCountry ;
		private bool[] P00413_n5tbCountry ;
		private string[] P00413_A656Acta_ErrorRobot ;
		private bool[] P00413_n656Acta_ErrorRobot ;
		private short[] P00413_A383Acta_Combustible ;
		private bool[] P00413_n383Acta_Combustible ;
		private string[] P00413_A405Acta_RC13_Correo ;
		private bool[] P00413_n405Acta_RC13_Correo ;
		private string[] P00413_A18Acta_TGT_FGNR ;
		private string[] P00415_A5tbCountry ;
		private bool[] P00415_n5tbCountry ;
		private string[] P00415_A656Acta_ErrorRobot ;
		private bool[] P00415_n656Acta_ErrorRobot ;
		private short[] P00415_A383Acta_Combustible ;
		private bool[] P00415_n383Acta_Combustible ;
		private long[] P00415_A374Acta_Folio ;
		private bool[] P00415_n374Acta_Folio ;
		private string[] P00415_A18Acta_TGT_FGNR ;
		private string[] P00415_A344Acta_TGT_FABFAB ;
		private bool[] P00415_n344Acta_TGT_FABFAB ;
		private string[] P00415_A345Acta_TGT_FZGKOMM ;
		private bool[] P00415_n345Acta_TGT_FZGKOMM ;
		private string[] P00415_A346Acta_TGT_MODELL ;
		private bool[] P00415_n346Acta_TGT_MODELL ;
		private string[] P00415_A347Acta_TGT_MODBEZ ;
		private bool[] P00415_n347Acta_TGT_MODBEZ ;
		private string[] P00415_A348Acta_TGT_MJGI ;
		private bool[] P00415_n348Acta_TGT_MJGI ;
		private DateTime[] P00415_A349Acta_TGT_GARDAT ;
		private bool[] P00415_n349Acta_TGT_GARDAT ;
		private string[] P00415_A350Acta_TGT_Color ;
		private bool[] P00415_n350Acta_TGT_Color ;
		private string[] P00415_A351Acta_TGT_TSNR ;
		private bool[] P00415_n351Acta_TGT_TSNR ;
		private string[] P00415_A352Acta_TGT_STAT ;
		private bool[] P00415_n352Acta_TGT_STAT ;
		private int[] P00415_A353Acta_TGT_HDL ;
		private bool[] P00415_n353Acta_TGT_HDL ;
		private string[] P00415_A354Acta_TGT_AGENT ;
		private bool[] P00415_n354Acta_TGT_AGENT ;
		private string[] P00415_A906Acta_TGT_MGTMG ;
		private bool[] P00415_n906Acta_TGT_MGTMG ;
		private string[] P00415_A355Acta_TGT_FAKNR ;
		private bool[] P00415_n355Acta_TGT_FAKNR ;
		private string[] P00415_A356Acta_TGT_FAKTKZ ;
		private bool[] P00415_n356Acta_TGT_FAKTKZ ;
		private string[] P00415_A669Acta_TGT_FZGART ;
		private bool[] P00415_n669Acta_TGT_FZGART ;
		private string[] P00415_A889Acta_TGT_VFABFAB ;
		private bool[] P00415_n889Acta_TGT_VFABFAB ;
		private string[] P00415_A888Acta_TGT_FZGJAHR ;
		private bool[] P00415_n888Acta_TGT_FZGJAHR ;
		private DateTime[] P00415_A646Acta_TGT_Fecha ;
		private bool[] P00415_n646Acta_TGT_Fecha ;
		private string[] P00415_A647Acta_TGT_Hora ;
		private bool[] P00415_n647Acta_TGT_Hora ;
		private int[] P00415_A357Acta_CEDT_HDL ;
		private bool[] P00415_n357Acta_CEDT_HDL ;
		private string[] P00415_A670Acta_TVDescripcion ;
		private bool[] P00415_n670Acta_TVDescripcion ;
		private long[] P00415_A358Acta_CEDT_NroFactura ;
		private bool[] P00415_n358Acta_CEDT_NroFactura ;
		private DateTime[] P00415_A359Acta_CEDT_FchFactura ;
		private bool[] P00415_n359Acta_CEDT_FchFactura ;
		private long[] P00415_A406Acta_SCL_NroGuia ;
		private bool[] P00415_n406Acta_SCL_NroGuia ;
		private DateTime[] P00415_A407Acta_SCL_FechaGuia ;
		private bool[] P00415_n407Acta_SCL_FechaGuia ;
		private string[] P00415_A408Acta_SCL_Agendamiento ;
		private bool[] P00415_n408Acta_SCL_Agendamiento ;
		private DateTime[] P00415_A379Acta_Ixvalio ;
		private bool[] P00415_n379Acta_Ixvalio ;
		private string[] P00415_A680Acta_GarantiaExtendida ;
		private bool[] P00415_n680Acta_GarantiaExtendida ;
		private string[] P00415_A887Acta_Mantencion ;
		private bool[] P00415_n887Acta_Mantencion ;
		private string[] P00415_A911Acta_Pintura ;
		private bool[] P00415_n911Acta_Pintura ;
		private string[] P00415_A405Acta_RC13_Correo ;
		private bool[] P00415_n405Acta_RC13_Correo ;
		private string[] P00415_A360Acta_R13_IdCliente ;
		private bool[] P00415_n360Acta_R13_IdCliente ;
		private string[] P00415_A361Acta_R13_NroCliente ;
		private bool[] P00415_n361Acta_R13_NroCliente ;
		private string[] P00415_A362Acta_R13_Nombres ;
		private bool[] P00415_n362Acta_R13_Nombres ;
		private string[] P00415_A363Acta_R13_Apellidos ;
		private bool[] P00415_n363Acta_R13_Apellidos ;
		private string[] P00415_A364Acta_R13_Direccion ;
		private bool[] P00415_n364Acta_R13_Direccion ;
		private string[] P00415_A365Acta_R13_Ciudad ;
		private bool[] P00415_n365Acta_R13_Ciudad ;
		private string[] P00415_A366Acta_R13_ComunaId ;
		private bool[] P00415_n366Acta_R13_ComunaId ;
		private string[] P00415_A367Acta_R13_ComunaNombre ;
		private bool[] P00415_n367Acta_R13_ComunaNombre ;
		private int[] P00415_A654Acta_R13_ComunaCarlos ;
		private bool[] P00415_n654Acta_R13_ComunaCarlos ;
		private string[] P00415_A368Acta_R13_Tratamiento ;
		private bool[] P00415_n368Acta_R13_Tratamiento ;
		private string[] P00415_A369Acta_R13_CPostal ;
		private bool[] P00415_n369Acta_R13_CPostal ;
		private short[] P00415_A370Acta_R13_Vendedor ;
		private bool[] P00415_n370Acta_R13_Vendedor ;
		private string[] P00415_A371Acta_R13_Celular ;
		private bool[] P00415_n371Acta_R13_Celular ;
		private string[] P00415_A372Acta_R13_Telefono ;
		private bool[] P00415_n372Acta_R13_Telefono ;
		private string[] P00415_A373Acta_R13_Correo ;
		private bool[] P00415_n373Acta_R13_Correo ;
		private string[] P00415_A392Acta_RC13_IdCliente ;
		private bool[] P00415_n392Acta_RC13_IdCliente ;
		private string[] P00415_A393Acta_RC13_NroCliente ;
		private bool[] P00415_n393Acta_RC13_NroCliente ;
		private string[] P00415_A394Acta_RC13_Nombres ;
		private bool[] P00415_n394Acta_RC13_Nombres ;
		private string[] P00415_A395Acta_RC13_Apellidos ;
		private bool[] P00415_n395Acta_RC13_Apellidos ;
		private string[] P00415_A396Acta_RC13_Direccion ;
		private bool[] P00415_n396Acta_RC13_Direccion ;
		private string[] P00415_A397Acta_RC13_Ciudad ;
		private bool[] P00415_n397Acta_RC13_Ciudad ;
		private string[] P00415_A398Acta_RC13_ComunaId ;
		private bool[] P00415_n398Acta_RC13_ComunaId ;
		private string[] P00415_A399Acta_RC13_ComunaNombre ;
		private bool[] P00415_n399Acta_RC13_ComunaNombre ;
		private int[] P00415_A655Acta_RC13_ComunaCarlos ;
		private bool[] P00415_n655Acta_RC13_ComunaCarlos ;
		private string[] P00415_A400Acta_RC13_Tratamiento ;
		private bool[] P00415_n400Acta_RC13_Tratamiento ;
		private string[] P00415_A401Acta_RC13_CPostal ;
		private bool[] P00415_n401Acta_RC13_CPostal ;
		private int[] P00415_A402Acta_RC13_Vendedor ;
		private bool[] P00415_n402Acta_RC13_Vendedor ;
		private string[] P00415_A403Acta_RC13_Celular ;
		private bool[] P00415_n403Acta_RC13_Celular ;
		private string[] P00415_A404Acta_RC13_Telefono ;
		private bool[] P00415_n404Acta_RC13_Telefono ;
		private string[] P00415_A387Acta_ContactoCorreo ;
		private bool[] P00415_n387Acta_ContactoCorreo ;
		private string[] P00415_A386Acta_ContactoNombre ;
		private bool[] P00415_n386Acta_ContactoNombre ;
		private SdtSDTParametros AV61sdtParametros ;
		private SdtSDTActasPorEnviar_SDTActasPorEnviarItem AV132itemActas ;
		/// <summary>
		/// Rows queued during the main pass for the send loop. Each item holds folio, contact
		/// email, VIN and contact name.
		/// </summary>
		private GXBaseCollection<SdtSDTActasPorEnviar_SDTActasPorEnviarItem> AV131sdtActasPorEnviar ;
		private SdtwsValrero AV134wsvalrero ;
		private string[] P00417_A679GtiaModelo ;
		private string[] P00417_A21MarcaCodigo ;
		private string[] P00417_A5tbCountry ;
		private bool[] P00417_n5tbCountry ;
		private short[] P00417_A681GtiaAdjunto ;
		private bool[] P00417_n681GtiaAdjunto ;
		private short[] P00417_A873GtiaAdjunto2 ;
		private bool[] P00417_n873GtiaAdjunto2 ;
		private string[] P00418_A2FGNR ;
		private string[] P00418_A127FZGART ;
		private bool[] P00418_n127FZGART ;
		private string[] P00418_A162FAKNR ;
		private bool[] P00418_n162FAKNR ;
		private DateTime[] P00418_A161FAKDAT ;
		private bool[] P00418_n161FAKDAT ;
		private string[] P00418_A132HDL ;
		private bool[] P00418_n132HDL ;
		private string[] P00418_A893VFABFAB ;
		private bool[] P00418_n893VFABFAB ;
		private string[] P00418_A4FABFAB ;
		private bool[] P00418_n4FABFAB ;
		private string[] P00418_A1FZGKOMM ;
		private string[] P00418_A104MODELL ;
		private bool[] P00418_n104MODELL ;
		private string[] P00418_A105MODBEZ ;
		private bool[] P00418_n105MODBEZ ;
		private string[] P00418_A236FZAMJCOM ;
		private bool[] P00418_n236FZAMJCOM ;
		private DateTime[] P00418_A155GARDAT ;
		private bool[] P00418_n155GARDAT ;
		private string[] P00418_A225FARBBEZEICHNUNG ;
		private bool[] P00418_n225FARBBEZEICHNUNG ;
		private string[] P00418_A154TSNR ;
		private bool[] P00418_n154TSNR ;
		private string[] P00418_A110STAT ;
		private bool[] P00418_n110STAT ;
		private string[] P00418_A106MGTMG ;
		private bool[] P00418_n106MGTMG ;
		private string[] P00418_A126FAKTKZ ;
		private bool[] P00418_n126FAKTKZ ;
		private string[] P00418_A101FZGJAHR ;
		private bool[] P00418_n101FZGJAHR ;
		private string[] P00418_A5tbCountry ;
		private bool[] P00418_n5tbCountry ;
		private string[] P00419_A935R14_Chassis ;
		private string[] P00419_A5tbCountry ;
		private bool[] P00419_n5tbCountry ;
		private string[] P00419_A946R14_Ort ;
		private bool[] P00419_n946R14_Ort ;
		private string[] P00419_A948R14_DuId ;
		private bool[] P00419_n948R14_DuId ;
		private string[] P00419_A949R14_NroIco ;
		private bool[] P00419_n949R14_NroIco ;
		private string[] P00419_A945R14_VNam ;
		private bool[] P00419_n945R14_VNam ;
		private string[] P00419_A944R14_NNam ;
		private bool[] P00419_n944R14_NNam ;
		private string[] P00419_A947R14_Srt ;
		private bool[] P00419_n947R14_Srt ;
		private string[] P00419_A943R14_Titulo ;
		private bool[] P00419_n943R14_Titulo ;
		private short[] P00419_A950R14_Vendedor ;
		private bool[] P00419_n950R14_Vendedor ;
		private string[] P00419_A956R14_Han ;
		private bool[] P00419_n956R14_Han ;
		private string[] P00419_A954R14_Fir ;
		private bool[] P00419_n954R14_Fir ;
		private string[] P00419_A958R14_Email ;
		private bool[] P00419_n958R14_Email ;
		private int[] P00419_A940R14_Dealer ;
		private bool[] P00419_n940R14_Dealer ;
		private int[] P00419_A942R14_Agente ;
		private bool[] P00419_n942R14_Agente ;
		private string[] P00419_A933R14_Fab ;
		private string[] P00419_A934R14_NroCom ;
		private string[] P004110_A918ValreRo_VIN ;
		private string[] P004110_A5tbCountry ;
		private bool[] P004110_n5tbCountry ;
		private string[] P004110_A922ValreRo_user_id_card ;
		private bool[] P004110_n922ValreRo_user_id_card ;
		private string[] P004110_A920ValreRo_user_First_Name ;
		private bool[] P004110_n920ValreRo_user_First_Name ;
		private string[] P004110_A921ValreRo_user_Last_Name ;
		private bool[] P004110_n921ValreRo_user_Last_Name ;
		private string[] P004110_A925ValreRo_user_phone ;
		private bool[] P004110_n925ValreRo_user_phone ;
		private string[] P004110_A924ValreRo_user_email ;
		private bool[] P004110_n924ValreRo_user_email ;
		private int[] P004110_A926ValreRo_dealer_code ;
		private bool[] P004110_n926ValreRo_dealer_code ;
		private DateTime[] P004110_A928ValreRo_warranty_start_date ;
		private bool[] P004110_n928ValreRo_warranty_start_date ;
		private short[] P004110_A927ValreRo_Protect ;
		private bool[] P004110_n927ValreRo_Protect ;
		private string[] P004111_A10GuiaChasis ;
		private bool[] P004111_n10GuiaChasis ;
		private short[] P004111_A6TipoDTE ;
		private string[] P004111_A301VendedorEms ;
		private bool[] P004111_n301VendedorEms ;
		private long[] P004111_A7Folio ;
		private DateTime[] P004111_A251FchEmis ;
		private bool[] P004111_n251FchEmis ;
		private string[] P004111_A5tbCountry ;
		private bool[] P004111_n5tbCountry ;
		private string[] P004112_A265Vendedor ;
		private bool[] P004112_n265Vendedor ;
		private short[] P004112_A6TipoDTE ;
		private string[] P004112_A301VendedorEms ;
		private bool[] P004112_n301VendedorEms ;
		private long[] P004112_A7Folio ;
		private DateTime[] P004112_A251FchEmis ;
		private bool[] P004112_n251FchEmis ;
		private string[] P004112_A5tbCountry ;
		private bool[] P004112_n5tbCountry ;
		private string[] P004113_A13Sch_Vin ;
		private long[] P004113_A319Sch_NumeroDespacho ;
		private bool[] P004113_n319Sch_NumeroDespacho ;
		private DateTime[] P004113_A318Sch_FechaDespacho ;
		private bool[] P004113_n318Sch_FechaDespacho ;
		private string[] P004113_A17Sch_TipoAgendamiento ;
		private bool[] P004113_n17Sch_TipoAgendamiento ;
		private string[] P004113_A5tbCountry ;
		private bool[] P004113_n5tbCountry ;
		private string[] P004114_A668TVCodigo ;
		private string[] P004114_A5tbCountry ;
		private bool[] P004114_n5tbCountry ;
		private string[] P004114_A673TVDescripcion ;
		private bool[] P004114_n673TVDescripcion ;
		private string[] P004115_A24CiudadId ;
		private bool[] P004115_n24CiudadId ;
		private string[] P004115_A424ComunaDescripcion ;
		private bool[] P004115_n424ComunaDescripcion ;
		private string[] P004115_A5tbCountry ;
		private bool[] P004115_n5tbCountry ;
		private string[] P004115_A423CiudadDescripcion ;
		private bool[] P004115_n423CiudadDescripcion ;
		private string[] P004115_A25ComunaId ;
		private int[] P004115_A657ComunaCarlos ;
		private bool[] P004115_n657ComunaCarlos ;
		private string[] P004116_A697Acta_EventoMotivo ;
		private bool[] P004116_n697Acta_EventoMotivo ;
		private string[] P004116_A18Acta_TGT_FGNR ;
		private DateTime[] P004116_A694Acta_EventoFecha ;
		private string[] P004116_A695Acta_EventoHora ;
		private short[] P004116_A741Acta_EventoLinea ;
	}

	/// <summary>
	/// SQL and row mapping for the two DTE lookups in the FINANZAS store, used only by S136.
	/// </summary>
	public class aptareavalrerodiario__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

		/// <summary>
		/// The position in this array is the cursor number used by pr_finanzas.execute, so 0 is
		/// P004111 and 1 is P004112.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The definitions are static and built on the first call, so all instances share one set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004111;
				prmP004111 = new Object[] {
				new ParDef("AV20Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				Object[] prmP004112;
				prmP004112 = new Object[] {
				new ParDef("AV20Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				// Both queries accept only TipoDTE 33, 39 or 41 with a non-empty VendedorEms,
				// sorted by TipoDTE descending and then FchEmis descending. Neither filters by
				// country, and since tbCountry leads the sort, the first row comes from the lowest
				// country code that matches.
				def= new CursorDef[] {
					new CursorDef("P004111", "SELECT DTE.GuiaChasis, DTE.TipoDTE, DTE.VendedorEms, Folio, FchEmis, DTE.tbCountry FROM DTE WHERE (DTE.TipoDTE = 33 or DTE.TipoDTE = 39 or DTE.TipoDTE = 41) AND (DTE.GuiaChasis = @AV20Acta_TGT_FGNR) AND DTE.VendedorEms > '' ORDER BY DTE.tbCountry, DTE.GuiaChasis, DTE.TipoDTE DESC, DTE.VendedorEms, FchEmis DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004111,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P004112", "SELECT DTE.Vendedor, DTE.TipoDTE, DTE.VendedorEms, Folio, FchEmis, DTE.tbCountry FROM DTE WHERE (DTE.TipoDTE = 33 or DTE.TipoDTE = 39 or DTE.TipoDTE = 41) AND (DTE.Vendedor = @AV20Acta_TGT_FGNR) AND DTE.VendedorEms > '' ORDER BY DTE.tbCountry, DTE.Vendedor, DTE.TipoDTE DESC, DTE.VendedorEms, FchEmis DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004112,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for that cursor. Each column is read
		/// at its declared width, and wasNull flags go into the bool slots that follow.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// For P004111: GuiaChasis (50), TipoDTE, VendedorEms (20), Folio, FchEmis and
				// tbCountry (10). No null flag is read for tbCountry, so its bool buffer keeps its
				// initial value.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 10);
					break;
				// Same layout as case 0, except that the first column is DTE.Vendedor read at 15
				// characters.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 10);
					break;
			}
		}

	}

	/// <summary>
	/// Cursor definitions for the SytaVia data store, which is used for vehicle and dispatch
	/// lookups.
	/// </summary>
	public class aptareavalrerodiario__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

		/// <summary>
		/// Position 0 is the AUTOS1 read used by S121, and position 1 is the Schedule read used by
		/// S146.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00418;
				prmP00418 = new Object[] {
				new ParDef("AV20Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				Object[] prmP004113;
				prmP004113 = new Object[] {
				new ParDef("AV20Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				// AUTOS1's VIN column is aliased to FGNR and read with NOLOCK. The Schedule query
				// keeps only the highest dispatch number for the VIN.
				def= new CursorDef[] {
					new CursorDef("P00418", "SELECT VIN AS FGNR, FZGART, FAKNR, FAKDAT, HDL, VFABFAB, [FABFAB], FZGKOMM, [MODELL], [MODBEZ], FZAMJCOM, [GARDAT], [FARBBEZEICHNUNG], TSNR, [STAT], [MGTMG], FAKTKZ, FZGJAHR, tbCountry FROM AUTOS1  WITH (NOLOCK) WHERE [VIN] = @AV20Acta_TGT_FGNR ORDER BY FGNR ",false, GxErrorMask.GX_NOMASK, false, this,prmP00418,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P004113", "SELECT TOP 1 Sch_Vin, Sch_NumeroDespacho, Sch_FechaDespacho, Sch_TipoAgendamiento, tbCountry FROM Schedule WHERE Sch_Vin = @AV20Acta_TGT_FGNR ORDER BY Sch_Vin, Sch_NumeroDespacho DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004113,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Nineteen AUTOS1 columns go into 35 buffer slots. FGNR, FZGKOMM and tbCountry
				// have no null flag. FZGART is read at 2 characters, although S156 passes it as a
				// 3-character parameter.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 50);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 50);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 15);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 15);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 50);
					((string[]) buf[14])[0] = rslt.getString(9, 25);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getString(10, 30);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 8);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 30);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getString(14, 5);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getString(15, 3);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getString(16, 40);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getString(17, 1);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getString(18, 4);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getString(19, 10);
					break;
				// Sch_Vin and Sch_TipoAgendamiento are read as variable-length strings without
				// padding.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 10);
					break;
			}
		}

	}

	/// <summary>
	/// SQL and row mapping for the Default store: parameters, ActaEntrega reads and updates,
	/// guarantee, R14, ValreRo, sales type, comuna and event lookups. Its cursor positions 0 to 10
	/// are the indexes used with pr_default.
	/// </summary>
	public class aptareavalrerodiario__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT for cursor 3 at run time. It returns the SQL text and a flag array in
		/// which a 1 at index i tells the runtime to skip parameter i. Only the country and folio
		/// values take part; the other four arguments are not used.
		/// </summary>
		protected Object[] conditional_P00415( IGxContext context ,
		                                       long AV137pActa_Folio ,
		                                       long A374Acta_Folio ,
		                                       string AV63tbCountry ,
		                                       string A5tbCountry ,
		                                       string A656Acta_ErrorRobot ,
		                                       short A383Acta_Combustible )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			// The whole column list is read with UPDLOCK, so the selected rows stay locked for the
			// update that P00416 makes while the cursor is open.
			scmdbuf = "SELECT tbCountry, Acta_ErrorRobot, Acta_Combustible, Acta_Folio, Acta_TGT_FGNR, Acta_TGT_FABFAB, Acta_TGT_FZGKOMM, Acta_TGT_MODELL, Acta_TGT_MODBEZ, Acta_TGT_MJGI, Acta_TGT_GARDAT, Acta_TGT_Color, Acta_TGT_TSNR, Acta_TGT_STAT, Acta_TGT_HDL, Acta_TGT_AGENT, Acta_TGT_MGTMG, Acta_TGT_FAKNR, Acta_TGT_FAKTKZ, Acta_TGT_FZGART, Acta_TGT_VFABFAB, Acta_TGT_FZGJAHR, Acta_TGT_Fecha, Acta_TGT_Hora, Acta_CEDT_HDL, Acta_TVDescripcion, Acta_CEDT_NroFactura, Acta_CEDT_FchFactura, Acta_SCL_NroGuia, Acta_SCL_FechaGuia, Acta_SCL_Agendamiento, Acta_Ixvalio, Acta_GarantiaExtendida, Acta_Mantencion, Acta_Pintura, Acta_RC13_Correo, Acta_R13_IdCliente, Acta_R13_NroCliente, Acta_R13_Nombres, Acta_R13_Apellidos, Acta_R13_Direccion, Acta_R13_Ciudad, Acta_R13_ComunaId, Acta_R13_ComunaNombre, Acta_R13_ComunaCarlos, Acta_R13_Tratamiento, Acta_R13_CPostal, Acta_R13_Vendedor, Acta_R13_Celular, Acta_R13_Telefono, Acta_R13_Correo, Acta_RC13_IdCliente, Acta_RC13_NroCliente, Acta_RC13_Nombres, Acta_RC13_Apellidos, Acta_RC13_Direccion, Acta_RC13_Ciudad, Acta_RC13_ComunaId, Acta_RC13_ComunaNombre, Acta_RC13_ComunaCarlos, Acta_RC13_Tratamiento, Acta_RC13_CPostal, Acta_RC13_Vendedor, Acta_RC13_Celular, Acta_RC13_Telefono, Acta_ContactoCorreo, Acta_ContactoNombre FROM ActaEntrega WITH (UPDLOCK)";
			AddWhere(sWhereString, "(tbCountry = @AV63tbCountry)");
			// A non-zero folio adds an exact folio filter. For example, 5531 gives WHERE
			// (tbCountry = @AV63tbCountry) and (Acta_Folio = @AV137pActa_Folio). A folio of 0
			// keeps only the country filter and sets flag 1 so the folio parameter is left out.
			if ( ! (0==AV137pActa_Folio) )
			{
				AddWhere(sWhereString, "(Acta_Folio = @AV137pActa_Folio)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf += sWhereString;
			// Ordering by country and folio makes the rows, and therefore the queued items, follow
			// ascending folio.
			scmdbuf += " ORDER BY tbCountry, Acta_Folio";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 3 has dynamic SQL. Every other cursor falls through to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 3 :
					return conditional_P00415(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Eleven cursors in a fixed order. The UPDATE statements sit at positions 2 and 4 as
		/// UpdateCursor, and every other position is a ForEachCursor read.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00412;
				prmP00412 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV56parCodigo",GXType.Int16,4,0)
				};
				Object[] prmP00413;
				prmP00413 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0)
				};
				// P00414's Acta_Combustible is nullable, so the null flag passed before it can
				// write NULL.
				Object[] prmP00414;
				prmP00414 = new Object[] {
				new ParDef("Acta_Combustible",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				Object[] prmP00415;
				prmP00415 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV137pActa_Folio",GXType.Decimal,10,0)
				};
				// The order of these definitions must match, pair for pair, the null-flag and
				// value list passed to pr_default.execute(4, …), with Acta_TGT_FGNR as the last,
				// key parameter.
				Object[] prmP00416;
				prmP00416 = new Object[] {
				new ParDef("Acta_TGT_FABFAB",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("Acta_TGT_FZGKOMM",GXType.NChar,50,0){Nullable=true} ,
				new ParDef("Acta_TGT_MODELL",GXType.NChar,25,0){Nullable=true} ,
				new ParDef("Acta_TGT_MODBEZ",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("Acta_TGT_MJGI",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("Acta_TGT_GARDAT",GXType.Date,8,0){Nullable=true} ,
				new ParDef("Acta_TGT_Color",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("Acta_TGT_TSNR",GXType.NChar,50,0){Nullable=true} ,
				new ParDef("Acta_TGT_STAT",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("Acta_TGT_HDL",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("Acta_TGT_AGENT",GXType.NChar,5,0){Nullable=true} ,
				new ParDef("Acta_TGT_MGTMG",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("Acta_TGT_FAKNR",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("Acta_TGT_FAKTKZ",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("Acta_TGT_FZGART",GXType.NChar,4,0){Nullable=true} ,
				new ParDef("Acta_TGT_VFABFAB",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("Acta_TGT_FZGJAHR",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("Acta_TGT_Fecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("Acta_TGT_Hora",GXType.NChar,5,0){Nullable=true} ,
				new ParDef("Acta_CEDT_HDL",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("Acta_TVDescripcion",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("Acta_CEDT_NroFactura",GXType.Number,15,0){Nullable=true} ,
				new ParDef("Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true} ,
				new ParDef("Acta_SCL_NroGuia",GXType.Number,15,0){Nullable=true} ,
				new ParDef("Acta_SCL_FechaGuia",GXType.Date,8,0){Nullable=true} ,
				new ParDef("Acta_SCL_Agendamiento",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("Acta_Ixvalio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("Acta_GarantiaExtendida",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("Acta_Mantencion",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("Acta_Pintura",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("Acta_RC13_Correo",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("Acta_R13_IdCliente",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_R13_NroCliente",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_R13_Nombres",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_R13_Apellidos",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_R13_Direccion",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_R13_Ciudad",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_R13_ComunaId",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("Acta_R13_ComunaNombre",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_R13_ComunaCarlos",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("Acta_R13_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("Acta_R13_CPostal",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("Acta_R13_Vendedor",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("Acta_R13_Celular",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_R13_Telefono",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_R13_Correo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("Acta_RC13_IdCliente",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_RC13_NroCliente",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_RC13_Nombres",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_RC13_Apellidos",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_RC13_Direccion",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_RC13_Ciudad",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_RC13_ComunaId",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("Acta_RC13_ComunaNombre",GXType.NChar,60,0){Nullable=true} ,
				new ParDef("Acta_RC13_ComunaCarlos",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("Acta_RC13_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("Acta_RC13_CPostal",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("Acta_RC13_Vendedor",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("Acta_RC13_Celular",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_RC13_Telefono",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				// The faBFAB value is used as a LIKE pattern, and GtiaModelo must also equal the
				// model converted to VARCHAR(25).
				Object[] prmP00417;
				prmP00417 = new Object[] {
				new ParDef("AV19Acta_tgt_faBFAB",GXType.NChar,15,0) ,
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV24Acta_TGT_MODELL",GXType.NChar,25,0)
				};
				Object[] prmP00419;
				prmP00419 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV20Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				Object[] prmP004110;
				prmP004110 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV85CorreoVIN",GXType.NChar,50,0)
				};
				Object[] prmP004114;
				prmP004114 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV121TVCodigo",GXType.NChar,3,0)
				};
				Object[] prmP004115;
				prmP004115 = new Object[] {
				new ParDef("AV63tbCountry",GXType.NChar,10,0) ,
				new ParDef("AV95Acta_R13_ComunaNombre",GXType.NChar,60,0)
				};
				Object[] prmP004116;
				prmP004116 = new Object[] {
				new ParDef("AV20Acta_TGT_FGNR",GXType.NChar,50,0)
				};
				// P00413 is the only fixed-text query with UPDLOCK. Cursor 3's text here is a
				// placeholder replaced by the output of conditional_P00415.
				def= new CursorDef[] {
					new CursorDef("P00412", "SELECT TOP 1 ParWSCarID, ParCodigo, tbCountry, ParCorreoVendedor, ParCorreoCCS FROM Parametros WHERE (tbCountry = @AV63tbCountry AND ParCodigo = @AV56parCodigo) ORDER BY ParWSCarID, tbCountry, ParCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00412,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00413", "SELECT tbCountry, Acta_ErrorRobot, Acta_Combustible, Acta_RC13_Correo, Acta_TGT_FGNR FROM ActaEntrega WITH (UPDLOCK) WHERE (REPLACE(Acta_ErrorRobot, ' ', '') = 'AC') AND (tbCountry = @AV63tbCountry) ORDER BY tbCountry, Acta_ErrorRobot ",true, GxErrorMask.GX_NOMASK, false, this,prmP00413,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00414", "UPDATE ActaEntrega SET Acta_Combustible=@Acta_Combustible  WHERE Acta_TGT_FGNR = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP00414)
					,new CursorDef("P00415", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP00415,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00416", "UPDATE ActaEntrega SET Acta_TGT_FABFAB=@Acta_TGT_FABFAB, Acta_TGT_FZGKOMM=@Acta_TGT_FZGKOMM, Acta_TGT_MODELL=@Acta_TGT_MODELL, Acta_TGT_MODBEZ=@Acta_TGT_MODBEZ, Acta_TGT_MJGI=@Acta_TGT_MJGI, Acta_TGT_GARDAT=@Acta_TGT_GARDAT, Acta_TGT_Color=@Acta_TGT_Color, Acta_TGT_TSNR=@Acta_TGT_TSNR, Acta_TGT_STAT=@Acta_TGT_STAT, Acta_TGT_HDL=@Acta_TGT_HDL, Acta_TGT_AGENT=@Acta_TGT_AGENT, Acta_TGT_MGTMG=@Acta_TGT_MGTMG, Acta_TGT_FAKNR=@Acta_TGT_FAKNR, Acta_TGT_FAKTKZ=@Acta_TGT_FAKTKZ, Acta_TGT_FZGART=@Acta_TGT_FZGART, Acta_TGT_VFABFAB=@Acta_TGT_VFABFAB, Acta_TGT_FZGJAHR=@Acta_TGT_FZGJAHR, Acta_TGT_Fecha=@Acta_TGT_Fecha, Acta_TGT_Hora=@Acta_TGT_Hora, Acta_CEDT_HDL=@Acta_CEDT_HDL, Acta_TVDescripcion=@Acta_TVDescripcion, Acta_CEDT_NroFactura=@Acta_CEDT_NroFactura, Acta_CEDT_FchFactura=@Acta_CEDT_FchFactura, Acta_SCL_NroGuia=@Acta_SCL_NroGuia, Acta_SCL_FechaGuia=@Acta_SCL_FechaGuia, Acta_SCL_Agendamiento=@Acta_SCL_Agendamiento, Acta_Ixvalio=@Acta_Ixvalio, Acta_GarantiaExtendida=@Acta_GarantiaExtendida, Acta_Mantencion=@Acta_Mantencion, Acta_Pintura=@Acta_Pintura, Acta_RC13_Correo=@Acta_RC13_Correo, Acta_R13_IdCliente=@Acta_R13_IdCliente, Acta_R13_NroCliente=@Acta_R13_NroCliente, Acta_R13_Nombres=@Acta_R13_Nombres, Acta_R13_Apellidos=@Acta_R13_Apellidos, Acta_R13_Direccion=@Acta_R13_Direccion, Acta_R13_Ciudad=@Acta_R13_Ciudad, Acta_R13_ComunaId=@Acta_R13_ComunaId, Acta_R13_ComunaNombre=@Acta_R13_ComunaNombre, Acta_R13_ComunaCarlos=@Acta_R13_ComunaCarlos, Acta_R13_Tratamiento=@Acta_R13_Tratamiento, Acta_R13_CPostal=@Acta_R13_CPostal, Acta_R13_Vendedor=@Acta_R13_Vendedor, Acta_R13_Celular=@Acta_R13_Celular, Acta_R13_Telefono=@Acta_R13_Telefono, Acta_R13_Correo=@Acta_R13_Correo, Acta_RC13_IdCliente=@Acta_RC13_IdCliente, Acta_RC13_NroCliente=@Acta_RC13_NroCliente, Acta_RC13_Nombres=@Acta_RC13_Nombres, Acta_RC13_Apellidos=@Acta_RC13_Apellidos, Acta_RC13_Direccion=@Acta_RC13_Direccion, Acta_RC13_Ciudad=@Acta_RC13_Ciudad, Acta_RC13_ComunaId=@Acta_RC13_ComunaId, Acta_RC13_ComunaNombre=@Acta_RC13_ComunaNombre, Acta_RC13_ComunaCarlos=@Acta_RC13_ComunaCarlos, Acta_RC13_Tratamiento=@Acta_RC13_Tratamiento, Acta_RC13_CPostal=@Acta_RC13_CPostal, Acta_RC13_Vendedor=@Acta_RC13_Vendedor, Acta_RC13_Celular=@Acta_RC13_Celular, Acta_RC13_Telefono=@Acta_RC13_Telefono  WHERE Acta_TGT_FGNR = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP00416)
					,new CursorDef("P00417", "SELECT GtiaModelo, MarcaCodigo, tbCountry, GtiaAdjunto, GtiaAdjunto2 FROM GarantiaModelo WHERE GtiaModelo LIKE @AV19Acta_tgt_faBFAB AND (tbCountry = @AV63tbCountry) AND GtiaModelo = CONVERT(VARCHAR(25), @AV24Acta_TGT_MODELL) ORDER BY GtiaModelo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00417,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00419", "SELECT R14_Chassis, tbCountry, R14_Ort, R14_DuId, R14_NroIco, R14_VNam, R14_NNam, R14_Srt, R14_Titulo, R14_Vendedor, R14_Han, R14_Fir, R14_Email, R14_Dealer, R14_Agente, R14_Fab, R14_NroCom FROM R14 WHERE (tbCountry = @AV63tbCountry) AND (R14_Chassis = @AV20Acta_TGT_FGNR) ORDER BY R14_Chassis ",false, GxErrorMask.GX_NOMASK, false, this,prmP00419,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P004110", "SELECT ValreRo_VIN, tbCountry, ValreRo_user_id_card, ValreRo_user_First_Name, ValreRo_user_Last_Name, ValreRo_user_phone, ValreRo_user_email, ValreRo_dealer_code, ValreRo_warranty_start_date, ValreRo_Protect FROM ValreRo WHERE (tbCountry = @AV63tbCountry) AND (ValreRo_VIN = @AV85CorreoVIN) ORDER BY ValreRo_VIN ",false, GxErrorMask.GX_NOMASK, false, this,prmP004110,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P004114", "SELECT TIPOVENTAOT_Codigo AS TVCodigo, tbCountry, TIPOVENTAOT_Descripcion AS TVDescripcion FROM TIPOVENTAOT  WITH (NOLOCK) WHERE (tbCountry = @AV63tbCountry) AND (TIPOVENTAOT_Codigo = @AV121TVCodigo) ORDER BY tbCountry, TIPOVENTAOT_Codigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP004114,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P004115", "SELECT CiudadId, ComunaDescripcion, tbCountry, CiudadDescripcion, ComunaId, ComunaCarlos FROM (SELECT comunas.Codigo AS CiudadId, comunas.ComunaDescripcion, comunas.tbCountry, ciudades.Descripcion AS CiudadDescripcion, comunas.ComunaId, comunas.ComunaCarlos FROM (COMUNAS comunas  WITH (NOLOCK) LEFT JOIN Ciudades ciudades  WITH (NOLOCK) ON ciudades.Codigo = comunas.Codigo AND ciudades.tbCountry = comunas.tbCountry) WHERE comunas.tbCountry = @AV63tbCountry AND ( comunas.ComunaDescripcion = @AV95Acta_R13_ComunaNombre) ) DistinctT ORDER BY tbCountry, ComunaDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmP004115,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P004116", "SELECT Acta_EventoMotivo, Acta_TGT_FGNR, Acta_EventoFecha, Acta_EventoHora, Acta_EventoLinea FROM ActaEntrega_EV WHERE Acta_TGT_FGNR = @AV20Acta_TGT_FGNR ORDER BY Acta_EventoFecha DESC, Acta_EventoHora DESC, Acta_EventoLinea DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004116,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Only the read cursors have a case. Positions 2 and 4 are UPDATEs and return no rows.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// For P00412: ParWSCarID, ParCodigo, tbCountry, and the two mail flags with their
				// null flags.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((string[]) buf[3])[0] = rslt.getString(4, 50);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 50);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					break;
				// For P00413: country, error text (250), fuel value, RC13 email (200) and VIN,
				// with null flags for all but the VIN.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 250);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 200);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 50);
					break;
				// Sixty-seven ActaEntrega columns fill 133 slots in the order the SELECT lists
				// them, mostly as value then null flag. Acta_TGT_FGNR in slot 8 has no flag.
				// Changing the SELECT in conditional_P00415 requires the same change here and in
				// the P00415 buffers.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 250);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 50);
					((string[]) buf[9])[0] = rslt.getString(6, 15);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 50);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 25);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 30);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getString(10, 8);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 30);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getString(13, 50);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getString(14, 10);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((int[]) buf[27])[0] = rslt.getInt(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getString(16, 5);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getString(17, 40);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getString(18, 15);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getString(19, 1);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getString(20, 4);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((string[]) buf[39])[0] = rslt.getString(21, 15);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((string[]) buf[41])[0] = rslt.getString(22, 15);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((DateTime[]) buf[43])[0] = rslt.getGXDate(23);
					((bool[]) buf[44])[0] = rslt.wasNull(23);
					((string[]) buf[45])[0] = rslt.getString(24, 5);
					((bool[]) buf[46])[0] = rslt.wasNull(24);
					((int[]) buf[47])[0] = rslt.getInt(25);
					((bool[]) buf[48])[0] = rslt.wasNull(25);
					((string[]) buf[49])[0] = rslt.getString(26, 40);
					((bool[]) buf[50])[0] = rslt.wasNull(26);
					((long[]) buf[51])[0] = rslt.getLong(27);
					((bool[]) buf[52])[0] = rslt.wasNull(27);
					((DateTime[]) buf[53])[0] = rslt.getGXDate(28);
					((bool[]) buf[54])[0] = rslt.wasNull(28);
					((long[]) buf[55])[0] = rslt.getLong(29);
					((bool[]) buf[56])[0] = rslt.wasNull(29);
					((DateTime[]) buf[57])[0] = rslt.getGXDate(30);
					((bool[]) buf[58])[0] = rslt.wasNull(30);
					((string[]) buf[59])[0] = rslt.getString(31, 1);
					((bool[]) buf[60])[0] = rslt.wasNull(31);
					((DateTime[]) buf[61])[0] = rslt.getGXDate(32);
					((bool[]) buf[62])[0] = rslt.wasNull(32);
					((string[]) buf[63])[0] = rslt.getString(33, 100);
					((bool[]) buf[64])[0] = rslt.wasNull(33);
					((string[]) buf[65])[0] = rslt.getString(34, 100);
					((bool[]) buf[66])[0] = rslt.wasNull(34);
					((string[]) buf[67])[0] = rslt.getString(35, 100);
					((bool[]) buf[68])[0] = rslt.wasNull(35);
					((string[]) buf[69])[0] = rslt.getVarchar(36);
					((bool[]) buf[70])[0] = rslt.wasNull(36);
					((string[]) buf[71])[0] = rslt.getString(37, 20);
					((bool[]) buf[72])[0] = rslt.wasNull(37);
					((string[]) buf[73])[0] = rslt.getString(38, 20);
					((bool[]) buf[74])[0] = rslt.wasNull(38);
					((string[]) buf[75])[0] = rslt.getString(39, 60);
					((bool[]) buf[76])[0] = rslt.wasNull(39);
					((string[]) buf[77])[0] = rslt.getString(40, 60);
					((bool[]) buf[78])[0] = rslt.wasNull(40);
					((string[]) buf[79])[0] = rslt.getString(41, 60);
					((bool[]) buf[80])[0] = rslt.wasNull(41);
					((string[]) buf[81])[0] = rslt.getString(42, 60);
					((bool[]) buf[82])[0] = rslt.wasNull(42);
					((string[]) buf[83])[0] = rslt.getString(43, 15);
					((bool[]) buf[84])[0] = rslt.wasNull(43);
					((string[]) buf[85])[0] = rslt.getString(44, 60);
					((bool[]) buf[86])[0] = rslt.wasNull(44);
					((int[]) buf[87])[0] = rslt.getInt(45);
					((bool[]) buf[88])[0] = rslt.wasNull(45);
					((string[]) buf[89])[0] = rslt.getString(46, 1);
					((bool[]) buf[90])[0] = rslt.wasNull(46);
					((string[]) buf[91])[0] = rslt.getString(47, 10);
					((bool[]) buf[92])[0] = rslt.wasNull(47);
					((short[]) buf[93])[0] = rslt.getShort(48);
					((bool[]) buf[94])[0] = rslt.wasNull(48);
					((string[]) buf[95])[0] = rslt.getString(49, 20);
					((bool[]) buf[96])[0] = rslt.wasNull(49);
					((string[]) buf[97])[0] = rslt.getString(50, 20);
					((bool[]) buf[98])[0] = rslt.wasNull(50);
					((string[]) buf[99])[0] = rslt.getString(51, 100);
					((bool[]) buf[100])[0] = rslt.wasNull(51);
					((string[]) buf[101])[0] = rslt.getString(52, 20);
					((bool[]) buf[102])[0] = rslt.wasNull(52);
					((string[]) buf[103])[0] = rslt.getString(53, 20);
					((bool[]) buf[104])[0] = rslt.wasNull(53);
					((string[]) buf[105])[0] = rslt.getString(54, 60);
					((bool[]) buf[106])[0] = rslt.wasNull(54);
					((string[]) buf[107])[0] = rslt.getString(55, 60);
					((bool[]) buf[108])[0] = rslt.wasNull(55);
					((string[]) buf[109])[0] = rslt.getString(56, 60);
					((bool[]) buf[110])[0] = rslt.wasNull(56);
					((string[]) buf[111])[0] = rslt.getString(57, 60);
					((bool[]) buf[112])[0] = rslt.wasNull(57);
					((string[]) buf[113])[0] = rslt.getString(58, 15);
					((bool[]) buf[114])[0] = rslt.wasNull(58);
					((string[]) buf[115])[0] = rslt.getString(59, 60);
					((bool[]) buf[116])[0] = rslt.wasNull(59);
					((int[]) buf[117])[0] = rslt.getInt(60);
					((bool[]) buf[118])[0] = rslt.wasNull(60);
					((string[]) buf[119])[0] = rslt.getString(61, 1);
					((bool[]) buf[120])[0] = rslt.wasNull(61);
					((string[]) buf[121])[0] = rslt.getString(62, 10);
					((bool[]) buf[122])[0] = rslt.wasNull(62);
					((int[]) buf[123])[0] = rslt.getInt(63);
					((bool[]) buf[124])[0] = rslt.wasNull(63);
					((string[]) buf[125])[0] = rslt.getString(64, 20);
					((bool[]) buf[126])[0] = rslt.wasNull(64);
					((string[]) buf[127])[0] = rslt.getString(65, 20);
					((bool[]) buf[128])[0] = rslt.wasNull(65);
					((string[]) buf[129])[0] = rslt.getVarchar(66);
					((bool[]) buf[130])[0] = rslt.wasNull(66);
					((string[]) buf[131])[0] = rslt.getString(67, 100);
					((bool[]) buf[132])[0] = rslt.wasNull(67);
					break;
				// For P00417: model (25), brand (30), country, and the two attachment numbers with
				// their null flags.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 25);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					break;
				// For P00419: seventeen R14 columns. R14_Fab and R14_NroCom are read as
				// variable-length strings without null flags.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 20);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 20);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 60);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 60);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getString(9, 60);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((short[]) buf[16])[0] = rslt.getShort(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 20);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 20);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 100);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((int[]) buf[24])[0] = rslt.getInt(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((int[]) buf[26])[0] = rslt.getInt(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((string[]) buf[29])[0] = rslt.getVarchar(17);
					break;
				// For P004110: VIN, country, then the customer, dealer, warranty-date and Protect
				// columns with their null flags.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 60);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 60);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 20);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 100);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((int[]) buf[12])[0] = rslt.getInt(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((short[]) buf[16])[0] = rslt.getShort(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					break;
				// For P004114: the 3-character sales type code, the country and the 40-character
				// description.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
				// For P004115: city ID, comuna name, country, city name (100, NULL when the LEFT
				// JOIN finds no city), comuna ID and ComunaCarlos.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 60);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 10);
					((string[]) buf[5])[0] = rslt.getString(4, 100);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 15);
					((int[]) buf[8])[0] = rslt.getInt(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					break;
				// For P004116: the event reason with its null flag, then VIN, date, time and line
				// number. S181 reads these buffers, but only the fact that a row arrived affects
				// the result.
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					break;
			}
		}

	}

}
