/*
 * Maps the Datos_R14 table to thirteen SQL Server statements that the GeneXus data layer runs by
 * index. The statements are keyed reads with and without locks, existence checks against
 * ERPCountry, next and previous key lookups, a full key scan, and an insert, update and delete.
 * getCursors first makes sure the shared static def array is built, then wraps each definition in
 * a cursor object at the same position. The index a caller uses therefore picks both the SQL text
 * and the branch of getResults that reads its row. getResults copies one fetched row into
 * caller-supplied one-element arrays, and setParameters leaves parameter binding to the base
 * helper. The columns tbCountry, R14_Fab, R14_NroCom and R14_Chassis form the composite key used
 * in every WHERE clause and ORDER BY here.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using Timer = System.Timers.Timer;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no per-instance state. Everything it serves comes from the static def array and the
   /// fixed switch in getResults, so several instances share one set of definitions.
   /// </summary>
   public class datos_r14__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh array of cursor objects on each call, but the CursorDef entries they wrap
      /// are the shared static ones.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because the cursor constructors read def[i]
         // and def is null until cursorDefinitions fills it.
         cursorDefinitions();
         // Position i wraps def[i], so cursor indexes equal statement positions. Positions 8, 9
         // and 10 hold the INSERT, UPDATE and DELETE statements and become UpdateCursor objects.
         // All other positions run SELECTs and become ForEachCursor objects. Adding, removing or
         // reordering an entry shifts every later index, and getResults and the callers' index
         // constants would have to shift with it.
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new ForEachCursor(def[7]) ,new UpdateCursor(def[8]) ,new UpdateCursor(def[9]) ,new UpdateCursor(def[10]) ,
          new ForEachCursor(def[11]) ,new ForEachCursor(def[12])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by every instance; null
      /// means they have not been built yet.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def on first use. Each prmT001Nx array lists the parameters for the statement of the
      /// same name; the SQL text, parameter list and fetch size are tied together in each CursorDef
      /// below.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls find def already set and return at once, so the arrays below are built only
         // on the first call that sees def as null.
         if ( def == null )
         {
            // The third ParDef argument for a Char key matches the length that getResults passes
            // to getString for the same column: 3 for tbCountry, 2 for R14_Fab, 7 for R14_NroCom
            // and 17 for R14_Chassis.
            Object[] prmT001N2;
            prmT001N2 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // Same four key parameters as the locked read; only the table hint in T001N3 differs.
            Object[] prmT001N3;
            prmT001N3 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // A single tbCountry parameter for the ERPCountry lookup in T001N4.
            Object[] prmT001N4;
            prmT001N4 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Full-key parameters for T001N5, the keyed read that asks for up to 100 rows per
            // fetch.
            Object[] prmT001N5;
            prmT001N5 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // Same single-parameter shape as prmT001N4, used by the ERPCountry lookup T001N6.
            Object[] prmT001N6;
            prmT001N6 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Key parameters for T001N7, which returns only the key columns of one row.
            Object[] prmT001N7;
            prmT001N7 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // Each key name appears once even though T001N8 refers to @tbCountry four times,
            // @R14_Fab three times and @R14_NroCom twice; the repeated placeholders share one
            // declared parameter.
            Object[] prmT001N8;
            prmT001N8 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // Mirrors prmT001N8 for the descending lookup T001N9.
            Object[] prmT001N9;
            prmT001N9 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // Follows the column order of the INSERT's VALUES list, so tbCountry comes last here
            // rather than first. The three key columns after it carry no Nullable flag, but every
            // non-key column has Nullable=true. R14_Grupo and R14_Vendedor are Int16, R14_Dealer
            // and R14_Agente are Int32, the two date columns are Date, and the rest are Char.
            Object[] prmT001N10;
            prmT001N10 = new Object[] {
            new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0) ,new ParDef("@R14_Tipo",GXType.Char,2,0){Nullable=true} ,
            new ParDef("@R14_CodModelo",GXType.Char,10,0){Nullable=true} ,new ParDef("@R14_DescModelo",GXType.Char,45,0){Nullable=true} ,new ParDef("@R14_Grupo",GXType.Int16,4,0){Nullable=true} ,new ParDef("@R14_Dealer",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@R14_DealerName",GXType.Char,40,0){Nullable=true} ,new ParDef("@R14_Agente",GXType.Int32,5,0){Nullable=true} ,new ParDef("@R14_Titulo",GXType.Char,10,0){Nullable=true} ,new ParDef("@R14_NNam",GXType.Char,45,0){Nullable=true} ,
            new ParDef("@R14_VNam",GXType.Char,30,0){Nullable=true} ,new ParDef("@R14_Ort",GXType.Char,35,0){Nullable=true} ,new ParDef("@R14_Srt",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_DuId",GXType.Char,15,0){Nullable=true} ,
            new ParDef("@R14_NroIco",GXType.Char,15,0){Nullable=true} ,new ParDef("@R14_Vendedor",GXType.Int16,4,0){Nullable=true} ,new ParDef("@R14_Usuario",GXType.Char,30,0){Nullable=true} ,new ParDef("@R14_UsuarioFechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@R14_UsuarioHoraIngreso",GXType.Char,8,0){Nullable=true} ,new ParDef("@R14_Fir",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Fax",GXType.Char,10,0){Nullable=true} ,new ParDef("@R14_Han",GXType.Char,60,0){Nullable=true} ,
            new ParDef("@R14_Pri",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Email",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Fir2",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Fax2",GXType.Char,10,0){Nullable=true} ,
            new ParDef("@R14_Han2",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Pri2",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Email2",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_CargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@R14_CargaHora",GXType.Char,8,0){Nullable=true} ,new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // Lists the thirty SET parameters first and the four key parameters last, in the order
            // they appear in the UPDATE text. Only the non-key columns are marked nullable, and
            // only they are written; the key columns appear only in the WHERE clause.
            Object[] prmT001N11;
            prmT001N11 = new Object[] {
            new ParDef("@R14_Tipo",GXType.Char,2,0){Nullable=true} ,new ParDef("@R14_CodModelo",GXType.Char,10,0){Nullable=true} ,new ParDef("@R14_DescModelo",GXType.Char,45,0){Nullable=true} ,new ParDef("@R14_Grupo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@R14_Dealer",GXType.Int32,5,0){Nullable=true} ,new ParDef("@R14_DealerName",GXType.Char,40,0){Nullable=true} ,new ParDef("@R14_Agente",GXType.Int32,5,0){Nullable=true} ,new ParDef("@R14_Titulo",GXType.Char,10,0){Nullable=true} ,
            new ParDef("@R14_NNam",GXType.Char,45,0){Nullable=true} ,new ParDef("@R14_VNam",GXType.Char,30,0){Nullable=true} ,new ParDef("@R14_Ort",GXType.Char,35,0){Nullable=true} ,new ParDef("@R14_Srt",GXType.Char,60,0){Nullable=true} ,
            new ParDef("@R14_DuId",GXType.Char,15,0){Nullable=true} ,new ParDef("@R14_NroIco",GXType.Char,15,0){Nullable=true} ,new ParDef("@R14_Vendedor",GXType.Int16,4,0){Nullable=true} ,new ParDef("@R14_Usuario",GXType.Char,30,0){Nullable=true} ,
            new ParDef("@R14_UsuarioFechaIngreso",GXType.Date,8,0){Nullable=true} ,new ParDef("@R14_UsuarioHoraIngreso",GXType.Char,8,0){Nullable=true} ,new ParDef("@R14_Fir",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Fax",GXType.Char,10,0){Nullable=true} ,
            new ParDef("@R14_Han",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Pri",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Email",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Fir2",GXType.Char,60,0){Nullable=true} ,
            new ParDef("@R14_Fax2",GXType.Char,10,0){Nullable=true} ,new ParDef("@R14_Han2",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Pri2",GXType.Char,60,0){Nullable=true} ,new ParDef("@R14_Email2",GXType.Char,60,0){Nullable=true} ,
            new ParDef("@R14_CargaFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@R14_CargaHora",GXType.Char,8,0){Nullable=true} ,new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,
            new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // The four key parameters used by the DELETE, which removes at most the one row the
            // full key identifies.
            Object[] prmT001N12;
            prmT001N12 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@R14_Fab",GXType.Char,2,0) ,new ParDef("@R14_NroCom",GXType.Char,7,0) ,new ParDef("@R14_Chassis",GXType.Char,17,0)
            };
            // Empty because T001N13 scans the whole table with no WHERE clause.
            Object[] prmT001N13;
            prmT001N13 = new Object[] {
            };
            // A single tbCountry parameter for the third ERPCountry lookup, T001N14.
            Object[] prmT001N14;
            prmT001N14 = new Object[] {
            new ParDef("@tbCountry",GXType.Char,3,0)
            };
            // SELECT entries use the longer CursorDef constructor; the number after the parameter
            // array is 1 for single-row reads and 100 for T001N5 and T001N13. INSERT, UPDATE and
            // DELETE entries use the short form with just text, error mask and parameters. T001N2
            // reads with UPDLOCK, so the row stays locked against other updaters for the rest of
            // the transaction; T001N3 reads the same row with NOLOCK and takes no lock. T001N8
            // finds the next key after the given one in (tbCountry, R14_Fab, R14_NroCom,
            // R14_Chassis) order. AND binds tighter than OR, so its WHERE means tbCountry greater,
            // or equal with R14_Fab greater, and so on down to R14_Chassis. From key
            // (AAA,01,0000001,X1) it returns (AAA,01,0000001,X2) if that row exists; otherwise it
            // returns the first row whose R14_NroCom, R14_Fab or tbCountry is greater. T001N9
            // applies the same test with < and DESC ordering to find the previous key. Both return
            // TOP 1, so none comes back past the last or first key.
            def= new CursorDef[] {
                new CursorDef("T001N2", "SELECT [R14_Fab], [R14_NroCom], [R14_Chassis], [R14_Tipo], [R14_CodModelo], [R14_DescModelo], [R14_Grupo], [R14_Dealer], [R14_DealerName], [R14_Agente], [R14_Titulo], [R14_NNam], [R14_VNam], [R14_Ort], [R14_Srt], [R14_DuId], [R14_NroIco], [R14_Vendedor], [R14_Usuario], [R14_UsuarioFechaIngreso], [R14_UsuarioHoraIngreso], [R14_Fir], [R14_Fax], [R14_Han], [R14_Pri], [R14_Email], [R14_Fir2], [R14_Fax2], [R14_Han2], [R14_Pri2], [R14_Email2], [R14_CargaFecha], [R14_CargaHora], [tbCountry] FROM [Datos_R14] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [R14_Fab] = @R14_Fab AND [R14_NroCom] = @R14_NroCom AND [R14_Chassis] = @R14_Chassis ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N3", "SELECT [R14_Fab], [R14_NroCom], [R14_Chassis], [R14_Tipo], [R14_CodModelo], [R14_DescModelo], [R14_Grupo], [R14_Dealer], [R14_DealerName], [R14_Agente], [R14_Titulo], [R14_NNam], [R14_VNam], [R14_Ort], [R14_Srt], [R14_DuId], [R14_NroIco], [R14_Vendedor], [R14_Usuario], [R14_UsuarioFechaIngreso], [R14_UsuarioHoraIngreso], [R14_Fir], [R14_Fax], [R14_Han], [R14_Pri], [R14_Email], [R14_Fir2], [R14_Fax2], [R14_Han2], [R14_Pri2], [R14_Email2], [R14_CargaFecha], [R14_CargaHora], [tbCountry] FROM [Datos_R14] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [R14_Fab] = @R14_Fab AND [R14_NroCom] = @R14_NroCom AND [R14_Chassis] = @R14_Chassis ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N5", "SELECT TM1.[R14_Fab], TM1.[R14_NroCom], TM1.[R14_Chassis], TM1.[R14_Tipo], TM1.[R14_CodModelo], TM1.[R14_DescModelo], TM1.[R14_Grupo], TM1.[R14_Dealer], TM1.[R14_DealerName], TM1.[R14_Agente], TM1.[R14_Titulo], TM1.[R14_NNam], TM1.[R14_VNam], TM1.[R14_Ort], TM1.[R14_Srt], TM1.[R14_DuId], TM1.[R14_NroIco], TM1.[R14_Vendedor], TM1.[R14_Usuario], TM1.[R14_UsuarioFechaIngreso], TM1.[R14_UsuarioHoraIngreso], TM1.[R14_Fir], TM1.[R14_Fax], TM1.[R14_Han], TM1.[R14_Pri], TM1.[R14_Email], TM1.[R14_Fir2], TM1.[R14_Fax2], TM1.[R14_Han2], TM1.[R14_Pri2], TM1.[R14_Email2], TM1.[R14_CargaFecha], TM1.[R14_CargaHora], TM1.[tbCountry] FROM [Datos_R14] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[R14_Fab] = @R14_Fab and TM1.[R14_NroCom] = @R14_NroCom and TM1.[R14_Chassis] = @R14_Chassis ORDER BY TM1.[tbCountry], TM1.[R14_Fab], TM1.[R14_NroCom], TM1.[R14_Chassis]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001N5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N7", "SELECT [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis] FROM [Datos_R14] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [R14_Fab] = @R14_Fab AND [R14_NroCom] = @R14_NroCom AND [R14_Chassis] = @R14_Chassis  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001N7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N8", "SELECT TOP 1 [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis] FROM [Datos_R14] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [R14_Fab] > @R14_Fab or [R14_Fab] = @R14_Fab and [tbCountry] = @tbCountry and [R14_NroCom] > @R14_NroCom or [R14_NroCom] = @R14_NroCom and [R14_Fab] = @R14_Fab and [tbCountry] = @tbCountry and [R14_Chassis] > @R14_Chassis) ORDER BY [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001N8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001N9", "SELECT TOP 1 [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis] FROM [Datos_R14] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [R14_Fab] < @R14_Fab or [R14_Fab] = @R14_Fab and [tbCountry] = @tbCountry and [R14_NroCom] < @R14_NroCom or [R14_NroCom] = @R14_NroCom and [R14_Fab] = @R14_Fab and [tbCountry] = @tbCountry and [R14_Chassis] < @R14_Chassis) ORDER BY [tbCountry] DESC, [R14_Fab] DESC, [R14_NroCom] DESC, [R14_Chassis] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001N9,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T001N10", "INSERT INTO [Datos_R14]([R14_Fab], [R14_NroCom], [R14_Chassis], [R14_Tipo], [R14_CodModelo], [R14_DescModelo], [R14_Grupo], [R14_Dealer], [R14_DealerName], [R14_Agente], [R14_Titulo], [R14_NNam], [R14_VNam], [R14_Ort], [R14_Srt], [R14_DuId], [R14_NroIco], [R14_Vendedor], [R14_Usuario], [R14_UsuarioFechaIngreso], [R14_UsuarioHoraIngreso], [R14_Fir], [R14_Fax], [R14_Han], [R14_Pri], [R14_Email], [R14_Fir2], [R14_Fax2], [R14_Han2], [R14_Pri2], [R14_Email2], [R14_CargaFecha], [R14_CargaHora], [tbCountry]) VALUES(@R14_Fab, @R14_NroCom, @R14_Chassis, @R14_Tipo, @R14_CodModelo, @R14_DescModelo, @R14_Grupo, @R14_Dealer, @R14_DealerName, @R14_Agente, @R14_Titulo, @R14_NNam, @R14_VNam, @R14_Ort, @R14_Srt, @R14_DuId, @R14_NroIco, @R14_Vendedor, @R14_Usuario, @R14_UsuarioFechaIngreso, @R14_UsuarioHoraIngreso, @R14_Fir, @R14_Fax, @R14_Han, @R14_Pri, @R14_Email, @R14_Fir2, @R14_Fax2, @R14_Han2, @R14_Pri2, @R14_Email2, @R14_CargaFecha, @R14_CargaHora, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001N10)
               ,new CursorDef("T001N11", "UPDATE [Datos_R14] SET [R14_Tipo]=@R14_Tipo, [R14_CodModelo]=@R14_CodModelo, [R14_DescModelo]=@R14_DescModelo, [R14_Grupo]=@R14_Grupo, [R14_Dealer]=@R14_Dealer, [R14_DealerName]=@R14_DealerName, [R14_Agente]=@R14_Agente, [R14_Titulo]=@R14_Titulo, [R14_NNam]=@R14_NNam, [R14_VNam]=@R14_VNam, [R14_Ort]=@R14_Ort, [R14_Srt]=@R14_Srt, [R14_DuId]=@R14_DuId, [R14_NroIco]=@R14_NroIco, [R14_Vendedor]=@R14_Vendedor, [R14_Usuario]=@R14_Usuario, [R14_UsuarioFechaIngreso]=@R14_UsuarioFechaIngreso, [R14_UsuarioHoraIngreso]=@R14_UsuarioHoraIngreso, [R14_Fir]=@R14_Fir, [R14_Fax]=@R14_Fax, [R14_Han]=@R14_Han, [R14_Pri]=@R14_Pri, [R14_Email]=@R14_Email, [R14_Fir2]=@R14_Fir2, [R14_Fax2]=@R14_Fax2, [R14_Han2]=@R14_Han2, [R14_Pri2]=@R14_Pri2, [R14_Email2]=@R14_Email2, [R14_CargaFecha]=@R14_CargaFecha, [R14_CargaHora]=@R14_CargaHora  WHERE [tbCountry] = @tbCountry AND [R14_Fab] = @R14_Fab AND [R14_NroCom] = @R14_NroCom AND [R14_Chassis] = @R14_Chassis", GxErrorMask.GX_NOMASK,prmT001N11)
               ,new CursorDef("T001N12", "DELETE FROM [Datos_R14]  WHERE [tbCountry] = @tbCountry AND [R14_Fab] = @R14_Fab AND [R14_NroCom] = @R14_NroCom AND [R14_Chassis] = @R14_Chassis", GxErrorMask.GX_NOMASK,prmT001N12)
               ,new CursorDef("T001N13", "SELECT [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis] FROM [Datos_R14] WITH (NOLOCK) ORDER BY [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001N13,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T001N14", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001N14,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor at index cursor into buf. Each buf[k] is a
      /// one-element typed array that the caller created, and the value is written into element 0.
      /// The slot types must match the casts used here, or the cast throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No default branch, so indexes 8, 9 and 10 (the INSERT, UPDATE and DELETE, which return
         // no rows) and any unknown index leave buf untouched.
         switch ( cursor )
         {
               // Result columns are 1-based and buf slots 0-based. Columns 1 to 3 (R14_Fab,
               // R14_NroCom, R14_Chassis) fill buf[0] to buf[2] with no null flag. Each column c
               // from 4 to 33 fills two slots: its value at buf[2c-5] and its wasNull flag at
               // buf[2c-4]. For column 7, R14_Grupo, that gives the short at buf[9] and its flag
               // at buf[10]. Column 34, tbCountry, comes last in the SELECT, so it lands alone at
               // buf[63], 64 slots in all.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
                  ((string[]) buf[2])[0] = rslt.getString(3, 17);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 45);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 45);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 30);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getString(14, 35);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 60);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getString(16, 15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getString(17, 15);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((short[]) buf[31])[0] = rslt.getShort(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getString(19, 30);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getString(21, 8);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((string[]) buf[39])[0] = rslt.getString(22, 60);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((string[]) buf[41])[0] = rslt.getString(23, 10);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((string[]) buf[43])[0] = rslt.getString(24, 60);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getString(25, 60);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getString(26, 60);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getString(27, 60);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((string[]) buf[51])[0] = rslt.getString(28, 10);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((string[]) buf[53])[0] = rslt.getString(29, 60);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((string[]) buf[55])[0] = rslt.getString(30, 60);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((string[]) buf[57])[0] = rslt.getString(31, 60);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((DateTime[]) buf[59])[0] = rslt.getGXDate(32);
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  ((string[]) buf[61])[0] = rslt.getString(33, 8);
                  ((bool[]) buf[62])[0] = rslt.wasNull(33);
                  ((string[]) buf[63])[0] = rslt.getString(34, 3);
                  break;
               // T001N3 selects the same 34 columns in the same order as T001N2, so the slot
               // layout here is the same as in case 0.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
                  ((string[]) buf[2])[0] = rslt.getString(3, 17);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 45);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 45);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 30);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getString(14, 35);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 60);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getString(16, 15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getString(17, 15);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((short[]) buf[31])[0] = rslt.getShort(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getString(19, 30);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getString(21, 8);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((string[]) buf[39])[0] = rslt.getString(22, 60);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((string[]) buf[41])[0] = rslt.getString(23, 10);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((string[]) buf[43])[0] = rslt.getString(24, 60);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getString(25, 60);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getString(26, 60);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getString(27, 60);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((string[]) buf[51])[0] = rslt.getString(28, 10);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((string[]) buf[53])[0] = rslt.getString(29, 60);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((string[]) buf[55])[0] = rslt.getString(30, 60);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((string[]) buf[57])[0] = rslt.getString(31, 60);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((DateTime[]) buf[59])[0] = rslt.getGXDate(32);
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  ((string[]) buf[61])[0] = rslt.getString(33, 8);
                  ((bool[]) buf[62])[0] = rslt.wasNull(33);
                  ((string[]) buf[63])[0] = rslt.getString(34, 3);
                  break;
               // T001N4 returns only tbCountry, so a fetched row just copies that 3-character
               // value into buf[0].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // T001N5 selects the same columns in the same order, through the TM1 alias, so it
               // uses the same 64-slot layout as case 0. It may return a row per fetch until the
               // cursor is exhausted.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
                  ((string[]) buf[2])[0] = rslt.getString(3, 17);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 45);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 45);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 30);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getString(14, 35);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 60);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getString(16, 15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getString(17, 15);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((short[]) buf[31])[0] = rslt.getShort(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getString(19, 30);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getString(21, 8);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((string[]) buf[39])[0] = rslt.getString(22, 60);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((string[]) buf[41])[0] = rslt.getString(23, 10);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((string[]) buf[43])[0] = rslt.getString(24, 60);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getString(25, 60);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getString(26, 60);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getString(27, 60);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((string[]) buf[51])[0] = rslt.getString(28, 10);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((string[]) buf[53])[0] = rslt.getString(29, 60);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((string[]) buf[55])[0] = rslt.getString(30, 60);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((string[]) buf[57])[0] = rslt.getString(31, 60);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((DateTime[]) buf[59])[0] = rslt.getGXDate(32);
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  ((string[]) buf[61])[0] = rslt.getString(33, 8);
                  ((bool[]) buf[62])[0] = rslt.wasNull(33);
                  ((string[]) buf[63])[0] = rslt.getString(34, 3);
                  break;
               // Single tbCountry column from T001N6, same layout as case 2.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Key-only SELECTs list tbCountry first, so here tbCountry goes to buf[0] and
               // R14_Chassis to buf[3]. In the full-row cases tbCountry sits at buf[63], so
               // callers must use different slot numbers for the two shapes.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 7);
                  ((string[]) buf[3])[0] = rslt.getString(4, 17);
                  break;
               // T001N8 result, the next key, in the same four-slot key layout as case 5; no row
               // is fetched when the given key is the last one.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 7);
                  ((string[]) buf[3])[0] = rslt.getString(4, 17);
                  break;
               // T001N9 result, the previous key, in the same four-slot layout; no row is fetched
               // when the given key is the first one.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 7);
                  ((string[]) buf[3])[0] = rslt.getString(4, 17);
                  break;
               // Index 11 is T001N13, because the three write statements sit at positions 8 to 10.
               // Each row of the full-table key scan goes into the same four-slot layout,
               // tbCountry first.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 7);
                  ((string[]) buf[3])[0] = rslt.getString(4, 17);
                  break;
               // Index 12 is T001N14, the third ERPCountry lookup; it returns only tbCountry,
               // copied into buf[0].
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
         }
      }

      /// <summary>
      /// Explicit interface implementation, so it is reached only through an IDataStoreHelper
      /// reference. It carries no statement-specific binding code of its own.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] buf )
      {
         // Binding is left wholly to DataStoreHelperBase; the ParDef lists attached to each
         // CursorDef describe the parameters, and buf supplies their values.
         base.setParameters(cursor, stmt, buf);
      }

   }

}
