/*
 * Provides the SQL Server statements for a coupon stored in the Cupones table and for its
 * accessory-discount lines stored in CuponesAccesorios. It also supplies lookups into
 * AccesoriosCupon, AccesoriosCuponMarcas, ERPCountry, Marcas and MarcasPaisModelos.
 * cursorDefinitions fills a static array of 35 statement definitions once. getCursors then wraps
 * each definition, at the same index, as a read cursor or a write cursor and returns that array.
 * When a read cursor fetches a row, getResults and its overflow method getresults30 pick the
 * column layout by that same index and copy the columns into typed one-element arrays in buf. The
 * index ties the cursor array, the def array and the switch cases together, so any inserted or
 * reordered statement must be changed in all three.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements the data-store helper contract by exposing the statement table and the row
	/// reader. A coupon is keyed by tbCountry plus Cupones_ID. An accessory line is keyed by those
	/// two columns plus AccCupCodigo and AccCupMarcaCodigo, as the WHERE clauses of the single-row
	/// statements show.
	/// </summary>
	public class cupones__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so it is shared by all instances. It stays null until the first getCursors call
      /// builds it, and later calls reuse the same definitions. Entry i must line up with cursor i
      /// and with case i in getResults.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds a new cursor array on every call but reuses the cached definitions. SELECT
      /// statements become ForEachCursor objects and INSERT, UPDATE and DELETE statements become
      /// UpdateCursor objects. The write cursors are at 14–16 for Cupones and at 24–26 for
      /// CuponesAccesorios.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run first, because the lines below index def directly and would throw a
         // NullReferenceException on an unbuilt array.
         cursorDefinitions();
         // 35 matches the number of entries in def. The two sizes must change together, or an
         // index falls outside one of the arrays.
         Cursor[] cursors = new Cursor[35];
         // Index 0 holds T001B2, the UPDLOCK read of one accessory line. Index 1 holds the same
         // query with NOLOCK.
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         cursors[8] = new ForEachCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         // Indices 14, 15 and 16 are the insert, update and delete of a Cupones row (T001B19,
         // T001B20, T001B21). They are write cursors, so no row is ever read from them.
         cursors[14] = new UpdateCursor(def[14]);
         cursors[15] = new UpdateCursor(def[15]);
         cursors[16] = new UpdateCursor(def[16]);
         cursors[17] = new ForEachCursor(def[17]);
         cursors[18] = new ForEachCursor(def[18]);
         cursors[19] = new ForEachCursor(def[19]);
         cursors[20] = new ForEachCursor(def[20]);
         cursors[21] = new ForEachCursor(def[21]);
         cursors[22] = new ForEachCursor(def[22]);
         cursors[23] = new ForEachCursor(def[23]);
         // Indices 24, 25 and 26 are the insert, update and delete of a CuponesAccesorios line
         // (T001B30, T001B31, T001B32).
         cursors[24] = new UpdateCursor(def[24]);
         cursors[25] = new UpdateCursor(def[25]);
         cursors[26] = new UpdateCursor(def[26]);
         // From index 27 to 34 every entry is a read again: accessory-name lookups, brand-link
         // checks, the line keys of one coupon, brand lists and a country check.
         cursors[27] = new ForEachCursor(def[27]);
         cursors[28] = new ForEachCursor(def[28]);
         cursors[29] = new ForEachCursor(def[29]);
         cursors[30] = new ForEachCursor(def[30]);
         cursors[31] = new ForEachCursor(def[31]);
         cursors[32] = new ForEachCursor(def[32]);
         cursors[33] = new ForEachCursor(def[33]);
         cursors[34] = new ForEachCursor(def[34]);
         return cursors;
      }

      /// <summary>
      /// Builds the parameter lists and the statement table only while def is null, so later calls
      /// do nothing. Each prm array lists its ParDef entries in the order its placeholders appear
      /// in the matching SQL text. The Char sizes repeat in every list that uses the column: 3 for
      /// tbCountry, 13 for Cupones_ID, 14 for AccCupCodigo and 1 for AccCupMarcaCodigo.
      /// </summary>
      private void cursorDefinitions( )
      {
         // def receives the array literal in one assignment, made after all the parameter lists
         // exist, so a non-null def always holds all 35 entries.
         if ( def == null )
         {
            // Full key of an accessory line for T001B2: country, coupon, accessory code and
            // accessory brand code. Only Cupones_ID is marked Nullable.
            Object[] prmT001B2;
            prmT001B2 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // The same four key columns, for T001B3. That query repeats T001B2 but reads with
            // NOLOCK instead of UPDLOCK.
            Object[] prmT001B3;
            prmT001B3 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Country and accessory code for T001B4, which returns the accessory's AccCupNombre
            // from AccesoriosCupon.
            Object[] prmT001B4;
            prmT001B4 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0)
            };
            // Full key of an accessory-brand link. T001B5 returns a row only when that link exists
            // in AccesoriosCuponMarcas.
            Object[] prmT001B5;
            prmT001B5 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Coupon key for T001B7, which counts the accessory lines of one coupon. When the
            // coupon has no lines, the grouped subquery has no matching group, so the query
            // returns no row at all rather than a row of zeros.
            Object[] prmT001B7;
            prmT001B7 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B8, the UPDLOCK read of a full Cupones row.
            Object[] prmT001B8;
            prmT001B8 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B9, the NOLOCK read of the same Cupones columns.
            Object[] prmT001B9;
            prmT001B9 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Country code alone, for the ERPCountry existence check T001B10.
            Object[] prmT001B10;
            prmT001B10 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Coupon key for T001B12, which reads the Cupones row together with its accessory
            // count. Its LEFT JOIN keeps a coupon that has no lines, and COALESCE turns the
            // missing count into 0.
            Object[] prmT001B12;
            prmT001B12 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Country code for T001B13, another ERPCountry existence check.
            Object[] prmT001B13;
            prmT001B13 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Coupon key for T001B15, which runs the same accessory count as T001B7.
            Object[] prmT001B15;
            prmT001B15 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B16. That query returns only the two key columns, so a fetched
            // row just confirms the coupon exists.
            Object[] prmT001B16;
            prmT001B16 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B17, which finds the next coupon in (tbCountry, Cupones_ID)
            // order. AND binds tighter than OR, so the test reads: country greater, or same
            // country and greater id. With keys ('AAA','1'), ('AAA','3'), ('BBB','1') and input
            // ('AAA','3'), it returns ('BBB','1'). Given the last key, it returns no row.
            Object[] prmT001B17;
            prmT001B17 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B18, the mirror query: it takes smaller keys, sorts them
            // descending and keeps the top one. With the keys above, input ('AAA','3') returns
            // ('AAA','1'), and input ('AAA','1') returns no row.
            Object[] prmT001B18;
            prmT001B18 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Insert parameters follow T001B19's column list, so Cupones_ID comes first and
            // tbCountry last. All five data columns are nullable; tbCountry is not.
            Object[] prmT001B19;
            prmT001B19 = new Object[] {
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@Cupones_Descripcion",GXType.Char,100,0){Nullable=true} ,
            new ParDef("@Cupones_Estado",GXType.Char,2,0){Nullable=true} ,
            new ParDef("@Cupones_FechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Cupones_FechaHasta",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Cupones_MarcaCodigo",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // T001B20 lists its SET values before its WHERE clause, so this list holds the five
            // data columns first, then tbCountry, then Cupones_ID.
            Object[] prmT001B20;
            prmT001B20 = new Object[] {
            new ParDef("@Cupones_Descripcion",GXType.Char,100,0){Nullable=true} ,
            new ParDef("@Cupones_Estado",GXType.Char,2,0){Nullable=true} ,
            new ParDef("@Cupones_FechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Cupones_FechaHasta",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Cupones_MarcaCodigo",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for the Cupones delete T001B21.
            Object[] prmT001B21;
            prmT001B21 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B23, a third copy of the accessory-count query.
            Object[] prmT001B23;
            prmT001B23 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Coupon key for T001B24, which returns at most one MarcasPaisModelos row with a
            // matching Cupones_ID. A fetched row shows that the coupon is referenced there.
            Object[] prmT001B24;
            prmT001B24 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // Empty because T001B25 reads every Cupones key without a filter.
            Object[] prmT001B25;
            prmT001B25 = new Object[] {
            };
            // Full line key for T001B26, which joins the line to AccesoriosCupon to get
            // AccCupNombre. Because it is an INNER JOIN, a line whose accessory code has no
            // AccesoriosCupon row is not returned.
            Object[] prmT001B26;
            prmT001B26 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Accessory-code lookup for T001B27, the same query as T001B4.
            Object[] prmT001B27;
            prmT001B27 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0)
            };
            // Brand-link check for T001B28, the same query as T001B5.
            Object[] prmT001B28;
            prmT001B28 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Full line key for T001B29, which returns only the key columns and so checks whether
            // one accessory line exists.
            Object[] prmT001B29;
            prmT001B29 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Insert parameters for T001B30, in its column order. AccCupDescuento and
            // AccCupDetEstado are nullable Int16 values with declared lengths 3 and 1.
            Object[] prmT001B30;
            prmT001B30 = new Object[] {
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupDescuento",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@AccCupDetEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Update parameters for T001B31: the two data columns first, then the four key columns
            // in the WHERE clause's order.
            Object[] prmT001B31;
            prmT001B31 = new Object[] {
            new ParDef("@AccCupDescuento",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@AccCupDetEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Full line key for the CuponesAccesorios delete T001B32.
            Object[] prmT001B32;
            prmT001B32 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true} ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Country and accessory code for T001B33, another AccCupNombre lookup.
            Object[] prmT001B33;
            prmT001B33 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0)
            };
            // Coupon key for T001B34, which lists the keys of all accessory lines of one coupon in
            // key order.
            Object[] prmT001B34;
            prmT001B34 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_ID",GXType.Char,13,0){Nullable=true}
            };
            // T001B35 and T001B36 both read the Marcas table and take no parameters.
            Object[] prmT001B35;
            prmT001B35 = new Object[] {
            };
            Object[] prmT001B36;
            prmT001B36 = new Object[] {
            };
            // Binds the coupon's brand code under the name @Cupones_MarcaCodigo. T001B37 compares
            // it with AccesoriosCuponMarcas.AccCupMarcaCodigo to list the accessories linked to
            // that brand in one country.
            Object[] prmT001B37;
            prmT001B37 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@Cupones_MarcaCodigo",GXType.Char,1,0){Nullable=true}
            };
            // Country code for T001B38, an ERPCountry existence check.
            Object[] prmT001B38;
            prmT001B38 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // T001B39 and T001B40 repeat the accessory-name lookup and the brand-link check, each
            // with its own parameter list.
            Object[] prmT001B39;
            prmT001B39 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0)
            };
            Object[] prmT001B40;
            prmT001B40 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@AccCupCodigo",GXType.Char,14,0) ,
            new ParDef("@AccCupMarcaCodigo",GXType.Char,1,0)
            };
            // Positions in this array are the cursor indices, not the T001B numbers; for example,
            // T001B12 is at index 8 and T001B40 at index 34. UPDLOCK on T001B2 and T001B8 makes
            // SQL Server hold update locks on the rows read until the transaction ends. The NOLOCK
            // reads take no shared locks and can see uncommitted changes.
            def= new CursorDef[] {
                new CursorDef("T001B2", "SELECT [Cupones_ID], [AccCupDescuento], [AccCupDetEstado], [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo] FROM [CuponesAccesorios] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B3", "SELECT [Cupones_ID], [AccCupDescuento], [AccCupDetEstado], [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo] FROM [CuponesAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B4", "SELECT [AccCupNombre] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B5", "SELECT [tbCountry] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B7", "SELECT COALESCE( T1.[Cupones_Cantidad], 0) AS Cupones_Cantidad, COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT COUNT(*) AS Cupones_Cantidad, [tbCountry], [Cupones_ID], COUNT(*) AS GXC1 FROM [CuponesAccesorios] GROUP BY [tbCountry], [Cupones_ID] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[Cupones_ID] = @Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B8", "SELECT [Cupones_ID], [Cupones_Descripcion], [Cupones_Estado], [Cupones_FechaDesde], [Cupones_FechaHasta], [Cupones_MarcaCodigo], [tbCountry] FROM [Cupones] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B9", "SELECT [Cupones_ID], [Cupones_Descripcion], [Cupones_Estado], [Cupones_FechaDesde], [Cupones_FechaHasta], [Cupones_MarcaCodigo], [tbCountry] FROM [Cupones] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B10", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B12", "SELECT TM1.[Cupones_ID], TM1.[Cupones_Descripcion], TM1.[Cupones_Estado], TM1.[Cupones_FechaDesde], TM1.[Cupones_FechaHasta], TM1.[Cupones_MarcaCodigo], TM1.[tbCountry], COALESCE( T2.[Cupones_Cantidad], 0) AS Cupones_Cantidad, COALESCE( T2.[GXC1], 0) AS GXC1 FROM ([Cupones] TM1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS Cupones_Cantidad, [tbCountry], [Cupones_ID], COUNT(*) AS GXC1 FROM [CuponesAccesorios] WITH (NOLOCK) GROUP BY [tbCountry], [Cupones_ID] ) T2 ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[Cupones_ID] = TM1.[Cupones_ID]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[Cupones_ID] = @Cupones_ID ORDER BY TM1.[tbCountry], TM1.[Cupones_ID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B12,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B13", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B15", "SELECT COALESCE( T1.[Cupones_Cantidad], 0) AS Cupones_Cantidad, COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT COUNT(*) AS Cupones_Cantidad, [tbCountry], [Cupones_ID], COUNT(*) AS GXC1 FROM [CuponesAccesorios] GROUP BY [tbCountry], [Cupones_ID] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[Cupones_ID] = @Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B16", "SELECT [tbCountry], [Cupones_ID] FROM [Cupones] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B17", "SELECT TOP 1 [tbCountry], [Cupones_ID] FROM [Cupones] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [Cupones_ID] > @Cupones_ID) ORDER BY [tbCountry], [Cupones_ID]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B17,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001B18", "SELECT TOP 1 [tbCountry], [Cupones_ID] FROM [Cupones] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [Cupones_ID] < @Cupones_ID) ORDER BY [tbCountry] DESC, [Cupones_ID] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B18,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001B19", "INSERT INTO [Cupones]([Cupones_ID], [Cupones_Descripcion], [Cupones_Estado], [Cupones_FechaDesde], [Cupones_FechaHasta], [Cupones_MarcaCodigo], [tbCountry]) VALUES(@Cupones_ID, @Cupones_Descripcion, @Cupones_Estado, @Cupones_FechaDesde, @Cupones_FechaHasta, @Cupones_MarcaCodigo, @tbCountry)", GxErrorMask.GX_NOMASK, prmT001B19)
               ,new CursorDef("T001B20", "UPDATE [Cupones] SET [Cupones_Descripcion]=@Cupones_Descripcion, [Cupones_Estado]=@Cupones_Estado, [Cupones_FechaDesde]=@Cupones_FechaDesde, [Cupones_FechaHasta]=@Cupones_FechaHasta, [Cupones_MarcaCodigo]=@Cupones_MarcaCodigo  WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID", GxErrorMask.GX_NOMASK, prmT001B20)
               ,new CursorDef("T001B21", "DELETE FROM [Cupones]  WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID", GxErrorMask.GX_NOMASK, prmT001B21)
               ,new CursorDef("T001B23", "SELECT COALESCE( T1.[Cupones_Cantidad], 0) AS Cupones_Cantidad, COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT COUNT(*) AS Cupones_Cantidad, [tbCountry], [Cupones_ID], COUNT(*) AS GXC1 FROM [CuponesAccesorios] GROUP BY [tbCountry], [Cupones_ID] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[Cupones_ID] = @Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B23,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B24", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B24,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001B25", "SELECT [tbCountry], [Cupones_ID] FROM [Cupones] WITH (NOLOCK) ORDER BY [tbCountry], [Cupones_ID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B25,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B26", "SELECT T1.[Cupones_ID], T2.[AccCupNombre], T1.[AccCupDescuento], T1.[AccCupDetEstado], T1.[tbCountry], T1.[AccCupCodigo], T1.[AccCupMarcaCodigo] FROM ([CuponesAccesorios] T1 WITH (NOLOCK) INNER JOIN [AccesoriosCupon] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[AccCupCodigo] = T1.[AccCupCodigo]) WHERE T1.[tbCountry] = @tbCountry and T1.[Cupones_ID] = @Cupones_ID and T1.[AccCupCodigo] = @AccCupCodigo and T1.[AccCupMarcaCodigo] = @AccCupMarcaCodigo ORDER BY T1.[tbCountry], T1.[Cupones_ID], T1.[AccCupCodigo], T1.[AccCupMarcaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B26,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B27", "SELECT [AccCupNombre] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B27,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B28", "SELECT [tbCountry] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B28,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B29", "SELECT [tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo] FROM [CuponesAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B29,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B30", "INSERT INTO [CuponesAccesorios]([Cupones_ID], [AccCupDescuento], [AccCupDetEstado], [tbCountry], [AccCupCodigo], [AccCupMarcaCodigo]) VALUES(@Cupones_ID, @AccCupDescuento, @AccCupDetEstado, @tbCountry, @AccCupCodigo, @AccCupMarcaCodigo)", GxErrorMask.GX_NOMASK, prmT001B30)
               ,new CursorDef("T001B31", "UPDATE [CuponesAccesorios] SET [AccCupDescuento]=@AccCupDescuento, [AccCupDetEstado]=@AccCupDetEstado  WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo", GxErrorMask.GX_NOMASK, prmT001B31)
               ,new CursorDef("T001B32", "DELETE FROM [CuponesAccesorios]  WHERE [tbCountry] = @tbCountry AND [Cupones_ID] = @Cupones_ID AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo", GxErrorMask.GX_NOMASK, prmT001B32)
               ,new CursorDef("T001B33", "SELECT [AccCupNombre] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B33,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B34", "SELECT [tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo] FROM [CuponesAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [Cupones_ID] = @Cupones_ID ORDER BY [tbCountry], [Cupones_ID], [AccCupCodigo], [AccCupMarcaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B34,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B35", "SELECT [MarcaCodigo], [MarcaDescripcion], [MarcaEstado] FROM [Marcas] WITH (NOLOCK) WHERE ([MarcaCodigo] <> '0') AND ([MarcaEstado] = 0) ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B35,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B36", "SELECT [MarcaCodigo], [MarcaDescripcion] FROM [Marcas] WITH (NOLOCK) ORDER BY [MarcaDescripcion] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B36,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B37", "SELECT [tbCountry], [AccCupMarcaCodigo], [AccCupCodigo] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry) AND ([AccCupMarcaCodigo] = @Cupones_MarcaCodigo) ORDER BY [AccCupCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B37,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B38", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B38,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B39", "SELECT [AccCupNombre] FROM [AccesoriosCupon] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B39,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001B40", "SELECT [tbCountry] FROM [AccesoriosCuponMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AccCupCodigo] = @AccCupCodigo AND [AccCupMarcaCodigo] = @AccCupMarcaCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001B40,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf, with the cursor argument selecting the
      /// layout. Each buf slot is a one-element typed array, so every value goes into element 0. A
      /// nullable column's getter is followed by wasNull on the same column position, and that
      /// result goes in the next slot, so callers can tell a NULL from the value the getter
      /// returned.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indices 0 to 29 are handled here, and anything else is passed to getresults30. The
         // write cursors 14–16 and 24–26 have no case in either method, so calling with those
         // indices leaves buf unchanged.
         switch ( cursor )
         {
               // Layout for T001B2: Cupones_ID, AccCupDescuento with its null flag,
               // AccCupDetEstado with its null flag, then tbCountry, AccCupCodigo and
               // AccCupMarcaCodigo. The string lengths 13, 3, 14 and 1 match the Char sizes in the
               // parameter lists.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((string[]) buf[6])[0] = rslt.getString(5, 14);
                  ((string[]) buf[7])[0] = rslt.getString(6, 1);
                  break;
               // T001B3 selects the same columns as T001B2, so its mapping is identical.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((string[]) buf[6])[0] = rslt.getString(5, 14);
                  ((string[]) buf[7])[0] = rslt.getString(6, 1);
                  break;
               // AccCupNombre is read with length 40, followed by its null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Only tbCountry comes back; fetching a row at all shows that the brand link
               // exists.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Both columns come from COUNT(*) over the same group, so a coupon with 3 lines
               // puts 3 in both slots. The first is read as a short; the second as an int with a
               // null flag.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // Full Cupones row from T001B8. The slots alternate value and null flag for the
               // five nullable data columns, so slot 5 holds Cupones_FechaDesde and slot 6 its
               // flag. tbCountry in slot 11 has no flag.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  break;
               // T001B9 uses the same layout as case 5.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  break;
               // ERPCountry check; only the presence of the row matters.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // T001B12 fills slots 0 to 11 as in case 5, then the two COALESCEd counts. A coupon
               // without lines therefore gets 0 in slot 12 and slot 13.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((int[]) buf[13])[0] = rslt.getInt(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  break;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // Cursors 11, 12 and 13 each return one coupon key (tbCountry, Cupones_ID). For 12
               // and 13 it is the neighbouring key found by the next and previous queries.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  break;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  break;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  break;
               // The same two counts as case 4, for T001B23.
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // MarcasPaisModelos row from T001B24, in SELECT order: MarcaCodigo (2), tbCountry
               // (3), GtiaModelo (8).
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  break;
               // One coupon key per fetch from T001B25, which scans every coupon in key order.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  break;
               // Accessory line joined with its name (T001B26). Following the SELECT list,
               // AccCupNombre sits in slot 1 between Cupones_ID and the two numeric columns.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
                  ((string[]) buf[8])[0] = rslt.getString(6, 14);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  break;
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Key columns only from T001B29, in SELECT order.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  break;
               // Accessory name for T001B33, with its null flag.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Cursor 28 (T001B34) returns one line key per fetch for every line of a coupon, in
               // the same four-slot layout as case 23.
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  break;
               // T001B35 brand list: MarcaCodigo, MarcaDescripcion with its null flag, and
               // MarcaEstado with its null flag. The WHERE clause only lets through rows whose
               // MarcaEstado is 0 and whose code is not '0'.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  break;
               default :
                  // Passes indices from 30 up, and the write cursors, to the second reader.
                  getresults30( cursor, rslt, buf) ;
                  break;
         }
      }

      /// <summary>
      /// Second half of the row reader, for indices 30 to 34. Any other index matches no case and
      /// leaves buf untouched.
      /// </summary>
      public void getresults30( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
      {
         switch ( cursor )
         {
               // T001B36: code and description of every brand, ordered by description.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // T001B37 selects tbCountry, AccCupMarcaCodigo and AccCupCodigo in that order. So
               // slot 1 holds the one-character brand code and slot 2 the 14-character accessory
               // code, unlike the key order used elsewhere.
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  break;
               // T001B38 country check; only the presence of the row matters.
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Accessory name for T001B39, with its null flag.
               case 33 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // T001B40 brand-link check; only tbCountry comes back, and only the presence of the
               // row matters.
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
         }
      }

	}

}
