/*
 * Holds the SQL statements that read and write user rows in ERPUsuario and user-to-brand rows in
 * ERPUsuarioMarcas, plus lookups in ERPCountry, CargaCarAdvisor, ERPUsuarioTipo and Marcas. It
 * also maps their result columns into caller buffers. cursorDefinitions builds a static table of
 * 23 statement definitions once. getCursors wraps each definition in a read cursor or a write
 * cursor at the same array position, and getResults uses that position to decide which columns to
 * copy from the current row. The SELECT column order, the parameter lists and the read lengths in
 * getResults depend on each other, so a change to one must be matched in the others.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs {
	
	/// <summary>
	/// Implements the data-store helper contract for this set of statements; this class adds no
	/// per-instance fields, and every instance shares the one static definition table in def.
	/// </summary>
	public class erpusuario__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Stays null until the first getCursors call fills it; it is only assigned inside the null
		/// check, so once built each index refers to the same statement for the life of the
		/// process.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Builds a new cursor array on each call, but every cursor wraps a definition taken from
		/// the shared static table.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must come before the indexing below, because def is null until this call fills it
			// and def[0] would otherwise throw a NullReferenceException.
			cursorDefinitions();
			// Size 23 matches the definition table, and position n holds statement T000F(n+2): for
			// example, position 10 is the INSERT T000F12 and position 22 is the country check
			// T000F24.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[23];
				cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			   	cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			   	cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			   	cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			   	cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			   	cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			   	cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			   	cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			   	cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			   	cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
			   	// Positions 10, 11 and 12 are the INSERT, UPDATE and DELETE on ERPUsuario, so they
			   	// get UpdateCursor and have no case in getResults.
			   	cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			   	cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
			   	cursors[12] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[12]);
			   	// Positions 13 and 14 wrap the TOP 1 probes of CargaCarAdvisor and ERPUsuarioTipo,
			   	// which report whether any row there matches a given country and user code.
			   	cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			   	cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			   	cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			   	cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			   	cursors[17] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[17]);
			   	// Positions 18 and 19 are the INSERT and DELETE on ERPUsuarioMarcas, which are
			   	// also write cursors with no getResults case.
			   	cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
			   	cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
			   	// Positions 20 to 22 list one user's brand codes, the Marcas rows with MarcaEstado
			   	// 0, and the country check.
			   	cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			   	cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
			   	cursors[22] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[22]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The null check is the only guard against a rebuild; the prmT000Fn arrays are locals
			// and exist only while the table is first built.
			if ( def == null )
			{
				// Sizes repeat the columns: tbCountry 3, UsrCod 30 (nullable), UsrFabFab 2.
				// getResults reads these columns with the same lengths, so a size change must be
				// made in both places.
				Object[] prmT000F2;
				prmT000F2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFabFab",GeneXus.Data.GXType.NVarChar,2,0)
				} ;
				Object[] prmT000F3;
				prmT000F3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFabFab",GeneXus.Data.GXType.NVarChar,2,0)
				} ;
				// Most ERPUsuario statements filter on country and user code, so they share this
				// two-parameter shape, listed in the order the placeholders first appear in the
				// SQL.
				Object[] prmT000F4;
				prmT000F4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F5;
				prmT000F5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F6;
				prmT000F6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0)
				} ;
				Object[] prmT000F7;
				prmT000F7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F8;
				prmT000F8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0)
				} ;
				Object[] prmT000F9;
				prmT000F9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				// Used by T000F10; @tbCountry is declared once here even though the query text
				// uses it twice, and T000F11 does the same.
				Object[] prmT000F10;
				prmT000F10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F11;
				prmT000F11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				// Parameters for the INSERT into ERPUsuario, in VALUES order with UsrCod first and
				// tbCountry last. UsrEMail is VarChar rather than NVarChar, matching its read
				// through getVarchar in getResults.
				Object[] prmT000F12;
				prmT000F12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrName",GeneXus.Data.GXType.NVarChar,80,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEMail",GeneXus.Data.GXType.VarChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEst",GeneXus.Data.GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrXPss",GeneXus.Data.GXType.NVarChar,80,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrxClave",GeneXus.Data.GXType.NVarChar,32,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrPerfil",GeneXus.Data.GXType.NVarChar,3,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFono",GeneXus.Data.GXType.NVarChar,20,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo",GeneXus.Data.GXType.NVarChar,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFechaUltAcceso",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFechaActAcceso",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0)
				} ;
				// Parameters for the UPDATE: the ten SET columns come first, then the two WHERE
				// key columns, tbCountry then UsrCod, so the key itself is never among the columns
				// changed.
				Object[] prmT000F13;
				prmT000F13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsrName",GeneXus.Data.GXType.NVarChar,80,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEMail",GeneXus.Data.GXType.VarChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEst",GeneXus.Data.GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrXPss",GeneXus.Data.GXType.NVarChar,80,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrxClave",GeneXus.Data.GXType.NVarChar,32,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrPerfil",GeneXus.Data.GXType.NVarChar,3,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFono",GeneXus.Data.GXType.NVarChar,20,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo",GeneXus.Data.GXType.NVarChar,10,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFechaUltAcceso",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFechaActAcceso",GeneXus.Data.GXType.Date,8,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F14;
				prmT000F14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F15;
				prmT000F15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				Object[] prmT000F16;
				prmT000F16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				// Empty because T000F17 reads every ERPUsuario key with no filter.
				Object[] prmT000F17;
				prmT000F17 = new Object[] {
				} ;
				Object[] prmT000F18;
				prmT000F18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFabFab",GeneXus.Data.GXType.NVarChar,2,0)
				} ;
				Object[] prmT000F19;
				prmT000F19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFabFab",GeneXus.Data.GXType.NVarChar,2,0)
				} ;
				Object[] prmT000F20;
				prmT000F20 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFabFab",GeneXus.Data.GXType.NVarChar,2,0)
				} ;
				Object[] prmT000F21;
				prmT000F21 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFabFab",GeneXus.Data.GXType.NVarChar,2,0)
				} ;
				Object[] prmT000F22;
				prmT000F22 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod",GeneXus.Data.GXType.NVarChar,30,0){Nullable=true}
				} ;
				// Empty because T000F23 filters Marcas on the literal MarcaEstado = 0 and takes no
				// input.
				Object[] prmT000F23;
				prmT000F23 = new Object[] {
				} ;
				Object[] prmT000F24;
				prmT000F24 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NVarChar,3,0)
				} ;
				// Array order sets each statement's cursor index. T000F2/T000F3 and T000F4/T000F5
				// run the same query with SQL Server's UPDLOCK hint, which holds update locks
				// until the transaction ends, or with NOLOCK, which reads without shared locks and
				// may see uncommitted data. T000F10 and T000F11 fetch the next and the previous
				// key: from (CL, bob), with rows (CL, ana) and (PE, al), T000F10 returns (PE, al)
				// and T000F11 returns (CL, ana).
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T000F2", "SELECT [tbCountry], [UsrCod], [UsrFabFab] FROM [ERPUsuarioMarcas] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [UsrFabFab] = @UsrFabFab ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F3", "SELECT [tbCountry], [UsrCod], [UsrFabFab] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [UsrFabFab] = @UsrFabFab ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F4", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [UsrUserCoreCodigo], [UsrFechaUltAcceso], [UsrFechaActAcceso], [tbCountry] FROM [ERPUsuario] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F5", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [UsrUserCoreCodigo], [UsrFechaUltAcceso], [UsrFechaActAcceso], [tbCountry] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F6,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F7", "SELECT TM1.[UsrCod], TM1.[UsrName], TM1.[UsrEMail], TM1.[UsrEst], TM1.[UsrXPss], TM1.[UsrxClave], TM1.[UsrPerfil], TM1.[UsrFono], TM1.[UsrUserCoreCodigo], TM1.[UsrFechaUltAcceso], TM1.[UsrFechaActAcceso], TM1.[tbCountry] FROM [ERPUsuario] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[UsrCod] = @UsrCod ORDER BY TM1.[tbCountry], TM1.[UsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000F7,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F8", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F8,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F9", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000F9,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F10", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [UsrCod] > @UsrCod) ORDER BY [tbCountry], [UsrCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000F10,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F11", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [UsrCod] < @UsrCod) ORDER BY [tbCountry] DESC, [UsrCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000F11,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F12", "INSERT INTO [ERPUsuario]([UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [UsrUserCoreCodigo], [UsrFechaUltAcceso], [UsrFechaActAcceso], [tbCountry]) VALUES(@UsrCod, @UsrName, @UsrEMail, @UsrEst, @UsrXPss, @UsrxClave, @UsrPerfil, @UsrFono, @UsrUserCoreCodigo, @UsrFechaUltAcceso, @UsrFechaActAcceso, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000F12)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F13", "UPDATE [ERPUsuario] SET [UsrName]=@UsrName, [UsrEMail]=@UsrEMail, [UsrEst]=@UsrEst, [UsrXPss]=@UsrXPss, [UsrxClave]=@UsrxClave, [UsrPerfil]=@UsrPerfil, [UsrFono]=@UsrFono, [UsrUserCoreCodigo]=@UsrUserCoreCodigo, [UsrFechaUltAcceso]=@UsrFechaUltAcceso, [UsrFechaActAcceso]=@UsrFechaActAcceso  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT000F13)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F14", "DELETE FROM [ERPUsuario]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT000F14)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F15", "SELECT TOP 1 [tbCountry], [CarFolio] FROM [CargaCarAdvisor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F15,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F16", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F16,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F17", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) ORDER BY [tbCountry], [UsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000F17,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F18", "SELECT [tbCountry], [UsrCod], [UsrFabFab] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [UsrCod] = @UsrCod and [UsrFabFab] = @UsrFabFab ORDER BY [tbCountry], [UsrCod], [UsrFabFab] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F18,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F19", "SELECT [tbCountry], [UsrCod], [UsrFabFab] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [UsrFabFab] = @UsrFabFab ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F19,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F20", "INSERT INTO [ERPUsuarioMarcas]([tbCountry], [UsrCod], [UsrFabFab]) VALUES(@tbCountry, @UsrCod, @UsrFabFab)", GxErrorMask.GX_NOMASK,prmT000F20)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F21", "DELETE FROM [ERPUsuarioMarcas]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [UsrFabFab] = @UsrFabFab", GxErrorMask.GX_NOMASK,prmT000F21)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F22", "SELECT [tbCountry], [UsrCod], [UsrFabFab] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [UsrCod] = @UsrCod ORDER BY [tbCountry], [UsrCod], [UsrFabFab] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F22,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F23", "SELECT [MarcaCodigo], [MarcaDescripcion], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE [MarcaEstado] = 0 ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F23,0, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000F24", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000F24,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor index into buf. Each slot is a one-element
		/// array that receives one value, so each slot must have the element type its case casts
		/// to, or the cast throws InvalidCastException. Column numbers passed to rslt start at 1.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			// Case numbers are the positions from getCursors, not the T000F numbers: case 13 reads
			// T000F15 and case 21 reads T000F23. An index with no case, including each write
			// cursor, leaves buf untouched because there is no default branch.
			switch ( cursor )
			{
				// Cases 0 and 1 are the locked and unlocked lookups of one ERPUsuarioMarcas key,
				// and they return exactly the key values the WHERE clause matched.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					return;
				// Full ERPUsuario row: each column k from 2 to 11 goes to buf[2k-3] and its null
				// flag to buf[2k-2]. UsrName (k=2) lands in buf[1] with its flag in buf[2], and
				// UsrFechaActAcceso (k=11) lands in buf[19] with its flag in buf[20]. UsrCod in
				// buf[0] and tbCountry in buf[21] get no flag.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 30) ;
					((string[]) buf[1])[0] = rslt.getString(2, 80) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4) ;
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 80) ;
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 32) ;
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 3) ;
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20) ;
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 10) ;
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10) ;
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11) ;
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 3) ;
					return;
				// Same 22-slot layout as case 2, filled from the NOLOCK read T000F5 of the same
				// row.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30) ;
					((string[]) buf[1])[0] = rslt.getString(2, 80) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4) ;
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 80) ;
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 32) ;
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 3) ;
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20) ;
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 10) ;
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10) ;
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11) ;
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 3) ;
					return;
				// Case 4 is the country check T000F6; a row here means the code exists in
				// ERPCountry.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					return;
				// Case 5 reads T000F7, the aliased TM1 query ordered by key, into the same slot
				// layout as cases 2 and 3.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 30) ;
					((string[]) buf[1])[0] = rslt.getString(2, 80) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4) ;
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 80) ;
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 32) ;
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 3) ;
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20) ;
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 10) ;
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(10) ;
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11) ;
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 3) ;
					return;
				// Case 6 reads T000F8, the same country check as case 4.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					return;
				// Case 7 is T000F9, an existence check on one ERPUsuario key.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					return;
				// Cases 8 and 9 read the result of T000F10 and T000F11, which is the neighbouring
				// key rather than the key that was bound.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					return;
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					return;
				// Case 13 is T000F15, which reads at most one CargaCarAdvisor row for the user,
				// with CarFolio read as a 64-bit integer.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				// Case 14 is T000F16, which reads at most one ERPUsuarioTipo row for the user,
				// with TipoAccCod read at length 3.
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((string[]) buf[2])[0] = rslt.getString(3, 3) ;
					return;
				// Case 15 is T000F17, the unfiltered key scan of ERPUsuario ordered by country,
				// then user code.
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					return;
				// Cases 16 and 17 read one ERPUsuarioMarcas key through T000F18 and T000F19, both
				// filtered on the full three-column key.
				case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					return;
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					return;
				// Case 20 is T000F22, which lists every brand code of one user ordered by
				// UsrFabFab; each call copies one row.
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					return;
				// Case 21 reads Marcas from T000F23. MarcaCodigo is read at length 2,
				// MarcaDescripcion at length 30 with its null flag in buf[2], and MarcaEstado as a
				// short with its flag in buf[4]. Only rows with MarcaEstado 0, sorted by
				// description, reach this case.
				case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 2) ;
					((string[]) buf[1])[0] = rslt.getString(2, 30) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Case 22 reads T000F24, the third copy of the ERPCountry existence check.
				case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					return;
			}
		}

	}

}
