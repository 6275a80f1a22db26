/*
 * Builds an export of agents and their locals as an HTML table, writes it to a .xls file under
 * PublicTempStorage and returns that file's path. The caller's filters (country, name, RUT,
 * status) drive cursor 1, which lists agents. For each agent, cursor 2 lists its locals, and each
 * local becomes one table row. Cursor 0 supplies brand codes for two extra header columns per
 * brand, and cursors 3 and 4 fill the matching pair of cells per brand in each row. All cursors
 * run through the single pr_default provider, whose row buffers initialize must allocate before
 * ExecutePrivate runs.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// A procedure run through execute, executeUdp or executeSubmit; each entry copies its ref
	/// arguments into AV fields, and the resulting path comes back in AV17cFilePdf.
	/// </summary>
	public class eexcelconcesionario : GXProcedure {
		/// <summary>
		/// Standalone construction creates and owns a new context, loads its data stores and sets
		/// the default theme; IsMain true makes cleanup close this context's connections.
		/// </summary>
		public eexcelconcesionario( ) {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested construction reuses the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public eexcelconcesionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the five inputs into fields, resets buffers through initialize, runs the export,
		/// then writes the fields back into the ref arguments; aP5_cFilePdf receives the generated
		/// path, e.g. "PublicTempStorage\Agente_U01.xls" for usrCod " U01 ".
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref long aP1_pRUTAGENTE ,
							 ref string aP2_pRZAGENTE ,
							 ref short aP3_pAgenteEstado ,
							 ref string aP4_usrCod ,
							 out string aP5_cFilePdf )
		{
			// Inputs are kept in fields because ExecutePrivate takes no parameters and reads them
			// from there.
			this.AV22tbCountry = aP0_tbCountry;
			this.AV45pRUTAGENTE = aP1_pRUTAGENTE;
			this.AV44pRZAGENTE = aP2_pRZAGENTE;
			this.AV54pAgenteEstado = aP3_pAgenteEstado;
			this.AV23usrCod = aP4_usrCod;
			this.AV17cFilePdf = "" ;
			// initialize must run before ExecutePrivate, because it creates pr_default and the
			// cursor buffers that the loops read.
			initialize();
			ExecutePrivate();
			// The fields are copied back, so any change made to them during the run reaches the
			// caller.
			aP0_tbCountry=this.AV22tbCountry;
			aP1_pRUTAGENTE=this.AV45pRUTAGENTE;
			aP2_pRZAGENTE=this.AV44pRZAGENTE;
			aP3_pAgenteEstado=this.AV54pAgenteEstado;
			aP4_usrCod=this.AV23usrCod;
			aP5_cFilePdf=this.AV17cFilePdf;
		}

		/// <summary>
		/// Function-style wrapper that runs execute and returns the file path instead of exposing
		/// it as an out argument.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref long aP1_pRUTAGENTE ,
								  ref string aP2_pRZAGENTE ,
								  ref short aP3_pAgenteEstado ,
								  ref string aP4_usrCod )
		{
			execute(ref aP0_tbCountry, ref aP1_pRUTAGENTE, ref aP2_pRZAGENTE, ref aP3_pAgenteEstado, ref aP4_usrCod, out aP5_cFilePdf);
			return AV17cFilePdf ;
		}

		/// <summary>
		/// Copies arguments the same way as execute, but hands the run to the base class's
		/// SubmitImpl rather than calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref long aP1_pRUTAGENTE ,
								   ref string aP2_pRZAGENTE ,
								   ref short aP3_pAgenteEstado ,
								   ref string aP4_usrCod ,
								   out string aP5_cFilePdf )
		{
			this.AV22tbCountry = aP0_tbCountry;
			this.AV45pRUTAGENTE = aP1_pRUTAGENTE;
			this.AV44pRZAGENTE = aP2_pRZAGENTE;
			this.AV54pAgenteEstado = aP3_pAgenteEstado;
			this.AV23usrCod = aP4_usrCod;
			this.AV17cFilePdf = "" ;
			SubmitImpl();
			aP0_tbCountry=this.AV22tbCountry;
			aP1_pRUTAGENTE=this.AV45pRUTAGENTE;
			aP2_pRZAGENTE=this.AV44pRZAGENTE;
			aP3_pAgenteEstado=this.AV54pAgenteEstado;
			aP4_usrCod=this.AV23usrCod;
			aP5_cFilePdf=this.AV17cFilePdf;
		}

		/// <summary>
		/// Writes the header, then one row per local of each matching agent. An agent with no
		/// locals yields no row, and if no agent matches, the file holds only the header row. Ends
		/// by closing the file and calling cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The name comes from the trimmed user code, so two runs with the same usrCod target
			// the same path.
			AV17cFilePdf = "PublicTempStorage\\Agente_" + StringUtil.Trim( AV23usrCod) + ".xls" ;
			// Opens the output with utf-8 encoding, matching the charset declared in the meta tag
			// below; every later dfw call writes to this open file until dfwclose.
			AV20j = context.FileIOInstance.dfwopen( AV17cFilePdf, "", "", 0, "utf-8") ;
			AV20j = context.FileIOInstance.dfwnext( ) ;
			AV20j = context.FileIOInstance.dfwptxt( "<HTML>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "</HEAD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<BODY>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TABLE border=1>", 0) ;
			// dfwnext is called after the document preamble, after the header row and after each
			// data row, ending the line built so far.
			AV20j = context.FileIOInstance.dfwnext( ) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0) ;
			// Sixteen fixed header cells follow here; the brand loop below appends two more per
			// brand.
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Concesionario</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Rut</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Direccion</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Comuna</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Cuidad</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Telefono</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre Corto</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Correo</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Venta Acc</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Local Id</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Telefono</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Taller</TD>", 0) ;
			/* Using cursor P00382 */
			pr_default.execute(0);
			// Every cursor loop here runs until getStatus returns 101, the value these loops treat
			// as no more rows, and reads the current row from element 0 of the buffer arrays.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The brand status is read along with its null flag, but only the brand code
				// shapes the header cells.
				A419MarcaEstado = P00382_A419MarcaEstado[0];
				n419MarcaEstado = P00382_n419MarcaEstado[0];
				A21MarcaCodigo = P00382_A21MarcaCodigo[0];
				AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>"+StringUtil.Trim( A21MarcaCodigo)+" SALES</TD>", 0) ;
				AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>"+StringUtil.Trim( A21MarcaCodigo)+" SERVICE</TD>", 0) ;
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cursor 1 is prepared, and the header row is ended before
			// any data row starts.
			pr_default.close(0);
			AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0) ;
			AV20j = context.FileIOInstance.dfwnext( ) ;
			// dynParam receives the filter inputs and current attribute values with an array of
			// codes; it is called ahead of execute(1) so the provider has them when cursor 1 runs.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 AV44pRZAGENTE ,
												 AV45pRUTAGENTE ,
												 AV54pAgenteEstado ,
												 A57RZAGENTE ,
												 A433AgenteNombreCorto ,
												 A58RUTAGENTE ,
												 A648AgenteEstado ,
												 AV22tbCountry ,
												 A5tbCountry } ,
												 new int[]{
												 4, 2, 10, 10, 4, 10, 2, 10
												 }
			});
			// The name filter is right-trimmed and padded with '%' to 80 characters, e.g. "NORTE"
			// becomes "NORTE" followed by 75 '%' signs; the padded value is passed twice to cursor
			// 1.
			lV44pRZAGENTE = StringUtil.PadR( StringUtil.RTrim( AV44pRZAGENTE), 80, "%") ;
			lV44pRZAGENTE = StringUtil.PadR( StringUtil.RTrim( AV44pRZAGENTE), 80, "%") ;
			/* Using cursor P00383 */
			pr_default.execute(1, new Object[] {AV22tbCountry, lV44pRZAGENTE, lV44pRZAGENTE, AV45pRUTAGENTE, AV54pAgenteEstado});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Each agent's columns and null flags are taken from element 0 of cursor 1's
				// buffers.
				A26CODIGOAGENTE = P00383_A26CODIGOAGENTE[0];
				A5tbCountry = P00383_A5tbCountry[0];
				A648AgenteEstado = P00383_A648AgenteEstado[0];
				n648AgenteEstado = P00383_n648AgenteEstado[0];
				A58RUTAGENTE = P00383_A58RUTAGENTE[0];
				n58RUTAGENTE = P00383_n58RUTAGENTE[0];
				A433AgenteNombreCorto = P00383_A433AgenteNombreCorto[0];
				n433AgenteNombreCorto = P00383_n433AgenteNombreCorto[0];
				A57RZAGENTE = P00383_A57RZAGENTE[0];
				n57RZAGENTE = P00383_n57RZAGENTE[0];
				A431AgenteDireccion = P00383_A431AgenteDireccion[0];
				n431AgenteDireccion = P00383_n431AgenteDireccion[0];
				A430AgenteComuna = P00383_A430AgenteComuna[0];
				n430AgenteComuna = P00383_n430AgenteComuna[0];
				A429AgenteCiudad = P00383_A429AgenteCiudad[0];
				n429AgenteCiudad = P00383_n429AgenteCiudad[0];
				A432AgenteTelefono = P00383_A432AgenteTelefono[0];
				n432AgenteTelefono = P00383_n432AgenteTelefono[0];
				A508AgenteCorreo = P00383_A508AgenteCorreo[0];
				n508AgenteCorreo = P00383_n508AgenteCorreo[0];
				A780AgenteVentaAcc = P00383_A780AgenteVentaAcc[0];
				n780AgenteVentaAcc = P00383_n780AgenteVentaAcc[0];
				OV48AgenteVentaAcc = AV48AgenteVentaAcc;
				OV53AgenteEstado = AV53AgenteEstado;
				// Agent values are copied into AV fields because cursor 4 below overwrites
				// A26CODIGOAGENTE and A5tbCountry; the row cells and cursor 4's parameters use
				// these copies so they stay on the current agent.
				AV35CodigoAgente = A26CODIGOAGENTE;
				AV32RZAGENTE = A57RZAGENTE;
				AV43RUTAGENTE = A58RUTAGENTE;
				AV49AgenteDireccion = A431AgenteDireccion;
				AV50AgenteComuna = A430AgenteComuna;
				AV51AgenteCiudad = A429AgenteCiudad;
				AV52AgenteTelefono = A432AgenteTelefono;
				AV46AgenteNombreCorto = A433AgenteNombreCorto;
				AV47AgenteCorreo = A508AgenteCorreo;
				AV53AgenteEstado = A648AgenteEstado;
				AV48AgenteVentaAcc = A780AgenteVentaAcc;
				/* Using cursor P00384 */
				pr_default.execute(2, new Object[] {A5tbCountry, A26CODIGOAGENTE});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A27AgenteLocalId = P00384_A27AgenteLocalId[0];
					A436AgenteDirDest = P00384_A436AgenteDirDest[0];
					n436AgenteDirDest = P00384_n436AgenteDirDest[0];
					A437AgenteTelefonoDest = P00384_A437AgenteTelefonoDest[0];
					n437AgenteTelefonoDest = P00384_n437AgenteTelefonoDest[0];
					A650AgenteLocalEstado = P00384_A650AgenteLocalEstado[0];
					n650AgenteLocalEstado = P00384_n650AgenteLocalEstado[0];
					A693AgenteLocalTaller = P00384_A693AgenteLocalTaller[0];
					n693AgenteLocalTaller = P00384_n693AgenteLocalTaller[0];
					// The local id is copied because cursor 4 overwrites A27AgenteLocalId, and
					// cursor 4's lookups must use the current local.
					AV16AgenteLocalID = A27AgenteLocalId;
					// Each local starts a new row, and the agent's cells repeat on every row of
					// that agent; e.g. an agent with three locals appears on three rows.
					AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					// Numeric cells (agent code, RUT) go through dfwpnum, while text cells go
					// through dfwptxt, mostly trimmed.
					AV20j = context.FileIOInstance.dfwpnum( AV35CodigoAgente, 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV32RZAGENTE), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwpnum( AV43RUTAGENTE, 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV49AgenteDireccion), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV50AgenteComuna), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV51AgenteCiudad), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV52AgenteTelefono), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV46AgenteNombreCorto), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( AV47AgenteCorreo, 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					// A status of 0 prints Activo and any other value, e.g. 1, prints Bloqueado;
					// the local's status below follows the same rule.
					if ( AV53AgenteEstado == 0 )
					{
						AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "Activo", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					}
					else
					{
						AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "Bloqueado", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					}
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( AV48AgenteVentaAcc, 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A27AgenteLocalId), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A436AgenteDirDest), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A437AgenteTelefonoDest), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					if ( A650AgenteLocalEstado == 0 )
					{
						AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "Activo", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					}
					else
					{
						AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "Bloqueado", 0) ;
						AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					}
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
					AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A693AgenteLocalTaller), 0) ;
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
					/* Using cursor P00385 */
					pr_default.execute(3);
					while ( (pr_default.getStatus(3) != 101) )
					{
						A21MarcaCodigo = P00385_A21MarcaCodigo[0];
						A419MarcaEstado = P00385_A419MarcaEstado[0];
						n419MarcaEstado = P00385_n419MarcaEstado[0];
						// The flag is reset for each brand, so the empty-cell fallback below is
						// decided for each brand separately.
						AV59GXLvl121 = 0;
						/* Using cursor P00386 */
						pr_default.execute(4, new Object[] {AV22tbCountry, AV35CodigoAgente, AV16AgenteLocalID, A21MarcaCodigo});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A26CODIGOAGENTE = P00386_A26CODIGOAGENTE[0];
							A27AgenteLocalId = P00386_A27AgenteLocalId[0];
							A5tbCountry = P00386_A5tbCountry[0];
							A907KVPSSales = P00386_A907KVPSSales[0];
							n907KVPSSales = P00386_n907KVPSSales[0];
							A908KVPSService = P00386_A908KVPSService[0];
							n908KVPSService = P00386_n908KVPSService[0];
							AV59GXLvl121 = 1;
							AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
							AV20j = context.FileIOInstance.dfwptxt( A907KVPSSales, 0) ;
							AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
							AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
							AV20j = context.FileIOInstance.dfwptxt( A908KVPSService, 0) ;
							AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// Cursor 4 is closed before cursor 3 advances, so it can be executed again
						// with the next brand's parameters.
						pr_default.close(4);
						// With no matching row, two empty cells keep the row at 16 cells plus two
						// per brand, e.g. 22 for three brands.
						if ( AV59GXLvl121 == 0 )
						{
							AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
							AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
							AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0) ;
							AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0) ;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0) ;
					AV20j = context.FileIOInstance.dfwnext( ) ;
					pr_default.readNext(2);
				}
				// Each inner cursor is closed before its outer cursor reads on, so it can be
				// executed again for the next agent or local.
				pr_default.close(2);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Closes the table and document, ends the last line and closes the file before cleanup
			// runs.
			AV20j = context.FileIOInstance.dfwptxt( "</TABLE>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "</BODY>", 0) ;
			AV20j = context.FileIOInstance.dfwptxt( "</HTML>", 0) ;
			AV20j = context.FileIOInstance.dfwnext( ) ;
			AV20j = context.FileIOInstance.dfwclose( ) ;
			cleanup();
		}

		/// <summary>
		/// Closes all cursors, closes connections only when this instance created its own context,
		/// then calls ExitApp.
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
		/// Allocates one-element buffers for every cursor column and registers them with pr_default
		/// in cursor order 0 to 4. Within each group the order must match the column order the
		/// cursor class fills, or values land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV17cFilePdf = "" ;
			P00382_A419MarcaEstado = new short[1] ;
			P00382_n419MarcaEstado = new bool[] {false} ;
			P00382_A21MarcaCodigo = new string[] {""} ;
			A21MarcaCodigo = "" ;
			lV44pRZAGENTE = "" ;
			A57RZAGENTE = "" ;
			A433AgenteNombreCorto = "" ;
			A5tbCountry = "" ;
			P00383_A26CODIGOAGENTE = new int[1] ;
			P00383_A5tbCountry = new string[] {""} ;
			P00383_A648AgenteEstado = new short[1] ;
			P00383_n648AgenteEstado = new bool[] {false} ;
			P00383_A58RUTAGENTE = new long[1] ;
			P00383_n58RUTAGENTE = new bool[] {false} ;
			P00383_A433AgenteNombreCorto = new string[] {""} ;
			P00383_n433AgenteNombreCorto = new bool[] {false} ;
			P00383_A57RZAGENTE = new string[] {""} ;
			P00383_n57RZAGENTE = new bool[] {false} ;
			P00383_A431AgenteDireccion = new string[] {""} ;
			P00383_n431AgenteDireccion = new bool[] {false} ;
			P00383_A430AgenteComuna = new string[] {""} ;
			P00383_n430AgenteComuna = new bool[] {false} ;
			P00383_A429AgenteCiudad = new string[] {""} ;
			P00383_n429AgenteCiudad = new bool[] {false} ;
			P00383_A432AgenteTelefono = new string[] {""} ;
			P00383_n432AgenteTelefono = new bool[] {false} ;
			P00383_A508AgenteCorreo = new string[] {""} ;
			P00383_n508AgenteCorreo = new bool[] {false} ;
			P00383_A780AgenteVentaAcc = new string[] {""} ;
			P00383_n780AgenteVentaAcc = new bool[] {false} ;
			A431AgenteDireccion = "" ;
			A430AgenteComuna = "" ;
			A429AgenteCiudad = "" ;
			A432AgenteTelefono = "" ;
			A508AgenteCorreo = "" ;
			A780AgenteVentaAcc = "" ;
			OV48AgenteVentaAcc = "" ;
			// AV48AgenteVentaAcc starts as "N" and is replaced by each agent's value before any
			// row is written.
			AV48AgenteVentaAcc = "N" ;
			AV53AgenteEstado = 0 ;
			AV32RZAGENTE = "" ;
			AV49AgenteDireccion = "" ;
			AV50AgenteComuna = "" ;
			AV51AgenteCiudad = "" ;
			AV52AgenteTelefono = "" ;
			AV46AgenteNombreCorto = "" ;
			AV47AgenteCorreo = "" ;
			P00384_A5tbCountry = new string[] {""} ;
			P00384_A26CODIGOAGENTE = new int[1] ;
			P00384_A27AgenteLocalId = new string[] {""} ;
			P00384_A436AgenteDirDest = new string[] {""} ;
			P00384_n436AgenteDirDest = new bool[] {false} ;
			P00384_A437AgenteTelefonoDest = new string[] {""} ;
			P00384_n437AgenteTelefonoDest = new bool[] {false} ;
			P00384_A650AgenteLocalEstado = new short[1] ;
			P00384_n650AgenteLocalEstado = new bool[] {false} ;
			P00384_A693AgenteLocalTaller = new string[] {""} ;
			P00384_n693AgenteLocalTaller = new bool[] {false} ;
			A27AgenteLocalId = "" ;
			A436AgenteDirDest = "" ;
			A437AgenteTelefonoDest = "" ;
			A693AgenteLocalTaller = "" ;
			AV16AgenteLocalID = "" ;
			P00385_A21MarcaCodigo = new string[] {""} ;
			P00385_A419MarcaEstado = new short[1] ;
			P00385_n419MarcaEstado = new bool[] {false} ;
			P00386_A21MarcaCodigo = new string[] {""} ;
			P00386_A26CODIGOAGENTE = new int[1] ;
			P00386_A27AgenteLocalId = new string[] {""} ;
			P00386_A5tbCountry = new string[] {""} ;
			P00386_A907KVPSSales = new string[] {""} ;
			P00386_n907KVPSSales = new bool[] {false} ;
			P00386_A908KVPSService = new string[] {""} ;
			P00386_n908KVPSService = new bool[] {false} ;
			A907KVPSSales = "" ;
			A908KVPSService = "" ;
			// The cursor numbers 0 to 4 used in ExecutePrivate index these five buffer groups in
			// order.
			pr_default = new DataStoreProvider(context, new eexcelconcesionario__default(),
				new Object[][] {
					new Object[] {
					P00382_A419MarcaEstado, P00382_n419MarcaEstado, P00382_A21MarcaCodigo
					}
					, new Object[] {
					P00383_A26CODIGOAGENTE, P00383_A5tbCountry, P00383_A648AgenteEstado, P00383_n648AgenteEstado, P00383_A58RUTAGENTE, P00383_n58RUTAGENTE, P00383_A433AgenteNombreCorto, P00383_n433AgenteNombreCorto, P00383_A57RZAGENTE, P00383_n57RZAGENTE,
					P00383_A431AgenteDireccion, P00383_n431AgenteDireccion, P00383_A430AgenteComuna, P00383_n430AgenteComuna, P00383_A429AgenteCiudad, P00383_n429AgenteCiudad, P00383_A432AgenteTelefono, P00383_n432AgenteTelefono, P00383_A508AgenteCorreo, P00383_n508AgenteCorreo,
					P00383_A780AgenteVentaAcc, P00383_n780AgenteVentaAcc
					}
					, new Object[] {
					P00384_A5tbCountry, P00384_A26CODIGOAGENTE, P00384_A27AgenteLocalId, P00384_A436AgenteDirDest, P00384_n436AgenteDirDest, P00384_A437AgenteTelefonoDest, P00384_n437AgenteTelefonoDest, P00384_A650AgenteLocalEstado, P00384_n650AgenteLocalEstado, P00384_A693AgenteLocalTaller,
					P00384_n693AgenteLocalTaller
					}
					, new Object[] {
					P00385_A21MarcaCodigo, P00385_A419MarcaEstado, P00385_n419MarcaEstado
					}
					, new Object[] {
					P00386_A21MarcaCodigo, P00386_A26CODIGOAGENTE, P00386_A27AgenteLocalId, P00386_A5tbCountry, P00386_A907KVPSSales, P00386_n907KVPSSales, P00386_A908KVPSService, P00386_n908KVPSService
					}
				}
			);
		}

		/// <summary>
		/// AV fields hold the inputs and working values, while A fields hold the columns of the
		/// current cursor rows.
		/// </summary>
		private short AV54pAgenteEstado ;
		/// <summary>
		/// Receives the status code returned by each dfw call.
		/// </summary>
		private short AV20j ;
		private short A419MarcaEstado ;
		private short A648AgenteEstado ;
		private short OV53AgenteEstado ;
		private short AV53AgenteEstado ;
		private short A650AgenteLocalEstado ;
		/// <summary>
		/// Set to 1 when cursor 4 finds a row for the current brand; otherwise it stays 0 and empty
		/// cells are written.
		/// </summary>
		private short AV59GXLvl121 ;
		private int A26CODIGOAGENTE ;
		private int AV35CodigoAgente ;
		private long AV45pRUTAGENTE ;
		private long A58RUTAGENTE ;
		private long AV43RUTAGENTE ;
		private string AV22tbCountry ;
		private string AV44pRZAGENTE ;
		private string AV23usrCod ;
		private string AV17cFilePdf ;
		private string A21MarcaCodigo ;
		/// <summary>
		/// Padded copy of the name filter that is passed to cursor 1.
		/// </summary>
		private string lV44pRZAGENTE ;
		private string A57RZAGENTE ;
		private string A433AgenteNombreCorto ;
		private string A5tbCountry ;
		private string A431AgenteDireccion ;
		private string A430AgenteComuna ;
		private string A429AgenteCiudad ;
		private string A432AgenteTelefono ;
		private string A780AgenteVentaAcc ;
		private string OV48AgenteVentaAcc ;
		private string AV48AgenteVentaAcc ;
		private string AV32RZAGENTE ;
		private string AV49AgenteDireccion ;
		private string AV50AgenteComuna ;
		private string AV51AgenteCiudad ;
		private string AV52AgenteTelefono ;
		private string AV46AgenteNombreCorto ;
		private string A27AgenteLocalId ;
		private string A436AgenteDirDest ;
		private string A437AgenteTelefonoDest ;
		private string A693AgenteLocalTaller ;
		private string AV16AgenteLocalID ;
		private string A907KVPSSales ;
		private string A908KVPSService ;
		/// <summary>
		/// The n-prefixed flags receive the null indicator the provider returns alongside each
		/// nullable column.
		/// </summary>
		private bool n419MarcaEstado ;
		private bool n648AgenteEstado ;
		private bool n58RUTAGENTE ;
		private bool n433AgenteNombreCorto ;
		private bool n57RZAGENTE ;
		private bool n431AgenteDireccion ;
		private bool n430AgenteComuna ;
		private bool n429AgenteCiudad ;
		private bool n432AgenteTelefono ;
		private bool n508AgenteCorreo ;
		private bool n780AgenteVentaAcc ;
		private bool n436AgenteDirDest ;
		private bool n437AgenteTelefonoDest ;
		private bool n650AgenteLocalEstado ;
		private bool n693AgenteLocalTaller ;
		private bool n907KVPSSales ;
		private bool n908KVPSService ;
		private string A508AgenteCorreo ;
		private string AV47AgenteCorreo ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private long aP1_pRUTAGENTE ;
		private string aP2_pRZAGENTE ;
		private short aP3_pAgenteEstado ;
		private string aP4_usrCod ;
		/// <summary>
		/// executeUdp uses this as the out target for execute, while the value it returns comes
		/// from AV17cFilePdf.
		/// </summary>
		private string aP5_cFilePdf ;
		/// <summary>
		/// Created in initialize; it runs cursors 0 to 4 and fills the buffer arrays below.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each array has one element, and the provider writes the current row into index 0 on
		/// execute and readNext.
		/// </summary>
		private short[] P00382_A419MarcaEstado ;
		private bool[] P00382_n419MarcaEstado ;
		private string[] P00382_A21MarcaCodigo ;
		private int[] P00383_A26CODIGOAGENTE ;
		private string[] P00383_A5tbCountry ;
		private short[] P00383_A648AgenteEstado ;
		private bool[] P00383_n648AgenteEstado ;
		private long[] P00383_A58RUTAGENTE ;
		private bool[] P00383_n58RUTAGENTE ;
		private string[] P00383_A433AgenteNombreCorto ;
		private bool[] P00383_n433AgenteNombreCorto ;
		private string[] P00383_A57RZAGENTE ;
		private bool[] P00383_n57RZAGENTE ;
		private string[] P00383_A431AgenteDireccion ;
		private bool[] P00383_n431AgenteDireccion ;
		private string[] P00383_A430AgenteComuna ;
		private bool[] P00383_n430AgenteComuna ;
		private string[] P00383_A429AgenteCiudad ;
		private bool[] P00383_n429AgenteCiudad ;
		private string[] P00383_A432AgenteTelefono ;
		private bool[] P00383_n432AgenteTelefono ;
		private string[] P00383_A508AgenteCorreo ;
		private bool[] P00383_n508AgenteCorreo ;
		private string[] P00383_A780AgenteVentaAcc ;
		private bool[] P00383_n780AgenteVentaAcc ;
		private string[] P00384_A5tbCountry ;
		private int[] P00384_A26CODIGOAGENTE ;
		private string[] P00384_A27AgenteLocalId ;
		private string[] P00384_A436AgenteDirDest ;
		private bool[] P00384_n436AgenteDirDest ;
		private string[] P00384_A437AgenteTelefonoDest ;
		private bool[] P00384_n437AgenteTelefonoDest ;
		private short[] P00384_A650AgenteLocalEstado ;
		private bool[] P00384_n650AgenteLocalEstado ;
		private string[] P00384_A693AgenteLocalTaller ;
		private bool[] P00384_n693AgenteLocalTaller ;
		private string[] P00385_A21MarcaCodigo ;
		private short[] P00385_A419MarcaEstado ;
		private bool[] P00385_n419MarcaEstado ;
		private string[] P00386_A21MarcaCodigo ;
		private int[] P00386_A26CODIGOAGENTE ;
		private string[] P00386_A27AgenteLocalId ;
		private string[] P00386_A5tbCountry ;
		private string[] P00386_A907KVPSSales ;
		private bool[] P00386_n907KVPSSales ;
		private string[] P00386_A908KVPSService ;
		private bool[] P00386_n908KVPSService ;
	}

}
