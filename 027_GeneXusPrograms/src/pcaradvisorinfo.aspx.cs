/*
 * Declares two data-store helpers, one for the FINANZAS store and one for the SYTAVIA store, and
 * neither defines any cursor. Each getCursors call sets up its class's static definition array on
 * first use and returns an empty cursor array. So getResults has nothing to dispatch, and
 * setParameters only passes its arguments on to the base helper.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using System.Net.Mail;
using GeneXus.Encryption ;
namespace GeneXus.Programs
{
	public class pcaradvisorinfo__finanzas : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of this class; it stays null until the first getCursors call,
		/// then holds an empty array.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions()
		{
			// The null check builds the array only on the first call, and later calls reuse it.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public  void getResults( int cursor ,
                                 GeneXus.Data.NTier.IFieldGetter rslt ,
                                 Object[] buf )
		{
			// With no case labels, any cursor number does nothing and buf is left untouched.
			switch ( cursor )
			{
			}
		}

		public  override String getDataStoreName( )
		{
			return "FINANZAS";
		}

		public pcaradvisorinfo__finanzas( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int z ,
		                                                        GeneXus.Data.NTier.IFieldSetter aa ,
		                                                        Object[] ab )
		{
			// The explicit interface implementation forwards its arguments unchanged to the base
			// class.
			base.setParameters( z, aa, ab);
		}
	}

	/// <summary>
	/// Same empty shape as the FINANZAS helper, but bound to the SYTAVIA store.
	/// </summary>
	public class pcaradvisorinfo__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// This static array is separate from the FINANZAS helper's but is set up the same way.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public  void getResults( int cursor ,
                                 GeneXus.Data.NTier.IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Empty switch, so no cursor number reads anything into buf.
			switch ( cursor )
			{
			}
		}

		public  override String getDataStoreName( )
		{
			return "SYTAVIA";
		}

		public pcaradvisorinfo__sytavia( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int z ,
		                                                        GeneXus.Data.NTier.IFieldSetter aa ,
		                                                        Object[] ab )
		{
			base.setParameters( z, aa, ab);
		}
	}

}
