/*
 * Fills in missing images on the attachment lines of one acta. It visits every ActaEntregaAnexos
 * row with the given Acta_TGT_FGNR. When a line has neither an image nor an image URI, it copies
 * the line's blob into the image and builds the URI from that blob with GXDbFile.GetUriFromFile.
 * Each visited line is then written back by acta and line number. initialize wires
 * pcopiaimagen__default into the provider and sets up the buffers its getResults fills, and
 * ExecutePrivate ends with cleanup. The key is handed back unchanged.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GxEncryptionCtrl;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Notifications.Ext;
using GeneXus.Notifications.Mail;
using GeneXus.Notifications.Messages;
using GeneXus.Notifications.Pushwoosh;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcopiaimagen : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context and loaded data stores; IsMain = true makes cleanup close
		/// the connections.
		/// </summary>
		public pcopiaimagen( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsReportStore = this.context.GetDataStore("ReportStore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);

		}

		/// <summary>
		/// Shares the caller's context; IsMain = false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pcopiaimagen( IGxContext context )
		{
			this.context = context;	
			dsFinanzas = context.GetDataStore("Finanzas");
			dsReportStore = context.GetDataStore("ReportStore");
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// initialize must come before ExecutePrivate, because it creates pr_default and the row
		/// buffers.
		/// </summary>
		public void execute( ref string aP0_Acta_TGT_FGNR )
		{
			this.AV9Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			initialize();
			ExecutePrivate();
			aP0_Acta_TGT_FGNR=this.AV9Acta_TGT_FGNR;
		}

		public String executeUdp( )
		{
			execute(ref aP0_Acta_TGT_FGNR);
			return AV9Acta_TGT_FGNR ;
		}

		public void executeSubmit( ref string aP0_Acta_TGT_FGNR )
		{
			this.AV9Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			SubmitImpl();
			aP0_Acta_TGT_FGNR=this.AV9Acta_TGT_FGNR;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P001Q2 */
			pr_default.execute(0, new Object[] {AV9Acta_TGT_FGNR});
			// The loop ends each pass with readNext, so every attachment line of the acta is
			// processed. A key with no lines reaches status 101 at once and nothing is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18Acta_TGT_FGNR = P001Q2_A18Acta_TGT_FGNR[0];
				A40000ActaAnexoImagen_GXI = P001Q2_A40000ActaAnexoImagen_GXI[0];
				n40000ActaAnexoImagen_GXI = P001Q2_n40000ActaAnexoImagen_GXI[0];
				A19ActaAnexoLinea = P001Q2_A19ActaAnexoLinea[0];
				A706ActaAnexoImagen = P001Q2_A706ActaAnexoImagen[0];
				n706ActaAnexoImagen = P001Q2_n706ActaAnexoImagen[0];
				A409ActaAnexoBlob = P001Q2_A409ActaAnexoBlob[0];
				n409ActaAnexoBlob = P001Q2_n409ActaAnexoBlob[0];
				// A line is filled only when both values are empty after trailing blanks are
				// trimmed. For example, an image of "   " and a URI of "" both trim to "" and
				// qualify. A line with either value set keeps what it has.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) && String.IsNullOrEmpty(StringUtil.RTrim( A40000ActaAnexoImagen_GXI)) )
				{
					A706ActaAnexoImagen = A409ActaAnexoBlob;
					n706ActaAnexoImagen = false;
					// Both null flags are cleared so the update writes the copied image and the
					// derived URI as values rather than null.
					A40000ActaAnexoImagen_GXI = GXDbFile.GetUriFromFile( "", "", A409ActaAnexoBlob);
					n40000ActaAnexoImagen_GXI = false;
				}
				/* Using cursor P001Q3 */
				pr_default.execute(1, new Object[] {n706ActaAnexoImagen, A706ActaAnexoImagen, n40000ActaAnexoImagen_GXI, A40000ActaAnexoImagen_GXI, A18Acta_TGT_FGNR, A19ActaAnexoLinea});
				pr_default.close(1);
				// Marks ActaEntregaAnexos as changed in the smart cache after each line's update.
				pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
				pr_default.readNext(0);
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

		public override void initialize( )
		{
			P001Q2_A18Acta_TGT_FGNR = new string[] {""} ;
			P001Q2_A40000ActaAnexoImagen_GXI = new string[] {""} ;
			P001Q2_n40000ActaAnexoImagen_GXI = new bool[] {false} ;
			P001Q2_A19ActaAnexoLinea = new short[1] ;
			P001Q2_A706ActaAnexoImagen = new string[] {""} ;
			P001Q2_n706ActaAnexoImagen = new bool[] {false} ;
			P001Q2_A409ActaAnexoBlob = new string[] {""} ;
			P001Q2_n409ActaAnexoBlob = new bool[] {false} ;
			A18Acta_TGT_FGNR = "";
			A40000ActaAnexoImagen_GXI = "";
			A706ActaAnexoImagen = "";
			A409ActaAnexoBlob = "";
			// Slot 0 holds the SELECT buffers in the order getResults writes them (buf[0] to
			// buf[7]); slot 1 is empty because the UPDATE returns no rows.
			pr_default = new DataStoreProvider(context, new pcopiaimagen__default(),
				new Object[][] {
					new Object[] {
					P001Q2_A18Acta_TGT_FGNR, P001Q2_A40000ActaAnexoImagen_GXI, P001Q2_n40000ActaAnexoImagen_GXI, P001Q2_A19ActaAnexoLinea, P001Q2_A706ActaAnexoImagen, P001Q2_n706ActaAnexoImagen, P001Q2_A409ActaAnexoBlob, P001Q2_n409ActaAnexoBlob
					}
					, new Object[] {
					}
				}
			);
		}

		private short A19ActaAnexoLinea ;
		private string AV9Acta_TGT_FGNR ;
		private string A18Acta_TGT_FGNR ;
		private bool n40000ActaAnexoImagen_GXI ;
		private bool n706ActaAnexoImagen ;
		private bool n409ActaAnexoBlob ;
		private string A40000ActaAnexoImagen_GXI ;
		private string A706ActaAnexoImagen ;
		private string A409ActaAnexoBlob ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsReportStore ;
		private IGxDataStore dsDefault ;
		private string aP0_Acta_TGT_FGNR ;
		private IDataStoreProvider pr_default ;
		private string[] P001Q2_A18Acta_TGT_FGNR ;
		private string[] P001Q2_A40000ActaAnexoImagen_GXI ;
		private bool[] P001Q2_n40000ActaAnexoImagen_GXI ;
		private short[] P001Q2_A19ActaAnexoLinea ;
		private string[] P001Q2_A706ActaAnexoImagen ;
		private bool[] P001Q2_n706ActaAnexoImagen ;
		private string[] P001Q2_A409ActaAnexoBlob ;
		private bool[] P001Q2_n409ActaAnexoBlob ;
	}

	public class pcopiaimagen__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static: built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001Q2;
				 prmP001Q2 = new Object[] {
				 new ParDef("@AV9Acta_TGT_FGNR",GXType.Char,17,0)
				};
				 Object[] prmP001Q3;
				 // Both image parameters are nullable, which is why ExecutePrivate passes a null
				 // flag ahead of each of them; the last two parameters identify the line.
				 prmP001Q3 = new Object[] {
				 new ParDef("@ActaAnexoImagen",GXType.Blob,1024,0){Nullable=true,InDB=false} ,
				 new ParDef("@ActaAnexoImagen_GXI",GXType.VarChar,2048,0){Nullable=true,AddAtt=true,ImgIdx=0,Tbl="ActaEntregaAnexos",Fld="ActaAnexoImagen"} ,
				 new ParDef("@Acta_TGT_FGNR",GXType.Char,17,0) ,
				 new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
				};
				// Index 0 selects every line of one acta under UPDLOCK; index 1 updates a single
				// line matched on both Acta_TGT_FGNR and ActaAnexoLinea.
				def= new CursorDef[] {
					new CursorDef("P001Q2", "SELECT [Acta_TGT_FGNR], [ActaAnexoImagen_GXI], [ActaAnexoLinea], [ActaAnexoImagen], [ActaAnexoBlob] FROM [ActaEntregaAnexos] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV9Acta_TGT_FGNR ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP001Q2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001Q3", "UPDATE [ActaEntregaAnexos] SET [ActaAnexoImagen]=@ActaAnexoImagen, [ActaAnexoImagen_GXI]=@ActaAnexoImagen_GXI  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Q3)
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// The URI comes from column 2, and its varchar text is also passed when reading
				// the image file in column 4. The blob in column 5 goes through getBLOBFile, so
				// A409ActaAnexoBlob holds a string that the code treats as a file, not raw bytes.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 17);
					((string[]) buf[1])[0] = rslt.getMultimediaUri(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((string[]) buf[4])[0] = rslt.getMultimediaFile(4, rslt.getVarchar(2));
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getBLOBFile(5, "tmp", "");
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					break;
			}
		}

	}

}
