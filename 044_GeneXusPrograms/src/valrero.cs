using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.Programs {
#if VALRERO_STATSREGISTER
	// Another copy of 023's statsregister__default (which is built): it binds the country as Int32,
	// which a country code such as "CL" cannot take.
	/// <summary>
	/// Cursor helper for usage statistics: index 0 increments an existing Stats row, 1 inserts a
	/// new Stats row, 2 appends a StatsLog entry. The order of getCursors must match these indexes.
	/// </summary>
	public class statsregister__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		public  ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
			new UpdateCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])
			};
		}
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance; the null check
		/// below fills it lazily.
		/// </summary>
		private static CursorDef[] def;
		private  void  cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003R2;
				 prmP003R2 = new Object[] {
				new ParDef("@AV10tbcountry",GXType.Int32,3,0) ,
				new ParDef("@AV8StatsCode",GXType.VarChar,20,0)
				};
				 Object[] prmP003R3;
				 prmP003R3 = new Object[] {
				new ParDef("@tbCountry",GXType.Int32,3,0) ,
				new ParDef("@StatsCode",GXType.VarChar,20,0) ,
				new ParDef("@StatsCount",GXType.Int64,10,0){Nullable=true}
				};
				 Object[] prmP003R4;
				 prmP003R4 = new Object[] {
				new ParDef("@tbCountry",GXType.Int32,3,0) ,
				new ParDef("@StatsCode",GXType.VarChar,20,0) ,
				new ParDef("@StatsTimestamp",GXType.DateTime,8,12) ,
				new ParDef("@StatsComentario",GXType.VarChar,200,0){Nullable=true}
				};
				// The UPDATE masks loop and lock errors, unlike the two INSERTs, so a locked or
				// missing row is reported through the status instead of raising.
				def= new CursorDef[] {
					new CursorDef("P003R2", "UPDATE [Stats] SET [StatsCount]=[StatsCount] + 1  WHERE [tbCountry] = @AV10tbcountry and [StatsCode] = @AV8StatsCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003R2)
					,new CursorDef("P003R3", "INSERT INTO [Stats]([tbCountry], [StatsCode], [StatsCount]) VALUES(@tbCountry, @StatsCode, @StatsCount)", GxErrorMask.GX_NOMASK,prmP003R3)
					,new CursorDef("P003R4", "INSERT INTO [StatsLog]([tbCountry], [StatsCode], [StatsTimestamp], [StatsComentario]) VALUES(@tbCountry, @StatsCode, @StatsTimestamp, @StatsComentario)", GxErrorMask.GX_NOMASK,prmP003R4)
				};
			}
		}
		/// <summary>
		/// Every cursor here writes and none reads, so there are no result columns to fetch.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
	}
#endif

	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[ServiceContract(Namespace = "GeneXus.Programs.valrero_services")]
	public class valrero_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/valrero/Insertar")]

		public SdtSDTErrores_RESTInterface gxep_insertar( SdtSDTValreRo_RESTInterface sdtValreRo )
		{
			SdtSDTErrores_RESTInterface sdtErrores = new SdtSDTErrores_RESTInterface() ;
			try
			{
				permissionPrefix = "";
				// An unauthenticated request, or headers that fail processing, returns null rather
				// than an error list.
				if ( ! IsAuthenticated() )
				{
					return null;
				}
				if (! ProcessHeaders("valrero") )
				{
					return null;
				}
				// The worker shares this request's context, so it uses the same data stores and
				// HTTP request.
				valrero worker = new valrero(context) ;
				((GeneXus.Application.GXBaseObject) (worker)).IsMain = RunAsMain ;
				SdtSDTValreRo gxsdtValreRo = (SdtSDTValreRo) sdtValreRo.sdt;
				SdtSDTErrores gxsdtErrores = (SdtSDTErrores) sdtErrores.sdt;
				worker.gxep_insertar( gxsdtValreRo ,
				                      out gxsdtErrores );
				((GeneXus.Application.GXBaseObject) (worker)).cleanup();
				SdtSDTErrores_RESTInterface gxsdtErrores_RESTInterface = new SdtSDTErrores_RESTInterface( gxsdtErrores ) ;
				return gxsdtErrores_RESTInterface ;
			}
			catch (Exception ex )
			{
				// After the exception is reported, control reaches the null return below.
				this.WebException(ex) ;
			}
			finally
			{
				Cleanup();
			}
			return null ;
		}
	}

	public class valrero : GXProcedure {
		protected GeneXus.Data.IGxDataStore dsFinanzas;
		protected GeneXus.Data.IGxDataStore dsSytaVia;
		protected GeneXus.Data.IGxDataStore dsDefault;
		public valrero( )
		{
			context = new GxContext( );
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			IsApiObject = true;
		}

		public valrero( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			IsApiObject = true;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			// Outside an HTTP request the REST method stays null.
			if ( context.HttpContext != null )
			{
				Gx_restmethod = context.HttpContext.Request.HttpMethod;
			}
		}

		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// Running this procedure directly does no work beyond closing cursors; the actual
			// processing goes through gxep_insertar.
			cleanup();
		}

		public void gxep_insertar( SdtSDTValreRo aP0_sdtValreRo ,
		                           out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV8sdtValreRo = aP0_sdtValreRo;
			// Initialization comes after storing the input, and it replaces the error list with an
			// empty one before apivalrero fills it.
			initialize();
			new apivalrero(context ).execute(  AV8sdtValreRo, out  AV5sdtErrores) ;
			aP1_sdtErrores=this.AV5sdtErrores;
		}

		public override void cleanup( )
		{
			CloseCursors();
		}

		public override void initialize( )
		{
			AV5sdtErrores = new SdtSDTErrores(context);
			pr_default = new DataStoreProvider(context, new valrero__default(),
				new Object[][] {
				}
			);
		}

		protected string Gx_restmethod;
		protected SdtSDTValreRo AV8sdtValreRo ;
		protected IDataStoreProvider pr_default ;
		protected SdtSDTErrores AV5sdtErrores ;
		protected SdtSDTErrores aP1_sdtErrores ;
	}

	/// <summary>
	/// Defines no cursors, so pr_default never runs a command for this procedure.
	/// </summary>
	public class valrero__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		private static CursorDef[] def;
		private  void  cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {};
			}
		}
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
	}

}
