/*
 * Supplies the data layer with one prepared statement that inserts a row into MarcasPais for a
 * country and brand code. getCursors triggers a one-time build of the statement definition in a
 * static array, then wraps it in an update cursor, so callers execute it rather than read rows
 * from it. Thirteen values come from parameters, and every other column gets a fixed literal.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System;

namespace GeneXus.Programs
{
   public class pcreamarcapais__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared across instances and filled on first use; index 0 is the only definition and is the
      /// one getCursors wraps.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1] ;
         // UpdateCursor fits here because the statement changes data and returns no rows.
         cursors[0] = new UpdateCursor(def[0])
         ;
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Skips the rebuild when an earlier call has already filled the array.
         if ( def == null )
         {
            Object[] prmP002Q2;
            // The order matches the VALUES placeholders; the country and brand code are required,
            // while the eleven one-character flags accept null.
            prmP002Q2 = new Object[] {
            new ParDef("@tbCountry", GXType.NVarChar,3,0) ,
            new ParDef("@MarcaCodigo", GXType.NVarChar,2,0) ,
            new ParDef("@MarcaCorreoGtia", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia2", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoPDF", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoCedula", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoFoto", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia3", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaMantencion", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia4", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia5", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia6", GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MarcaCorreoGtia7", GXType.NVarChar,1,0){Nullable=true}
            };
            // The remaining 30 columns get literals: an empty varbinary for the blob columns, an
            // empty string for most others and integer zero for CorreosCodigo.
            def = new CursorDef[] {
                new CursorDef("P002Q2", "INSERT INTO [MarcasPais]([tbCountry], [MarcaCodigo], [MarcaCorreoGtia], [MarcaCorreoGtia2], [MarcaCorreoPDF], [MarcaCorreoCedula], [MarcaCorreoFoto], [MarcaCorreoGtia3], [MarcaMantencion], [MarcaCorreoGtia4], [MarcaCorreoGtia5], [MarcaCorreoGtia6], [MarcaCorreoGtia7], [MarcaGtiaArchivo], [MarcaGtiaBlob], [MarcaGtiaExtension], [MarcaGtiaExtArchivo], [MarcaGtiaExtBlob], [MarcaGtiaExtExtension], [MarcaGtiaExt2Archivo], [MarcaGtiaExt2Blob], [MarcaGtiaExt2Extension], [MarcaGtiaNameArchivo], [MarcaGtiaExtNameArchivo], [MarcaGtiaExt2NameArchivo], [MarcaCodigoIxvaLio], [CorreosCodigo], [MarcaGtiaExt7Blob], [MarcaGtiaExt7NameArchivo], [MarcaGtiaExt7Archivo], [MarcaGtiaExt7Extension], [MarcaGtiaExt4Blob], [MarcaGtiaExt4NameArchivo], [MarcaGtiaExt4Archivo], [MarcaGtiaExt4Extension], [MarcaGtiaExt5Blob], [MarcaGtiaExt5NameArchivo], [MarcaGtiaExt5Archivo], [MarcaGtiaExt5Extension], [MarcaGtiaExt6Blob], [MarcaGtiaExt6NameArchivo], [MarcaGtiaExt6Archivo], [MarcaGtiaExt6Extension]) VALUES(@tbCountry, @MarcaCodigo, @MarcaCorreoGtia, @MarcaCorreoGtia2, @MarcaCorreoPDF, @MarcaCorreoCedula, @MarcaCorreoFoto, @MarcaCorreoGtia3, @MarcaMantencion, @MarcaCorreoGtia4, @MarcaCorreoGtia5, @MarcaCorreoGtia6, @MarcaCorreoGtia7, '', CONVERT(varbinary(1), ''), '', '', CONVERT(varbinary(1), ''), '', '', CONVERT(varbinary(1), ''), '', '', '', '', '', convert(int, 0), CONVERT(varbinary(1), ''), '', '', '', CONVERT(varbinary(1), ''), '', '', '', CONVERT(varbinary(1), ''), '', '', '', CONVERT(varbinary(1), ''), '', '', '')", GxErrorMask.GX_NOMASK,prmP002Q2)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an insert, which yields no result columns to copy
      /// into buf.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

   }

}
