/*
 * Describes every SQL statement the brand warranty page runs against MarcasPais and the tables
 * around it, and copies each fetched row into the caller's buffers. getCursors builds cursor
 * objects over the static def table, so a cursor's position in that array is the number later
 * passed to getResults. Positions 0 to 10 and 21 to 29 read, and 11 to 20 write. cursorDefinitions
 * fills def once, pairing each statement with the parameter list its placeholders need. getResults
 * unpacks a row column by column into one-element arrays, with a null flag beside each nullable
 * column and blob columns taken as files through getBLOBFile.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the brand warranty page: the brand's MarcasPais row with its seven warranty
   /// files (blobs, read back as files named as stored; each written by a cursor of its own), the
   /// lookups of country, brand and mail template, and the reference checks a delete runs.
   /// </summary>
   public class marcasgarantias__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects, but all of them wrap the shared CursorDef entries.
      /// ForEachCursor is used for every SELECT, and UpdateCursor for the insert, the updates and
      /// the delete.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must be filled before it is indexed below; on a first call it is still null, and
         // def[0] would throw.
         cursorDefinitions();
         // The order here mirrors def one to one and is the numbering getResults switches on.
         // Inserting or moving an entry shifts every later number, so the matching case in
         // getResults and the callers' cursor numbers must move with it, or rows land in the wrong
         // buffers.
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
          new UpdateCursor(def[11]),
          new UpdateCursor(def[12]),
          new UpdateCursor(def[13]),
          new UpdateCursor(def[14]),
          new UpdateCursor(def[15]),
          new UpdateCursor(def[16]),
          new UpdateCursor(def[17]),
          new UpdateCursor(def[18]),
          new UpdateCursor(def[19]),
          new UpdateCursor(def[20]),
          new ForEachCursor(def[21]),
          new ForEachCursor(def[22]),
          new ForEachCursor(def[23]),
          new ForEachCursor(def[24]),
          new ForEachCursor(def[25]),
          new ForEachCursor(def[26]),
          new ForEachCursor(def[27]),
          new ForEachCursor(def[28]),
          new ForEachCursor(def[29])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and then shared by every instance
      /// of this helper in the process; nothing here changes them afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds all thirty statement definitions, T000V2 to T000V31, each with its parameter list.
      /// The lists are declared in the same order as the statements that use them, and each list
      /// names its parameters in the order the statement's SQL first uses them.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check makes every call after the first skip the work and reuse what def
         // already holds.
         if ( def == null )
         {
            // Key of a MarcasPais row, country and brand, both NChar of 40; used by the locking
            // read T000V2.
            Object[] prmT000V2;
            prmT000V2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // The same key for T000V3, the read without the lock hint.
            Object[] prmT000V3;
            prmT000V3 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Country alone, for the ERPCountry check T000V4.
            Object[] prmT000V4;
            prmT000V4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // Country and mail-template code for the ERPCorreos check T000V5. CorreosCodigo is the
            // only Int16 parameter in this helper and is marked Nullable=true wherever it appears.
            Object[] prmT000V5;
            prmT000V5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // Brand code alone, for the Marcas description lookup T000V6.
            Object[] prmT000V6;
            prmT000V6 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Country and brand for the joined read T000V7.
            Object[] prmT000V7;
            prmT000V7 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // The same pair as prmT000V5, for T000V8.
            Object[] prmT000V8;
            prmT000V8 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // Brand code for T000V9.
            Object[] prmT000V9;
            prmT000V9 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Key for T000V10, which returns only the key columns when the row exists.
            Object[] prmT000V10;
            prmT000V10 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Brand first, then country: the WHERE of T000V11 names MarcaCodigo before tbCountry,
            // and the list follows that order of first use.
            Object[] prmT000V11;
            prmT000V11 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // The same order for the previous-brand search T000V12.
            Object[] prmT000V12;
            prmT000V12 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0) ,
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // Forty-three parameters, one per INSERT column and in the order of its VALUES list.
            // Each blob sits right before its NameArchivo; then come the seven extensions, the
            // seven Archivo names, the ten MarcaCorreo fields, and last tbCountry, CorreosCodigo
            // and MarcaCodigo. Blobs are typed Blob with InDB=true, every column except tbCountry
            // and MarcaCodigo is Nullable, and a new column needs a place in both this list and
            // the VALUES list.
            Object[] prmT000V13;
            prmT000V13 = new Object[] {
            new ParDef("@MarcaMantencion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCodigoIxvaLio",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaNameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaExtNameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt2Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaExt2NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt7Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaExt7NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt4Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaExt4NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt5Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaExt5NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt6Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@MarcaGtiaExt6NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtExtension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt2Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt7Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt4Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt5Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt6Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt2Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt7Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt4Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt5Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt6Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia7",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia6",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia5",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia4",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia3",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoFoto",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoCedula",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoPDF",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia2",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Thirty-six parameters for the UPDATE, in SET order. They are the insert's fields
            // without the seven blobs, with CorreosCodigo as the last SET value and then tbCountry
            // and MarcaCodigo for the WHERE. This statement never changes the key, and it leaves
            // every blob column as it was.
            Object[] prmT000V14;
            prmT000V14 = new Object[] {
            new ParDef("@MarcaMantencion",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCodigoIxvaLio",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaNameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtNameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt2NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt7NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt4NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt5NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt6NameArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtExtension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt2Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt7Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt4Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt5Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt6Extension",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExtArchivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt2Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt7Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt4Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt5Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaGtiaExt6Archivo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia7",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia6",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia5",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia4",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia3",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoFoto",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoCedula",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoPDF",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia2",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // One blob plus the key. Each warranty file is written by its own UPDATE, T000V15 to
            // T000V21, apart from the thirty-six-column update, so a slot's file is sent only when
            // that statement runs for it.
            Object[] prmT000V15;
            prmT000V15 = new Object[] {
            new ParDef("@MarcaGtiaBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // MarcaGtiaExtBlob with the key, for T000V16.
            Object[] prmT000V16;
            prmT000V16 = new Object[] {
            new ParDef("@MarcaGtiaExtBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // MarcaGtiaExt2Blob with the key, for T000V17.
            Object[] prmT000V17;
            prmT000V17 = new Object[] {
            new ParDef("@MarcaGtiaExt2Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // MarcaGtiaExt7Blob with the key, for T000V18. The blob statements follow the column
            // order Gtia, Ext, Ext2, Ext7, Ext4, Ext5, Ext6, not the numbers in the names.
            Object[] prmT000V18;
            prmT000V18 = new Object[] {
            new ParDef("@MarcaGtiaExt7Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // MarcaGtiaExt4Blob with the key, for T000V19.
            Object[] prmT000V19;
            prmT000V19 = new Object[] {
            new ParDef("@MarcaGtiaExt4Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // MarcaGtiaExt5Blob with the key, for T000V20.
            Object[] prmT000V20;
            prmT000V20 = new Object[] {
            new ParDef("@MarcaGtiaExt5Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // MarcaGtiaExt6Blob with the key, for T000V21.
            Object[] prmT000V21;
            prmT000V21 = new Object[] {
            new ParDef("@MarcaGtiaExt6Blob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Key of the single row T000V22 deletes.
            Object[] prmT000V22;
            prmT000V22 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Brand code for the Marcas lookup T000V23.
            Object[] prmT000V23;
            prmT000V23 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Key for the KVPS reference check T000V24.
            Object[] prmT000V24;
            prmT000V24 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Key for the MarcasPaisModelos check T000V25.
            Object[] prmT000V25;
            prmT000V25 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Key for the MarcasCorreos check T000V26.
            Object[] prmT000V26;
            prmT000V26 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Key for the MarcaAccesorios check T000V27.
            Object[] prmT000V27;
            prmT000V27 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Country alone, for listing its MarcasPais keys in T000V28.
            Object[] prmT000V28;
            prmT000V28 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // Country alone, for listing its mail templates in T000V29.
            Object[] prmT000V29;
            prmT000V29 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0)
            };
            // Brand code for the Marcas lookup T000V30.
            Object[] prmT000V30;
            prmT000V30 = new Object[] {
            new ParDef("@MarcaCodigo",GXType.NChar,40,0)
            };
            // Country and template code for the ERPCorreos check T000V31.
            Object[] prmT000V31;
            prmT000V31 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,40,0) ,
            new ParDef("@CorreosCodigo",GXType.Int16,4,0){Nullable=true}
            };
            // Positions in this array are the cursor numbers. 0 reads the full row WITH (UPDLOCK),
            // which in SQL Server takes update locks held to the end of the transaction, so no
            // other transaction can take the row for update between this read and a write; 1 is
            // the same read without the hint. 2, 3, 4, 6 and 7 check that a country, template or
            // brand exists, 5 joins Marcas for the description, 8 tests the key, and 9 and 10 find
            // the next and previous brand of one country. 11 inserts, 12 updates, 13 to 19 write
            // one blob each, 20 deletes, and 21 to 29 are lookups, reference checks and lists.
            def= new CursorDef[] {
                new CursorDef("T000V2", "SELECT [MarcaMantencion], [MarcaCodigoIxvaLio], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaGtiaExt7NameArchivo], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt7Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaCorreoGtia7], [MarcaCorreoGtia6], [MarcaCorreoGtia5], [MarcaCorreoGtia4], [MarcaCorreoGtia3], [MarcaCorreoFoto], [MarcaCorreoCedula], [MarcaCorreoPDF], [MarcaCorreoGtia2], [MarcaCorreoGtia], [tbCountry], [CorreosCodigo], [MarcaCodigo], [MarcaGtiaBlob], [MarcaGtiaExtBlob], [MarcaGtiaExt2Blob], [MarcaGtiaExt7Blob], [MarcaGtiaExt4Blob], [MarcaGtiaExt5Blob], [MarcaGtiaExt6Blob] FROM [MarcasPais] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V2,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V3", "SELECT [MarcaMantencion], [MarcaCodigoIxvaLio], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaGtiaExt7NameArchivo], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt7Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaCorreoGtia7], [MarcaCorreoGtia6], [MarcaCorreoGtia5], [MarcaCorreoGtia4], [MarcaCorreoGtia3], [MarcaCorreoFoto], [MarcaCorreoCedula], [MarcaCorreoPDF], [MarcaCorreoGtia2], [MarcaCorreoGtia], [tbCountry], [CorreosCodigo], [MarcaCodigo], [MarcaGtiaBlob], [MarcaGtiaExtBlob], [MarcaGtiaExt2Blob], [MarcaGtiaExt7Blob], [MarcaGtiaExt4Blob], [MarcaGtiaExt5Blob], [MarcaGtiaExt6Blob] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V3,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V4", "SELECT [tbCountry] FROM [ERPCountry] WHERE [tbCountry] = @tbCountry",true, GxErrorMask.GX_NOMASK, false, this,prmT000V4,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V5", "SELECT [tbCountry] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V5,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V6", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V6,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V7", "SELECT T2.[MarcaDescripcion], T1.[MarcaMantencion], T1.[MarcaCodigoIxvaLio], T1.[MarcaGtiaNameArchivo], T1.[MarcaGtiaExtNameArchivo], T1.[MarcaGtiaExt2NameArchivo], T1.[MarcaGtiaExt7NameArchivo], T1.[MarcaGtiaExt4NameArchivo], T1.[MarcaGtiaExt5NameArchivo], T1.[MarcaGtiaExt6NameArchivo], T1.[MarcaGtiaExtension], T1.[MarcaGtiaExtExtension], T1.[MarcaGtiaExt2Extension], T1.[MarcaGtiaExt7Extension], T1.[MarcaGtiaExt4Extension], T1.[MarcaGtiaExt5Extension], T1.[MarcaGtiaExt6Extension], T1.[MarcaGtiaArchivo], T1.[MarcaGtiaExtArchivo], T1.[MarcaGtiaExt2Archivo], T1.[MarcaGtiaExt7Archivo], T1.[MarcaGtiaExt4Archivo], T1.[MarcaGtiaExt5Archivo], T1.[MarcaGtiaExt6Archivo], T1.[MarcaCorreoGtia7], T1.[MarcaCorreoGtia6], T1.[MarcaCorreoGtia5], T1.[MarcaCorreoGtia4], T1.[MarcaCorreoGtia3], T1.[MarcaCorreoFoto], T1.[MarcaCorreoCedula], T1.[MarcaCorreoPDF], T1.[MarcaCorreoGtia2], T1.[MarcaCorreoGtia], T1.[tbCountry], T1.[CorreosCodigo], T1.[MarcaCodigo], T1.[MarcaGtiaBlob], T1.[MarcaGtiaExtBlob], T1.[MarcaGtiaExt2Blob], T1.[MarcaGtiaExt7Blob], T1.[MarcaGtiaExt4Blob], T1.[MarcaGtiaExt5Blob], T1.[MarcaGtiaExt6Blob] FROM ([MarcasPais] T1 INNER JOIN [Marcas] T2 ON T2.[MarcaCodigo] = T1.[MarcaCodigo]) WHERE T1.[tbCountry] = @tbCountry and T1.[MarcaCodigo] = @MarcaCodigo ORDER BY T1.[tbCountry], T1.[MarcaCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000V7,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V8", "SELECT [tbCountry] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V8,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V9", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V9,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V10", "SELECT [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V10,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V11", "SELECT TOP 1 [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE ( [MarcaCodigo] > @MarcaCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [MarcaCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000V11,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V12", "SELECT TOP 1 [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE ( [MarcaCodigo] < @MarcaCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [MarcaCodigo] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmT000V12,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V13", "INSERT INTO [MarcasPais]([MarcaMantencion], [MarcaCodigoIxvaLio], [MarcaGtiaBlob], [MarcaGtiaNameArchivo], [MarcaGtiaExtBlob], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2Blob], [MarcaGtiaExt2NameArchivo], [MarcaGtiaExt7Blob], [MarcaGtiaExt7NameArchivo], [MarcaGtiaExt4Blob], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt5Blob], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt6Blob], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExtension], [MarcaGtiaExtExtension], [MarcaGtiaExt2Extension], [MarcaGtiaExt7Extension], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Extension], [MarcaGtiaArchivo], [MarcaGtiaExtArchivo], [MarcaGtiaExt2Archivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt6Archivo], [MarcaCorreoGtia7], [MarcaCorreoGtia6], [MarcaCorreoGtia5], [MarcaCorreoGtia4], [MarcaCorreoGtia3], [MarcaCorreoFoto], [MarcaCorreoCedula], [MarcaCorreoPDF], [MarcaCorreoGtia2], [MarcaCorreoGtia], [tbCountry], [CorreosCodigo], [MarcaCodigo]) VALUES(@MarcaMantencion, @MarcaCodigoIxvaLio, @MarcaGtiaBlob, @MarcaGtiaNameArchivo, @MarcaGtiaExtBlob, @MarcaGtiaExtNameArchivo, @MarcaGtiaExt2Blob, @MarcaGtiaExt2NameArchivo, @MarcaGtiaExt7Blob, @MarcaGtiaExt7NameArchivo, @MarcaGtiaExt4Blob, @MarcaGtiaExt4NameArchivo, @MarcaGtiaExt5Blob, @MarcaGtiaExt5NameArchivo, @MarcaGtiaExt6Blob, @MarcaGtiaExt6NameArchivo, @MarcaGtiaExtension, @MarcaGtiaExtExtension, @MarcaGtiaExt2Extension, @MarcaGtiaExt7Extension, @MarcaGtiaExt4Extension, @MarcaGtiaExt5Extension, @MarcaGtiaExt6Extension, @MarcaGtiaArchivo, @MarcaGtiaExtArchivo, @MarcaGtiaExt2Archivo, @MarcaGtiaExt7Archivo, @MarcaGtiaExt4Archivo, @MarcaGtiaExt5Archivo, @MarcaGtiaExt6Archivo, @MarcaCorreoGtia7, @MarcaCorreoGtia6, @MarcaCorreoGtia5, @MarcaCorreoGtia4, @MarcaCorreoGtia3, @MarcaCorreoFoto, @MarcaCorreoCedula, @MarcaCorreoPDF, @MarcaCorreoGtia2, @MarcaCorreoGtia, @tbCountry, @CorreosCodigo, @MarcaCodigo)",false, GxErrorMask.GX_NOMASK, false, this,prmT000V13,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V14", "UPDATE [MarcasPais] SET [MarcaMantencion]=@MarcaMantencion, [MarcaCodigoIxvaLio]=@MarcaCodigoIxvaLio, [MarcaGtiaNameArchivo]=@MarcaGtiaNameArchivo, [MarcaGtiaExtNameArchivo]=@MarcaGtiaExtNameArchivo, [MarcaGtiaExt2NameArchivo]=@MarcaGtiaExt2NameArchivo, [MarcaGtiaExt7NameArchivo]=@MarcaGtiaExt7NameArchivo, [MarcaGtiaExt4NameArchivo]=@MarcaGtiaExt4NameArchivo, [MarcaGtiaExt5NameArchivo]=@MarcaGtiaExt5NameArchivo, [MarcaGtiaExt6NameArchivo]=@MarcaGtiaExt6NameArchivo, [MarcaGtiaExtension]=@MarcaGtiaExtension, [MarcaGtiaExtExtension]=@MarcaGtiaExtExtension, [MarcaGtiaExt2Extension]=@MarcaGtiaExt2Extension, [MarcaGtiaExt7Extension]=@MarcaGtiaExt7Extension, [MarcaGtiaExt4Extension]=@MarcaGtiaExt4Extension, [MarcaGtiaExt5Extension]=@MarcaGtiaExt5Extension, [MarcaGtiaExt6Extension]=@MarcaGtiaExt6Extension, [MarcaGtiaArchivo]=@MarcaGtiaArchivo, [MarcaGtiaExtArchivo]=@MarcaGtiaExtArchivo, [MarcaGtiaExt2Archivo]=@MarcaGtiaExt2Archivo, [MarcaGtiaExt7Archivo]=@MarcaGtiaExt7Archivo, [MarcaGtiaExt4Archivo]=@MarcaGtiaExt4Archivo, [MarcaGtiaExt5Archivo]=@MarcaGtiaExt5Archivo, [MarcaGtiaExt6Archivo]=@MarcaGtiaExt6Archivo, [MarcaCorreoGtia7]=@MarcaCorreoGtia7, [MarcaCorreoGtia6]=@MarcaCorreoGtia6, [MarcaCorreoGtia5]=@MarcaCorreoGtia5, [MarcaCorreoGtia4]=@MarcaCorreoGtia4, [MarcaCorreoGtia3]=@MarcaCorreoGtia3, [MarcaCorreoFoto]=@MarcaCorreoFoto, [MarcaCorreoCedula]=@MarcaCorreoCedula, [MarcaCorreoPDF]=@MarcaCorreoPDF, [MarcaCorreoGtia2]=@MarcaCorreoGtia2, [MarcaCorreoGtia]=@MarcaCorreoGtia, [CorreosCodigo]=@CorreosCodigo WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V14,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V15", "UPDATE [MarcasPais] SET [MarcaGtiaBlob]=@MarcaGtiaBlob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V15,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V16", "UPDATE [MarcasPais] SET [MarcaGtiaExtBlob]=@MarcaGtiaExtBlob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V16,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V17", "UPDATE [MarcasPais] SET [MarcaGtiaExt2Blob]=@MarcaGtiaExt2Blob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V17,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V18", "UPDATE [MarcasPais] SET [MarcaGtiaExt7Blob]=@MarcaGtiaExt7Blob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V18,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V19", "UPDATE [MarcasPais] SET [MarcaGtiaExt4Blob]=@MarcaGtiaExt4Blob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V19,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V20", "UPDATE [MarcasPais] SET [MarcaGtiaExt5Blob]=@MarcaGtiaExt5Blob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V20,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V21", "UPDATE [MarcasPais] SET [MarcaGtiaExt6Blob]=@MarcaGtiaExt6Blob WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V21,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V22", "DELETE FROM [MarcasPais]  WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",false, GxErrorMask.GX_NOMASK, false, this,prmT000V22,0, GxCacheFrequency.OFF ,false,false ) ,
                new CursorDef("T000V23", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V23,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V24", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] FROM [KVPS] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V24,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V25", "SELECT TOP 1 [MarcaCodigo], [tbCountry], [GtiaModelo] FROM [MarcasPaisModelos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V25,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V26", "SELECT TOP 1 [tbCountry], [MarcaCodigo], [MarcaCCorreo] FROM [MarcasCorreos] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V26,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V27", "SELECT TOP 1 [tbCountry], [MarcaCodigo], [AccCodigo] FROM [MarcaAccesorios] WHERE [tbCountry] = @tbCountry AND [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V27,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V28", "SELECT [tbCountry], [MarcaCodigo] FROM [MarcasPais] WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [MarcaCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmT000V28,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V29", "SELECT [tbCountry], [CorreosCodigo], [CorreosDescripcion] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry ORDER BY [CorreosDescripcion]",true, GxErrorMask.GX_NOMASK, false, this,prmT000V29,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V30", "SELECT [MarcaDescripcion] FROM [Marcas] WHERE [MarcaCodigo] = @MarcaCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V30,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("T000V31", "SELECT [tbCountry] FROM [ERPCorreos] WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo",true, GxErrorMask.GX_NOMASK, false, this,prmT000V31,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf[i] is a one-element array
      /// owned by the caller, so the value lands in element 0 and the caller reads it there after
      /// the call. Buffer indexes run ahead of column numbers because every nullable column takes
      /// two slots, its value and then its wasNull flag. Column numbers are 1-based and follow the
      /// SELECT list of the matching statement, so reordering a SELECT means renumbering its case
      /// here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only reading cursors have a case. Numbers 11 to 20, the insert, updates and delete,
         // return no rows and match nothing, so the method does nothing for them, as for any
         // number without a case.
         switch ( cursor )
         {
               // Cursor 0, the locked read. Columns 1 to 33 are the nullable text fields, so
               // column n lands at buf[2n-2] with its flag at buf[2n-1]; column 33 goes to buf[64]
               // and buf[65]. tbCountry (34) and MarcaCodigo (36) are key columns and get no flag.
               // That is why CorreosCodigo, column 35, is read as a short into buf[67] with its
               // flag at buf[68], and MarcaCodigo sits at buf[69].
               case 0 :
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
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((string[]) buf[28])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((string[]) buf[30])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[31])[0] = rslt.wasNull(16);
                  ((string[]) buf[32])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[33])[0] = rslt.wasNull(17);
                  ((string[]) buf[34])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[35])[0] = rslt.wasNull(18);
                  ((string[]) buf[36])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[37])[0] = rslt.wasNull(19);
                  ((string[]) buf[38])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[39])[0] = rslt.wasNull(20);
                  ((string[]) buf[40])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[41])[0] = rslt.wasNull(21);
                  ((string[]) buf[42])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[43])[0] = rslt.wasNull(22);
                  ((string[]) buf[44])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[45])[0] = rslt.wasNull(23);
                  ((string[]) buf[46])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[47])[0] = rslt.wasNull(24);
                  ((string[]) buf[48])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[49])[0] = rslt.wasNull(25);
                  ((string[]) buf[50])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[51])[0] = rslt.wasNull(26);
                  ((string[]) buf[52])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[53])[0] = rslt.wasNull(27);
                  ((string[]) buf[54])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[55])[0] = rslt.wasNull(28);
                  ((string[]) buf[56])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[57])[0] = rslt.wasNull(29);
                  ((string[]) buf[58])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[59])[0] = rslt.wasNull(30);
                  ((string[]) buf[60])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[61])[0] = rslt.wasNull(31);
                  ((string[]) buf[62])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[63])[0] = rslt.wasNull(32);
                  ((string[]) buf[64])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[65])[0] = rslt.wasNull(33);
                  ((string[]) buf[66])[0] = rslt.getVarchar(34);
                  ((short[]) buf[67])[0] = rslt.getShort(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((string[]) buf[69])[0] = rslt.getVarchar(36);
                  ((string[]) buf[70])[0] = rslt.getBLOBFile(37, rslt.getVarchar(10), rslt.getVarchar(17));
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getBLOBFile(38, rslt.getVarchar(11), rslt.getVarchar(18));
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((string[]) buf[74])[0] = rslt.getBLOBFile(39, rslt.getVarchar(12), rslt.getVarchar(19));
                  ((bool[]) buf[75])[0] = rslt.wasNull(39);
                  ((string[]) buf[76])[0] = rslt.getBLOBFile(40, rslt.getVarchar(13), rslt.getVarchar(20));
                  ((bool[]) buf[77])[0] = rslt.wasNull(40);
                  ((string[]) buf[78])[0] = rslt.getBLOBFile(41, rslt.getVarchar(14), rslt.getVarchar(21));
                  ((bool[]) buf[79])[0] = rslt.wasNull(41);
                  ((string[]) buf[80])[0] = rslt.getBLOBFile(42, rslt.getVarchar(15), rslt.getVarchar(22));
                  ((bool[]) buf[81])[0] = rslt.wasNull(42);
                  ((string[]) buf[82])[0] = rslt.getBLOBFile(43, rslt.getVarchar(16), rslt.getVarchar(23));
                  ((bool[]) buf[83])[0] = rslt.wasNull(43);
                  // Each case returns as soon as its columns are copied, so no case runs into the
                  // next.
                  return;
               // Cursor 1 is the same row without the lock and fills buf the same way, blobs
               // included. Each of columns 37 to 43 is read with getBLOBFile, given that slot's
               // Extension column (10 to 16) and Archivo column (17 to 23), so blob 37 pairs with
               // 10 and 17 and blob 43 with 16 and 23. The returned strings go to buf[70] to
               // buf[82] by twos, each followed by its null flag, so the Extension and Archivo
               // columns must keep their places relative to the blobs.
               case 1 :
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
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((string[]) buf[28])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((string[]) buf[30])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[31])[0] = rslt.wasNull(16);
                  ((string[]) buf[32])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[33])[0] = rslt.wasNull(17);
                  ((string[]) buf[34])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[35])[0] = rslt.wasNull(18);
                  ((string[]) buf[36])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[37])[0] = rslt.wasNull(19);
                  ((string[]) buf[38])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[39])[0] = rslt.wasNull(20);
                  ((string[]) buf[40])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[41])[0] = rslt.wasNull(21);
                  ((string[]) buf[42])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[43])[0] = rslt.wasNull(22);
                  ((string[]) buf[44])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[45])[0] = rslt.wasNull(23);
                  ((string[]) buf[46])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[47])[0] = rslt.wasNull(24);
                  ((string[]) buf[48])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[49])[0] = rslt.wasNull(25);
                  ((string[]) buf[50])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[51])[0] = rslt.wasNull(26);
                  ((string[]) buf[52])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[53])[0] = rslt.wasNull(27);
                  ((string[]) buf[54])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[55])[0] = rslt.wasNull(28);
                  ((string[]) buf[56])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[57])[0] = rslt.wasNull(29);
                  ((string[]) buf[58])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[59])[0] = rslt.wasNull(30);
                  ((string[]) buf[60])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[61])[0] = rslt.wasNull(31);
                  ((string[]) buf[62])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[63])[0] = rslt.wasNull(32);
                  ((string[]) buf[64])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[65])[0] = rslt.wasNull(33);
                  ((string[]) buf[66])[0] = rslt.getVarchar(34);
                  ((short[]) buf[67])[0] = rslt.getShort(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((string[]) buf[69])[0] = rslt.getVarchar(36);
                  ((string[]) buf[70])[0] = rslt.getBLOBFile(37, rslt.getVarchar(10), rslt.getVarchar(17));
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getBLOBFile(38, rslt.getVarchar(11), rslt.getVarchar(18));
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((string[]) buf[74])[0] = rslt.getBLOBFile(39, rslt.getVarchar(12), rslt.getVarchar(19));
                  ((bool[]) buf[75])[0] = rslt.wasNull(39);
                  ((string[]) buf[76])[0] = rslt.getBLOBFile(40, rslt.getVarchar(13), rslt.getVarchar(20));
                  ((bool[]) buf[77])[0] = rslt.wasNull(40);
                  ((string[]) buf[78])[0] = rslt.getBLOBFile(41, rslt.getVarchar(14), rslt.getVarchar(21));
                  ((bool[]) buf[79])[0] = rslt.wasNull(41);
                  ((string[]) buf[80])[0] = rslt.getBLOBFile(42, rslt.getVarchar(15), rslt.getVarchar(22));
                  ((bool[]) buf[81])[0] = rslt.wasNull(42);
                  ((string[]) buf[82])[0] = rslt.getBLOBFile(43, rslt.getVarchar(16), rslt.getVarchar(23));
                  ((bool[]) buf[83])[0] = rslt.wasNull(43);
                  return;
               // Cursor 2 reads only the country back from ERPCountry; whether a row came back is
               // what the check needs, so no flag is kept.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Cursor 3, the ERPCorreos check by country and code, likewise returns just the
               // country.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Cursor 4 returns the brand's description from Marcas with its null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursor 5, the join, has MarcaDescripcion as column 1, so every MarcasPais column
               // sits one place later than in cursor 0. The flagged text runs to column 34
               // (buf[66], buf[67]), tbCountry is 35, CorreosCodigo 36 goes into buf[69] and
               // buf[70], and MarcaCodigo is 37. The blobs 38 to 44 pair with Extension 11 to 17
               // and Archivo 18 to 24, so this buffer ends two slots later, at buf[85].
               case 5 :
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
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((string[]) buf[28])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((string[]) buf[30])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[31])[0] = rslt.wasNull(16);
                  ((string[]) buf[32])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[33])[0] = rslt.wasNull(17);
                  ((string[]) buf[34])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[35])[0] = rslt.wasNull(18);
                  ((string[]) buf[36])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[37])[0] = rslt.wasNull(19);
                  ((string[]) buf[38])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[39])[0] = rslt.wasNull(20);
                  ((string[]) buf[40])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[41])[0] = rslt.wasNull(21);
                  ((string[]) buf[42])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[43])[0] = rslt.wasNull(22);
                  ((string[]) buf[44])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[45])[0] = rslt.wasNull(23);
                  ((string[]) buf[46])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[47])[0] = rslt.wasNull(24);
                  ((string[]) buf[48])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[49])[0] = rslt.wasNull(25);
                  ((string[]) buf[50])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[51])[0] = rslt.wasNull(26);
                  ((string[]) buf[52])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[53])[0] = rslt.wasNull(27);
                  ((string[]) buf[54])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[55])[0] = rslt.wasNull(28);
                  ((string[]) buf[56])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[57])[0] = rslt.wasNull(29);
                  ((string[]) buf[58])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[59])[0] = rslt.wasNull(30);
                  ((string[]) buf[60])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[61])[0] = rslt.wasNull(31);
                  ((string[]) buf[62])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[63])[0] = rslt.wasNull(32);
                  ((string[]) buf[64])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[65])[0] = rslt.wasNull(33);
                  ((string[]) buf[66])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[67])[0] = rslt.wasNull(34);
                  ((string[]) buf[68])[0] = rslt.getVarchar(35);
                  ((short[]) buf[69])[0] = rslt.getShort(36);
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((string[]) buf[71])[0] = rslt.getVarchar(37);
                  ((string[]) buf[72])[0] = rslt.getBLOBFile(38, rslt.getVarchar(11), rslt.getVarchar(18));
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((string[]) buf[74])[0] = rslt.getBLOBFile(39, rslt.getVarchar(12), rslt.getVarchar(19));
                  ((bool[]) buf[75])[0] = rslt.wasNull(39);
                  ((string[]) buf[76])[0] = rslt.getBLOBFile(40, rslt.getVarchar(13), rslt.getVarchar(20));
                  ((bool[]) buf[77])[0] = rslt.wasNull(40);
                  ((string[]) buf[78])[0] = rslt.getBLOBFile(41, rslt.getVarchar(14), rslt.getVarchar(21));
                  ((bool[]) buf[79])[0] = rslt.wasNull(41);
                  ((string[]) buf[80])[0] = rslt.getBLOBFile(42, rslt.getVarchar(15), rslt.getVarchar(22));
                  ((bool[]) buf[81])[0] = rslt.wasNull(42);
                  ((string[]) buf[82])[0] = rslt.getBLOBFile(43, rslt.getVarchar(16), rslt.getVarchar(23));
                  ((bool[]) buf[83])[0] = rslt.wasNull(43);
                  ((string[]) buf[84])[0] = rslt.getBLOBFile(44, rslt.getVarchar(17), rslt.getVarchar(24));
                  ((bool[]) buf[85])[0] = rslt.wasNull(44);
                  return;
               // Cursor 6 runs the same ERPCorreos check as cursor 3 under its own definition and
               // returns the country.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Cursor 7 runs the same lookup as cursor 4: the description and its flag.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursor 8 returns the key back when the MarcasPais row exists.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 9 finds the next brand in the same country. For codes AA, BB and CC with
               // BB current, MarcaCodigo > BB ordered ascending with TOP 1 yields CC; from CC
               // there is no row.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 10 searches the other way: codes below BB, ordered descending with TOP 1,
               // yield AA; from AA there is no row. Like cursor 9, it returns only the country and
               // code.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 21, another Marcas description lookup, with its null flag.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursor 22 looks in KVPS for a row using this country and brand; TOP 1 stops at
               // the first one, since one row shows the reference. Its four columns are country,
               // CODIGOAGENTE read as an int, AgenteLocalId and brand.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // Cursor 23, the MarcasPaisModelos check: brand, country and GtiaModelo of the
               // first match only.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 24, the MarcasCorreos check: country, brand and MarcaCCorreo of the first
               // match only.
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 25, the MarcaAccesorios check: country, brand and AccCodigo read as a
               // short, first match only.
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Cursor 26 steps through the MarcasPais keys of one country in brand order, each
               // fetched row overwriting the same two slots.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 27 lists a country's ERPCorreos rows ordered by description: the country,
               // the code as a short, and the description, which is the only one of the three that
               // carries a null flag.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Cursor 28, a further Marcas description lookup with its null flag.
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursor 29 returns only the country, for the ERPCorreos check by country and code.
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }
   }
}
