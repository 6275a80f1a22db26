/*
 * Holds the SQL Server statements behind the pguardar routine and publishes that routine as a JSON
 * POST service. pguardar__default builds its cursor definitions once and shares them across
 * instances. The statements are a locking read of one ActaEntregaAccesorios row, an update and an
 * insert for such a row, an update of the ActaEntrega row, and a read of an ERPParametros row.
 * getCursors wraps these in a fixed index order, and getResults copies fetched columns into caller
 * buffers by that same index. pguardar_services checks headers, runs pguardar on the unwrapped
 * structure, then rewraps the possibly changed structure for the reply.
 */
using System;
using System.IO;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pguardar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance and thread reuses the one array once cursorDefinitions has
		/// filled it.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// The array position is the cursor number the caller and getResults use: 0 and 4 are
			// reads, 1 to 3 are writes; reordering entries would misroute results.
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])};
		}

		private void cursorDefinitions()
		{
			// Definitions are built only on the first call; later calls keep the existing array.
			if ( def == null )
			{
				Object[] prmP001C2;
				// Key of one accessory row: the 17-character parent key and the accessory code,
				// bound to the WHERE of P001C2.
				prmP001C2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV10Acta_TGT_FGNR",GXType.NChar,17,0) ,
				new GeneXus.Data.ADO.ParDef("@AV23Item__Acccodigo",GXType.Int16,4,0)
				};
				Object[] prmP001C3;
				// Order follows the placeholders of P001C3: the three nullable SET values first,
				// then the two key columns of the WHERE.
				prmP001C3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@Acta_Acc_Nombre",GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Acc_Orden",GXType.Int16,4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AccTicket",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0) ,
				new GeneXus.Data.ADO.ParDef("@AccCodigo",GXType.Int16,4,0)
				};
				Object[] prmP001C4;
				// Order follows the column list of the INSERT in P001C4, keys first; only the
				// three non-key values accept null.
				prmP001C4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0) ,
				new GeneXus.Data.ADO.ParDef("@AccCodigo",GXType.Int16,4,0) ,
				new GeneXus.Data.ADO.ParDef("@Acta_Acc_Nombre",GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Acc_Orden",GXType.Int16,4,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AccTicket",GXType.Int16,1,0){Nullable=true}
				};
				Object[] prmP001C5;
				// Twenty-five nullable SET values in the order of the UPDATE in P001C5, followed
				// by the single non-nullable key used in its WHERE.
				prmP001C5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@Acta_KM",GXType.Decimal,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Estado",GXType.NChar,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_PlacaPatente",GXType.NChar,15,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Combustible",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Usuario",GXType.NChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_AceptaNotificaciones",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_AceptaLegal",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoNombre",GXType.NChar,60,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoCorreo",GXType.NVarChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoCelular",GXType.NChar,15,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Vendedor",GXType.Int32,5,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Telefono",GXType.NChar,15,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Correo",GXType.NVarChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Celular",GXType.NChar,15,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Ciudad",GXType.NChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaNombre",GXType.NChar,60,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,7,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaId",GXType.NChar,5,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Direccion",GXType.NChar,85,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Apellidos",GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Nombres",GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_IdCliente",GXType.NChar,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Hora",GXType.NChar,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AV10Acta_TGT_FGNR",GXType.NChar,17,0)
				};
				Object[] prmP001C6;
				// Single three-character country code for the parameter lookup in P001C6.
				prmP001C6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV34tbCountry",GXType.NChar,3,0)
				};
				// P001C2 reads with UPDLOCK so the matched accessory row stays locked for the
				// later update or insert on the same key. P001C6 reads with NOLOCK and TOP 1,
				// fixing ParCodigo to 1, so at most one row is returned per country.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P001C2", "SELECT [AccCodigo], [Acta_TGT_FGNR], [Acta_Acc_Nombre], [Acta_Acc_Orden], [AccTicket] FROM [ActaEntregaAccesorios] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV10Acta_TGT_FGNR and [AccCodigo] = @AV23Item__Acccodigo ORDER BY [Acta_TGT_FGNR], [AccCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001C2,1, GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P001C3", "UPDATE [ActaEntregaAccesorios] SET [Acta_Acc_Nombre]=@Acta_Acc_Nombre, [Acta_Acc_Orden]=@Acta_Acc_Orden, [AccTicket]=@AccTicket  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [AccCodigo] = @AccCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001C3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P001C4", "INSERT INTO [ActaEntregaAccesorios]([Acta_TGT_FGNR], [AccCodigo], [Acta_Acc_Nombre], [Acta_Acc_Orden], [AccTicket]) VALUES(@Acta_TGT_FGNR, @AccCodigo, @Acta_Acc_Nombre, @Acta_Acc_Orden, @AccTicket)", GxErrorMask.GX_NOMASK,prmP001C4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P001C5", "UPDATE [ActaEntrega] SET [Acta_KM]=@Acta_KM, [Acta_Estado]=@Acta_Estado, [Acta_PlacaPatente]=@Acta_PlacaPatente, [Acta_Combustible]=@Acta_Combustible, [Acta_Usuario]=@Acta_Usuario, [Acta_AceptaNotificaciones]=@Acta_AceptaNotificaciones, [Acta_AceptaLegal]=@Acta_AceptaLegal, [Acta_ContactoNombre]=@Acta_ContactoNombre, [Acta_ContactoCorreo]=@Acta_ContactoCorreo, [Acta_ContactoCelular]=@Acta_ContactoCelular, [Acta_RC13_Vendedor]=@Acta_RC13_Vendedor, [Acta_RC13_Telefono]=@Acta_RC13_Telefono, [Acta_RC13_Correo]=@Acta_RC13_Correo, [Acta_RC13_Celular]=@Acta_RC13_Celular, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_RC13_ComunaCarlos]=@Acta_RC13_ComunaCarlos, [Acta_RC13_ComunaId]=@Acta_RC13_ComunaId, [Acta_RC13_Direccion]=@Acta_RC13_Direccion, [Acta_RC13_Apellidos]=@Acta_RC13_Apellidos, [Acta_RC13_Nombres]=@Acta_RC13_Nombres, [Acta_RC13_IdCliente]=@Acta_RC13_IdCliente, [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento, [Acta_Hora]=@Acta_Hora, [Acta_Fecha]=@Acta_Fecha  WHERE [Acta_TGT_FGNR] = @AV10Acta_TGT_FGNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001C5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P001C6", "SELECT TOP 1 [ParCodigo], [tbCountry], [ParRutaPDFGraba] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV34tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP001C6,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Writes each column into element 0 of a one-element array inside buf, by 1-based column
		/// ordinal. Every nullable column is followed by a wasNull flag in the next slot. Cursors 1
		/// to 3 return no rows, so no case handles them and the call does nothing.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// For P001C2, buf[0] and buf[1] get the key columns, which have no null flag.
				// Name, order and ticket fill buf[2], buf[4] and buf[6], with their null flags in
				// buf[3], buf[5] and buf[7].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 17) ;
					((string[]) buf[2])[0] = rslt.getString(3, 40) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4) ;
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5) ;
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
				// For P001C6, the three-character country lands in buf[1] and the path column is
				// read at 150 characters into buf[2]. The flag in buf[3] tells whether that path
				// was null.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 3) ;
					((string[]) buf[2])[0] = rslt.getString(3, 150) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
namespace GeneXus.Programs
{
	/// <summary>
	/// ConcurrencyMode Multiple lets several requests run on one service instance at once, so
	/// per-call state lives in locals such as worker.
	/// </summary>
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.pguardar_services")]
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class pguardar_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name="pGuardar")]
		[System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate= "/")]
		public void execute( ref GeneXus.Programs.SdtSDTActaDeEntrega_RESTInterface SDTActaDeEntrega ,
							ref string error )
		{
			try
			{
				// When header processing fails the worker is not run and the method returns,
				// though Cleanup in finally still runs.
				if ( ! ProcessHeaders("pguardar") )
				{
					return  ;
				}
				pguardar worker = new pguardar(context) ;
				worker.IsMain = RunAsMain ;
				// The REST wrapper is unwrapped to the plain structure that pguardar.execute
				// expects by reference.
				GeneXus.Programs.SdtSDTActaDeEntrega sdt = SDTActaDeEntrega.sdt ;
				worker.execute(ref sdt,
							ref error );
				// Worker cleanup happens before rewrapping; the structure is then rewrapped from
				// sdt, which holds any changes the worker made.
				worker.cleanup( );
				SDTActaDeEntrega = new GeneXus.Programs.SdtSDTActaDeEntrega_RESTInterface(sdt);
			}
			catch ( Exception e )
			{
				// Any exception, from the worker or from wrapping, is handed to WebException
				// instead of escaping the service call.
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

		/// <summary>
		/// Raw request body posted to /gxobject is passed to UploadImpl, with the same exception
		/// handling and cleanup as execute.
		/// </summary>
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Bare , ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/gxobject")]
		public void Upload(Stream stream)
		{
			try
			{
				UploadImpl(stream);
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

	}

}
