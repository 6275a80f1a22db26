/*
 * Runs a batch over one country's acta records in up to three phases, chosen by the nro argument:
 * 0 runs all of them, while 1, 2 or 3 runs just that one. Phase 1 walks source vehicle rows from
 * the SytaVia store and gathers invoice data from Finanzas plus dispatch data and a type
 * description. It then updates the matching acta in the default store or inserts a new one, and
 * mails a notice when nothing dated today was loaded. Phase 2 writes Ixvalio dates into actas from
 * source rows selected with a cutoff of today minus dias. Phase 3 lists, per brand, the actas its
 * cursor returns and mails that list to the brand's recipients. All working values live in
 * instance fields shared with the subroutines S111, S121 and S131, so initialize must run before
 * ExecutePrivate, as execute does.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// GXProcedure subclass. Each cursor writes into one-element arrays (the P… fields), which the
	/// code copies into the matching A… fields after every read, so those fields always hold the
	/// row read most recently by whichever cursor touched them last.
	/// </summary>
	public class apactaentrega : GXProcedure
	{
		/// <summary>
		/// Console entry point: builds a standalone instance through the parameterless constructor,
		/// so IsMain is true, and returns the result of MainImpl as the process exit code.
		/// </summary>
		public static int Main( string[] args )
		{
			return new apactaentrega().MainImpl(args) ;
		}

		/// <summary>
		/// Public wrapper so callers outside the class hierarchy can reach the protected
		/// ExecuteCmdLine.
		/// </summary>
		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args) ;
		}
		/// <summary>
		/// Reads positional arguments country, nro and dias. A missing argument becomes "" or 0,
		/// and ExecutePrivate later turns an empty country into "CL" and a zero dias into 14; nro 0
		/// runs every phase.
		/// </summary>
		override protected int ExecuteCmdLine( string[] args )
		{
			String aP0_tbcountry ;
			short aP1_nro ;
			short aP2_dias ;
			bool toInt_UPDStamp ;

			aP0_tbcountry = "" ;

			// args[0] is taken as given, with no trimming; an all-blank value still counts as
			// empty later because ExecutePrivate compares it after RTrim.
			if ( 0 < args.Length )
			{
				aP0_tbcountry = (String) args[0];
			}
			else
			{
				aP0_tbcountry = "" ;
			}

			// toInt_UPDStamp is reused for both numeric arguments as the test of whether that
			// position was supplied.
			toInt_UPDStamp = 1 < args.Length ;
			if ( toInt_UPDStamp )
			{
				// NumberUtil.Val parses with "." as the decimal separator, and the explicit cast
				// to short drops any fraction: "2" gives 2, so only phase 2 runs, and "2.9" also
				// gives 2. A value outside the short range makes the decimal-to-short cast throw.
				aP1_nro = (short)(NumberUtil.Val( (String) args[1], ".")) ;
			}
			else
			{
				aP1_nro = 0 ;
			}

			toInt_UPDStamp = 2 < args.Length ;
			if ( toInt_UPDStamp )
			{
				// Parsed the same way: "30" gives a 30-day lookback in phase 2, while "0" or a
				// missing argument falls back to 14 inside ExecutePrivate.
				aP2_dias = (short)(NumberUtil.Val( (String) args[2], ".")) ;
			}
			else
			{
				aP2_dias = 0 ;
			}
			execute( ref aP0_tbcountry ,  ref  aP1_nro ,  ref  aP2_dias );
			// Whatever the run left in the runtime exit code is returned as the process result.
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: creates its own context and data stores and marks the instance
		/// as the main program.
		/// </summary>
		public apactaentrega( )
		{
			context = new GxContext( );
			// The data stores must be loaded into the new context before the three GetDataStore
			// lookups below can find them.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			// IsMain true makes cleanup close the context's connections at the end of the run.
			IsMain = true;
			// The theme setting belongs to this standalone context only; the nested constructor
			// leaves the caller's context as it is.
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested-call constructor: shares the caller's context and does not take ownership of its
		/// connections.
		/// </summary>
		public apactaentrega(IGxContext context )
		{
			this.context = context;
			// IsMain false keeps cleanup from closing connections the caller still uses.
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry: copies the arguments into fields, prepares buffers and dates, runs
		/// the phases, then copies the fields back into the ref arguments.
		/// </summary>
		public void execute( ref String aP0_tbcountry ,
		                     ref short aP1_nro ,
		                     ref short aP2_dias )
		{
			this.AV9tbcountry = aP0_tbcountry;
			this.AV35nro = aP1_nro;
			this.AV57dias = aP2_dias;
			// initialize allocates every cursor buffer and data-store provider and sets Gx_date
			// and Gx_time, all of which ExecutePrivate needs, so this order cannot be swapped.
			initialize();
			ExecutePrivate();
			// The copy-back exposes the defaults to the caller: an empty country comes back as
			// "CL" and a dias of 0 comes back as 14.
			aP0_tbcountry=this.AV9tbcountry;
			aP1_nro=this.AV35nro;
			aP2_dias=this.AV57dias;
		}

		/// <summary>
		/// Variant that has no dias argument: it passes the instance field aP2_dias as the third
		/// ref argument and returns AV57dias after the run, which is at least the default 14 when
		/// that field held 0.
		/// </summary>
		public short executeUdp( ref String aP0_tbcountry ,
		                         ref short aP1_nro )
		{
			execute(ref aP0_tbcountry, ref aP1_nro, ref aP2_dias);
			return AV57dias ;
		}

		/// <summary>
		/// Submit variant: copies the arguments in, hands control to SubmitImpl, then copies the
		/// current field values back into the ref arguments.
		/// </summary>
		public void executeSubmit( ref String aP0_tbcountry ,
		                           ref short aP1_nro ,
		                           ref short aP2_dias )
		{
			this.AV9tbcountry = aP0_tbcountry;
			this.AV35nro = aP1_nro;
			this.AV57dias = aP2_dias;
			// Unlike execute, this method does not itself call initialize before handing off.
			SubmitImpl();
			aP0_tbcountry=this.AV9tbcountry;
			aP1_nro=this.AV35nro;
			aP2_dias=this.AV57dias;
		}

		/// <summary>
		/// Applies defaults, reads the country parameters, then runs the phases in the fixed order
		/// 1, 2, 3 when nro is 0. Any nro outside 0 to 3 runs no phase and goes straight to
		/// cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// RTrim makes an all-blank country count as empty, so "   " also becomes "CL".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9tbcountry), "") == 0 )
			{
				AV9tbcountry = "CL";
			}
			// Only an exact 0 is replaced; a negative dias is kept and moves the phase 2 cutoff
			// into the future.
			if ( AV57dias == 0 )
			{
				AV57dias = 14;
			}
			// MinValue is the date value phase 1 passes to its source cursor; phase 2 later
			// overwrites this field with its own cutoff.
			AV34GARDAT = DateTime.MinValue;
			// AV51suma counts the source rows phase 1 reads; it starts at 0 on each run.
			AV51suma = 0;
			// dpparametros fills AV53sdtParametros for the country; phase 1 takes its status
			// filter from there.
			new dpparametros(context ).execute(  AV9tbcountry,  1, out  AV53sdtParametros) ;
			if ( AV35nro == 1 || AV35nro == 0 )
			{
				// Both daily flags start at 0 and only ever rise to 1 during the loop; after the
				// loop, at most one notice mail is chosen from them.
				AV63CargaActahoy = 0;
				AV64CargaTageshoy = 0;
				AV54STAT = AV53sdtParametros.gxTpr_Parstat;
				// A blank Parstat falls back to "E", so the source cursor always receives a
				// non-empty status filter.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV54STAT), "") == 0 )
				{
					AV54STAT = "E";
				}
				/* Using cursor P00112 */
				pr_sytavia.execute(0, new Object[] {AV9tbcountry, AV34GARDAT, AV54STAT});
				// Reads source rows for the country, the MinValue date and the status until the
				// cursor status is 101. Each pass copies element 0 of every P00112 buffer into its
				// A field.
				while ( (pr_sytavia.getStatus(0) != 101) )
				{
					A5tbCountry = P00112_A5tbCountry[0];
					n5tbCountry = P00112_n5tbCountry[0];
					A155GARDAT = P00112_A155GARDAT[0];
					n155GARDAT = P00112_n155GARDAT[0];
					A2FGNR = P00112_A2FGNR[0];
					A905FechaUltimaActualizacion = P00112_A905FechaUltimaActualizacion[0];
					n905FechaUltimaActualizacion = P00112_n905FechaUltimaActualizacion[0];
					A893VFABFAB = P00112_A893VFABFAB[0];
					n893VFABFAB = P00112_n893VFABFAB[0];
					A4FABFAB = P00112_A4FABFAB[0];
					n4FABFAB = P00112_n4FABFAB[0];
					A1FZGKOMM = P00112_A1FZGKOMM[0];
					A104MODELL = P00112_A104MODELL[0];
					n104MODELL = P00112_n104MODELL[0];
					A105MODBEZ = P00112_A105MODBEZ[0];
					n105MODBEZ = P00112_n105MODBEZ[0];
					A236FZAMJCOM = P00112_A236FZAMJCOM[0];
					n236FZAMJCOM = P00112_n236FZAMJCOM[0];
					A3MJGI = P00112_A3MJGI[0];
					n3MJGI = P00112_n3MJGI[0];
					A225FARBBEZEICHNUNG = P00112_A225FARBBEZEICHNUNG[0];
					n225FARBBEZEICHNUNG = P00112_n225FARBBEZEICHNUNG[0];
					A154TSNR = P00112_A154TSNR[0];
					n154TSNR = P00112_n154TSNR[0];
					A110STAT = P00112_A110STAT[0];
					n110STAT = P00112_n110STAT[0];
					A132HDL = P00112_A132HDL[0];
					n132HDL = P00112_n132HDL[0];
					A135AGENT = P00112_A135AGENT[0];
					n135AGENT = P00112_n135AGENT[0];
					A106MGTMG = P00112_A106MGTMG[0];
					n106MGTMG = P00112_n106MGTMG[0];
					A162FAKNR = P00112_A162FAKNR[0];
					n162FAKNR = P00112_n162FAKNR[0];
					A126FAKTKZ = P00112_A126FAKTKZ[0];
					n126FAKTKZ = P00112_n126FAKTKZ[0];
					A127FZGART = P00112_A127FZGART[0];
					n127FZGART = P00112_n127FZGART[0];
					A101FZGJAHR = P00112_A101FZGJAHR[0];
					n101FZGJAHR = P00112_n101FZGJAHR[0];
					A161FAKDAT = P00112_A161FAKDAT[0];
					n161FAKDAT = P00112_n161FAKDAT[0];
					// W5tbCountry keeps this row's country because the subroutine cursors and the
					// acta cursor overwrite A5tbCountry; the end of the iteration restores it.
					W5tbCountry = A5tbCountry;
					n5tbCountry = false;
					// Set once any source row has FechaUltimaActualizacion on today's date.
					// ResetTime strips the time of day, so 09:00 and 18:00 of the same day both
					// match.
					if ( AV64CargaTageshoy == 0 )
					{
						if ( DateTimeUtil.ResetTime( A905FechaUltimaActualizacion ) == DateTimeUtil.ResetTime( Gx_date ) )
						{
							AV64CargaTageshoy = 1;
						}
					}
					AV51suma = (int)(AV51suma+1);
					// AV10FGNR is the key S111 and S121 query by, and AV52TVCodigo is the key S131
					// looks up.
					AV10FGNR = A2FGNR;
					AV52TVCodigo = A127FZGART;
					// The invoice and dispatch values are reset for each row, so a vehicle with no
					// invoice or dispatch data never inherits the previous vehicle's values.
					AV11Acta_CEDT_NroFactura = 0;
					AV12Acta_CEDT_FchFactura = DateTime.MinValue;
					AV13Acta_CEDT_HDL = 0;
					AV14Acta_SCL_NroGuia = 0;
					AV16Acta_SCL_FechaGuia = DateTime.MinValue;
					AV15Acta_SCL_Agendamiento = "";
					// For "CL" the invoice comes from the source row or from Finanzas, and
					// dispatch data is read. Other countries get NroFactura 1 and no dispatch
					// lookup, so their dispatch values stay 0, MinValue and "".
					if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
					{
						// A blank FAKNR (after RTrim) sends the lookup to S111. Otherwise the
						// invoice number, date and HDL come straight from the source row.
						if ( StringUtil.StrCmp(StringUtil.RTrim( A162FAKNR), "") == 0 )
						{
							/* Execute user subroutine: 'FACTURANULL' */
							S111 ();
							// If a subroutine has set returnInSub, the outer cursor is closed and
							// cleanup runs before leaving, which skips the remaining rows and
							// phases. S111, S121 and S131 each reset the flag to false on entry.
							if ( returnInSub )
							{
								pr_sytavia.close(0);
								cleanup();
								return;
							}
						}
						else
						{
							// The decimal from NumberUtil.Val is rounded to 18 places and cast to
							// long, which drops any fraction: "12345" gives 12345. A non-numeric
							// FAKNR yields whatever NumberUtil.Val returns for it.
							AV11Acta_CEDT_NroFactura = (long)(Math.Round(NumberUtil.Val( A162FAKNR, "."), 18, MidpointRounding.ToEven));
							AV12Acta_CEDT_FchFactura = A161FAKDAT;
							// HDL is parsed the same way into an int: "12.7" gives 12, because the
							// cast truncates toward zero.
							AV13Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A132HDL, "."), 18, MidpointRounding.ToEven));
						}
						/* Execute user subroutine: 'FACTURADESC' */
						S121 ();
						if ( returnInSub )
						{
							pr_sytavia.close(0);
							cleanup();
							return;
						}
					}
					else
					{
						// The non-zero value 1 is what gets stored as CEDT_NroFactura on the acta
						// for non-"CL" countries.
						AV11Acta_CEDT_NroFactura = 1;
					}
					/* Execute user subroutine: 'RCDESC' */
					S131 ();
					// S131 has just loaded AV55TVDescripcion for this row's FZGART; both the
					// update and the insert below copy it into the acta.
					if ( returnInSub )
					{
						pr_sytavia.close(0);
						cleanup();
						return;
					}
					// AV43existe records the lookup result: 0 means no acta was found, 1 means one
					// was found with Folio 0, and 2 means one was found with a non-zero Folio.
					AV43existe = 0;
					/* Using cursor P00113 */
					pr_default.execute(0, new Object[] {A2FGNR, n5tbCountry, A5tbCountry});
					// Looks up the acta for this row's FGNR. Only the first row returned is used
					// because the block ends with break, and the update runs inside the loop, so
					// it runs only when an acta exists.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A5tbCountry = P00113_A5tbCountry[0];
						n5tbCountry = P00113_n5tbCountry[0];
						A18Acta_TGT_FGNR = P00113_A18Acta_TGT_FGNR[0];
						A374Acta_Folio = P00113_A374Acta_Folio[0];
						n374Acta_Folio = P00113_n374Acta_Folio[0];
						A378Acta_Estado = P00113_A378Acta_Estado[0];
						n378Acta_Estado = P00113_n378Acta_Estado[0];
						A344Acta_TGT_FABFAB = P00113_A344Acta_TGT_FABFAB[0];
						n344Acta_TGT_FABFAB = P00113_n344Acta_TGT_FABFAB[0];
						A345Acta_TGT_FZGKOMM = P00113_A345Acta_TGT_FZGKOMM[0];
						n345Acta_TGT_FZGKOMM = P00113_n345Acta_TGT_FZGKOMM[0];
						A346Acta_TGT_MODELL = P00113_A346Acta_TGT_MODELL[0];
						n346Acta_TGT_MODELL = P00113_n346Acta_TGT_MODELL[0];
						A347Acta_TGT_MODBEZ = P00113_A347Acta_TGT_MODBEZ[0];
						n347Acta_TGT_MODBEZ = P00113_n347Acta_TGT_MODBEZ[0];
						A348Acta_TGT_MJGI = P00113_A348Acta_TGT_MJGI[0];
						n348Acta_TGT_MJGI = P00113_n348Acta_TGT_MJGI[0];
						A349Acta_TGT_GARDAT = P00113_A349Acta_TGT_GARDAT[0];
						n349Acta_TGT_GARDAT = P00113_n349Acta_TGT_GARDAT[0];
						A350Acta_TGT_Color = P00113_A350Acta_TGT_Color[0];
						n350Acta_TGT_Color = P00113_n350Acta_TGT_Color[0];
						A351Acta_TGT_TSNR = P00113_A351Acta_TGT_TSNR[0];
						n351Acta_TGT_TSNR = P00113_n351Acta_TGT_TSNR[0];
						A352Acta_TGT_STAT = P00113_A352Acta_TGT_STAT[0];
						n352Acta_TGT_STAT = P00113_n352Acta_TGT_STAT[0];
						A353Acta_TGT_HDL = P00113_A353Acta_TGT_HDL[0];
						n353Acta_TGT_HDL = P00113_n353Acta_TGT_HDL[0];
						A354Acta_TGT_AGENT = P00113_A354Acta_TGT_AGENT[0];
						n354Acta_TGT_AGENT = P00113_n354Acta_TGT_AGENT[0];
						A906Acta_TGT_MGTMG = P00113_A906Acta_TGT_MGTMG[0];
						n906Acta_TGT_MGTMG = P00113_n906Acta_TGT_MGTMG[0];
						A355Acta_TGT_FAKNR = P00113_A355Acta_TGT_FAKNR[0];
						n355Acta_TGT_FAKNR = P00113_n355Acta_TGT_FAKNR[0];
						A356Acta_TGT_FAKTKZ = P00113_A356Acta_TGT_FAKTKZ[0];
						n356Acta_TGT_FAKTKZ = P00113_n356Acta_TGT_FAKTKZ[0];
						A669Acta_TGT_FZGART = P00113_A669Acta_TGT_FZGART[0];
						n669Acta_TGT_FZGART = P00113_n669Acta_TGT_FZGART[0];
						A889Acta_TGT_VFABFAB = P00113_A889Acta_TGT_VFABFAB[0];
						n889Acta_TGT_VFABFAB = P00113_n889Acta_TGT_VFABFAB[0];
						A888Acta_TGT_FZGJAHR = P00113_A888Acta_TGT_FZGJAHR[0];
						n888Acta_TGT_FZGJAHR = P00113_n888Acta_TGT_FZGJAHR[0];
						A670Acta_TVDescripcion = P00113_A670Acta_TVDescripcion[0];
						n670Acta_TVDescripcion = P00113_n670Acta_TVDescripcion[0];
						A646Acta_TGT_Fecha = P00113_A646Acta_TGT_Fecha[0];
						n646Acta_TGT_Fecha = P00113_n646Acta_TGT_Fecha[0];
						A647Acta_TGT_Hora = P00113_A647Acta_TGT_Hora[0];
						n647Acta_TGT_Hora = P00113_n647Acta_TGT_Hora[0];
						A357Acta_CEDT_HDL = P00113_A357Acta_CEDT_HDL[0];
						n357Acta_CEDT_HDL = P00113_n357Acta_CEDT_HDL[0];
						A358Acta_CEDT_NroFactura = P00113_A358Acta_CEDT_NroFactura[0];
						n358Acta_CEDT_NroFactura = P00113_n358Acta_CEDT_NroFactura[0];
						A359Acta_CEDT_FchFactura = P00113_A359Acta_CEDT_FchFactura[0];
						n359Acta_CEDT_FchFactura = P00113_n359Acta_CEDT_FchFactura[0];
						A406Acta_SCL_NroGuia = P00113_A406Acta_SCL_NroGuia[0];
						n406Acta_SCL_NroGuia = P00113_n406Acta_SCL_NroGuia[0];
						A407Acta_SCL_FechaGuia = P00113_A407Acta_SCL_FechaGuia[0];
						n407Acta_SCL_FechaGuia = P00113_n407Acta_SCL_FechaGuia[0];
						A408Acta_SCL_Agendamiento = P00113_A408Acta_SCL_Agendamiento[0];
						n408Acta_SCL_Agendamiento = P00113_n408Acta_SCL_Agendamiento[0];
						A400Acta_RC13_Tratamiento = P00113_A400Acta_RC13_Tratamiento[0];
						n400Acta_RC13_Tratamiento = P00113_n400Acta_RC13_Tratamiento[0];
						// Only an acta whose Folio is 0 has its contents refreshed; one with a
						// non-zero Folio keeps every field as read.
						if ( A374Acta_Folio == 0 )
						{
							// An existing acta with Folio 0 also counts as loaded today when the
							// source row's update date is today, whether or not its state allows
							// changes.
							if ( AV63CargaActahoy == 0 )
							{
								if ( DateTimeUtil.ResetTime( A905FechaUltimaActualizacion ) == DateTimeUtil.ResetTime( Gx_date ) )
								{
									AV63CargaActahoy = 1;
								}
							}
							AV43existe = 1;
							// Fields are overwritten only for actas in state "I" or "S". In any
							// other state the update below writes back the values just read,
							// leaving the record as it was.
							if ( StringUtil.StrCmp(A378Acta_Estado, "I") == 0 || StringUtil.StrCmp(A378Acta_Estado, "S") == 0 )
							{
								// The FABFAB choice: with FABFAB "A" and VFABFAB "B", the acta
								// gets "B". If VFABFAB is blank after trimming, or equals FABFAB,
								// the acta gets "A".
								if ( StringUtil.StrCmp(A4FABFAB, A893VFABFAB) != 0 && ! ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( A893VFABFAB)), "") == 0 ) )
								{
									A344Acta_TGT_FABFAB = A893VFABFAB;
									n344Acta_TGT_FABFAB = false;
								}
								else
								{
									A344Acta_TGT_FABFAB = A4FABFAB;
									n344Acta_TGT_FABFAB = false;
								}
								A345Acta_TGT_FZGKOMM = A1FZGKOMM;
								n345Acta_TGT_FZGKOMM = false;
								A346Acta_TGT_MODELL = A104MODELL;
								n346Acta_TGT_MODELL = false;
								A347Acta_TGT_MODBEZ = A105MODBEZ;
								n347Acta_TGT_MODBEZ = false;
								// "CL" takes MJGI from FZAMJCOM; every other country takes it from
								// the source MJGI column.
								if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
								{
									A348Acta_TGT_MJGI = A236FZAMJCOM;
									n348Acta_TGT_MJGI = false;
								}
								else
								{
									A348Acta_TGT_MJGI = A3MJGI;
									n348Acta_TGT_MJGI = false;
								}
								A349Acta_TGT_GARDAT = A155GARDAT;
								n349Acta_TGT_GARDAT = false;
								A350Acta_TGT_Color = A225FARBBEZEICHNUNG;
								n350Acta_TGT_Color = false;
								A351Acta_TGT_TSNR = A154TSNR;
								n351Acta_TGT_TSNR = false;
								A352Acta_TGT_STAT = A110STAT;
								n352Acta_TGT_STAT = false;
								// Same truncating parse as the invoice HDL, applied to the source
								// row's HDL text.
								A353Acta_TGT_HDL = (int)(Math.Round(NumberUtil.Val( A132HDL, "."), 18, MidpointRounding.ToEven));
								n353Acta_TGT_HDL = false;
								A354Acta_TGT_AGENT = A135AGENT;
								n354Acta_TGT_AGENT = false;
								A906Acta_TGT_MGTMG = A106MGTMG;
								n906Acta_TGT_MGTMG = false;
								A355Acta_TGT_FAKNR = A162FAKNR;
								n355Acta_TGT_FAKNR = false;
								A356Acta_TGT_FAKTKZ = A126FAKTKZ;
								n356Acta_TGT_FAKTKZ = false;
								A669Acta_TGT_FZGART = A127FZGART;
								n669Acta_TGT_FZGART = false;
								// On update, VFABFAB is copied as read. The insert path instead
								// stores the FABFAB that was not chosen for Acta_TGT_FABFAB.
								A889Acta_TGT_VFABFAB = A893VFABFAB;
								n889Acta_TGT_VFABFAB = false;
								A888Acta_TGT_FZGJAHR = A101FZGJAHR;
								n888Acta_TGT_FZGJAHR = false;
								// Description from S131; it is "" when no type row matched.
								A670Acta_TVDescripcion = AV55TVDescripcion;
								n670Acta_TVDescripcion = false;
								// The country written is the run's argument, not the country a
								// cursor left in A5tbCountry.
								A5tbCountry = AV9tbcountry;
								n5tbCountry = false;
								// The acta's date and time are stamped with this run's Gx_date and
								// Gx_time, set in initialize.
								A646Acta_TGT_Fecha = Gx_date;
								n646Acta_TGT_Fecha = false;
								A647Acta_TGT_Hora = Gx_time;
								n647Acta_TGT_Hora = false;
								// The CEDT and SCL values come from the per-row variables filled
								// by S111, S121 or the source row.
								A357Acta_CEDT_HDL = AV13Acta_CEDT_HDL;
								n357Acta_CEDT_HDL = false;
								A358Acta_CEDT_NroFactura = AV11Acta_CEDT_NroFactura;
								n358Acta_CEDT_NroFactura = false;
								A359Acta_CEDT_FchFactura = AV12Acta_CEDT_FchFactura;
								n359Acta_CEDT_FchFactura = false;
								A406Acta_SCL_NroGuia = AV14Acta_SCL_NroGuia;
								n406Acta_SCL_NroGuia = false;
								A407Acta_SCL_FechaGuia = AV16Acta_SCL_FechaGuia;
								n407Acta_SCL_FechaGuia = false;
								A408Acta_SCL_Agendamiento = AV15Acta_SCL_Agendamiento;
								n408Acta_SCL_Agendamiento = false;
								// A blank treatment becomes "M"; a non-blank one is kept.
								if ( StringUtil.StrCmp(StringUtil.RTrim( A400Acta_RC13_Tratamiento), "") == 0 )
								{
									A400Acta_RC13_Tratamiento = "M";
									n400Acta_RC13_Tratamiento = false;
								}
								// State rule: for "CL" the result is "I" when there is an invoice
								// number or FAKTKZ is "J", and "S" otherwise. For other countries
								// the state is always "I".
								if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
								{
									// Example: NroFactura 0 with FAKTKZ "N" gives "S", while
									// NroFactura 4711 or FAKTKZ "J" gives "I".
									if ( AV11Acta_CEDT_NroFactura != 0 || StringUtil.StrCmp(A126FAKTKZ, "J") == 0 )
									{
										A378Acta_Estado = "I";
										n378Acta_Estado = false;
										if ( StringUtil.StrCmp(A126FAKTKZ, "J") == 0 )
										{
											// With FAKTKZ "J", the invoice number and date are
											// replaced by 999 and 9999-12-31, overriding whatever
											// S111 or the source row supplied.
											A358Acta_CEDT_NroFactura = 999;
											n358Acta_CEDT_NroFactura = false;
											A359Acta_CEDT_FchFactura = context.localUtil.YMDToD( 9999, 12, 31);
											n359Acta_CEDT_FchFactura = false;
										}
									}
									else
									{
										A378Acta_Estado = "S";
										n378Acta_Estado = false;
									}
								}
								else
								{
									A378Acta_Estado = "I";
									n378Acta_Estado = false;
								}
							}
						}
						else
						{
							// A non-zero Folio still counts as existing, so no insert follows. The
							// update below then writes back the values just read.
							AV43existe = 2;
						}
						/* Using cursor P00114 */
						pr_default.execute(1, new Object[] {n5tbCountry, A5tbCountry, n378Acta_Estado, A378Acta_Estado, n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n349Acta_TGT_GARDAT, A349Acta_TGT_GARDAT, n350Acta_TGT_Color, A350Acta_TGT_Color, n351Acta_TGT_TSNR, A351Acta_TGT_TSNR, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n906Acta_TGT_MGTMG, A906Acta_TGT_MGTMG, n355Acta_TGT_FAKNR, A355Acta_TGT_FAKNR, n356Acta_TGT_FAKTKZ, A356Acta_TGT_FAKTKZ, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n889Acta_TGT_VFABFAB, A889Acta_TGT_VFABFAB, n888Acta_TGT_FZGJAHR, A888Acta_TGT_FZGJAHR, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n646Acta_TGT_Fecha, A646Acta_TGT_Fecha, n647Acta_TGT_Hora, A647Acta_TGT_Hora, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n406Acta_SCL_NroGuia, A406Acta_SCL_NroGuia, n407Acta_SCL_FechaGuia, A407Acta_SCL_FechaGuia, n408Acta_SCL_Agendamiento, A408Acta_SCL_Agendamiento, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, A18Acta_TGT_FGNR});
						// The update cursor is closed right away, and the provider's smart cache
						// is told that ActaEntrega changed.
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
						/* End For */
						break;
					}
					// The lookup cursor must be closed before it is executed again for the next
					// source row.
					pr_default.close(0);
					// Insert path, taken only when the lookup returned no acta. An event is logged
					// before the row is built.
					if ( AV43existe == 0 )
					{
						new pcreaevento(context ).execute(  A2FGNR,  "DOS",  "Crea Acta") ;
						// A newly created acta counts as loaded today under the same rule as an
						// updated one: the source row's update date must be today.
						if ( AV63CargaActahoy == 0 )
						{
							if ( DateTimeUtil.ResetTime( A905FechaUltimaActualizacion ) == DateTimeUtil.ResetTime( Gx_date ) )
							{
								AV63CargaActahoy = 1;
							}
						}
						W5tbCountry = A5tbCountry;
						n5tbCountry = false;
						// The new acta is keyed by the source row's FGNR.
						A18Acta_TGT_FGNR = A2FGNR;
						// Same choice as on update, but here VFABFAB takes the value not chosen.
						// With FABFAB "A" and VFABFAB "B", the acta stores "B" and "A".
						if ( StringUtil.StrCmp(A4FABFAB, A893VFABFAB) != 0 && ! ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( A893VFABFAB)), "") == 0 ) )
						{
							A344Acta_TGT_FABFAB = A893VFABFAB;
							n344Acta_TGT_FABFAB = false;
							A889Acta_TGT_VFABFAB = A4FABFAB;
							n889Acta_TGT_VFABFAB = false;
						}
						else
						{
							A344Acta_TGT_FABFAB = A4FABFAB;
							n344Acta_TGT_FABFAB = false;
							A889Acta_TGT_VFABFAB = A893VFABFAB;
							n889Acta_TGT_VFABFAB = false;
						}
						A345Acta_TGT_FZGKOMM = A1FZGKOMM;
						n345Acta_TGT_FZGKOMM = false;
						A346Acta_TGT_MODELL = A104MODELL;
						n346Acta_TGT_MODELL = false;
						A347Acta_TGT_MODBEZ = A105MODBEZ;
						n347Acta_TGT_MODBEZ = false;
						if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
						{
							A348Acta_TGT_MJGI = A236FZAMJCOM;
							n348Acta_TGT_MJGI = false;
						}
						else
						{
							A348Acta_TGT_MJGI = A3MJGI;
							n348Acta_TGT_MJGI = false;
						}
						A349Acta_TGT_GARDAT = A155GARDAT;
						n349Acta_TGT_GARDAT = false;
						A350Acta_TGT_Color = A225FARBBEZEICHNUNG;
						n350Acta_TGT_Color = false;
						A351Acta_TGT_TSNR = A154TSNR;
						n351Acta_TGT_TSNR = false;
						A352Acta_TGT_STAT = A110STAT;
						n352Acta_TGT_STAT = false;
						A353Acta_TGT_HDL = (int)(Math.Round(NumberUtil.Val( A132HDL, "."), 18, MidpointRounding.ToEven));
						n353Acta_TGT_HDL = false;
						A354Acta_TGT_AGENT = A135AGENT;
						n354Acta_TGT_AGENT = false;
						A906Acta_TGT_MGTMG = A106MGTMG;
						n906Acta_TGT_MGTMG = false;
						A355Acta_TGT_FAKNR = A162FAKNR;
						n355Acta_TGT_FAKNR = false;
						A356Acta_TGT_FAKTKZ = A126FAKTKZ;
						n356Acta_TGT_FAKTKZ = false;
						A669Acta_TGT_FZGART = A127FZGART;
						n669Acta_TGT_FZGART = false;
						A888Acta_TGT_FZGJAHR = A101FZGJAHR;
						n888Acta_TGT_FZGJAHR = false;
						A670Acta_TVDescripcion = AV55TVDescripcion;
						n670Acta_TVDescripcion = false;
						A5tbCountry = AV9tbcountry;
						n5tbCountry = false;
						A646Acta_TGT_Fecha = Gx_date;
						n646Acta_TGT_Fecha = false;
						A647Acta_TGT_Hora = Gx_time;
						n647Acta_TGT_Hora = false;
						A357Acta_CEDT_HDL = AV13Acta_CEDT_HDL;
						n357Acta_CEDT_HDL = false;
						A358Acta_CEDT_NroFactura = AV11Acta_CEDT_NroFactura;
						n358Acta_CEDT_NroFactura = false;
						A359Acta_CEDT_FchFactura = AV12Acta_CEDT_FchFactura;
						n359Acta_CEDT_FchFactura = false;
						A406Acta_SCL_NroGuia = AV14Acta_SCL_NroGuia;
						n406Acta_SCL_NroGuia = false;
						A407Acta_SCL_FechaGuia = AV16Acta_SCL_FechaGuia;
						n407Acta_SCL_FechaGuia = false;
						A408Acta_SCL_Agendamiento = AV15Acta_SCL_Agendamiento;
						n408Acta_SCL_Agendamiento = false;
						// A new acta always starts with treatment "M".
						A400Acta_RC13_Tratamiento = "M";
						n400Acta_RC13_Tratamiento = false;
						// Same state rule as on update: for "CL", "I" with an invoice number or
						// FAKTKZ "J" (plus 999 and 9999-12-31 for "J"), else "S"; other countries
						// always get "I".
						if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
						{
							if ( AV11Acta_CEDT_NroFactura != 0 || StringUtil.StrCmp(A126FAKTKZ, "J") == 0 )
							{
								A378Acta_Estado = "I";
								n378Acta_Estado = false;
								if ( StringUtil.StrCmp(A126FAKTKZ, "J") == 0 )
								{
									A358Acta_CEDT_NroFactura = 999;
									n358Acta_CEDT_NroFactura = false;
									A359Acta_CEDT_FchFactura = context.localUtil.YMDToD( 9999, 12, 31);
									n359Acta_CEDT_FchFactura = false;
								}
							}
							else
							{
								A378Acta_Estado = "S";
								n378Acta_Estado = false;
							}
						}
						else
						{
							A378Acta_Estado = "I";
							n378Acta_Estado = false;
						}
						// Cupones_Reclamado is set only on insert and starts at 0.
						A797Acta_Cupones_Reclamado = 0;
						n797Acta_Cupones_Reclamado = false;
						/* Using cursor P00115 */
						pr_default.execute(2, new Object[] {A18Acta_TGT_FGNR, n5tbCountry, A5tbCountry, n344Acta_TGT_FABFAB, A344Acta_TGT_FABFAB, n345Acta_TGT_FZGKOMM, A345Acta_TGT_FZGKOMM, n346Acta_TGT_MODELL, A346Acta_TGT_MODELL, n347Acta_TGT_MODBEZ, A347Acta_TGT_MODBEZ, n348Acta_TGT_MJGI, A348Acta_TGT_MJGI, n349Acta_TGT_GARDAT, A349Acta_TGT_GARDAT, n350Acta_TGT_Color, A350Acta_TGT_Color, n351Acta_TGT_TSNR, A351Acta_TGT_TSNR, n352Acta_TGT_STAT, A352Acta_TGT_STAT, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n355Acta_TGT_FAKNR, A355Acta_TGT_FAKNR, n356Acta_TGT_FAKTKZ, A356Acta_TGT_FAKTKZ, n357Acta_CEDT_HDL, A357Acta_CEDT_HDL, n358Acta_CEDT_NroFactura, A358Acta_CEDT_NroFactura, n359Acta_CEDT_FchFactura, A359Acta_CEDT_FchFactura, n406Acta_SCL_NroGuia, A406Acta_SCL_NroGuia, n407Acta_SCL_FechaGuia, A407Acta_SCL_FechaGuia, n408Acta_SCL_Agendamiento, A408Acta_SCL_Agendamiento, n400Acta_RC13_Tratamiento, A400Acta_RC13_Tratamiento, n378Acta_Estado, A378Acta_Estado, n646Acta_TGT_Fecha, A646Acta_TGT_Fecha, n647Acta_TGT_Hora, A647Acta_TGT_Hora, n669Acta_TGT_FZGART, A669Acta_TGT_FZGART, n670Acta_TVDescripcion, A670Acta_TVDescripcion, n797Acta_Cupones_Reclamado, A797Acta_Cupones_Reclamado, n889Acta_TGT_VFABFAB, A889Acta_TGT_VFABFAB, n888Acta_TGT_FZGJAHR, A888Acta_TGT_FZGJAHR, n906Acta_TGT_MGTMG, A906Acta_TGT_MGTMG});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
						// A status of 1 from the insert cursor sets Gx_err to 1 and loads the
						// GXM_noupdate message. The loop continues with the next source row either
						// way.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A5tbCountry = W5tbCountry;
						n5tbCountry = false;
					}
					// Restores the source row's country for the next iteration after the
					// subroutine and acta cursors have overwritten A5tbCountry.
					A5tbCountry = W5tbCountry;
					n5tbCountry = false;
					/* End For */
					pr_sytavia.readNext(0);
				}
				// After the source loop, the country name used in the notice texts is chosen.
				pr_sytavia.close(0);
				// Any country other than "CL" is named "COLOMBIA" in the message.
				if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
				{
					AV67tbCountryName = "CHILE";
				}
				else
				{
					AV67tbCountryName = "COLOMBIA";
				}
				// At most one notice is sent: code 14 when no source row was updated today;
				// otherwise code 15 when no Folio-0 acta was found or created for a source row
				// updated today.
				if ( AV64CargaTageshoy == 0 )
				{
					// The date appears in the "99/99/99" picture; the message becomes the HTML
					// body of AV65MailMessage.
					AV66mensaje = "No Hay TAGESTAB con fecha de " + context.localUtil.Format( Gx_date, "99/99/99") + " Cargadas para " + StringUtil.Trim( AV67tbCountryName);
					AV65MailMessage.HTMLText = AV66mensaje;
					AV68CorreosCodigo = 14;
					// Every argument is passed by ref, so the callee may change the country, code,
					// message, AV73Op and Gx_msg.
					new penviocorreos(context ).execute( ref  AV9tbcountry, ref  AV68CorreosCodigo, ref  AV65MailMessage, ref  AV73Op, ref  Gx_msg) ;
				}
				else
				{
					if ( AV63CargaActahoy == 0 )
					{
						AV66mensaje = "No Hay ACTAS con fecha de " + context.localUtil.Format( Gx_date, "99/99/99") + " actualizadas o creadas para " + StringUtil.Trim( AV67tbCountryName);
						AV65MailMessage.HTMLText = AV66mensaje;
						AV68CorreosCodigo = 15;
						new penviocorreos(context ).execute( ref  AV9tbcountry, ref  AV68CorreosCodigo, ref  AV65MailMessage, ref  AV73Op, ref  Gx_msg) ;
					}
				}
			}
			// Phase 2 writes Ixvalio dates into actas from source rows selected with the cutoff
			// date.
			if ( AV35nro == 2 || AV35nro == 0 )
			{
				// DAdd with a negative count moves back from today: dias 14 gives the date 14 days
				// before Gx_date, and this date is passed to the source cursor with the country.
				AV34GARDAT = DateTimeUtil.DAdd( Gx_date, -(AV57dias));
				/* Using cursor P00116 */
				pr_sytavia.execute(1, new Object[] {AV9tbcountry, AV34GARDAT});
				// For each selected source row, phase 2 tries to stamp that row's acta and then
				// sets a flag on the source side when it succeeds.
				while ( (pr_sytavia.getStatus(1) != 101) )
				{
					A5tbCountry = P00116_A5tbCountry[0];
					n5tbCountry = P00116_n5tbCountry[0];
					A653ACTAFLAG = P00116_A653ACTAFLAG[0];
					n653ACTAFLAG = P00116_n653ACTAFLAG[0];
					A2FGNR = P00116_A2FGNR[0];
					A155GARDAT = P00116_A155GARDAT[0];
					n155GARDAT = P00116_n155GARDAT[0];
					A1FZGKOMM = P00116_A1FZGKOMM[0];
					// The FGNR is shown as the status message while the row is processed.
					context.StatusMessage( A2FGNR );
					// AV58actualiza becomes 1 only when an acta was found and updated for this
					// row.
					AV58actualiza = 0;
					/* Using cursor P00117 */
					pr_default.execute(3, new Object[] {A2FGNR, AV9tbcountry});
					// Only the first acta for the VIN is stamped, because of the break. It gets
					// the source warranty date as its Ixvalio date and state "T", and an event is
					// logged.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A18Acta_TGT_FGNR = P00117_A18Acta_TGT_FGNR[0];
						A379Acta_Ixvalio = P00117_A379Acta_Ixvalio[0];
						n379Acta_Ixvalio = P00117_n379Acta_Ixvalio[0];
						A378Acta_Estado = P00117_A378Acta_Estado[0];
						n378Acta_Estado = P00117_n378Acta_Estado[0];
						A5tbCountry = P00117_A5tbCountry[0];
						n5tbCountry = P00117_n5tbCountry[0];
						A379Acta_Ixvalio = A155GARDAT;
						n379Acta_Ixvalio = false;
						A378Acta_Estado = "T";
						n378Acta_Estado = false;
						new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  "DOS",  "IxvaLio Acta") ;
						context.StatusMessage( "OK" );
						AV58actualiza = 1;
						/* Using cursor P00118 */
						pr_default.execute(4, new Object[] {n379Acta_Ixvalio, A379Acta_Ixvalio, n378Acta_Estado, A378Acta_Estado, A18Acta_TGT_FGNR});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
						/* End For */
						break;
					}
					pr_default.close(3);
					// When an acta was stamped, ptagestabflag gets the country, FZGKOMM and "S".
					// GXt_char1 holds the literal because the parameter is passed by ref.
					if ( AV58actualiza == 1 )
					{
						GXt_char1 = "S";
						new ptagestabflag(context ).execute( ref  A5tbCountry, ref  A1FZGKOMM, ref  GXt_char1) ;
						// A5tbCountry was passed by ref and may have changed, so its null flag is
						// recomputed: true only when the country is blank after RTrim.
						n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
					}
					/* End For */
					pr_sytavia.readNext(1);
				}
				pr_sytavia.close(1);
				/* Using cursor P00119 */
				pr_default.execute(5, new Object[] {AV9tbcountry});
				// Reads the country's brands; for each brand, it goes through the actas its cursor
				// returns and looks up a source date for each.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A5tbCountry = P00119_A5tbCountry[0];
					n5tbCountry = P00119_n5tbCountry[0];
					A677MarcaGtiaExtension = P00119_A677MarcaGtiaExtension[0];
					n677MarcaGtiaExtension = P00119_n677MarcaGtiaExtension[0];
					A417MarcaDescripcion = P00119_A417MarcaDescripcion[0];
					n417MarcaDescripcion = P00119_n417MarcaDescripcion[0];
					A21MarcaCodigo = P00119_A21MarcaCodigo[0];
					A417MarcaDescripcion = P00119_A417MarcaDescripcion[0];
					n417MarcaDescripcion = P00119_n417MarcaDescripcion[0];
					AV38MarcaDescripcion = A417MarcaDescripcion;
					AV37MarcaCodigo = A21MarcaCodigo;
					// A fresh collection is created for each brand.
					AV40sdtRobot = new GXBaseCollection<SdtSDTRobot_SDTRobotItem>( context, "SDTRobotItem", "ActaEntrega_WEB");
					AV43existe = 0;
					/* Using cursor P001110 */
					pr_default.execute(6, new Object[] {AV9tbcountry, AV37MarcaCodigo});
					// Unlike the per-row stamp above, this loop has no break and visits every acta
					// the cursor returns for the brand.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A5tbCountry = P001110_A5tbCountry[0];
						n5tbCountry = P001110_n5tbCountry[0];
						A344Acta_TGT_FABFAB = P001110_A344Acta_TGT_FABFAB[0];
						n344Acta_TGT_FABFAB = P001110_n344Acta_TGT_FABFAB[0];
						A18Acta_TGT_FGNR = P001110_A18Acta_TGT_FGNR[0];
						A378Acta_Estado = P001110_A378Acta_Estado[0];
						n378Acta_Estado = P001110_n378Acta_Estado[0];
						A379Acta_Ixvalio = P001110_A379Acta_Ixvalio[0];
						n379Acta_Ixvalio = P001110_n379Acta_Ixvalio[0];
						// AV34GARDAT is reset before each lookup, so a date found for the previous
						// acta cannot be reused.
						AV34GARDAT = DateTime.MinValue;
						/* Using cursor P001111 */
						pr_sytavia.execute(2, new Object[] {n5tbCountry, A5tbCountry, A18Acta_TGT_FGNR});
						// Reads every source row for this acta's FGNR and country; when several
						// match, the last row read supplies the date.
						while ( (pr_sytavia.getStatus(2) != 101) )
						{
							A2FGNR = P001111_A2FGNR[0];
							A155GARDAT = P001111_A155GARDAT[0];
							n155GARDAT = P001111_n155GARDAT[0];
							A1FZGKOMM = P001111_A1FZGKOMM[0];
							AV34GARDAT = A155GARDAT;
							pr_sytavia.readNext(2);
						}
						pr_sytavia.close(2);
						// The state and event change only when a source date was found. The update
						// below still runs and writes the Ixvalio date, which is unchanged when none
						// was found.
						if ( ! (DateTime.MinValue==AV34GARDAT) )
						{
							A379Acta_Ixvalio = AV34GARDAT;
							n379Acta_Ixvalio = false;
							GXt_char1 = "T";
							// pestadoacta sets the acta's state to "T" through a ref temporary,
							// and an event is logged for the same FGNR.
							new pestadoacta(context ).execute( ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
							new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  "DOS",  "IxvaLio Acta") ;
						}
						/* Using cursor P001112 */
						pr_default.execute(7, new Object[] {n379Acta_Ixvalio, A379Acta_Ixvalio, A18Acta_TGT_FGNR});
						// Closing the update cursor and flagging ActaEntrega in the smart cache
						// happen once per acta.
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
						pr_default.readNext(6);
					}
					pr_default.close(6);
					/* End For */
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
			// Phase 3 collects, per brand, the actas its cursor returns, logs an event for each
			// and mails the list to that brand's recipients.
			if ( AV35nro == 3 || AV35nro == 0 )
			{
				/* Using cursor P001113 */
				pr_default.execute(8, new Object[] {AV9tbcountry});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A21MarcaCodigo = P001113_A21MarcaCodigo[0];
					A5tbCountry = P001113_A5tbCountry[0];
					n5tbCountry = P001113_n5tbCountry[0];
					A677MarcaGtiaExtension = P001113_A677MarcaGtiaExtension[0];
					n677MarcaGtiaExtension = P001113_n677MarcaGtiaExtension[0];
					A417MarcaDescripcion = P001113_A417MarcaDescripcion[0];
					n417MarcaDescripcion = P001113_n417MarcaDescripcion[0];
					A417MarcaDescripcion = P001113_A417MarcaDescripcion[0];
					n417MarcaDescripcion = P001113_n417MarcaDescripcion[0];
					AV38MarcaDescripcion = A417MarcaDescripcion;
					AV37MarcaCodigo = A21MarcaCodigo;
					// A new collection for each brand keeps one brand's actas out of the next
					// brand's mail.
					AV40sdtRobot = new GXBaseCollection<SdtSDTRobot_SDTRobotItem>( context, "SDTRobotItem", "ActaEntrega_WEB");
					AV43existe = 0;
					/* Using cursor P001114 */
					pr_default.execute(9, new Object[] {AV9tbcountry, AV37MarcaCodigo});
					// Each acta returned for the brand is added as an FGNR and state pair, shown
					// as the status message and logged with an event.
					while ( (pr_default.getStatus(9) != 101) )
					{
						A5tbCountry = P001114_A5tbCountry[0];
						n5tbCountry = P001114_n5tbCountry[0];
						A344Acta_TGT_FABFAB = P001114_A344Acta_TGT_FABFAB[0];
						n344Acta_TGT_FABFAB = P001114_n344Acta_TGT_FABFAB[0];
						A378Acta_Estado = P001114_A378Acta_Estado[0];
						n378Acta_Estado = P001114_n378Acta_Estado[0];
						A18Acta_TGT_FGNR = P001114_A18Acta_TGT_FGNR[0];
						AV43existe = 1;
						AV42vin = new SdtSDTRobot_SDTRobotItem(context);
						AV42vin.gxTpr_Vin = A18Acta_TGT_FGNR;
						AV42vin.gxTpr_Estado = A378Acta_Estado;
						AV40sdtRobot.Add(AV42vin, 0);
						context.StatusMessage( A18Acta_TGT_FGNR );
						new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  "DOS",  "Avisa sin IxvaLio") ;
						pr_default.readNext(9);
					}
					pr_default.close(9);
					// A brand with no matching acta sends no mail.
					if ( AV43existe != 0 )
					{
						// Recipients from the previous brand are cleared before this brand's list
						// is built.
						AV48mailMsg.Clear();
						// The description is blanked here, so the HTML body starts with "<BR>" and
						// then the list of actas.
						AV38MarcaDescripcion = "";
						/* Using cursor P001115 */
						pr_default.execute(10, new Object[] {n5tbCountry, A5tbCountry, A21MarcaCodigo});
						// Reads the brand's mail contacts for the country and adds each one to the
						// list its type names.
						while ( (pr_default.getStatus(10) != 101) )
						{
							A856MarcaCTgt = P001115_A856MarcaCTgt[0];
							n856MarcaCTgt = P001115_n856MarcaCTgt[0];
							A571MarcaCCorreo = P001115_A571MarcaCCorreo[0];
							A572MarcaCTipo = P001115_A572MarcaCTipo[0];
							n572MarcaCTipo = P001115_n572MarcaCTipo[0];
							// The trimmed address is used as both the address and the display
							// name.
							AV49mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
							AV49mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
							// Types "TO", "CC" and "BCC" go to the matching list; a contact of any
							// other type is skipped.
							if ( StringUtil.StrCmp(A572MarcaCTipo, "TO") == 0 )
							{
								AV48mailMsg.To.Add(AV49mailRecipient);
							}
							else
							{
								if ( StringUtil.StrCmp(A572MarcaCTipo, "CC") == 0 )
								{
									AV48mailMsg.CC.Add(AV49mailRecipient);
								}
								else
								{
									if ( StringUtil.StrCmp(A572MarcaCTipo, "BCC") == 0 )
									{
										AV48mailMsg.BCC.Add(AV49mailRecipient);
									}
								}
							}
							pr_default.readNext(10);
						}
						pr_default.close(10);
						// Builds the body as one line per acta: with FGNR "X1" in state "I" and
						// "X2" in state "S", it becomes "<BR>X1 [I]<br>X2 [S]<br>".
						AV50HTMLText = StringUtil.Trim( AV38MarcaDescripcion) + "<BR>";
						AV83GXV1 = 1;
						// The collection is read with a 1-based index, from Item(1) through
						// Item(Count).
						while ( AV83GXV1 <= AV40sdtRobot.Count )
						{
							AV42vin = ((SdtSDTRobot_SDTRobotItem)AV40sdtRobot.Item(AV83GXV1));
							AV50HTMLText = AV50HTMLText + StringUtil.Trim( AV42vin.gxTpr_Vin) + " [" + AV42vin.gxTpr_Estado + "]<br>";
							AV83GXV1 = (int)(AV83GXV1+1);
						}
						// Code 3 and the country pass by value; the message and body pass by ref
						// to penviocorreostgt.
						AV68CorreosCodigo = 3;
						new penviocorreostgt(context ).execute( AV9tbcountry, AV68CorreosCodigo, ref  AV48mailMsg, ref  AV50HTMLText) ;
					}
					pr_default.readNext(8);
				}
				pr_default.close(8);
			}
			// All phases finish through cleanup, which closes the cursors and, in standalone mode,
			// the connections.
			cleanup();
		}

		/// <summary>
		/// Fills the invoice number, date and HDL from Finanzas for the FGNR in AV10FGNR. It is
		/// used only when the source row has no FAKNR.
		/// </summary>
		protected void S111( )
		{
			/* 'FACTURANULL' Routine */
			returnInSub = false;
			// Starting from 0 and MinValue means a vehicle with no Finanzas row keeps invoice
			// number 0, which makes a "CL" acta state "S" unless FAKTKZ is "J".
			AV13Acta_CEDT_HDL = 0;
			AV11Acta_CEDT_NroFactura = 0;
			AV12Acta_CEDT_FchFactura = DateTime.MinValue;
			/* Using cursor P001116 */
			pr_finanzas.execute(0, new Object[] {AV10FGNR});
			// Only the first row returned is used, because of the break.
			while ( (pr_finanzas.getStatus(0) != 101) )
			{
				A10GuiaChasis = P001116_A10GuiaChasis[0];
				n10GuiaChasis = P001116_n10GuiaChasis[0];
				A6TipoDTE = P001116_A6TipoDTE[0];
				A301VendedorEms = P001116_A301VendedorEms[0];
				n301VendedorEms = P001116_n301VendedorEms[0];
				A7Folio = P001116_A7Folio[0];
				A251FchEmis = P001116_A251FchEmis[0];
				n251FchEmis = P001116_n251FchEmis[0];
				A5tbCountry = P001116_A5tbCountry[0];
				n5tbCountry = P001116_n5tbCountry[0];
				// VendedorEms is parsed into the HDL with truncation, so "305" gives 305 and
				// "305.9" also gives 305.
				AV13Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A301VendedorEms, "."), 18, MidpointRounding.ToEven));
				AV11Acta_CEDT_NroFactura = A7Folio;
				AV12Acta_CEDT_FchFactura = A251FchEmis;
				/* End For */
				break;
			}
			pr_finanzas.close(0);
			// The second cursor is tried whenever the HDL is still 0. That covers no row found and
			// a VendedorEms that parses to 0; in the second case the folio and date read above can
			// be overwritten.
			if ( AV13Acta_CEDT_HDL == 0 )
			{
				/* Using cursor P001117 */
				pr_finanzas.execute(1, new Object[] {AV10FGNR});
				// Fallback lookup for the same FGNR, again keeping only the first row.
				while ( (pr_finanzas.getStatus(1) != 101) )
				{
					A265Vendedor = P001117_A265Vendedor[0];
					n265Vendedor = P001117_n265Vendedor[0];
					A6TipoDTE = P001117_A6TipoDTE[0];
					A301VendedorEms = P001117_A301VendedorEms[0];
					n301VendedorEms = P001117_n301VendedorEms[0];
					A7Folio = P001117_A7Folio[0];
					A251FchEmis = P001117_A251FchEmis[0];
					n251FchEmis = P001117_n251FchEmis[0];
					A5tbCountry = P001117_A5tbCountry[0];
					n5tbCountry = P001117_n5tbCountry[0];
					AV13Acta_CEDT_HDL = (int)(Math.Round(NumberUtil.Val( A301VendedorEms, "."), 18, MidpointRounding.ToEven));
					AV11Acta_CEDT_NroFactura = A7Folio;
					AV12Acta_CEDT_FchFactura = A251FchEmis;
					/* End For */
					break;
				}
				pr_finanzas.close(1);
			}
		}

		/// <summary>
		/// Fills the dispatch number, date and scheduling type for the FGNR in AV10FGNR.
		/// </summary>
		protected void S121( )
		{
			/* 'FACTURADESC' Routine */
			returnInSub = false;
			// With no matching row these stay 0, MinValue and "", and they are written into the
			// acta that way.
			AV14Acta_SCL_NroGuia = 0;
			AV16Acta_SCL_FechaGuia = DateTime.MinValue;
			AV15Acta_SCL_Agendamiento = "";
			/* Using cursor P001118 */
			pr_sytavia.execute(3, new Object[] {AV10FGNR});
			// No break here: every matching row is read, so the values of the last row read
			// remain.
			while ( (pr_sytavia.getStatus(3) != 101) )
			{
				A13Sch_Vin = P001118_A13Sch_Vin[0];
				A319Sch_NumeroDespacho = P001118_A319Sch_NumeroDespacho[0];
				n319Sch_NumeroDespacho = P001118_n319Sch_NumeroDespacho[0];
				A318Sch_FechaDespacho = P001118_A318Sch_FechaDespacho[0];
				n318Sch_FechaDespacho = P001118_n318Sch_FechaDespacho[0];
				A17Sch_TipoAgendamiento = P001118_A17Sch_TipoAgendamiento[0];
				n17Sch_TipoAgendamiento = P001118_n17Sch_TipoAgendamiento[0];
				A5tbCountry = P001118_A5tbCountry[0];
				n5tbCountry = P001118_n5tbCountry[0];
				AV14Acta_SCL_NroGuia = A319Sch_NumeroDespacho;
				AV16Acta_SCL_FechaGuia = A318Sch_FechaDespacho;
				AV15Acta_SCL_Agendamiento = A17Sch_TipoAgendamiento;
				pr_sytavia.readNext(3);
			}
			pr_sytavia.close(3);
		}

		/// <summary>
		/// Looks up the description for the country and the type code in AV52TVCodigo.
		/// </summary>
		protected void S131( )
		{
			/* 'RCDESC' Routine */
			returnInSub = false;
			// "" is kept when no row matches, and that empty description is written into the acta.
			AV55TVDescripcion = "";
			/* Using cursor P001119 */
			pr_default.execute(11, new Object[] {AV9tbcountry, AV52TVCodigo});
			// Only the first matching row is used.
			while ( (pr_default.getStatus(11) != 101) )
			{
				A668TVCodigo = P001119_A668TVCodigo[0];
				A5tbCountry = P001119_A5tbCountry[0];
				n5tbCountry = P001119_n5tbCountry[0];
				A673TVDescripcion = P001119_A673TVDescripcion[0];
				n673TVDescripcion = P001119_n673TVDescripcion[0];
				AV55TVDescripcion = A673TVDescripcion;
				/* End For */
				break;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Closes every cursor. Only a standalone run closes the context's connections, and ExitApp
		/// runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every working field a starting value, allocates one-element buffers for each
		/// cursor column, binds them into the three data-store providers, and sets today's date and
		/// time.
		/// </summary>
		public override void initialize( )
		{
			AV34GARDAT = DateTime.MinValue;
			// The parameter structure is created empty; dpparametros fills it at the start of
			// ExecutePrivate.
			AV53sdtParametros = new SdtSDTParametros(context);
			AV54STAT = "";
			// Each cursor column gets a one-element array that holds the current row; reads copy
			// element 0 into the matching A field.
			P00112_A5tbCountry = new String[] {""} ;
			P00112_n5tbCountry = new bool[] {false} ;
			P00112_A155GARDAT = new DateTime[] {DateTime.MinValue} ;
			P00112_n155GARDAT = new bool[] {false} ;
			P00112_A2FGNR = new String[] {""} ;
			P00112_A905FechaUltimaActualizacion = new DateTime[] {DateTime.MinValue} ;
			P00112_n905FechaUltimaActualizacion = new bool[] {false} ;
			P00112_A893VFABFAB = new String[] {""} ;
			P00112_n893VFABFAB = new bool[] {false} ;
			P00112_A4FABFAB = new String[] {""} ;
			P00112_n4FABFAB = new bool[] {false} ;
			P00112_A1FZGKOMM = new String[] {""} ;
			P00112_A104MODELL = new String[] {""} ;
			P00112_n104MODELL = new bool[] {false} ;
			P00112_A105MODBEZ = new String[] {""} ;
			P00112_n105MODBEZ = new bool[] {false} ;
			P00112_A236FZAMJCOM = new String[] {""} ;
			P00112_n236FZAMJCOM = new bool[] {false} ;
			P00112_A3MJGI = new String[] {""} ;
			P00112_n3MJGI = new bool[] {false} ;
			P00112_A225FARBBEZEICHNUNG = new String[] {""} ;
			P00112_n225FARBBEZEICHNUNG = new bool[] {false} ;
			P00112_A154TSNR = new String[] {""} ;
			P00112_n154TSNR = new bool[] {false} ;
			P00112_A110STAT = new String[] {""} ;
			P00112_n110STAT = new bool[] {false} ;
			P00112_A132HDL = new String[] {""} ;
			P00112_n132HDL = new bool[] {false} ;
			P00112_A135AGENT = new String[] {""} ;
			P00112_n135AGENT = new bool[] {false} ;
			P00112_A106MGTMG = new String[] {""} ;
			P00112_n106MGTMG = new bool[] {false} ;
			P00112_A162FAKNR = new String[] {""} ;
			P00112_n162FAKNR = new bool[] {false} ;
			P00112_A126FAKTKZ = new String[] {""} ;
			P00112_n126FAKTKZ = new bool[] {false} ;
			P00112_A127FZGART = new String[] {""} ;
			P00112_n127FZGART = new bool[] {false} ;
			P00112_A101FZGJAHR = new String[] {""} ;
			P00112_n101FZGJAHR = new bool[] {false} ;
			P00112_A161FAKDAT = new DateTime[] {DateTime.MinValue} ;
			P00112_n161FAKDAT = new bool[] {false} ;
			A5tbCountry = "";
			A155GARDAT = DateTime.MinValue;
			A2FGNR = "";
			A905FechaUltimaActualizacion = DateTime.MinValue;
			A893VFABFAB = "";
			A4FABFAB = "";
			A1FZGKOMM = "";
			A104MODELL = "";
			A105MODBEZ = "";
			A236FZAMJCOM = "";
			A3MJGI = "";
			A225FARBBEZEICHNUNG = "";
			A154TSNR = "";
			A110STAT = "";
			A132HDL = "";
			A135AGENT = "";
			A106MGTMG = "";
			A162FAKNR = "";
			A126FAKTKZ = "";
			A127FZGART = "";
			A101FZGJAHR = "";
			A161FAKDAT = DateTime.MinValue;
			W5tbCountry = "";
			Gx_date = DateTime.MinValue;
			AV10FGNR = "";
			AV52TVCodigo = "";
			AV12Acta_CEDT_FchFactura = DateTime.MinValue;
			AV16Acta_SCL_FechaGuia = DateTime.MinValue;
			AV15Acta_SCL_Agendamiento = "";
			P00113_A5tbCountry = new String[] {""} ;
			P00113_n5tbCountry = new bool[] {false} ;
			P00113_A18Acta_TGT_FGNR = new String[] {""} ;
			// new long[1] starts at 0, so before any read the Folio buffer holds 0.
			P00113_A374Acta_Folio = new long[1] ;
			P00113_n374Acta_Folio = new bool[] {false} ;
			P00113_A378Acta_Estado = new String[] {""} ;
			P00113_n378Acta_Estado = new bool[] {false} ;
			P00113_A344Acta_TGT_FABFAB = new String[] {""} ;
			P00113_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P00113_A345Acta_TGT_FZGKOMM = new String[] {""} ;
			P00113_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			P00113_A346Acta_TGT_MODELL = new String[] {""} ;
			P00113_n346Acta_TGT_MODELL = new bool[] {false} ;
			P00113_A347Acta_TGT_MODBEZ = new String[] {""} ;
			P00113_n347Acta_TGT_MODBEZ = new bool[] {false} ;
			P00113_A348Acta_TGT_MJGI = new String[] {""} ;
			P00113_n348Acta_TGT_MJGI = new bool[] {false} ;
			P00113_A349Acta_TGT_GARDAT = new DateTime[] {DateTime.MinValue} ;
			P00113_n349Acta_TGT_GARDAT = new bool[] {false} ;
			P00113_A350Acta_TGT_Color = new String[] {""} ;
			P00113_n350Acta_TGT_Color = new bool[] {false} ;
			P00113_A351Acta_TGT_TSNR = new String[] {""} ;
			P00113_n351Acta_TGT_TSNR = new bool[] {false} ;
			P00113_A352Acta_TGT_STAT = new String[] {""} ;
			P00113_n352Acta_TGT_STAT = new bool[] {false} ;
			P00113_A353Acta_TGT_HDL = new int[1] ;
			P00113_n353Acta_TGT_HDL = new bool[] {false} ;
			P00113_A354Acta_TGT_AGENT = new String[] {""} ;
			P00113_n354Acta_TGT_AGENT = new bool[] {false} ;
			P00113_A906Acta_TGT_MGTMG = new String[] {""} ;
			P00113_n906Acta_TGT_MGTMG = new bool[] {false} ;
			P00113_A355Acta_TGT_FAKNR = new String[] {""} ;
			P00113_n355Acta_TGT_FAKNR = new bool[] {false} ;
			P00113_A356Acta_TGT_FAKTKZ = new String[] {""} ;
			P00113_n356Acta_TGT_FAKTKZ = new bool[] {false} ;
			P00113_A669Acta_TGT_FZGART = new String[] {""} ;
			P00113_n669Acta_TGT_FZGART = new bool[] {false} ;
			P00113_A889Acta_TGT_VFABFAB = new String[] {""} ;
			P00113_n889Acta_TGT_VFABFAB = new bool[] {false} ;
			P00113_A888Acta_TGT_FZGJAHR = new String[] {""} ;
			P00113_n888Acta_TGT_FZGJAHR = new bool[] {false} ;
			P00113_A670Acta_TVDescripcion = new String[] {""} ;
			P00113_n670Acta_TVDescripcion = new bool[] {false} ;
			P00113_A646Acta_TGT_Fecha = new DateTime[] {DateTime.MinValue} ;
			P00113_n646Acta_TGT_Fecha = new bool[] {false} ;
			P00113_A647Acta_TGT_Hora = new String[] {""} ;
			P00113_n647Acta_TGT_Hora = new bool[] {false} ;
			P00113_A357Acta_CEDT_HDL = new int[1] ;
			P00113_n357Acta_CEDT_HDL = new bool[] {false} ;
			P00113_A358Acta_CEDT_NroFactura = new long[1] ;
			P00113_n358Acta_CEDT_NroFactura = new bool[] {false} ;
			P00113_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
			P00113_n359Acta_CEDT_FchFactura = new bool[] {false} ;
			P00113_A406Acta_SCL_NroGuia = new long[1] ;
			P00113_n406Acta_SCL_NroGuia = new bool[] {false} ;
			P00113_A407Acta_SCL_FechaGuia = new DateTime[] {DateTime.MinValue} ;
			P00113_n407Acta_SCL_FechaGuia = new bool[] {false} ;
			P00113_A408Acta_SCL_Agendamiento = new String[] {""} ;
			P00113_n408Acta_SCL_Agendamiento = new bool[] {false} ;
			P00113_A400Acta_RC13_Tratamiento = new String[] {""} ;
			P00113_n400Acta_RC13_Tratamiento = new bool[] {false} ;
			A18Acta_TGT_FGNR = "";
			A378Acta_Estado = "";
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
			A670Acta_TVDescripcion = "";
			A646Acta_TGT_Fecha = DateTime.MinValue;
			A647Acta_TGT_Hora = "";
			A359Acta_CEDT_FchFactura = DateTime.MinValue;
			A407Acta_SCL_FechaGuia = DateTime.MinValue;
			A408Acta_SCL_Agendamiento = "";
			A400Acta_RC13_Tratamiento = "";
			AV55TVDescripcion = "";
			Gx_time = "";
			Gx_emsg = "";
			AV67tbCountryName = "";
			AV66mensaje = "";
			// The notice message object is created once per run and reused for whichever notice
			// phase 1 sends.
			AV65MailMessage = new GeneXus.Mail.GXMailMessage();
			AV73Op = "";
			Gx_msg = "";
			P00116_A5tbCountry = new String[] {""} ;
			P00116_n5tbCountry = new bool[] {false} ;
			P00116_A653ACTAFLAG = new String[] {""} ;
			P00116_n653ACTAFLAG = new bool[] {false} ;
			P00116_A2FGNR = new String[] {""} ;
			P00116_A155GARDAT = new DateTime[] {DateTime.MinValue} ;
			P00116_n155GARDAT = new bool[] {false} ;
			P00116_A1FZGKOMM = new String[] {""} ;
			A653ACTAFLAG = "";
			P00117_A18Acta_TGT_FGNR = new String[] {""} ;
			P00117_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
			P00117_n379Acta_Ixvalio = new bool[] {false} ;
			P00117_A378Acta_Estado = new String[] {""} ;
			P00117_n378Acta_Estado = new bool[] {false} ;
			P00117_A5tbCountry = new String[] {""} ;
			P00117_n5tbCountry = new bool[] {false} ;
			A379Acta_Ixvalio = DateTime.MinValue;
			P00119_A5tbCountry = new String[] {""} ;
			P00119_n5tbCountry = new bool[] {false} ;
			P00119_A677MarcaGtiaExtension = new String[] {""} ;
			P00119_n677MarcaGtiaExtension = new bool[] {false} ;
			P00119_A417MarcaDescripcion = new String[] {""} ;
			P00119_n417MarcaDescripcion = new bool[] {false} ;
			P00119_A21MarcaCodigo = new String[] {""} ;
			A677MarcaGtiaExtension = "";
			A417MarcaDescripcion = "";
			A21MarcaCodigo = "";
			AV38MarcaDescripcion = "";
			AV37MarcaCodigo = "";
			// Starts empty; phases 2 and 3 replace it with a new collection per brand.
			AV40sdtRobot = new GXBaseCollection<SdtSDTRobot_SDTRobotItem>( context, "SDTRobotItem", "ActaEntrega_WEB");
			P001110_A5tbCountry = new String[] {""} ;
			P001110_n5tbCountry = new bool[] {false} ;
			P001110_A344Acta_TGT_FABFAB = new String[] {""} ;
			P001110_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P001110_A18Acta_TGT_FGNR = new String[] {""} ;
			P001110_A378Acta_Estado = new String[] {""} ;
			P001110_n378Acta_Estado = new bool[] {false} ;
			P001110_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
			P001110_n379Acta_Ixvalio = new bool[] {false} ;
			P001111_A5tbCountry = new String[] {""} ;
			P001111_n5tbCountry = new bool[] {false} ;
			P001111_A2FGNR = new String[] {""} ;
			P001111_A155GARDAT = new DateTime[] {DateTime.MinValue} ;
			P001111_n155GARDAT = new bool[] {false} ;
			P001111_A1FZGKOMM = new String[] {""} ;
			GXt_char1 = "";
			P001113_A21MarcaCodigo = new String[] {""} ;
			P001113_A5tbCountry = new String[] {""} ;
			P001113_n5tbCountry = new bool[] {false} ;
			P001113_A677MarcaGtiaExtension = new String[] {""} ;
			P001113_n677MarcaGtiaExtension = new bool[] {false} ;
			P001113_A417MarcaDescripcion = new String[] {""} ;
			P001113_n417MarcaDescripcion = new bool[] {false} ;
			P001114_A5tbCountry = new String[] {""} ;
			P001114_n5tbCountry = new bool[] {false} ;
			P001114_A344Acta_TGT_FABFAB = new String[] {""} ;
			P001114_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P001114_A378Acta_Estado = new String[] {""} ;
			P001114_n378Acta_Estado = new bool[] {false} ;
			P001114_A18Acta_TGT_FGNR = new String[] {""} ;
			AV42vin = new SdtSDTRobot_SDTRobotItem(context);
			// The phase 3 message object is reused for every brand and cleared before each one.
			AV48mailMsg = new GeneXus.Mail.GXMailMessage();
			P001115_A5tbCountry = new String[] {""} ;
			P001115_n5tbCountry = new bool[] {false} ;
			P001115_A21MarcaCodigo = new String[] {""} ;
			P001115_A856MarcaCTgt = new String[] {""} ;
			P001115_n856MarcaCTgt = new bool[] {false} ;
			P001115_A571MarcaCCorreo = new String[] {""} ;
			P001115_A572MarcaCTipo = new String[] {""} ;
			P001115_n572MarcaCTipo = new bool[] {false} ;
			A856MarcaCTgt = "";
			A571MarcaCCorreo = "";
			A572MarcaCTipo = "";
			AV49mailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV50HTMLText = "";
			P001116_A10GuiaChasis = new String[] {""} ;
			P001116_n10GuiaChasis = new bool[] {false} ;
			P001116_A6TipoDTE = new short[1] ;
			P001116_A301VendedorEms = new String[] {""} ;
			P001116_n301VendedorEms = new bool[] {false} ;
			P001116_A7Folio = new long[1] ;
			P001116_A251FchEmis = new DateTime[] {DateTime.MinValue} ;
			P001116_n251FchEmis = new bool[] {false} ;
			P001116_A5tbCountry = new String[] {""} ;
			P001116_n5tbCountry = new bool[] {false} ;
			A10GuiaChasis = "";
			A301VendedorEms = "";
			A251FchEmis = DateTime.MinValue;
			P001117_A265Vendedor = new String[] {""} ;
			P001117_n265Vendedor = new bool[] {false} ;
			P001117_A6TipoDTE = new short[1] ;
			P001117_A301VendedorEms = new String[] {""} ;
			P001117_n301VendedorEms = new bool[] {false} ;
			P001117_A7Folio = new long[1] ;
			P001117_A251FchEmis = new DateTime[] {DateTime.MinValue} ;
			P001117_n251FchEmis = new bool[] {false} ;
			P001117_A5tbCountry = new String[] {""} ;
			P001117_n5tbCountry = new bool[] {false} ;
			A265Vendedor = "";
			P001118_A13Sch_Vin = new String[] {""} ;
			P001118_A319Sch_NumeroDespacho = new long[1] ;
			P001118_n319Sch_NumeroDespacho = new bool[] {false} ;
			P001118_A318Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
			P001118_n318Sch_FechaDespacho = new bool[] {false} ;
			P001118_A17Sch_TipoAgendamiento = new String[] {""} ;
			P001118_n17Sch_TipoAgendamiento = new bool[] {false} ;
			P001118_A5tbCountry = new String[] {""} ;
			P001118_n5tbCountry = new bool[] {false} ;
			A13Sch_Vin = "";
			A318Sch_FechaDespacho = DateTime.MinValue;
			A17Sch_TipoAgendamiento = "";
			P001119_A668TVCodigo = new String[] {""} ;
			P001119_A5tbCountry = new String[] {""} ;
			P001119_n5tbCountry = new bool[] {false} ;
			P001119_A673TVDescripcion = new String[] {""} ;
			P001119_n673TVDescripcion = new bool[] {false} ;
			A668TVCodigo = "";
			A673TVDescripcion = "";
			// The position of each inner array is the cursor number passed to pr_sytavia.execute:
			// 0 is the phase 1 source rows, 1 the phase 2 source rows, 2 the per-acta date lookup
			// and 3 the dispatch rows read by S121.
			pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new apactaentrega__sytavia(), new Object[][]{
					 new Object[] {
					P00112_A5tbCountry, P00112_A155GARDAT, P00112_n155GARDAT, P00112_A2FGNR, P00112_A905FechaUltimaActualizacion, P00112_n905FechaUltimaActualizacion, P00112_A893VFABFAB, P00112_n893VFABFAB, P00112_A4FABFAB, P00112_n4FABFAB,
					P00112_A1FZGKOMM, P00112_A104MODELL, P00112_n104MODELL, P00112_A105MODBEZ, P00112_n105MODBEZ, P00112_A236FZAMJCOM, P00112_n236FZAMJCOM, P00112_A3MJGI, P00112_n3MJGI, P00112_A225FARBBEZEICHNUNG,
					P00112_n225FARBBEZEICHNUNG, P00112_A154TSNR, P00112_n154TSNR, P00112_A110STAT, P00112_n110STAT, P00112_A132HDL, P00112_n132HDL, P00112_A135AGENT, P00112_n135AGENT, P00112_A106MGTMG,
					P00112_n106MGTMG, P00112_A162FAKNR, P00112_n162FAKNR, P00112_A126FAKTKZ, P00112_n126FAKTKZ, P00112_A127FZGART, P00112_n127FZGART, P00112_A101FZGJAHR, P00112_n101FZGJAHR, P00112_A161FAKDAT,
					P00112_n161FAKDAT
					}
					, new Object[] {
					P00116_A5tbCountry, P00116_A653ACTAFLAG, P00116_n653ACTAFLAG, P00116_A2FGNR, P00116_A155GARDAT, P00116_n155GARDAT, P00116_A1FZGKOMM
					}
					, new Object[] {
					P001111_A5tbCountry, P001111_A2FGNR, P001111_A155GARDAT, P001111_n155GARDAT, P001111_A1FZGKOMM
					}
					, new Object[] {
					P001118_A13Sch_Vin, P001118_A319Sch_NumeroDespacho, P001118_n319Sch_NumeroDespacho, P001118_A318Sch_FechaDespacho, P001118_n318Sch_FechaDespacho, P001118_A17Sch_TipoAgendamiento, P001118_n17Sch_TipoAgendamiento, P001118_A5tbCountry
					}
					}
				);
				// Positions 1, 2, 4 and 7 have no buffers; they are the cursors ExecutePrivate
				// uses to update, insert and stamp actas, which return no columns. The others
				// match the numbers used with pr_default.execute.
				pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apactaentrega__default(),
					new Object[][] {
						new Object[] {
						P00113_A5tbCountry, P00113_n5tbCountry, P00113_A18Acta_TGT_FGNR, P00113_A374Acta_Folio, P00113_n374Acta_Folio, P00113_A378Acta_Estado, P00113_n378Acta_Estado, P00113_A344Acta_TGT_FABFAB, P00113_n344Acta_TGT_FABFAB, P00113_A345Acta_TGT_FZGKOMM,
						P00113_n345Acta_TGT_FZGKOMM, P00113_A346Acta_TGT_MODELL, P00113_n346Acta_TGT_MODELL, P00113_A347Acta_TGT_MODBEZ, P00113_n347Acta_TGT_MODBEZ, P00113_A348Acta_TGT_MJGI, P00113_n348Acta_TGT_MJGI, P00113_A349Acta_TGT_GARDAT, P00113_n349Acta_TGT_GARDAT, P00113_A350Acta_TGT_Color,
						P00113_n350Acta_TGT_Color, P00113_A351Acta_TGT_TSNR, P00113_n351Acta_TGT_TSNR, P00113_A352Acta_TGT_STAT, P00113_n352Acta_TGT_STAT, P00113_A353Acta_TGT_HDL, P00113_n353Acta_TGT_HDL, P00113_A354Acta_TGT_AGENT, P00113_n354Acta_TGT_AGENT, P00113_A906Acta_TGT_MGTMG,
						P00113_n906Acta_TGT_MGTMG, P00113_A355Acta_TGT_FAKNR, P00113_n355Acta_TGT_FAKNR, P00113_A356Acta_TGT_FAKTKZ, P00113_n356Acta_TGT_FAKTKZ, P00113_A669Acta_TGT_FZGART, P00113_n669Acta_TGT_FZGART, P00113_A889Acta_TGT_VFABFAB, P00113_n889Acta_TGT_VFABFAB, P00113_A888Acta_TGT_FZGJAHR,
						P00113_n888Acta_TGT_FZGJAHR, P00113_A670Acta_TVDescripcion, P00113_n670Acta_TVDescripcion, P00113_A646Acta_TGT_Fecha, P00113_n646Acta_TGT_Fecha, P00113_A647Acta_TGT_Hora, P00113_n647Acta_TGT_Hora, P00113_A357Acta_CEDT_HDL, P00113_n357Acta_CEDT_HDL, P00113_A358Acta_CEDT_NroFactura,
						P00113_n358Acta_CEDT_NroFactura, P00113_A359Acta_CEDT_FchFactura, P00113_n359Acta_CEDT_FchFactura, P00113_A406Acta_SCL_NroGuia, P00113_n406Acta_SCL_NroGuia, P00113_A407Acta_SCL_FechaGuia, P00113_n407Acta_SCL_FechaGuia, P00113_A408Acta_SCL_Agendamiento, P00113_n408Acta_SCL_Agendamiento, P00113_A400Acta_RC13_Tratamiento,
						P00113_n400Acta_RC13_Tratamiento
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						P00117_A18Acta_TGT_FGNR, P00117_A379Acta_Ixvalio, P00117_n379Acta_Ixvalio, P00117_A378Acta_Estado, P00117_n378Acta_Estado, P00117_A5tbCountry, P00117_n5tbCountry
						}
						, new Object[] {
						}
						, new Object[] {
						P00119_A5tbCountry, P00119_A677MarcaGtiaExtension, P00119_n677MarcaGtiaExtension, P00119_A417MarcaDescripcion, P00119_n417MarcaDescripcion, P00119_A21MarcaCodigo
						}
						, new Object[] {
						P001110_A5tbCountry, P001110_n5tbCountry, P001110_A344Acta_TGT_FABFAB, P001110_n344Acta_TGT_FABFAB, P001110_A18Acta_TGT_FGNR, P001110_A378Acta_Estado, P001110_n378Acta_Estado, P001110_A379Acta_Ixvalio, P001110_n379Acta_Ixvalio
						}
						, new Object[] {
						}
						, new Object[] {
						P001113_A21MarcaCodigo, P001113_A5tbCountry, P001113_A677MarcaGtiaExtension, P001113_n677MarcaGtiaExtension, P001113_A417MarcaDescripcion, P001113_n417MarcaDescripcion
						}
						, new Object[] {
						P001114_A5tbCountry, P001114_n5tbCountry, P001114_A344Acta_TGT_FABFAB, P001114_n344Acta_TGT_FABFAB, P001114_A378Acta_Estado, P001114_n378Acta_Estado, P001114_A18Acta_TGT_FGNR
						}
						, new Object[] {
						P001115_A5tbCountry, P001115_A21MarcaCodigo, P001115_A856MarcaCTgt, P001115_n856MarcaCTgt, P001115_A571MarcaCCorreo, P001115_A572MarcaCTipo, P001115_n572MarcaCTipo
						}
						, new Object[] {
						P001119_A668TVCodigo, P001119_A5tbCountry, P001119_A673TVDescripcion, P001119_n673TVDescripcion
						}
					}
				);
				// Position 0 is the first invoice lookup in S111 and position 1 its fallback.
				pr_finanzas = new GeneXus.Data.NTier.DataStoreProvider(context, new apactaentrega__finanzas(),
					new Object[][] {
						new Object[] {
						P001116_A10GuiaChasis, P001116_n10GuiaChasis, P001116_A6TipoDTE, P001116_A301VendedorEms, P001116_n301VendedorEms, P001116_A7Folio, P001116_A251FchEmis, P001116_n251FchEmis, P001116_A5tbCountry
						}
						, new Object[] {
						P001117_A265Vendedor, P001117_n265Vendedor, P001117_A6TipoDTE, P001117_A301VendedorEms, P001117_n301VendedorEms, P001117_A7Folio, P001117_A251FchEmis, P001117_n251FchEmis, P001117_A5tbCountry
						}
					}
				);
				// Gx_date and Gx_time are set at the end of initialize, so every date comparison
				// and acta stamp in one run uses the same today.
				Gx_time = context.localUtil.Time( );
				Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// Phase selector: 0 runs all three phases, 1, 2 or 3 runs one, and any other value runs
		/// none.
		/// </summary>
		private short AV35nro ;
		/// <summary>
		/// Lookback in days for phase 2; 0 is replaced by 14.
		/// </summary>
		private short AV57dias ;
		/// <summary>
		/// Becomes 1 once an acta is found with Folio 0 or created for a source row updated today;
		/// decides the code 15 notice.
		/// </summary>
		private short AV63CargaActahoy ;
		/// <summary>
		/// Becomes 1 once any source row has today's update date; decides the code 14 notice.
		/// </summary>
		private short AV64CargaTageshoy ;
		/// <summary>
		/// Lookup result for phase 1: 0 none, 1 Folio 0, 2 non-zero Folio. In phase 3 it means at
		/// least one acta was listed for the brand.
		/// </summary>
		private short AV43existe ;
		private short A797Acta_Cupones_Reclamado ;
		private short AV68CorreosCodigo ;
		/// <summary>
		/// Set to 1 when phase 2 stamped an acta for the current source row; decides the
		/// ptagestabflag call.
		/// </summary>
		private short AV58actualiza ;
		private short A6TipoDTE ;
		private int AV51suma ;
		private int AV13Acta_CEDT_HDL ;
		private int A353Acta_TGT_HDL ;
		private int A357Acta_CEDT_HDL ;
		private int GX_INS1 ;
		private int AV83GXV1 ;
		private long AV11Acta_CEDT_NroFactura ;
		private long AV14Acta_SCL_NroGuia ;
		private long A374Acta_Folio ;
		private long A358Acta_CEDT_NroFactura ;
		private long A406Acta_SCL_NroGuia ;
		private long A7Folio ;
		private long A319Sch_NumeroDespacho ;
		/// <summary>
		/// Country for the whole run; every cursor filter and the "CL" rules read it.
		/// </summary>
		private String AV9tbcountry ;
		private String AV54STAT ;
		private String A5tbCountry ;
		private String A2FGNR ;
		private String A893VFABFAB ;
		private String A4FABFAB ;
		private String A1FZGKOMM ;
		private String A104MODELL ;
		private String A105MODBEZ ;
		private String A236FZAMJCOM ;
		private String A3MJGI ;
		private String A225FARBBEZEICHNUNG ;
		private String A154TSNR ;
		private String A110STAT ;
		private String A132HDL ;
		private String A135AGENT ;
		private String A106MGTMG ;
		private String A162FAKNR ;
		private String A126FAKTKZ ;
		private String A127FZGART ;
		private String A101FZGJAHR ;
		/// <summary>
		/// Holds the current source row's country while inner cursors overwrite A5tbCountry.
		/// </summary>
		private String W5tbCountry ;
		private String AV10FGNR ;
		private String AV52TVCodigo ;
		private String AV15Acta_SCL_Agendamiento ;
		private String A18Acta_TGT_FGNR ;
		private String A378Acta_Estado ;
		private String A344Acta_TGT_FABFAB ;
		private String A345Acta_TGT_FZGKOMM ;
		private String A346Acta_TGT_MODELL ;
		private String A347Acta_TGT_MODBEZ ;
		private String A348Acta_TGT_MJGI ;
		private String A350Acta_TGT_Color ;
		private String A351Acta_TGT_TSNR ;
		private String A352Acta_TGT_STAT ;
		private String A354Acta_TGT_AGENT ;
		private String A906Acta_TGT_MGTMG ;
		private String A355Acta_TGT_FAKNR ;
		private String A356Acta_TGT_FAKTKZ ;
		private String A669Acta_TGT_FZGART ;
		private String A889Acta_TGT_VFABFAB ;
		private String A888Acta_TGT_FZGJAHR ;
		private String A670Acta_TVDescripcion ;
		private String A647Acta_TGT_Hora ;
		private String A408Acta_SCL_Agendamiento ;
		private String A400Acta_RC13_Tratamiento ;
		private String AV55TVDescripcion ;
		private String Gx_time ;
		private String Gx_emsg ;
		private String AV67tbCountryName ;
		private String AV66mensaje ;
		private String AV73Op ;
		private String Gx_msg ;
		private String A653ACTAFLAG ;
		private String A677MarcaGtiaExtension ;
		private String A417MarcaDescripcion ;
		private String A21MarcaCodigo ;
		private String AV38MarcaDescripcion ;
		private String AV37MarcaCodigo ;
		private String GXt_char1 ;
		private String A856MarcaCTgt ;
		private String A572MarcaCTipo ;
		private String A10GuiaChasis ;
		private String A301VendedorEms ;
		private String A265Vendedor ;
		private String A13Sch_Vin ;
		private String A17Sch_TipoAgendamiento ;
		private String A668TVCodigo ;
		private String A673TVDescripcion ;
		/// <summary>
		/// Date parameter for the source cursors: MinValue in phase 1, then the cutoff in phase 2,
		/// then each acta's looked-up date in the brand loop.
		/// </summary>
		private DateTime AV34GARDAT ;
		private DateTime A155GARDAT ;
		private DateTime A905FechaUltimaActualizacion ;
		private DateTime A161FAKDAT ;
		/// <summary>
		/// Today's date, fixed in initialize and used for comparisons and stamps.
		/// </summary>
		private DateTime Gx_date ;
		private DateTime AV12Acta_CEDT_FchFactura ;
		private DateTime AV16Acta_SCL_FechaGuia ;
		private DateTime A349Acta_TGT_GARDAT ;
		private DateTime A646Acta_TGT_Fecha ;
		private DateTime A359Acta_CEDT_FchFactura ;
		private DateTime A407Acta_SCL_FechaGuia ;
		private DateTime A379Acta_Ixvalio ;
		private DateTime A251FchEmis ;
		private DateTime A318Sch_FechaDespacho ;
		/// <summary>
		/// Paired with A5tbCountry and passed next to it to cursors. Assignments set it to false;
		/// after ptagestabflag it is true when the country is blank.
		/// </summary>
		private bool n5tbCountry ;
		private bool n155GARDAT ;
		private bool n905FechaUltimaActualizacion ;
		private bool n893VFABFAB ;
		private bool n4FABFAB ;
		private bool n104MODELL ;
		private bool n105MODBEZ ;
		private bool n236FZAMJCOM ;
		private bool n3MJGI ;
		private bool n225FARBBEZEICHNUNG ;
		private bool n154TSNR ;
		private bool n110STAT ;
		private bool n132HDL ;
		private bool n135AGENT ;
		private bool n106MGTMG ;
		private bool n162FAKNR ;
		private bool n126FAKTKZ ;
		private bool n127FZGART ;
		private bool n101FZGJAHR ;
		private bool n161FAKDAT ;
		/// <summary>
		/// Checked after each subroutine call; when true, the run closes the outer cursor and ends
		/// early.
		/// </summary>
		private bool returnInSub ;
		private bool n374Acta_Folio ;
		private bool n378Acta_Estado ;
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
		private bool n670Acta_TVDescripcion ;
		private bool n646Acta_TGT_Fecha ;
		private bool n647Acta_TGT_Hora ;
		private bool n357Acta_CEDT_HDL ;
		private bool n358Acta_CEDT_NroFactura ;
		private bool n359Acta_CEDT_FchFactura ;
		private bool n406Acta_SCL_NroGuia ;
		private bool n407Acta_SCL_FechaGuia ;
		private bool n408Acta_SCL_Agendamiento ;
		private bool n400Acta_RC13_Tratamiento ;
		private bool n797Acta_Cupones_Reclamado ;
		private bool n653ACTAFLAG ;
		private bool n379Acta_Ixvalio ;
		private bool n677MarcaGtiaExtension ;
		private bool n417MarcaDescripcion ;
		private bool n856MarcaCTgt ;
		private bool n572MarcaCTipo ;
		private bool n10GuiaChasis ;
		private bool n301VendedorEms ;
		private bool n251FchEmis ;
		private bool n265Vendedor ;
		private bool n319Sch_NumeroDespacho ;
		private bool n318Sch_FechaDespacho ;
		private bool n17Sch_TipoAgendamiento ;
		private bool n673TVDescripcion ;
		private String AV50HTMLText ;
		private String A571MarcaCCorreo ;
		private GeneXus.Mail.GXMailMessage AV65MailMessage ;
		private GeneXus.Mail.GXMailMessage AV48mailMsg ;
		private GeneXus.Mail.GXMailRecipient AV49mailRecipient ;
		private GeneXus.Data.IGxDataStore dsFinanzas ;
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// The aP fields are separate from the method arguments of the same names; executeUdp
		/// passes aP2_dias as its dias argument.
		/// </summary>
		private String aP0_tbcountry ;
		private short aP1_nro ;
		private short aP2_dias ;
		private SdtSDTParametros AV53sdtParametros ;
		/// <summary>
		/// Provider for the SytaVia store, holding the source-row, date-lookup and dispatch
		/// cursors.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia ;
		private String[] P00112_A5tbCountry ;
		private bool[] P00112_n5tbCountry ;
		private DateTime[] P00112_A155GARDAT ;
		private bool[] P00112_n155GARDAT ;
		private String[] P00112_A2FGNR ;
		private DateTime[] P00112_A905FechaUltimaActualizacion ;
		private bool[] P00112_n905FechaUltimaActualizacion ;
		private String[] P00112_A893VFABFAB ;
		private bool[] P00112_n893VFABFAB ;
		private String[] P00112_A4FABFAB ;
		private bool[] P00112_n4FABFAB ;
		private String[] P00112_A1FZGKOMM ;
		private String[] P00112_A104MODELL ;
		private bool[] P00112_n104MODELL ;
		private String[] P00112_A105MODBEZ ;
		private bool[] P00112_n105MODBEZ ;
		private String[] P00112_A236FZAMJCOM ;
		private bool[] P00112_n236FZAMJCOM ;
		private String[] P00112_A3MJGI ;
		private bool[] P00112_n3MJGI ;
		private String[] P00112_A225FARBBEZEICHNUNG ;
		private bool[] P00112_n225FARBBEZEICHNUNG ;
		private String[] P00112_A154TSNR ;
		private bool[] P00112_n154TSNR ;
		private String[] P00112_A110STAT ;
		private bool[] P00112_n110STAT ;
		private String[] P00112_A132HDL ;
		private bool[] P00112_n132HDL ;
		private String[] P00112_A135AGENT ;
		private bool[] P00112_n135AGENT ;
		private String[] P00112_A106MGTMG ;
		private bool[] P00112_n106MGTMG ;
		private String[] P00112_A162FAKNR ;
		private bool[] P00112_n162FAKNR ;
		private String[] P00112_A126FAKTKZ ;
		private bool[] P00112_n126FAKTKZ ;
		private String[] P00112_A127FZGART ;
		private bool[] P00112_n127FZGART ;
		private String[] P00112_A101FZGJAHR ;
		private bool[] P00112_n101FZGJAHR ;
		private DateTime[] P00112_A161FAKDAT ;
		private bool[] P00112_n161FAKDAT ;
		/// <summary>
		/// Provider for the default store, holding the acta, brand, contact and type cursors
		/// together with the update and insert cursors.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private String[] P00113_A5tbCountry ;
		private bool[] P00113_n5tbCountry ;
		private String[] P00113_A18Acta_TGT_FGNR ;
		private long[] P00113_A374Acta_Folio ;
		private bool[] P00113_n374Acta_Folio ;
		private String[] P00113_A378Acta_Estado ;
		private bool[] P00113_n378Acta_Estado ;
		private String[] P00113_A344Acta_TGT_FABFAB ;
		private bool[] P00113_n344Acta_TGT_FABFAB ;
		private String[] P00113_A345Acta_TGT_FZGKOMM ;
		private bool[] P00113_n345Acta_TGT_FZGKOMM ;
		private String[] P00113_A346Acta_TGT_MODELL ;
		private bool[] P00113_n346Acta_TGT_MODELL ;
		private String[] P00113_A347Acta_TGT_MODBEZ ;
		private bool[] P00113_n347Acta_TGT_MODBEZ ;
		private String[] P00113_A348Acta_TGT_MJGI ;
		private bool[] P00113_n348Acta_TGT_MJGI ;
		private DateTime[] P00113_A349Acta_TGT_GARDAT ;
		private bool[] P00113_n349Acta_TGT_GARDAT ;
		private String[] P00113_A350Acta_TGT_Color ;
		private bool[] P00113_n350Acta_TGT_Color ;
		private String[] P00113_A351Acta_TGT_TSNR ;
		private bool[] P00113_n351Acta_TGT_TSNR ;
		private String[] P00113_A352Acta_TGT_STAT ;
		private bool[] P00113_n352Acta_TGT_STAT ;
		private int[] P00113_A353Acta_TGT_HDL ;
		private bool[] P00113_n353Acta_TGT_HDL ;
		private String[] P00113_A354Acta_TGT_AGENT ;
		private bool[] P00113_n354Acta_TGT_AGENT ;
		private String[] P00113_A906Acta_TGT_MGTMG ;
		private bool[] P00113_n906Acta_TGT_MGTMG ;
		private String[] P00113_A355Acta_TGT_FAKNR ;
		private bool[] P00113_n355Acta_TGT_FAKNR ;
		private String[] P00113_A356Acta_TGT_FAKTKZ ;
		private bool[] P00113_n356Acta_TGT_FAKTKZ ;
		private String[] P00113_A669Acta_TGT_FZGART ;
		private bool[] P00113_n669Acta_TGT_FZGART ;
		private String[] P00113_A889Acta_TGT_VFABFAB ;
		private bool[] P00113_n889Acta_TGT_VFABFAB ;
		private String[] P00113_A888Acta_TGT_FZGJAHR ;
		private bool[] P00113_n888Acta_TGT_FZGJAHR ;
		private String[] P00113_A670Acta_TVDescripcion ;
		private bool[] P00113_n670Acta_TVDescripcion ;
		private DateTime[] P00113_A646Acta_TGT_Fecha ;
		private bool[] P00113_n646Acta_TGT_Fecha ;
		private String[] P00113_A647Acta_TGT_Hora ;
		private bool[] P00113_n647Acta_TGT_Hora ;
		private int[] P00113_A357Acta_CEDT_HDL ;
		private bool[] P00113_n357Acta_CEDT_HDL ;
		private long[] P00113_A358Acta_CEDT_NroFactura ;
		private bool[] P00113_n358Acta_CEDT_NroFactura ;
		private DateTime[] P00113_A359Acta_CEDT_FchFactura ;
		private bool[] P00113_n359Acta_CEDT_FchFactura ;
		private long[] P00113_A406Acta_SCL_NroGuia ;
		private bool[] P00113_n406Acta_SCL_NroGuia ;
		private DateTime[] P00113_A407Acta_SCL_FechaGuia ;
		private bool[] P00113_n407Acta_SCL_FechaGuia ;
		private String[] P00113_A408Acta_SCL_Agendamiento ;
		private bool[] P00113_n408Acta_SCL_Agendamiento ;
		private String[] P00113_A400Acta_RC13_Tratamiento ;
		private bool[] P00113_n400Acta_RC13_Tratamiento ;
		private String[] P00116_A5tbCountry ;
		private bool[] P00116_n5tbCountry ;
		private String[] P00116_A653ACTAFLAG ;
		private bool[] P00116_n653ACTAFLAG ;
		private String[] P00116_A2FGNR ;
		private DateTime[] P00116_A155GARDAT ;
		private bool[] P00116_n155GARDAT ;
		private String[] P00116_A1FZGKOMM ;
		private String[] P00117_A18Acta_TGT_FGNR ;
		private DateTime[] P00117_A379Acta_Ixvalio ;
		private bool[] P00117_n379Acta_Ixvalio ;
		private String[] P00117_A378Acta_Estado ;
		private bool[] P00117_n378Acta_Estado ;
		private String[] P00117_A5tbCountry ;
		private bool[] P00117_n5tbCountry ;
		private String[] P00119_A5tbCountry ;
		private bool[] P00119_n5tbCountry ;
		private String[] P00119_A677MarcaGtiaExtension ;
		private bool[] P00119_n677MarcaGtiaExtension ;
		private String[] P00119_A417MarcaDescripcion ;
		private bool[] P00119_n417MarcaDescripcion ;
		private String[] P00119_A21MarcaCodigo ;
		/// <summary>
		/// FGNR and state pairs gathered for one brand in phase 3 and turned into the mail body.
		/// </summary>
		private GXBaseCollection<SdtSDTRobot_SDTRobotItem> AV40sdtRobot ;
		private String[] P001110_A5tbCountry ;
		private bool[] P001110_n5tbCountry ;
		private String[] P001110_A344Acta_TGT_FABFAB ;
		private bool[] P001110_n344Acta_TGT_FABFAB ;
		private String[] P001110_A18Acta_TGT_FGNR ;
		private String[] P001110_A378Acta_Estado ;
		private bool[] P001110_n378Acta_Estado ;
		private DateTime[] P001110_A379Acta_Ixvalio ;
		private bool[] P001110_n379Acta_Ixvalio ;
		private String[] P001111_A5tbCountry ;
		private bool[] P001111_n5tbCountry ;
		private String[] P001111_A2FGNR ;
		private DateTime[] P001111_A155GARDAT ;
		private bool[] P001111_n155GARDAT ;
		private String[] P001111_A1FZGKOMM ;
		private String[] P001113_A21MarcaCodigo ;
		private String[] P001113_A5tbCountry ;
		private bool[] P001113_n5tbCountry ;
		private String[] P001113_A677MarcaGtiaExtension ;
		private bool[] P001113_n677MarcaGtiaExtension ;
		private String[] P001113_A417MarcaDescripcion ;
		private bool[] P001113_n417MarcaDescripcion ;
		private String[] P001114_A5tbCountry ;
		private bool[] P001114_n5tbCountry ;
		private String[] P001114_A344Acta_TGT_FABFAB ;
		private bool[] P001114_n344Acta_TGT_FABFAB ;
		private String[] P001114_A378Acta_Estado ;
		private bool[] P001114_n378Acta_Estado ;
		private String[] P001114_A18Acta_TGT_FGNR ;
		/// <summary>
		/// Item being added in phase 3, then reused as the loop variable while the body is built.
		/// </summary>
		private SdtSDTRobot_SDTRobotItem AV42vin ;
		private String[] P001115_A5tbCountry ;
		private bool[] P001115_n5tbCountry ;
		private String[] P001115_A21MarcaCodigo ;
		private String[] P001115_A856MarcaCTgt ;
		private bool[] P001115_n856MarcaCTgt ;
		private String[] P001115_A571MarcaCCorreo ;
		private String[] P001115_A572MarcaCTipo ;
		private bool[] P001115_n572MarcaCTipo ;
		/// <summary>
		/// Provider for the Finanzas store, used only by S111.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_finanzas ;
		private String[] P001116_A10GuiaChasis ;
		private bool[] P001116_n10GuiaChasis ;
		private short[] P001116_A6TipoDTE ;
		private String[] P001116_A301VendedorEms ;
		private bool[] P001116_n301VendedorEms ;
		private long[] P001116_A7Folio ;
		private DateTime[] P001116_A251FchEmis ;
		private bool[] P001116_n251FchEmis ;
		private String[] P001116_A5tbCountry ;
		private bool[] P001116_n5tbCountry ;
		private String[] P001117_A265Vendedor ;
		private bool[] P001117_n265Vendedor ;
		private short[] P001117_A6TipoDTE ;
		private String[] P001117_A301VendedorEms ;
		private bool[] P001117_n301VendedorEms ;
		private long[] P001117_A7Folio ;
		private DateTime[] P001117_A251FchEmis ;
		private bool[] P001117_n251FchEmis ;
		private String[] P001117_A5tbCountry ;
		private bool[] P001117_n5tbCountry ;
		private String[] P001118_A13Sch_Vin ;
		private long[] P001118_A319Sch_NumeroDespacho ;
		private bool[] P001118_n319Sch_NumeroDespacho ;
		private DateTime[] P001118_A318Sch_FechaDespacho ;
		private bool[] P001118_n318Sch_FechaDespacho ;
		private String[] P001118_A17Sch_TipoAgendamiento ;
		private bool[] P001118_n17Sch_TipoAgendamiento ;
		private String[] P001118_A5tbCountry ;
		private bool[] P001118_n5tbCountry ;
		private String[] P001119_A668TVCodigo ;
		private String[] P001119_A5tbCountry ;
		private bool[] P001119_n5tbCountry ;
		private String[] P001119_A673TVDescripcion ;
		private bool[] P001119_n673TVDescripcion ;
	}

}
