/*
 * Defines the SQL commands a security-setup process uses to insert rows into country, image KPI,
 * access-type, user, user-to-access-type, access-type-object and user-to-object tables.
 * cursorDefinitions fills the static def array once, pairing each parameterized INSERT text with
 * its parameter descriptors. getCursors then wraps each definition in an UpdateCursor at the same
 * index. Callers pick a statement by position, so returned index i runs def[i], the statement
 * named P000Q(i+2). No statement returns rows, and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the cursor list and result reader for the data layer through IDataStoreHelper. The
   /// only state it keeps is the static def array shared by every instance.
   /// </summary>
   public class pcreaseguridad__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions shared by all instances of the class. The field stays null until the
      /// first getCursors call builds it, and later calls reuse the same CursorDef objects.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds a new array of 22 cursors on every call, but each cursor wraps one of the shared
      /// CursorDef entries. The array size and the def length must agree: a def shorter than 22
      /// entries makes the indexing below throw. For example, cursors[10] wraps def[10], the
      /// P000Q12 INSERT into ERPUsuario with five bound parameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before any def[i] access, because def is null until this first call fills it.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[22];
         // Every entry is an UpdateCursor because every statement is an INSERT that writes rows
         // and reads none back. Index k here must keep matching def[k], or a caller would run a
         // different table's statement with a mismatched parameter list.
         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         cursors[10] = new UpdateCursor(def[10]);
         cursors[11] = new UpdateCursor(def[11]);
         cursors[12] = new UpdateCursor(def[12]);
         cursors[13] = new UpdateCursor(def[13]);
         cursors[14] = new UpdateCursor(def[14]);
         cursors[15] = new UpdateCursor(def[15]);
         cursors[16] = new UpdateCursor(def[16]);
         cursors[17] = new UpdateCursor(def[17]);
         cursors[18] = new UpdateCursor(def[18]);
         cursors[19] = new UpdateCursor(def[19]);
         cursors[20] = new UpdateCursor(def[20]);
         cursors[21] = new UpdateCursor(def[21]);
         return cursors;
      }

      /// <summary>
      /// Builds each parameter list and then the CursorDef array in one pass. The parameter arrays
      /// are local and survive only through the CursorDef that takes them. Each ParDef name must
      /// appear in its SQL text so the value the caller binds lands in the right column.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Lazy guard: the definitions are built once per process. Later calls skip straight out
         // and leave the existing array in place.
         if ( def == null )
         {
            // Parameters for the first ERPCountry insert. The country code is required, while
            // name, language and state are marked Nullable and can be bound without a value.
            Object[] prmP000Q2;
            prmP000Q2 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@tbCountryName",GXType.Char,30,0){Nullable=true} ,
            new ParDef("@tbCountryIdioma",GXType.Char,7,0){Nullable=true} ,
            new ParDef("@tbCountryEstado",GXType.Int16,1,0){Nullable=true}
            };
            // Parameters for an ImagesKPI insert. Country code and line number are both required
            // and together identify the row, while the message may be null.
            Object[] prmP000Q3;
            prmP000Q3 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@ImagesKPI_linea",GXType.Int16,1,0) ,
            new ParDef("@ImagesKPI_mensaje",GXType.Char,40,0){Nullable=true}
            };
            // Same four parameters as prmP000Q2. P000Q4 carries the same SQL text as P000Q2, so
            // both positions insert into ERPCountry with identical columns.
            Object[] prmP000Q4;
            prmP000Q4 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@tbCountryName",GXType.Char,30,0){Nullable=true} ,
            new ParDef("@tbCountryIdioma",GXType.Char,7,0){Nullable=true} ,
            new ParDef("@tbCountryEstado",GXType.Int16,1,0){Nullable=true}
            };
            // Matches prmP000Q3. P000Q5 repeats the P000Q3 ImagesKPI insert, so a second image
            // line can be written through its own cursor.
            Object[] prmP000Q5;
            prmP000Q5 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@ImagesKPI_linea",GXType.Int16,1,0) ,
            new ParDef("@ImagesKPI_mensaje",GXType.Char,40,0){Nullable=true}
            };
            // Parameters for an ERPTipoAcceso insert, keyed by country and access-type code. The
            // name uses NChar, unlike the Char names of the other tables. prmP000Q6 through
            // prmP000Q11 are six identical lists feeding six identical INSERT statements.
            Object[] prmP000Q6;
            prmP000Q6 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccNom",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q7;
            prmP000Q7 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccNom",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q8;
            prmP000Q8 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccNom",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q9;
            prmP000Q9 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccNom",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true}
            };
            // Fifth of the six identical access-type lists. Each list belongs to its own
            // CursorDef, so each cursor keeps a separate parameter set.
            Object[] prmP000Q10;
            prmP000Q10 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccNom",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q11;
            prmP000Q11 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccNom",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true}
            };
            // Parameters for an ERPUsuario insert: country and user code are required, while name,
            // email and profile are nullable. The email is VarChar where the other text fields are
            // Char. The remaining user columns are filled by literals in the SQL rather than by
            // parameters.
            Object[] prmP000Q12;
            prmP000Q12 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@UsrName",GXType.Char,80,0){Nullable=true} ,
            new ParDef("@UsrEMail",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@UsrPerfil",GXType.Char,3,0){Nullable=true}
            };
            // Same list as prmP000Q12. P000Q13 uses the same ERPUsuario statement, so two users
            // can be inserted through separate cursors.
            Object[] prmP000Q13;
            prmP000Q13 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@UsrName",GXType.Char,80,0){Nullable=true} ,
            new ParDef("@UsrEMail",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@UsrPerfil",GXType.Char,3,0){Nullable=true}
            };
            // Parameters for ERPUsuarioTipo, which links a user code to an access-type code within
            // a country. Only the link state may be null. prmP000Q14 through prmP000Q19 are six
            // identical lists for six identical statements.
            Object[] prmP000Q14;
            prmP000Q14 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q15;
            prmP000Q15 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
            };
            // Third of the six identical user-to-access-type lists, bound in the same country,
            // user, type, state order as the SQL column list.
            Object[] prmP000Q16;
            prmP000Q16 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q17;
            prmP000Q17 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q18;
            prmP000Q18 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP000Q19;
            prmP000Q19 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
            };
            // Parameters for ERPTipoAccesoObjetos: country, access-type code and object code are
            // required. Name, state and order are nullable, and the order field is declared with
            // length 2 where the state fields use 1. prmP000Q21 repeats this list for a second
            // object insert.
            Object[] prmP000Q20;
            prmP000Q20 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccObjCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccObjNom",GXType.Char,50,0){Nullable=true} ,
            new ParDef("@TipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@TipoAccObjOrd",GXType.Int16,2,0){Nullable=true}
            };
            Object[] prmP000Q21;
            prmP000Q21 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccObjCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccObjNom",GXType.Char,50,0){Nullable=true} ,
            new ParDef("@TipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@TipoAccObjOrd",GXType.Int16,2,0){Nullable=true}
            };
            // Parameters for ERPUsuarioTipoObjeto, keyed by country, user, access type and object.
            // The per-user object state is Char of length 1, while the other state fields are
            // Int16. prmP000Q23 repeats this list.
            Object[] prmP000Q22;
            prmP000Q22 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccObjCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccObjUsuEst",GXType.Char,1,0){Nullable=true}
            };
            Object[] prmP000Q23;
            prmP000Q23 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@UsrCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccCod",GXType.Char,3,0) ,
            new ParDef("@TipoAccObjCod",GXType.Char,30,0) ,
            new ParDef("@TipoAccObjUsuEst",GXType.Char,1,0){Nullable=true}
            };
            // Entry k of this array is statement P000Q(k+2), and getCursors depends on that order,
            // so inserting or removing an entry shifts every later cursor index. Each INSERT binds
            // the named parameters of its list. Columns with no parameter, such as the eight extra
            // ERPCountry columns, the ImagesKPI blob and name fields, and the ERPUsuario status,
            // password, phone and access-date columns, get fixed literals written into the SQL
            // text. GX_NOMASK is passed as the error mask for every statement.
            def= new CursorDef[] {
                new CursorDef("P000Q2", "INSERT INTO [ERPCountry]([tbCountry], [tbCountryName], [tbCountryIdioma], [tbCountryEstado], [tbCountryLegal], [tbCountryNotificacion], [tbCountryCedula], [tbCountryHora], [TbCountryMensaje], [TbCountryCupon], [TbCountryGarantia], [TbCountryConstancia]) VALUES(@tbCountry, @tbCountryName, @tbCountryIdioma, @tbCountryEstado, '', '', '', '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmP000Q2)
               ,new CursorDef("P000Q3", "INSERT INTO [ImagesKPI]([tbCountry], [ImagesKPI_linea], [ImagesKPI_mensaje], [ImagesKPI_Blob], [ImagesKPI_Blob_GXI], [ImagesKPI_name], [ImagesKPI_Ext]) VALUES(@tbCountry, @ImagesKPI_linea, @ImagesKPI_mensaje, CONVERT(varbinary(1), ''), '', '', '')", GxErrorMask.GX_NOMASK,prmP000Q3)
               ,new CursorDef("P000Q4", "INSERT INTO [ERPCountry]([tbCountry], [tbCountryName], [tbCountryIdioma], [tbCountryEstado], [tbCountryLegal], [tbCountryNotificacion], [tbCountryCedula], [tbCountryHora], [TbCountryMensaje], [TbCountryCupon], [TbCountryGarantia], [TbCountryConstancia]) VALUES(@tbCountry, @tbCountryName, @tbCountryIdioma, @tbCountryEstado, '', '', '', '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmP000Q4)
               ,new CursorDef("P000Q5", "INSERT INTO [ImagesKPI]([tbCountry], [ImagesKPI_linea], [ImagesKPI_mensaje], [ImagesKPI_Blob], [ImagesKPI_Blob_GXI], [ImagesKPI_name], [ImagesKPI_Ext]) VALUES(@tbCountry, @ImagesKPI_linea, @ImagesKPI_mensaje, CONVERT(varbinary(1), ''), '', '', '')", GxErrorMask.GX_NOMASK,prmP000Q5)
               ,new CursorDef("P000Q6", "INSERT INTO [ERPTipoAcceso]([tbCountry], [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccTitle], [TipoAccSubTitle]) VALUES(@tbCountry, @TipoAccCod, @TipoAccNom, @TipoAccEst, '', '')", GxErrorMask.GX_NOMASK,prmP000Q6)
               ,new CursorDef("P000Q7", "INSERT INTO [ERPTipoAcceso]([tbCountry], [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccTitle], [TipoAccSubTitle]) VALUES(@tbCountry, @TipoAccCod, @TipoAccNom, @TipoAccEst, '', '')", GxErrorMask.GX_NOMASK,prmP000Q7)
               ,new CursorDef("P000Q8", "INSERT INTO [ERPTipoAcceso]([tbCountry], [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccTitle], [TipoAccSubTitle]) VALUES(@tbCountry, @TipoAccCod, @TipoAccNom, @TipoAccEst, '', '')", GxErrorMask.GX_NOMASK,prmP000Q8)
               ,new CursorDef("P000Q9", "INSERT INTO [ERPTipoAcceso]([tbCountry], [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccTitle], [TipoAccSubTitle]) VALUES(@tbCountry, @TipoAccCod, @TipoAccNom, @TipoAccEst, '', '')", GxErrorMask.GX_NOMASK,prmP000Q9)
               ,new CursorDef("P000Q10", "INSERT INTO [ERPTipoAcceso]([tbCountry], [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccTitle], [TipoAccSubTitle]) VALUES(@tbCountry, @TipoAccCod, @TipoAccNom, @TipoAccEst, '', '')", GxErrorMask.GX_NOMASK,prmP000Q10)
               ,new CursorDef("P000Q11", "INSERT INTO [ERPTipoAcceso]([tbCountry], [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccTitle], [TipoAccSubTitle]) VALUES(@tbCountry, @TipoAccCod, @TipoAccNom, @TipoAccEst, '', '')", GxErrorMask.GX_NOMASK,prmP000Q11)
               ,new CursorDef("P000Q12", "INSERT INTO [ERPUsuario]([tbCountry], [UsrCod], [UsrName], [UsrEMail], [UsrPerfil], [UsrEst], [UsrXPss], [UsrxClave], [UsrFono], [UsrUserCoreCodigo], [UsrFechaUltAcceso], [UsrFechaActAcceso]) VALUES(@tbCountry, @UsrCod, @UsrName, @UsrEMail, @UsrPerfil, convert(int, 0), '', '', '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP000Q12)
               ,new CursorDef("P000Q13", "INSERT INTO [ERPUsuario]([tbCountry], [UsrCod], [UsrName], [UsrEMail], [UsrPerfil], [UsrEst], [UsrXPss], [UsrxClave], [UsrFono], [UsrUserCoreCodigo], [UsrFechaUltAcceso], [UsrFechaActAcceso]) VALUES(@tbCountry, @UsrCod, @UsrName, @UsrEMail, @UsrPerfil, convert(int, 0), '', '', '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP000Q13)
               ,new CursorDef("P000Q14", "INSERT INTO [ERPUsuarioTipo]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP000Q14)
               ,new CursorDef("P000Q15", "INSERT INTO [ERPUsuarioTipo]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP000Q15)
               ,new CursorDef("P000Q16", "INSERT INTO [ERPUsuarioTipo]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP000Q16)
               ,new CursorDef("P000Q17", "INSERT INTO [ERPUsuarioTipo]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP000Q17)
               ,new CursorDef("P000Q18", "INSERT INTO [ERPUsuarioTipo]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP000Q18)
               ,new CursorDef("P000Q19", "INSERT INTO [ERPUsuarioTipo]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK,prmP000Q19)
               ,new CursorDef("P000Q20", "INSERT INTO [ERPTipoAccesoObjetos]([tbCountry], [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd]) VALUES(@tbCountry, @TipoAccCod, @TipoAccObjCod, @TipoAccObjNom, @TipoAccObjEst, @TipoAccObjOrd)", GxErrorMask.GX_NOMASK,prmP000Q20)
               ,new CursorDef("P000Q21", "INSERT INTO [ERPTipoAccesoObjetos]([tbCountry], [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd]) VALUES(@tbCountry, @TipoAccCod, @TipoAccObjCod, @TipoAccObjNom, @TipoAccObjEst, @TipoAccObjOrd)", GxErrorMask.GX_NOMASK,prmP000Q21)
               ,new CursorDef("P000Q22", "INSERT INTO [ERPUsuarioTipoObjeto]([tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod], [TipoAccObjUsuEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @TipoAccObjCod, @TipoAccObjUsuEst)", GxErrorMask.GX_NOMASK,prmP000Q22)
               ,new CursorDef("P000Q23", "INSERT INTO [ERPUsuarioTipoObjeto]([tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod], [TipoAccObjUsuEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @TipoAccObjCod, @TipoAccObjUsuEst)", GxErrorMask.GX_NOMASK,prmP000Q23)
             };
         }
      }

      /// <summary>
      /// Has an empty body: the cursor index, field getter and buffer are all ignored. Every cursor
      /// defined above is an INSERT, so none produces a result set to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
