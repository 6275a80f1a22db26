/*
 * Defines the data-access helper behind the seller records in VendedoresVendedor, keyed by
 * tbCountry, CODIGOAGENTE, AgenteLocalId and VendedorCodigo, and the parent tables AGENTE and
 * AGENTELocales. It holds 19 SQL cursor definitions in one static array and maps fetched rows into
 * caller buffers. getCursors first fills that array through cursorDefinitions, then wraps each
 * definition in a read or write cursor at the same position. getResults later copies the current
 * row of the cursor at a given position into typed buffers. The position is the contract between
 * the three: def[i], the cursor built from it and case i of getResults must agree on columns,
 * order and types.
 */
using System;
using System.Web.Services;
using System.Web;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// The cursor name in each definition is two more than its position, so def[0] is T000Q2 and
	/// def[15] is T000Q17; this offset helps match a switch case in getResults to its SQL.
	/// </summary>
	public class vendedores__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share one set of definitions; it stays null until the first
		/// cursorDefinitions call and is not rebuilt afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds a new cursor array on each call, but every cursor wraps the shared definition at
		/// the same index. Positions 10 to 12 (INSERT, UPDATE, DELETE) become UpdateCursor because
		/// they return no rows; all other positions become ForEachCursor.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run before indexing def: on the first call def is still null, and def[0] would
			// throw a NullReferenceException.
			cursorDefinitions();
			// The order of this list fixes the cursor numbers that getResults switches on, so
			// inserting or reordering an entry shifts every later case.
			return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[6])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[8])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[9])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[10])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[11])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[12])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[13])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[14])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[15])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[16])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[17])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[18])
		};
		}

		/// <summary>
		/// Creates every parameter list and then the definition array in one pass, guarded so the
		/// work is done only while def is null.
		/// </summary>
		private void cursorDefinitions()
		{
			// Later calls skip the whole block and reuse the existing definitions.
			if ( def == null )
			{
				 // Each ParDef gives a parameter's name, GeneXus type, length and decimals; the
				 // lengths (3 for tbCountry, 6 for CODIGOAGENTE, 5 for AgenteLocalId and
				 // VendedorCodigo) match the sizes getResults uses when it reads the same columns.
				 // This list is for T000Q2, the only query here that reads a seller with UPDLOCK,
				 // so the row stays locked against other writers while it is being changed; T000Q3
				 // reads the same row with NOLOCK.
				 Object[] prmT000Q2;
				 prmT000Q2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 Object[] prmT000Q3;
				 prmT000Q3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 // T000Q4 looks up RZAGENTE for one agent by country and agent code. T000Q7,
				 // T000Q15 and T000Q19 hold the same SQL, as T000Q5, T000Q8, T000Q16 and T000Q20
				 // do for AgenteDirDest, each with its own cursor position.
				 Object[] prmT000Q4;
				 prmT000Q4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
				};
				 Object[] prmT000Q5;
				 prmT000Q5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				 // T000Q6 fetches one seller joined to its agent and local, so the two
				 // descriptions come back with the record. The inner joins drop the seller if
				 // either parent row is missing.
				 Object[] prmT000Q6;
				 prmT000Q6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 Object[] prmT000Q7;
				 prmT000Q7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
				};
				 Object[] prmT000Q8;
				 prmT000Q8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				 // T000Q9 returns only the four key columns of one seller, which is enough to test
				 // whether that key already exists.
				 Object[] prmT000Q9;
				 prmT000Q9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 // T000Q10 finds the next key in four-column order. SQL AND binds tighter than OR,
				 // so the WHERE accepts a greater country, or the same country with a greater
				 // agent, and so on down to VendedorCodigo. With key ('X', 10, 'L1', 5), a row
				 // ('X', 10, 'L1', 6) or ('X', 11, 'A', 1) qualifies, and TOP 1 with ascending
				 // ORDER BY returns the nearest one; from the last key no row is returned.
				 Object[] prmT000Q10;
				 prmT000Q10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 // T000Q11 mirrors T000Q10 with every comparison reversed and a descending ORDER
				 // BY, so TOP 1 yields the previous key, or no row from the first key.
				 Object[] prmT000Q11;
				 prmT000Q11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 // Parameter order follows the INSERT column list, so VendedorCodigo comes first.
				 // Only VendedorNombre (up to 40 characters) and VendoedorEstado are marked
				 // Nullable and can be written as NULL.
				 Object[] prmT000Q12;
				 prmT000Q12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorNombre",GXType.NVarChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@VendoedorEstado",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				 // For the UPDATE the two SET values come first and the four key columns last, in
				 // the order the WHERE clause names them. The key itself is never changed by this
				 // statement.
				 Object[] prmT000Q13;
				 prmT000Q13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@VendedorNombre",GXType.NVarChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@VendoedorEstado",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 // T000Q14 deletes by the same full four-column key, so it removes at most the one
				 // row that key identifies.
				 Object[] prmT000Q14;
				 prmT000Q14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new GeneXus.Data.ADO.ParDef("@VendedorCodigo",GXType.Int32,5,0)
				};
				 Object[] prmT000Q15;
				 prmT000Q15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
				};
				 Object[] prmT000Q16;
				 prmT000Q16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				 // Empty because T000Q17 has no WHERE clause: it scans every seller key in
				 // ascending key order.
				 Object[] prmT000Q17;
				 prmT000Q17 = new Object[] {
				};
				 // T000Q18 takes the agent code before the country, unlike the other lists. It
				 // returns only locals whose own state and whose agent's state are both 0, ordered
				 // by AgenteLocalId.
				 Object[] prmT000Q18;
				 prmT000Q18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV7CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AV8tbCountry",GXType.NVarChar,3,0)
				};
				 Object[] prmT000Q19;
				 prmT000Q19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
				};
				 Object[] prmT000Q20;
				 prmT000Q20 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				new GeneXus.Data.ADO.ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				// Each read definition carries its SQL, its parameter list and a FAST hint (FAST 1
				// for single-row lookups, FAST 100 for the join and the full scan). The three
				// write definitions use a shorter constructor that takes only the SQL, error mask
				// and parameters.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T000Q2", "SELECT [VendedorCodigo], [VendedorNombre], [VendoedorEstado], [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [VendedoresVendedor] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [VendedorCodigo] = @VendedorCodigo ",true, GxErrorMask.GX_NONE, false, this,prmT000Q2 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q3", "SELECT [VendedorCodigo], [VendedorNombre], [VendoedorEstado], [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [VendedorCodigo] = @VendedorCodigo ",true, GxErrorMask.GX_NONE, false, this,prmT000Q3 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q4", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NONE, false, this,prmT000Q4 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q5", "SELECT [AgenteDirDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NONE, false, this,prmT000Q5 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q6", "SELECT TM1.[VendedorCodigo], T2.[RZAGENTE], T3.[AgenteDirDest], TM1.[VendedorNombre], TM1.[VendoedorEstado], TM1.[tbCountry], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId] FROM (([VendedoresVendedor] TM1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[CODIGOAGENTE] = TM1.[CODIGOAGENTE]) INNER JOIN [AGENTELocales] T3 WITH (NOLOCK) ON T3.[tbCountry] = TM1.[tbCountry] AND T3.[CODIGOAGENTE] = TM1.[CODIGOAGENTE] AND T3.[AgenteLocalId] = TM1.[AgenteLocalId]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE and TM1.[AgenteLocalId] = @AgenteLocalId and TM1.[VendedorCodigo] = @VendedorCodigo ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId], TM1.[VendedorCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NONE, false, this,prmT000Q6 , 100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q7", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NONE, false, this,prmT000Q7 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q8", "SELECT [AgenteDirDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NONE, false, this,prmT000Q8 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q9", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [VendedorCodigo] = @VendedorCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NONE, false, this,prmT000Q9 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q10", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] > @CODIGOAGENTE or [CODIGOAGENTE] = @CODIGOAGENTE and [tbCountry] = @tbCountry and [AgenteLocalId] > @AgenteLocalId or [AgenteLocalId] = @AgenteLocalId and [CODIGOAGENTE] = @CODIGOAGENTE and [tbCountry] = @tbCountry and [VendedorCodigo] > @VendedorCodigo) ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NONE, false, this,prmT000Q10 , 1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q11", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] < @CODIGOAGENTE or [CODIGOAGENTE] = @CODIGOAGENTE and [tbCountry] = @tbCountry and [AgenteLocalId] < @AgenteLocalId or [AgenteLocalId] = @AgenteLocalId and [CODIGOAGENTE] = @CODIGOAGENTE and [tbCountry] = @tbCountry and [VendedorCodigo] < @VendedorCodigo) ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC, [AgenteLocalId] DESC, [VendedorCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NONE, false, this,prmT000Q11 , 1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q12", "INSERT INTO [VendedoresVendedor]([VendedorCodigo], [VendedorNombre], [VendoedorEstado], [tbCountry], [CODIGOAGENTE], [AgenteLocalId]) VALUES(@VendedorCodigo, @VendedorNombre, @VendoedorEstado, @tbCountry, @CODIGOAGENTE, @AgenteLocalId)", GxErrorMask.GX_NONE,prmT000Q12)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q13", "UPDATE [VendedoresVendedor] SET [VendedorNombre]=@VendedorNombre, [VendoedorEstado]=@VendoedorEstado  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [VendedorCodigo] = @VendedorCodigo", GxErrorMask.GX_NONE,prmT000Q13)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q14", "DELETE FROM [VendedoresVendedor]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId AND [VendedorCodigo] = @VendedorCodigo", GxErrorMask.GX_NONE,prmT000Q14)
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q15", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NONE, false, this,prmT000Q15 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q16", "SELECT [AgenteDirDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NONE, false, this,prmT000Q16 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q17", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo] FROM [VendedoresVendedor] WITH (NOLOCK) ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NONE, false, this,prmT000Q17 , 100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q18", "SELECT T1.[tbCountry], T1.[CODIGOAGENTE], T1.[AgenteLocalId], T2.[AgenteEstado], T1.[AgenteLocalEstado] FROM ([AGENTELocales] T1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) WHERE (T1.[CODIGOAGENTE] = @AV7CODIGOAGENTE) AND (T1.[tbCountry] = @AV8tbCountry) AND (T2.[AgenteEstado] = 0) AND (T1.[AgenteLocalEstado] = 0) ORDER BY T1.[AgenteLocalId] ",true, GxErrorMask.GX_NONE, false, this,prmT000Q18 , 0,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q19", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NONE, false, this,prmT000Q19 , 1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000Q20", "SELECT [AgenteDirDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NONE, false, this,prmT000Q20 , 1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf, where each entry is a
		/// one-element typed array that the caller reads after the call. Columns are read by
		/// 1-based position, and right after each nullable column a bool slot stores rslt.wasNull
		/// for it. Positions 10 to 12 have no case because writes return no rows. An unlisted
		/// number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Cases 0 and 1 (T000Q2 and T000Q3) share one layout of eight slots: code,
					// name, name-null flag, state, state-null flag, country, agent code, local id.
					// The read lengths 40, 3 and 5 match the parameter sizes for those columns.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 3);
						((int[]) buf[6])[0] = rslt.getInt(5);
						((String[]) buf[7])[0] = rslt.getString(6, 5);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 3);
						((int[]) buf[6])[0] = rslt.getInt(5);
						((String[]) buf[7])[0] = rslt.getString(6, 5);
						return;
					// Cases 2 and 3 read the single description column of T000Q4 or T000Q5, up to
					// 80 characters, plus its null flag; cases 5, 6, 13, 14, 17 and 18 use the
					// same two-slot layout for their copies of these lookups.
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					// Case 4 maps the eight joined columns of T000Q6 into twelve slots, because
					// RZAGENTE, AgenteDirDest, VendedorNombre and VendoedorEstado each take a
					// value slot and a null-flag slot. For example, column 3 (AgenteDirDest) goes
					// to buf[3] and its flag to buf[4].
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 80);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getString(3, 80);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 40);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((short[]) buf[7])[0] = rslt.getShort(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getString(6, 3);
						((int[]) buf[10])[0] = rslt.getInt(7);
						((String[]) buf[11])[0] = rslt.getString(8, 5);
						return;
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 6 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					// Cases 7, 8, 9 and 15 (T000Q9, T000Q10, T000Q11, T000Q17) return only the
					// key, so they fill four slots in key order: country, agent code, local id,
					// seller code.
					case 7 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 8 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 9 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 15 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					// Case 16 (T000Q18) reads the local's key plus AgenteEstado and
					// AgenteLocalEstado as shorts with null flags. The query filters both states
					// to 0, so every row it returns holds 0 in those two value slots.
					case 16 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						return;
					case 17 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 18 :
						((String[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
			}
		}

	}

}
