/*
 * Stores e-mail items whose attachment file name begins with "DTC" in the CorreoValreRo table and
 * notifies the wsValrero web service for each stored one. ExecutePrivate first reads parameter set
 * 3 for the country through dpparametros. It points the wsValrero location at the host, base URL,
 * port and secure flag those parameters return. It then walks the caller's collection and takes 17
 * characters of each matching file name as CorreoVIN. It inserts a row holding the file read from
 * disk as base64 through cursor P003V2 and calls the service with folio 0, then again with the
 * folio P003V3 finds when a row for the same country and CorreoVIN has a positive one.
 * pcreacorreovalrero__default holds both cursor definitions and copies the P003V3 result into
 * buffers that initialize registers, so initialize must run before ExecutePrivate, as execute
 * ensures.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pcreacorreovalrero : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, and sets IsMain so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pcreacorreovalrero( )
		{
			/* Constructor for GAM variations */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS" , false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so cleanup leaves the shared connections
		/// open for the caller.
		/// </summary>
		public pcreacorreovalrero(IGxContext context)
		{
			this.context = context;
			IsMain = false;
                  dsFinanzas = context.GetDataStore("Finanzas");
                  dsSytaVia = context.GetDataStore("SytaVia");
                  dsDefault = context.GetDataStore("Default");
		}


		/// <summary>
		/// Copies the three arguments into fields, runs initialize then ExecutePrivate, and copies
		/// the fields back, so the caller sees their final values through the ref parameters.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_path ,
		                     ref GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> aP2_sdtCorreo )
		{
			this.AV15tbCountry = aP0_tbCountry;
			this.AV13path = aP1_path;
			this.AV14sdtCorreo = aP2_sdtCorreo;
			initialize();
			ExecutePrivate();
			aP0_tbCountry=this.AV15tbCountry;
			aP1_path=this.AV13path;
			aP2_sdtCorreo=this.AV14sdtCorreo;
		}

		/// <summary>
		/// Runs on a new, empty collection and returns it; this procedure does not change it.
		/// </summary>
		public GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> executeUdp( ref string aP0_tbCountry ,
		                                                                ref string aP1_path )
		{
			this.aP2_sdtCorreo = new GXBaseCollection<SdtSdtCorreo_SdtCorreoItem>();
			execute(ref aP0_tbCountry, ref aP1_path, ref aP2_sdtCorreo);
			return AV14sdtCorreo ;
		}

		/// <summary>
		/// Same copy in and copy back as execute, but hands the run to SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref string aP1_path ,
		                           ref GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> aP2_sdtCorreo )
		{
			this.AV15tbCountry = aP0_tbCountry;
			this.AV13path = aP1_path;
			this.AV14sdtCorreo = aP2_sdtCorreo;
			SubmitImpl();
			aP0_tbCountry=this.AV15tbCountry;
			aP1_path=this.AV13path;
			aP2_sdtCorreo=this.AV14sdtCorreo;
		}

		protected override void ExecutePrivate( )
		{
			// Parameter code 3 selects which parameter set dpparametros returns for the country;
			// its fields drive the location settings below.
			AV20parCodigo = 3;
			new dpparametros(context ).execute(  AV15tbCountry,  AV20parCodigo, out  AV21sdtParametros) ;
			AV22location = SoapParm.getlocation( context, "wsValrero");
			AV22location.Host = StringUtil.Trim( AV21sdtParametros.gxTpr_Parwsbuchost);
			AV22location.BaseUrl = StringUtil.Trim( AV21sdtParametros.gxTpr_Parwsbucbaseurl);
			// A port of 0 or less keeps the port from the "wsValrero" location, while host, base
			// URL and secure flag are always replaced by the country parameters.
			if ( AV21sdtParametros.gxTpr_Parwsbucport > 0 )
			{
				AV22location.Port = AV21sdtParametros.gxTpr_Parwsbucport;
			}
			AV22location.Secure = AV21sdtParametros.gxTpr_Parwsbucsecure;
			// Captured once before the loop, so every row inserted in one run gets the same
			// CorreoCargaHora.
			AV11Hora = Gx_time;
			AV12itemCorreo = new SdtSdtCorreo_SdtCorreoItem(context);
			// Collection items are indexed from 1, so the loop runs from 1 to Count; an empty
			// collection goes straight to cleanup.
			AV24GXV1 = 1;
			while ( AV24GXV1 <= AV14sdtCorreo.Count )
			{
				AV12itemCorreo = ((SdtSdtCorreo_SdtCorreoItem)AV14sdtCorreo.Item(AV24GXV1));
				AV9archivos = AV12itemCorreo.gxTpr_Archivos;
				// Substring is 1-based; a name whose first three characters are not "DTC" is
				// passed over without any database or service call.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV9archivos, 1, 3), "DTC") == 0 )
				{
					// Takes characters 5 to 21. For "DTC_ABCDEFGH123456789.pdf" that gives
					// "ABCDEFGH123456789"; a name shorter than 21 characters yields fewer than 17
					// and fails the length check, so the item is skipped.
					AV8CorreoVIN = StringUtil.Substring( AV9archivos, 5, 17);
					if ( StringUtil.Len( AV8CorreoVIN) == 17 )
					{
						AV17CorreoDe = AV12itemCorreo.gxTpr_From;
						A5tbCountry = AV15tbCountry;
						A967CorreoVIN = AV8CorreoVIN;
						A968CorreoDe = AV12itemCorreo.gxTpr_From;
						// Each n-flag set to false makes the insert write the value instead of
						// NULL; all twelve nullable columns are written with values here.
						n968CorreoDe = false;
						A969CorreoEnvio = AV12itemCorreo.gxTpr_Datesen;
						n969CorreoEnvio = false;
						A970CorreoRecibido = AV12itemCorreo.gxTpr_Daterec;
						n970CorreoRecibido = false;
						A971CorreoAsunto = AV12itemCorreo.gxTpr_Asunto;
						n971CorreoAsunto = false;
						A972CorreoCuerpo = AV12itemCorreo.gxTpr_Texthtml;
						n972CorreoCuerpo = false;
						A973CorreoAdjuntos = AV12itemCorreo.gxTpr_Adjunto;
						n973CorreoAdjuntos = false;
						A974CorreoArchivo = AV9archivos;
						n974CorreoArchivo = false;
						// Joins the folder from aP1_path and the trimmed file name with a
						// backslash; the whole file is read into a base64 string for
						// CorreoArchivo64, whose parameter allows up to 6291456 characters.
						AV10blob = AV13path + "\\" + StringUtil.Trim( AV9archivos);
						A975CorreoArchivo64 = context.FileToBase64( AV10blob);
						n975CorreoArchivo64 = false;
						A976CorreoCargaFecha = Gx_date;
						n976CorreoCargaFecha = false;
						A977CorreoCargaHora = AV11Hora;
						n977CorreoCargaHora = false;
						// New rows start with state "IN" and folio 0.
						A979CorreoEstado = "IN";
						n979CorreoEstado = false;
						A978CorreoFolioActa = 0;
						n978CorreoFolioActa = false;
						/* Using cursor P003V2 */
						pr_default.execute(0, new Object[] {A5tbCountry, A967CorreoVIN, n968CorreoDe, A968CorreoDe, n969CorreoEnvio, A969CorreoEnvio, n970CorreoRecibido, A970CorreoRecibido, n971CorreoAsunto, A971CorreoAsunto, n972CorreoCuerpo, A972CorreoCuerpo, n973CorreoAdjuntos, A973CorreoAdjuntos, n974CorreoArchivo, A974CorreoArchivo, n975CorreoArchivo64, A975CorreoArchivo64, n976CorreoCargaFecha, A976CorreoCargaFecha, n977CorreoCargaHora, A977CorreoCargaHora, n978CorreoFolioActa, A978CorreoFolioActa, n979CorreoEstado, A979CorreoEstado});
						pr_default.close(0);
						// Marks the table as changed in the smart cache so cached reads of
						// CorreoValreRo are refreshed.
						pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo");
						// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
						// otherwise the error state is cleared. In both cases the item goes on to
						// the service calls.
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// The first call passes folio 0, the CorreoVIN and the sender, with
						// "Sistema" and "C" as fixed arguments; a later call replaces its returned
						// message.
						Gx_msg = AV18wsvalrero.execute( (long)(0), AV8CorreoVIN, AV17CorreoDe, "Sistema", "C");
						AV19CorreoFolioActa = 0;
						/* Using cursor P003V3 */
						pr_default.execute(1, new Object[] {AV15tbCountry, AV8CorreoVIN});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A978CorreoFolioActa = P003V3_A978CorreoFolioActa[0];
							n978CorreoFolioActa = P003V3_n978CorreoFolioActa[0];
							A967CorreoVIN = P003V3_A967CorreoVIN[0];
							A5tbCountry = P003V3_A5tbCountry[0];
							AV19CorreoFolioActa = A978CorreoFolioActa;
							/* Exiting from a For First loop.*/
							if (true) break;
						}
						pr_default.close(1);
						// When no such row exists AV19CorreoFolioActa stays 0 and no second call
						// is made.
						if ( 0 != AV19CorreoFolioActa )
						{
							Gx_msg = AV18wsvalrero.execute( (long)(AV19CorreoFolioActa), AV8CorreoVIN, AV17CorreoDe, "Sistema", "C");
						}
					}
				}
				AV24GXV1 = (int)(AV24GXV1+1);
			}
			// Runs after the loop, so ExecutePrivate itself closes cursors and, for an instance
			// with its own context, connections.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for an instance that created its own context,
		/// then ends the procedure through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain) { context.CloseConnections(); }
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets every working field so a run starts from empty values.
			AV21sdtParametros = new SdtSDTParametros(context);
			AV22location = new GeneXus.Utils.GxLocation();
			AV11Hora = "";
			Gx_time = "";
			AV12itemCorreo = new SdtSdtCorreo_SdtCorreoItem(context);
			AV9archivos = "";
			AV8CorreoVIN = "";
			AV17CorreoDe = "";
			A5tbCountry = "";
			A967CorreoVIN = "";
			A968CorreoDe = "";
			A969CorreoEnvio = (DateTime)(DateTime.MinValue);
			A970CorreoRecibido = (DateTime)(DateTime.MinValue);
			A971CorreoAsunto = "";
			A972CorreoCuerpo = "";
			A974CorreoArchivo = "";
			AV10blob = "";
			A975CorreoArchivo64 = "";
			A976CorreoCargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A977CorreoCargaHora = "";
			A979CorreoEstado = "";
			Gx_emsg = "";
			Gx_msg = "";
			AV18wsvalrero = new SdtwsValrero(context);
			// One-element result buffers for P003V3; getResults writes the current row into
			// element 0 of each.
			P003V3_A978CorreoFolioActa = new int[1] ;
			P003V3_n978CorreoFolioActa = new bool[] {false} ;
			P003V3_A967CorreoVIN = new string[] {""} ;
			P003V3_A5tbCountry = new string[] {""} ;
			// The buffer lists are indexed by cursor: P003V2 is an insert and gets none, while
			// P003V3 gets its four buffers in the order getResults fills them.
			pr_default = new DataStoreProvider(context, new pcreacorreovalrero__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P003V3_A978CorreoFolioActa, P003V3_n978CorreoFolioActa, P003V3_A967CorreoVIN, P003V3_A5tbCountry
					}
				}
			);
			// Gx_date and Gx_time are taken here, so rows inserted later in the run carry the date
			// and time of initialize, not of the insert.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
		}

		private short AV20parCodigo ;
		private short A973CorreoAdjuntos ;
		private int AV24GXV1 ;
		private int GX_INS97 ;
		private int A978CorreoFolioActa ;
		private int AV19CorreoFolioActa ;
		private string AV15tbCountry ;
		private string AV13path ;
		private string AV11Hora ;
		private string Gx_time ;
		private string AV9archivos ;
		private string AV8CorreoVIN ;
		private string AV17CorreoDe ;
		private string A5tbCountry ;
		private string A967CorreoVIN ;
		private string A968CorreoDe ;
		private string A971CorreoAsunto ;
		private string A974CorreoArchivo ;
		private string A977CorreoCargaHora ;
		private string A979CorreoEstado ;
		private string Gx_emsg ;
		private string Gx_msg ;
		private DateTime A969CorreoEnvio ;
		private DateTime A970CorreoRecibido ;
		private DateTime A976CorreoCargaFecha ;
		private DateTime Gx_date ;
		private bool n968CorreoDe ;
		private bool n969CorreoEnvio ;
		private bool n970CorreoRecibido ;
		private bool n971CorreoAsunto ;
		private bool n972CorreoCuerpo ;
		private bool n973CorreoAdjuntos ;
		private bool n974CorreoArchivo ;
		private bool n975CorreoArchivo64 ;
		private bool n976CorreoCargaFecha ;
		private bool n977CorreoCargaHora ;
		private bool n979CorreoEstado ;
		private bool n978CorreoFolioActa ;
		private string A972CorreoCuerpo ;
		private string A975CorreoArchivo64 ;
		private string AV10blob ;
		private GeneXus.Utils.GxLocation AV22location ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_path ;
		private GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> AV14sdtCorreo ;
		private GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> aP2_sdtCorreo ;
		private SdtSDTParametros AV21sdtParametros ;
		private SdtSdtCorreo_SdtCorreoItem AV12itemCorreo ;
		private IDataStoreProvider pr_default ;
		private SdtwsValrero AV18wsvalrero ;
		/// <summary>
		/// Shared with the data store provider; after a P003V3 read, element 0 holds the folio, its
		/// null flag, CorreoVIN and tbCountry.
		/// </summary>
		private int[] P003V3_A978CorreoFolioActa ;
		private bool[] P003V3_n978CorreoFolioActa ;
		private string[] P003V3_A967CorreoVIN ;
		private string[] P003V3_A5tbCountry ;
	}

	/// <summary>
	/// Describes the two SQL statements pcreacorreovalrero runs and maps the P003V3 result columns
	/// into its buffers.
	/// </summary>
	public class pcreacorreovalrero__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Only cursor 1 returns rows. Columns 1 to 3 follow the SELECT list, the null flag of
		/// column 1 is read right after its value, and the strings are read at the fixed lengths 17
		/// and 3 of their Char columns.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 17);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					return;
			}
		}

		private static CursorDef[] def;
		/// <summary>
		/// Array positions match the numbers used in ExecutePrivate: 0 is the insert and 1 is the
		/// read loop.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}


		public pcreacorreovalrero__default()
			: base()
		{
		}

		/// <summary>
		/// def is static and built on the first call, so every later instance reuses the same
		/// definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The P003V2 parameters follow the INSERT column list, the same order execute(0)
				// passes values in. P003V3 reads WITH (NOLOCK), without waiting on locks held by
				// other transactions.
				def = new CursorDef[] {
				new CursorDef("P003V2", "INSERT INTO [CorreoValreRo]([tbCountry], [CorreoVIN], [CorreoDe], [CorreoEnvio], [CorreoRecibido], [CorreoAsunto], [CorreoCuerpo], [CorreoAdjuntos], [CorreoArchivo], [CorreoArchivo64], [CorreoCargaFecha], [CorreoCargaHora], [CorreoFolioActa], [CorreoEstado]) VALUES(@tbCountry, @CorreoVIN, @CorreoDe, @CorreoEnvio, @CorreoRecibido, @CorreoAsunto, @CorreoCuerpo, @CorreoAdjuntos, @CorreoArchivo, @CorreoArchivo64, @CorreoCargaFecha, @CorreoCargaHora, @CorreoFolioActa, @CorreoEstado)", GxErrorMask.GX_NOMASK,
				new Object[] {
				new ParDef("@tbCountry", GXType.Char, 3, 0) ,
				new ParDef("@CorreoVIN", GXType.Char, 17, 0) ,
				new ParDef("@CorreoDe", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("@CorreoEnvio", GXType.DateTime, 8, 0){Nullable=true} ,
				new ParDef("@CorreoRecibido", GXType.DateTime, 8, 0){Nullable=true} ,
				new ParDef("@CorreoAsunto", GXType.Char, 100, 0){Nullable=true} ,
				new ParDef("@CorreoCuerpo", GXType.LongVarChar, 2097152, 0){Nullable=true} ,
				new ParDef("@CorreoAdjuntos", GXType.Int16, 4, 0){Nullable=true} ,
				new ParDef("@CorreoArchivo", GXType.Char, 200, 0){Nullable=true} ,
				new ParDef("@CorreoArchivo64", GXType.LongVarChar, 6291456, 0){Nullable=true} ,
				new ParDef("@CorreoCargaFecha", GXType.DateTime, 8, 0){Nullable=true} ,
				new ParDef("@CorreoCargaHora", GXType.Char, 8, 0){Nullable=true} ,
				new ParDef("@CorreoFolioActa", GXType.Int32, 9, 0){Nullable=true} ,
				new ParDef("@CorreoEstado", GXType.Char, 2, 0){Nullable=true}
				} ),
				new CursorDef("P003V3", "SELECT TOP 1 [CorreoFolioActa], [CorreoVIN], [tbCountry] FROM [CorreoValreRo] WITH (NOLOCK) WHERE ([tbCountry] = @AV15tbCountry and [CorreoVIN] = @AV8CorreoVIN) AND ([CorreoFolioActa] > 0) ORDER BY [tbCountry], [CorreoVIN] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
				new ParDef("@AV15tbCountry", GXType.Char, 3, 0) ,
				new ParDef("@AV8CorreoVIN", GXType.Char, 17, 0)
				}, 1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		/// <summary>
		/// Explicit interface implementation that passes the call to the inherited setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			this.setParameters(cursor, stmt, parms);
		}

	}

}
