/*
 * Deletes one CargaCarAdvisorDetalle row, identified by country, folio and VIN, but only when its
 * CarDet_Estado is 2, and writes an audit entry for the deletion through pauditoria. A caller
 * passes the key and user code to execute, executeUdp or executeSubmit. initialize builds a data
 * store provider whose cursors come from peliminarcar__default: cursor 0 is a locked select and
 * cursor 1 a delete. ExecutePrivate reads the matching row, deletes it, marks the table as updated
 * in the smart cache and records the audit. cleanup then closes the cursors and, if this instance
 * made its own context, its connections.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Config;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class peliminarcar : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds a fresh context, and IsMain set to
		/// true makes cleanup close that context's connections.
		/// </summary>
		public peliminarcar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain set to false leaves its connections open for the
		/// caller to keep using.
		/// </summary>
		public peliminarcar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							 ref long aP1_CarFolio ,
							 ref string aP2_CarDet_vin ,
							 ref string aP3_usrCod )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV9CarFolio = aP1_CarFolio;
			this.AV8CarDet_vin = aP2_CarDet_vin;
			this.AV11usrCod = aP3_usrCod;
			// Must run before ExecutePrivate, because pr_default and the row buffers are only
			// created in initialize.
			initialize();
			ExecutePrivate();
			aP0_tbCountry=this.AV10tbCountry;
			aP1_CarFolio=this.AV9CarFolio;
			aP2_CarDet_vin=this.AV8CarDet_vin;
			aP3_usrCod=this.AV11usrCod;
		}

		/// <summary>
		/// Returns the user code as it stands after execute, in place of a fourth ref parameter.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref long aP1_CarFolio ,
								  ref string aP2_CarDet_vin )
		{
			execute(ref aP0_tbCountry, ref aP1_CarFolio, ref aP2_CarDet_vin, ref aP3_usrCod);
			return AV11usrCod ;
		}

		public void executeSubmit( ref string aP0_tbCountry ,
								   ref long aP1_CarFolio ,
								   ref string aP2_CarDet_vin ,
								   ref string aP3_usrCod )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV9CarFolio = aP1_CarFolio;
			this.AV8CarDet_vin = aP2_CarDet_vin;
			this.AV11usrCod = aP3_usrCod;
			// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly.
			SubmitImpl();
			aP0_tbCountry=this.AV10tbCountry;
			aP1_CarFolio=this.AV9CarFolio;
			aP2_CarDet_vin=this.AV8CarDet_vin;
			aP3_usrCod=this.AV11usrCod;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P003F2 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV9CarFolio, AV8CarDet_vin});
			// Status 101 means no more rows. The break at the end of the body limits the loop to
			// one pass, so at most one row is deleted per call.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A865CarDet_Estado = P003F2_A865CarDet_Estado[0];
				n865CarDet_Estado = P003F2_n865CarDet_Estado[0];
				A801CarDet_vin = P003F2_A801CarDet_vin[0];
				A839CarFolio = P003F2_A839CarFolio[0];
				A5tbCountry = P003F2_A5tbCountry[0];
				/* Using cursor P003F3 */
				pr_default.execute(1, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
				pr_default.close(1);
				// Marks the table as changed so that cached reads of CargaCarAdvisorDetalle are
				// refreshed.
				pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle") ;
				// Builds the audit message from folio and VIN; for example, folio 1234 with VIN
				// "ABC " gives "1234-ABC".
				Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(AV9CarFolio), 10, 0))+"-"+StringUtil.Trim( AV8CarDet_vin);
				// The literals go into temporaries because pauditoria takes every argument by ref.
				GXt_char1 = "CARAdvisor";
				GXt_char2 = "CARAdvisor";
				GXt_char3 = "CarDet_vin";
				GXt_char4 = "";
				GXt_char5 = "DLT";
				GXt_char6 = "Elimino VIN";
				GXt_char7 = StringUtil.Trim( AV11usrCod);
				GXt_char8 = "pEliminarCAR";
				new GeneXus.Programs.pauditoria(context ).execute( ref  AV10tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  A801CarDet_vin, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  Gx_msg, ref  GXt_char8) ;
				break;
			}
			// Closes the select cursor whether or not a row matched.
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
			// One-element arrays act as fetch buffers that getResults overwrites for each row read
			// by cursor 0.
			P003F2_A865CarDet_Estado = new short[1] ;
			P003F2_n865CarDet_Estado = new bool[] {false} ;
			P003F2_A801CarDet_vin = new string[] {""} ;
			P003F2_A839CarFolio = new long[1] ;
			P003F2_A5tbCountry = new string[] {""} ;
			A801CarDet_vin = "";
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
			// The buffer sets are listed in cursor order; the delete cursor returns nothing, so
			// its set is empty.
			pr_default = new DataStoreProvider(context, new peliminarcar__default(),
				new Object[][] {
					new Object[] {
					P003F2_A865CarDet_Estado, P003F2_n865CarDet_Estado, P003F2_A801CarDet_vin, P003F2_A839CarFolio, P003F2_A5tbCountry
					}
					, new Object[] {
					}
				}
			);
		}

		private short A865CarDet_Estado ;
		private long AV9CarFolio ;
		private long A839CarFolio ;
		private string AV10tbCountry ;
		private string AV11usrCod ;
		private string A5tbCountry ;
		private string Gx_msg ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private bool n865CarDet_Estado ;
		private string AV8CarDet_vin ;
		private string A801CarDet_vin ;
		private IGxDataStore dsFinanzas;
		private IGxDataStore dsSytaVia;
		private IGxDataStore dsDefault;
		private string aP0_tbCountry ;
		private long aP1_CarFolio ;
		private string aP2_CarDet_vin ;
		private string aP3_usrCod ;
		private IDataStoreProvider pr_default ;
		private short[] P003F2_A865CarDet_Estado ;
		private bool[] P003F2_n865CarDet_Estado ;
		private string[] P003F2_A801CarDet_vin ;
		private long[] P003F2_A839CarFolio ;
		private string[] P003F2_A5tbCountry ;
	}

	public class peliminarcar__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor positions must match the indexes used in ExecutePrivate: 0 for the select, 1
			// for the delete.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so all instances share these definitions, which are built on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				 Object[] prmP003F2;
				 prmP003F2 = new Object[] {
				 new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@AV9CarFolio",GXType.Int64,10,0) ,
				 new ParDef("@AV8CarDet_vin",GXType.NVarChar,100,0)
				 } ;
				 Object[] prmP003F3;
				 prmP003F3 = new Object[] {
				 new ParDef("@tbCountry",GXType.NChar,3,0) ,
				 new ParDef("@CarFolio",GXType.Int64,10,0) ,
				 new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				 } ;
				 // The select filters on CarDet_Estado = 2, so rows in any other state are neither
				 // deleted nor audited; UPDLOCK locks the row read for update.
				 def= new CursorDef[] {
					 new CursorDef("P003F2", "SELECT [CarDet_Estado], [CarDet_vin], [CarFolio], [tbCountry] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbCountry and [CarFolio] = @AV9CarFolio and [CarDet_vin] = @AV8CarDet_vin) AND ([CarDet_Estado] = 2) ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003F3", "DELETE FROM [CargaCarAdvisorDetalle]  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP003F3)
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in select order; wasNull(1) records whether CarDet_Estado was
				// null, and getString(4, 3) reads the three-character country code.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((string[]) buf[4])[0] = rslt.getString(4, 3);
					break;
			}
		}

	}

}
