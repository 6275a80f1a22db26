/*
 * Acts as the data store helper for the FINANZAS store: it builds an empty, shared cursor
 * definition table on first use, hands out no cursors, reads no results and passes parameter
 * binding on to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web.Services;
namespace GeneXus.Programs
{
	public class pfinalizaactaweb__finanzas : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{};
		}

		private void cursorDefinitions( )
		{
			// The table is static, so the first call on any instance fills it for all later calls
			// and instances.
			if ( def == null )
			{
				def = new CursorDef[] {
			   };
		}
	}

	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
	  }
	}

	public override String getDataStoreName( )
	{
		return "FINANZAS";
	}

 void IDataStoreHelper.setParameters( int cursor ,
                                     IFieldSetter stmt ,
                                     Object[] buf )
 {
 	base.setParameters(cursor, stmt, buf);
 }

}

}
