/*
 * Sends one delivery record (an APActa row) to the wsTmpData SOAP service and records the result
 * as an event. The record is picked by country and Acta_TGT_FGNR. The execute entry points copy
 * the inputs into fields, and ExecutePrivate does the work. It first reads host and base URL
 * settings from Parametros and stops, with only an event, if either is blank. Otherwise it fills
 * an SdtSDTtmpData from the APActa row and from agent, seller and sale-type lookups, then calls
 * the service. Every query writes into one-element arrays that pwsbuc__default.getResults fills by
 * position, so the slot order built in initialize must match getResults exactly.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each column read from the database lands in an A-prefixed field, paired with an n-prefixed
	/// flag that records whether the column was null. All cursors share these fields, so a lookup
	/// such as P001Y7 overwrites A5tbCountry, which the APActa row had set earlier.
	/// </summary>
	public class pwsbuc : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores into it.
		/// Setting IsMain to true makes cleanup close the connections this instance opened.
		/// </summary>
		public pwsbuc( )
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
		/// Constructor for use inside a running program. It reuses the caller's context and its
		/// connections. IsMain is false, so cleanup leaves those connections open for the caller.
		/// </summary>
		public pwsbuc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. The error code and message come back through the out parameters
		/// once ExecutePrivate has finished.
		/// </summary>
		public void execute( string aP0_tbcountry ,
                           string aP1_acta_Tgt_fgnr ,
                           string aP2_Op ,
                           out int aP3_ErrorCode ,
                           out string aP4_ErrorMsg )
		{
			this.AV16tbcountry = aP0_tbcountry;
			this.AV8acta_Tgt_fgnr = aP1_acta_Tgt_fgnr;
			this.AV31Op = aP2_Op;
			// Outputs are reset before the run, so a path that never reaches the web call, such as
			// missing parameters, returns code 0 and an empty message.
			this.AV23ErrorCode = 0 ;
			this.AV9ErrorMsg = "" ;
			// initialize must run before ExecutePrivate because it builds pr_default and the row
			// buffers. Without it the first cursor call would have no provider.
			initialize();
			ExecutePrivate();
			aP3_ErrorCode=this.AV23ErrorCode;
			aP4_ErrorMsg=this.AV9ErrorMsg;
		}

		/// <summary>
		/// Variant of execute that returns the error message as its result and the error code
		/// through its out parameter.
		/// </summary>
		public string executeUdp( string aP0_tbcountry ,
                                string aP1_acta_Tgt_fgnr ,
                                string aP2_Op ,
                                out int aP3_ErrorCode )
		{
			// The class field aP4_ErrorMsg only receives the out message here. The value returned
			// is AV9ErrorMsg, which holds the same text.
			execute(aP0_tbcountry, aP1_acta_Tgt_fgnr, aP2_Op, out aP3_ErrorCode, out aP4_ErrorMsg);
			return AV9ErrorMsg ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the run goes through the base class SubmitImpl
		/// instead of direct calls to initialize and ExecutePrivate. The outputs are copied from
		/// the fields as they stand when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_tbcountry ,
                                 string aP1_acta_Tgt_fgnr ,
                                 string aP2_Op ,
                                 out int aP3_ErrorCode ,
                                 out string aP4_ErrorMsg )
		{
			this.AV16tbcountry = aP0_tbcountry;
			this.AV8acta_Tgt_fgnr = aP1_acta_Tgt_fgnr;
			this.AV31Op = aP2_Op;
			this.AV23ErrorCode = 0 ;
			this.AV9ErrorMsg = "" ;
			SubmitImpl();
			aP3_ErrorCode=this.AV23ErrorCode;
			aP4_ErrorMsg=this.AV9ErrorMsg;
		}

		/// <summary>
		/// Main flow: read the web-service settings, check them, build the payload from the
		/// delivery record and its lookups, call the service, log an event and clean up. Cursors
		/// are numbered 0 to 5 in the same order as the definitions in pwsbuc__default.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Fixed value written into Tmparchivoid of every payload this procedure builds.
			AV17tmpArchivoID = 24;
			AV18tmpid = 0;
			/* Using cursor P001Y2 */
			pr_default.execute(0, new Object[] {AV16tbcountry});
			// Cursor P001Y2 reads Parametros rows for the country, ordered by ParCodigo. The break
			// keeps only the first row, the one with the lowest ParCodigo. If no row exists, the
			// host and base URL stay empty as set in initialize, and the check below stops the
			// run.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A29ParCodigo = P001Y2_A29ParCodigo[0];
				A5tbCountry = P001Y2_A5tbCountry[0];
				n5tbCountry = P001Y2_n5tbCountry[0];
				A736ParWSBUCHost = P001Y2_A736ParWSBUCHost[0];
				n736ParWSBUCHost = P001Y2_n736ParWSBUCHost[0];
				A734ParWSBUCBaseUrl = P001Y2_A734ParWSBUCBaseUrl[0];
				n734ParWSBUCBaseUrl = P001Y2_n734ParWSBUCBaseUrl[0];
				A737ParWSBUCSecure = P001Y2_A737ParWSBUCSecure[0];
				n737ParWSBUCSecure = P001Y2_n737ParWSBUCSecure[0];
				A738ParWSBUCPort = P001Y2_A738ParWSBUCPort[0];
				n738ParWSBUCPort = P001Y2_n738ParWSBUCPort[0];
				A735ParWSBUCExecute = P001Y2_A735ParWSBUCExecute[0];
				n735ParWSBUCExecute = P001Y2_n735ParWSBUCExecute[0];
				// Host, base URL and the execute setting are trimmed. Secure and port are copied
				// as numbers for the conditional overrides further down.
				AV13ParWSBUCHost = StringUtil.Trim( A736ParWSBUCHost);
				AV11ParWSBUCBaseUrl = StringUtil.Trim( A734ParWSBUCBaseUrl);
				AV15ParWSBUCSecure = A737ParWSBUCSecure;
				AV14ParWSBUCPort = A738ParWSBUCPort;
				AV12ParWSBUCExecute = StringUtil.Trim( A735ParWSBUCExecute);
				/* Exiting from a For First loop. */
				break;
			}
			// Cursor 0 is closed as soon as its single row has been used. The later cursors follow
			// the same open, read, close pattern.
			pr_default.close(0);
			// RTrim before IsNullOrEmpty makes an all-space value count as missing. For example, a
			// host of "   " takes this branch just like an empty one.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ParWSBUCHost)) || String.IsNullOrEmpty(StringUtil.RTrim( AV11ParWSBUCBaseUrl)) )
			{
				Gx_msg = Gx_msg + "faltan Parametros, revise el mantenedor de Parametros";
				// The missing-parameter case is recorded only as an event under the acta key with
				// the source "APP". ErrorCode and ErrorMsg keep the 0 and empty values set by
				// execute.
				new pcreaevento(context ).execute(  AV8acta_Tgt_fgnr,  "APP",  "Faltan Parametros WS BUC") ;
				// cleanup closes the cursors and, when standalone, the connections. No further
				// work follows, because the else branch holds the rest of the method.
				this.cleanup();
			}
			else
			{
				// The location starts from the entry the context holds under the name wsTmpData.
				// Base URL and host are then overwritten with the Parametros values.
				AV10location = SoapParm.getlocation( context, "wsTmpData");
				AV10location.BaseUrl = StringUtil.Trim( AV11ParWSBUCBaseUrl);
				AV10location.Host = StringUtil.Trim( AV13ParWSBUCHost);
				// The port is only overridden when it is positive. A stored 0 keeps the port the
				// location already had, while 8443 replaces it.
				if ( AV14ParWSBUCPort > 0 )
				{
					AV10location.Port = AV14ParWSBUCPort;
				}
				// Secure follows the same rule as the port: only a positive stored value replaces
				// the location's setting.
				if ( AV15ParWSBUCSecure > 0 )
				{
					AV10location.Secure = AV15ParWSBUCSecure;
				}
				// Cancel-on-error mode 2 and a timeout of 120 are fixed for every call made by
				// this procedure.
				AV10location.CancelOnError = 2;
				AV10location.Timeout = 120;
				// A new payload object is created for each run. Fields the code below leaves
				// unset, such as Tmpgenero for an unrecognised treatment code, keep the object's
				// defaults rather than values from an earlier call.
				AV27SDTtmpData = new SdtSDTtmpData(context);
				/* Using cursor P001Y3 */
				pr_default.execute(1, new Object[] {AV8acta_Tgt_fgnr, AV16tbcountry});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A402Acta_RC13_Vendedor = P001Y3_A402Acta_RC13_Vendedor[0];
					n402Acta_RC13_Vendedor = P001Y3_n402Acta_RC13_Vendedor[0];
					A354Acta_TGT_AGENT = P001Y3_A354Acta_TGT_AGENT[0];
					n354Acta_TGT_AGENT = P001Y3_n354Acta_TGT_AGENT[0];
					A5tbCountry = P001Y3_A5tbCountry[0];
					n5tbCountry = P001Y3_n5tbCountry[0];
					A353Acta_TGT_HDL = P001Y3_A353Acta_TGT_HDL[0];
					n353Acta_TGT_HDL = P001Y3_n353Acta_TGT_HDL[0];
					A18Acta_TGT_FGNR = P001Y3_A18Acta_TGT_FGNR[0];
					A374Acta_Folio = P001Y3_A374Acta_Folio[0];
					n374Acta_Folio = P001Y3_n374Acta_Folio[0];
					A375Acta_Fecha = P001Y3_A375Acta_Fecha[0];
					n375Acta_Fecha = P001Y3_n375Acta_Fecha[0];
					A345Acta_TGT_FZGKOMM = P001Y3_A345Acta_TGT_FZGKOMM[0];
					n345Acta_TGT_FZGKOMM = P001Y3_n345Acta_TGT_FZGKOMM[0];
					A384Acta_PlacaPatente = P001Y3_A384Acta_PlacaPatente[0];
					n384Acta_PlacaPatente = P001Y3_n384Acta_PlacaPatente[0];
					A344Acta_TGT_FABFAB = P001Y3_A344Acta_TGT_FABFAB[0];
					n344Acta_TGT_FABFAB = P001Y3_n344Acta_TGT_FABFAB[0];
					A347Acta_TGT_MODBEZ = P001Y3_A347Acta_TGT_MODBEZ[0];
					n347Acta_TGT_MODBEZ = P001Y3_n347Acta_TGT_MODBEZ[0];
					A346Acta_TGT_MODELL = P001Y3_A346Acta_TGT_MODELL[0];
					n346Acta_TGT_MODELL = P001Y3_n346Acta_TGT_MODELL[0];
					A906Acta_TGT_MGTMG = P001Y3_A906Acta_TGT_MGTMG[0];
					n906Acta_TGT_MGTMG = P001Y3_n906Acta_TGT_MGTMG[0];
					A350Acta_TGT_Color = P001Y3_A350Acta_TGT_Color[0];
					n350Acta_TGT_Color = P001Y3_n350Acta_TGT_Color[0];
					A348Acta_TGT_MJGI = P001Y3_A348Acta_TGT_MJGI[0];
					n348Acta_TGT_MJGI = P001Y3_n348Acta_TGT_MJGI[0];
					A385Acta_KM = P001Y3_A385Acta_KM[0];
					n385Acta_KM = P001Y3_n385Acta_KM[0];
					A687Acta_FechaReg = P001Y3_A687Acta_FechaReg[0];
					n687Acta_FechaReg = P001Y3_n687Acta_FechaReg[0];
					A671Acta_NroFactura = P001Y3_A671Acta_NroFactura[0];
					n671Acta_NroFactura = P001Y3_n671Acta_NroFactura[0];
					A392Acta_RC13_IdCliente = P001Y3_A392Acta_RC13_IdCliente[0];
					n392Acta_RC13_IdCliente = P001Y3_n392Acta_RC13_IdCliente[0];
					A394Acta_RC13_Nombres = P001Y3_A394Acta_RC13_Nombres[0];
					n394Acta_RC13_Nombres = P001Y3_n394Acta_RC13_Nombres[0];
					A395Acta_RC13_Apellidos = P001Y3_A395Acta_RC13_Apellidos[0];
					n395Acta_RC13_Apellidos = P001Y3_n395Acta_RC13_Apellidos[0];
					A400Acta_RC13_Tratamiento = P001Y3_A400Acta_RC13_Tratamiento[0];
					n400Acta_RC13_Tratamiento = P001Y3_n400Acta_RC13_Tratamiento[0];
					A403Acta_RC13_Celular = P001Y3_A403Acta_RC13_Celular[0];
					n403Acta_RC13_Celular = P001Y3_n403Acta_RC13_Celular[0];
					A404Acta_RC13_Telefono = P001Y3_A404Acta_RC13_Telefono[0];
					n404Acta_RC13_Telefono = P001Y3_n404Acta_RC13_Telefono[0];
					A405Acta_RC13_Correo = P001Y3_A405Acta_RC13_Correo[0];
					n405Acta_RC13_Correo = P001Y3_n405Acta_RC13_Correo[0];
					A396Acta_RC13_Direccion = P001Y3_A396Acta_RC13_Direccion[0];
					n396Acta_RC13_Direccion = P001Y3_n396Acta_RC13_Direccion[0];
					A399Acta_RC13_ComunaNombre = P001Y3_A399Acta_RC13_ComunaNombre[0];
					n399Acta_RC13_ComunaNombre = P001Y3_n399Acta_RC13_ComunaNombre[0];
					A397Acta_RC13_Ciudad = P001Y3_A397Acta_RC13_Ciudad[0];
					n397Acta_RC13_Ciudad = P001Y3_n397Acta_RC13_Ciudad[0];
					A380Acta_Observacion = P001Y3_A380Acta_Observacion[0];
					n380Acta_Observacion = P001Y3_n380Acta_Observacion[0];
					A381Acta_AceptaLegal = P001Y3_A381Acta_AceptaLegal[0];
					n381Acta_AceptaLegal = P001Y3_n381Acta_AceptaLegal[0];
					A382Acta_AceptaNotificaciones = P001Y3_A382Acta_AceptaNotificaciones[0];
					n382Acta_AceptaNotificaciones = P001Y3_n382Acta_AceptaNotificaciones[0];
					A797Acta_Cupones_Reclamado = P001Y3_A797Acta_Cupones_Reclamado[0];
					n797Acta_Cupones_Reclamado = P001Y3_n797Acta_Cupones_Reclamado[0];
					A669Acta_TGT_FZGART = P001Y3_A669Acta_TGT_FZGART[0];
					n669Acta_TGT_FZGART = P001Y3_n669Acta_TGT_FZGART[0];
					A389Acta_RetiraCliente = P001Y3_A389Acta_RetiraCliente[0];
					n389Acta_RetiraCliente = P001Y3_n389Acta_RetiraCliente[0];
					A391Acta_RetiraNombre = P001Y3_A391Acta_RetiraNombre[0];
					n391Acta_RetiraNombre = P001Y3_n391Acta_RetiraNombre[0];
					A390Acta_RetiraCedula = P001Y3_A390Acta_RetiraCedula[0];
					n390Acta_RetiraCedula = P001Y3_n390Acta_RetiraCedula[0];
					// Tmpid takes the folio narrowed from long to int. The cast keeps only the low
					// 32 bits unless the project compiles in checked mode, so a folio above
					// int.MaxValue does not survive intact.
					AV27SDTtmpData.gxTpr_Tmparchivoid = AV17tmpArchivoID;
					AV27SDTtmpData.gxTpr_Tmpid = (int)(A374Acta_Folio);
					// The agent code is formatted by Str in a 6-character field with no decimals
					// and is not trimmed. That exact text is what P001Y4 compares against
					// AgenteLocalId.
					AV30AgenteLocalId = StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0);
					/* Using cursor P001Y4 */
					pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry, n353Acta_TGT_HDL, A353Acta_TGT_HDL, AV30AgenteLocalId});
					// Cursor P001Y4 finds the CA_AGENTE row whose code equals Acta_TGT_HDL and
					// whose local id equals the formatted code. Its AgenteDirDest, upper-cased and
					// trimmed, fills both Tmpdatade and Tmpconcesionario. If no row matches, both
					// stay unset.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A26CODIGOAGENTE = P001Y4_A26CODIGOAGENTE[0];
						A27AgenteLocalId = P001Y4_A27AgenteLocalId[0];
						A436AgenteDirDest = P001Y4_A436AgenteDirDest[0];
						n436AgenteDirDest = P001Y4_n436AgenteDirDest[0];
						AV27SDTtmpData.gxTpr_Tmpdatade = StringUtil.Trim( StringUtil.Upper( A436AgenteDirDest));
						AV27SDTtmpData.gxTpr_Tmpconcesionario = StringUtil.Trim( StringUtil.Upper( A436AgenteDirDest));
						/* Exiting from a For First loop. */
						break;
					}
					// Cursor 2 is closed before cursor 3 opens. The next lookup hits the same
					// table with a different local id.
					pr_default.close(2);
					/* Using cursor P001Y5 */
					pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT});
					// Cursor P001Y5 looks up the same agent code, but with Acta_TGT_AGENT as the
					// local id. Its AgenteDirDest fills only Tmpsucursal.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A26CODIGOAGENTE = P001Y5_A26CODIGOAGENTE[0];
						A27AgenteLocalId = P001Y5_A27AgenteLocalId[0];
						A436AgenteDirDest = P001Y5_A436AgenteDirDest[0];
						n436AgenteDirDest = P001Y5_n436AgenteDirDest[0];
						AV27SDTtmpData.gxTpr_Tmpsucursal = StringUtil.Trim( StringUtil.Upper( A436AgenteDirDest));
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(3);
					AV27SDTtmpData.gxTpr_Tmpevento = "ACTA DE ENTREGA";
					AV27SDTtmpData.gxTpr_Tmpfecharecoleccion = context.localUtil.Format( A375Acta_Fecha, "99/99/9999");
					GXt_dtime1 = DateTimeUtil.ResetTime( A375Acta_Fecha ) ;
					AV27SDTtmpData.gxTpr_Tmpfechadaterecoleccion = GXt_dtime1;
					AV27SDTtmpData.gxTpr_Tmpnrocomision = StringUtil.Trim( A345Acta_TGT_FZGKOMM);
					AV27SDTtmpData.gxTpr_Tmppatente = StringUtil.Trim( A384Acta_PlacaPatente);
					AV27SDTtmpData.gxTpr_Tmpvin = StringUtil.Trim( A18Acta_TGT_FGNR);
					AV27SDTtmpData.gxTpr_Tmpmarca = StringUtil.Trim( A344Acta_TGT_FABFAB);
					// The model code and description are joined with a hyphen. For example, "W205"
					// and "C 200" become "W205-C 200".
					AV27SDTtmpData.gxTpr_Tmpmodelo = StringUtil.Trim( A346Acta_TGT_MODELL)+"-"+StringUtil.Trim( A347Acta_TGT_MODBEZ);
					// The model group is assigned as read, without the trimming applied to the
					// neighbouring fields.
					AV27SDTtmpData.gxTpr_Tmpgrupomodelo = A906Acta_TGT_MGTMG;
					AV27SDTtmpData.gxTpr_Tmpcolor = StringUtil.Trim( A350Acta_TGT_Color);
					AV27SDTtmpData.gxTpr_Tmpanofabrica = StringUtil.Trim( A348Acta_TGT_MJGI);
					// Mileage is formatted with Str to width 10 and no decimals, then trimmed, so
					// 45000 becomes "45000" with no leading spaces.
					AV27SDTtmpData.gxTpr_Tmpkm = StringUtil.Trim( StringUtil.Str( (decimal)(A385Acta_KM), 10, 0));
					AV27SDTtmpData.gxTpr_Tmpfechafactura = context.localUtil.Format( A687Acta_FechaReg, "99/99/9999");
					// The invoice number goes through the same Str-then-Trim steps with width 12.
					// For example, 1234567 is sent as "1234567".
					AV27SDTtmpData.gxTpr_Tmpnrofactura = StringUtil.Trim( StringUtil.Str( (decimal)(A671Acta_NroFactura), 12, 0));
					// The customer id is upper-cased and trimmed before sending.
					AV27SDTtmpData.gxTpr_Tmprut = StringUtil.Trim( StringUtil.Upper( A392Acta_RC13_IdCliente));
					AV27SDTtmpData.gxTpr_Tmpnombre = StringUtil.Trim( A394Acta_RC13_Nombres);
					AV27SDTtmpData.gxTpr_Tmpapellido = StringUtil.Trim( A395Acta_RC13_Apellidos);
					AV22acta_rc13_trataiento = StringUtil.Trim( A400Acta_RC13_Tratamiento);
					// Treatment codes map to labels: M to SEÑOR, W to SEÑORA, F to EMPRESA and E
					// to FAMILIA. Any other value, including an empty one, matches no branch and
					// leaves Tmpgenero unset.
					if ( StringUtil.StrCmp(AV22acta_rc13_trataiento, "M") == 0 )
					{
						AV27SDTtmpData.gxTpr_Tmpgenero = "SEÑOR";
					}
					else if ( StringUtil.StrCmp(AV22acta_rc13_trataiento, "W") == 0 )
					{
						AV27SDTtmpData.gxTpr_Tmpgenero = "SEÑORA";
					}
					else if ( StringUtil.StrCmp(AV22acta_rc13_trataiento, "F") == 0 )
					{
						AV27SDTtmpData.gxTpr_Tmpgenero = "EMPRESA";
					}
					else if ( StringUtil.StrCmp(AV22acta_rc13_trataiento, "E") == 0 )
					{
						AV27SDTtmpData.gxTpr_Tmpgenero = "FAMILIA";
					}
					AV27SDTtmpData.gxTpr_Tmpfono1 = StringUtil.Trim( A403Acta_RC13_Celular);
					AV27SDTtmpData.gxTpr_Tmpfono2 = StringUtil.Trim( A404Acta_RC13_Telefono);
					AV27SDTtmpData.gxTpr_Tmpcorreo = StringUtil.Trim( A405Acta_RC13_Correo);
					AV27SDTtmpData.gxTpr_Tmpdireccioncompleta = StringUtil.Trim( A396Acta_RC13_Direccion);
					AV27SDTtmpData.gxTpr_Tmpcomuna = StringUtil.Trim( A399Acta_RC13_ComunaNombre);
					AV27SDTtmpData.gxTpr_Tmpciudad = StringUtil.Trim( A397Acta_RC13_Ciudad);
					AV27SDTtmpData.gxTpr_Tmpcomentario = StringUtil.Trim( A380Acta_Observacion);
					/* Using cursor P001Y6 */
					pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor});
					// Cursor P001Y6 joins APVendedor with CA_AGENTE for the seller code. Unlike
					// the other lookups it has no break and reads every row with readNext. If
					// several rows match, the last one read supplies Tmpvendedor. If none match,
					// Tmpvendedor stays unset.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A658VendedorCodigo = P001Y6_A658VendedorCodigo[0];
						A659VendedorNombre = P001Y6_A659VendedorNombre[0];
						n659VendedorNombre = P001Y6_n659VendedorNombre[0];
						A26CODIGOAGENTE = P001Y6_A26CODIGOAGENTE[0];
						A27AgenteLocalId = P001Y6_A27AgenteLocalId[0];
						AV27SDTtmpData.gxTpr_Tmpvendedor = StringUtil.Trim( A659VendedorNombre);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// The legal and notification acceptance flags are copied as their numeric
					// short values.
					AV27SDTtmpData.gxTpr_Tmplegal = A381Acta_AceptaLegal;
					AV27SDTtmpData.gxTpr_Tmpnotificacion = A382Acta_AceptaNotificaciones;
					// Tmpfechalegal uses the same date as the collection date, again with the time
					// of day reset.
					GXt_dtime1 = DateTimeUtil.ResetTime( A375Acta_Fecha ) ;
					AV27SDTtmpData.gxTpr_Tmpfechalegal = GXt_dtime1;
					// Tmphdl gets the same untrimmed width-6 text that was built for
					// AV30AgenteLocalId.
					AV27SDTtmpData.gxTpr_Tmphdl = StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0);
					AV27SDTtmpData.gxTpr_Tmpagente = StringUtil.Trim( A354Acta_TGT_AGENT);
					AV27SDTtmpData.gxTpr_Tmpcaradvisor = A797Acta_Cupones_Reclamado;
					AV27SDTtmpData.gxTpr_Tmpventatipo = A669Acta_TGT_FZGART;
					// The sale type code is stored in AV29TVCodigo because S111 reads its lookup
					// key from that field. It must be set before the call.
					AV29TVCodigo = A669Acta_TGT_FZGART;
					S111 ();
					// If S111 signals an early exit, cursor 1 is still open inside this loop, so
					// it is closed here. The run then cleans up and returns without calling the
					// web service.
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						return;
					}
					// S111 leaves the description in AV28TVDescripcion. When no sale-type row
					// matches, that is the code itself.
					AV27SDTtmpData.gxTpr_Tmpventadescripcion = AV28TVDescripcion;
					AV27SDTtmpData.gxTpr_Tmpclienteretira = A389Acta_RetiraCliente;
					AV27SDTtmpData.gxTpr_Tmpclientenombre = A391Acta_RetiraNombre;
					AV27SDTtmpData.gxTpr_Tmpclienterut = A390Acta_RetiraCedula;
					/* Exiting from a For First loop. */
					break;
				}
				// This closes cursor 1 after the loop, whether the loop ended by the break or
				// found no row.
				pr_default.close(1);
				// ServicePointManager settings are static, so this callback applies to every later
				// HTTPS request in the process, not only this call. It accepts a server
				// certificate only when no SSL policy error was reported.
				System.Net.ServicePointManager.ServerCertificateValidationCallback = ( sender, certificate, chain, sslPolicyErrors ) => sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
				// Also process-wide: it limits the allowed protocols for later connections to TLS
				// 1.0, 1.1 and 1.2.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				// The payload is passed by reference to the service proxy. The location settings
				// made above were applied to the object the context holds under the name
				// wsTmpData.
				AV26WSTmpData.execute(ref  AV27SDTtmpData) ;
				// The result of the call is read from the context afterwards: the code and the
				// message. A code of 0 is treated as success.
				AV23ErrorCode = context.GetSoapErr();
				AV9ErrorMsg = context.GetSoapErrMsg();
				// The event text is chosen by the code. For example, success with message "OK"
				// logs "Copiado a BUC OK", while a failure logs "Error WS BUC " followed by the
				// message.
				if ( AV23ErrorCode == 0 )
				{
					new pcreaevento(context ).execute(  AV8acta_Tgt_fgnr,  "APP",  "Copiado a BUC "+AV9ErrorMsg) ;
				}
				else
				{
					new pcreaevento(context ).execute(  AV8acta_Tgt_fgnr,  "APP",  "Error WS BUC "+AV9ErrorMsg) ;
				}
				// Both outcomes of the call end in cleanup, so the cursors are closed and, when
				// standalone, the connections too.
				this.cleanup();
			}
		}

		/// <summary>
		/// Looks up the description for the sale type code in AV29TVCodigo and puts it in
		/// AV28TVDescripcion. ExecutePrivate calls it right after setting the code.
		/// </summary>
		protected void S111( )
		{
			// The early-exit flag is reset at entry, so a value left over from an earlier call
			// cannot stop the caller.
			returnInSub = false;
			// The code is the fallback description. For example, code "XY" with no APTipoVenta row
			// comes back as "XY".
			AV28TVDescripcion = AV29TVCodigo;
			/* Using cursor P001Y7 */
			pr_default.execute(5, new Object[] {AV16tbcountry, AV29TVCodigo});
			// Cursor P001Y7 is a TOP 1 query on country and code. The break reflects that at most
			// one row is used.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A668TVCodigo = P001Y7_A668TVCodigo[0];
				A5tbCountry = P001Y7_A5tbCountry[0];
				n5tbCountry = P001Y7_n5tbCountry[0];
				A673TVDescripcion = P001Y7_A673TVDescripcion[0];
				n673TVDescripcion = P001Y7_n673TVDescripcion[0];
				AV28TVDescripcion = A673TVDescripcion;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Shared exit for every path in ExecutePrivate. It closes all cursors of this instance
		/// before anything else.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			// Only the standalone instance owns its connections. When built with the caller's
			// context, the connections stay open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets every field to an empty default and builds the data store provider. The arrays
		/// passed to it are the exact objects the ExecutePrivate loops read through their [0] slot.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorMsg = "";
			// Each result buffer is a one-element array. The provider writes the current row into
			// slot 0, and the loops copy it into the matching A or n field.
			P001Y2_A29ParCodigo = new short[1] ;
			P001Y2_A5tbCountry = new string[] {""} ;
			P001Y2_n5tbCountry = new bool[] {false} ;
			P001Y2_A736ParWSBUCHost = new string[] {""} ;
			P001Y2_n736ParWSBUCHost = new bool[] {false} ;
			P001Y2_A734ParWSBUCBaseUrl = new string[] {""} ;
			P001Y2_n734ParWSBUCBaseUrl = new bool[] {false} ;
			P001Y2_A737ParWSBUCSecure = new short[1] ;
			P001Y2_n737ParWSBUCSecure = new bool[] {false} ;
			P001Y2_A738ParWSBUCPort = new int[1] ;
			P001Y2_n738ParWSBUCPort = new bool[] {false} ;
			P001Y2_A735ParWSBUCExecute = new string[] {""} ;
			P001Y2_n735ParWSBUCExecute = new bool[] {false} ;
			A5tbCountry = "";
			A736ParWSBUCHost = "";
			A734ParWSBUCBaseUrl = "";
			A735ParWSBUCExecute = "";
			AV13ParWSBUCHost = "";
			AV11ParWSBUCBaseUrl = "";
			AV12ParWSBUCExecute = "";
			Gx_msg = "";
			// This location is only a placeholder. ExecutePrivate replaces it with the context's
			// wsTmpData entry before using it.
			AV10location = new GeneXus.Utils.GxLocation();
			AV27SDTtmpData = new SdtSDTtmpData(context);
			P001Y3_A402Acta_RC13_Vendedor = new int[1] ;
			P001Y3_n402Acta_RC13_Vendedor = new bool[] {false} ;
			P001Y3_A354Acta_TGT_AGENT = new string[] {""} ;
			P001Y3_n354Acta_TGT_AGENT = new bool[] {false} ;
			P001Y3_A5tbCountry = new string[] {""} ;
			P001Y3_n5tbCountry = new bool[] {false} ;
			P001Y3_A353Acta_TGT_HDL = new int[1] ;
			P001Y3_n353Acta_TGT_HDL = new bool[] {false} ;
			P001Y3_A18Acta_TGT_FGNR = new string[] {""} ;
			P001Y3_A374Acta_Folio = new long[1] ;
			P001Y3_n374Acta_Folio = new bool[] {false} ;
			P001Y3_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
			P001Y3_n375Acta_Fecha = new bool[] {false} ;
			P001Y3_A345Acta_TGT_FZGKOMM = new string[] {""} ;
			P001Y3_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			P001Y3_A384Acta_PlacaPatente = new string[] {""} ;
			P001Y3_n384Acta_PlacaPatente = new bool[] {false} ;
			P001Y3_A344Acta_TGT_FABFAB = new string[] {""} ;
			P001Y3_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P001Y3_A347Acta_TGT_MODBEZ = new string[] {""} ;
			P001Y3_n347Acta_TGT_MODBEZ = new bool[] {false} ;
			P001Y3_A346Acta_TGT_MODELL = new string[] {""} ;
			P001Y3_n346Acta_TGT_MODELL = new bool[] {false} ;
			P001Y3_A906Acta_TGT_MGTMG = new string[] {""} ;
			P001Y3_n906Acta_TGT_MGTMG = new bool[] {false} ;
			P001Y3_A350Acta_TGT_Color = new string[] {""} ;
			P001Y3_n350Acta_TGT_Color = new bool[] {false} ;
			P001Y3_A348Acta_TGT_MJGI = new string[] {""} ;
			P001Y3_n348Acta_TGT_MJGI = new bool[] {false} ;
			P001Y3_A385Acta_KM = new long[1] ;
			P001Y3_n385Acta_KM = new bool[] {false} ;
			P001Y3_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
			P001Y3_n687Acta_FechaReg = new bool[] {false} ;
			P001Y3_A671Acta_NroFactura = new long[1] ;
			P001Y3_n671Acta_NroFactura = new bool[] {false} ;
			P001Y3_A392Acta_RC13_IdCliente = new string[] {""} ;
			P001Y3_n392Acta_RC13_IdCliente = new bool[] {false} ;
			P001Y3_A394Acta_RC13_Nombres = new string[] {""} ;
			P001Y3_n394Acta_RC13_Nombres = new bool[] {false} ;
			P001Y3_A395Acta_RC13_Apellidos = new string[] {""} ;
			P001Y3_n395Acta_RC13_Apellidos = new bool[] {false} ;
			P001Y3_A400Acta_RC13_Tratamiento = new string[] {""} ;
			P001Y3_n400Acta_RC13_Tratamiento = new bool[] {false} ;
			P001Y3_A403Acta_RC13_Celular = new string[] {""} ;
			P001Y3_n403Acta_RC13_Celular = new bool[] {false} ;
			P001Y3_A404Acta_RC13_Telefono = new string[] {""} ;
			P001Y3_n404Acta_RC13_Telefono = new bool[] {false} ;
			P001Y3_A405Acta_RC13_Correo = new string[] {""} ;
			P001Y3_n405Acta_RC13_Correo = new bool[] {false} ;
			P001Y3_A396Acta_RC13_Direccion = new string[] {""} ;
			P001Y3_n396Acta_RC13_Direccion = new bool[] {false} ;
			P001Y3_A399Acta_RC13_ComunaNombre = new string[] {""} ;
			P001Y3_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
			P001Y3_A397Acta_RC13_Ciudad = new string[] {""} ;
			P001Y3_n397Acta_RC13_Ciudad = new bool[] {false} ;
			P001Y3_A380Acta_Observacion = new string[] {""} ;
			P001Y3_n380Acta_Observacion = new bool[] {false} ;
			P001Y3_A381Acta_AceptaLegal = new short[1] ;
			P001Y3_n381Acta_AceptaLegal = new bool[] {false} ;
			P001Y3_A382Acta_AceptaNotificaciones = new short[1] ;
			P001Y3_n382Acta_AceptaNotificaciones = new bool[] {false} ;
			P001Y3_A797Acta_Cupones_Reclamado = new short[1] ;
			P001Y3_n797Acta_Cupones_Reclamado = new bool[] {false} ;
			P001Y3_A669Acta_TGT_FZGART = new string[] {""} ;
			P001Y3_n669Acta_TGT_FZGART = new bool[] {false} ;
			P001Y3_A389Acta_RetiraCliente = new short[1] ;
			P001Y3_n389Acta_RetiraCliente = new bool[] {false} ;
			P001Y3_A391Acta_RetiraNombre = new string[] {""} ;
			P001Y3_n391Acta_RetiraNombre = new bool[] {false} ;
			P001Y3_A390Acta_RetiraCedula = new string[] {""} ;
			P001Y3_n390Acta_RetiraCedula = new bool[] {false} ;
			A354Acta_TGT_AGENT = "";
			A18Acta_TGT_FGNR = "";
			A375Acta_Fecha = (DateTime)(DateTime.MinValue);
			A345Acta_TGT_FZGKOMM = "";
			A384Acta_PlacaPatente = "";
			A344Acta_TGT_FABFAB = "";
			A347Acta_TGT_MODBEZ = "";
			A346Acta_TGT_MODELL = "";
			A906Acta_TGT_MGTMG = "";
			A350Acta_TGT_Color = "";
			A348Acta_TGT_MJGI = "";
			A687Acta_FechaReg = (DateTime)(DateTime.MinValue);
			A392Acta_RC13_IdCliente = "";
			A394Acta_RC13_Nombres = "";
			A395Acta_RC13_Apellidos = "";
			A400Acta_RC13_Tratamiento = "";
			A403Acta_RC13_Celular = "";
			A404Acta_RC13_Telefono = "";
			A405Acta_RC13_Correo = "";
			A396Acta_RC13_Direccion = "";
			A399Acta_RC13_ComunaNombre = "";
			A397Acta_RC13_Ciudad = "";
			A380Acta_Observacion = "";
			A669Acta_TGT_FZGART = "";
			A391Acta_RetiraNombre = "";
			A390Acta_RetiraCedula = "";
			AV30AgenteLocalId = "";
			P001Y4_A5tbCountry = new string[] {""} ;
			P001Y4_n5tbCountry = new bool[] {false} ;
			P001Y4_A26CODIGOAGENTE = new int[1] ;
			P001Y4_A27AgenteLocalId = new string[] {""} ;
			P001Y4_A436AgenteDirDest = new string[] {""} ;
			P001Y4_n436AgenteDirDest = new bool[] {false} ;
			A27AgenteLocalId = "";
			A436AgenteDirDest = "";
			P001Y5_A5tbCountry = new string[] {""} ;
			P001Y5_n5tbCountry = new bool[] {false} ;
			P001Y5_A26CODIGOAGENTE = new int[1] ;
			P001Y5_A27AgenteLocalId = new string[] {""} ;
			P001Y5_A436AgenteDirDest = new string[] {""} ;
			P001Y5_n436AgenteDirDest = new bool[] {false} ;
			AV22acta_rc13_trataiento = "";
			P001Y6_A5tbCountry = new string[] {""} ;
			P001Y6_n5tbCountry = new bool[] {false} ;
			P001Y6_A658VendedorCodigo = new int[1] ;
			P001Y6_A659VendedorNombre = new string[] {""} ;
			P001Y6_n659VendedorNombre = new bool[] {false} ;
			P001Y6_A26CODIGOAGENTE = new int[1] ;
			P001Y6_A27AgenteLocalId = new string[] {""} ;
			A659VendedorNombre = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV29TVCodigo = "";
			AV28TVDescripcion = "";
			AV26WSTmpData = new SdtwsTmpData(context);
			P001Y7_A668TVCodigo = new string[] {""} ;
			P001Y7_A5tbCountry = new string[] {""} ;
			P001Y7_n5tbCountry = new bool[] {false} ;
			P001Y7_A673TVDescripcion = new string[] {""} ;
			P001Y7_n673TVDescripcion = new bool[] {false} ;
			A668TVCodigo = "";
			A673TVDescripcion = "";
			// The outer array lists one buffer set per cursor, in cursor order 0 to 5. Inside each
			// set, positions must match the buf indices in getResults. For example, for cursor 0,
			// buf[2] is the host array and buf[3] is its null flag, so inserting or removing an
			// element shifts every later column.
			pr_default = new DataStoreProvider(context, new pwsbuc__default(),
				new Object[][] {
					new Object[] {
					P001Y2_A29ParCodigo, P001Y2_A5tbCountry, P001Y2_A736ParWSBUCHost, P001Y2_n736ParWSBUCHost, P001Y2_A734ParWSBUCBaseUrl, P001Y2_n734ParWSBUCBaseUrl, P001Y2_A737ParWSBUCSecure, P001Y2_n737ParWSBUCSecure, P001Y2_A738ParWSBUCPort, P001Y2_n738ParWSBUCPort,
					P001Y2_A735ParWSBUCExecute, P001Y2_n735ParWSBUCExecute
					}
					, new Object[] {
					P001Y3_A402Acta_RC13_Vendedor, P001Y3_n402Acta_RC13_Vendedor, P001Y3_A354Acta_TGT_AGENT, P001Y3_n354Acta_TGT_AGENT, P001Y3_A5tbCountry, P001Y3_n5tbCountry, P001Y3_A353Acta_TGT_HDL, P001Y3_n353Acta_TGT_HDL, P001Y3_A18Acta_TGT_FGNR, P001Y3_A374Acta_Folio, P001Y3_n374Acta_Folio,
					P001Y3_A375Acta_Fecha, P001Y3_n375Acta_Fecha, P001Y3_A345Acta_TGT_FZGKOMM, P001Y3_n345Acta_TGT_FZGKOMM, P001Y3_A384Acta_PlacaPatente, P001Y3_n384Acta_PlacaPatente, P001Y3_A344Acta_TGT_FABFAB, P001Y3_n344Acta_TGT_FABFAB, P001Y3_A347Acta_TGT_MODBEZ,
					P001Y3_n347Acta_TGT_MODBEZ, P001Y3_A346Acta_TGT_MODELL, P001Y3_n346Acta_TGT_MODELL, P001Y3_A906Acta_TGT_MGTMG, P001Y3_n906Acta_TGT_MGTMG, P001Y3_A350Acta_TGT_Color, P001Y3_n350Acta_TGT_Color, P001Y3_A348Acta_TGT_MJGI, P001Y3_n348Acta_TGT_MJGI, P001Y3_A385Acta_KM,
					P001Y3_n385Acta_KM, P001Y3_A687Acta_FechaReg, P001Y3_n687Acta_FechaReg, P001Y3_A671Acta_NroFactura, P001Y3_n671Acta_NroFactura, P001Y3_A392Acta_RC13_IdCliente, P001Y3_n392Acta_RC13_IdCliente, P001Y3_A394Acta_RC13_Nombres, P001Y3_n394Acta_RC13_Nombres,
					P001Y3_A395Acta_RC13_Apellidos, P001Y3_n395Acta_RC13_Apellidos, P001Y3_A400Acta_RC13_Tratamiento, P001Y3_n400Acta_RC13_Tratamiento, P001Y3_A403Acta_RC13_Celular, P001Y3_n403Acta_RC13_Celular, P001Y3_A404Acta_RC13_Telefono, P001Y3_n404Acta_RC13_Telefono, P001Y3_A405Acta_RC13_Correo,
					P001Y3_n405Acta_RC13_Correo, P001Y3_A396Acta_RC13_Direccion, P001Y3_n396Acta_RC13_Direccion, P001Y3_A399Acta_RC13_ComunaNombre, P001Y3_n399Acta_RC13_ComunaNombre, P001Y3_A397Acta_RC13_Ciudad, P001Y3_n397Acta_RC13_Ciudad, P001Y3_A380Acta_Observacion, P001Y3_n380Acta_Observacion, P001Y3_A381Acta_AceptaLegal,
					P001Y3_n381Acta_AceptaLegal, P001Y3_A382Acta_AceptaNotificaciones, P001Y3_n382Acta_AceptaNotificaciones, P001Y3_A797Acta_Cupones_Reclamado, P001Y3_n797Acta_Cupones_Reclamado, P001Y3_A669Acta_TGT_FZGART, P001Y3_n669Acta_TGT_FZGART, P001Y3_A389Acta_RetiraCliente, P001Y3_n389Acta_RetiraCliente, P001Y3_A391Acta_RetiraNombre,
					P001Y3_n391Acta_RetiraNombre, P001Y3_A390Acta_RetiraCedula, P001Y3_n390Acta_RetiraCedula
					}
					, new Object[] {
					P001Y4_A5tbCountry, P001Y4_A26CODIGOAGENTE, P001Y4_A27AgenteLocalId, P001Y4_A436AgenteDirDest, P001Y4_n436AgenteDirDest
					}
					, new Object[] {
					P001Y5_A5tbCountry, P001Y5_A26CODIGOAGENTE, P001Y5_A27AgenteLocalId, P001Y5_A436AgenteDirDest, P001Y5_n436AgenteDirDest
					}
					, new Object[] {
					P001Y6_A5tbCountry, P001Y6_A658VendedorCodigo, P001Y6_A659VendedorNombre, P001Y6_n659VendedorNombre, P001Y6_A26CODIGOAGENTE, P001Y6_A27AgenteLocalId
					}
					, new Object[] {
					P001Y7_A668TVCodigo, P001Y7_A5tbCountry, P001Y7_A673TVDescripcion, P001Y7_n673TVDescripcion
					}
				}
			);
		}

		private short A29ParCodigo ;
		private short A737ParWSBUCSecure ;
		private short AV15ParWSBUCSecure ;
		private short A381Acta_AceptaLegal ;
		private short A382Acta_AceptaNotificaciones ;
		private short A797Acta_Cupones_Reclamado ;
		private short A389Acta_RetiraCliente ;
		/// <summary>
		/// Holds the error code read from the context after the service call. execute and
		/// executeSubmit copy it to their out parameter.
		/// </summary>
		private int AV23ErrorCode ;
		/// <summary>
		/// Fixed value (24, set at the start of ExecutePrivate) that fills Tmparchivoid.
		/// </summary>
		private int AV17tmpArchivoID ;
		private int AV18tmpid ;
		private int A738ParWSBUCPort ;
		private int AV14ParWSBUCPort ;
		private int A402Acta_RC13_Vendedor ;
		private int A353Acta_TGT_HDL ;
		private int A26CODIGOAGENTE ;
		private int A658VendedorCodigo ;
		private long A374Acta_Folio ;
		private long A385Acta_KM ;
		private long A671Acta_NroFactura ;
		private string AV16tbcountry ;
		private string AV8acta_Tgt_fgnr ;
		private string AV31Op ;
		private string AV9ErrorMsg ;
		private string A5tbCountry ;
		private string A736ParWSBUCHost ;
		private string A734ParWSBUCBaseUrl ;
		private string A735ParWSBUCExecute ;
		private string AV13ParWSBUCHost ;
		private string AV11ParWSBUCBaseUrl ;
		private string AV12ParWSBUCExecute ;
		private string Gx_msg ;
		private string A354Acta_TGT_AGENT ;
		private string A18Acta_TGT_FGNR ;
		private string A345Acta_TGT_FZGKOMM ;
		private string A384Acta_PlacaPatente ;
		private string A344Acta_TGT_FABFAB ;
		private string A347Acta_TGT_MODBEZ ;
		private string A346Acta_TGT_MODELL ;
		private string A906Acta_TGT_MGTMG ;
		private string A350Acta_TGT_Color ;
		private string A348Acta_TGT_MJGI ;
		private string A392Acta_RC13_IdCliente ;
		private string A394Acta_RC13_Nombres ;
		private string A395Acta_RC13_Apellidos ;
		private string A400Acta_RC13_Tratamiento ;
		private string A403Acta_RC13_Celular ;
		private string A404Acta_RC13_Telefono ;
		private string A396Acta_RC13_Direccion ;
		private string A399Acta_RC13_ComunaNombre ;
		private string A397Acta_RC13_Ciudad ;
		private string A669Acta_TGT_FZGART ;
		private string A391Acta_RetiraNombre ;
		private string A390Acta_RetiraCedula ;
		/// <summary>
		/// Agent code formatted as untrimmed width-6 text. It is the local-id key for cursor
		/// P001Y4.
		/// </summary>
		private string AV30AgenteLocalId ;
		private string A27AgenteLocalId ;
		private string A436AgenteDirDest ;
		private string AV22acta_rc13_trataiento ;
		private string A659VendedorNombre ;
		private string AV29TVCodigo ;
		private string AV28TVDescripcion ;
		private string A668TVCodigo ;
		private string A673TVDescripcion ;
		/// <summary>
		/// Scratch DateTime that holds a date with its time reset before it is stored in the
		/// payload.
		/// </summary>
		private DateTime GXt_dtime1 ;
		private DateTime A375Acta_Fecha ;
		private DateTime A687Acta_FechaReg ;
		private bool n5tbCountry ;
		private bool n736ParWSBUCHost ;
		private bool n734ParWSBUCBaseUrl ;
		private bool n737ParWSBUCSecure ;
		private bool n738ParWSBUCPort ;
		private bool n735ParWSBUCExecute ;
		private bool n402Acta_RC13_Vendedor ;
		private bool n354Acta_TGT_AGENT ;
		private bool n353Acta_TGT_HDL ;
		private bool n374Acta_Folio ;
		private bool n375Acta_Fecha ;
		private bool n345Acta_TGT_FZGKOMM ;
		private bool n384Acta_PlacaPatente ;
		private bool n344Acta_TGT_FABFAB ;
		private bool n347Acta_TGT_MODBEZ ;
		private bool n346Acta_TGT_MODELL ;
		private bool n906Acta_TGT_MGTMG ;
		private bool n350Acta_TGT_Color ;
		private bool n348Acta_TGT_MJGI ;
		private bool n385Acta_KM ;
		private bool n687Acta_FechaReg ;
		private bool n671Acta_NroFactura ;
		private bool n392Acta_RC13_IdCliente ;
		private bool n394Acta_RC13_Nombres ;
		private bool n395Acta_RC13_Apellidos ;
		private bool n400Acta_RC13_Tratamiento ;
		private bool n403Acta_RC13_Celular ;
		private bool n404Acta_RC13_Telefono ;
		private bool n405Acta_RC13_Correo ;
		private bool n396Acta_RC13_Direccion ;
		private bool n399Acta_RC13_ComunaNombre ;
		private bool n397Acta_RC13_Ciudad ;
		private bool n380Acta_Observacion ;
		private bool n381Acta_AceptaLegal ;
		private bool n382Acta_AceptaNotificaciones ;
		private bool n797Acta_Cupones_Reclamado ;
		private bool n669Acta_TGT_FZGART ;
		private bool n389Acta_RetiraCliente ;
		private bool n391Acta_RetiraNombre ;
		private bool n390Acta_RetiraCedula ;
		private bool n436AgenteDirDest ;
		private bool n659VendedorNombre ;
		/// <summary>
		/// Flag that ExecutePrivate checks right after S111. When true, the run stops before the
		/// web call.
		/// </summary>
		private bool returnInSub ;
		private bool n673TVDescripcion ;
		private string A405Acta_RC13_Correo ;
		private string A380Acta_Observacion ;
		/// <summary>
		/// Endpoint settings for the wsTmpData service. Only positive port and secure values from
		/// Parametros are written into it.
		/// </summary>
		private GeneXus.Utils.GxLocation AV10location ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs the six cursors defined in pwsbuc__default and fills the P001Y*
		/// buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P001Y2_A29ParCodigo ;
		private string[] P001Y2_A5tbCountry ;
		private bool[] P001Y2_n5tbCountry ;
		private string[] P001Y2_A736ParWSBUCHost ;
		private bool[] P001Y2_n736ParWSBUCHost ;
		private string[] P001Y2_A734ParWSBUCBaseUrl ;
		private bool[] P001Y2_n734ParWSBUCBaseUrl ;
		private short[] P001Y2_A737ParWSBUCSecure ;
		private bool[] P001Y2_n737ParWSBUCSecure ;
		private int[] P001Y2_A738ParWSBUCPort ;
		private bool[] P001Y2_n738ParWSBUCPort ;
		private string[] P001Y2_A735ParWSBUCExecute ;
		private bool[] P001Y2_n735ParWSBUCExecute ;
		/// <summary>
		/// Payload sent to the service. It is rebuilt for each run in ExecutePrivate.
		/// </summary>
		private SdtSDTtmpData AV27SDTtmpData ;
		private int[] P001Y3_A402Acta_RC13_Vendedor ;
		private bool[] P001Y3_n402Acta_RC13_Vendedor ;
		private string[] P001Y3_A354Acta_TGT_AGENT ;
		private bool[] P001Y3_n354Acta_TGT_AGENT ;
		private string[] P001Y3_A5tbCountry ;
		private bool[] P001Y3_n5tbCountry ;
		private int[] P001Y3_A353Acta_TGT_HDL ;
		private bool[] P001Y3_n353Acta_TGT_HDL ;
		private string[] P001Y3_A18Acta_TGT_FGNR ;
		private long[] P001Y3_A374Acta_Folio ;
		private bool[] P001Y3_n374Acta_Folio ;
		private DateTime[] P001Y3_A375Acta_Fecha ;
		private bool[] P001Y3_n375Acta_Fecha ;
		private string[] P001Y3_A345Acta_TGT_FZGKOMM ;
		private bool[] P001Y3_n345Acta_TGT_FZGKOMM ;
		private string[] P001Y3_A384Acta_PlacaPatente ;
		private bool[] P001Y3_n384Acta_PlacaPatente ;
		private string[] P001Y3_A344Acta_TGT_FABFAB ;
		private bool[] P001Y3_n344Acta_TGT_FABFAB ;
		private string[] P001Y3_A347Acta_TGT_MODBEZ ;
		private bool[] P001Y3_n347Acta_TGT_MODBEZ ;
		private string[] P001Y3_A346Acta_TGT_MODELL ;
		private bool[] P001Y3_n346Acta_TGT_MODELL ;
		private string[] P001Y3_A906Acta_TGT_MGTMG ;
		private bool[] P001Y3_n906Acta_TGT_MGTMG ;
		private string[] P001Y3_A350Acta_TGT_Color ;
		private bool[] P001Y3_n350Acta_TGT_Color ;
		private string[] P001Y3_A348Acta_TGT_MJGI ;
		private bool[] P001Y3_n348Acta_TGT_MJGI ;
		private long[] P001Y3_A385Acta_KM ;
		private bool[] P001Y3_n385Acta_KM ;
		private DateTime[] P001Y3_A687Acta_FechaReg ;
		private bool[] P001Y3_n687Acta_FechaReg ;
		private long[] P001Y3_A671Acta_NroFactura ;
		private bool[] P001Y3_n671Acta_NroFactura ;
		private string[] P001Y3_A392Acta_RC13_IdCliente ;
		private bool[] P001Y3_n392Acta_RC13_IdCliente ;
		private string[] P001Y3_A394Acta_RC13_Nombres ;
		private bool[] P001Y3_n394Acta_RC13_Nombres ;
		private string[] P001Y3_A395Acta_RC13_Apellidos ;
		private bool[] P001Y3_n395Acta_RC13_Apellidos ;
		private string[] P001Y3_A400Acta_RC13_Tratamiento ;
		private bool[] P001Y3_n400Acta_RC13_Tratamiento ;
		private string[] P001Y3_A403Acta_RC13_Celular ;
		private bool[] P001Y3_n403Acta_RC13_Celular ;
		private string[] P001Y3_A404Acta_RC13_Telefono ;
		private bool[] P001Y3_n404Acta_RC13_Telefono ;
		private string[] P001Y3_A405Acta_RC13_Correo ;
		private bool[] P001Y3_n405Acta_RC13_Correo ;
		private string[] P001Y3_A396Acta_RC13_Direccion ;
		private bool[] P001Y3_n396Acta_RC13_Direccion ;
		private string[] P001Y3_A399Acta_RC13_ComunaNombre ;
		private bool[] P001Y3_n399Acta_RC13_ComunaNombre ;
		private string[] P001Y3_A397Acta_RC13_Ciudad ;
		private bool[] P001Y3_n397Acta_RC13_Ciudad ;
		private string[] P001Y3_A380Acta_Observacion ;
		private bool[] P001Y3_n380Acta_Observacion ;
		private short[] P001Y3_A381Acta_AceptaLegal ;
		private bool[] P001Y3_n381Acta_AceptaLegal ;
		private short[] P001Y3_A382Acta_AceptaNotificaciones ;
		private bool[] P001Y3_n382Acta_AceptaNotificaciones ;
		private short[] P001Y3_A797Acta_Cupones_Reclamado ;
		private bool[] P001Y3_n797Acta_Cupones_Reclamado ;
		private string[] P001Y3_A669Acta_TGT_FZGART ;
		private bool[] P001Y3_n669Acta_TGT_FZGART ;
		private short[] P001Y3_A389Acta_RetiraCliente ;
		private bool[] P001Y3_n389Acta_RetiraCliente ;
		private string[] P001Y3_A391Acta_RetiraNombre ;
		private bool[] P001Y3_n391Acta_RetiraNombre ;
		private string[] P001Y3_A390Acta_RetiraCedula ;
		private bool[] P001Y3_n390Acta_RetiraCedula ;
		private string[] P001Y4_A5tbCountry ;
		private bool[] P001Y4_n5tbCountry ;
		private int[] P001Y4_A26CODIGOAGENTE ;
		private string[] P001Y4_A27AgenteLocalId ;
		private string[] P001Y4_A436AgenteDirDest ;
		private bool[] P001Y4_n436AgenteDirDest ;
		private string[] P001Y5_A5tbCountry ;
		private bool[] P001Y5_n5tbCountry ;
		private int[] P001Y5_A26CODIGOAGENTE ;
		private string[] P001Y5_A27AgenteLocalId ;
		private string[] P001Y5_A436AgenteDirDest ;
		private bool[] P001Y5_n436AgenteDirDest ;
		private string[] P001Y6_A5tbCountry ;
		private bool[] P001Y6_n5tbCountry ;
		private int[] P001Y6_A658VendedorCodigo ;
		private string[] P001Y6_A659VendedorNombre ;
		private bool[] P001Y6_n659VendedorNombre ;
		private int[] P001Y6_A26CODIGOAGENTE ;
		private string[] P001Y6_A27AgenteLocalId ;
		private SdtwsTmpData AV26WSTmpData ;
		private string[] P001Y7_A668TVCodigo ;
		private string[] P001Y7_A5tbCountry ;
		private bool[] P001Y7_n5tbCountry ;
		private string[] P001Y7_A673TVDescripcion ;
		private bool[] P001Y7_n673TVDescripcion ;
		private int aP3_ErrorCode ;
		/// <summary>
		/// Out target that executeUdp passes for the message, which it returns from AV9ErrorMsg
		/// instead.
		/// </summary>
		private string aP4_ErrorMsg ;
	}

	/// <summary>
	/// Holds the SQL text, the parameter lists and the column-to-buffer mapping for the six cursors
	/// pwsbuc uses, indexed 0 to 5 in the same order as the pr_default.execute calls.
	/// </summary>
	public class pwsbuc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed, then wraps each one in a ForEachCursor. The array
		/// position is the cursor number that pwsbuc uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so all instances share the definitions once they have been built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built lazily on first use. Later calls reuse the existing array.
			if ( def == null )
			 {
				 // Parameter lists give name, type and length in the same order as the values
				 // passed to pr_default.execute for each cursor.
				 Object[] prmP001Y2 = new Object[] {
				 new ParDef("@AV16tbcountry",GXType.NChar,3,0)
				 } ;
				 Object[] prmP001Y3 = new Object[] {
				 new ParDef("@AV8acta_Tgt_fgnr",GXType.NVarChar,17,0) ,
				 new ParDef("@AV16tbcountry",GXType.NChar,3,0)
				 } ;
				 // Parameters marked Nullable take two arguments in the execute call, the null
				 // flag and then the value, as in n5tbCountry followed by A5tbCountry. This is why
				 // the execute calls for cursors 2 to 4 pass flag and value pairs.
				 Object[] prmP001Y4 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				 new ParDef("@Acta_TGT_HDL",GXType.Int32,6,0){Nullable=true} ,
				 new ParDef("@AV30AgenteLocalId",GXType.NVarChar,20,0)
				 } ;
				 Object[] prmP001Y5 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				 new ParDef("@Acta_TGT_HDL",GXType.Int32,6,0){Nullable=true} ,
				 new ParDef("@Acta_TGT_AGENT",GXType.NVarChar,20,0){Nullable=true}
				 } ;
				 Object[] prmP001Y6 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				 new ParDef("@Acta_RC13_Vendedor",GXType.Int32,6,0){Nullable=true}
				 } ;
				 Object[] prmP001Y7 = new Object[] {
				 new ParDef("@AV16tbcountry",GXType.NChar,3,0) ,
				 new ParDef("@AV29TVCodigo",GXType.NVarChar,20,0)
				 } ;
				 // All queries read with NOLOCK. The single-row lookups use TOP 1 with FAST 1. The
				 // seller join in P001Y6 has no TOP, so it returns every match, and the caller
				 // keeps the last one. P001Y2 and P001Y3 return every match but are ordered, and
				 // the caller uses only the first row.
				 def = new CursorDef[] {
					 new CursorDef("P001Y2", "SELECT [ParCodigo], [tbCountry], [ParWSBUCHost], [ParWSBUCBaseUrl], [ParWSBUCSecure], [ParWSBUCPort], [ParWSBUCExecute] FROM [Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV16tbcountry ORDER BY [ParCodigo], [tbCountry] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Y2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001Y3", "SELECT T1.[Acta_RC13_Vendedor] AS Acta_RC13_Vendedor, T1.[Acta_TGT_AGENT], T1.[tbCountry], T1.[Acta_TGT_HDL], T1.[Acta_TGT_FGNR], T1.[Acta_Folio], T1.[Acta_Fecha], T1.[Acta_TGT_FZGKOMM], T1.[Acta_PlacaPatente], T1.[Acta_TGT_FABFAB], T1.[Acta_TGT_MODBEZ], T1.[Acta_TGT_MODELL], T1.[Acta_TGT_MGTMG], T1.[Acta_TGT_Color], T1.[Acta_TGT_MJGI], T1.[Acta_KM], T1.[Acta_FechaReg], T1.[Acta_NroFactura], T1.[Acta_RC13_IdCliente], T1.[Acta_RC13_Nombres], T1.[Acta_RC13_Apellidos], T1.[Acta_RC13_Tratamiento], T1.[Acta_RC13_Celular], T1.[Acta_RC13_Telefono], T1.[Acta_RC13_Correo], T1.[Acta_RC13_Direccion], T1.[Acta_RC13_ComunaNombre], T1.[Acta_RC13_Ciudad], T1.[Acta_Observacion], T1.[Acta_AceptaLegal], T1.[Acta_AceptaNotificaciones], T1.[Acta_Cupones_Reclamado] AS Acta_Cupones_Reclamado, T1.[Acta_TGT_FZGART], T1.[Acta_RetiraCliente], T1.[Acta_RetiraNombre], T1.[Acta_RetiraCedula] FROM [APActa] T1 WITH (NOLOCK) WHERE T1.[Acta_TGT_FGNR] = @AV8acta_Tgt_fgnr and T1.[tbCountry] = @AV16tbcountry ORDER BY T1.[Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Y3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001Y4", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest] FROM [CA_AGENTE] WITH (NOLOCK) WHERE tbCountry = @tbCountry AND [CODIGOAGENTE] = @Acta_TGT_HDL AND [AgenteLocalId] = @AV30AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001Y4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001Y5", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest] FROM [CA_AGENTE] WITH (NOLOCK) WHERE tbCountry = @tbCountry AND [CODIGOAGENTE] = @Acta_TGT_HDL AND [AgenteLocalId] = @Acta_TGT_AGENT ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001Y5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001Y6", "SELECT T1.[tbCountry], T1.[VendedorCodigo], T1.[VendedorNombre], T2.[CODIGOAGENTE], T2.[AgenteLocalId] FROM ([APVendedor] T1 WITH (NOLOCK) INNER JOIN [CA_AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) WHERE T1.[tbCountry] = @tbCountry and T1.[VendedorCodigo] = @Acta_RC13_Vendedor ORDER BY T1.[tbCountry], T1.[VendedorCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Y6,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001Y7", "SELECT TOP 1 [TVCodigo], [tbCountry], [TVDescripcion] FROM [APTipoVenta] WITH (NOLOCK) WHERE [tbCountry] = @AV16tbcountry and [TVCodigo] = @AV29TVCodigo ORDER BY [tbCountry], [TVCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP001Y7,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into the buffers registered for it in
		/// initialize. Column numbers start at 1, and each nullable column also writes a flag into
		/// the next buf slot.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Parametros row. The country column (2) has no null flag slot, so host starts
					// at buf[2]. The last column, execute, ends at buf[11].
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((int[]) buf[8])[0] = rslt.getInt(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						break;
					// APActa row with 36 columns. Acta_TGT_FGNR (column 5) has no null flag, so it
					// takes only buf[8], and the folio moves to buf[9] and buf[10]. The last pair,
					// buf[69] and buf[70], belongs to Acta_RetiraCedula.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getVarchar(5);
						((long[]) buf[9])[0] = rslt.getLong(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((string[]) buf[13])[0] = rslt.getVarchar(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((string[]) buf[15])[0] = rslt.getVarchar(9);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((string[]) buf[17])[0] = rslt.getVarchar(10);
						((bool[]) buf[18])[0] = rslt.wasNull(10);
						((string[]) buf[19])[0] = rslt.getVarchar(11);
						((bool[]) buf[20])[0] = rslt.wasNull(11);
						((string[]) buf[21])[0] = rslt.getVarchar(12);
						((bool[]) buf[22])[0] = rslt.wasNull(12);
						((string[]) buf[23])[0] = rslt.getVarchar(13);
						((bool[]) buf[24])[0] = rslt.wasNull(13);
						((string[]) buf[25])[0] = rslt.getVarchar(14);
						((bool[]) buf[26])[0] = rslt.wasNull(14);
						((string[]) buf[27])[0] = rslt.getVarchar(15);
						((bool[]) buf[28])[0] = rslt.wasNull(15);
						((long[]) buf[29])[0] = rslt.getLong(16);
						((bool[]) buf[30])[0] = rslt.wasNull(16);
						((DateTime[]) buf[31])[0] = rslt.getGXDateTime(17);
						((bool[]) buf[32])[0] = rslt.wasNull(17);
						((long[]) buf[33])[0] = rslt.getLong(18);
						((bool[]) buf[34])[0] = rslt.wasNull(18);
						((string[]) buf[35])[0] = rslt.getVarchar(19);
						((bool[]) buf[36])[0] = rslt.wasNull(19);
						((string[]) buf[37])[0] = rslt.getVarchar(20);
						((bool[]) buf[38])[0] = rslt.wasNull(20);
						((string[]) buf[39])[0] = rslt.getVarchar(21);
						((bool[]) buf[40])[0] = rslt.wasNull(21);
						((string[]) buf[41])[0] = rslt.getVarchar(22);
						((bool[]) buf[42])[0] = rslt.wasNull(22);
						((string[]) buf[43])[0] = rslt.getVarchar(23);
						((bool[]) buf[44])[0] = rslt.wasNull(23);
						((string[]) buf[45])[0] = rslt.getVarchar(24);
						((bool[]) buf[46])[0] = rslt.wasNull(24);
						((string[]) buf[47])[0] = rslt.getVarchar(25);
						((bool[]) buf[48])[0] = rslt.wasNull(25);
						((string[]) buf[49])[0] = rslt.getVarchar(26);
						((bool[]) buf[50])[0] = rslt.wasNull(26);
						((string[]) buf[51])[0] = rslt.getVarchar(27);
						((bool[]) buf[52])[0] = rslt.wasNull(27);
						((string[]) buf[53])[0] = rslt.getVarchar(28);
						((bool[]) buf[54])[0] = rslt.wasNull(28);
						((string[]) buf[55])[0] = rslt.getVarchar(29);
						((bool[]) buf[56])[0] = rslt.wasNull(29);
						((short[]) buf[57])[0] = rslt.getShort(30);
						((bool[]) buf[58])[0] = rslt.wasNull(30);
						((short[]) buf[59])[0] = rslt.getShort(31);
						((bool[]) buf[60])[0] = rslt.wasNull(31);
						((short[]) buf[61])[0] = rslt.getShort(32);
						((bool[]) buf[62])[0] = rslt.wasNull(32);
						((string[]) buf[63])[0] = rslt.getVarchar(33);
						((bool[]) buf[64])[0] = rslt.wasNull(33);
						((short[]) buf[65])[0] = rslt.getShort(34);
						((bool[]) buf[66])[0] = rslt.wasNull(34);
						((string[]) buf[67])[0] = rslt.getVarchar(35);
						((bool[]) buf[68])[0] = rslt.wasNull(35);
						((string[]) buf[69])[0] = rslt.getVarchar(36);
						((bool[]) buf[70])[0] = rslt.wasNull(36);
						break;
					// Agent lookup for P001Y4. Only AgenteDirDest (column 4) carries a null flag.
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						break;
					// Agent lookup for P001Y5, with the same four-column shape and buffer layout
					// as cursor 2.
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						break;
					// Seller join. VendedorNombre has a null flag at buf[3]. The agent code and
					// local id come from the joined CA_AGENTE row.
					case 4 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((int[]) buf[4])[0] = rslt.getInt(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						break;
					// Sale type lookup. Only TVDescripcion carries a null flag.
					case 5 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

		/// <summary>
		/// Returns 0 for every cursor number.
		/// </summary>
		public int getLONumericColsCount( int cursor )
		{
			return 0 ;
		}
	}

}
