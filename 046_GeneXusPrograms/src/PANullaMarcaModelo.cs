/*
 * Sets the GtiaEstado status of one MarcasPaisModelos row, found by brand code, country and model,
 * and writes an audit entry with the old and new values first. execute copies its arguments into
 * fields, then initialize builds the data provider and ExecutePrivate does the work.
 * ExecutePrivate reads the row under an update lock, calls pauditoria, runs the UPDATE cursor and
 * stops after the first row. panulamarcamodelo__default holds both SQL statements and fills the
 * P002D2 buffer arrays that initialize hands to the provider. cleanup closes cursors, and closes
 * connections only when the instance made its own context.
 */
using System;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure panulamarcamodelo
	/// </summary>
	public class panulamarcamodelo : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup later closes the connections this
		/// instance opened.
		/// </summary>
		public panulamarcamodelo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false );
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public panulamarcamodelo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Arguments go into fields before initialize and ExecutePrivate run and are copied back
		/// afterwards; ExecutePrivate assigns none of them, so callers get back what they passed.
		/// </summary>
		public void execute( ref String aP0_tbCountry ,
                           ref String aP1_MarcaCodigo ,
                           ref String aP2_GtiaModelo ,
                           ref short aP3_GtiaEstado ,
                           ref String aP4_usrCod )
		{
         this.AV11tbCountry = aP0_tbCountry;
         this.AV10MarcaCodigo = aP1_MarcaCodigo;
         this.AV9GtiaModelo = aP2_GtiaModelo;
         this.AV8GtiaEstado = aP3_GtiaEstado;
         this.AV12usrCod = aP4_usrCod;
			initialize();
			ExecutePrivate();
         aP0_tbCountry=this.AV11tbCountry;
         aP1_MarcaCodigo=this.AV10MarcaCodigo;
         aP2_GtiaModelo=this.AV9GtiaModelo;
         aP3_GtiaEstado=this.AV8GtiaEstado;
         aP4_usrCod=this.AV12usrCod;
		}

      public String executeUdp( ref String aP0_tbCountry ,
                                ref String aP1_MarcaCodigo ,
                                ref String aP2_GtiaModelo ,
                                ref short aP3_GtiaEstado )
      {
         // The user code comes from the aP4_usrCod field rather than from an argument, and the
         // returned value is AV12usrCod as execute leaves it.
         execute(ref aP0_tbCountry, ref aP1_MarcaCodigo, ref aP2_GtiaModelo, ref aP3_GtiaEstado, ref aP4_usrCod);
         return AV12usrCod ;
      }

		public void executeSubmit( ref String aP0_tbCountry ,
                                 ref String aP1_MarcaCodigo ,
                                 ref String aP2_GtiaModelo ,
                                 ref short aP3_GtiaEstado ,
                                 ref String aP4_usrCod )
		{
			this.AV11tbCountry = aP0_tbCountry;
			this.AV10MarcaCodigo = aP1_MarcaCodigo;
			this.AV9GtiaModelo = aP2_GtiaModelo;
			this.AV8GtiaEstado = aP3_GtiaEstado;
			this.AV12usrCod = aP4_usrCod;
			// Unlike execute, this path does not call initialize itself; the copy-back runs as
			// soon as SubmitImpl returns.
			SubmitImpl();
         aP0_tbCountry=this.AV11tbCountry;
         aP1_MarcaCodigo=this.AV10MarcaCodigo;
         aP2_GtiaModelo=this.AV9GtiaModelo;
         aP3_GtiaEstado=this.AV8GtiaEstado;
         aP4_usrCod=this.AV12usrCod;
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor P002D2 */
			pr_default.execute(0, new Object[] {AV10MarcaCodigo, AV11tbCountry, AV9GtiaModelo});
			// Status 101 means the SELECT found no more rows; with the break below the body runs
			// at most once, so a missing row gives no audit entry and no update.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A679GtiaModelo = P002D2_A679GtiaModelo[0];
				A21MarcaCodigo = P002D2_A21MarcaCodigo[0];
				A5tbCountry = P002D2_A5tbCountry[0];
				A800GtiaEstado = P002D2_A800GtiaEstado[0];
				n800GtiaEstado = P002D2_n800GtiaEstado[0];
				// Audit key built from trimmed codes, e.g. brand "A " and model "X1      " give
				// "A-X1".
				Gx_msg = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
				GXt_char1 = "Marcas";
				GXt_char2 = "MarcasPaisModelos";
				GXt_char3 = "GtiaEstado";
				// Old state from the row and new state from the argument, each formatted to width
				// 1 with no decimals, e.g. 3 becomes "3".
				GXt_char4 = StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0);
				GXt_char5 = StringUtil.Str( (decimal)(AV8GtiaEstado), 1, 0);
				GXt_char6 = "UPD";
				GXt_char7 = "Estado";
				GXt_char8 = StringUtil.Trim( AV12usrCod);
				GXt_char9 = "Marcas";
				// Auditing happens before the UPDATE, so the entry is written even if the update
				// that follows fails.
				new pauditoria(context ).execute( ref  AV11tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  Gx_msg, ref  GXt_char9) ;
				A800GtiaEstado = AV8GtiaEstado;
				// Clearing the null flag makes the UPDATE write the new value instead of NULL.
				n800GtiaEstado = false;
				/* Using cursor P002D3 */
				pr_default.execute(1, new Object[] {n800GtiaEstado, A800GtiaEstado, A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
				pr_default.close(1);
				// Marks the table as changed so cached query results for MarcasPaisModelos are not
				// reused.
				pr_default.SmartCacheProvider.SetUpdated("MarcasPaisModelos") ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* End For each line */
			}
			// Closing the SELECT cursor comes before cleanup, which closes all cursors and exits.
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

		public override void initialize( )
		{
			// One-element arrays act as result buffers; getResults writes the current row into
			// index 0 of each.
			P002D2_A679GtiaModelo = new String[] {""} ;
			P002D2_A21MarcaCodigo = new String[] {""} ;
			P002D2_A5tbCountry = new String[] {""} ;
			P002D2_A800GtiaEstado = new short[1] ;
			P002D2_n800GtiaEstado = new bool[] {false} ;
			A679GtiaModelo = "";
			A21MarcaCodigo = "";
			A5tbCountry = "";
			Gx_msg = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			// The second inner array is empty because the UPDATE cursor returns no columns; the
			// order of the arrays matches the cursor indexes 0 and 1.
			pr_default = new DataStoreProvider(context, new panulamarcamodelo__default(),
				new Object[][] {
					new Object[] {
					P002D2_A679GtiaModelo, P002D2_A21MarcaCodigo, P002D2_A5tbCountry, P002D2_A800GtiaEstado, P002D2_n800GtiaEstado
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV8GtiaEstado ;
		private short A800GtiaEstado ;
		private String AV11tbCountry ;
		private String AV10MarcaCodigo ;
		private String AV9GtiaModelo ;
		private String AV12usrCod ;
		private String A679GtiaModelo ;
		private String A21MarcaCodigo ;
		private String A5tbCountry ;
		private String Gx_msg ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private String GXt_char9 ;
		private bool n800GtiaEstado ;
		private GeneXus.Data.IGxDataStore dsFinanzas ;
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P002D2_A679GtiaModelo ;
		private String[] P002D2_A21MarcaCodigo ;
		private String[] P002D2_A5tbCountry ;
		private short[] P002D2_A800GtiaEstado ;
		private bool[] P002D2_n800GtiaEstado ;
		private String aP0_tbCountry ;
		private String aP1_MarcaCodigo ;
		private String aP2_GtiaModelo ;
		private short aP3_GtiaEstado ;
		private String aP4_usrCod ;
	}

	public class panulamarcamodelo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// Lazy build; once def is set, later calls reuse it.
			if ( def == null )
			{
				 Object[] prmP002D2;
				 prmP002D2 = new Object[] {
				new ParDef("@AV10MarcaCodigo",GXType.NChar,2,0) ,
				new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV9GtiaModelo",GXType.NChar,8,0)
				} ;
				 Object[] prmP002D3;
				 prmP002D3 = new Object[] {
				new ParDef("@GtiaEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0) ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@GtiaModelo",GXType.NChar,8,0)
				} ;
				// UPDLOCK holds the selected row from the read until the update, so no other
				// writer changes it in between; parameters are fixed-length: brand 2, country 3,
				// model 8 characters.
				def= new CursorDef[] {
					new CursorDef("P002D2", "SELECT [GtiaModelo], [MarcaCodigo], [tbCountry], [GtiaEstado] FROM [MarcasPaisModelos] WITH (UPDLOCK) WHERE [MarcaCodigo] = @AV10MarcaCodigo and [tbCountry] = @AV11tbCountry and [GtiaModelo] = @AV9GtiaModelo ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002D2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002D3", "UPDATE [MarcasPaisModelos] SET [GtiaEstado]=@GtiaEstado  WHERE [MarcaCodigo] = @MarcaCodigo AND [tbCountry] = @tbCountry AND [GtiaModelo] = @GtiaModelo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002D3)
			};
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order follows the SELECT list; the wasNull flag for GtiaEstado becomes
               // n800GtiaEstado in ExecutePrivate.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 8);
                  ((String[]) buf[1])[0] = rslt.getString(2, 2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // No custom binding: parameters bind by the ParDef lists declared in cursorDefinitions.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
