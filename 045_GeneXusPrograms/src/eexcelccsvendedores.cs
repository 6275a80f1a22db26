/*
 * Exports a filtered list of sellers to a file under PublicTempStorage, written as an HTML table
 * under an .xls name, and hands back that file path. A caller passes the filters to execute, which
 * stores them in AV fields, prepares the cursor buffers in initialize and runs ExecutePrivate.
 * That method writes the header row, asks the helper class for a SELECT whose WHERE clause holds
 * only the filters that were given, and writes one table row per result. getResults copies each
 * fetched row into the one-slot P00372 arrays that initialize gave the data store provider, and
 * the loop copies those slots into the A fields. cleanup runs at the end of ExecutePrivate and
 * closes the cursor, and also the connections when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web.Services;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps the caller's filters in AV fields and the current result row in A fields, with n flags
	/// recording which columns came back as database nulls.
	/// </summary>
	public class eexcelccsvendedores : GXProcedure {
		private short AV55VendoedorEstado ;
		private short AV20j ;
		private short A660VendoedorEstado ;
		private int AV35CodigoAgente ;
		private int A26CODIGOAGENTE ;
		private int A658VendedorCodigo ;
		private string AV22tbCountry ;
		private string AV16AgenteLocalID ;
		private string AV33AgenteDirDest ;
		private string AV23usrCod ;
		private string AV17cFilePdf ;
		private string lV33AgenteDirDest ;
		private string A27AgenteLocalId ;
		private string A659VendedorNombre ;
		private string A5tbCountry ;
		private string A57RZAGENTE ;
		private string A436AgenteDirDest ;
		private bool n660VendoedorEstado ;
		private bool n659VendedorNombre ;
		private bool n57RZAGENTE ;
		private bool n436AgenteDirDest ;
		private GeneXus.Data.IGxDataStore dsFinanzas ;
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private int aP1_CodigoAgente ;
		private string aP2_AgenteLocalID ;
		private string aP3_AgenteDirDest ;
		private short aP4_VendoedorEstado ;
		private string aP5_usrCod ;
		/// <summary>
		/// Provider for the single cursor; it is built in initialize, so initialize must run before
		/// ExecutePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults overwrites on every read, so they only ever hold the
		/// most recent row.
		/// </summary>
		private short[] P00372_A660VendoedorEstado ;
		private bool[] P00372_n660VendoedorEstado ;
		private string[] P00372_A659VendedorNombre ;
		private bool[] P00372_n659VendedorNombre ;
		private string[] P00372_A27AgenteLocalId ;
		private int[] P00372_A26CODIGOAGENTE ;
		private string[] P00372_A5tbCountry ;
		private string[] P00372_A57RZAGENTE ;
		private bool[] P00372_n57RZAGENTE ;
		private string[] P00372_A436AgenteDirDest ;
		private bool[] P00372_n436AgenteDirDest ;
		private int[] P00372_A658VendedorCodigo ;
		/// <summary>
		/// Target of the out argument when executeUdp calls execute.
		/// </summary>
		private string aP6_cFilePdf ;
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain = true later
		/// makes cleanup close the connections it opened.
		/// </summary>
		public eexcelccsvendedores( )
		{
			this.context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; IsMain = false leaves the connections
		/// open for the caller.
		/// </summary>
		public eexcelccsvendedores( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref inputs are copied into fields, the export runs, and the fields are copied back,
		/// so the caller sees the same values it passed plus the file path in aP6_cFilePdf.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref int aP1_CodigoAgente ,
		                     ref string aP2_AgenteLocalID ,
		                     ref string aP3_AgenteDirDest ,
		                     ref short aP4_VendoedorEstado ,
		                     ref string aP5_usrCod ,
		                     out string aP6_cFilePdf )
		{
			this.AV22tbCountry = aP0_tbCountry;
			this.AV35CodigoAgente = aP1_CodigoAgente;
			this.AV16AgenteLocalID = aP2_AgenteLocalID;
			this.AV33AgenteDirDest = aP3_AgenteDirDest;
			this.AV55VendoedorEstado = aP4_VendoedorEstado;
			this.AV23usrCod = aP5_usrCod;
			// Cleared first so the path is empty until ExecutePrivate builds it.
			this.AV17cFilePdf = "" ;
			initialize();
			ExecutePrivate();
			aP0_tbCountry=this.AV22tbCountry;
			aP1_CodigoAgente=this.AV35CodigoAgente;
			aP2_AgenteLocalID=this.AV16AgenteLocalID;
			aP3_AgenteDirDest=this.AV33AgenteDirDest;
			aP4_VendoedorEstado=this.AV55VendoedorEstado;
			aP5_usrCod=this.AV23usrCod;
			aP6_cFilePdf=this.AV17cFilePdf;
		}

		/// <summary>
		/// Same as execute, but returns the generated file path instead of exposing it through an
		/// out argument.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
		                          ref int aP1_CodigoAgente ,
		                          ref string aP2_AgenteLocalID ,
		                          ref string aP3_AgenteDirDest ,
		                          ref short aP4_VendoedorEstado ,
		                          ref string aP5_usrCod )
		{
			execute(ref aP0_tbCountry, ref aP1_CodigoAgente, ref aP2_AgenteLocalID, ref aP3_AgenteDirDest, ref aP4_VendoedorEstado, ref aP5_usrCod, out aP6_cFilePdf);
			return AV17cFilePdf ;
		}

		/// <summary>
		/// Copies the inputs like execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref int aP1_CodigoAgente ,
		                           ref string aP2_AgenteLocalID ,
		                           ref string aP3_AgenteDirDest ,
		                           ref short aP4_VendoedorEstado ,
		                           ref string aP5_usrCod ,
		                           out string aP6_cFilePdf )
		{
			this.AV22tbCountry = aP0_tbCountry;
			this.AV35CodigoAgente = aP1_CodigoAgente;
			this.AV16AgenteLocalID = aP2_AgenteLocalID;
			this.AV33AgenteDirDest = aP3_AgenteDirDest;
			this.AV55VendoedorEstado = aP4_VendoedorEstado;
			this.AV23usrCod = aP5_usrCod;
			this.AV17cFilePdf = "" ;
			SubmitImpl();
			aP0_tbCountry=this.AV22tbCountry;
			aP1_CodigoAgente=this.AV35CodigoAgente;
			aP2_AgenteLocalID=this.AV16AgenteLocalID;
			aP3_AgenteDirDest=this.AV33AgenteDirDest;
			aP4_VendoedorEstado=this.AV55VendoedorEstado;
			aP5_usrCod=this.AV23usrCod;
			aP6_cFilePdf=this.AV17cFilePdf;
		}

		protected override void ExecutePrivate( )
		{
			// The file name depends only on the trimmed user code, e.g. usrCod " jp " gives
			// PublicTempStorage\Vendedores_jp.xls, so each run for the same user writes to the
			// same path.
			AV17cFilePdf = "PublicTempStorage\\Vendedores_" + StringUtil.Trim( AV23usrCod) + ".xls" ;
			AV20j = context.FileIOInstance.dfwopen( AV17cFilePdf, "", "", 0, "utf-8");
			AV20j = context.FileIOInstance.dfwnext();
			AV20j = context.FileIOInstance.dfwptxt( "<HTML>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; " + "charset=utf-8\">", 0);
			AV20j = context.FileIOInstance.dfwptxt( "</HEAD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<BODY>", 0);
			// The content is HTML markup even though the file name ends in .xls.
			AV20j = context.FileIOInstance.dfwptxt( "<TABLE border=1>", 0);
			AV20j = context.FileIOInstance.dfwnext();
			AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
			// Seven header cells; each of the three "Nombre" columns holds the name that belongs
			// to the code column before it, matching the cell order in the row loop below.
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Concesionario</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Local Id</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Vendedor</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
			AV20j = context.FileIOInstance.dfwnext();
			// Supplies the values conditional_P00372 uses to decide which WHERE conditions go into
			// the statement; their order must match the casts in getDynamicStatement.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV35CodigoAgente ,
			                                     AV16AgenteLocalID ,
			                                     AV33AgenteDirDest ,
			                                     AV55VendoedorEstado ,
			                                     A26CODIGOAGENTE ,
			                                     A27AgenteLocalId ,
			                                     A659VendedorNombre ,
			                                     A660VendoedorEstado ,
			                                     AV22tbCountry ,
			                                     A5tbCountry } ,
			                                     new int[]{
			                                     3, 2, 3, 10, 2, 10
			                                     }
			});
			// Right-pads the trimmed filter with '%' to 80 characters, e.g. "ana" becomes "ana"
			// followed by 77 '%' signs, so the LIKE in the statement matches names that contain
			// it.
			lV33AgenteDirDest = StringUtil.PadR( StringUtil.RTrim( AV33AgenteDirDest), 80, "%");
			/* Using cursor P00372 */
			pr_default.execute(0, new Object[] {AV22tbCountry, AV35CodigoAgente, AV16AgenteLocalID, lV33AgenteDirDest, AV55VendoedorEstado});
			// Fetches rows until the cursor status becomes 101; an empty result writes no data
			// rows, leaving a file with only the header row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the row that getResults just placed in the P00372 buffers into the A
				// fields.
				A660VendoedorEstado = P00372_A660VendoedorEstado[0];
				n660VendoedorEstado = P00372_n660VendoedorEstado[0];
				A659VendedorNombre = P00372_A659VendedorNombre[0];
				n659VendedorNombre = P00372_n659VendedorNombre[0];
				A27AgenteLocalId = P00372_A27AgenteLocalId[0];
				A26CODIGOAGENTE = P00372_A26CODIGOAGENTE[0];
				A5tbCountry = P00372_A5tbCountry[0];
				A57RZAGENTE = P00372_A57RZAGENTE[0];
				n57RZAGENTE = P00372_n57RZAGENTE[0];
				A436AgenteDirDest = P00372_A436AgenteDirDest[0];
				n436AgenteDirDest = P00372_n436AgenteDirDest[0];
				A658VendedorCodigo = P00372_A658VendedorCodigo[0];
				A57RZAGENTE = P00372_A57RZAGENTE[0];
				n57RZAGENTE = P00372_n57RZAGENTE[0];
				A436AgenteDirDest = P00372_A436AgenteDirDest[0];
				n436AgenteDirDest = P00372_n436AgenteDirDest[0];
				// Writes the cells in the same order as the header row: agent code, agent name,
				// local id, the local's AgenteDirDest text, seller code, seller name and state.
				AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
				AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
				AV20j = context.FileIOInstance.dfwpnum( A26CODIGOAGENTE, 0);
				AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A57RZAGENTE), 0);
				AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A27AgenteLocalId), 0);
				AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A436AgenteDirDest), 0);
				AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
				AV20j = context.FileIOInstance.dfwpnum( A658VendedorCodigo, 0);
				AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
				AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A659VendedorNombre), 0);
				AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				// Only a state of 0 is shown as Activo; every other value, including a null that
				// was read as 0, prints Activo or Bloqueado by this single test.
				if ( A660VendoedorEstado == 0 )
				{
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
					AV20j = context.FileIOInstance.dfwptxt( "Activo", 0);
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				}
				else
				{
					AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
					AV20j = context.FileIOInstance.dfwptxt( "Bloqueado", 0);
					AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
				}
				AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
				AV20j = context.FileIOInstance.dfwnext();
				pr_default.readNext(0);
			}
			// The cursor is closed before the closing tags are written, so the file gets its
			// footer even when no row matched.
			pr_default.close(0);
			AV20j = context.FileIOInstance.dfwptxt( "</TABLE>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "</BODY>", 0);
			AV20j = context.FileIOInstance.dfwptxt( "</HTML>", 0);
			AV20j = context.FileIOInstance.dfwnext();
			// Closes the file only after the footer tags are written; cleanup is called straight
			// after, so the instance ends its run here.
			AV20j = context.FileIOInstance.dfwclose();
			cleanup();
		}

		/// <summary>
		/// Closes the cursors and, only for a standalone run (IsMain), the context's connections,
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
		/// Sets strings to "" and creates the one-slot buffers before building the provider,
		/// because the provider gets these same array objects and getResults writes into them by
		/// position.
		/// </summary>
		public override void initialize( )
		{
			AV17cFilePdf = "";
			lV33AgenteDirDest = "";
			A27AgenteLocalId = "";
			A659VendedorNombre = "";
			A5tbCountry = "";
			P00372_A660VendoedorEstado = new short[1] ;
			P00372_n660VendoedorEstado = new bool[] {false} ;
			P00372_A659VendedorNombre = new string[] {""} ;
			P00372_n659VendedorNombre = new bool[] {false} ;
			P00372_A27AgenteLocalId = new string[] {""} ;
			P00372_A26CODIGOAGENTE = new int[1] ;
			P00372_A5tbCountry = new string[] {""} ;
			P00372_A57RZAGENTE = new string[] {""} ;
			P00372_n57RZAGENTE = new bool[] {false} ;
			P00372_A436AgenteDirDest = new string[] {""} ;
			P00372_n436AgenteDirDest = new bool[] {false} ;
			P00372_A658VendedorCodigo = new int[1] ;
			A57RZAGENTE = "";
			A436AgenteDirDest = "";
			// The buffer order here sets the buf indexes used in getResults: slot 0 is the state,
			// slot 11 is the seller code.
			pr_default = new DataStoreProvider(context, new eexcelccsvendedores__default(),
				new Object[][] {
				new Object[] {
				P00372_A660VendoedorEstado, P00372_n660VendoedorEstado, P00372_A659VendedorNombre, P00372_n659VendedorNombre, P00372_A27AgenteLocalId, P00372_A26CODIGOAGENTE, P00372_A5tbCountry, P00372_A57RZAGENTE, P00372_n57RZAGENTE, P00372_A436AgenteDirDest,
				P00372_n436AgenteDirDest, P00372_A658VendedorCodigo
				}
			}
			);
		}

	}

	/// <summary>
	/// Builds the SQL text and reads the result columns for the one cursor used by
	/// eexcelccsvendedores.
	/// </summary>
	public class eexcelccsvendedores__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Ensures the static definitions exist before wrapping def[0] in the cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the SELECT at run time: the country condition is always present, and each other
		/// filter is added only when it carries a value.
		/// </summary>
		protected Object[] conditional_P00372( IGxContext context ,
		                                       int AV35CodigoAgente ,
		                                       string AV16AgenteLocalID ,
		                                       string AV33AgenteDirDest ,
		                                       short AV55VendoedorEstado ,
		                                       int A26CODIGOAGENTE ,
		                                       string A27AgenteLocalId ,
		                                       string A659VendedorNombre ,
		                                       short A660VendoedorEstado ,
		                                       string AV22tbCountry ,
		                                       string A5tbCountry )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf ;
			// Marks with 1 each parameter whose condition was left out, indexed in the ParDef
			// order; index 0 stays 0 because the country condition is always added.
			short[] GXv_int1 = new short[5];
			Object[] GXv_Object2 = new Object[2] ;
			// The inner joins keep only sellers that have a matching AGENTE row (country and agent
			// code) and a matching AGENTELocales row (country, agent code and local id); WITH
			// (NOLOCK) reads without taking shared locks, so uncommitted rows may be seen.
			scmdbuf = "SELECT T1.[VendoedorEstado], T1.[VendedorNombre], T1.[AgenteLocalId], T1.[CODIGOAGENTE], T1.[tbCountry], T2.[RZAGENTE], T3.[AgenteDirDest], T1.[VendedorCodigo] FROM (([VendedoresVendedor] T1 WITH (NOLOCK)" +
			" INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) INNER JOIN [AGENTELocales] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CODIGOAGENTE] = T1.[CODIGOAGENTE] AND T3.[AgenteLocalId] = T1.[AgenteLocalId])";
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV22tbCountry)");
			// An agent code of 0 means no filter on agent.
			if ( ! (0==AV35CodigoAgente) )
			{
				AddWhere(sWhereString, "(T1.[CODIGOAGENTE] = @AV35CodigoAgente)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// A blank or whitespace-only local id means no filter on local.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AgenteLocalID)) )
			{
				AddWhere(sWhereString, "(T1.[AgenteLocalId] = @AV16AgenteLocalID)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33AgenteDirDest)) )
			{
				// Matches seller names against the padded pattern, ignoring case on both sides
				// through UPPER.
				AddWhere(sWhereString, "(UPPER(T1.[VendedorNombre]) like '%' + UPPER(@lV33AgenteDirDest) + '%')");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// A state of 9 disables the state filter; any other value, including 0, must match
			// exactly.
			if ( ! (AV55VendoedorEstado==9) )
			{
				AddWhere(sWhereString, "(T1.[VendoedorEstado] = @AV55VendoedorEstado)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Every row shares the one country required above, so this ordering does not decide
			// the order of the rows within the result.
			scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Unpacks the dynParam values by position and casts them back to their types; a mismatch
		/// in count or type would throw an invalid cast here.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00372(context, (int)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			// Parameter binding is left to the base helper, using the ParDef list from
			// cursorDefinitions.
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// Result columns are read by their 1-based position in the SELECT; for nullable columns
		/// the following slot records wasNull, and string reads use fixed widths of 40, 5, 3, 80
		/// and 80.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 5);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((string[]) buf[6])[0] = rslt.getString(5, 3);
					((string[]) buf[7])[0] = rslt.getString(6, 80);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 80);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((int[]) buf[11])[0] = rslt.getInt(8);
					break;
			}
		}

		/// <summary>
		/// Builds the parameter list and cursor definition only once, on the first call, and keeps
		/// them in the static def.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00372 ;
				// The five parameters are listed in the same order as the values passed to
				// pr_default.execute and as the indexes flagged in GXv_int1.
				prmP00372 = new Object[] {
				new ParDef("@AV22tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV35CodigoAgente",GXType.Int32,6,0) ,
				new ParDef("@AV16AgenteLocalID",GXType.NChar,5,0) ,
				new ParDef("@lV33AgenteDirDest",GXType.NChar,80,0) ,
				new ParDef("@AV55VendoedorEstado",GXType.Int16,1,0)
				};
				def = new CursorDef[] {
					 new CursorDef("P00372", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00372, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

	}

}
