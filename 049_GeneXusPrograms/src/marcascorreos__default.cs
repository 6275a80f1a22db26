/*
 * Defines the SQL Server statements that read, write and check the MarcasPais and MarcasCorreos
 * tables and their lookup and reference tables, and exposes them to the GeneXus data layer as
 * cursors chosen by index. cursorDefinitions builds each statement and its parameter list once
 * into the static def array. getCursors wraps def[n] in a read or write cursor at position n.
 * getResults copies a fetched row of cursor n into the caller's buffers under case n. The three
 * places share that one index, so adding, removing or reordering a statement shifts every later
 * index in all of them. getResults has no case for the write slots.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the brand mail page: the brand's MarcasPais flags (level 0U42), its
   /// recipients MarcasCorreos (level 0U43), the lookups of country, brand and mail template, and the
   /// reference checks a delete runs (KVPS, models, brand accessories).
   /// </summary>
   public class marcascorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition in def order, so position n runs def[n] and its rows are
      /// decoded by case n of getResults. Slots 13–15 and 23–25 hold INSERT, UPDATE and DELETE
      /// statements on MarcasPais and MarcasCorreos, so they get an UpdateCursor. Every other slot
      /// holds a SELECT and gets a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come first. On the first call def is still null, and indexing it below
         // would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]),
          new ForEachCursor(def[1]),
          new ForEachCursor(def[2]),
          new ForEachCursor(def[3]),
          new ForEachCursor(def[4]),
          new ForEachCursor(def[5]),
          new ForEachCursor(def[6]),
          new ForEachCursor(def[7]),
          new ForEachCursor(def[8]),
          new ForEachCursor(def[9]),
          new ForEachCursor(def[10]),
          new ForEachCursor(def[11]),
          new ForEachCursor(def[12]),
          new UpdateCursor(def[13]),
          new UpdateCursor(def[14]),
          new UpdateCursor(def[15]),
          new ForEachCursor(def[16]),
          new ForEachCursor(def[17]),
          new ForEachCursor(def[18]),
          new ForEachCursor(def[19]),
          new ForEachCursor(def[20]),
          new ForEachCursor(def[21]),
          new ForEachCursor(def[22]),
          new UpdateCursor(def[23]),
          new UpdateCursor(def[24]),
          new UpdateCursor(def[25]),
          new ForEachCursor(def[26]),
          new ForEachCursor(def[27]),
          new ForEachCursor(def[28]),
          new ForEachCursor(def[29])
       };
      }

      /// <summary>
      /// Because def is static, the first instance that asks for cursors builds the definitions.
      /// Every instance of this helper then shares them for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the thirty statements. Each prmT000Un array declares the
      /// placeholders of statement T000Un with their type, length and nullability. Statement names
      /// map to slots as def[n] = T000U(n+2), so def[0] is T000U2 and def[29] is T000U31.
      /// </summary>
      private void cursorDefinitions( )
      {
         // This guard means the build runs only once, and later calls keep the existing array.
         if ( def == null )
         {
            // These are the three key columns of MarcasCorreos, used by T000U2. That read takes
            // UPDLOCK, so the row stays reserved for the current transaction until it ends, and
            // another transaction cannot change it between this read and a following update or
            // delete.
            Object[] prmT000U2;
            prmT000U2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0)
            };
            // Same key as T000U2, but T000U3 reads the recipient row without a lock.
            Object[] prmT000U3;
            prmT000U3 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0)
            };
            // This is the two-column key of MarcasPais (country, brand) for T000U4. T000U4 reads
            // all eleven flag columns plus CorreosCodigo under UPDLOCK, ahead of an update or
            // delete of that row.
            Object[] prmT000U4;
            prmT000U4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U5 is the same MarcasPais read as T000U4 but without the lock.
            Object[] prmT000U5;
            prmT000U5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U6 looks up the country in ERPCountry. It returns only the key, so the
            // information is whether a row comes back at all.
            Object[] prmT000U6;
            prmT000U6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // CorreosCodigo is nullable here because the MarcasPais column it comes from can be
            // null; getResults reads its null flag in cases 2, 3 and 7. T000U7 checks that the
            // pair (country, CorreosCodigo) exists in ERPCorreos.
            Object[] prmT000U7;
            prmT000U7 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // T000U8 fetches the brand's description from Marcas by brand code alone. Marcas has
            // no country column in this query.
            Object[] prmT000U8;
            prmT000U8 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U9 joins MarcasPais to Marcas, so one row carries the brand description and
            // every MarcasPais column. The inner join returns nothing when the brand has no Marcas
            // row, even if the MarcasPais row exists.
            Object[] prmT000U9;
            prmT000U9 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U10 runs the same ERPCorreos check as T000U7 but under its own slot, 8, which
            // getResults decodes separately.
            Object[] prmT000U10;
            prmT000U10 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // T000U11 runs the same Marcas description lookup as T000U8; slot 9 reads the value
            // together with its null flag.
            Object[] prmT000U11;
            prmT000U11 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U12 checks whether the key exists in MarcasPais. A fetched row means the key is
            // taken.
            Object[] prmT000U12;
            prmT000U12 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Parameters are listed in the order the placeholders appear in T000U13's text, with
            // MarcaCodigo before tbCountry. T000U13 returns the next brand of the same country in
            // key order. For example, with codes A, B and C and B current, it returns C; with C
            // current it returns no row.
            Object[] prmT000U13;
            prmT000U13 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // T000U14 mirrors T000U13 with < and descending order, so it returns the previous
            // brand. With codes A, B and C and B current it returns A; with A current it returns
            // no row.
            Object[] prmT000U14;
            prmT000U14 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // These parameters serve the insert T000U15: eleven nullable flag columns, the key and
            // CorreosCodigo. The insert also writes the file, blob and other MarcasPais columns
            // that this helper does not bind. It gives them literal empty values, with
            // CONVERT(varbinary(1), '') for the blobs, so the row is created without any data in
            // them.
            Object[] prmT000U15;
            prmT000U15 = new Object[] {
            new ParDef("@MarcaCorreoGtia",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia2",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia3",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoPDF",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoCedula",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoFoto",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia4",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia5",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia6",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia7",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaMantencion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // CorreosCodigo comes before the key because, in T000U16, it is one of the SET
            // columns. Only tbCountry and MarcaCodigo appear in the WHERE clause, so the update
            // never changes the key of the row.
            Object[] prmT000U16;
            prmT000U16 = new Object[] {
            new ParDef("@MarcaCorreoGtia",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia2",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia3",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoPDF",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoCedula",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoFoto",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia4",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia5",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia6",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia7",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaMantencion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U17 deletes one MarcasPais row by its full key. Checking for references
            // beforehand is left to slots 17–19.
            Object[] prmT000U17;
            prmT000U17 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U18 is the fourth copy of the Marcas description lookup and sits at slot 16,
            // directly after the MarcasPais write slots.
            Object[] prmT000U18;
            prmT000U18 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U19 is the first of three reference checks and looks in KVPS. It uses TOP 1
            // because one matching row is enough to show that the brand is still referenced in
            // that country.
            Object[] prmT000U19;
            prmT000U19 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U20 checks MarcasPaisModelos for the same country and brand. A returned row
            // shows that models still hang off this brand.
            Object[] prmT000U20;
            prmT000U20 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U21 checks MarcaAccesorios. A returned row shows that accessories are still
            // registered for this country and brand.
            Object[] prmT000U21;
            prmT000U21 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U22 lists every brand of one country in key order. It returns an empty result
            // when the country has no MarcasPais rows.
            Object[] prmT000U22;
            prmT000U22 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // T000U23 reads one recipient by its full key without a lock. The ORDER BY cannot
            // change a single-row result under the full key.
            Object[] prmT000U23;
            prmT000U23 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0)
            };
            // T000U24 returns only the three key columns of a recipient. It serves as an existence
            // check before inserting a new key.
            Object[] prmT000U24;
            prmT000U24 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0)
            };
            // These are all seven MarcasCorreos columns for the insert T000U25. The three key
            // columns are required, and the four data columns are nullable.
            Object[] prmT000U25;
            prmT000U25 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCWsIxvalio",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCTgt",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCReporte",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCTipo",GXType.NChar,40,0){Nullable=true}
            };
            // The SET columns come first, then the three key columns of the WHERE clause, as they
            // appear in T000U26's text. The update therefore never moves a recipient to a
            // different key.
            Object[] prmT000U26;
            prmT000U26 = new Object[] {
            new ParDef("@MarcaCWsIxvalio",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCTgt",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCReporte",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCTipo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0)
            };
            // T000U27 deletes exactly one recipient by its full key. The other recipients of the
            // same brand are untouched.
            Object[] prmT000U27;
            prmT000U27 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@MarcaCCorreo",GXType.NChar,40,0)
            };
            // T000U28 lists every recipient of one country and brand, ordered by MarcaCCorreo.
            Object[] prmT000U28;
            prmT000U28 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U29 lists every ERPCorreos row of a country, sorted by CorreosDescripcion rather
            // than by code.
            Object[] prmT000U29;
            prmT000U29 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // T000U30 is the last copy of the Marcas description lookup; slot 28 reads the value
            // together with its null flag.
            Object[] prmT000U30;
            prmT000U30 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // T000U31 runs the same ERPCorreos check as T000U7 and T000U10; slot 29 reads only the
            // key.
            Object[] prmT000U31;
            prmT000U31 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // Slots 0–1 read one recipient, 2–3 read one brand-country row, and 4–9 are lookups
            // and the joined read. Slots 10–12 handle existence and next/previous navigation, and
            // 13–15 write MarcasPais. Slots 16–19 hold the description and reference checks, 20
            // lists brands, and 21–22 read recipients. Slots 23–25 write MarcasCorreos, and 26–29
            // hold lists and lookups. Each entry's position must match getCursors and getResults.
            def= new CursorDef[] {
                new CursorDef("T000U2", "SELECT [tbCountry], [MarcaCodigo], [MarcaCCorreo], [MarcaCWsIxvalio], [MarcaCTgt], [MarcaCReporte], [MarcaCTipo] FROM [MarcasCorreos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo AND [MarcaCCorreo] = @MarcaCCorreo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U2,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U3", "SELECT [tbCountry], [MarcaCodigo], [MarcaCCorreo], [MarcaCWsIxvalio], [MarcaCTgt], [MarcaCReporte], [MarcaCTipo] FROM [MarcasCorreos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo AND [MarcaCCorreo] = @MarcaCCorreo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U3,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U4", "SELECT [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoGtia3], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7], [MarcaMantencion], [tbCountry], [CorreosCodigo], [MarcaCodigo] FROM [MarcasPais] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U4,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U5", "SELECT [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoGtia3], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7], [MarcaMantencion], [tbCountry], [CorreosCodigo], [MarcaCodigo] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U5,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U6", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry",true, GxErrorMask.GX_NOMASK, false, this,prmT000U6,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U7", "SELECT [tbCountry] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U7,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U8", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U8,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U9", "SELECT T2.[MarcaDescripcion], T1.[MarcaCorreoGtia], T1.[MarcaCorreoGtia2], T1.[MarcaCorreoGtia3], T1.[MarcaCorreoPDF], T1.[MarcaCorreoCedula], T1.[MarcaCorreoFoto], T1.[MarcaCorreoGtia4], T1.[MarcaCorreoGtia5], T1.[MarcaCorreoGtia6], T1.[MarcaCorreoGtia7], T1.[MarcaMantencion], T1.[tbCountry], T1.[CorreosCodigo], T1.[MarcaCodigo] FROM ([MarcasPais] T1 INNER JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) WHERE T1.[tbCountry] = @tbCountry and T1.[MarcaCodigo] = @MarcaCodigo ORDER BY T1.[tbCountry], T1.[MarcaCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000U9,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U10", "SELECT [tbCountry] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U10,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U11", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U11,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U12", "SELECT [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U12,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U13", "SELECT TOP 1 [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE ( [MarcaCodigo] > @MarcaCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [MarcaCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000U13,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U14", "SELECT TOP 1 [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE ( [MarcaCodigo] < @MarcaCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [MarcaCodigo] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmT000U14,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U15", "INSERT INTO [MarcasPais]([tbCountry], [MarcaCodigo], [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoGtia3], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7], [MarcaMantencion], [CorreosCodigo], [MarcaGtiaArchivo], [MarcaGtiaBlob], [MarcaGtiaExtension], [MarcaGtiaExtArchivo], [MarcaGtiaExtBlob], [MarcaGtiaExtExtension], [MarcaGtiaExt2Archivo], [MarcaGtiaExt2Blob], [MarcaGtiaExt2Extension], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaCodigoIxvaLio]) VALUES(@tbCountry, @MarcaCodigo, @MarcaCorreoGtia, @MarcaCorreoGtia2, @MarcaCorreoGtia3, @MarcaCorreoPDF, @MarcaCorreoCedula, @MarcaCorreoFoto, @MarcaCorreoGtia4, @MarcaCorreoGtia5, @MarcaCorreoGtia6, @MarcaCorreoGtia7, @MarcaMantencion, @CorreosCodigo, '', CONVERT(varbinary(1), ''), '', '', CONVERT(varbinary(1), ''), '', '', CONVERT(varbinary(1), ''), '', '', '', '', '')",false, GxErrorMask.GX_NOMASK, false, this,prmT000U15,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000U16", "UPDATE [MarcasPais] SET [MarcaCorreoGtia]=@MarcaCorreoGtia, [MarcaCorreoGtia2]=@MarcaCorreoGtia2, [MarcaCorreoGtia3]=@MarcaCorreoGtia3, [MarcaCorreoPDF]=@MarcaCorreoPDF, [MarcaCorreoCedula]=@MarcaCorreoCedula, [MarcaCorreoFoto]=@MarcaCorreoFoto, [MarcaCorreoGtia4]=@MarcaCorreoGtia4, [MarcaCorreoGtia5]=@MarcaCorreoGtia5, [MarcaCorreoGtia6]=@MarcaCorreoGtia6, [MarcaCorreoGtia7]=@MarcaCorreoGtia7, [MarcaMantencion]=@MarcaMantencion, [CorreosCodigo]=@CorreosCodigo  WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000U16,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000U17", "DELETE FROM [MarcasPais]  WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000U17,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000U18", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U18,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U19", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] FROM [KVPS] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U19,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U20", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U20,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U21", "SELECT TOP 1 [tbCountry], [MarcaCodigo], [AccCodigo] FROM [MarcaAccesorios] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U21,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U22", "SELECT [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [MarcaCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000U22,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U23", "SELECT [tbCountry], [MarcaCodigo], [MarcaCCorreo], [MarcaCWsIxvalio], [MarcaCTgt], [MarcaCReporte], [MarcaCTipo] FROM [MarcasCorreos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo AND [MarcaCCorreo] = @MarcaCCorreo ORDER BY [tbCountry], [MarcaCodigo], [MarcaCCorreo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000U23,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U24", "SELECT [tbCountry], [MarcaCodigo], [MarcaCCorreo] FROM [MarcasCorreos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo AND [MarcaCCorreo] = @MarcaCCorreo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U24,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U25", "INSERT INTO [MarcasCorreos]([tbCountry], [MarcaCodigo], [MarcaCCorreo], [MarcaCWsIxvalio], [MarcaCTgt], [MarcaCReporte], [MarcaCTipo]) VALUES(@tbCountry, @MarcaCodigo, @MarcaCCorreo, @MarcaCWsIxvalio, @MarcaCTgt, @MarcaCReporte, @MarcaCTipo)",false, GxErrorMask.GX_NOMASK, false, this,prmT000U25,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000U26", "UPDATE [MarcasCorreos] SET [MarcaCWsIxvalio]=@MarcaCWsIxvalio, [MarcaCTgt]=@MarcaCTgt, [MarcaCReporte]=@MarcaCReporte, [MarcaCTipo]=@MarcaCTipo  WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo AND [MarcaCCorreo] = @MarcaCCorreo",false, GxErrorMask.GX_NOMASK, false, this,prmT000U26,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000U27", "DELETE FROM [MarcasCorreos]  WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo AND [MarcaCCorreo] = @MarcaCCorreo",false, GxErrorMask.GX_NOMASK, false, this,prmT000U27,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000U28", "SELECT [tbCountry], [MarcaCodigo], [MarcaCCorreo] FROM [MarcasCorreos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo ORDER BY [tbCountry], [MarcaCodigo], [MarcaCCorreo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000U28,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U29", "SELECT [tbCountry], [CorreosCodigo], [CorreosDescripcion] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry ORDER BY [CorreosDescripcion]",true, GxErrorMask.GX_NOMASK, false, this,prmT000U29,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U30", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U30,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000U31", "SELECT [tbCountry] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000U31,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursor slot `cursor` into buf. Each buf element is a one-element
      /// typed array, and the value goes into element 0. Column numbers passed to rslt are 1-based
      /// in SELECT order. For each nullable column, the value is read first and wasNull of the same
      /// column is stored in the next buf slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case numbers are def indexes, not the T000U numbers in the statement names, so case n
         // decodes T000U(n+2).
         switch ( cursor )
         {
               // This layout is for T000U2 (locked recipient read). buf[0..2] hold the three key
               // columns. Each of the four data columns then takes a value slot followed by a
               // null-flag slot. For example, MarcaCTipo is column 7 and lands in buf[9], with its
               // flag in buf[10].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // T000U3 is the unlocked form of T000U2, so its buffer layout is the same as case
               // 0.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // This layout is for T000U4. Flag column n (1–11) goes to buf[2n−2], and its null
               // flag goes to buf[2n−1]. For example, MarcaMantencion is column 11 and lands in
               // buf[20] and buf[21]. tbCountry then goes to buf[22], CorreosCodigo to buf[23] as
               // a short with its flag in buf[24], and MarcaCodigo to buf[25].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getVarchar(12);
                  ((short[]) buf[23])[0] = rslt.getShort(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  return;
               // T000U5 has the same column list as T000U4 without the lock, so its layout matches
               // case 2.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getVarchar(12);
                  ((short[]) buf[23])[0] = rslt.getShort(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  return;
               // ERPCountry returns only its key, so the caller mainly learns whether a row was
               // found.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // This is the ERPCorreos existence check T000U7; only tbCountry is returned.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // MarcaDescripcion can be null, so its flag goes into buf[1].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // This layout is for the joined read T000U9, where the description takes buf[0..1]
               // and shifts the case 2 layout up by two. The flags therefore occupy buf[2..23];
               // MarcaMantencion, for example, is now at buf[22] and buf[23]. tbCountry goes to
               // buf[24], CorreosCodigo to buf[25] with its flag in buf[26], and MarcaCodigo to
               // buf[27].
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getVarchar(13);
                  ((short[]) buf[25])[0] = rslt.getShort(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  return;
               // This is the same ERPCorreos check as case 5, run as T000U10.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // This is the same Marcas description read as case 6, run as T000U11.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // A fetched row here means the (country, brand) key already exists in MarcasPais.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // This slot holds the next key from T000U13, which the caller can use to move to
               // it. No row is fetched when the current brand is the last one of its country.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // This slot holds the previous key from T000U14. No row is fetched when the current
               // brand is the first one of its country.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // The case numbers jump from 12 to 16 because slots 13–15 are write cursors. This
               // case is the Marcas description lookup T000U18.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // This reads the KVPS reference row. CODIGOAGENTE is read as an int, while the
               // other three columns are read as strings.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // This reads the MarcasPaisModelos reference row. Its columns come back in the
               // order MarcaCodigo, tbCountry, GtiaModelo, which is not the key order used
               // elsewhere.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // This reads the MarcaAccesorios reference row, where AccCodigo is read as a short.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // This case returns one row per brand of the country while the cursor is iterated.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // This is the recipient read T000U23, with the same buffer layout as case 0.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // This is the recipient key check T000U24, returning the key columns only.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // The case numbers jump from 22 to 26 because slots 23–25 are the MarcasCorreos
               // writes. This case returns one row per recipient of the brand.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // This returns each ERPCorreos row of the country: the code is read as a short, and
               // the description is nullable, with its flag in buf[3].
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // This is the Marcas description from T000U30, returned with its null flag.
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // This is the ERPCorreos existence check T000U31, where only tbCountry is returned.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }
   }
}
