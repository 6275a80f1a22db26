/*
 * Maps the ERPParametros table, keyed by tbCountry together with ParCodigo, onto numbered cursors
 * for the GeneXus data layer. cursorDefinitions fills the static def array once. getCursors wraps
 * each definition in a ForEachCursor, or in an UpdateCursor for the three write statements.
 * getResults copies a fetched row into the caller's one-element buffers, using the same cursor
 * number. Besides reads, writes and key navigation, the set checks that the parent country exists
 * in ERPCountry and probes ERPParametrosCAR for rows that carry the same pair of keys.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the ERPParametros page: 12 cursors, numbered as the page's initialize
   /// lists their buffers (0 T001J2 ... 11 T001J13). Slots 7, 8 and 9 write the table.
   /// </summary>
   public class erpparametros__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh array on each call over the shared definitions; position here, def index
      /// and getResults case must stay aligned.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is null until this runs, so it must come first.
         cursorDefinitions();
         // ForEachCursor entries yield rows to getResults, while the UpdateCursor entries produce
         // none, which is why getResults has no case for them.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
      }

      /// <summary>
      /// Static: built by the first instance that calls cursorDefinitions and shared by all
      /// instances afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds four parameter lists and the twelve statement definitions on the first call. The
      /// names run from T001J2 to T001J13 in slot order, so slot k holds statement T001J(k+2); slot
      /// 10, for example, is T001J12.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check is the only guard, so the definitions are built once and reused.
         if ( def == null )
         {
            // Full key in the order the placeholders appear in statements filtering on tbCountry =
            // ... AND ParCodigo = .... Neither part is Nullable, and ParCodigo is a four-digit
            // Int16.
            Object[] prmKey = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@ParCodigo",GXType.Int16,4,0)
            };
            // Country alone, used by the parent check T001J4 and by the per-country listing
            // T001J13.
            Object[] prmT001J4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Same two parameters with ParCodigo first, because the navigation statements place
            // the ParCodigo comparison before the tbCountry filter in the SQL text.
            Object[] prmNav = new Object[] {
            new ParDef("@ParCodigo",GXType.Int16,4,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Insert parameters in the order of the INSERT column list, where ParCodigo is first
            // and tbCountry last. Every non-key column is Nullable; ParCodVendedor and
            // ParWSBUCPort go as Int32, while the two Secure flags and ParCUPTolerancia go as
            // Int16.
            Object[] prmT001J9 = new Object[] {
            new ParDef("@ParCodigo",GXType.Int16,4,0) ,
            new ParDef("@ParDescripcion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParMantencion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParHTMLLogin",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParCodVendedor",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@ParFTPServer",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParFTPUser",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParFTPPasswd",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaImagenes",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaPDFGraba",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaURL",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaProceso",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaPDFURL",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParSTAT",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParR14Ruta",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParR14Name",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParR14Ext",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioUsuario",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioClave",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioKey",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioCorreoIT1",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioCorreoIT2",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioCorreoIT3",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioHost",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioBaseUrl",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioExecute",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvalioSecure",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@ParWSBUCHost",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSBUCBaseUrl",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSBUCExecute",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSBUCPort",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@ParWSBUCSecure",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@ParCUPTolerancia",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0)
            };
            // Update parameters: the 32 SET values first, then tbCountry and ParCodigo for the
            // WHERE clause, in that order.
            Object[] prmT001J10 = new Object[] {
            new ParDef("@ParDescripcion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParMantencion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParHTMLLogin",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParCodVendedor",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@ParFTPServer",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParFTPUser",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParFTPPasswd",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaImagenes",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaPDFGraba",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaURL",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaProceso",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParRutaPDFURL",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParSTAT",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParR14Ruta",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParR14Name",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParR14Ext",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioUsuario",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioClave",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioKey",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioCorreoIT1",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioCorreoIT2",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioCorreoIT3",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioHost",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioBaseUrl",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvaLioExecute",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSIxvalioSecure",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@ParWSBUCHost",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSBUCBaseUrl",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSBUCExecute",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ParWSBUCPort",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@ParWSBUCSecure",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@ParCUPTolerancia",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@ParCodigo",GXType.Int16,4,0)
            };
            // Slot 0 reads the full row by key WITH (UPDLOCK), so SQL Server holds an update lock
            // until the transaction ends; slot 1 reads it WITH (NOLOCK); slot 3 reads it ordered
            // by key; slot 4 only tests existence. Slots 5 and 6 find the next and previous
            // ParCodigo with TOP 1, but only inside one country. With codes 1, 5 and 9 under a
            // country, from 5 slot 5 gives 9 and slot 6 gives 1. From 9, slot 5 yields no row
            // rather than moving to another country. Slot 11 lists one country's codes in order.
            def= new CursorDef[] {
               new CursorDef("T001J2", "SELECT [ParCodigo], [ParDescripcion], [ParMantencion], [ParHTMLLogin], [ParCodVendedor], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParRutaImagenes], [ParRutaPDFGraba], [ParRutaURL], [ParRutaProceso], [ParRutaPDFURL], [ParSTAT], [ParR14Ruta], [ParR14Name], [ParR14Ext], [ParWSIxvaLioUsuario], [ParWSIxvaLioClave], [ParWSIxvaLioKey], [ParWSIxvaLioCorreoIT1], [ParWSIxvaLioCorreoIT2], [ParWSIxvaLioCorreoIT3], [ParWSIxvaLioHost], [ParWSIxvaLioBaseUrl], [ParWSIxvaLioExecute], [ParWSIxvalioSecure], [ParWSBUCHost], [ParWSBUCBaseUrl], [ParWSBUCExecute], [ParWSBUCPort], [ParWSBUCSecure], [ParCUPTolerancia], [tbCountry] FROM [ERPParametros] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J3", "SELECT [ParCodigo], [ParDescripcion], [ParMantencion], [ParHTMLLogin], [ParCodVendedor], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParRutaImagenes], [ParRutaPDFGraba], [ParRutaURL], [ParRutaProceso], [ParRutaPDFURL], [ParSTAT], [ParR14Ruta], [ParR14Name], [ParR14Ext], [ParWSIxvaLioUsuario], [ParWSIxvaLioClave], [ParWSIxvaLioKey], [ParWSIxvaLioCorreoIT1], [ParWSIxvaLioCorreoIT2], [ParWSIxvaLioCorreoIT3], [ParWSIxvaLioHost], [ParWSIxvaLioBaseUrl], [ParWSIxvaLioExecute], [ParWSIxvalioSecure], [ParWSBUCHost], [ParWSBUCBaseUrl], [ParWSBUCExecute], [ParWSBUCPort], [ParWSBUCSecure], [ParCUPTolerancia], [tbCountry] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001J4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J5", "SELECT TM1.[ParCodigo], TM1.[ParDescripcion], TM1.[ParMantencion], TM1.[ParHTMLLogin], TM1.[ParCodVendedor], TM1.[ParFTPServer], TM1.[ParFTPUser], TM1.[ParFTPPasswd], TM1.[ParRutaImagenes], TM1.[ParRutaPDFGraba], TM1.[ParRutaURL], TM1.[ParRutaProceso], TM1.[ParRutaPDFURL], TM1.[ParSTAT], TM1.[ParR14Ruta], TM1.[ParR14Name], TM1.[ParR14Ext], TM1.[ParWSIxvaLioUsuario], TM1.[ParWSIxvaLioClave], TM1.[ParWSIxvaLioKey], TM1.[ParWSIxvaLioCorreoIT1], TM1.[ParWSIxvaLioCorreoIT2], TM1.[ParWSIxvaLioCorreoIT3], TM1.[ParWSIxvaLioHost], TM1.[ParWSIxvaLioBaseUrl], TM1.[ParWSIxvaLioExecute], TM1.[ParWSIxvalioSecure], TM1.[ParWSBUCHost], TM1.[ParWSBUCBaseUrl], TM1.[ParWSBUCExecute], TM1.[ParWSBUCPort], TM1.[ParWSBUCSecure], TM1.[ParCUPTolerancia], TM1.[tbCountry] FROM [ERPParametros] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ParCodigo] = @ParCodigo ORDER BY TM1.[tbCountry], TM1.[ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J6", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J7", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [ParCodigo] > @ParCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNav,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J8", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [ParCodigo] < @ParCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [ParCodigo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmNav,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J9", "INSERT INTO [ERPParametros]([ParCodigo], [ParDescripcion], [ParMantencion], [ParHTMLLogin], [ParCodVendedor], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParRutaImagenes], [ParRutaPDFGraba], [ParRutaURL], [ParRutaProceso], [ParRutaPDFURL], [ParSTAT], [ParR14Ruta], [ParR14Name], [ParR14Ext], [ParWSIxvaLioUsuario], [ParWSIxvaLioClave], [ParWSIxvaLioKey], [ParWSIxvaLioCorreoIT1], [ParWSIxvaLioCorreoIT2], [ParWSIxvaLioCorreoIT3], [ParWSIxvaLioHost], [ParWSIxvaLioBaseUrl], [ParWSIxvaLioExecute], [ParWSIxvalioSecure], [ParWSBUCHost], [ParWSBUCBaseUrl], [ParWSBUCExecute], [ParWSBUCPort], [ParWSBUCSecure], [ParCUPTolerancia], [tbCountry]) VALUES(@ParCodigo, @ParDescripcion, @ParMantencion, @ParHTMLLogin, @ParCodVendedor, @ParFTPServer, @ParFTPUser, @ParFTPPasswd, @ParRutaImagenes, @ParRutaPDFGraba, @ParRutaURL, @ParRutaProceso, @ParRutaPDFURL, @ParSTAT, @ParR14Ruta, @ParR14Name, @ParR14Ext, @ParWSIxvaLioUsuario, @ParWSIxvaLioClave, @ParWSIxvaLioKey, @ParWSIxvaLioCorreoIT1, @ParWSIxvaLioCorreoIT2, @ParWSIxvaLioCorreoIT3, @ParWSIxvaLioHost, @ParWSIxvaLioBaseUrl, @ParWSIxvaLioExecute, @ParWSIxvalioSecure, @ParWSBUCHost, @ParWSBUCBaseUrl, @ParWSBUCExecute, @ParWSBUCPort, @ParWSBUCSecure, @ParCUPTolerancia, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001J9)
               ,new CursorDef("T001J10", "UPDATE [ERPParametros] SET [ParDescripcion]=@ParDescripcion, [ParMantencion]=@ParMantencion, [ParHTMLLogin]=@ParHTMLLogin, [ParCodVendedor]=@ParCodVendedor, [ParFTPServer]=@ParFTPServer, [ParFTPUser]=@ParFTPUser, [ParFTPPasswd]=@ParFTPPasswd, [ParRutaImagenes]=@ParRutaImagenes, [ParRutaPDFGraba]=@ParRutaPDFGraba, [ParRutaURL]=@ParRutaURL, [ParRutaProceso]=@ParRutaProceso, [ParRutaPDFURL]=@ParRutaPDFURL, [ParSTAT]=@ParSTAT, [ParR14Ruta]=@ParR14Ruta, [ParR14Name]=@ParR14Name, [ParR14Ext]=@ParR14Ext, [ParWSIxvaLioUsuario]=@ParWSIxvaLioUsuario, [ParWSIxvaLioClave]=@ParWSIxvaLioClave, [ParWSIxvaLioKey]=@ParWSIxvaLioKey, [ParWSIxvaLioCorreoIT1]=@ParWSIxvaLioCorreoIT1, [ParWSIxvaLioCorreoIT2]=@ParWSIxvaLioCorreoIT2, [ParWSIxvaLioCorreoIT3]=@ParWSIxvaLioCorreoIT3, [ParWSIxvaLioHost]=@ParWSIxvaLioHost, [ParWSIxvaLioBaseUrl]=@ParWSIxvaLioBaseUrl, [ParWSIxvaLioExecute]=@ParWSIxvaLioExecute, [ParWSIxvalioSecure]=@ParWSIxvalioSecure, [ParWSBUCHost]=@ParWSBUCHost, [ParWSBUCBaseUrl]=@ParWSBUCBaseUrl, [ParWSBUCExecute]=@ParWSBUCExecute, [ParWSBUCPort]=@ParWSBUCPort, [ParWSBUCSecure]=@ParWSBUCSecure, [ParCUPTolerancia]=@ParCUPTolerancia  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT001J10)
               ,new CursorDef("T001J11", "DELETE FROM [ERPParametros]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("T001J12", "SELECT TOP 1 [tbCountry], [ParCodigo], [ParWSCarID] FROM [ERPParametrosCAR] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001J13", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT001J4,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf by cursor number. Each buf entry must be a one-element
      /// array of the cast type or the cast throws InvalidCastException. Numbers with no case, the
      /// write cursors 7 to 9 among them, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column positions given to rslt are 1-based and follow the SELECT list of the matching
         // def entry; buf indices are 0-based.
         switch ( cursor )
         {
               // Slots 0, 1 and 3 select the same 34 columns in the same order, so they share this
               // reader.
               case 0 :
               case 1 :
               // Column 1 (ParCodigo) and column 34 (tbCountry) are key parts with no null flag.
               // Each column c from 2 to 33 puts its value in buf[2c-3] and its null flag in
               // buf[2c-2]. Column 33, ParCUPTolerancia, therefore lands in buf[63] and buf[64],
               // and tbCountry follows in buf[65].
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((string[]) buf[49])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((short[]) buf[51])[0] = rslt.getShort(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((int[]) buf[59])[0] = rslt.getInt(31);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((short[]) buf[61])[0] = rslt.getShort(32);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((string[]) buf[65])[0] = rslt.getString(34, 3);
                  // Sixty-six buffers, 0 to 65, are filled above. buf[0], buf[51], buf[61] and
                  // buf[63] must be short[], buf[7] and buf[59] int[], the flags bool[], and the
                  // remaining values string[].
                  return;
               // Slot 2 is the parent check on ERPCountry and returns only the country code.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Slots 4, 5, 6 and 11 all select tbCountry then ParCodigo, so one reader serves
               // the existence test, both navigation steps and the listing.
               case 4 :
               case 5 :
               case 6 :
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  // ParCodigo arrives as a short in buf[1], matching its Int16 parameter type.
                  return;
               // Slot 10 probes ERPParametrosCAR for the two key parts plus ParWSCarID, which is
               // read as a short into buf[2].
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }
   }
}
