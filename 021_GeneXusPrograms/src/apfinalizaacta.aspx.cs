/*
 * Two data-store helpers, one named "FINANZAS" and one "SYTAVIA", each report an empty cursor set,
 * so neither defines or reads any query. In both, getCursors first calls cursorDefinitions, which
 * fills a static definition array shared by every instance of that class.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public class apfinalizaacta__finanzas : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the empty definition array is built only on the first call and
			// then reused.
			if ( def == null )
			{
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// With no cursors defined there are no results to copy, so the body leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "FINANZAS";
		}

	}

	/// <summary>
	/// Same empty shape as the finance helper, bound to the SYTAVIA store.
	/// </summary>
	public class apfinalizaacta__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "SYTAVIA";
		}

	}

}
