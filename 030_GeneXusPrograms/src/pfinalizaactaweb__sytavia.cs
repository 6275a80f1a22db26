/*
 * Mirrors the FINANZAS helper for the SYTAVIA store: getCursors fills the static definition table
 * once and returns an empty cursor array, getResults matches no cursor number, and setParameters
 * defers to the base class.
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
	/// <summary>
	/// Data store helper for the SYTAVIA database; it defines no cursors, so cursor members
	/// have nothing to act on.
	/// </summary>
	public class pfinalizaactaweb__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{};
		}

		private void cursorDefinitions( )
		{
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
		// With no case labels, every cursor number leaves rslt unread and buf untouched.
		switch ( cursor )
		{
	  }
	}

	public override String getDataStoreName( )
	{
		// This name, not FINANZAS, is what getDataStoreName reports for this helper.
		return "SYTAVIA";
	}

 void IDataStoreHelper.setParameters( int cursor ,
                                     IFieldSetter stmt ,
                                     Object[] buf )
 {
 	base.setParameters(cursor, stmt, buf);
 }

}

}
